/*
 * Holds one sheet's cell block with its position, size, background colors, column widths and row
 * heights. With IsUnDispNoTarget set, the rngData, rowCnt, lineCnt and lineWidth getters hide
 * zero-width columns and zero-height rows, while the setters always store the raw values. Hiding
 * relies on the index maps built by AnalyzeDispPosition, so it must run after the counts, widths,
 * heights and data are set and before those getters are read with the flag on.
 */
using System;
using System.Collections.Generic;

namespace info.valdarix.Common.data {
	/// <summary>
	/// excelシートのデータの場所情報
	/// 但しさらにIsUnDispNoTargetを行ったものもデフォルトで持つようにしている。
	/// ・IsUnDispNoTarget
	///   表示されないセル(行いずれかの幅が0のセル)を除外して返す
	/// </summary>
	public class ExcelSheetData {
		/// <summary>
		/// Marks, in DispRowIdxMap and DispLineIdxMap, a hidden row or column that has no display
		/// index.
		/// </summary>
		public const int NO_DATA = -1;
		#region メンバ --------------------
		/// <summary>
		/// IsUnDispNoTargetで表示されていないものを除外して結果を返す設定
		/// </summary>
		public bool IsUnDispNoTarget;

		/// <summary>
		/// 順番
		/// </summary>
		private int index;
		public int Index {
			get { return index; }
			set { index = value; }
		}

		/// <summary>
		/// フォーマット指定
		/// 値から空白を除外する場合は、「^ 」を設定する（最後の空白は除く）
		/// </summary>
		private string dispFormat;
		public string DispFormat {
			get { return dispFormat; }
			set { dispFormat = value; }
		}

