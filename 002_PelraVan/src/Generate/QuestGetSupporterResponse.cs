/*
 * Reply holding the candidate supporters as a UserSupporter array.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestGetSupporterResponse : JSONSerialize
    {
        [SerializeField]
        protected UserSupporter[] userSupporterList;

        public QuestGetSupporterResponse()
        {
            this.Init();
        }
        public UserSupporter[] UserSupporterList
        {
            get { return userSupporterList; }
            set { userSupporterList = value; }
        }
    }
}
