/*
 * Limits the input to digits by stripping every other character from the value whenever it
 * changes.
 */
using System;
using System.Text.RegularExpressions;
using PelraVan;

namespace PelraVan
{
    /// <summary>
    /// 숫자만 입력 되도록 구성되어 있습니다.
    /// </summary>
    public class InputNumberController : InputBaseController
    {
        public InputNumberController() : base() { }

        public override void Setup(string defaultText = null, string valueText = null)
        {
            base.Setup(defaultText, valueText);

            ValueChangeFunc = () =>
            {
                // For example, "-12.5a" becomes "125", so signs and decimal points are removed
                // too.
                Regex rgx = new Regex("[^0-9]");
                ValueText = rgx.Replace(ValueText, string.Empty);
            };
        }
    }
}
