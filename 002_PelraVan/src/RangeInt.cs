namespace PelraVan
{
	/// <summary>
	/// An int held within [min, max]: a value set out of range is clamped.
	/// </summary>
	public class RangeInt
	{
		public RangeInt(int min, int max, int now)
		{
			_min = min;
			_max = max;
			Now = now;
		}

		public int Now
		{
			get { return _now; }
			set { _now = value < _min ? _min : value > _max ? _max : value; }
		}

		readonly int _min;
		readonly int _max;
		int _now;
	}
}
