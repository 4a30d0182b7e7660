/*
 * Describes a result range as a 0-based start and end column and row, with NO_DATA (-1) marking an
 * unset value. End_Calc_X and End_Calc_Y fall back to the start, AddRange fills the start and then
 * the end, and GetStartCell and GetEndCell turn the corners into Excel addresses with
 * DataUtil.GetExcelLines, adding 1 to the row.
 */
using info.valdarix.Common.api;

namespace info.valdarix.Common.data {
	/// <summary>
	/// 比較結果範囲のデータ
	/// </summary>
	public class ResultRangeData {
		public const int NO_DATA = -1;
		#region メンバ ---------------------------
		/// <summary>開始列</summary>
		private int Start_X1;
		/// <summary>開始行</summary>
		private int Start_Y1;
		/// <summary>終了列</summary>
		private int End_X1;
		/// <summary>終了行</summary>
		private int End_Y1;
		/// <summary>行全体の変更</summary>
		private bool IsRowAllChg1;
		/// <summary>列全体の変更</summary>
		private bool IsColumnAllChg1;
		#endregion ---------------------------
		#region プロパティ ---------------------------
		public int Start_X {
			get { return Start_X1; }
			set { Start_X1 = value; }
		}

		public int Start_Y {
			get { return Start_Y1; }
			set { Start_Y1 = value; }
		}

		public int End_X {
			get { return End_X1; }
			set { End_X1 = value; }
		}

		public int End_Y {
			get { return End_Y1; }
			set { End_Y1 = value; }
		}
		/// <summary>
		/// 終了列（終了が未設定の場合は開始列）
		/// </summary>
		public int End_Calc_X {
			get {
				// Example: End_X NO_DATA and Start_X 4 give 4, so a single cell ends where it
				// starts.
				if(End_X != NO_DATA) {
					return End_X;
				}
				return Start_X;
			}
		}
		/// <summary>
		/// 終了行（終了が未設定の場合は開始行）
		/// </summary>
		public int End_Calc_Y {
			get {
				if(End_Y != NO_DATA) {
					return End_Y;
				}
				return Start_Y;
			}
		}
		public bool IsRowAllChg {
			get { return IsRowAllChg1; }
			set { IsRowAllChg1 = value; }
		}

		public bool IsColumnAllChg {
			get { return IsColumnAllChg1; }
			set { IsColumnAllChg1 = value; }
		}
		#endregion ---------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ResultRangeData() {
			Start_X = NO_DATA;
			Start_Y = NO_DATA;
			End_X = NO_DATA;
			End_Y = NO_DATA;
			IsRowAllChg = false;
			IsColumnAllChg = false;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="stx">開始列</param>
		/// <param name="sty">開始行</param>
		public ResultRangeData(int stx, int sty) {
			Start_X = stx;
			Start_Y = sty;
			End_X = NO_DATA;
			End_Y = NO_DATA;
			IsRowAllChg = false;
			IsColumnAllChg = false;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="stx">開始列</param>
		/// <param name="sty">開始行</param>
		/// <param name="edx">終了列</param>
		/// <param name="edy">終了行</param>
		public ResultRangeData(int stx, int sty, int edx, int edy) {
			Start_X = stx;
			Start_Y = sty;
			End_X = edx;
			End_Y = edy;
			IsRowAllChg = false;
			IsColumnAllChg = false;
		}

		/// <summary>
		/// RangeDataを追加する
		/// 開始が未設定の場合は開始に、設定済みの場合は終了に設定する
		/// </summary>
		/// <param name="x">x</param>
		/// <param name="y">y</param>
		public void AddRange(int x, int y) {
			// The first call sets the start and every later call overwrites the end, so only the
			// last point is kept as the end. If just one start coordinate is unset, both are
			// replaced.
			if(Start_X == NO_DATA || Start_Y == NO_DATA) {
				Start_X = x;
				Start_Y = y;
				return;
			}
			End_X = x;
			End_Y = y;
		}

		/// <summary>
		/// Excel上必要な形式の開始セルまでのアドレスを返す
		/// </summary>
		/// <returns>セルアドレス</returns>
		public string GetStartCell() {
			// Example: Start_X 27 and Start_Y 4 give AB5.
			return DataUtil.GetExcelLines(Start_X) + (Start_Y + 1).ToString();
		}

		/// <summary>
		/// Excel上必要な形式の終了セルまでのアドレスを返す
		/// </summary>
		/// <returns>セルアドレス</returns>
		public string GetEndCell() {
			// 終了が存在しない場合は、nullを返す
			if(End_X == NO_DATA || End_Y == NO_DATA) {
				// Returns null, not an address, when either end coordinate is NO_DATA, so callers
				// must check before use.
				return null;
			}
			return DataUtil.GetExcelLines(End_X) + (End_Y + 1).ToString();
		}

		/// <summary>
		/// 範囲のセル数を返す
		/// </summary>
		/// <returns>セル数</returns>
		public int GetLength() {
			// 単一セルの場合
			if(End_X == NO_DATA || End_Y == NO_DATA) {
				return 1;
			}

			// 縦に伸びている場合
			if(Start_X == End_X) {
				// Example: start (2, 3) and end (2, 7) span rows 3 to 7, so 5 cells.
				return End_Y - Start_Y + 1;
			}
			// 横に伸びている場合
			if(Start_Y == End_Y) {
				return End_X - Start_X + 1;
			}
			// A range that differs in both column and row also returns 1.
			return 1;
		}

		/// <summary>
		/// LOG出力
		/// </summary>
		/// <param name="msg">メッセージ</param>
		public void OutLog(string msg) {
			// Unset coordinates are logged as -1.
			LogUtil.Debug(msg + ":[x="
				+ this.Start_X.ToString() + ", y=" + this.Start_Y.ToString()
				+ "][x=" + this.End_X.ToString() + ", y=" + this.End_Y.ToString() + "]", true);
		}
	}


}
