/*
 * Tests FormViewer, which shows the folders of the listed archives as a tree with item counts, and
 * the items of a chosen folder in a grid with a detail panel. The constructor lists a sample
 * archive placed beside the test assembly, and tests add more archives through viewer.fileAdding.
 * Folders are opened by selecting a tree node. Rows are opened by ClickRow, which calls the grid's
 * private click handler by reflection, because setting a row's selection raises no mouse event.
 * Stacking reads the real window order from the X server through libX11.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace CyteDex.Tests
{
    public class ViewerTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the form is built before the
        /// session and the sample path are set. It reads them when Show is called.
        /// </summary>
        readonly FormViewer viewer = new FormViewer();
        readonly TreeView tree;

        public ViewerTests()
        {
            Helpers.NewSession();
            // The sample archive that stubs/ ships, under a Linux path.
            globalVarIGN.pstFiles.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.pst"));
            viewer.Show();
            tree = Helpers.Find<TreeView>(viewer, "fldrList");
        }

        public void Dispose()
        {
            viewer.Dispose();
        }

        string Tree()
        {
            // One file gives a string such as "Personal Folders, Inbox (3), ...": all of its
            // folders depth-first, without the file node itself. Files are joined by " | ".
            return string.Join(" | ", tree.Nodes.Cast<TreeNode>().Select(file => string.Join(", ", Nodes(file).Skip(1).Select(n => n.Text))));
        }

        static TreeNode[] Nodes(TreeNode node)
        {
            // Pre-order: the node itself, then each child's whole subtree in turn.
            return new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Nodes)).ToArray();
        }

        DataGridView Open(string folderText)
        {
            // Single fails if two files show the same folder text, so a folder opened here must be
            // unique across the files. Selecting the node is what loads the folder into the grid.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(Nodes).Single(n => n.Text == folderText);
            return Helpers.Find<DataGridView>(viewer, "dgvMailDetails");
        }

        // What a click on a row of the grid does; row -1 is the header.
        void ClickRow(DataGridView grid, int row)
        {
            // The selection is set before the call because the handler shows the selected row, as
            // the sorted case proves. Column 2 and the mouse arguments describe a plain left
            // click.
            grid.ClearSelection();
            if (row >= 0)
            {
                grid.Rows[row].Selected = true;
            }
            // GetMethod returns null if the handler is renamed, and the call then throws.
            typeof(FormViewer).GetMethod("dgvMailDetails_CellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(viewer, new object[] { grid, new DataGridViewCellMouseEventArgs(2, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        string Text(string name)
        {
            return Helpers.Find<Control>(viewer, name).Text;
        }

        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);

        static IntPtr[] Children(IntPtr display, IntPtr window, out IntPtr parent)
        {
            IntPtr root, children;
            int count;
            // XQueryTree lists the children bottom-most first. Each window id is copied out of
            // that array one pointer-size slot at a time.
            XQueryTree(display, window, out root, out parent, out children, out count);
            return Enumerable.Range(0, count).Select(i => Marshal.ReadIntPtr(children, i * IntPtr.Size)).ToArray();
        }

        // Under Mono each control is an X window, and X draws the one stacked higher over the other:
        // the names of a panel's controls in the order X stacks them, top first.
        static string[] Stacking(Control panel)
        {
            // A null display name makes Xlib use the DISPLAY environment variable.
            IntPtr display = XOpenDisplay(IntPtr.Zero), parent;
            IntPtr[] bottomFirst = Children(display, panel.Handle, out parent);
            // Mono may nest a control's X window inside other windows, so the walk climbs parents
            // until it reaches a direct child of the panel's window. A higher index there means
            // stacked higher, so ordering by it descending puts the top window first.
            string[] names = panel.Controls.Cast<Control>().OrderByDescending(control =>
            {
                IntPtr window = control.Handle;
                while (!bottomFirst.Contains(window))
                {
                    Children(display, window, out parent);
                    window = parent;
                }
                return Array.IndexOf(bottomFirst, window);
            }).Select(control => control.Name).ToArray();
            XCloseDisplay(display);
            return names;
        }

        [Fact]
        public void TreeShowsTheFoldersWithTheirCountsAndTheButtonsFilterIt()
        {
            // A second file, so the filters have to keep the kept kind of folders of both.
            string copy = Path.Combine(Helpers.NewFolder(), "copy.pst");
            // The same sample is copied to a second file and added, and fileAdding rebuilds the
            // tree with both files.
            File.Copy(globalVarIGN.pstFiles[0], copy);
            globalVarIGN.pstFiles.Add(copy);
            viewer.fileAdding();
            string all = "Personal Folders, Calendar (2), Contacts (2), Inbox (3), Projects (2), Sent Items (2)";
            Helpers.Click(viewer, "btnFolderlist");
            Assert.Equal(all + " | " + all, Tree());
            // Each filter keeps the root folder plus the folders of its kind, in both files.
            Helpers.Click(viewer, "btnMail");
            Assert.Equal("Personal Folders, Inbox (3), Projects (2), Sent Items (2) | Personal Folders, Inbox (3), Projects (2), Sent Items (2)", Tree());
            Helpers.Click(viewer, "btnContact");
            Assert.Equal("Personal Folders, Contacts (2) | Personal Folders, Contacts (2)", Tree());
            Helpers.Click(viewer, "btnCalendar");
            Assert.Equal("Personal Folders, Calendar (2) | Personal Folders, Calendar (2)", Tree());
        }

        [Fact]
        public void MailFolderListsItsItemsAndAClickShowsOne()
        {
            // A click on the header before any folder is chosen does nothing.
            ClickRow(Helpers.Find<DataGridView>(viewer, "dgvMailDetails"), -1);
            // The label counts three items. From cell 2 on, a row holds two addresses, the
            // subject, two dates and "0".
            DataGridView grid = Open("Inbox (3)");
            Assert.Equal("3 Items Found", Text("lblMailFound"));
            Assert.Equal(new object[] { "alice@example.com", "bob@example.com", "Quarterly report", new DateTime(2026, 11, 20, 9, 15, 0), new DateTime(2026, 11, 20, 9, 16, 0), "0" },
                grid.Rows[0].Cells.Cast<DataGridViewCell>().Skip(2).Select(c => c.Value).ToArray());
            Assert.NotNull(grid.Rows[0].Cells[1].Value);
            Assert.Null(grid.Rows[1].Cells[1].Value);

            ClickRow(grid, 0);
            Assert.Equal("Quarterly report", Text("lblSub"));
            Assert.Equal("bob@example.com", Text("lbToName"));
            // Attachment names are joined by ", ".
            Assert.Equal("report-q3.pdf, figures.xlsx", Text("lblAttchName"));

            // Sorted by subject, the first row is another mail, and a click shows that one.
            grid.Sort(grid.Columns[4], System.ComponentModel.ListSortDirection.Ascending);
            // After sorting by column 4, row 0 holds another mail and the click shows that mail,
            // so the handler follows the sorted rows, not the load order.
            ClickRow(grid, 0);
            Assert.Equal("Invoice 2025-118", Text("lblSub"));
        }

        [Fact]
        public void TheMailPanelStandsAboveTheCalendarLabelsAsTheDesignerOrdersThem()
        {
            Control calendar = Helpers.Find<Control>(viewer, "pnlCalendar");
            Application.DoEvents();
            Assert.Equal(calendar.Controls.Cast<Control>().Select(control => control.Name), Stacking(calendar));
        }

        [Fact]
        public void ContactsFolderListsContactsAndAClickShowsTheDetails()
        {
            DataGridView grid = Open("Contacts (2)");
            Assert.Equal(new object[] { "Alice Smith", "Carol Jones" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value).ToArray());

            ClickRow(grid, 0);
            Assert.Equal("Alice Smith", Text("txtbName"));
            Assert.Equal("Ali", Text("txtbNckName"));
            Assert.Equal("+44 20 7946 0001", Text("txtbContact"));
            Assert.Equal("1 High Street, London", Text("txtbAddr"));
            Helpers.Find<ComboBox>(viewer, "cmbContact").SelectedItem = "Mobile Phone";
            // Choosing another phone kind or address kind switches the text box to that value.
            Assert.Equal("+44 7700 900001", Text("txtbContact"));
            Helpers.Find<ComboBox>(viewer, "cmbAddrs").SelectedItem = "Business";
            Assert.Equal("10 Market Square, London", Text("txtbAddr"));

            // A contact with no notes.
            ClickRow(grid, 1);
            Assert.Equal("Carol Jones", Text("txtbName"));
            // A contact with no notes leaves the notes box empty after another contact was shown.
            Assert.Equal("", Text("txtbNote"));
        }

        [Fact]
        public void CalendarFolderListsAppointmentsAndAClickShowsOne()
        {
            DataGridView grid = Open("Calendar (2)");
            Assert.Equal(new object[] { "Project kick-off", "Meeting room 2" }, new[] { grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value });

            ClickRow(grid, 1);
            Assert.Equal("Dentist", Text("lblCalSub"));
            Assert.Equal("High Street Dental", Text("lblLoc"));
            // The date is compared with the date part of the current culture's full date text.
            Assert.Equal(new DateTime(2026, 12, 18).ToString().Split(' ')[0], Text("txtbStrtDt"));

            // An appointment that doesn't recur.
            ClickRow(grid, 0);
            Assert.Equal("Project kick-off", Text("lblCalSub"));
            // lblRecu is empty for an appointment that doesn't recur, even after another
            // appointment was shown.
            Assert.Equal("", Text("lblRecu"));

            // A meeting request is no appointment and gets no row; the rows after it still show
            // their own. A folder whose name holds "/" has no place in the tree and is left out.
            string path = Path.Combine(Helpers.NewFolder(), "requests.pst");
            new Archive().Folder("Calendar").Item("Calendar", "class: IPM.Schedule.Meeting.Request\nsubject: Invite")
                .Item("Calendar", "class: IPM.Appointment\nsubject: Review").Item("Calendar", "class: IPM.Appointment\nsubject: Retro").Save(path);
            File.AppendAllText(path, "folder 3 1 IPF.Note 2025/2026\n");
            globalVarIGN.pstFiles.Add(path);
            viewer.fileAdding();
            Helpers.Click(viewer, "btnFolderlist");
            // The folder counts all three items, but the grid has only two rows. Clicking the
            // second row shows Retro, so rows map to the appointments after the skipped request.
            grid = Open("Calendar (3)");
            Assert.Equal(new object[] { "Review", "Retro" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value).ToArray());
            ClickRow(grid, 1);
            Assert.Equal("Retro", Text("lblCalSub"));
        }

        [Fact]
        public void StopEndsTheLoadingOfALongFolderAndCloseHidesTheViewer()
        {
            string path = Path.Combine(Helpers.NewFolder(), "long.pst");
            Archive archive = new Archive().Folder("Inbox");
            for (int i = 0; i < 300; i++)
            {
                // 300 mails make the folder slow enough to load that Stop can cut it short.
                archive.Mail("Inbox", "m" + i, DateTime.Now);
            }
            globalVarIGN.pstFiles.Add(archive.Save(path));
            viewer.fileAdding();
            Helpers.Click(viewer, "btnFolderlist");

            // Stop is clicked as soon as the first mail shows, whatever the machine's speed,
            // and with the tree holding the mouse, as a mouse press leaves it under Mono.
            bool treeHeldMouse = false;
            tree.Capture = true;
            // The handler clicks Stop on the first row added and records whether the tree still
            // held the mouse. It runs again for any later row.
            Helpers.Find<DataGridView>(viewer, "dgvMailDetails").RowsAdded += (sender, e) =>
            {
                treeHeldMouse |= tree.Capture;
                Helpers.Click(viewer, "btnStop");
            };
            // A row count from 1 to 299 shows that loading started and was cut short. A false
            // treeHeldMouse shows the tree's capture was released before any row was added.
            Assert.InRange(Open("Inbox (300)").Rows.Count, 1, 299);
            Assert.False(treeHeldMouse);

            Helpers.Click(viewer, "btnCancel");
            // Cancel only hides the viewer; Dispose still releases it after the test.
            Assert.False(viewer.Visible);
        }

        [Fact]
        public void AFileThatIsNoArchiveIsReportedCorrupted()
        {
            string path = Path.Combine(Helpers.NewFolder(), "notes.pst");
            File.WriteAllText(path, "not an archive\n");
            // Only this file is listed, so the message can come only from it.
            globalVarIGN.pstFiles.Clear();
            globalVarIGN.pstFiles.Add(path);
            using (FormViewer other = new FormViewer())
            {
                // The message box appears during Show, which is where the viewer reads the listed
                // files.
                Assert.Equal("The file appears to be corrupted.", Helpers.MessageOf(other.Show));
            }
        }
    }
}
