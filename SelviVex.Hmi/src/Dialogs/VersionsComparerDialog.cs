/*
 * Wraps a VersionsComparer control in a modal form. The static ShowDialog builds the form, hands
 * both named byte buffers to the comparer's Compare before the form is displayed, and disposes the
 * form once it closes. Load ends the dialog with OK and Close ends it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Dialogs
{
    public class VersionsComparerDialog : Form
    {
        #region Constructor
        public VersionsComparerDialog()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns only the DialogResult, because the form is disposed when the using block exits.
        /// </summary>
        public static DialogResult ShowDialog(
            string verACodeName, string verBCodeName, byte[] verA, byte[] verB)
        {
            using (VersionsComparerDialog dialog = new VersionsComparerDialog())
            {
                dialog.SetVersions(verACodeName, verBCodeName, verA, verB);
                return dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Passes both versions straight to the comparer, so a caller that creates the dialog
        /// itself calls this before showing it.
        /// </summary>
        public void SetVersions(string verACodeName, string verBCodeName, byte[] verA, byte[] verB)
        {
            versionsComparer.Compare(verACodeName, verBCodeName, verA, verB);
        }
        #endregion

        #region Private fields
        private VersionsComparer versionsComparer;
        private Panel panelCommands;
        private CustomButton btnLoad;
        private CustomButton btnClose;
        private Label lblCurrentStatus;
        private ProgressBar progressBar;
        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelviVex.Hmi.Dialogs.VersionsComparerDialog));
            this.panelCommands = new System.Windows.Forms.Panel();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnLoad = new SelviVex.Widgets.CustomButton();
            this.btnClose = new SelviVex.Widgets.CustomButton();
            this.versionsComparer = new SelviVex.Hmi.Compounds.VersionsComparer();
            this.panelCommands.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCommands
            // 
            resources.ApplyResources(this.panelCommands, "panelCommands");
            this.panelCommands.Controls.Add(this.lblCurrentStatus);
            this.panelCommands.Controls.Add(this.progressBar);
            this.panelCommands.Controls.Add(this.btnLoad);
            this.panelCommands.Controls.Add(this.btnClose);
            this.panelCommands.Name = "panelCommands";
            // 
            // lblCurrentStatus
            // 
            resources.ApplyResources(this.lblCurrentStatus, "lblCurrentStatus");
            this.lblCurrentStatus.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // btnLoad
            // 
            resources.ApplyResources(this.btnLoad, "btnLoad");
            this.btnLoad.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // versionsComparer
            // 
            resources.ApplyResources(this.versionsComparer, "versionsComparer");
            this.versionsComparer.Name = "versionsComparer";
            this.versionsComparer.ShowCloseButton = true;
            this.versionsComparer.Title = "";
            // 
            // VersionsComparerDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ControlBox = false;
            this.Controls.Add(this.versionsComparer);
            this.Controls.Add(this.panelCommands);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "VersionsComparerDialog";
            this.panelCommands.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with OK.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
