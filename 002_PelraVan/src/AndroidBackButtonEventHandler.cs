/*
 * Keeps a stack of tagged callbacks for the Escape key, which Unity reports for the Android back
 * button. On that key, LateUpdate runs only the newest callback, and nothing runs while the list
 * is empty.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace PelraVan {
	public class AndroidBackButtonEventHandler : Singleton<AndroidBackButtonEventHandler> {
		class EventData {

			public string eventTag;
			public System.Action eventAction;
		}

		private LinkedList<EventData> _eventList = new LinkedList<EventData>();

		public void AddEvent(string eventTag, System.Action backButtonEvent) {

			EventData newData = new EventData();

			newData.eventTag = eventTag;
			newData.eventAction = backButtonEvent;
			
			_eventList.AddLast(newData);
		}

		public void RemoveEvent(string eventTag) {

			// Tags may repeat: only the most recently added match is removed, and an unknown tag
			// is ignored.
			EventData target = _eventList.LastOrDefault(a=> a.eventTag == eventTag);
			
			if(target == null) return;
			
			_eventList.Remove(target);
		}

		void LateUpdate() {
			if(Input.GetKeyDown(KeyCode.Escape)) {

				if(_eventList.Last == null) return;

				_eventList.Last.Value.eventAction.Invoke();
			}
		}
	}
}
