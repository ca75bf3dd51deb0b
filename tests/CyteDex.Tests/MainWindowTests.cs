/*
 * Drives FormMain as a user would. Each test starts a new session and shows a new window, writes a
 * source archive into its own folder, and lists it in globalVarIGN.pstFiles. It then clicks
 * buttons and checks labels, message boxes and output files. A dialog that a click opens is
 * answered by a Helpers.WhenShown callback registered before that click. RunFrom pumps events
 * until the status label leaves "Running", so the run's closing message box falls inside
 * Helpers.MessageOf. Options travel to the jobs through the static globalVarIGN fields.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyteDex.Tests
{
    public class MainWindowTests : IDisposable
    {
        readonly string folder = Helpers.NewFolder();
        readonly DateTime today = DateTime.Now.Date;
        readonly FormMain window;

        /// <summary>
        /// Helpers.NewSession runs before FormMain is built, so the window starts from the new
        /// session. xUnit makes a new instance for each test, which gives each test a new window
        /// and a new folder.
        /// </summary>
        public MainWindowTests()
        {
            Helpers.NewSession();
            window = new FormMain();
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        void AddFile(Archive archive)
        {
            // What Add PST Files does with the files picked in its dialog.
            globalVarIGN.pstFiles.Add(archive.Save(Path.Combine(folder, "a.pst")));
            // This refresh is what lists the file in lstFiles and enables the job buttons;
            // AddedFilesShowAndLetTheJobsStart checks both. Every call saves to the same a.pst
            // name.
            window.fileListing();
        }

        T Find<T>(string name) where T : Control
        {
            return Helpers.Find<T>(window, name);
        }

        // Clicks a button of the window and answers the message box that ends the run.
        string RunFrom(string button)
        {
            return Helpers.MessageOf(() =>
            {
                Helpers.Click(window, button);
                Helpers.PumpUntil(() => !Find<Label>("lblStatus").Text.StartsWith("Running"));
            });
        }

        [Fact]
        public void StartOpensTheMainWindow()
        {
            // Starts the built assembly as its own mono process. With UseShellExecute off, the
            // Process object can be waited on and killed.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(FormMain).Assembly.Location + "\"") { UseShellExecute = false };
            using (Process program = Process.Start(start))
            {
                // WaitForExit returns false only if the program is still running after 3 seconds,
                // so an exit at start fails the test. Kill then ends the program.
                Assert.False(program.WaitForExit(3000));
                program.Kill();
            }
        }

        [Fact]
        public void AddedFilesShowAndLetTheJobsStart()
        {
            Assert.False(Find<Button>("btnSplit").Enabled);
            AddFile(new Archive());
            Assert.Equal(globalVarIGN.pstFiles, Find<ListBox>("lstFiles").Items.Cast<string>());
            Assert.True(Find<Button>("btnSplit").Enabled && Find<Button>("btnMerge").Enabled && Find<Button>("btnView").Enabled);
        }

        [Fact]
        public void SplitRunsOnAWorkerAndTheWindowSaysWhereItSaved()
        {
            // With a split of the last 2 months, only the mail dated today is kept and the one a
            // year old is left out, as the Describe check shows.
            AddFile(new Archive().Folder("Inbox").Mail("Inbox", "new", today).Mail("Inbox", "old", today.AddYears(-1)));
            // The callback is registered before RunFrom clicks btnSplit, so it fills FormSplit
            // when that click opens it. It also sets outputPath, as Browse would.
            Helpers.WhenShown<FormSplit>(form =>
            {
                Helpers.Find<RadioButton>(form, "rdbMonth").Checked = true;
                Helpers.Find<NumericUpDown>(form, "numupMonth").Value = 2;
                Helpers.Find<RichTextBox>(form, "txtbDestPath").Text = globalVarIGN.outputPath = folder;
                Helpers.Click(form, "btnNext");
            });

            string message = RunFrom("btnSplit");
            // Single holds because the run folder is the only directory in the folder after the
            // run; the source a.pst is a file.
            string saved = Directory.GetDirectories(folder).Single();
            Assert.Equal("The task has finished." + Environment.NewLine + "Saved in : " + globalVarIGN.savePath, message);
            Assert.Equal("Finished. Saved in " + globalVarIGN.savePath, Find<Label>("lblStatus").Text);
            Assert.Equal("Inbox: new", Helpers.Describe(Path.Combine(saved, "a.pst")));
            Assert.False(globalVarIGN.taskComplete);
        }

        [Fact]
        public void MergeRunsWithTheWindowsOptions()
        {
            AddFile(new Archive().Folder("Inbox").Folder("Contacts")
                .Mail("Inbox", "in range", today.AddDays(-5)).Mail("Inbox", "in range", today.AddDays(-4)).Mail("Inbox", "too old", today.AddDays(-40))
                .Item("Contacts", "class: IPM.Contact\nsubject: Alice\nsent: " + today.ToString("yyyy-MM-dd")));
            Find<RadioButton>("rdbMonth").Checked = true;
            // Choosing month mode without a number of months makes btnMerge answer with this
            // warning.
            Assert.Equal("Please select the number of month !", Helpers.MessageOf(() => Helpers.Click(window, "btnMerge")));

            // The options are contacts off, duplicates on and a range of the last 10 days. The two
            // same-subject mails from 5 and 4 days back become one mail plus one counted
            // duplicate. The 40-day-old mail and the contact are left out.
            Find<CheckBox>("chkbContacts").Checked = false;
            Find<CheckBox>("chkbDuplicates").Checked = true;
            Find<RadioButton>("rdbBetween").Checked = true;
            Find<DateTimePicker>("dtpFrom").Value = today.AddDays(-10);
            Find<DateTimePicker>("dtpTo").Value = today;
            Helpers.WhenShown<FormMerge>(form =>
            {
                Helpers.Find<RichTextBox>(form, "txtbDestPath").Text = folder;
                Helpers.Click(form, "btnNext");
            });

            Assert.StartsWith("The task has finished.", RunFrom("btnMerge"));
            Assert.Equal("Inbox: in range", Helpers.Describe(Directory.GetFiles(folder, "OutlookMerger.pst", SearchOption.AllDirectories).Single()));
            Assert.Equal(1, globalVarIGN.duplicateItems);
        }

        [Fact]
        public void PauseHoldsTheRunAndStopEndsIt()
        {
            // 20 folders of 40 mails give 800 items, enough that the run is still going when Pause
            // is clicked.
            Archive archive = new Archive();
            for (int f = 0; f < 20; f++)
            {
                archive.Folder("F" + f);
                for (int i = 0; i < 40; i++)
                {
                    archive.Mail("F" + f, "m", today);
                }
            }
            AddFile(archive);
            // As FormSplit leaves a split of the last month.
            globalVarIGN.splitByDate = globalVarIGN.splitByMonth = true;
            // All mails are dated today, so every one falls within a split that starts one month
            // back.
            globalVarIGN.splitMonth = today.AddMonths(-1);
            globalVarIGN.outputPath = Path.Combine(folder, "out");

            string message = Helpers.MessageOf(() =>
            {
                window.runTask(IGNPstSpliter.readPstFile);
                // Waiting for the first counted item makes Pause land while the worker is mid-run.
                Helpers.PumpUntil(() => globalVarIGN.totalItem > 0);
                Helpers.Click(window, "btnPause");
                Assert.Equal("Resume", Find<Button>("btnPause").Text);
                System.Threading.Thread.Sleep(100);
                // The count taken 100 ms after Pause must stay the same for the next 300 ms. That
                // shows the worker is held and not just slow.
                int held = globalVarIGN.totalItem;
                System.Threading.Thread.Sleep(300);
                Assert.Equal(held, globalVarIGN.totalItem);
                // Stop is clicked while paused. Pumping until the status leaves "Running" lets the
                // run end and show its message.
                Helpers.Click(window, "btnStop");
                Helpers.PumpUntil(() => !Find<Label>("lblStatus").Text.StartsWith("Running"));
            });

            Assert.StartsWith("The task has finished.", message);
            string split = Helpers.Describe(Directory.GetFiles(globalVarIGN.outputPath, "a.pst", SearchOption.AllDirectories).Single());
            // Splitting the description on ": m" and ", m" gives one more piece than the mails
            // listed, so "F0: m, m" yields 3 pieces for 2 mails. A count from 1 to 799 shows that
            // some, but not all 800, were copied.
            Assert.InRange(split.Split(new[] { ": m", ", m" }, StringSplitOptions.None).Length - 1, 1, 799);
        }
    }
}
