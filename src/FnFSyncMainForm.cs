/*
 * Copies files between a primary and a secondary folder chosen in the form. Each path must first
 * be validated, which creates a missing folder, stores the path in the shared oFolderSync record
 * and starts a background count of its size in KB that becomes the progress bar's maximum. Start
 * picks the direction and hands the source and destination in an orderOfParams to the sync worker,
 * which walks the source tree, copies by the chosen option and reports each file's bytes to
 * advance the bar. Pause and resume gate the worker through a shared reset event, and stop
 * requests cancellation. The completion handler either starts the second half of a two-way run or
 * restores the controls and recounts both folders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Drawing;

namespace FNFSync
{
    public partial class FnFSyncMainForm : Form
    {

        #region Parameters
            #region enumerations


                #region Sync Options
                /// <summary>
                /// Numbered from 1, so when no option button is checked the worker's option stays
                /// 0, matches no case in either switch, and no file is copied, though folders are
                /// still created.
                /// </summary>
                private enum enmSyncOption
                {
                    CopyNonExistent = 1,
                    LatestVersion,
                    AlwaysOverwrite
                }
                #endregion

                #region Verbose Level
                /// <summary>
                /// Numbered 1 to 3, like the L1 to L3 items of the message center's verbosity menu.
                /// </summary>
                private enum enmVerboseLevel
                {
                    Level1 = 1,
                    Level2,
                    Level3
                }
                #endregion

            #endregion
        #endregion

        #region Events

        /// <summary>
        /// The designer controls must exist before the handlers below are attached to them.
        /// </summary>
        public FnFSyncMainForm()
        {
            InitializeComponent();
            // Minimizing sends the window to the tray through this handler.
            this.Resize += new EventHandler(FnFSyncMainForm_Resize);
            // Mono's text box shows its own edit menu rather than the folder box's strip, so the
            // strip is shown on a right-click here.
            txtFolderLocn1.ContextMenu = null;
            txtFolderLocn2.ContextMenu = null;
            // Both boxes share one handler, which finds its own box through the sender.
            txtFolderLocn1.MouseUp += new MouseEventHandler(txtFolderLocn_MouseUp);
            txtFolderLocn2.MouseUp += new MouseEventHandler(txtFolderLocn_MouseUp);
        }

        /// <summary>
        /// Opens the box's own strip at the click point; e.Location is in the box's coordinates, so
        /// passing the box as the owner puts the menu under the cursor.
        /// </summary>
        private void txtFolderLocn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ((TextBox)sender).ContextMenuStrip.Show((TextBox)sender, e.Location);
        }

        /// <summary>
        /// Restores the three saved choices. Each switch matches the exact strings written by
        /// btnSaveSettings_Click; any other value, an empty one included, leaves the designer
        /// defaults of Sync Down, Copy Non-Existent and L1.
        /// </summary>
        private void FnFSyncMainForm_Load(object sender, EventArgs e)
        {
            #region Get last settings for directions
            
            switch (FNFSync.Properties.Settings.Default.SyncDirections)
            {
                case "Sync Down":
                    // Checking one radio button of a group unchecks the others, so no clearing is
                    // needed.
                    rBtnDown.Checked = true;
                    break;
                case "Sync Up":
                    rBtnSyncUp.Checked = true;
                    break;
                case "Two Way Sync":
                    rBtn2WaySync.Checked = true;
                    break;
            }
            #endregion

            #region Get last settings for options

            // The option group is set after the direction group, so a saved option of Always
            // Overwrite is applied after the direction handler has run.
            switch (FNFSync.Properties.Settings.Default.SyncOptions)
            {
                case "Copy Non-Existent":
                    rBtnCopyNonExistent.Checked = true;
                    break;
                case "Overwrite Older Version":
                    rBtnLatestVersion.Checked = true;
                    break;
                case "Always Overwrite":
                    rBtnAlwaysOverwrite.Checked = true;
                    break;
            }
            #endregion

            #region Get last settings for verboseness
            // Only L1 is checked by the designer, so at load the Level 1 case changes nothing,
            // while the Level 2 and Level 3 cases take their else branch, which checks the saved
            // level, unchecks the others and logs the change.
            switch (FNFSync.Properties.Settings.Default.VerboseLevel)
            { 
                case "Level 1":
                   
                    //According to our structure, Level 1 is given as the default value so we need not 
                    //change anything
                    if (level1ToolStripMenuItem.Checked)
                    {
                        //do nothing
                    }
                    else
                    {
                        level1ToolStripMenuItem.Checked = true;
                        level2ToolStripMenuItem.Checked = false;
                        l3ToolStripMenuItem.Checked = false;
                        toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 1");
                        listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Verbose Level 1 activated");
                    }
                    break;
                case "Level 2":
                    if (level2ToolStripMenuItem.Checked)
                    {
                        level2ToolStripMenuItem.Checked = false;
                        level1ToolStripMenuItem.Checked = true;
                        listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Reverted to default verbose level");
                        toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 1");
                    }
                    else
                    {
                        level2ToolStripMenuItem.Checked = true;
                        level1ToolStripMenuItem.Checked = false;
                        l3ToolStripMenuItem.Checked = false;
                        listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Verbose Level 2 activated");
                        toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 2");
                    }
                    break;
                case"Level 3":
                    if (l3ToolStripMenuItem.Checked)
                    {
                        l3ToolStripMenuItem.Checked = false;
                        level1ToolStripMenuItem.Checked = true;
                        listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Reverted to default verbose level");
                        toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 1");
                    }
                    else
                    {
                        l3ToolStripMenuItem.Checked = true;
                        level1ToolStripMenuItem.Checked = false;
                        level2ToolStripMenuItem.Checked = false;
                        listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Verbose Level 3 activated");
                        toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 3");
                    }
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Raised for every size or state change, not only minimizing; any state other than
        /// minimized shows the form and hides the tray icon.
        /// </summary>
        private void FnFSyncMainForm_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                // While hidden, the tray icon's double-click and its Show item are the way back to
                // the window.
                notifyIcon1.Visible = true;
            }
            else
            {
                // Mono hides the form once more while the tray restores it, which leaves the
                // window on screen but its tool strip dead.
                this.Show();
                notifyIcon1.Visible = false;
            }
        }

        #region "UI Events"
        /// <summary>
        /// Picks the primary folder through the dialog shared by both locations, then runs the
        /// Validate handler on it.
        /// </summary>
        private void btnSelectFolderLocn1_Click(object sender, EventArgs e)
        {
            //Browse and get path for the required location
            dlgFolderBrowser.ShowDialog();
            // Form.ActiveForm is null while no form of the application is active, so this and
            // every other title update sits in an empty catch.
            try { Form.ActiveForm.Text = "FNFSync"; } catch { }

            //update control and variable with selected path
            if (dlgFolderBrowser.SelectedPath != "")
            {
                // Setting Text raises txtFolderLocn1_TextChanged, which clears the validated flag
                // and the colour; the Validate call and the assignments after it must come later
                // to leave the location marked valid.
                txtFolderLocn1.Text = dlgFolderBrowser.SelectedPath;
                btnValidateLocn1_Click(sender, e);
                oFolderSync.bFolderLocation1Validated = true;
                oFolderSync.sPrimaryLocation = dlgFolderBrowser.SelectedPath;
                txtFolderLocn1.BackColor = System.Drawing.Color.DarkSeaGreen;
                this.lblStatusMsg.Text = "Primary location is valid";
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + oFolderSync.sPrimaryLocation + " is identified as a valid location.");

                // The secondary controls start disabled in the designer and open only once a
                // primary location has been set.
                txtFolderLocn2.Enabled = true;
                btnSelectFolderLocn2.Enabled = true;
                btnValidateLocn2.Enabled = true;
            }
        }

        /// <summary>
        /// Same steps as the primary picker, for the secondary box; it enables nothing further.
        /// </summary>
        private void btnSelectFolderLocn2_Click(object sender, EventArgs e)
        {
            try { Form.ActiveForm.Text = "FNFSync"; } catch { }
            //Browse and get path for the required location
            dlgFolderBrowser.ShowDialog();

            //update control and variable with selected path
            if (dlgFolderBrowser.SelectedPath != "")
            {
                txtFolderLocn2.Text = dlgFolderBrowser.SelectedPath;
                btnValidateLocn2_Click(sender, e);
                oFolderSync.bFolderLocation2Validated = true;
                oFolderSync.sSecondaryLocation = dlgFolderBrowser.SelectedPath;
                txtFolderLocn2.BackColor = System.Drawing.Color.DarkSeaGreen;
                this.lblStatusMsg.Text = "Secondary location is valid";
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + oFolderSync.sSecondaryLocation + " is identified as a valid location.");
            }
        }

        /// <summary>
        /// Opens the preferences dialog modally; this handler reads nothing back from it.
        /// </summary>
        private void btnConfigure_Click(object sender, EventArgs e)
        {
            try { Form.ActiveForm.Text = "FNFSync"; } catch { }
            Preferences PreferenceForm = new Preferences();
            PreferenceForm.ShowDialog();
        }

        /// <summary>
        /// Only requests cancellation. The worker acts on it at its next folder or file check, and
        /// the completion handler then resets the buttons and reports the run as cancelled.
        /// </summary>
        private void btnStopSync_Click(object sender, EventArgs e)
        {
            //Cancel the sync operation cleanly
            bWorkerSync.CancelAsync();//General cancel pending event
            try { Form.ActiveForm.Text = "FNFSync - Cancelling Syncronozation..."; } catch { }
            listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Syncronization is cancelled.");
        }

        /// <summary>
        /// Showing first and then restoring raises Resize with a non-minimized state, which hides
        /// the tray icon again.
        /// </summary>
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Resetting the event makes the worker block at its next WaitOne, after the copy in
        /// progress ends. A stop pressed while paused is acted on only after Resume releases that
        /// wait.
        /// </summary>
        private void btnPauseSync_Click(object sender, EventArgs e)
        {
            mseSyncWorkerLocker.Reset();

            btnPauseSync.Enabled = false;
            btnResumeSync.Enabled = true;
            lblStatusMsg.Text = "...sync is currently paused";
            // iPercentComplete and g_sFileName hold the values from the last progress report and
            // the last copy started, so the message reflects the state just before the pause.
            try { Form.ActiveForm.Text = "FNFSync - Sync is pausing... " + iPercentComplete + "% complete till now."; } catch { }
            listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "FNFSync - Sync is paused... " + iPercentComplete + "% complete till now. " + g_sFileName + " is the last file syncronized");
        }

        /// <summary>
        /// Setting the event releases the worker from its WaitOne; the buttons swap back so only
        /// Pause is offered.
        /// </summary>
        private void btnResumeSync_Click(object sender, EventArgs e)
        {
            mseSyncWorkerLocker.Set();

            btnResumeSync.Enabled = false;
            btnPauseSync.Enabled = true;
            lblStatusMsg.Text = "Currently syncronizing...";
            listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Sync resumed by user again");
        }

        /// <summary>
        /// Also reached from the tray menu's About item, which the designer wires to this handler.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            //Create a new instance of the About form 
            AboutBox1 aboutus = new AboutBox1();
            aboutus.ShowDialog();
        }

        #endregion

        #region "New Syncronization Logic"

        /// <summary>
        /// Starts a run only when both locations are validated. The bar's maximum is set in KB from
        /// the counts of the size workers, matching the KB steps the progress handler adds. The
        /// locations are arranged so that the folders the worker creates under sSecondaryLocation
        /// land on the target side.
        /// </summary>
        private void btnSyncNonExistingFiles_Click(object sender, EventArgs e)
        {

            if (oFolderSync.bFolderLocation1Validated && oFolderSync.bFolderLocation2Validated)
            {
                #region variables and buttons initialization
                // Direction and option groups stay locked while the worker runs, since the worker
                // reads the option buttons as it starts and the completion handler reads the
                // direction again.
                this.gBoxButtons.Enabled = false;
                this.gBoxSyncOptions.Enabled = false;
                progressBarSync.Value = 0;

                // Resume stays off until Pause is pressed.
                btnSyncNonExistingFiles.Enabled = false;
                btnResumeSync.Enabled = false;
                btnPauseSync.Enabled = true;
                btnStopSync.Enabled = true;


                #endregion

                // Sync Up copies location 2 into location 1, so sPrimaryLocation and
                // sSecondaryLocation are swapped to match; the completion handler sets them back.
                if (rBtnSyncUp.Checked)
                {
                    //Initial sycronization from secondary to primary location
                    progressBarSync.Maximum = Convert.ToInt32(oFolderSync.iSecondaryFolderSize);
                    // The size workers may not have finished, or the folders may be empty, which
                    // leaves a size of 0. A maximum of 1 keeps the percentage division
                    // defined.
                    if (progressBarSync.Maximum <= 0 )
                    {
                        progressBarSync.Maximum = 1;
                    }

                    #region Switch primary and secondary location orders

                    oFolderSync.sPrimaryLocation = txtFolderLocn2.Text;
                    oFolderSync.sSecondaryLocation = txtFolderLocn1.Text;

                    #endregion
                    // Source first, destination second.
                    Sync(oFolderSync.diDirInfoLocn2, oFolderSync.diDirInfoLocn1);
                }
                else
                {
                    // Sync Down keeps the two boxes in their own order.
                    if (rBtnDown.Checked)
                    {
                        //Initial sycronization from primary to secondary location
                        progressBarSync.Maximum = Convert.ToInt32(oFolderSync.iPrimaryFolderSize);
                        if (progressBarSync.Maximum <= 0)
                        {
                            progressBarSync.Maximum = 1;
                        }

                        /* Default sycronization logic
                            Hence, no switching of locations
                        */

                        #region Switch primary and secondary location orders

                        oFolderSync.sPrimaryLocation = txtFolderLocn1.Text;
                        oFolderSync.sSecondaryLocation = txtFolderLocn2.Text;

                        #endregion

                        Sync(oFolderSync.diDirInfoLocn1, oFolderSync.diDirInfoLocn2);
                    }
                    else
                    {
                        if (rBtn2WaySync.Checked)
                        {
                            //Initial sycronization both ways
                            //Initially, sync from secondary to primary
                            //Then, sync from primary to secondary
                            //Thus, maximum = sum of both folder sizes
                            oFolderSync.TwoWaySyncInitiationComplete = false;
                            progressBarSync.Maximum = Convert.ToInt32(oFolderSync.iSecondaryFolderSize + oFolderSync.iPrimaryFolderSize);
                            if (progressBarSync.Maximum <= 0)
                            {
                                progressBarSync.Maximum = 1;
                            }

                            #region Switch primary and secondary location orders

                                oFolderSync.sPrimaryLocation = txtFolderLocn2.Text;
                                oFolderSync.sSecondaryLocation = txtFolderLocn1.Text;
                                
                            #endregion

                            Sync(oFolderSync.diDirInfoLocn2, oFolderSync.diDirInfoLocn1);
                        }
                    }
                }

                // These run after the worker has been started, so the elapsed time counted from
                // tStartTime begins a moment after the copying does.
                lblStatusMsg.Text = "Currently Syncronizing...";
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Syncronization started");
                tStartTime = System.DateTime.Now;
            }
            else
            {
                // Controls are left as they were and no worker starts.
                lblStatusMsg.Text = "Primary and/or Secondary locations not yet validated";
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Primary and/or Secondary file location not validated yet");
            }
        }

        #region Sync Methods
        /// <summary>
        /// Packs the source and destination into an orderOfParams and starts the sync worker with
        /// it.
        /// </summary>
        private void Sync(DirectoryInfo _dirInfoLocn1, DirectoryInfo _dirInfoLocn2)
        {
            orderOfParams oContainer = new orderOfParams();
            oContainer._dirInfoLocn1 = _dirInfoLocn1;
            oContainer._dirInfoLocn2 = _dirInfoLocn2;
            // RunWorkerAsync makes IsBusy true, so the loop runs at most once; if the worker is
            // already running, no run starts and this request is dropped.
            while (!bWorkerSync.IsBusy)
                bWorkerSync.RunWorkerAsync(oContainer);
        }

        /// <summary>
        /// Carries the two folders to the worker through DoWorkEventArgs.Argument; _dirInfoLocn1
        /// maps to the source field and _dirInfoLocn2 to the destination field. The setters are
        /// internal, so only this assembly fills them.
        /// </summary>
        private class orderOfParams
        {
            DirectoryInfo _diSourceLocation;
            DirectoryInfo _diDestinationLocation;


            public System.IO.DirectoryInfo _dirInfoLocn1
            {
                get
                {
                    return _diSourceLocation;
                }
                internal set
                {
                    _diSourceLocation = value;
                }
            }

            public System.IO.DirectoryInfo _dirInfoLocn2
            {
                get
                {
                    return _diDestinationLocation;
                }
                internal set
                {
                    _diDestinationLocation = value;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It handles the source's top-level folders first, creating
        /// each at the destination and recursing into it through recursiveDirectoryCalls, then the
        /// source's top-level files. Before each item it checks for cancellation and waits on the
        /// pause event. A failing folder creation or copy at this level shows a message and ends
        /// the run as cancelled.
        /// </summary>
        private void bWorkerSync_DoWork(object sender, DoWorkEventArgs e)
        {

            #region Parameters

            // Stays 0 if no option button is checked.
            int iSyncOptions = 0;

            #endregion


            #region Initial Option set
            //Check as to which option has been checked
            if (rBtnCopyNonExistent.Checked)
            {
                iSyncOptions = Convert.ToInt32(enmSyncOption.CopyNonExistent);
            }
            else
            {
                if (rBtnAlwaysOverwrite.Checked)
                {
                    iSyncOptions = Convert.ToInt32(enmSyncOption.AlwaysOverwrite);
                }
                else
                {
                    if (rBtnLatestVersion.Checked)
                    {
                        iSyncOptions = Convert.ToInt32(enmSyncOption.LatestVersion);
                    }
                }
            }
            #endregion
            // Sync is the only caller of RunWorkerAsync for this worker, and it always passes an
            // orderOfParams.
            orderOfParams oContainer = e.Argument as orderOfParams;

            #region logic for syncronnization
                // An exception from listing the source ends the worker and arrives in the
                // completion handler as e.Error.
                DirectoryInfo[] dirInfoSourceSub = oContainer._dirInfoLocn1.GetDirectories();

                foreach (DirectoryInfo dirInfoTemp in dirInfoSourceSub)
                {

                    // Checked before every folder, so a stop takes effect between items and never
                    // during a copy.
                    if (bWorkerSync.CancellationPending)//cancel after each iteration
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Blocks while paused. The cancel check has already passed, so a stop pressed
                    // during the pause is acted on at the next item after resuming.
                    mseSyncWorkerLocker.WaitOne();
                    try
                    {
                        // Top-level folders go under sSecondaryLocation, which the start handler
                        // set to the target side of the chosen direction.
                        if (!Directory.Exists(oFolderSync.sSecondaryLocation + "\\" + dirInfoTemp.Name))
                            Directory.CreateDirectory(oFolderSync.sSecondaryLocation + "\\" + dirInfoTemp.Name);
                    }
                    catch (Exception error)
                    {
                        // Ending through e.Cancel makes the completion handler report the run as
                        // cancelled, not as an error.
                        System.Windows.Forms.MessageBox.Show(error.Message + "\nAborting the operation");
                        e.Cancel = true;
                        return;
                    }

                    //Recursive call to Directory
                    recursiveDirectoryCalls(dirInfoTemp, oFolderSync.sSecondaryLocation , iSyncOptions , e);
                }

                //Logic for all files
                FileInfo[] fileInfoSourceSub = oContainer._dirInfoLocn1.GetFiles();
                // Files are matched by name in the destination folder only; a file with the same
                // name counts as present whatever its contents.
                foreach (FileInfo fileInfoTemp in fileInfoSourceSub)
                {

                    if (bWorkerSync.CancellationPending)//cancel after each iteration
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Same pause gate as in the folder loop.
                    mseSyncWorkerLocker.WaitOne(); 

                    // Each branch records the file's name before copying so the progress handler
                    // can show it; bytes are reported only where the branch counts the file toward
                    // the bar.
                    switch (iSyncOptions)
                    {
                        #region CopyNonExistent
                        // Copies only files missing at the destination. Existing files are neither
                        // copied nor reported, so the bar can end below its maximum; the
                        // completion handler then fills it.
                        case (int)enmSyncOption.CopyNonExistent:

                            //condition for not exists, copy
                            if (!File.Exists(oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name))
                            {
                                //copy
                                try
                                {
                                    #region To the message center
                                    g_sFileName = fileInfoTemp.Name;
                                    g_sCompleteFileName = fileInfoTemp.FullName;
                                    #endregion

                                    // Without the overwrite flag, File.Copy throws if the
                                    // destination file appears between the check and the copy,
                                    // which ends the run as cancelled.
                                    File.Copy(fileInfoTemp.FullName, oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name);
                                    // Reported only after a successful copy; the progress handler
                                    // turns the bytes into KB.
                                    reportFileSize(fileInfoTemp.Length);
                                }
                                catch (Exception error)
                                {
                                    System.Windows.Forms.MessageBox.Show(error.Message + "\nAborting the operation");
                                    e.Cancel = true;
                                    return;
                                }

                            }
                            else
                            {
                                //Don't do anything 
                            }

                            break;
                        #endregion
                        #region Always Overwrite
                        // Copies every file: missing ones with a plain copy, existing ones with
                        // the overwrite flag. Both paths report the size.
                        case (int)enmSyncOption.AlwaysOverwrite:
                            //condition for alwaysoverwrite
                            if (!File.Exists(oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name))
                            {

                                try
                                {
                                    #region To the message center
                                    g_sFileName = fileInfoTemp.Name;
                                    g_sCompleteFileName = fileInfoTemp.FullName;
                                    #endregion

                                    File.Copy(fileInfoTemp.FullName, oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name);
                                    reportFileSize(fileInfoTemp.Length);
                                }
                                catch (Exception error)
                                {
                                    System.Windows.Forms.MessageBox.Show(error.Message + "\nAborting the operation");
                                    e.Cancel = true;
                                    return;
                                }

                            }
                            else
                            {
                                try
                                {
                                    #region To the message center
                                    g_sFileName = fileInfoTemp.Name;
                                    g_sCompleteFileName = fileInfoTemp.FullName;
                                    #endregion

                                    // The overwrite flag replaces the old copy only once the
                                    // source can be read, so a locked source leaves it in place.
                                    File.Copy(fileInfoTemp.FullName, oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name, true);
                                  }
                                catch (Exception error)
                                {
                                    System.Windows.Forms.MessageBox.Show(error.Message + "\nAborting the operation");
                                    e.Cancel = true;
                                    return;
                                }
                                // Reported only after the copy has succeeded. A failure returns
                                // before this line runs.
                                reportFileSize(fileInfoTemp.Length);

                            }
                            break;
                        #endregion
                        #region LatestVersion
                        // Copies missing files and replaces existing ones only when the source was
                        // written later. The size is reported for every file, copied or not, so
                        // the bar reaches its maximum.
                        case (int)enmSyncOption.LatestVersion:
                            //condition for latest version overwrite
                            if (!File.Exists(oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name))
                            {
                                try
                                {
                                    #region To the message center
                                    g_sFileName = fileInfoTemp.Name;
                                    g_sCompleteFileName = fileInfoTemp.FullName;
                                    #endregion

                                    File.Copy(fileInfoTemp.FullName, oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name);
                                }
                                catch (Exception error)
                                {
                                    System.Windows.Forms.MessageBox.Show(error.Message + "\nAborting the operation");
                                    e.Cancel = true;
                                    return;
                                }
                                reportFileSize(fileInfoTemp.Length);
                            }
                            else
                            {

                                // New FileInfo objects read the times as they are now, and UTC
                                // keeps a local-time offset out of the comparison. Example:
                                // destination written at 10:00 UTC and source at 10:05 UTC means a
                                // copy; equal times leave the destination alone.
                                FileInfo fileInfoSourceforDate = new FileInfo(fileInfoTemp.FullName);
                                FileInfo fileInfoDestinationforDate = new FileInfo(oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name);

                                if (fileInfoDestinationforDate.LastWriteTimeUtc < fileInfoSourceforDate.LastWriteTimeUtc)
                                {
                                    try
                                    {
                                        #region To the message center
                                        g_sFileName = fileInfoTemp.Name;
                                        g_sCompleteFileName = fileInfoTemp.FullName;
                                        #endregion

                                        File.Copy(fileInfoTemp.FullName, oContainer._dirInfoLocn2.FullName + "\\" + fileInfoTemp.Name, true);
                                    }
                                    catch (Exception error)
                                    {
                                        System.Windows.Forms.MessageBox.Show(error.Message + "\nAborting the operation");
                                        e.Cancel = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    //do nothing
                                }
                                reportFileSize(fileInfoTemp.Length);
                            }
                            break;
                        #endregion
                    }

                }
            #endregion
        }

        /*!
            This method has logic for the 
            1. Sync from primary to secondary
        */
        private void recursiveDirectoryCalls(DirectoryInfo dirInfoTemp, string sSecondaryLocation, int syncOptions , DoWorkEventArgs e)
        {
            // Subfolders are listed here but visited only after this folder's files. Nothing in
            // this method catches errors, so a failed copy or folder creation ends the worker and
            // reaches the completion handler as e.Error.
            DirectoryInfo[] dirInfoSourceSub = dirInfoTemp.GetDirectories();  

            #region subcondition for files 
            // This folder's destination is sSecondaryLocation joined with its name; the caller has
            // already created it.
            if (dirInfoTemp.GetFiles().GetLength(0) > 0)
            {
                foreach (FileInfo fileInfoTemp in dirInfoTemp.GetFiles())
                {

                    // Checked before every file, as at the top level.
                    if (bWorkerSync.CancellationPending)//cancel after each iteration
                    {
                        e.Cancel = true;
                        return;
                    }

                    mseSyncWorkerLocker.WaitOne(); 
                    switch (syncOptions)
                    {
                        #region CopyNonExistent
                        // Same three rules as at the top level, with paths built from
                        // sSecondaryLocation, this folder's name and the file name. Example: file
                        // a.txt in subfolder Docs with sSecondaryLocation X:\Dest gives
                        // X:\Dest\Docs\a.txt.
                        case (int)enmSyncOption.CopyNonExistent:

                            //condition for not exists, copy
                            if (!File.Exists(sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name))
                            {
                                //copy
                                g_sFileName = fileInfoTemp.Name;
                                g_sCompleteFileName = fileInfoTemp.FullName;
                                File.Copy(fileInfoTemp.FullName, sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name);

                                reportFileSize(fileInfoTemp.Length);
                            }
                            else
                            {
                                //Don't do anything 
                            }


                            break;
                        #endregion
                        #region Always Overwrite
                        // Copies every file; an existing destination is replaced by a copy with
                        // the overwrite flag.
                        case (int)enmSyncOption.AlwaysOverwrite:
                            //condition for alwaysoverwrite
                            if (!File.Exists(sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name))
                            {
                                
                                g_sFileName = fileInfoTemp.Name;
                                g_sCompleteFileName = fileInfoTemp.FullName;
                                
                                File.Copy(fileInfoTemp.FullName, sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name);

                                reportFileSize(fileInfoTemp.Length);

                            }
                            else
                            {
                                g_sFileName = fileInfoTemp.Name;
                                g_sCompleteFileName = fileInfoTemp.FullName;
                                // Overwritten in one step, the same as at the top level.
                                File.Copy(fileInfoTemp.FullName, sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name, true);

                                reportFileSize(fileInfoTemp.Length);
                            }
                            break;
                        #endregion
                        #region LatestVersion
                        // As at the top level, files left unchanged still report their size.
                        case (int)enmSyncOption.LatestVersion:
                            //condition for sLatestVersion
                            if (!File.Exists(sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name))
                            {
                                g_sFileName = fileInfoTemp.Name;
                                g_sCompleteFileName = fileInfoTemp.FullName;
                                File.Copy(fileInfoTemp.FullName, sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name);

                                reportFileSize(fileInfoTemp.Length);
                            }
                            else
                            {

                                FileInfo fileInfoSourceforDate = new FileInfo(fileInfoTemp.FullName);
                                FileInfo fileInfoDestinationforDate = new FileInfo(sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name);

                                // Only a destination strictly older than the source is replaced.
                                if (fileInfoDestinationforDate.LastWriteTimeUtc < fileInfoSourceforDate.LastWriteTimeUtc)
                                {
                                    g_sFileName = fileInfoTemp.Name;
                                    g_sCompleteFileName = fileInfoTemp.FullName;
                                    File.Copy(fileInfoTemp.FullName, sSecondaryLocation + "\\" + dirInfoTemp.Name + "\\" + fileInfoTemp.Name, true);
                                }
                                else
                                {
                                    //do nothing
                                }

                                reportFileSize(fileInfoTemp.Length);
                            }
                            break;
                        #endregion
                    }
                }
            }
            #endregion
            //Recursive call to Directory
            foreach (DirectoryInfo dirInfoTempsub in dirInfoSourceSub)
            {

                // Checked before every subfolder; a cancel from deeper levels also stops the loop
                // here, since the flag stays pending.
                if (bWorkerSync.CancellationPending)//cancel after each iteration
                {
                    e.Cancel = true;
                    return;
                }

                // Same pause gate as in the file loop.
                mseSyncWorkerLocker.WaitOne(); 

                // dirInfoTempsub.Parent.Name is this folder's name. Example: source Root\A\B with
                // X:\Dest as the base; the top level creates X:\Dest\A and recurses into A; here
                // B's parent is A, so X:\Dest\A\B is created and the next call gets X:\Dest\A as
                // its base.
                if (!Directory.Exists(sSecondaryLocation + "\\" +  dirInfoTempsub.Parent.Name + "\\" + dirInfoTempsub.Name))
                {
                    Directory.CreateDirectory(sSecondaryLocation + "\\" + dirInfoTempsub.Parent.Name + "\\" + dirInfoTempsub.Name);
                }

                // This folder's destination becomes the base location of the next level. Joining the
                // child's name then gives the child's destination folder.
                recursiveDirectoryCalls(dirInfoTempsub, sSecondaryLocation + "\\" + dirInfoTempsub.Parent.Name, syncOptions, e);
            }

        }

        /// <summary>
        /// Reports a copied file's byte count to the progress handler, which adds it to the bar in KB.
        /// </summary>
        private void reportFileSize(long lBytesLeft)
        {
            // ReportProgress carries an int, so a larger byte count is sent in pieces of
            // int.MaxValue. Example: 5,000,000,000 bytes; the loop sends 2,147,483,647 once and
            // keeps 2,852,516,353, which still exceeds int.MaxValue, so the branch below sends
            // 2,147,483,647 and 705,032,706, adding up to the original.
            while ((lBytesLeft - int.MaxValue) >= int.MaxValue)
            {
                lBytesLeft = lBytesLeft - int.MaxValue;
                bWorkerSync.ReportProgress(int.MaxValue);
            }

            // After the loop at most two pieces remain; a count at or below int.MaxValue, such as
            // 3,000, goes out in one report.
            if (lBytesLeft > int.MaxValue)
            {
                bWorkerSync.ReportProgress(int.MaxValue);
                bWorkerSync.ReportProgress(Convert.ToInt32(lBytesLeft - int.MaxValue));
            }
            else
                bWorkerSync.ReportProgress(Convert.ToInt32(lBytesLeft));
        }

        #endregion

        #region Background Worker progress events
        /// <summary>
        /// Runs on the UI thread for each report. ProgressPercentage carries a byte count, not a
        /// percentage. The percentage shown comes from the bar before this report is added: Value
        /// 512 with Maximum 2048 gives 25%, and a 3,000-byte report then adds 3000 / 1024 = 2.
        /// </summary>
        private void bWorkerSync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            iPercentComplete = (int)(((double)progressBarSync.Value / (double)progressBarSync.Maximum) * 100);
            // Text drawn through CreateGraphics is not part of the bar's own painting, so a
            // repaint of the bar can cover it; it is drawn again on every report.
            using (Graphics grfxProgress = progressBarSync.CreateGraphics())
            using (Font fntPercent = new Font("Arial", 8.25F, FontStyle.Regular))
                grfxProgress.DrawString(iPercentComplete.ToString() + "%", fntPercent, Brushes.Black, new PointF(progressBarSync.Width / 2 - 10, progressBarSync.Height / 2 - 7));
            // Integer division drops each report's remainder, so a 500-byte file adds 0 and many
            // small files add less than their total.
            progressBarSync.Value = progressBarSync.Value + (e.ProgressPercentage / 1024);
            // The full source path, which clicking the label passes to Explorer.
            lnklblCurrentFile.Text = g_sCompleteFileName;
            try
            {
                Form.ActiveForm.Text = "FNFSync - " + iPercentComplete + "% complete";
                this.notifyIcon1.Text = "FnFSync-0354 - " + iPercentComplete + "% complete";
            }
            catch { }
            // Set again outside the try so the tray text updates even when there is no active
            // form.
            this.notifyIcon1.Text = "FnFSync-0354 - " + iPercentComplete + "% complete";
            // At L2 and L3 every report is logged; an entry with identical text already in the
            // list is not added twice.
            if (level2ToolStripMenuItem.Checked || l3ToolStripMenuItem.Checked)
            {
                if (!listBoxMessageCenter.Items.Contains(DateTime.Now + "\t" + iPercentComplete + "% complete till now. " + g_sFileName + " is the last file syncronized"))
                {
                    listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + iPercentComplete + "% complete till now. " + g_sFileName + " is the last file syncronized");
                }
            }
        }

        private void bWorkerSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            #region controls update
            this.gBoxButtons.Enabled = true;
            this.gBoxSyncOptions.Enabled = true;
            #endregion

            #region new code for stop watch
            tEndTime = System.DateTime.Now;
            // tStartTime is set only by the start handler, so after phase II the time shown counts
            // from the start of phase I.
            System.TimeSpan diff = tEndTime - tStartTime;

            //Get exit status from the background thread
            if (e.Cancelled)
            {
                // Cancelled covers both Stop and the top-level copy failures, which set e.Cancel.
                notifyIcon1.BalloonTipText = "Syncronization is cancelled. Took " + diff.TotalSeconds + " seconds effectively";
                lblStatusMsg.Text = "Syncronization is cancelled. Took " + diff.TotalSeconds + " seconds effectively";
                notifyIcon1.ShowBalloonTip(5000, "Cancelled", notifyIcon1.BalloonTipText, ToolTipIcon.Info);
                listBoxMessageCenter.Items.Add(DateTime.Now + "\tSyncronization is cancelled. Took " + diff.TotalSeconds + " seconds effectively");
            }
            else
            {
                // Exceptions thrown inside DoWork, including failures inside subfolders, land
                // here.
                if (e.Error != null)
                {
                    notifyIcon1.BalloonTipText = "Syncronization errorrd out. Took " + diff.TotalSeconds + " seconds effectively";
                    lblStatusMsg.Text = "Syncronization errorrd out. Took " + diff.TotalSeconds + " seconds effectively";
                    notifyIcon1.ShowBalloonTip(5000, "Error", notifyIcon1.BalloonTipText, ToolTipIcon.Error);
                    listBoxMessageCenter.Items.Add(DateTime.Now + "\tSyncronization errorrd out. Took " + diff.TotalSeconds + " seconds effectively");
                }
                else
                {
                    if (rBtn2WaySync.Checked && !oFolderSync.TwoWaySyncInitiationComplete)
                    {
                        notifyIcon1.BalloonTipText = "Syncronization Phase I is complete. Took " + diff.TotalSeconds + " seconds effectively. Phase II Sync in progress...";
                        lblStatusMsg.Text = "Syncronization Phase I is complete. Took " + diff.TotalSeconds + " seconds effectively. Phase II Sync in progress...";
                        listBoxMessageCenter.Items.Add(DateTime.Now + "\tSyncronization Phase I is complete. Took " + diff.TotalSeconds + " seconds effectively. Phase II Sync in progress...");
                        notifyIcon1.ShowBalloonTip(5000, "Phase I Complete", notifyIcon1.BalloonTipText, ToolTipIcon.Info);
                        try
                        {
                            Form.ActiveForm.Text = "FNFSync - Phase I Syncronization complete. Phase II in progress...";
                        }
                        catch { };

                    }
                    else
                    {
                        {
                            notifyIcon1.BalloonTipText = "Syncronization is complete. Took " + diff.TotalSeconds + " seconds effectively";
                            lblStatusMsg.Text = "Syncronization is complete. Took " + diff.TotalSeconds + " seconds effectively";
                            listBoxMessageCenter.Items.Add(DateTime.Now + "\tSyncronization is complete. Took " + diff.TotalSeconds + " seconds effectively");
                            notifyIcon1.ShowBalloonTip(5000, "Complete", notifyIcon1.BalloonTipText, ToolTipIcon.Info);
                            try
                            {
                                Form.ActiveForm.Text = "FNFSync - Syncronization complete";
                            }
                            catch { }
                        }
                    }
                } 
            }

            #endregion


            // Back to the idle button state; the phase II branch below turns them on again.
            btnSyncNonExistingFiles.Enabled = true;
            this.btnStopSync.Enabled = false;
            this.btnResumeSync.Enabled = false;
            this.btnPauseSync.Enabled = false;

            #region section for calculating folder sizes

            // Sizes are recalculated after every run so that the next run's progress maximum
            // includes the files just copied. A calculation still running is left to finish, and
            // none starts before phase II, whose bar keeps the maximum of both phases.
            bool bPhaseIIFollows = rBtn2WaySync.Checked && !oFolderSync.TwoWaySyncInitiationComplete && !e.Cancelled && e.Error == null;
            if (!bPhaseIIFollows)
            {
                // The IsBusy checks keep RunWorkerAsync from being called on a worker that is
                // still counting, which would throw.
                if (!this.bWorkerFolder1Size.IsBusy) this.bWorkerFolder1Size.RunWorkerAsync(oFolderSync.diDirInfoLocn1);
                if (!this.bWorkerFolder2Size.IsBusy) this.bWorkerFolder2Size.RunWorkerAsync(oFolderSync.diDirInfoLocn2);
            }


            #endregion

            // Sync Up swapped the locations at start, so they are set back to match the boxes, and
            // the bar is filled since skipped files may not have advanced it.
            if (rBtnSyncUp.Checked)
            {
                oFolderSync.sPrimaryLocation = txtFolderLocn1.Text;
                oFolderSync.sSecondaryLocation = txtFolderLocn2.Text;
                progressBarSync.Value = progressBarSync.Maximum;
            }
            else
            {
                // Either phase II starts now or the two-way run is over.
                if (bPhaseIIFollows)
                {
                    oFolderSync.sPrimaryLocation = txtFolderLocn1.Text;
                    oFolderSync.sSecondaryLocation = txtFolderLocn2.Text;
                    // Sync is called from this completed handler of the same worker; the flag is
                    // set to true only after the call. Phase II keeps the controls of a running
                    // sync, and a pause pressed as phase I ended holds it at its first item.
                    Sync(oFolderSync.diDirInfoLocn1, oFolderSync.diDirInfoLocn2);
                    // With the flag true, this handler takes the final-completion path when phase
                    // II ends.
                    oFolderSync.TwoWaySyncInitiationComplete = true;
                    this.gBoxButtons.Enabled = false;
                    this.gBoxSyncOptions.Enabled = false;
                    btnSyncNonExistingFiles.Enabled = false;
                    this.btnStopSync.Enabled = true;
                    // WaitOne(0) tests the pause event without blocking: true while signalled and
                    // false while paused, so Resume is enabled only when a pause is in effect.
                    this.btnResumeSync.Enabled = !mseSyncWorkerLocker.WaitOne(0);
                    this.btnPauseSync.Enabled = !this.btnResumeSync.Enabled;
                }
                else
                {
                    progressBarSync.Value = progressBarSync.Maximum;
                }
            }

            // Drops the percentage from the tray tooltip.
            this.notifyIcon1.Text = "FnFSync-0354";
        }

        #endregion

        #region Validate Methods
        /// <summary>
        /// Accepts the typed primary path, creating the folder if it is missing; only a failed
        /// creation marks it invalid. On success it opens the secondary controls, points the
        /// primary watcher at the path, builds diDirInfoLocn1 for the start handler and begins the
        /// size count that sets the bar's maximum.
        /// </summary>
        private void btnValidateLocn1_Click(object sender, EventArgs e)
        {
            try
            {
                Form.ActiveForm.Text = "FNFSync";
            }
            catch { }
            //Reset the progress bars
            progressBarSync.Value = 0;
            //validate the source location
            if (!Directory.Exists(txtFolderLocn1.Text))
            {
                try
                {
                    // CreateDirectory also creates missing parent folders, so a path several new
                    // levels deep is accepted when it can be created.
                    System.IO.Directory.CreateDirectory(txtFolderLocn1.Text);
                }
                catch
                {
                    this.lblStatusMsg.Text = "Primary Folder location is invalid. Please enter a valid path";
                    listBoxMessageCenter.Items.Add(DateTime.Now + "\tPrimary Location is invalid.");
                    oFolderSync.bFolderLocation1Validated = false;
                    txtFolderLocn1.BackColor = System.Drawing.Color.Salmon;
                    return;
                }
                
            }
            this.lblStatusMsg.Text = "Primary Folder location is valid";
            listBoxMessageCenter.Items.Add(DateTime.Now + "\tPrimary Location is valid");
            oFolderSync.bFolderLocation1Validated = true;
            txtFolderLocn2.Enabled = true;
            btnSelectFolderLocn2.Enabled = true;
            btnValidateLocn2.Enabled = true;
            oFolderSync.sPrimaryLocation = txtFolderLocn1.Text;
            txtFolderLocn1.BackColor = System.Drawing.Color.DarkSeaGreen;

            // Assigning a watcher a Path that does not exist throws, so this comes only after the
            // existence check and creation.
            this.fswPrimaryFileLocation.Path = txtFolderLocn1.Text;

            // Built from the stored string so the worker and the size count use the same path as
            // sPrimaryLocation.
            oFolderSync.diDirInfoLocn1 = new System.IO.DirectoryInfo(oFolderSync.sPrimaryLocation);
            //Initialise the size label
            lblFolder1Size.Text = "calculating...";
            // Runs at most once: a count already in progress is left to finish and none starts, so
            // the label may show the total for an earlier path.
            while (!bWorkerFolder1Size.IsBusy)
            {
                bWorkerFolder1Size.RunWorkerAsync(oFolderSync.diDirInfoLocn1);
            }
        }

        /// <summary>
        /// Same steps for the secondary path; it enables no further controls.
        /// </summary>
        private void btnValidateLocn2_Click(object sender, EventArgs e)
        {
            try
            {
                Form.ActiveForm.Text = "FNFSync";
            }
            catch { }
            //Reset the progress bars
            progressBarSync.Value = 0;
            //validate the destination location
            if (!Directory.Exists(txtFolderLocn2.Text))
            {
                #region No destination location specified

                try { System.IO.Directory.CreateDirectory(txtFolderLocn2.Text); }
                catch
                {
                    this.lblStatusMsg.Text = "Secondary Folder location is invalid. Please enter a valid path";
                    listBoxMessageCenter.Items.Add(DateTime.Now + "\tSecondary Folder Location is invalid.");
                    oFolderSync.bFolderLocation2Validated = false;
                    txtFolderLocn2.BackColor = System.Drawing.Color.Salmon;
                    return;
                }

                #endregion
            }
            #region either the destination location exists or it has been created by the program
            this.lblStatusMsg.Text = "Secondary Folder location is valid";
            listBoxMessageCenter.Items.Add(DateTime.Now + "\tSecondary Folder Location is valid");

            oFolderSync.bFolderLocation2Validated = true;
            oFolderSync.sSecondaryLocation = txtFolderLocn2.Text;
            txtFolderLocn2.BackColor = System.Drawing.Color.DarkSeaGreen;

            // Set after the folder is known to exist, for the same reason as the primary watcher.
            this.fswSecondaryFileLocation.Path = txtFolderLocn2.Text;
            #endregion

            oFolderSync.diDirInfoLocn2 = new System.IO.DirectoryInfo(oFolderSync.sSecondaryLocation);

            //Initialise the size label
            lblFolder2Size.Text = "calculating...";
            // As for the primary count, a running count is not restarted.
            while (!bWorkerFolder2Size.IsBusy)
            {
                bWorkerFolder2Size.RunWorkerAsync(oFolderSync.diDirInfoLocn2);
            }
        }

        /// <summary>
        /// Editing the path turns the box back to its plain colour, marks it not validated until
        /// Validate is pressed again, and turns off monitoring. The Validate button stays enabled
        /// only while the box contains text.
        /// </summary>
        private void txtFolderLocn1_TextChanged(object sender, EventArgs e)
        {
            try { Form.ActiveForm.Text = "FNFSync"; } catch { }
            progressBarSync.Value = 0;
            txtFolderLocn1.BackColor = System.Drawing.SystemColors.Window;
            // Since every edit clears this flag, pressing Start after an edit without validating
            // is refused.
            oFolderSync.bFolderLocation1Validated = false;
            chkbxMonitorPrimary.Checked = false;
            chkbxMonitorPrimary.Enabled = false;
            if (txtFolderLocn1.Text.Length > 0)
            {
                btnValidateLocn1.Enabled = true;
            }
            else
            {
                btnValidateLocn1.Enabled = false;
            }
        }

        /// <summary>
        /// Same resets as the primary handler, for location 2 and its monitor box.
        /// </summary>
        private void txtFolderLocn2_TextChanged(object sender, EventArgs e)
        {
            try { Form.ActiveForm.Text = "FNFSync"; } catch { }
            progressBarSync.Value = 0;
            txtFolderLocn2.BackColor = System.Drawing.SystemColors.Window;
            oFolderSync.bFolderLocation2Validated = false;
            chkbxMonitorSecondary.Checked = false;
            chkbxMonitorSecondary.Enabled = false;

            if (txtFolderLocn2.Text.Length > 0)
            {
                btnValidateLocn2.Enabled = true;
            }
            else
            {
                btnValidateLocn2.Enabled = false;
            }

        }
        #endregion

        #region BgWorker #2 events

        #region Background Worker #2
        /// <summary>
        /// Counts the size in KB of every file under the folder. An explicit stack stands in for
        /// recursion, so deep trees do not grow the call stack; folders that cannot be listed are
        /// skipped by the empty catch. Each file is divided by 1024 before adding, so three
        /// 1,000-byte files total 0 KB.
        /// </summary>
        private void bWorkerFolder1Size_DoWork(object sender, DoWorkEventArgs e)
        {
            // Retrieve the object from the argument.
            DirectoryInfo dirInfo = e.Argument as DirectoryInfo;

            List<string> files = new List<string>();

            System.Collections.Generic.Stack<string> dirs = new System.Collections.Generic.Stack<string>();
            dirs.Push(dirInfo.FullName);

            while (dirs.Count > 0)
            {
                string currentDir = dirs.Pop();
                try
                {
                    // All file paths are gathered first, and their sizes are read in a second
                    // pass.
                    files.AddRange(System.IO.Directory.GetFiles(currentDir, "*.*"));

                    // Add subdirectories from current directories to Stack
                    string[] subDirs = System.IO.Directory.GetDirectories(currentDir);

                    foreach (string str in subDirs)
                        dirs.Push(str);
                }
                catch
                {
                }
            }
            long lTotalSizeKB = 0;
            // check each file
            foreach (string currentFile in files)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(currentFile);
                    lTotalSizeKB = lTotalSizeKB + fileInfo.Length / 1024;
                }
                catch
                {
                }
                // Reports the running total after each file; the UI handler stores it as the
                // current size and may raise the bar's maximum.
                bWorkerFolder1Size.ReportProgress(Convert.ToInt32(lTotalSizeKB));
            }
           // The final total, read by the completed handler.
           e.Result = lTotalSizeKB;
        }

        private void bWorkerFolder1Size_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblFolder1Size.Text = e.ProgressPercentage + " KB... and calculating";
            // Each partial total replaces the stored size and the bar's maximum, so a sync started
            // mid-calculation uses the total reached so far. While a sync runs, the maximum only
            // rises, so the bar never drops below the sizes it started with.
            oFolderSync.iPrimaryFolderSize = e.ProgressPercentage;
            if (!bWorkerSync.IsBusy || e.ProgressPercentage > progressBarSync.Maximum)
                progressBarSync.Maximum = Convert.ToInt32(oFolderSync.iPrimaryFolderSize);
        }

        /// <summary>
        /// Replaces the partial total with the final one; unlike the progress handler, it leaves
        /// the bar's maximum alone.
        /// </summary>
        private void bWorkerFolder1Size_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblFolder1Size.Text =  Convert.ToInt32(e.Result) + " KB.";
            oFolderSync.iPrimaryFolderSize = Convert.ToInt64(e.Result);
        }


        /// <summary>
        /// Same counting as the primary worker, for location 2.
        /// </summary>
        private void bWorkerFolder2Size_DoWork(object sender, DoWorkEventArgs e)
        {
            // Retrieve the object from the argument.
            DirectoryInfo dirInfo = e.Argument as DirectoryInfo;

            List<string> files = new List<string>();

            System.Collections.Generic.Stack<string> dirs = new System.Collections.Generic.Stack<string>();
            dirs.Push(dirInfo.FullName);

            while (dirs.Count > 0)
            {
                string currentDir = dirs.Pop();
                try
                {
                    files.AddRange(System.IO.Directory.GetFiles(currentDir, "*.*"));

                    // Add subdirectories from current directories to Stack
                    string[] subDirs = System.IO.Directory.GetDirectories(currentDir);

                    foreach (string str in subDirs)
                        dirs.Push(str);
                }
                catch
                {
                }
            }
            long lTotalSizeKB = 0;
            // check each file
            foreach (string currentFile in files)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(currentFile);
                    lTotalSizeKB = lTotalSizeKB + fileInfo.Length / 1024;
                }
                catch
                {
                }
                bWorkerFolder2Size.ReportProgress(Convert.ToInt32(lTotalSizeKB));
            }
            e.Result = lTotalSizeKB;
        }

        /// <summary>
        /// Same rule as the primary handler: the maximum can drop only while no sync runs.
        /// </summary>
        private void bWorkerFolder2Size_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblFolder2Size.Text = e.ProgressPercentage + "KB... and calculating";
            oFolderSync.iSecondaryFolderSize = e.ProgressPercentage;
            if (!bWorkerSync.IsBusy || e.ProgressPercentage > progressBarSync.Maximum)
                progressBarSync.Maximum = Convert.ToInt32(oFolderSync.iSecondaryFolderSize);
        }

        /// <summary>
        /// Final secondary total replaces the partial one.
        /// </summary>
        private void bWorkerFolder2Size_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblFolder2Size.Text = Convert.ToInt32(e.Result) + " KB.";
            oFolderSync.iSecondaryFolderSize = Convert.ToInt64(e.Result);
        }
        #endregion

        /// <summary>
        /// Choosing two-way disables Always Overwrite and resets the option to Copy Non-Existent,
        /// even if Overwrite older version was chosen; leaving two-way only re-enables Always
        /// Overwrite and keeps the current choice.
        /// </summary>
        private void rBtn2WaySync_CheckedChanged(object sender, EventArgs e)
        {
            try { Form.ActiveForm.Text = "FNFSync"; } catch { }
            if (rBtn2WaySync.Checked)
            {
                rBtnAlwaysOverwrite.Checked = false;
                rBtnAlwaysOverwrite.Enabled = false;
                rBtnCopyNonExistent.Checked = true;
            }
            else
                rBtnAlwaysOverwrite.Enabled = true;
        }

        #endregion

        #region Open folder for Primary/Secondary

        /// <summary>
        /// Opens the primary path in Explorer; the quotes keep a path with spaces as one argument.
        /// Logged at L3 only.
        /// </summary>
        private void btnBrowseLocn1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "\"" + txtFolderLocn1.Text + "\"");
            if (l3ToolStripMenuItem.Checked)
            {
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + txtFolderLocn1.Text + " opened in explorer by user.");
            }
        }

        /// <summary>
        /// Context-menu twin of the primary Opn button.
        /// </summary>
        private void openLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "\"" + txtFolderLocn1.Text + "\"");
            if (l3ToolStripMenuItem.Checked)
            {
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + txtFolderLocn1.Text + " opened in explorer by user.");
            }
        }

        /// <summary>
        /// Deletes the primary folder and everything in it, starts a size recount and creates the
        /// folder again, empty. The count may run before the folder exists again; a failed listing
        /// is caught and counts as 0 KB.
        /// </summary>
        private void emptyLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.IO.Directory.Delete(txtFolderLocn1.Text ,true);
            lblFolder1Size.Text = "calculating...";
            while (!bWorkerFolder1Size.IsBusy)
            {
                bWorkerFolder1Size.RunWorkerAsync(oFolderSync.diDirInfoLocn1);
            }
            System.IO.Directory.CreateDirectory(txtFolderLocn1.Text);
        }

        /// <summary>
        /// Opens the secondary path in Explorer, as for the primary.
        /// </summary>
        private void btnBrowseLocn2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "\"" + txtFolderLocn2.Text + "\"");
            if (l3ToolStripMenuItem.Checked)
            {
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + txtFolderLocn2.Text + " opened in explorer by user.");
            }
        }

        /// <summary>
        /// Context-menu twin of the secondary Opn button.
        /// </summary>
        private void openLocationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", "\"" + txtFolderLocn2.Text + "\"");
            if (l3ToolStripMenuItem.Checked)
            {
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + txtFolderLocn2.Text + " opened in explorer by user.");
            }
        }

        /// <summary>
        /// Same delete, recount and recreate steps for the secondary folder.
        /// </summary>
        private void emptyLocationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.IO.Directory.Delete(txtFolderLocn2.Text , true);
            lblFolder2Size.Text = "calculating...";
            while (!bWorkerFolder2Size.IsBusy)
            {
                bWorkerFolder2Size.RunWorkerAsync(oFolderSync.diDirInfoLocn2);
            }
            System.IO.Directory.CreateDirectory(txtFolderLocn2.Text);
        }
        #endregion

        #region Message Center
        /// <summary>
        /// Clears the list without saving it; Save to File and Purge keeps a copy first.
        /// </summary>
        private void emptyMessageCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listBoxMessageCenter.Items.Clear();
        }

        #endregion

        #region Select Message Verbosity
        /// <summary>
        /// Clicking L2 toggles it: the first click checks only L2, a second click falls back to L1.
        /// </summary>
        private void level2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!level2ToolStripMenuItem.Checked)
            {
                level2ToolStripMenuItem.Checked = true;
                level1ToolStripMenuItem.Checked = false;
                l3ToolStripMenuItem.Checked = false;
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Verbose Level 2 activated");
                toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 2");
            }
            else
            {
                level2ToolStripMenuItem.Checked = false;
                level1ToolStripMenuItem.Checked = true;
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Reverted to default verbose level");
                toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 1");
            }
        }

        /// <summary>
        /// Same toggle for L3, which also enables the messages logged only at L3.
        /// </summary>
        private void l3ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!l3ToolStripMenuItem.Checked)
            {
                l3ToolStripMenuItem.Checked = true;
                level1ToolStripMenuItem.Checked = false;
                level2ToolStripMenuItem.Checked = false;
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Verbose Level 3 activated");
                toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 3");
            }
            else
            {
                l3ToolStripMenuItem.Checked = false;
                level1ToolStripMenuItem.Checked = true;
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Reverted to default verbose level");
                toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 1");
            }

        }

        /// <summary>
        /// Clicking a checked L1 does nothing; leaving L1 happens by choosing L2 or L3.
        /// </summary>
        private void level1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!level1ToolStripMenuItem.Checked)
            {
                level1ToolStripMenuItem.Checked = true;
                level2ToolStripMenuItem.Checked = false;
                l3ToolStripMenuItem.Checked = false;
                toolTip1.SetToolTip(listBoxMessageCenter, "Message Center @ Verbose Level 1");
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Verbose Level 1 activated");
            }
        }
        #endregion

        /// <summary>
        /// Same restore as the tray menu's Show item.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Passes the path shown in the label, the last file copied, to Explorer.
        /// </summary>
        private void lnklblCurrentFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("Explorer.exe", "\"" + lnklblCurrentFile.Text + "\"");
            if (l3ToolStripMenuItem.Checked)
            {
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + lnklblCurrentFile.Text + " opened by user.");
            }
        }

        /// <summary>
        /// Appends the whole message list to FnFSyncMessageCenter.log in the user's Personal folder
        /// under a timestamp header, then clears the list. The file is created on first use.
        /// </summary>
        private void saveToFileAndPurgeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StreamWriter msgLog;

            //Test whether file already exists or not, and accordingly instantiate file-handle
            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FnFSyncMessageCenter.log"))
            {
                msgLog = File.CreateText(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FnFSyncMessageCenter.log");
            }
            else
            {
                msgLog = File.AppendText(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FnFSyncMessageCenter.log");
            }

            msgLog.WriteLine(DateTime.Now);
            msgLog.WriteLine("=====================");
            msgLog.WriteLine("");
            // Items are written in list order; Add appends, so the oldest message comes first.
            for (int i = 0; i < listBoxMessageCenter.Items.Count; i++)
            {
                msgLog.WriteLine(listBoxMessageCenter.Items[i]);
            }
            msgLog.WriteLine("=====================");
            msgLog.WriteLine("");
            msgLog.WriteLine("");
            msgLog.WriteLine("");
            msgLog.Close();
            listBoxMessageCenter.Items.Clear();
            if(l3ToolStripMenuItem.Checked)
            {
                listBoxMessageCenter.Items.Add(DateTime.Now + "\t" + "Logs saved to file at My Documents and message center is cleared.");
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Writes the selected direction, option and verbosity as the exact strings the Load
        /// handler matches.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            if (rBtn2WaySync.Checked)
            {
                FNFSync.Properties.Settings.Default.SyncDirections = "Two Way Sync";
                FNFSync.Properties.Settings.Default.Save();
            }
            else
            {
                if (rBtnSyncUp.Checked)
                {
                    FNFSync.Properties.Settings.Default.SyncDirections = "Sync Up";
                    FNFSync.Properties.Settings.Default.Save();
                }
                else
                {
                    if (rBtnDown.Checked)
                    {
                        FNFSync.Properties.Settings.Default.SyncDirections = "Sync Down";
                        FNFSync.Properties.Settings.Default.Save();
                    }
                }
            }


            if (rBtnAlwaysOverwrite.Checked)
            {
                FNFSync.Properties.Settings.Default.SyncOptions = "Always Overwrite";
                FNFSync.Properties.Settings.Default.Save();
            }
            else
            {
                if (rBtnCopyNonExistent.Checked)
                {
                    FNFSync.Properties.Settings.Default.SyncOptions = "Copy Non-Existent";
                    FNFSync.Properties.Settings.Default.Save();
                }
                else
                {
                    if (rBtnLatestVersion.Checked)
                    {
                        FNFSync.Properties.Settings.Default.SyncOptions = "Overwrite Older Version";
                        FNFSync.Properties.Settings.Default.Save();
                    }
                }
                
            }

            if (level1ToolStripMenuItem.Checked)
            {
                FNFSync.Properties.Settings.Default.VerboseLevel = "Level 1";
                FNFSync.Properties.Settings.Default.Save();
            }
            else
            {
                if (level2ToolStripMenuItem.Checked)
                {
                    FNFSync.Properties.Settings.Default.VerboseLevel = "Level 2";
                    FNFSync.Properties.Settings.Default.Save();
                }
                else
                {
                    if (l3ToolStripMenuItem.Checked)
                    {
                        FNFSync.Properties.Settings.Default.VerboseLevel = "Level 3";
                        FNFSync.Properties.Settings.Default.Save();
                    }
                }
            }

            // These two are assigned after every Save() above, so they are written out only by a
            // later Save() call.
            FNFSync.Properties.Settings.Default.PrimaryLocation = txtFolderLocn1.Text;
            FNFSync.Properties.Settings.Default.SecondaryLocation = txtFolderLocn2.Text;
        }

        private void chkbxMonitorPrimary_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
