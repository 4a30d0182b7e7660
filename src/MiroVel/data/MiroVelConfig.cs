/*
 * Sets up the shared GarlariaConfig for this application. It seeds default values and the write
 * order, reads MiroVel.config when the file exists, and otherwise writes a new file. The static
 * list properties expose five lists of up to ten entries each, read from and written to the shared
 * working settings.
 */
using System;
using System.IO;
using info.valdarix.Common.data;

namespace info.valdarix.MiroVel.data
{
    /// <summary>アプリケーション設定</summary>
    public class MiroVelConfig
    {
        /// <summary>
        /// A relative name, resolved against the current working directory.
        /// </summary>
        private const string _CONFIG_NAME = "MiroVel.config";

        public static string InitConfig()
        {
            string errMsg = null;
            
            // Must run before ReadConfig and CopyLoadSettingData, because the copy takes only keys
            // named by the order list.
            SetConfigOrder();
            if (File.Exists(_CONFIG_NAME))
            {
                GarlariaConfig.Instance().ReadConfig(_CONFIG_NAME);
                // CheckConfig always returns null, so the loaded values are copied over the
                // defaults.
                errMsg = CheckConfig();

                if (errMsg == null)
                {
                    GarlariaConfig.Instance().CopyLoadSettingData();
                }
                else
                {
                    // The check message is wrapped in message E0020, printed to the console and
                    // returned.
                    errMsg = string.Format(GarlariaConst.MESSAGE.E0020, errMsg);
                    Console.WriteLine(errMsg);
                }
            }
            else
            {
                // Marked to be saved, so the first start writes the defaults to the file.
                GarlariaConfig.Instance().Saved = true;
                // WriteConfig writes only keys in the order list, so of the seeded defaults only
                // Lang, with its empty value, reaches the new file.
                GarlariaConfig.Instance().WriteConfig(_CONFIG_NAME);
            }
            return errMsg;
        }

        /// <summary>設定ファイルを保存する</summary>
        public static void SaveConfig(bool isSave)
        {
            // Passing false skips the write entirely.
            GarlariaConfig.Instance().Saved = isSave;
            GarlariaConfig.Instance().WriteConfig(_CONFIG_NAME);
        }


        private static void SetConfigOrder()
        {

            // Seeded before any file is read, so these values stay in effect for keys the file
            // lacks.
            GarlariaConfig.Instance().settings.Add(new SettingData("TopPageUrl", "MiroVel/tooltop.shtml"));
            GarlariaConfig.Instance().settings.Add(new SettingData("IsDebug", "False"));
            GarlariaConfig.Instance().settings.Add(new SettingData("TopPageDispFlg", "True"));
            GarlariaConfig.Instance().settings.Add(new SettingData("Lang", ""));
            GarlariaConfig.Instance().orderList.Add(
                new SettingOrder(73, "Lang", 2, 0));

            // Each list entry covers ten keys built by ListItem from its base name, matching the
            // ten used by the properties below.
            GarlariaConfig.Instance().orderList.Add(
                new SettingOrder(74, "BackupSrcDir", 3, 10));
            GarlariaConfig.Instance().orderList.Add(
                new SettingOrder(75, "BackupDestDir", 3, 10));
            GarlariaConfig.Instance().orderList.Add(
                new SettingOrder(76, "BackupName", 3, 10));
            GarlariaConfig.Instance().orderList.Add(
                new SettingOrder(77, "RestoreSrcDir", 3, 10));
            GarlariaConfig.Instance().orderList.Add(
                new SettingOrder(78, "RestoreDestDir", 3, 10));

        }

        /// <summary>設定をチェックする</summary>
        private static string CheckConfig()
        {
            string errMsg = null;
            return errMsg;
        }

        /// <summary>バックアップソースフォルダ</summary>
        public static ListItem BackupSrcDir
        {
            // Each get builds a new ListItem from the current settings, stopping at the first
            // missing index. Changing it has no effect until it is assigned back.
            get { return GarlariaConfig.Instance().GetListItem("BackupSrcDir", 10); }
            // SetListItem uses the key name and Max held by the ListItem itself, so the value
            // should come from this property's getter.
            set { GarlariaConfig.Instance().SetListItem(value); }
        }
        /// <summary>バックアップ先フォルダ</summary>
        public static ListItem BackupDestDir
        {
            get { return GarlariaConfig.Instance().GetListItem("BackupDestDir", 10); }
            set { GarlariaConfig.Instance().SetListItem(value); }
        }
        /// <summary>バックアップ名</summary>
        public static ListItem BackupName
        {
            get { return GarlariaConfig.Instance().GetListItem("BackupName", 10); }
            set { GarlariaConfig.Instance().SetListItem(value); }
        }

        /// <summary>リストアソースフォルダ</summary>
        public static ListItem RestoreSrcDir
        {
            get { return GarlariaConfig.Instance().GetListItem("RestoreSrcDir", 10); }
            set { GarlariaConfig.Instance().SetListItem(value); }
        }
        /// <summary>リストア</summary>
        public static ListItem RestoreDestDir
        {
            get { return GarlariaConfig.Instance().GetListItem("RestoreDestDir", 10); }
            set { GarlariaConfig.Instance().SetListItem(value); }
        }

    }

}
