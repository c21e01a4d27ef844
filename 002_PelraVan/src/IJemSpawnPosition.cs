using System.Collections.Generic;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// ジェムの出現判定表示情報.
	/// </summary>
	interface IJemSpawnPosition
	{
		/// <summary>
		/// ジェムの生成位置を取得する.
		/// </summary>
		/// <returns>ジェム生成位置分だけの生成位置情報.</returns>
		/// <param name="basePosition">基準となる位置情報.</param>
		/// <param name="count">ジェム生成位置数.</param>
		/// <param name="settings">設定値.</param>
		IEnumerable<Vector2> GetJemSpawnPositions( Vector2 basePosition, int count, SettingsParam settings );
	}
}
