/*
 * Reply holding a single bool result for the passing skill choice.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestChoosePassingSkillResponse : JSONSerialize
    {
        [SerializeField]
        protected bool result;

        public QuestChoosePassingSkillResponse()
        {
            this.Init();
        }
        public bool Result
        {
            get { return result; }
            set { result = value; }
        }
    }
}
