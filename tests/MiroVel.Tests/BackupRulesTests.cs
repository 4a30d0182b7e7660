/*
 * Unit tests that pin down the backup rules used by the restore and backup code. One round-trips a
 * file record through its text form. Others check how PathInfo splits a path into root and target,
 * and how version folder names are numbered and recognised, including the widened form after the
 * 99th backup of a day. Further tests check that the previous file record comes from the latest
 * recorded version, and that folder history is saved most-recent-first and capped.
 */
using System;
using System.IO;
using System.Linq;
using info.valdarix.Common.data;
using info.valdarix.MiroVel.api;
using info.valdarix.MiroVel.data;
using Xunit;

namespace info.valdarix.MiroVel.Tests
{
    public class BackupRulesTests
    {
        [Fact]
        public void FileRecordRoundTripsEveryField()
        {
            DateTime created = new DateTime(2026, 1, 2, 3, 4, 5);
            DateTime updated = new DateTime(2026, 6, 7, 8, 9, 10);
            FileData file = new FileData(Path.Combine("docs", "sub"), "a.txt", "20261213_01", created, updated, 1234, ".txt");

            // Parsing the text record must rebuild every field, so serialising again gives the
            // same string.
            FileData read = new FileData(file.CreateFileRecord());

            Assert.Equal(file.CreateFileRecord(), read.CreateFileRecord());
            Assert.Equal(updated, read.UpdateDate);
            Assert.False(read.IsDir);
            // A FileData built without size and extension is a directory record, and IsDir
            // survives the round trip.
            Assert.True(new FileData(new FileData("docs", "sub", "v", created, updated).CreateFileRecord()).IsDir);
            // A tab-separated string with too few fields is rejected with an exception.
            Assert.ThrowsAny<Exception>(() => new FileData("v\tdocs\ta.txt"));
        }

        [Fact]
        public void PathInfoSplitsRootAndTargetAndRemovesOnlyTheLeadingRoot()
        {
            string sep = Path.DirectorySeparatorChar.ToString();
            string root = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
            PathInfo info = new PathInfo(Path.Combine(root, "docs"));
            Assert.Equal(root, info.RootPathName);
            Assert.Equal("docs", info.TargetPathName);
            Assert.Equal("docs" + sep + "sub", info.GetRelativePathName(Path.Combine(root, "docs", "sub")));

            // A folder right under the drive root keeps its separators.
            PathInfo underRoot = new PathInfo(sep + "docs");
            // For a folder directly under the root, the root keeps its separator, and relative
            // paths still start at the target folder.
            Assert.Equal(sep, underRoot.RootPathName);
            Assert.Equal("docs" + sep + "sub", underRoot.GetRelativePathName(sep + "docs" + sep + "sub"));

            // A bare root has no parent, so it is no folder to back up.
            Assert.Equal(string.Empty, new PathInfo(sep).RootPathName);
            Assert.False(FileManager.IsFolder(sep));
            Assert.True(FileManager.IsFolder(Path.Combine(root, "docs")));
        }

        [Fact]
        public void VersionNumbersCountUpPerDayAndWidenAfter99()
        {
            SimbakUtil util = new SimbakUtil();
            string dest = TestUi.NewDir();
            Assert.True(util.IsNew(dest));
            Assert.Equal("01", util.GetNextVersionRnNo(dest, "20261213"));

            Directory.CreateDirectory(Path.Combine(dest, "20261213_01_Full_docs"));
            Directory.CreateDirectory(Path.Combine(dest, "20261212_07_docs"));
            // A folder without a version name does not count as a backup, but the version folders
            // make IsNew false.
            Directory.CreateDirectory(Path.Combine(dest, "other"));
            Assert.False(util.IsNew(dest));
            Assert.Equal("02", util.GetNextVersionRnNo(dest, "20261213"));
            // Numbering is per day: another day's highest number 07 gives 08, independent of the
            // first day.
            Assert.Equal("08", util.GetNextVersionRnNo(dest, "20261212"));

            Directory.CreateDirectory(Path.Combine(dest, "20261213_99_docs"));
            // After 99 the number widens to six digits, starting at 990002.
            Assert.Equal("990002", util.GetNextVersionRnNo(dest, "20261213"));

            Directory.CreateDirectory(Path.Combine(dest, "20261213_990002_docs"));
            // Once widened, numbering continues from the highest six-digit value.
            Assert.Equal("990003", util.GetNextVersionRnNo(dest, "20261213"));
        }

