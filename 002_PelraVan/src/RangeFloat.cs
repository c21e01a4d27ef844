namespace PelraVan
{
	/// <summary>
	/// A float held within [min, max]: a value set out of range is clamped.
	/// </summary>
	public class RangeFloat
	{
		public RangeFloat(float min, float max, float now)
		{
			_min = min;
			_max = max;
			Now = now;
		}

		public float Now
		{
			get { return _now; }
			set { _now = value < _min ? _min : value > _max ? _max : value; }
		}

		readonly float _min;
		readonly float _max;
		float _now;
	}
}
