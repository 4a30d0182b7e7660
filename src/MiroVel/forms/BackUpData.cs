/*
 * Carries the settings of one backup or restore run: source and destination folders, version names
 * and paths, an icon path and option flags. There are no checks or defaults, so strings start null
 * and flags false until set.
 */
using System;

namespace info.valdarix.MiroVel.forms
{
  /**
   ********************************
   *  バックアップ情報保持クラス
   */
  class BackUpData
  {
    private string targetPath;

    /// <summary>
    /// Properties and the public fields below are independent; setting one never updates another,
    /// for example TargetPath and sourceDir.
    /// </summary>
    public string TargetPath
    {
      get { return targetPath; }
      set { targetPath = value; }
    }

    private string iconPath;

    public string IconPath
    {
      get { return iconPath; }
      set { iconPath = value; }
    }

    private string version;

    public string Version
    {
      get { return version; }
      set { version = value; }
    }

    private string destPath;

    public string DestPath
    {
      get { return destPath; }
      set { destPath = value; }
    }

    /// <summary>
    /// Only stores the flag; nothing in this class computes or checks a hash.
    /// </summary>
    private bool validMd5;

    public bool ValidMd5
    {
      get { return validMd5; }
      set { validMd5 = value; }
    }

    private bool validBackupThread;

    public bool ValidBackupThread
    {
      get { return validBackupThread; }
      set { validBackupThread = value; }
    }

    /// <summary>
    /// バックアップ元フォルダ
    /// </summary>
    public string sourceDir;

    /// <summary>
    /// バックアップ先フォルダ
    /// </summary>
    public string backDir;

    /// <summary>
    /// バックアップ先バージョンフォルダのパス
    /// </summary>
    public string restoreSrc;

    /// <summary>
    /// バージョンフォルダ名
    /// </summary>
    public string descDirName;

    /// <summary>
    /// フルバックアップ判定フラグ
    /// </summary>
    public bool fullBackUp;

    /// <summary>
    /// 隠しファイルを含めるかどうか
    /// </summary>
    public bool isChkHidden;

  }
}
