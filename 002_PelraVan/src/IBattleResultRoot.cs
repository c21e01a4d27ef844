namespace PelraVan
{
	/// <summary>
	/// バトルリザルト情報Root
	/// </summary>
	public interface IBattleResultRoot
	{
		/// <summary>ユーザークエスト結果データ.</summary>
		UserQuestResultData UserQuestResultData { get; }

		/// <summary>ランクアップ報酬.</summary>
		MstPlayerRankData.RewardData[] AcquireRankUpReward { get; }

		/// <summary>ドロップ情報データ.</summary>
		UserPresentItemData[] AcquireDropData { get; }

		/// <summary>進むボタン表示.</summary>
		void ShowAdvanceButton( System.Action clickCallback = null, bool skip = false );

		/// <summary>進むボタン非表示.</summary>
		void HideAdvanceButton( bool anime = true );

		/// <summary> CharismaGuideDialogの表示.</summary>
		void ShowCharismaGuideDialog();

		/// <summary>バック.</summary>
		void BackPage();

		/// <summary>終了.</summary>
		void PageEnd();

		/// <summary>モンスターアイコンクリックコールバック.</summary>
		void OnClickMonsterIcon( CommonList.IconBase icon );

		/// <summary>アイテムアイコンクリックコールバック.</summary>
		void OnClickItemIcon( CommonList.IconBase icon );

		/// <summary>モンスター詳細を表示する.</summary>
		void ShowMonsterDetail( UserMonsterData monsterData );

		/// <summary>ユニット詳細を表示する.</summary>
		void ShowUnitDetail( UserUnitData unitData );
	}
}
