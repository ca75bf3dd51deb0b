/*
 * Collects the options for splitting mail files into the shared globalVarIGN settings, then hides
 * itself. The user picks one of four modes: by date (last N months or a from–to range), by size,
 * by mail id, or by ticking folders in a tree. btnOk_Click checks the entry for the chosen mode,
 * sets the matching flags and values, and marks a split as requested. In folder mode, each file in
 * globalVarIGN.pstFiles is opened with Aspose.Email and its folders are built into the invisible
 * hideTree, keyed by backslash paths. They are then copied into the visible fldrList, keyed by the
 * hidden tree's "/"-joined FullPath, with item counts moved from the tag into the text. The shared
 * nodeTag field carries each node's tag into SearchAndAdd and SearchAndAdd1, so it must be set
 * just before each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CyteDex
{
    public partial class FormSplit : Form
    {
        private int ofileLenth;
        /// <summary>
        /// Holds the item count of the folder that addFolder is handling; it is read only within
        /// the same loop pass.
        /// </summary>
        private int itemFound;
        /// <summary>
        /// Tag for the next node that SearchAndAdd or SearchAndAdd1 creates. In the hidden tree a
        /// folder tag is its full path with "/" separators, plus "^n" when it holds n items.
        /// </summary>
        string nodeTag;
        /// <summary>
        /// The last node added by either SearchAndAdd method; it is used only inside them.
        /// </summary>
        TreeNode newNode = null;
        public FormSplit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All four mode flags are cleared first, so flags from an earlier click never add up. A
        /// failed check returns early with the form still open, and any flag set before it stays
        /// set until the next click clears it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            globalVarIGN.splitByDate = false;
            globalVarIGN.splitBySize = false;
            globalVarIGN.splitByMailid = false;
            globalVarIGN.splitByFolder = false;

            // The path box is disabled, so only btnBrowse_Click can fill it.
            if (txtbDestPath.Text == "")
            {
                MessageBox.Show("Please select the destination path !", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // One of the four mode buttons is checked from load on, because FormSplit_Load
                // ticks rdbDate and they share one group box.
                if (rdbDate.Checked == true)
                {
                    globalVarIGN.splitByDate = true;
                    globalVarIGN.splitByMonth = false;
                    globalVarIGN.splitBetween = false;

                    // Neither sub-option is ticked when the form opens, so the user must pick one;
                    // otherwise the last branch asks for a date range.
                    if (rdbMonth.Checked == true)
                    {
                        // The spinner keeps the control's default range of 0 to 100, and
                        // rdbBetween_CheckedChanged resets it to 0, so 0 means no month count was
                        // chosen.
                        int splitMonth = Convert.ToInt32(numupMonth.Value);

                        if (splitMonth == 0)
                        {
                            MessageBox.Show("Please select the number of month !", "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            globalVarIGN.splitByMonth = true;
                            // The cutoff is midnight of today's date moved back N months.
                            // AddMonths clamps the day, so going one month back from the 31st into
                            // a 30-day month lands on the 30th.
                            DateTime today = DateTime.Now.Date;
                            globalVarIGN.splitMonth = today.AddMonths(-splitMonth);
                        }
                    }
                    else if (rdbBetween.Checked == true)
                    {
                        globalVarIGN.splitBetween = true;
                        globalVarIGN.splitFromDate = dtpFrom.Value;
                        // The end is stored one day past the picked value, so the whole chosen end
                        // day falls before it.
                        globalVarIGN.splitToDate = dtpTo.Value.AddDays(1);
                    }
                    else
                    {
                        MessageBox.Show("Please select the date range !", "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (rdbSize.Checked == true)
                {
                    // The combo is a drop-down list, so its text is either empty or one of the six
                    // listed sizes, stored as shown, e.g. "2 GB".
                    if (cmbsize.Text == "")
                    {
                        MessageBox.Show("Please select the size !", "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        globalVarIGN.splitBySize = true;
                        globalVarIGN.splitSize = cmbsize.Text;
                    }
                }
                else if (rdbMailId.Checked == true)
                {
                    // Only emptiness is checked; the text is stored as typed.
                    if (txtbMailId.Text == "")
                    {
                        MessageBox.Show("Please enter the mail id !", "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        globalVarIGN.splitByMailid = true;
                        globalVarIGN.mailId = txtbMailId.Text;
                    }
                }
                else if (rdbSelectSplit.Checked == true)
                {
                    globalVarIGN.splitByFolder = true;
                    // Both lists are rebuilt from the checked nodes. pstFiles then holds only the
                    // file roots that are still ticked; it is given back when nothing is selected.
                    List<string> loadedFiles = new List<string>(globalVarIGN.pstFiles);
                    globalVarIGN.selectedFolders.Clear();
                    globalVarIGN.pstFiles.Clear();

                    // Every root and its subtree are walked. addCheckedNodes visits children even
                    // under an unticked node, so a folder ticked on its own still counts.
                    for (int i = 0; i <= fldrList.Nodes.Count - 1; i++)
                    {
                        addCheckedNodes(fldrList.Nodes[i]);
                    }
                    // A single entry counts as no selection. For example, one ticked file root
                    // whose folders were all cleared adds only its own path.
                    if (globalVarIGN.selectedFolders.Count <= 1)
                    {
                        globalVarIGN.pstFiles = loadedFiles;
                        MessageBox.Show("Please select some folder !", "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Reached only after the mode's checks pass. The form hides rather than closes, so
                // its trees and entries are still there if it is shown again.
                globalVarIGN.splitFile = true;
                globalVarIGN.mergeFile = false;
                globalVarIGN.joinFile = false;
                globalVarIGN.stopSplit = false;
                this.Hide();
            }
        }
        /// <summary>
        /// Ticking rdbDate here raises rdbDate_CheckedChanged, which lays out the date panel. With
        /// more than one file loaded, the mail-id and folder modes cannot be chosen.
        /// </summary>
        private void FormSplit_Load(object sender, EventArgs e)
        {
            rdbDate.Checked = true;
            if (globalVarIGN.pstFiles.Count > 1)
            {
                rdbMailId.Enabled = false;
                rdbSelectSplit.Enabled = false;
            }
        }
        /// <summary>
        /// pnlSplitSize sits inside pnlSplitDate, over its date controls, so hiding it reveals
        /// them. The month spinner and both pickers stay disabled until rdbMonth or rdbBetween is
        /// ticked. Each of these handlers acts only when its button becomes checked, because the
        /// button losing the check raises the same event.
        /// </summary>
        private void rdbDate_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDate.Checked == true)
            {
                pnlOption.Visible = true;
                grpbxDetails.Text = "Date Range :";
                pnlSplitDate.Visible = true;
                pnlSplitSize.Visible = false;
                btnBrowse.Enabled = true;
                btnNext.Enabled = true;

                numupMonth.Enabled = false;
                dtpFrom.Enabled = false;
                dtpTo.Enabled = false;
            }
        }
        /// <summary>
        /// Shows the size list in the shared size/mail panel and hides the mail-id box.
        /// pnlSplitDate is left visible because it contains this panel.
        /// </summary>
        private void rdbSize_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSize.Checked == true)
            {
                pnlOption.Visible = true;
                grpbxDetails.Text = "Specify size :";
                lblSizeOrMail.Text = "Select Split Size :";

                pnlSplitSize.Visible = true;
                cmbsize.Visible = true;
                txtbMailId.Visible = false;
                btnBrowse.Enabled = true;
                btnNext.Enabled = true;
            }
        }
        /// <summary>
        /// Reuses the panel from the size mode, swapping the combo box for the mail-id box and
        /// relabelling it.
        /// </summary>
        private void rdbMailId_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMailId.Checked == true)
            {
                pnlOption.Visible = true;
                grpbxDetails.Text = "Mail Id :";
                lblSizeOrMail.Text = "Enter Mail Id :";

                pnlSplitSize.Visible = true;
                txtbMailId.Visible = true;
                cmbsize.Visible = false;
                btnBrowse.Enabled = true;
                btnNext.Enabled = true;
            }
        }
        /// <summary>
        /// pnlOption covers the folder tree in the same group box, so hiding it reveals fldrList.
        /// Both trees are emptied first, so every file in globalVarIGN.pstFiles is opened and its
        /// folders rebuilt each time this mode is chosen.
        /// </summary>
        private void rdbSelectSplit_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbSelectSplit.Checked == true)
            {
                pnlOption.Visible = false;
                hideTree.Nodes.Clear();
                fldrList.Nodes.Clear();
                fileAdding();
                btnBrowse.Enabled = true;
                btnNext.Enabled = true;
            }
        }
        /// <summary>
        /// The chosen path goes both into the disabled text box, which btnOk_Click checks, and into
        /// globalVarIGN.outputPath. Cancelling the dialog leaves both unchanged.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Zentedor PST Splitter & Merger - Select Folder";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                txtbDestPath.Text = fbd.SelectedPath;
                globalVarIGN.outputPath = txtbDestPath.Text;
            }
            fbd.Dispose();
        }
        private void rdbMonth_CheckedChanged(object sender, EventArgs e)
        {
            // Only the spinner is editable in this sub-mode; the pickers are disabled but keep
            // their values.
            if (rdbMonth.Checked == true)
            {
                dtpTo.Enabled = false;
                dtpFrom.Enabled = false;
                numupMonth.Enabled = true;
            }
        }
        /// <summary>
        /// Zeroing the spinner means that switching back to rdbMonth needs a fresh month count
        /// before btnOk_Click accepts it.
        /// </summary>
        private void rdbBetween_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbBetween.Checked == true)
            {
                dtpTo.Enabled = true;
                dtpFrom.Enabled = true;
                numupMonth.Enabled = false;
                numupMonth.Value = 0;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides without touching globalVarIGN, so the split flags keep the values they had.
            this.Hide();
        }
        /// <summary>
        /// Preorder walk of fldrList that adds the tag of each ticked node to
        /// globalVarIGN.selectedFolders. Folder tags are "/"-joined paths with the counts removed
        /// by SearchAndAdd1, and file roots are tagged with the file path. A node tagged exactly
        /// "/IPMRoot" is never collected, though its children still are.
        /// </summary>
        public void addCheckedNodes(TreeNode oParentNode)
        {
            if (oParentNode.Checked == true)
            {
                if (oParentNode.Tag.ToString() != "/IPMRoot")
                {
                    globalVarIGN.selectedFolders.Add(oParentNode.Tag.ToString());
                    // Only file root nodes carry a tag ending in .pst, in any case, because
                    // folderAdding tags them with the file path. This is how files are told apart
                    // from folders.
                    if (Path.GetExtension(oParentNode.Tag.ToString()).ToLower() == ".pst")
                    {
                        globalVarIGN.pstFiles.Add(oParentNode.Tag.ToString());
                    }
                }
            }
            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {
                addCheckedNodes(oSubNode);
            }
        }
        /// <summary>
        /// Only paths with no fldrList root of the same text are opened. For each one, the file
        /// node (image 25) goes into hideTree, then its root folder under key path\RootName, tagged
        /// "/RootName" with image 8, and then addFolder adds the subfolders. When at least one path
        /// was tried, folderAdding copies the result into fldrList.
        /// </summary>
        public void fileAdding()
        {
            List<string> fileAdd = new List<string>();
            foreach (string file in globalVarIGN.pstFiles)
            {
                bool fileFound = false;
                foreach (TreeNode node in fldrList.Nodes)
                {
                    Application.DoEvents();
                    if (node.Text == file)
                    {
                        fileFound = true;
                    }
                }
                if (fileFound == false)
                {
                    fileAdd.Add(file);
                }
            }
            if (fileAdd.Count > 0)
            {
                TreeNode fileNode = null;
                Application.DoEvents();
                foreach (string fileName in fileAdd)
                {
                    Application.DoEvents();
                    Aspose.Email.Storage.Pst.PersonalStorage pstStorage = null;
                    try
                    {
                        Aspose.Email.License license = new Aspose.Email.License();
                        // The license is set again for every file, before that file is opened.
                        license.SetLicense("Aspose.Email.lic");

                        pstStorage = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(fileName);
                        // The file node's key and text are both the file path, and that key is
                        // then the search key for its root folder.
                        fileNode = hideTree.Nodes.Add(fileName, fileName, 25, 25);
                        fileNode.Checked = true;
                        Application.DoEvents();
                        nodeTag = "/" + pstStorage.RootFolder.DisplayName;
                        SearchAndAdd(fileName, fileName + @"\" + pstStorage.RootFolder.DisplayName, pstStorage.RootFolder.DisplayName, 8, 8);
                        Aspose.Email.Storage.Pst.FolderInfoCollection subFolderCollection = pstStorage.RootFolder.GetSubFolders();

                        // Every folder key is built from this prefix, e.g. "C:\mail\a.pst\"
                        // followed by the folder's full path.
                        string filePath = fileName + @"\";
                        ofileLenth = ofileLenth + 1;
                        Application.DoEvents();
                        addFolder(subFolderCollection, filePath);
                        pstStorage.Dispose();
                        ofileLenth = ofileLenth + 1;
                        ofileLenth = ofileLenth + 1;

                    }
                    catch (Exception ex)
                    {
                        // The file is closed and its half-built node taken out. Failures are sorted
                        // by their message text; any other message is shown as it is, and the loop
                        // goes on to the next path.
                        if (pstStorage != null)
                            pstStorage.Dispose();
                        // RemoveByKey looks only at hideTree's root nodes, where the file node
                        // sits, so the partly built file goes away together with its folders.
                        hideTree.Nodes.RemoveByKey(fileName);
                        if (ex.Message == "Unable to read beyond the end of the stream.")
                        {
                            long i = 0;
                            while (i <= 4999999)
                            {
                                Application.DoEvents();
                                i = i + 1;
                            }
                            Application.DoEvents();
                            MessageBox.Show("The file is highly corrupted.", "Zentedor PST Spliter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (ex.Message.Contains("because it is being used by another process") == true)
                        {
                            MessageBox.Show("The file you added is being used by" + Environment.NewLine + "other application or in other location.", "Zentedor PST Spliter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                // Runs once, after the whole batch of paths has been tried.
                folderAdding();
            }
        }
        /// <summary>
        /// Depth-first walk that adds each folder to hideTree under its parent's key. The parent
        /// key is filePath plus the folder's full path up to its last backslash, or plus the whole
        /// full path when it has none. The node key is the parent key plus "\" and the display
        /// name. Example: filePath "C:\a.pst\" and full path "Top\Inbox" give parent "C:\a.pst\Top"
        /// and key "C:\a.pst\Top\Inbox". A folder whose parent key matches no node is not added.
        /// </summary>
        public void addFolder(Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection, string filePath)
        {
            Application.DoEvents();
            foreach (Aspose.Email.Storage.Pst.FolderInfo folder in folderInfoCollection)
            {
                Application.DoEvents();
                string parentKey = null;
                itemFound = folder.ContentCount;
                if (itemFound > 0)
                {
                    // Example: a full path "Top\Inbox" holding 12 items gives the tag
                    // "Top/Inbox^12", which SearchAndAdd1 later turns into the text "Inbox (12)".
                    nodeTag = folder.RetrieveFullPath().Replace(@"\", "/") + "^" + itemFound;
                }
                else
                {
                    nodeTag = folder.RetrieveFullPath().Replace(@"\", "/");
                }
                if (folder.RetrieveFullPath().Contains("\\"))
                {
                    parentKey = filePath + folder.RetrieveFullPath().Substring(0, folder.RetrieveFullPath().LastIndexOf("\\"));
                }
                else
                {
                    parentKey = filePath + folder.RetrieveFullPath();
                }
                // Four exact display names are tested first. Then substrings of the whole key,
                // file path included, are tested in the order Calendar, Contacts, Tasks, Journal,
                // Notes, and anything else gets the plain folder image 2. So a folder nested
                // inside a Contacts folder also takes the contacts image.
                if (folder.DisplayName == "Sent Items")
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 5, 5);
                }
                else if (folder.DisplayName == "Deleted Items")
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 6, 6);
                }
                else if (folder.DisplayName == "Inbox")
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 3, 3);
                }
                else if (folder.DisplayName == "Drafts")
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 4, 4);
                }
                else if ((parentKey + @"\" + folder.DisplayName).Contains("Calendar") == true)
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 9, 9);
                }
                else if ((parentKey + @"\" + folder.DisplayName).Contains("Contacts") == true)
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 10, 10);
                }
                else if ((parentKey + @"\" + folder.DisplayName).Contains("Tasks") == true)
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 23, 23);
                }
                else if ((parentKey + @"\" + folder.DisplayName).Contains("Journal") == true)
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 22, 22);
                }
                else if ((parentKey + @"\" + folder.DisplayName).Contains("Notes") == true)
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 24, 24);
                }
                else
                {
                    SearchAndAdd(parentKey, parentKey + @"\" + folder.DisplayName, folder.DisplayName, 2, 2);
                }
                Application.DoEvents();
                if (folder.HasSubFolders == true)
                {
                    // The same filePath is passed down, so nested keys keep the file prefix.
                    addFolder(folder.GetSubFolders(), filePath);
                }
            }
        }
        /// <summary>
        /// Copies each hideTree file root that fldrList lacks, matched by text, and then its
        /// subtree through addNodesRecursive. Sort orders every level by text, and ExpandAll opens
        /// the whole tree.
        /// </summary>
        public void folderAdding()
        {
            foreach (TreeNode node in hideTree.Nodes)
            {
                bool fileFound = false;
                foreach (TreeNode tNode in fldrList.Nodes)
                {
                    if (node.Text == tNode.Text)
                    {
                        fileFound = true;
                    }
                }
                if (fileFound == false)
                {
                    // A file root's key, text and tag are all the file path. That makes it the
                    // .pst entry that addCheckedNodes collects.
                    TreeNode tn = fldrList.Nodes.Add(node.Text, node.Text, 25, 25);
                    tn.Tag = node.Text;
                    tn.Checked = true;
                }

                if (fileFound == false)
                {
                    addNodesRecursive(node);
                }
            }
            fldrList.Sort();
            fldrList.ExpandAll();
        }
        public void addNodesRecursive(TreeNode oParentNode)
        {
            // Both trees use "/" as PathSeparator, and FullPath joins node texts. Only non-root
            // nodes are copied; a file path may hold "/" itself. Each copied node is keyed by its
            // hidden-tree FullPath, so its child finds it by the parent's FullPath.
            if (oParentNode.Parent != null)
            {
                // The hidden node's tag, still carrying any "^n" suffix, is passed on through
                // nodeTag.
                nodeTag = oParentNode.Tag.ToString();
                // Example: FullPath "C:\a.pst/Top/Inbox" splits into the parent key "C:\a.pst/Top"
                // and the text "Inbox". One level below a file, the parent key is the file path
                // itself, which is the key folderAdding gave the file root.
                string searchKey = oParentNode.FullPath.Substring(0, oParentNode.FullPath.LastIndexOf("/"));
                string txtValue = oParentNode.FullPath.Substring(oParentNode.FullPath.LastIndexOf("/") + 1);
                SearchAndAdd1(searchKey, oParentNode.FullPath, txtValue, oParentNode.ImageIndex, oParentNode.ImageIndex);
            }
            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {

                addNodesRecursive(oSubNode);
            }
        }
        /// <summary>
        /// Works like SearchAndAdd but on fldrList, and it moves an item count from nodeTag into
        /// the text: with nodeTag "A/B^12" the node gets the text "B (12)" and the tag "A/B". If no
        /// node has searchKey as its key, or the parent already has a child keyed srchValue,
        /// nothing is added.
        /// </summary>
        public void SearchAndAdd1(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            TreeNode[] nodeFound = fldrList.Nodes.Find(searchKey, true);
            if (nodeFound.Length > 0 && nodeFound[0].Nodes.ContainsKey(srchValue) == false)
            {
                if (nodeTag.Contains("^") == true)
                {
                    // LastIndexOf takes the count after the final "^".
                    string itemCount = nodeTag.Substring(nodeTag.LastIndexOf("^") + 1);
                    nodeTag = nodeTag.Replace("^" + itemCount, "");
                    newNode = nodeFound[0].Nodes.Add(srchValue, txtValue + " (" + itemCount + ")", imgValue, imageindex);
                }
                else
                {
                    newNode = nodeFound[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                }
                newNode.Tag = nodeTag;
                newNode.Checked = true;
            }
        }
        private void fldrList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked from code raises AfterCheck with the action Unknown. Skipping those
            // keeps the cascade from firing again for every child, because CheckAllChildNodes
            // already walks the whole subtree.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    /* Calls the CheckAllChildNodes method, passing in the current 
                    Checked value of the TreeNode whose checked state changed. */
                    CheckAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// Sets every descendant, at all depths, to the given state. Each assignment raises
        /// AfterCheck with the action Unknown, which fldrList_AfterCheck ignores.
        /// </summary>
        public static void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildNodes method recursively.
                    CheckAllChildNodes(node, nodeChecked);
                }
            }
        }
        /// <summary>
        /// Adds a child under the first hideTree node, at any depth, whose key is searchKey, using
        /// key srchValue, text txtValue and the given images. Its tag comes from nodeTag, so
        /// callers set that first. A missing parent, or an existing child with the same key, leaves
        /// the tree unchanged.
        /// </summary>
        public void SearchAndAdd(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            TreeNode[] nodeFound = hideTree.Nodes.Find(searchKey, true);
            if (nodeFound.Length > 0)
            {
                if (nodeFound[0].Nodes.ContainsKey(srchValue) == false)
                {
                    newNode = nodeFound[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                    newNode.Tag = nodeTag;
                    newNode.Checked = true;
                }
            }
        }
    }
}
