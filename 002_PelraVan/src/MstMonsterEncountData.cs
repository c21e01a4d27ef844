/*
 * Describes an enemy encounter made of a top monster and an optional bottom one, each identified
 * by base and resource ids; a bottom base id of 0 marks a single monster. Paired encounters read
 * stability and totter threshold from a table keyed by the two monster sizes, while singles get
 * fixed values. Resource and base records are looked up lazily and cached per side. Name, the
 * stability values and AttackType are recomputed on every read.
 */
using UnityEngine;
using System;
using SimpleJSON;

namespace PelraVan {
	[Serializable]
	public class MstMonsterEncountData : PelraVan.Generate.MstMonsterEncountData2, ISerializationCallbackReceiver {
		
		private MstMonsterResourceData m_TopRes;
		private MstMonsterResourceData m_BtmRes;
		private MstMonsterBaseData m_TopMonsterBase;
		private MstMonsterBaseData m_BottomMonsterBase;

		public MstMonsterEncountData() {}
		public MstMonsterEncountData( JSONNode json ){ LoadJson(json); }

		/// <summary>
		/// Unity invokes these around serialization. The explicit implementations forward to the
		/// methods of the same name.
		/// </summary>
		void ISerializationCallbackReceiver.OnAfterDeserialize() { OnAfterDeserialize(); }
		void ISerializationCallbackReceiver.OnBeforeSerialize() { OnBeforeSerialize(); }
		
		public override void Init(){ }
		public override string ToString(){
			return string.Format("{0}:{1}", EncountId, Name);
		}

		/// <summary>バランス関連のデータを持つ</summary>
		private MstMonsterStabilityData StabilityData{
			// This is not cached. Each read does a fresh two-key lookup on the size pair, after
			// casting the stored sizes to SizeKind.
			get{ return isSingle ? null : MstData.MonsterStabilityCollection[(SizeKind)topMonsterSize, (SizeKind)bottomMonsterSize]; }
		}

		/// <summary>安定度</summary>
		public int Stability{ get {
			var stabilityData = StabilityData;
			if( stabilityData == null ){
				// Returns 100 for single monsters or when no stability row is found.
				return 100;
			}
			return stabilityData.StabilityValue;
		}}

		/// <summary>よろめき発動閾値</summary>
		public int TotterThreshold{ get{
			var stabilityData = StabilityData;
			return (stabilityData != null ? stabilityData.TotterThreshold : 0);
		} }
		
		public string Name{ get{
			// A pair joins both resource names with a plus sign, so names X and Y give X+Y.
			return isSingle ? MstData.MonsterResourceCollection[topMonsterResourceId].Name :
				MstData.MonsterResourceCollection[topMonsterResourceId].Name + "+" + MstData.MonsterResourceCollection[bottomMonsterResourceId].Name;
		} }

		public MstMonsterResourceData TopResource{
			get{
				if( m_TopRes == null ){
					m_TopRes = MstData.MonsterResourceCollection[topMonsterResourceId];
				}

				return m_TopRes;
			}
		}

		public MstMonsterResourceData BottomResource{
			get{
				if( m_BtmRes == null ){
					m_BtmRes = MstData.MonsterResourceCollection[bottomMonsterResourceId];
				}

				return m_BtmRes;
			}
		}
		
		public MstMonsterBaseData TopMonsterBase{
			get{
				if ( m_TopMonsterBase == null ){
					m_TopMonsterBase = MstData.MonsterBaseCollection[topMonsterBaseId];
				}
				return m_TopMonsterBase;
			}
		}

		public MstMonsterBaseData BottomMonsterBase{
			get{
				if ( m_BottomMonsterBase == null ){
					m_BottomMonsterBase = MstData.MonsterBaseCollection[bottomMonsterBaseId];
				}
				return m_BottomMonsterBase;
			}
		}

		/// <summary>単体か</summary>
		public bool isSingle {
			// Only the bottom base id decides this; the bottom resource id is not checked.
			get { return bottomMonsterBaseId == 0; }
		}

		/// <summary>攻撃タイプ</summary>
		public AttackType AttackType{
			get{

				// None falls back to the first monster row whose base id matches the top
				// monster. The result is not cached, so each read scans the collection again.
				if( TypeAtk == AttackType.None ){

					var monster = MstData.MonsterCollection.Data.Find((a) => { return a.MonsterBaseId == topMonsterBaseId; });
					if( monster == null ){
						// When no monster row matches, the error is logged with the encounter id
						// and Hit is returned as the default.
						Debug.LogErrorFormat( "### 敵ぐるモン:{0} 攻撃タイプの設定がない", EncountId);
						return AttackType.Hit;
					}

					return monster.TypeAtk;
				}

				return TypeAtk;
			}
		}

	}
}
