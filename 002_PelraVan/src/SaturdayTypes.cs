namespace PelraVan
{
/// <summary>
/// Base portrait resolution of 640x1136.
/// </summary>
public class SaturdayTypes
{
	/// <summary>
	/// 基準解像度の横幅
	/// </summary>
	public const int BaseWidthResolution = 640;

	/// <summary>
	/// 基準解像度の縦幅
	/// </summary>
	public const int BaseHeightResolution = 1136;
}
}