        [Fact]
        public void VersionFolderNamesAreRecognisedInBothForms()
        {
            SimbakUtil util = new SimbakUtil();
            Assert.True(util.IsVersionDir("20261213_01_docs"));
            // A one-digit running number is not accepted as a version folder.
            Assert.False(util.IsVersionDir("20261213_1_docs"));
            Assert.False(util.IsVersionDir("backup"));
            Assert.True(util.IsVersionDir("20261213_990002_docs", true));
            // With the flag set, only the widened six-digit form matches; a two-digit number is
            // rejected.
            Assert.False(util.IsVersionDir("20261213_99_docs", true));
            // The version number is the day and running number, without the suffix.
            Assert.Equal("20261213_01", util.GetVersionNo("20261213_01_Full_docs"));
            Assert.Equal("20261213_990002", util.GetVersionNo("20261213_990002_docs"));
            Assert.Equal(string.Empty, util.GetVersionNo("docs"));

            string dest = TestUi.NewDir();
            Directory.CreateDirectory(Path.Combine(dest, "20261213_01_Full_docs"));
            Directory.CreateDirectory(Path.Combine(dest, "20261213_990002_docs"));
            Directory.CreateDirectory(Path.Combine(dest, "other"));
            var map = new FileManager().CreateVerDir(dest);
            // Only the two version folders are mapped; other is skipped, and the keys are version
            // numbers.
            Assert.Equal(2, map.Count);
            Assert.Equal(Path.Combine(dest, "20261213_990002_docs"), map["20261213_990002"]);
        }

        [Fact]
        public void IncrementalBackupComparesWithTheLatestRecordedVersion()
        {
            string dest = TestUi.NewDir();
            FileManager fm = new FileManager();
            Assert.Null(new SimbakUtil().GetBeforeFileInfoList(dest));
            DateTime t = new DateTime(2026, 1, 1);
            string older = Path.Combine(dest, "20261212_05_docs");
            string newer = Path.Combine(dest, "20261213_01_docs");
            Directory.CreateDirectory(older);
            Directory.CreateDirectory(newer);
            Directory.CreateDirectory(Path.Combine(dest, "20261214_01_legacy"));
            fm.CreateFileRec(new[] { new FileData("docs", "old.txt", "20261212_05", t, t, 1, ".txt") }.ToList(), older);
            fm.CreateFileRec(new[] { new FileData("docs", "new.txt", "20261213_01", t, t, 1, ".txt") }.ToList(), newer);

            // A version folder with no record written has no loadable record.
            Assert.False(fm.IsLoadFileRec(dest, "20261214_01_legacy"));
            // The folder without a record is skipped even though its name sorts latest, so the
            // newer recorded version is chosen.
            Assert.Equal("new.txt", Assert.Single(new SimbakUtil().GetBeforeFileInfoList(dest)).FileName);

            // Past the 99th backup of a day, the widened folder holds the latest record.
            string v99 = Path.Combine(dest, "20261213_99_docs");
            string widened = Path.Combine(dest, "20261213_990002_docs");
            Directory.CreateDirectory(v99);
            Directory.CreateDirectory(widened);
            fm.CreateFileRec(new[] { new FileData("docs", "v99.txt", "20261213_99", t, t, 1, ".txt") }.ToList(), v99);
            fm.CreateFileRec(new[] { new FileData("docs", "widened.txt", "20261213_990002", t, t, 1, ".txt") }.ToList(), widened);
            // The widened 990002 folder counts as later than the 99 folder of the same day.
            Assert.Equal("widened.txt", Assert.Single(new SimbakUtil().GetBeforeFileInfoList(dest)).FileName);
        }

        [Fact]
        public void ConfigSavesTheHistoryMostRecentFirstAndReadsItBack()
        {
            string work = TestUi.FreshStart();
            ListItem list = MiroVelConfig.BackupSrcDir;
            for (int i = 1; i <= 11; i++) { list.Add("dir" + i); }
            // Re-adding dir5 moves it to the front instead of storing a duplicate.
            list.Add("dir5");
            MiroVelConfig.BackupSrcDir = list;
            MiroVelConfig.SaveConfig(true);

            TestUi.FreshStart(work);

            ListItem read = MiroVelConfig.BackupSrcDir;
            // Eleven distinct entries are capped at ten on read-back; dir1, the oldest, is
            // dropped.
            Assert.Equal(10, read.Count());
            Assert.Equal("dir5", read.GetValue(0));
            Assert.Equal("dir11", read.GetValue(1));
            Assert.Equal("dir2", read.GetValueFromLast(0));
            // Saving the backup history leaves the restore history empty.
            Assert.Equal(0, MiroVelConfig.RestoreSrcDir.Count());
        }
    }
}
