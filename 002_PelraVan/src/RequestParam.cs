/*
 * Builds the version block that every request above embeds as requestParam: the app version, the
 * resource bundle version, and an OS type.
 */
using System;
using UnityEngine;

namespace PelraVan
{
    [System.Serializable]
    public class RequestParam : JSONSerialize
    {
        /// <summary>
        /// Field initializers run on each construction, so both version strings are read once per
        /// instance. If BundleVersion changes later, an existing instance keeps the old resVersion.
        /// </summary>
        [SerializeField]
        private string appVersion = AppVersion;
        [SerializeField]
        private string resVersion = ResVersion;
        /// <summary>
        /// Fixed at 2 for every new instance, and no property exposes it.
        /// </summary>
        [SerializeField]
        private int osType = 2;

        public RequestParam()
        {
        }
        public static string AppVersion
        {
            get { return Version.ToString(); }
        }
        public static string ResVersion
        {
            get { return AssetBundles.AssetBundleManager.BundleVersion; }
        }
    }
}
