/*
 * Collects the messages Unity reports through Application.logMessageReceived into a queue that
 * holds the latest 100 entries. It shows them as an on-screen list of cloned row nodes, with a
 * separate details pane. The rows are rebuilt from the queue when the viewer is enabled, when the
 * filter is cycled, when the update button is pressed and when the log is reset. Clicking a row
 * swaps the list root for the details root, which shows that entry's full text. The view mode and
 * filter live in fields, so re-enabling keeps the chosen filter, and the queue can also be written
 * to a text file under persistent data.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.IO;
using UnityEngine;

namespace PelraVan
{
	public class DebugLogViewer : MonoBehaviour
	{
		private enum ViewMode
		{
			List,
			Details
		}

		private enum FilterType
		{
			Log,
			Warning,
			Error,
		}

		/// <summary>
		/// Queue cap: when a 101st entry arrives the oldest is dropped, so at most 100 rows are
		/// ever built.
		/// </summary>
		private const int MaxLogCount = 100;
		/// <summary>
		/// This is three with the current enum, and the filter button cycles Log, Warning, Error
		/// and back to Log modulo this count.
		/// </summary>
		private static readonly int FilterTypeCount = Enum.GetValues(typeof(FilterType)).Length;

		//=====================================
		// Inspector変数
		//=====================================
		[SerializeField]
		[DisappearAttachedField]
		GameObject _listRoot;

		[SerializeField]
		[DisappearAttachedField]
		GameObject _detailsRoot;

		[SerializeField]
		[DisappearAttachedField]
		UIScrollView _listScrollView;

		[SerializeField]
		[DisappearAttachedField]
		UIGrid _listGrid;

		[SerializeField]
		[DisappearAttachedField]
		DebugLogNode _listNode;

		[SerializeField]
		[DisappearAttachedField]
		UILabel _filterChangeButtonLabel;

		[SerializeField]
		[DisappearAttachedField]
		UIScrollView _detailsScrollView;

		[SerializeField]
		[DisappearAttachedField]
		UILabel _detailsLabel;

		//=====================================
		// メンバ変数
		//=====================================
		ViewMode _viewMode;
		FilterType _filterType;
		Queue<DebugLogData> _logQueue = new Queue<DebugLogData>(MaxLogCount);
		List<DebugLogNode> _createdNodeList = new List<DebugLogNode>(MaxLogCount);

		string _logFilePath;

		//=====================================
		// プロパティ
		//=====================================
		private string LogFilePath
		{
			get
			{
				if (_logFilePath == null)
				{
					_logFilePath = Path.Combine(Application.persistentDataPath, "DebugLogViewer.txt");
				}
				return _logFilePath;
			}
		}

		private DebugLogData SelectLogData { get; set; }

		//=====================================
		// 関数
		//=====================================
		#region Unity標準関数

		void Awake()
		{
			// Subscribing in Awake rather than OnEnable keeps messages being collected while the
			// viewer is hidden.
			Application.logMessageReceived += LogMessageReceived;
		}

		void OnDestroy()
		{
			// The event is static, so without this line the destroyed viewer would stay subscribed
			// to it.
			Application.logMessageReceived -= LogMessageReceived;
		}

		void OnEnable()
		{
			_listNode.gameObject.SetActive(false);

			// Re-enabling rebuilds the list with the chosen filter in List view.
			InitializeList(_filterType);
			ChangeView(ViewMode.List);
		}

		#endregion

		#region 関数

		void InitializeList(FilterType filter = FilterType.Log)
		{
			DestroyNodes();

			var parent = _listNode.transform.parent;
			var logQuery =
				from a in _logQueue
				where CheckFilter(a, filter)
				select a;

			// Reverse puts the newest entry at the top of the list.
			foreach (var log in logQuery.Reverse())
			{
				//生成
				var node = Instantiate<DebugLogNode>(_listNode);
				node.gameObject.SetActive(true);
				node.transform.SetParent(parent, false);

				//表示内容設定
				node.TypeLabel.text = log.Type.ToString();
				node.ConditionLabel.text = log.Condition;
				node.Background.color = DebugLogData.GetBackgroundColor(log.Type);
				node.TypeLabel.color = node.ConditionLabel.color = DebugLogData.GetTextColor(log.Type);
				// The entry is kept on the node so that OnNodeClick can open its details.
				node.LogData = log;

				//リスト追加
				_createdNodeList.Add(node);
			}

			StartCoroutine(ListRepositionCoroutine());
		}

		IEnumerator ListRepositionCoroutine()
		{
			_listGrid.repositionNow = true;
			// Waiting one frame lets the grid apply the reposition and lets the nodes destroyed
			// above actually go away before the scroll view resets to its start.
			yield return null;
			_listScrollView.ResetPosition();
		}

		bool CheckFilter(DebugLogData log, FilterType filter)
		{
			switch (filter)
			{
				case FilterType.Log: return true;
				// The Warning filter keeps everything that is not a plain Log, so errors, asserts
				// and exceptions show as well; the Error filter also drops warnings.
				case FilterType.Warning: return log.Type != LogType.Log;
				case FilterType.Error: return log.Type != LogType.Log && log.Type != LogType.Warning;
				default: throw new ArgumentException("Invalid Filter Type: " + filter);
			}
		}

		void ShowDetails(DebugLogData log)
		{
			ToggleView();

			_detailsLabel.text = log.ToString();
			_detailsScrollView.ResetPosition();
		}

		void ToggleView()
		{
			// XOR with 1 flips List (0) and Details (1), so when called from the list this opens
			// the details pane.
			var viewMode = (ViewMode)((int)_viewMode ^ 1);
			ChangeView(viewMode);
		}

		void ChangeView(ViewMode viewMode)
		{
			bool enabled = ViewMode.List == viewMode;
			_listRoot.SetActive(enabled);
			_detailsRoot.SetActive(!enabled);

			_viewMode = viewMode;
		}

		public void OnLogResetButton()
		{
			Reset();
		}

		public void OnListUpdateButton()
		{
			InitializeList(_filterType);
		}

		public void OnFilterChangeButton()
		{
			_filterType = (FilterType)(((int)_filterType + 1) % FilterTypeCount);
			_filterChangeButtonLabel.text = "フィルタ: " + _filterType;
			InitializeList(_filterType);
		}

		public void OnNodeClick(DebugLogNode node)
		{
			ShowDetails(node.LogData);
		}

		public void OnListBackButton()
		{
			ChangeView(ViewMode.List);
		}

		void Reset()
		{
			_logQueue.Clear();
			InitializeList(_filterType);
		}

		void DestroyNodes()
		{
			foreach (var node in _createdNodeList)
			{
				Destroy(node.gameObject);
			}
			_createdNodeList.Clear();
		}

		#endregion

		#region  イベント

		void LogMessageReceived(string condition, string stackTrace, LogType type)
		{
			var nlog = new DebugLogData(condition, stackTrace, type);
			_logQueue.Enqueue(nlog);

			if (_logQueue.Count > MaxLogCount)
			{
				_logQueue.Dequeue();
			}
		}

		#endregion

		#region ファイル出力

		void FileExport()
		{
			var stringList =
				from a in _logQueue
				select a.ToString().TrimEnd();

			var stringArray = stringList.ToArray();

			File.WriteAllLines(LogFilePath, stringArray);
		}

		#endregion
	}
}
