using PelraVan.SatScripter;
using System.Collections.Generic;

namespace PelraVan.Scenario.Command
{
  /// <summary>
  /// Stops BGM after a 0.1 second fade by default; while skipping, the stop is deferred until the
  /// skip ends.
  /// </summary>
  public class BgmStop : CommandBase 
  {
    public const string KEY_FADETIME = "fadetime";

    float _fadeTime;
    
    public override void CommandStart(CommandInfo commandInfo) 
    {
      Dictionary<string, string> commandParam = commandInfo.commandParams.GetTable();
      
      _fadeTime = commandParam.ContainsKey(KEY_FADETIME) ? float.Parse(commandParam[KEY_FADETIME]) : 0.1f;   
    
      if (_commandController.IsSkipMode)
      {
        // Cancels a BGM queued earlier in the skip so it does not play when the skip ends.
        BgmPlay.ResetSkipEndBgm();
          
        // スキップ報酬のアクションだけはスキップ時だけ実行
        Singleton<ScenarioManager>.Instance.OneShotSkipEndEvent += () => SOUND.StopBGM(_fadeTime);
      }
      else 
      {
        SOUND.StopBGM(_fadeTime);
      }
      Finish();
    }
  }
}
