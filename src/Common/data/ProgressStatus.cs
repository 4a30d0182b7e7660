/*
 * Keeps one shared progress state: two message lines, a current and maximum count, and a cancel
 * flag. WaitForm resets it with SetStart when it is constructed and sets IsCancel on cancel or
 * close, and the state remains after the form is gone.
 */
using System;
using System.IO;

namespace info.valdarix.Common.data {
	/// <summary>
	/// プログレスステータス情報
	/// $01 - シングルトンにしてフォームを閉じた場合でも状態を残す
	/// </summary>
	public class ProgressStatus {

		#region メンバ ---------------------------
		/// <summary>メッセージ１</summary>
		private string msg1;
		public string Msg1 {
			get { return msg1; }
			set { msg1 = value; }
		}

		/// <summary>メッセージ２</summary>
		private string msg2;
		public string Msg2 {
			get { return msg2; }
			set { msg2 = value; }
		}

		/// <summary>現在数</summary>
		private decimal nowCnt;
		public decimal NowCnt {
			get { return nowCnt; }
			set { nowCnt = value; }
		}

		/// <summary>最大値</summary>
		private decimal maxCnt;
		public decimal MaxCnt {
			get { return maxCnt; }
			set { maxCnt = value; }
		}
		/// <summary>キャンセルフラグ</summary>
		private bool cancel;
		public bool IsCancel {
			get { return cancel; }
			set { cancel = value; }
		}
		#endregion -------------------------
		#region Singleton ---------------------------
		// Singletonの実装
		private static ProgressStatus _instance;
		public static ProgressStatus Instance() {
			if(_instance == null) {
				_instance = new ProgressStatus();
			}
			return _instance;
		}

		private ProgressStatus() {
			System.Console.WriteLine("Create ProgressStatus");
		}
		#endregion -------------------------
		/// <summary>
		/// 開始メッセージの設定
		/// </summary>
		/// <param name="msg">メッセージ</param>
		public void SetStart(string msg) {
			// The counts are left as they were, so NowCnt and MaxCnt must be set again for a new
			// run.
			IsCancel = false;
			this.Msg1 = msg;
			this.Msg2 = string.Empty;
		}

		/// <summary>
		/// 現在の処理状況パーセント
		/// </summary>
		/// <returns></returns>
		public int GetParcent() {
			// A zero maximum returns 0 instead of dividing by zero. Example: 7 of 9 gives 700 / 9
			// = 77.7, truncated to 77.
			if(MaxCnt == 0) {
				return 0;
			}
			return (int)Math.Truncate(NowCnt * 100 / MaxCnt);
		}

		/// <summary>
		/// 対象ファイル名を設定
		/// メッセージ１に現在数 / 最大数、メッセージ２にファイル名を設定する
		/// </summary>
		/// <param name="fileName">対象ファイル名</param>
		public void SetFileName(string fileName) {

			this.Msg1 = this.NowCnt + " / " + this.MaxCnt;

			// Path.GetFileName keeps only the last part of the path.
			this.Msg2 = Path.GetFileName(fileName);
		}
	}
}
