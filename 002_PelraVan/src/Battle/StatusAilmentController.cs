using System;
using System.Collections.Generic;
using System.Linq;
using AilmentParam = PelraVan.Battle.StatusAilment.AilmentParam;

namespace PelraVan.Battle
{
	/// <summary>
	/// The ailments on one unit: adds, finds and removes them and counts their periods down.
	/// </summary>
	public class StatusAilmentController
	{
		public StatusAilmentController(UnitBase unit)
		{
			_unit = unit;
		}

		public bool Exist(StatusAilment.Type type)
		{
			return _ailments.Any(a => a.Param.Type == type);
		}

		public IEnumerable<StatusAilment> GetStatusAilments(params StatusAilment.Type[] types)
		{
			return _ailments.Where(a => types.Contains(a.Param.Type)).ToList();
		}

		/// <summary>
		/// A new ailment replaces one of the same type (for SpecialCT, of the same skill). The
		/// controller counts down its own copy, so the one given (a preset) stays as it was.
		/// </summary>
		public void Add(StatusAilment given)
		{
			AilmentParam p = given.Param;
			var ailment = new StatusAilment(p.Type, p.EffectType, p.Value, p.Attribute, p.AttackType, p.Race, given.Period.Type, given.Period.Value, given.Source);
			ailment.Param.EffectType2 = p.EffectType2;
			ailment.Param.Value2 = p.Value2;
			Remove(a => a.Param.Type == ailment.Param.Type && a.Param.Value2 == ailment.Param.Value2);
			_ailments.Add(ailment);
			UnityEngine.Debug.Log(string.Format("[Ailment] {0} +{1} ({2} {3})", _unit.UnitIndex, ailment.Param.Type, ailment.Period.Value, ailment.Period.Type));
		}

		public void Remove(Func<StatusAilment, bool> match)
		{
			_ailments.RemoveAll(a => match(a));
		}

		/// <summary>
		/// Damage wakes a sleeping unit.
		/// </summary>
		public void doDamaged()
		{
			Remove(a => a.Param.Type == StatusAilment.Type.Sleep);
		}

		/// <summary>
		/// At a turn's start: turn ailments count down one and end at 0.
		/// </summary>
		public void TurnUpdate()
		{
			CountDown(StatusAilment.PeriodType.Turn);
		}

		/// <summary>
		/// After an action: action ailments count down one and end at 0.
		/// </summary>
		public void ActionUpdate()
		{
			CountDown(StatusAilment.PeriodType.Action);
		}

		void CountDown(StatusAilment.PeriodType type)
		{
			foreach (var a in _ailments.Where(a => a.Period.Type == type))
			{
				a.Period.Value--;
			}
			Remove(a => a.Period.Value <= 0);
		}

		readonly UnitBase _unit;
		readonly List<StatusAilment> _ailments = new List<StatusAilment>();
	}
}
