/*
 * Stores a banner's start and end time in two forms: strings that Unity serializes, and DateTime
 * fields that the StartDate and EndDate properties use. ISerializationCallbackReceiver keeps the
 * two in step: OnAfterDeserialize parses the strings into DateTime, and OnBeforeSerialize formats
 * the DateTimes back into strings. Setting a property therefore changes the string form only at
 * the next serialization. The copy constructor copies both forms, so a copy matches its source
 * even between callbacks.
 */
namespace PelraVan.Generate
{
    using System;

    /// <summary>
    /// Home banner shown between two dates, ordered by oder.
    /// </summary>
    [Serializable]
    public class MstHomeBannerData : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
    {
        [UnityEngine.SerializeField]
        protected System.String startDate;
        /// <summary>
        /// Neither public nor [SerializeField], so Unity skips it; it holds the parsed startDate
        /// and stays default(DateTime) when startDate was null.
        /// </summary>
        protected DateTime m_startDate;
        [UnityEngine.SerializeField]
        protected System.String endDate;
        protected DateTime m_endDate;
        [UnityEngine.SerializeField]
        protected System.Int32 oder;

        /// <summary>
        /// constructor
        /// </summary>
        public MstHomeBannerData() :
            base()
        {
            this.Init();
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        public MstHomeBannerData(MstHomeBannerData src) :
            base()
        {
            this.startDate = src.startDate;
            this.m_startDate = src.m_startDate;
            this.endDate = src.endDate;
            this.m_endDate = src.m_endDate;
            this.oder = src.oder;
        }

        public DateTime StartDate
        {
            get { return this.m_startDate; }
            set { this.m_startDate = value; }
        }

        public DateTime EndDate
        {
            get { return this.m_endDate; }
            set { this.m_endDate = value; }
        }

        public System.Int32 Oder
        {
            get { return this.oder; }
            set { this.oder = value; }
        }

        public void OnAfterDeserialize()
        {
            if (this.startDate != null)
            {
                // DateTime.Parse follows the current culture and throws FormatException on text it
                // cannot read, which ends this callback before m_endDate is parsed.
                this.m_startDate = DateTime.Parse(this.startDate);
            }
            if (this.endDate != null)
            {
                this.m_endDate = DateTime.Parse(this.endDate);
            }
        }

        public void OnBeforeSerialize()
        {
            // Formats with a four-digit year, 24-hour clock and no fractional seconds or zone, so
            // milliseconds and DateTime.Kind are lost on a round trip.
            this.startDate = this.m_startDate.ToString("yyyy-MM-dd HH:mm:ss");
            this.endDate = this.m_endDate.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
