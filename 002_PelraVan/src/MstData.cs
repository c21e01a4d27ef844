/*
 * Gathers every master table into one static object and lets game code reach each one through a
 * static property, such as MstData.Text[TextID.Q_D_ok]. FromAssetBundles points Load at the
 * MasterData folder under StreamingAssets. Load walks the private instance fields by reflection
 * and turns each field name into a file name. When that file exists, Load parses it into the table
 * by one of four routes, chosen on the table's type. Most tables are refilled in place, while the
 * monster data sheet is swapped for a new object on each load; tables with no file keep what their
 * field initializer built.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using MST.StringID;
using SimpleJSON;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// Owns every master table. Each table is read from its own file, &lt;Table&gt;.json under
	/// StreamingAssets/MasterData, holding {"data":[rows]}; a table with no file keeps its default row.
	/// </summary>
	public class MstData : JSONSerialize
	{
		/// <summary>
		/// Where downloaded asset bundles are kept.
		/// </summary>
		public static string bundleStorageDir { get { return Application.persistentDataPath + "/AssetBundles"; } }
		/// <summary>
		/// Like bundleStorageDir, the path is rebuilt from persistentDataPath on every read, and
		/// nothing in this class creates the folder.
		/// </summary>
		public static string downloadStorageDir { get { return Application.persistentDataPath + "/Download"; } }
		public const string BundleID = "bundleinfo";
		public const string MstBundleInfoFileName = "mst_bundleinfo";

		/// <summary>
		/// Built once when the type is initialized and never reassigned here, so every table object
		/// exists with its default contents before Load runs, and Instance always hands out this
		/// same object.
		/// </summary>
		static MstData s_Instance = new MstData();

		/// <summary>
		/// Every static table property goes through this accessor, so all of them read the fields
		/// of the single shared instance.
		/// </summary>
		public static MstData Instance { get { return s_Instance; } }

		/// <summary>
		/// Load finds each table's file from its field name, not its type: it upper-cases the first
		/// letter and adds .json, so renaming a field renames the file it reads. A table added here
		/// that is neither MstMonsterLevelupCollection nor MstMonsterData is cast to JSONSerialize
		/// in Load, so it must derive from it or the cast throws once its file exists.
		/// </summary>
		[SerializeField]
		MstAccessoriesCollection accessoriesCollection = new MstAccessoriesCollection();
		/// <summary>
		/// A single-row table: Load fills it from only the first element of the data array in
		/// BattleConstantData.json, not from the whole array, and any further rows in the file are
		/// not read.
		/// </summary>
		[SerializeField]
		MstBattleConstantData battleConstantData = new MstBattleConstantData();
		[SerializeField]
		MstBillingProductCollection billingProductCollection = new MstBillingProductCollection();
		[SerializeField]
		MstCartridgeCollection cartridgeCollection = new MstCartridgeCollection();
		[SerializeField]
		MstEnemyActionPatternCollection enemyActionPatternCollection = new MstEnemyActionPatternCollection();
		/// <summary>
		/// A single-row table like battleConstantData; upper-casing only the first letter of the
		/// field name gives the file name GUISettingsData.json.
		/// </summary>
		[SerializeField]
		MstGUISettingsData gUISettingsData = new MstGUISettingsData();
		[SerializeField]
		MstGemConstantValueCollection gemConstantValueCollection = new MstGemConstantValueCollection();
		[SerializeField]
		MstGemDropNumCollection gemDropNumCollection = new MstGemDropNumCollection();
		/// <summary>
		/// Read from GuruguruLevelData.json, after the field's name, even though the property's
		/// type says Collection.
		/// </summary>
		[SerializeField]
		MstGuruguruLevelCollection guruguruLevelData = new MstGuruguruLevelCollection();
		[SerializeField]
		MstGuruguruScoutEncountCollection guruguruScoutEncountCollection = new MstGuruguruScoutEncountCollection();
		[SerializeField]
		MstGuruguruScoutFailureTextCollection guruguruScoutFailureTextCollection = new MstGuruguruScoutFailureTextCollection();
		[SerializeField]
		MstGuruguruScoutFavoriteCollection guruguruScoutFavoriteCollection = new MstGuruguruScoutFavoriteCollection();
		[SerializeField]
		MstGuruguruScoutFavoriteItemCollection guruguruScoutFavoriteItemCollection = new MstGuruguruScoutFavoriteItemCollection();
		[SerializeField]
		MstGuruguruScoutGameCollection guruguruScoutGameCollection = new MstGuruguruScoutGameCollection();
		[SerializeField]
		MstGuruguruScoutHeartEffectCollection guruguruScoutHeartEffectCollection = new MstGuruguruScoutHeartEffectCollection();
		[SerializeField]
		MstGuruguruScoutMonsterSerifCollection guruguruScoutMonsterSerifCollection = new MstGuruguruScoutMonsterSerifCollection();
		[SerializeField]
		MstGuruguruScoutMonsterSkillCollection guruguruScoutMonsterSkillCollection = new MstGuruguruScoutMonsterSkillCollection();
		[SerializeField]
		MstGuruguruScoutMotionCollection guruguruScoutMotionCollection = new MstGuruguruScoutMotionCollection();
		[SerializeField]
		MstGuruguruScoutRewardDropCollection guruguruScoutRewardDropCollection = new MstGuruguruScoutRewardDropCollection();
		[SerializeField]
		MstGuruguruScoutRewardMonsterCollection guruguruScoutRewardMonsterCollection = new MstGuruguruScoutRewardMonsterCollection();
		[SerializeField]
		MstGuruguruScoutShopCollection guruguruScoutShopCollection = new MstGuruguruScoutShopCollection();
		[SerializeField]
		MstGuruguruScoutSkillCollection guruguruScoutSkillCollection = new MstGuruguruScoutSkillCollection();
		/// <summary>
		/// The file name follows this field's spelling, so Load reads HearDropNumCollection.json.
		/// </summary>
		[SerializeField]
		MstHearDropNumCollection hearDropNumCollection = new MstHearDropNumCollection();
		[SerializeField]
		MstHeartCollection heartCollection = new MstHeartCollection();
		[SerializeField]
		MstHeartRecoveryCollection heartRecoveryCollection = new MstHeartRecoveryCollection();
		[SerializeField]
		MstItemCollection itemCollection = new MstItemCollection();
		[SerializeField]
		MstItemResourceCollection itemResourceCollection = new MstItemResourceCollection();
		[SerializeField]
		MstMissionTextCollection missionTextCollection = new MstMissionTextCollection();
		[SerializeField]
		MstMonsterAttributesEffectCollection monsterAttributesEffectCollection = new MstMonsterAttributesEffectCollection();
		[SerializeField]
		MstMonsterBaseCollection monsterBaseCollection = new MstMonsterBaseCollection();
		[SerializeField]
		MstMonsterCollection monsterCollection = new MstMonsterCollection();
		[SerializeField]
		MstMonsterEncountCollection monsterEncountCollection = new MstMonsterEncountCollection();
		[SerializeField]
		MstMonsterExchangeCollection monsterExchangeCollection = new MstMonsterExchangeCollection();
		[SerializeField]
		MstMonsterFearCollection monsterFearCollection = new MstMonsterFearCollection();
		[SerializeField]
		MstMonsterLevelCollection monsterLevelCollection = new MstMonsterLevelCollection();
		/// <summary>
		/// This is the one table that Load hands to JsonUtility.FromJsonOverwrite instead of
		/// LoadJson, so the keys in its file must match its Unity-serialized field names.
		/// </summary>
		[SerializeField]
		MstMonsterLevelupCollection monsterLevelupCollection = new MstMonsterLevelupCollection();
		[SerializeField]
		MstMonsterRaiseCollection monsterRaiseCollection = new MstMonsterRaiseCollection();
		[SerializeField]
		MstMonsterRarityConstantCollection monsterRarityConstantCollection = new MstMonsterRarityConstantCollection();
		[SerializeField]
		MstMonsterRegistCollection monsterRegistCollection = new MstMonsterRegistCollection();
		[SerializeField]
		MstMonsterResourceCollection monsterResourceCollection = new MstMonsterResourceCollection();
		[SerializeField]
		MstMonsterStabilityCollection monsterStabilityCollection = new MstMonsterStabilityCollection();
		[SerializeField]
		MstMonsterStabilityEffectCollection monsterStabilityEffectCollection = new MstMonsterStabilityEffectCollection();
		[SerializeField]
		MstMonsterTemperamentCollection monsterTemperamentCollection = new MstMonsterTemperamentCollection();
		[SerializeField]
		MstMonsterTotterRateCollection monsterTotterRateCollection = new MstMonsterTotterRateCollection();
		[SerializeField]
		MstMonsterTumbleRateCollection monsterTumbleRateCollection = new MstMonsterTumbleRateCollection();
		/// <summary>
		/// Load never refills this object. It builds a new sheet and stores it here, so a reference
		/// taken from MstData.MstMonsterData before a load keeps the older rows.
		/// </summary>
		[SerializeField]
		PelraVan.Data.MstMonsterData mstMonsterData = new PelraVan.Data.MstMonsterData();
		[SerializeField]
		MstNotificationCollection notificationCollection = new MstNotificationCollection();
		/// <summary>
		/// Read from ObjevtEffectTimeCollection.json, spelled as the field is.
		/// </summary>
		[SerializeField]
		MstObjevtEffectTimeCollection objevtEffectTimeCollection = new MstObjevtEffectTimeCollection();
		[SerializeField]
		MstOfferCollection offerCollection = new MstOfferCollection();
		[SerializeField]
		MstPassingSkillDetailLotteryCollection passingSkillDetailLotteryCollection = new MstPassingSkillDetailLotteryCollection();
		[SerializeField]
		MstPassingSkillFirstNameLotteryCollection passingSkillFirstNameLotteryCollection = new MstPassingSkillFirstNameLotteryCollection();
		[SerializeField]
		MstPassingSkillParamLotteryCollection passingSkillParamLotteryCollection = new MstPassingSkillParamLotteryCollection();
		[SerializeField]
		MstPedigreeCollection pedigreeCollection = new MstPedigreeCollection();
		[SerializeField]
		MstMonsterEvolutionCollection monsterEvolutionCollection = new MstMonsterEvolutionCollection();
		[SerializeField]
		MstHomeBannerCollection homeBannerCollection = new MstHomeBannerCollection();
		[SerializeField]
		MstMissionCollection missionCollection = new MstMissionCollection();
		[SerializeField]
		MstPlayerRankCollection playerRankCollection = new MstPlayerRankCollection();
		[SerializeField]
		MstQuestDropCollection questDropCollection = new MstQuestDropCollection();
		[SerializeField]
		MstQuestInformationCollection questInformationCollection = new MstQuestInformationCollection();
		[SerializeField]
		MstQuestMonsterPatternCollection questMonsterPatternCollection = new MstQuestMonsterPatternCollection();
		[SerializeField]
		MstQuestResourceCollection questResourceCollection = new MstQuestResourceCollection();
		[SerializeField]
		MstScenarioCollection scenarioCollection = new MstScenarioCollection();
		[SerializeField]
		MstScoutContinueCollection scoutContinueCollection = new MstScoutContinueCollection();
		[SerializeField]
		MstScoutLevelCollection scoutLevelCollection = new MstScoutLevelCollection();
		[SerializeField]
		MstScoutQuestBaseCollection scoutQuestBaseCollection = new MstScoutQuestBaseCollection();
		[SerializeField]
		MstScoutQuestCollection scoutQuestCollection = new MstScoutQuestCollection();
		[SerializeField]
		MstSealAreaCollection sealAreaCollection = new MstSealAreaCollection();
		[SerializeField]
		MstSealCollection sealCollection = new MstSealCollection();
		[SerializeField]
		MstSealEvolutionRewardCollection sealEvolutionRewardCollection = new MstSealEvolutionRewardCollection();
		[SerializeField]
		MstSealGoldPenLotteryCollection sealGoldPenLotteryCollection = new MstSealGoldPenLotteryCollection();
		[SerializeField]
		MstSealIconCollection sealIconCollection = new MstSealIconCollection();
		[SerializeField]
		MstSealIconEffectCollection sealIconEffectCollection = new MstSealIconEffectCollection();
		[SerializeField]
		MstSealRewardCollection sealRewardCollection = new MstSealRewardCollection();
		[SerializeField]
		MstSealSealLotteryCollection sealSealLotteryCollection = new MstSealSealLotteryCollection();
		[SerializeField]
		MstSealUpgradeRewardCollection sealUpgradeRewardCollection = new MstSealUpgradeRewardCollection();
		/// <summary>
		/// Until SkillCollection.json is loaded, this holds one default row, and its indexer
		/// returns that row for any id.
		/// </summary>
		[SerializeField]
		MstSkillCollection skillCollection = new MstSkillCollection();
		[SerializeField]
		MstSkillEffectCollection skillEffectCollection = new MstSkillEffectCollection();
		[SerializeField]
		MstStabilityPointFormulaCollection stabilityPointFormulaCollection = new MstStabilityPointFormulaCollection();
		[SerializeField]
		MstTemperamentActionEffectCollection temperamentActionEffectCollection = new MstTemperamentActionEffectCollection();
		/// <summary>
		/// Loaded from Text.json by the generic LoadJson route; dialogs read their strings from it
		/// through MstData.Text with a TextID.
		/// </summary>
		[SerializeField]
		StringTable text = new StringTable();

		/// <summary>
		/// Each accessor reads Instance's field on every call, so it returns whichever object the
		/// field holds now. For the tables Load fills in place, that is the same object before and
		/// after loading.
		/// </summary>
		public static MstAccessoriesCollection AccessoriesCollection { get { return Instance.accessoriesCollection; } }
		public static MstBattleConstantData BattleConstantData { get { return Instance.battleConstantData; } }
		public static MstBillingProductCollection BillingProductCollection { get { return Instance.billingProductCollection; } }
		public static MstCartridgeCollection CartridgeCollection { get { return Instance.cartridgeCollection; } }
		public static MstEnemyActionPatternCollection EnemyActionPatternCollection { get { return Instance.enemyActionPatternCollection; } }
		public static MstGUISettingsData GUISettingsData { get { return Instance.gUISettingsData; } }
		public static MstGemConstantValueCollection GemConstantValueCollection { get { return Instance.gemConstantValueCollection; } }
		public static MstGemDropNumCollection GemDropNumCollection { get { return Instance.gemDropNumCollection; } }
		public static MstGuruguruLevelCollection GuruguruLevelData { get { return Instance.guruguruLevelData; } }
		public static MstGuruguruScoutEncountCollection GuruguruScoutEncountCollection { get { return Instance.guruguruScoutEncountCollection; } }
		public static MstGuruguruScoutFailureTextCollection GuruguruScoutFailureTextCollection { get { return Instance.guruguruScoutFailureTextCollection; } }
		public static MstGuruguruScoutFavoriteCollection GuruguruScoutFavoriteCollection { get { return Instance.guruguruScoutFavoriteCollection; } }
		public static MstGuruguruScoutFavoriteItemCollection GuruguruScoutFavoriteItemCollection { get { return Instance.guruguruScoutFavoriteItemCollection; } }
		public static MstGuruguruScoutGameCollection GuruguruScoutGameCollection { get { return Instance.guruguruScoutGameCollection; } }
		public static MstGuruguruScoutHeartEffectCollection GuruguruScoutHeartEffectCollection { get { return Instance.guruguruScoutHeartEffectCollection; } }
		public static MstGuruguruScoutMonsterSerifCollection GuruguruScoutMonsterSerifCollection { get { return Instance.guruguruScoutMonsterSerifCollection; } }
		public static MstGuruguruScoutMonsterSkillCollection GuruguruScoutMonsterSkillCollection { get { return Instance.guruguruScoutMonsterSkillCollection; } }
		public static MstGuruguruScoutMotionCollection GuruguruScoutMotionCollection { get { return Instance.guruguruScoutMotionCollection; } }
		public static MstGuruguruScoutRewardDropCollection GuruguruScoutRewardDropCollection { get { return Instance.guruguruScoutRewardDropCollection; } }
		public static MstGuruguruScoutRewardMonsterCollection GuruguruScoutRewardMonsterCollection { get { return Instance.guruguruScoutRewardMonsterCollection; } }
		public static MstGuruguruScoutShopCollection GuruguruScoutShopCollection { get { return Instance.guruguruScoutShopCollection; } }
		public static MstGuruguruScoutSkillCollection GuruguruScoutSkillCollection { get { return Instance.guruguruScoutSkillCollection; } }
		public static MstHearDropNumCollection HearDropNumCollection { get { return Instance.hearDropNumCollection; } }
		public static MstHeartCollection HeartCollection { get { return Instance.heartCollection; } }
		public static MstHeartRecoveryCollection HeartRecoveryCollection { get { return Instance.heartRecoveryCollection; } }
		public static MstItemCollection ItemCollection { get { return Instance.itemCollection; } }
		public static MstItemResourceCollection ItemResourceCollection { get { return Instance.itemResourceCollection; } }
		public static MstMissionTextCollection MissionTextCollection { get { return Instance.missionTextCollection; } }
		public static MstMonsterAttributesEffectCollection MonsterAttributesEffectCollection { get { return Instance.monsterAttributesEffectCollection; } }
		public static MstMonsterBaseCollection MonsterBaseCollection { get { return Instance.monsterBaseCollection; } }
		public static MstMonsterCollection MonsterCollection { get { return Instance.monsterCollection; } }
		public static MstMonsterEncountCollection MonsterEncountCollection { get { return Instance.monsterEncountCollection; } }
		public static MstMonsterExchangeCollection MonsterExchangeCollection { get { return Instance.monsterExchangeCollection; } }
		public static MstMonsterFearCollection MonsterFearCollection { get { return Instance.monsterFearCollection; } }
		public static MstMonsterLevelCollection MonsterLevelCollection { get { return Instance.monsterLevelCollection; } }
		public static MstMonsterLevelupCollection MonsterLevelupCollection { get { return Instance.monsterLevelupCollection; } }
		public static MstMonsterRaiseCollection MonsterRaiseCollection { get { return Instance.monsterRaiseCollection; } }
		public static MstMonsterRarityConstantCollection MonsterRarityConstantCollection { get { return Instance.monsterRarityConstantCollection; } }
		public static MstMonsterRegistCollection MonsterRegistCollection { get { return Instance.monsterRegistCollection; } }
		public static MstMonsterResourceCollection MonsterResourceCollection { get { return Instance.monsterResourceCollection; } }
		public static MstMonsterStabilityCollection MonsterStabilityCollection { get { return Instance.monsterStabilityCollection; } }
		public static MstMonsterStabilityEffectCollection MonsterStabilityEffectCollection { get { return Instance.monsterStabilityEffectCollection; } }
		public static MstMonsterTemperamentCollection MonsterTemperamentCollection { get { return Instance.monsterTemperamentCollection; } }
		public static MstMonsterTotterRateCollection MonsterTotterRateCollection { get { return Instance.monsterTotterRateCollection; } }
		public static MstMonsterTumbleRateCollection MonsterTumbleRateCollection { get { return Instance.monsterTumbleRateCollection; } }
		/// <summary>
		/// Returns the sheet most recently stored by Load, so callers should read it again after a
		/// load rather than keep the old object.
		/// </summary>
		public static PelraVan.Data.MstMonsterData MstMonsterData { get { return Instance.mstMonsterData; } }
		public static MstNotificationCollection NotificationCollection { get { return Instance.notificationCollection; } }
		public static MstObjevtEffectTimeCollection ObjevtEffectTimeCollection { get { return Instance.objevtEffectTimeCollection; } }
		public static MstOfferCollection OfferCollection { get { return Instance.offerCollection; } }
		public static MstPassingSkillDetailLotteryCollection PassingSkillDetailLotteryCollection { get { return Instance.passingSkillDetailLotteryCollection; } }
		public static MstPassingSkillFirstNameLotteryCollection PassingSkillFirstNameLotteryCollection { get { return Instance.passingSkillFirstNameLotteryCollection; } }
		public static MstPassingSkillParamLotteryCollection PassingSkillParamLotteryCollection { get { return Instance.passingSkillParamLotteryCollection; } }
		public static MstPedigreeCollection PedigreeCollection { get { return Instance.pedigreeCollection; } }
		public static MstMonsterEvolutionCollection MonsterEvolutionCollection { get { return Instance.monsterEvolutionCollection; } }
		public static MstHomeBannerCollection HomeBannerCollection { get { return Instance.homeBannerCollection; } }
		public static MstMissionCollection MissionCollection { get { return Instance.missionCollection; } }
		public static MstPlayerRankCollection PlayerRankCollection { get { return Instance.playerRankCollection; } }
		public static MstQuestDropCollection QuestDropCollection { get { return Instance.questDropCollection; } }
		public static MstQuestInformationCollection QuestInformationCollection { get { return Instance.questInformationCollection; } }
		public static MstQuestMonsterPatternCollection QuestMonsterPatternCollection { get { return Instance.questMonsterPatternCollection; } }
		public static MstQuestResourceCollection QuestResourceCollection { get { return Instance.questResourceCollection; } }
		public static MstScenarioCollection ScenarioCollection { get { return Instance.scenarioCollection; } }
		public static MstScoutContinueCollection ScoutContinueCollection { get { return Instance.scoutContinueCollection; } }
		public static MstScoutLevelCollection ScoutLevelCollection { get { return Instance.scoutLevelCollection; } }
		public static MstScoutQuestBaseCollection ScoutQuestBaseCollection { get { return Instance.scoutQuestBaseCollection; } }
		public static MstScoutQuestCollection ScoutQuestCollection { get { return Instance.scoutQuestCollection; } }
		public static MstSealAreaCollection SealAreaCollection { get { return Instance.sealAreaCollection; } }
		public static MstSealCollection SealCollection { get { return Instance.sealCollection; } }
		public static MstSealEvolutionRewardCollection SealEvolutionRewardCollection { get { return Instance.sealEvolutionRewardCollection; } }
		public static MstSealGoldPenLotteryCollection SealGoldPenLotteryCollection { get { return Instance.sealGoldPenLotteryCollection; } }
		public static MstSealIconCollection SealIconCollection { get { return Instance.sealIconCollection; } }
		public static MstSealIconEffectCollection SealIconEffectCollection { get { return Instance.sealIconEffectCollection; } }
		public static MstSealRewardCollection SealRewardCollection { get { return Instance.sealRewardCollection; } }
		public static MstSealSealLotteryCollection SealSealLotteryCollection { get { return Instance.sealSealLotteryCollection; } }
		public static MstSealUpgradeRewardCollection SealUpgradeRewardCollection { get { return Instance.sealUpgradeRewardCollection; } }
		public static MstSkillCollection SkillCollection { get { return Instance.skillCollection; } }
		public static MstSkillEffectCollection SkillEffectCollection { get { return Instance.skillEffectCollection; } }
		public static MstStabilityPointFormulaCollection StabilityPointFormulaCollection { get { return Instance.stabilityPointFormulaCollection; } }
		public static MstTemperamentActionEffectCollection TemperamentActionEffectCollection { get { return Instance.temperamentActionEffectCollection; } }
		/// <summary>
		/// Returns the StringTable field; with no Text.json it keeps the contents its initializer
		/// gave it.
		/// </summary>
		public static StringTable Text { get { return Instance.text; } }

		/// <summary>
		/// Loads every master table from StreamingAssets.
		/// </summary>
		public static IEnumerator FromAssetBundles()
		{
			// Load runs entirely inside the coroutine's first step and reads the files
			// synchronously; yield break then ends the coroutine, so a caller that yields on it
			// finds every table loaded when it resumes.
			Instance.Load( Path.Combine( Application.streamingAssetsPath, "MasterData" ) );
			yield break;
		}

		/// <summary>
		/// Loads each table whose file is in the folder: MonsterLevelupCollection as JsonUtility
		/// fills it, the single-row tables from their first row, the others through LoadJson.
		/// </summary>
		public void Load( string dir )
		{
			// Instance | NonPublic returns the private instance fields, so the static s_Instance
			// is skipped and every table field is visited. GetFields promises no order, so no
			// table's loading may rely on another table having been loaded first.
			foreach( FieldInfo field in GetType().GetFields( BindingFlags.Instance | BindingFlags.NonPublic ) ) {
				// For the field gUISettingsData this gives "G" + "UISettingsData" + ".json" =
				// GUISettingsData.json; for text it gives Text.json, and either is joined onto
				// dir.
				string path = Path.Combine( dir, char.ToUpper( field.Name[0] ) + field.Name.Substring( 1 ) + ".json" );
				// A missing file is not an error: the table keeps its current contents, which are
				// either its defaults or the rows from an earlier Load.
				if( !File.Exists( path ) ) {
					continue;
				}
				// The whole file is read into one string. Exceptions from reading or parsing are
				// not caught, so one bad file ends the loop and the fields after it stay as they
				// were.
				string text = File.ReadAllText( path );
				// The object currently in the field. Every branch except the MstMonsterData one
				// fills this object in place, so references to the table held elsewhere see the
				// new rows.
				object table = field.GetValue( this );
				// Tested before the other cases, so this table never reaches the JSONSerialize
				// cast in the generic branch.
				if( table is MstMonsterLevelupCollection ) {
					// FromJsonOverwrite writes into the existing object; serialized fields that
					// are absent from the file keep their earlier values.
					JsonUtility.FromJsonOverwrite( text, table );
				} else if( table is PelraVan.Data.MstMonsterData ) {
					// The sheet adds its rows to those it holds, so each load fills a new one.
					var sheet = new PelraVan.Data.MstMonsterData();
					// If parsing or LoadJson throws, the SetValue below is not reached and the
					// field keeps the previous sheet.
					sheet.LoadJson( JSON.Parse( text ) );
					// Reflection writes the new sheet into the private field, and the
					// MstMonsterData property then returns it.
					field.SetValue( this, sheet );
				} else if( table is MstGUISettingsData || table is MstBattleConstantData ) {
					( (JSONSerialize)table ).LoadJson( JSON.Parse( text )["data"][0] );
				} else {
					( (JSONSerialize)table ).LoadJson( JSON.Parse( text ) );
				}
			}
		}
	}
}
