using System.Linq;
using UnityEngine;
using Xunit;

namespace PelraVan.Tests
{
	public class DebugTests : Game
	{
		/// <summary>The object the scene wired for the root behaviour's serialized field of this name.</summary>
		static T Part<T>(Component root, string field) { return root.transform.Find(field).GetComponent<T>(); }

		[Fact]
		public void DebugLogViewer_keeps_the_last_100_entries_newest_first_filters_shows_details_and_resets()
		{
			var viewer = LoadScene<DebugLogViewer>();
			for (int i = 0; i < 104; i++) Debug.Log("log " + i);
			Debug.LogWarning("careful");
			Debug.LogError("broken");
			viewer.OnListUpdateButton();
			var nodes = viewer.GetComponentsInChildren<DebugLogNode>();
			Assert.Equal(100, nodes.Length);
			Assert.Equal(new[] { "broken", "careful", "log 103" }, nodes.Take(3).Select(n => n.ConditionLabel.text));
			Assert.Equal("log 6", nodes.Last().ConditionLabel.text);
			Assert.Equal(Color.red, nodes[0].Background.color);

			viewer.OnFilterChangeButton();
			viewer.OnFilterChangeButton();
			viewer.OnListUpdateButton();
			Assert.Equal("フィルタ: Error", Part<UILabel>(viewer, "_filterChangeButtonLabel").text);
			nodes = viewer.GetComponentsInChildren<DebugLogNode>();
			Assert.Equal(new[] { "Error" }, nodes.Select(n => n.TypeLabel.text));

			Frames.Send(nodes[0], "OnClick", null);
			Assert.StartsWith("[Error] broken\n", Part<UILabel>(viewer, "_detailsLabel").text);
			Assert.Contains("DebugLogViewer_keeps", Part<UILabel>(viewer, "_detailsLabel").text);
			Assert.True(Part<Transform>(viewer, "_detailsRoot").gameObject.activeSelf);
			viewer.OnListBackButton();
			Assert.True(Part<Transform>(viewer, "_listRoot").gameObject.activeSelf);

			viewer.OnLogResetButton();
			Assert.Empty(viewer.GetComponentsInChildren<DebugLogNode>());
		}
	}
}
