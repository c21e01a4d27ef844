/*
 * Shows one object as a list of editor rows, choosing a row prefab by each value's type, and lets
 * the user drill into nested objects. onChangeObject either lists a collection's elements by their
 * ToString text or reflects over the object's public properties, binding each property row and
 * wiring its change callback to reflesh, which calls refresh on every row after an edit. Create
 * reuses an editor already in the scene, or parks the object in s_PendingObject and loads the
 * editor scene additively for Awake to pick up. Push saves the current object on a stack; onClose
 * pops it back or destroys the editor.
 */
using SimpleJSON;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace PelraVan
{
    /// <summary>
    /// property 編集
    /// </summary>
    public class TestPropertyEditor : MonoBehaviour
    {
        [SerializeField]
        RectTransform textPropertyPrefab;
        [SerializeField]
        RectTransform boolPropertyPrefab;
        [SerializeField]
        RectTransform IntegerPropertyPrefab;
        [SerializeField]
        RectTransform FloatPropertyPrefab;
        [SerializeField]
        RectTransform DateTimePropertyPrefab;
        [SerializeField]
        RectTransform ObjectPropertyPrefab;
        [SerializeField]
        RectTransform EnumPropertyPrefab;
        [SerializeField]
        RectTransform Contents;
        /// <summary>
        /// Objects shown before the current one; Push adds to it and onClose pops from it, so its
        /// depth is the number of nested levels opened.
        /// </summary>
        Stack<object> m_Stack = new Stack<object>();
        object m_Object;
        List<RectTransform> m_items = new List<RectTransform>();
        /// <summary>
        /// Carries the object from Create to Awake of the editor in the newly loaded scene; it is
        /// cleared after use so a later load falls back to UsrData.Instance.
        /// </summary>
        static object s_PendingObject;
        public static TestPropertyEditor Create(object obj)
        {
            // If an editor is already open, the object becomes a nested level in it instead of
            // loading a second scene.
            var ret = GameObject.FindObjectOfType<TestPropertyEditor>();

            if (ret != null)
            {
                ret.Push(obj);
                return ret;
            }
            s_PendingObject = obj;
            SceneManager.LoadScene("TestPropertyEditor", LoadSceneMode.Additive);
            ret = GameObject.FindObjectOfType<TestPropertyEditor>();
            return ret;
        }
        void Awake()
        {
            if (s_PendingObject == null)
            {
                // With no pending object, as when the scene is loaded without Create, the editor
                // opens on UsrData.Instance.
                onChangeObject(UsrData.Instance);
            }
            else
            {
                onChangeObject(s_PendingObject);
            }
            s_PendingObject = null;
        }

        // Update is called once per frame
        void Update()
        {
        }
        System.Action<object> SaveCallback { get; set; }

        /// <summary>
        /// A set SaveCallback takes over saving; otherwise only JSONSerialize objects are written,
        /// to Json/&lt;type name&gt;.json under the working directory, so an object of type Foo
        /// goes to Json/Foo.json and overwrites the earlier save.
        /// </summary>
        public void onSave()
        {
            if (SaveCallback != null)
            {
                SaveCallback(m_Object);
            }
            else
            {
                var json = m_Object as JSONSerialize;
                if (json != null)
                {
                    if (!Directory.Exists("Json"))
                    {
                        Directory.CreateDirectory("Json");
                    }
                    var node = json.SaveJson();
                    File.WriteAllText("Json/" + m_Object.GetType().Name + ".json", node.ToString());
                }
            }
        }
        public void Push(object obj)
        {
            m_Stack.Push(m_Object);
            Object = obj;
        }
        public void onClose()
        {
            // An empty stack means the top level is showing, so closing destroys the whole editor
            // object.
            if (m_Stack.Count > 0)
            {
                Object = m_Stack.Pop();
            }
            else
            {
                Destroy(gameObject);
            }
        }

        public void StopAllSound()
        {
            SOUND.StopAllSound(0f);
        }
        void clear()
        {
            foreach (var i in m_items)
            {
                Destroy(i.gameObject);
            }
            m_items.Clear();
        }
        public object Object { get { return m_Object; } set { onChangeObject(value); } }

        public void onChangeObject(object obj)
        {
            m_Object = obj;
            clear();

            // Collection elements get only a label and the element through setValue, with no
            // property binding and no change callback.
            if (m_Object is ICollection)
            {
                var list = m_Object as ICollection;
                foreach (var e in list)
                {
                    RectTransform prop = null;
                    var type = e.GetType();
                    if (type == typeof(string))
                    {
                        prop = Instantiate(textPropertyPrefab);
                    }
                    else if (type == typeof(bool))
                    {
                        prop = Instantiate(boolPropertyPrefab);
                    }
                    else if (type == typeof(int))
                    {
                        prop = Instantiate(IntegerPropertyPrefab);
                    }
                    else if (type == typeof(float))
                    {
                        prop = Instantiate(FloatPropertyPrefab);
                    }
                    else if (type == typeof(DateTime))
                    {
                        prop = Instantiate(DateTimePropertyPrefab);
                    }
                    else if (type.BaseType == typeof(Enum))
                    {
                        prop = Instantiate(EnumPropertyPrefab);
                    }
                    else
                    {
                        prop = Instantiate(ObjectPropertyPrefab);
                    }
                    if (prop == null)
                        continue;
                    // Each copy is activated in case the prefab is stored inactive; passing false
                    // to SetParent keeps the prefab's local layout.
                    prop.gameObject.SetActive(true);
                    prop.SetParent(Contents.transform, false);
                    var propEditor = prop.GetComponent<TestPropertyEditorBase>();


                    propEditor.setValue(e.ToString(), e);
                    m_items.Add(prop);
                }
            }
            else
            {
                foreach (var p in obj.GetType().GetProperties())
                {
                    RectTransform prop = null;
                    var type = p.PropertyType;
                    if (type == typeof(string))
                    {
                        prop = Instantiate(textPropertyPrefab);
                    }
                    else if (type == typeof(bool))
                    {
                        prop = Instantiate(boolPropertyPrefab);
                    }
                    else if (type == typeof(int))
                    {
                        prop = Instantiate(IntegerPropertyPrefab);
                    }
                    else if (type == typeof(float))
                    {
                        prop = Instantiate(FloatPropertyPrefab);
                    }
                    else if (type == typeof(DateTime))
                    {
                        prop = Instantiate(DateTimePropertyPrefab);
                    }
                    else if (type.BaseType == typeof(Enum))
                    {
                        prop = Instantiate(EnumPropertyPrefab);
                    }
                    else
                    {
                        prop = Instantiate(ObjectPropertyPrefab);
                    }
                    if (prop == null)
                        continue;
                    prop.gameObject.SetActive(true);
                    prop.SetParent(Contents.transform, false);
                    var propEditor = prop.GetComponent<TestPropertyEditorBase>();

                    // setProperty binds the row and shows the current value; the callback makes
                    // any edit refresh every row, keeping dependent properties in step.
                    propEditor.setProperty(obj, p);
                    propEditor.OnChangeValue = reflesh;
                    m_items.Add(prop);
                }
            }
        }
        public void reflesh()
        {
            foreach (var i in m_items)
            {
                i.GetComponent<TestPropertyEditorBase>().refresh();
            }
        }
    }
    /// <summary>
    /// Common base for rows: holds an object and property pair from setProperty or a plain value
    /// from setValue, plus the name label; subclasses override refresh to copy the property into
    /// their widget.
    /// </summary>
    public class TestPropertyEditorBase : MonoBehaviour
    {
        [SerializeField]
        private Text m_Label;
        /// <summary>
        /// property
        /// </summary>
        protected object m_Object;
        protected object m_FieldValue;
        protected PropertyInfo m_Property;

        /// <summary>
        /// Set false while a row writes its widget from code, so the change event that write fires
        /// is ignored and nothing is written back.
        /// </summary>
        protected bool m_en = false;

        public System.Action OnChangeValue { get; set; }
        public virtual string Name
        {
            get
            {
                return m_Label.text;
            }
            set
            {
                m_Label.text = value;
            }
        }

        public virtual void setProperty(object obj, PropertyInfo property)
        {
            m_Object = obj;
            m_Property = property;
            Name = m_Property.Name;
            refresh();
        }

        public virtual void refresh()
        {

        }
        public virtual void setValue(string name, object value)
        {
            Name = name;
            m_FieldValue = value;
        }
    }
}
