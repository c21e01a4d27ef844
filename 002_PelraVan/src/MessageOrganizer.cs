/*
 * Hands out sequential ids of the form prefix_N for stored strings and keeps them in a dictionary.
 * PublishToDict copies that dictionary out, so callers cannot change the stored set.
 */
using System.Collections.Generic;

namespace PelraVan
{
  public class MessageOrganizer
  {
    Dictionary<string, string> _msgList;
    int _currentIndex;
    string _idPrefix;

    #region Constructor

    public MessageOrganizer (string prefix)
    {
      _msgList = new Dictionary<string, string> ();
      _idPrefix = prefix;
      _currentIndex = 0;
    }

    #endregion Constructor

    #region Public Methods

    public string Add(string data) 
    {
      string id = RequestUniqueId();

      _msgList.Add (id, data);
      return id;
    }

    public Dictionary<string, string> PublishToDict() 
    {
      return new Dictionary<string, string> ( _msgList );
    }

    #endregion Public Methods

    #region Private Methods

    string RequestUniqueId() 
    {
      // Increments before building the id, so with prefix "msg" the first id is "msg_1" and the
      // next is "msg_2".
      _currentIndex++;
      return _idPrefix + "_" + _currentIndex;
    }

    #endregion
  }
}
