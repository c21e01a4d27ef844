/*
 * Holds the body of a multiplayer start call: the shared RequestParam block, a multiPlayId, and
 * one UserMultiUnitData slot each for the host and two guests. The type only stores values and
 * does no checks; whatever the caller puts in each slot is what gets serialized.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate
{
    /// <summary>
    /// Fields are protected and tagged [SerializeField], so Unity's serializer writes them under
    /// their field names while other code goes through the matching properties.
    /// </summary>
    [System.Serializable]
    public class MultiStartRequest : JSONSerialize
    {
        [SerializeField]
        protected RequestParam requestParam;
        [SerializeField]
        protected int multiPlayId;
        [SerializeField]
        protected UserMultiUnitData hostUserData;
        /// <summary>
        /// The guest seats are two separate fields, not an array, so adding a seat means a new
        /// field plus a new property.
        /// </summary>
        [SerializeField]
        protected UserMultiUnitData guest1UserData;
        [SerializeField]
        protected UserMultiUnitData guest2UserData;

        public MultiStartRequest()
        {
            this.Init();
        }
        public RequestParam RequestParam
        {
            get { return requestParam; }
            set { requestParam = value; }
        }
        public int MultiPlayId
        {
            get { return multiPlayId; }
            set { multiPlayId = value; }
        }
        public UserMultiUnitData HostUserData
        {
            get { return hostUserData; }
            set { hostUserData = value; }
        }
        public UserMultiUnitData Guest1UserData
        {
            get { return guest1UserData; }
            set { guest1UserData = value; }
        }
        public UserMultiUnitData Guest2UserData
        {
            get { return guest2UserData; }
            set { guest2UserData = value; }
        }
    }
}
