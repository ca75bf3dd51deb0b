/*
 * Tests the merge and join jobs of IGNPstMerger. Each test writes source archives into its own
 * folder, lists them in globalVarIGN.pstFiles, fills FormMerge through MergeForm and checks the
 * message its Next button shows. It then runs IGNPstMerger.readPstFile through Helpers.Run and
 * compares the output archive, the log and the counters. Merge combines same-path folders of all
 * sources into one tree, while join keeps each source under a folder named after its file. Either
 * can write to a new PST, an existing PST or an Office 365 mailbox.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CyteDex.Tests
{
    public class MergeTests
    {
        readonly string folder = Helpers.NewFolder();
        readonly DateTime today = DateTime.Now.Date;

        public MergeTests()
        {
            Helpers.NewSession();
            // The Office 365 runs write their log into a new folder on the desktop.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", folder);
            // The Office 365 runs check accounts against this list of one user and password. It
            // sits in the folder that EWS_STANDIN_DIR names, where the mailbox file of that user
            // is also written.
            File.WriteAllText(Path.Combine(folder, "accounts.txt"), "user@example.com secret\n");
            Environment.SetEnvironmentVariable("EWS_STANDIN_DIR", folder);
        }

        /// <summary>
        /// Two sources. a.pst keeps the default root, which the join tests show as Personal
        /// Folders, and holds nested Inbox/Work, a contact and an appointment. b.pst has a root of
        /// its own name. Both hold Inbox, so a merge puts a1 and b1 into one Inbox.
        /// </summary>
        void Sources()
        {
            globalVarIGN.pstFiles.Add(new Archive().Folder("Inbox").Folder("Inbox/Work").Folder("Contacts").Folder("Calendar")
                .Mail("Inbox", "a1", today).Mail("Inbox/Work", "a2", today)
                .Item("Contacts", "class: IPM.Contact\nsubject: Alice\nname: Alice Smith")
                .Item("Calendar", "class: IPM.Appointment\nsubject: Meeting\nstart: 2026-01-05 10:00")
                .Save(Path.Combine(folder, "a.pst")));
            globalVarIGN.pstFiles.Add(new Archive("Outlook Data").Folder("Inbox").Folder("Sent Items")
                .Mail("Inbox", "b1", today).Mail("Sent Items", "b2", today).Save(Path.Combine(folder, "b.pst")));
        }

        /// <summary>
        /// Chooses in FormMerge as a user does and gives back the message Next shows, if any;
        /// then sets the merge options as the main window does.
        /// </summary>
        string MergeForm(string mode, string destination, string mailId = "", string password = "", Action<TreeView> pick = null)
        {
            using (FormMerge form = new FormMerge())
            {
                form.Show();
                // A mode whose name starts with rdbJoin ticks the Join box and any other mode
                // ticks the Merge box. The radio button set next therefore belongs to a chosen
                // group.
                Helpers.Find<CheckBox>(form, mode.StartsWith("rdbJoin") ? "chkbJoin" : "chkbMerge").Checked = true;
                Helpers.Find<RadioButton>(form, mode).Checked = true;
                Helpers.Find<RichTextBox>(form, "txtbDestPath").Text = destination;
                Helpers.Find<RichTextBox>(form, "txtbMailId").Text = mailId;
                Helpers.Find<RichTextBox>(form, "txtbPassword").Text = password;
                // pick lets a test change which folders of fldrList are ticked before Next.
                pick?.Invoke(Helpers.Find<TreeView>(form, "fldrList"));
                string message = Helpers.MessageOf(() => Helpers.Click(form, "btnNext"));
                // Every kind is switched on and both date filters off after Next, even when Next
                // warned. A test then only overrides what it changes before running.
                globalVarIGN.mergeMails = globalVarIGN.mergeContacts = globalVarIGN.mergeCalendars = globalVarIGN.mergeAllItems = true;
                globalVarIGN.mergeByMonth = globalVarIGN.mergeByDate = false;
                return message;
            }
        }

        string Output(string name)
        {
            // Single fails if the run wrote no file of that name anywhere under the folder, or
            // more than one.
            return Directory.GetFiles(folder, name, SearchOption.AllDirectories).Single();
        }

        [Fact]
        public void MergeIntoANewPstPutsTheFoldersOfAllSourcesInOneTree()
        {
            Sources();
            // A third source with an upper-case extension, a Journal folder, and a folder whose
            // name holds "/", which has no place in the tree and is left out.
            string third = new Archive().Folder("Journal").Mail("Journal", "j1", today).Save(Path.Combine(folder, "c.PST"));
            File.AppendAllText(third, "folder 3 1 IPF.Note 2025/2026\n");
            globalVarIGN.pstFiles.Add(third);
            // Null means Next showed no message.
            Assert.Null(MergeForm("rdbMergeNew", folder));
            Helpers.Run(IGNPstMerger.readPstFile);

            string merged = Output("OutlookMerger.pst");
            // The merged file lands in a new run folder under the destination, whose name starts
            // with a fixed prefix.
            Assert.StartsWith("Zentedor Splitter&Merger_", Path.GetFileName(Path.GetDirectoryName(merged)));
            // Folders appear in the order they are first met across sources: the four of a.pst,
            // then Sent Items from b.pst, then Journal from the upper-case .PST. Inbox holds a1
            // and b1 from both sources.
            Assert.Equal("Inbox: a1, b1\nInbox/Work: a2\nContacts: Alice\nCalendar: Meeting\nSent Items: b2\nJournal: j1", Helpers.Describe(merged));
            // The 7 items are a1, a2, the contact, the appointment, b1, b2 and j1.
            Assert.Contains("Total Items Merged :\t7", File.ReadAllText(Output("ZentedorPstMergerLog.txt")));
        }

        [Fact]
        public void MergeIntoAnExistingPstSkipsWhatItAlreadyHolds()
        {
            globalVarIGN.pstFiles.Add(new Archive().Folder("Inbox").Mail("Inbox", "first", today).Mail("Inbox", "second mail", today)
                .Save(Path.Combine(folder, "a.pst")));
            string target = new Archive("Target").Folder("Inbox").Mail("Inbox", "first", today).Save(Path.Combine(folder, "target.pst"));
            Assert.Null(MergeForm("rdbMergeExisting", target));
            // MergeForm leaves removeDuplicates untouched, so only this test turns duplicate
            // removal on.
            globalVarIGN.removeDuplicates = true;
            Helpers.Run(IGNPstMerger.readPstFile);

            // Only "second mail" is added. The source's "first" matches the target's mail and
            // becomes the one counted duplicate. The log is written beside the target, in the
            // folder itself.
            Assert.Equal("Inbox: first, second mail", Helpers.Describe(target));
            Assert.Equal(1, globalVarIGN.duplicateItems);
            Assert.Contains("Duplicate Items :\t1", File.ReadAllText(Path.Combine(folder, "ZentedorPstMergerLog.txt")));
        }

        [Fact]
        public void JoinIntoANewPstKeepsEachSourceUnderItsFileName()
        {
            Sources();
            Assert.Null(MergeForm("rdbJoinNew", folder));
            Helpers.Run(IGNPstMerger.readPstFile);

            // Each source becomes a top folder named after its file without extension, holding its
            // root folder and that root's tree. A folder with no items ends in ": " with nothing
            // after it.
            Assert.Equal("a: \na/Personal Folders: \na/Personal Folders/Inbox: a1\na/Personal Folders/Inbox/Work: a2\n" +
                "a/Personal Folders/Contacts: Alice\na/Personal Folders/Calendar: Meeting\n" +
                "b: \nb/Outlook Data: \nb/Outlook Data/Inbox: b1\nb/Outlook Data/Sent Items: b2", Helpers.Describe(Output("OutlookMerger.pst")));
        }

        [Fact]
        public void JoinIntoAnExistingPstAddsTheSourceBesideItsFolders()
        {
            globalVarIGN.pstFiles.Add(new Archive().Folder("Inbox").Mail("Inbox", "a1", today).Save(Path.Combine(folder, "a.pst")));
            string target = new Archive("Target").Folder("Inbox").Mail("Inbox", "own", today).Save(Path.Combine(folder, "target.pst"));
            Assert.Null(MergeForm("rdbJoinExisting", target));
            Helpers.Run(IGNPstMerger.readPstFile);

            // The target's own Inbox stays first, and the source's tree is added after it at the
            // top level.
            Assert.Equal("Inbox: own\na: \na/Personal Folders: \na/Personal Folders/Inbox: a1", Helpers.Describe(target));
        }

        [Fact]
        public void MergeOptionsChooseTheKindsAndTheSentDates()
        {
            // One mail from a month back, one from two years back and a contact dated two years
            // back; the Calendar folder has no items.
            globalVarIGN.pstFiles.Add(new Archive().Folder("Inbox").Folder("Contacts").Folder("Calendar")
                .Mail("Inbox", "recent", today.AddMonths(-1)).Mail("Inbox", "old", today.AddYears(-2))
                .Item("Contacts", "class: IPM.Contact\nsubject: Alice\nsent: " + today.AddYears(-2).ToString("yyyy-MM-dd"))
                .Save(Path.Combine(folder, "a.pst")));
            string first = Path.Combine(folder, "first"), second = Path.Combine(folder, "second");
            MergeForm("rdbMergeNew", first);
            // With contacts off and a month filter from three months back, only the recent mail is
            // kept. Contacts is left out entirely, while Calendar, still switched on, is created
            // empty.
            globalVarIGN.mergeAllItems = globalVarIGN.mergeContacts = false;
            globalVarIGN.mergeByMonth = true;
            globalVarIGN.mergeMonth = today.AddMonths(-3);
            Helpers.Run(IGNPstMerger.readPstFile);
            Assert.Equal("Inbox: recent\nCalendar: ", Helpers.Describe(Output("OutlookMerger.pst")));

            // A second run in the same session: none of the first run's dates or counts remain.
            MergeForm("rdbMergeNew", second);
            // MergeForm has switched every kind back on and both filters off, so this run only
            // adds the date range.
            globalVarIGN.mergeAllItems = false;
            globalVarIGN.mergeByDate = true;
            // The range from three years back to one year back holds the two-year-old mail and the
            // contact but not the recent mail, which gives the count of 2.
            globalVarIGN.mergeFromDate = today.AddYears(-3);
            globalVarIGN.mergeToDate = today.AddYears(-1);
            Helpers.Run(IGNPstMerger.readPstFile);
            // The log is looked up under second and the merged file is read beside it, because
            // Output would now find two merged files.
            string log = Directory.GetFiles(second, "ZentedorPstMergerLog.txt", SearchOption.AllDirectories).Single();
            Assert.Equal("Inbox: old\nContacts: Alice\nCalendar: ", Helpers.Describe(Path.Combine(Path.GetDirectoryName(log), "OutlookMerger.pst")));
            Assert.Contains("Total Items Merged :\t2", File.ReadAllText(log));
        }

        [Fact]
        public void MergeIntoOffice365PutsTheFoldersAtTheMailboxRoot()
        {
            Sources();
            // A deeper folder, while the mailbox already holds a folder of its name beside its parent.
            new Archive("Mailbox").Folder("Inbox").Folder("Inbox/Work").Folder("Inbox/2020").Save(Path.Combine(folder, "user@example.com.pst"));
            // The mailbox already holds Inbox/Work and Inbox/2020, and this source adds
            // Inbox/Work/2020. c1 must land in Inbox/Work/2020, leaving the mailbox's Inbox/2020
            // empty.
            globalVarIGN.pstFiles.Add(new Archive().Folder("Inbox").Folder("Inbox/Work").Folder("Inbox/Work/2020")
                .Mail("Inbox/Work/2020", "c1", today).Save(Path.Combine(folder, "c.pst")));
            // The mail id is typed with an upper-case letter and still matches the lower-case
            // account and mailbox file name. No destination path is given for Office 365.
            Assert.Null(MergeForm("rdbMerge365", "", "User@example.com", "secret"));
            Helpers.Run(IGNPstMerger.readPstFile);

            // The merged folders sit at the mailbox root, after the ones it already had.
            Assert.Equal("Inbox: a1, b1\nInbox/Work: a2\nInbox/Work/2020: c1\nInbox/2020: \nContacts: Alice\nCalendar: Meeting\nSent Items: b2",
                Helpers.Describe(Path.Combine(folder, "user@example.com.pst")));
        }

        [Fact]
        public void JoinIntoOffice365KeepsEachSourceUnderItsFileName()
        {
            Sources();
            // A join into a mailbox gives the same layout as a join into a new PST.
            Assert.Null(MergeForm("rdbJoin365", "", "user@example.com", "secret"));
            Helpers.Run(IGNPstMerger.readPstFile);

            Assert.Equal("a: \na/Personal Folders: \na/Personal Folders/Inbox: a1\na/Personal Folders/Inbox/Work: a2\n" +
                "a/Personal Folders/Contacts: Alice\na/Personal Folders/Calendar: Meeting\n" +
                "b: \nb/Outlook Data: \nb/Outlook Data/Inbox: b1\nb/Outlook Data/Sent Items: b2",
                Helpers.Describe(Path.Combine(folder, "user@example.com.pst")));
        }

        [Fact]
        public void MergeFormRefusesMissingOrWrongChoices()
        {
            Sources();
            using (FormMerge form = new FormMerge())
            {
                form.Show();
                // With Merge unticked, neither merge nor join is chosen.
                Helpers.Find<CheckBox>(form, "chkbMerge").Checked = false;
                Assert.Equal("Please select merge or join !", Helpers.MessageOf(() => Helpers.Click(form, "btnNext")));
            }
            // Each call below opens a new FormMerge, and each warning comes from Next. They cover
            // a missing path, a missing mail id or password, a wrong password and an unknown
            // account.
            Assert.Equal("Please select the destination path !", MergeForm("rdbMergeNew", ""));
            Assert.Equal("Please select the destination path !", MergeForm("rdbJoinExisting", ""));
            Assert.Equal("Please enter the mail id !", MergeForm("rdbMerge365", ""));
            Assert.Equal("Please enter the Password !", MergeForm("rdbMerge365", "", "user@example.com"));
            Assert.Equal("Invalid User id or Password...", MergeForm("rdbMerge365", "", "user@example.com", "wrong"));
            Assert.Equal("Invalid User id or Password...", MergeForm("rdbJoin365", "", "nobody@example.com", "secret"));
            // Without the variable even the right account is refused, and no client is kept in
            // iewClient.
            Environment.SetEnvironmentVariable("EWS_STANDIN_DIR", null);
            Assert.Equal("Invalid User id or Password...", MergeForm("rdbMerge365", "", "user@example.com", "secret"));
            Assert.Null(globalVarIGN.iewClient);
            // Unticking every file node and all of its children leaves no folder chosen.
            Assert.Equal("Please select some folder !", MergeForm("rdbMergeNew", folder, pick: tree =>
            {
                foreach (TreeNode file in tree.Nodes)
                {
                    file.Checked = false;
                    FormMerge.CheckAllChildNodes(file, false);
                }
            }));

            // A file that can't be read is named in a message.
            globalVarIGN.pstFiles.Add(Path.Combine(folder, "gone.pst"));
            // gone.pst does not exist, and showing the form already reports it by name.
            using (FormMerge form = new FormMerge())
            {
                Assert.Contains("gone.pst", Helpers.MessageOf(form.Show));
            }
        }

        [Fact]
        public void SwitchingFromJoinBackToMergeShowsTheMergeDestinationAgain()
        {
            Sources();
            using (FormMerge form = new FormMerge())
            {
                form.Show();
                // The sequence is join into an existing PST with a path typed, then join into
                // Office 365, then back to merge. The path panel shows again and the typed path is
                // gone.
                Helpers.Find<CheckBox>(form, "chkbJoin").Checked = true;
                Helpers.Find<RadioButton>(form, "rdbJoinExisting").Checked = true;
                Helpers.Find<RichTextBox>(form, "txtbDestPath").Text = Path.Combine(folder, "target.pst");
                Helpers.Find<RadioButton>(form, "rdbJoin365").Checked = true;
                Helpers.Find<CheckBox>(form, "chkbMerge").Checked = true;
                Assert.True(Helpers.Find<Panel>(form, "pnlPath").Visible);
                Assert.Equal("", Helpers.Find<RichTextBox>(form, "txtbDestPath").Text);
            }
        }
    }
}
