using System.Collections.Generic;

namespace info.valdarix.Common.UI.Base
{
    /// <summary>
    /// ツール基底クラス
    /// MainHost.Init hands the main window over, so the tool can put its menu items on it and
    /// open its windows in it.
    /// </summary>
    public abstract class GarlariaToolBase
    {
        /// <summary>
        /// 起動引数
        /// </summary>
        public List<string> Args { get; set; }

        /// <summary>
        /// メイン画面
        /// </summary>
        public MainHost Host { get; set; }

        /// <summary>
        /// メニューを作成する
        /// </summary>
        /// <param name="lang">言語</param>
        public abstract void CreateMenu(string lang);

        /// <summary>
        /// 作成したメニューをメイン画面のメニューバーに設定する
        /// </summary>
        public abstract void SetTopMenuItems();
    }
}
