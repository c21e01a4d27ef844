/*
 * Row for values no other row handles: it only shows a name, and onEditObject opens the property's
 * value or the collection element in a nested editor through TestPropertyEditor.Create.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace PelraVan
{
    public class TestPropertyEditorObject : TestPropertyEditorBase
    {
        public override void setProperty(object obj, PropertyInfo property)
        {
            m_en = false;
            base.setProperty(obj, property);
            m_en = true;
        }
        public override void setValue(string name, object value)
        {
            m_en = false;
            base.setValue(name, value);
            m_en = true;
        }
        public void onEditObject()
        {
            if (m_Property != null)
            {
                // The value is read at click time, so the nested editor gets the current object.
                TestPropertyEditor.Create(m_Property.GetValue(m_Object, null));
            }
            if (m_FieldValue != null)
            {
                TestPropertyEditor.Create(m_FieldValue);
            }
        }

    }
}
