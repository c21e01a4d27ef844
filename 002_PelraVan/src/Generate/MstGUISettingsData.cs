/*
 * Holds a flat set of setting values, such as status caps, item and currency limits, box and
 * friend counts, consumption amounts, rarities, URLs, chat intervals and display strings. Each is
 * a serialized field with a default and a property that reads or writes it directly. Rarity
 * settings are stored as ints and cast to and from RarityKind in their properties. The EULA value
 * alone has a conversion step: OnBeforeSerialize renders the DateTime into the eulaVersion string,
 * and OnAfterDeserialize parses it back and clears the string, so other code uses EulaVersion
 * only. A copy constructor duplicates every field from another instance.
 */
using UnityEngine;
using System;

namespace PelraVan.Generate
{
	/// <summary>
	/// Unity serializes the [SerializeField] protected fields by their names, not the properties.
	/// Renaming a field therefore changes its serialized key, while renaming a property does not.
	/// Both ISerializationCallbackReceiver callbacks are implemented at the end of the class and
	/// carry out the EULA conversion.
	/// </summary>
	[System.Serializable]
	public class MstGUISettingsData : JSONSerialize,UnityEngine.ISerializationCallbackReceiver
	{


		/// <summary>
		/// The four monster status caps and the four unit status caps below all default to 100.
		/// These initial values hold until assigned or deserialized data replaces them.
		/// </summary>
		[SerializeField]
		protected int monsterStatusMax_ATK = 100;

		/// <summary>
		/// Like every property in this class, the setter stores the value as given, with no
		/// clamping or range check, so zero or negative caps pass through unchanged.
		/// </summary>
		public int MonsterStatusMax_ATK {
			get {
				return monsterStatusMax_ATK;
			}
			set {
				monsterStatusMax_ATK = value;
			}
		}

		[SerializeField]
		protected int monsterStatusMax_DEF = 100;

		public int MonsterStatusMax_DEF {
			get {
				return monsterStatusMax_DEF;
			}
			set {
				monsterStatusMax_DEF = value;
			}
		}

		[SerializeField]
		protected int monsterStatusMax_HP = 100;

		public int MonsterStatusMax_HP {
			get {
				return monsterStatusMax_HP;
			}
			set {
				monsterStatusMax_HP = value;
			}
		}

		[SerializeField]
		protected int monsterStatusMax_SPD = 100;

		public int MonsterStatusMax_SPD {
			get {
				return monsterStatusMax_SPD;
			}
			set {
				monsterStatusMax_SPD = value;
			}
		}

		[SerializeField]
		protected int unitStatusMax_ATK = 100;

		public int UnitStatusMax_ATK {
			get {
				return unitStatusMax_ATK;
			}
			set {
				unitStatusMax_ATK = value;
			}
		}

		[SerializeField]
		protected int unitStatusMax_DEF = 100;

		public int UnitStatusMax_DEF {
			get {
				return unitStatusMax_DEF;
			}
			set {
				unitStatusMax_DEF = value;
			}
		}

		[SerializeField]
		protected int unitStatusMax_HP = 100;

		public int UnitStatusMax_HP {
			get {
				return unitStatusMax_HP;
			}
			set {
				unitStatusMax_HP = value;
			}
		}

		[SerializeField]
		protected int unitStatusMax_SPD = 100;

		public int UnitStatusMax_SPD {
			get {
				return unitStatusMax_SPD;
			}
			set {
				unitStatusMax_SPD = value;
			}
		}

		/// <summary>
		/// Has no initializer, so it is null on a fresh instance until a value is written. The
		/// review, app-update and refund URL strings below start the same way.
		/// </summary>
		[SerializeField]
		protected string menuRecommendUrl;

		public string MenuRecommendUrl {
			get {
				return menuRecommendUrl;
			}
			set {
				menuRecommendUrl = value;
			}
		}

		/// <summary>
		/// Defaults to false, the value a bool field takes without an initializer.
		/// </summary>
		[SerializeField]
		protected bool presentReceiveAllEnabled;

