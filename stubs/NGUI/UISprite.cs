// Stand-in for NGUI's UISprite: a widget that holds its sprite name; nothing is drawn.
public class UISprite : UIWidget
{
	public string spriteName { get; set; }
}
