/*
 * Row for an int property edited as text: each edit is parsed with int.Parse and written back, and
 * text that does not parse, such as "1.5" or a number beyond the int range, turns the field red.
 */
using UnityEngine;
using UnityEngine.UI;

namespace PelraVan
{
    public class TestPropertyEditorInteger : TestPropertyEditorBase
    {
        [SerializeField]
        InputField m_Value;

        private Text m_Text;
        void Awake()
        {
            m_Text = m_Value.transform.FindChild("Text").GetComponent<Text>();
        }
        public override void refresh()
        {
            m_en = false;
            // Each refresh resets the colour to black, clearing an earlier error mark.
            m_Text.color = Color.black;
            m_Value.text = m_Property.GetValue(m_Object, null).ToString();
            m_en = true;
        }
        public void onChangeValue()
        {
            if (!m_en) return;
            try
            {
                var dt = int.Parse(m_Value.text);
                m_Property.SetValue(m_Object, dt, null);
                if (OnChangeValue != null)
                {
                    OnChangeValue();
                }
            }
            catch
            {
                m_Text.color = Color.red;
            }
        }
    }
}
