using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using info.valdarix.Common.api;
using info.valdarix.Common.data;
using info.valdarix.Common.forms;
using info.valdarix.Common.UI.Base;
using info.valdarix.Common.UI.forms;

namespace info.valdarix.Common.UI
{
    /// <summary>
    /// メイン画面
    /// An MDI window: the tool's menu items sit on its menu bar, and each open window has a tab.
    /// </summary>
    public partial class MainHost : Form
    {
        /// <summary>
        /// ツール
        /// </summary>
        private GarlariaToolBase tool;

        /// <summary>
        /// 画面IDの採番用
        /// </summary>
        private int windowIdSeq = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainHost()
        {
            InitializeComponent();
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            this.Load += new EventHandler(MainHost_Load);
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        /// <param name="tool">ツール</param>
        public void Init(GarlariaToolBase tool)
        {
            this.tool = tool;
            tool.Host = this;
            this.Text = tool.GetType().Name;

            // デバッグモードではログ画面を表示する
            if (GarlariaConfig.IsDebug)
            {
                LogForm logForm = new LogForm();
                logForm.FormClosed += (sender, e) => LogUtil.Instance().SetLogForm(null);
                logForm.Show();
                LogUtil.Instance().SetLogForm(logForm);
            }
        }

        /// <summary>
        /// 起動時、設定があればトップページを表示する
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void MainHost_Load(object sender, EventArgs e)
        {
            if (GarlariaConfig.TopPageDispFlg)
            {
                ShowTopPage();
            }
        }

        /// <summary>
        /// トップページのアドレス
        /// </summary>
        public string TopPageAddress
        {
            get { return GarlariaConst.COMMON_TEXT.TOP_URL + GarlariaConfig.TopPageUrl; }
        }

        /// <summary>
        /// トップページを表示する
        /// </summary>
        public void ShowTopPage()
        {
            ShowForm(new TopPageForm(TopPageAddress));
        }

        /// <summary>
        /// バージョン情報を表示する
        /// </summary>
        public void ShowVersion()
        {
            AssemblyName name = tool.GetType().Assembly.GetName();
            MessageBox.Show(name.Name + " Version " + name.Version, GarlariaConst.COMMON_TEXT.TXT_VERSION);
        }

        /// <summary>
        /// メニューバーにメニューを設定する
        /// </summary>
        /// <param name="items">メニュー</param>
        public void SetTopMenuItems(ToolStripItem[] items)
        {
            menuStrip1.Items.AddRange(items);
        }

        /// <summary>
        /// 画面を子画面として表示し、タブを追加する
        /// </summary>
        /// <param name="form">画面</param>
        public void ShowForm(GarlariaFormBase form)
        {
            windowIdSeq++;
            form.windowId = windowIdSeq.ToString();
            // The number follows the highest one among the open windows of the same name, so a
            // second Backup window reads "(2)".
            form.windowNo = this.MdiChildren.OfType<GarlariaFormBase>()
                .Where(f => f.windowName == form.windowName)
                .Select(f => f.windowNo).DefaultIfEmpty(0).Max() + 1;
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;

            // The tab must exist before Show, because activation selects it.
            TabPage page = new TabPage(form.GetWindowNameAddNumber());
            page.Name = form.windowId;
            tabControl1.TabPages.Add(page);
            form.Show();
        }

        /// <summary>
        /// タブを削除する
        /// </summary>
        /// <param name="windowId">画面ID</param>
        public void DeleteTabPages(string windowId)
        {
            tabControl1.TabPages.RemoveByKey(windowId);
        }

        /// <summary>
        /// タブを選択する
        /// </summary>
        /// <param name="windowId">画面ID</param>
        public void SelectTabPages(string windowId)
        {
            TabPage page = tabControl1.TabPages[windowId];
            if (page != null && tabControl1.SelectedTab != page)
            {
                tabControl1.SelectedTab = page;
            }
        }

        /// <summary>
        /// タブ選択時、その画面をアクティブにする
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == null) { return; }
            GarlariaFormBase form = this.MdiChildren.OfType<GarlariaFormBase>()
                .FirstOrDefault(f => f.windowId == tabControl1.SelectedTab.Name);
            if (form != null && this.ActiveMdiChild != form)
            {
                form.Activate();
            }
        }
    }
}
