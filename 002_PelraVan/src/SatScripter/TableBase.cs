using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.SatScripter
{
  /// <summary>
  /// A dictionary that serializes as a list of pairs; SetValue changes the dictionary and Apply
  /// writes it back to the list.
  /// </summary>
  [Serializable]
  public class TableBase<TKey, TValue, TPair> where TPair : KeyAndValue<TKey, TValue>, new()
  {
    [SerializeField]
    List<TPair> list = new List<TPair> ();
    Dictionary<TKey, TValue> table;

    public Dictionary<TKey, TValue> GetTable ()
    {
      if (table == null) {
        table = new Dictionary<TKey, TValue> ();
        foreach (TPair pair in list) {
          table [pair.key] = pair.value;
        }
      }
      return table;
    }

    public TValue GetValue (TKey key)
    {
      return GetTable () [key];
    }

    public void SetValue (TKey key, TValue value)
    {
      GetTable () [key] = value;
    }

    public void Apply ()
    {
      list = new List<TPair> ();
      foreach (var pair in GetTable ()) {
        list.Add (new TPair { key = pair.Key, value = pair.Value });
      }
    }
  }
}
