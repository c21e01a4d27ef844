// Stand-in for NGUI's widgets (UIWidget, UILabel): they hold their values; nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color { get; set; } = Color.white;
	public int width { get; set; } = 100;
	public int height { get; set; } = 100;
}

public class UILabel : UIWidget
{
	public string text { get; set; } = "";
}
