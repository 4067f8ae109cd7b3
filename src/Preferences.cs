/*
 * Shows three tabs of radio buttons, one group per tab, that mirror three string settings: sync
 * direction, sync option and verbose level. On load, each stored string checks its matching
 * button. When a button becomes checked, its handler writes that button's string back to the
 * setting and saves at once. The strings written by the handlers must match the case labels in the
 * load switches exactly for a saved choice to come back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FNFSync.Properties;

namespace FNFSync
{
    public class Preferences : Form
    {
        #region Designer

        private IContainer components = null;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private RadioButton rBtn2WaySync;
        private RadioButton rBtnSyncUp;
        private RadioButton rbtnSyncDown;
        private RadioButton rBtnAlwaysOverwrite;
        private RadioButton rBtnOverwriteOlderVersion;
        private RadioButton rBtnCopyNonExistent;
        private RadioButton rBtnL3;
        private RadioButton rBtnL2;
        private RadioButton rBtnL1;

        /// <summary>
        /// The first button on each tab gets Checked = true before its CheckedChanged handler is
        /// attached. So building the form shows Sync Down, Copy Non-Existent and Level 1 without
        /// writing any setting.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Preferences));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            rBtn2WaySync = new RadioButton();
            rBtnSyncUp = new RadioButton();
            rbtnSyncDown = new RadioButton();
            tabPage2 = new TabPage();
            rBtnAlwaysOverwrite = new RadioButton();
            rBtnOverwriteOlderVersion = new RadioButton();
            rBtnCopyNonExistent = new RadioButton();
            tabPage3 = new TabPage();
            rBtnL3 = new RadioButton();
            rBtnL2 = new RadioButton();
            rBtnL1 = new RadioButton();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(239, 202);
            tabControl1.TabIndex = 26;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.ActiveCaption;
            tabPage1.Controls.Add(rBtn2WaySync);
            tabPage1.Controls.Add(rBtnSyncUp);
            tabPage1.Controls.Add(rbtnSyncDown);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(231, 176);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Sync Direction";
            // 
            // rBtn2WaySync
            // 
            rBtn2WaySync.AutoSize = true;
            rBtn2WaySync.Location = new Point(79, 114);
            rBtn2WaySync.Name = "rBtn2WaySync";
            rBtn2WaySync.Size = new Size(98, 17);
            rBtn2WaySync.TabIndex = 2;
            rBtn2WaySync.Text = "Two Way Sync";
            rBtn2WaySync.UseVisualStyleBackColor = true;
            rBtn2WaySync.CheckedChanged += rBtn2WaySync_CheckedChanged;
            // 
            // rBtnSyncUp
            // 
            rBtnSyncUp.AutoSize = true;
            rBtnSyncUp.Location = new Point(64, 74);
            rBtnSyncUp.Name = "rBtnSyncUp";
            rBtnSyncUp.Size = new Size(66, 17);
            rBtnSyncUp.TabIndex = 1;
            rBtnSyncUp.Text = "Sync Up";
            rBtnSyncUp.UseVisualStyleBackColor = true;
            rBtnSyncUp.CheckedChanged += rBtnSyncUp_CheckedChanged;
            // 
            // rbtnSyncDown
            // 
            rbtnSyncDown.AutoSize = true;
            rbtnSyncDown.Checked = true;
            rbtnSyncDown.Location = new Point(50, 35);
            rbtnSyncDown.Name = "rbtnSyncDown";
            rbtnSyncDown.Size = new Size(80, 17);
            rbtnSyncDown.TabIndex = 0;
            rbtnSyncDown.TabStop = true;
            rbtnSyncDown.Text = "Sync Down";
            rbtnSyncDown.UseVisualStyleBackColor = true;
            rbtnSyncDown.CheckedChanged += rbtnSyncDown_CheckedChanged;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = SystemColors.ActiveCaption;
            tabPage2.Controls.Add(rBtnAlwaysOverwrite);
            tabPage2.Controls.Add(rBtnOverwriteOlderVersion);
            tabPage2.Controls.Add(rBtnCopyNonExistent);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(231, 176);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Sync Option";
            // 
            // rBtnAlwaysOverwrite
            // 
            rBtnAlwaysOverwrite.AutoSize = true;
            rBtnAlwaysOverwrite.Location = new Point(89, 112);
            rBtnAlwaysOverwrite.Name = "rBtnAlwaysOverwrite";
            rBtnAlwaysOverwrite.Size = new Size(106, 17);
            rBtnAlwaysOverwrite.TabIndex = 2;
            rBtnAlwaysOverwrite.Text = "Always Overwrite";
            rBtnAlwaysOverwrite.UseVisualStyleBackColor = true;
            rBtnAlwaysOverwrite.CheckedChanged += rBtnAlwaysOverwrite_CheckedChanged;
            // 
            // rBtnOverwriteOlderVersion
            // 
            rBtnOverwriteOlderVersion.AutoSize = true;
            rBtnOverwriteOlderVersion.Location = new Point(59, 75);
            rBtnOverwriteOlderVersion.Name = "rBtnOverwriteOlderVersion";
            rBtnOverwriteOlderVersion.Size = new Size(136, 17);
            rBtnOverwriteOlderVersion.TabIndex = 1;
            rBtnOverwriteOlderVersion.Text = "Overwrite Older Version";
            rBtnOverwriteOlderVersion.UseVisualStyleBackColor = true;
            rBtnOverwriteOlderVersion.CheckedChanged += rBtnOverwriteOlderVersion_CheckedChanged;
            // 
            // rBtnCopyNonExistent
            // 
            rBtnCopyNonExistent.AutoSize = true;
            rBtnCopyNonExistent.Checked = true;
            rBtnCopyNonExistent.Location = new Point(38, 32);
            rBtnCopyNonExistent.Name = "rBtnCopyNonExistent";
            rBtnCopyNonExistent.Size = new Size(112, 17);
            rBtnCopyNonExistent.TabIndex = 0;
            rBtnCopyNonExistent.TabStop = true;
            rBtnCopyNonExistent.Text = "Copy Non-Existent";
            rBtnCopyNonExistent.UseVisualStyleBackColor = true;
            rBtnCopyNonExistent.CheckedChanged += rBtnCopyNonExistent_CheckedChanged;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = SystemColors.ActiveCaption;
            tabPage3.Controls.Add(rBtnL3);
            tabPage3.Controls.Add(rBtnL2);
            tabPage3.Controls.Add(rBtnL1);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(231, 176);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Verbose Level";
            // 
            // rBtnL3
            // 
            rBtnL3.AutoSize = true;
            rBtnL3.Location = new Point(103, 115);
            rBtnL3.Name = "rBtnL3";
            rBtnL3.Size = new Size(60, 17);
            rBtnL3.TabIndex = 2;
            rBtnL3.Text = "Level 3";
            rBtnL3.UseVisualStyleBackColor = true;
            rBtnL3.CheckedChanged += rBtnL3_CheckedChanged;
            // 
            // rBtnL2
            // 
            rBtnL2.AutoSize = true;
            rBtnL2.Location = new Point(78, 76);
            rBtnL2.Name = "rBtnL2";
            rBtnL2.Size = new Size(60, 17);
            rBtnL2.TabIndex = 1;
            rBtnL2.Text = "Level 2";
            rBtnL2.UseVisualStyleBackColor = true;
            rBtnL2.CheckedChanged += rBtnL2_CheckedChanged;
            // 
            // rBtnL1
            // 
            rBtnL1.AutoSize = true;
            rBtnL1.Checked = true;
            rBtnL1.Location = new Point(57, 33);
            rBtnL1.Name = "rBtnL1";
            rBtnL1.Size = new Size(60, 17);
            rBtnL1.TabIndex = 0;
            rBtnL1.TabStop = true;
            rBtnL1.Text = "Level 1";
            rBtnL1.UseVisualStyleBackColor = true;
            rBtnL1.CheckedChanged += rBtnL1_CheckedChanged;
            // 
            // Preferences
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(239, 202);
            Controls.Add(tabControl1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Preferences";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preferences";
            Load += Preferences_Load;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and disposal is explicit.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Preferences

        public Preferences()
        {
            InitializeComponent();
        }

        private void Preferences_Load(object sender, EventArgs e)
        {
            // A stored value that matches no case leaves the designer default checked. Checking a
            // different button here fires CheckedChanged on both buttons of the group, so the
            // stored value is written back and saved. For example, stored "Sync Up" unchecks Sync
            // Down, whose handler returns, then saves "Sync Up" again.
            switch (Settings.Default.SyncDirections)
            {
                case "Sync Down":
                    rbtnSyncDown.Checked = true;
                    break;
                case "Sync Up":
                    rBtnSyncUp.Checked = true;
                    break;
                case "Two Way Sync":
                    rBtn2WaySync.Checked = true;
                    break;
            }

            // Same pattern as the direction switch: an unknown string keeps Copy Non-Existent
            // checked.
            switch (Settings.Default.SyncOptions)
            {
                case "Copy Non-Existent":
                    rBtnCopyNonExistent.Checked = true;
                    break;
                case "Overwrite Older Version":
                    rBtnOverwriteOlderVersion.Checked = true;
                    break;
                case "Always Overwrite":
                    rBtnAlwaysOverwrite.Checked = true;
                    break;
            }

            // An unmatched verbose string keeps Level 1 checked.
            switch (Settings.Default.VerboseLevel)
            {
                case "Level 1":
                    rBtnL1.Checked = true;
                    break;
                case "Level 2":
                    rBtnL2.Checked = true;
                    break;
                case "Level 3":
                    rBtnL3.Checked = true;
                    break;
            }
        }

        #endregion

        #region Event

        #region Sync Direction Radio Button Checked Changed Event

        private void rbtnSyncDown_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks its sibling, and both raise CheckedChanged. This
            // guard keeps the button being unchecked from overwriting the setting.
            if (!rbtnSyncDown.Checked) return;
            Settings.Default.SyncDirections = @"Sync Down";
            // Saving on every change persists the choice immediately; there is no OK or Cancel
            // step.
            Settings.Default.Save();
        }

        private void rBtnSyncUp_CheckedChanged(object sender, EventArgs e)
        {
            if (!rBtnSyncUp.Checked) return;
            Settings.Default.SyncDirections = @"Sync Up";
            Settings.Default.Save();
        }

        private void rBtn2WaySync_CheckedChanged(object sender, EventArgs e)
        {
            if (!rBtn2WaySync.Checked) return;
            Settings.Default.SyncDirections = @"Two Way Sync";
            Settings.Default.Save();
        }

        #endregion

        #region Sync Options Radio Button Checked Changed Event

        private void rBtnCopyNonExistent_CheckedChanged(object sender, EventArgs e)
        {
            // Guarded like the direction handlers, so only the newly checked option is stored.
            if (!rBtnCopyNonExistent.Checked) return;
            Settings.Default.SyncOptions = @"Copy Non-Existent";
            Settings.Default.Save();
        }

        private void rBtnOverwriteOlderVersion_CheckedChanged(object sender, EventArgs e)
        {
            if (!rBtnOverwriteOlderVersion.Checked) return;
            Settings.Default.SyncOptions = @"Overwrite Older Version";
            Settings.Default.Save();
        }

        private void rBtnAlwaysOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            if (!rBtnAlwaysOverwrite.Checked) return;
            Settings.Default.SyncOptions = @"Always Overwrite";
            Settings.Default.Save();
        }

        #endregion

        #region Verbose Radio Button Checked Changed Event

        private void rBtnL1_CheckedChanged(object sender, EventArgs e)
        {
            // The stored strings must stay identical to the case labels in Preferences_Load, or
            // the saved level will not be restored.
            if (!rBtnL1.Checked) return;
            Settings.Default.VerboseLevel = @"Level 1";
            Settings.Default.Save();
        }

        private void rBtnL2_CheckedChanged(object sender, EventArgs e)
        {
            if (!rBtnL2.Checked) return;
            Settings.Default.VerboseLevel = @"Level 2";
            Settings.Default.Save();
        }

        private void rBtnL3_CheckedChanged(object sender, EventArgs e)
        {
            if (!rBtnL3.Checked) return;
            Settings.Default.VerboseLevel = @"Level 3";
            Settings.Default.Save();
        }

        #endregion

        #endregion Event
    }
}
