using System;
using System.Collections.Generic;
using PelraVan;
using UnityEngine;

namespace MST.StringID
{
	/// <summary>
	/// The text table behind MstData.Text: one row per TextID, keyed by the TextID's name.
	/// An id with no row reads as its own name.
	/// </summary>
	[Serializable]
	public class StringTable : JSONSerialize, ISerializationCallbackReceiver
	{
		[Serializable]
		public class Row
		{
			[SerializeField] public string id;
			[SerializeField] public string text;
		}

		[SerializeField]
		List<Row> data = new List<Row>();

		Dictionary<string, string> m_Texts = new Dictionary<string, string>();

		public string this[TextID id]
		{
			get
			{
				string text;
				return m_Texts.TryGetValue( id.ToString(), out text ) ? text : id.ToString();
			}
		}

		public string Format( TextID id, params object[] args )
		{
			return string.Format( this[id], args );
		}

		public void OnAfterDeserialize()
		{
			m_Texts = new Dictionary<string, string>();
			foreach( Row row in data ) {
				m_Texts[row.id] = row.text;
			}
		}

		public void OnBeforeSerialize()
		{
		}
	}
}
