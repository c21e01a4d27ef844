namespace Guruguru
{
	/// <summary>A position on the map.</summary>
	public class LocationInfo
	{
		public double latitude;
		public double longitude;
	}
}
