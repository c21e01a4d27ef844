// Stand-in for NGUI's widgets (UIRect, UIWidget, UILabel): they hold their values; nothing is drawn.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public virtual float alpha { get; set; } = 1f;
}

public class UIWidget : UIRect
{
	public Color color { get; set; } = Color.white;
	public override float alpha { get { return color.a; } set { var c = color; c.a = value; color = c; } }
	public int width { get; set; } = 100;
	public int height { get; set; } = 100;
}

public class UILabel : UIWidget
{
	public string text { get; set; } = "";
}
