// Stand-in for NGUI's UITexture: keeps its texture; nothing is drawn.
using UnityEngine;

public class UITexture : UIBasicSprite
{
	public Texture mainTexture { get; set; }
}
