/*
 * Shows a restore confirmation dialog that compares backup records with what exists under the
 * restore destination, drawn as a colour-coded tree. CreateConfirmInfo must run before the form is
 * shown. It loads the records into a DataView sorted by PathName and lists the destination with
 * FileManager. It then calls getNode, which merges backup and local entries per directory,
 * recursing depth-first, and colours nodes through treeSetRestoreInfo. When only changes are
 * wanted, getRestoreItemList walks the finished tree to collect the entries to restore. Selecting
 * a node fills the detail boxes, and OK or Cancel closes the form with the matching DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using info.valdarix.MiroVel.api;
using info.valdarix.MiroVel.data;
using System.Linq;
using info.valdarix.MiroVel.Properties;

namespace info.valdarix.MiroVel.forms
{
    /// <summary>
    /// 子持分の復元チェック時のConfirm画面
    /// </summary>
    public partial class RestoreConfirmForm : Form
    {
        /// <summary>
        /// ファイル管理クラス
        /// </summary>
        private FileManager fileManager;

        /// <summary>
        /// FileDataListを参照する用
        /// </summary>
        private DataSet dataSet;

        /// <summary>
        /// Version単位で最新のデータを参照する用
        /// </summary>
        private DataView dataView;

        /// <summary>
        /// RestoreConfirmForm
        /// </summary>
        public RestoreConfirmForm()
        {
            //初期化
            InitializeComponent();
            // These handlers swap folder images 0 and 1 on expand and collapse, cascade check
            // state down to children, and show node details. They rely on CreateConfirmInfo having
            // set the ImageList and filled the tree.
            treeView1.BeforeCollapse += new TreeViewCancelEventHandler(treeView1_BeforeCollapse);
            treeView1.BeforeExpand += new TreeViewCancelEventHandler(treeView1_BeforeExpand);
            treeView1.AfterCheck += new TreeViewEventHandler(treeView1_AfterCheck);
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            // A single FileManager serves the destination listings made in both CreateConfirmInfo
            // and getNode.
            fileManager = new FileManager();
        }

        /// <summary>
        /// ツリー選択時
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every node this form adds is a TreeNodeEx, so the cast holds. The null checks cover
            // no selection and the destination root node, whose fileData is null; in those cases
            // the text boxes keep whatever they showed last.
            TreeNodeEx treeNodeEx = (TreeNodeEx)treeView1.SelectedNode;
            if (treeNodeEx != null &&
                treeNodeEx.fileData != null &&
                treeNodeEx.fileData is RestoreFileInfo)
            {
                RestoreFileInfo restoreFileInfo = (RestoreFileInfo)treeNodeEx.fileData;
                txtPath.Text = restoreFileInfo.PathName;
                txtFileName.Text = restoreFileInfo.FileName;
                // The local-side and backup-side size and date strings come from RestoreFileInfo,
                // so the two group boxes can be read side by side.
                txtLocalSize.Text = restoreFileInfo.GetLocalFileSize();
                txtLocalUpdDate.Text = restoreFileInfo.GetLocalUpdateDate();
                txtRestoreSize.Text = restoreFileInfo.GetRestoreFileSize();
                txtRestoreUpdDate.Text = restoreFileInfo.GetRestoreUpdateDate();
            }
        }

        /// <summary>
        /// ツリーの展開開始時
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Only folder nodes at image 0 switch to image 1; file nodes use image 2 and are left
            // alone. The selected image is kept in step so the icon does not change when the node
            // is selected.
            if (e.Node.ImageIndex == 0)
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
            }
        }

        /// <summary>
        /// ツリーの折りたたみ開始時
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void treeView1_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // This reverses treeView1_BeforeExpand: an expanded folder at image 1 goes back to
            // image 0.
            if (e.Node.ImageIndex == 1)
            {
                e.Node.ImageIndex = 0;
                e.Node.SelectedImageIndex = 0;
            }
        }

        /// <summary>
        /// ツリーアイテムのチェック変更後
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Pushes the node's new check state down to all of its descendants.
            this.changeCheck(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// チェック状態の変更処理
        /// </summary>
        /// <param name="node">親ノード</param>
        /// <param name="b">チェック状態</param>
        private void changeCheck(TreeNode node, bool b)
        {
            // Works depth-first: each child is set, then that child's own children. Setting
            // Checked on a child can raise AfterCheck again, which calls back into this method for
            // that child.
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = b;
                this.changeCheck(n, b);
            }
        }

        /// <summary>
        /// ローカルとの差分情報を作成
        /// </summary>
        /// <param name="fileList">ローカルとの比較前情報</param>
        /// <param name="rootName">バックアップ元ディレクトリ名</param>
        /// <param name="destDir">比較対象ディレクトリ(復元先)</param>
        /// <param name="chkChangedUpd">更新データ差異のみ表示するか否か</param>
        /// <returns>差分後情報</returns>
        public List<FileData> CreateConfirmInfo(List<FileData> fileList, string rootName, string destDir, bool chkChangedUpd)
        {
            // ツリー用画像リスト設定
            ImageList imgList = new ImageList();
            // These image indices are used throughout: 0 and 1 are the folder images swapped on
            // expand and collapse, and 2 is the file image.
            imgList.Images.Add(Resources.common_dir_on);
            imgList.Images.Add(Resources.common_dir_off);
            imgList.Images.Add(Resources.common_file);
            treeView1.ImageList = imgList;

            //処理高速化のため、FileListをDataView化しておく
            this.createDataView(fileList);

            //ラベル情報
            txtTargetDir.Text = destDir;

            TreeNodeEx rootNode = null;

            //復元先ルートノード
            TreeNodeEx rootOrg = new TreeNodeEx(destDir, null);
            rootOrg.ImageIndex = 0;
            rootOrg.SelectedImageIndex = 0;
            rootOrg.Expand();

            //復元対象のディレクトリ情報を取得
            int status = 2;
            //ローカル側情報取得
            PathInfo dirInfo = new PathInfo( destDir);
            // Lists the entries directly under destDir; each of them becomes a child of rootOrg
            // below.
            List<FileData> localFileList = fileManager.GetLocalFiles(destDir, null, dirInfo, true, false);

            //バックアップ元に見つからない場合は、空情報使用
            if (!localFileList.Any(item => item.FileName == rootName))
            {
                // No entry in destDir has the backup root's name, so the root gets status 1 (red,
                // an addition). A FileData with no version and the current time is added under
                // that name so the loop below still builds a node for the root. Otherwise status
                // stays 2 (blue).
                status = 1;
                localFileList.Add(new FileData(destDir, rootName, null, DateTime.Now, DateTime.Now));
            }

            //プレビュー用ツリーに格納
            List<TreeNodeEx> treeNode = new List<TreeNodeEx>();
            // Directories come first, sorted by name, then files. Only the entry named rootName is
            // expanded into the backup comparison; every other top-level directory and file gets
            // status 0 and is shown gray.
            foreach (FileData fd in (localFileList.Where(item => item.IsDir).OrderBy(item => item.FileName)))
            {
                // 記録先ルート部分制御
                fd.PathName = string.Empty;
                FileData restoreData = null;

                if (fd.FileName == rootName)
                {
                    // The first element of fileList is taken as the backup record of the root
                    // directory, so fileList must not be empty when this branch runs.
                    restoreData = fileList[0];
                }

                // RestoreFileInfo pairs the local entry with the backup entry; for top-level
                // entries other than the root, the backup side is null.
                TreeNodeEx currentNode = new TreeNodeEx(fd.FileName, new RestoreFileInfo(fd, restoreData));
                currentNode.ImageIndex = 0;
                currentNode.SelectedImageIndex = 0;
                rootOrg.Nodes.Add(currentNode);
                if (fd.FileName == rootName)
                {
                    // treeNode holds the ancestor chain that getNode walks when a changed file
                    // must mark its parents. The root is added here, and getNode adds it again, so
                    // it sits in the list twice during the walk. One List.Remove at the end of
                    // getNode and another on the following line leave the list empty.
                    treeNode.Add(currentNode);
                    // Colours the root from the status worked out above: 1 gives red, while 2
                    // gives blue unless the node's own RestoreStatus is 1.
                    this.treeSetRestoreInfo(currentNode, status, chkChangedUpd);
                    this.getNode(treeNode, currentNode, rootName, destDir, chkChangedUpd);
                    // rootNode is where getRestoreItemList later starts; it stays null unless a
                    // directory named rootName is met in this loop.
                    rootNode = currentNode;
                    treeNode.Remove(currentNode);
                }
                else
                {
                    this.treeSetRestoreInfo(currentNode, 0, chkChangedUpd);
                }
            }

            //ファイル情報
            foreach (FileData fd in (localFileList.Where(item => !item.IsDir).OrderBy(item => item.FileName)))
            {
                // 記録先ルート部分制御
                fd.PathName = string.Empty;

                TreeNodeEx currentNode = new TreeNodeEx(fd.FileName, new RestoreFileInfo(fd, null));
                currentNode.ImageIndex = 2;
                currentNode.SelectedImageIndex = 2;
                rootOrg.Nodes.Add(currentNode);
                this.treeSetRestoreInfo(currentNode, 0, chkChangedUpd);
            }
            //ツリーに格納
            this.treeView1.Nodes.Add(rootOrg);
            // Checking the root raises AfterCheck, which cascades the check through changeCheck to
            // the whole tree.
            rootOrg.Checked = true;


            //更新情報格納
            if (chkChangedUpd)
            {
                // With chkChangedUpd, the result is rebuilt from the tree, keeping only entries
                // whose IsChanged holds and leaving out the root's own record. Otherwise the list
                // passed in is returned as it is.
                return getRestoreItemList(rootNode, chkChangedUpd);
            }
            else
            {
                return fileList;
            }
        }

        /// <summary>
        /// ツリー情報を取得
        /// </summary>
        /// <param name="tNodeEx">格納用ツリー情報</param>
        /// <param name="node">参照ノード</param>
        /// <param name="path">パス</param>
        /// <param name="destDir">復元先ディレクトリ</param>
        /// <param name="chkChangedUpd">更新データ差異のみ表示するか否か</param>
        private void getNode(List<TreeNodeEx> tNodeEx, TreeNodeEx node, string path, string destDir, bool chkChangedUpd)
        {
            //記録情報
            List<FileData> backupfileList = this.getFileInfo(path);
            //Restoreディレクトリ情報
            string restorePath = Path.Combine(destDir, path);
            //復元対象のディレクトリ情報を取得
            List<FileData> restorefileList = new List<FileData>();
            // The destination may lack this directory, for example a folder present only in the
            // backup. In that case the local list stays empty and every entry is compared against
            // a missing local side.
            if (Directory.Exists(restorePath))
            {
                PathInfo restoreDirInfo = new PathInfo(restorePath);
                restorefileList = fileManager.GetLocalFiles(restorePath, null, restoreDirInfo, true, false);
            }

            List<FileData> backupDirList = new List<FileData>();
            List<FileData> backupFileList = new List<FileData>();
            // Splits the backup records stored under this path into directories and files.
            foreach (FileData bf in backupfileList)
            {
                if (bf.IsDir)
                {
                    backupDirList.Add(bf);
                }
                else
                {
                    backupFileList.Add(bf);
                }
            }
            // Local entries with no backup entry of the same name and kind are appended, so items
            // present only in the destination also get nodes. Names are compared with ==, so
            // matching is case-sensitive.
            foreach (FileData rf in restorefileList)
            {
                if (rf.IsDir)
                {
                    if (!(backupDirList.Any(item => item.FileName == rf.FileName)))
                    {
                        backupDirList.Add(rf);
                    }
                }
                else
                {
                    if (!(backupFileList.Any(item => item.FileName == rf.FileName)))
                    {
                        backupFileList.Add(rf);
                    }
                }
            }

            // Pushes this node onto the ancestor chain while its children are processed; it is
            // popped at the end of the method.
            tNodeEx.Add(node);
            //記録ディレクトリ情報をループ
            foreach (FileData fd in (backupDirList.OrderBy(item => item.FileName)))
            {
                //oldInfo情報
                RestoreFileInfo restoreFileInfo = this.getFileData(backupfileList.ToList(), restorefileList, fd.FileName, true);
                // For a backup record, PathName is the path that getFileInfo looked up, so nesting
                // follows the backup layout. For example, root "Docs" with child "A" recurses with
                // "Docs\A" on Windows.
                string childPath = Path.Combine(fd.PathName, fd.FileName);
                TreeNodeEx currentNode = new TreeNodeEx(fd.FileName, restoreFileInfo);
                currentNode.ImageIndex = 0;
                currentNode.SelectedImageIndex = 0;
                node.Nodes.Add(currentNode);
                this.treeSetRestoreInfo(currentNode, restoreFileInfo.RestoreStatus, chkChangedUpd);
                //対象期間内データがある場合は、Detail表示
                if (restoreFileInfo.IsChanged(chkChangedUpd))
                {
                    // Directories that report a change are expanded so the change is visible when
                    // the dialog opens.
                    currentNode.Expand();
                }

                // Subdirectories are processed depth-first, before this directory's files, and
                // each recursion pushes onto the same ancestor chain.
                this.getNode(tNodeEx, currentNode, childPath, destDir, chkChangedUpd);
            }

            //記録ファイル情報
            foreach (FileData fd in backupFileList.OrderBy(item => item.FileName))
            {
                // Pairs entries the same way as for directories, matching by name with isDir
                // false.
                RestoreFileInfo restoreFileInfo = this.getFileData(backupfileList.ToList(), restorefileList, fd.FileName, false);
                TreeNodeEx currentNode = new TreeNodeEx(fd.FileName, restoreFileInfo);
                if (restoreFileInfo.IsChanged(chkChangedUpd))
                {
                    // When a file has changed, walk the ancestor chain from the innermost node
                    // outward. Each ancestor that reports no change is coloured, given status 2
                    // and expanded; the walk stops at the first ancestor that already reports a
                    // change. Example: chain [root, A, B] with a changed file in B, B unchanged
                    // and A changed, so B is marked and the walk stops at A.
                    for (int i = 0; i < tNodeEx.Count; i++)
                    {
                        TreeNodeEx tn = tNodeEx[tNodeEx.Count - i - 1];
                        RestoreFileInfo tnSta = (RestoreFileInfo)tn.fileData;
                        if (tnSta.IsChanged(chkChangedUpd))
                        {
                            break;
                        }
                        else
                        {
                            // Colour is set before SetRestoreStatus(2) because treeSetRestoreInfo
                            // reads the node's current RestoreStatus. An ancestor whose status is
                            // 1 therefore stays red instead of turning blue.
                            this.treeSetRestoreInfo(tn, 2, chkChangedUpd);
                            tnSta.SetRestoreStatus(2);

                            tn.Expand();
                        }
                    }
                }
                currentNode.ImageIndex = 2;
                currentNode.SelectedImageIndex = 2;
                node.Nodes.Add(currentNode);
                this.treeSetRestoreInfo(currentNode, restoreFileInfo.RestoreStatus, chkChangedUpd);
            }
            // Pops this node from the ancestor chain; List.Remove drops the first matching entry.
            tNodeEx.Remove(node);
        }

        /// <summary>
        /// ディレクトリ復元対象情報を取得再起処理
        /// </summary>
        /// <param name="tNode">ツリー情報</param>
        /// <param name="chkChangedUpd">更新データ差異のみ表示するか否か</param>
        /// <returns>ファイル一覧</returns>
        private List<FileData> getRestoreItemList(TreeNodeEx tNode, bool chkChangedUpd)
        {
            List<FileData> ret = new List<FileData>();
            foreach (TreeNodeEx node in tNode.Nodes)
            {
                RestoreFileInfo restoreFileInfo = (RestoreFileInfo)node.fileData;

                // A directory that reports no change is skipped together with its whole subtree. A
                // changed directory adds its own record followed by the records of its
                // descendants, so a parent always comes before its children in the result.
                if (restoreFileInfo.IsDir)
                {
                    if (restoreFileInfo.IsChanged(chkChangedUpd))
                    {
                        ret.Add(restoreFileInfo.RestoreFileData);
                        ret.AddRange(this.getRestoreItemList(node, chkChangedUpd));
                    }
                }
                else
                {
                    if (restoreFileInfo.IsChanged(chkChangedUpd))
                    {
                        ret.Add(restoreFileInfo.RestoreFileData);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// ディレクトリ、ファイルの更新情報取得処理
        /// </summary>
        /// <param name="restoreFileList">移行後情報</param>
        /// <param name="localFileList">ローカルファイル情報</param>
        /// <param name="name">移行ファイル名</param>
        /// <param name="isdir">ディレクトリか否か</param>
        /// <returns>比較情報</returns>
        private RestoreFileInfo getFileData(List<FileData> restoreFileList, List<FileData> localFileList, string name, bool isdir)
        {
            //Preview情報
            FileData restoreFileData = restoreFileList.Where(item => item.IsDir == isdir && item.FileName == name).FirstOrDefault();
            //ローカル情報
            FileData localFileData = localFileList.Where(item => item.IsDir == isdir && item.FileName == name).FirstOrDefault();

            // Either side is null when no entry of that name and kind exists; if names repeat,
            // FirstOrDefault takes the first. Callers pass the backup records as restoreFileList
            // and the destination listing as localFileList.
            return new RestoreFileInfo(localFileData, restoreFileData);
        }

        /// <summary>
        /// ツリーの色やImage情報設定を行う
        /// </summary>
        /// <param name="node">ノード</param>
        /// <param name="status">状態</param>
        /// <param name="chkChangedUpd">更新データ差異のみ表示するか否か</param>
        private void treeSetRestoreInfo(TreeNodeEx node, int status, bool chkChangedUpd)
        {
            // These colours match the legend labels: red for status 1 (lblMsg3_New) and blue for
            // status 2 (lblMsg3_Upd).
            if (status == 1)
            {
                node.ForeColor = Color.Red;
            }
            else if (status == 2)
            {
                // Status 2 leaves a node whose RestoreStatus is 1 untouched, which matters when
                // getNode marks ancestors.
                if (((RestoreFileInfo)node.fileData).RestoreStatus != 1)
                {
                    node.ForeColor = Color.Blue;
                }
            }
            else if (status == 3)
            {
                // Status 3 is drawn black when only changes are shown, and blue otherwise.
                if (chkChangedUpd)
                {
                    node.ForeColor = Color.Black;
                }
                else
                {
                    node.ForeColor = Color.Blue;
                }
            }
            else
            {
                // Any other status, including 0 for the top-level entries outside the backup root,
                // is drawn gray.
                node.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Okボタン押下時
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Closing a form opened with ShowDialog makes ShowDialog return this DialogResult.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancelボタン押下時
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 記録ファイル一覧のDataView化
        /// </summary>
        /// <param name="fileList">記録ファイル情報</param>
        private void createDataView(List<FileData> fileList)
        {
            // A new DataSet replaces any earlier one, so calling CreateConfirmInfo again drops the
            // previous records.
            dataSet = new DataSet();
            DataTable tbl = dataSet.Tables.Add();

            // Columns added by name alone are string columns, so every value is stored as text and
            // getFileInfo parses it back.
            tbl.Columns.Add("Version");
            tbl.Columns.Add("PathName");
            tbl.Columns.Add("FileName");
            tbl.Columns.Add("FileSize");
            tbl.Columns.Add("Extension");
            tbl.Columns.Add("CreateDate");
            tbl.Columns.Add("UpdateDate");
            tbl.Columns.Add("IsDir");

            foreach (FileData data in fileList)
            {
                List<string> row = new List<string>();

                row.Add(data.Version);
                row.Add(data.PathName);
                row.Add(data.FileName);
                row.Add(data.FileSize.ToString());
                row.Add(data.Extension);
                // DateTime.ToString() uses the current culture and drops fractions of a second, so
                // dates read back through getFileInfo are truncated to whole seconds. The round
                // trip depends on the same culture being used for Parse.
                row.Add(data.CreateDate.ToString());
                row.Add(data.UpdateDate.ToString());
                row.Add(data.IsDir.ToString());

                tbl.Rows.Add(row.ToArray());
            }

            // The sorted view is built only after all rows are in, because getFileInfo searches
            // it.
            this.createIndex();
        }

        /// <summary>
        /// OrderBy処理
        /// </summary>
        private void createIndex()
        {
            //PathName順にDataView化
            // The view is sorted by PathName, and FindRows needs that sort to search by path.
            // Changing the sort key breaks getFileInfo. (Mono has no AsDataView for a LINQ query.)
            dataView = new DataView(dataSet.Tables[0], string.Empty, "PathName", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// パス単位で記録情報を取得する
        /// </summary>
        /// <param name="path">記録情報</param>
        /// <returns>FileData一覧</returns>
        private List<FileData> getFileInfo(string path)
        {
            //必要なデータを取得
            DataRowView[] ret = dataView.FindRows(path);

            //1件ずつFileDataインスタンスへ
            List<FileData> fileDataList = new List<FileData>();

            // FindRows matches the PathName sort key exactly, so ret holds only records stored
            // directly under path. No match gives an empty array and therefore an empty list.
            foreach (DataRowView dataRow in ret)
            {
                string version = (String)dataRow.Row["Version"];
                string fileName = (String)dataRow.Row["FileName"];
                // Size, dates and the directory flag are parsed back from the text that
                // createDataView wrote.
                decimal fileSize = Decimal.Parse((String)dataRow.Row["FileSize"]);
                string extension = (String)dataRow.Row["Extension"];
                DateTime createDate = DateTime.Parse((String)dataRow.Row["CreateDate"]);
                DateTime updateDate = DateTime.Parse((String)dataRow.Row["UpdateDate"]);
                bool isDir = Boolean.Parse((String)dataRow.Row["IsDir"]);

                // path is used as PathName; it equals the stored value, since FindRows matched on
                // it.
                FileData fileData = new FileData(path, fileName, version, createDate, updateDate, fileSize, extension, isDir);
                fileDataList.Add(fileData);
            }

            return fileDataList;
        }


        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、
        /// その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
