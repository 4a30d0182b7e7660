/*
 * Works with cell blocks read from Excel. It converts 0-based column numbers to letters, builds an
 * A1:B2 style address from an ExcelSheetData's start and size, trims trailing empty rows and
 * columns, and compares two blocks by cell text. GetExcelLines is static and is also used by
 * ResultRangeData for its cell addresses; the other methods need an instance.
 */
using System.Collections.Generic;
using info.valdarix.Common.data;

namespace info.valdarix.Common.api {
	/// <summary>
	/// テーブル情報などのデータを扱うユーティリティクラス
	/// </summary>
	public class DataUtil {

		/// <summary>
		/// Excelシート情報から必要なExcelの開始行と終了行、開始セルと終了セル情報を文字列（A1:B2など）で返す
		/// </summary>
		/// <param name="excelSheetData">excelSheetData</param>
		/// <returns>範囲文字列</returns>
		public string GetExcelRange(ExcelSheetData excelSheetData) {
			string range = string.Empty;
			// rowCnt and lineCnt go through ExcelSheetData's properties, so with IsUnDispNoTarget
			// set they are visible counts. Example: startLine 2, startRow 3, lineCnt 3, rowCnt 4
			// gives start B3, end column 1+3-1=3 (D) and end row 3+4-1=6, so B3:D6.
			if(excelSheetData.rowCnt == 0 && excelSheetData.lineCnt == 0) {
				return "-:-";
			}
			//開始の列目をExcelに合せた文字列に変換（0列なら「A」）
			string st = DataUtil.GetExcelLines(excelSheetData.startLine - 1) + excelSheetData.startRow;

			//終了の列を計算
			int endRowVal = excelSheetData.startLine - 1 + excelSheetData.lineCnt - 1;
			//終了の行を計算
			int endLineVal = excelSheetData.startRow + excelSheetData.rowCnt - 1;
			//真ん中は「:」にする
			string splitter = ":";
			//終了の列目をExcelに合せた文字列に変換（0列なら「A」）
			string ed = DataUtil.GetExcelLines(endRowVal) + endLineVal;

			//開始列目+開始行目+区切り文字+終了列目+終了行目
			range = st + splitter + ed;
			return range;
		}

		/// <summary>
		/// 数値からExcelの列の文字列を返す
		/// 0:「A」
		/// 1:「B」
		/// 26:「AA」
		/// </summary>
		/// <param name="line">列番号</param>
		/// <returns>Excelの列を表す文字列</returns>
		public static string GetExcelLines(int line) {
			string val = string.Empty;
			// Below 702 the result has at most two letters: 0 gives A, 25 gives Z, 26 gives max 1
			// and min 0 (AA), and 701 gives max 26 and min 25 (ZZ). Larger values are shifted by
			// 26 and split into blocks of 676; 702 gives top 1, max 0, min 0, so AAA.
			if(line < 702) {
				int max = 0;
				int min = 0;
				max = line / 26;
				min = line % 26;
				if(max != 0) {
					val += (char)('A' + max - 1);
				}
				val += (char)('A' + min);
			} else {
				int top = 0;
				int max = 0;
				int min = 0;
				top = (line - 26) / 676;
				int remain = (line - 26) % 676;
				max = remain / 26;
				min = remain % 26;
				if(top != 0) {
					val += (char)('A' + top - 1);
				}
				if(!(top == 0 && max == 0)) {
					if(top == 0) {
						val += (char)('A' + max - 1);
					} else {
						val += (char)('A' + max);
					}
				}
				val += (char)('A' + min);
			}
			return val;
		}

		/// <summary>
		/// Nullのみの行と列を外して返す
		/// </summary>
		/// <param name="data">対象データ</param>
		/// <returns>トリミングされたデータ</returns>
		public object[,] TrimingData(object[,] data) {
			if(data == null) {
				return null;
			}
			int vst = data.GetLowerBound(0);    //開始行
			int ved = data.GetUpperBound(0);
			int lst = data.GetLowerBound(1);    //開始列
			int led = data.GetUpperBound(1);

