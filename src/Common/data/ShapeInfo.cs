/// <summary>
/// SBコントロールに定義されたオブジェクトの名前を格納するコンテナです。
/// </summary>
namespace info.valdarix.Common.data
{
    /// <summary>
    /// Pairs an object name with an optional parent name, both mutable through properties after
    /// construction.
    /// </summary>
    public class ShapeInfo
    {
        // SBオブジェクト名
        private string name;
        // SBグループ親オブジェクト名
        private string parentName;

        public string Name
        {
            set { this.name = value; }
            get { return name; }
        }

        public string ParentName
        {
            set { this.parentName = value; }
            get { return parentName; }
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="nm"></param>
        public ShapeInfo(string nm){
            // This constructor leaves ParentName null, and string concatenation prints null as
            // empty, so new ShapeInfo("A") gives "[Name=A]:[ParentName=]".
            Name = nm;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="nm"></param>
        /// <param name="pnm"></param>
        public ShapeInfo(string nm,string pnm){
            Name = nm;
            ParentName = pnm;
        }
        public override string ToString()
        {
            return "[Name=" + Name + "]:[ParentName=" + ParentName + "]";
        }
    }
}
