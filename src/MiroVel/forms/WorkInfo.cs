using info.valdarix.MiroVel.data;

namespace info.valdarix.MiroVel.forms
{
  /// <summary>
  /// One unit of work: restore needs only a destination, backup also carries the file to copy.
  /// </summary>
  class WorkInfo
  {

    /// <summary>
    /// Restore用のコンストラクタ
    /// </summary>
    /// <param name="dest"></param>
    public WorkInfo(string dest)
    {
      // FileData stays null with this constructor, so restore-side code must not read it.
      this.DestPath = dest;
    }

    /// <summary>
    /// バックアップ用コンストラクタ
    /// </summary>
    /// <param name="dest"></param>
    /// <param name="file"></param>
    public WorkInfo(string dest, FileData file)
    {
      this.DestPath = dest;
      this.FileData = file;
    }

    /// <summary>
    /// ターゲットパス
    /// </summary>
    private string dstPath;

    public string DestPath
    {
      get { return dstPath; }
      set { dstPath = value; }
    }

    /// <summary>
    /// FileData
    /// </summary>
    private FileData fileData;

    public FileData FileData
    {
      get { return fileData; }
      set { fileData = value; }
    }

  }
}
