using System;
using UnityEngine;

namespace PelraVan.Generate
{
	/// <summary>
	/// A material monster sent with an evolution request.
	/// </summary>
	[Serializable]
	public class UserEvolutionMaterialMonster : JSONSerialize
	{
		public UserEvolutionMaterialMonster()
		{
			Init();
		}

		public UserEvolutionMaterialMonster(UserEvolutionMaterialMonster src)
		{
		}
	}
}
