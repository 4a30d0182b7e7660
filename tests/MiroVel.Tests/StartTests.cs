/*
 * Checks how the main host holds child windows. A window opened from the menu is maximized and
 * gets a tab, and a second window of the same kind gets (2) appended. The active window and the
 * selected tab follow each other, and closing a window removes its tab.
 */
using System.Linq;
using System.Windows.Forms;
using info.valdarix.Common.UI;
using info.valdarix.MiroVel.forms;
using Xunit;

namespace info.valdarix.MiroVel.Tests
{
    public class StartTests
    {
        [Fact]
        public void BackupMenuItemOpensBackupWindowWithItsTab()
        {
            TestUi.FreshStart();
            MainHost hst = TestUi.StartHost();
            TabControl tabs = TestUi.Find<TabControl>(hst, "tabControl1");

            TestUi.MenuItem(hst, "バックアップ").PerformClick();

            BackupForm form = hst.MdiChildren.OfType<BackupForm>().Single();
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Assert.Contains("バックアップ", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            hst.Close();
        }

        [Fact]
        public void TabsAreNumberedSelectedAndRemovedWithTheirWindows()
        {
            TestUi.FreshStart();
            MainHost hst = TestUi.StartHost();
            TabControl tabs = TestUi.Find<TabControl>(hst, "tabControl1");
            ToolStripMenuItem backup = TestUi.MenuItem(hst, "バックアップ");
            // Tabs already present at start, such as the top page's, are skipped by counting them
            // first.
            int before = tabs.TabCount;

            backup.PerformClick();
            backup.PerformClick();
            BackupForm[] forms = hst.MdiChildren.OfType<BackupForm>().ToArray();
            Assert.Equal(new[] { "バックアップ", "バックアップ(2)" }, tabs.TabPages.Cast<TabPage>().Skip(before).Select(p => p.Text));

            // The window shown last is activated, which selects its tab; choosing a tab activates
            // its window.
            TestUi.WaitUntil(() => tabs.SelectedTab.Name == forms[1].windowId);
            // Tab pages are keyed by each window's windowId, so selecting by key picks that
            // window's tab.
            tabs.SelectedTab = tabs.TabPages[forms[0].windowId];
            TestUi.WaitUntil(() => hst.ActiveMdiChild == forms[0]);

            forms[0].Close();
            Assert.Equal(new[] { "バックアップ(2)" }, tabs.TabPages.Cast<TabPage>().Skip(before).Select(p => p.Text));
            hst.Close();
        }
    }
}
