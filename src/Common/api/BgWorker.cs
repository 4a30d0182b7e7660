/*
 * Runs a background task behind a modal wait form. The constructor sets up a BackgroundWorker that
 * reports progress and supports cancellation, and attaches three handlers to it. StartWorker
 * builds a WaitForm, hands it the worker and the argument, and shows it. Subclasses override
 * bgWorker_DoWork to do the work and report progress with a ProgressStatus. The progress handler
 * copies that status into the form's two message lines, and completion closes the form. waitForm
 * is shared by these handlers, so it must exist before any progress or completion event is raised.
 */
using System.ComponentModel;
using info.valdarix.Common.UI.forms;
using info.valdarix.Common.data;

namespace info.valdarix.Common.api{
    /// <summary>
    /// baicgroundwokerを通して、処理を行います。
    /// </summary>
    public class BgWorker
    {
        public CompleteEvent cmpEvent;
        public CancelEvent cclEvent;

        // バックグラウンド処理
        public BackgroundWorker bgWorker;
        // 待機フォーム
        public WaitForm waitForm;

        public BgWorker()
        {
            // Init runs in the constructor so that bgWorker already exists when StartWorker passes
            // it to the wait form.
            Init();
        }

        /// <summary>
        /// BgWorkerの初期処理です。
        /// </summary>
        public void Init()
        {
            LogUtil.Debug("★BgWorker_Init");
            // 非同期処理用のクラス
            bgWorker = new BackgroundWorker();
            // 進捗状況を通知する
            bgWorker.WorkerReportsProgress = true;
            // 途中でキャンセルする
            bgWorker.WorkerSupportsCancellation = true;
            // イベントハンドラを設定
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            // ProgressChanged can only be raised because WorkerReportsProgress was set to true
            // above; otherwise ReportProgress throws InvalidOperationException.
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// 待機フォームを表示します。
        /// </summary>
        /// <param name="title"></param>
        /// <param name="startMsg"></param>
        private void ShowWait(string title, string startMsg, object arg = null)
        {
            LogUtil.Debug("★BgWorker_ShowWait");
            waitForm = new WaitForm(title, bgWorker, startMsg, arg);
            // ShowDialog blocks StartWorker's caller until the form is closed, which the
            // completion handler does.
            waitForm.ShowDialog();
        }

        /// <summary>
        /// 処理を開始します。
        /// </summary>
        /// <param name="title"></param>
        /// <param name="startMsg"></param>
        public void StartWorker(string title, string startMsg, object arg = null) { ShowWait(title, startMsg, arg); }

        // 進捗状況の表示
        public virtual void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The cast requires each ReportProgress call in DoWork to pass a ProgressStatus as
            // user state; any other type throws InvalidCastException here, and null throws when
            // Msg1 is read.
            ProgressStatus progSt = (ProgressStatus)e.UserState;
            waitForm.SetMsg1(progSt.Msg1);
            waitForm.SetMsg2(progSt.Msg2);
        }

        /// <summary>
        /// 非同期処理です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// 非同期処理が完了したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e){
            // This runs whether DoWork finished, was cancelled or threw; e.Error and e.Cancelled
            // are not examined, so the only effect is closing the form.
            LogUtil.Debug("★BgWorker_RunWorkerCompleted");
            // メッセージフォームを閉じる
            waitForm.Close();
        }

        public delegate void CancelEvent(object arg);

        public delegate void CompleteEvent(object arg);
    }
}
