/*
 * Lets the user pick which folders of the loaded PST files to merge or join, and where the result
 * goes, then writes those choices into globalVarIGN. On load, fileAdding opens each path in
 * globalVarIGN.pstFiles with Aspose.Email and builds its folder tree in the hidden hideTree.
 * folderAdding then copies every file not yet shown into the checkbox tree fldrList and adds item
 * counts to the folder texts. The field nodeTag carries each node's tag into SearchAndAdd and
 * SearchAndAdd1, so it must be set just before those calls. The check boxes and radio buttons
 * choose merge or join, and a new file, an existing file or Office 365; btnNext_Click checks that
 * choice, gathers the checked nodes into selectedFolders and pstFiles, and hides the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Aspose.Email.Clients.Exchange.WebService;
using Aspose.Email.Storage.Pst;
using TreeView = System.Windows.Forms.TreeView;
namespace CyteDex
{
    /// <summary>
    /// Cancel and a successful Next both hide the form rather than close it, so its trees and
    /// choices stay as they were if it is shown again.
    /// </summary>
    public class FormMerge : Form
    {
        int ofileLenth;
        /// <summary>
        /// Content count of the folder addFolder is handling at the moment; it is read only within
        /// that same loop pass.
        /// </summary>
        int itemFound;
        /// <summary>
        /// Tag for the next node that SearchAndAdd or SearchAndAdd1 creates. Each caller sets it
        /// first, and SearchAndAdd1 strips its "^count" part in place.
        /// </summary>
        string nodeTag;
        /// <summary>
        /// Last node created by either SearchAndAdd method, held so its tag and check mark can be
        /// set right after Add.
        /// </summary>
        TreeNode newNode;
        public FormMerge()
        {
            InitializeComponent();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only hides the form; no globals are changed and both trees are kept.
            this.Hide();
        }

        /// <summary>
        /// fileAdding runs before the mode is set. Setting chkbMerge.Checked raises its handler,
        /// which enables and selects the merge choices and clears chkbJoin. The join radio buttons
        /// are disabled here because chkbJoin's handler runs only when its value changes.
        /// </summary>
        private void FormMerge_Load(object sender, EventArgs e)
        {          
            fileAdding();
            chkbMerge.Checked = true;
            rdbJoinNew.Enabled = false;
            rdbJoinExisting.Enabled = false;
            rdbJoin365.Enabled = false;       
        }

        //------------------ Creating Tree for .PST in Tree View --------------------
        public void fileAdding()
        {
            // Paths already shown as top-level nodes of fldrList are skipped, so a second call
            // opens only newly added files. For example, with pstFiles holding a.pst and b.pst and
            // a.pst already shown, only b.pst is opened.
            List<string> fileAdd = new List<string>();
            foreach (var file in globalVarIGN.pstFiles)
            {
                bool isFound = false;
                foreach (TreeNode node in fldrList.Nodes)
                {
                    // DoEvents keeps the window responsive during loading, but it also lets other
                    // UI events run in the middle of this work.
                    Application.DoEvents();
                    if (node.Text == file)
                    {
                        isFound = true;
                    }
                }
                if (!isFound)
                {
                    fileAdd.Add(file);
                }
            }
            if (fileAdd.Count > 0)
            {
                TreeNode fileNode = null;
                Application.DoEvents();
                foreach (var fileName in fileAdd)
                {
                    Application.DoEvents();
                    PersonalStorage pstStorage = null;
                    try
                    {

                        // The license file is applied again before each PersonalStorage is opened.
                        Aspose.Email.License lic2; lic2 = new Aspose.Email.License(); lic2.SetLicense("Aspose.Email.lic");
                        pstStorage = PersonalStorage.FromFile(fileName);
                        // The file node goes into the hidden tree with its path as both key and
                        // text, and SearchAndAdd finds parents by these keys.
                        fileNode = hideTree.Nodes.Add(fileName, fileName, 25, 25);
                        fileNode.Checked = true;
                        Application.DoEvents();
                        // The root folder is tagged "/" plus its display name and keyed
                        // "<path>\<root name>". With file C:\a.pst and root Top the key is
                        // C:\a.pst\Top, which a folder whose full path starts with "Top\" finds as
                        // its parent.
                        nodeTag = "/" + pstStorage.RootFolder.DisplayName;
                        SearchAndAdd(fileName, fileName + "\\" + pstStorage.RootFolder.DisplayName, pstStorage.RootFolder.DisplayName, 8, 8);
                        var subFolderCollection = pstStorage.RootFolder.GetSubFolders();
                        string filePath = fileName + "\\";
                        ofileLenth++;
                        Application.DoEvents();
                        addFolder(subFolderCollection, filePath);
                        // The storage is closed once its folders are read; the trees keep only
                        // names, keys and tags.
                        pstStorage.Dispose();

                        ofileLenth++;
                        ofileLenth++;
                    }
                    catch (Exception ex)
                    {
                        // The file is closed and its half-built node taken out, so none of it is
                        // merged. Two known messages get their own text; any other is shown as it is.
                        if (pstStorage != null)
                        {
                            pstStorage.Dispose();
                        }
                        hideTree.Nodes.RemoveByKey(fileName);
                        if (ex.Message == "Unable to read beyond the end of the stream.")
                        {
                            // The loop pumps the message queue five million times before the box
                            // is shown.
                            long counter = 0;
                            while (!(counter > 4999999))
                            {
                                Application.DoEvents();
                                counter++;
                            }
                            Application.DoEvents();
                            MessageBox.Show("The file is highly corrupted.", "Zentedor PST Spliter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (ex.Message.Contains("because it is being used by another process"))
                        {
                            MessageBox.Show("The file you added is being used by" + Environment.NewLine + "other application or in other location.", "Zentedor PST Spliter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                // Runs whenever at least one new path was found, even if every one of them then
                // failed to open.
                folderAdding();
            }
        }
       
        /// <summary>
        /// Adds each folder of the collection under its parent in hideTree, then recurses into its
        /// subfolders with the same filePath, so one file's whole tree is built depth first. The
        /// tag is the folder's full path with "/" in place of "\", plus "^count" when the folder
        /// holds items: full path Top\Inbox with 12 items gives Top/Inbox^12.
        /// </summary>
        public void addFolder(FolderInfoCollection folderInfoCollection, string filePath)
        {
            Application.DoEvents();
            foreach (var folderInfo in folderInfoCollection)
            {
                Application.DoEvents();
                string parentKey = null;
                itemFound = folderInfo.ContentCount;
                if (itemFound > 0)
                {
                    nodeTag = folderInfo.RetrieveFullPath().Replace("\\", "/") + "^" + itemFound;
                }
                else
                {
                    nodeTag = folderInfo.RetrieveFullPath().Replace("\\", "/");
                }

                // The parent key is filePath plus the full path without its last part, which
                // matches the key given to the parent node. With filePath C:\a.pst\ and full path
                // Top\Inbox, parentKey is C:\a.pst\Top and the new key is C:\a.pst\Top\Inbox. A
                // full path with no "\" is used whole as the parent key.
                if (folderInfo.RetrieveFullPath().Contains(@"\"))
                {
                    parentKey = filePath + folderInfo.RetrieveFullPath().Substring(0, folderInfo.RetrieveFullPath().LastIndexOf("\\"));
                }
                else
                {
                    parentKey = filePath + folderInfo.RetrieveFullPath();
                }

                // The image index picks from imageList1. Four names are matched exactly and first.
                // The later tests look for a word anywhere in the whole key, file path included,
                // so C:\a.pst\Top\Contacts\Work gets the contact image 10. Any other folder gets
                // the plain folder image 2.
                if (folderInfo.DisplayName == "Sent Items")
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 5, 5);
                }
                else if (folderInfo.DisplayName == "Deleted Items")
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 6, 6);
                }
                else if (folderInfo.DisplayName == "Inbox")
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 3, 3);
                }
                else if (folderInfo.DisplayName == "Drafts")
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 4, 4);
                }
                else if ((parentKey + "\\" + folderInfo.DisplayName).Contains("Calendar"))
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 9, 9);
                }
                else if ((parentKey + "\\" + folderInfo.DisplayName).Contains("Contacts"))
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 10, 10);
                }
                else if ((parentKey + "\\" + folderInfo.DisplayName).Contains("Tasks"))
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 23, 23);
                }
                else if ((parentKey + "\\" + folderInfo.DisplayName).Contains("Journal"))
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 22, 22);
                }
                else if ((parentKey + "\\" + folderInfo.DisplayName).Contains("Notes"))
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 24, 24);
                }
                else
                {
                    SearchAndAdd(parentKey, parentKey + "\\" + folderInfo.DisplayName, folderInfo.DisplayName, 2, 2);
                }

                Application.DoEvents();
                if (folderInfo.HasSubFolders)
                {
                    addFolder(folderInfo.GetSubFolders(), filePath);
                }
            }
        }
        /// <summary>
        /// Copies each hidden-tree file whose text is not yet a top-level node of fldrList, so a
        /// file already shown, or a repeated path, appears only once. hideTree is not cleared here,
        /// so files added earlier are met again and skipped.
        /// </summary>
        public void folderAdding()
        {            
            //Adding the loaded .pst files to tree view
            foreach (TreeNode treeFile in hideTree.Nodes)
            {
                bool isAdded = false;
                foreach (TreeNode treeMain in fldrList.Nodes)
                {
                    if (treeFile.Text == treeMain.Text)
                    {
                        isAdded = true;
                        break;
                    }
                }
                if (isAdded)
                    continue;
                // The fldrList file node is keyed by its path. That path is the searchKey
                // addNodesRecursive builds for the file's direct children.
                TreeNode fileNode = fldrList.Nodes.Add(treeFile.Text, treeFile.Text, 25, 25);
                // The file node's tag is its file name. addCheckedNodes uses the ".pst"
                // extension of this tag to refill pstFiles.
                fileNode.Tag = treeFile.Text;
                fileNode.Checked = true;
                addNodesRecursive(treeFile);
            }
            // Sort orders the nodes by text at every level, so files and folders appear in
            // alphabetical order rather than in PST order.
            fldrList.Sort();

            fldrList.ExpandAll();
            
        }

        //--------------- Copying all folders of a file from the hidden tree -------------------
        public void addNodesRecursive(TreeNode oParentNode)
        {
            // File nodes are roots; a file path may hold "/" itself.
            if (oParentNode.Parent != null)
            {
                // Keys in fldrList are hideTree full paths joined by "/". For node Inbox under Top
                // in C:\a.pst, FullPath is C:\a.pst/Top/Inbox, searchKey is C:\a.pst/Top and
                // txtValue is Inbox. hideTree texts carry no item counts, so these keys still
                // match after fldrList texts gain " (n)". Parents are copied before their
                // children, as the lookup needs.
                nodeTag = oParentNode.Tag.ToString();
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
        /// Adds a node to fldrList under the first node anywhere in the tree whose key is
        /// searchKey, unless that parent already has a child keyed srchValue. A nodeTag of
        /// Top/Inbox^12 gives the text "Inbox (12)" and the tag Top/Inbox, so the count shows only
        /// in the text.
        /// </summary>
        public void SearchAndAdd1(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            TreeNode[] treeNodes = fldrList.Nodes.Find(searchKey, true);

            // A folder whose name holds "/" has no parent key here and is left out.
            if (treeNodes.Length != 0 && !treeNodes[0].Nodes.ContainsKey(srchValue))
            {
                if (nodeTag.Contains("^"))
                {
                    string itemCount = nodeTag.Substring(nodeTag.LastIndexOf("^") + 1);
                    nodeTag = nodeTag.Replace("^" + itemCount, "");
                    newNode = treeNodes[0].Nodes.Add(srchValue, txtValue + " (" + itemCount + ")", imgValue, imageindex);
                }
                else
                {
                    newNode = treeNodes[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                }
                newNode.Tag = nodeTag;
                newNode.Checked = true;
            }
        }

        /// <summary>
        /// Keeps merge and join apart: checking one clears the other, whose handler then disables
        /// its radio buttons. The user can still leave both cleared, and btnNext_Click refuses
        /// that.
        /// </summary>
        private void chkbMerge_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbMerge.Checked)
            {
                rdbMergeNew.Enabled = true;
                // Checking rdbMergeNew runs its handler, so the destination panel shows and the
                // path is cleared. It is run again for when rdbMergeNew was checked already.
                rdbMergeNew.Checked = true;
                rdbMergeNew_CheckedChanged(sender, e);
                rdbMergeExisting.Enabled = true;
                rdbMerge365.Enabled = true;
                chkbJoin.Checked = false;
            }
            else
            {
                rdbMergeNew.Enabled = false;
                rdbMergeExisting.Enabled = false;
                rdbMerge365.Enabled = false;
            }
        }

        /// <summary>
        /// Works like chkbMerge_CheckedChanged, but for the join choices.
        /// </summary>
        private void chkbJoin_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbJoin.Checked)
            {
                rdbJoinNew.Enabled = true;
                rdbJoinNew.Checked = true;
                rdbJoinNew_CheckedChanged(sender, e);
                rdbJoinExisting.Enabled = true;
                rdbJoin365.Enabled = true;
                chkbMerge.Checked = false;
            }
            else
            {
                rdbJoinNew.Enabled = false;
                rdbJoinExisting.Enabled = false;
                rdbJoin365.Enabled = false;
            }
        }

        /// <summary>
        /// The New and Existing choices show pnlPath, which lies over the mail id and password
        /// fields. They also clear the path, so one chosen under another option is not carried
        /// over.
        /// </summary>
        private void rdbMergeNew_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMergeNew.Checked)
            {
                grpbInfo.Text = "Select destination to save PST :";
                pnlPath.Visible = true;
                txtbDestPath.Text = "";
            }
        }

        private void rdbMergeExisting_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMergeExisting.Checked)
            {
                grpbInfo.Text = "Select the PST :";
                pnlPath.Visible = true;
                txtbDestPath.Text = "";
            }
        }

        /// <summary>
        /// Hiding pnlPath uncovers the mail id and password fields; the mail id box is enabled and
        /// both fields are emptied.
        /// </summary>
        private void rdbMerge365_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMerge365.Checked)
            {
                grpbInfo.Text = "Connection Option :";
                pnlPath.Visible = false;
                txtbMailId.Enabled = true;
                txtbMailId.Text = "";
                txtbPassword.Text = "";
            }
        }

        private void rdbJoinNew_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbJoinNew.Checked)
            {
                grpbInfo.Text = "Select destination to save PST :";
                pnlPath.Visible = true;
                txtbDestPath.Text = "";
            }
        }

        private void rdbJoinExisting_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbJoinExisting.Checked)
            {
                grpbInfo.Text = "Select the PST :";
                pnlPath.Visible = true;
                txtbDestPath.Text = "";
            }
        }

        private void rdbJoin365_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbJoin365.Checked)
            {
                grpbInfo.Text = "Connection Option :";
                pnlPath.Visible = false;
                txtbMailId.Enabled = true;
                txtbMailId.Text = "";
                txtbPassword.Text = "";
            }
        }

        /// <summary>
        /// txtbDestPath is disabled, so this is the only way to fill it: a folder for a new PST, or
        /// a single existing .pst file. With Office 365 chosen, nothing happens.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if ((chkbMerge.Checked == true && rdbMergeNew.Checked == true) || (chkbJoin.Checked == true && rdbJoinNew.Checked == true))
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "Zentedor PST Splitter & Merger - Select Folder";
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    txtbDestPath.Text = fbd.SelectedPath;
                }
                fbd.Dispose();
            }
            else if ((chkbMerge.Checked == true && rdbMergeExisting.Checked == true) || (chkbJoin.Checked == true && rdbJoinExisting.Checked == true))
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Zentedor PST Spliter & Merger - Open File";
                ofd.Filter = "PST Files|*.pst;*.PST";
                ofd.Multiselect = false;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtbDestPath.Text = ofd.FileName;
                }
                ofd.Dispose();
            }
        }

        /// <summary>
        /// Flags in globalVarIGN are written before each check, so a click stopped by a message
        /// still leaves them changed. mergeNewPst, mergeExisting and merge365 record the
        /// destination for join as well as for merge.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (chkbMerge.Checked)
            {
                globalVarIGN.mergeFile = true;
                globalVarIGN.joinFile = false;
            }
            else if (chkbJoin.Checked)
            {
                globalVarIGN.mergeFile = false;
                globalVarIGN.joinFile = true;
            }
            else
            {
                MessageBox.Show("Please select merge or join !", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if ((chkbMerge.Checked == true && rdbMergeNew.Checked == true) || (chkbJoin.Checked == true && rdbJoinNew.Checked == true))
            {
                globalVarIGN.mergeNewPst = true;
                globalVarIGN.mergeExisting = false;
                globalVarIGN.merge365 = false;
                if (txtbDestPath.Text == "")
                {
                    MessageBox.Show("Please select the destination path !", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    globalVarIGN.outputPath = txtbDestPath.Text;
                }
            }
            else if ((chkbMerge.Checked == true && rdbMergeExisting.Checked == true) || (chkbJoin.Checked == true && rdbJoinExisting.Checked == true))
            {
                globalVarIGN.mergeNewPst = false;
                globalVarIGN.mergeExisting = true;
                globalVarIGN.merge365 = false;
                if (txtbDestPath.Text == "")
                {
                    MessageBox.Show("Please select the destination path !", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    globalVarIGN.outputPath = txtbDestPath.Text;
                }
            }
            else if ((chkbMerge.Checked == true && rdbMerge365.Checked == true) || (chkbJoin.Checked == true && rdbJoin365.Checked == true))
            {
                globalVarIGN.mergeNewPst = false;
                globalVarIGN.mergeExisting = false;
                globalVarIGN.merge365 = true;
                if (txtbMailId.Text == "")
                {
                    MessageBox.Show("Please enter the mail id !", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (txtbPassword.Text == "")
                {
                    MessageBox.Show("Please enter the Password !", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // This static setting turns off the cross-thread check for every control in
                    // the process, not only this form.
                    Control.CheckForIllegalCrossThreadCalls = false;
                   
                    String uri = "https://outlook.office365.com/ews/exchange.asmx";
                    var domain = "";
                    var userName = txtbMailId.Text;
                    var password = txtbPassword.Text;

                    NetworkCredential networkCredential = new NetworkCredential(userName, password, domain);
                    // The connection check comes first. Any exception from GetEWSClient is
                    // reported as a bad user id or password, and the client is kept in
                    // globalVarIGN.iewClient.
                    if (checkNetConnection())
                    {
                        try
                        {
                            globalVarIGN.iewClient = EWSClient.GetEWSClient(uri, networkCredential);
                        }
                        catch
                        {
                            MessageBox.Show("Invalid User id or Password...", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Error);                         
                            return;

                        }
                    }
                    else
                    {
                        MessageBox.Show("Please check your internate connection", "Zentedor PST splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            #region folder Adding
            // Both lists are rebuilt only from the checked nodes. pstFiles then holds only the
            // checked files, not every file that was loaded; it is given back when nothing is selected.
            List<string> loadedFiles = new List<string>(globalVarIGN.pstFiles);
            globalVarIGN.selectedFolders.Clear();
            globalVarIGN.pstFiles.Clear();
            for (int i = 0; i <= fldrList.Nodes.Count - 1; i++)
            {
                addCheckedNodes(fldrList.Nodes[i]);
            }

            // Fewer than two tags counts as nothing chosen. For example, a single checked file
            // whose folders are all unchecked yields only its own path.
            if (globalVarIGN.selectedFolders.Count <= 1)
            {
                globalVarIGN.pstFiles = loadedFiles;
                MessageBox.Show("Please select some folder !", "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                globalVarIGN.stopSplit = false;
                this.Hide();
            }

            #endregion
        }
        /// <summary>
        /// InternetGetConnectedState reports whether the system has a connection.
        /// checkNetConnection ignores the state flags it returns and passes zero as the reserved
        /// argument.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        
        public static bool checkNetConnection()
        {
            int data;
            return InternetGetConnectedState(out data, 0);
        }
      

        /// <summary>
        /// Works like SearchAndAdd1 on hideTree, but without the count handling: nodeTag, with any
        /// "^count", becomes the tag unchanged. If no node has key searchKey, the folder is
        /// skipped, and so are its subfolders, because their parent key misses too. A second
        /// sibling with the same key is also dropped.
        /// </summary>
        public void SearchAndAdd(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            TreeNode[] treeNodes = hideTree.Nodes.Find(searchKey, true);
            if (treeNodes.Length != 0)
            {
                if (!treeNodes[0].Nodes.ContainsKey(srchValue))
                {                   
                        newNode = treeNodes[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                        newNode.Tag = nodeTag;
                        newNode.Checked = true;                  
                }
            }
        }

        private void fldrList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Changes made from code report TreeViewAction.Unknown. Because of this, the Checked
            // changes made in CheckAllChildNodes do not start this cascade again for each child.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    CheckAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }
        /// <summary>
        /// Cascades downward only; unchecking a child never changes its parent.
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
        /// Visits every node, checked or not, because a checked folder can sit under an unchecked
        /// one. A file node's tag is its path and goes into both lists, while a folder's tag goes
        /// only into selectedFolders. So pstFiles gets only files whose own node is checked,
        /// whatever is checked below them. A tag of exactly /IPMRoot is never collected.
        /// </summary>
        public void addCheckedNodes(TreeNode oParentNode)
        {

            if (oParentNode.Checked == true)
            {
                if (oParentNode.Tag.ToString() != "/IPMRoot")
                {
                    // Folder tags leave out the file name, so Top/Inbox checked in two files is
                    // stored once.
                    if (!globalVarIGN.selectedFolders.Contains(oParentNode.Tag.ToString()))
                    {
                        globalVarIGN.selectedFolders.Add(oParentNode.Tag.ToString());
                    }
                    // The extension test ignores case, so a tag ending in ".PST" is added too.
                    if (Path.GetExtension(oParentNode.Tag.ToString()).ToLower() == ".pst")
                    {
                        globalVarIGN.pstFiles.Add(oParentNode.Tag.ToString());
                    }
                }
            }
            // Recursive Call for establish all Nodes in the tree.
            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {
                addCheckedNodes(oSubNode);
            }
        }
        //-------------------------------------------------End--------------------------------------------------

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// fldrList and hideTree both use "/" as PathSeparator, which addNodesRecursive relies on.
        /// They share imageList1, whose indexes are the image numbers passed to SearchAndAdd.
        /// hideTree is invisible and only holds the working tree. pnlPath is added to grpbInfo
        /// first, which puts it in front of the mail fields it overlaps.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMerge));
            this.grpbxFolderlist = new System.Windows.Forms.GroupBox();
            this.fldrList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpbInfo = new System.Windows.Forms.GroupBox();
            this.pnlPath = new System.Windows.Forms.Panel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtbDestPath = new System.Windows.Forms.RichTextBox();
            this.txtbPassword = new RichPassword();
            this.txtbMailId = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbJoin365 = new System.Windows.Forms.RadioButton();
            this.rdbJoinExisting = new System.Windows.Forms.RadioButton();
            this.rdbJoinNew = new System.Windows.Forms.RadioButton();
            this.chkbJoin = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbMerge365 = new System.Windows.Forms.RadioButton();
            this.rdbMergeExisting = new System.Windows.Forms.RadioButton();
            this.rdbMergeNew = new System.Windows.Forms.RadioButton();
            this.chkbMerge = new System.Windows.Forms.CheckBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.hideTree = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpbxFolderlist.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpbInfo.SuspendLayout();
            this.pnlPath.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpbxFolderlist
            // 
            this.grpbxFolderlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFolderlist.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpbxFolderlist.Controls.Add(this.fldrList);
            this.grpbxFolderlist.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxFolderlist.Location = new System.Drawing.Point(7, 3);
            this.grpbxFolderlist.Name = "grpbxFolderlist";
            this.grpbxFolderlist.Size = new System.Drawing.Size(322, 420);
            this.grpbxFolderlist.TabIndex = 73;
            this.grpbxFolderlist.TabStop = false;
            this.grpbxFolderlist.Text = "Select Folders :";
            // 
            // fldrList
            // 
            this.fldrList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fldrList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fldrList.CheckBoxes = true;
            this.fldrList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.fldrList.HotTracking = true;
            this.fldrList.ImageIndex = 0;
            this.fldrList.ImageList = this.imageList1;
            this.fldrList.Location = new System.Drawing.Point(7, 27);
            this.fldrList.Name = "fldrList";
            this.fldrList.PathSeparator = "/";
            this.fldrList.SelectedImageIndex = 0;
            this.fldrList.ShowNodeToolTips = true;
            this.fldrList.Size = new System.Drawing.Size(306, 385);
            this.fldrList.TabIndex = 0;
            this.fldrList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.fldrList_AfterCheck);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "attachment-clip.png");
            this.imageList1.Images.SetKeyName(1, "Document-Blank-icon.png");
            this.imageList1.Images.SetKeyName(2, "folder.png");
            this.imageList1.Images.SetKeyName(3, "inbox.png");
            this.imageList1.Images.SetKeyName(4, "drafts.png");
            this.imageList1.Images.SetKeyName(5, "sent-items.png");
            this.imageList1.Images.SetKeyName(6, "Trash-can-icon.png");
            this.imageList1.Images.SetKeyName(7, "to-do.png");
            this.imageList1.Images.SetKeyName(8, "folders.png");
            this.imageList1.Images.SetKeyName(9, "calendar.png");
            this.imageList1.Images.SetKeyName(10, "contact-icon.png");
            this.imageList1.Images.SetKeyName(11, "Actions-mail-mark-junk-icon.png");
            this.imageList1.Images.SetKeyName(12, "Alarm-Warning-icon.png");
            this.imageList1.Images.SetKeyName(13, "case.ico");
            this.imageList1.Images.SetKeyName(14, "actions_view_pim_tasks_icon_SHx_icon.ico");
            this.imageList1.Images.SetKeyName(15, "msg_img.png");
            this.imageList1.Images.SetKeyName(16, "index.png");
            this.imageList1.Images.SetKeyName(17, "index.png");
            this.imageList1.Images.SetKeyName(18, "mail_icon.png");
            this.imageList1.Images.SetKeyName(19, "contacts.png");
            this.imageList1.Images.SetKeyName(20, "mail_blue.png");
            this.imageList1.Images.SetKeyName(21, "");
            this.imageList1.Images.SetKeyName(22, "Journal-01.png");
            this.imageList1.Images.SetKeyName(23, "task-01.png");
            this.imageList1.Images.SetKeyName(24, "note-icon-3.png");
            this.imageList1.Images.SetKeyName(25, "outlook-logo-topic.png");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.grpbInfo);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(334, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 379);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save Options :";
            // 
            // grpbInfo
            // 
            this.grpbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbInfo.Controls.Add(this.pnlPath);
            this.grpbInfo.Controls.Add(this.txtbPassword);
            this.grpbInfo.Controls.Add(this.txtbMailId);
            this.grpbInfo.Controls.Add(this.label2);
            this.grpbInfo.Controls.Add(this.label1);
            this.grpbInfo.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbInfo.Location = new System.Drawing.Point(6, 260);
            this.grpbInfo.Name = "grpbInfo";
            this.grpbInfo.Size = new System.Drawing.Size(338, 105);
            this.grpbInfo.TabIndex = 76;
            this.grpbInfo.TabStop = false;
            // 
            // pnlPath
            // 
            this.pnlPath.Controls.Add(this.btnBrowse);
            this.pnlPath.Controls.Add(this.txtbDestPath);
            this.pnlPath.Location = new System.Drawing.Point(0, 20);
            this.pnlPath.Name = "pnlPath";
            this.pnlPath.Size = new System.Drawing.Size(333, 73);
            this.pnlPath.TabIndex = 9;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.LightGray;
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.ForeColor = System.Drawing.Color.Black;
            this.btnBrowse.Location = new System.Drawing.Point(239, 37);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(89, 31);
            this.btnBrowse.TabIndex = 58;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtbDestPath
            // 
            this.txtbDestPath.Enabled = false;
            this.txtbDestPath.Location = new System.Drawing.Point(4, 4);
            this.txtbDestPath.Multiline = false;
            this.txtbDestPath.Name = "txtbDestPath";
            this.txtbDestPath.Size = new System.Drawing.Size(324, 30);
            this.txtbDestPath.TabIndex = 7;
            this.txtbDestPath.Text = "";
            // 
            // txtbPassword
            // 
            this.txtbPassword.Location = new System.Drawing.Point(98, 63);
            this.txtbPassword.Multiline = false;
            this.txtbPassword.Name = "txtbPassword";
            this.txtbPassword.Size = new System.Drawing.Size(234, 30);
            this.txtbPassword.TabIndex = 8;
            this.txtbPassword.Text = "";
            // 
            // txtbMailId
            // 
            this.txtbMailId.Enabled = false;
            this.txtbMailId.Location = new System.Drawing.Point(98, 22);
            this.txtbMailId.Multiline = false;
            this.txtbMailId.Name = "txtbMailId";
            this.txtbMailId.Size = new System.Drawing.Size(234, 30);
            this.txtbMailId.TabIndex = 6;
            this.txtbMailId.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Password :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mail Id:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.rdbJoin365);
            this.groupBox3.Controls.Add(this.rdbJoinExisting);
            this.groupBox3.Controls.Add(this.rdbJoinNew);
            this.groupBox3.Controls.Add(this.chkbJoin);
            this.groupBox3.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(6, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(338, 118);
            this.groupBox3.TabIndex = 75;
            this.groupBox3.TabStop = false;
            // 
            // rdbJoin365
            // 
            this.rdbJoin365.AutoSize = true;
            this.rdbJoin365.Location = new System.Drawing.Point(25, 83);
            this.rdbJoin365.Name = "rdbJoin365";
            this.rdbJoin365.Size = new System.Drawing.Size(149, 25);
            this.rdbJoin365.TabIndex = 6;
            this.rdbJoin365.TabStop = true;
            this.rdbJoin365.Text = "Join to Office 365";
            this.rdbJoin365.UseVisualStyleBackColor = true;
            this.rdbJoin365.CheckedChanged += new System.EventHandler(this.rdbJoin365_CheckedChanged);
            // 
            // rdbJoinExisting
            // 
            this.rdbJoinExisting.AutoSize = true;
            this.rdbJoinExisting.Location = new System.Drawing.Point(24, 56);
            this.rdbJoinExisting.Name = "rdbJoinExisting";
            this.rdbJoinExisting.Size = new System.Drawing.Size(195, 25);
            this.rdbJoinExisting.TabIndex = 5;
            this.rdbJoinExisting.TabStop = true;
            this.rdbJoinExisting.Text = "Join to existing PST File";
            this.rdbJoinExisting.UseVisualStyleBackColor = true;
            this.rdbJoinExisting.CheckedChanged += new System.EventHandler(this.rdbJoinExisting_CheckedChanged);
            // 
            // rdbJoinNew
            // 
            this.rdbJoinNew.AutoSize = true;
            this.rdbJoinNew.Location = new System.Drawing.Point(24, 29);
            this.rdbJoinNew.Name = "rdbJoinNew";
            this.rdbJoinNew.Size = new System.Drawing.Size(169, 25);
            this.rdbJoinNew.TabIndex = 4;
            this.rdbJoinNew.TabStop = true;
            this.rdbJoinNew.Text = "Join to new PST File";
            this.rdbJoinNew.UseVisualStyleBackColor = true;
            this.rdbJoinNew.CheckedChanged += new System.EventHandler(this.rdbJoinNew_CheckedChanged);
            // 
            // chkbJoin
            // 
            this.chkbJoin.AutoSize = true;
            this.chkbJoin.Location = new System.Drawing.Point(6, 0);
            this.chkbJoin.Name = "chkbJoin";
            this.chkbJoin.Size = new System.Drawing.Size(87, 25);
            this.chkbJoin.TabIndex = 0;
            this.chkbJoin.Text = "Join PST";
            this.chkbJoin.UseVisualStyleBackColor = true;
            this.chkbJoin.CheckedChanged += new System.EventHandler(this.chkbJoin_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.rdbMerge365);
            this.groupBox2.Controls.Add(this.rdbMergeExisting);
            this.groupBox2.Controls.Add(this.rdbMergeNew);
            this.groupBox2.Controls.Add(this.chkbMerge);
            this.groupBox2.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(6, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(338, 112);
            this.groupBox2.TabIndex = 74;
            this.groupBox2.TabStop = false;
            // 
            // rdbMerge365
            // 
            this.rdbMerge365.AutoSize = true;
            this.rdbMerge365.Location = new System.Drawing.Point(24, 79);
            this.rdbMerge365.Name = "rdbMerge365";
            this.rdbMerge365.Size = new System.Drawing.Size(166, 25);
            this.rdbMerge365.TabIndex = 3;
            this.rdbMerge365.TabStop = true;
            this.rdbMerge365.Text = "Merge to Office 365";
            this.rdbMerge365.UseVisualStyleBackColor = true;
            this.rdbMerge365.CheckedChanged += new System.EventHandler(this.rdbMerge365_CheckedChanged);
            // 
            // rdbMergeExisting
            // 
            this.rdbMergeExisting.AutoSize = true;
            this.rdbMergeExisting.Location = new System.Drawing.Point(23, 52);
            this.rdbMergeExisting.Name = "rdbMergeExisting";
            this.rdbMergeExisting.Size = new System.Drawing.Size(212, 25);
            this.rdbMergeExisting.TabIndex = 2;
            this.rdbMergeExisting.TabStop = true;
            this.rdbMergeExisting.Text = "Merge to existing PST File";
            this.rdbMergeExisting.UseVisualStyleBackColor = true;
            this.rdbMergeExisting.CheckedChanged += new System.EventHandler(this.rdbMergeExisting_CheckedChanged);
            // 
            // rdbMergeNew
            // 
            this.rdbMergeNew.AutoSize = true;
            this.rdbMergeNew.Location = new System.Drawing.Point(23, 25);
            this.rdbMergeNew.Name = "rdbMergeNew";
            this.rdbMergeNew.Size = new System.Drawing.Size(186, 25);
            this.rdbMergeNew.TabIndex = 1;
            this.rdbMergeNew.TabStop = true;
            this.rdbMergeNew.Text = "Merge to new PST File";
            this.rdbMergeNew.UseVisualStyleBackColor = true;
            this.rdbMergeNew.CheckedChanged += new System.EventHandler(this.rdbMergeNew_CheckedChanged);
            // 
            // chkbMerge
            // 
            this.chkbMerge.AutoSize = true;
            this.chkbMerge.Location = new System.Drawing.Point(6, 0);
            this.chkbMerge.Name = "chkbMerge";
            this.chkbMerge.Size = new System.Drawing.Size(104, 25);
            this.chkbMerge.TabIndex = 0;
            this.chkbMerge.Text = "Merge PST";
            this.chkbMerge.UseVisualStyleBackColor = true;
            this.chkbMerge.CheckedChanged += new System.EventHandler(this.chkbMerge_CheckedChanged);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.LightGray;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Location = new System.Drawing.Point(484, 392);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(89, 31);
            this.btnNext.TabIndex = 75;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightGray;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(591, 392);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 31);
            this.btnCancel.TabIndex = 76;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // hideTree
            // 
            this.hideTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hideTree.CheckBoxes = true;
            this.hideTree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hideTree.HotTracking = true;
            this.hideTree.ImageIndex = 0;
            this.hideTree.ImageList = this.imageList1;
            this.hideTree.Location = new System.Drawing.Point(360, 385);
            this.hideTree.Name = "hideTree";
            this.hideTree.PathSeparator = "/";
            this.hideTree.SelectedImageIndex = 0;
            this.hideTree.Size = new System.Drawing.Size(49, 21);
            this.hideTree.TabIndex = 77;
            this.hideTree.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.hideTree);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 424);
            this.panel1.TabIndex = 1;
            // 
            // FormMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(689, 430);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpbxFolderlist);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Sitka Small", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormMerge";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMerge";
            this.Load += new System.EventHandler(this.FormMerge_Load);
            this.grpbxFolderlist.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpbInfo.ResumeLayout(false);
            this.grpbInfo.PerformLayout();
            this.pnlPath.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpbxFolderlist;
        private System.Windows.Forms.TreeView fldrList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkbMerge;
        private System.Windows.Forms.GroupBox grpbInfo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbJoin365;
        private System.Windows.Forms.RadioButton rdbJoinExisting;
        private System.Windows.Forms.RadioButton rdbJoinNew;
        private System.Windows.Forms.CheckBox chkbJoin;
        private System.Windows.Forms.RadioButton rdbMerge365;
        private System.Windows.Forms.RadioButton rdbMergeExisting;
        private System.Windows.Forms.RadioButton rdbMergeNew;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TreeView hideTree;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox txtbMailId;
        private RichPassword txtbPassword;
        private System.Windows.Forms.Panel pnlPath;
        /// <summary>
        /// Disabled in the designer; it is filled only by btnBrowse_Click and cleared by the New
        /// and Existing handlers.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtbDestPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Panel panel1;
    }
}
