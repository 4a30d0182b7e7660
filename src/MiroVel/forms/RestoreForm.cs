/*
 * Restores the files listed in a backup version folder's file record into a chosen destination,
 * with the copying done on a BackgroundWorker. A Restore click checks the version folder through
 * LoadRestoreFiles, asks for confirmation, and lets RestoreConfirmForm build the final list. It
 * then saves the folder history and starts the worker with the backup root, the destination and
 * that list. The worker looks up the version folder that holds each file and reports progress and
 * log lines, which the UI thread appends to the StringBuilder-backed message box. The restoring
 * flag, set by SetRestoreView, turns the Restore button into a cancel button until the worker
 * completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using info.valdarix.MiroVel.api;
using info.valdarix.MiroVel.data;
using info.valdarix.Common.api;
using info.valdarix.Common.UI.Base;
using info.valdarix.Common.data;

namespace info.valdarix.MiroVel.forms
{
    /// <summary>
    /// 復元（リストア）機能を実装したフォームクラスです。
    /// </summary>
    public partial class RestoreForm : GarlariaFormBase
    {
        /// <summary>
        /// 復元処理中の状態
        /// </summary>
        private Boolean restoring = false;

        /// <summary>
        /// 復元結果用メッセージ保持用バッファ
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public RestoreForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the labels and buttons that
            // InitializeComponent creates.
            InitTextData();

            this.windowName = MiroVelConst.TEXT.TXT_RESTORE;

            // Fills both combo boxes from the saved folder history so earlier folders can be
            // picked again.
            setComboBoxData();

            // Drops follow the same rule as in BackupForm.
            txtSourceDir.AllowDrop = true;
            txtSourceDir.DragEnter += BackupForm.txtDir_DragEnter;
            // The drop handler only copies the path into the text box; checking it is left to
            // LoadRestoreFiles.
            txtSourceDir.DragDrop += srcDir_DragDrop;

            txtDestDir.AllowDrop = true;
            txtDestDir.DragEnter += BackupForm.txtDir_DragEnter;
            txtDestDir.DragDrop += destDir_DragDrop;

            // DoWork runs off the UI thread, so Restore must not touch controls; ProgressChanged
            // and RunWorkerCompleted do the UI updates.
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
        }

        #region プライベートメソッド
        /// <summary>
        /// 復元対象フォルダの記録（FileInfoList.txt）を読込みます。
        /// </summary>
        /// <returns>記録の一覧（エラーの場合はnull）</returns>
        private List<FileData> LoadRestoreFiles()
        {
            // Each check shows its own message and returns null, so callers only need to test for
            // null.
            if (GarlariaUtil.IsNullOrWhiteSpace(txtSourceDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0031);
                return null;
            }
            if (!Directory.Exists(txtSourceDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0032);
                return null;
            }
            // The tests show a bare drive root fails IsFolder, because it has no parent to serve
            // as the backup root.
            if (!FileManager.IsFolder(txtSourceDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0038);
                return null;
            }

            // The source is a version folder: its parent is the backup root.
            PathInfo pathInfo = new PathInfo(txtSourceDir.Text);
            var ff = new FileManager();
            // The record is looked for under the parent root using the version folder's name,
            // matching how PathInfo splits the path.
            if (!ff.IsLoadFileRec(pathInfo.RootPathName, pathInfo.TargetPathName))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0033);
                return null;
            }

            List<FileData> list = ff.LoadFileRec(txtSourceDir.Text);
            // An empty record is treated as an error, so a non-null result always has at least one
            // entry; btnRestore_Click relies on this when it reads list[0].
            if (list.Count == 0)
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0034);
                return null;
            }
            return list;
        }

        /// <summary>
        /// 読込ボタン:'Click'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Only the count is shown and nothing is kept; btnRestore_Click reads the record
            // again.
            List<FileData> list = LoadRestoreFiles();
            if (list != null)
            {
                ClearMessage();
                AddMessage(String.Format(GarlariaConst.MESSAGE.I0031, list.Count));
            }
        }

        /// <summary>
        /// 復元ボタン:'Click'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // While a restore runs, this button acts as cancel.
            if (this.restoring)
            {
                // CancelAsync only sets CancellationPending; Restore checks it before each entry,
                // so cancelling takes effect between items.
                if (MessageBox.Show(GarlariaConst.MESSAGE.I0022, GarlariaConst.MESSAGE.I0023, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.backgroundWorker1.CancelAsync();
                }
                // Returns so that a click during a restore can never start a second run.
                return;
            }

            List<FileData> list = LoadRestoreFiles();
            if (list == null)
            {
                return;
            }
            // The source is checked first, so a missing source reports its own error even when the
            // destination is also empty.
            if (GarlariaUtil.IsNullOrWhiteSpace(txtDestDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0035);
                return;
            }

            String sourceDir = this.txtSourceDir.Text;
            String destDir = this.txtDestDir.Text;
            PathInfo pathInfo = new PathInfo(sourceDir);

            // The first part of a record's path is the name of the folder that was backed up.
            String rootName = list[0].PathName.Split(Path.DirectorySeparatorChar)[0];
            String restoreDir = Path.Combine(destDir, rootName);
            String msg = String.Format(GarlariaConst.MESSAGE.I0034, sourceDir, destDir, restoreDir);
            if (MessageBox.Show(msg, GarlariaConst.MESSAGE.I0023, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            //復元先フォルダがなければ作成
            new FileManager().CreateDestDir(destDir);

            // CreateConfirmInfo takes the first entry as the backed-up folder itself.
            List<FileData> confirmList = new List<FileData>(list);
            // The inserted entry has an empty path and the root folder name as its file name; its
            // version is read from the version folder name by GetVersionNo.
            confirmList.Insert(0, new FileData(string.Empty, rootName, new SimbakUtil().GetVersionNo(pathInfo.TargetPathName), DateTime.Now, DateTime.Now));

            List<FileData> restoreList;
            using (RestoreConfirmForm confirmForm = new RestoreConfirmForm())
            {
                // CreateConfirmInfo builds the list before the dialog is shown; the result is used
                // only when the user answers OK. The changed-files checkbox is passed through as
                // the flag.
                restoreList = confirmForm.CreateConfirmInfo(confirmList, rootName, destDir, chkChangedUpd.Checked);
                if (confirmForm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            ClearMessage();
            StartRestoreView();

            ListItem listItem;

            // Add is followed by a reassignment so the setter stores the changed history; the
            // tests show Add moves a repeated entry to the front and keeps at most ten.
            listItem = MiroVelConfig.RestoreSrcDir;
            listItem.Add(sourceDir);
            MiroVelConfig.RestoreSrcDir = listItem;

            listItem = MiroVelConfig.RestoreDestDir;
            listItem.Add(destDir);
            MiroVelConfig.RestoreDestDir = listItem;

            // The history is saved before the restore starts, so it is kept even if the restore
            // fails or is cancelled.
            MiroVelConfig.SaveConfig(true);

            // Rebuilds the combo boxes so the folders just used appear at the top.
            setComboBoxData();

            // Value is reset to 0 first; this stays inside the range set next, since Restore only
            // reports 0 to 100.
            this.progressBar1.Value = 0;
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = 100;
            // The backup root holds every version folder that the records name.
            this.backgroundWorker1.RunWorkerAsync(Tuple.Create(pathInfo.RootPathName, destDir, restoreList));
        }

        /// <summary>
        /// コンボボックスの初期化を行う。
        /// </summary>
        private void setComboBoxData()
        {
            // Items are cleared first so repeated calls do not duplicate entries; they follow the
            // history order, most recent first.
            txtSourceDir.Items.Clear();
            for (int i = 0; i < MiroVelConfig.RestoreSrcDir.Count(); i++)
            {
                txtSourceDir.Items.Add(MiroVelConfig.RestoreSrcDir.GetValue(i));
            }

            txtDestDir.Items.Clear();
            for (int i = 0; i < MiroVelConfig.RestoreDestDir.Count(); i++)
            {
                txtDestDir.Items.Add(MiroVelConfig.RestoreDestDir.GetValue(i));
            }
        }

        /// <summary>
        /// [backgroundWorker1.ReportProgress]の処理です。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">進捗度</param>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;

            // Intermediate reports carry no state, so log lines reach the box only with the cancel
            // report or the final report.
            if (e.UserState != null && e.UserState is List<String>)
            {
                AddMessage((List<String>)e.UserState);
            }
        }

        /// <summary>
        /// [backgroundWorker1.RunWorkerAsync]の処理です。
        /// 復元実行
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The cast must match the Tuple.Create call in btnRestore_Click: backup root,
            // destination, list.
            var arg = (Tuple<string, string, List<FileData>>)e.Argument;
            Restore(e, arg.Item1, arg.Item2, arg.Item3);
        }

        /// <summary>
        /// [backgroundWorker1.RunWorkerCompleted]の処理です。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception that ended the worker is shown instead of the success message.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                MessageBox.Show(GarlariaConst.MESSAGE.I0025);
            }
            else
            {
                MessageBox.Show(GarlariaConst.MESSAGE.I0026);
            }
            // Runs in every branch, so the inputs are enabled again and the button label is
            // restored after an error, a cancel or success.
            EndRestoreView();
        }

        /// <summary>
        /// 復元実行
        /// </summary>
        /// <param name="e">DoWork EventArgs</param>
        /// <param name="bkRootPath">バックアップ先フォルダ（バージョンフォルダの親）</param>
        /// <param name="destDir">復元先フォルダ</param>
        /// <param name="restoreList">復元対象</param>
        private void Restore(DoWorkEventArgs e, string bkRootPath, string destDir, List<FileData> restoreList)
        {
            var ff = new FileManager();
            List<String> msgList = new List<String>();
            // The first log line gives the number of entries to restore, including any directory
            // entries.
            msgList.Add(String.Format(GarlariaConst.MESSAGE.I0031, restoreList.Count));

            // KEY: version number, VALUE: the version folder that holds the files copied in it.
            Dictionary<string, string> verMap = ff.CreateVerDir(bkRootPath);

            int counter = 0;
            int restoreCounter = 0;
            int errorCounter = 0;
            int restoreProgress = 0;

            foreach (FileData info in restoreList)
            {
                // Progress is computed before the increment, so for 4 entries it runs 0, 25, 50,
                // 75; only the final report sends 100.
                var progress = (counter * 100) / restoreList.Count;
                counter++;

                // When cancelling, the log collected so far is sent with the last progress value
                // before returning; e.Cancel makes RunWorkerCompleted take its Cancelled branch.
                if (backgroundWorker1.CancellationPending)
                {
                    msgList.Add(GarlariaConst.MESSAGE.I0028);
                    e.Cancel = true;
                    backgroundWorker1.ReportProgress(progress, msgList);
                    return;
                }

                int result;
                string verDir = null;
                // Directory entries are created without a version lookup; only files need their
                // version folder.
                if (info.IsDir)
                {
                    result = ff.CreateDir(info, destDir);
                }
                else if (info.Version != null && verMap.TryGetValue(info.Version, out verDir))
                {
                    result = ff.RestoreFile(info, verDir, destDir);
                }
                else
                {
                    // The version folder that holds this file is gone.
                    msgList.Add(String.Format(GarlariaConst.MESSAGE.I0032, info.PathName, info.FileName));
                    // Continue skips the result mark and the progress throttle; the missing file
                    // counts as an error.
                    errorCounter++;
                    continue;
                }

                // SKIP gets its own mark but falls into the else branch below, so skipped files
                // count as restored.
                String mark = result == FileManager.ERROR ? "[×]" : (result == FileManager.SKIP ? "[‐]" : "[○]");
                // File lines are indented two spaces so they read as children of the preceding
                // directory line.
                msgList.Add(info.IsDir ? mark + info.ToStringForDirLog() : "  " + mark + info.ToStringForFileLog());
                if (result == FileManager.ERROR)
                {
                    errorCounter++;
                }
                else
                {
                    restoreCounter++;
                }

                // Reports only when progress moves more than 5 points past the last report; with
                // 200 entries the first report is 6 and the next is 12.
                if (restoreProgress + 5 < progress)
                {
                    restoreProgress = progress;
                    backgroundWorker1.ReportProgress(progress);
                }
            }

            // Summary of restored (including skipped) and failed counts, sent with 100 so the bar
            // ends full.
            msgList.Add(String.Format(GarlariaConst.MESSAGE.I0033, restoreCounter, errorCounter));
            backgroundWorker1.ReportProgress(100, msgList);
        }

        /// <summary>
        /// 復元対象フォルダ選択ボタン:'Click'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnSourceDir_Click(object sender, EventArgs e)
        {
            // The source-empty message is reused as the dialog prompt.
            folderBrowserDialog1.Description = GarlariaConst.MESSAGE.E0031;
            // No new-folder button for the source, since it must be an existing version folder;
            // the destination dialog allows one.
            folderBrowserDialog1.ShowNewFolderButton = false;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                txtSourceDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 復元先フォルダ選択ボタン:'Click'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnDestDir_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.Description = GarlariaConst.MESSAGE.E0035;
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                txtDestDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 実行メッセージの表示位置の一番後ろで、Messageを表示する
        /// </summary>
        /// <param name="txt">表示するメッセージ</param>
        public void AddMessage(String txt)
        {
            // Wraps a single line so both overloads share the same append path.
            AddMessage(new List<String> { txt });
        }

        /// <summary>
        /// 実行メッセージの表示位置の一番後ろで、リストのMessageを順番に表示する
        /// </summary>
        /// <param name="txtList">表示するメッセージのリスト</param>
        public void AddMessage(List<String> txtList)
        {
            foreach (String txt in txtList)
            {
                sb.Append(txt + Environment.NewLine);
            }
            // The whole text is rebuilt from the buffer each time, so the box always mirrors sb.
            txtMessage.Text = sb.ToString();
        }

        /// <summary>
        /// 実行メッセージをクリア
        /// </summary>
        public void ClearMessage()
        {
            // Setting Length to 0 empties the buffer while keeping its capacity; both buffer and
            // box must be cleared together.
            sb.Length = 0;
            txtMessage.Clear();
        }

        /// <summary>
        /// 復元対象フォルダドロップ時操作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void srcDir_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped paths is used.
            txtSourceDir.Text = ((String[])e.Data.GetData(DataFormats.FileDrop))[0];
        }

        /// <summary>
        /// 復元先フォルダドロップ時操作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void destDir_DragDrop(object sender, DragEventArgs e)
        {
            txtDestDir.Text = ((String[])e.Data.GetData(DataFormats.FileDrop))[0];
        }

        /// <summary>
        /// 復元画面表示変更（処理開始）
        /// </summary>
        private void StartRestoreView()
        {
            SetRestoreView(true);
            // The button label switches to cancel while the restoring flag is true, matching the
            // cancel branch in btnRestore_Click.
            btnRestore.Text = GarlariaConst.COMMON_TEXT.BTN_CANCEL;
        }

        /// <summary>
        /// 復元画面表示変更（処理終了）
        /// </summary>
        private void EndRestoreView()
        {
            SetRestoreView(false);
            btnRestore.Text = MiroVelConst.TEXT.BTN_RESTORE;
        }

        /// <summary>
        /// 処理中は入力を受け付けない
        /// </summary>
        /// <param name="running">処理中</param>
        private void SetRestoreView(bool running)
        {
            // btnRestore is left enabled because it serves as the cancel button while the restore
            // runs.
            this.restoring = running;
            btnSourceDir.Enabled = !running;
            btnDestDir.Enabled = !running;
            txtSourceDir.Enabled = !running;
            txtDestDir.Enabled = !running;
            chkChangedUpd.Enabled = !running;
            btnLoad.Enabled = !running;
        }

        /// <summary>
        /// 復元フォーム、テキスト初期化処理
        /// </summary>
        private void InitTextData()
        {
            this.Text = MiroVelConst.TEXT.TXT_RESTORE;
            lblSrcDir.Text = MiroVelConst.TEXT.LBL_RESTORE_SRC_DIR;
            lblDestDir.Text = MiroVelConst.TEXT.LBL_RESTORE_DEST_DIR;
            btnLoad.Text = MiroVelConst.TEXT.BTN_LOAD;
            btnRestore.Text = MiroVelConst.TEXT.BTN_RESTORE;
        }
        #endregion
    }
}
