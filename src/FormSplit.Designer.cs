namespace CyteDex
{
    partial class FormSplit
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSplit));
            this.pnlHome = new System.Windows.Forms.Panel();
            this.grpbxFolderlist = new System.Windows.Forms.GroupBox();
            this.pnlOption = new System.Windows.Forms.Panel();
            this.grpbxDetails = new System.Windows.Forms.GroupBox();
            this.pnlSplitDate = new System.Windows.Forms.Panel();
            this.pnlSplitSize = new System.Windows.Forms.Panel();
            this.txtbMailId = new System.Windows.Forms.RichTextBox();
            this.cmbsize = new System.Windows.Forms.ComboBox();
            this.lblSizeOrMail = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.numupMonth = new System.Windows.Forms.NumericUpDown();
            this.rdbBetween = new System.Windows.Forms.RadioButton();
            this.rdbMonth = new System.Windows.Forms.RadioButton();
            this.fldrList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtbDestPath = new System.Windows.Forms.RichTextBox();
            this.grpbxOption = new System.Windows.Forms.GroupBox();
            this.hideTree = new System.Windows.Forms.TreeView();
            this.rdbSelectSplit = new System.Windows.Forms.RadioButton();
            this.rdbMailId = new System.Windows.Forms.RadioButton();
            this.rdbSize = new System.Windows.Forms.RadioButton();
            this.rdbDate = new System.Windows.Forms.RadioButton();
            this.pnlHome.SuspendLayout();
            this.grpbxFolderlist.SuspendLayout();
            this.pnlOption.SuspendLayout();
            this.grpbxDetails.SuspendLayout();
            this.pnlSplitDate.SuspendLayout();
            this.pnlSplitSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupMonth)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpbxOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHome
            // 
            this.pnlHome.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlHome.Controls.Add(this.grpbxFolderlist);
            this.pnlHome.Controls.Add(this.groupBox3);
            this.pnlHome.Controls.Add(this.groupBox2);
            this.pnlHome.Controls.Add(this.grpbxOption);
            this.pnlHome.Location = new System.Drawing.Point(3, 4);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Size = new System.Drawing.Size(623, 396);
            this.pnlHome.TabIndex = 1;
            // 
            // grpbxFolderlist
            // 
            this.grpbxFolderlist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpbxFolderlist.Controls.Add(this.pnlOption);
            this.grpbxFolderlist.Controls.Add(this.fldrList);
            this.grpbxFolderlist.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxFolderlist.Location = new System.Drawing.Point(226, 3);
            this.grpbxFolderlist.Name = "grpbxFolderlist";
            this.grpbxFolderlist.Size = new System.Drawing.Size(388, 315);
            this.grpbxFolderlist.TabIndex = 72;
            this.grpbxFolderlist.TabStop = false;
            this.grpbxFolderlist.Text = "Select Folders :";
            // 
            // pnlOption
            // 
            this.pnlOption.Controls.Add(this.grpbxDetails);
            this.pnlOption.Location = new System.Drawing.Point(0, 0);
            this.pnlOption.Name = "pnlOption";
            this.pnlOption.Size = new System.Drawing.Size(389, 313);
            this.pnlOption.TabIndex = 1;
            // 
            // grpbxDetails
            // 
            this.grpbxDetails.Controls.Add(this.pnlSplitDate);
            this.grpbxDetails.Font = new System.Drawing.Font("Sitka Small", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxDetails.Location = new System.Drawing.Point(3, 1);
            this.grpbxDetails.Name = "grpbxDetails";
            this.grpbxDetails.Size = new System.Drawing.Size(271, 213);
            this.grpbxDetails.TabIndex = 66;
            this.grpbxDetails.TabStop = false;
            this.grpbxDetails.Text = "groupBox4";
            // 
            // pnlSplitDate
            // 
            this.pnlSplitDate.Controls.Add(this.pnlSplitSize);
            this.pnlSplitDate.Controls.Add(this.label6);
            this.pnlSplitDate.Controls.Add(this.label3);
            this.pnlSplitDate.Controls.Add(this.dtpTo);
            this.pnlSplitDate.Controls.Add(this.dtpFrom);
            this.pnlSplitDate.Controls.Add(this.numupMonth);
            this.pnlSplitDate.Controls.Add(this.rdbBetween);
            this.pnlSplitDate.Controls.Add(this.rdbMonth);
            this.pnlSplitDate.Location = new System.Drawing.Point(8, 23);
            this.pnlSplitDate.Name = "pnlSplitDate";
            this.pnlSplitDate.Size = new System.Drawing.Size(254, 179);
            this.pnlSplitDate.TabIndex = 1;
            // 
            // pnlSplitSize
            // 
            this.pnlSplitSize.Controls.Add(this.txtbMailId);
            this.pnlSplitSize.Controls.Add(this.cmbsize);
            this.pnlSplitSize.Controls.Add(this.lblSizeOrMail);
            this.pnlSplitSize.Location = new System.Drawing.Point(-3, 0);
            this.pnlSplitSize.Name = "pnlSplitSize";
            this.pnlSplitSize.Size = new System.Drawing.Size(258, 179);
            this.pnlSplitSize.TabIndex = 9;
            // 
            // txtbMailId
            // 
            this.txtbMailId.Location = new System.Drawing.Point(7, 46);
            this.txtbMailId.Multiline = false;
            this.txtbMailId.Name = "txtbMailId";
            this.txtbMailId.Size = new System.Drawing.Size(247, 30);
            this.txtbMailId.TabIndex = 6;
            this.txtbMailId.Text = "";
            // 
            // cmbsize
            // 
            this.cmbsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsize.FormattingEnabled = true;
            this.cmbsize.Items.AddRange(new object[] {
            "250 MB",
            "1 GB",
            "2 GB",
            "5 GB",
            "7 GB",
            "10 GB"});
            this.cmbsize.Location = new System.Drawing.Point(139, 15);
            this.cmbsize.Name = "cmbsize";
            this.cmbsize.Size = new System.Drawing.Size(104, 31);
            this.cmbsize.TabIndex = 9;
            // 
            // lblSizeOrMail
            // 
            this.lblSizeOrMail.AutoSize = true;
            this.lblSizeOrMail.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeOrMail.Location = new System.Drawing.Point(5, 15);
            this.lblSizeOrMail.Name = "lblSizeOrMail";
            this.lblSizeOrMail.Size = new System.Drawing.Size(130, 21);
            this.lblSizeOrMail.TabIndex = 8;
            this.lblSizeOrMail.Text = "Select Split Size :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(38, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 21);
            this.label6.TabIndex = 8;
            this.label6.Text = "and";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Sitka Text", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(184, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 19);
            this.label3.TabIndex = 7;
            this.label3.Text = "month(s)";
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarFont = new System.Drawing.Font("Sitka Text", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(97, 87);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(125, 26);
            this.dtpTo.TabIndex = 6;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CalendarFont = new System.Drawing.Font("Sitka Text", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(97, 50);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(125, 26);
            this.dtpFrom.TabIndex = 5;
            // 
            // numupMonth
            // 
            this.numupMonth.Font = new System.Drawing.Font("Sitka Text", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numupMonth.Location = new System.Drawing.Point(97, 11);
            this.numupMonth.Name = "numupMonth";
            this.numupMonth.Size = new System.Drawing.Size(84, 24);
            this.numupMonth.TabIndex = 4;
            // 
            // rdbBetween
            // 
            this.rdbBetween.AutoSize = true;
            this.rdbBetween.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbBetween.Location = new System.Drawing.Point(7, 50);
            this.rdbBetween.Name = "rdbBetween";
            this.rdbBetween.Size = new System.Drawing.Size(89, 25);
            this.rdbBetween.TabIndex = 3;
            this.rdbBetween.TabStop = true;
            this.rdbBetween.Text = "Between";
            this.rdbBetween.UseVisualStyleBackColor = true;
            this.rdbBetween.CheckedChanged += new System.EventHandler(this.rdbBetween_CheckedChanged);
            // 
            // rdbMonth
            // 
            this.rdbMonth.AutoSize = true;
            this.rdbMonth.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbMonth.Location = new System.Drawing.Point(7, 11);
            this.rdbMonth.Name = "rdbMonth";
            this.rdbMonth.Size = new System.Drawing.Size(77, 25);
            this.rdbMonth.TabIndex = 2;
            this.rdbMonth.TabStop = true;
            this.rdbMonth.Text = "In Last";
            this.rdbMonth.UseVisualStyleBackColor = true;
            this.rdbMonth.CheckedChanged += new System.EventHandler(this.rdbMonth_CheckedChanged);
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
            this.fldrList.Size = new System.Drawing.Size(372, 280);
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnNext);
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Font = new System.Drawing.Font("Sitka Small", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(443, 322);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(177, 66);
            this.groupBox3.TabIndex = 71;
            this.groupBox3.TabStop = false;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.LightGray;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Location = new System.Drawing.Point(7, 25);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 31);
            this.btnNext.TabIndex = 68;
            this.btnNext.Text = "Split";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.LightGray;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(91, 25);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 31);
            this.btnCancel.TabIndex = 69;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnBrowse);
            this.groupBox2.Controls.Add(this.txtbDestPath);
            this.groupBox2.Font = new System.Drawing.Font("Sitka Small", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(6, 322);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(431, 66);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Choose Destination Path :";
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.LightGray;
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Font = new System.Drawing.Font("Sitka Text", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.ForeColor = System.Drawing.Color.Black;
            this.btnBrowse.Location = new System.Drawing.Point(330, 25);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(89, 31);
            this.btnBrowse.TabIndex = 57;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtbDestPath
            // 
            this.txtbDestPath.Enabled = false;
            this.txtbDestPath.Location = new System.Drawing.Point(9, 26);
            this.txtbDestPath.Multiline = false;
            this.txtbDestPath.Name = "txtbDestPath";
            this.txtbDestPath.Size = new System.Drawing.Size(315, 30);
            this.txtbDestPath.TabIndex = 5;
            this.txtbDestPath.Text = "";
            // 
            // grpbxOption
            // 
            this.grpbxOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpbxOption.Controls.Add(this.hideTree);
            this.grpbxOption.Controls.Add(this.rdbSelectSplit);
            this.grpbxOption.Controls.Add(this.rdbMailId);
            this.grpbxOption.Controls.Add(this.rdbSize);
            this.grpbxOption.Controls.Add(this.rdbDate);
            this.grpbxOption.Font = new System.Drawing.Font("Sitka Small", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbxOption.Location = new System.Drawing.Point(6, 3);
            this.grpbxOption.Name = "grpbxOption";
            this.grpbxOption.Size = new System.Drawing.Size(202, 315);
            this.grpbxOption.TabIndex = 64;
            this.grpbxOption.TabStop = false;
            this.grpbxOption.Text = "Select Splitting Option";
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
            this.hideTree.Location = new System.Drawing.Point(22, 214);
            this.hideTree.Name = "hideTree";
            this.hideTree.PathSeparator = "/";
            this.hideTree.SelectedImageIndex = 0;
            this.hideTree.Size = new System.Drawing.Size(132, 21);
            this.hideTree.TabIndex = 60;
            this.hideTree.Visible = false;
            // 
            // rdbSelectSplit
            // 
            this.rdbSelectSplit.AutoSize = true;
            this.rdbSelectSplit.Location = new System.Drawing.Point(22, 134);
            this.rdbSelectSplit.Name = "rdbSelectSplit";
            this.rdbSelectSplit.Size = new System.Drawing.Size(128, 27);
            this.rdbSelectSplit.TabIndex = 4;
            this.rdbSelectSplit.TabStop = true;
            this.rdbSelectSplit.Text = "Select && split";
            this.rdbSelectSplit.UseVisualStyleBackColor = true;
            this.rdbSelectSplit.CheckedChanged += new System.EventHandler(this.rdbSelectSplit_CheckedChanged);
            // 
            // rdbMailId
            // 
            this.rdbMailId.AutoSize = true;
            this.rdbMailId.Location = new System.Drawing.Point(22, 100);
            this.rdbMailId.Name = "rdbMailId";
            this.rdbMailId.Size = new System.Drawing.Size(108, 27);
            this.rdbMailId.TabIndex = 3;
            this.rdbMailId.TabStop = true;
            this.rdbMailId.Text = "By Mail ID";
            this.rdbMailId.UseVisualStyleBackColor = true;
            this.rdbMailId.CheckedChanged += new System.EventHandler(this.rdbMailId_CheckedChanged);
            // 
            // rdbSize
            // 
            this.rdbSize.AutoSize = true;
            this.rdbSize.Location = new System.Drawing.Point(22, 66);
            this.rdbSize.Name = "rdbSize";
            this.rdbSize.Size = new System.Drawing.Size(83, 27);
            this.rdbSize.TabIndex = 2;
            this.rdbSize.TabStop = true;
            this.rdbSize.Text = "By Size";
            this.rdbSize.UseVisualStyleBackColor = true;
            this.rdbSize.CheckedChanged += new System.EventHandler(this.rdbSize_CheckedChanged);
            // 
            // rdbDate
            // 
            this.rdbDate.AutoSize = true;
            this.rdbDate.Location = new System.Drawing.Point(22, 33);
            this.rdbDate.Name = "rdbDate";
            this.rdbDate.Size = new System.Drawing.Size(87, 27);
            this.rdbDate.TabIndex = 1;
            this.rdbDate.Text = "By Date";
            this.rdbDate.UseVisualStyleBackColor = true;
            this.rdbDate.CheckedChanged += new System.EventHandler(this.rdbDate_CheckedChanged);
            // 
            // FormSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(630, 403);
            this.Controls.Add(this.pnlHome);
            this.Font = new System.Drawing.Font("Sitka Small", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormSplit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMergeSplit";
            this.Load += new System.EventHandler(this.FormSplit_Load);
            this.pnlHome.ResumeLayout(false);
            this.grpbxFolderlist.ResumeLayout(false);
            this.pnlOption.ResumeLayout(false);
            this.grpbxDetails.ResumeLayout(false);
            this.pnlSplitDate.ResumeLayout(false);
            this.pnlSplitDate.PerformLayout();
            this.pnlSplitSize.ResumeLayout(false);
            this.pnlSplitSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupMonth)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.grpbxOption.ResumeLayout(false);
            this.grpbxOption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.RichTextBox txtbDestPath;
        private System.Windows.Forms.GroupBox grpbxOption;
        private System.Windows.Forms.RadioButton rdbSelectSplit;
        private System.Windows.Forms.RadioButton rdbMailId;
        private System.Windows.Forms.RadioButton rdbSize;
        private System.Windows.Forms.RadioButton rdbDate;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.GroupBox grpbxDetails;
        private System.Windows.Forms.Panel pnlSplitDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.NumericUpDown numupMonth;
        private System.Windows.Forms.RadioButton rdbBetween;
        private System.Windows.Forms.RadioButton rdbMonth;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlSplitSize;
        private System.Windows.Forms.RichTextBox txtbMailId;
        private System.Windows.Forms.ComboBox cmbsize;
        private System.Windows.Forms.Label lblSizeOrMail;
        private System.Windows.Forms.GroupBox grpbxFolderlist;
        private System.Windows.Forms.TreeView fldrList;
        private System.Windows.Forms.Panel pnlOption;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView hideTree;
    }
}
