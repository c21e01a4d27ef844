/*
 * Holds per-rank values: the rank, an experience amount, caps for stamina, friends and
 * MaxGuruguru, and three reward slots. Each reward slot is a triple of an int type exposed as
 * RankUpReward, a detail int and a count int. The reward type properties cast the stored int with
 * no range check, so a number with no matching RankUpReward member still comes back as that enum
 * value. Both serialization callbacks are empty because every column is an int Unity stores
 * directly.
 */
using UnityEngine;

namespace PelraVan.Generate
{
    [System.Serializable]
    //!愛PlayerRank}テーブル
    public class MstPlayerRankData : JSONSerialize, ISerializationCallbackReceiver
    {
        /// <summary>
        /// 愛ランク}
        /// </summary>
        [SerializeField]
        protected int	rank	= 1;


        //!愛ランク}setter
        public int		Rank			{ get { return rank; } set { this.rank = value; } }

        /// <summary>
        /// 賜ランクアップに必要な経験値
        /// </summary>
        [SerializeField]
        protected int	exp;
        public int		Exp		{ get { return exp; } set { this.exp = value; } }

        /// <summary>
        /// 賜スタミナ回復上限値
        /// </summary>
        [SerializeField]
        protected int	maxStamina	= 20;
        /// <summary>
        /// These initializers, together with rank = 1 and maxGuruguru = 1, give a new instance
        /// MaxStamina 20 and MaxFriend 30 before Init runs. Exp and all reward fields start at 0.
        /// </summary>
        public int		MaxStamina		{ get { return maxStamina; } set { this.maxStamina = value; } }

        /// <summary>
        /// 賜フレンド所持上限
        /// </summary>
        [SerializeField]
        protected int	maxFriend	= 30;
        public int		MaxFriend		{ get { return maxFriend; } set { this.maxFriend = value; } }

        /// <summary>
        /// 賜ぐるぐる上限
        /// </summary>
        [SerializeField]
        protected int	maxGuruguru	= 1;
        public int		MaxGuruguru		{ get { return maxGuruguru; } set { this.maxGuruguru = value; } }

        /// <summary>
        /// 賜報酬Type1
        /// </summary>
        [SerializeField]
        protected int	reward1Type;

        //!賜報酬Type1setter
        public RankUpReward	Reward1Type	{ get { return (RankUpReward)reward1Type; } set { this.reward1Type = (int)value; } }

        /// <summary>
        /// 賜報酬Detail1
        /// </summary>
        [SerializeField]
        protected int	reward1Detail;
        /// <summary>
        /// Each reward slot is three separate columns sharing a digit. The class keeps them
        /// independent, so setting a slot's type does not reset its detail or count.
        /// </summary>
        public int		Reward1Detail		{ get { return reward1Detail; } set { this.reward1Detail = value; } }

        /// <summary>
        /// 賜報酬Count1
        /// </summary>
        [SerializeField]
        protected int	reward1Count;
        public int		Reward1Count		{ get { return reward1Count; } set { this.reward1Count = value; } }

        /// <summary>
        /// 賜報酬Type2
        /// </summary>
        [SerializeField]
        protected int	reward2Type;

        //!賜報酬Type2setter
        public RankUpReward	Reward2Type	{ get { return (RankUpReward)reward2Type; } set { this.reward2Type = (int)value; } }

        /// <summary>
        /// 賜報酬Detail2
        /// </summary>
        [SerializeField]
        protected int	reward2Detail;
        public int		Reward2Detail		{ get { return reward2Detail; } set { this.reward2Detail = value; } }

        /// <summary>
        /// 賜報酬Count2
        /// </summary>
        [SerializeField]
        protected int	reward2Count;
        public int		Reward2Count		{ get { return reward2Count; } set { this.reward2Count = value; } }

        /// <summary>
        /// 賜報酬Type3
        /// </summary>
        [SerializeField]
        protected int	reward3Type;

        //!賜報酬Type3setter
        public RankUpReward	Reward3Type	{ get { return (RankUpReward)reward3Type; } set { this.reward3Type = (int)value; } }

        /// <summary>
        /// 賜報酬Detail3
        /// </summary>
        [SerializeField]
        protected int	reward3Detail;
        public int		Reward3Detail		{ get { return reward3Detail; } set { this.reward3Detail = value; } }

        /// <summary>
        /// 賜報酬Count3
        /// </summary>
        [SerializeField]
        protected int	reward3Count;
        public int		Reward3Count		{ get { return reward3Count; } set { this.reward3Count = value; } }

        public MstPlayerRankData()
        {
            Init();
        }

        /// <summary>
        /// Nothing needs converting after a load or before a save, so both callbacks are left
        /// empty.
        /// </summary>
        public void OnAfterDeserialize()
        {
        }

        public void OnBeforeSerialize()
        {
        }
    }
}
