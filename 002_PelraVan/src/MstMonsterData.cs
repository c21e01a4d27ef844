/*
 * Wraps one monster master row and resolves its related master records on demand. Base data keyed
 * by MonsterBaseId supplies rarity, position, attribute and race. Resource data keyed by
 * MonsterResourceId supplies name, model, icons, description and voice. Rarity constants keyed by
 * the base record's rarity supply MaxLevel and MaxCharisma. Exchange and raise values come from
 * their own tables when exchangeId or raiseId is set, and otherwise from defaults built from the
 * rarity constants. Each related record is looked up once and then held in a private field, so
 * later reads skip the MstData lookup.
 */
using System;
using SimpleJSON;
using UnityEngine;
using PelraVan;

namespace PelraVan {
	[Serializable]
	public class MstMonsterData : PelraVan.Generate.MstMonsterData2 {

		/// <summary>
		/// Caches for the lazily resolved records, where null means not yet looked up. Once filled
		/// they are never cleared, so a later change to an id is not reflected.
		/// </summary>
		private MstMonsterBaseData _mstMonsterBaseData = null;
		private MstMonsterResourceData _mstMonsterResourceData = null;
		private MstMonsterRarityConstantData _mstMonsterRarityConstantData = null;
		private MstMonsterExchangeData m_MonsterExchangeData = null;
		private MstMonsterRaiseData m_MonsterRaiseData = null;
		
		public MstMonsterData() {}
		public MstMonsterData( JSONNode json ){ LoadJson(json); }
		public MstMonsterData(int monster_id, string name)
		{
			this.MonsterId = monster_id;
			this.MonsterBaseId = monster_id;
		}

		/// <summary>
		/// Copies only what the base class copies. The caches here start null, so the copy resolves
		/// its own related records on first access.
		/// </summary>
		public MstMonsterData(MstMonsterData src) : base(src) { }
		
		public override void Init(){
		}
		public override string ToString(){
			// Formats as id, base id and name separated by colons, for example 101:100:name.
			// Reading Name resolves the resource record.
			return string.Format("{0}:{1}:{2}", MonsterId, MonsterBaseId, Name);
		}

		public MstMonsterBaseData MstMonsterBaseData {
			get {
				if (_mstMonsterBaseData == null) {
					// Rarity, Position, Attribute and Race all depend on this lookup. The rarity
					// constants depend on it too, through Rarity.
					_mstMonsterBaseData = MstData.MonsterBaseCollection[MonsterBaseId];
				}
				return _mstMonsterBaseData;
			}
		}

		/// <summary> N,R,SRなど  </summary>
		public RarityKind Rarity { get { return MstMonsterBaseData.Rarity; } }

		/// <summary> 何かねた振り分け 上,中,下,特殊～ </summary>
		public PositionKind Position { get { return MstMonsterBaseData.Position; } }

		/// <summary> 属性 風,雷 </summary>
		public AttributeKind Attribute { get { return MstMonsterBaseData.Attribute; } }

		/// <summary> 種族 獣,貴族 </summary>
		public RaceType Race { get { return MstMonsterBaseData.Race; } }

		public MstMonsterResourceData MstMonsterResourceData {
			get {
				if (_mstMonsterResourceData == null) {
					_mstMonsterResourceData = MstData.MonsterResourceCollection[MonsterResourceId];
				}
				return _mstMonsterResourceData;
			}
		}

		public string Name { 
			get{
				return MstMonsterResourceData.Name; 
			}
		}

		/// <summary>
		/// モデル名を返します。
		/// resources/prefab 以下にある　パス/ファイル名 ※拡張子は除く
		/// </summary>
		public string ModelName {
			get{
				return MstMonsterResourceData.ModelName;
			}
		}

		/// <summary> ページ下部のイラスト名 </summary>
		public string IconName { get { return MstMonsterResourceData.IconName; } }
		/// <summary> 表示ページのユニットアイコン名 </summary>
		public string UnitIconName { get { return MstMonsterResourceData.UnitIconName; } }

		public string Description {
			get{
				return MstMonsterResourceData.Description;
			}
		}

		public string VoiceName {
			get{
				return MstMonsterResourceData.VoiceName;
			}
		}

