/*
 * Shows the program's name and version in a small fixed dialog. The constructor builds the
 * controls first, then fills the title and both labels from the executing assembly's name. OK is
 * both the accept button and a DialogResult.OK button, so Enter or a click closes it when shown
 * modally.
 */
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FNFSync
{
    /// <summary>
    /// About dialog opened by the Info button: the program's name and version, read from the
    /// assembly, and an OK button that closes it.
    /// </summary>
    public class AboutBox1 : Form
    {
        #region Designer

        private IContainer components = null;

        private Label lblProductName;
        private Label lblVersion;
        private Button btnOK;

        private void InitializeComponent()
        {
            lblProductName = new Label();
            lblVersion = new Label();
            btnOK = new Button();
            SuspendLayout();
            // 
            // lblProductName
            // 
            lblProductName.AutoSize = true;
            lblProductName.Location = new Point(20, 20);
            lblProductName.Name = "lblProductName";
            lblProductName.TabIndex = 0;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(20, 45);
            lblVersion.Name = "lblVersion";
            lblVersion.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(152, 80);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // AboutBox1
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(239, 115);
            Controls.Add(lblProductName);
            Controls.Add(lblVersion);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox1";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region AboutBox1

        public AboutBox1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the labels this fills; the assembly
            // read is the one holding this form.
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + assemblyName.Name;
            lblProductName.Text = assemblyName.Name;
            lblVersion.Text = "Version " + assemblyName.Version;
        }

        #endregion
    }
}
