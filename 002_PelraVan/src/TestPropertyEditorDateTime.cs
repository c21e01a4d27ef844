/*
 * Row for a DateTime property edited as text: the value is shown in local time and stored back in
 * UTC, and text that fails to parse turns the field red.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PelraVan
{
    public class TestPropertyEditorDateTime : TestPropertyEditorBase
    {
        [SerializeField]
        InputField m_Value;
        Text m_Text;

        void Awake()
        {
            m_Text = m_Value.transform.FindChild("Text").GetComponent<Text>();
        }
        public override void refresh()
        {
            m_en = false;
            var value = m_Property.GetValue(m_Object, null);
            if (value != null)
            {
                // For example, on a UTC+9 clock a stored midnight UTC shows as 09:00:00.
                m_Value.text = ((DateTime)value).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
            }
            m_en = true;
        }
        public void onChangeValue()
        {
            if (!m_en) return;
            try
            {
                var dt = System.DateTime.Parse(m_Value.text);
                // Parsed text counts as local time, so ToUniversalTime reverses the display
                // conversion.
                m_Property.SetValue(m_Object, dt.ToUniversalTime(), null);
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
