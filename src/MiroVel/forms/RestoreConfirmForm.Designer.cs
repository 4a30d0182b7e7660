namespace info.valdarix.MiroVel.forms
{
    partial class RestoreConfirmForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.txtTargetDir = new System.Windows.Forms.TextBox();
            this.lblTarget = new System.Windows.Forms.Label();
            this.grpRestore = new System.Windows.Forms.GroupBox();
            this.txtRestoreUpdDate = new System.Windows.Forms.TextBox();
            this.txtRestoreSize = new System.Windows.Forms.TextBox();
            this.lblRestoreUpdDate = new System.Windows.Forms.Label();
            this.lblRestoreSize = new System.Windows.Forms.Label();
            this.grpLocal = new System.Windows.Forms.GroupBox();
            this.txtLocalUpdDate = new System.Windows.Forms.TextBox();
            this.txtLocalSize = new System.Windows.Forms.TextBox();
            this.lblLocalUpdDate = new System.Windows.Forms.Label();
            this.lblLocalSize = new System.Windows.Forms.Label();
            this.lblDetail = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblMsg3_2 = new System.Windows.Forms.Label();
            this.lblMsg3_3 = new System.Windows.Forms.Label();
            this.lblMsg3_Upd = new System.Windows.Forms.Label();
            this.lblMsg3_New = new System.Windows.Forms.Label();
            this.lblMsg3_1 = new System.Windows.Forms.Label();
            this.lblMsg2 = new System.Windows.Forms.Label();
            this.lblMsg1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.grpRestore.SuspendLayout();
            this.grpLocal.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scDetail);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.lblMsg3_2);
            this.scMain.Panel2.Controls.Add(this.lblMsg3_3);
            this.scMain.Panel2.Controls.Add(this.lblMsg3_Upd);
            this.scMain.Panel2.Controls.Add(this.lblMsg3_New);
            this.scMain.Panel2.Controls.Add(this.lblMsg3_1);
            this.scMain.Panel2.Controls.Add(this.lblMsg2);
            this.scMain.Panel2.Controls.Add(this.lblMsg1);
            this.scMain.Panel2.Controls.Add(this.btnCancel);
            this.scMain.Panel2.Controls.Add(this.btnOk);
            this.scMain.Size = new System.Drawing.Size(485, 404);
            this.scMain.SplitterDistance = 333;
            this.scMain.TabIndex = 0;
            // 
            // scDetail
            // 
            this.scDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scDetail.Location = new System.Drawing.Point(0, 0);
            this.scDetail.Name = "scDetail";
            // 
            // scDetail.Panel1
            // 
            this.scDetail.Panel1.Controls.Add(this.treeView1);
            // 
            // scDetail.Panel2
            // 
            this.scDetail.Panel2.Controls.Add(this.txtTargetDir);
            this.scDetail.Panel2.Controls.Add(this.lblTarget);
            this.scDetail.Panel2.Controls.Add(this.grpRestore);
            this.scDetail.Panel2.Controls.Add(this.grpLocal);
            this.scDetail.Panel2.Controls.Add(this.lblDetail);
            this.scDetail.Panel2.Controls.Add(this.txtPath);
            this.scDetail.Panel2.Controls.Add(this.lblPath);
            this.scDetail.Panel2.Controls.Add(this.txtFileName);
            this.scDetail.Panel2.Controls.Add(this.lblFile);
            this.scDetail.Size = new System.Drawing.Size(485, 333);
            this.scDetail.SplitterDistance = 250;
            this.scDetail.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(250, 333);
            this.treeView1.TabIndex = 0;
            // 
            // txtTargetDir
            // 
            this.txtTargetDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTargetDir.Location = new System.Drawing.Point(15, 22);
            this.txtTargetDir.Name = "txtTargetDir";
            this.txtTargetDir.ReadOnly = true;
            this.txtTargetDir.Size = new System.Drawing.Size(207, 19);
            this.txtTargetDir.TabIndex = 10;
            // 
            // lblTarget
            // 
            this.lblTarget.AutoSize = true;
            this.lblTarget.Location = new System.Drawing.Point(2, 7);
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size(108, 12);
            this.lblTarget.TabIndex = 9;
            this.lblTarget.Text = "<< 復元先フォルダ >>";
            // 
            // grpRestore
            // 
            this.grpRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRestore.Controls.Add(this.txtRestoreUpdDate);
            this.grpRestore.Controls.Add(this.txtRestoreSize);
            this.grpRestore.Controls.Add(this.lblRestoreUpdDate);
            this.grpRestore.Controls.Add(this.lblRestoreSize);
            this.grpRestore.Location = new System.Drawing.Point(15, 225);
            this.grpRestore.Name = "grpRestore";
            this.grpRestore.Size = new System.Drawing.Size(207, 64);
            this.grpRestore.TabIndex = 8;
            this.grpRestore.TabStop = false;
            this.grpRestore.Text = "復元ファイル";
            // 
            // txtRestoreUpdDate
            // 
            this.txtRestoreUpdDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRestoreUpdDate.Location = new System.Drawing.Point(68, 39);
            this.txtRestoreUpdDate.Name = "txtRestoreUpdDate";
            this.txtRestoreUpdDate.ReadOnly = true;
            this.txtRestoreUpdDate.Size = new System.Drawing.Size(133, 19);
            this.txtRestoreUpdDate.TabIndex = 7;
            // 
            // txtRestoreSize
            // 
            this.txtRestoreSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRestoreSize.Location = new System.Drawing.Point(68, 15);
            this.txtRestoreSize.Name = "txtRestoreSize";
            this.txtRestoreSize.ReadOnly = true;
            this.txtRestoreSize.Size = new System.Drawing.Size(133, 19);
            this.txtRestoreSize.TabIndex = 6;
            // 
            // lblRestoreUpdDate
            // 
            this.lblRestoreUpdDate.AutoSize = true;
            this.lblRestoreUpdDate.Location = new System.Drawing.Point(7, 42);
            this.lblRestoreUpdDate.Name = "lblRestoreUpdDate";
            this.lblRestoreUpdDate.Size = new System.Drawing.Size(59, 12);
            this.lblRestoreUpdDate.TabIndex = 1;
            this.lblRestoreUpdDate.Text = "更新日時：";
            // 
            // lblRestoreSize
            // 
            this.lblRestoreSize.AutoSize = true;
            this.lblRestoreSize.Location = new System.Drawing.Point(7, 19);
            this.lblRestoreSize.Name = "lblRestoreSize";
            this.lblRestoreSize.Size = new System.Drawing.Size(40, 12);
            this.lblRestoreSize.TabIndex = 0;
            this.lblRestoreSize.Text = "サイズ：";
            // 
            // grpLocal
            // 
            this.grpLocal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLocal.Controls.Add(this.txtLocalUpdDate);
            this.grpLocal.Controls.Add(this.txtLocalSize);
            this.grpLocal.Controls.Add(this.lblLocalUpdDate);
            this.grpLocal.Controls.Add(this.lblLocalSize);
            this.grpLocal.Location = new System.Drawing.Point(15, 155);
            this.grpLocal.Name = "grpLocal";
            this.grpLocal.Size = new System.Drawing.Size(207, 64);
            this.grpLocal.TabIndex = 5;
            this.grpLocal.TabStop = false;
            this.grpLocal.Text = "ローカルファイル";
            // 
            // txtLocalUpdDate
            // 
            this.txtLocalUpdDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocalUpdDate.Location = new System.Drawing.Point(68, 39);
            this.txtLocalUpdDate.Name = "txtLocalUpdDate";
            this.txtLocalUpdDate.ReadOnly = true;
            this.txtLocalUpdDate.Size = new System.Drawing.Size(133, 19);
            this.txtLocalUpdDate.TabIndex = 7;
            // 
            // txtLocalSize
            // 
            this.txtLocalSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocalSize.Location = new System.Drawing.Point(68, 15);
            this.txtLocalSize.Name = "txtLocalSize";
            this.txtLocalSize.ReadOnly = true;
            this.txtLocalSize.Size = new System.Drawing.Size(133, 19);
            this.txtLocalSize.TabIndex = 6;
            // 
            // lblLocalUpdDate
            // 
            this.lblLocalUpdDate.AutoSize = true;
            this.lblLocalUpdDate.Location = new System.Drawing.Point(7, 42);
            this.lblLocalUpdDate.Name = "lblLocalUpdDate";
            this.lblLocalUpdDate.Size = new System.Drawing.Size(59, 12);
            this.lblLocalUpdDate.TabIndex = 1;
            this.lblLocalUpdDate.Text = "更新日時：";
            // 
            // lblLocalSize
            // 
            this.lblLocalSize.AutoSize = true;
            this.lblLocalSize.Location = new System.Drawing.Point(7, 19);
            this.lblLocalSize.Name = "lblLocalSize";
            this.lblLocalSize.Size = new System.Drawing.Size(40, 12);
            this.lblLocalSize.TabIndex = 0;
            this.lblLocalSize.Text = "サイズ：";
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.Location = new System.Drawing.Point(4, 53);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(143, 12);
            this.lblDetail.TabIndex = 4;
            this.lblDetail.Text = "<< 復元ファイル詳細情報 >>";
            // 
            // txtPath
            // 
            this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPath.Location = new System.Drawing.Point(15, 125);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(207, 19);
            this.txtPath.TabIndex = 3;
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(13, 110);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(108, 12);
            this.lblPath.TabIndex = 2;
            this.lblPath.Text = "復元先から相対パス：";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileName.Location = new System.Drawing.Point(15, 90);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(207, 19);
            this.txtFileName.TabIndex = 1;
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(13, 75);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(57, 12);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "ファイル名：";
            // 
            // lblMsg3_2
            // 
            this.lblMsg3_2.AutoSize = true;
            this.lblMsg3_2.Location = new System.Drawing.Point(79, 42);
            this.lblMsg3_2.Name = "lblMsg3_2";
            this.lblMsg3_2.Size = new System.Drawing.Size(13, 12);
            this.lblMsg3_2.TabIndex = 8;
            this.lblMsg3_2.Text = "、";
            // 
            // lblMsg3_3
            // 
            this.lblMsg3_3.AutoSize = true;
            this.lblMsg3_3.Location = new System.Drawing.Point(151, 43);
            this.lblMsg3_3.Name = "lblMsg3_3";
            this.lblMsg3_3.Size = new System.Drawing.Size(11, 12);
            this.lblMsg3_3.TabIndex = 7;
            this.lblMsg3_3.Text = "）";
            // 
            // lblMsg3_Upd
            // 
            this.lblMsg3_Upd.AutoSize = true;
            this.lblMsg3_Upd.ForeColor = System.Drawing.Color.Blue;
            this.lblMsg3_Upd.Location = new System.Drawing.Point(96, 42);
            this.lblMsg3_Upd.Name = "lblMsg3_Upd";
            this.lblMsg3_Upd.Size = new System.Drawing.Size(47, 12);
            this.lblMsg3_Upd.TabIndex = 6;
            this.lblMsg3_Upd.Text = "更新：青";
            // 
            // lblMsg3_New
            // 
            this.lblMsg3_New.AutoSize = true;
            this.lblMsg3_New.ForeColor = System.Drawing.Color.Red;
            this.lblMsg3_New.Location = new System.Drawing.Point(29, 42);
            this.lblMsg3_New.Name = "lblMsg3_New";
            this.lblMsg3_New.Size = new System.Drawing.Size(47, 12);
            this.lblMsg3_New.TabIndex = 5;
            this.lblMsg3_New.Text = "追加：赤";
            // 
            // lblMsg3_1
            // 
            this.lblMsg3_1.AutoSize = true;
            this.lblMsg3_1.Location = new System.Drawing.Point(12, 42);
            this.lblMsg3_1.Name = "lblMsg3_1";
            this.lblMsg3_1.Size = new System.Drawing.Size(11, 12);
            this.lblMsg3_1.TabIndex = 4;
            this.lblMsg3_1.Text = "（";
            // 
            // lblMsg2
            // 
            this.lblMsg2.AutoSize = true;
            this.lblMsg2.Location = new System.Drawing.Point(12, 21);
            this.lblMsg2.Name = "lblMsg2";
            this.lblMsg2.Size = new System.Drawing.Size(120, 12);
            this.lblMsg2.TabIndex = 3;
            this.lblMsg2.Text = "復元しても良いですか？";
            // 
            // lblMsg1
            // 
            this.lblMsg1.AutoSize = true;
            this.lblMsg1.Location = new System.Drawing.Point(12, 9);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.Size = new System.Drawing.Size(141, 12);
            this.lblMsg1.TabIndex = 2;
            this.lblMsg1.Text = "上記内容にて復元されます。";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(402, 39);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(321, 39);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // RestoreConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 404);
            this.Controls.Add(this.scMain);
            this.Name = "RestoreConfirmForm";
            this.Text = "RestoreConfirmForm";
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel2.ResumeLayout(false);
            this.scDetail.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.grpRestore.ResumeLayout(false);
            this.grpRestore.PerformLayout();
            this.grpLocal.ResumeLayout(false);
            this.grpLocal.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.SplitContainer scDetail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblMsg3_2;
        private System.Windows.Forms.Label lblMsg3_3;
        private System.Windows.Forms.Label lblMsg3_Upd;
        private System.Windows.Forms.Label lblMsg3_New;
        private System.Windows.Forms.Label lblMsg3_1;
        private System.Windows.Forms.Label lblMsg2;
        private System.Windows.Forms.Label lblMsg1;
        private System.Windows.Forms.GroupBox grpLocal;
        private System.Windows.Forms.Label lblLocalUpdDate;
        private System.Windows.Forms.Label lblLocalSize;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.GroupBox grpRestore;
        private System.Windows.Forms.TextBox txtRestoreUpdDate;
        private System.Windows.Forms.TextBox txtRestoreSize;
        private System.Windows.Forms.Label lblRestoreUpdDate;
        private System.Windows.Forms.Label lblRestoreSize;
        private System.Windows.Forms.TextBox txtLocalUpdDate;
        private System.Windows.Forms.TextBox txtLocalSize;
        private System.Windows.Forms.TextBox txtTargetDir;
        private System.Windows.Forms.Label lblTarget;
    }
}
