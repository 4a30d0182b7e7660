namespace info.valdarix.MiroVel.data
{
    /// <summary>
    /// 復元先（ローカル）と復元元（バックアップ）のファイル情報の比較結果
    /// RestoreStatus: 0 local only, 1 backed up only (added), 2 both and different (updated),
    /// 3 both and the same.
    /// </summary>
    public class RestoreFileInfo : FileData
    {
        /// <summary>
        /// ローカル側のファイル情報
        /// </summary>
        private FileData localFileData;

        /// <summary>
        /// 復元元（バックアップ側）のファイル情報
        /// </summary>
        public FileData RestoreFileData { get; private set; }

        /// <summary>
        /// 復元状態
        /// </summary>
        public int RestoreStatus { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="localFileData">ローカル側のファイル情報（null可）</param>
        /// <param name="restoreFileData">バックアップ側のファイル情報（null可）</param>
        public RestoreFileInfo(FileData localFileData, FileData restoreFileData)
        {
            this.localFileData = localFileData;
            this.RestoreFileData = restoreFileData;

            FileData baseData = restoreFileData ?? localFileData;
            this.PathName = baseData.PathName;
            this.FileName = baseData.FileName;
            this.IsDir = baseData.IsDir;

            if (restoreFileData == null)
            {
                this.RestoreStatus = 0;
            }
            else if (localFileData == null)
            {
                this.RestoreStatus = 1;
            }
            else if (!restoreFileData.IsDir
                && (restoreFileData.FileSize != localFileData.FileSize
                    || restoreFileData.UpdateDate.ToString() != localFileData.UpdateDate.ToString()))
            {
                // Update times are compared as text, as BackupForm does, because the record keeps
                // whole seconds only.
                this.RestoreStatus = 2;
            }
            else
            {
                this.RestoreStatus = 3;
            }
        }

        /// <summary>
        /// 復元状態を設定する
        /// </summary>
        /// <param name="status">復元状態</param>
        public void SetRestoreStatus(int status)
        {
            this.RestoreStatus = status;
        }

        /// <summary>
        /// 復元対象かどうか
        /// </summary>
        /// <param name="changedOnly">更新データ差異のみ</param>
        /// <returns>復元対象の場合true</returns>
        public bool IsChanged(bool changedOnly)
        {
            if (changedOnly)
            {
                return this.RestoreStatus == 1 || this.RestoreStatus == 2;
            }
            return this.RestoreStatus != 0;
        }

        /// <summary>ローカル側のファイルサイズ</summary>
        public string GetLocalFileSize()
        {
            return localFileData == null ? string.Empty : localFileData.FileSize.ToString();
        }

        /// <summary>ローカル側の更新日時</summary>
        public string GetLocalUpdateDate()
        {
            return localFileData == null ? string.Empty : localFileData.UpdateDate.ToString();
        }

        /// <summary>バックアップ側のファイルサイズ</summary>
        public string GetRestoreFileSize()
        {
            return RestoreFileData == null ? string.Empty : RestoreFileData.FileSize.ToString();
        }

        /// <summary>バックアップ側の更新日時</summary>
        public string GetRestoreUpdateDate()
        {
            return RestoreFileData == null ? string.Empty : RestoreFileData.UpdateDate.ToString();
        }
    }
}
