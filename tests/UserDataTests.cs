/*
 * Checks the player's data from StreamingAssets against the master data: monster stats and growth,
 * evolution needs, time-driven home banners, item helpers, a serializer round trip and the test
 * location. The constructor makes sure the master tables are loaded, then drains
 * UsrData.FromAssetBundles before each test. Several tests set static state such as ServerTimeNow
 * and the TestLocation settings.
 */
using System;
using System.Collections;
using System.Linq;
using Xunit;

namespace PelraVan.Tests
{
	/// <summary>The player's data (UsrData from StreamingAssets/UserData.json) over the master data.</summary>
	public class UserDataTests : Game
	{
		public UserDataTests()
		{
			// This runs MasterDataTests' static constructor if it has not run yet, so the master
			// tables exist before the player data that is read against them.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MasterDataTests).TypeHandle);
			IEnumerator load = UsrData.FromAssetBundles();
			while (load.MoveNext()) { }
		}

		[Fact]
		public void Monster_stats_follow_level_and_pedigree_and_exp_and_raises_are_previewed()
		{
			var monster = UsrData.MonsterCollection[10];
			Assert.Equal(40, monster.LevelMax);
			Assert.Equal(95, monster.BaseATK);
			Assert.Equal(500, new UserMonsterData(1, 1, 40).BaseHP);
			Assert.Equal(55, new UserMonsterData(1, 1, 20).BaseATK);
			// With 0 as its first argument, the built monster has ATK 0.
			Assert.Equal(0, new UserMonsterData(0, 1, 20).ATK);

			var young = new UserMonsterData(1, 1, 1);
			// Setting ExpTotal gives the same split as calcLevel: 260 is level 3 with 10 left
			// over.
			young.ExpTotal = 260;
			Assert.Equal(3, young.Level);
			Assert.Equal(10, young.Exp);
			Assert.Equal(45 + 30, young.calcRaiseByGem(2, 0, 2, 0, 0));
			Assert.Equal(22, young.getGemExp(20001));
			Assert.Equal(4, young.calcRaise(250).level);
		}

		[Fact]
		public void Evolution_needs_max_level_gold_items_and_material_monsters()
		{
			var recipe = MstData.MonsterEvolutionCollection[1, 2];
			// The recipe accepts user monster 10 but not 11. Setting item 30001 to 1 makes it
			// fail, and NotEnoughMaterial then marks that item not ready while the material
			// monster is ready.
			Assert.True(recipe.IsEvolusion(10));
			Assert.False(recipe.IsEvolusion(11));
			UsrData.ItemCollection[30001].ItemNum = 1;
			Assert.False(recipe.IsEvolusion(10));
			MstMonsterEvolutionData.MaterialData[] items, monsters;
			recipe.NotEnoughMaterial(10, out items, out monsters);
			Assert.Equal(new[] { false }, items.Select(i => i.ready));
			Assert.Equal(new[] { true }, monsters.Select(m => m.ready));
		}

		[Fact]
		public void Home_banners_show_by_server_time_in_order_and_give_the_next_change()
		{
			// Now lists the banners shown at the server time, by their index in Data (here 2, 1,
			// 0), and NextEvent is the next change; moving the clock moves NextEvent too.
			UsrData.ServerTimeNow = new DateTime(2030, 6, 15);
			var banners = MstData.HomeBannerCollection;
			Assert.Equal(new[] { 2, 1, 0 }, banners.Now.Select(b => banners.Data.IndexOf(b)));
			Assert.Equal(new DateTime(2030, 6, 20), banners.NextEvent);
			UsrData.ServerTimeNow = new DateTime(2030, 7, 15);
			Assert.Equal(new DateTime(2030, 8, 1), banners.NextEvent);
		}

		[Fact]
		public void Item_utility_names_kinds_and_bundles_items_and_missions_map_heart_rewards()
		{
			var kind = ItemUtility.toItemKind(10001);
			Assert.Equal("Potion", ItemUtility.getName(kind, 10001));
			Assert.Equal("icon_potion", ItemUtility.getIconName(kind, 10001));
			Assert.Equal("Gem_3_1", ItemUtility.getSmallIconName(ItemKind.Gem, 20003));
			Assert.Equal(PresentType.Gold, ItemUtility.toPresentType(ItemUtility.FixedItemId.Gold));
			Assert.Equal(2, ItemUtility.toHeartType(ItemUtility.FixedItemId.GoldHeart));
			// The two grants of item 10001 merge into a single entry of 5, and the null entry is
			// skipped.
			var bound = ItemUtility.PresentBinderList(new[] { ItemUtility.toUserPresentItemData(10001, 2), ItemUtility.toUserPresentItemData(10001, 3), null });
			Assert.Equal(5, bound.Single().Amount);
			Assert.Equal(100, ItemUtility.getItemLimit(ItemKind.Monster));

			var missions = MstData.MissionCollection[1];
			// Entry 9 has no missions and gives an empty list rather than null.
			Assert.Equal(new[] { ItemUtility.FixedItemId.GoldHeart, 500 }, missions.Select(m => m.QuestMissionRewardDetail));
			Assert.Empty(MstData.MissionCollection[9]);
		}

		[Fact]
		public void A_material_record_keeps_its_obtain_date_through_the_engine_serializer()
		{
			var obtained = new DateTime(2026, 1, 2, 3, 4, 5);
			var material = new PelraVan.Generate.UserStatusupMaterialData { ObtainDate = obtained };
			// JsonUtility does not serialize a DateTime field directly, so this checks that
			// ObtainDate still comes back equal after ToJson and FromJson.
			Assert.Equal(obtained, UnityEngine.JsonUtility.FromJson<PelraVan.Generate.UserStatusupMaterialData>(UnityEngine.JsonUtility.ToJson(material)).ObtainDate);
		}

		[Fact]
		public void Test_location_gives_a_manual_position_or_a_preset_plus_offsets()
		{
			TestLocation.LocationSet = 1;
			// Preset 1 is checked to six decimal places.
			Assert.Equal(43.038024, TestLocation.GetLocationInfo().latitude, 6);
			TestLocation.Lat = 1.5;
			TestLocation.Lng = 2.5;
			TestLocation.IsSetLatLng = true;
			// Once IsSetLatLng is on, the manual Lat and Lng are used and AddLatitude shifts them,
			// so 1.5 plus 1 reads 2.5. The offset and the flag are undone before the asserts.
			TestLocation.AddLatitude(1f);
			var info = TestLocation.GetLocationInfo();
			TestLocation.AddLatitude(-1f);
			TestLocation.IsSetLatLng = false;
			Assert.Equal(2.5, info.latitude, 6);
			Assert.Equal(2.5, info.longitude, 6);
		}
	}
}
