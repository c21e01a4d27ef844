using UnityEngine;

namespace PelraVan.GUI
{
    /// <summary>
    /// タップエフェクト用のインターフェイス
    /// </summary>
    public interface ITapEffect
    {
        /// <summary>
        /// 初期化処理
        /// 開始時に必ず１度呼び出し
        /// </summary>
        void Initialize();

        /// <summary>
        /// 指定したfingerIdを使用しているかを判定する
        /// </summary>
        bool IsMatchFinger(int fingerId);

        /// <summary>
        /// エフェクトが再生中か判定する
        /// </summary>
        bool IsPlaying();

        /// <summary>
        /// 指定した指の座標からエフェクトを発生させる
        /// </summary>
        void PlayEffect(TouchData touch);

        /// <summary>
        /// 指の座標を更新させる
        /// エフェクト再生中に実施する
        /// </summary>
        void UpdateTouch(TouchData touch);

        /// <summary>
        /// エフェクトの状態を更新する
        /// </summary>
        void UpdateEffect();

        /// <summary>
        /// エフェクトを停止させる
        /// </summary>
        void StopEffect();

        /// <summary>
        /// 破棄処理
        /// 使用終了時に呼び出す
        /// </summary>
        void Destroy();

        /// <summary>
        /// アニメーション再生時間を設定する
        /// </summary>
        /// <param name="time">Time.</param>
        void SetAnimateTime(float time);

        /// <summary>
        /// ゲームオブジェクトを取得する
        /// </summary>
        GameObject GetGameObject();
    }
}
