using PelraVan.SatScripter;
using PelraVan.Scenario.Command;

namespace PelraVan.Scenario
{
  /// <summary>
  /// Registers each command of Scenario/Command under its class name, the name scripts use.
  /// </summary>
  public class ScenarioCommandFactory : CommandFactoryBase
  {
    private void Awake ()
    {
      AddCommand<BgMod> ("BgMod");
      AddCommand<BgNew> ("BgNew");
      AddCommand<BgShake> ("BgShake");
      AddCommand<BgShow> ("BgShow");
      AddCommand<BgmPlay> ("BgmPlay");
      AddCommand<BgmStop> ("BgmStop");
      AddCommand<CharaDepth> ("CharaDepth");
    }
  }
}
