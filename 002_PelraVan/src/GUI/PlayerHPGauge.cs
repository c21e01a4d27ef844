/*
 * Mirrors the stage's player HP into a slider gauge controller and two labels. Awake turns on
 * auto-update mode, and nothing shown turns it off. In that mode, Update copies max and current HP
 * from StageController each frame. The max label is rewritten only when the max changes. The
 * current label shows the controller's moving number while its IsBeforeAnimate is true.
 */
using UnityEngine;

namespace PelraVan.GUI
{
	public class PlayerHPGauge : MonoBehaviour
	{
		#region constant
		
		#endregion
		

		#region serialize

		[SerializeField]
		private UISlider gaugeSlider;

		[SerializeField]
		private UILabel nowHpLabel;

		[SerializeField]
		private UILabel maxHpLabel;

		[SerializeField]
		private SliderGaugeController gaugeController;
		
		#endregion

		#region field

		private bool isAutoUpdateMode;
		private bool isBeforeAnimate;
		#endregion

		#region property

		public int NowHp
		{
			set { this.gaugeController.NowNumber = value; }
		}

		public int MaxHp
		{
			set
			{
				// Comparing before assigning means the label string is rebuilt only on an actual
				// change, not every frame.
				if (this.gaugeController.MaxNumber != value)
				{
					this.maxHpLabel.text = value.ToString();
				}
				this.gaugeController.MaxNumber = value;
				
			}
		}

		private void TextUpdate()
		{
			// nowHpLabel is only written here, so it keeps its last text whenever IsBeforeAnimate
			// is false.
			if (this.gaugeController.IsBeforeAnimate == true)
			{
				this.nowHpLabel.text = gaugeController.MovingNumber.ToString();
			}
		}

		#endregion

		#region method

		#endregion

		#region unity event

		private void Awake()
		{
			this.isAutoUpdateMode = true;
			
		}

		private void Update()
		{
			if (StageController.ExistInstance == false)
			{
				return;
			}

			//オートアップデートモードの時は始めるで作成したteamから取得
			if (this.isAutoUpdateMode == true)
			{
				this.MaxHp = StageController.Instance.PlayerHPController.MaxHp;
				this.NowHp = StageController.Instance.PlayerHPController.NowHp;
			}

			this.TextUpdate();
		}

		#endregion

		#region private method

		#endregion

		#region other class
		

		#endregion
	}

}
