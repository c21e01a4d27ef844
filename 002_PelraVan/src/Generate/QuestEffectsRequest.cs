/*
 * Request body for quest effects, filtered by a QuestType value, next to the shared RequestParam
 * block.
 */
using System;
using UnityEngine;
using PelraVan;

namespace PelraVan.Generate {
	[System.Serializable]
	public class QuestEffectsRequest : JSONSerialize {
		[SerializeField]
		protected RequestParam requestParam;
		/// <summary>
		/// Same QuestType field that QuestGetListRequest and QuestStartRequest carry.
		/// </summary>
		[SerializeField]
		protected QuestType questType;

		public QuestEffectsRequest() {
			this.Init();
		}
		public RequestParam RequestParam {
			get { return requestParam;	}
			set { requestParam = value;	}
		}
		public QuestType QuestType {
			get { return questType;	}
			set { questType = value;	}
		}
	}
}
