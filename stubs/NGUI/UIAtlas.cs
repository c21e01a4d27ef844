// Stand-in for NGUI's UIAtlas: a blank sprite atlas.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