		/// <summary>
		/// シート名
		/// </summary>
		private string name;
		public string Name {
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// セルのデータ
		/// </summary>
		private object[,] rngData1;
		public object[,] rngData {
			get {
				// Each read with the flag set builds a new array through GetDispRngData.
				if(IsUnDispNoTarget) {
					return GetDispRngData();
				}
				return rngData1;
			}
			set { rngData1 = value; }
		}

		/// <summary>
		/// セルの背景色データ
		/// </summary>
		private object[,] rngBgColorData1;
		public object[,] rngBgColorData {
			get { return rngBgColorData1; }
			set { rngBgColorData1 = value; }
		}

		/// <summary>
		/// 始まりの行番号
		/// </summary>
		private int startRow1;
		public int startRow {
			get { return startRow1; }
			set { startRow1 = value; }
		}

		/// <summary>
		/// 始まりの列番号
		/// </summary>
		private int startLine1;
		public int startLine {
			get { return startLine1; }
			set { startLine1 = value; }
		}

		/// <summary>
		/// 行数
		/// </summary>
		private int rowCnt1;
		public int rowCnt {
			get {
				// ExcelRowIdxMap stays null until AnalyzeDispPosition runs, so reading this with
				// the flag set before then throws NullReferenceException.
				if(IsUnDispNoTarget) {
					return GetDispRowCnt();
				}
				return rowCnt1;
			}
			set { rowCnt1 = value; }
		}

		/// <summary>
		/// 列数
		/// </summary>
		private int lineCnt1;
		public int lineCnt {
			get {
				if(IsUnDispNoTarget) {
					return GetDispLineCnt();
				}
				return lineCnt1;
			}
			set { lineCnt1 = value; }
		}

		/// <summary>
		/// Excel列幅
		/// IsUnDispNoTarget=trueで0(非表示)列を結果に含めない
		/// </summary>
		private List<double> lineWidth1;
		public List<double> lineWidth {
			get {
				// Filtered by width only, into a new list on each read: widths 8, 0, 12 give 8,
				// 12.
				if(IsUnDispNoTarget) {
					List<double> disp = new List<double>();
					foreach(double width in this.lineWidth1) {
						if(width != 0) {
							disp.Add(width);
						}
					}
					return disp;
				}
				return this.lineWidth1;
			}
			set { lineWidth1 = value; }
		}

		/// <summary>
		/// Excel行の高さ
		/// </summary>
		private List<double> rowHeight1;
		/// <summary>
		/// Not filtered by IsUnDispNoTarget.
		/// </summary>
		public List<double> rowHeight {
			get { return rowHeight1; }
			set { rowHeight1 = value; }
		}

		/// <summary>
		/// 表示対象Excel行のインデックス対応IsUnDispNoTargetがtrue場合のみ
		/// </summary>
		private List<int> ExcelRowIdxMap1;
		/// <summary>
		/// ExcelRowIdxMap and ExcelLineIdxMap map a display index to the 0-based index in the read
		/// block; the Disp maps go the other way and hold NO_DATA for hidden entries.
		/// </summary>
		public List<int> ExcelRowIdxMap {
			get { return ExcelRowIdxMap1; }
			set { ExcelRowIdxMap1 = value; }
		}

		/// <summary>
		/// 表示対象Excel列のインデックス対応IsUnDispNoTargetがtrue場合のみ
		/// </summary>
		private List<int> ExcelLineIdxMap1;
		public List<int> ExcelLineIdxMap {
			get { return ExcelLineIdxMap1; }
			set { ExcelLineIdxMap1 = value; }
		}

		/// <summary>
		/// DispRow作成時のインデックス対応 IsUnDispNoTargetがtrue場合のみ
		/// 作成時のみ利用
		/// </summary>
		private List<int> DispRowIdxMap1;
		public List<int> DispRowIdxMap {
			get { return DispRowIdxMap1; }
			set { DispRowIdxMap1 = value; }
		}

		/// <summary>
		/// DispLine作成時のインデックス対応		 IsUnDispNoTargetがtrue場合のみ
		/// 作成時のみ利用
		/// </summary>
		private List<int> DispLineIdxMap1;
		public List<int> DispLineIdxMap {
			get { return DispLineIdxMap1; }
			set { DispLineIdxMap1 = value; }
		}
		#endregion --------------------
		/// <summary>
		/// IsUnDispNoTarget=trueの場合、必要なデータのみ洗い出しを行う
		/// </summary>
		public void AnalyzeDispPosition() {

			//
			// 列の計算
			//
			int line = 0;
			// The loops read the stored counts and widths, not the properties, which with
			// IsUnDispNoTarget set would read the maps emptied here.
			ExcelLineIdxMap = new List<int>();
			DispLineIdxMap = new List<int>();
			// Example: widths 8, 0, 12 give ExcelLineIdxMap 0, 2 and DispLineIdxMap 0, -1, 1.
			// lineWidth1 must hold at least lineCnt1 entries.
			for(int i = 0; i < lineCnt1; i++) {
				if(lineWidth1[i] == 0.0) {
					DispLineIdxMap.Add(NO_DATA);
					continue;
				}
				ExcelLineIdxMap.Add(i);
				DispLineIdxMap.Add(line);
				line++;
			}

			//
			// 行の計算
			//
			int row = 0;
			ExcelRowIdxMap = new List<int>();
			DispRowIdxMap = new List<int>();

			for(int r = 0; r < rowCnt1; r++) {
				// A null rowHeight treats every row as shown.
				if(this.rowHeight != null && this.rowHeight[r] == 0.0) {
					DispRowIdxMap.Add(NO_DATA);
					continue;
				}
				ExcelRowIdxMap.Add(r);
				DispRowIdxMap.Add(row);
				row++;
			}
		}

		/// <summary>
		/// 表示のみをExcelから読込んだデータを返す
		/// </summary>
		/// <returns>Excelから読込んだデータから表示領域のものだけを抜き出しした結果</returns>
		public object[,] GetDispRngData() {

			object[,] dispData = new object[GetDispRowCnt(), GetDispLineCnt()];
			for(int r = 0; r < rowCnt1; r++) {
				for(int c = 0; c < lineCnt1; c++) {
					// rngData1 is read 0-based up to rowCnt1 by lineCnt1, and each shown cell
					// lands at its mapped display position.
					if(DispRowIdxMap[r] != NO_DATA && DispLineIdxMap[c] != NO_DATA) {
						dispData[DispRowIdxMap[r], DispLineIdxMap[c]] = rngData1[r, c];
					}
				}
			}
			return dispData;
		}

		/// <summary>
		/// GetDispLineCnt
		/// 表示される列数を返す。
		/// </summary>
		/// <returns></returns>
		public int GetDispLineCnt() {
			return ExcelLineIdxMap.Count;
		}

		/// <summary>
		/// GetDispRowCnt
		/// 表示される行数を返す。
		/// </summary>
		/// <returns></returns>
		public int GetDispRowCnt() {
			return ExcelRowIdxMap.Count;
		}

		/// <summary>
		/// ChangeDispLineList
		/// 非表示の可能性のある列indexから
		/// 表示列Indexへの変更を行う
		/// </summary>
		/// <returns></returns>
		public List<int> ChangeDispLineList(int[] list) {
			List<int> ret = new List<int>();

			for(int i = 0; i < list.Length; i++) {
				// Hidden columns are dropped, so the result can be shorter than list: with
				// DispLineIdxMap 0, -1, 1, input 0, 1, 2 gives 0, 1. An index past the map throws
				// ArgumentOutOfRangeException.
				if(DispLineIdxMap[list[i]] != NO_DATA) {
					ret.Add(DispLineIdxMap[list[i]]);
				}
			}
			return ret;
		}

		/// <summary>
		/// ChangeDispRowList
		/// 非表示の可能性のある行indexから
		/// 表示行Indexへの変更を行う
		/// </summary>
		/// <returns></returns>
		public List<int> ChangeDispRowList(int[] list) {
			List<int> ret = new List<int>();

			for(int i = 0; i < list.Length; i++) {
				// Same conversion as ChangeDispLineList, for rows through DispRowIdxMap.
				if(DispRowIdxMap[list[i]] != NO_DATA) {
					ret.Add(DispRowIdxMap[list[i]]);
				}
			}
			return ret;
		}
	}
}
