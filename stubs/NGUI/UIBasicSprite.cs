// Stand-in for NGUI's UIBasicSprite: a widget with a colour (UIWidget's).
public abstract class UIBasicSprite : UIWidget { }
