/*
 * Exercises the shared library apart from the backup windows. It covers the BgWorker base and its
 * wait form, Excel column and range naming, trimming and comparing cell arrays, listing files by
 * patterns, leaving out zero-size rows and columns, FontText colour rules, colour text in
 * GarlariaConfig and the ProgressStatus percentage. Most tests call the library directly and check
 * what it returns. Only the BgWorker test runs a form, with a timer as a guard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using info.valdarix.Common.api;
using info.valdarix.Common.data;
using info.valdarix.Common.UI.forms;
using Xunit;

namespace info.valdarix.MiroVel.Tests
{
    public class CommonTests
    {
        /// <summary>A BgWorker subclass as another tool writes one.</summary>
        private class CountWorker : BgWorker
        {
            /// <summary>
            /// Holds the text of the wait form's two labels as read after each progress report, one
            /// entry per report.
            /// </summary>
            public readonly List<string> Shown = new List<string>();
            /// <summary>
            /// Set in DoWork, so the test can check that the work ran on a thread other than the
            /// test's own.
            /// </summary>
            public Thread WorkThread;

            public override void bgWorker_DoWork(object sender, DoWorkEventArgs e)
            {
                WorkThread = Thread.CurrentThread;
                ProgressStatus status = ProgressStatus.Instance();
                // A maximum of 2 with NowCnt 1 and then 2 gives 50 and 100 percent. The status
                // object goes along as the report's state. The labels then read "1 / 2" and
                // "file1.txt": only the file name is shown, not the dir part.
                status.MaxCnt = 2;
                for (int i = 1; i <= 2; i++)
                {
                    status.NowCnt = i;
                    status.SetFileName(Path.Combine("dir", "file" + i + ".txt"));
                    bgWorker.ReportProgress(status.GetParcent(), status);
                    Thread.Sleep(200);
                }
            }

            public override void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                // The base handler runs first, so the labels read next already show this report.
                base.bgWorker_ProgressChanged(sender, e);
                Shown.Add(TestUi.Find<Label>(waitForm, "lblMsg1").Text + " " + TestUi.Find<Label>(waitForm, "lblMsg2").Text);
            }
        }

        [Fact]
        public void BgWorkerRunsItsWorkWhileTheWaitFormShowsAndThenClosesIt()
        {
            TestUi.FreshStart();
            CountWorker worker = new CountWorker();
            bool timedOut = false;
            // The Tick handler runs on the UI thread, so it can only fire while the wait form is
            // shown. If the work never ends, it closes the wait form after 15 seconds and sets
            // timedOut, so a hang fails the test instead of blocking it. The checks come after
            // StartWorker because it is expected to return only once the work is done.
            using (System.Windows.Forms.Timer guard = new System.Windows.Forms.Timer { Interval = 15000 })
            {
                guard.Tick += (s, e) => { timedOut = true; worker.waitForm.Close(); };
                guard.Start();
                worker.StartWorker("Count", "start");
            }

            Assert.False(timedOut);
            Assert.NotNull(worker.WorkThread);
            Assert.NotEqual(Thread.CurrentThread, worker.WorkThread);
            Assert.Equal(new[] { "1 / 2 file1.txt", "2 / 2 file2.txt" }, worker.Shown);
            // After the work the wait form is either disposed or hidden.
            Assert.True(worker.waitForm.IsDisposed || !worker.waitForm.Visible);
        }

        [Fact]
        public void ExcelColumnNamesAndRanges()
        {
            // GetExcelLines turns a zero-based column index into letters. For example, 25 gives Z,
            // 26 gives AA, 701 gives ZZ, 702 gives AAA and 16383 gives XFD.
            Assert.Equal(new[] { "A", "Z", "AA", "ZZ", "AAA", "XFD" },
                new[] { 0, 25, 26, 701, 702, 16383 }.Select(DataUtil.GetExcelLines));

            // startRow and startLine are one-based. Starting at row 3, 4 rows end at row 6.
            // Starting at column 2 (B), 3 columns end at column 4 (D). Together that gives B3:D6.
            ExcelSheetData sheet = new ExcelSheetData { startRow = 3, startLine = 2, rowCnt = 4, lineCnt = 3 };
            Assert.Equal("B3:D6", new DataUtil().GetExcelRange(sheet));
            // With zero row and column counts the range is written as -:-.
            Assert.Equal("-:-", new DataUtil().GetExcelRange(new ExcelSheetData { startRow = 1, startLine = 1 }));

            // The two indices are zero-based. Column index 2 is C and row index 4 is row 5, giving
            // C5. A single cell has no end cell and a length of 1.
            ResultRangeData cell = new ResultRangeData(2, 4);
            Assert.Equal("C5", cell.GetStartCell());
            Assert.Null(cell.GetEndCell());
            Assert.Equal(1, cell.GetLength());
            // Adding (2, 9) in the same column sets the end to C10. The length is then rows 5 to
            // 10, which is 6.
            cell.AddRange(2, 9);
            Assert.Equal("C10", cell.GetEndCell());
            Assert.Equal(6, cell.GetLength());
            // When start and end differ in only one index, the length counts that span: 4 - 1 + 1
            // = 4. When both differ, as in the next line, the length is 1.
            Assert.Equal(4, new ResultRangeData(1, 0, 4, 0).GetLength());
            Assert.Equal(1, new ResultRangeData(1, 0, 4, 2).GetLength());
        }

        [Fact]
        public void TrimingDataDropsEmptyTrailingRowsAndColumns()
        {
            DataUtil util = new DataUtil();
            // A 1-based array, as Excel returns a range's values.
            object[,] excel = (object[,])Array.CreateInstance(typeof(object), new[] { 3, 3 }, new[] { 1, 1 });
            excel[1, 1] = "a";
            excel[2, 2] = 5;
            // An empty string counts as empty, so row 3 and column 3 are both dropped, leaving 2
            // by 2. The result is zero-based, so the 5 at [2,2] reads back at [1,1].
            excel[3, 1] = "";
            object[,] trimmed = util.TrimingData(excel);
            Assert.Equal(new[] { 2, 2 }, new[] { trimmed.GetLength(0), trimmed.GetLength(1) });
            Assert.Equal(5, trimmed[1, 1]);
            Assert.Null(util.TrimingData((object[,])null));

            List<object> cells = new List<object> { "a", "b", null, "c", "d", null, null, null, null };
            // The nine values are laid out three to a row. The result keeps only the filled
            // top-left 2 by 2 block.
            object[,] block = util.TrimingData(cells, 3, 3, 2, 2);
            Assert.True(util.IsSameData(new object[,] { { "a", "b" }, { "c", "d" } }, block));
            Assert.Null(util.TrimingData(new List<object>(), 0, 0, 0, 0));

            // IsSameData compares by text, so 1 equals "1" and null equals "". Arrays of different
            // shapes, or one null array, are unequal; two nulls are equal.
            Assert.True(util.IsSameData(new object[,] { { 1, null } }, new object[,] { { "1", "" } }));
            Assert.False(util.IsSameData(new object[,] { { 1, 2 } }, new object[,] { { 1, 3 } }));
            Assert.False(util.IsSameData(new object[,] { { 1 } }, new object[,] { { 1, 2 } }));
            Assert.False(util.IsSameData(null, new object[,] { { 1 } }));
            Assert.True(util.IsSameData(null, null));
        }

        [Fact]
        public void GetFilesMostDeepListsEachFolderSortedBeforeItsSubfolders()
        {
            string root = TestUi.NewDir();
            TestUi.Write(Path.Combine(root, "b.txt"), "");
            TestUi.Write(Path.Combine(root, "a.csv"), "");
            TestUi.Write(Path.Combine(root, "skip.doc"), "");
            TestUi.Write(Path.Combine(root, "sub", "c.txt"), "");
            // Patterns are trimmed, so " *.csv " still matches a.csv. b.txt matches both *.txt and
            // b.*, yet it is listed once.
            List<string> patterns = new List<string> { "*.txt", " *.csv ", "b.*" };

            // A folder's own files come sorted by name before those of its subfolders. The paths
            // returned are full, so the root prefix is cut off before comparing.
            Assert.Equal(new[] { "a.csv", "b.txt", Path.Combine("sub", "c.txt") },
                GarlariaUtil.GetFilesMostDeep(root, patterns, true).Select(f => f.Substring(root.Length + 1)));
            // With false, subfolders are left out, leaving a.csv and b.txt.
            Assert.Equal(2, GarlariaUtil.GetFilesMostDeep(root, patterns, false).Length);
        }

        [Fact]
        public void HiddenRowsAndColumnsAreLeftOutOfTheDisplayedData()
        {
            ExcelSheetData sheet = new ExcelSheetData();
            sheet.rngData = new object[,] { { "a", "hidden", "b" }, { "x", "x", "x" }, { "c", "x", "d" } };
            sheet.rowCnt = 3;
            sheet.lineCnt = 3;
            sheet.lineWidth = new List<double> { 8, 0, 5 };
            sheet.rowHeight = new List<double> { 12, 0, 12 };
            // Column 2 has width 0 and row 2 has height 0. With IsUnDispNoTarget set,
            // AnalyzeDispPosition drops them from the counts, the widths and the data.
            sheet.IsUnDispNoTarget = true;

            sheet.AnalyzeDispPosition();

            Assert.Equal(2, sheet.rowCnt);
            Assert.Equal(2, sheet.lineCnt);
            Assert.Equal(new List<double> { 8, 5 }, sheet.lineWidth);
            Assert.Equal(new object[,] { { "a", "b" }, { "c", "d" } }, sheet.rngData);
            // Each entry maps a shown row to its sheet row: shown rows 0 and 1 came from sheet
            // rows 0 and 2.
            Assert.Equal(new List<int> { 0, 2 }, sheet.ExcelRowIdxMap);
            // Sheet column indices are mapped to shown ones: 2 becomes 1, 0 stays 0, and hidden
            // column 1 is dropped. Rows work the same way, so 2 becomes 1 and hidden row 1 is
            // dropped.
            Assert.Equal(new List<int> { 1, 0 }, sheet.ChangeDispLineList(new[] { 2, 1, 0 }));
            Assert.Equal(new List<int> { 1 }, sheet.ChangeDispRowList(new[] { 1, 2 }));
        }

        [Fact]
        public void FontTextComparesColoursByTheirValues()
        {
            FontText text = new FontText();
            // White counts as no background colour whether it is given as an OLE value or as RGB.
            // A non-white colour counts as one, and a new FontText also reports a background
            // colour.
            text.BgColor = ColorTranslator.FromOle(0xFFFFFF);
            Assert.False(text.IsBgColor);
            text.BgColor = Color.FromArgb(255, 255, 255);
            Assert.False(text.IsBgColor);
            text.BgColor = Color.FromArgb(255, 255, 200);
            Assert.True(text.IsBgColor);
            Assert.True(new FontText().IsBgColor);

            // Black characters and plain text from SetText are not colour; adding a red character
            // makes IsColor true. Strikethrough is kept per character, so index 3 (d) is struck
            // and index 1 (b) is not.
            text.AddChar("a", ColorTranslator.FromOle(0), false);
            text.SetText("bc");
            Assert.False(text.IsColor);
            text.AddChar("d", Color.FromArgb(255, 0, 0), true);
            Assert.True(text.IsColor);
            Assert.Equal("abcd", text.GetText());
            Assert.True(text.IsStrikethrough(3));
            Assert.False(text.IsStrikethrough(1));
        }

        [Fact]
        public void ColoursAreWrittenAsTextAndReadBack()
        {
            GarlariaConfig cfg = GarlariaConfig.Instance();
            Color colour = Color.FromArgb(128, 10, 20, 30);
            // Colours are written as alpha,red,green,blue and read back to the same ARGB. Three
            // parts with spaces read as an opaque colour, and a colour name is accepted. A part
            // that is not a number makes IsColor false. Blank text gives null, and a null colour
            // gives an empty string.
            Assert.Equal("128,10,20,30", cfg.ToColorForString(colour));
            Assert.Equal(colour.ToArgb(), cfg.ToColor(cfg.ToColorForString(colour)).ToArgb());
            Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), cfg.ToColor(" 1, 2 ,3").ToArgb());
            Assert.Equal(Color.Red.ToArgb(), cfg.ToColor("Red").ToArgb());
            Assert.False(cfg.IsColor("1,x,3"));
            Assert.Null(cfg.ToColorOrNull(" "));
            Assert.Equal(string.Empty, cfg.ToColorForString((Color?)null));
        }

        [Fact]
        public void ProgressIsAWholePercentage()
        {
            ProgressStatus status = ProgressStatus.Instance();
            // A maximum of zero gives 0 instead of dividing by zero. 1 of 3 gives 33, a whole
            // number, and 3 of 3 gives 100.
            status.MaxCnt = 0;
            Assert.Equal(0, status.GetParcent());
            status.MaxCnt = 3;
            status.NowCnt = 1;
            Assert.Equal(33, status.GetParcent());
            status.NowCnt = 3;
            Assert.Equal(100, status.GetParcent());
        }
    }
}
