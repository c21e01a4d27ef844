/*
 * A JSON-serializable object with no fields of its own; its constructor calls Init.
 */
using System;
using UnityEngine;

namespace PelraVan
{
	[Serializable]
	public class GameStatus : JSONSerialize
	{
		public GameStatus()
		{
			Init();
		}
	}
}
