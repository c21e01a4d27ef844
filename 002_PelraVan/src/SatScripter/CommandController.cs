/*
 * Runs a scenario chunk of commands one after another, driven from Unity's Update through a
 * PhaseController whose Next is set to one of the P-methods. StartExecuteChunk queues
 * PStartExecute, which starts commands in index order. Commands that report completion while
 * starting are chained in the same call, and the first one still running hands over to
 * PCommandExecuting, which updates it each frame until it reports completion. When no command
 * remains, or StopExecuteChunk is called, PExecuteEnd runs the end callback and resets the modes.
 */
using System;
using UnityEngine;

namespace PelraVan.SatScripter
{
    public class CommandController : MonoBehaviour
    {
        private ICommandFactory _commandFactory;  // シナリオ実行の中でコマンド毎に実行する処理は必ずCommandBaseクラスを継承する
        private CommandBase _nowExecutingCommand; // 現在実行中のコマンド
        /// <summary>
        /// Set by the completion delegate each command receives in Setup, and reset to false just
        /// before each command starts.
        /// </summary>
        private bool _isCommandEnd = false;       // 現在実行中のコマンドが終了した

        private CommandInfoChunk _nowHandlingChunk; // 現在実行中のシナリオ

        private int _nowExecutingCommandIndex = 0; // 現在実行中のコマンドのインデックス番号
        /// <summary>
        /// Advanced before a command starts, so a command that assigns NextCommandIndex while
        /// running decides which command follows.
        /// </summary>
        private int _nextExecutingCommandIndex = 0; // 次に実行するコマンドのインデックス番号

        private PhaseController _nowPhase; // フェイズの状態を管理

        private Action _endCallback = null; // シナリオ終了後に呼ばれるメソッド

        private bool _isAutoMode = false; // オートモード中かどうか
        private bool _isSkipMode = false; // スキップモード中かどうか
        private bool _isPause = false;    // 処理を一時的に止めているか

        /// <summary>
        /// Must run before the first Update, since Update and IsPlaying both read _nowPhase.
        /// </summary>
        public void Initialize(ICommandFactory factory)
        {
            _commandFactory = factory;
            _nowPhase = new PhaseController();
        }

        /// <summary>
        /// コマンドスクリプトの実行を開始する
        /// </summary>
        /// <param name="chunk">実行したいスクリプト</param>
        /// <param name="endCallback">シナリオスクリプトの実行が終了したら呼ばれるメソッド</param>
        public void StartExecuteChunk(CommandInfoChunk chunk,  Action endCallback = null)
        {
            if(chunk == null)
            {
                Debug.LogError("nullなチャンクが渡されました");
                return;
            }

            // A fresh PhaseController drops any phase left over from a previous chunk.
            _nowPhase = new PhaseController();
            _nowHandlingChunk = chunk;

            _nowPhase.Next = PStartExecute;

            _endCallback = endCallback;

            _isCommandEnd = false;
            _nowExecutingCommand = null;

            // Only the next index is reset; NowExecutingCommandIndex keeps its old value until the
            // first command starts.
            _nextExecutingCommandIndex = 0;
        }

        /// <summary>
        /// 実行中のシナリオコマンドを強制終了する
        /// </summary>
        public void StopExecuteChunk()
        {
            Debug.Log("シナリオスクリプトの実行を停止しました");
            _nowHandlingChunk = null;
            // The running command is not told to finish; end handling, including the callback,
            // still happens in PExecuteEnd.
            _nowPhase.Next = PExecuteEnd;
        }

        public string GetMessage(string id)
        {
            // StopExecuteChunk and the completion path in PCommandExecuting set _nowHandlingChunk
            // to null, so call this only while a chunk is held.
            return _nowHandlingChunk.Messages.GetMessage(id);
        }

        // ============================================================ //
        //      public methods
        // ============================================================ //

        public int NowExecutingCommandIndex => _nowExecutingCommandIndex;
        public int NextCommandIndex
        {
            get { return _nextExecutingCommandIndex; }
            set { _nextExecutingCommandIndex = value; }
        }

        public bool IsPlaying
        {
            get
            {
                if(_nowPhase.Now == null)
                {
                    return _nowPhase.Next != null;
                }

                // Playing while neither the current nor the queued phase is PNone; before any
                // phase has run, a queued phase alone counts.
                return _nowPhase.Now != PNone && _nowPhase.Next != PNone;
            }
        }

