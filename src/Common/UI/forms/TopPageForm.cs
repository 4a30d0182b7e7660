using info.valdarix.Common.data;
using info.valdarix.Common.UI.Base;

namespace info.valdarix.Common.UI.forms
{
    /// <summary>
    /// トップページ画面
    /// </summary>
    public partial class TopPageForm : GarlariaFormBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="url">表示するページのアドレス</param>
        public TopPageForm(string url)
        {
            InitializeComponent();
            this.windowName = GarlariaConst.COMMON_TEXT.TXT_MENU_TOP_PAGE;
            this.Text = this.windowName;
            webBrowser1.Navigate(url);
        }
    }
}
