/*
 * Row for a string property shown in an InputField; setProperty fills the field, leaving it
 * unchanged for a null string, and each edit writes the text straight back.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace PelraVan
{
    public class TestPropertyEditorText : TestPropertyEditorBase
    {
        [SerializeField]
        InputField m_Value;

        public override void setProperty(object obj, PropertyInfo property)
        {
            // Guarded so that setting the text does not fire onChangeValue and write it back.
            m_en = false;
            base.setProperty(obj, property);
            var value = m_Property.GetValue(m_Object, null);
            if(value != null)
            {
                m_Value.text = value.ToString();
            }
            m_en = true;
        }
        public void onChangeValue()
        {
            if (!m_en) return;
            m_Property.SetValue(m_Object, m_Value.text, null);
        }
    }
}