        /// <summary>
        /// 現在実行中のコマンドのオプションパラメータを取得する
        /// </summary>
        /// <param name="tag">オプションのタグ</param>
        /// <param name="key">オプションのキー</param>
        public string GetOptionParam(string tag, string key)
        {
            return _nowHandlingChunk.OptionDict.GetValue(tag).GetValue(key);
        }

        /// <summary>
        /// オプションパラメータが存在するか
        /// </summary>
        public bool ExistOptionParam(string tag, string key)
        {
            // Checking the tag first keeps GetValue(tag) from being reached for a tag that is
            // absent.
            if(! _nowHandlingChunk.OptionDict.GetTable().ContainsKey(tag))
            {
                return false;
            }
            return _nowHandlingChunk.OptionDict.GetValue(tag).GetTable().ContainsKey(key);
        }

        public bool IsAutoMode { get { return _isAutoMode; } set { _isAutoMode = value; } }
        public bool IsSkipMode { get { return _isSkipMode; } set { _isSkipMode = value; } }
        public bool IsPause { get { return _isPause; } set { _isPause = value; } }

        // ============================================================ //
        //      private methods
        // ============================================================ //

        private void PNone()
        {
        }

        private void PStartExecute()
        {
            ExecuteCommand();
            // 実行できるコマンドがなかったら終了する
            if(_nowExecutingCommand == null)
            {
                Debug.Log("シナリオスクリプトの実行を完了しました");
                _nowPhase.Next = PExecuteEnd;
                return;
            }
        }

        private void PCommandExecuting()
        {
            if(_isSkipMode)
            {
                // Skip mode is read every frame, so switching it mid-command changes which update
                // the running command receives.
                _nowExecutingCommand.SkipCommandUpdate();
            }
            else
            {
                _nowExecutingCommand.CommandUpdate();
            }

            // The flag may have been set by the command during the update above, so the following
            // commands start in this same frame.
            if (_isCommandEnd)
            {
                ExecuteCommand();
                // 実行できるコマンドがなかったら終了する
                if (_nowExecutingCommand == null)
                {
                    Debug.Log("シナリオスクリプトの実行を完了しました");
                    _nowHandlingChunk = null;
                    _nowPhase.Next = PExecuteEnd;
                }
            }
        }

        private void PExecuteEnd()
        {
            // While paused, this phase keeps returning, which holds back the callback and the mode
            // reset until IsPause is cleared.
            if(_isPause)
            {
                return;
            }

            if (_endCallback != null)
            {
                _endCallback();
                _endCallback = null;
            }

            _nowPhase.Next = PNone;

            IsSkipMode = false;
            _isAutoMode = false;
            _isPause = false;
        }

        private void Update()
        {
            _nowPhase.PhaseUpdate();
        }

        private void ExecuteCommand()
        {
            // Example: if commands 0 and 1 report completion inside their start and command 2 does
            // not, the loop starts 0, 1 and 2, then queues PCommandExecuting with current index 2
            // and next index 3. If every command completes, the loop stops when ExecuteNextCommand
            // finds no command and leaves _nowExecutingCommand null.
            while(ExecuteNextCommand())
            {
                if(! _isCommandEnd)
                {
                    _nowPhase.Next = PCommandExecuting;
                    break;
                }
            }
        }

        private bool ExecuteNextCommand()
        {
            CommandInfo nextCommand = _nowHandlingChunk.GetCommandInfo(_nextExecutingCommandIndex);
            // これ以上コマンドがなければ終了
            if(nextCommand == null)
            {
                _nowExecutingCommand = null;
                return false;
            }

            _nowExecutingCommandIndex = _nextExecutingCommandIndex;

            _nextExecutingCommandIndex++;
            CommandBase command = _commandFactory.GetCommand(nextCommand.commandName);
            _nowExecutingCommand = command;
            _isCommandEnd = false;

            // Setup comes before the start call so the command can report completion from inside
            // CommandStart or SkipCommandStart.
            command.Setup(this, delegate { _isCommandEnd = true; });
            if(_isSkipMode)
            {
                command.SkipCommandStart(nextCommand);
            }
            else
            {
                command.CommandStart(nextCommand);
            }

            return true;
        }
    }
}