		public MstMonsterRarityConstantData MstMonsterRarityConstantData {
			get {
				if (_mstMonsterRarityConstantData == null) {
					// Keyed by Rarity, so the first read may trigger the base-data lookup before
					// this one.
					_mstMonsterRarityConstantData = MstData.MonsterRarityConstantCollection[Rarity];
				}
				return _mstMonsterRarityConstantData;
			}
		}

		public int MaxLevel { get { return MstMonsterRarityConstantData.MaxLevel; } }
		public int MaxCharisma { get { return MstMonsterRarityConstantData.MaxCharisma; } }

		private MstMonsterExchangeData MstMonsterExchangeData {
			get {
				if( m_MonsterExchangeData == null ){
					// An id of 0 means there is no dedicated exchange row, so defaults are derived
					// from the rarity constants instead.
					if( exchangeId == 0 ){
						m_MonsterExchangeData = new MstMonsterExchangeData(MstMonsterRarityConstantData);
					}
					else{
						m_MonsterExchangeData = MstData.MonsterExchangeCollection[exchangeId];
						// If the lookup by id yields null, the same rarity-based defaults are
						// used, so the Exchange properties get a record to read in every branch.
						if( m_MonsterExchangeData == null ){
							m_MonsterExchangeData = new MstMonsterExchangeData(MstMonsterRarityConstantData);
						}
					}
				}
				return m_MonsterExchangeData;
			}
		}
		/// <summary> 進化素材,プラチナになったときの宝石のり数</summary>
		public int ExchangeGemValuePlatinum { get { return MstMonsterExchangeData.ExchangeGemValuePlatinum; } }

		/// <summary>1個分の冠石のり数</summary>
		public int ExchangeGemValue_1 { get { return MstMonsterExchangeData.ExchangeGemValue_1; } }

		/// <summary>2個分の冠石のり数</summary>
		public int ExchangeGemValue_2 { get { return MstMonsterExchangeData.ExchangeGemValue_2; } }

		/// <summary>3個分の冠石のり数</summary>
		public int ExchangeGemValue_3 { get { return MstMonsterExchangeData.ExchangeGemValue_3; } }

		/// <summary>4個分の冠石のり数</summary>
		public int ExchangeGemValue_4 { get { return MstMonsterExchangeData.ExchangeGemValue_4; } }

		/// <summary>5個分の冠石のり数</summary>
		public int ExchangeGemValue_5 { get { return MstMonsterExchangeData.ExchangeGemValue_5; } }
		
		/// <summary>冠石に変換したときのゴールド</summary>
		public int ExchangeGemGold { get { return MstMonsterExchangeData.ExchangeGemGold; } }

		/// <summary>進化素材にしたときのゴールド</summary>
		public int ExchangeGold { get { return MstMonsterExchangeData.ExchangeGold; } }

		private MstMonsterRaiseData MstMonsterRaiseData {
			get {
				if( m_MonsterRaiseData == null ){
					// A raise id of 0 takes the rarity-based defaults, as the exchange data does.
					if( raiseId == 0 ){
						m_MonsterRaiseData = new MstMonsterRaiseData(MstMonsterRarityConstantData);
					}
					else{
						m_MonsterRaiseData = MstData.MonsterRaiseCollection[raiseId];
						// A null lookup result also falls back to the defaults, and that fallback
						// is cached.
						if( m_MonsterRaiseData == null ){
							m_MonsterRaiseData = new MstMonsterRaiseData(MstMonsterRarityConstantData);
						}
					}
				}
				return m_MonsterRaiseData;
			}
		}
		
		/// <summary>上限突破時 攻撃力上昇量</summary>
		public int MaxAddATK{ get { return MstMonsterRaiseData.MaxAddAtk; } }

		/// <summary>上限突破時 防御力上昇量</summary>
		public int MaxAddDEF{ get { return MstMonsterRaiseData.MaxAddDef; } }

		/// <summary>上限突破時 体力上昇量</summary>
		public int MaxAddHP { get { return MstMonsterRaiseData.MaxAddHp; } }

		/// <summary>上限突破時 速度上昇量</summary>
		public int MaxAddSPD { get { return MstMonsterRaiseData.MaxAddSpd; } }
	}
}
