namespace PelraVan.CommonList
{
	/// <summary>The sounds of a list icon: a tap and a long press.</summary>
	public class IconSoundController
	{
		public void ClickSE()
		{
			SOUND.PlaySE(SOUND.SE.SE_001);
		}

		public void LongPressSE()
		{
			SOUND.PlaySE(SOUND.SE.SE_002);
		}
	}
}
