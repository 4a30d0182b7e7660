using System;
using System.Windows.Forms;

namespace info.valdarix.Common.forms
{
    /// <summary>
    /// ログ表示フォーム
    /// </summary>
    public partial class LogForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ログを1行追加する（どのスレッドからでも呼べる）
        /// </summary>
        /// <param name="msg">ログ</param>
        public void AddLog(string msg)
        {
            // Worker threads hand the line over to the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(AddLog), msg);
                return;
            }
            txtLog.AppendText(msg + Environment.NewLine);
        }
    }
}
