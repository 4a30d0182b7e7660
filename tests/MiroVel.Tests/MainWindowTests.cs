/*
 * Checks main-window settings that outlast a restart, and the Help-menu items. It covers the
 * language choice, debug logging into LogForm, the top page window and the version message. Each
 * test starts with TestUi.FreshStart and closes the host at the end. Passing the work folder back
 * to FreshStart starts again over that folder, so the second host reads what the first one saved.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using info.valdarix.Common.api;
using info.valdarix.Common.data;
using info.valdarix.Common.forms;
using info.valdarix.Common.UI;
using info.valdarix.Common.UI.forms;
using info.valdarix.MiroVel.forms;
using Xunit;

namespace info.valdarix.MiroVel.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ChosenLanguageIsSavedAndUsedAtTheNextStart()
        {
            string work = TestUi.FreshStart();
            MainHost hst = TestUi.StartHost();
            Assert.True(TestUi.MenuItem(hst, "日本語").Checked);
            ToolStripMenuItem english = TestUi.MenuItem(hst, "英語");
            // Choosing a language shows I0020 once and moves the check mark. The captions stay as
            // they were until the next start, which is why the Japanese caption is still found
            // right after.
            using (TestUi.AnswerDialogs(DialogResult.OK))
            {
                english.PerformClick();
            }
            Assert.Equal(new[] { GarlariaConst.MESSAGE.I0020 }, TestUi.Messages);
            Assert.True(english.Checked);
            Assert.False(TestUi.MenuItem(hst, "日本語").Checked);
            hst.Close();

            TestUi.FreshStart(work);
            hst = TestUi.StartHost();
            // After the restart the menus use English captions, new windows get English titles,
            // and the top page address uses its English path.
            Assert.True(TestUi.MenuItem(hst, "English").Checked);
            TestUi.MenuItem(hst, "Backup").PerformClick();
            Assert.Equal("Backup", hst.MdiChildren.OfType<BackupForm>().Single().Text);
            Assert.Equal("Top Page", hst.MdiChildren.OfType<TopPageForm>().Single().Text);
            Assert.Equal("http://www.toolmaker.example/Eng/MiroVel/tooltop.shtml", hst.TopPageAddress);
            hst.Close();
        }

        [Fact]
        public void DebugModeShowsLogLinesFromWorkerThreads()
        {
            TestUi.FreshStart();
            // The flag is set before StartHost, so the host opens a LogForm at start.
            GarlariaConfig.IsDebug = true;
            MainHost hst = TestUi.StartHost();
            LogForm logForm = Application.OpenForms.OfType<LogForm>().Single();
            TextBox log = TestUi.Find<TextBox>(logForm, "txtLog");

            // A line logged on a pool thread still reaches the text box, which is why the check
            // waits for it. Info called with false is kept off the form.
            Task.Run(() => LogUtil.Debug("from a worker")).Wait();
            LogUtil.Info("not on the form", false);
            TestUi.WaitUntil(() => log.Text.Contains("[Debug]") && log.Text.Contains("[from a worker]"));
            Assert.DoesNotContain("not on the form", log.Text);

            logForm.Close();
            // Logging after the log window has closed must not throw; the test fails if it does.
            LogUtil.Debug("after the window closed");
            hst.Close();
        }

        [Fact]
        public void TopPageOpensAtStartAndFromTheHelpMenu()
        {
            TestUi.FreshStart();
            MainHost hst = TestUi.StartHost();
            // The top page opens at start. As the only window of its kind, its name gets no number
            // suffix.
            Assert.Equal("トップページ", Assert.Single(hst.MdiChildren.OfType<TopPageForm>()).GetWindowNameAddNumber());
            Assert.Equal("http://www.toolmaker.example/MiroVel/tooltop.shtml", hst.TopPageAddress);
            hst.Close();

            TestUi.FreshStart();
            // The flag is cleared after FreshStart and before StartHost, so no child window opens
            // until the menu item is clicked.
            GarlariaConfig.TopPageDispFlg = false;
            hst = TestUi.StartHost();
            Assert.Empty(hst.MdiChildren);
            TestUi.MenuItem(hst, "トップページ").PerformClick();
            Assert.Single(hst.MdiChildren.OfType<TopPageForm>());
            hst.Close();
        }

        [Fact]
        public void VersionMessageNamesTheProgramAndItsAssemblyVersion()
        {
            TestUi.FreshStart();
            MainHost hst = TestUi.StartHost();
            using (TestUi.AnswerDialogs(DialogResult.OK))
            {
                TestUi.MenuItem(hst, "バージョン").PerformClick();
            }
            // The message is the program name, " Version " and the assembly version. The caption
            // is recorded separately.
            Assert.Equal(new[] { "MiroVel Version " + typeof(MiroVel).Assembly.GetName().Version }, TestUi.Messages);
            Assert.Equal(new[] { "バージョン情報" }, TestUi.Captions);
            hst.Close();
        }

        [Fact]
        public void FirstStartWritesTheDefaultsToTheConfigFile()
        {
            string work = TestUi.FreshStart();
            // No host is started here; the defaults, including a Lang key, are already written
            // once FreshStart returns.
            string config = File.ReadAllText(Path.Combine(work, "MiroVel.config"));
            Assert.Contains("key=\"Lang\"", config);
        }
    }
}
