/*
 * Reply to a box purchase, made of two pairs of ints: box with boxTotal, and crystal with
 * crystalTotal.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class ShopBuyBoxResponse : JSONSerialize
    {
        [SerializeField]
        protected int box;
        /// <summary>
        /// Kept apart from box, so a reader must choose the per-call value or the total on purpose.
        /// </summary>
        [SerializeField]
        protected int boxTotal;
        [SerializeField]
        protected int crystal;
        /// <summary>
        /// Same crystal and crystalTotal pair as in ShopBuyStaminaResponse.
        /// </summary>
        [SerializeField]
        protected int crystalTotal;

        public ShopBuyBoxResponse()
        {
            this.Init();
        }
        public int Box
        {
            get { return box; }
            set { box = value; }
        }
        public int BoxTotal
        {
            get { return boxTotal; }
            set { boxTotal = value; }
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
