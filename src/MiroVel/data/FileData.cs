/*
 * Describes one file or folder entry and converts it to and from a single tab-separated line.
 * CreateFileRecord writes eight fields in this order: version, path, file name, size, extension,
 * creation time, update time and folder flag. The string constructor reads them back in the same
 * order. The other constructors fill the fields for files, folders and FTP listings, leaving unset
 * members at their defaults.
 */
using System;
using System.Text;

namespace info.valdarix.MiroVel.data
{
    public class FileData
    {
        /// <summary>
        /// Field values must not contain a tab, or the fields of a record shift when read back.
        /// </summary>
        public const char DELIM = '\t';

        public string PathName { get; set; }

        public string FileName { get; set; }

        public string Version { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public decimal FileSize { get; set; }

        public string Extension { get; set; }

        public bool IsDir { get; set; }

        public FileData()
        { }

        /// <summary>
        /// ファイル用
        /// </summary>
        public FileData(string pathNm, string fileNm, string version, DateTime createDt, DateTime updateDt, decimal size, string ext)
        {
            this.PathName = pathNm;
            this.FileName = fileNm;
            this.Version = version;
            this.CreateDate = createDt;
            this.UpdateDate = updateDt;
            this.FileSize = size;
            this.Extension = ext;
            this.IsDir = false;
        }

        /// <summary>
        /// ディレクトリ用
        /// </summary>
        public FileData(string pathNm, string dirNm, string version, DateTime createDt, DateTime updateDt)
        {
            this.PathName = pathNm;
            this.FileName = dirNm;
            this.Version = version;
            this.CreateDate = createDt;
            this.UpdateDate = updateDt;
            // For a folder, FileSize stays 0 and Extension stays null.
            this.IsDir = true;
        }

        /// <summary>
        /// FTP用
        /// </summary>
        public FileData(string pathNm, string fileNm, DateTime updateDt, decimal size, bool isDir)
        {
            // Version and Extension stay null and CreateDate stays DateTime.MinValue for FTP
            // entries.
            this.PathName = pathNm;
            this.FileName = fileNm;
            this.UpdateDate = updateDt;
            this.FileSize = size;
            this.IsDir = isDir;
        }

        public FileData(string line)
        {
            // A line with fewer than eight fields throws IndexOutOfRangeException; extra fields
            // are ignored.
            string[] vals = line.Split('\t');

            this.Version = vals[0];
            this.PathName = vals[1];
            this.FileName = vals[2];
            this.FileSize = toDecimal(vals[3]);
            this.Extension = vals[4];
            // Dates are parsed with the current culture, so a record reads back correctly only
            // under the culture that wrote it.
            this.CreateDate = toDateTime(vals[5]);
            this.UpdateDate = toDateTime(vals[6]);
            this.IsDir = toBool(vals[7]);

        }

        public FileData(string pathNm, string fileNm, string version, DateTime createDt, DateTime updateDt, decimal size, string ext, bool isDir)
        {
            this.Version = version;
            this.PathName = pathNm;
            this.FileName = fileNm;
            this.FileSize = size;
            this.Extension = ext;
            this.CreateDate = createDt;
            this.UpdateDate = updateDt;
            this.IsDir = isDir;
           
        }

        public string CreateFileRecord()
        {

            StringBuilder sb = new StringBuilder();

            sb.Append(this.Version).Append(DELIM);
            sb.Append(this.PathName).Append(DELIM);
            sb.Append(this.FileName).Append(DELIM);
            // The size is written with the current culture's decimal format, which decimal.Parse
            // in toDecimal expects.
            sb.Append(this.FileSize).Append(DELIM);
            sb.Append(this.Extension).Append(DELIM);
            // DateTime.ToString without a format drops fractional seconds, so a date read back
            // matches the original only to the second.
            sb.Append(this.CreateDate.ToString()).Append(DELIM);
            sb.Append(this.UpdateDate.ToString()).Append(DELIM);
            sb.Append(this.IsDir.ToString());

            return sb.ToString();
        }

        public override string ToString()
        {

            string getDir = "[File][";
            if (IsDir)
            {
                getDir = "[Dir][";
            }

            return getDir + this.PathName + "][" + this.FileName + "][" + this.FileSize.ToString() + "][" + this.Extension + "][" + this.CreateDate.ToString() + "][" + this.UpdateDate.ToString() + "]";

        }

        public string ToStringForDirLog()
        {
            // Joins path and name with a backslash, while the file log form keeps them in separate
            // brackets.
            return "[Dir][" + this.PathName + "\\" + this.FileName + "]";
        }

        public string ToStringForFileLog()
        {
            return "[File][" + this.PathName + "][" + this.FileName + "]";
        }

        private decimal toDecimal(string str)
        {
            return decimal.Parse(str);
        }

        private DateTime toDateTime(string str)
        {
            return DateTime.Parse(str);
        }

        private bool toBool(string str)
        {
            return bool.Parse(str);
        }

    }
}
