/*
 * Holds one process-wide store of string key/value settings, loaded from and saved to an XML file
 * with a configuration root, an appSettings section and add elements carrying key and value
 * attributes. ReadConfig fills loadSettings with the raw file contents. CopyLoadSettingData then
 * moves into settings only the keys that orderList names, so orderList must be filled before that
 * call. Every getter and setter works on settings. WriteConfig writes back only the keys orderList
 * names, in its order, and only when Saved is true. The remaining methods parse setting strings as
 * bool, decimal, int and Color, and format colors back to strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Drawing;

namespace info.valdarix.Common.data
{

    /// <summary>アプリケーション設定</summary>
    public class GarlariaConfig
    {

        /// <summary>
        /// Element and attribute names shared by ReadConfig and WriteConfig, so the file written
        /// has the same shape as the file read.
        /// </summary>
        private const string _CONFIG = "configuration";
        private const string _APP_SETTINGS = "appSettings";
        private const string _ADD = "add";
        private const string _KEY = "key";
        private const string _VALUE = "value";

        /// <summary>
        /// Gate for WriteConfig. SetSettingVaue and SetListItem leave it unchanged, so callers set
        /// it to true when changes should reach disk. WriteConfig clears it again after writing.
        /// </summary>
        private bool _Saved = false;
        public bool Saved
        {
            get { return _Saved; }
            set { _Saved = value; }
        }

        /// <summary>
        /// Created once when the class is first used; the static properties below read this field
        /// directly.
        /// </summary>
        private static GarlariaConfig _Cfg = new GarlariaConfig();

        public static bool IsDebug
        {
            // Boolean.Parse throws when the key is missing (null) or its value is not true or
            // false in some letter case, so the key must already be in settings.
            get { return Instance().ToBool(_Cfg.GetSettingVaue("IsDebug")); }
            set { _Cfg.SetSettingVaue("IsDebug", value.ToString()); }
        }
        public static bool TopPageDispFlg
        {
            get { return Instance().ToBool(_Cfg.GetSettingVaue("TopPageDispFlg")); }
            set { _Cfg.SetSettingVaue("TopPageDispFlg", value.ToString()); }
        }
        public static string TopPageUrl
        {
            get { return _Cfg.GetSettingVaue("TopPageUrl"); }
            set { _Cfg.SetSettingVaue("TopPageUrl", value); }
        }

        public static string Lang
        {
            get { return _Cfg.GetSettingVaue("Lang"); }
            set { _Cfg.SetSettingVaue("Lang", value); }
        }

        /// <summary>ファイル読込</summary>
        public List<SettingData> loadSettings = new List<SettingData>();

        /// <summary>
        /// Working values used by all getters, setters and WriteConfig; loaded values reach this
        /// list only through CopyLoadSettingData.
        /// </summary>
        public List<SettingData> settings = new List<SettingData>();

        /// <summary>
        /// Decides which keys are copied from the file and written back, and in what order. A Type
        /// 1 entry is skipped, a Type 2 entry names one key, and a Type 3 entry names a list of Max
        /// keys produced by ListItem.GetKey for indexes 0 to Max-1.
        /// </summary>
        public List<SettingOrder> orderList = new List<SettingOrder>();

        /// <summary>コンストラクタ</summary>
        private GarlariaConfig()
        {
            Saved = false;
        }

        /// <summary>
        /// シングルトンインスタンス取得
        /// </summary>
        /// <returns>シングルトンインスタンス</returns>
        public static GarlariaConfig Instance()
        {
            // Creates an instance only when the field is null, so every caller shares one
            // instance.
            if (_Cfg == null) { _Cfg = new GarlariaConfig(); }
            return _Cfg;

        }

        /// <summary>コンフィグファイルからロードする</summary>
        /// <param name="fileName">コンフィグファイル名</param>
        public void ReadConfig(string fileName)
        {
            // アプリケーションコンフィグ読込
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);

            XmlTextReader reader = new XmlTextReader(fs);
            // With no resolver, the reader does not fetch external DTDs or entities that the file
            // refers to.
            reader.XmlResolver = null;
            XmlDocument newDoc = new XmlDocument();
            // Streams are closed whether or not the XML parses, so a malformed file stays writable.
            try
            {
                newDoc.Load(reader);
            }
            finally
            {
                reader.Close();
                fs.Close();
            }

            // Only appSettings elements directly under the root are read, whatever the root is
            // named; other sections are ignored.
            foreach (XmlNode config in newDoc.DocumentElement.ChildNodes)
            {
                if (config.Name == _APP_SETTINGS)
                {
                    foreach (XmlNode add in config.ChildNodes)
                    {
                        // loadSettings is appended to and never cleared, so a key read twice is
                        // held twice, and lookups then take the first, earlier value.
                        if (add.Name == _ADD)
                        {
                            // A missing key or value attribute leaves an empty string, so an add
                            // element without a key is stored under the empty key.
                            string k = string.Empty;
                            string v = string.Empty;

                            // キー・値を設定する
                            foreach (XmlAttribute att in add.Attributes)
                            {
                                if (att.Name == _KEY) { k = att.Value; }
                                if (att.Name == _VALUE) { v = att.Value; }
                            }
                            // 設定マップに追加
                            loadSettings.Add(new SettingData(k, v));
                        }
                    }
                }
            }

        }

        /// <param name="fileName">ファイル名</param>
        public void WriteConfig(string fileName)
        {
            // With no pending change nothing is written, and the existing file is left as it is.
            if (!Saved) { return; }

            // FileMode.Create truncates an existing file, so the whole file is rewritten from
            // settings.
            FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);

            XmlTextWriter writer = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            // ファイル定義
            writer.WriteStartDocument();
            writer.WriteStartElement(_CONFIG);

            writer.WriteStartElement(_APP_SETTINGS);

            // Only keys named by orderList are written; a setting with no matching order entry is
            // left out of the file.
            foreach (SettingOrder order in orderList)
            {
                if (order.Type == 1)
                {
                    continue;
                }
                else if (order.Type == 2)
                {
                    // 設定値に値がある場合は書込み
                    SettingData set = GetSetting(order.Key);
                    // A key with no working value gets no add element at all, rather than an empty
                    // one.
                    if (set != null)
                    {
                        writer.WriteStartElement(_ADD);
                        writer.WriteAttributeString(_KEY, set.Key);
                        writer.WriteAttributeString(_VALUE, set.Value);
                        writer.WriteEndElement();
                    }

                }
                else if (order.Type == 3)
                {
                    // 設定値に値がある場合は書込み
                    ListItem items = new ListItem(order.Key, order.Max);
                    // Each of the Max list keys is checked and gaps are skipped, so a list with
                    // values only at indexes 0 and 2 writes two elements.
                    for (int i = 0; i < order.Max; i++)
                    {
                        SettingData set = GetSetting(items.GetKey(i));
                        if (set != null)
                        {
                            writer.WriteStartElement(_ADD);
                            writer.WriteAttributeString(_KEY, set.Key);
                            writer.WriteAttributeString(_VALUE, set.Value);
                            writer.WriteEndElement();
                        }

                    }

                }
            }

            // Closes appSettings first, then configuration.
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();

            writer.Close();
            fs.Close();

            // Cleared only after a full write, so a second call without new changes writes
            // nothing.
            Saved = false;

        }

        /// <summary>
        /// Walks orderList with the same Type rules as WriteConfig. A key the file lacks leaves its
        /// default in settings untouched.
        /// </summary>
        public void CopyLoadSettingData()
        {
            foreach (SettingOrder order in orderList)
            {
                if (order.Type == 1)
                {
                    continue;
                }
                else if (order.Type == 2)
                {
                    // ロードした値を設定値にコピー
                    CopyLoadSetting(order.Key);

                }
                else if (order.Type == 3)
                {
                    // ロードした値を設定値にコピー
                    ListItem items = new ListItem(order.Key, order.Max);
                    for (int i = 0; i < order.Max; i++)
                    {
                        CopyLoadSetting(items.GetKey(i));
                    }

                }
            }
        }

        private void CopyLoadSetting(string key)
        {
            // When the file holds the key more than once, the first loaded value is used. An
            // existing setting is updated in place; otherwise a new one is appended.
            if (loadSettings.Any(data => data.Key == key))
            {
                if (settings.Any(data => (data.Key == key)))
                {
                    settings.Where(data => (data.Key == key)).First().Value = loadSettings.Where(data => (data.Key == key)).First().Value;
                }
                else
                {
                    settings.Add(new SettingData(key, loadSettings.Where(data => (data.Key == key)).First().Value));
                }
            }

        }

        /// <summary>
        /// The first setting with the key wins; returns null when none has it.
        /// </summary>
        public SettingData GetSetting(string key)
        {
            return settings.Where(data => data.Key == key).FirstOrDefault() ;

        }

        /// <summary>
        /// Reads the raw value from the file, so it still reports the file's value after the
        /// working setting was changed in memory.
        /// </summary>
        public string GetLoadSettingValue(string key)
        {
            if (loadSettings.Any(data => data.Key == key))
            {
                return loadSettings.Where(data => (data.Key == key)).First().Value;
            }
            else
            {
                return null;
            }
        }

        public string GetSettingVaue(string key)
        {
            SettingData setting = GetSetting(key);
            if (setting != null)
            {
                return setting.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Updates the first setting with that key in place or appends a new one; Saved is not
        /// touched.
        /// </summary>
        public void SetSettingVaue(string key, string value)
        {
            SettingData setting = GetSetting(key);
            if (setting != null)
            {
                setting.Value = value;
            }
            else
            {
                settings.Add(new SettingData(key, value));
            }
        }

        /// <summary>
        /// List.Remove drops only the first setting with the key, which is the same one GetSetting
        /// returns.
        /// </summary>
        public void RemoveSetting(string key)
        {
            if (settings.Any(data => data.Key == key))
            {
                settings.Remove(GetSetting(key));
            }

        }

        /// <summary>
        /// Stops at the first index whose key has no value, so values after a gap are not returned;
        /// with values at indexes 0, 1 and 3, Items holds two entries.
        /// </summary>
        public ListItem GetListItem(string keyName, int max)
        {
            ListItem rtn = new ListItem(keyName, max);
            for(int i = 0; i < max; i++)
            {
                string key = rtn.GetKey(i);
                string val = GetSettingVaue(key);
                if (val == null) { break; }
                rtn.Items.Add(val);
            }
            return rtn;
        }

        /// <summary>
        /// Removes all Max keys first and then sets only the first Items.Count of them. Shrinking a
        /// list from five items to three therefore deletes the keys at indexes 3 and 4. The key
        /// names and Max come from the ListItem passed in.
        /// </summary>
        public void SetListItem(ListItem items)
        {
            for (int i = 0; i < items.Max; i++)
            {
                RemoveSetting(items.GetKey(i));
                if (i < items.Items.Count) { SetSettingVaue(items.GetKey(i), items.GetValue(i)); }
            }
        }

        /// <summary>必須チェック</summary>
        /// <param name="str">入力値</param>
        /// <returns>チェック結果</returns>
        public bool IsRequired(string str)
        {
            // Input made only of whitespace counts as empty.
            return !String.IsNullOrEmpty(str.Trim());
        }

        /// <summary>Boolチェック</summary>
        /// <param name="str">入力値</param>
        /// <returns>チェック結果</returns>
        public bool IsBool(string str)
        {
            // Each Is method calls its To counterpart and reports whether that call threw.
            try
            {
                ToBool(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>Bool変換</summary>
        /// <param name="str">Bool変換元</param>
        /// <returns>Bool変換先</returns>
        public bool ToBool(string str)
        {
            // Boolean.Parse accepts true or false in any letter case, with surrounding whitespace,
            // and throws on anything else or on null.
            return Boolean.Parse(str);
        }

        /// <summary>小数チェック</summary>
        /// <param name="str">入力値</param>
        /// <returns>チェック結果</returns>
        public bool IsDecimal(string str)
        {
            try
            {
                ToDecimal(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>Decimal変換</summary>
        /// <param name="str">Decimal変換元</param>
        /// <returns>Decimal変換先</returns>
        public decimal ToDecimal(string str)
        {
            // Decimal.Parse here and Int32.Parse below both follow the current culture's number
            // format.
            return Decimal.Parse(str);
        }

        /// <summary>整数チェック</summary>
        /// <param name="str">入力値</param>
        /// <returns>チェック結果</returns>
        public bool IsInt(string str)
        {
            try
            {
                ToInt(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Int変換</summary>
        /// <param name="str">Int変換元</param>
        /// <returns>Int変換先</returns>
        public int ToInt(string str)
        {
            return Int32.Parse(str);
        }

        /// <summary>色指定チェック</summary>
        /// <param name="str">入力値</param>
        /// <returns>チェック結果</returns>
        public bool IsColor(string str)
        {
            try
            {
                ToColor(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Color変換</summary>
        /// <param name="str">Color変換元</param>
        /// <returns>Color変換先</returns>
        public System.Drawing.Color ToColor(string str)
        {
            // Three comma-separated numbers are read as red, green and blue with full opacity;
            // four are read as alpha, red, green and blue. FromArgb throws for any part outside 0
            // to 255. Any other count is passed whole to Color.FromName. For example, "255,0,0"
            // gives opaque red.
            string[] s = str.Split(',');
            if (s.Length == 3)
            {
                return System.Drawing.Color.FromArgb(int.Parse(s[0].Trim()), int.Parse(s[1].Trim()), int.Parse(s[2].Trim()));
            }
            else if (s.Length == 4)
            {
                return System.Drawing.Color.FromArgb(int.Parse(s[0].Trim()), int.Parse(s[1].Trim()), int.Parse(s[2].Trim()), int.Parse(s[3].Trim()));
            }
            else
            {
                return System.Drawing.Color.FromName(str);
            }

        }
        /// <summary>色指定Null可チェック</summary>
        /// <param name="str">入力値</param>
        /// <returns>チェック結果</returns>
        public bool IsColorOrNull(string str)
        {
            try
            {
                ToColorOrNull(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Color変換Null可</summary>
        /// <param name="str">Color変換元</param>
        /// <returns>Color変換先</returns>
        public Color? ToColorOrNull(string str)
        {
            // Null, empty or whitespace-only input gives null instead of a color; anything else is
            // parsed the same way as in ToColor.
            if (info.valdarix.Common.api.GarlariaUtil.IsNullOrWhiteSpace(str))
            {
                return null;
            }
            else
            {
                string[] s = str.Split(',');
                if (s.Length == 3)
                {
                    return System.Drawing.Color.FromArgb(int.Parse(s[0].Trim()), int.Parse(s[1].Trim()), int.Parse(s[2].Trim()));
                }
                else if (s.Length == 4)
                {
                    return System.Drawing.Color.FromArgb(int.Parse(s[0].Trim()), int.Parse(s[1].Trim()), int.Parse(s[2].Trim()), int.Parse(s[3].Trim()));
                }
                else
                {
                    return System.Drawing.Color.FromName(str);
                }
            }
        }

        public string ToColorForString(Color clr)
        {
            // Always writes four parts in alpha, red, green, blue order, which ToColor reads back
            // through its four-part branch; opaque red becomes "255,255,0,0".
            return (clr.A.ToString() + "," + clr.R.ToString() + "," + clr.G.ToString() + "," + clr.B.ToString());
        }

        public string ToColorForString(Color? clr)
        {
            // A null color becomes an empty string, which ToColorOrNull turns back into null.
            if (clr == null)
            {
                return string.Empty;
            }
            else
            {
                return ToColorForString((Color)clr);
            }
        }

        public override string ToString()
        {
            // Produces one line per working setting in list order, shaped as [key="k" value="v"].
            string rtn = string.Empty;
            foreach (SettingData set in settings)
            {
                rtn += "[key=\"" + set.Key + "\" value=\"" + set.Value + "\"]\n";
            }
            return rtn;
        }
    }
}
