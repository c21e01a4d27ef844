/*
 * Reply to opening a session: a sessionToken, a nativeTagName, a bridgeHash and the int
 * tutorialProgress.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class UserCreateSessionResponse : JSONSerialize
    {
        [SerializeField]
        protected string sessionToken;
        [SerializeField]
        protected string nativeTagName;
        [SerializeField]
        protected string bridgeHash;
        /// <summary>
        /// Same int type as Progress in TutorialGetTutorialProgressResponse, so session setup
        /// already returns the tutorial position.
        /// </summary>
        [SerializeField]
        protected int tutorialProgress;

        public UserCreateSessionResponse()
        {
            this.Init();
        }
        public string SessionToken
        {
            get { return sessionToken; }
            set { sessionToken = value; }
        }
        public string NativeTagName
        {
            get { return nativeTagName; }
            set { nativeTagName = value; }
        }
        public string BridgeHash
        {
            get { return bridgeHash; }
            set { bridgeHash = value; }
        }
        public int TutorialProgress
        {
            get { return tutorialProgress; }
            set { tutorialProgress = value; }
        }
    }
}
