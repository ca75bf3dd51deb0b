/*
 * Runs the main window: it gathers archive paths into the shared globalVarIGN.pstFiles and opens
 * the split, merge or viewer dialog modally. It starts the chosen engine's readPstFile on a
 * background thread only after the dialog has signalled acceptance through a shared field. While a
 * run goes, a 300 ms timer on the UI thread copies the progress fields the engine writes into
 * globalVarIGN onto the labels. The timer ends the run once taskComplete is set or the thread has
 * exited. Pause and Stop only flip shared flags for the engine to read, and the worker field
 * doubles as the busy marker that fileListing uses to gate the buttons.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace CyteDex
{
    /// <summary>
    /// The main window. It keeps the list of source archives in globalVarIGN.pstFiles, opens the
    /// split, merge and viewer forms, runs the chosen engine on a worker thread and shows the
    /// progress that the engine reports in globalVarIGN.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Non-null from runTask until timer1_Tick sees the run end; while it is set, fileListing
        /// keeps Add, Split, Merge and View disabled, so a second run cannot be started from this
        /// window.
        /// </summary>
        Thread worker;
        // The message of an exception that ended a run before it set taskComplete.
        string runError;

        public FormMain()
        {
            InitializeComponent();
            // The demo licence limits both engines to 50 items in each folder.
            globalVarIGN.licenseType = Properties.Settings.Default.licenseType;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Zentedor PST Spliter & Merger - Open File";
            ofd.Filter = "PST Files|*.pst;*.PST";
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in ofd.FileNames)
                {
                    // List.Contains compares with ordinal, case-sensitive equality, so the same
                    // path picked again is skipped, but the same path in other letter case is
                    // added a second time.
                    if (!globalVarIGN.pstFiles.Contains(file))
                    {
                        globalVarIGN.pstFiles.Add(file);
                    }
                }
            }
            // Runs even when the dialog was cancelled, which just redraws the unchanged list and
            // button states.
            fileListing();
        }

        /// <summary>
        /// Shows pstFiles, which the split and merge forms rebuild from their checked files.
        /// </summary>
        public void fileListing()
        {
            // Rebuilt from scratch rather than appended, so entries removed from pstFiles by
            // another form disappear here too.
            lstFiles.Items.Clear();
            foreach (string file in globalVarIGN.pstFiles)
            {
                lstFiles.Items.Add(file);
            }
            // Example: with two files listed and a run going, ready is false and Split, Merge and
            // View are greyed; Add depends only on the worker, so it stays enabled on an empty
            // list.
            bool ready = globalVarIGN.pstFiles.Count > 0 && worker == null;
            btnSplit.Enabled = ready;
            btnMerge.Enabled = ready;
            btnView.Enabled = ready;
            btnAdd.Enabled = worker == null;
        }

        private void btnSplit_Click(object sender, EventArgs e)
        {
            // FormSplit sets splitFile only when its Next accepts the choices.
            globalVarIGN.splitFile = false;
            // showForm blocks until the dialog closes, so splitFile is read only after FormSplit
            // has had its chance to set it.
            showForm(new FormSplit());
            if (globalVarIGN.splitFile)
            {
                runTask(IGNPstSpliter.readPstFile);
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Checked before the dialog opens, so a zero month count in "In last" mode never
            // reaches FormMerge or the engine.
            if (rdbMonth.Checked && numupMonth.Value == 0)
            {
                MessageBox.Show("Please select the number of month !", "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // FormMerge's Next fills selectedFolders with the file and its folders when it accepts.
            globalVarIGN.selectedFolders.Clear();
            showForm(new FormMerge());
            // A cancelled dialog leaves the list cleared, and one entry alone is not enough to
            // start a run.
            if (globalVarIGN.selectedFolders.Count > 1)
            {
                // These options are read from this window only after the dialog returns, so the
                // values in effect are the ones showing when it closed.
                globalVarIGN.mergeMails = chkbMails.Checked;
                globalVarIGN.mergeContacts = chkbContacts.Checked;
                globalVarIGN.mergeCalendars = chkbCalendars.Checked;
                globalVarIGN.removeDuplicates = chkbDuplicates.Checked;
                // The three radios share grpbMerge and are mutually exclusive, so exactly one of
                // these three mode flags ends up true.
                globalVarIGN.mergeAllItems = rdbAllItems.Checked;
                globalVarIGN.mergeByMonth = rdbMonth.Checked;
                globalVarIGN.mergeByDate = rdbBetween.Checked;
                // Midnight of today moved back the chosen number of months; for example 3 gives
                // the same day three months earlier, with the day clamped to the last day of a
                // shorter month.
                globalVarIGN.mergeMonth = DateTime.Now.Date.AddMonths(-Convert.ToInt32(numupMonth.Value));
                globalVarIGN.mergeFromDate = dtpFrom.Value;
                // One day later, so items of the chosen last day are taken, as FormSplit does.
                globalVarIGN.mergeToDate = dtpTo.Value.AddDays(1);
                runTask(IGNPstMerger.readPstFile);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            showForm(new FormViewer());
        }

        /// <summary>
        /// Shows a form as a dialog until it hides itself, then lists pstFiles again.
        /// </summary>
        private void showForm(Form form)
        {
            // Disposing after ShowDialog returns means each click builds a fresh dialog with fresh
            // state.
            using (form)
            {
                form.ShowDialog(this);
            }
            // Under Mono a dialog that hides itself leaves its owner disabled.
            Enabled = true;
            fileListing();
        }

        public void runTask(ThreadStart task)
        {
            // Reset before the thread starts, so the first tick cannot end the new run on a true
            // left over from the last one.
            globalVarIGN.taskComplete = false;
            runError = null;
            // The wrapper keeps an exception from the engine from escaping the thread, which would
            // end the whole process; the message is kept for timer1_Tick to show.
            worker = new Thread(() =>
            {
                try
                {
                    task();
                }
                catch (Exception ex)
                {
                    runError = ex.Message;
                }
            });
            // As a background thread it does not keep the process alive, so closing the window
            // ends a run in progress.
            worker.IsBackground = true;
            worker.Start();
            lblStatus.Text = "Running...";
            btnPause.Enabled = true;
            btnStop.Enabled = true;
            // Must follow the assignment of worker, so that fileListing sees a run going and
            // disables the buttons.
            fileListing();
            timer1.Start();
        }

        /// <summary>
        /// Ticks on the UI thread every 300 ms, reading fields the worker writes, so the labels may
        /// lag the engine by up to one interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblFile.Text = "File : " + globalVarIGN.fileName;
            lblFolder.Text = "Folder : " + globalVarIGN.folderName;
            // Maximum is raised to the count when the count passes prgsMaxValue, because a Value
            // above Maximum throws; for example prgsMaxValue 40 and itemcount 45 give a maximum of
            // 45.
            progressBar1.Maximum = Math.Max(globalVarIGN.prgsMaxValue, globalVarIGN.itemcount);
            progressBar1.Value = globalVarIGN.itemcount;
            lblItems.Text = globalVarIGN.itemcount + " of " + globalVarIGN.prgsMaxValue;
            lblTotal.Text = "Total Items : " + globalVarIGN.totalItem;
            // A thread that exits without setting taskComplete takes the else branch; runError is
            // then null unless the engine threw.
            if (globalVarIGN.taskComplete || !worker.IsAlive)
            {
                timer1.Stop();
                // Cleared before fileListing, so that call re-enables the buttons.
                worker = null;
                btnPause.Enabled = false;
                btnPause.Text = "Pause";
                btnStop.Enabled = false;
                fileListing();
                if (globalVarIGN.taskComplete)
                {
                    // Cleared so the flag describes only the run in progress.
                    globalVarIGN.taskComplete = false;
                    lblStatus.Text = "Finished. Saved in " + globalVarIGN.savePath;
                    MessageBox.Show("The task has finished." + Environment.NewLine + "Saved in : " + globalVarIGN.savePath, "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    lblStatus.Text = "Stopped : " + runError;
                    MessageBox.Show(runError, "Zentedor PST Splitter & Merger", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            globalVarIGN.pauseSplit = !globalVarIGN.pauseSplit;
            btnPause.Text = globalVarIGN.pauseSplit ? "Resume" : "Pause";
        }

        /// <summary>
        /// Only asks the run to stop; the worker ends in its own time, and timer1_Tick then finds
        /// it no longer alive.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // A paused run has to be let go, or it would never see the stop.
            globalVarIGN.stopSplit = true;
            globalVarIGN.pauseSplit = false;
            btnPause.Text = "Pause";
        }

        /// <summary>
        /// Shared by all three radios and raised for both the one unchecked and the one checked,
        /// leaving only the inputs of the selected mode enabled.
        /// </summary>
        private void rdbPeriod_CheckedChanged(object sender, EventArgs e)
        {
            numupMonth.Enabled = rdbMonth.Checked;
            dtpFrom.Enabled = rdbBetween.Checked;
            dtpTo.Enabled = rdbBetween.Checked;
        }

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
        /// Split, Merge and View start disabled until fileListing enables them, and the month and
        /// date inputs start disabled to match the default All items choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pcbLogo = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpbFiles = new System.Windows.Forms.GroupBox();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSplit = new System.Windows.Forms.Button();
            this.btnMerge = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.grpbMerge = new System.Windows.Forms.GroupBox();
            this.chkbMails = new System.Windows.Forms.CheckBox();
            this.chkbContacts = new System.Windows.Forms.CheckBox();
            this.chkbCalendars = new System.Windows.Forms.CheckBox();
            this.chkbDuplicates = new System.Windows.Forms.CheckBox();
            this.rdbAllItems = new System.Windows.Forms.RadioButton();
            this.rdbMonth = new System.Windows.Forms.RadioButton();
            this.numupMonth = new System.Windows.Forms.NumericUpDown();
            this.rdbBetween = new System.Windows.Forms.RadioButton();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.grpbProgress = new System.Windows.Forms.GroupBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblFolder = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblItems = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupMonth)).BeginInit();
            this.grpbFiles.SuspendLayout();
            this.grpbMerge.SuspendLayout();
            this.grpbProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcbLogo
            // 
            this.pcbLogo.Image = global::CyteDex.Properties.Resources.pst_splitter_merger;
            this.pcbLogo.Location = new System.Drawing.Point(12, 8);
            this.pcbLogo.Name = "pcbLogo";
            this.pcbLogo.Size = new System.Drawing.Size(48, 48);
            this.pcbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Sitka Text", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(70, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "PST Splitter && Merger";
            // 
            // grpbFiles
            // 
            this.grpbFiles.Controls.Add(this.lstFiles);
            this.grpbFiles.Controls.Add(this.btnAdd);
            this.grpbFiles.Location = new System.Drawing.Point(12, 64);
            this.grpbFiles.Name = "grpbFiles";
            this.grpbFiles.Size = new System.Drawing.Size(400, 190);
            this.grpbFiles.Text = "PST Files :";
            // 
            // lstFiles
            // 
            this.lstFiles.HorizontalScrollbar = true;
            this.lstFiles.Location = new System.Drawing.Point(8, 22);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(384, 124);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(8, 152);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(130, 30);
            this.btnAdd.Text = "Add PST Files";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.Enabled = false;
            this.btnSplit.Image = global::CyteDex.Properties.Resources.splitter_2;
            this.btnSplit.Location = new System.Drawing.Point(420, 70);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(100, 60);
            this.btnSplit.Text = "Split";
            this.btnSplit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.Enabled = false;
            this.btnMerge.Image = global::CyteDex.Properties.Resources.merger;
            this.btnMerge.Location = new System.Drawing.Point(420, 132);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(100, 60);
            this.btnMerge.Text = "Merge";
            this.btnMerge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnView
            // 
            this.btnView.Enabled = false;
            this.btnView.Image = global::CyteDex.Properties.Resources.pst_splitter_merger_small;
            this.btnView.Location = new System.Drawing.Point(420, 194);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(100, 60);
            this.btnView.Text = "View";
            this.btnView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // grpbMerge
            // 
            this.grpbMerge.Controls.Add(this.chkbMails);
            this.grpbMerge.Controls.Add(this.chkbContacts);
            this.grpbMerge.Controls.Add(this.chkbCalendars);
            this.grpbMerge.Controls.Add(this.chkbDuplicates);
            this.grpbMerge.Controls.Add(this.rdbAllItems);
            this.grpbMerge.Controls.Add(this.rdbMonth);
            this.grpbMerge.Controls.Add(this.numupMonth);
            this.grpbMerge.Controls.Add(this.rdbBetween);
            this.grpbMerge.Controls.Add(this.dtpFrom);
            this.grpbMerge.Controls.Add(this.dtpTo);
            this.grpbMerge.Location = new System.Drawing.Point(12, 260);
            this.grpbMerge.Name = "grpbMerge";
            this.grpbMerge.Size = new System.Drawing.Size(508, 110);
            this.grpbMerge.Text = "Merge Options :";
            // 
            // chkbMails
            // 
            this.chkbMails.Checked = true;
            this.chkbMails.Location = new System.Drawing.Point(8, 22);
            this.chkbMails.Name = "chkbMails";
            this.chkbMails.Size = new System.Drawing.Size(80, 24);
            this.chkbMails.Text = "Mails";
            // 
            // chkbContacts
            // 
            this.chkbContacts.Checked = true;
            this.chkbContacts.Location = new System.Drawing.Point(92, 22);
            this.chkbContacts.Name = "chkbContacts";
            this.chkbContacts.Size = new System.Drawing.Size(90, 24);
            this.chkbContacts.Text = "Contacts";
            // 
            // chkbCalendars
            // 
            this.chkbCalendars.Checked = true;
            this.chkbCalendars.Location = new System.Drawing.Point(186, 22);
            this.chkbCalendars.Name = "chkbCalendars";
            this.chkbCalendars.Size = new System.Drawing.Size(100, 24);
            this.chkbCalendars.Text = "Calendars";
            // 
            // chkbDuplicates
            // 
            this.chkbDuplicates.Location = new System.Drawing.Point(300, 22);
            this.chkbDuplicates.Name = "chkbDuplicates";
            this.chkbDuplicates.Size = new System.Drawing.Size(150, 24);
            this.chkbDuplicates.Text = "Remove duplicates";
            // 
            // rdbAllItems
            // 
            this.rdbAllItems.Checked = true;
            this.rdbAllItems.Location = new System.Drawing.Point(8, 50);
            this.rdbAllItems.Name = "rdbAllItems";
            this.rdbAllItems.Size = new System.Drawing.Size(80, 24);
            this.rdbAllItems.Text = "All items";
            this.rdbAllItems.CheckedChanged += new System.EventHandler(this.rdbPeriod_CheckedChanged);
            // 
            // rdbMonth
            // 
            this.rdbMonth.Location = new System.Drawing.Point(92, 50);
            this.rdbMonth.Name = "rdbMonth";
            this.rdbMonth.Size = new System.Drawing.Size(60, 24);
            this.rdbMonth.Text = "In last";
            this.rdbMonth.CheckedChanged += new System.EventHandler(this.rdbPeriod_CheckedChanged);
            // 
            // numupMonth
            // 
            this.numupMonth.Enabled = false;
            this.numupMonth.Location = new System.Drawing.Point(154, 50);
            this.numupMonth.Name = "numupMonth";
            this.numupMonth.Size = new System.Drawing.Size(50, 22);
            // 
            // rdbBetween
            // 
            this.rdbBetween.Location = new System.Drawing.Point(8, 78);
            this.rdbBetween.Name = "rdbBetween";
            this.rdbBetween.Size = new System.Drawing.Size(80, 24);
            this.rdbBetween.Text = "Between";
            this.rdbBetween.CheckedChanged += new System.EventHandler(this.rdbPeriod_CheckedChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.Enabled = false;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(92, 78);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(120, 22);
            // 
            // dtpTo
            // 
            this.dtpTo.Enabled = false;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(220, 78);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(120, 22);
            // 
            // grpbProgress
            // 
            this.grpbProgress.Controls.Add(this.lblFile);
            this.grpbProgress.Controls.Add(this.lblFolder);
            this.grpbProgress.Controls.Add(this.progressBar1);
            this.grpbProgress.Controls.Add(this.lblItems);
            this.grpbProgress.Controls.Add(this.lblTotal);
            this.grpbProgress.Controls.Add(this.lblStatus);
            this.grpbProgress.Controls.Add(this.btnPause);
            this.grpbProgress.Controls.Add(this.btnStop);
            this.grpbProgress.Location = new System.Drawing.Point(12, 376);
            this.grpbProgress.Name = "grpbProgress";
            this.grpbProgress.Size = new System.Drawing.Size(508, 170);
            this.grpbProgress.Text = "Progress :";
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(8, 22);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(492, 20);
            this.lblFile.Text = "File :";
            // 
            // lblFolder
            // 
            this.lblFolder.Location = new System.Drawing.Point(8, 44);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(492, 20);
            this.lblFolder.Text = "Folder :";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 68);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(380, 20);
            // 
            // lblItems
            // 
            this.lblItems.Location = new System.Drawing.Point(396, 68);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(104, 20);
            this.lblItems.Text = "0 of 0";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(8, 94);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(250, 20);
            this.lblTotal.Text = "Total Items : 0";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(8, 118);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.UseMnemonic = false;
            this.lblStatus.Size = new System.Drawing.Size(492, 44);
            // 
            // btnPause
            // 
            this.btnPause.Enabled = false;
            this.btnPause.Location = new System.Drawing.Point(300, 92);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(96, 26);
            this.btnPause.Text = "Pause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(404, 92);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(96, 26);
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormMain
            // 
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(532, 556);
            this.Controls.Add(this.pcbLogo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.grpbFiles);
            this.Controls.Add(this.btnSplit);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.grpbMerge);
            this.Controls.Add(this.grpbProgress);
            this.Font = new System.Drawing.Font("Sitka Small", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zentedor PST Splitter & Merger";
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupMonth)).EndInit();
            this.grpbFiles.ResumeLayout(false);
            this.grpbMerge.ResumeLayout(false);
            this.grpbProgress.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pcbLogo;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpbFiles;
        private System.Windows.Forms.ListBox lstFiles;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.GroupBox grpbMerge;
        private System.Windows.Forms.CheckBox chkbMails;
        private System.Windows.Forms.CheckBox chkbContacts;
        private System.Windows.Forms.CheckBox chkbCalendars;
        private System.Windows.Forms.CheckBox chkbDuplicates;
        private System.Windows.Forms.RadioButton rdbAllItems;
        private System.Windows.Forms.RadioButton rdbMonth;
        private System.Windows.Forms.NumericUpDown numupMonth;
        private System.Windows.Forms.RadioButton rdbBetween;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.GroupBox grpbProgress;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblItems;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnStop;
        /// <summary>
        /// Created inside components, so Dispose stops and releases it with the form.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
    }
}
