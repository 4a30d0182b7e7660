/*
 * Starts the desktop application. It loads the settings file, picks the UI language, collects the
 * command-line arguments, builds the main window around the MiroVel object and runs the message
 * loop, logging any exception that escapes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using info.valdarix.Common.api;
using info.valdarix.Common.data;
using info.valdarix.Common.UI;
using info.valdarix.MiroVel.data;
using info.valdarix.MiroVel.api;

namespace info.valdarix.MiroVel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {

            LogUtil.Trace("Main start", true);

            try
            {
                // コンフィグ情報読み込み
                MiroVelConfig.InitConfig();

                // Any Lang value other than the English one, including the empty default, selects
                // Japanese.
                if (GarlariaConfig.Lang == GarlariaConst.LANG.ENG)
                {
                    GarlariaConst.Lang = GarlariaConst.LANG.ENG;
                }
                else
                {
                    GarlariaConst.Lang = GarlariaConst.LANG.JPN;
                }

                MiroVel miroVel = new MiroVel();

                string[] comArgs = System.Environment.GetCommandLineArgs();
                List<string> args = new List<string>();
                // Index 0 from GetCommandLineArgs is the program path, so it is skipped.
                for (int i = 1; i < comArgs.Length; i++)
                {
                    LogUtil.Debug(comArgs[i], true);
                    // DEBUG in any letter case switches IsDebug on in memory and is kept out of
                    // the arguments passed to MiroVel.
                    if (comArgs[i].ToUpper() == "DEBUG")
                    {
                        GarlariaConfig.IsDebug = true;
                    }
                    else
                    {
                        args.Add(comArgs[i]);
                    }
                }
                miroVel.Args = args;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                MainHost host = new MainHost();
                // The host is initialised with miroVel before the menu is built and its top items
                // are set.
                host.Init(miroVel);
                
                miroVel.CreateMenu(GarlariaConfig.Lang);
                miroVel.SetTopMenuItems();

                Application.Run(host);
            }
            catch (Exception ex)
            {
                // Message and stack trace are logged before CreateLogFile is called, so the error
                // path records both.
                LogUtil.Error(ex.Message, true);
                LogUtil.Error(ex.StackTrace, true);
                LogUtil.CreateLogFile();
            }
            finally
            {
                LogUtil.Trace("Main end", true);
            }

        }

    }
}
