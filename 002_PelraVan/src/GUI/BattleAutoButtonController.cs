/*
 * Wraps the battle auto button. Init attaches the click handler and disables the button while the
 * tutorial is unfinished. Three write-only properties toggle the button's enabled state, its
 * effect object and its whole content.
 */
using PelraVan;
using UnityEngine;

namespace PelraVan.GUI
{
	public class BattleAutoButtonController : MonoBehaviour 
	{
		[SerializeField]
		GameObject _content;

		[SerializeField]
		UIButton _button;

        [SerializeField]
        GameObject _effect;

        public void Init(EventDelegate onClickEvent)
		{
			// Each call adds another handler, so calling Init twice makes one click run both.
			_button.onClick.Add (onClickEvent);

			//チュートリアル終わった？
			if (!Tutorial.TutorialManager.Instance.IsTutorialEnd)
			{
				//チュートリアルが終わってなかったら
				IsEnabled = false;
			}
		}

        public bool ButtonEffect
        {
            set { _effect.SetActive(value); }
        }

		public bool IsEnabled
		{
			set
			{
				_button.isEnabled = value;
			}
		}

		public bool Visible
		{
			set
			{
				_content.SetActive (value);
			}
		}
	}

}
