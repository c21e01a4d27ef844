using System.Collections.Generic;

namespace PelraVan.SatScripter
//IChunkParamControl.cs
{

    /// <summary>
    /// Temporary stack values should be removed by the end of the command that pushed them.
    /// Temporary dictionary values belong to one place, option values may be read from several
    /// places.
    /// </summary>
    public interface IChunkParamControl
    {
        /// <summary>
        /// 現在進行中のスクリプトコマンドのインデックス
        /// </summary>
        int NowCommandIndex { get; }

        /// <summary>
        /// Stackにパラメータを追加します。
        /// 基本的にはコマンド終了時には処分してください。
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        void PushTempParamForStack(string tag, string key, string value);

        /// <summary>
        /// Stackからパラメータを除去・取得します。
        /// </summary>
        /// <param name="tag"></param>
        /// <returns></returns>
        KeyValuePair<string, string> PopTempParamByStack(string tag);

        /// <summary>
        /// Dictionaryに一時パラメータを追加する
        /// ※１箇所でしか使えない変数を保持する想定
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        void AddTempParamForDict(string tag, string key, string value);

        /// <summary>
        /// Dictionaryから一時パラメータを取得する
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        string GetTempParamForDict(string tag, string key);

        /// <summary>
        /// Dictionaryにオプションパラメータを追加する
        /// ※複数箇所から使う可能性のある変数を保持する想定
        /// シナリオ内でタグ化する場合は<option>の使用を推奨
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        void AddOptionParamForDict(string tag, string key, string value);

        /// <summary>
        /// Dictionaryからオプションパラメータを取得する
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        string GetOptionParamByDict(string tag, string key);
    }
}
