/*
 * Home ground areas whose values equal the digits in their names, from 1 to 47; 0 has no name, so
 * default(HomeGroundKind) matches no area.
 */
namespace PelraVan
{
	/// <summary>HomeGround情報.</summary>
	public enum HomeGroundKind
	{
		/// <summary>
		/// Because numbering starts at 1, casting an area number gives the member with the same
		/// number.
		/// </summary>
		Area_1 = 1,
		Area_2 = 2,
		Area_3 = 3,
		Area_4 = 4,
		Area_5 = 5,
		Area_6 = 6,
		Area_7 = 7,
		Area_8 = 8,
		Area_9 = 9,
		Area_10 = 10,
		Area_11 = 11,
		Area_12 = 12,
		Area_13 = 13,
		Area_14 = 14,
		Area_15 = 15,
		Area_16 = 16,
		Area_17 = 17,
		Area_18 = 18,
		Area_19 = 19,
		Area_20 = 20,
		Area_21 = 21,
		Area_22 = 22,
		Area_23 = 23,
		Area_24 = 24,
		Area_25 = 25,
		Area_26 = 26,
		Area_27 = 27,
		Area_28 = 28,
		Area_29 = 29,
		Area_30 = 30,
		Area_31 = 31,
		Area_32 = 32,
		Area_33 = 33,
		Area_34 = 34,
		Area_35 = 35,
		Area_36 = 36,
		Area_37 = 37,
		Area_38 = 38,
		Area_39 = 39,
		Area_40 = 40,
		Area_41 = 41,
		Area_42 = 42,
		Area_43 = 43,
		Area_44 = 44,
		Area_45 = 45,
		Area_46 = 46,
		/// <summary>
		/// Area_47 is the highest; casting 48 or more yields an unnamed value, not an error.
		/// </summary>
		Area_47 = 47,
	}
}