		public bool PresentReceiveAllEnabled {
			get {
				return presentReceiveAllEnabled;
			}
			set {
				presentReceiveAllEnabled = value;
			}
		}

		[SerializeField]
		protected int presentBoxLimit = 100;

		public int PresentBoxLimit {
			get {
				return presentBoxLimit;
			}
			set {
				presentBoxLimit = value;
			}
		}

		/// <summary>
		/// This and the other nine-digit limits default to 999999999, below int.MaxValue
		/// (2147483647). Adding another amount to such a limit stays in int range only while that
		/// amount is at most 1147483648.
		/// </summary>
		[SerializeField]
		protected int crystalLimit = 999999999;

		public int CrystalLimit {
			get {
				return crystalLimit;
			}
			set {
				crystalLimit = value;
			}
		}

		[SerializeField]
		protected int goldLimit = 999999999;

		public int GoldLimit {
			get {
				return goldLimit;
			}
			set {
				goldLimit = value;
			}
		}

		[SerializeField]
		protected int gemPlatinumLimit = 999999999;

		public int GemPlatinumLimit {
			get {
				return gemPlatinumLimit;
			}
			set {
				gemPlatinumLimit = value;
			}
		}

		[SerializeField]
		protected int gemLimit = 999999999;

		public int GemLimit {
			get {
				return gemLimit;
			}
			set {
				gemLimit = value;
			}
		}

		/// <summary>
		/// The 999 defaults here and on the later item limits are three-digit caps, far below the
		/// nine-digit limits above.
		/// </summary>
		[SerializeField]
		protected int evolutionItemLimit = 999;

		public int EvolutionItemLimit {
			get {
				return evolutionItemLimit;
			}
			set {
				evolutionItemLimit = value;
			}
		}

		[SerializeField]
		protected int powerupItemLimit = 999;

		public int PowerupItemLimit {
			get {
				return powerupItemLimit;
			}
			set {
				powerupItemLimit = value;
			}
		}

		[SerializeField]
		protected int personalityItemLimit = 999;

		public int PersonalityItemLimit {
			get {
				return personalityItemLimit;
			}
			set {
				personalityItemLimit = value;
			}
		}

		[SerializeField]
		protected int secretBookLimit = 999999999;

		public int SecretBookLimit {
			get {
				return secretBookLimit;
			}
			set {
				secretBookLimit = value;
			}
		}

		[SerializeField]
		protected int friendPointLimit = 999999999;

		public int FriendPointLimit {
			get {
				return friendPointLimit;
			}
			set {
				friendPointLimit = value;
			}
		}

		/// <summary>
		/// FriendLimit defaults to 100 and FriendWaitingLimit to 50; nothing here ties the two
		/// together or keeps one below the other.
		/// </summary>
		[SerializeField]
		protected int friendLimit = 100;

		public int FriendLimit {
			get {
				return friendLimit;
			}
			set {
				friendLimit = value;
			}
		}

		[SerializeField]
		protected int friendWaitingLimit = 50;

		public int FriendWaitingLimit {
			get {
				return friendWaitingLimit;
			}
			set {
				friendWaitingLimit = value;
			}
		}

		[SerializeField]
		protected int ticketItemLimit = 999;

		public int TicketItemLimit {
			get {
				return ticketItemLimit;
			}
			set {
				ticketItemLimit = value;
			}
		}

		/// <summary>
		/// BoxLimit (300), BoxBeginner (50) and BoxExtendValue (5) are independent fields. No code
		/// in this class relates them, so any check that one fits under another has to happen in
		/// the caller.
		/// </summary>
		[SerializeField]
		protected int boxLimit = 300;

		public int BoxLimit {
			get {
				return boxLimit;
			}
			set {
				boxLimit = value;
			}
		}

		[SerializeField]
		protected int boxBeginner = 50;

		public int BoxBeginner {
			get {
				return boxBeginner;
			}
			set {
				boxBeginner = value;
			}
		}

