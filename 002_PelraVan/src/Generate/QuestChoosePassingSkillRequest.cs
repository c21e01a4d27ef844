/*
 * Request body that sets the chosen state of one passing skill for one monster: userMonsterId and
 * passingSkillId pick the pair, and isSelected carries the state.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class QuestChoosePassingSkillRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        /// <summary>
        /// Used together with passingSkillId; neither field identifies the choice without the
        /// other.
        /// </summary>
        [SerializeField]
        protected int userMonsterId;
        [SerializeField]
        protected int passingSkillId;
        /// <summary>
        /// A plain bool, so a single request type carries both states for the pair.
        /// </summary>
        [SerializeField]
        protected bool isSelected;

        public QuestChoosePassingSkillRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int UserMonsterId
        {
            get { return userMonsterId; }
            set { userMonsterId = value; }
        }
        public int PassingSkillId
        {
            get { return passingSkillId; }
            set { passingSkillId = value; }
        }
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
    }
}
