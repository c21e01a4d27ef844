using PelraVan.GUI;

namespace PelraVan
{
	/// <summary>
	/// The team menu scene: its GUI, TeamGUI, comes in under the GUI root.
	/// </summary>
	public class Team : MenuBase
	{
		public override Scene MyScene { get { return Scene.Team; } }
		public override Scene ParentScene { get { return Scene.Home; } }

		protected override void OnCreate(object passValue)
		{
			LoadGUIByBundle<TeamGUI>((TeamGUI gui) => { });
		}
	}
}
