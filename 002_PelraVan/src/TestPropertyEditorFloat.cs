/*
 * Row for a float property edited as text: refresh shows the value, and each edit is parsed with
 * float.Parse and written back, with the text turning red when parsing fails and black again on
 * success.
 */
using UnityEngine;
using UnityEngine.UI;

namespace PelraVan
{
    public class TestPropertyEditorFloat : TestPropertyEditorBase
    {
        [SerializeField]
        InputField m_Value;

        private Text m_Text;
        void Awake()
        {
            // Finds the input's child named Text, whose colour marks invalid input.
            m_Text = m_Value.transform.FindChild("Text").GetComponent<Text>();
        }
        public override void refresh()
        {
            m_en = false;
            m_Text.color = Color.black;
            m_Value.text = m_Property.GetValue(m_Object, null).ToString();
            m_en = true;
        }
        public void onChangeValue()
        {
            if (!m_en) return;
            try
            {
                var dt = float.Parse(m_Value.text);
                m_Property.SetValue(m_Object, dt, null);
                m_Text.color = Color.black;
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
