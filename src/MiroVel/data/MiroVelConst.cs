/*
 * Supplies the backup and restore UI captions and messages as static members of the nested TEXT
 * class, on top of the constants inherited from GarlariaConst. Each caption property picks its
 * English or Japanese string by comparing GarlariaConst.Lang, so callers must set Lang before
 * reading a caption.
 */
using System;
using System.IO;
using info.valdarix.Common.data;

namespace info.valdarix.MiroVel.data
{
    /// <summary>
    /// 各種定数を格納するクラス。
    /// </summary>
    public class MiroVelConst : GarlariaConst
    {
        /// <summary>
        /// Does nothing; the TEXT members are static and are read as MiroVelConst.TEXT.Name without
        /// an instance.
        /// </summary>
        public MiroVelConst()
        {
        }

        /// <summary>
        /// Every property here is re-evaluated on each read, so text follows the current value of
        /// GarlariaConst.Lang; captions already copied into controls do not change by themselves.
        /// </summary>
        public static class TEXT{
            /// <summary>
            /// The comparison is exact and case-sensitive: Lang "English" gives English, while
            /// "english", any other value or null gives the Japanese text.
            /// </summary>
            public static String LBL_BACKUP_SRC_DIR { get { return GarlariaConst.Lang == "English" ? "BackupSrcDir" : "バックアップ対象フォルダ"; } }
            public static String LBL_BACKUP_DEST_DIR { get { return GarlariaConst.Lang == "English" ? "BackupDestDir" : "バックアップ先フォルダ"; } }
            public static String LBL_BACKUP_NAME { get { return GarlariaConst.Lang == "English" ? "BackupName" : "バックアップ名"; } }
            public static String LBL_VERSION_DIR_NAME { get { return GarlariaConst.Lang == "English" ? "VersionDirName" : "バージョンフォルダ名"; } }
            public static String BTN_BACKUP { get { return GarlariaConst.Lang == "English" ? "Backup" : "バックアップ"; } }
            public static String TXT_BACKUP { get { return GarlariaConst.Lang == "English" ? "Backup" : "バックアップ"; } }
            public static String CHK_FULL_BACKUP { get { return GarlariaConst.Lang == "English" ? "Full Backup" : "フルバックアップ"; } }
            public static String CHK_INCLUDE_HIDDEN_FILE { get { return GarlariaConst.Lang == "English" ? "Include Hidden File" : "隠しファイルを含める"; } }
            /// <summary>
            /// Caption explaining that "xx" in a name is replaced by a sequence number at backup
            /// time.
            /// </summary>
            public static String LBL_NUMBER_COMMENT { get { return GarlariaConst.Lang == "English" ? "※「xx」 is the order number " : "※「xx」は、バックアップ時に連番が採番されます。"; } }
            public static String LBL_RESTORE_SRC_DIR { get { return GarlariaConst.Lang == "English" ? "RestoreSrcDir" : "復元対象フォルダ"; } }
            public static String LBL_RESTORE_DEST_DIR { get { return GarlariaConst.Lang == "English" ? "RestoreDestDir" : "復元先フォルダ"; } }
            public static String BTN_LOAD { get { return GarlariaConst.Lang == "English" ? "Load" : "読込"; } }
            public static String BTN_RESTORE { get { return GarlariaConst.Lang == "English" ? "Restore" : "復元"; } }
            public static String TXT_RESTORE { get { return GarlariaConst.Lang == "English" ? "Restore" : "復元（リストア）"; } }
            /// <summary>
            /// Message for a file that is left out of processing because it has the hidden
            /// attribute.
            /// </summary>
            public static String MSG_HIDDEN_FILE { get { return GarlariaConst.Lang == "English" ? "Since there is a hidden attribute, it carries out the outside for processing." : "隠し属性があるため、処理対象外とします。"; } }
            /// <summary>
            /// A field, not a property, set once and identical in both languages.
            /// </summary>
            public static String TXT_FILE_NAME = "FileInfoList.txt";
        }
    }
}
