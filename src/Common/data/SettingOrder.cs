namespace info.valdarix.Common.data
{
    /// <summary>
    /// 設定ファイルの保存順と種類
    /// Type 1 is skipped, 2 is one key, 3 is a list of Max numbered keys (see ListItem.GetKey).
    /// </summary>
    public class SettingOrder
    {
        /// <summary>順番</summary>
        public int No { get; set; }

        /// <summary>キー</summary>
        public string Key { get; set; }

        /// <summary>種類</summary>
        public int Type { get; set; }

        /// <summary>リストの最大件数</summary>
        public int Max { get; set; }

        /// <summary>コンストラクタ</summary>
        /// <param name="no">順番</param>
        /// <param name="key">キー</param>
        /// <param name="type">種類</param>
        /// <param name="max">リストの最大件数</param>
        public SettingOrder(int no, string key, int type, int max)
        {
            this.No = no;
            this.Key = key;
            this.Type = type;
            this.Max = max;
        }
    }
}
