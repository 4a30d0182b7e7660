using System;
using System.Collections.Generic;
using System.Windows.Forms;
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
