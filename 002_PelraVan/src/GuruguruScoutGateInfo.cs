/*
 * Serializable record of a gate's latitude, longitude and status, with read-write properties over
 * the serialized fields.
 */
using System;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class GuruguruScoutGateInfo
    {
        [SerializeField]
        private double latitude;
        [SerializeField]
        private double longitude;
        [SerializeField]
        private int status;

        public double Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public double Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public GuruguruScoutGateStatus Status
        {
            // Stored as an int so Unity can serialize it; an int with no matching enum member
            // casts through unchanged.
            get { return (GuruguruScoutGateStatus)status; }
            set { status = (int)value; }
        }
    }
}
