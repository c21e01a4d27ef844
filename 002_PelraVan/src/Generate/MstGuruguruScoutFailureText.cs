/*
 * Holds one serializable record of an int id, an int heartGaugePercent and a text string, read and
 * written through plain properties that accept any value. Both serialization callbacks are empty,
 * so the fields pass through Unity's serializer unchanged.
 */
namespace PelraVan.Generate
{
	using System;	// SerializableAttribute
	using UnityEngine;	// SerializeField

	[Serializable]
	public class MstGuruguruScoutFailureText : JSONSerialize, ISerializationCallbackReceiver	// implements
	{
		[SerializeField] protected int              id;

		[SerializeField] protected int              heartGaugePercent;

		[SerializeField] protected string           text;



		public MstGuruguruScoutFailureText()
		{
			Init();
		}



		/// <summary>
		/// Copies every field from src one by one without calling Init; a null src throws
		/// NullReferenceException.
		/// </summary>
		public MstGuruguruScoutFailureText( MstGuruguruScoutFailureText src)
		{
			this.id = src.id;
			this.heartGaugePercent = src.heartGaugePercent;
			this.text = src.text;
		}



		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public int HeartGaugePercent
		{
			get
			{
				return this.heartGaugePercent;
			}
			set
			{
				this.heartGaugePercent = value;
			}
		}

		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}



		public void OnAfterDeserialize()
		{
		}



		public void OnBeforeSerialize()
		{
		}

	}
}
