// Stand-in for UnityEngine.Events: the callback delegates.
namespace UnityEngine.Events
{
	public delegate void UnityAction();
}