		[SerializeField]
		protected int rankBeginner = 40;

		public int RankBeginner {
			get {
				return rankBeginner;
			}
			set {
				rankBeginner = value;
			}
		}

		[SerializeField]
		protected int supporterPointFriend = 10;

		public int SupporterPointFriend {
			get {
				return supporterPointFriend;
			}
			set {
				supporterPointFriend = value;
			}
		}

		[SerializeField]
		protected int supporterPoint = 5;

		public int SupporterPoint {
			get {
				return supporterPoint;
			}
			set {
				supporterPoint = value;
			}
		}

		[SerializeField]
		protected int unitCostMax = 10;

		public int UnitCostMax {
			get {
				return unitCostMax;
			}
			set {
				unitCostMax = value;
			}
		}

		[SerializeField]
		protected int boxExtendValue = 5;

		public int BoxExtendValue {
			get {
				return boxExtendValue;
			}
			set {
				boxExtendValue = value;
			}
		}

		[SerializeField]
		protected int staminaRecoveryTime = 180;

		public int StaminaRecoveryTime {
			get {
				return staminaRecoveryTime;
			}
			set {
				staminaRecoveryTime = value;
			}
		}

		[SerializeField]
		protected int continueConsume = 1;

		public int ContinueConsume {
			get {
				return continueConsume;
			}
			set {
				continueConsume = value;
			}
		}

		[SerializeField]
		protected int staminaRepairConsume = 1;

		public int StaminaRepairConsume {
			get {
				return staminaRepairConsume;
			}
			set {
				staminaRepairConsume = value;
			}
		}

		[SerializeField]
		protected int boxExtendConsume = 1;

		public int BoxExtendConsume {
			get {
				return boxExtendConsume;
			}
			set {
				boxExtendConsume = value;
			}
		}

		/// <summary>
		/// Stored as a plain int with a default of 4; nothing in this class limits its range.
		/// </summary>
		[SerializeField]
		protected int dailyUpdateHour = 4;

		public int DailyUpdateHour {
			get {
				return dailyUpdateHour;
			}
			set {
				dailyUpdateHour = value;
			}
		}

		[SerializeField]
		protected int limitCrystalPuhsHour = 10;

		public int LimitCrystalPuhsHour {
			get {
				return limitCrystalPuhsHour;
			}
			set {
				limitCrystalPuhsHour = value;
			}
		}

		[SerializeField]
		protected int tiesValueMax = 100;

		public int TiesValueMax {
			get {
				return tiesValueMax;
			}
			set {
				tiesValueMax = value;
			}
		}

		[SerializeField]
		protected int carismaMax = 100;

		public int CarismaMax {
			get {
				return carismaMax;
			}
			set {
				carismaMax = value;
			}
		}

		[SerializeField]
		protected int bridgeCampainAmount = 5;

		public int BridgeCampainAmount {
			get {
				return bridgeCampainAmount;
			}
			set {
				bridgeCampainAmount = value;
			}
		}

		/// <summary>
		/// Rarity settings keep an int in the field and cast it in the property. The cast does not
		/// check the value, so any int round-trips even when RarityKind has no member for it.
		/// Without an initializer the field is 0, which reads as (RarityKind)0.
		/// </summary>
		[SerializeField]
		protected int eggWhiteRarity;

		public RarityKind EggWhiteRarity {
			get {
				return (RarityKind)eggWhiteRarity;
			}
			set {
				eggWhiteRarity = (int)value;
			}
		}

		[SerializeField]
		protected int eggSilverRarity;

		public RarityKind EggSilverRarity {
			get {
				return (RarityKind)eggSilverRarity;
			}
			set {
				eggSilverRarity = (int)value;
			}
		}

		[SerializeField]
		protected int eggGoldRarity;

		public RarityKind EggGoldRarity {
			get {
				return (RarityKind)eggGoldRarity;
			}
			set {
				eggGoldRarity = (int)value;
			}
		}

