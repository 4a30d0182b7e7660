/*
 * Drives Excel through COM interop to read workbooks into sheet data, read and edit single cells
 * and text shapes, build new result workbooks, and open a file in Excel for the user to edit. One
 * instance keeps one application, one open workbook and the last used worksheet, range, used range
 * and shapes in fields, and most methods overwrite these fields as they go. The usual order is
 * OpenApplication, then OpenExcel or a NewAddWorkbook method, then the readers and writers, then
 * CloseExcel or CloseExcelAsSave, and last CloseApplication. GetSheetData reads a sheet's used
 * area from A1 in row blocks sized by iMaxRow and iMaxLine and hands the flat cell list to
 * DataUtil for trimming. The ActiveExcelForEdit methods use only local references: they attach to
 * a running Excel or start one, and release what they took without closing anything.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using info.valdarix.Common.data;

namespace info.valdarix.Common.api
{
	public class ExcelApi
	{
		/// <summary>
		/// Returns false instead of throwing when the instance cannot be created, and excelApp is
		/// then left as it was. Every method that reads excelApp needs a successful call first,
		/// including again after GetSheetNameList or GetSheetDataList, which null it.
		/// </summary>
		public bool OpenApplication()
		{
			LogUtil.Trace("OpenApplication start", false);
			bool result;
			try
			{
				// Always starts a new instance through its class id. It does not attach to a
				// running one the way the ActiveExcelForEdit methods do.
				this.excelApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
				result = true;
			}
			catch (Exception e)
			{
				LogUtil.Error(e.Message, false);
				LogUtil.WriteTraceLog(e.Message, e);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Quits first, then releases the copy workbook wrappers and then the main wrappers. Both
		/// release methods end with a garbage collection.
		/// </summary>
		public void CloseApplication()
		{
			LogUtil.Trace("CloseApplication start/end", false);
			if (this.excelApp != null)
			{
				this.excelApp.Quit();
			}
			this.ReleaseObjectNew();
			this.ReleaseObject();
		}

		/// <summary>
		/// Releases from the innermost object (shape) outward to the application, so no child
		/// wrapper outlives its parent's release. Each field is set to null.
		/// </summary>
		public void ReleaseObject()
		{
			if (this.shape != null)
			{
				Marshal.ReleaseComObject(this.shape);
				this.shape = null;
			}
			if (this.shapes != null)
			{
				Marshal.ReleaseComObject(this.shapes);
				this.shapes = null;
			}
			if (this.usedRange != null)
			{
				Marshal.ReleaseComObject(this.usedRange);
				this.usedRange = null;
			}
			if (this.range != null)
			{
				Marshal.ReleaseComObject(this.range);
				this.range = null;
			}
			if (this.worksheet != null)
			{
				Marshal.ReleaseComObject(this.worksheet);
				this.worksheet = null;
			}
			if (this.workbook != null)
			{
				Marshal.ReleaseComObject(this.workbook);
				this.workbook = null;
			}
			if (this.excelApp != null)
			{
				Marshal.ReleaseComObject(this.excelApp);
				this.excelApp = null;
			}
			// The fields are cleared, so a later CloseApplication does not use a released wrapper.
			// The collection frees runtime callable wrappers that are no longer referenced, so the
			// application process can exit.
			GC.Collect();
		}

		/// <summary>
		/// Releases the worksheet before the workbook made by NewAddWorkbookForCopyRowData. The two
		/// fields keep their references.
		/// </summary>
		public void ReleaseObjectNew()
		{
			if (this.copyWorksheet != null)
			{
				Marshal.ReleaseComObject(this.copyWorksheet);
			}
			if (this.copyWorkbook != null)
			{
				Marshal.ReleaseComObject(this.copyWorkbook);
			}
			GC.Collect();
		}

		/// <summary>
		/// Returns the count of all sheets in the book, chart sheets included, or -1 when opening
		/// throws. The workbook field holds the opened book for the other methods. Opens read-only
		/// unless told otherwise.
		/// </summary>
		public int OpenExcel(string fileName, bool readOnly = true)
		{
			LogUtil.Trace("OpenExcel start", false);
			int result;
			try
			{
				// The arguments are positional and the third is ReadOnly. Type.Missing leaves each
				// of the others at Excel's default.
				this.workbook = this.excelApp.Workbooks.Open(fileName, Type.Missing, readOnly, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				LogUtil.Trace("OpenExcel end[" + this.workbook.Sheets.Count + "]", false);
				result = this.workbook.Sheets.Count;
			}
			catch (Exception e)
			{
				LogUtil.Error(e.Message, false);
				LogUtil.WriteTraceLog(e.Message, e);
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Discards any changes, for example shapes ungrouped by GetSheetShapeData. The workbook
		/// field is neither released nor cleared here; ReleaseObject does that.
		/// </summary>
		public void CloseExcel()
		{
			LogUtil.Trace("CloseExcel start/end", false);
			this.workbook.Close(false, Type.Missing, Type.Missing);
		}

		/// <summary>
		/// Saves to the file it was opened from before closing.
		/// </summary>
		public void CloseExcelAsSave()
		{
			LogUtil.Trace("CloseExcelAsSave start/end", false);
			this.workbook.Close(true, Type.Missing, Type.Missing);
		}

		/// <summary>
		/// Opens the file, reads the name of each sheet by 1-based position, and closes it. The
		/// finally block runs ReleaseObject, so the application is released even on success and
		/// exceptions still propagate. A file that fails to open yields an empty list.
		/// </summary>
		public List<string> GetSheetNameList(string fileName)
		{
			List<string> result;
			try
			{
				DateTime now = DateTime.Now;
				List<string> sheetNameList = new List<string>();
				int sheetCnt = this.OpenExcel(fileName, true);
				for (int i = 0; i < sheetCnt; i++)
				{
					// Sheets is 1-based. Chart sheets are included, because the item is read as it
					// comes and not as a Worksheet.
					dynamic sheet = this.workbook.Sheets[i + 1];
					sheetNameList.Add(sheet.Name);
					if (sheet != null)
					{
						Marshal.ReleaseComObject(sheet);
					}
				}
				// A file that did not open (-1) has no workbook to close.
				if (sheetCnt != -1)
				{
					this.CloseExcel();
				}
				// Prints the elapsed time in whole seconds; the int cast truncates, so 2.9 s
				// prints 2.
				Console.WriteLine((int)(DateTime.Now - now).TotalSeconds);
				result = sheetNameList;
			}
			finally
			{
				this.ReleaseObject();
			}
			return result;
		}

		/// <summary>
		/// Unlike GetSheetNameList, this never calls ReleaseObject on success, so the application
		/// stays available for the next file. Exceptions are logged, not thrown, and the names read
		/// before the failure are returned.
		/// </summary>
		public List<string> GetSheetNameListForFiles(string fileName)
		{
			List<string> sheetNameList = new List<string>();
			try
			{
				DateTime now = DateTime.Now;
				int sheetCnt = this.OpenExcel(fileName, true);
				for (int i = 0; i < sheetCnt; i++)
				{
					dynamic sheet = this.workbook.Sheets[i + 1];
					sheetNameList.Add(sheet.Name);
					if (sheet != null)
					{
						Marshal.ReleaseComObject(sheet);
					}
				}
				this.CloseExcel();
				Console.WriteLine((int)(DateTime.Now - now).TotalSeconds);
			}
			catch (Exception ex)
			{
				if (this.worksheet != null)
				{
					Marshal.ReleaseComObject(this.worksheet);
				}
				if (this.workbook != null)
				{
					Marshal.ReleaseComObject(this.workbook);
				}
				LogUtil.WriteTraceLog(ex.Message, ex);
			}
			return sheetNameList;
		}

		/// <summary>
		/// Reads each sheet with GetSheetData by zero-based index. Chart sheets give null and are
		/// skipped, so a list position can differ from the sheet position, while each item's Index
		/// keeps the sheet position. The finally block releases every field, the application
		/// included.
		/// </summary>
		public List<ExcelSheetData> GetSheetDataList(string fileName, string dispFormat)
		{
			List<ExcelSheetData> result;
			try
			{
				DateTime now = DateTime.Now;
				List<ExcelSheetData> sheetDataList = new List<ExcelSheetData>();
				int sheetCnt = this.OpenExcel(fileName, true);
				for (int i = 0; i < sheetCnt; i++)
				{
					ExcelSheetData sheetData = this.GetSheetData(i, dispFormat, null);
					if (sheetData != null)
					{
						sheetDataList.Add(sheetData);
					}
				}
				if (sheetCnt != -1)
				{
					this.CloseExcel();
				}
				Console.WriteLine((int)(DateTime.Now - now).TotalSeconds);
				result = sheetDataList;
			}
			finally
			{
				this.ReleaseObject();
			}
			return result;
		}

		/// <summary>
		/// Takes a zero-based index and converts it to the 1-based index the Sheets collection
		/// uses. Returns null for a sheet that is not a worksheet, and leaves a found worksheet in
		/// the worksheet field.
		/// </summary>
		public string GetSheetName(int sheetIdx)
		{
			LogUtil.Trace("GetSheetName start[" + sheetIdx + "]/End", false);
			sheetIdx++;
			string result;
			if (this.workbook.Sheets[sheetIdx] is Microsoft.Office.Interop.Excel.Worksheet)
			{
				this.worksheet = this.workbook.Sheets[sheetIdx];
				result = this.worksheet.Name;
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Returns null for a name that matches no worksheet, an index past the last sheet, or a
		/// chart sheet. Otherwise it returns the trimmed cell data, column widths and optional row
		/// heights. A cancel mid-read returns the object before rngData and widths are set.
		/// </summary>
		public ExcelSheetData GetSheetData(int sheetIdx, string dispFormat, string sheetName = null)
		{
			LogUtil.Trace("GetSheetData start[" + sheetIdx + "]", false);
			// The string "False" selects raw values read in bulk with up to 10000 rows per block.
			// Any other value reads each cell's displayed Text one cell at a time, so the block is
			// capped at 1000 rows.
			if (dispFormat == "False")
			{
				this.iMaxRow = 10000;
			}
			else
			{
				this.iMaxRow = 1000;
			}
			DateTime now = DateTime.Now;
			ProgressStatus progressStatus = ProgressStatus.Instance();
			// A name takes priority over the index. The lookup gives a 1-based index or 0, and 0
			// falls out as null at the next check.
			if (sheetName != null)
			{
				sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			}
			else
			{
				sheetIdx++;
			}
			if (sheetIdx <= 0)
			{
				return null;
			}
			if (this.workbook.Sheets.Count < sheetIdx)
			{
				return null;
			}
			if (this.workbook.Sheets[sheetIdx] is Microsoft.Office.Interop.Excel.Worksheet)
			{
				this.worksheet = this.workbook.Sheets[sheetIdx];
			}
			else
			{
				return null;
			}
			ExcelSheetData excelSheetData = new ExcelSheetData();
			// Index is stored zero-based again, matching the callers' numbering.
			excelSheetData.Index = sheetIdx - 1;
			excelSheetData.Name = this.worksheet.Name;
			excelSheetData.DispFormat = dispFormat;
			this.usedRange = this.worksheet.UsedRange;
			excelSheetData.startRow = 1;
			excelSheetData.startLine = 1;
			// Counts reach from row and column 1 and not from the used range's first cell. A used
			// range of C5:F20 gives 16 + 5 - 1 = 20 rows and 4 + 3 - 1 = 6 columns, so leading
			// blank rows and columns are read as empty cells.
			int usedRowCnt = this.usedRange.Rows.Count + this.usedRange.Row - 1;
			int usedLineCnt = this.usedRange.Columns.Count + this.usedRange.Column - 1;
			// adjust is the column count divided by iMaxLine, rounded up: 256 columns give 1, 257
			// give 2, and 600 give 599 / 256 + 1 = 3. With iMaxRow 10000 and 600 columns a block
			// is 10000 / 3 = 3333 rows, which keeps a block's cell count near iMaxRow times
			// iMaxLine.
			int adjust = (usedLineCnt - 1) / this.iMaxLine + 1;
			int analyzeMaxRow = this.iMaxRow / adjust;
			// Zero-based column numbers converted to the column part of A1-style addresses for the
			// first and last used column.
			string startLineName = DataUtil.GetExcelLines(excelSheetData.startLine - 1);
			string endLineName = DataUtil.GetExcelLines(excelSheetData.startLine - 1 + (usedLineCnt - 1));
			LogUtil.Debug("analyzeMaxRow=[" + analyzeMaxRow + "]", false);
			LogUtil.Debug("adjust=[" + adjust + "]", false);
			LogUtil.Debug("iMaxRow=[" + this.iMaxRow + "]", false);
			LogUtil.Debug("iMaxLine=[" + this.iMaxLine + "]", false);
			int validRow = 0;
			int validLine = 0;
			List<object> cellList = new List<object>();
			int i = 0;
			// i counts the rows already read. Each pass reads rows i + 1 to i + analyzeMaxRow,
			// clipped to usedRowCnt. With 25000 rows and blocks of 10000, the passes cover 1 to
			// 10000, 10001 to 20000 and 20001 to 25000, and the last has blockRowCnt 5000.
			while (i < usedRowCnt)
			{
				LogUtil.Debug("cnt / usedRowCnt=[" + i + "/" + usedRowCnt + "]", false);
				// Checked before each block, before each row in the display path and after each
				// read, so a cancel stops within one block. The worksheet and used range fields
				// are then left for ReleaseObject.
				if (progressStatus.IsCancel)
				{
					return excelSheetData;
				}
				int blockRowCnt = 0;
				string startCell = startLineName + (i + 1).ToString();
				string endCell;
				if (i + analyzeMaxRow > usedRowCnt)
				{
					endCell = endLineName + usedRowCnt.ToString();
					blockRowCnt = usedRowCnt - i;
				}
				else
				{
					endCell = endLineName + (i + analyzeMaxRow).ToString();
					blockRowCnt = analyzeMaxRow;
				}
				object[,] blockData;
				if (dispFormat == "False")
				{
					this.range = this.worksheet.get_Range(startCell, endCell);
					// A one-cell range returns a single value and not an array, so it is wrapped
					// in a zero-based 1x1 array as a string, with null becoming an empty string.
					if (startCell == endCell)
					{
						blockData = new object[1, 1];
						blockData[0, 0] = ((this.range.get_Value(Type.Missing) != null) ? this.range.get_Value(Type.Missing).ToString() : string.Empty);
					}
					else
					{
						// A multi-cell range returns a 1-based two-dimensional array, which is why
						// the copy loop below adds 1 to both indices on this path.
						blockData = (object[,])this.range.get_Value(Type.Missing);
					}
				}
				else
				{
					// The display path fills a zero-based array. Each row starts at its first
					// column and steps right with Range.Next, taking each cell's formatted Text.
					blockData = new object[blockRowCnt, usedLineCnt];
					for (int j = 0; j < blockRowCnt; j++)
					{
						if (progressStatus.IsCancel)
						{
							return excelSheetData;
						}
						string rowStartCell = startLineName + (i + 1 + j).ToString();
						this.range = this.worksheet.get_Range(rowStartCell, Type.Missing);
						for (int k = 0; k < usedLineCnt; k++)
						{
							blockData[j, k] = this.range.Text;
							this.range = this.range.Next;
						}
					}
				}
				if (progressStatus.IsCancel)
				{
					return excelSheetData;
				}
				// With no array there is nothing to add, and the rows gathered so far are still
				// trimmed below.
				if (blockData == null)
				{
					break;
				}
				for (int l = 0; l < blockRowCnt; l++)
				{
					for (int m = 0; m < usedLineCnt; m++)
					{
						object cellValue = null;
						if (dispFormat == "False" && startCell != endCell)
						{
							cellValue = blockData[l + 1, m + 1];
						}
						else
						{
							cellValue = blockData[l, m];
						}
						// Tracks the extent of non-empty data. validRow ends as the last row with
						// content, because rows arrive in order, and validLine as the widest
						// column with content in any row. If only E2 and B3 hold text, validRow is
						// 3 and validLine is 5.
						if (cellValue != null && !string.IsNullOrEmpty(cellValue.ToString()))
						{
							validRow = i + l + 1;
							if (validLine < m + 1)
							{
								validLine = m + 1;
							}
						}
						// Every cell is added, blanks included, so the flat list stays row-major
						// with usedLineCnt items per row.
						cellList.Add(cellValue);
					}
				}
				i += analyzeMaxRow;
			}
			// The trimmed result must be a two-dimensional array. Row and column counts come from
			// its own bounds, so they hold whether it is zero- or one-based.
			excelSheetData.rngData = this.dataUtil.TrimingData(cellList, usedRowCnt, usedLineCnt, validRow, validLine);
			if (excelSheetData.rngData != null)
			{
				excelSheetData.rowCnt = excelSheetData.rngData.GetUpperBound(0) - excelSheetData.rngData.GetLowerBound(0) + 1;
				excelSheetData.lineCnt = excelSheetData.rngData.GetUpperBound(1) - excelSheetData.rngData.GetLowerBound(1) + 1;
			}
			excelSheetData.lineWidth = new List<double>();
			// Column widths are taken from row 1 of the sheet, one for each trimmed column, as the
			// data is read from A1.
			for (int line = excelSheetData.startLine; line < excelSheetData.startLine + excelSheetData.lineCnt; line++)
			{
				double width = (double)this.worksheet.Cells[1, line].Width;
				excelSheetData.lineWidth.Add(width);
			}
			// IsAnalyzeRow is set by the caller. Row heights come from column 1 of each kept row,
			// and are null when the flag is off.
			if (this.IsAnalyzeRow)
			{
				excelSheetData.rowHeight = new List<double>();
				for (int row = excelSheetData.startRow; row < excelSheetData.startRow + excelSheetData.rowCnt; row++)
				{
					double height = (double)this.worksheet.Cells[row, 1].Height;
					excelSheetData.rowHeight.Add(height);
				}
			}
			else
			{
				excelSheetData.rowHeight = null;
			}
			// Runs only after lineWidth and rowHeight are filled in.
			excelSheetData.AnalyzeDispPosition();
			// Releases this sheet's wrappers before a later sheet replaces the fields.
			if (this.usedRange != null)
			{
				Marshal.ReleaseComObject(this.usedRange);
			}
			if (this.worksheet != null)
			{
				Marshal.ReleaseComObject(this.worksheet);
			}
			Console.WriteLine((int)(DateTime.Now - now).TotalSeconds);
			LogUtil.Trace("GetSheetData end", false);
			return excelSheetData;
		}

		/// <summary>
		/// Takes a zero-based index. Returns null for a chart sheet, or else the text of each text
		/// box, auto shape, callout and comment shape with the name of its former group.
		/// </summary>
		public ExcelSheetShapeDataList GetSheetShapeData(int sheetIdx)
		{
			LogUtil.Trace("GetSheetShapeData start[" + sheetIdx + "]", false);
			sheetIdx++;
			if (this.workbook.Sheets[sheetIdx] is Microsoft.Office.Interop.Excel.Worksheet)
			{
				this.worksheet = this.workbook.Sheets[sheetIdx];
			}
			else
			{
				return null;
			}
			ExcelSheetShapeDataList excelSheetShapeDataList = new ExcelSheetShapeDataList();
			excelSheetShapeDataList.Index = sheetIdx - 1;
			excelSheetShapeDataList.Name = this.worksheet.Name;
			// Group membership is recorded before UnGroupShape dissolves the groups. Afterwards
			// the former members are top-level shapes, found here by name to recover their parent
			// group.
			List<ShapeInfo> shapeInfoList = this.GetShapeInfo(this.worksheet);
			// Ungrouping changes the open workbook. CloseExcel discards the change and
			// CloseExcelAsSave would keep it.
			this.UnGroupShape(this.worksheet);
			this.shapes = this.worksheet.Shapes;
			foreach (object obj in this.shapes)
			{
				try
				{
					this.shape = (Microsoft.Office.Interop.Excel.Shape)obj;
					LogUtil.Trace("oShape.Name=" + this.shape.Name, false);
					LogUtil.Trace("NooShape.Type" + this.shape.Type.ToString(), false);
					if (this.shape.Type == MsoShapeType.msoTextBox || this.shape.Type == MsoShapeType.msoAutoShape || this.shape.Type == MsoShapeType.msoCallout || this.shape.Type == MsoShapeType.msoComment)
					{
						string sName = this.shape.Name;
						string text = this.shape.TextFrame.Characters(Type.Missing, Type.Missing).Text;
						// Takes the first record with that name. A shape with no record gets an
						// empty parent name.
						ShapeInfo shapeInfo = shapeInfoList.Where(x => x.Name == sName).FirstOrDefault();
						string parentName = (shapeInfo != null) ? shapeInfo.ParentName : string.Empty;
						excelSheetShapeDataList.AddShapeData(0, sName, text, parentName);
					}
					else
					{
						LogUtil.Trace("No TextData", false);
					}
				}
				catch (COMException ex)
				{
					LogUtil.Trace(ex.Message, false);
					LogUtil.WriteTraceLog(ex.Message, ex);
				}
			}
			LogUtil.Trace("GetSheetShapeData end", false);
			return excelSheetShapeDataList;
		}

		/// <summary>
		/// x is a zero-based column and y a zero-based row, so (0, 0) reads A1. Returns the
		/// displayed text of the cell.
		/// </summary>
		public string GetCellData(int sheetIdx, int x, int y)
		{
			string result = string.Empty;
			this.worksheet = this.workbook.Sheets[sheetIdx + 1];
			this.range = this.worksheet.Cells[y + 1, x + 1];
			result = this.range.Text;
			return result;
		}

		/// <summary>
		/// Returns the displayed text, the raw value and the number format of one cell, found by
		/// sheet name and zero-based column and row.
		/// </summary>
		public ExcelCellData GetCellData(string sheetName, int x, int y)
		{
			int sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			this.worksheet = this.workbook.Sheets[sheetIdx];
			this.range = this.worksheet.Cells[y + 1, x + 1];
			string text = this.range.Text;
			object value = this.range.get_Value(Type.Missing);
			string numberFormat = this.range.NumberFormat;
			return new ExcelCellData(text, value, numberFormat);
		}

		/// <summary>
		/// Reads the fill color and the per-character color and strikethrough of one cell.
		/// Interior.Color is an OLE color, which ColorTranslator converts to a Color.
		/// </summary>
		public FontText GetCellFontData(string sheetName, int x, int y)
		{
			FontText fontText = new FontText();
			int sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			this.worksheet = this.workbook.Sheets[sheetIdx];
			this.range = this.worksheet.Cells[y + 1, x + 1];
			int ole = (int)this.range.Interior.Color;
			fontText.BgColor = ColorTranslator.FromOle(ole);
			// Prints the fill color as #RRGGBB to the console.
			Console.WriteLine(string.Format("#{0:X2}{1:X2}{2:X2}", fontText.BgColor.R, fontText.BgColor.G, fontText.BgColor.B));
			object value = this.range.get_Value(XlRangeValueDataType.xlRangeValueDefault);
			if (value != null)
			{
				// Per-character formatting is read only for a typed string. A formula or a
				// non-string value is stored as its whole text without per-character color.
				if (!this.range.HasFormula && value.GetType() == typeof(string))
				{
					// Characters are 1-based with a length, so character i is read as (i + 1, 1).
					for (int i = 0; i < this.range.get_Characters(Type.Missing, Type.Missing).Text.Length; i++)
					{
						Characters characters = this.range.get_Characters(i + 1, 1);
						Color color = ColorTranslator.FromOle((int)characters.Font.Color);
						fontText.AddChar(characters.Text, color, characters.Font.Strikethrough);
					}
				}
				else
				{
					fontText.SetText(this.range.get_Value(Type.Missing).ToString());
				}
			}
			return fontText;
		}

		/// <summary>
		/// Returns the text of the first text-bearing shape with the given name, or empty text when
		/// none matches. Shapes lists only top-level shapes, so a shape inside a group is reachable
		/// here only when isUnGroup is true.
		/// </summary>
		public ExcelCellData GetShapeData(string sheetName, string shapeName, bool isUnGroup)
		{
			int sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			this.worksheet = this.workbook.Sheets[sheetIdx];
			if (isUnGroup)
			{
				this.UnGroupShape(this.worksheet);
			}
			this.shapes = this.worksheet.Shapes;
			foreach (object obj in this.shapes)
			{
				try
				{
					this.shape = (Microsoft.Office.Interop.Excel.Shape)obj;
					if ((this.shape.Type == MsoShapeType.msoTextBox || this.shape.Type == MsoShapeType.msoAutoShape || this.shape.Type == MsoShapeType.msoCallout || this.shape.Type == MsoShapeType.msoComment) && this.shape.Name == shapeName)
					{
						return new ExcelCellData(this.shape.TextFrame.Characters(Type.Missing, Type.Missing).Text);
					}
				}
				catch (COMException ex)
				{
					LogUtil.Trace(ex.Message, false);
					LogUtil.WriteTraceLog(ex.Message, ex);
				}
			}
			return new ExcelCellData(string.Empty);
		}

		/// <summary>
		/// Reads each character's color and strikethrough from the first matching top-level text
		/// shape. It does not ungroup, so grouped shapes are not found, and no match returns an
		/// empty FontText.
		/// </summary>
		public FontText GetShapeFontData(string sheetName, string shapeName)
		{
			FontText fontText = new FontText();
			int sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			this.worksheet = this.workbook.Sheets[sheetIdx];
			this.shapes = this.worksheet.Shapes;
			foreach (object obj in this.shapes)
			{
				try
				{
					this.shape = (Microsoft.Office.Interop.Excel.Shape)obj;
					if ((this.shape.Type == MsoShapeType.msoTextBox || this.shape.Type == MsoShapeType.msoAutoShape || this.shape.Type == MsoShapeType.msoCallout || this.shape.Type == MsoShapeType.msoComment) && this.shape.Name == shapeName)
					{
						Microsoft.Office.Interop.Excel.TextFrame textFrame = this.shape.TextFrame;
						Characters characters = textFrame.Characters(Type.Missing, Type.Missing);
						for (int i = 0; i < characters.Text.Length; i++)
						{
							Characters character = textFrame.Characters(i + 1, 1);
							Color color = ColorTranslator.FromOle((int)character.Font.Color);
							fontText.AddChar(character.Text, color, character.Font.Strikethrough);
						}
						break;
					}
				}
				catch (COMException ex)
				{
					LogUtil.Trace(ex.Message, false);
					LogUtil.WriteTraceLog(ex.Message, ex);
				}
			}
			return fontText;
		}

		/// <summary>
		/// x and y are zero-based, as in GetCellData.
		/// </summary>
		public void UpdateCellData(string sheetName, int x, int y, object data, ExcelCellData nowData)
		{
			int sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			this.worksheet = this.workbook.Sheets[sheetIdx];
			this.range = this.worksheet.Cells[y + 1, x + 1];
			double num = 0.0;
			// If the cell holds a number and the new text parses as a number, it is written as a
			// double to keep it numeric. An empty cell holds null and is written as text.
			if (this.range.get_Value(Type.Missing) is double && double.TryParse(data.ToString(), out num))
			{
				this.range.set_Value(Type.Missing, num);
				return;
			}
			// The text format is set before the value, so Excel stores the string as typed: "001"
			// stays "001" and is not turned into the number 1.
			this.range.NumberFormat = "@";
			this.range.set_Value(Type.Missing, data);
		}

		/// <summary>
		/// Replaces the whole text of the first matching top-level text shape. No match changes
		/// nothing.
		/// </summary>
		public void UpdateShapeData(string sheetName, string shapeName, string data, ExcelCellData nowData)
		{
			int sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			this.worksheet = this.workbook.Sheets[sheetIdx];
			this.shapes = this.worksheet.Shapes;
			foreach (object obj in this.shapes)
			{
				try
				{
					this.shape = (Microsoft.Office.Interop.Excel.Shape)obj;
					if ((this.shape.Type == MsoShapeType.msoTextBox || this.shape.Type == MsoShapeType.msoAutoShape || this.shape.Type == MsoShapeType.msoCallout || this.shape.Type == MsoShapeType.msoComment) && this.shape.Name == shapeName)
					{
						this.shape.TextFrame.Characters(Type.Missing, Type.Missing).Text = data;
						break;
					}
				}
				catch (COMException ex)
				{
					LogUtil.Trace(ex.Message, false);
					LogUtil.WriteTraceLog(ex.Message, ex);
				}
			}
		}

		/// <summary>
		/// Shows the file in Excel with a worksheet active and, when row or col is given, a cell
		/// selected. The book is matched by file name alone, so an open book with the same name
		/// from another folder is used. Otherwise the file is opened for editing. Errors are
		/// logged, not thrown.
		/// </summary>
		public void ActiveExcelForEdit(string fileName, string sheetName, int col = -1, int row = -1)
		{
			LogUtil.Trace("ActiveExcelForEdit start[" + fileName + "][" + sheetName + "][" + col + "][][" + row + "]", false);
			Microsoft.Office.Interop.Excel.Application application = null;
			Workbook workbook = null;
			Sheets sheets = null;
			Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
			Range range = null;
			try
			{
				try
				{
					// GetObject attaches to a running Excel. When none runs it throws, and the
					// catch starts a new one.
					application = (Microsoft.Office.Interop.Excel.Application)Interaction.GetObject(null, "Excel.Application");
				}
				catch
				{
					application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
				}
				string bookName = Path.GetFileName(fileName);
				for (int j = 0; j < application.Workbooks.Count; j++)
				{
					// Workbooks is 1-based, hence j + 1.
					if (application.Workbooks[j + 1].Name == bookName)
					{
						workbook = application.Workbooks[j + 1];
						break;
					}
				}
				if (workbook == null)
				{
					workbook = application.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				}
				application.Visible = true;
				workbook.Activate();
				if (sheetName != null)
				{
					bool isFound = false;
					sheets = workbook.Sheets;
					for (int i = 0; i < sheets.Count; i++)
					{
						// Only worksheets are compared, so a chart sheet with the given name is
						// never chosen.
						if (sheets[i + 1] is Microsoft.Office.Interop.Excel.Worksheet)
						{
							worksheet = sheets[i + 1];
							if (worksheet.Name == sheetName)
							{
								isFound = true;
								break;
							}
						}
					}
					if (isFound)
					{
						worksheet.Activate();
						// A cell is selected only when a row or a column is given. The -1 default
						// means the sheet is only activated, or row or column 1 when the other is given.
						if (row != -1 || col != -1)
						{
							// row and col are zero-based.
							range = worksheet.Cells[Math.Max(row, 0) + 1, Math.Max(col, 0) + 1];
							range.Select();
							LogUtil.Trace("OpenExcel end[" + workbook.Sheets.Count + "]", false);
						}
					}
				}
			}
			catch (Exception e)
			{
				LogUtil.Error(e.Message, false);
				LogUtil.WriteTraceLog(e.Message, e);
			}
			finally
			{
				// Only the references are released. Excel and the workbook stay open and visible
				// for the user.
				if (range != null)
				{
					Marshal.ReleaseComObject(range);
				}
				if (worksheet != null)
				{
					Marshal.ReleaseComObject(worksheet);
				}
				if (sheets != null)
				{
					Marshal.ReleaseComObject(sheets);
				}
				if (workbook != null)
				{
					Marshal.ReleaseComObject(workbook);
				}
				if (application != null)
				{
					Marshal.ReleaseComObject(application);
				}
				GC.Collect();
			}
		}

		/// <summary>
		/// Shows the file in Excel and selects a shape on the named worksheet. Unlike
		/// ActiveExcelForEdit, Excel is made visible before the book is found or opened.
		/// </summary>
		public void ActiveExcelForEditShape(string fileName, string sheetName, string shapeName, string grpParentName)
		{
			LogUtil.Trace("ActiveExcelForEdit start[" + fileName + "][" + sheetName + "][" + shapeName + "]", false);
			Microsoft.Office.Interop.Excel.Application application = null;
			Workbook workbook = null;
			Sheets sheets = null;
			Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
			Microsoft.Office.Interop.Excel.Shapes shapes = null;
			Microsoft.Office.Interop.Excel.Shape shape = null;
			try
			{
				try
				{
					application = (Microsoft.Office.Interop.Excel.Application)Interaction.GetObject(null, "Excel.Application");
				}
				catch
				{
					application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
				}
				application.Visible = true;
				string bookName = Path.GetFileName(fileName);
				for (int j = 0; j < application.Workbooks.Count; j++)
				{
					if (application.Workbooks[j + 1].Name == bookName)
					{
						workbook = application.Workbooks[j + 1];
						break;
					}
				}
				if (workbook == null)
				{
					workbook = application.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				}
				workbook.Activate();
				bool isFound = false;
				sheets = workbook.Sheets;
				for (int i = 0; i < sheets.Count; i++)
				{
					if (sheets[i + 1] is Microsoft.Office.Interop.Excel.Worksheet)
					{
						worksheet = sheets[i + 1];
						if (worksheet.Name == sheetName)
						{
							isFound = true;
							break;
						}
					}
				}
				if (isFound)
				{
					worksheet.Activate();
					bool isSelected = false;
					// Only top-level shapes are searched. When a group parent name is given and
					// found, the whole group is selected in place of the shape itself.
					if (!string.IsNullOrEmpty(grpParentName))
					{
						foreach (Microsoft.Office.Interop.Excel.Shape parentShape in worksheet.Shapes)
						{
							if (parentShape.Name == grpParentName)
							{
								parentShape.Select(Type.Missing);
								isSelected = true;
								break;
							}
						}
					}
					// Used when no parent name is given or no top-level shape has it. A shape
					// still inside a group cannot match here.
					if (!isSelected)
					{
						foreach (Microsoft.Office.Interop.Excel.Shape targetShape in worksheet.Shapes)
						{
							if (targetShape.Name == shapeName)
							{
								targetShape.Select(Type.Missing);
								isSelected = true;
								break;
							}
						}
					}
					LogUtil.Trace("OpenExcel end[" + workbook.Sheets.Count + "]", false);
				}
			}
			catch (Exception e)
			{
				LogUtil.Error(e.Message, false);
				LogUtil.WriteTraceLog(e.Message, e);
			}
			finally
			{
				if (shape != null)
				{
					Marshal.ReleaseComObject(shape);
				}
				if (shapes != null)
				{
					Marshal.ReleaseComObject(shapes);
				}
				if (worksheet != null)
				{
					Marshal.ReleaseComObject(worksheet);
				}
				if (sheets != null)
				{
					Marshal.ReleaseComObject(sheets);
				}
				if (workbook != null)
				{
					Marshal.ReleaseComObject(workbook);
				}
				if (application != null)
				{
					Marshal.ReleaseComObject(application);
				}
				GC.Collect();
			}
		}

		/// <summary>
		/// Opens or finds the book as in ActiveExcelForEdit, fills each listed range with the given
		/// color, and shows Excel only when the worksheet is found.
		/// </summary>
		public void ActiveExcelForEditBgColor(string fileName, string sheetName, List<ResultRangeData> rangeList, Color bgColor)
		{
			LogUtil.Trace("ActiveExcelForEditBgColor start[" + fileName + "][" + sheetName + "]", false);
			Microsoft.Office.Interop.Excel.Application application = null;
			Workbook workbook = null;
			Sheets sheets = null;
			Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
			Range range = null;
			try
			{
				try
				{
					application = (Microsoft.Office.Interop.Excel.Application)Interaction.GetObject(null, "Excel.Application");
				}
				catch
				{
					application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
				}
				string bookName = Path.GetFileName(fileName);
				for (int j = 0; j < application.Workbooks.Count; j++)
				{
					if (application.Workbooks[j + 1].Name == bookName)
					{
						workbook = application.Workbooks[j + 1];
						break;
					}
				}
				if (workbook == null)
				{
					workbook = application.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				}
				workbook.Activate();
				bool isFound = false;
				sheets = workbook.Sheets;
				for (int i = 0; i < sheets.Count; i++)
				{
					if (sheets[i + 1] is Microsoft.Office.Interop.Excel.Worksheet)
					{
						worksheet = sheets[i + 1];
						if (worksheet.Name == sheetName)
						{
							isFound = true;
							break;
						}
					}
				}
				if (isFound)
				{
					worksheet.Activate();
					foreach (ResultRangeData resultRangeData in rangeList)
					{
						string startCell = resultRangeData.GetStartCell();
						string endCell = resultRangeData.GetEndCell();
						// A null end cell means the range is the single start cell.
						if (endCell != null)
						{
							range = worksheet.get_Range(startCell, endCell);
						}
						else
						{
							range = worksheet.get_Range(startCell, Type.Missing);
						}
						// Color is converted to the OLE form that Interior.Color takes.
						range.Interior.Color = ColorTranslator.ToOle(bgColor);
					}
					LogUtil.Trace("ActiveExcelForEditBgColor end[" + fileName + "][" + sheetName + "]", false);
					application.Visible = true;
				}
			}
			catch (Exception e)
			{
				LogUtil.Error(e.Message, false);
				LogUtil.WriteTraceLog(e.Message, e);
			}
			finally
			{
				if (range != null)
				{
					Marshal.ReleaseComObject(range);
				}
				if (worksheet != null)
				{
					Marshal.ReleaseComObject(worksheet);
				}
				if (sheets != null)
				{
					Marshal.ReleaseComObject(sheets);
				}
				if (workbook != null)
				{
					Marshal.ReleaseComObject(workbook);
				}
				if (application != null)
				{
					Marshal.ReleaseComObject(application);
				}
				GC.Collect();
			}
		}

		/// <summary>
		/// Builds a new book with worksheets named "Left" and "Right". A new book starts with as
		/// many sheets as Excel's setting gives, so a single sheet gets a second one added and a
		/// third sheet is deleted.
		/// </summary>
		public void NewAddWorkbook()
		{
			this.workbook = this.excelApp.Workbooks.Add(Type.Missing);
			this.worksheet = this.workbook.Sheets[1];
			this.worksheet.Name = "Left";
			if (this.workbook.Sheets.Count == 1)
			{
				// Added after "Left", since without a position it goes before the active sheet.
				this.workbook.Sheets.Add(Type.Missing, this.worksheet, Type.Missing, Type.Missing);
			}
			this.worksheet = this.workbook.Sheets[2];
			this.worksheet.Name = "Right";
			if (this.workbook.Sheets.Count == 3)
			{
				this.worksheet = this.workbook.Sheets[3];
				this.worksheet.Delete();
			}
		}

		/// <summary>
		/// Opens a second window on the same workbook and tiles the open windows.
		/// </summary>
		public void NewAddWorkbookForArrange()
		{
			this.workbook.NewWindow();
			this.workbook.Windows.Arrange(XlArrangeStyle.xlArrangeStyleTiled, Type.Missing, Type.Missing, Type.Missing);
		}

		/// <summary>
		/// Writes the array from cell A1 of the first sheet, sets column widths and shows Excel.
		/// </summary>
		public void NewAddWorkbookForSearchResult(object[,] data1, List<int> columnWidthList)
		{
			this.workbook = this.excelApp.Workbooks.Add(Type.Missing);
			this.worksheet = this.workbook.Sheets[1];
			this.worksheet.Select(Type.Missing);
			this.SetExcelData(data1);
			this.SetColWidth(columnWidthList);
			this.excelApp.Visible = true;
		}

		/// <summary>
		/// Writes the array like NewAddWorkbookForSearchResult, then rewrites column iCol with
		/// formatted text. Entry k of fontTextList goes to row k + 2, below the header in row 1. A
		/// null entry keeps its row as written and keeps later entries aligned.
		/// </summary>
		public void NewAddWorkbookForSearchResultWithFont(object[,] data1, int iCol, List<FontText> fontTextList, List<int> columnWidthList)
		{
			this.workbook = this.excelApp.Workbooks.Add(Type.Missing);
			this.worksheet = this.workbook.Sheets[1];
			this.worksheet.Select(Type.Missing);
			this.SetExcelData(data1);
			this.SetColWidth(columnWidthList);
			int row = 1;
			foreach (FontText fontText in fontTextList)
			{
				row++;
				if (fontText != null)
				{
					this.range = this.worksheet.Cells[row, iCol];
					this.range.set_Value(Type.Missing, fontText.GetText());
					for (int i = 0; i < this.range.get_Characters(Type.Missing, Type.Missing).Text.Length; i++)
					{
						Characters characters = this.range.get_Characters(i + 1, 1);
						// Each character of the rewritten cell takes its strikethrough and color
						// from the same position in the FontText.
						characters.Font.Strikethrough = fontText.IsStrikethrough(i);
						characters.Font.Color = fontText.CharList[i].CharColor;
					}
				}
			}
			this.excelApp.Visible = true;
		}

		/// <summary>
		/// The copy book is held in its own fields, so the source workbook stays open while rows
		/// are copied into it.
		/// </summary>
		public void NewAddWorkbookForCopyRowData()
		{
			this.copyWorkbook = this.excelApp.Workbooks.Add(Type.Missing);
			this.copyWorksheet = this.copyWorkbook.Sheets[1];
		}

		/// <summary>
		/// srcRow and destRow are zero-based, so (0, "Sheet", 4) copies row 5 of the source sheet
		/// to row 1 of the copy sheet. Range.Copy with a destination brings formats along with
		/// values. Both row ranges are released even when the copy throws.
		/// </summary>
		public void CopyRowData(int destRow, string sheetNm, decimal srcRow)
		{
			Range srcRange = null;
			Range destRange = null;
			try
			{
				int sheetIdx = this.GetIntByExcelShName(sheetNm, this.workbook.Sheets);
				this.worksheet = this.workbook.Sheets[sheetIdx];
				srcRange = this.worksheet.Rows[srcRow + 1M, Type.Missing];
				destRange = this.copyWorksheet.Rows[destRow + 1, Type.Missing];
				srcRange.Copy(destRange);
			}
			finally
			{
				if (srcRange != null)
				{
					Marshal.ReleaseComObject(srcRange);
				}
				if (destRange != null)
				{
					Marshal.ReleaseComObject(destRange);
				}
			}
		}

		public void ActiveExcel()
		{
			this.excelApp.Visible = true;
		}

		/// <summary>
		/// Selects the named worksheet of the open workbook.
		/// </summary>
		public void ActiveExcelSheet(string sheetName)
		{
			int sheetIdx = this.GetIntByExcelShName(sheetName, this.workbook.Sheets);
			this.worksheet = this.workbook.Sheets[sheetIdx];
			this.worksheet.Select(Type.Missing);
		}

		/// <summary>
		/// Writes the whole zero-based array in one call. A [3, 4] array has upper bounds 2 and 3,
		/// so it fills rows 1 to 3 and columns 1 to 4.
		/// </summary>
		private void SetExcelData(object[,] data)
		{
			string startLineName = DataUtil.GetExcelLines(0);
			string endLineName = DataUtil.GetExcelLines(data.GetUpperBound(1));
			string startCell = startLineName + "1";
			string endCell = endLineName + (data.GetUpperBound(0) + 1).ToString();
			this.range = this.worksheet.get_Range(startCell, endCell);
			this.range.set_Value(Type.Missing, data);
		}

		/// <summary>
		/// For a zero-based array the count is the upper bound plus one.
		/// </summary>
		public int GetUsedRowCnt(object[,] data)
		{
			return data.GetUpperBound(0) + 1;
		}

		public int GetUsedLineCnt(object[,] data)
		{
			return data.GetUpperBound(1) + 1;
		}

		/// <summary>
		/// Uses the same block formula as GetSheetData with the current iMaxRow, which GetSheetData
		/// last set to 10000 or 1000.
		/// </summary>
		public int GetAnalyzeMaxRow(object[,] data)
		{
			int adjust = (this.GetUsedLineCnt(data) - 1) / this.iMaxLine + 1;
			int analyzeMaxRow = this.iMaxRow / adjust;
			LogUtil.Debug("analyzeMaxRow=[" + analyzeMaxRow + "]", false);
			LogUtil.Debug("adjust=[" + adjust + "]", false);
			LogUtil.Debug("iMaxRow=[" + this.iMaxRow + "]", false);
			LogUtil.Debug("iMaxLine=[" + this.iMaxLine + "]", false);
			return analyzeMaxRow;
		}

		/// <summary>
		/// Writes one block of a zero-based array to the current worksheet. The caller steps cnt
		/// from 0 by analyzeMaxRow until it reaches the row count.
		/// </summary>
		public void SetExcelData2(object[,] data, int cnt, int analyzeMaxRow, bool isText = false)
		{
			int usedRowCnt = this.GetUsedRowCnt(data);
			int usedLineCnt = this.GetUsedLineCnt(data);
			string startLineName = DataUtil.GetExcelLines(0);
			string endLineName = DataUtil.GetExcelLines(usedLineCnt - 1);
			string startCell = startLineName + (cnt + 1).ToString();
			string endCell = string.Empty;
			// Same block cut as when reading. The final block stops at usedRowCnt, and blockRowCnt
			// gives its actual row count.
			if (cnt + analyzeMaxRow > usedRowCnt)
			{
				endCell = endLineName + usedRowCnt.ToString();
			}
			else
			{
				endCell = endLineName + (cnt + analyzeMaxRow).ToString();
			}
			int blockRowCnt = 0;
			if (cnt + analyzeMaxRow > usedRowCnt)
			{
				blockRowCnt = usedRowCnt - cnt;
			}
			else
			{
				blockRowCnt = analyzeMaxRow;
			}
			object[,] blockData = this.GetAnalyzeBetweenData(data, cnt, blockRowCnt);
			this.range = this.worksheet.get_Range(startCell, endCell);
			// The text format is applied before writing, so values keep their text form.
			if (isText)
			{
				this.range.NumberFormat = "@";
			}
			this.range.set_Value(Type.Missing, blockData);
		}

		/// <summary>
		/// Each width is scaled by 0.15 and truncated: 100 becomes 15 and 90 becomes 13. Entry i
		/// sets column i + 1 of the current worksheet.
		/// </summary>
		private void SetColWidth(List<int> colWidth)
		{
			double widthRate = 0.15;
			for (int i = 0; i < colWidth.Count; i++)
			{
				this.worksheet.Columns[i + 1, Type.Missing].ColumnWidth = (int)(colWidth[i] * widthRate);
			}
		}

		/// <summary>
		/// Colors ranges on the current worksheet field. A cancel stops the loop and leaves the
		/// ranges already filled colored.
		/// </summary>
		public void SetBgColor(List<ResultRangeData> rangeList, Color bgColor)
		{
			ProgressStatus progressStatus = ProgressStatus.Instance();
			foreach (ResultRangeData resultRangeData in rangeList)
			{
				if (progressStatus.IsCancel)
				{
					break;
				}
				string startCell = resultRangeData.GetStartCell();
				string endCell = resultRangeData.GetEndCell();
				if (endCell != null)
				{
					this.range = this.worksheet.get_Range(startCell, endCell);
				}
				else
				{
					this.range = this.worksheet.get_Range(startCell, Type.Missing);
				}
				this.range.Interior.Color = ColorTranslator.ToOle(bgColor);
			}
		}

		/// <summary>
		/// Returns the 1-based index of the first worksheet whose name matches exactly and
		/// case-sensitively, or 0 when none does. Chart sheets are skipped but still counted in the
		/// position.
		/// </summary>
		private int GetIntByExcelShName(string name, Sheets sheetList)
		{
			for (int i = 0; i < sheetList.Count; i++)
			{
				if (sheetList[i + 1] is Microsoft.Office.Interop.Excel.Worksheet && name == sheetList[i + 1].Name)
				{
					return i + 1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Lists each top-level shape. A group adds its members, with the group's name as parent,
		/// before the group's own entry.
		/// </summary>
		private List<ShapeInfo> GetShapeInfo(Microsoft.Office.Interop.Excel.Worksheet sheet)
		{
			List<ShapeInfo> shapeInfoList = new List<ShapeInfo>();
			foreach (Microsoft.Office.Interop.Excel.Shape shape in sheet.Shapes)
			{
				if (shape.Type == MsoShapeType.msoGroup)
				{
					List<ShapeInfo> shapeInfo = this.GetShapeInfo(shape, shape.Name);
					shapeInfoList.AddRange(shapeInfo);
				}
				ShapeInfo item = new ShapeInfo(shape.Name);
				shapeInfoList.Add(item);
			}
			return shapeInfoList;
		}

		/// <summary>
		/// The top-level group name is passed down unchanged, so nested members keep it. For a
		/// group G holding a group H that holds S, both H and S get parent G.
		/// </summary>
		private List<ShapeInfo> GetShapeInfo(Microsoft.Office.Interop.Excel.Shape shape, string parentName)
		{
			List<ShapeInfo> shapeInfoList = new List<ShapeInfo>();
			foreach (Microsoft.Office.Interop.Excel.Shape groupItem in shape.GroupItems)
			{
				if (groupItem.Type == MsoShapeType.msoGroup)
				{
					List<ShapeInfo> shapeInfo = this.GetShapeInfo(groupItem, parentName);
					shapeInfoList.AddRange(shapeInfo);
				}
				ShapeInfo item = new ShapeInfo(groupItem.Name, parentName);
				shapeInfoList.Add(item);
			}
			return shapeInfoList;
		}

		/// <summary>
		/// Each pass ungroups the groups that are top-level at that moment. Members that are groups
		/// become top-level and are ungrouped in the next pass. A pass with no group ends the loop,
		/// so a nesting three deep takes three passes and one check pass, and the loop stops after
		/// 100 passes.
		/// </summary>
		private void UnGroupShape(Microsoft.Office.Interop.Excel.Worksheet sheet)
		{
			for (int i = 0; i < 100; i++)
			{
				bool isUngrouped = false;
				foreach (Microsoft.Office.Interop.Excel.Shape shape in sheet.Shapes)
				{
					if (shape.Type == MsoShapeType.msoGroup)
					{
						shape.Ungroup();
						isUngrouped = true;
					}
				}
				if (!isUngrouped)
				{
					return;
				}
			}
		}

		/// <summary>
		/// Copies cnt rows starting at zero-based row startRow into a new zero-based array.
		/// startRow 10000 with cnt 5000 copies rows 10000 to 14999.
		/// </summary>
		private object[,] GetAnalyzeBetweenData(object[,] data, int startRow, int cnt)
		{
			int lineCnt = data.GetUpperBound(1) + 1;
			object[,] betweenData = new object[cnt, lineCnt];
			for (int i = 0; i < cnt; i++)
			{
				for (int j = 0; j < lineCnt; j++)
				{
					betweenData[i, j] = data[i + startRow, j];
				}
			}
			return betweenData;
		}

		/// <summary>
		/// Shared by most methods; ReleaseObject releases and clears it.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Application excelApp;

		/// <summary>
		/// The book opened or created last. Sheet lookups by name and index read from it.
		/// </summary>
		private Workbook workbook;

		private Microsoft.Office.Interop.Excel.Worksheet worksheet;

		private Range range;

		private Range usedRange;

		private DataUtil dataUtil = new DataUtil();

		private Microsoft.Office.Interop.Excel.Shapes shapes;

		private Microsoft.Office.Interop.Excel.Shape shape;

		/// <summary>
		/// Rows per block when a sheet has at most iMaxLine columns. GetSheetData resets it on each
		/// call.
		/// </summary>
		private int iMaxRow = 10000;

		/// <summary>
		/// Column width of one block step: every iMaxLine columns more divide the rows per block by
		/// one more.
		/// </summary>
		private int iMaxLine = 256;

		private Workbook copyWorkbook;

		private Microsoft.Office.Interop.Excel.Worksheet copyWorksheet;

		/// <summary>
		/// Set by the caller before GetSheetData to also read row heights.
		/// </summary>
		public bool IsAnalyzeRow;
	}
}
