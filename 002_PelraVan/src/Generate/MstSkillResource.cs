/*
 * Holds a skill id and two effect strings as a serializable record. The default constructor runs
 * the base Init, the copy constructor copies all three fields, and both serialization callbacks do
 * nothing.
 */
using System;

namespace PelraVan.Generate
{
	[Serializable]
	public class MstSkillResource : JSONSerialize, UnityEngine.ISerializationCallbackReceiver
	{		
		[UnityEngine.SerializeField]
		protected int skillId;
		
		[UnityEngine.SerializeField]
		protected string effectName;
		
		[UnityEngine.SerializeField]
		protected string effectSound;
		
		public MstSkillResource()
		{
			Init();
		}

		/// <summary>
		/// Skips Init and assigns the three fields from src; a null src throws
		/// NullReferenceException.
		/// </summary>
		public MstSkillResource( MstSkillResource src )
		{
			this.skillId = src.skillId;
			this.effectName = src.effectName;
			this.effectSound = src.effectSound;
		}
		
		public int SkillId
		{
			get { return skillId; }
			set { this.skillId = value; }
		}
		
		public string EffectName
		{
			get { return effectName; }
			set { this.effectName = value; }
		}
		
		public string EffectSound
		{
			get { return effectSound; }
			set { this.effectSound = value; }
		}
		
		public void OnAfterDeserialize()
		{
		}
		
		public void OnBeforeSerialize()
		{
		}
	
	}
}