		/// <summary>
		/// The three offer priorities default to the distinct values 1, 3 and 2 for permanent,
		/// daily and event. This class does not say which end of the scale ranks first.
		/// </summary>
		[SerializeField]
		protected int offerPermanentSelectPriority = 1;

		public int OfferPermanentSelectPriority {
			get {
				return offerPermanentSelectPriority;
			}
			set {
				offerPermanentSelectPriority = value;
			}
		}

		[SerializeField]
		protected int offerDailySelectPriority = 3;

		public int OfferDailySelectPriority {
			get {
				return offerDailySelectPriority;
			}
			set {
				offerDailySelectPriority = value;
			}
		}

		[SerializeField]
		protected int offerEventSelectPriority = 2;

		public int OfferEventSelectPriority {
			get {
				return offerEventSelectPriority;
			}
			set {
				offerEventSelectPriority = value;
			}
		}

		/// <summary>
		/// Android and iOS each get their own field for this URL and for the app-update URL; the
		/// class does not choose between them by platform.
		/// </summary>
		[SerializeField]
		protected string reviewUrl_Android;

		public string ReviewUrl_Android {
			get {
				return reviewUrl_Android;
			}
			set {
				reviewUrl_Android = value;
			}
		}

		[SerializeField]
		protected string reviewUrl_iOS;

		public string ReviewUrl_iOS {
			get {
				return reviewUrl_iOS;
			}
			set {
				reviewUrl_iOS = value;
			}
		}

		[SerializeField]
		protected string appUpdateUrl_Android;

		public string AppUpdateUrl_Android {
			get {
				return appUpdateUrl_Android;
			}
			set {
				appUpdateUrl_Android = value;
			}
		}

		[SerializeField]
		protected string appUpdateUrl_iOS;

		public string AppUpdateUrl_iOS {
			get {
				return appUpdateUrl_iOS;
			}
			set {
				appUpdateUrl_iOS = value;
			}
		}

		/// <summary>
		/// Uses the same int-backed RarityKind pattern as the egg rarities, with the same unchecked
		/// cast and a 0 default.
		/// </summary>
		[SerializeField]
		protected int boxNormalRarity;

		public RarityKind BoxNormalRarity {
			get {
				return (RarityKind)boxNormalRarity;
			}
			set {
				boxNormalRarity = (int)value;
			}
		}

		[SerializeField]
		protected int boxSilverRarity;

		public RarityKind BoxSilverRarity {
			get {
				return (RarityKind)boxSilverRarity;
			}
			set {
				boxSilverRarity = (int)value;
			}
		}

		[SerializeField]
		protected int boxGoldRarity;

		public RarityKind BoxGoldRarity {
			get {
				return (RarityKind)boxGoldRarity;
			}
			set {
				boxGoldRarity = (int)value;
			}
		}

		/// <summary>
		/// Defaults to 30 and is stored as a plain int, with no scale or bounds defined here.
		/// </summary>
		[SerializeField]
		protected int gachaConfirmEffectProbability = 30;

		public int GachaConfirmEffectProbability {
			get {
				return gachaConfirmEffectProbability;
			}
			set {
				gachaConfirmEffectProbability = value;
			}
		}

		/// <summary>
		/// The ten SbGem defaults run 1, 1, 2, 3, 5, 8, 13, 21, 34, 55. From the third on, each is
		/// the sum of the two before it (for example 13 + 21 = 34). Assigned or deserialized data
		/// can replace any of them independently.
		/// </summary>
		[SerializeField]
		protected int sbGem_1 = 1;

		public int SbGem_1 {
			get {
				return sbGem_1;
			}
			set {
				sbGem_1 = value;
			}
		}

		[SerializeField]
		protected int sbGem_2 = 1;

		public int SbGem_2 {
			get {
				return sbGem_2;
			}
			set {
				sbGem_2 = value;
			}
		}

		[SerializeField]
		protected int sbGem_3 = 2;

		public int SbGem_3 {
			get {
				return sbGem_3;
			}
			set {
				sbGem_3 = value;
			}
		}

