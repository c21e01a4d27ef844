/*
 * Stores id-to-text messages as a serializable table built from a plain dictionary, and looks
 * texts up by id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelraVan.SatScripter
{

  [Serializable]
  public class MessageDictionary : TableBase<string, string, ParamPair> { }

  [Serializable]
  public class MessagePair : KeyAndValue<string, string> { }
  [Serializable]
  public class MessageContainer : ScriptableObject
  {
    [SerializeField]
    MessageDictionary _messages;

    #region Public Methods

    public void Setup (Dictionary<string, string> baseDic)
    {
      // Builds a new table on each call, so earlier messages are replaced, not merged.
      MessageDictionary dic = new MessageDictionary ();
      foreach (var pair in baseDic) {
        dic.SetValue (pair.Key, pair.Value);
      }
      dic.Apply ();

      _messages = dic;
    }

    public void Setup (MessageContainer src)
    {
      _messages = src._messages;
    }

    public string GetMessage (string id)
    {
      // An id missing from the table throws KeyNotFoundException from the dictionary indexer.
      return _messages.GetTable () [id];
    }

    #endregion Public Methods
  }
}
