namespace info.valdarix.MiroVel.forms
{
    partial class BackupForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSrcDir = new System.Windows.Forms.Label();
            this.lblDescDir = new System.Windows.Forms.Label();
            this.txtRevName = new System.Windows.Forms.TextBox();
            this.lblBackupName = new System.Windows.Forms.Label();
            this.lblVerDirName = new System.Windows.Forms.Label();
            this.btnSourceDir = new System.Windows.Forms.Button();
            this.btnDestDir = new System.Windows.Forms.Button();
            this.btnBackUp = new System.Windows.Forms.Button();
            this.chkFull = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.txtBackUpName = new System.Windows.Forms.ComboBox();
            this.txtDestDir = new System.Windows.Forms.ComboBox();
            this.txtSourceDir = new System.Windows.Forms.ComboBox();
            this.lblBackupComment = new System.Windows.Forms.Label();
            this.chkHidden = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSrcDir
            // 
            this.lblSrcDir.AutoSize = true;
            this.lblSrcDir.Location = new System.Drawing.Point(21, 16);
            this.lblSrcDir.Name = "lblSrcDir";
            this.lblSrcDir.Size = new System.Drawing.Size(114, 12);
            this.lblSrcDir.TabIndex = 0;
            this.lblSrcDir.Text = "バックアップ対象フォルダ";
            // 
            // lblDescDir
            // 
            this.lblDescDir.AutoSize = true;
            this.lblDescDir.Location = new System.Drawing.Point(21, 40);
            this.lblDescDir.Name = "lblDescDir";
            this.lblDescDir.Size = new System.Drawing.Size(102, 12);
            this.lblDescDir.TabIndex = 1;
            this.lblDescDir.Text = "バックアップ先フォルダ";
            // 
            // txtRevName
            // 
            this.txtRevName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRevName.Location = new System.Drawing.Point(156, 98);
            this.txtRevName.Name = "txtRevName";
            this.txtRevName.ReadOnly = true;
            this.txtRevName.Size = new System.Drawing.Size(188, 19);
            this.txtRevName.TabIndex = 4;
            // 
            // lblBackupName
            // 
            this.lblBackupName.AutoSize = true;
            this.lblBackupName.Location = new System.Drawing.Point(21, 73);
            this.lblBackupName.Name = "lblBackupName";
            this.lblBackupName.Size = new System.Drawing.Size(67, 12);
            this.lblBackupName.TabIndex = 6;
            this.lblBackupName.Text = "バックアップ名";
            // 
            // lblVerDirName
            // 
            this.lblVerDirName.AutoSize = true;
            this.lblVerDirName.Location = new System.Drawing.Point(21, 101);
            this.lblVerDirName.Name = "lblVerDirName";
            this.lblVerDirName.Size = new System.Drawing.Size(97, 12);
            this.lblVerDirName.TabIndex = 7;
            this.lblVerDirName.Text = "バージョンフォルダ名";
            // 
            // btnSourceDir
            // 
            this.btnSourceDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSourceDir.Location = new System.Drawing.Point(507, 10);
            this.btnSourceDir.Name = "btnSourceDir";
            this.btnSourceDir.Size = new System.Drawing.Size(19, 19);
            this.btnSourceDir.TabIndex = 8;
            this.btnSourceDir.Text = "...";
            this.btnSourceDir.UseVisualStyleBackColor = true;
            this.btnSourceDir.Click += new System.EventHandler(this.btnSourceDir_Click);
            // 
            // btnDestDir
            // 
            this.btnDestDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDestDir.Location = new System.Drawing.Point(507, 38);
            this.btnDestDir.Name = "btnDestDir";
            this.btnDestDir.Size = new System.Drawing.Size(19, 19);
            this.btnDestDir.TabIndex = 9;
            this.btnDestDir.Text = "...";
            this.btnDestDir.UseVisualStyleBackColor = true;
            this.btnDestDir.Click += new System.EventHandler(this.btnDestDir_Click);
            // 
            // btnBackUp
            // 
            this.btnBackUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackUp.Location = new System.Drawing.Point(462, 137);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(75, 23);
            this.btnBackUp.TabIndex = 10;
            this.btnBackUp.Text = "バックアップ";
            this.btnBackUp.UseVisualStyleBackColor = true;
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // chkFull
            // 
            this.chkFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFull.AutoSize = true;
            this.chkFull.Location = new System.Drawing.Point(386, 75);
            this.chkFull.Name = "chkFull";
            this.chkFull.Size = new System.Drawing.Size(92, 16);
            this.chkFull.TabIndex = 11;
            this.chkFull.Text = "フルバックアップ";
            this.chkFull.UseVisualStyleBackColor = true;
            // 
            // txtMessage
            // 
            this.txtMessage.AcceptsReturn = true;
            this.txtMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMessage.Location = new System.Drawing.Point(0, 0);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(558, 85);
            this.txtMessage.TabIndex = 12;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(23, 141);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(418, 15);
            this.progressBar1.TabIndex = 14;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.txtBackUpName);
            this.scMain.Panel1.Controls.Add(this.txtDestDir);
            this.scMain.Panel1.Controls.Add(this.txtSourceDir);
            this.scMain.Panel1.Controls.Add(this.lblBackupComment);
            this.scMain.Panel1.Controls.Add(this.chkHidden);
            this.scMain.Panel1.Controls.Add(this.btnBackUp);
            this.scMain.Panel1.Controls.Add(this.lblVerDirName);
            this.scMain.Panel1.Controls.Add(this.btnSourceDir);
            this.scMain.Panel1.Controls.Add(this.lblBackupName);
            this.scMain.Panel1.Controls.Add(this.btnDestDir);
            this.scMain.Panel1.Controls.Add(this.txtRevName);
            this.scMain.Panel1.Controls.Add(this.chkFull);
            this.scMain.Panel1.Controls.Add(this.progressBar1);
            this.scMain.Panel1.Controls.Add(this.lblSrcDir);
            this.scMain.Panel1.Controls.Add(this.lblDescDir);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.txtMessage);
            this.scMain.Size = new System.Drawing.Size(558, 261);
            this.scMain.SplitterDistance = 172;
            this.scMain.TabIndex = 15;
            // 
            // txtBackUpName
            // 
            this.txtBackUpName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBackUpName.FormattingEnabled = true;
            this.txtBackUpName.Location = new System.Drawing.Point(156, 72);
            this.txtBackUpName.Name = "txtBackUpName";
            this.txtBackUpName.Size = new System.Drawing.Size(188, 20);
            this.txtBackUpName.TabIndex = 19;
            // 
            // txtDestDir
            // 
            this.txtDestDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestDir.FormattingEnabled = true;
            this.txtDestDir.Location = new System.Drawing.Point(156, 37);
            this.txtDestDir.Name = "txtDestDir";
            this.txtDestDir.Size = new System.Drawing.Size(336, 20);
            this.txtDestDir.TabIndex = 18;
            // 
            // txtSourceDir
            // 
            this.txtSourceDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSourceDir.FormattingEnabled = true;
            this.txtSourceDir.Location = new System.Drawing.Point(156, 10);
            this.txtSourceDir.Name = "txtSourceDir";
            this.txtSourceDir.Size = new System.Drawing.Size(336, 20);
            this.txtSourceDir.TabIndex = 17;
            // 
            // lblBackupComment
            // 
            this.lblBackupComment.AutoSize = true;
            this.lblBackupComment.ForeColor = System.Drawing.Color.Navy;
            this.lblBackupComment.Location = new System.Drawing.Point(154, 120);
            this.lblBackupComment.Name = "lblBackupComment";
            this.lblBackupComment.Size = new System.Drawing.Size(234, 12);
            this.lblBackupComment.TabIndex = 16;
            this.lblBackupComment.Text = "※「xx」は、バックアップ時に連番が採番されます。";
            // 
            // chkHidden
            // 
            this.chkHidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHidden.AutoSize = true;
            this.chkHidden.Location = new System.Drawing.Point(386, 100);
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.Size = new System.Drawing.Size(119, 16);
            this.chkHidden.TabIndex = 15;
            this.chkHidden.Text = "隠しファイルを含める";
            this.chkHidden.UseVisualStyleBackColor = true;
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 261);
            this.Controls.Add(this.scMain);
            this.MinimumSize = new System.Drawing.Size(574, 299);
            this.Name = "BackupForm";
            this.Text = "バックアップ";
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel1.PerformLayout();
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSrcDir;
        private System.Windows.Forms.Label lblDescDir;
        private System.Windows.Forms.TextBox txtRevName;
        private System.Windows.Forms.Label lblBackupName;
        private System.Windows.Forms.Label lblVerDirName;
        private System.Windows.Forms.Button btnSourceDir;
        private System.Windows.Forms.Button btnDestDir;
        private System.Windows.Forms.Button btnBackUp;
        private System.Windows.Forms.CheckBox chkFull;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox txtMessage;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Label lblBackupComment;
        private System.Windows.Forms.CheckBox chkHidden;
        private System.Windows.Forms.ComboBox txtBackUpName;
        private System.Windows.Forms.ComboBox txtDestDir;
        private System.Windows.Forms.ComboBox txtSourceDir;
    }
}