		[SerializeField]
		protected int sbGem_4 = 3;

		public int SbGem_4 {
			get {
				return sbGem_4;
			}
			set {
				sbGem_4 = value;
			}
		}

		[SerializeField]
		protected int sbGem_5 = 5;

		public int SbGem_5 {
			get {
				return sbGem_5;
			}
			set {
				sbGem_5 = value;
			}
		}

		[SerializeField]
		protected int sbGem_6 = 8;

		public int SbGem_6 {
			get {
				return sbGem_6;
			}
			set {
				sbGem_6 = value;
			}
		}

		[SerializeField]
		protected int sbGem_7 = 13;

		public int SbGem_7 {
			get {
				return sbGem_7;
			}
			set {
				sbGem_7 = value;
			}
		}

		[SerializeField]
		protected int sbGem_8 = 21;

		public int SbGem_8 {
			get {
				return sbGem_8;
			}
			set {
				sbGem_8 = value;
			}
		}

		[SerializeField]
		protected int sbGem_9 = 34;

		public int SbGem_9 {
			get {
				return sbGem_9;
			}
			set {
				sbGem_9 = value;
			}
		}

		[SerializeField]
		protected int sbGem_10 = 55;

		public int SbGem_10 {
			get {
				return sbGem_10;
			}
			set {
				sbGem_10 = value;
			}
		}

		/// <summary>
		/// The ten SbDiscard defaults are 0, 0, 1, 1, 2, 3, 5, 8, 13, 21, which is the SbGem
		/// sequence shifted two places. So SbDiscard_n starts equal to SbGem_(n-2), for example
		/// SbDiscard_7 = 5 = SbGem_5. The first two have no initializer and start at 0.
		/// </summary>
		[SerializeField]
		protected int sbDiscard_1;

