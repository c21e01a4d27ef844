/*
 * Tracks the temperament of a unit's top and bottom monsters, keeping a base value and a current
 * value for each, where the current value may be rerolled. TrunFirstFunc recomputes both current
 * values: a base kind with non-random effect data stays as it is, otherwise a kind is drawn at
 * random from the non-random list. With a null unit or a missing monster, the fields keep their
 * default enum values.
 */
namespace PelraVan.ActionSelect
{
	using PelraVan;

    public class ActionSelectTemperamentController
    {
		ActionType _selectAction;
		
		public ActionSelectTemperamentController(TemperamentKind topKind, TemperamentKind bottomKind)
		{
			_topNowKind = topKind;
			_topBaseKind = topKind;

			_bottomNowKind = bottomKind;
			_bottomBaseKind = bottomKind;
		}

		public ActionSelectTemperamentController(UserUnitData unit)
		{
            if (unit == null) return;

            UserMonsterData topMonster = unit.TopMonster;
			if ( topMonster != null ){
				_topBaseKind = topMonster.Temperament;
				_topNowKind = _topBaseKind;
			}
            UserMonsterData bottomMonster = unit.BottomMonster;
			if ( bottomMonster != null ){
                _bottomBaseKind = bottomMonster.Temperament;
				_bottomNowKind = _bottomBaseKind;
			}
		}

		public void TrunFirstFunc()
		{
			_topNowKind = CreateNowKind(_topBaseKind);
			_bottomNowKind = CreateNowKind(_bottomBaseKind);
		}

		public ActionType SelectAction
		{
			get{ return _selectAction; }
			set{ _selectAction = value; }
		}

		public TemperamentKind TopNowKind 
		{
			get { return _topNowKind; }
		}

		public TemperamentKind BottomNowKind 
		{
			get { return _bottomNowKind; }
		}

		public TemperamentKind TopBaseKind 
		{
			get { return _topBaseKind; }
		}

		public TemperamentKind BottomBaseKind 
		{
			get { return _bottomBaseKind; }
		}

		private TemperamentKind CreateNowKind(TemperamentKind kind)
		{
			// A non-null lookup means the kind already has fixed effect data, so it is kept.
			var tmp = TemperamentActionEffectDefinition.GetEffectDataNotRandom(kind);
			if( tmp != null ){
				return kind;
			}

			var list = TemperamentActionEffectDefinition.EffectDataListNotRandom();
			int listCount = list.Count; 
			// Integer Range excludes the upper bound, so with 4 entries the index runs from 0 to
			// 3.
			int index = UnityEngine.Random.Range(0, listCount);
			tmp = list[index];

			return tmp.Temperament;
		}

		private TemperamentKind _topNowKind;
	   	private TemperamentKind _bottomNowKind;

		private TemperamentKind _topBaseKind;
	   	private TemperamentKind _bottomBaseKind;

	}
}
