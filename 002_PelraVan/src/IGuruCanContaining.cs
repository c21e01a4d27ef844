namespace PelraVan
{
	/// <summary>
	/// グルグルトップ画面で利用するGUI.
	/// </summary>
	public interface IGuruCanContaining
	{
		/// <summary>
		/// グルカン数を設定する.
		/// </summary>
		/// <param name="numGuruCans">グルカン数.</param>
		void SetGuruCan( int numGuruCans );
	}
}
