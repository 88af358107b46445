/*
 * Holds one search criterion pairing a key and a value with a match mode; nothing here checks or
 * normalizes them, so null or empty strings are stored as given.
 */
#region Using Directives

using System;

#endregion

namespace MileLio.Commons.Utils
{
  public class SearchFilter
  {
    private string _Key;
    private string _Value;
    private SearchMode _SearchMode;

    public string Key { get => _Key; set => _Key = value; }
    public string Value { get => _Value; set => _Value = value; }
    public SearchMode SearchMode { get => _SearchMode; set => _SearchMode = value; }

    #region Constructor Methods

    /// <summary>
    /// Chains to the three-argument constructor with STARTWITH as the default mode.
    /// </summary>
    public SearchFilter(String key, String value)
      : this(key, value, SearchMode.STARTWITH)
    {
    }

    public SearchFilter(String key, String value, SearchMode mode)
    {
      Key = key;
      Value = value;
      SearchMode = mode;
    }

    #endregion
  }
}
