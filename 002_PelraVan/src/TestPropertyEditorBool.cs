/*
 * Row for a bool property shown as a Toggle: refresh copies the value into the toggle, and a user
 * toggle writes it back and notifies the editor.
 */
using UnityEngine;
using UnityEngine.UI;

namespace PelraVan
{
    public class TestPropertyEditorBool : TestPropertyEditorBase
    {
        [SerializeField]
        Toggle m_Value;
        public override void refresh()
        {
            m_en = false;
            m_Value.isOn = (bool)m_Property.GetValue(m_Object, null);
            m_en = true;
        }
        public void onChangeValue()
        {
            if (!m_en) return;
            m_Property.SetValue(m_Object, m_Value.isOn, null);
            if (OnChangeValue != null)
                OnChangeValue();
        }
    }
}
