// Stand-in for NGUI's UISlider: holds its value between 0 and 1.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	float m_value;
	public float value { get { return m_value; } set { m_value = Mathf.Clamp01(value); } }
	public UIWidget foregroundWidget;
}
