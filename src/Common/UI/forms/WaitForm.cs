using System;
using System.ComponentModel;
using System.Windows.Forms;
using info.valdarix.Common.api;
using info.valdarix.Common.data;

namespace info.valdarix.Common.UI.forms {
	/// <summary>
	/// 検索待ちフォーム
	/// </summary>
	public partial class WaitForm : Form {
		/// <summary>引数</summary>
		private object arg;
		/// <summary>処理用のバックグラウンドワーカ</summary>
		private BackgroundWorker worker;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="title">フォームのタイトル</param>
		/// <param name="worker">処理用のバックグラウンドワーカ</param>
		/// <param name="startMsg">検索処理開始メッセージ</param>
		/// <param name="arg">処理用変数</param>
		public WaitForm(String title, BackgroundWorker worker, String startMsg, object arg = null) {
			// SetStart below clears IsCancel on the shared ProgressStatus. It must run before Load
			// starts the worker, or a cancel left over from an earlier dialog would stop the new
			// job at once.
			InitializeComponent();
			this.Text = title;
			lblMsg1.Text = string.Empty;
			lblMsg2.Text = string.Empty;
			// 引数の設定
			this.worker = worker;
			this.arg = arg;
			// 開始のメッセージを設定
			ProgressStatus prog = ProgressStatus.Instance();
			prog.SetStart(startMsg);
			SetMsg1(prog.Msg1);
			SetMsg2(prog.Msg2);
			// イベントハンドラを設定
			Load += new EventHandler(WaitForm_Load);
			FormClosing += new FormClosingEventHandler(WaitForm_Closing);

		}

		/// <summary>
		/// 閉じるイベント
		/// フォームを閉じるときはキャンセル扱いとする
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WaitForm_Closing(object sender, FormClosingEventArgs e) {
			// Closing counts as a cancel, so after this handler IsCancel is always true, whether
			// or not the worker had finished. The next WaitForm clears it through SetStart.
			ProgressStatus prog = ProgressStatus.Instance();
			if (!prog.IsCancel) {
				//キャンセルもされておらず、スレッドが終了していない場合
				prog.IsCancel = true;
				// The worker passed in is the one run and cancelled, not the designer's
				// backgroundWorker1. It needs WorkerSupportsCancellation set, because CancelAsync
				// otherwise throws InvalidOperationException.
				this.worker.CancelAsync();
				//bw.RunWorkerAsyncできるようになるまでボタンを無効にする
				this.btnCancel.Enabled = false;
			}
			LogUtil.Debug("★WaitForm_Closing", false);
		}

		/// <summary>
		/// フォーム表示時のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WaitForm_Load(object sender, EventArgs e) {
			LogUtil.Debug("★WaitForm_RunWorker", false);
			// arg reaches the DoWork handler as DoWorkEventArgs.Argument. RunWorkerAsync throws
			// InvalidOperationException if the same worker is still busy.
			this.worker.RunWorkerAsync(this.arg);
		}

		/// <summary>
		/// 終了ボタンが押された場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Cancel_Click(object sender, EventArgs e) {
			worker.CancelAsync();               //非同期的にキャンセル
			ProgressStatus.Instance().IsCancel = true;
			// Disabled so that a second click does not repeat the cancel.
			btnCancel.Enabled = false;
			LogUtil.Debug("★WaitForm_Canceled", false);
		}

		/// <summary>
		/// メッセージ１を設定
		/// </summary>
		/// <param name="msg">メッセージ</param>
		public void SetMsg1(string msg) {
			this.lblMsg1.Text = msg;
		}

		/// <summary>
		/// メッセージ２を設定
		/// </summary>
		/// <param name="msg">メッセージ</param>
		public void SetMsg2(string msg) {
			this.lblMsg2.Text = msg;
		}

	}
}
