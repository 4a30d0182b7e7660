/*
 * Works with version folders under a backup root. Their names start with eight digits, an
 * underscore and a two-digit counter, with a four-digit extension added once the counter reaches
 * 99. The class finds the newest such folder, either to load its file record through FileManager
 * or to derive the next counter for a given day prefix. It also extracts the version prefix from a
 * name, checks whether a destination has no subfolders and groups file entries by path.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;

using info.valdarix.MiroVel.data;
using info.valdarix.Common.api;
using info.valdarix.MiroVel.api;


namespace info.valdarix.MiroVel.api
{
    public class SimbakUtil
    {

        /// <summary>バージョンを含む表示</summary>
        private const string _REGEX = @"^\d{4}\d{2}\d{2}_[0-9]{2}_.*$";
        /// <summary>バージョンを含む表示</summary>
        private const string _REGEX_NO = @"^\d{4}\d{2}\d{2}_[0-9]{2}[0-9]{4}.*$";
        public SimbakUtil()
        { }

        /// <summary>
        /// Without subNo, this matches names like "12345678_03_x", which need an underscore after
        /// the counter. With subNo, it matches names like "12345678_990001x", where four digits
        /// follow the counter directly.
        /// </summary>
        public bool IsVersionDir(string dirName, bool subNo = false)
        {
            System.Text.RegularExpressions.Regex regex = null; 
            if (!subNo)
            {
                regex = new System.Text.RegularExpressions.Regex(_REGEX);
            }
            else
            {
                regex = new System.Text.RegularExpressions.Regex(_REGEX_NO);
            }
            if (regex.Match(dirName).Success)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 増分処理の更新対象ファイルを取得
        /// </summary>
        public List<FileData> GetBeforeFileInfoList(string bkRootPath)
        {

            // The chosen folder is the one with the greatest name, of either name form, that
            // FileManager.IsLoadFileRec accepts; null is returned when there is none.
            // GetDirectories throws if the root does not exist.
            DirectoryInfo child = new DirectoryInfo(bkRootPath);
            DirectoryInfo[] recDirs = child.GetDirectories();
            FileManager fm = new FileManager();

            // 最新の更新対象ファイル記録フォルダを取得
            var latest = recDirs.Where(rDir => (IsVersionDir(rDir.Name) || IsVersionDir(rDir.Name, true)) && fm.IsLoadFileRec(bkRootPath, rDir.Name))
                                .OrderByDescending(s => s.Name).FirstOrDefault();

            if (latest == null)
            {
                return null;
            }
            return fm.LoadFileRec(latest.FullName);

        }

        /// <summary>
        /// 次のバージョン番号を取得
        /// </summary>
        public string GetNextVersionRnNo(string bkRootPath, string ymd)
        {
            // Only folders whose names start with ymd count; when there are none, the counter
            // starts at "01".
            DirectoryInfo child = new DirectoryInfo(bkRootPath);
            DirectoryInfo[] recDirs = child.GetDirectories();

            // 対象日付のバージョン対象フォルダを取得
            var latest = recDirs.Where(rDir => (rDir.Name.StartsWith(ymd) && (IsVersionDir(rDir.Name) || IsVersionDir(rDir.Name, true))))
                                .OrderByDescending(s => s.Name).FirstOrDefault();

            if (latest == null)
            {
                return "01";
            }


            // Characters 9 and 10 are the two-digit counter that follows the eight digits and the
            // underscore.
            int numNm = int.Parse(latest.Name.Substring(9, 2));

            // At 99 the counter grows to six characters: "99" plus a four-digit number. For
            // example, "12345678_99_x" gives "990002" because the missing extension counts as
            // 0001, and "12345678_990005x" gives "990006".
            if (numNm == 99)
            {
                string no = "0001";
                // Only a name with the 4-digit counter after the 2 digits, which
                // IsVersionDir(name, true) matches, holds it at characters 11-14.
                if (IsVersionDir(latest.Name, true))
                {
                    no = latest.Name.Substring(11, 4);
                }
                int num = int.Parse(no);

                return "99" + string.Format("{0:D4}", (num + 1));
            }
            else
            {
                // For example, a newest counter of 07 gives "08".
                return string.Format("{0:D2}", (numNm + 1));
            }

        }


        public string GetVersionNo(string pathName)
        {

            // Returns the eight digits, the underscore and the counter (11 characters), or 15
            // characters when the four-digit extension follows. A name of neither form gives an
            // empty string.
            if (IsVersionDir(pathName, false))
            {
                return pathName.Substring(0, 11);
            }
            else if (IsVersionDir(pathName, true))
            {
                return pathName.Substring(0, 15);
            }
            return string.Empty;

        }

        /// <summary>
        /// True when dest has no subfolders; files directly inside it are not counted.
        /// </summary>
        public bool IsNew(string dest)
        {
            DirectoryInfo child = new DirectoryInfo(dest);
            DirectoryInfo[] recDirs = child.GetDirectories();
            if (recDirs.Length == 0)
            {
                return true;
            }
            return false;
        }

        public Dictionary<string, List<FileData>> CreateFileListMap(List<FileData> fileList)
        {

            // Groups entries by PathName, keeping the input order within each group.
            Dictionary<string, List<FileData>> rtn = new Dictionary<string, List<FileData>>();

            foreach (FileData fileData in fileList)
            {
                if (!rtn.ContainsKey(fileData.PathName))
                {
                    rtn[fileData.PathName] = new List<FileData>();
                }
                rtn[fileData.PathName].Add(fileData);
            }

            return rtn;
        }

    }
}
