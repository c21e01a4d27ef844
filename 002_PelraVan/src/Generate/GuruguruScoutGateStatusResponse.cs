/*
 * Response to the gate status call, holding the server's gate info and the remaining warp seconds.
 * WarpStatus turns the gate's status into the dialog type the warp screen should show, so callers
 * can branch on the dialog type instead of the raw status.
 */
using System;

namespace PelraVan.Generate
{
    [System.Serializable]
    public class GuruguruScoutGateStatusResponse : JSONSerialize
    {
        public GuruguruScoutGateStatusResponse()
        {
            Init();
        }

        /// <summary>
        /// Computed from gateInfo.Status on each read and never stored, so Unity's serializer skips
        /// it. GateInfo has to be filled in before this property is read.
        /// </summary>
        public PelraVan.GuruguruScout.WarpManager.WarpDialogShowType WarpStatus
        {
            get
            {
                switch (this.gateInfo.Status)
                {
                    //出発可能のとき
                    case GuruguruScoutGateStatus.WARPABLE:
                        return PelraVan.GuruguruScout.WarpManager.WarpDialogShowType.StartConfirmation;

                    case GuruguruScoutGateStatus.DURING_WARPING:
                        return PelraVan.GuruguruScout.WarpManager.WarpDialogShowType.None;

                    //テレポート済
                    case GuruguruScoutGateStatus.ALREADY:
                        return PelraVan.GuruguruScout.WarpManager.WarpDialogShowType.Warped;

                    //絶滅
                    case GuruguruScoutGateStatus.EXTICTION:
                        return PelraVan.GuruguruScout.WarpManager.WarpDialogShowType.GurumonExtinction;

                    //時間制限
                    case GuruguruScoutGateStatus.TIME_LIMIT:
                        // A time-limit status gives the same dialog as extinction, so this
                        // property cannot tell the two apart.
                        return PelraVan.GuruguruScout.WarpManager.WarpDialogShowType.GurumonExtinction;

                    // DURING_WARPING and any status not listed above both give None, meaning no
                    // dialog is shown.
                    default:
                        return PelraVan.GuruguruScout.WarpManager.WarpDialogShowType.None;
                }
            }
        }

        /// <summary>
        /// テレポート情報
        /// </summary>
        [UnityEngine.SerializeField]
        protected GuruguruScoutGateInfo gateInfo;
        public GuruguruScoutGateInfo GateInfo
        {
            get { return this.gateInfo; }
            set { this.gateInfo = value; }
        }
        /// <summary>
        /// テレポート残件数（秒）
        /// </summary>
        [UnityEngine.SerializeField]
        protected int warpRemainingSeconds;
        public int WarpRemainingSeconds
        {
            get { return this.warpRemainingSeconds; }
            set { this.warpRemainingSeconds = value; }
        }
    }
}
