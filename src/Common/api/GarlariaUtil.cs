/*
 * Small static helpers: a blank-string test, a display padding, and a file search that can walk
 * subfolders by recursion.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace info.valdarix.Common.api {
	/// <summary>
	/// Aiperユーティリティ
	/// $01 2014/07/17 public staticメソッドであることによる排除対象警告を無視
	/// </summary>
	public class GarlariaUtil {

		/// <summary>
		/// 文字列が空問い合わせ（空白を含む）
		/// </summary>
		/// <param name="str">対象文字列</param>
		/// <returns>判定結果</returns>
		//$01 Mod. 2014/07/17 警告を排除
		#pragma warning disable 1591
		public static bool IsNullOrWhiteSpace(string str) {
			// Trim removes leading and trailing white space, so null, empty and space-only strings
			// all return true.
			if(String.IsNullOrEmpty(str) || str.Trim().Length == 0) {
				return true;
			}
			return false;
		}
		#pragma warning restore 1591

		/// <summary>
		/// 文字列の末尾にスペースを追加して返す
		/// 背景色が変わった場合等に正しく描画されないことがあるので、それを回避する。
		/// </summary>
		/// <param name="str">文字列</param>
		/// <returns>文字列</returns>
		//$01 Mod. 2014/07/17 警告を排除
		#pragma warning disable 1591
		public static string GetDispString(string str) {
			return str + " ";
		}
		#pragma warning restore 1591

		/// <summary>
		/// stRootPath直下で検索パターンsearchDirListに一致するファイルを取得する
		/// isSubDirがtrueの場合は下位フォルダも再帰的に検索し、結果に加える
		/// </summary>
		/// <param name="stRootPath">検索するフォルダ</param>
		/// <param name="searchDirList">検索パターン一覧</param>
		/// <param name="isSubDir">下位フォルダも検索する場合true</param>
		/// <returns>一致したファイル一覧</returns>
		public static string[] GetFilesMostDeep(string stRootPath, List<string> searchDirList, bool isSubDir) {
			var filesList = new List<string>();
			//
			// searchDirListのパターンに一致したファイルを取得
			//
			foreach(string searchDir in searchDirList) {
				// 検索パターンの先頭末尾のスペース
				string stSearchDir = searchDir.Trim();
				// Each pattern is trimmed and applied to this folder only, and a file matched by
				// several patterns is added once. Directory.GetFiles throws if stRootPath does not
				// exist.
				var childFiles = System.IO.Directory.GetFiles(stRootPath, stSearchDir);
				foreach(var childFile in childFiles) {
					if(!filesList.Contains(childFile)) {
						filesList.Add(childFile);
					}
				}
			}

			// Only this folder's files are sorted; each subfolder's results are appended after
			// them in the order GetDirectories returns, so the whole list is not one sorted
			// sequence.
			filesList.Sort();
			//
			// isSubDirがtrueの場合は更に下の階層を検索する。
			//
			if(isSubDir) {
				foreach(var subDir in System.IO.Directory.GetDirectories(stRootPath)) {
					var result = GetFilesMostDeep(subDir, searchDirList, isSubDir);
					if(result != null) {
						filesList.AddRange(result);
					}
				}
			}

			//List<string> を string[] に変換
			string[] files = new string[filesList.Count];
			filesList.CopyTo(files, 0);
			return files;
		}
	}
}
