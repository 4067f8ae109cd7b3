namespace FNFSync
{
  
    partial class FnFSyncMainForm
    { 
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FnFSyncMainForm));
            this.dlgFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rBtn2WaySync = new System.Windows.Forms.RadioButton();
            this.rBtnSyncUp = new System.Windows.Forms.RadioButton();
            this.rBtnDown = new System.Windows.Forms.RadioButton();
            this.btnValidateLocn2 = new System.Windows.Forms.Button();
            this.btnValidateLocn1 = new System.Windows.Forms.Button();
            this.btnSelectFolderLocn2 = new System.Windows.Forms.Button();
            this.btnSelectFolderLocn1 = new System.Windows.Forms.Button();
            this.txtFolderLocn2 = new System.Windows.Forms.TextBox();
            this.contextMenuLocn2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openLocationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyLocationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtFolderLocn1 = new System.Windows.Forms.TextBox();
            this.contextMenuLocn1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblStatusMsg = new System.Windows.Forms.Label();
            this.lnklblCurrentFile = new System.Windows.Forms.LinkLabel();
            this.listBoxMessageCenter = new System.Windows.Forms.ListBox();
            this.contextMenuMessageCenter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.emptyMessageCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageVerboseLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.level1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.level2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileAndPurgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSyncNonExistingFiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPauseSync = new System.Windows.Forms.ToolStripButton();
            this.btnResumeSync = new System.Windows.Forms.ToolStripButton();
            this.btnStopSync = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnConfigure = new System.Windows.Forms.ToolStripButton();
            this.btnSaveSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkbxMonitorSecondary = new System.Windows.Forms.CheckBox();
            this.chkbxMonitorPrimary = new System.Windows.Forms.CheckBox();
            this.btnBrowseLocn2 = new System.Windows.Forms.Button();
            this.btnBrowseLocn1 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblCurrentFile = new System.Windows.Forms.Label();
            this.lblOverallProgress = new System.Windows.Forms.Label();
            this.progressBarSync = new System.Windows.Forms.ProgressBar();
            this.gBoxSyncOptions = new System.Windows.Forms.GroupBox();
            this.rBtnLatestVersion = new System.Windows.Forms.RadioButton();
            this.rBtnAlwaysOverwrite = new System.Windows.Forms.RadioButton();
            this.rBtnCopyNonExistent = new System.Windows.Forms.RadioButton();
            this.lblFolder2Size = new System.Windows.Forms.Label();
            this.lblFolder1Size = new System.Windows.Forms.Label();
            this.lblFolderLocn2 = new System.Windows.Forms.Label();
            this.lblfolderLocn1 = new System.Windows.Forms.Label();
            this.gBoxButtons = new System.Windows.Forms.GroupBox();
            this.bWorkerSync = new System.ComponentModel.BackgroundWorker();
            this.bWorkerFolder1Size = new System.ComponentModel.BackgroundWorker();
            this.bWorkerFolder2Size = new System.ComponentModel.BackgroundWorker();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fswPrimaryFileLocation = new System.IO.FileSystemWatcher();
            this.fswSecondaryFileLocation = new System.IO.FileSystemWatcher();
            this.contextMenuLocn2.SuspendLayout();
            this.contextMenuLocn1.SuspendLayout();
            this.contextMenuMessageCenter.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gBoxSyncOptions.SuspendLayout();
            this.gBoxButtons.SuspendLayout();
            this.notifyContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fswPrimaryFileLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fswSecondaryFileLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // rBtn2WaySync
            // 
            this.rBtn2WaySync.AutoSize = true;
            this.rBtn2WaySync.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rBtn2WaySync.Location = new System.Drawing.Point(175, 22);
            this.rBtn2WaySync.Name = "rBtn2WaySync";
            this.rBtn2WaySync.Size = new System.Drawing.Size(83, 17);
            this.rBtn2WaySync.TabIndex = 20;
            this.rBtn2WaySync.Text = "2-Way Sync";
            this.toolTip1.SetToolTip(this.rBtn2WaySync, "Sync both directions");
            this.rBtn2WaySync.UseVisualStyleBackColor = true;
            this.rBtn2WaySync.CheckedChanged += new System.EventHandler(this.rBtn2WaySync_CheckedChanged);
            // 
            // rBtnSyncUp
            // 
            this.rBtnSyncUp.AutoSize = true;
            this.rBtnSyncUp.Location = new System.Drawing.Point(103, 22);
            this.rBtnSyncUp.Name = "rBtnSyncUp";
            this.rBtnSyncUp.Size = new System.Drawing.Size(66, 17);
            this.rBtnSyncUp.TabIndex = 19;
            this.rBtnSyncUp.Text = "Sync Up";
            this.toolTip1.SetToolTip(this.rBtnSyncUp, "Sync from secondary to primary only");
            this.rBtnSyncUp.UseVisualStyleBackColor = true;
            // 
            // rBtnDown
            // 
            this.rBtnDown.AutoSize = true;
            this.rBtnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rBtnDown.Checked = true;
            this.rBtnDown.Location = new System.Drawing.Point(17, 22);
            this.rBtnDown.Name = "rBtnDown";
            this.rBtnDown.Size = new System.Drawing.Size(80, 17);
            this.rBtnDown.TabIndex = 18;
            this.rBtnDown.TabStop = true;
            this.rBtnDown.Text = "Sync Down";
            this.toolTip1.SetToolTip(this.rBtnDown, "Sync from Primary to secondary only");
            this.rBtnDown.UseVisualStyleBackColor = true;
            // 
            // btnValidateLocn2
            // 
            this.btnValidateLocn2.Enabled = false;
            this.btnValidateLocn2.Location = new System.Drawing.Point(751, 92);
            this.btnValidateLocn2.Name = "btnValidateLocn2";
            this.btnValidateLocn2.Size = new System.Drawing.Size(103, 23);
            this.btnValidateLocn2.TabIndex = 26;
            this.btnValidateLocn2.Text = "Validate Location";
            this.toolTip1.SetToolTip(this.btnValidateLocn2, "Validate entered path");
            this.btnValidateLocn2.UseVisualStyleBackColor = true;
            this.btnValidateLocn2.Click += new System.EventHandler(this.btnValidateLocn2_Click);
            // 
            // btnValidateLocn1
            // 
            this.btnValidateLocn1.Location = new System.Drawing.Point(751, 33);
            this.btnValidateLocn1.Name = "btnValidateLocn1";
            this.btnValidateLocn1.Size = new System.Drawing.Size(103, 23);
            this.btnValidateLocn1.TabIndex = 25;
            this.btnValidateLocn1.Text = "Validate Location";
            this.toolTip1.SetToolTip(this.btnValidateLocn1, "Validate entered path");
            this.btnValidateLocn1.UseVisualStyleBackColor = true;
            this.btnValidateLocn1.Click += new System.EventHandler(this.btnValidateLocn1_Click);
            // 
            // btnSelectFolderLocn2
            // 
            this.btnSelectFolderLocn2.Enabled = false;
            this.btnSelectFolderLocn2.Location = new System.Drawing.Point(720, 92);
            this.btnSelectFolderLocn2.Name = "btnSelectFolderLocn2";
            this.btnSelectFolderLocn2.Size = new System.Drawing.Size(25, 23);
            this.btnSelectFolderLocn2.TabIndex = 22;
            this.btnSelectFolderLocn2.Text = "...";
            this.toolTip1.SetToolTip(this.btnSelectFolderLocn2, "Browse local directories");
            this.btnSelectFolderLocn2.UseVisualStyleBackColor = true;
            this.btnSelectFolderLocn2.Click += new System.EventHandler(this.btnSelectFolderLocn2_Click);
            // 
            // btnSelectFolderLocn1
            // 
            this.btnSelectFolderLocn1.Location = new System.Drawing.Point(720, 33);
            this.btnSelectFolderLocn1.Name = "btnSelectFolderLocn1";
            this.btnSelectFolderLocn1.Size = new System.Drawing.Size(25, 23);
            this.btnSelectFolderLocn1.TabIndex = 21;
            this.btnSelectFolderLocn1.Text = "...";
            this.toolTip1.SetToolTip(this.btnSelectFolderLocn1, "Browse local directories");
            this.btnSelectFolderLocn1.UseVisualStyleBackColor = true;
            this.btnSelectFolderLocn1.Click += new System.EventHandler(this.btnSelectFolderLocn1_Click);
            // 
            // txtFolderLocn2
            // 
            this.txtFolderLocn2.AllowDrop = true;
            this.txtFolderLocn2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFolderLocn2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtFolderLocn2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtFolderLocn2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolderLocn2.ContextMenuStrip = this.contextMenuLocn2;
            this.txtFolderLocn2.Enabled = false;
            this.txtFolderLocn2.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolderLocn2.Location = new System.Drawing.Point(40, 93);
            this.txtFolderLocn2.Name = "txtFolderLocn2";
            this.txtFolderLocn2.Size = new System.Drawing.Size(674, 22);
            this.txtFolderLocn2.TabIndex = 20;
            this.txtFolderLocn2.Text = "D:\\TestFolder2";
            this.toolTip1.SetToolTip(this.txtFolderLocn2, "Path for secondary location");
            this.txtFolderLocn2.TextChanged += new System.EventHandler(this.txtFolderLocn2_TextChanged);
            // 
            // contextMenuLocn2
            // 
            this.contextMenuLocn2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openLocationToolStripMenuItem1,
            this.emptyLocationToolStripMenuItem1});
            this.contextMenuLocn2.Name = "contextMenuLocn2";
            this.contextMenuLocn2.Size = new System.Drawing.Size(158, 48);
            // 
            // openLocationToolStripMenuItem1
            // 
            this.openLocationToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("openLocationToolStripMenuItem1.Image")));
            this.openLocationToolStripMenuItem1.Name = "openLocationToolStripMenuItem1";
            this.openLocationToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.openLocationToolStripMenuItem1.Text = "Open Location";
            this.openLocationToolStripMenuItem1.Click += new System.EventHandler(this.openLocationToolStripMenuItem1_Click);
            // 
            // emptyLocationToolStripMenuItem1
            // 
            this.emptyLocationToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("emptyLocationToolStripMenuItem1.Image")));
            this.emptyLocationToolStripMenuItem1.Name = "emptyLocationToolStripMenuItem1";
            this.emptyLocationToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.emptyLocationToolStripMenuItem1.Text = "Empty Location";
            this.emptyLocationToolStripMenuItem1.Click += new System.EventHandler(this.emptyLocationToolStripMenuItem1_Click);
            // 
            // txtFolderLocn1
            // 
            this.txtFolderLocn1.AllowDrop = true;
            this.txtFolderLocn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFolderLocn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtFolderLocn1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtFolderLocn1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFolderLocn1.ContextMenuStrip = this.contextMenuLocn1;
            this.txtFolderLocn1.Font = new System.Drawing.Font("Cambria", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFolderLocn1.Location = new System.Drawing.Point(40, 34);
            this.txtFolderLocn1.Name = "txtFolderLocn1";
            this.txtFolderLocn1.Size = new System.Drawing.Size(674, 22);
            this.txtFolderLocn1.TabIndex = 19;
            this.txtFolderLocn1.Text = "D:\\TestFolder1";
            this.toolTip1.SetToolTip(this.txtFolderLocn1, "Path for primary location");
            this.txtFolderLocn1.TextChanged += new System.EventHandler(this.txtFolderLocn1_TextChanged);
            // 
            // contextMenuLocn1
            // 
            this.contextMenuLocn1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openLocationToolStripMenuItem,
            this.emptyLocationToolStripMenuItem});
            this.contextMenuLocn1.Name = "contextMenuLocn1";
            this.contextMenuLocn1.Size = new System.Drawing.Size(158, 48);
            // 
            // openLocationToolStripMenuItem
            // 
            this.openLocationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openLocationToolStripMenuItem.Image")));
            this.openLocationToolStripMenuItem.Name = "openLocationToolStripMenuItem";
            this.openLocationToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.openLocationToolStripMenuItem.Text = "Open Location";
            this.openLocationToolStripMenuItem.Click += new System.EventHandler(this.openLocationToolStripMenuItem_Click);
            // 
            // emptyLocationToolStripMenuItem
            // 
            this.emptyLocationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("emptyLocationToolStripMenuItem.Image")));
            this.emptyLocationToolStripMenuItem.Name = "emptyLocationToolStripMenuItem";
            this.emptyLocationToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.emptyLocationToolStripMenuItem.Text = "Empty Location";
            this.emptyLocationToolStripMenuItem.Click += new System.EventHandler(this.emptyLocationToolStripMenuItem_Click);
            // 
            // lblStatusMsg
            // 
            this.lblStatusMsg.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lblStatusMsg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatusMsg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblStatusMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusMsg.Location = new System.Drawing.Point(6, 390);
            this.lblStatusMsg.Name = "lblStatusMsg";
            this.lblStatusMsg.Size = new System.Drawing.Size(848, 20);
            this.lblStatusMsg.TabIndex = 31;
            this.lblStatusMsg.Text = "Status";
            this.toolTip1.SetToolTip(this.lblStatusMsg, "View status messages");
            // 
            // lnklblCurrentFile
            // 
            this.lnklblCurrentFile.AutoEllipsis = true;
            this.lnklblCurrentFile.AutoSize = true;
            this.lnklblCurrentFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnklblCurrentFile.LinkVisited = true;
            this.lnklblCurrentFile.Location = new System.Drawing.Point(17, 22);
            this.lnklblCurrentFile.Name = "lnklblCurrentFile";
            this.lnklblCurrentFile.Size = new System.Drawing.Size(33, 13);
            this.lnklblCurrentFile.TabIndex = 34;
            this.lnklblCurrentFile.TabStop = true;
            this.lnklblCurrentFile.Text = "None";
            this.toolTip1.SetToolTip(this.lnklblCurrentFile, "Click to open file");
            this.lnklblCurrentFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblCurrentFile_LinkClicked);
            // 
            // listBoxMessageCenter
            // 
            this.listBoxMessageCenter.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.listBoxMessageCenter.ContextMenuStrip = this.contextMenuMessageCenter;
            this.listBoxMessageCenter.FormattingEnabled = true;
            this.listBoxMessageCenter.Location = new System.Drawing.Point(28, 292);
            this.listBoxMessageCenter.Name = "listBoxMessageCenter";
            this.listBoxMessageCenter.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxMessageCenter.Size = new System.Drawing.Size(814, 95);
            this.listBoxMessageCenter.TabIndex = 36;
            this.toolTip1.SetToolTip(this.listBoxMessageCenter, "MessageCenter @ Verbose Level 1");
            // 
            // contextMenuMessageCenter
            // 
            this.contextMenuMessageCenter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyMessageCenterToolStripMenuItem,
            this.messageVerboseLevelToolStripMenuItem,
            this.saveToFileAndPurgeToolStripMenuItem});
            this.contextMenuMessageCenter.Name = "contextMenuMessageCenter";
            this.contextMenuMessageCenter.Size = new System.Drawing.Size(196, 70);
            // 
            // emptyMessageCenterToolStripMenuItem
            // 
            this.emptyMessageCenterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("emptyMessageCenterToolStripMenuItem.Image")));
            this.emptyMessageCenterToolStripMenuItem.Name = "emptyMessageCenterToolStripMenuItem";
            this.emptyMessageCenterToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.emptyMessageCenterToolStripMenuItem.Text = "Clear Message Center";
            this.emptyMessageCenterToolStripMenuItem.Click += new System.EventHandler(this.emptyMessageCenterToolStripMenuItem_Click);
            // 
            // messageVerboseLevelToolStripMenuItem
            // 
            this.messageVerboseLevelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.level1ToolStripMenuItem,
            this.level2ToolStripMenuItem,
            this.l3ToolStripMenuItem});
            this.messageVerboseLevelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("messageVerboseLevelToolStripMenuItem.Image")));
            this.messageVerboseLevelToolStripMenuItem.Name = "messageVerboseLevelToolStripMenuItem";
            this.messageVerboseLevelToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.messageVerboseLevelToolStripMenuItem.Text = "Message Verbose Level";
            // 
            // level1ToolStripMenuItem
            // 
            this.level1ToolStripMenuItem.Checked = true;
            this.level1ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.level1ToolStripMenuItem.Name = "level1ToolStripMenuItem";
            this.level1ToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            this.level1ToolStripMenuItem.Text = "L1";
            this.level1ToolStripMenuItem.Click += new System.EventHandler(this.level1ToolStripMenuItem_Click);
            // 
            // level2ToolStripMenuItem
            // 
            this.level2ToolStripMenuItem.Name = "level2ToolStripMenuItem";
            this.level2ToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            this.level2ToolStripMenuItem.Text = "L2";
            this.level2ToolStripMenuItem.Click += new System.EventHandler(this.level2ToolStripMenuItem_Click);
            // 
            // l3ToolStripMenuItem
            // 
            this.l3ToolStripMenuItem.Name = "l3ToolStripMenuItem";
            this.l3ToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            this.l3ToolStripMenuItem.Text = "L3";
            this.l3ToolStripMenuItem.Click += new System.EventHandler(this.l3ToolStripMenuItem_Click);
            // 
            // saveToFileAndPurgeToolStripMenuItem
            // 
            this.saveToFileAndPurgeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToFileAndPurgeToolStripMenuItem.Image")));
            this.saveToFileAndPurgeToolStripMenuItem.Name = "saveToFileAndPurgeToolStripMenuItem";
            this.saveToFileAndPurgeToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveToFileAndPurgeToolStripMenuItem.Text = "Save to File and Purge";
            this.saveToFileAndPurgeToolStripMenuItem.Click += new System.EventHandler(this.saveToFileAndPurgeToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSyncNonExistingFiles,
            this.toolStripSeparator1,
            this.btnPauseSync,
            this.btnResumeSync,
            this.btnStopSync,
            this.toolStripSeparator2,
            this.btnConfigure,
            this.btnSaveSettings,
            this.toolStripSeparator3,
            this.btnInfo,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(867, 33);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSyncNonExistingFiles
            // 
            this.btnSyncNonExistingFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSyncNonExistingFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnSyncNonExistingFiles.Image")));
            this.btnSyncNonExistingFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSyncNonExistingFiles.Name = "btnSyncNonExistingFiles";
            this.btnSyncNonExistingFiles.Size = new System.Drawing.Size(30, 30);
            this.btnSyncNonExistingFiles.Text = "Start Syncronization";
            this.btnSyncNonExistingFiles.Click += new System.EventHandler(this.btnSyncNonExistingFiles_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // btnPauseSync
            // 
            this.btnPauseSync.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPauseSync.Enabled = false;
            this.btnPauseSync.Image = ((System.Drawing.Image)(resources.GetObject("btnPauseSync.Image")));
            this.btnPauseSync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPauseSync.Name = "btnPauseSync";
            this.btnPauseSync.Size = new System.Drawing.Size(30, 30);
            this.btnPauseSync.Text = "Pause Syncronization";
            this.btnPauseSync.Click += new System.EventHandler(this.btnPauseSync_Click);
            // 
            // btnResumeSync
            // 
            this.btnResumeSync.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnResumeSync.Enabled = false;
            this.btnResumeSync.Image = ((System.Drawing.Image)(resources.GetObject("btnResumeSync.Image")));
            this.btnResumeSync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResumeSync.Name = "btnResumeSync";
            this.btnResumeSync.Size = new System.Drawing.Size(30, 30);
            this.btnResumeSync.Text = "Resume Syncronization";
            this.btnResumeSync.Click += new System.EventHandler(this.btnResumeSync_Click);
            // 
            // btnStopSync
            // 
            this.btnStopSync.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStopSync.Enabled = false;
            this.btnStopSync.Image = ((System.Drawing.Image)(resources.GetObject("btnStopSync.Image")));
            this.btnStopSync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStopSync.Name = "btnStopSync";
            this.btnStopSync.Size = new System.Drawing.Size(30, 30);
            this.btnStopSync.Text = "Stop Syncronization";
            this.btnStopSync.Click += new System.EventHandler(this.btnStopSync_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // btnConfigure
            // 
            this.btnConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConfigure.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigure.Image")));
            this.btnConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(30, 30);
            this.btnConfigure.Text = "Configurational Settings";
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.Image")));
            this.btnSaveSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(30, 30);
            this.btnSaveSettings.Text = "Save all Settings";
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // btnInfo
            // 
            this.btnInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
            this.btnInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(30, 30);
            this.btnInfo.Text = "Information about this application";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkbxMonitorSecondary);
            this.panel1.Controls.Add(this.chkbxMonitorPrimary);
            this.panel1.Controls.Add(this.listBoxMessageCenter);
            this.panel1.Controls.Add(this.btnBrowseLocn2);
            this.panel1.Controls.Add(this.btnBrowseLocn1);
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.lblStatusMsg);
            this.panel1.Controls.Add(this.gBoxSyncOptions);
            this.panel1.Controls.Add(this.lblFolder2Size);
            this.panel1.Controls.Add(this.lblFolder1Size);
            this.panel1.Controls.Add(this.btnValidateLocn2);
            this.panel1.Controls.Add(this.btnValidateLocn1);
            this.panel1.Controls.Add(this.lblFolderLocn2);
            this.panel1.Controls.Add(this.lblfolderLocn1);
            this.panel1.Controls.Add(this.btnSelectFolderLocn2);
            this.panel1.Controls.Add(this.btnSelectFolderLocn1);
            this.panel1.Controls.Add(this.txtFolderLocn2);
            this.panel1.Controls.Add(this.txtFolderLocn1);
            this.panel1.Controls.Add(this.gBoxButtons);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(867, 414);
            this.panel1.TabIndex = 19;
            // 
            // chkbxMonitorSecondary
            // 
            this.chkbxMonitorSecondary.AutoSize = true;
            this.chkbxMonitorSecondary.Enabled = false;
            this.chkbxMonitorSecondary.Location = new System.Drawing.Point(555, 73);
            this.chkbxMonitorSecondary.Name = "chkbxMonitorSecondary";
            this.chkbxMonitorSecondary.Size = new System.Drawing.Size(159, 17);
            this.chkbxMonitorSecondary.TabIndex = 38;
            this.chkbxMonitorSecondary.Text = "Monitor Secondary Location";
            this.chkbxMonitorSecondary.UseVisualStyleBackColor = true;
            // 
            // chkbxMonitorPrimary
            // 
            this.chkbxMonitorPrimary.AutoSize = true;
            this.chkbxMonitorPrimary.Enabled = false;
            this.chkbxMonitorPrimary.Location = new System.Drawing.Point(572, 14);
            this.chkbxMonitorPrimary.Name = "chkbxMonitorPrimary";
            this.chkbxMonitorPrimary.Size = new System.Drawing.Size(142, 17);
            this.chkbxMonitorPrimary.TabIndex = 37;
            this.chkbxMonitorPrimary.Text = "Monitor Primary Location";
            this.chkbxMonitorPrimary.UseVisualStyleBackColor = true;
            this.chkbxMonitorPrimary.CheckedChanged += new System.EventHandler(this.chkbxMonitorPrimary_CheckedChanged);
            // 
            // btnBrowseLocn2
            // 
            this.btnBrowseLocn2.Location = new System.Drawing.Point(6, 93);
            this.btnBrowseLocn2.Name = "btnBrowseLocn2";
            this.btnBrowseLocn2.Size = new System.Drawing.Size(33, 23);
            this.btnBrowseLocn2.TabIndex = 35;
            this.btnBrowseLocn2.Text = "Opn";
            this.btnBrowseLocn2.UseVisualStyleBackColor = true;
            this.btnBrowseLocn2.Click += new System.EventHandler(this.btnBrowseLocn2_Click);
            // 
            // btnBrowseLocn1
            // 
            this.btnBrowseLocn1.Location = new System.Drawing.Point(6, 33);
            this.btnBrowseLocn1.Name = "btnBrowseLocn1";
            this.btnBrowseLocn1.Size = new System.Drawing.Size(33, 23);
            this.btnBrowseLocn1.TabIndex = 34;
            this.btnBrowseLocn1.Text = "Opn";
            this.btnBrowseLocn1.UseVisualStyleBackColor = true;
            this.btnBrowseLocn1.Click += new System.EventHandler(this.btnBrowseLocn1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.splitContainer1.Location = new System.Drawing.Point(28, 190);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblCurrentFile);
            this.splitContainer1.Panel1.Controls.Add(this.lblOverallProgress);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lnklblCurrentFile);
            this.splitContainer1.Panel2.Controls.Add(this.progressBarSync);
            this.splitContainer1.Size = new System.Drawing.Size(814, 96);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 33;
            // 
            // lblCurrentFile
            // 
            this.lblCurrentFile.AutoSize = true;
            this.lblCurrentFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFile.Location = new System.Drawing.Point(15, 20);
            this.lblCurrentFile.Name = "lblCurrentFile";
            this.lblCurrentFile.Size = new System.Drawing.Size(99, 16);
            this.lblCurrentFile.TabIndex = 1;
            this.lblCurrentFile.Text = "Current File : ";
            // 
            // lblOverallProgress
            // 
            this.lblOverallProgress.AutoSize = true;
            this.lblOverallProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOverallProgress.Location = new System.Drawing.Point(15, 57);
            this.lblOverallProgress.Name = "lblOverallProgress";
            this.lblOverallProgress.Size = new System.Drawing.Size(137, 16);
            this.lblOverallProgress.TabIndex = 0;
            this.lblOverallProgress.Text = "Overall Progress : ";
            // 
            // progressBarSync
            // 
            this.progressBarSync.Location = new System.Drawing.Point(20, 57);
            this.progressBarSync.Name = "progressBarSync";
            this.progressBarSync.Size = new System.Drawing.Size(602, 16);
            this.progressBarSync.Step = 1;
            this.progressBarSync.TabIndex = 33;
            // 
            // gBoxSyncOptions
            // 
            this.gBoxSyncOptions.Controls.Add(this.rBtnLatestVersion);
            this.gBoxSyncOptions.Controls.Add(this.rBtnAlwaysOverwrite);
            this.gBoxSyncOptions.Controls.Add(this.rBtnCopyNonExistent);
            this.gBoxSyncOptions.Location = new System.Drawing.Point(316, 131);
            this.gBoxSyncOptions.Name = "gBoxSyncOptions";
            this.gBoxSyncOptions.Size = new System.Drawing.Size(526, 53);
            this.gBoxSyncOptions.TabIndex = 29;
            this.gBoxSyncOptions.TabStop = false;
            this.gBoxSyncOptions.Text = "Sync Options";
            // 
            // rBtnLatestVersion
            // 
            this.rBtnLatestVersion.AutoSize = true;
            this.rBtnLatestVersion.Location = new System.Drawing.Point(192, 22);
            this.rBtnLatestVersion.Name = "rBtnLatestVersion";
            this.rBtnLatestVersion.Size = new System.Drawing.Size(133, 17);
            this.rBtnLatestVersion.TabIndex = 2;
            this.rBtnLatestVersion.TabStop = true;
            this.rBtnLatestVersion.Text = "Overwrite older version";
            this.rBtnLatestVersion.UseVisualStyleBackColor = true;
            // 
            // rBtnAlwaysOverwrite
            // 
            this.rBtnAlwaysOverwrite.AutoSize = true;
            this.rBtnAlwaysOverwrite.Location = new System.Drawing.Point(375, 22);
            this.rBtnAlwaysOverwrite.Name = "rBtnAlwaysOverwrite";
            this.rBtnAlwaysOverwrite.Size = new System.Drawing.Size(106, 17);
            this.rBtnAlwaysOverwrite.TabIndex = 1;
            this.rBtnAlwaysOverwrite.TabStop = true;
            this.rBtnAlwaysOverwrite.Text = "Always Overwrite";
            this.rBtnAlwaysOverwrite.UseVisualStyleBackColor = true;
            // 
            // rBtnCopyNonExistent
            // 
            this.rBtnCopyNonExistent.AutoSize = true;
            this.rBtnCopyNonExistent.Checked = true;
            this.rBtnCopyNonExistent.Location = new System.Drawing.Point(35, 22);
            this.rBtnCopyNonExistent.Name = "rBtnCopyNonExistent";
            this.rBtnCopyNonExistent.Size = new System.Drawing.Size(112, 17);
            this.rBtnCopyNonExistent.TabIndex = 0;
            this.rBtnCopyNonExistent.TabStop = true;
            this.rBtnCopyNonExistent.Text = "Copy Non-Existent";
            this.rBtnCopyNonExistent.UseVisualStyleBackColor = true;
            // 
            // lblFolder2Size
            // 
            this.lblFolder2Size.AutoSize = true;
            this.lblFolder2Size.Location = new System.Drawing.Point(181, 75);
            this.lblFolder2Size.Name = "lblFolder2Size";
            this.lblFolder2Size.Size = new System.Drawing.Size(0, 13);
            this.lblFolder2Size.TabIndex = 28;
            // 
            // lblFolder1Size
            // 
            this.lblFolder1Size.AutoSize = true;
            this.lblFolder1Size.Location = new System.Drawing.Point(156, 16);
            this.lblFolder1Size.Name = "lblFolder1Size";
            this.lblFolder1Size.Size = new System.Drawing.Size(0, 13);
            this.lblFolder1Size.TabIndex = 27;
            // 
            // lblFolderLocn2
            // 
            this.lblFolderLocn2.AutoSize = true;
            this.lblFolderLocn2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderLocn2.Location = new System.Drawing.Point(3, 71);
            this.lblFolderLocn2.Name = "lblFolderLocn2";
            this.lblFolderLocn2.Size = new System.Drawing.Size(172, 18);
            this.lblFolderLocn2.TabIndex = 24;
            this.lblFolderLocn2.Text = "SECONDARY FOLDER :";
            // 
            // lblfolderLocn1
            // 
            this.lblfolderLocn1.AutoSize = true;
            this.lblfolderLocn1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfolderLocn1.Location = new System.Drawing.Point(3, 13);
            this.lblfolderLocn1.Name = "lblfolderLocn1";
            this.lblfolderLocn1.Size = new System.Drawing.Size(147, 18);
            this.lblfolderLocn1.TabIndex = 23;
            this.lblfolderLocn1.Text = "PRIMARY FOLDER :";
            // 
            // gBoxButtons
            // 
            this.gBoxButtons.Controls.Add(this.rBtn2WaySync);
            this.gBoxButtons.Controls.Add(this.rBtnSyncUp);
            this.gBoxButtons.Controls.Add(this.rBtnDown);
            this.gBoxButtons.Location = new System.Drawing.Point(28, 131);
            this.gBoxButtons.Name = "gBoxButtons";
            this.gBoxButtons.Size = new System.Drawing.Size(273, 53);
            this.gBoxButtons.TabIndex = 18;
            this.gBoxButtons.TabStop = false;
            this.gBoxButtons.Text = "Sync Direction";
            // 
            // bWorkerSync
            // 
            this.bWorkerSync.WorkerReportsProgress = true;
            this.bWorkerSync.WorkerSupportsCancellation = true;
            this.bWorkerSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorkerSync_DoWork);
            this.bWorkerSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorkerSync_RunWorkerCompleted);
            this.bWorkerSync.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWorkerSync_ProgressChanged);
            // 
            // bWorkerFolder1Size
            // 
            this.bWorkerFolder1Size.WorkerReportsProgress = true;
            this.bWorkerFolder1Size.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorkerFolder1Size_DoWork);
            this.bWorkerFolder1Size.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorkerFolder1Size_RunWorkerCompleted);
            this.bWorkerFolder1Size.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWorkerFolder1Size_ProgressChanged);
            // 
            // bWorkerFolder2Size
            // 
            this.bWorkerFolder2Size.WorkerReportsProgress = true;
            this.bWorkerFolder2Size.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorkerFolder2Size_DoWork);
            this.bWorkerFolder2Size.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorkerFolder2Size_RunWorkerCompleted);
            this.bWorkerFolder2Size.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWorkerFolder2Size_ProgressChanged);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.notifyContextMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "FnFSync-0354";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // notifyContextMenu
            // 
            this.notifyContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.toolStripSeparator4,
            this.aboutToolStripMenuItem});
            this.notifyContextMenu.Name = "notifyContextMenu";
            this.notifyContextMenu.Size = new System.Drawing.Size(108, 54);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showToolStripMenuItem.Image")));
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(104, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // fswPrimaryFileLocation
            // 
            this.fswPrimaryFileLocation.EnableRaisingEvents = true;
            this.fswPrimaryFileLocation.IncludeSubdirectories = true;
            this.fswPrimaryFileLocation.SynchronizingObject = this;
            // 
            // fswSecondaryFileLocation
            // 
            this.fswSecondaryFileLocation.EnableRaisingEvents = true;
            this.fswSecondaryFileLocation.IncludeSubdirectories = true;
            this.fswSecondaryFileLocation.SynchronizingObject = this;
            // 
            // FnFSyncMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 450);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FnFSyncMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FNFSync";
            this.Load += new System.EventHandler(this.FnFSyncMainForm_Load);
            this.contextMenuLocn2.ResumeLayout(false);
            this.contextMenuLocn1.ResumeLayout(false);
            this.contextMenuMessageCenter.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gBoxSyncOptions.ResumeLayout(false);
            this.gBoxSyncOptions.PerformLayout();
            this.gBoxButtons.ResumeLayout(false);
            this.gBoxButtons.PerformLayout();
            this.notifyContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fswPrimaryFileLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fswSecondaryFileLocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FolderBrowserDialog dlgFolderBrowser;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton btnSyncNonExistingFiles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnValidateLocn2;
        private System.Windows.Forms.Button btnValidateLocn1;
        private System.Windows.Forms.Label lblFolderLocn2;
        private System.Windows.Forms.Label lblfolderLocn1;
        private System.Windows.Forms.Button btnSelectFolderLocn2;
        private System.Windows.Forms.Button btnSelectFolderLocn1;
        private System.Windows.Forms.TextBox txtFolderLocn2;
        private System.Windows.Forms.TextBox txtFolderLocn1;
        private System.Windows.Forms.GroupBox gBoxButtons;
        private System.Windows.Forms.RadioButton rBtn2WaySync;
        private System.Windows.Forms.RadioButton rBtnSyncUp;
        private System.Windows.Forms.RadioButton rBtnDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnPauseSync;
        private System.Windows.Forms.ToolStripButton btnResumeSync;
        private System.Windows.Forms.ToolStripButton btnStopSync;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lblFolder2Size;
        private System.Windows.Forms.Label lblFolder1Size;
        private System.Windows.Forms.ToolStripButton btnConfigure;
        private System.Windows.Forms.ToolStripButton btnInfo;
        private System.ComponentModel.BackgroundWorker bWorkerSync;
        private System.ComponentModel.BackgroundWorker bWorkerFolder1Size;
        private System.ComponentModel.BackgroundWorker bWorkerFolder2Size;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip notifyContextMenu;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.GroupBox gBoxSyncOptions;
        private System.Windows.Forms.RadioButton rBtnCopyNonExistent;
        private System.Windows.Forms.RadioButton rBtnLatestVersion;
        private System.Windows.Forms.RadioButton rBtnAlwaysOverwrite;
        private System.IO.FileSystemWatcher fswPrimaryFileLocation;
        private System.Windows.Forms.Label lblStatusMsg;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblOverallProgress;
        private System.Windows.Forms.ProgressBar progressBarSync;
        private System.Windows.Forms.Label lblCurrentFile;
        private System.Windows.Forms.Button btnBrowseLocn1;
        private System.Windows.Forms.Button btnBrowseLocn2;
        private System.Windows.Forms.LinkLabel lnklblCurrentFile;
        private System.Windows.Forms.ContextMenuStrip contextMenuLocn2;
        private System.Windows.Forms.ContextMenuStrip contextMenuLocn1;
        private System.Windows.Forms.ToolStripMenuItem openLocationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emptyLocationToolStripMenuItem1;
        private System.Windows.Forms.ListBox listBoxMessageCenter;
        private System.Windows.Forms.ContextMenuStrip contextMenuMessageCenter;
        private System.Windows.Forms.ToolStripMenuItem emptyMessageCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messageVerboseLevelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem level2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem l3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem level1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem saveToFileAndPurgeToolStripMenuItem;
        private System.IO.FileSystemWatcher fswSecondaryFileLocation;
        private System.Windows.Forms.CheckBox chkbxMonitorPrimary;
        private System.Windows.Forms.CheckBox chkbxMonitorSecondary;
        private System.Windows.Forms.ToolStripButton btnSaveSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.DateTime tStartTime;
        private System.DateTime tEndTime;
    }
}
