/*
 * Holds one row of story-quest data as flat fields: a base id, a name, two more base ids, a
 * difficulty kind kept as an int, ten quest-id slots and an active flag. Unity serializes the
 * protected [SerializeField] fields, and game code goes through the public properties. Each
 * property passes its value straight through, except the difficulty, which is cast to and from
 * StoryDifficultyKind. Both serialization callbacks are empty because every field is an int or a
 * string that Unity stores as is.
 */
using UnityEngine;
namespace PelraVan.Generate
{
	[System.Serializable]
	public class MstStoryQuestBase : JSONSerialize, ISerializationCallbackReceiver
	{
		[SerializeField]
		protected int storyQuestBaseId;

		[SerializeField]
		protected string storyName;

		[SerializeField]
		protected int releaseStoryQuestBaseId;

		[SerializeField]
		protected int releaseNextDifficultyQuestBaseId;

		/// <summary>
		/// Stored as a plain int so that Unity can serialize it. The StoryDifficultyKind property
		/// casts on every get and set, and an int with no matching enum member passes through the
		/// cast unchanged instead of failing.
		/// </summary>
		[SerializeField]
		protected int storyDifficultyKind;

		/// <summary>
		/// The ten quest ids are separate named slots rather than an array, so each one has its own
		/// serialized key and its own property. Changing the slot count means editing the fields,
		/// the properties and the copy constructor together.
		/// </summary>
		[SerializeField]
		protected int storyQuestId1;

		[SerializeField]
		protected int storyQuestId2;

		[SerializeField]
		protected int storyQuestId3;

		[SerializeField]
		protected int storyQuestId4;

		[SerializeField]
		protected int storyQuestId5;

		[SerializeField]
		protected int storyQuestId6;

		[SerializeField]
		protected int storyQuestId7;

		[SerializeField]
		protected int storyQuestId8;

		[SerializeField]
		protected int storyQuestId9;

		[SerializeField]
		protected int storyQuestId10;

		/// <summary>
		/// The initializer runs before any constructor body, so this 1 is already in place when
		/// Init runs. The copy constructor then overwrites it with src's value.
		/// </summary>
		[SerializeField]
		protected int isActive = 1;
		public MstStoryQuestBase ()
		{
			// Calls the inherited Init, which the copy constructor below does not call.
			Init ();
		}

		/// <summary>
		/// Copies every field from src and skips Init, so the copy matches src rather than fresh
		/// defaults. The name string is shared, but strings are immutable, so setting it on one
		/// object never changes the other. A null src throws NullReferenceException on the first
		/// read, and any field added to the class must be added here too.
		/// </summary>
		public MstStoryQuestBase(MstStoryQuestBase src)
		{
			this.storyQuestBaseId = src.storyQuestBaseId;
			this.storyName = src.storyName;
			this.releaseStoryQuestBaseId = src.releaseStoryQuestBaseId;
			this.releaseNextDifficultyQuestBaseId = src.releaseNextDifficultyQuestBaseId;
			this.storyDifficultyKind = src.storyDifficultyKind;
			this.storyQuestId1 = src.storyQuestId1;
			this.storyQuestId2 = src.storyQuestId2;
			this.storyQuestId3 = src.storyQuestId3;
			this.storyQuestId4 = src.storyQuestId4;
			this.storyQuestId5 = src.storyQuestId5;
			this.storyQuestId6 = src.storyQuestId6;
			this.storyQuestId7 = src.storyQuestId7;
			this.storyQuestId8 = src.storyQuestId8;
			this.storyQuestId9 = src.storyQuestId9;
			this.storyQuestId10 = src.storyQuestId10;
			this.isActive = src.isActive;
		}

		//////////////////////////////////////////////////////////
		// Properties
		//////////////////////////////////////////////////////////

		public int StoryQuestBaseId {
			get { return this.storyQuestBaseId; }
			set { this.storyQuestBaseId = value; }
		}

		public string StoryName {
			get { return this.storyName; }
			set { this.storyName = value; }
		}

		public int ReleaseStoryQuestBaseId {
			get { return this.releaseStoryQuestBaseId; }
			set { this.releaseStoryQuestBaseId = value; }
		}

		public int ReleaseNextDifficultyQuestBaseId {
			get { return this.releaseNextDifficultyQuestBaseId; }
			set { this.releaseNextDifficultyQuestBaseId = value; }
		}

		public StoryDifficultyKind StoryDifficultyKind {
			get { return (StoryDifficultyKind)this.storyDifficultyKind; }
			set { this.storyDifficultyKind = (int)value; }
		}

		public int StoryQuestId1 {
			get { return this.storyQuestId1; }
			set { this.storyQuestId1 = value; }
		}

		public int StoryQuestId2 {
			get { return this.storyQuestId2; }
			set { this.storyQuestId2 = value; }
		}

		public int StoryQuestId3 {
			get { return this.storyQuestId3; }
			set { this.storyQuestId3 = value; }
		}

		public int StoryQuestId4 {
			get { return this.storyQuestId4; }
			set { this.storyQuestId4 = value; }
		}

		public int StoryQuestId5 {
			get { return this.storyQuestId5; }
			set { this.storyQuestId5 = value; }
		}

		public int StoryQuestId6 {
			get { return this.storyQuestId6; }
			set { this.storyQuestId6 = value; }
		}

		public int StoryQuestId7 {
			get { return this.storyQuestId7; }
			set { this.storyQuestId7 = value; }
		}

		public int StoryQuestId8 {
			get { return this.storyQuestId8; }
			set { this.storyQuestId8 = value; }
		}

		public int StoryQuestId9 {
			get { return this.storyQuestId9; }
			set { this.storyQuestId9 = value; }
		}

		public int StoryQuestId10 {
			get { return this.storyQuestId10; }
			set { this.storyQuestId10 = value; }
		}

		public int IsActive {
			get { return this.isActive; }
			set { this.isActive = value; }
		}
		//////////////////////////////////////////////////////////
		// ISerializationCallbackReceiver
		//////////////////////////////////////////////////////////
		/// <summary>
		/// デシリアライズ後に呼ばれる
		/// </summary>
		public void OnAfterDeserialize()
		{
		}
		/// <summary>
		/// シリアライズ前に呼ばれる
		/// </summary>
		public void OnBeforeSerialize()
		{
		}
	}
}
