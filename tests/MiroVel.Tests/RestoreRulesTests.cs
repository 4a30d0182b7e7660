/*
 * Covers restore decisions at three levels. RestoreFileInfo gets a status from a local and a
 * backed-up FileData. RestoreConfirmForm lists what a restore would touch. RestoreForm checks its
 * inputs on load and on restore. The statuses seen here are 0 for local only, 1 for backed up
 * only, 2 for a differing size or time, and 3 for alike.
 */
using System;
using System.Collections.Generic;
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
    public class RestoreRulesTests
    {
        /// <summary>
        /// Every record built by File is created at this time, and most are also updated at it.
        /// </summary>
        private static readonly DateTime T = new DateTime(2026, 12, 13, 10, 0, 0);

        /// <summary>
        /// Every record lies in docs, with version v and extension .txt; only the name, size and
        /// update time vary.
        /// </summary>
        private static FileData File(string name, decimal size, DateTime updated)
        {
            return new FileData("docs", name, "v", T, updated, size, ".txt");
        }

        [Fact]
        public void RestoreStatusComparesTheLocalAndTheBackedUpSide()
        {
            RestoreFileInfo localOnly = new RestoreFileInfo(File("a", 1, T), null);
            Assert.Equal(0, localOnly.RestoreStatus);
            // With no backed-up side, that side's size and date come back as empty strings.
            Assert.False(localOnly.IsChanged(false));
            Assert.Equal(string.Empty, localOnly.GetRestoreFileSize());
            Assert.Equal("1", localOnly.GetLocalFileSize());

            RestoreFileInfo added = new RestoreFileInfo(null, File("a", 2, T));
            Assert.Equal(1, added.RestoreStatus);
            Assert.True(added.IsChanged(true));
            Assert.Equal(string.Empty, added.GetLocalUpdateDate());
            Assert.Equal(T.ToString(), added.GetRestoreUpdateDate());

            FileData backedUp = File("a", 1, T);
            backedUp.PathName = "backed";
            // Update times 300 ms apart still count as alike (3), while the case below with one
            // second apart gives 2.
            RestoreFileInfo same = new RestoreFileInfo(File("a", 1, T.AddMilliseconds(300)), backedUp);
            Assert.Equal(3, same.RestoreStatus);
            // PathName is taken from the backed-up side.
            Assert.Equal("backed", same.PathName);
            Assert.False(same.IsChanged(true));
            Assert.True(same.IsChanged(false));
            // Setting the status by hand changes what IsChanged(true) returns.
            same.SetRestoreStatus(2);
            Assert.True(same.IsChanged(true));

            Assert.Equal(2, new RestoreFileInfo(File("a", 1, T), File("a", 9, T)).RestoreStatus);
            Assert.Equal(2, new RestoreFileInfo(File("a", 1, T), File("a", 1, T.AddSeconds(1))).RestoreStatus);
            // Records made with the five-argument constructor, which ConfirmInfo uses for the docs
            // folder, count as alike even with update times a day apart.
            FileData dir = new FileData("docs", "sub", "v", T, T);
            Assert.Equal(3, new RestoreFileInfo(dir, new FileData("docs", "sub", "v", T, T.AddDays(1))).RestoreStatus);
        }

        /// <summary>
        /// Records of a backed-up folder docs (sub/changed.txt, sub/gone.txt, same.txt), against a
        /// destination where changed.txt differs and gone.txt is missing.
        /// </summary>
        private static List<FileData> ConfirmInfo(bool chkChangedUpd, out List<FileData> records)
        {
            string dest = TestUi.NewDir();
            string docs = Path.Combine(dest, "docs");
            TestUi.Write(Path.Combine(docs, "same.txt"), "same");
            TestUi.Write(Path.Combine(docs, "sub", "changed.txt"), "v1");
            TestUi.Write(Path.Combine(docs, "sub", "gone.txt"), "gone");
            // Read back through the record format, as RestoreForm loads them.
            records = new FileManager().GetLocalFiles(docs, "v", new PathInfo(docs), true)
                .Select(f => new FileData(f.CreateFileRecord())).ToList();
            // The folder's own record goes first, with an empty path.
            records.Insert(0, new FileData(string.Empty, "docs", "v", T, T));
            // The changes come after the records were read, so the records describe the earlier
            // state.
            System.IO.File.Delete(Path.Combine(docs, "sub", "gone.txt"));
            System.IO.File.WriteAllText(Path.Combine(docs, "sub", "changed.txt"), "version 2");
            using (RestoreConfirmForm form = new RestoreConfirmForm())
            {
                return form.CreateConfirmInfo(records, "docs", dest, chkChangedUpd);
            }
        }

        [Fact]
        public void ChangedOnlyConfirmationListsWhatDiffersWithItsFolders()
        {
            List<FileData> records;
            List<FileData> result = ConfirmInfo(true, out records);
            // docs/sub is listed because it holds changed entries; docs itself and same.txt are
            // not. gone.txt is listed because it exists only in the records.
            Assert.Equal(new[] { "docs/sub", "docs/sub/changed.txt", "docs/sub/gone.txt" },
                result.Select(f => Path.Combine(f.PathName, f.FileName).Replace(Path.DirectorySeparatorChar, '/')));
        }

        [Fact]
        public void FullConfirmationReturnsEveryRecord()
        {
            List<FileData> records;
            List<FileData> result = ConfirmInfo(false, out records);
            // For a full restore the same list object comes back, not a copy.
            Assert.Same(records, result);
        }

        [Fact]
        public void LoadShowsTheCountOrWhatIsWrongWithTheSource()
        {
            string work = TestUi.FreshStart();
            string empty = Path.Combine(work, "20261213_01_empty");
            string legacy = Path.Combine(work, "20261213_02_legacy");
            Directory.CreateDirectory(legacy);
            Directory.CreateDirectory(empty);
            // empty gets a record file with no entries, legacy gets no record file at all, and
            // good gets two records.
            new FileManager().CreateFileRec(new List<FileData>(), empty);
            string good = Path.Combine(work, "20261213_03_docs");
            Directory.CreateDirectory(good);
            new FileManager().CreateFileRec(new List<FileData> { File("a", 1, T), File("b", 1, T) }, good);
            MainHost hst = TestUi.StartHost();
            TestUi.MenuItem(hst, "復元（リストア）").PerformClick();
            RestoreForm form = hst.MdiChildren.OfType<RestoreForm>().Single();
            string sep = Path.DirectorySeparatorChar.ToString();
            // Each case holds a button, a source, a destination and the one message expected. In
            // order: a blank source; a missing source; a bare separator; a folder with no record
            // file; an empty record file; Restore with a blank destination.
            var cases = new[]
            {
                new[] { "btnLoad", " ", "", GarlariaConst.MESSAGE.E0031 },
                new[] { "btnLoad", Path.Combine(work, "none"), "", GarlariaConst.MESSAGE.E0032 },
                new[] { "btnLoad", sep, "", GarlariaConst.MESSAGE.E0038 },
                new[] { "btnLoad", legacy, "", GarlariaConst.MESSAGE.E0033 },
                new[] { "btnLoad", empty, "", GarlariaConst.MESSAGE.E0034 },
                new[] { "btnRestore", good, "", GarlariaConst.MESSAGE.E0035 },
            };
            foreach (string[] c in cases)
            {
                TestUi.Find<ComboBox>(form, "txtSourceDir").Text = c[1];
                TestUi.Find<ComboBox>(form, "txtDestDir").Text = c[2];
                TestUi.Messages.Clear();
                using (TestUi.AnswerDialogs(DialogResult.OK))
                {
                    TestUi.Find<Button>(form, c[0]).PerformClick();
                }
                Assert.Equal(new[] { c[3] }, TestUi.Messages);
            }

            TestUi.Find<ComboBox>(form, "txtSourceDir").Text = good;
            TestUi.Find<Button>(form, "btnLoad").PerformClick();
            // A good load puts I0031 with the record count, 2, into the message text box instead
            // of a dialog.
            Assert.Equal(string.Format(GarlariaConst.MESSAGE.I0031, 2), TestUi.Find<TextBox>(form, "txtMessage").Text.Trim());
            hst.Close();
        }
    }
}
