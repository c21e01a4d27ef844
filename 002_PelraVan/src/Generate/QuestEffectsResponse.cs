/*
 * Reply holding the effect list as an untyped object array, so readers must cast each element.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate {
	[System.Serializable]
	public class QuestEffectsResponse : JSONSerialize {
		[SerializeField]
		protected object[] effectList;

		public QuestEffectsResponse() {
			this.Init();
		}
		public object[] EffectList {
			get { return effectList;	}
			set { effectList = value;	}
		}
	}
}
