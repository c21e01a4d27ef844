/*
 * Base for script commands: a controller calls Setup with a completion callback, then CommandStart
 * and per-frame CommandUpdate until the command calls Finish. The skip variants fall back to the
 * normal ones unless overridden.
 */
using UnityEngine;

namespace PelraVan.SatScripter
{
  public abstract class CommandBase : MonoBehaviour
  {
    protected CommandController _commandController;
    private System.Action _callback;

    #region Public Methods

    /// コマンドを開始する際に呼ばれるメソッド
    /// @param commandInfo 実行するコマンドのInfoインスタンス
    public virtual void CommandStart (CommandInfo commandInfo)
    {
      // Without an override, a command completes as soon as it starts.
      Finish ();
    }
    
    /// コマンド実行中に毎フレーム呼ばれるメソッド
    public virtual void CommandUpdate ()
    {
    }
    
    public virtual void SkipCommandStart (CommandInfo commandInfo)
    {
      CommandStart (commandInfo);
    }
    
    public virtual void SkipCommandUpdate ()
    {
      CommandUpdate ();
    }
    
    public void Setup (CommandController controller, System.Action callback)
    {
      _commandController = controller;
      _callback = callback;
    }

    protected void Finish ()
    {
      // Invokes and then clears the callback, so Finish must run once per Setup.
      _callback ();
      _callback = null;
    }
    #endregion Public Methods
  }
}
