/*
 * Lets a user browse the PST files listed in globalVarIGN.pstFiles through Aspose.Email. At load,
 * each file is read into the invisible hideTree, with one node per folder and the folder's item
 * count in its Tag. Each side button rebuilds the visible fldrList from hideTree and prunes it by
 * folder kind, which node image indexes carry: 9 for calendar and 10 for contacts. Selecting a
 * folder reopens its file into pstStorage, fills the grid through one of three loaders and stores
 * the items in listMapimessage, which row Tags index. Clicking a row shows that item, and the
 * shared loadStop flag ends a running load.
 */
namespace CyteDex
{
    using Aspose.Email.Mapi;
    using Aspose.Email.Storage.Pst;
    using Ganss.Xss;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The Close button only hides the form. Like closing the window, it disposes the open storage
    /// and clears globalVarIGN.stopSplit.
    /// </summary>
    public class FormViewer : Form
    {
        /// <summary>
        /// Win32 system menu item and flag values, paired with the GetSystemMenu and EnableMenuItem
        /// imports below.
        /// </summary>
        private const uint SC_CLOSE = 0xf060;
        private const uint MF_GRAYED = 1;
        private const int MF_ENABLED = 0;
        private const int MF_DISABLED = 2;
        private string attchName;
        private Panel panelSidebutton;
        private Button btnContact;
        private Button btnFolderlist;
        private Button btnMail;
        private Button btnCalendar;
        private ImageList imageList1;
        private SplitContainer splitContainer1;
        private Panel panel3;
        private GroupBox grpbxFolderlist;
        private SplitContainer splitContainer2;
        private string folderPath = null;
        private Panel panel2;
        private Label lblFolderName;
        private DataGridView dgvMailDetails;
        private DataGridViewImageColumn Column2;
        private DataGridViewImageColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Subject;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private Panel pnlContac;
        private RichTextBox rctbMail;
        private Panel panel6;
        private Label label1;
        private RichTextBox txtbContact;
        private ComboBox cmbContact;
        private RichTextBox txtbNote;
        private RichTextBox txtbAddr;
        private ComboBox cmbAddrs;
        private Panel panel7;
        private Label label15;
        private Panel panel5;
        private Label label13;
        private Panel panel4;
        private Label label12;
        private RichTextBox txtbAnvrs;
        private RichTextBox txtbDob;
        private RichTextBox txtbNckName;
        private RichTextBox txtbName;
        private Label label11;
        private Label label9;
        private Label label8;
        private Label label7;
        private Panel panel8;
        private Label label6;
        private Panel pnlCalendar;
        private RichTextBox txtbEndTm;
        private RichTextBox txtbEndDt;
        private RichTextBox txtbStrtTm;
        private Label label30;
        private Label lblLoc;
        private Label lblCalSub;
        private Label lblPath;
        private Label lblCalAttch;
        private Label lblRecu;
        private Label label28;
        private Label label29;
        private Panel panel12;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private RichTextBox txtbStrtDt;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private WebBrowser webBrowser2;
        private Panel panelHome;
        private Label label14;
        private PictureBox pictureBox3;
        private Panel pnlMail;
        private WebBrowser myBrowser;
        private Label lblDateTime;
        private Label lblAttchName;
        private Label lblSub;
        private Label lblBccName;
        private Label lblCcName;
        private Label lbToName;
        private Label lblFrmName;
        private Button btnSaveAttch;
        private Label lblDaeTme;
        private Label lblBcc;
        private Label lblCc;
        private Label lblAttachment;
        private Label lblTo;
        private Label lblFrom;
        private Label lblSubject;
        private Label lblMailFound;
        private ProgressBar progressBar1;
        private Label lblStatus;
        private Button btnCancel;
        private Button btnStop;
        private PictureBox pcbAttach;
        private PictureBox pcbMsg;
        /// <summary>
        /// Raised by three for each file that fileAdding reads through without an exception: once
        /// before its folders are added and twice after its storage is disposed.
        /// </summary>
        private int ofileLenth = 0;
        /// <summary>
        /// Item count of the folder addNodeTempList visited last. A value above zero becomes the
        /// "^count" suffix of that folder's tag.
        /// </summary>
        private int itemFound = 0;
        /// <summary>
        /// Ends or blocks a load. Each loader returns at once when this is true and checks it again
        /// before every item, so a side button, Stop or closing the form halts a load at the next
        /// item. fldrList_AfterSelect clears it just before it starts a load.
        /// </summary>
        private bool loadStop = false;
        /// <summary>
        /// Last node created by SearchAndAdd or SearchAndAdd1.
        /// </summary>
        private TreeNode newNode = null;
        /// <summary>
        /// Invisible tree that holds every folder of every added file. fldrList is rebuilt from it,
        /// so switching views reads no file. Its keys are backslash-joined paths that start with
        /// the file name, and its Tags hold the folder path with a "^count" suffix.
        /// </summary>
        private TreeView hideTree;
        /// <summary>
        /// Hidden argument of SearchAndAdd and SearchAndAdd1. The caller must set it before each
        /// call, because the new node takes it as its Tag.
        /// </summary>
        private string nodeTag = null;
        /// <summary>
        /// Holds "All", "Mails", "Calendar" or "Contacts". removeNodeRecursive reads it to decide
        /// which folder nodes leave fldrList.
        /// </summary>
        private string folderType = null;
        /// <summary>
        /// Base of the Attachments folder that displayMessage empties or creates.
        /// </summary>
        private string tempPath = Path.GetTempPath();
        private Timer timer9;
        /// <summary>
        /// Telephone numbers of the contact shown last. displayContact caches them so cmbContact
        /// can switch between them without reading the contact again.
        /// </summary>
        private string prmCon = null;
        private string homeCon = null;
        private string busCon = null;
        private string mobCon = null;
        private string pgrCon = null;
        /// <summary>
        /// Addresses of the contact shown last, cached the same way for cmbAddrs.
        /// </summary>
        private string hmeAddr = null;
        private string othAddr = null;
        private string busAddr = null;
        /// <summary>
        /// Filled by removeNodeRecursive and cleared at the start of each removeNode. The first
        /// list holds nodes that do not match the chosen folder kind; the second, used for Contacts
        /// or Calendar, holds the nodes that do.
        /// </summary>
        private List<TreeNode> removeableNodeList = new List<TreeNode> { null };
        private List<TreeNode> keptNodeList = new List<TreeNode> { null };
        /// <summary>
        /// The one storage open for browsing. ExtractMessage in the loaders needs it open, so it is
        /// disposed only when another folder is selected, on Close, and when the form closes.
        /// </summary>
        private PersonalStorage pstStorage = null;
        private MapiAttachmentCollection attachCollection = null;
        /// <summary>
        /// Folder that folderChecking found for the selected node, or null when no folder path
        /// matched.
        /// </summary>
        private FolderInfo selectedFolderInfo = null;
        private MapiMessage mapiMessage = null;
        private MapiContact mapiContact = null;
        private MapiCalendar mapiCalendar = null;
        private FolderInfoCollection folderInfoCollection = null;
        /// <summary>
        /// Items of the folder being shown, in load order. Each grid row's Tag is that row's index
        /// in this list, fixed when the row is added.
        /// </summary>
        private List<MapiMessage> listMapimessage = new List<MapiMessage> { null };
        // Mail bodies come from their senders: scripts and active content are taken out before they show.
        private HtmlSanitizer htmlSanitizer = new HtmlSanitizer { AllowedTags = { "style" } };
        private IContainer components = null;
        /// <summary>
        /// Size of the message being loaded, in whole kilobytes.
        /// </summary>
        private long fileSize;
        /// <summary>
        /// Number of items the current load has processed, counted even when an item fails. It
        /// drives the progress bar and the found label.
        /// </summary>
        private int msgCount;
        /// <summary>
        /// Flags of the message being loaded, read from PR_MESSAGE_FLAGS.
        /// </summary>
        private MapiMessageFlags flags;
        /// <summary>
        /// Visible folder tree. Its PathSeparator is "/", so FullPath is the file name followed by
        /// the "/"-joined node texts, item counts included.
        /// </summary>
        private TreeView fldrList;

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll")]
        private static extern int EnableMenuItem(IntPtr hMenu, uint wIDEnableItem, uint wEnable);

        public FormViewer()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies into fldrList each file node of hideTree whose text is not already a top node
        /// there, then copies its whole subtree. The new top node is keyed, labelled and tagged
        /// with the file name and uses image 25, the outlook-logo-topic.png key.
        /// </summary>
        public void addNodeFolderList()
        {
            foreach (TreeNode node in this.hideTree.Nodes)
            {
                bool isAdded = false;
                foreach (TreeNode node2 in this.fldrList.Nodes)
                {
                    if (node.Text == node2.Text)
                    {
                        isAdded = true;
                        break;
                    }
                }
                if (!isAdded)
                {
                    TreeNode newnode = this.fldrList.Nodes.Add(node.Text, node.Text, 0x19, 0x19);
                    newnode.Tag = node.Text;
                    newnode.Checked = true;
                    this.addNodesRecursive(node);
                }
            }
        }

        /// <summary>
        /// Walks a hideTree subtree depth first and adds each non-file node to fldrList, under the
        /// node keyed by its parent's FullPath, so parents are added before their children. Each
        /// new node's key is its hideTree FullPath, which is why addNodeFolderList keys the top
        /// node with the file name.
        /// </summary>
        public void addNodesRecursive(TreeNode oParentNode)
        {
            if (oParentNode.Parent != null)
            {
                // SearchAndAdd1 reads the tag from this field, so the field must be set before the
                // call.
                this.nodeTag = oParentNode.Tag.ToString();
                // Splits the FullPath at its last "/". For "a.pst/Root/Inbox", the parent key is
                // "a.pst/Root" and the text is "Inbox". The node's own image index is passed for
                // both images.
                string searchKey = oParentNode.FullPath.Substring(0, oParentNode.FullPath.LastIndexOf("/"));
                string txtValue = oParentNode.FullPath.Substring(oParentNode.FullPath.LastIndexOf("/") + 1);
                this.SearchAndAdd1(searchKey, oParentNode.FullPath, txtValue, oParentNode.ImageIndex, oParentNode.ImageIndex);
            }
            foreach (TreeNode node in oParentNode.Nodes)
            {
                this.addNodesRecursive(node);
            }
        }

