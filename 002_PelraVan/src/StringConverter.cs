/*
 * Maps a Japanese temperament label to its MonsterTemperament value; an unknown label, null
 * included, logs an error and yields None.
 */
using UnityEngine;
using System;

namespace PelraVan
{
public static class StringConverter{
	public static MonsterTemperament GetTemperament(string strTemperament)
	{
		switch (strTemperament) {
			case "バランス":
			return MonsterTemperament.Barance;
			case "あらくれ":
			return MonsterTemperament.Wild;
			case "のんびり":
			return MonsterTemperament.Carefree;
			case "しっかり":
			return MonsterTemperament.Tightly;
			case "けんじつ":
			return MonsterTemperament.Solid;
			default:
			Debug.LogError("Unknown Temperament String: "+strTemperament);
			return MonsterTemperament.None;
		}
	}
}
}