		public int SbDiscard_1 {
			get {
				return sbDiscard_1;
			}
			set {
				sbDiscard_1 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_2;

		public int SbDiscard_2 {
			get {
				return sbDiscard_2;
			}
			set {
				sbDiscard_2 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_3 = 1;

		public int SbDiscard_3 {
			get {
				return sbDiscard_3;
			}
			set {
				sbDiscard_3 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_4 = 1;

		public int SbDiscard_4 {
			get {
				return sbDiscard_4;
			}
			set {
				sbDiscard_4 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_5 = 2;

		public int SbDiscard_5 {
			get {
				return sbDiscard_5;
			}
			set {
				sbDiscard_5 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_6 = 3;

		public int SbDiscard_6 {
			get {
				return sbDiscard_6;
			}
			set {
				sbDiscard_6 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_7 = 5;

		public int SbDiscard_7 {
			get {
				return sbDiscard_7;
			}
			set {
				sbDiscard_7 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_8 = 8;

		public int SbDiscard_8 {
			get {
				return sbDiscard_8;
			}
			set {
				sbDiscard_8 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_9 = 13;

		public int SbDiscard_9 {
			get {
				return sbDiscard_9;
			}
			set {
				sbDiscard_9 = value;
			}
		}

		[SerializeField]
		protected int sbDiscard_10 = 21;

		public int SbDiscard_10 {
			get {
				return sbDiscard_10;
			}
			set {
				sbDiscard_10 = value;
			}
		}

		/// <summary>
		/// Defaults to 9999999, seven digits, two fewer than the nine-digit limits above.
		/// </summary>
		[SerializeField]
		protected int heartLimit = 9999999;

		public int HeartLimit {
			get {
				return heartLimit;
			}
			set {
				heartLimit = value;
			}
		}

		[SerializeField]
		protected int gachaGemLimit = 999;

		public int GachaGemLimit {
			get {
				return gachaGemLimit;
			}
			set {
				gachaGemLimit = value;
			}
		}

		[SerializeField]
		protected int cartridgeLimit = 1;

		public int CartridgeLimit {
			get {
				return cartridgeLimit;
			}
			set {
				cartridgeLimit = value;
			}
		}

		[SerializeField]
		protected int favoriteFoodLimit = 999;

		public int FavoriteFoodLimit {
			get {
				return favoriteFoodLimit;
			}
			set {
				favoriteFoodLimit = value;
			}
		}
		

		/// <summary>
		/// Defaults to 50. Like the other settings, it is only stored here, with no logic in this
		/// class that uses it.
		/// </summary>
		[SerializeField]
		protected int specialPedigreeExchangePlatinumGem = 50;

		public int SpecialPedigreeExchangePlatinumGem {
			get {
				return specialPedigreeExchangePlatinumGem;
			}
			set {
				specialPedigreeExchangePlatinumGem = value;
			}
		}

		/// <summary>
		/// Transport form of the EULA value. It is private but marked [SerializeField], so Unity
		/// writes and reads it. It is null on a fresh instance and after OnAfterDeserialize runs,
		/// and OnBeforeSerialize fills it again.
		/// </summary>
		[SerializeField]
		private string eulaVersion;
		/// <summary>
		/// Holds the live DateTime behind EulaVersion. Being protected and not marked
		/// [SerializeField], it is skipped by Unity serialization and reaches storage only through
		/// eulaVersion. On a fresh instance it holds the default DateTime value.
		/// </summary>
		protected DateTime m_eulaVersion;
		// Eula同意時のバージョン
		public DateTime EulaVersion
		{
			get { return m_eulaVersion; }
			set { m_eulaVersion = value; }
		}

		/// <summary>
		/// Latitude and longitude are doubles with non-zero defaults, and their properties pass
		/// values through without range checks.
		/// </summary>
		[SerializeField]
		protected double latitude = 43.057956;	// 緯度
		public double Latitude
		{
			get{ return latitude; }
			set{ latitude = value;　}
		}

		[SerializeField]
		protected double longitude = 141.316818;	// 経度
		public double Longitude
		{
			get{ return longitude; }
			set{ longitude = value;　}
		}

		[SerializeField]
		protected string refundUrl;
		public string RefundUrl
		{
			get{ return refundUrl; }
			set{ refundUrl = value;　}
		}

		/// <summary>
		/// The chat intervals default to 10, 30, 60 and 300 for the Off, S, M and L settings,
		/// rising in that order. Nothing here enforces that order or defines a unit.
		/// </summary>
		[SerializeField]
		protected int chatEcoOffInterval = 10;

		public int ChatEcoOffInterval {
			get {
				return chatEcoOffInterval;
			}
			set {
				chatEcoOffInterval = value;
			}
		}

		[SerializeField]
		protected int chatEcoSInterval = 30;

		public int ChatEcoSInterval {
			get {
				return chatEcoSInterval;
			}
			set {
				chatEcoSInterval = value;
			}
		}

		[SerializeField]
		protected int chatEcoMInterval = 60;

		public int ChatEcoMInterval {
			get {
				return chatEcoMInterval;
			}
			set {
				chatEcoMInterval = value;
			}
		}

		[SerializeField]
		protected int chatEcoLInterval = 300;

		public int ChatEcoLInterval {
			get {
				return chatEcoLInterval;
			}
			set {
				chatEcoLInterval = value;
			}
		}

		[SerializeField]
		protected int blackListLimit = 20;

		public int BlackListLimit {
			get {
				return blackListLimit;
			}
			set {
				blackListLimit = value;
			}
		}

		/// <summary>
		/// Colors are kept as strings of the form '#' plus six hex digits. This class does not
		/// parse or validate them, so a malformed string is stored as is.
		/// </summary>
		[SerializeField]
		protected string tweetColor = "#333333";

		public string TweetColor {
			get {
				return tweetColor;
			}
			set {
				tweetColor = value;
			}
		}

		[SerializeField]
		protected string tweetColorOfficial = "#26acb3";

		public string TweetColorOfficial {
			get {
				return tweetColorOfficial;
			}
			set {
				tweetColorOfficial = value;
			}
		}

		[SerializeField]
		protected string officialTwitterAccount = "example_official";

		public string OfficialTwitterAccount {
			get {
				return officialTwitterAccount;
			}
			set {
				officialTwitterAccount = value;
			}
		}

		[SerializeField]
		protected int modelReloadCount = 10;

		public int ModelReloadCount {
			get {
				return modelReloadCount;
			}
			set {
				modelReloadCount = value;
			}
		}

		/// <summary>
		/// Field initializers run before this body, so Init is called on an instance that already
		/// holds every default listed above.
		/// </summary>
		public MstGUISettingsData()
		{
			this.Init();
		}

		/// <summary>
		/// Copies every field from src one by one, including both the string and the DateTime form
		/// of the EULA value, so the copy matches src whether or not a serialization callback has
		/// run. Strings are shared as references, which is harmless because .NET strings are
		/// immutable. Field initializers still run first and are then overwritten, and Init is not
		/// called here. A null src throws NullReferenceException at the first read.
		/// </summary>
		public MstGUISettingsData(MstGUISettingsData src)
		{
			this.monsterStatusMax_ATK = src.monsterStatusMax_ATK;
			this.monsterStatusMax_DEF = src.monsterStatusMax_DEF;
			this.monsterStatusMax_HP = src.monsterStatusMax_HP;
			this.monsterStatusMax_SPD = src.monsterStatusMax_SPD;
			this.unitStatusMax_ATK = src.unitStatusMax_ATK;
			this.unitStatusMax_DEF = src.unitStatusMax_DEF;
			this.unitStatusMax_HP = src.unitStatusMax_HP;
			this.unitStatusMax_SPD = src.unitStatusMax_SPD;
			this.menuRecommendUrl = src.menuRecommendUrl;
			this.presentReceiveAllEnabled = src.presentReceiveAllEnabled;
			this.presentBoxLimit = src.presentBoxLimit;
			this.crystalLimit = src.crystalLimit;
			this.goldLimit = src.goldLimit;
			this.gemPlatinumLimit = src.gemPlatinumLimit;
			this.gemLimit = src.gemLimit;
			this.evolutionItemLimit = src.evolutionItemLimit;
			this.powerupItemLimit = src.powerupItemLimit;
			this.personalityItemLimit = src.personalityItemLimit;
			this.secretBookLimit = src.secretBookLimit;
			this.friendPointLimit = src.friendPointLimit;
			this.friendLimit = src.friendLimit;
			this.friendWaitingLimit = src.friendWaitingLimit;
			this.ticketItemLimit = src.ticketItemLimit;
			this.boxLimit = src.boxLimit;
			this.boxBeginner = src.boxBeginner;
			this.rankBeginner = src.rankBeginner;
			this.supporterPointFriend = src.supporterPointFriend;
			this.supporterPoint = src.supporterPoint;
			this.unitCostMax = src.unitCostMax;
			this.boxExtendValue = src.boxExtendValue;
			this.staminaRecoveryTime = src.staminaRecoveryTime;
			this.continueConsume = src.continueConsume;
			this.staminaRepairConsume = src.staminaRepairConsume;
			this.boxExtendConsume = src.boxExtendConsume;
			this.dailyUpdateHour = src.dailyUpdateHour;
			this.limitCrystalPuhsHour = src.limitCrystalPuhsHour;
			this.tiesValueMax = src.tiesValueMax;
			this.carismaMax = src.carismaMax;
			this.bridgeCampainAmount = src.bridgeCampainAmount;
			this.eggWhiteRarity = src.eggWhiteRarity;
			this.eggSilverRarity = src.eggSilverRarity;
			this.eggGoldRarity = src.eggGoldRarity;
			this.offerPermanentSelectPriority = src.offerPermanentSelectPriority;
			this.offerDailySelectPriority = src.offerDailySelectPriority;
			this.offerEventSelectPriority = src.offerEventSelectPriority;
			this.reviewUrl_Android = src.reviewUrl_Android;
			this.reviewUrl_iOS = src.reviewUrl_iOS;
			this.appUpdateUrl_Android = src.appUpdateUrl_Android;
			this.appUpdateUrl_iOS = src.appUpdateUrl_iOS;
			this.boxNormalRarity = src.boxNormalRarity;
			this.boxSilverRarity = src.boxSilverRarity;
			this.boxGoldRarity = src.boxGoldRarity;
			this.gachaConfirmEffectProbability = src.gachaConfirmEffectProbability;
			this.sbGem_1 = src.sbGem_1;
			this.sbGem_2 = src.sbGem_2;
			this.sbGem_3 = src.sbGem_3;
			this.sbGem_4 = src.sbGem_4;
			this.sbGem_5 = src.sbGem_5;
			this.sbGem_6 = src.sbGem_6;
			this.sbGem_7 = src.sbGem_7;
			this.sbGem_8 = src.sbGem_8;
			this.sbGem_9 = src.sbGem_9;
			this.sbGem_10 = src.sbGem_10;
			this.sbDiscard_1 = src.sbDiscard_1;
			this.sbDiscard_2 = src.sbDiscard_2;
			this.sbDiscard_3 = src.sbDiscard_3;
			this.sbDiscard_4 = src.sbDiscard_4;
			this.sbDiscard_5 = src.sbDiscard_5;
			this.sbDiscard_6 = src.sbDiscard_6;
			this.sbDiscard_7 = src.sbDiscard_7;
			this.sbDiscard_8 = src.sbDiscard_8;
			this.sbDiscard_9 = src.sbDiscard_9;
			this.sbDiscard_10 = src.sbDiscard_10;
			this.heartLimit = src.heartLimit;
			this.gachaGemLimit = src.gachaGemLimit;
			this.cartridgeLimit = src.cartridgeLimit;
			this.favoriteFoodLimit = src.favoriteFoodLimit;
			this.specialPedigreeExchangePlatinumGem = src.specialPedigreeExchangePlatinumGem;
			this.eulaVersion = src.eulaVersion;
			this.m_eulaVersion = src.m_eulaVersion;
			this.latitude = src.latitude;
			this.longitude = src.longitude;
			this.refundUrl = src.refundUrl;
			this.chatEcoOffInterval = src.chatEcoOffInterval;
			this.chatEcoSInterval = src.chatEcoSInterval;
			this.chatEcoMInterval = src.chatEcoMInterval;
			this.chatEcoLInterval = src.chatEcoLInterval;
			this.blackListLimit = src.blackListLimit;
			this.tweetColor = src.tweetColor;
			this.tweetColorOfficial = src.tweetColorOfficial;
			this.officialTwitterAccount = src.officialTwitterAccount;
			this.modelReloadCount = src.modelReloadCount;
		}

		/// <summary>
		/// Unity calls this after it has written the serialized fields; it turns the eulaVersion
		/// string back into m_eulaVersion.
		/// </summary>
		public void OnAfterDeserialize()
		{
			// When the string is null, m_eulaVersion keeps whatever it held, so a missing EULA
			// value leaves the previous or default DateTime in place.
			if(eulaVersion!=null)
			{
				// DateTime.Parse uses the current culture and throws FormatException on text it
				// cannot read. A string carrying a UTC offset, as OnBeforeSerialize writes, is
				// converted to local time.
				m_eulaVersion = DateTime.Parse(eulaVersion);
			}
			// Clearing the string leaves m_eulaVersion as the single holder of the value until the
			// next OnBeforeSerialize.
			eulaVersion = null;
		}
		/// <summary>
		/// Unity calls this before it reads the fields, so the string written out reflects
		/// EulaVersion at that moment.
		/// </summary>
		public void OnBeforeSerialize()
		{
			// The pattern writes year-month-day, a literal T, and hour:minute:second in 24-hour
			// form, followed by a signed hours:minutes offset. For a DateTime, zzz gives the local
			// machine's offset regardless of the value's Kind.
			eulaVersion = m_eulaVersion.ToString("yyyy-MM-ddTHH:mm:sszzz");
		}
	}

}
