using System;
using UnityEngine;

namespace PelraVan
{
	/// <summary>
	/// A text entry field: Setup fills its default and current text, and each change of the text
	/// runs ValueChangeFunc.
	/// </summary>
	public class InputBaseController : MonoBehaviour
	{
		[SerializeField]
		protected UIInput input;

		public Action ValueChangeFunc;

		public string ValueText {
			get {
				return input.value;
			}
			set {
				input.value = value;
			}
		}

		public virtual void Setup(string defaultText = null, string valueText = null)
		{
			input.defaultText = defaultText;
			if (valueText != null) {
				input.value = valueText;
			}
			EventDelegate.Set(input.onChange, () => {
				if (ValueChangeFunc != null) {
					ValueChangeFunc();
				}
			});
		}
	}
}
