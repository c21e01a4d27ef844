/*
 * Serializable request naming a user monster and an evolution by int ids. It also lists material
 * monsters as UserEvolutionMaterialMonster entries, alongside the shared RequestParam.
 */
using System;
using UnityEngine;

namespace PelraVan.Generate
{
	[Serializable]
	public class MonsterEvolutionRequest : JSONSerialize
	{
		[SerializeField]
		protected RequestParam requestParam;
		[SerializeField]
		protected int userMonsterId;
		[SerializeField]
		protected int evolutionId;
		/// <summary>
		/// The property stores and returns the array reference itself without copying it. Null,
		/// empty or duplicate entries therefore pass through this class unchanged.
		/// </summary>
		[SerializeField]
		protected UserEvolutionMaterialMonster[] materialMonsters;

		public MonsterEvolutionRequest()
			:base()
		{
			Init();
		}

        #region Serializeプロパティ
		public RequestParam RequestParam {
			get { return requestParam; }
			set { requestParam = value; }
		}
		public int UserMonsterId {
			get { return userMonsterId; }
			set { userMonsterId = value; }
		}
		public int EvolutionId {
			get { return evolutionId; }
			set { evolutionId = value; }
		}
		public UserEvolutionMaterialMonster[] MaterialMonsters {
			get { return materialMonsters; }
			set { materialMonsters = value; }
		}
		#endregion
	}
}