        /// <summary>
        /// Recursively adds one PST's folders to hideTree, below the nodes already added for their
        /// parents. filePath is the file name plus a backslash, so every key is the file name
        /// followed by the folder's path. A folder whose parent key is not found is skipped by
        /// SearchAndAdd without error.
        /// </summary>
        public void addNodeTempList(FolderInfoCollection folderInfoCollection, string filePath)
        {
            Application.DoEvents();
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                Application.DoEvents();
                string parentKey = null;
                this.itemFound = folderInfo.ContentCount;
                if (this.itemFound > 0)
                {
                    // The tag is the folder path with slashes, plus "^" and the count when the
                    // folder holds items. SearchAndAdd1 later turns that suffix into " (count)" in
                    // the node text.
                    this.nodeTag = folderInfo.RetrieveFullPath().Replace(@"\", "/") + "^" + this.itemFound;
                }
                else
                {
                    this.nodeTag = folderInfo.RetrieveFullPath().Replace(@"\", "/");
                }
                // The parent key is this file's prefix plus the folder path up to its last
                // backslash. A path without a backslash is itself used as the parent key.
                if (folderInfo.RetrieveFullPath().Contains(@"\"))
                {
                    parentKey = filePath + folderInfo.RetrieveFullPath().Substring(0, folderInfo.RetrieveFullPath().LastIndexOf(@"\"));
                }
                else
                {
                    parentKey = filePath + folderInfo.RetrieveFullPath();
                }
                // Exact display names are tested first, so an Inbox keeps the inbox icon even
                // inside a calendar. The later tests search the whole key, file path included, so
                // every folder below a Calendar or Contacts folder also gets image 9 or 10, and
                // removeNode keeps such folders in those views. All other folders get image 2.
                if (folderInfo.DisplayName == "Sent Items")
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 5, 5);
                }
                else if (folderInfo.DisplayName == "Deleted Items")
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 6, 6);
                }
                else if (folderInfo.DisplayName == "Inbox")
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 3, 3);
                }
                else if (folderInfo.DisplayName == "Drafts")
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 4, 4);
                }
                else if ((parentKey + @"\" + folderInfo.DisplayName).Contains("Calendar"))
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 9, 9);
                }
                else if ((parentKey + @"\" + folderInfo.DisplayName).Contains("Contacts"))
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 10, 10);
                }
                else if ((parentKey + @"\" + folderInfo.DisplayName).Contains("Tasks"))
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 0x17, 0x17);
                }
                else if ((parentKey + @"\" + folderInfo.DisplayName).Contains("Journal"))
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 0x16, 0x16);
                }
                else if ((parentKey + @"\" + folderInfo.DisplayName).Contains("Notes"))
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 0x18, 0x18);
                }
                else
                {
                    this.SearchAndAdd(parentKey, parentKey + @"\" + folderInfo.DisplayName, folderInfo.DisplayName, 2, 2);
                }
                Application.DoEvents();
                // Descends only after the folder's own node exists, since its children look that
                // node up by key.
                if (folderInfo.HasSubFolders)
                {
                    this.addNodeTempList(folderInfo.GetSubFolders(), filePath);
                }
            }
        }

        /// <summary>
        /// Switches to the calendar view. It ends any running load, empties the grid, rebuilds
        /// fldrList from hideTree and removes every folder that is not on a path to a calendar
        /// folder.
        /// </summary>
        private void btnCalendar_Click(object sender, EventArgs e)
        {
            // Highlights this button in Chocolate and resets the other three buttons to the shared
            // blue.
            this.btnCalendar.BackColor = Color.Chocolate;
            this.btnMail.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnFolderlist.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnContact.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            // A load still running inside Application.DoEvents sees this flag at its next item and
            // stops adding rows to the grid cleared below.
            this.loadStop = true;
            this.dgvMailDetails.Rows.Clear();
            this.progressBar1.Value = 0;
            this.pnlCalendar.Visible = true;
            this.panelHome.Visible = false;
            this.pnlMail.Visible = false;
            this.folderType = "Calendar";
            this.resizeForCalendar();
            // fldrList is cleared first, so addNodeFolderList re-adds every file from hideTree
            // before pruning.
            this.fldrList.Nodes.Clear();
            this.addNodeFolderList();
            this.removeNode();
            this.fldrList.Sort();
            this.fldrList.ExpandAll();
        }

        /// <summary>
        /// When no folder was ever opened, pstStorage is null; the resulting exception is swallowed
        /// by the empty catch, as is any other failure there.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            globalVarIGN.stopSplit = false;
            try
            {
                this.pstStorage.Dispose();
            }
            catch
            {
            }
            base.Hide();
        }

        /// <summary>
        /// Same steps as btnCalendar_Click but with "Contacts", so only folders with image 10 and
        /// their ancestors stay.
        /// </summary>
        private void btnContact_Click(object sender, EventArgs e)
        {
            this.btnContact.BackColor = Color.Chocolate;
            this.btnMail.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnCalendar.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnFolderlist.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.loadStop = true;
            this.dgvMailDetails.Rows.Clear();
            this.progressBar1.Value = 0;
            this.pnlCalendar.Visible = false;
            this.panelHome.Visible = false;
            this.pnlMail.Visible = false;
            this.folderType = "Contacts";
            this.resizeForContact();
            this.fldrList.Nodes.Clear();
            this.addNodeFolderList();
            this.removeNode();
            this.fldrList.Sort();
            this.fldrList.ExpandAll();
        }

        /// <summary>
        /// Shows every folder. folderType "All" matches no removal rule, so removeNode is not
        /// called.
        /// </summary>
        private void btnFolderlist_Click(object sender, EventArgs e)
        {
            this.btnFolderlist.BackColor = Color.Chocolate;
            this.btnMail.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnCalendar.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnContact.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.loadStop = true;
            this.dgvMailDetails.Rows.Clear();
            this.progressBar1.Value = 0;
            this.pnlCalendar.Visible = true;
            this.pnlMail.Visible = false;
            this.folderType = "All";
            this.resizeForMail();
            this.fldrList.Nodes.Clear();
            this.addNodeFolderList();
            this.fldrList.Sort();
            this.fldrList.ExpandAll();
        }

        /// <summary>
        /// Mail view: removes calendar and contact folders (image 9 or 10) with their subtrees and
        /// keeps the rest.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            this.btnMail.BackColor = Color.Chocolate;
            this.btnFolderlist.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnCalendar.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnContact.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.loadStop = true;
            this.dgvMailDetails.Rows.Clear();
            this.progressBar1.Value = 0;
            this.pnlCalendar.Visible = true;
            this.panelHome.Visible = true;
            this.pnlMail.Visible = true;
            this.folderType = "Mails";
            this.resizeForMail();
            this.fldrList.Nodes.Clear();
            this.addNodeFolderList();
            this.removeNode();
            this.fldrList.Sort();
            this.fldrList.ExpandAll();
        }

        /// <summary>
        /// Only sets the flag. The running loader sees it at its next item, because the loader's
        /// Application.DoEvents call is what lets this click run.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            this.loadStop = true;
        }

        /// <summary>
        /// Shows the cached address for the chosen kind; any other text leaves the box unchanged.
        /// displayContact fills the cache.
        /// </summary>
        private void cmbAddrs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbAddrs.SelectedIndex != -1)
            {
                if (this.cmbAddrs.Text == "Home")
                {
                    this.txtbAddr.Text = this.hmeAddr;
                }
                else if (this.cmbAddrs.Text == "Business")
                {
                    this.txtbAddr.Text = this.busAddr;
                }
                else if (this.cmbAddrs.Text == "Other")
                {
                    this.txtbAddr.Text = this.othAddr;
                }
            }
        }

        /// <summary>
        /// Same pattern for telephone numbers, using the five cached values.
        /// </summary>
        private void cmbContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbContact.SelectedIndex != -1)
            {
                if (this.cmbContact.Text == "Primary Phone")
                {
                    this.txtbContact.Text = this.prmCon;
                }
                else if (this.cmbContact.Text == "Mobile Phone")
                {
                    this.txtbContact.Text = this.mobCon;
                }
                else if (this.cmbContact.Text == "Pager")
                {
                    this.txtbContact.Text = this.pgrCon;
                }
                else if (this.cmbContact.Text == "Home")
                {
                    this.txtbContact.Text = this.homeCon;
                }
                else if (this.cmbContact.Text == "Business")
                {
                    this.txtbContact.Text = this.busCon;
                }
            }
        }

        /// <summary>
        /// Centers formRead within the parent control, or within the primary screen when there is
        /// no parent. For example, a 1100×580 form on a 1920×1080 screen gets Left 410 and Top 250;
        /// a form larger than the area gets negative values.
        /// </summary>
        private void CenterScreen(Form formRead)
        {
            int width = formRead.Width;
            int height = formRead.Height;
            Screen screen = Screen.PrimaryScreen;
            int screenHeight = screen.Bounds.Height;
            int screenWidth = screen.Bounds.Width;
            if (this.Parent != null)
            {
                screenHeight = this.Parent.Height;
                screenWidth = this.Parent.Width;
            }
            formRead.Left = (screenWidth - width) / 2;
            formRead.Top = (screenHeight - height) / 2;
        }

        /// <summary>
        /// Shows the appointment at listMapimessage[selectedIndex] in the calendar panel. The index
        /// comes from the clicked row's Tag.
        /// </summary>
        public void displayCalendar(int selectedIndex)
        {
            this.mapiMessage = this.listMapimessage[selectedIndex];
            this.mapiCalendar = (MapiCalendar) this.mapiMessage.ToMapiMessageItem();
            this.attachCollection = this.mapiMessage.Attachments;
            string calAttchName = null;
            // Attachment names are joined with ", ", skipping empty names and any containing
            // ".msg", with colons removed. For example, "a.pdf", "b.msg" and "c:d.txt" give
            // "a.pdf, cd.txt"; with no names left, the label gets null.
            if (this.attachCollection.Count != 0)
            {
                foreach (MapiAttachment mapiAttachment in this.attachCollection)
                {
                    if (!string.IsNullOrEmpty(mapiAttachment.LongFileName))
                    {
                        if (mapiAttachment.LongFileName.Contains(".msg"))
                        {
                            continue;
                        }
                        if (calAttchName == null)
                        {
                            calAttchName = mapiAttachment.LongFileName.Replace(":", "");
                            continue;
                        }
                        calAttchName = calAttchName + ", " + mapiAttachment.LongFileName.Replace(":", "");
                    }
                }
            }
            Application.DoEvents();
            // The top node text is the file path, so cutting at the last backslash drops its
            // directories; slashes then become backslashes. For example, C:\d\a.pst/Root/Calendar
            // (4) becomes a.pst\Root\Calendar (4).
            this.lblPath.Text = this.fldrList.SelectedNode.FullPath.Substring(this.fldrList.SelectedNode.FullPath.LastIndexOf(@"\") + 1).Replace("/", @"\");
            this.lblCalSub.Text = this.mapiCalendar.Subject;
            this.lblLoc.Text = this.mapiCalendar.Location;
            // Date and time are split at the first space of the DateTime text in the current
            // culture. For example, "3/4/2020 10:00:00 AM" gives "3/4/2020" and "10:00:00 AM". The
            // format must contain a space, since an IndexOf of -1 would make Substring throw.
            string stDt = this.mapiCalendar.StartDate.ToString();
            this.txtbStrtDt.Text = stDt.Substring(0, stDt.IndexOf(" "));
            this.txtbStrtTm.Text = stDt.Substring(stDt.IndexOf(" ") + 1);
            string endDt = this.mapiCalendar.EndDate.ToString();
            this.txtbEndDt.Text = endDt.Substring(0, endDt.IndexOf(" "));
            this.txtbEndTm.Text = endDt.Substring(endDt.IndexOf(" ") + 1);
            // Shows the recurrence's ClipStart date, or nothing when Recurrence is null.
            this.lblRecu.Text = (this.mapiCalendar.Recurrence == null) ? "" : this.mapiCalendar.Recurrence.ClipStart.Date.ToString();
            this.lblCalAttch.Text = calAttchName;
            this.webBrowser2.DocumentText = this.htmlSanitizer.SanitizeDocument(this.mapiCalendar.BodyHtml);
            Application.DoEvents();
        }

        /// <summary>
        /// Fills the contact panel from the item at selectedIndex and caches its numbers and
        /// addresses for the two combo boxes.
        /// </summary>
        public void displayContact(int selectedIndex)
        {
            this.mapiContact = (MapiContact) this.listMapimessage[selectedIndex].ToMapiMessageItem();
            Application.DoEvents();
            // Setting the combo text selects the item and may raise SelectedIndexChanged with the
            // previous contact's cached values. The text boxes are then written directly below, so
            // they show this contact.
            this.cmbAddrs.Text = "Home";
            this.cmbContact.Text = "Primary Phone";
            this.txtbName.Text = this.mapiContact.NameInfo.DisplayName;
            this.txtbNckName.Text = this.mapiContact.NameInfo.Nickname;
            // Equal birthday and anniversary dates are treated as not set, and both boxes are left
            // blank.
            if (this.mapiContact.Events.Birthday.Date.ToString() == this.mapiContact.Events.WeddingAnniversary.Date.ToString())
            {
                this.txtbDob.Text = "";
                this.txtbAnvrs.Text = "";
            }
            else
            {
                this.txtbDob.Text = this.mapiContact.Events.Birthday.Date.ToString();
                this.txtbAnvrs.Text = this.mapiContact.Events.WeddingAnniversary.Date.ToString();
            }
            this.txtbContact.Text = this.mapiContact.Telephones.DefaultTelephoneNumber;
            this.prmCon = this.mapiContact.Telephones.DefaultTelephoneNumber;
            this.homeCon = this.mapiContact.Telephones.HomeTelephoneNumber;
            this.busCon = this.mapiContact.Telephones.BusinessTelephoneNumber;
            this.mobCon = this.mapiContact.Telephones.MobileTelephoneNumber;
            this.pgrCon = this.mapiContact.Telephones.PagerTelephoneNumber;
            this.txtbAddr.Text = this.mapiContact.PhysicalAddresses.HomeAddress.Address;
            this.hmeAddr = this.mapiContact.PhysicalAddresses.HomeAddress.Address;
            this.busAddr = this.mapiContact.PhysicalAddresses.WorkAddress.Address;
            this.othAddr = this.mapiContact.PhysicalAddresses.OtherAddress.Address;
            this.rctbMail.Text = this.mapiContact.ElectronicAddresses.Email1.EmailAddress;
            // Notes are trimmed as RTF text: the part after the first "fs20 " and before the first
            // \par is kept. For example, {\rtf1 ...\fs20 Call back\par} shows "Call back". Plain
            // text without those markers passes unchanged.
            string note = this.mapiContact.PersonalInfo.Notes ?? "";
            if (note.Contains("fs20"))
            {
                note = note.Substring(note.IndexOf("fs20 ") + 5);
            }
            if (note.Contains(@"\par"))
            {
                note = note.Substring(0, note.IndexOf(@"\par"));
            }
            this.txtbNote.Text = note;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the mail at selectedIndex in the mail panel: the sanitized HTML body, recipients,
        /// subject, delivery time, and attachment names joined as in displayCalendar.
        /// </summary>
        public void displayMessage(int selectedIndex)
        {
            this.mapiMessage = this.listMapimessage[selectedIndex];
            this.myBrowser.DocumentText = this.htmlSanitizer.SanitizeDocument(this.mapiMessage.BodyHtml);
            this.attachCollection = this.mapiMessage.Attachments;
            this.attchName = null;
            // When the message has attachments, the temp Attachments folder is created, or the
            // files in it matching "*." are deleted.
            if (this.attachCollection.Count != 0)
            {
                if (Directory.Exists(this.tempPath + "Attachments"))
                {
                    foreach (FileInfo file in new DirectoryInfo(this.tempPath + @"Attachments\").GetFiles("*."))
                    {
                        file.Delete();
                    }
                }
                else
                {
                    Directory.CreateDirectory(this.tempPath + "Attachments");
                }
                foreach (MapiAttachment mapiAttachment in this.attachCollection)
                {
                    if (!string.IsNullOrEmpty(mapiAttachment.LongFileName))
                    {
                        if (mapiAttachment.LongFileName.Contains(".msg"))
                        {
                            continue;
                        }
                        if (this.attchName == null)
                        {
                            this.attchName = mapiAttachment.LongFileName.Replace(":", "");
                            continue;
                        }
                        this.attchName = this.attchName + ", " + mapiAttachment.LongFileName.Replace(":", "");
                    }
                }
            }
            Application.DoEvents();
            this.lbToName.Text = this.mapiMessage.DisplayTo;
            this.lblCcName.Text = this.mapiMessage.DisplayCc;
            this.lblBccName.Text = this.mapiMessage.DisplayBcc;
            this.lblSub.Text = this.mapiMessage.Subject;
            this.lblDateTime.Text = this.mapiMessage.DeliveryTime.ToString();
            this.lblAttchName.Text = this.attchName;
        }

        /// <summary>
        /// Opens the clicked item only when a folder node (one whose FullPath has a "/") and
        /// exactly one row are selected. The node's image index picks the calendar, contact or mail
        /// view.
        /// </summary>
        private void dgvMailDetails_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((this.fldrList.Nodes.Count != 0) && (this.fldrList.SelectedNode != null))
            {
                if (this.fldrList.SelectedNode.FullPath != "")
                {
                    string fullPath = this.fldrList.SelectedNode.FullPath;
                    if (fullPath.Contains("/") && (this.dgvMailDetails.SelectedRows.Count == 1))
                    {
                        for (int i = 0; i <= (this.dgvMailDetails.Rows.Count - 1); i++)
                        {
                            if (this.dgvMailDetails.Rows[i].Selected)
                            {
                                // A row keeps the index of its item, so a sorted grid still shows the clicked one.
                                int itemIndex = (int) this.dgvMailDetails.Rows[i].Tag;
                                if (this.fldrList.SelectedNode.ImageIndex == 9)
                                {
                                    this.displayCalendar(itemIndex);
                                }
                                else if (this.fldrList.SelectedNode.ImageIndex == 10)
                                {
                                    this.displayContact(itemIndex);
                                }
                                else
                                {
                                    this.displayMessage(itemIndex);
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads into hideTree each file of globalVarIGN.pstFiles whose path is not already a top
        /// node of fldrList. Each file adds a file node, then the root folder node under the key
        /// file\Root with image 8, then all subfolders. Each storage is disposed after reading, and
        /// browsing reopens the file later.
        /// </summary>
        public void fileAdding()
        {
            List<string> fileAdd = new List<string>();
            foreach (string file in globalVarIGN.pstFiles)
            {
                bool fileFound = false;
                foreach (TreeNode node in this.fldrList.Nodes)
                {
                    Application.DoEvents();
                    if (node.Text == file)
                    {
                        fileFound = true;
                    }
                }
                if (!fileFound)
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
                    PersonalStorage pstStorage = null;
                    try
                    {
                        new Aspose.Email.License().SetLicense("Aspose.Email.lic");
                        pstStorage = PersonalStorage.FromFile(fileName);
                        // The file node goes into hideTree before the file is read further, so a
                        // file that fails later still has a node there, possibly with no folders.
                        fileNode = this.hideTree.Nodes.Add(fileName, fileName, 0x19, 0x19);
                        fileNode.Checked = true;
                        Application.DoEvents();
                        // The root's tag is "/" plus its display name, with no count.
                        // fldrList_AfterSelect recognizes the root by this form.
                        this.nodeTag = "/" + pstStorage.RootFolder.DisplayName;
                        this.SearchAndAdd(fileName, fileName + @"\" + pstStorage.RootFolder.DisplayName, pstStorage.RootFolder.DisplayName, 8, 8);
                        FolderInfoCollection subFolderCollection = pstStorage.RootFolder.GetSubFolders();
                        string filePath = fileName + @"\";
                        this.ofileLenth++;
                        Application.DoEvents();
                        this.addNodeTempList(subFolderCollection, filePath);
                        pstStorage.Dispose();
                        this.ofileLenth++;
                        this.ofileLenth++;
                    }
                    catch (Exception ex)
                    {
                        if (pstStorage != null)
                        {
                            pstStorage.Dispose();
                        }
                        if (ex.Message == "Unable to read beyond the end of the stream.")
                        {
                            // Pumps Application.DoEvents 5,000,000 times before showing the
                            // message box.
                            for (long i = 0L; i <= 0x4c4b3fL; i += 1L)
                            {
                                Application.DoEvents();
                            }
                            Application.DoEvents();
                            MessageBox.Show("The file is highly corrupted.", "Zentedor PST Spliter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (ex.Message.Contains("because it is being used by another process"))
                        {
                            MessageBox.Show("The file you added is being used by" + Environment.NewLine + "other application or in other location.", "Zentedor PST Spliter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the selected folder. It walks up to the top node to get the file name, reopens
        /// that file into pstStorage, and uses the node's Tag (the folder path without its count)
        /// to find the matching FolderInfo. Top file nodes, the root folder and unmatched paths
        /// only reset the counters.
        /// </summary>
        private void fldrList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Under Mono the tree selects on mouse-down and would keep the mouse while the folder loads.
            this.fldrList.Capture = false;
            new Aspose.Email.License().SetLicense("Aspose.Email.lic");
            string fullPath = this.fldrList.SelectedNode.FullPath;
            this.dgvMailDetails.Rows.Clear();
            // Top file nodes have no "/" in their FullPath, so they load nothing.
            if (fullPath.Contains("/"))
            {
                this.selectedFolderInfo = null;
                this.folderPath = this.fldrList.SelectedNode.Tag.ToString();
                TreeNode fileNode = this.fldrList.SelectedNode;
                while (fileNode.Parent != null)
                {
                    fileNode = fileNode.Parent;
                }
                string fileName = fileNode.Text;
                if (this.pstStorage != null)
                {
                    // The previous storage is disposed before the file is opened again, even when
                    // it is the same file.
                    this.pstStorage.Dispose();
                }
                this.pstStorage = PersonalStorage.FromFile(fileName);
                // The root's tag is "/" plus its name, so dropping the first character and
                // comparing with the root's display name identifies the root, which itself loads
                // nothing.
                if (this.pstStorage.RootFolder.DisplayName != this.folderPath.Remove(0, 1))
                {
                    this.folderInfoCollection = this.pstStorage.RootFolder.GetSubFolders();
                    this.lblFolderName.Text = this.folderPath.Substring(this.folderPath.LastIndexOf("/") + 1);
                    // folderChecking searches the whole folder tree for a path equal to folderPath
                    // and leaves the result in selectedFolderInfo.
                    this.folderChecking(this.folderInfoCollection);
                    if (this.selectedFolderInfo == null)
                    {
                        this.progressBar1.Value = 0;
                        this.lblMailFound.Text = "0 Items Found";
                        this.loadStop = true;
                    }
                    else
                    {
                        // The item list and counter restart and loadStop is cleared; otherwise the
                        // loader would return at once.
                        this.msgCount = 0;
                        this.loadStop = false;
                        this.btnStop.Enabled = true;
                        this.listMapimessage.Clear();
                        this.lblMailFound.Text = "0 Items Found";
                        if (this.fldrList.SelectedNode.ImageIndex == 9)
                        {
                            this.pnlCalendar.Visible = true;
                            this.panelHome.Visible = false;
                            this.folderType = "Calendar";
                            this.resizeForCalendar();
                            this.loadCalendar();
                        }
                        else if (this.fldrList.SelectedNode.ImageIndex == 10)
                        {
                            this.pnlCalendar.Visible = false;
                            this.folderType = "Contacts";
                            this.resizeForContact();
                            this.loadContact();
                        }
                        else
                        {
                            this.pnlCalendar.Visible = true;
                            this.panelHome.Visible = true;
                            this.pnlMail.Visible = true;
                            this.folderType = "Mails";
                            // Journal, Tasks and Notes folders switch to the mail panels but load
                            // no rows.
                            if (!((this.folderPath.Contains("Journal") || this.folderPath.Contains("Tasks")) || this.folderPath.Contains("Notes")))
                            {
                                this.resizeForMail();
                                this.loadMessage();
                            }
                        }
                        // The loaders run synchronously, so Stop is enabled only for the length of
                        // the load; its clicks reach the form through the loaders'
                        // Application.DoEvents calls.
                        this.btnStop.Enabled = false;
                    }
                }
                else
                {
                    this.progressBar1.Value = 0;
                    this.lblMailFound.Text = "0 Items Found";
                    this.loadStop = true;
                }
            }
            else
            {
                this.progressBar1.Value = 0;
                this.lblMailFound.Text = "0 Items Found";
                this.loadStop = true;
            }
        }

        /// <summary>
        /// Depth-first search for the folder whose path, with backslashes turned into slashes,
        /// equals folderPath. break leaves only the current level, so outer levels keep comparing
        /// their remaining folders.
        /// </summary>
        public void folderChecking(FolderInfoCollection myfolderInfoCollection)
        {
            foreach (FolderInfo infoFolder in myfolderInfoCollection)
            {
                if (this.folderPath == infoFolder.RetrieveFullPath().Replace(@"\", "/"))
                {
                    this.selectedFolderInfo = infoFolder;
                    break;
                }
                if (infoFolder.HasSubFolders)
                {
                    this.folderChecking(infoFolder.GetSubFolders());
                }
            }
        }

        /// <summary>
        /// Same cleanup as btnCancel_Click, plus loadStop, so a load running under
        /// Application.DoEvents stops at its next item.
        /// </summary>
        private void FormViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            globalVarIGN.stopSplit = false;
            try
            {
                this.loadStop = true;
                this.pstStorage.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Order matters here: fileAdding must fill hideTree before btnFolderlist_Click copies it
        /// into fldrList.
        /// </summary>
        private void FormViewer_Load(object sender, EventArgs e)
        {
            this.CenterScreen(this);
            // Null image cells in the attachment column draw nothing, instead of the grid's
            // default placeholder image.
            this.dgvMailDetails.Columns["Column3"].DefaultCellStyle.NullValue = null;
            // Every column except the first is read-only.
            for (int x = 1; x <= (this.dgvMailDetails.ColumnCount - 1); x++)
            {
                this.dgvMailDetails.Columns[x].ReadOnly = true;
            }
            this.hideTree.Nodes.Clear();
            this.fileAdding();
            this.btnFolderlist_Click(null, null);
            this.cmbContact.Items.Clear();
            this.cmbContact.Items.Add("Primary Phone");
            this.cmbContact.Items.Add("Mobile Phone");
            this.cmbContact.Items.Add("Pager");
            this.cmbContact.Items.Add("Home");
            this.cmbContact.Items.Add("Business");
            this.cmbAddrs.Items.Clear();
            this.cmbAddrs.Items.Add("Home");
            this.cmbAddrs.Items.Add("Business");
            this.cmbAddrs.Items.Add("Other");
        }

        /// <summary>
        /// Recenters after each size change unless the form is maximized.
        /// </summary>
        private void FormViewer_SizeChanged(object sender, EventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                this.CenterScreen(this);
            }
        }

        /// <summary>
        /// Designer layout. Three settings here carry meaning elsewhere: fldrList and hideTree use
        /// "/" as PathSeparator, which the FullPath parsing relies on; hideTree is invisible; and
        /// the order of imageList1 fixes the image indexes used as folder kinds (9 is calendar.png,
        /// 10 is contact-icon.png) and as row icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormViewer));
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.panelSidebutton = new Panel();
            this.btnContact = new Button();
            this.btnFolderlist = new Button();
            this.btnMail = new Button();
            this.btnCalendar = new Button();
            this.panel3 = new Panel();
            this.grpbxFolderlist = new GroupBox();
            this.fldrList = new TreeView();
            this.imageList1 = new ImageList(this.components);
            this.splitContainer2 = new SplitContainer();
            this.pcbAttach = new PictureBox();
            this.pcbMsg = new PictureBox();
            this.dgvMailDetails = new DataGridView();
            this.Column2 = new DataGridViewImageColumn();
            this.Column3 = new DataGridViewImageColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Subject = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.lblFolderName = new Label();
            this.hideTree = new TreeView();
            this.pnlContac = new Panel();
            this.pnlCalendar = new Panel();
            this.panelHome = new Panel();
            this.pnlMail = new Panel();
            this.myBrowser = new WebBrowser();
            this.lblDateTime = new Label();
            this.lblAttchName = new Label();
            this.lblSub = new Label();
            this.lblBccName = new Label();
            this.lblCcName = new Label();
            this.lbToName = new Label();
            this.lblFrmName = new Label();
            this.btnSaveAttch = new Button();
            this.lblDaeTme = new Label();
            this.lblBcc = new Label();
            this.lblCc = new Label();
            this.lblAttachment = new Label();
            this.lblTo = new Label();
            this.lblFrom = new Label();
            this.lblSubject = new Label();
            this.pictureBox3 = new PictureBox();
            this.label14 = new Label();
            this.webBrowser2 = new WebBrowser();
            this.txtbEndTm = new RichTextBox();
            this.txtbEndDt = new RichTextBox();
            this.txtbStrtTm = new RichTextBox();
            this.label30 = new Label();
            this.lblLoc = new Label();
            this.lblCalSub = new Label();
            this.lblPath = new Label();
            this.lblCalAttch = new Label();
            this.lblRecu = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.panel12 = new Panel();
            this.panel9 = new Panel();
            this.panel10 = new Panel();
            this.panel11 = new Panel();
            this.txtbStrtDt = new RichTextBox();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.label34 = new Label();
            this.rctbMail = new RichTextBox();
            this.panel6 = new Panel();
            this.label1 = new Label();
            this.txtbContact = new RichTextBox();
            this.cmbContact = new ComboBox();
            this.txtbNote = new RichTextBox();
            this.txtbAddr = new RichTextBox();
            this.cmbAddrs = new ComboBox();
            this.panel7 = new Panel();
            this.label15 = new Label();
            this.panel5 = new Panel();
            this.label13 = new Label();
            this.panel4 = new Panel();
            this.label12 = new Label();
            this.txtbAnvrs = new RichTextBox();
            this.txtbDob = new RichTextBox();
            this.txtbNckName = new RichTextBox();
            this.txtbName = new RichTextBox();
            this.label11 = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.panel8 = new Panel();
            this.label6 = new Label();
            this.lblMailFound = new Label();
            this.progressBar1 = new ProgressBar();
            this.lblStatus = new Label();
            this.btnCancel = new Button();
            this.btnStop = new Button();
            this.timer9 = new Timer(this.components);
            ((ISupportInitialize) this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelSidebutton.SuspendLayout();
            this.grpbxFolderlist.SuspendLayout();
            ((ISupportInitialize) this.splitContainer2).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize) this.pcbAttach).BeginInit();
            ((ISupportInitialize) this.pcbMsg).BeginInit();
            ((ISupportInitialize) this.dgvMailDetails).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlContac.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.panelHome.SuspendLayout();
            this.pnlMail.SuspendLayout();
            ((ISupportInitialize) this.pictureBox3).BeginInit();
            base.SuspendLayout();
            this.splitContainer1.Anchor = AnchorStyles.Top | (AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right));
            this.splitContainer1.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.splitContainer1.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.splitContainer1.Location = new Point(0, 1);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = Color.WhiteSmoke;
            this.splitContainer1.Panel1.Controls.Add(this.panelSidebutton);
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            this.splitContainer1.Panel1.Controls.Add(this.grpbxFolderlist);
            this.splitContainer1.Panel1MinSize = 40;
            this.splitContainer1.Panel2.BackColor = Color.WhiteSmoke;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2MinSize = 700;
            this.splitContainer1.Size = new Size(0x436, 0x1f2);
            this.splitContainer1.SplitterDistance = 0x10f;
            this.splitContainer1.TabIndex = 0x57;
            this.panelSidebutton.Anchor = AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.panelSidebutton.BackColor = Color.WhiteSmoke;
            this.panelSidebutton.Controls.Add(this.btnContact);
            this.panelSidebutton.Controls.Add(this.btnFolderlist);
            this.panelSidebutton.Controls.Add(this.btnMail);
            this.panelSidebutton.Controls.Add(this.btnCalendar);
            this.panelSidebutton.Location = new Point(1, 0x160);
            this.panelSidebutton.Name = "panelSidebutton";
            this.panelSidebutton.Size = new Size(0x10f, 0x91);
            this.panelSidebutton.TabIndex = 0x34;
            this.btnContact.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnContact.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnContact.BackgroundImage = (Image) resources.GetObject("btnContact.BackgroundImage");
            this.btnContact.Cursor = Cursors.Hand;
            this.btnContact.FlatAppearance.BorderSize = 0;
            this.btnContact.FlatStyle = FlatStyle.Flat;
            this.btnContact.Font = new Font("Sitka Text", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnContact.ForeColor = Color.WhiteSmoke;
            this.btnContact.Image = (Image) resources.GetObject("btnContact.Image");
            this.btnContact.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnContact.Location = new Point(0, 0x6d);
            this.btnContact.Margin = new Padding(3, 4, 3, 4);
            this.btnContact.Name = "btnContact";
            this.btnContact.Size = new Size(0x10d, 0x23);
            this.btnContact.TabIndex = 10;
            this.btnContact.Text = "        Contacts";
            this.btnContact.TextAlign = ContentAlignment.MiddleLeft;
            this.btnContact.UseVisualStyleBackColor = false;
            this.btnContact.Click += new EventHandler(this.btnContact_Click);
            this.btnFolderlist.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnFolderlist.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnFolderlist.BackgroundImage = (Image) resources.GetObject("btnFolderlist.BackgroundImage");
            this.btnFolderlist.Cursor = Cursors.Hand;
            this.btnFolderlist.FlatAppearance.BorderSize = 0;
            this.btnFolderlist.FlatStyle = FlatStyle.Flat;
            this.btnFolderlist.Font = new Font("Sitka Text", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFolderlist.ForeColor = Color.Wheat;
            this.btnFolderlist.Image = (Image) resources.GetObject("btnFolderlist.Image");
            this.btnFolderlist.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFolderlist.Location = new Point(-1, 1);
            this.btnFolderlist.Margin = new Padding(3, 4, 3, 4);
            this.btnFolderlist.Name = "btnFolderlist";
            this.btnFolderlist.Size = new Size(270, 0x23);
            this.btnFolderlist.TabIndex = 7;
            this.btnFolderlist.Text = "        Folder List";
            this.btnFolderlist.TextAlign = ContentAlignment.MiddleLeft;
            this.btnFolderlist.UseVisualStyleBackColor = false;
            this.btnFolderlist.Click += new EventHandler(this.btnFolderlist_Click);
            this.btnMail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnMail.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnMail.BackgroundImage = (Image) resources.GetObject("btnMail.BackgroundImage");
            this.btnMail.Cursor = Cursors.Hand;
            this.btnMail.FlatAppearance.BorderSize = 0;
            this.btnMail.FlatStyle = FlatStyle.Flat;
            this.btnMail.Font = new Font("Sitka Text", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnMail.ForeColor = Color.WhiteSmoke;
            this.btnMail.Image = (Image) resources.GetObject("btnMail.Image");
            this.btnMail.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnMail.Location = new Point(0, 0x25);
            this.btnMail.Margin = new Padding(3, 4, 3, 4);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new Size(0x10d, 0x23);
            this.btnMail.TabIndex = 8;
            this.btnMail.Text = "        Mail";
            this.btnMail.TextAlign = ContentAlignment.MiddleLeft;
            this.btnMail.UseVisualStyleBackColor = false;
            this.btnMail.Click += new EventHandler(this.btnMail_Click);
            this.btnCalendar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnCalendar.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnCalendar.BackgroundImage = (Image) resources.GetObject("btnCalendar.BackgroundImage");
            this.btnCalendar.Cursor = Cursors.Hand;
            this.btnCalendar.FlatAppearance.BorderSize = 0;
            this.btnCalendar.FlatStyle = FlatStyle.Flat;
            this.btnCalendar.Font = new Font("Sitka Text", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCalendar.ForeColor = Color.WhiteSmoke;
            this.btnCalendar.Image = (Image) resources.GetObject("btnCalendar.Image");
            this.btnCalendar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCalendar.Location = new Point(0, 0x49);
            this.btnCalendar.Margin = new Padding(3, 4, 3, 4);
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Size = new Size(0x10d, 0x23);
            this.btnCalendar.TabIndex = 9;
            this.btnCalendar.Text = "        Calendar";
            this.btnCalendar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnCalendar.UseVisualStyleBackColor = false;
            this.btnCalendar.Click += new EventHandler(this.btnCalendar_Click);
            this.panel3.Anchor = AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.panel3.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.panel3.Location = new Point(1, 0x160);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(272, 0x92);
            this.panel3.TabIndex = 0x3a;
            this.grpbxFolderlist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.grpbxFolderlist.BackColor = Color.WhiteSmoke;
            this.grpbxFolderlist.Controls.Add(this.fldrList);
            this.grpbxFolderlist.Font = new Font("Sitka Text", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grpbxFolderlist.Location = new Point(5, 1);
            this.grpbxFolderlist.Name = "grpbxFolderlist";
            this.grpbxFolderlist.Size = new Size(260, 0x15b);
            this.grpbxFolderlist.TabIndex = 0x4f;
            this.grpbxFolderlist.TabStop = false;
            this.grpbxFolderlist.Text = "Folder Lists :";
            this.fldrList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.fldrList.BorderStyle = BorderStyle.None;
            this.fldrList.Cursor = Cursors.Hand;
            this.fldrList.HotTracking = true;
            this.fldrList.ImageIndex = 0;
            this.fldrList.ImageList = this.imageList1;
            this.fldrList.Location = new Point(4, 0x12);
            this.fldrList.Name = "fldrList";
            this.fldrList.PathSeparator = "/";
            this.fldrList.SelectedImageIndex = 0;
            this.fldrList.ShowNodeToolTips = true;
            this.fldrList.Size = new Size(0xfb, 0x143);
            this.fldrList.TabIndex = 0;
            this.fldrList.AfterSelect += new TreeViewEventHandler(this.fldrList_AfterSelect);
            this.imageList1.ImageStream = (ImageListStreamer) resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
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
            this.imageList1.Images.SetKeyName(0x10, "index.png");
            this.imageList1.Images.SetKeyName(0x11, "index.png");
            this.imageList1.Images.SetKeyName(0x12, "mail_icon.png");
            this.imageList1.Images.SetKeyName(0x13, "contacts.png");
            this.imageList1.Images.SetKeyName(20, "mail_blue.png");
            this.imageList1.Images.SetKeyName(0x15, "");
            this.imageList1.Images.SetKeyName(0x16, "Journal-01.png");
            this.imageList1.Images.SetKeyName(0x17, "task-01.png");
            this.imageList1.Images.SetKeyName(0x18, "note-icon-3.png");
            this.imageList1.Images.SetKeyName(0x19, "outlook-logo-topic.png");
            this.splitContainer2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.splitContainer2.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.splitContainer2.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.splitContainer2.Panel1.Controls.Add(this.pcbAttach);
            this.splitContainer2.Panel1.Controls.Add(this.pcbMsg);
            this.splitContainer2.Panel1.Controls.Add(this.dgvMailDetails);
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            this.splitContainer2.Panel1MinSize = 150;
            this.splitContainer2.Panel2.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.splitContainer2.Panel2.Controls.Add(this.pnlContac);
            this.splitContainer2.Panel2MinSize = 200;
            this.splitContainer2.Size = new Size(0x326, 0x1f2);
            this.splitContainer2.SplitterDistance = 0x126;
            this.splitContainer2.TabIndex = 3;
            this.pcbAttach.BackColor = Color.FromArgb(0x8b, 0xd0, 0xe8);
            this.pcbAttach.Image = (Image) resources.GetObject("pcbAttach.Image");
            this.pcbAttach.Location = new Point(0x3a, 0x27);
            this.pcbAttach.Name = "pcbAttach";
            this.pcbAttach.Size = new Size(15, 0x11);
            this.pcbAttach.TabIndex = 0x34;
            this.pcbAttach.TabStop = false;
            this.pcbMsg.BackColor = Color.White;
            this.pcbMsg.Image = (Image) resources.GetObject("pcbMsg.Image");
            this.pcbMsg.Location = new Point(13, 40);
            this.pcbMsg.Name = "pcbMsg";
            this.pcbMsg.Size = new Size(15, 15);
            this.pcbMsg.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pcbMsg.TabIndex = 0x33;
            this.pcbMsg.TabStop = false;
            this.dgvMailDetails.AllowUserToAddRows = false;
            this.dgvMailDetails.AllowUserToResizeColumns = false;
            this.dgvMailDetails.AllowUserToResizeRows = false;
            this.dgvMailDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.dgvMailDetails.BackgroundColor = Color.WhiteSmoke;
            this.dgvMailDetails.BorderStyle = BorderStyle.None;
            this.dgvMailDetails.CellBorderStyle = DataGridViewCellBorderStyle.None;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.FromArgb(0x8b, 0xd0, 0xe8);
            columnHeadersStyle.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = Color.Black;
            columnHeadersStyle.SelectionBackColor = Color.Silver;
            columnHeadersStyle.SelectionForeColor = Color.DimGray;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvMailDetails.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvMailDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMailDetails.Columns.AddRange(new DataGridViewColumn[] { this.Column2, this.Column3, this.Column4, this.Column5, this.Subject, this.Column7, this.Column8, this.Column9 });
            this.dgvMailDetails.EnableHeadersVisualStyles = false;
            this.dgvMailDetails.Location = new Point(0, 0x23);
            this.dgvMailDetails.MultiSelect = false;
            this.dgvMailDetails.Name = "dgvMailDetails";
            this.dgvMailDetails.RowHeadersVisible = false;
            this.dgvMailDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMailDetails.Size = new Size(0x322, 0x104);
            this.dgvMailDetails.TabIndex = 0x31;
            this.dgvMailDetails.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvMailDetails_CellMouseClick);
            this.Column2.FillWeight = 42.02591f;
            this.Column2.HeaderText = " ";
            this.Column2.Image = (Image) resources.GetObject("Column2.Image");
            this.Column2.Name = "Column2";
            this.Column2.Resizable = DataGridViewTriState.False;
            this.Column2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 0x2b;
            this.Column3.FillWeight = 41.41613f;
            this.Column3.HeaderText = " ";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = DataGridViewTriState.False;
            this.Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column3.Width = 0x2a;
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.FillWeight = 131.3062f;
            this.Column4.HeaderText = "From";
            this.Column4.Name = "Column4";
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.FillWeight = 124.9476f;
            this.Column5.HeaderText = "To";
            this.Column5.Name = "Column5";
            this.Subject.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Subject.FillWeight = 165.3609f;
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column7.FillWeight = 97.28692f;
            this.Column7.HeaderText = "Sent";
            this.Column7.Name = "Column7";
            this.Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column8.FillWeight = 95.24377f;
            this.Column8.HeaderText = "Received";
            this.Column8.Name = "Column8";
            this.Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.FillWeight = 88.19939f;
            this.Column9.HeaderText = "Size(KB)";
            this.Column9.Name = "Column9";
            this.panel2.Anchor = AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right);
            this.panel2.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.panel2.Controls.Add(this.lblFolderName);
            this.panel2.Controls.Add(this.hideTree);
            this.panel2.Location = new Point(2, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x324, 0x20);
            this.panel2.TabIndex = 0x30;
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Font = new Font("Sitka Text", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFolderName.Location = new Point(15, 5);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.Size = new Size(0x59, 0x17);
            this.lblFolderName.TabIndex = 0x2e;
            this.lblFolderName.Text = "Folder List";
            this.hideTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.hideTree.CheckBoxes = true;
            this.hideTree.Cursor = Cursors.Hand;
            this.hideTree.HotTracking = true;
            this.hideTree.ImageIndex = 0;
            this.hideTree.ImageList = this.imageList1;
            this.hideTree.Location = new Point(0x1eb, 5);
            this.hideTree.Name = "hideTree";
            this.hideTree.PathSeparator = "/";
            this.hideTree.SelectedImageIndex = 0;
            this.hideTree.Size = new Size(0x36, 0x15);
            this.hideTree.TabIndex = 0x4e;
            this.hideTree.Visible = false;
            this.pnlContac.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.pnlContac.BackColor = Color.FromArgb(0xde, 0xf8, 0xfd);
            this.pnlContac.Controls.Add(this.pnlCalendar);
            this.pnlContac.Controls.Add(this.rctbMail);
            this.pnlContac.Controls.Add(this.panel6);
            this.pnlContac.Controls.Add(this.label1);
            this.pnlContac.Controls.Add(this.txtbContact);
            this.pnlContac.Controls.Add(this.cmbContact);
            this.pnlContac.Controls.Add(this.txtbNote);
            this.pnlContac.Controls.Add(this.txtbAddr);
            this.pnlContac.Controls.Add(this.cmbAddrs);
            this.pnlContac.Controls.Add(this.panel7);
            this.pnlContac.Controls.Add(this.label15);
            this.pnlContac.Controls.Add(this.panel5);
            this.pnlContac.Controls.Add(this.label13);
            this.pnlContac.Controls.Add(this.panel4);
            this.pnlContac.Controls.Add(this.label12);
            this.pnlContac.Controls.Add(this.txtbAnvrs);
            this.pnlContac.Controls.Add(this.txtbDob);
            this.pnlContac.Controls.Add(this.txtbNckName);
            this.pnlContac.Controls.Add(this.txtbName);
            this.pnlContac.Controls.Add(this.label11);
            this.pnlContac.Controls.Add(this.label9);
            this.pnlContac.Controls.Add(this.label8);
            this.pnlContac.Controls.Add(this.label7);
            this.pnlContac.Controls.Add(this.panel8);
            this.pnlContac.Controls.Add(this.label6);
            this.pnlContac.Location = new Point(-1, 0);
            this.pnlContac.Name = "pnlContac";
            this.pnlContac.Size = new Size(0x323, 0xc7);
            this.pnlContac.TabIndex = 0x35;
            this.pnlCalendar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.pnlCalendar.BackColor = Color.FromArgb(0xde, 0xf8, 0xfd);
            this.pnlCalendar.Controls.Add(this.panelHome);
            this.pnlCalendar.Controls.Add(this.webBrowser2);
            this.pnlCalendar.Controls.Add(this.txtbEndTm);
            this.pnlCalendar.Controls.Add(this.txtbEndDt);
            this.pnlCalendar.Controls.Add(this.txtbStrtTm);
            this.pnlCalendar.Controls.Add(this.label30);
            this.pnlCalendar.Controls.Add(this.lblLoc);
            this.pnlCalendar.Controls.Add(this.lblCalSub);
            this.pnlCalendar.Controls.Add(this.lblPath);
            this.pnlCalendar.Controls.Add(this.lblCalAttch);
            this.pnlCalendar.Controls.Add(this.lblRecu);
            this.pnlCalendar.Controls.Add(this.label28);
            this.pnlCalendar.Controls.Add(this.label29);
            this.pnlCalendar.Controls.Add(this.panel12);
            this.pnlCalendar.Controls.Add(this.panel9);
            this.pnlCalendar.Controls.Add(this.panel10);
            this.pnlCalendar.Controls.Add(this.panel11);
            this.pnlCalendar.Controls.Add(this.txtbStrtDt);
            this.pnlCalendar.Controls.Add(this.label31);
            this.pnlCalendar.Controls.Add(this.label32);
            this.pnlCalendar.Controls.Add(this.label33);
            this.pnlCalendar.Controls.Add(this.label34);
            this.pnlCalendar.Location = new Point(1, -1);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Size = new Size(0x324, 0xd5);
            this.pnlCalendar.TabIndex = 0x36;
            this.panelHome.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.panelHome.BackColor = Color.White;
            this.panelHome.Controls.Add(this.pnlMail);
            this.panelHome.Controls.Add(this.pictureBox3);
            this.panelHome.Controls.Add(this.label14);
            this.panelHome.Location = new Point(1, 0);
            this.panelHome.Name = "panelHome";
            this.panelHome.Size = new Size(0x323, 0xd5);
            this.panelHome.TabIndex = 0x4d;
            this.pnlMail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.pnlMail.BackColor = Color.FromArgb(0xde, 0xf8, 0xfd);
            this.pnlMail.Controls.Add(this.myBrowser);
            this.pnlMail.Controls.Add(this.lblDateTime);
            this.pnlMail.Controls.Add(this.lblAttchName);
            this.pnlMail.Controls.Add(this.lblSub);
            this.pnlMail.Controls.Add(this.lblBccName);
            this.pnlMail.Controls.Add(this.lblCcName);
            this.pnlMail.Controls.Add(this.lbToName);
            this.pnlMail.Controls.Add(this.lblFrmName);
            this.pnlMail.Controls.Add(this.btnSaveAttch);
            this.pnlMail.Controls.Add(this.lblDaeTme);
            this.pnlMail.Controls.Add(this.lblBcc);
            this.pnlMail.Controls.Add(this.lblCc);
            this.pnlMail.Controls.Add(this.lblAttachment);
            this.pnlMail.Controls.Add(this.lblTo);
            this.pnlMail.Controls.Add(this.lblFrom);
            this.pnlMail.Controls.Add(this.lblSubject);
            this.pnlMail.Location = new Point(0, 1);
            this.pnlMail.Name = "pnlMail";
            this.pnlMail.Size = new Size(0x323, 210);
            this.pnlMail.TabIndex = 5;
            this.myBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.myBrowser.Location = new Point(4, 0x7d);
            this.myBrowser.MinimumSize = new Size(20, 20);
            this.myBrowser.Name = "myBrowser";
            this.myBrowser.Size = new Size(800, 0x52);
            this.myBrowser.TabIndex = 0x33;
            this.lblDateTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDateTime.Location = new Point(0x281, 4);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new Size(0, 0x13);
            this.lblDateTime.TabIndex = 0x39;
            this.lblAttchName.AutoSize = true;
            this.lblAttchName.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAttchName.Location = new Point(0x88, 100);
            this.lblAttchName.Name = "lblAttchName";
            this.lblAttchName.Size = new Size(0, 0x13);
            this.lblAttchName.TabIndex = 0x38;
            this.lblSub.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSub.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSub.Location = new Point(0x88, 0x4e);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new Size(0x1f5, 0x10);
            this.lblSub.TabIndex = 0x37;
            this.lblBccName.AutoSize = true;
            this.lblBccName.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblBccName.Location = new Point(0x88, 0x3b);
            this.lblBccName.Name = "lblBccName";
            this.lblBccName.Size = new Size(0, 0x13);
            this.lblBccName.TabIndex = 0x36;
            this.lblCcName.AutoSize = true;
            this.lblCcName.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCcName.Location = new Point(0x88, 0x29);
            this.lblCcName.Name = "lblCcName";
            this.lblCcName.Size = new Size(0, 0x13);
            this.lblCcName.TabIndex = 0x35;
            this.lbToName.AutoSize = true;
            this.lbToName.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbToName.Location = new Point(0x88, 0x18);
            this.lbToName.Name = "lbToName";
            this.lbToName.Size = new Size(0, 0x13);
            this.lbToName.TabIndex = 0x34;
            this.lblFrmName.AutoSize = true;
            this.lblFrmName.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFrmName.Location = new Point(0x88, 4);
            this.lblFrmName.Name = "lblFrmName";
            this.lblFrmName.Size = new Size(0, 0x13);
            this.lblFrmName.TabIndex = 0x33;
            this.btnSaveAttch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveAttch.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnSaveAttch.Cursor = Cursors.Hand;
            this.btnSaveAttch.FlatAppearance.BorderSize = 0;
            this.btnSaveAttch.FlatStyle = FlatStyle.Flat;
            this.btnSaveAttch.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSaveAttch.ForeColor = Color.White;
            this.btnSaveAttch.Location = new Point(0x288, 0x5e);
            this.btnSaveAttch.Name = "btnSaveAttch";
            this.btnSaveAttch.Size = new Size(0x98, 0x1c);
            this.btnSaveAttch.TabIndex = 50;
            this.btnSaveAttch.Text = "Save Attachments";
            this.btnSaveAttch.UseVisualStyleBackColor = false;
            this.btnSaveAttch.Visible = false;
            this.lblDaeTme.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblDaeTme.AutoSize = true;
            this.lblDaeTme.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDaeTme.ForeColor = SystemColors.ControlText;
            this.lblDaeTme.Location = new Point(0x214, 4);
            this.lblDaeTme.Name = "lblDaeTme";
            this.lblDaeTme.Size = new Size(0x63, 0x13);
            this.lblDaeTme.TabIndex = 0x31;
            this.lblDaeTme.Text = "Date && Time :";
            this.lblBcc.AutoSize = true;
            this.lblBcc.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblBcc.ForeColor = SystemColors.ControlText;
            this.lblBcc.Location = new Point(0x18, 0x3b);
            this.lblBcc.Name = "lblBcc";
            this.lblBcc.Size = new Size(0x2d, 0x13);
            this.lblBcc.TabIndex = 0x30;
            this.lblBcc.Text = "Bcc : ";
            this.lblCc.AutoSize = true;
            this.lblCc.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCc.ForeColor = SystemColors.ControlText;
            this.lblCc.Location = new Point(0x18, 0x29);
            this.lblCc.Name = "lblCc";
            this.lblCc.Size = new Size(0x26, 0x13);
            this.lblCc.TabIndex = 0x2f;
            this.lblCc.Text = "Cc : ";
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAttachment.ForeColor = SystemColors.ControlText;
            this.lblAttachment.Location = new Point(0x17, 100);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new Size(0x63, 0x13);
            this.lblAttachment.TabIndex = 0x2e;
            this.lblAttachment.Text = "Attachments :";
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTo.ForeColor = SystemColors.ControlText;
            this.lblTo.Location = new Point(0x18, 0x18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(0x26, 0x13);
            this.lblTo.TabIndex = 0x2c;
            this.lblTo.Text = "To : ";
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFrom.ForeColor = SystemColors.ControlText;
            this.lblFrom.Location = new Point(0x18, 4);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(0x38, 0x13);
            this.lblFrom.TabIndex = 0x2d;
            this.lblFrom.Text = "From : ";
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSubject.ForeColor = SystemColors.ControlText;
            this.lblSubject.Location = new Point(0x17, 0x4f);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new Size(70, 0x13);
            this.lblSubject.TabIndex = 0x2b;
            this.lblSubject.Text = "Subject : ";
            this.pictureBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox3.Image = (Image) resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(13, 0x3d);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(0x308, 0x8d);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Sitka Small", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.FromArgb(0x40, 120, 0xbd);
            this.label14.Location = new Point(0x33, 8);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x225, 40);
            this.label14.TabIndex = 3;
            this.label14.Text = "PST Split && Merge s now Simple && Easy";
            this.webBrowser2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.webBrowser2.Location = new Point(2, 0xab);
            this.webBrowser2.MinimumSize = new Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new Size(0x322, 0x27);
            this.webBrowser2.TabIndex = 0x4c;
            this.txtbEndTm.Enabled = false;
            this.txtbEndTm.Location = new Point(0x28d, 0x4d);
            this.txtbEndTm.Name = "txtbEndTm";
            this.txtbEndTm.Size = new Size(0x8d, 0x18);
            this.txtbEndTm.TabIndex = 0x4b;
            this.txtbEndTm.Text = "";
            this.txtbEndDt.Enabled = false;
            this.txtbEndDt.Location = new Point(0x1ef, 0x4e);
            this.txtbEndDt.Name = "txtbEndDt";
            this.txtbEndDt.Size = new Size(0x8d, 0x18);
            this.txtbEndDt.TabIndex = 0x4a;
            this.txtbEndDt.Text = "";
            this.txtbStrtTm.Enabled = false;
            this.txtbStrtTm.Location = new Point(0xfb, 0x4e);
            this.txtbStrtTm.Name = "txtbStrtTm";
            this.txtbStrtTm.Size = new Size(0x8d, 0x18);
            this.txtbStrtTm.TabIndex = 0x47;
            this.txtbStrtTm.Text = "";
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label30.Location = new Point(0x19c, 0x50);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x42, 15);
            this.label30.TabIndex = 0x49;
            this.label30.Text = "End Time :";
            this.lblLoc.AutoSize = true;
            this.lblLoc.BackColor = Color.Transparent;
            this.lblLoc.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLoc.Location = new Point(0x86, 0x31);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new Size(0, 0x12);
            this.lblLoc.TabIndex = 70;
            this.lblLoc.Text = " ";
            this.lblCalSub.AutoSize = true;
            this.lblCalSub.BackColor = Color.Transparent;
            this.lblCalSub.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCalSub.Location = new Point(0x86, 0x1a);
            this.lblCalSub.Name = "lblCalSub";
            this.lblCalSub.Size = new Size(0, 0x12);
            this.lblCalSub.TabIndex = 0x45;
            this.lblCalSub.Text = " ";
            this.lblPath.AutoSize = true;
            this.lblPath.BackColor = Color.Transparent;
            this.lblPath.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPath.Location = new Point(0x86, 1);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new Size(0, 0x12);
            this.lblPath.TabIndex = 0x44;
            this.lblPath.Text = " ";
            this.lblCalAttch.AutoSize = true;
            this.lblCalAttch.BackColor = Color.Transparent;
            this.lblCalAttch.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCalAttch.Location = new Point(0x85, 0x95);
            this.lblCalAttch.Name = "lblCalAttch";
            this.lblCalAttch.Size = new Size(0, 15);
            this.lblCalAttch.TabIndex = 0x43;
            this.lblCalAttch.Text = " ";
            this.lblRecu.AutoSize = true;
            this.lblRecu.BackColor = Color.Transparent;
            this.lblRecu.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRecu.Location = new Point(0x86, 0x75);
            this.lblRecu.Name = "lblRecu";
            this.lblRecu.Size = new Size(0, 0x12);
            this.lblRecu.TabIndex = 0x42;
            this.lblRecu.Text = " ";
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label28.Location = new Point(0x13, 0x92);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x69, 0x12);
            this.label28.TabIndex = 0x41;
            this.label28.Text = "Attachment(s) :";
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label29.Location = new Point(0x13, 0x75);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x57, 0x12);
            this.label29.TabIndex = 0x40;
            this.label29.Text = "Recurrence :";
            this.panel12.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel12.BackColor = Color.Chocolate;
            this.panel12.Location = new Point(0x12, 0x6b);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(0x30a, 0);
            this.panel12.TabIndex = 0x3f;
            this.panel9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel9.BackColor = Color.Chocolate;
            this.panel9.Location = new Point(0x12, 0x45);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(0x30a, 0);
            this.panel9.TabIndex = 0x3d;
            this.panel10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel10.BackColor = Color.Chocolate;
            this.panel10.Location = new Point(0x13, 0x6b);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(0x30a, 2);
            this.panel10.TabIndex = 0x3e;
            this.panel11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel11.BackColor = Color.Chocolate;
            this.panel11.Location = new Point(0x13, 0x45);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(0x30a, 2);
            this.panel11.TabIndex = 60;
            this.txtbStrtDt.Enabled = false;
            this.txtbStrtDt.Location = new Point(0x66, 0x4e);
            this.txtbStrtDt.Name = "txtbStrtDt";
            this.txtbStrtDt.Size = new Size(0x8d, 0x18);
            this.txtbStrtDt.TabIndex = 0x3b;
            this.txtbStrtDt.Text = "";
            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label31.Location = new Point(0x13, 0x51);
            this.label31.Name = "label31";
            this.label31.Size = new Size(0x45, 15);
            this.label31.TabIndex = 0x3a;
            this.label31.Text = "Start Time :";
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label32.Location = new Point(0x13, 0x2f);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0x45, 0x12);
            this.label32.TabIndex = 0x39;
            this.label32.Text = "Location :";
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label33.Location = new Point(0x13, 0x18);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x3d, 0x12);
            this.label33.TabIndex = 0x38;
            this.label33.Text = "Subject :";
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("Sitka Small", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label34.Location = new Point(0x13, 1);
            this.label34.Name = "label34";
            this.label34.Size = new Size(0x2c, 0x12);
            this.label34.TabIndex = 0x37;
            this.label34.Text = "Path :";
            this.rctbMail.Anchor = AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right);
            this.rctbMail.Enabled = false;
            this.rctbMail.Location = new Point(0x19c, 0x56);
            this.rctbMail.Name = "rctbMail";
            this.rctbMail.Size = new Size(0x184, 50);
            this.rctbMail.TabIndex = 0x1d;
            this.rctbMail.Text = "";
            this.panel6.Anchor = AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right);
            this.panel6.BackColor = Color.Chocolate;
            this.panel6.Location = new Point(0x221, 70);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x326, 2);
            this.panel6.TabIndex = 0x1c;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Sitka Small", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Chocolate;
            this.label1.Location = new Point(0x198, 0x3a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x81, 0x17);
            this.label1.TabIndex = 0x1b;
            this.label1.Text = "Email Address :";
            this.txtbContact.Anchor = AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right);
            this.txtbContact.Enabled = false;
            this.txtbContact.Location = new Point(0x225, 0x19);
            this.txtbContact.Name = "txtbContact";
            this.txtbContact.Size = new Size(0xfb, 0x1a);
            this.txtbContact.TabIndex = 0x1a;
            this.txtbContact.Text = "";
            this.cmbContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbContact.FormattingEnabled = true;
            this.cmbContact.Location = new Point(0x19b, 0x18);
            this.cmbContact.Name = "cmbContact";
            this.cmbContact.Size = new Size(0x7f, 0x1b);
            this.cmbContact.TabIndex = 0x19;
            this.cmbContact.SelectedIndexChanged += new EventHandler(this.cmbContact_SelectedIndexChanged);
            this.txtbNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.txtbNote.Location = new Point(0x1c4, 0xa3);
            this.txtbNote.Name = "txtbNote";
            this.txtbNote.ReadOnly = true;
            this.txtbNote.Size = new Size(0x15c, 0x2c);
            this.txtbNote.TabIndex = 0x18;
            this.txtbNote.Text = "";
            this.txtbAddr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtbAddr.Enabled = false;
            this.txtbAddr.Location = new Point(150, 0xa2);
            this.txtbAddr.Name = "txtbAddr";
            this.txtbAddr.Size = new Size(0x128, 0x2c);
            this.txtbAddr.TabIndex = 0x16;
            this.txtbAddr.Text = "";
            this.cmbAddrs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAddrs.FormattingEnabled = true;
            this.cmbAddrs.Location = new Point(13, 0xa1);
            this.cmbAddrs.Name = "cmbAddrs";
            this.cmbAddrs.Size = new Size(0x7f, 0x1b);
            this.cmbAddrs.TabIndex = 0x15;
            this.cmbAddrs.SelectedIndexChanged += new EventHandler(this.cmbAddrs_SelectedIndexChanged);
            this.panel7.Anchor = AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right);
            this.panel7.BackColor = Color.Chocolate;
            this.panel7.Location = new Point(510, 0x95);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0x326, 2);
            this.panel7.TabIndex = 20;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Sitka Small", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.Chocolate;
            this.label15.Location = new Point(0x1c1, 0x88);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x39, 0x17);
            this.label15.TabIndex = 0x13;
            this.label15.Text = "Note :";
            this.panel5.Anchor = AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right);
            this.panel5.BackColor = Color.Chocolate;
            this.panel5.Location = new Point(0x221, 14);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x326, 2);
            this.panel5.TabIndex = 0x10;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Sitka Small", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.ForeColor = Color.Chocolate;
            this.label13.Location = new Point(0x198, 2);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x89, 0x17);
            this.label13.TabIndex = 15;
            this.label13.Text = "Contact Details :";
            this.panel4.BackColor = Color.Chocolate;
            this.panel4.Location = new Point(90, 0x95);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x163, 2);
            this.panel4.TabIndex = 14;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Sitka Small", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.Chocolate;
            this.label12.Location = new Point(8, 0x88);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x51, 0x17);
            this.label12.TabIndex = 13;
            this.label12.Text = "Address :";
            this.txtbAnvrs.Enabled = false;
            this.txtbAnvrs.Location = new Point(0x77, 0x71);
            this.txtbAnvrs.Name = "txtbAnvrs";
            this.txtbAnvrs.Size = new Size(0x109, 0x19);
            this.txtbAnvrs.TabIndex = 12;
            this.txtbAnvrs.Text = "";
            this.txtbDob.Enabled = false;
            this.txtbDob.Location = new Point(0x77, 0x54);
            this.txtbDob.Name = "txtbDob";
            this.txtbDob.Size = new Size(0x109, 0x19);
            this.txtbDob.TabIndex = 10;
            this.txtbDob.Text = "";
            this.txtbNckName.Enabled = false;
            this.txtbNckName.Location = new Point(0x77, 0x35);
            this.txtbNckName.Name = "txtbNckName";
            this.txtbNckName.Size = new Size(0x109, 0x19);
            this.txtbNckName.TabIndex = 9;
            this.txtbNckName.Text = "";
            this.txtbName.Enabled = false;
            this.txtbName.Location = new Point(0x77, 0x16);
            this.txtbName.Name = "txtbName";
            this.txtbName.Size = new Size(0x109, 0x19);
            this.txtbName.TabIndex = 8;
            this.txtbName.Text = "";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.IndianRed;
            this.label11.Location = new Point(12, 0x75);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x62, 0x13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Anniversary :";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.ForeColor = Color.IndianRed;
            this.label9.Location = new Point(12, 0x59);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x55, 0x13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Birth Date :";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.IndianRed;
            this.label8.Location = new Point(12, 0x3a);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x5b, 0x13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Nick Name :";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.ForeColor = Color.IndianRed;
            this.label7.Location = new Point(12, 0x1a);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x38, 0x13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Name :";
            this.panel8.BackColor = Color.Chocolate;
            this.panel8.Location = new Point(0x9d, 14);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(0xee, 2);
            this.panel8.TabIndex = 1;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Sitka Small", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.Chocolate;
            this.label6.Location = new Point(8, 1);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x91, 0x17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Personal Details :";
            this.lblMailFound.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblMailFound.AutoSize = true;
            this.lblMailFound.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMailFound.ForeColor = Color.FromArgb(0xf6, 0x8b, 0x1f);
            this.lblMailFound.Location = new Point(14, 510);
            this.lblMailFound.Name = "lblMailFound";
            this.lblMailFound.Size = new Size(0x52, 0x13);
            this.lblMailFound.TabIndex = 0x60;
            this.lblMailFound.Text = "Item Found";
            this.progressBar1.Anchor = AnchorStyles.Bottom | (AnchorStyles.Left | AnchorStyles.Right);
            this.progressBar1.Location = new Point(0xf2, 0x204);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0x283, 10);
            this.progressBar1.TabIndex = 0x5e;
            this.lblStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("Sitka Small", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStatus.Location = new Point(0xa4, 510);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(0x3b, 0x13);
            this.lblStatus.TabIndex = 0x5d;
            this.lblStatus.Text = "Status :";
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.LightGray;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Sitka Text", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Location = new Point(0x3da, 0x1f7);
            this.btnCancel.Margin = new Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x59, 0x1f);
            this.btnCancel.TabIndex = 0x5c;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnStop.BackColor = Color.FromArgb(0x40, 120, 0xbd);
            this.btnStop.Cursor = Cursors.Hand;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.Font = new Font("Sitka Small", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnStop.ForeColor = Color.WhiteSmoke;
            this.btnStop.ImageAlign = ContentAlignment.MiddleRight;
            this.btnStop.Location = new Point(0x38a, 0x1fa);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(0x3e, 0x1a);
            this.btnStop.TabIndex = 0x5f;
            this.btnStop.Text = "Stop";
            this.btnStop.TextAlign = ContentAlignment.TopCenter;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            this.timer9.Tick += new EventHandler(this.timer9_Tick);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x43f, 0x218);
            base.Controls.Add(this.lblMailFound);
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.lblStatus);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnStop);
            base.Controls.Add(this.splitContainer1);
            this.Font = new Font("Sitka Small", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Margin = new Padding(3, 4, 3, 4);
            base.MinimizeBox = false;
            base.Name = "FormViewer";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.WindowState = FormWindowState.Maximized;
            base.FormClosing += new FormClosingEventHandler(this.FormViewer_FormClosing);
            base.Load += new EventHandler(this.FormViewer_Load);
            base.SizeChanged += new EventHandler(this.FormViewer_SizeChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelSidebutton.ResumeLayout(false);
            this.grpbxFolderlist.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.splitContainer2).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize) this.pcbAttach).EndInit();
            ((ISupportInitialize) this.pcbMsg).EndInit();
            ((ISupportInitialize) this.dgvMailDetails).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlContac.ResumeLayout(false);
            this.pnlContac.PerformLayout();
            this.pnlCalendar.ResumeLayout(false);
            this.pnlCalendar.PerformLayout();
            this.panelHome.ResumeLayout(false);
            this.panelHome.PerformLayout();
            this.pnlMail.ResumeLayout(false);
            this.pnlMail.PerformLayout();
            ((ISupportInitialize) this.pictureBox3).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Fills the grid with the appointments of selectedFolderInfo. Each row has the calendar
        /// icon, a clip icon when there are attachments, then subject, location, start, end and
        /// categories.
        /// </summary>
        public void loadCalendar()
        {
            try
            {
                if (this.loadStop)
                {
                    return;
                }
                // Progress is measured in items, against the folder's ContentCount.
                this.progressBar1.Maximum = this.selectedFolderInfo.ContentCount;
                foreach (MessageInfo messageInfo in this.selectedFolderInfo.EnumerateMessages())
                {
                    // A failing item adds no row but is still counted and still advances the
                    // progress bar.
                    try
                    {
                        if (this.loadStop)
                        {
                            break;
                        }
                        MapiMessage mapMessage = this.pstStorage.ExtractMessage(messageInfo);
                        this.listMapimessage.Add(mapMessage);
                        this.mapiCalendar = (MapiCalendar) mapMessage.ToMapiMessageItem();
                        if (mapMessage.Attachments.Count != 0)
                        {
                            this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[9], this.imageList1.Images[0], this.mapiCalendar.Subject, this.mapiCalendar.Location, this.mapiCalendar.StartDate, this.mapiCalendar.EndDate, this.mapiCalendar.Categories });
                        }
                        else
                        {
                            this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[9], null, this.mapiCalendar.Subject, this.mapiCalendar.Location, this.mapiCalendar.StartDate, this.mapiCalendar.EndDate, this.mapiCalendar.Categories });
                        }
                        // The Tag is Count - 1, read right after the add, so an earlier item that
                        // failed before its row was added does not shift later rows.
                        this.dgvMailDetails.Rows[this.dgvMailDetails.Rows.Count - 1].Tag = this.listMapimessage.Count - 1;
                    }
                    catch
                    {
                    }
                    this.msgCount++;
                    this.lblMailFound.Text = this.msgCount.ToString() + " Items Found";
                    this.progressBar1.Value = this.msgCount;
                    Application.DoEvents();
                }
            }
            catch
            {
            }
            // Set whether the loop finished, was stopped or failed, so the next selection must
            // clear it to load again.
            this.loadStop = true;
        }

        /// <summary>
        /// Same loop as loadCalendar, for contacts. Each row has the contact icon (index 19), the
        /// clip icon, then display name, companies, file-as name, and business, home and mobile
        /// numbers.
        /// </summary>
        public void loadContact()
        {
            try
            {
                if (this.loadStop)
                {
                    return;
                }
                this.progressBar1.Maximum = this.selectedFolderInfo.ContentCount;
                foreach (MessageInfo messageInfo in this.selectedFolderInfo.EnumerateMessages())
                {
                    try
                    {
                        if (this.loadStop)
                        {
                            break;
                        }
                        MapiMessage mapMessage = this.pstStorage.ExtractMessage(messageInfo);
                        this.listMapimessage.Add(mapMessage);
                        this.mapiContact = (MapiContact) mapMessage.ToMapiMessageItem();
                        if (mapMessage.Attachments.Count != 0)
                        {
                            this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[0x13], this.imageList1.Images[0], this.mapiContact.NameInfo.DisplayName, this.mapiContact.Companies, this.mapiContact.NameInfo.FileUnder, this.mapiContact.Telephones.BusinessTelephoneNumber, this.mapiContact.Telephones.HomeTelephoneNumber, this.mapiContact.Telephones.MobileTelephoneNumber });
                        }
                        else
                        {
                            this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[0x13], null, this.mapiContact.NameInfo.DisplayName, this.mapiContact.Companies, this.mapiContact.NameInfo.FileUnder, this.mapiContact.Telephones.BusinessTelephoneNumber, this.mapiContact.Telephones.HomeTelephoneNumber, this.mapiContact.Telephones.MobileTelephoneNumber });
                        }
                        this.dgvMailDetails.Rows[this.dgvMailDetails.Rows.Count - 1].Tag = this.listMapimessage.Count - 1;
                    }
                    catch
                    {
                    }
                    this.msgCount++;
                    this.lblMailFound.Text = this.msgCount.ToString() + " Items Found";
                    this.progressBar1.Value = this.msgCount;
                    Application.DoEvents();
                }
                // Unlike in loadCalendar, loadStop is set here only when the loop runs to its end.
                // Stopping leaves it true anyway, and a failure outside the per-item try leaves it
                // as it was.
                this.loadStop = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same loop for mail, adding each message's size in KB and a read or unread icon to its
        /// row.
        /// </summary>
        public void loadMessage()
        {
            try
            {
                if (this.loadStop)
                {
                    return;
                }
                this.progressBar1.Maximum = this.selectedFolderInfo.ContentCount;
                foreach (MessageInfo messageInfo in this.selectedFolderInfo.EnumerateMessages())
                {
                    try
                    {
                        if (this.loadStop)
                        {
                            // Returns rather than breaks, so loadStop keeps the true value that
                            // stopped the load.
                            return;
                        }
                        MapiMessage mapMessage = this.pstStorage.ExtractMessage(messageInfo);
                        this.listMapimessage.Add(mapMessage);
                        // PR_MESSAGE_SIZE is in bytes and is integer-divided by 1024, so 5000
                        // bytes shows as 4.
                        this.fileSize = messageInfo.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetLong() / 0x400L;
                        // The flags are read separately from the storage by the message's entry
                        // id, decoded from its base64 EntryIdString.
                        this.flags = (MapiMessageFlags) this.pstStorage.ExtractProperty(Convert.FromBase64String(messageInfo.EntryIdString), MapiPropertyTag.PR_MESSAGE_FLAGS).GetInt32();
                        // Bit 1 of PR_MESSAGE_FLAGS is the MAPI read flag. Read mail gets image 18
                        // (mail_icon.png); unread mail gets image 20 (mail_blue.png).
                        if ((((long) this.flags) & 1L) == 1L)
                        {
                            if (mapMessage.Attachments.Count != 0)
                            {
                                this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[0x12], this.imageList1.Images[0], mapMessage.SenderEmailAddress, mapMessage.DisplayTo, mapMessage.Subject, mapMessage.ClientSubmitTime, mapMessage.DeliveryTime, this.fileSize.ToString() });
                            }
                            else
                            {
                                this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[0x12], null, mapMessage.SenderEmailAddress, mapMessage.DisplayTo, mapMessage.Subject, mapMessage.ClientSubmitTime, mapMessage.DeliveryTime, this.fileSize.ToString() });
                            }
                        }
                        else if (mapMessage.Attachments.Count != 0)
                        {
                            this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[20], this.imageList1.Images[0], mapMessage.SenderEmailAddress, mapMessage.DisplayTo, mapMessage.Subject, mapMessage.ClientSubmitTime, mapMessage.DeliveryTime, this.fileSize.ToString() });
                        }
                        else
                        {
                            this.dgvMailDetails.Rows.Add(new object[] { this.imageList1.Images[20], null, mapMessage.SenderEmailAddress, mapMessage.DisplayTo, mapMessage.Subject, mapMessage.ClientSubmitTime, mapMessage.DeliveryTime, this.fileSize.ToString() });
                        }
                        this.dgvMailDetails.Rows[this.dgvMailDetails.Rows.Count - 1].Tag = this.listMapimessage.Count - 1;
                    }
                    catch
                    {
                    }
                    this.msgCount++;
                    this.lblMailFound.Text = this.msgCount.ToString() + " Items Found";
                    this.progressBar1.Value = this.msgCount;
                    Application.DoEvents();
                }
                this.loadStop = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prunes fldrList for folderType using the lists that removeNodeRecursive fills. Mails
        /// removes every calendar or contact node with its subtree. Contacts and Calendar keep only
        /// nodes of that kind plus nodes on the way to one. File nodes are never visited, so they
        /// always stay.
        /// </summary>
        public void removeNode()
        {
            this.removeableNodeList.Clear();
            this.keptNodeList.Clear();
            foreach (TreeNode node in this.fldrList.Nodes)
            {
                this.removeNodeRecursive(node);
            }
            if ((this.folderType == "Contacts") || (this.folderType == "Calendar"))
            {
                List<TreeNode> tmpRemoveableNodeList = new List<TreeNode>();
                foreach (TreeNode trm in this.removeableNodeList)
                {
                    if (this.keptNodeList.Count > 0)
                    {
                        // A node stays when any kept node lies below it.
                        if (!this.keptNodeList.Exists(fnd => fnd.FullPath.Contains(trm.FullPath)))
                        {
                            tmpRemoveableNodeList.Add(trm);
                        }
                    }
                    else
                    {
                        tmpRemoveableNodeList.Add(trm);
                    }
                }
                // Removals happen only after the tree walk, since removing nodes while enumerating
                // a TreeNodeCollection would change the collection being walked.
                foreach (TreeNode tn in tmpRemoveableNodeList)
                {
                    tn.Remove();
                }
            }
            else
            {
                foreach (TreeNode treeNode in this.removeableNodeList)
                {
                    treeNode.Remove();
                }
            }
        }

        /// <summary>
        /// Visits every node below oMainNode, including ones it marks for removal, so matching
        /// folders deep under unmatched ones are still found. For "All", nothing is added.
        /// </summary>
        public void removeNodeRecursive(TreeNode oMainNode)
        {
            foreach (TreeNode curNode in oMainNode.Nodes)
            {
                if (this.folderType == "Mails")
                {
                    if ((curNode.ImageIndex == 10) || (curNode.ImageIndex == 9))
                    {
                        this.removeableNodeList.Add(curNode);
                    }
                }
                else if (this.folderType == "Contacts")
                {
                    if (curNode.ImageIndex != 10)
                    {
                        this.removeableNodeList.Add(curNode);
                    }
                    else
                    {
                        this.keptNodeList.Add(curNode);
                    }
                }
                else if (this.folderType == "Calendar")
                {
                    if (curNode.ImageIndex != 9)
                    {
                        this.removeableNodeList.Add(curNode);
                    }
                    else
                    {
                        this.keptNodeList.Add(curNode);
                    }
                }
                if (curNode.Nodes.Count != 0)
                {
                    this.removeNodeRecursive(curNode);
                }
            }
        }

        /// <summary>
        /// Retitles the grid for appointments. The eighth column is hidden because calendar rows
        /// have only seven values.
        /// </summary>
        public void resizeForCalendar()
        {
            this.dgvMailDetails.Columns[2].Width = 140;
            this.dgvMailDetails.Columns[2].HeaderText = "Subject";
            this.dgvMailDetails.Columns[3].Width = 120;
            this.dgvMailDetails.Columns[3].HeaderText = "Location";
            this.dgvMailDetails.Columns[4].Width = 170;
            this.dgvMailDetails.Columns[4].HeaderText = "Start Date";
            this.dgvMailDetails.Columns[5].Width = 170;
            this.dgvMailDetails.Columns[5].HeaderText = "End Date";
            this.dgvMailDetails.Columns[6].Width = 120;
            this.dgvMailDetails.Columns[6].HeaderText = "Categories";
            this.dgvMailDetails.Columns[7].Visible = false;
        }

        /// <summary>
        /// Sets the contact titles and shows the eighth column again, for the mobile number.
        /// </summary>
        public void resizeForContact()
        {
            this.dgvMailDetails.Columns[7].Visible = true;
            this.dgvMailDetails.Columns[2].Width = 0x73;
            this.dgvMailDetails.Columns[2].HeaderText = "Full Name";
            this.dgvMailDetails.Columns[3].Width = 0x6b;
            this.dgvMailDetails.Columns[3].HeaderText = "Company";
            this.dgvMailDetails.Columns[4].Width = 110;
            this.dgvMailDetails.Columns[4].HeaderText = "File As";
            this.dgvMailDetails.Columns[5].Width = 0x89;
            this.dgvMailDetails.Columns[5].HeaderText = "Business Phone";
            this.dgvMailDetails.Columns[6].Width = 120;
            this.dgvMailDetails.Columns[6].HeaderText = "Home Phone";
            this.dgvMailDetails.Columns[7].Width = 0x89;
            this.dgvMailDetails.Columns[7].HeaderText = "Mobile";
        }

        /// <summary>
        /// Restores the mail titles and the Size(KB) column.
        /// </summary>
        public void resizeForMail()
        {
            this.dgvMailDetails.Columns[7].Visible = true;
            Application.DoEvents();
            this.dgvMailDetails.Columns[2].Width = 0x86;
            this.dgvMailDetails.Columns[2].HeaderText = "From";
            this.dgvMailDetails.Columns[3].Width = 0x80;
            this.dgvMailDetails.Columns[3].HeaderText = "To";
            this.dgvMailDetails.Columns[4].Width = 0xa8;
            this.dgvMailDetails.Columns[4].HeaderText = "Subject";
            this.dgvMailDetails.Columns[5].Width = 100;
            Application.DoEvents();
            this.dgvMailDetails.Columns[5].HeaderText = "Sent";
            this.dgvMailDetails.Columns[6].Width = 0x61;
            this.dgvMailDetails.Columns[6].HeaderText = "Received";
            this.dgvMailDetails.Columns[7].Width = 90;
            this.dgvMailDetails.Columns[7].HeaderText = "Size(KB)";
        }

        /// <summary>
        /// Adds a child to the first hideTree node keyed searchKey anywhere in the tree, unless
        /// that parent already has a child keyed srchValue, so a folder met twice gets no
        /// duplicate. The Tag comes from nodeTag. Nothing happens when the parent is missing.
        /// </summary>
        public void SearchAndAdd(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            TreeNode[] parentnode = this.hideTree.Nodes.Find(searchKey, true);
            if (parentnode.Length != 0)
            {
                if (!parentnode[0].Nodes.ContainsKey(srchValue))
                {
                    this.newNode = parentnode[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                    this.newNode.Tag = this.nodeTag;
                    this.newNode.Checked = true;
                }
            }
        }

        /// <summary>
        /// The fldrList counterpart of SearchAndAdd, which also moves the item count from the tag
        /// into the node text.
        /// </summary>
        public void SearchAndAdd1(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            TreeNode[] parentnode = this.fldrList.Nodes.Find(searchKey, true);
            if ((parentnode.Length != 0) && !parentnode[0].Nodes.ContainsKey(srchValue))
            {
                // For example, tag "/Root/Inbox^12" becomes text "Inbox (12)" with tag
                // "/Root/Inbox", the form folderChecking compares against. nodeTag itself is
                // rewritten here.
                if (this.nodeTag.Contains("^"))
                {
                    string itemCount = this.nodeTag.Substring(this.nodeTag.LastIndexOf("^") + 1);
                    this.nodeTag = this.nodeTag.Replace("^" + itemCount, "");
                    this.newNode = parentnode[0].Nodes.Add(srchValue, txtValue + " (" + itemCount + ")", imgValue, imageindex);
                }
                else
                {
                    this.newNode = parentnode[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                }
                this.newNode.Tag = this.nodeTag;
                this.newNode.Checked = true;
            }
        }

        private void timer9_Tick(object sender, EventArgs e)
        {
        }
    }
}
