// Stand-in for NGUI's UICenterOnChild: centres a scroll view on a child; nothing is drawn here.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
}
