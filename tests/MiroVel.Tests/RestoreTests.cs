/*
 * Restores the second version made by BackupTests.BackUpTwice over a source changed since then. It
 * checks that files come back from both version folders while a file absent from the backup stays.
 * It then deletes the backup folder while the prompts are open and expects the worker's error to
 * name that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using info.valdarix.Common.data;
using info.valdarix.Common.UI;
using info.valdarix.MiroVel.data;
using info.valdarix.MiroVel.forms;
using Xunit;

namespace info.valdarix.MiroVel.Tests
{
    public class RestoreTests
    {
        [Fact]
        public void RestoringTheSecondVersionBringsBackEveryFile()
        {
            string work;
            BackupForm backup;
            MainHost hst = BackupTests.BackUpTwice(out work, out backup);
            string src = Path.Combine(work, "docs");
            string dest = Path.Combine(work, "docs-backup");
            string second = Path.Combine(dest, DateTime.Today.ToString("yyyyMMdd") + "_02_docs");

            // Before the restore: same.txt is deleted, changed.txt is edited and local.txt is
            // added.
            File.Delete(Path.Combine(src, "same.txt"));
            File.WriteAllText(Path.Combine(src, "sub", "changed.txt"), "local edit");
            File.WriteAllText(Path.Combine(src, "local.txt"), "kept");
            TestUi.MenuItem(hst, "復元（リストア）").PerformClick();
            RestoreForm form = hst.MdiChildren.OfType<RestoreForm>().Single();
            // The backup put the version folder and the source's parent into the histories.
            Assert.Equal(second, TestUi.Find<ComboBox>(form, "txtSourceDir").Items[0]);
            Assert.Equal(work, TestUi.Find<ComboBox>(form, "txtDestDir").Items[0]);
            TestUi.Find<ComboBox>(form, "txtSourceDir").Text = second;
            // The destination is the source's parent, because the records hold paths that start
            // with docs.
            TestUi.Find<ComboBox>(form, "txtDestDir").Text = work;
            TestUi.Messages.Clear();
            using (TestUi.AnswerDialogs(DialogResult.OK))
            {
                TestUi.Find<Button>(form, "btnRestore").PerformClick();
                TestUi.WaitUntil(() => TestUi.Messages.Contains(GarlariaConst.MESSAGE.I0026));
            }

            // The first message is the I0034 prompt, naming the version folder, the destination
            // and the folder that will be written.
            Assert.Equal(string.Format(GarlariaConst.MESSAGE.I0034, second, work, src), TestUi.Messages[0]);
            // same.txt comes back even though the second version folder holds no copy of it; its
            // record points at version _01.
            Assert.Equal("same", File.ReadAllText(Path.Combine(src, "same.txt")));
            Assert.Equal("version 2", File.ReadAllText(Path.Combine(src, "sub", "changed.txt")));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(src, "local.txt")));
            Assert.Contains(string.Format(GarlariaConst.MESSAGE.I0033, 4, 0), TestUi.Find<TextBox>(form, "txtMessage").Text);
            // Load is enabled again once the worker has finished.
            Assert.True(TestUi.Find<Button>(form, "btnLoad").Enabled);

            // A backup folder gone while the prompts are open fails the worker, which is shown.
            int before = TestUi.Messages.Count;
            // The Exists check keeps the action from throwing if it runs again for a later prompt.
            // before + 3 counts the prompts and the error.
            using (TestUi.AnswerDialogs(DialogResult.OK, () => { if (Directory.Exists(dest)) { Directory.Delete(dest, true); } }))
            {
                TestUi.Find<Button>(form, "btnRestore").PerformClick();
                TestUi.WaitUntil(() => TestUi.Messages.Count == before + 3);
            }
            Assert.Contains(dest, TestUi.Messages.Last());
            hst.Close();
        }
    }
}
