using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using Xunit;

// globalVarIGN is one state for the whole program, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyteDex.Tests
{
    /// <summary>
    /// Writes a source archive in the stand-in's store format. Folders are named by their path
    /// below the root, such as "Inbox/Projects", parents first.
    /// </summary>
    class Archive
    {
        readonly StringBuilder text = new StringBuilder("STANDIN-PST 1\n");
        readonly Dictionary<string, int> folders = new Dictionary<string, int>();

        public Archive(string rootName = "Personal Folders")
        {
            text.Append("folder 1 0 IPF.Note " + rootName + "\n");
            folders[""] = 1;
        }

        public Archive Folder(string path)
        {
            int slash = path.LastIndexOf('/');
            folders[path] = folders.Count + 1;
            text.Append("folder " + folders[path] + " " + folders[slash < 0 ? "" : path.Substring(0, slash)] + " IPF.Note " + path.Substring(slash + 1) + "\n");
            return this;
        }

        public Archive Mail(string folder, string subject, DateTime sent, string from = "alice@example.com", int bodySize = 10)
        {
            return Item(folder, "class: IPM.Note\nsubject: " + subject + "\nfrom: " + from + "\nsent: " + sent.ToString("yyyy-MM-dd HH:mm") + "\nbody: " + new string('x', bodySize));
        }

        public Archive Item(string folder, string lines)
        {
            text.Append("message " + folders[folder] + "\n" + lines + "\nend\n");
            return this;
        }

        public string Save(string path)
        {
            File.WriteAllText(path, text.ToString());
            return path;
        }
    }

    static class Helpers
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cytedex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Puts globalVarIGN back as a new session has it, with the licence from the settings.
        /// </summary>
        public static void NewSession()
        {
            foreach (FieldInfo field in typeof(globalVarIGN).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                field.SetValue(null, field.FieldType == typeof(List<string>) ? new List<string>() : field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            }
            globalVarIGN.licenseType = Properties.Settings.Default.licenseType;
        }

        /// <summary>
        /// Runs an engine on a worker thread, as the main window does, until it ends.
        /// </summary>
        public static void Run(ThreadStart task)
        {
            Thread worker = new Thread(task);
            worker.Start();
            worker.Join();
            Assert.True(globalVarIGN.taskComplete);
        }

        /// <summary>
        /// A store's folders below the root with the subjects of their items, one line a folder,
        /// such as "Inbox: a, b".
        /// </summary>
        public static string Describe(string path)
        {
            List<string> lines = new List<string>();
            using (PersonalStorage pst = PersonalStorage.FromFile(path))
            {
                Describe(pst, pst.RootFolder, "", lines);
            }
            return string.Join("\n", lines);
        }

        static void Describe(PersonalStorage pst, FolderInfo folder, string path, List<string> lines)
        {
            foreach (FolderInfo subFolder in folder.GetSubFolders())
            {
                string subPath = path + subFolder.DisplayName;
                lines.Add(subPath + ": " + string.Join(", ", subFolder.EnumerateMessages().Select(m => pst.ExtractMessage(m).Subject)));
                Describe(pst, subFolder, subPath + "/", lines);
            }
        }

        /// <summary>
        /// Acts on a form of type T from a timer once it shows, as a user answers a dialog.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Not while its Load still runs: Load may let the timer in and then reset the form.
                if (form != null && !new System.Diagnostics.StackTrace().GetFrames().Any(frame => frame.GetMethod().Name == "OnLoad"))
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Lets the window's events run until done is true, for a minute at most.
        /// </summary>
        public static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!done())
            {
                Assert.True(DateTime.Now < end);
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// What a click on the button does, whether or not a box left its form inactive.
        /// </summary>
        public static void Click(Control form, string name)
        {
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Button>(form, name), new object[] { EventArgs.Empty });
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs what shows a message box, answers the box, and gives back its text (null when no
        /// box showed).
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }
    }
}
