/*
 * Plays background music by enum name with an optional fade (default 0.1). In skip mode it only
 * records the latest request in static fields and subscribes to the scenario's skip-end event.
 * That event plays the single recorded track when skipping ends.
 */
using PelraVan.SatScripter;
using System.Collections.Generic;

namespace PelraVan.Scenario.Command
{
  public class BgmPlay : CommandBase 
  {
    public const string KEY_ID = "id";
    public const string KEY_FADETIME = "fadetime";
    /// <summary>
    /// Static, so every BgmPlay instance shares the one pending track; ResetSkipEndBgm clears it.
    /// </summary>
    static string SkipEndBgmID = string.Empty;
    static float SkipEndBgmFadeTime = 0.0f;

    private bool _isAddedSkipEndEvent = false;
    
    public override void CommandStart(CommandInfo commandInfo) 
    {
      Dictionary<string, string> commandParam = commandInfo.commandParams.GetTable();
      string bgmId = commandParam[KEY_ID];
      float fadeTime = commandParam.ContainsKey(KEY_FADETIME) ? float.Parse(commandParam[KEY_FADETIME]) : 0.1f;
    
      if( _commandController.IsSkipMode ) {
        // スキップ報酬のアクションだけはスキップ時だけ実行
        SkipEndBgmID = bgmId;
        // Each skipped call overwrites the last, so skipping past "A" and then "B" leaves only B
        // to play.
        SkipEndBgmFadeTime = fadeTime;

        // Subscribes again at each call, after any BgmStop before it, so the skip end replays the
        // calls in the script's order.
        if (_isAddedSkipEndEvent) {
          Singleton<ScenarioManager>.Instance.OneShotSkipEndEvent -= SkipEndEvent;
        }
        Singleton<ScenarioManager>.Instance.OneShotSkipEndEvent += SkipEndEvent;
        _isAddedSkipEndEvent = true;
      } else {
        // System.Enum.Parse throws when the id does not name a SOUND.BGM value.
        SOUND.PlayBGM((SOUND.BGM)System.Enum.Parse(typeof(SOUND.BGM), bgmId ), 0.1f, 1.0f, fadeTime );
      }

      Finish();
    }

    public static void ResetSkipEndBgm () 
    {
      SkipEndBgmID = string.Empty;
      SkipEndBgmFadeTime = 0.0f;
    }

    private void SkipEndEvent ()
    {
      // Cleared first so the next skipped call subscribes again without removing anything.
      _isAddedSkipEndEvent = false;

      if (string.IsNullOrEmpty (SkipEndBgmID)) {
        return;
      }

      SOUND.PlayBGM( (SOUND.BGM)System.Enum.Parse(typeof(SOUND.BGM), SkipEndBgmID ), 0.1f, 1.0f, SkipEndBgmFadeTime );
      SkipEndBgmID = string.Empty;
      SkipEndBgmFadeTime = 0.0f;
    }
  }
}
