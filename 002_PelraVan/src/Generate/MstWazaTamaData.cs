/*
 * Holds one row of 技玉 data: an id, a name, a type and a description. Unlike the other records here
 * it has no [Serializable] or [SerializeField]. Its four properties carry [JSONField] and read and
 * write m_-prefixed fields that start with default values.
 */
using UnityEngine;

namespace PelraVan.Generate {
	public class MstWazaTamaData : JSONSerialize 
	{
		// =======================================================
		// member
		// =======================================================
		protected int 		m_WazaTamaId;
		/// <summary>
		/// These defaults are assigned by the field initializers before the constructor body, so
		/// they stay in place unless Init or loaded data replaces them.
		/// </summary>
		protected string   	m_Name 			= "技玉名";
		protected int		m_Type			= 1;
		protected string 	m_Description  	= "技玉説明";
		
		// =======================================================
		// method
		// =======================================================

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public MstWazaTamaData()
		{
			// Runs after the field initializers, so Init sees m_Name, m_Type and m_Description
			// already at their defaults.
			this.Init();
		}
		
		/// <summary>
		/// 技玉ID
		/// </summary>
		[JSONField]
		public int WazaTamaId
		{
			get
			{
				return this.m_WazaTamaId;
			}
			set
			{
				this.m_WazaTamaId = value;
			}
		}

		/// <summary>
		/// 名前
		/// </summary>
		[JSONField]
		public string Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				this.m_Name = value;
			}
		}
		/// <summary>
		/// タイプ
		/// </summary>
		[JSONField]
		public int Type
		{
			get
			{
				return this.m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}
		/// <summary>
		/// 説明文
		/// </summary>
		[JSONField]
		public string Description
		{
			get
			{
				return this.m_Description;
			}
			set
			{
				this.m_Description = value;
			}
		}
	}
}
