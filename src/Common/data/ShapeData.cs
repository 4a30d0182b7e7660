/*
 * Holds one object entry: a sequence number, an object name, a display value and a group parent
 * name. Whether the entry is grouped is derived from whether a parent name is present.
 */
using System;
/// <summary>
/// SBコントロールをコンパイルしたときに自動作成した、全オブジェクトデータセットの定義クラスです(XG、TZ共通)。
/// </summary>
namespace info.valdarix.Common.data{
  public class ShapeData{
    
    // SB通番
    private int  index;
    // SBオブジェクト名
    private string  name;
    // SB表示名
    private string  value;
    // SBグループ親オブジェクト名
    private string  grpParentName;

    public int Index{
      set { this.index = value; }
      get { return index; }
    }
    
    public string Name{
      set { this.name = value; }
      get { return name; }
    }
    
    /// <summary>
    /// The setter writes through this.value because the field shares its name with the setter's
    /// implicit value parameter.
    /// </summary>
    public string Value{
      set { this.value = value; }
      get { return this.value; }
    }
    
    public string GrpParentName{
      set { this.grpParentName = value; }
      get { return grpParentName; }
    }

    /// <summary>
    /// Null or empty GrpParentName gives false, while any non-empty name, such as "G1", gives true.
    /// </summary>
    public Boolean IsGroup{
      get {
        if (string.IsNullOrEmpty(GrpParentName)){
            return false;
        } else{
            return true;
        }
      }
    }

    /// <summary>
    /// コンストラクタです。
    /// </summary>
    /// <param name="idx"></param>
    /// <param name="name"></param>
    /// <param name="value"></param>
    /// <param name="grpParent"></param>
    public ShapeData(int idx,string name,string value,string grpParent){
      Index = idx;
      Name = name;
      Value = value;
      GrpParentName = grpParent;
    }
  }
}
