/*
 * Drives the Backup window end to end: tests fill its three combo boxes, click Backup, then read
 * the version folders, the record files written into them and the messages shown. BackUpTwice
 * builds a docs folder and runs three backups: a full one, one into an empty folder that is
 * cancelled, and a second real one after a single file changes. RestoreTests reuses BackUpTwice.
 * RunBackup waits for the completion message I0026 only among messages recorded after its own
 * click. Each bad-input case is expected to show exactly one message and to create no folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using info.valdarix.Common.data;
using info.valdarix.Common.UI;
using info.valdarix.MiroVel.api;
using info.valdarix.MiroVel.data;
using info.valdarix.MiroVel.forms;
using Xunit;

namespace info.valdarix.MiroVel.Tests
{
    public class BackupTests
    {
        /// <summary>
        /// Fills in the backup window and clicks Backup, answering OK to every message box.
        /// </summary>
        internal static void RunBackup(BackupForm form, string src, string dest, string name)
        {
            TestUi.Find<ComboBox>(form, "txtSourceDir").Text = src;
            TestUi.Find<ComboBox>(form, "txtDestDir").Text = dest;
            TestUi.Find<ComboBox>(form, "txtBackUpName").Text = name;
            // The backup finishes on a worker, so PerformClick returns before it is done. Counting
            // the messages first makes the wait look only at messages added by this click, so an
            // I0026 from an earlier run cannot end it early.
            int before = TestUi.Messages.Count;
            using (TestUi.AnswerDialogs(DialogResult.OK))
            {
                TestUi.Find<Button>(form, "btnBackUp").PerformClick();
                TestUi.WaitUntil(() => TestUi.Messages.Skip(before).Contains(GarlariaConst.MESSAGE.I0026));
            }
        }

        /// <summary>
        /// Backs up a folder docs (same.txt, sub/changed.txt) twice through the Backup window,
        /// changing sub/changed.txt in between.
        /// </summary>
        internal static MainHost BackUpTwice(out string work, out BackupForm form)
        {
            work = TestUi.FreshStart();
            // The backup name passed below is also docs, which is why the version folders end in
            // _docs.
            string src = Path.Combine(work, "docs");
            // A sibling whose name begins with the source's name is no folder under the source.
            string dest = Path.Combine(work, "docs-backup");
            TestUi.Write(Path.Combine(src, "same.txt"), "same");
            TestUi.Write(Path.Combine(src, "sub", "changed.txt"), "v1");
            // The destination has to exist already; the bad-input test shows a missing one is
            // rejected with E0027.
            Directory.CreateDirectory(dest);
            MainHost hst = TestUi.StartHost();
            TestUi.MenuItem(hst, "バックアップ").PerformClick();
            form = hst.MdiChildren.OfType<BackupForm>().Single();

            // dest holds no earlier version yet, so this run is numbered _01 and its folder
            // carries _Full_, as SecondBackupCopiesOnlyWhatChanged checks.
            RunBackup(form, src, dest, "docs");
            // A backup into an empty folder, which is forced to be full, is cancelled at its prompt.
            string empty = Path.Combine(work, "empty");
            Directory.CreateDirectory(empty);
            // Only the destination changes here; the source and the name stay as the run above
            // left them.
            TestUi.Find<ComboBox>(form, "txtDestDir").Text = empty;
            // Cancelling the prompt writes nothing, and dest is not touched, so the next backup
            // into dest is still numbered _02.
            using (TestUi.AnswerDialogs(DialogResult.Cancel))
            {
                TestUi.Find<Button>(form, "btnBackUp").PerformClick();
            }
            // Only changed.txt differs between the two runs, so the second backup should copy just
            // this file.
            File.WriteAllText(Path.Combine(src, "sub", "changed.txt"), "version 2");
            RunBackup(form, src, dest, "docs");
            return hst;
        }

        [Fact]
        public void SecondBackupCopiesOnlyWhatChanged()
        {
            string work;
            BackupForm form;
            MainHost hst = BackUpTwice(out work, out form);
            string src = Path.Combine(work, "docs");
            string dest = Path.Combine(work, "docs-backup");
            // Version folders are named from today's date as yyyyMMdd, then a two-digit sequence,
            // then _Full_ for a full backup, then the backup name. For example: day_01_Full_docs,
            // then day_02_docs.
            string day = DateTime.Today.ToString("yyyyMMdd");

            string first = Path.Combine(dest, day + "_01_Full_docs");
            string second = Path.Combine(dest, day + "_02_docs");
            Assert.Equal("same", File.ReadAllText(Path.Combine(first, "docs", "same.txt")));
            Assert.Equal("version 2", File.ReadAllText(Path.Combine(second, "docs", "sub", "changed.txt")));
            // The unchanged file is not copied again into the second version folder.
            Assert.False(File.Exists(Path.Combine(second, "docs", "same.txt")));
            // The second folder's record file still lists same.txt, with version _01 where its
            // copy lives, and changed.txt with _02. PathName is relative to the source's parent,
            // for example docs/sub.
            FileData[] records = new FileManager().LoadFileRec(second).ToArray();
            Assert.Equal(day + "_01", records.Single(r => r.FileName == "same.txt").Version);
            Assert.Equal(day + "_02", records.Single(r => r.FileName == "changed.txt").Version);
            Assert.Equal(Path.Combine("docs", "sub"), records.Single(r => r.FileName == "changed.txt").PathName);

            // The paths used are saved and listed in the combo boxes.
            Assert.Contains(src, File.ReadAllText(Path.Combine(work, "MiroVel.config")));
            // The source just used heads the history list.
            Assert.Equal(src, TestUi.Find<ComboBox>(form, "txtSourceDir").Items[0]);

            // A source gone while the prompt is open fails the worker, which is shown, not success.
            int before = TestUi.Messages.Count;
            // Deleting the source inside the dialog action means the checks made before the prompt
            // have already passed. Two new messages are expected, the prompt and then the error,
            // and the error text names the source path.
            using (TestUi.AnswerDialogs(DialogResult.OK, () => Directory.Delete(src, true)))
            {
                TestUi.Find<Button>(form, "btnBackUp").PerformClick();
                TestUi.WaitUntil(() => TestUi.Messages.Count == before + 2);
            }
            Assert.Contains(src, TestUi.Messages.Last());
            hst.Close();
        }

        [Fact]
        public void BadInputShowsItsErrorAndBacksUpNothing()
        {
            string work = TestUi.FreshStart();
            string src = Path.Combine(work, "docs");
            Directory.CreateDirectory(src);
            MainHost hst = TestUi.StartHost();
            TestUi.MenuItem(hst, "バックアップ").PerformClick();
            BackupForm form = hst.MdiChildren.OfType<BackupForm>().Single();
            // Each case holds a source, a destination, a backup name and the only message
            // expected. In order: an empty source; a blank destination; a missing source; a
            // missing destination; a destination inside the source (work holds src); a name
            // containing a slash; a 41-character name.
            string[][] cases =
            {
                new[] { "", work, "x", GarlariaConst.MESSAGE.E0024 },
                new[] { src, " ", "x", GarlariaConst.MESSAGE.E0025 },
                new[] { Path.Combine(work, "none"), work, "x", GarlariaConst.MESSAGE.E0026 },
                new[] { src, Path.Combine(work, "none"), "x", GarlariaConst.MESSAGE.E0027 },
                new[] { work, src, "x", GarlariaConst.MESSAGE.E0028 },
                new[] { src, work, "a/b", GarlariaConst.MESSAGE.E0029 },
                new[] { src, work, new string('n', 41), GarlariaConst.MESSAGE.E0030 },
            };
            foreach (string[] c in cases)
            {
                TestUi.Find<ComboBox>(form, "txtSourceDir").Text = c[0];
                TestUi.Find<ComboBox>(form, "txtDestDir").Text = c[1];
                TestUi.Find<ComboBox>(form, "txtBackUpName").Text = c[2];
                // Clearing the messages means each assertion sees only the messages of its own
                // case.
                TestUi.Messages.Clear();
                using (TestUi.AnswerDialogs(DialogResult.OK))
                {
                    TestUi.Find<Button>(form, "btnBackUp").PerformClick();
                }
                // A single message means checking stops at the first failing rule and no
                // confirmation prompt follows it.
                Assert.Equal(new[] { c[3] }, TestUi.Messages);
            }
            // No case created a folder in work; only the source folder remains.
            Assert.Equal(new[] { "docs" }, Directory.GetDirectories(work).Select(Path.GetFileName));
            hst.Close();
        }
    }
}
