using System;

namespace PelraVan.SatScripter
{
  /// <summary>
  /// One serializable entry of a TableBase.
  /// </summary>
  [Serializable]
  public class KeyAndValue<TKey, TValue>
  {
    public TKey key;
    public TValue value;
  }
}
