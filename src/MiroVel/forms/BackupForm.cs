/*
 * Lets the user back up one folder into a new, numbered version folder under a destination folder.
 * The Backup button checks the inputs, gets a sequence number for today's date prefix, builds the
 * version folder name, asks for confirmation, and saves the source, destination, name and restore
 * paths to the MiroVelConfig history lists. It then packs the inputs into a BackUpData and passes
 * it to the background worker. On the worker thread, Backup copies new or changed entries and
 * writes a record of every entry. Progress and log lines return to the UI thread through
 * ReportProgress, and the backuping flag turns the same button into a cancel button until the
 * worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using info.valdarix.MiroVel.api;
using info.valdarix.MiroVel.data;
using info.valdarix.Common.UI.Base;
using System.Linq;
using info.valdarix.Common.data;

namespace info.valdarix.MiroVel.forms
{
    /// <summary>
    /// バックアップ機能を実装したフォームクラスです。
    /// </summary>
    public partial class BackupForm : GarlariaFormBase
    {
        /// <summary>
        /// バックアップ名のデフォルトです。
        /// </summary>
        private const String DEFAULT_BACKUP_NAME = "xx";

        /// <summary>
        /// ソース名変更経過フォルダ名
        /// </summary>
        private String SourceRevDir = String.Empty;

        /// <summary>
        /// チェックボックス [ フルバックアップ ]チェック状態 チェック(True)
        /// </summary>
        private Boolean fullBackupChecked = false;

        /// <summary>
        /// バックアップ処理中の状態
        /// </summary>
        private Boolean backuping = false;

        /// <summary>
        /// バックアップ結果用メッセージ保持用バッファ
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public BackupForm()
        {
            // InitializeComponent must run first because InitTextData and the wiring below write
            // to controls it creates.
            InitializeComponent();
            InitTextData();

            this.windowName = MiroVelConst.TEXT.TXT_BACKUP;
            // The date prefix is computed once, as an eight-digit year-month-day string, so every
            // backup made from this form instance uses the day the form was opened.
            SourceRevDir = DateTime.Today.ToString("yyyyMMdd");

            // Fills the three combo boxes from the saved history lists, so earlier entries can be
            // picked again.
            setComboBoxData();

            // The version folder preview is refreshed when the name box loses focus, not on each
            // keystroke.
            txtBackUpName.LostFocus += new EventHandler(txtBackUpName_LostFocus);
            chkFull.CheckedChanged += new EventHandler(chkFull_CheckedChanged);

            // Both directory boxes share one DragEnter check, which accepts only a single existing
            // directory; their DragDrop handlers differ only in the box they fill.
            txtSourceDir.AllowDrop = true;
            txtSourceDir.DragEnter += txtDir_DragEnter;
            txtSourceDir.DragDrop += srcDir_DragDrop;
            
            txtDestDir.AllowDrop = true;
            txtDestDir.DragEnter += txtDir_DragEnter;
            txtDestDir.DragDrop += destDir_DragDrop;

            // The designer turns on progress reporting and cancellation, which ReportProgress in
            // Backup and CancelAsync in btnBackUp_Click both need.
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;

            // Shows the preview with the placeholder sequence "xx"; btnBackUp_Click replaces it
            // with the real number just before confirming.
            SetBackupDirName("xx");
        }

        #region プライベートメソッド
        /// <summary>
        /// フルバックアップチェックボックス:'CheckedChanged'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void chkFull_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the flag in step with the box so the preview gains or loses "Full_" at once.
            this.fullBackupChecked = chkFull.Checked;
            SetBackupDirName("xx");
        }

        /// <summary>
        /// バックアップ名:'LostFocus'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void txtBackUpName_LostFocus(object sender, EventArgs e)
        {
            // Rebuilds the preview from whatever name is now typed.
            SetBackupDirName("xx");
        }

        /// <summary>
        /// バックアップディレクトリ名を設定します。
        /// </summary>
        /// <param name="no">連番</param>
        private void SetBackupDirName(String no)
        {
            //ラベルへのバックアップ名の設定
            String sNo = string.Empty;
            // Only this flag adds the "Full_" part; the forced full backup for a new destination
            // in btnBackUp_Click is set after the preview and is not shown until that click
            // renumbers it.
            if (this.fullBackupChecked)
            {
                sNo = "Full_";
            }

            // Example: with date prefix D, sequence "3", full checked and name "docs" the result
            // is "D_3_Full_docs"; with the box unchecked and an empty name it is "D_3_", keeping
            // the trailing underscore.
            txtRevName.Text = SourceRevDir + "_" + no + "_" + sNo + txtBackUpName.Text;
        }

        /// <summary>
        /// バックアップボタン:'Click'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnBackUp_Click(object sender, EventArgs e)
        {
            // While a backup runs, the button reads Cancel. CancelAsync only sets
            // CancellationPending, which Backup checks once per entry, so the run stops before its
            // next entry rather than mid-copy.
            if (this.backuping)
            {
                if (MessageBox.Show(GarlariaConst.MESSAGE.I0022, GarlariaConst.MESSAGE.I0023,  MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.backgroundWorker1.CancelAsync();
                }
                return;
            }

            // Checks run in order: empty, exists, is a folder, nesting, name characters, length.
            // The first failure shows its message and returns before any setting or flag is
            // changed.
            if (IsEmpty(txtSourceDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0024);
                return;
            }
            if (IsEmpty(txtDestDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0025);
                return;
            }

            //バックアップするフォルダの存在チェック
            if (!Directory.Exists(txtSourceDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0026);
                return;
            }

            //バックアップ先フォルダの存在チェック
            if (!Directory.Exists(txtDestDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0027);
                return;
            }

            //フォルダ型でない場合はエラーにする
            if(!FileManager.IsFolder(txtSourceDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0036);
                return;
            }

            //フォルダ型でない場合はエラーにする
            if (!FileManager.IsFolder(txtDestDir.Text))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0037);
                return;
            }

            //バックアップ先とバックアップ元のフォルダの包含関係がある場合はエラー
            // Both paths end in a separator before the compare, so a sibling such as "docs2" is
            // not taken for a folder under "docs"; letter case is ignored, as in Windows paths.
            String sep = Path.DirectorySeparatorChar.ToString();
            // Example: source "C:\docs" and destination "C:\docs\bak" give "C:\docs\bak\" starting
            // with "C:\docs\", so it is rejected; identical paths are rejected the same way. Only
            // a destination at or under the source is caught here.
            if ((txtDestDir.Text.TrimEnd(Path.DirectorySeparatorChar) + sep).StartsWith(txtSourceDir.Text.TrimEnd(Path.DirectorySeparatorChar) + sep, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0028);
                return;
            }

            //名前に利用できない文字列
            char[] invalidNameChars = Path.GetInvalidPathChars();
            // The invalid path characters become one-character strings so that they can go through
            // the same IndexOf loop as the symbols added after them.
            List<string> invalidNameCharStrs = new List<string>();
            foreach (char c in invalidNameChars)
            {
                invalidNameCharStrs.Add(c.ToString());
            }

            //名前として利用できない記号をチェックする。
            invalidNameCharStrs.Add("\\");
            invalidNameCharStrs.Add("/");
            invalidNameCharStrs.Add(":");
            invalidNameCharStrs.Add("*");
            invalidNameCharStrs.Add("?");
            invalidNameCharStrs.Add("\"");
            invalidNameCharStrs.Add("<");
            invalidNameCharStrs.Add(">");
            invalidNameCharStrs.Add("|");

            // Any one of the strings found anywhere in the name rejects it; an empty name passes,
            // because nothing can be found in empty text.
            foreach (string s in invalidNameCharStrs)
            {
                if (0 <= txtBackUpName.Text.IndexOf(s))
                {
                    MessageBox.Show(GarlariaConst.MESSAGE.E0029);
                    return;
                }
            }

            //最大文字数 40文字としておく（目検で）
            if (txtBackUpName.Text.Length > 40)
            {
                MessageBox.Show(GarlariaConst.MESSAGE.E0030);
                return;
            }
            
            // The inputs are read here on the UI thread; the worker receives them through
            // BackUpData and does not read the controls.
            String sourceDir = this.txtSourceDir.Text;//backup source directory
            String backDir = this.txtDestDir.Text;//backup directory
            var util = new SimbakUtil();

            // The flag starts from the check box on each click, so a first backup forced to be full
            // does not carry over, not even when its prompt was cancelled.
            this.fullBackupChecked = chkFull.Checked;
            // When the box is unchecked and SimbakUtil.IsNew reports the destination as new, this
            // run alone becomes full; EndBackupView resets the flag from the box afterwards.
            if (this.fullBackupChecked == false)
            {
                //初回は強制全部
                if (util.IsNew(backDir))
                {
                    this.fullBackupChecked = true;
                }
            }

            //バックアップ時に付与するVersion No.
            var rno = util.GetNextVersionRnNo(backDir,SourceRevDir);
                
            //バックアップ先フォルダ名
            String descDirName = SourceRevDir + "_" + rno;
            
            // Renumbering must come before the next line, which takes the folder name from
            // txtRevName. descDirName carries only the date and number, while the folder actually
            // created also holds "Full_" and the name.
            SetBackupDirName(rno);
            
            // restoreSrc is the version folder that Backup creates and fills, and it is also
            // stored as a restore source below.
            String restoreSrc = Path.Combine(backDir, txtRevName.Text);
            String msg = String.Format(GarlariaConst.MESSAGE.I0024, sourceDir, restoreSrc);

            // Cancelling this prompt saves nothing and starts no worker, but txtRevName keeps the
            // numbered name until the next refresh.
            if (MessageBox.Show(msg, GarlariaConst.MESSAGE.I0023, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // StartBackupView sets backuping, so from here a click on the button asks to
                // cancel instead of starting again.
                ClearMessage();
                StartBackupView();

                ListItem listItem;

                // Each of the five history lists is read, added to and assigned back through its
                // property, and SaveConfig(true) runs once after all five.
                listItem = MiroVelConfig.BackupSrcDir;
                listItem.Add(sourceDir);
                MiroVelConfig.BackupSrcDir = listItem;

                listItem = MiroVelConfig.BackupDestDir;
                listItem.Add(backDir);
                MiroVelConfig.BackupDestDir = listItem;

                listItem = MiroVelConfig.BackupName;
                listItem.Add(txtBackUpName.Text);
                MiroVelConfig.BackupName = listItem;

                listItem = MiroVelConfig.RestoreSrcDir;
                listItem.Add(restoreSrc);
                MiroVelConfig.RestoreSrcDir = listItem;

                listItem = MiroVelConfig.RestoreDestDir;//復元先の初期値はバックアップ元の親フォルダ
                listItem.Add(Path.GetDirectoryName(sourceDir));
                MiroVelConfig.RestoreDestDir = listItem;

                MiroVelConfig.SaveConfig(true);
                
                // Reloads the combo boxes so the entries just saved appear in their lists.
                setComboBoxData();

                //バックアップ中に取るデータセットを変数に格納しバックアップ処理を行う。
                var bd = new BackUpData();
                bd.sourceDir = sourceDir;
                bd.backDir = backDir;
                bd.restoreSrc = restoreSrc;
                bd.descDirName = descDirName;
                bd.fullBackUp = this.fullBackupChecked;
                bd.isChkHidden = this.chkHidden.Checked;

                // The 0 to 100 range matches the percentages Backup reports, including the final
                // 100.
                this.progressBar1.Value = 0;
                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = 100;
                // RunWorkerAsync throws if the worker is still busy; the backuping check at the
                // top of this handler keeps the button from starting a second run.
                this.backgroundWorker1.RunWorkerAsync(bd);
            }
        }

        /// <summary>
        /// コンボボックスの初期化を行う。
        /// </summary>
        private void setComboBoxData()
        {
            // Each box is emptied and refilled in list order, from index 0 to Count() - 1, from
            // the matching history list.
            txtSourceDir.Items.Clear();
            for (int i = 0; i < MiroVelConfig.BackupSrcDir.Count(); i++)
            {
                txtSourceDir.Items.Add(MiroVelConfig.BackupSrcDir.GetValue(i));
            }

            txtDestDir.Items.Clear();
            for (int i = 0; i < MiroVelConfig.BackupDestDir.Count(); i++)
            {
                txtDestDir.Items.Add(MiroVelConfig.BackupDestDir.GetValue(i));
            }

            txtBackUpName.Items.Clear();
            for (int i = 0; i < MiroVelConfig.BackupName.Count(); i++)
            {
                txtBackUpName.Items.Add(MiroVelConfig.BackupName.GetValue(i));
            }
        }

        /// <summary>
        /// [backgroundWorker1.ReportProgress]の処理です。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">進捗度</param>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread; Backup only reports values from 0 to 100, which fit the bar's
            // range.
            progressBar1.Value = e.ProgressPercentage;

            // Only reports that carry a message list add text. In Backup these are the cancel
            // report and the final one, so the log appears in one block rather than line by line.
            if (e.UserState != null && e.UserState is List<String>)
            {
                List<String> list = (List<String>)e.UserState;
                AddMessage(list);
            }
        }

        /// <summary>
        /// [backgroundWorker1.RunWorkerAsync]の処理です。
        /// バックアップ実行
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // e.Argument is the BackUpData passed to RunWorkerAsync. Backup sets e.Cancel when it
            // stops early, and any exception it throws reaches RunWorkerCompleted as e.Error.
            BackUpData backupData = (BackUpData)e.Argument;
            Backup(e, backupData.sourceDir, backupData.backDir, backupData.restoreSrc, backupData.descDirName, backupData.fullBackUp, backupData.isChkHidden);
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
            // 中断された場合
            else if (e.Cancelled)
            {
                // e.Cancelled is true here because Backup set e.Cancel after seeing
                // CancellationPending.
                MessageBox.Show(GarlariaConst.MESSAGE.I0025);
            }
            else
            {
                MessageBox.Show(GarlariaConst.MESSAGE.I0026);
                
            }

            // Runs for error, cancel and success alike, so the inputs are always unlocked and the
            // button returns to Backup.
            EndBackupView();
        }

        /// <summary>
        /// バックアップ実行
        /// </summary>
        /// <param name="e">DoWork EventArgs</param>
        /// <param name="sourceDir">バックアップ元ディレクトリ</param>
        /// <param name="backDir">バックアップ用ディレクトリ</param>
        /// <param name="restoreSrc">バックアップ先バージョンフォルダのパス</param>
        /// <param name="descDirName">バージョンフォルダ名</param>
        /// <param name="fullBackUp">フルバックアップ判定フラグ</param>
        /// <param name="chkHidden">隠しファイルを含めるかどうか</param>
        private void Backup(DoWorkEventArgs e, string sourceDir, string backDir, string restoreSrc, string descDirName, bool fullBackUp, bool chkHidden)
        {
            // Runs on the worker thread. It lists the source entries, loads the previous record
            // unless this is a full backup, creates the version folder, and then for each entry
            // either keeps the old record or copies it. Last it writes a record of all entries
            // into the version folder.
            var ff = new FileManager();
            var util = new SimbakUtil();

            List<String> msgList = new List<String>();

            PathInfo pathInfo = new PathInfo(sourceDir);

            //バックアップファイル取得
            List<FileData> bkList = ff.GetLocalFiles(sourceDir, descDirName, pathInfo, chkHidden, true);
            // The first report resets the bar and carries no messages.
            backgroundWorker1.ReportProgress(0);
            msgList.Add(String.Format(GarlariaConst.MESSAGE.I0027, bkList.Count));


            List<FileData> beforeFiles = null;
            // In a full backup beforeFiles stays null, so the match step below is skipped and
            // every entry is copied.
            if (!fullBackUp)//フルバックアップフラグがFalseなら復旧用ファイルのバージョン情報と差分比較をする。
            {
                //復旧用ファイル取得とバージョン情報取得（前バックアップ時のファイル情報取得）
                beforeFiles = util.GetBeforeFileInfoList(backDir);
            }
                
            // Collects what the new version's record will list: the previous FileData for
            // unchanged entries and the current one for everything else.
            List<FileData> fileRecList = new List<FileData>();

            //バックアップ先フォルダを作成
            //バックアップはversionフォルダ配下にすべて生成するため。
            //同じバージョンフォルダにバックアップすることはできない。
            ff.CreateDestDir(restoreSrc);

            // counter counts entries started, errorCounter counts failed file copies, and
            // backupProgress is the last percentage reported.
            int counter = 0;
            int errorCounter = 0;
            int backupProgress = 0;

            foreach (var info in bkList)
            {
                Boolean isProgressReport = false;

                // The percentage is taken before counter grows, so it is the share already done;
                // an empty list never enters the loop, so there is no division by zero. Example:
                // with 200 entries, index 13 gives 1300 / 200 = 6, which exceeds 0 + 5 and is
                // reported; the next report needs more than 11.
                var progress = (counter * 100) / bkList.Count;
                counter++;
                if (backupProgress + 5 < progress)
                {
                    isProgressReport = true;
                    backupProgress = progress;
                }

                // Cancellation is checked before each entry. The return skips CreateFileRec, so a
                // cancelled version folder holds the entries copied so far but no record file.
                if (backgroundWorker1.CancellationPending)
                {
                    msgList.Add(GarlariaConst.MESSAGE.I0028);
                    e.Cancel = true;
                    backgroundWorker1.ReportProgress(progress, msgList);
                    return;
                }

                //差分情報とソース側の情報とを比較する
                FileData beforeFile = null;

                if (beforeFiles != null)
                {
                    // && binds tighter than ||. A previous file matches on path, name, size and
                    // both dates compared as text; a previous directory matches on path and name
                    // alone. The first match is used.
                    beforeFile = beforeFiles.Where(
                    tmpInfo => tmpInfo.PathName == info.PathName
                            && tmpInfo.FileName == info.FileName
                            && tmpInfo.FileSize == info.FileSize
                            && tmpInfo.CreateDate.ToString() == info.CreateDate.ToString()
                            && tmpInfo.UpdateDate.ToString() == info.UpdateDate.ToString()
                            && tmpInfo.IsDir == false
                    ||
                          tmpInfo.PathName == info.PathName
                            && tmpInfo.FileName == info.FileName
                            && tmpInfo.IsDir
                    ).FirstOrDefault();
                }
                
                //差分がない場合
                if (beforeFile != null)
                {
                    // Unchanged entries are logged with [‐] and not copied; directories are logged
                    // without the two-space indent that files get.
                    if (info.IsDir)
                    {
                        msgList.Add("[‐]" + info.ToStringForDirLog());
                    }
                    else
                    {
                        msgList.Add("  [‐]" + info.ToStringForFileLog());
                    }
                    
                    if (isProgressReport)
                    {
                        backgroundWorker1.ReportProgress(progress);
                    }
                    // The record keeps the previous entry's data for anything not copied this
                    // time.
                    fileRecList.Add(beforeFile);
                    continue;
                }

                // Only a successful CreateDir adds a log line; errorCounter counts failed file
                // copies only.
                if (info.IsDir)
                {
                    //バックアップ元のパス配下で存在しないパスをバックアップ先にそのまま作成する。
                    //復旧は、バックアップ元と同様の構成をすればおとせる
                    if (ff.CreateDir(info, restoreSrc) == FileManager.SUCCESS)
                    {
                        msgList.Add("[○]" + info.ToStringForDirLog());
                    }
                }
                else
                {
                    // A failed copy is logged with [×] and counted, and the entry is still added
                    // to the record below.
                    if (ff.CopyFile(info, pathInfo, restoreSrc) == FileManager.SUCCESS)
                    {
                        msgList.Add("  [○]" + info.ToStringForFileLog());
                    }
                    else
                    {
                        msgList.Add("  [×]" + info.ToStringForFileLog());
                        errorCounter++;
                    }
                }
                if (isProgressReport)
                {
                    backgroundWorker1.ReportProgress(progress);
                }
                // Every entry in bkList thus reaches fileRecList, whether it was created, copied
                // or failed.
                fileRecList.Add(info);
            }

            //全量をバージョンファイルに格納版
            ff.CreateFileRec(fileRecList, restoreSrc);

            msgList.Add(GarlariaConst.MESSAGE.I0029);
            // Reports the total number of entries found and the number of failed file copies.
            msgList.Add(String.Format(GarlariaConst.MESSAGE.I0030, bkList.Count, errorCounter));

            // The final report sets the bar to 100 and delivers the whole log to the UI thread.
            backgroundWorker1.ReportProgress(100, msgList);
        }


        /// <summary>
        /// バックアップ元フォルダ選択ボタン:'Click'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnSourceDir_Click(object sender, EventArgs e)
        {
            // Uses the empty-source message text as the dialog prompt and hides the new-folder
            // button, since the source must already exist.
            folderBrowserDialog1.Description = GarlariaConst.MESSAGE.E0024;
            folderBrowserDialog1.ShowNewFolderButton = false;
            if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                txtSourceDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// バックアップ先フォルダ選択ボタン:'Click'イベントハンドラです。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void btnDestDir_Click(object sender, EventArgs e)
        {
            // The destination dialog allows creating a folder, unlike the source dialog.
            folderBrowserDialog1.Description = GarlariaConst.MESSAGE.E0025;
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
            // sb keeps the whole log between calls, and the text box is rewritten from it each
            // time, until ClearMessage empties both.
            sb.Append(txt + Environment.NewLine);
            txtMessage.Text = sb.ToString();
        }

        /// <summary>
        /// 実行メッセージの表示位置の一番後ろで、リストのMessageを順番に表示する
        /// </summary>
        /// <param name="txtList">表示するメッセージのリスト</param>
        public void AddMessage(List<String> txtList)
        {
            // All lines are appended first, so the text box is rewritten once per list.
            foreach (String txt in txtList)
            {
                sb.Append(txt + Environment.NewLine);
            }
            txtMessage.Text = sb.ToString();
        }

        /// <summary>
        /// 実行メッセージをクリア
        /// </summary>
        public void ClearMessage()
        {
            // Setting Length to 0 empties the buffer so the next run's log starts fresh.
            sb.Length = 0;
            txtMessage.Clear();
        }

        /// <summary>
        /// フォルダ入力欄へのドラッグ開始時操作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        internal static void txtDir_DragEnter(object sender, DragEventArgs e)
        {
            // Effect is set to Copy only when the data holds no more than one path and every path
            // given names an existing directory; otherwise it is left as it was. An empty array
            // passes, and the drop handlers then ignore it because they need exactly one path.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                String[] s = (String[])e.Data.GetData(DataFormats.FileDrop);
                //複数にはつけない
                if (s.Length > 1)
                {
                    return;
                }

                //ディレクトリ以外を選択した場合
                foreach (String ss in s)
                {
                    if (!Directory.Exists(ss))
                    {
                        return;
                    }
                }
                e.Effect = DragDropEffects.Copy;
            }
            return;
        }

        /// <summary>
        /// バックアップ元ドロップ時操作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void srcDir_DragDrop(object sender, DragEventArgs e)
        {
            // The drop data is read again here, and only a single path is used.
            String[] s = (String[])e.Data.GetData(DataFormats.FileDrop);
            if (s.Length == 1)
            {
                txtSourceDir.Text = s[0];
            }
        }

        /// <summary>
        /// バックアップ先ドロップ時操作
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベントデータ</param>
        private void destDir_DragDrop(object sender, DragEventArgs e)
        {
            String[] s = (String[])e.Data.GetData(DataFormats.FileDrop);
            if (s.Length == 1)
            {
                txtDestDir.Text = s[0];
            }
        }

        /// <summary>
        /// バックアップ画面表示変更（処理開始）
        /// </summary>
        private void StartBackupView()
        {
            // backuping is read by btnBackUp_Click. The button itself stays enabled so it can act
            // as the cancel button while the inputs are locked.
            this.backuping = true;
            btnBackUp.Text = GarlariaConst.COMMON_TEXT.BTN_CANCEL;

            btnSourceDir.Enabled = false;
            btnDestDir.Enabled = false;
            txtDestDir.Enabled = false;
            txtSourceDir.Enabled = false;
            txtBackUpName.Enabled = false;
            chkFull.Enabled = false;
            chkHidden.Enabled = false;
        }

        /// <summary>
        /// バックアップ画面表示変更（処理終了）
        /// </summary>
        private void EndBackupView()
        {
            this.backuping = false;
            // A first backup is forced to be full for that run only; the next one follows the
            // check box again.
            this.fullBackupChecked = chkFull.Checked;
            // Restores the Backup label that StartBackupView replaced with Cancel.
            btnBackUp.Text = MiroVelConst.TEXT.BTN_BACKUP;

            btnSourceDir.Enabled = true;
            btnDestDir.Enabled = true;
            txtDestDir.Enabled = true;
            txtSourceDir.Enabled = true;
            txtBackUpName.Enabled = true;
            chkFull.Enabled = true;
            chkHidden.Enabled = true;
        }

        /// <summary>
        /// Stringクラス:文字列がNull/EmptyValue/スペースのみを判定する
        /// </summary>
        /// <param name="val">入力文字列</param>
        /// <returns>判定結果</returns>
        private Boolean IsEmpty(String val)
        {
            // Whitespace-only text counts as empty, so a path of only spaces is rejected before
            // the existence checks.
            return (String.IsNullOrEmpty(val) || val.Trim().Length == 0) ? true : false;
        }

        /// <summary>
        /// バックアップフォーム、テキスト初期化処理
        /// </summary>
        private void InitTextData()
        {
            // Replaces the designer's texts with the shared text constants, which is why it runs
            // after InitializeComponent in the constructor.
            this.Text = MiroVelConst.TEXT.TXT_BACKUP;
            lblSrcDir.Text = MiroVelConst.TEXT.LBL_BACKUP_SRC_DIR;
            lblDescDir.Text = MiroVelConst.TEXT.LBL_BACKUP_DEST_DIR;
            lblBackupName.Text = MiroVelConst.TEXT.LBL_BACKUP_NAME;
            lblVerDirName.Text = MiroVelConst.TEXT.LBL_VERSION_DIR_NAME;
            lblBackupComment.Text = MiroVelConst.TEXT.LBL_NUMBER_COMMENT;
            chkFull.Text = MiroVelConst.TEXT.CHK_FULL_BACKUP;
            chkHidden.Text = MiroVelConst.TEXT.CHK_INCLUDE_HIDDEN_FILE;
            btnBackUp.Text = MiroVelConst.TEXT.BTN_BACKUP;
        }
        #endregion
    }
}
