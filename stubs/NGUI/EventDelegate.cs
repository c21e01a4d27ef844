// Stand-in for NGUI's EventDelegate: only the callback type that tweens take.
public class EventDelegate
{
	public delegate void Callback();
}
