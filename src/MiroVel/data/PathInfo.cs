using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace info.valdarix.MiroVel.data
{
  /**
   ********************************
   *  パス情報保持クラス
   */
  public class PathInfo
  {
    private string rootPathName;

    /// <summary>
    /// ルートパス名
    /// </summary>
    public string RootPathName
    {
      get { return rootPathName; }
      set { rootPathName = value; }
    }

    private string targetPathName;

    /// <summary>
    /// ターゲットパス名
    /// </summary>
    public string TargetPathName
    {
      get { return targetPathName; }
      set { targetPathName = value; }
    }

    /// <summary>
    /// パスを指定して、ルートパスとターゲットパスに分割する
    /// </summary>
    /// <param name="targetPath"></param>
    public PathInfo(string targetPath)
    {
      // UNC対応用
      string[] toks = split(targetPath);
      // Every token but the last forms the root; the last is the target name.
      List<string> rootPathToks = new List<string>();
      for (int i = 0; i < toks.Length - 1; i++)
      {
        rootPathToks.Add(toks[i]);
      }

      //ルートパス
      foreach (string tok in rootPathToks)
      {
        if (RootPathName == null)
        {
          RootPathName = tok;
        }
        else
        {
          // The drive token already ends in a separator, so Combine joins it without doubling one:
          // "C:\" and "Temp" give "C:\Temp".
          RootPathName = Path.Combine(RootPathName, tok);
        }
      }

      //nullだったら、""を入れる
      if (RootPathName == null) { RootPathName = string.Empty; }

      // For a bare drive such as "C:\" the only token is the drive itself, so the root is empty
      // and the target is "C:\".
      TargetPathName = toks.Last();
    }

    /// <summary>
    /// 指定パス名から絶対パス部分を削除して、相対パスを返却する
    /// 
    /// 
    /// ex) rootPath: C:/Temp 
    ///     targetPath	: C:/Temp/data/aa.txt
    ///     
    ///     return : /data/aa.txt
    ///    
    /// </summary>
    /// <param name="path"></param>
    public string GetRelativePathName(string path)
    {
      //ルートパスにFileSepがなかったら付与する
      string fileSep = string.Empty;
      if (!RootPathName.EndsWith(Path.DirectorySeparatorChar.ToString()))
      {
        fileSep = Path.DirectorySeparatorChar.ToString();
      }

      string rootPath = this.RootPathName + fileSep;

      // Only the leading root is removed, so a root of "/" keeps the separators inside the path;
      // the path of the root itself, lacking the trailing separator, is returned unchanged.
      return path.StartsWith(rootPath) ? path.Substring(rootPath.Length) : path;
    }

    /// <summary>
    /// ターゲットパスをそれぞれのパスごとに分割する
    /// 戻り値は トークンごとの名前
    /// </summary>
    /// <param name="targetPath"></param>
    private string[] split(string targetPath)
    {
      // 戻り値
      List<string> toks = new List<string>();

      // ドライブチェック
      string driveName = Path.GetPathRoot(targetPath);
      // Splitting only on the platform separator, "/" is not treated as a separator here.
      // GetPathRoot keeps a UNC share such as "\\server\share" whole as the first token.
      string[] dirs = targetPath.Substring(driveName.Length).Split(Path.DirectorySeparatorChar);

      //ドライブ名をセット
      toks.Add( driveName);

      // ドライブ名取得
      foreach (string dir in dirs)
      {
        if (!string.IsNullOrEmpty(dir))
        {
          toks.Add(dir);
        }
      }

      // 配列に変換
      return toks.ToArray();

    }
  }
}
