// Stand-in for uGUI's Toggle: holds whether it is on.
namespace UnityEngine.UI
{
	public class Toggle : MonoBehaviour
	{
		public bool isOn { get; set; }
	}
}
