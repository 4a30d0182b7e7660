/*
 * Walks a directory tree into FileData records whose PathName is relative to a PathInfo root, then
 * copies, restores or creates those entries under a destination folder. It also writes and reads a
 * per-version text list of records, and maps version-named folders under a backup root to their
 * full paths. The copy, restore and create methods catch exceptions and report the outcome as
 * ERROR, SKIP or SUCCESS, while GetLocalFiles and CreateVerDir let file system exceptions
 * propagate. Source and destination paths are rebuilt by joining a base folder, the record's
 * PathName and its FileName, so records must be built against the same root the later calls use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using info.valdarix.Common.api;
using info.valdarix.MiroVel.data;

namespace info.valdarix.MiroVel.api
{
	public class FileManager
	{
    /// <summary>
    /// ファイル処理「失敗」
    /// </summary>
    public const int ERROR = -1;
    /// <summary>
    /// ファイル処理「スキップ」
    /// </summary>
    public const int SKIP = 0;
    /// <summary>
    /// ファイル処理「成功」
    /// </summary>
    public const int SUCCESS = 1;

    /// <summary>
    /// ファイル名
    /// </summary>
    private const string FILE_NAME = "FileInfoList.txt";

    /// <summary>
    /// スレッドカウント
    /// </summary>
    private const int THREAD_COUNT = 11;

    #region メソッド

    /**
     ******************************
     * 
     * ファイルリストを取得する
     * 
     */
    public List<FileData> GetLocalFiles(string path , string version , 
                                        PathInfo pathInfo, bool isHidden , bool isSubDir = true)
    {
      List<FileData> fileInfoList = new List<FileData>();

      DirectoryInfo dirInfo = new DirectoryInfo(path);

      //ディレクトリ処理
      foreach (DirectoryInfo dir in dirInfo.GetDirectories())
      {
        //hiddenファイルを処理しない場合
        if (!isHidden && ((dir.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden))
        {
          //hiddenファイル無視
          LogUtil.Debug(MiroVelConst.TEXT.MSG_HIDDEN_FILE, true);
          // Skipping a hidden directory here also skips its whole subtree, since the recursive
          // call below is never reached for it.
          continue;
        }

        // A directory record carries the relative path of its parent folder, not its own, and has
        // no length or extension.
        fileInfoList.Add(
          new FileData(pathInfo.GetRelativePathName(path), dir.Name, version, dir.CreationTime, dir.LastWriteTime));

        //サブディレクトリ処理を行う場合
        if (isSubDir)
        {
          // Recursion is depth-first, so each directory's contents follow its own record and come
          // before the next sibling directory and before this level's files.
          foreach (FileData file in GetLocalFiles( dir.FullName, version , pathInfo , isHidden, true ))
          {
            fileInfoList.Add(file);
          }
        }
      }

      //ファイル処理
      foreach (FileInfo file in dirInfo.GetFiles())
      {
        //hiddenファイルを処理しない場合
        if (!isHidden && ((file.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden))
        {
          //hiddenファイル無視
          LogUtil.Debug(MiroVelConst.TEXT.MSG_HIDDEN_FILE, true);
          continue;
        }

        // Files of a folder are listed after all of its subdirectories and their contents.
        fileInfoList.Add(
          new FileData(
            pathInfo.GetRelativePathName(path),
              file.Name,
                version,
                  file.CreationTime,
                    file.LastWriteTime,
                      file.Length,
                        file.Extension
            )
          );
      }

      return fileInfoList;
    }

    /**
     ******************************
     * 
     * PAUSE機能を考慮したCopy処理
     * 
     */
    public int CopyFile(FileData file, PathInfo path, string dest)
    {
      try
      {
        //ソースファイル名Path編集
        string targetFile = Path.Combine(
                                Path.Combine(path.RootPathName, file.PathName), 
                                  file.FileName);

        //ターゲットファイル名Path編集
        string destFile = Path.Combine(Path.Combine(dest, file.PathName), file.FileName);

        //ターゲットディレクトリ編集
        string destDir = Path.Combine(dest, file.PathName);

        //ディレクトリ作成
        if (CreateDestDir(destDir) == FileManager.ERROR)
        {
          // A directory that cannot be created ends the copy before any file is touched.
          return FileManager.ERROR;
        }

        //すでに同じファイルがある場合はスキップ
        if (File.Exists(destFile))
        {
          // An existing destination file counts as already copied; its size and contents are not
          // compared.
          return FileManager.SKIP;
        }

        // Copies without overwrite, so a file that appears after the existence check throws and
        // the catch returns ERROR.
        File.Copy(targetFile, destFile);

        return FileManager.SUCCESS;
      }
      catch (Exception)
      {
        return FileManager.ERROR;
      }
    }

    /**
     ******************************
     * 
     * PAUSE機能を考慮したRestore処理
     * 
     */
    public int RestoreFile(FileData file, string source, string dest)
    {
      try
      {
        //ソースファイル名Path編集
        string targetFile = Path.Combine(Path.Combine(source, file.PathName), file.FileName);

        //ターゲットファイル名Path編集
        string destFile = Path.Combine(Path.Combine(dest, file.PathName), file.FileName);

        //ターゲットディレクトリ編集
        string destDir = Path.Combine(dest, file.PathName);

        //ディレクトリ作成
        CreateDestDir(destDir);

        // Overwrites existing files, unlike CopyFile, and the source here is the version folder
        // passed in rather than the PathInfo root. The result of CreateDestDir above is not
        // checked, so a directory that could not be made shows up as a copy exception and ERROR.
        File.Copy(targetFile, destFile, true);

        return FileManager.SUCCESS;
      }
      catch (Exception)
      {
        return FileManager.ERROR;
      }
    }

    /**
     ******************************
     * 
     * PAUSE機能を考慮したディレクトリの作成
     * 
     */
    public int CreateDir(FileData file, string dest)
    {
      // For a directory record, FileName is the directory's own name, so the full target is dest,
      // then PathName, then FileName.
      try
      {
        //ディレクトリ編集
        string destDir = Path.Combine(Path.Combine(dest, file.PathName), file.FileName);

        //既に存在した場合スキップ
        if (Directory.Exists(destDir))
        {
          return FileManager.SKIP;
        }

        //ディレクトリ作成
        Directory.CreateDirectory(destDir);

        return FileManager.SUCCESS;
      }
      catch (Exception)
      {
        return FileManager.ERROR;
      }
    }

    /**
     ******************************
     * 
     * 存在しない場合は、ディレクトリ生成を行う
     * 
     */
    public int CreateDestDir(string dest)
    {
      try
      {
        // Returns SUCCESS only when it created the folder and SKIP when it already existed, so
        // callers checking for ERROR accept both.
        if (Directory.Exists(dest) == false)
        {
          Directory.CreateDirectory(dest);
          return SUCCESS;
        }

        return SKIP;
      }
      catch (Exception)
      {
        return FileManager.ERROR;
      }


    }

    /**
     ******************************
     * 
     * バージョン別のファイルリストを作成する
     * 
     */
    public int CreateFileRec(List<FileData> fileInfoList, string dest)
    {
      try
      {
        // Overwrites any existing list in this folder. Writes MiroVelConst.TEXT.TXT_FILE_NAME,
        // while LoadFileRec and IsLoadFileRec read FILE_NAME.
        using (StreamWriter sw = new StreamWriter(Path.Combine(dest, MiroVelConst.TEXT.TXT_FILE_NAME)))
        {
          // Writes one line per record in list order; LoadFileRec rebuilds each record from such a
          // line.
          foreach (FileData data in fileInfoList)
          {
            sw.WriteLine(data.CreateFileRecord());
          }
        }

        return SUCCESS;
      }
      catch (Exception)
      {
        return FileManager.ERROR;
      }
    }


    /**
     ******************************
     * 
     * バージョン別のファイルリストを取得する
     * 
     */
    public List<FileData> LoadFileRec(string revDir)
    {
      List<FileData> fileList = new List<FileData>();

      try
      {
        using (StreamReader sr = new StreamReader(Path.Combine(revDir, FILE_NAME)))
        {
          string buf;
          while ((buf = sr.ReadLine()) != null)
          {
            // Blank lines are skipped rather than parsed.
            if (!string.IsNullOrEmpty(buf))
            {
              fileList.Add(new FileData(buf));
            }
          }
        }

        return fileList;
      }
      catch (Exception)
      {
        // On any read or parse failure no record is returned, not the part read so far, so an
        // empty list means a missing or unreadable file.
        return new List<FileData>();
      }
    }

    /**
     ******************************
     * 
     * バージョンファイルがロードできるかどうか
     * 
     *  true　:load可能
     *  false :レガシバージョン 
     * 
     */
    public bool IsLoadFileRec(string bkRootPath, string revDir)
    {
      // Unlike LoadFileRec, which takes the version folder as given, this joins the version folder
      // name onto the backup root.
      try
      {
        // ファイルリストファイル完全パス作成
        string filePath = Path.Combine(Path.Combine(bkRootPath, revDir), FILE_NAME);

        if (File.Exists(filePath) == false)
        {
          //ファイルがなければレガシー
          return false;
        }

        //ファイルがあればload可能
        return true;
      }
      catch (Exception)
      {
        // A path that cannot be built or checked is treated like a missing list, that is, as
        // legacy.
        return false;
      }
    }

    /**
     ********************************
     * 
     * バージョンディレクトリを生成
     * 
     */
    public Dictionary<string, string> CreateVerDir(string bkRootPath)
    {
      SimbakUtil util = new SimbakUtil();

      //返却用ハッシュ
      Dictionary<string, string> verMap = new Dictionary<string, string>();

      //ベースディレクトリ作成
      DirectoryInfo dirInfo = new DirectoryInfo(bkRootPath);

      //サブディレクトリを取得
      foreach (DirectoryInfo dir in dirInfo.GetDirectories())
      {
        string dirName = dir.Name;

        //バージョンのフォルダだった場合は、処理。それ以外は無視
        bool isVersion = util.IsVersionDir(dirName, true);
        // A folder qualifies if either of the two version checks accepts its name; other folders
        // are ignored.
        bool isLegVer = util.IsVersionDir(dirName, false);

        //正規バージョンフォルダ判定
        if (isVersion || isLegVer)
        {
          //バージョン番号を取得
          string ver = util.GetVersionNo(dirName);

          //返却ハッシュに格納
          // KEY:バージョン番号: VALUE:フルパス
          if (verMap.ContainsKey(ver) == false)
          {
            // When two folders yield the same version number, the first one returned by
            // GetDirectories is kept and later ones are dropped.
            verMap.Add(ver, dir.FullName);
          }
        }
      }

      return verMap;
    }

    /**
     * 
     * フォルダかどうか判定する
     * 
     */
    public static Boolean IsFolder(string path)
    {
      // No file system check is made: the path counts as a folder when PathInfo finds a parent
      // part, so "C:\data\a.txt" and "C:\data" give true and "C:\" gives false.
      PathInfo pathInfo = new PathInfo(path);

      // ルートパスがある場合はフォルダと判定する
      return !string.IsNullOrEmpty(pathInfo.RootPathName);
    }

    #endregion
  }
}
