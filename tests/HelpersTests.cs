/*
 * Checks small helpers: MessageOrganizer's numbered ids and published copy, the temperament label
 * lookup and its error log, the percent decision at 0 and 100, and the free storage of the data
 * folder.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	public class HelpersTests : Game
	{
		[Fact]
		public void MessageOrganizer_numbers_ids_from_one_and_publishes_a_copy()
		{
			var organizer = new MessageOrganizer("msg");
			Assert.Equal("msg_1", organizer.Add("a"));
			Assert.Equal("msg_2", organizer.Add("b"));
			var published = organizer.PublishToDict();
			// The dictionary was published before this Add, and the added entry does not show in
			// it.
			organizer.Add("c");
			Assert.Equal(new[] { "msg_1", "msg_2" }, published.Keys.ToArray());
			Assert.Equal("b", published["msg_2"]);
		}

		[Fact]
		public void GetTemperament_maps_a_known_label_and_logs_an_unknown_one()
		{
			Assert.Equal(MonsterTemperament.Wild, StringConverter.GetTemperament("あらくれ"));
			Assert.Equal(MonsterTemperament.None, StringConverter.GetTemperament("unknown"));
			Assert.Contains("Error: Unknown Temperament String: unknown", Log);
		}

		[Fact]
		public void DecisionByPercentProbability_never_passes_at_0_and_always_at_100()
		{
			// 200 draws at each bound, so a single wrong draw fails the test.
			var draws = Enumerable.Range(0, 200).ToArray();
			Assert.All(draws, _ => Assert.False(PelbeVan.DecisionByPercentProbability(0)));
			Assert.All(draws, _ => Assert.True(PelbeVan.DecisionByPercentProbability(100)));
		}

		[Fact]
		public void AvailableStorage_gives_the_free_megabytes_of_the_data_folder()
		{
			long free = new System.IO.DriveInfo(Application.persistentDataPath).AvailableFreeSpace / 1048576;
			// A 64 MB margin allows for other writes to the drive between the two readings.
			Assert.InRange(AvailableStorage.FreeSize, free - 64, free + 64);
		}
	}
}
