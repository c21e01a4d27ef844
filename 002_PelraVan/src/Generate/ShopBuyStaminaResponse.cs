/*
 * Reply to a stamina purchase, made of two pairs of ints: stamina with staminaTotal, and crystal
 * with crystalTotal.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopBuyStaminaResponse : JSONSerialize
    {
        [SerializeField]
        protected int stamina;
        /// <summary>
        /// Kept apart from stamina, so a reader must choose the per-call value or the total on
        /// purpose.
        /// </summary>
        [SerializeField]
        protected int staminaTotal;
        [SerializeField]
        protected int crystal;
        /// <summary>
        /// Same crystal and crystalTotal pair as in ShopBuyBoxResponse.
        /// </summary>
        [SerializeField]
        protected int crystalTotal;

        public ShopBuyStaminaResponse()
        {
            this.Init();
        }
        public int Stamina
        {
            get { return stamina; }
            set { stamina = value; }
        }
        public int StaminaTotal
        {
            get { return staminaTotal; }
            set { staminaTotal = value; }
        }
        public int Crystal
        {
            get { return crystal; }
            set { crystal = value; }
        }
        public int CrystalTotal
        {
            get { return crystalTotal; }
            set { crystalTotal = value; }
        }
    }
}
