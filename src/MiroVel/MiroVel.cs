using System;
using System.Collections.Generic;
using System.Windows.Forms;
using info.valdarix.Common.data;
using info.valdarix.Common.UI.Base;
using info.valdarix.MiroVel.data;
using info.valdarix.MiroVel.forms;

namespace info.valdarix.MiroVel
{
    /// <summary>
    /// MiroVelツール
    /// </summary>
    public class MiroVel : GarlariaToolBase
    {
        /// <summary>
        /// メニューバーに置くメニュー
        /// </summary>
        private List<ToolStripItem> menuItems = new List<ToolStripItem>();

        /// <summary>
        /// メニューを作成する
        /// </summary>
        /// <param name="lang">言語</param>
        public override void CreateMenu(string lang)
        {
            menuItems.Clear();

            // バックアップ
            ToolStripMenuItem backup = new ToolStripMenuItem(MiroVelConst.TEXT.TXT_BACKUP);
            backup.Click += (sender, e) => Host.ShowForm(new BackupForm());
            menuItems.Add(backup);

            // 復元
            ToolStripMenuItem restore = new ToolStripMenuItem(MiroVelConst.TEXT.TXT_RESTORE);
            restore.Click += (sender, e) => Host.ShowForm(new RestoreForm());
            menuItems.Add(restore);

            // 言語
            ToolStripMenuItem language = new ToolStripMenuItem(GarlariaConst.COMMON_TEXT.MENU_LANG);
            ToolStripMenuItem jpn = new ToolStripMenuItem(GarlariaConst.COMMON_TEXT.MENU_JPN);
            ToolStripMenuItem eng = new ToolStripMenuItem(GarlariaConst.COMMON_TEXT.MENU_ENG);
            eng.Checked = lang == GarlariaConst.LANG.ENG;
            jpn.Checked = !eng.Checked;
            jpn.Click += (sender, e) => ChangeLang(GarlariaConst.LANG.JPN, jpn, eng);
            eng.Click += (sender, e) => ChangeLang(GarlariaConst.LANG.ENG, eng, jpn);
            language.DropDownItems.AddRange(new ToolStripItem[] { jpn, eng });
            menuItems.Add(language);

            // ヘルプ
            ToolStripMenuItem help = new ToolStripMenuItem(GarlariaConst.COMMON_TEXT.TXT_MENU_HELP);
            ToolStripMenuItem topPage = new ToolStripMenuItem(GarlariaConst.COMMON_TEXT.TXT_MENU_TOP_PAGE);
            topPage.Click += (sender, e) => Host.ShowTopPage();
            ToolStripMenuItem version = new ToolStripMenuItem(GarlariaConst.COMMON_TEXT.TXT_MENU_HELP_VERSION);
            version.Click += (sender, e) => Host.ShowVersion();
            help.DropDownItems.AddRange(new ToolStripItem[] { topPage, version });
            menuItems.Add(help);
        }

        /// <summary>
        /// 言語を変更して保存する（次回起動時より反映）
        /// </summary>
        /// <param name="lang">言語</param>
        /// <param name="chosen">選択したメニュー</param>
        /// <param name="other">もう一方のメニュー</param>
        private void ChangeLang(string lang, ToolStripMenuItem chosen, ToolStripMenuItem other)
        {
            GarlariaConfig.Lang = lang;
            MiroVelConfig.SaveConfig(true);
            chosen.Checked = true;
            other.Checked = false;
            MessageBox.Show(GarlariaConst.MESSAGE.I0020);
        }

        /// <summary>
        /// 作成したメニューをメイン画面のメニューバーに設定する
        /// </summary>
        public override void SetTopMenuItems()
        {
            Host.SetTopMenuItems(menuItems.ToArray());
        }
    }
}
