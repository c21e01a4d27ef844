/*
 * Holds one time-limited quest effect, a target and a multiplier factor, with its start and end
 * kept as strings and parsed on each read.
 */
using UnityEngine;

namespace PelraVan
{
/// <summary>
/// クエストのイベント期間中などの時限効果
/// JSON形式でDBに格納され サーバーから送られる
///
/// [サンプルデータ] [{ "effect": 1, "factor": 2, "start_date": "2017-05-01T00:00:00+0900", "end_date": "2017-05-31T23:59:59+0900" }]
/// </summary>
[System.Serializable]
public class QuestAdditionalEffect : JSONSerialize
{
	/// <summary>
	/// 効果の対象
	/// </summary>
	[System.Serializable]
	public enum EffectTarget : int
	{
		/// <summary>
		/// 獲得経験値
		/// </summary>
		GainedExp = 1,

		/// <summary>
		/// 必要スタミナ
		/// </summary>
		RequiredStamina = 2,

		/// <summary>
		/// ドロップ時に出やすくなる
		/// </summary>
		DropRate = 3,
	}

	[SerializeField]
	private EffectTarget effectTarget;

	[SerializeField]
	private double factor;

	[SerializeField]
	private string startDate;

	[SerializeField]
	private string endDate;

	public QuestAdditionalEffect(){}
	public QuestAdditionalEffect(EffectTarget target, double factor, System.DateTime startDate, System.DateTime endDate)
	{
		effectTarget = target;
		this.factor = factor;
		// The K specifier appends the UTC offset, giving text in the same form as the sample data.
		this.startDate = startDate.ToString("yyyy-MM-ddTHH:mm:ssK");
		this.endDate = endDate.ToString("yyyy-MM-ddTHH:mm:ssK");
	}

	public EffectTarget Target { get { return effectTarget; } }
	public double Factor { get { return factor; } }

	public System.DateTime StartDate
	{
		// Absent bounds leave the window open: a null start reads as tick 0 and a null end as
		// 2200-01-01.
		get{ return startDate == null ? new System.DateTime(0) : System.DateTime.Parse(startDate); }
	}

	public System.DateTime EndDate
	{
		get{ return endDate == null ? new System.DateTime(2200, 1, 1) : System.DateTime.Parse(endDate); }
	}
}
}
