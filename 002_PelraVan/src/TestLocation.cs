/*
 * Supplies the location used for testing. Coordinates set through Lat and Lng are used when
 * IsSetLatLng is true; otherwise a preset is picked by LocationSet, which the static constructor
 * sets to 2. The result is then shifted by the offsets summed through AddLatitude and
 * AddLongitude. These offsets are static and nothing here resets them, so each Add call affects
 * every later GetLocationInfo call.
 */
namespace PelraVan
{
    public static class TestLocation
    {
        static TestLocation()
        {
            LocationSet = 2;
        }

        /// <summary>
        /// ロケーション
        /// なんかい=1
        /// さっぽろ＝2
        /// せんだい＝3
        /// とうきょう＝4
        /// おおさか＝5
        /// </summary>
        public static int LocationSet { get; set; }

        /// <summary>
        /// Code outside this class can only set these values, and GetLocationInfo reads them only
        /// when IsSetLatLng is true.
        /// </summary>
        public static double Lat { private get; set; }
        public static double Lng { private get; set; }

        public static bool IsSetLatLng { get; set; }

        /// <summary>
        /// プレファブロードから
        /// </summary>
		public static Guruguru.LocationInfo GetLocationInfo()
		{
			Guruguru.LocationInfo locationInfo = null;

            if (IsSetLatLng)
            {
                locationInfo = new Guruguru.LocationInfo();
                locationInfo.latitude = Lat;
                locationInfo.longitude = Lng;
            }

			// Only values 1 through 7 match a case. Any other LocationSet, with IsSetLatLng false,
			// leaves locationInfo null, so the offset step below throws NullReferenceException.
			if (locationInfo == null) {
				switch (TestLocation.LocationSet) {
				case 1:
					{
						locationInfo = new Guruguru.LocationInfo(); // なんかい
						locationInfo.latitude = 43.038024;
						locationInfo.longitude = 141.3606400;
					}
					break;
				case 2:
					{
						locationInfo = new Guruguru.LocationInfo(); // さっぽろ
						locationInfo.latitude = 43.064429;
						locationInfo.longitude = 141.3633400;
					}
					break;
				case 3:
					{
						locationInfo = new Guruguru.LocationInfo(); // せんだい
						locationInfo.latitude = 38.260123100;
						locationInfo.longitude = 140.8802407;
					}
					break;
				case 4:
					{
						locationInfo = new Guruguru.LocationInfo(); // とうきょう
						locationInfo.latitude = 35.6812980;
						locationInfo.longitude = 139.7640582;
					}
					break;
				case 5:
					{
						locationInfo = new Guruguru.LocationInfo(); // おおさか
						locationInfo.latitude = 26.2122168;
						locationInfo.longitude = 127.6790351;
					}
					break;
                case 6:
                {
                    locationInfo = new Guruguru.LocationInfo(); // ワシントン
                    locationInfo.latitude = 38.899265;
                    locationInfo.longitude = -77.1546508;
                    break;
                }
                case 7:
                {
                    locationInfo = new Guruguru.LocationInfo(); // バルバドス
                    locationInfo.latitude = 35.1643694;
                    locationInfo.longitude = -128.9317153;
                    break;
                }
                }
            }

            // The float offsets are widened to double and added to the chosen point; for example,
            // calling AddLatitude(0.5f) twice raises every later latitude by 1.0.
            locationInfo.latitude += _addLatitude;
            locationInfo.longitude += _addLongitude;

			return locationInfo;
		}

        /// <summary>
        /// Running total that AddLatitude adds to. It starts at 0 and only grows or shrinks by
        /// further calls.
        /// </summary>
        private static float _addLatitude;
        public static void AddLatitude(float value)
        {
            _addLatitude += value;
        }

        private static float _addLongitude;
        public static void AddLongitude(float value)
        {
            _addLongitude += value;
        }

    }
}
