// Stand-in for NGUI's UISlider: it holds its value (0..1) and its foreground widget.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	float m_value;
	public float value { get { return m_value; } set { m_value = Mathf.Clamp01(value); } }
	public UIWidget foregroundWidget;
}
