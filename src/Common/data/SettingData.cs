namespace info.valdarix.Common.data
{
    /// <summary>設定値（キーと値の組）</summary>
    public class SettingData
    {
        /// <summary>キー</summary>
        public string Key { get; set; }

        /// <summary>値</summary>
        public string Value { get; set; }

        /// <summary>コンストラクタ</summary>
        /// <param name="key">キー</param>
        /// <param name="value">値</param>
        public SettingData(string key, string value)
        {
            this.Key = key;
            this.Value = value;
        }
    }
}
