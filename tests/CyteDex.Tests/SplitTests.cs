/*
 * Tests the split modes of IGNPstSpliter: the last months, a date range, a size, a sender's mail
 * id and chosen folders. It also covers the demo licence limit and FormSplit's warnings. Each test
 * saves one source a.pst and sets the options either through FormSplit in SplitForm or directly in
 * globalVarIGN. It then runs readPstFile through Helpers.Run and reads the run folder the job made
 * under out, using Helpers.Describe to turn each output archive into text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyteDex.Tests
{
    public class SplitTests
    {
        readonly string folder = Helpers.NewFolder();
        readonly string output;
        readonly DateTime today = DateTime.Now.Date;

        public SplitTests()
        {
            Helpers.NewSession();
            output = Path.Combine(folder, "out");
            // out exists from the start and holds only run folders, which RunFolder relies on.
            Directory.CreateDirectory(output);
        }

        string Source(Archive archive)
        {
            // Every call saves as a.pst, so a test has one source.
            string path = archive.Save(Path.Combine(folder, "a.pst"));
            globalVarIGN.pstFiles.Add(path);
            return path;
        }

        /// <summary>
        /// Chooses in FormSplit as a user does, with the destination that Browse fills, and
        /// gives back the message Next shows, if any.
        /// </summary>
        string SplitForm(Action<FormSplit> choose, string destination = null)
        {
            using (FormSplit form = new FormSplit())
            {
                form.Show();
                choose(form);
                // A null destination means out, and an empty one lets a test check the
                // missing-path warning. outputPath is set as well, since Browse fills both.
                Helpers.Find<RichTextBox>(form, "txtbDestPath").Text = destination ?? output;
                globalVarIGN.outputPath = destination ?? output;
                return Helpers.MessageOf(() => Helpers.Click(form, "btnNext"));
            }
        }

        void Check(Control form, string name)
        {
            Helpers.Find<RadioButton>(form, name).Checked = true;
        }

        string RunFolder()
        {
            Helpers.Run(IGNPstSpliter.readPstFile);
            // Single fails if the run made no folder, or if an earlier run in the same test
            // already left one in out.
            return Directory.GetDirectories(output).Single();
        }

        [Fact]
        public void SplitByLastMonthsKeepsRecentMailInItsFolders()
        {
            Source(new Archive().Folder("Inbox").Folder("Inbox/Projects").Folder("Sent Items")
                .Mail("Inbox", "recent", today.AddMonths(-1)).Mail("Inbox", "old", today.AddMonths(-5))
                .Mail("Inbox/Projects", "project", today.AddMonths(-2)).Mail("Sent Items", "old sent", today.AddMonths(-10)));
            // A 3-month split keeps the mails from 1 and 2 months back and drops those from 5 and
            // 10 months back, so Sent Items is left out.
            SplitForm(form => { Check(form, "rdbDate"); Check(form, "rdbMonth"); Helpers.Find<NumericUpDown>(form, "numupMonth").Value = 3; });
            Assert.True(globalVarIGN.splitByMonth);

            string run = RunFolder();
            Assert.StartsWith("Zentedor Splitter&Merger_", Path.GetFileName(run));
            Assert.Equal("Inbox: recent\nInbox/Projects: project", Helpers.Describe(Path.Combine(run, "a.pst")));
            // Carriage returns are removed so the check holds whichever line ending the log uses.
            // The log gives a block per folder with its name and item count.
            Assert.Contains("Folder Name :\tProjects\nItems Split :\t1", File.ReadAllText(Path.Combine(run, "IgnisstaPstSplitterLog.txt")).Replace("\r", ""));
            // savePath is the run folder with a trailing separator, compared with '/' in place of
            // '\'.
            Assert.Equal(run + "/", globalVarIGN.savePath.Replace('\\', '/'));
        }

        [Fact]
        public void SplitBetweenDatesTakesTheToDay()
        {
            DateTime from = today.AddDays(-20), to = today.AddDays(-10);
            Source(new Archive().Folder("Inbox")
                .Mail("Inbox", "before", from.AddMinutes(-30)).Mail("Inbox", "first", from.AddMinutes(30))
                .Mail("Inbox", "last", to.AddHours(23)).Mail("Inbox", "after", to.AddDays(1).AddMinutes(30)));
            SplitForm(form =>
            {
                Check(form, "rdbDate");
                Check(form, "rdbBetween");
                // Both pickers carry 15:00. Even so, a mail 30 minutes into the from-day and one
                // at 23:00 on the to-day are kept. A mail 30 minutes before the from-day and one
                // 30 minutes into the following day are dropped. The range therefore runs over
                // whole days.
                Helpers.Find<DateTimePicker>(form, "dtpFrom").Value = from.AddHours(15);
                Helpers.Find<DateTimePicker>(form, "dtpTo").Value = to.AddHours(15);
            });

            Assert.Equal("Inbox: first, last", Helpers.Describe(Path.Combine(RunFolder(), "a.pst")));
        }

        [Fact]
        public void SplitBySizeStartsANumberedFileWhenTheSizeIsReached()
        {
            Archive archive = new Archive().Folder("Inbox");
            for (int i = 1; i <= 5; i++)
            {
                // Five mails with 400 KB bodies, against a size of 1 MB.
                archive.Mail("Inbox", "m" + i, today, bodySize: 400 * 1024);
            }
            Source(archive);
            // As FormSplit leaves it, with a size small enough for a test.
            globalVarIGN.splitBySize = true;
            globalVarIGN.splitSize = "1 MB";
            globalVarIGN.outputPath = output;

            string run = RunFolder();
            // The names are sorted so the order GetFiles returns does not matter.
            Assert.Equal(new[] { "a(0).pst", "a.pst" }, Directory.GetFiles(run, "*.pst").Select(Path.GetFileName).OrderBy(f => f));
            // a.pst takes m1 to m3. After m2 it holds about 800 KB, still under 1 MB, so m3 goes
            // in and takes it past the limit; m4 then starts a(0).pst.
            Assert.Equal("Inbox: m1, m2, m3", Helpers.Describe(Path.Combine(run, "a.pst")));
            Assert.Equal("Inbox: m4, m5", Helpers.Describe(Path.Combine(run, "a(0).pst")));
        }

        [Fact]
        public void SplitByMailIdAfterADateSplitTakesAllOfTheSendersMail()
        {
            Source(new Archive().Folder("Inbox")
                .Mail("Inbox", "new from bob", today, "bob@example.com").Mail("Inbox", "old from bob", today.AddYears(-3), "bob@example.com")
                .Mail("Inbox", "from alice", today));
            // A first run with a 1-month split leaves its options in the session.
            SplitForm(form => { Check(form, "rdbDate"); Check(form, "rdbMonth"); Helpers.Find<NumericUpDown>(form, "numupMonth").Value = 1; });
            Helpers.Run(IGNPstSpliter.readPstFile);

            // The second split of the session: its query holds none of the first one's dates.
            string second = Path.Combine(folder, "second");
            // The mail id is matched without regard to case and over all dates. Both of the
            // sender's mails are kept, the three-year-old one included, and the other sender's
            // mail is not. This run writes to its own folder, so the search below finds only its
            // a.pst.
            SplitForm(form => { Check(form, "rdbMailId"); Helpers.Find<RichTextBox>(form, "txtbMailId").Text = "Bob@Example.com"; }, second);
            Helpers.Run(IGNPstSpliter.readPstFile);
            Assert.Equal("Inbox: new from bob, old from bob", Helpers.Describe(Directory.GetFiles(second, "a.pst", SearchOption.AllDirectories).Single()));
        }

        [Fact]
        public void SelectAndSplitCopiesOnlyTheCheckedFolders()
        {
            Source(new Archive().Folder("Inbox").Folder("Inbox/Projects").Folder("Sent Items")
                .Mail("Inbox", "in", today).Mail("Inbox/Projects", "project", today).Mail("Sent Items", "sent", today));
            SplitForm(form =>
            {
                Check(form, "rdbSelectSplit");
                TreeView tree = Helpers.Find<TreeView>(form, "fldrList");
                // TreeNodeCollection.Find matches node names, which here are paths under the file
                // node's text. Unticking Sent Items leaves Inbox and its subfolder.
                tree.Nodes.Find(tree.Nodes[0].Text + "/Personal Folders/Sent Items", true).Single().Checked = false;
            });

            Assert.Equal("Inbox: in\nInbox/Projects: project", Helpers.Describe(Path.Combine(RunFolder(), "a.pst")));
        }

        [Fact]
        public void DemoLicenceSplitsAndMergesAtMost50ItemsAFolder()
        {
            Archive archive = new Archive().Folder("Inbox").Folder("Sent Items").Mail("Sent Items", "sent", today);
            for (int i = 0; i < 55; i++)
            {
                archive.Mail("Inbox", "m" + i, today);
            }
            Source(archive);
            // A new session runs under the Demo licence.
            Assert.Equal("Demo", globalVarIGN.licenseType);
            globalVarIGN.splitByDate = globalVarIGN.splitByMonth = true;
            globalVarIGN.splitMonth = today.AddMonths(-1);
            globalVarIGN.outputPath = output;
            string split = Helpers.Describe(Path.Combine(RunFolder(), "a.pst"));
            // The first line is Inbox, and its 50 comma-separated subjects show the cap of 50 out
            // of 55 items. Sent Items still keeps its one mail.
            Assert.Equal(50, split.Split('\n')[0].Split(',').Length);
            Assert.EndsWith("Sent Items: sent", split);

            // Folder paths start at the root folder. The merge reads the same a.pst with all 55
            // Inbox mails and must stop at 50 as well.
            globalVarIGN.selectedFolders.AddRange(new[] { "Personal Folders/Inbox", "Personal Folders/Sent Items" });
            globalVarIGN.mergeFile = globalVarIGN.mergeNewPst = globalVarIGN.mergeAllItems = globalVarIGN.mergeMails = true;
            globalVarIGN.outputPath = Path.Combine(folder, "merged");
            Helpers.Run(IGNPstMerger.readPstFile);
            Assert.Equal(split, Helpers.Describe(Directory.GetFiles(globalVarIGN.outputPath, "OutlookMerger.pst", SearchOption.AllDirectories).Single()));
        }

        [Fact]
        public void SplitFormRefusesMissingChoices()
        {
            Source(new Archive().Folder("Inbox"));
            // Each call opens a new FormSplit. The warnings come in turn for a missing path, a
            // date split with no range or no month count, a size split with no size, a mail-id
            // split with no id, and a folder split with nothing ticked.
            Assert.Equal("Please select the destination path !", SplitForm(form => { }, ""));
            Assert.Equal("Please select the date range !", SplitForm(form => Check(form, "rdbDate")));
            Assert.Equal("Please select the number of month !", SplitForm(form => { Check(form, "rdbDate"); Check(form, "rdbMonth"); }));
            Assert.Equal("Please select the size !", SplitForm(form => Check(form, "rdbSize")));
            Assert.Equal("Please enter the mail id !", SplitForm(form => Check(form, "rdbMailId")));
            Assert.Equal("Please select some folder !", SplitForm(form =>
            {
                Check(form, "rdbSelectSplit");
                TreeNode file = Helpers.Find<TreeView>(form, "fldrList").Nodes[0];
                file.Checked = false;
                FormSplit.CheckAllChildNodes(file, false);
            }));
            // After forms that were only refused, splitFile is still false.
            Assert.False(globalVarIGN.splitFile);
        }
    }
}
