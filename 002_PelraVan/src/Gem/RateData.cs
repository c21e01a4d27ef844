namespace PelraVan.Gem
{
	/// <summary>
	/// ルートリスト用
	/// </summary>
	public class RateData
	{
		/// <summary>
		/// 宝石の種類
		/// </summary>
		public GemType type;
		
		/// <summary>
		/// 排出率
		/// </summary>
		public int rate;
		
		/// <summary>
		/// 最大出現数
		/// </summary>
		public int maxPop;
		
		/// <summary>
		/// 最小出現数
		/// </summary>
		public int minPop;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RateData(GemType type, int rate, int maxPop, int minPop)
		{
			this.type = type;
			this.rate = rate;
			this.maxPop = maxPop;
			this.minPop = minPop;
		}
		
		/// <summary>
		/// 平均値を求める
		/// </summary>
		/// <param name="lhs">Lhs.</param>
		/// <param name="rhs">比較対象</param>
		public static RateData GetAverage( RateData lhs, RateData rhs )
		{
			// Integer division truncates, e.g. rates 5 and 6 average to 5. The result always takes
			// lhs.type, and rhs.type is ignored.
			int rate = (lhs.rate + rhs.rate) / 2;
			int max = (lhs.maxPop + rhs.maxPop) / 2;
			int min = (lhs.minPop + rhs.minPop) / 2;
			
			return new RateData(lhs.type, rate, max, min);
		}
	}
}
