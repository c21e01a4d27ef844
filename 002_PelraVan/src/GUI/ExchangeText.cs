/*
 * Fills the exchange screen's fixed captions from MstData.Text and its owned-amount labels from
 * UsrData.PlayerData. The two update methods are independent of each other; ExchangeGUI.Init calls
 * TextUpdate and then HaveTextUpdate, and HaveTextUpdate can be called again whenever the player's
 * amounts change. OnDestroy clears every label reference.
 */
using PelraVan.CommonList;
using UnityEngine;
using MasterData;
using GameDefine;

namespace PelraVan.GUI
{
	public class ExchangeText : MonoBehaviour
	{
		[SerializeField]
		private UILabel title;

		[SerializeField]
		private UILabel gemToggle;

		[SerializeField]
		private UILabel goldToggle;

		[SerializeField]
		private UILabel windowTitle;

		[SerializeField]
		private UILabel cost;

		[SerializeField]
		private UILabel gemGet;

		[SerializeField]
		private UILabel gemHave;

		[SerializeField]
		private UILabel goldGet;

		[SerializeField]
		private UILabel goldHave;

		[SerializeField]
		private UILabel exchange;

		[SerializeField]
		private UILabel cancel;

		[SerializeField]
		private UILabel[] gem;

		[SerializeField]
		private UILabel gemPlatinum;

		[SerializeField]
		private UILabel gold;

		/// <summary>
		/// テキスト初期化

		/// </summary>
		public void TextUpdate() {
			title.text = MstData.Text.Format(TextID.G_stitle001);
			gemToggle.text = MstData.Text.Format(TextID.G_jexc);
			goldToggle.text = MstData.Text.Format(TextID.G_Gexc);
			windowTitle.text = MstData.Text.Format(TextID.G_stitle002);
			cost.text = MstData.Text.Format(TextID.G_Icost);
			gemGet.text = MstData.Text.Format(TextID.G_Iget);
			gemHave.text = MstData.Text.Format(TextID.G_poss);
			// The gold captions copy the gem captions already set above, so these lines must stay
			// after those assignments.
			goldGet.text = gemGet.text;
			goldHave.text = gemHave.text;
			exchange.text = MstData.Text.Format(TextID.G_posi);
			cancel.text = MstData.Text.Format(TextID.G_nega);
		}

		/// <summary>
		/// 数更新

		/// </summary>
		public void HaveTextUpdate() {
			// The gem array needs at least five labels: indexes 0 to 4 receive Gem_1 to Gem_5 in
			// order, and a shorter array throws here.
			gem[0].text = UsrData.PlayerData.Gem_1.ToString();
			gem[1].text = UsrData.PlayerData.Gem_2.ToString();
			gem[2].text = UsrData.PlayerData.Gem_3.ToString();
			gem[3].text = UsrData.PlayerData.Gem_4.ToString();
			gem[4].text = UsrData.PlayerData.Gem_5.ToString();
			gemPlatinum.text = UsrData.PlayerData.GemPlatinum.ToString();
			// The gold label shows CoinTotal.
			gold.text = UsrData.PlayerData.CoinTotal.ToString();
		}

		private void OnDestroy() {
			title = null;
			gemToggle = null;
			goldToggle = null;
			windowTitle = null;
			cost = null;
			gemGet = null;
			gemHave = null;
			goldGet = null;
			goldHave = null;
			exchange = null;
			cancel = null;
			gem = null;
			gemPlatinum = null;
			gold = null;
		}
	}
}