			//
			//下の行から取得可能なデータがないかチェック
			//
			int mxRow = 0;
			// A cell counts as data when it is not null and its ToString is not empty, so
			// whitespace counts as data. If no cell has data, mxRow and mxLine stay 0 and a 0 by 0
			// array is returned.
			for(int row = ved; row >= vst; row--) {
				for(int line = lst; line <= led; line++) {
					if(data[row, line] != null && !string.IsNullOrEmpty(data[row, line].ToString())) {
						mxRow = row;
						//このrowの最終データ取得に利用
						break;
					}
				}
				if(mxRow != 0) {
					//一つでもデータがとれれば、それを最終行とする。
					break;
				}
			}
			//
			//右の列から取得可能なデータがないかチェック
			//
			int mxLine = 0;
			for(int line = led; line >= lst; line--) {
				for(int row = vst; row <= ved; row++) {
					if(data[row, line] != null && !string.IsNullOrEmpty(data[row, line].ToString())) {
						mxLine = line;
						//このlineの最終データ取得に利用
						break;
					}
				}
				if(mxLine != 0) {
					//一つでもデータがとれれば、それを最終列とする。
					break;
				}
			}
			//
			//終わりの行から終わりの列までの総数分の配列を生成
			object[,] trimDt = new object[mxRow, mxLine];
			// Each index is shifted down by one into the 0-based result, so data is expected to be
			// 1-based; mxRow and mxLine are then the row and column counts. Example: 5 by 4 data
			// whose last value in any row is in row 3 and in any column is in column 2 gives a 3
			// by 2 result.
			for(int row = vst; row <= mxRow; row++) {
				for(int line = lst; line <= mxLine; line++) {
					trimDt[row - 1, line - 1] = data[row, line];
				}
			}
			return trimDt;
		}


		/// <summary>
		/// Nullのみの行と列を外して返す
		/// </summary>
		/// <param name="data">対象データ</param>
		/// <returns>トリミングされたデータ</returns>
		public object[,] TrimingData(List<object> data, int rowCnt, int lineCnt, int validRow, int validLine) {
			if(data == null || data.Count == 0) {
				return null;
			}

			object[,] dispData = new object[validRow, validLine];
			for(int i = 0; i < validRow; i++) {
				for(int j = 0; j < validLine; j++) {
					// data is flat and row-major with lineCnt entries per row, and the top-left
					// validRow by validLine block is copied. Example: lineCnt 4, i 1, j 2 reads
					// index 6.
					int idx = i * lineCnt + j;
					dispData[i, j] = data[idx];
				}
			}
			return dispData;
		}

		/// <summary>
		/// object配列の中身が同じならtrueを返す
		/// </summary>
		/// <param name="data1">データ1</param>
		/// <param name="data2">データ2</param>
		/// <returns>結果</returns>
		public bool IsSameData(object[,] data1, object[,] data2) {
			if(data1 == null && data2 == null) {
				return true;
			}
			if(data1 == null && data2 != null) {
				return false;
			}
			if(data1 != null && data2 == null) {
				return false;
			}

			//各軸の下限と上限を取得
			int data1Row = data1.GetLowerBound(0);
			int data1LastRow = data1.GetUpperBound(0);
			int data1Line = data1.GetLowerBound(1);
			int data1LastLine = data1.GetUpperBound(1);

			int data2Row = data2.GetLowerBound(0);
			int data2LastRow = data2.GetUpperBound(0);
			int data2Line = data2.GetLowerBound(1);
			int data2LastLine = data2.GetUpperBound(1);


			//比較用にobjectをstringに変換する
			string val1, val2;

			//最大、最少のインデックスが異なる場合は、無条件でfalseを返す
			if(data1Row != data2Row || data1LastRow != data2LastRow
			|| data1Line != data2Line || data1LastLine != data2LastLine) {
				return false;
			}

			//見るだけなので、data1の方のインデックスが分かればよい
			for(int v = data1Row; v <= data1LastRow; v++) {
				for(int h = data1Line; h <= data1LastLine; h++) {
					// Null is compared as an empty string and other values by ToString, so null
					// equals "" and the number 1 equals the string "1".
					val1 = data1[v, h] == null ? string.Empty : data1[v, h].ToString();
					val2 = data2[v, h] == null ? string.Empty : data2[v, h].ToString();
					if(val1 != val2) {
						return false;
					}
				}
			}
			return true;
		}

	}
}
