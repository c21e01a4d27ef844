/*
 * Row for an enum property shown as a Dropdown whose options are the enum's names; a choice is
 * written back by parsing the chosen option's name.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace PelraVan
{
    public class TestPropertyEditorEnum : TestPropertyEditorBase
    {
        [SerializeField]
        Dropdown m_Value;
        public override void setProperty(object obj, PropertyInfo property)
        {
            m_en = false;
            base.setProperty(obj, property);


            // Options are rebuilt on each bind, so the list holds only the bound enum type's
            // names.
            m_Value.options.Clear();
            foreach (var e in System.Enum.GetValues(m_Property.PropertyType))
            {

                m_Value.options.Add(new Dropdown.OptionData(System.Enum.GetName(m_Property.PropertyType, e)));
            }
            var value = m_Property.GetValue(m_Object, null);
            if (value != null)
            {
                // Selects the option whose index equals the value's underlying int.
                m_Value.value = (int)value;
            }
            m_en = true;
        }
        public void onChangeValue()
        {
            if (!m_en) return;
            m_Property.SetValue(m_Object, System.Enum.Parse(m_Property.PropertyType, m_Value.options[m_Value.value].text), null);
        }
    }
}
