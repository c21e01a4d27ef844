/*
 * Keeps an input field and a dropdown in step with an ordered list of named URLs. urlToKeyString
 * turns a URL into its display key. Choosing a dropdown entry copies its URL into the field and
 * moves that entry to the top. Typing a URL selects the matching entry, and AddDropdown stores the
 * field's text under its key. KeyValueList looks up entries by key with a linear search, and the
 * list can be saved to or loaded from a SimpleJSON object.
 */
using SimpleJSON;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UrlInput : MonoBehaviour
{
    [SerializeField] Text im_Label;
    [SerializeField] InputField m_InputField;
    [SerializeField] Dropdown m_Dropdown;

    KeyValueList m_UrlList = new KeyValueList()
    {
        {"Localhost", "http://localhost:80/" },
        {"Develop", "http://localhost:81/" },
        {"Staging", "http://localhost:82/" },
        {"Product", "http://localhost:83/" },
    };
    /// <summary>
    /// Fixed names that urlToKeyString checks first, so these URLs keep their names even after
    /// m_UrlList is replaced.
    /// </summary>
    Dictionary<string, string> m_DefList = new Dictionary<string, string>()
    {
        {"Localhost", "http://localhost:80/" },
        {"Develop", "http://localhost:81/" },
        {"Staging", "http://localhost:82/" },
        {"Product", "http://localhost:83/" },
    };

    public string Value
    {
        get { return m_InputField.text; }
    }

    public KeyValueList UrlList
    {
        get { return m_UrlList; }
        // Rebuilds the options from the new list and shows the first entry's URL. An empty list
        // makes options[0] throw.
        set
        {
            m_UrlList = value;
            m_Dropdown.options.Clear();
            foreach (var p in m_UrlList)
            {
                m_Dropdown.options.Add(new Dropdown.OptionData(p.Key));
            }
            m_InputField.text = m_UrlList[m_Dropdown.options[0].text];
            m_Dropdown.value = 0;
        }
    }

    public void SelectKey(string key)
    {
        var index = m_Dropdown.options.FindIndex(a => a.text == key);
        if (0 <= index)
        {
            m_Dropdown.value = index;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public string urlToKeyString(string url)
    {
        foreach (var p in m_DefList)
        {
            if (p.Value == url)
                return p.Key;
        }

        foreach (var p in m_UrlList)
        {
            if (p.Value == url)
                return p.Key;
        }

        if (url.Length > 43)
        {
            return url.Substring(0, 40) + "...";
        }
        else
        {
            return url;
        }
    }

    /// <summary>
    /// Each URL becomes one entry keyed by urlToKeyString. Duplicate keys are all added, but the
    /// key indexer then only ever returns the first one.
    /// </summary>
    public void Init(List<string> list)
    {
        m_Dropdown.options.Clear();

        m_UrlList = new KeyValueList();
        foreach (var row in list)
        {
            var key = urlToKeyString(row);

            m_UrlList.Add(key, row);
            m_Dropdown.options.Add(new Dropdown.OptionData(key));
        }
        m_Dropdown.value = 0;
    }

    public void inputChangeValue(string value)
    {
        // The argument is ignored; the current text of the field is matched instead.
        value = m_InputField.text;
        var key = urlToKeyString(value);
        var index = m_Dropdown.options.FindIndex(s => { return s.text == key; });
        if (0 <= index)
        {
            m_Dropdown.value = index;
        }
    }

    public void dropdownChangeValue(int index)
    {
        // Uses the dropdown's own value rather than the index argument. Choosing "Staging" from
        // Localhost, Develop, Staging, Product reorders the list to Staging, Localhost, Develop,
        // Product and selects index 0.
        var index2 = m_Dropdown.value;
        var str = m_Dropdown.options[index2].text;
        m_InputField.text = m_UrlList[str];

        m_UrlList.toTop(str);
        m_Dropdown.options.Clear();

        foreach (var p in m_UrlList)
        {
            m_Dropdown.options.Add(new Dropdown.OptionData(p.Key));
        }
        m_Dropdown.value = 0;
    }

    public void AddDropdown()
    {
        var text = m_InputField.text;
        var key = urlToKeyString(text);

        // A known key keeps its place and gets the new URL; a new key is added at the end of both
        // the list and the options.
        if (m_UrlList.ContainsKey(key))
        {
            m_UrlList[key] = text;
            m_Dropdown.value = m_Dropdown.options.FindIndex(s => { return s.text == key; });
        }
        else
        {
            m_UrlList.Add(key, text);
            m_Dropdown.options.Add(new Dropdown.OptionData(key));
            m_Dropdown.value = m_Dropdown.options.FindIndex(s => { return s.text == key; });
        }
    }

    public JSONNode toJson()
    {
        return m_UrlList.toJson();
    }

    public void fromJson(JSONNode node)
    {
        m_UrlList = new KeyValueList(node);
        m_Dropdown.options.Clear();
        foreach (var p in m_UrlList)
        {
            m_Dropdown.options.Add(new Dropdown.OptionData(p.Key));
        }
        m_Dropdown.value = 0;
    }
    /// <summary>
    /// Ordered list of string pairs. Unlike a dictionary, it keeps insertion order and can move an
    /// entry to the front.
    /// </summary>
    public class KeyValueList : List<KeyValuePair<string, string>>
    {
        public KeyValueList()
        {

        }

        public KeyValueList(JSONNode node)
        {
            // If node is not a JSONClass, the cast gives null and the foreach in fromJson throws.
            fromJson(node as JSONClass);
        }

        public bool ContainsKey(string key)
        {
            var index = FindIndex(a => a.Key == key);
            return 0 <= index;
        }

        public string this[string key]
        {
            get
            {
                // For a missing key, Find returns a default pair, so the getter returns null.
                var pair = Find(a => a.Key == key);
                return pair.Value;
            }

            set
            {
                var index = FindIndex(a => a.Key == key);
                if (0 <= index)
                {
                    this[index] = new KeyValuePair<string, string>(key, value);
                }
                else
                {
                    this.Add(new KeyValuePair<string, string>(key, value));
                }
            }
        }

        public void Add(string key, string value)
        {
            this.Add(new KeyValuePair<string, string>(key, value));
        }

        public JSONNode toJson()
        {
            var array = new JSONClass();
            foreach (var p in this)
            {
                array.Add(p.Key, new JSONData(p.Value));
            }
            return array;
        }
        public void fromJson(JSONClass array)
        {
            foreach (var p in array)
            {
                this.Add(p.Key, p.Value.Value);
            }
        }

        /// <summary>
        /// A missing key leaves the order unchanged.
        /// </summary>
        public void toTop(string key)
        {
            var index = FindIndex(a => a.Key == key);
            if (0 <= index)
            {
                var pair = this[index];
                RemoveAt(index);
                this.Insert(0, pair);
            }
        }
    }

}
