using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using info.valdarix.Common.data;
using info.valdarix.Common.UI;
using info.valdarix.MiroVel.data;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace info.valdarix.MiroVel.Tests
{
    /// <summary>
    /// Drives the windows as a user does: dialogs, message boxes among them (forms in
    /// Application.OpenForms under Mono), are answered from a timer, and messages are pumped while a worker runs.
    /// </summary>
    static class TestUi
    {
        /// <summary>Texts of the message boxes answered so far.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Captions of the dialogs answered so far.</summary>
        public static readonly List<string> Captions = new List<string>();

        private static readonly HashSet<Form> answered = new HashSet<Form>();

        /// <summary>
        /// A working folder, new and empty unless one is given, and the config read from it as at
        /// a fresh start of the program.
        /// </summary>
        public static string FreshStart(string dir = null)
        {
            dir = dir ?? NewDir();
            Environment.CurrentDirectory = dir;
            GarlariaConfig cfg = GarlariaConfig.Instance();
            cfg.settings.Clear();
            cfg.loadSettings.Clear();
            cfg.orderList.Clear();
            MiroVelConfig.InitConfig();
            GarlariaConst.Lang = GarlariaConfig.Lang == GarlariaConst.LANG.ENG ? GarlariaConst.LANG.ENG : GarlariaConst.LANG.JPN;
            // Worker completions come back to this thread, as in the program's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Messages.Clear();
            Captions.Clear();
            return dir;
        }

        public static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mirovel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Joins the tool and the main window as Program.Main does, and shows it.
        /// </summary>
        public static MainHost StartHost()
        {
            MiroVel sak = new MiroVel();
            sak.Args = new List<string>();
            MainHost hst = new MainHost();
            hst.Init(sak);
            sak.CreateMenu(GarlariaConfig.Lang);
            sak.SetTopMenuItems();
            hst.Show();
            return hst;
        }

        public static ToolStripMenuItem MenuItem(MainHost hst, string text)
        {
            return AllItems(hst.MainMenuStrip.Items).Single(i => i.Text == text);
        }

        private static IEnumerable<ToolStripMenuItem> AllItems(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (ToolStripMenuItem child in AllItems(item.DropDownItems)) { yield return child; }
            }
        }

        /// <summary>
        /// Answers every modal dialog, message boxes and RestoreConfirmForm alike, with answer
        /// until the timer is disposed. A message box adds its text to Messages, another dialog
        /// its caption. beforeAnswer, if given, runs while each dialog is still open.
        /// </summary>
        public static System.Windows.Forms.Timer AnswerDialogs(DialogResult answer, Action beforeAnswer = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && answered.Add(f))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        Captions.Add(f.Text);
                        beforeAnswer?.Invoke();
                        f.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Pumps messages until cond holds.
        /// </summary>
        public static void WaitUntil(Func<bool> cond, int ms = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end) { throw new TimeoutException(); }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Write(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }
    }
}
