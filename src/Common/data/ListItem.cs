/*
 * Holds a most-recent-first list of strings capped at Max entries. Adding an existing value moves
 * it to the front, and numbered keys are built from KeyName for each position.
 */
using System.Collections.Generic;

namespace info.valdarix.Common.data
{
  /**
   ******************************
   * 
   * 配列管理クラス
   * 
   */
  public class ListItem
  {

    #region プロパティ

    private List<string> items;

    /// <summary>
    /// ファイルパス
    /// </summary>
    public List<string> Items
    {
      get { return items; }
      set { items = value; }
    }

    public string KeyName = string.Empty;
    public int Max = 10;
    #endregion

    #region コンストラクタ

    /// <param name="keyName"></param>
    /// <param name="max"></param>
    public ListItem(string keyName, int max)
    {
      this.Items = new List<string>();

      KeyName = keyName;

      Max = max;
    }

    #endregion

    #region パブリックメソッド

    /// <summary>
    /// キーを取得
    /// </summary>
    /// <param name="no"></param>
    /// <returns></returns>
    public string GetKey(int no)
    {
      // Keys are one-based: with KeyName "Path" and no 0 the key is "Path1".
      return KeyName + (no + 1).ToString();
    }

    #endregion

    #region 配列管理メソッド

    /// <param name="index"></param>
    public string GetValue(int index)
    {
      return Items[index];
    }

    /// <param name="index"></param>
    public string GetValueFromLast(int index)
    {
      // Counts back from the end, so index 0 returns the oldest entry.
      return Items[Count() - index - 1];
    }

    /// <returns></returns>
    public int Count()
    {
      return Items.Count;
    }

    /// <param name="value"></param>
    public void Add(string value)
    {
      Items.Remove(value);

      Items.Insert(0, value);

      // Trims only one entry, the oldest at index Max; with Max 3 and [a,b,c], adding d gives
      // [d,a,b].
      if (Items.Count > Max)
      {
        Items.RemoveAt(Max);
      }
    }

    #endregion



  }
}
