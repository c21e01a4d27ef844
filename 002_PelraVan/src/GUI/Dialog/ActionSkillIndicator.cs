/*
 * Setup replaces all dots with one child per show type, in order. SetShowType later changes a
 * single dot by its position.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.GUI.Dialog
{
	/// <summary>
	/// A row of dots under a skill action, one per skill; a null param clears the row.
	/// </summary>
	public class ActionSkillIndicator : MonoBehaviour
	{
		public class Param
		{
			public Param(ActionSkillIndicatorDot.ShowType[] showTypes)
			{
				ShowTypes = showTypes;
			}

			public ActionSkillIndicatorDot.ShowType[] ShowTypes { get; private set; }
		}

		[SerializeField] ActionSkillIndicatorDot _dotPrefab;

		List<ActionSkillIndicatorDot> _dots = new List<ActionSkillIndicatorDot>();

		public void Setup(Param param)
		{
			// Old dots go before the null check, so a null param leaves the row empty.
			foreach (var dot in _dots) Destroy(dot.gameObject);
			_dots.Clear();
			if (param == null) return;
			foreach (var showType in param.ShowTypes)
			{
				var dot = NGUITools.AddChild(gameObject, _dotPrefab.gameObject).GetComponent<ActionSkillIndicatorDot>();
				dot.SetShowType(showType);
				_dots.Add(dot);
			}
		}

		/// <summary>
		/// skillNumber is a zero-based position in the last ShowTypes array; one at or past its
		/// length throws.
		/// </summary>
		public void SetShowType(int skillNumber, ActionSkillIndicatorDot.ShowType showType)
		{
			_dots[skillNumber].SetShowType(showType);
		}
	}
}
