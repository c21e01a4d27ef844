/*
 * Message window contract: message playback, open/close and flash calls report completion through
 * an Action callback, while ApplyData, FocusIn and FocusOut take none. AutoMode and SkipMode are
 * read-write flags on the window.
 */
using System;
using UnityEngine;

namespace PelraVan.GUI
{
    public interface IMessageWindow
    {
        //フォント設定を反映する
        void ApplyData();

        //メッセージ再生
        void PlayMessage(string message, Action callback);

        //オート操作
        bool AutoMode{ get; set; }
        //早送り操作(ボタンからのボタンステートの変更がすぐに反映されないので、他の要因で再生の状態を早くしたい場合使います)
        bool SkipMode{ get; set; }

        //表示アニメーションが始まる前に再生される演出があった場合に使用。
        void FlashOpen(Action callback);
        //非表示アニメーションが始まる前に再生される演出があった場合に使用。
        void FlashClose(Action callback);

        //表示アニメーション
        void Open(Action callback);
        //非表示アニメーション
        void Close(Action callback);

        //選択時のアニメーションを始める
        void FocusIn();
        //選択解除時のアニメーションを始める
        void FocusOut();
    }
}
