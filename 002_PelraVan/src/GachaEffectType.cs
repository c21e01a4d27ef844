using System;
namespace PelraVan

{
	namespace GachaEffectType
	{
		/// <summary>
		/// アニメクリップ再生の順番
		/// </summary>
        public enum ConfirmType
		{
			/// <summary>
			/// The values follow the order in which the animation clips play, so inserting a member
			/// changes the sequence.
			/// </summary>
			None = 0, // 何もしない
			TextShow,
			Monster_01, // モンスター登場
			TextChange,
			GachaRobot, // ガシャロボット登場
			Effect, //　レア度演出
			Conveyor, // ステンレス登場
			GachaChara, // ガシャキャラ登場
			Monster_02, // モンスター再生
		}


		/// <summary>
		/// アニメクリップ再生の順番
		/// </summary>
		public enum BoxConfirmType
		{
			/// <summary>
			/// JointBox_01 through JointBox_09 are 0 to 8, followed by None as 9. Adding a box
			/// means moving None, which changes its value.
			/// </summary>
			JointBox_01 = 0,
			JointBox_02,
			JointBox_03,
			JointBox_04,
			JointBox_05,
			JointBox_06,
			JointBox_07,
			JointBox_08,
			JointBox_09,
			None,
		}

		/// <summary>
		/// 確認演出のレア度
		/// </summary>
		public enum RarityState
		{
            /// <summary>
            /// Rarity rises with the value, so ordered comparisons between rarities hold.
            /// </summary>
            None = 0, // 無し
			Normal = 1, // ノーマル
			Shilver = 2, // シルバー
			Gold = 3, // ゴールド
		}


		/// <summary>
		/// レイヤー用の順番(Animator用)
		/// </summary>
        public enum FixingAnimLayer
        {
            /// <summary>
            /// These values are Animator layer indices and must match the layer order in the
            /// Animator controller.
            /// </summary>
            BG = 0, // 背景
            Char = 1, // キャラ
            Conveyor = 2, // ステンレス
        }

        /// <summary>
        /// レイヤー用の順番(Animator用)
        /// </summary>
        public enum BoxAnimLayer
		{
            /// <summary>
            /// These values are Animator layer indices and must match the layer order in the
            /// Animator controller.
            /// </summary>
            BaseLayer = 0, // ベースレイヤー
			boxColor = 1, // 色
		}

		/// <summary>
		/// Conveyorレイヤー用順番(Animator用)
		/// </summary>
		public enum LightAnimLayer
		{
            /// <summary>
            /// These values are Animator layer indices and must match the layer order in the
            /// Animator controller.
            /// </summary>
            BaseLayer = 0, // ベースレイヤー
			LightColor = 1, // 色
		}

        /// <summary>
        /// Conveyor Animator用レイヤー
        /// </summary>
        public enum ConveyorAnimLayer
        {
            BaseLayer = 0, // ベースレイヤー
        }

        /// <summary>
        /// キャラのステート
        /// </summary>
		public enum CharState
		{
            /// <summary>
            /// These values must line up with the Animator states they select.
            /// </summary>
            Normal = 0, // ノーマル
			Gold, // ゴールド
			Confirm, // 確認演出
		}

        /// <summary>
        /// ConveyorのState
        /// </summary>
        public enum ConveyorState
        {
            Normal = 0, // ノーマル
            Gold, // ゴールド
            Confirm, // 確認演出
        }

        /// <summary>
        /// コンベアの稼働方向
        /// </summary>
		public enum ConveyorMoveState
		{
            Forward = 0, // 順方向
			Reverse // 逆方向
		}

        /// <summary>
        /// 背景のステート
        /// </summary>
		public enum BGState
		{
			Normal = 0, // ノーマル
			Gold, // ゴールド
		}
	}
}
