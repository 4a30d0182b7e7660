using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace info.valdarix.Common.UI.Base
{
    /// <summary>
    /// 画面基底クラス
    /// </summary>
    public class GarlariaFormBase : Form
    {

        private string _windowType;
        /// <summary>
        /// 画面タイプ
        /// </summary>
        public string windowType
        {
            get { return _windowType; }
            set { _windowType = value; }
        }
        private string _windowId;
       /// <summary>
       /// 画面ID
       /// </summary>
        public string windowId
        {
            get { return _windowId; }
            set { _windowId = value; }
        }
        private string _windowName;
        /// <summary>
        /// 画面名
        /// </summary>
        public string windowName
        {
            get { return _windowName; }
            set { _windowName = value; }
        }
        private int _windowNo;
        /// <summary>
        /// 画面通し番号
        /// </summary>
        public int windowNo
        {
            get { return _windowNo; }
            set { _windowNo = value; }
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructure
        /// </summary>
        public GarlariaFormBase()
        {
            InitializeComponent();
            // Both handlers cast MdiParent to MainHost, so this form must be hosted as a child of
            // a MainHost; otherwise the cast or a null parent throws. MdiParent is used because
            // Mono has already detached the child from its parent control when FormClosed runs.
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this._FormClosed);
            this.Activated += new EventHandler(this._OnActivated);
        }

        /// <summary>
        /// 画面を閉じたときの処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void _FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //タブページを削除
            ((MainHost)this.MdiParent).DeleteTabPages(this.windowId);
        }

        /// <summary>
        /// 画面がアクティブになった時の処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void _OnActivated(object sender, EventArgs e)
        {
            //タブページのセレクトイベントを呼び出し
            ((MainHost)this.MdiParent).SelectTabPages(this.windowId);
        }

        /// <summary>
        /// タブコントロールに設定している値を取得
        /// </summary>
        /// <returns>番号付きの画面名</returns>
        public string GetWindowNameAddNumber()
        {
            // Number 1 gets no suffix; for example window "Edit" with number 2 shows "Edit(2)",
            // with number 1 just "Edit".
            string windowStr = string.Format("({0})", this.windowNo);
            if (this.windowNo == 1)
            {
                windowStr = string.Empty;
            }
            return this.windowName + windowStr;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">if true, Dispose() called.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           
            this.Text = "GarlariaBaseForm";
        }

        #endregion
    }
}
