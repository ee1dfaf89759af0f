/*
 * A borderless splash form that a loader updates through public methods for the progress bar, the
 * loading message and the version and licence labels. Each of these methods repaints its control
 * at once. Cancelling goes the other way: the cancel button sets a flag that the loader reads
 * through Stopped, then hides itself. The version and licence labels start blank and show text
 * only after their setter methods are called.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Splash screen shown while the application loads.
    /// </summary>
    public class Splash : System.Windows.Forms.Form
    {
        #region Variables Declaration

        private System.Windows.Forms.Label label42;
        private CustomPanel pnlSplash;
        private System.Windows.Forms.Label lblAmi;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblLoadingMsg;
        private System.Windows.Forms.Label label7;
        private BevelControl bevelControl1;
        private System.Windows.Forms.Label lblCompanyLicensed;
        private System.Windows.Forms.Label lblLiensedTo;
        private System.Windows.Forms.Label lblControllerVersion;
        private System.Windows.Forms.Label lblHmiVersion;
        private System.Windows.Forms.PictureBox AMILogo;

        private System.ComponentModel.IContainer components;
        private CustomButton btnCancel;

        #endregion
        #region Props

        /// <summary>
        /// Only the cancel button sets this to true. Stopped's public setter also lets a caller
        /// clear it again.
        /// </summary>
        private bool _stopped;
        public bool Stopped
        {
            get { return _stopped; }
            set { _stopped = value; }
        }

        /// <summary>
        /// Hiding or showing the button leaves Stopped unchanged. Showing it again after a cancel
        /// lets the user press it a second time.
        /// </summary>
        public bool ShowCancel
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }
        #endregion

        #region Construction
        public Splash()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Cleared until the loader supplies real values.
            lblHmiVersion.Text = "";
            lblControllerVersion.Text = "";
            lblCompanyLicensed.Text = "";
        }
        #endregion

        #region Methods
        public void SetLoadingMessage(string message)
        {
            lblLoadingMsg.Text = message;
            // Refresh repaints at once, so the message shows even while the UI thread is busy
            // loading and not pumping messages.
            lblLoadingMsg.Refresh();
        }

        /// <summary>
        /// The bar starts at 10, the value set in InitializeComponent. Its Minimum and Maximum come
        /// from the resources applied there.
        /// </summary>
        public void SetProgressBarValue(int value)
        {
            // The value must lie within the bar's Minimum..Maximum, otherwise ProgressBar throws.
            progressBar1.Value = value;
            progressBar1.Refresh();
        }

        #region Versions

        public void SetHmiVersion( string version)
        {
            // A null version shows only the prefix, because string concatenation treats null as an
            // empty string.
            lblHmiVersion.Text = "HMI Version: " + version;
            lblHmiVersion.Refresh();
        }

        public void ControllerVersion(string version)
        {
            lblControllerVersion.Text = "Controller Version: " + version;
            lblControllerVersion.Refresh();
        }

        public void SetLicensedCompany(string companyName)
        {
            // The licensed-to caption is shown only once a company name is set.
            lblLiensedTo.Show();
            lblLiensedTo.Refresh();
            // A null or empty name still shows the licensed-to caption but leaves the company
            // label blank.
            lblCompanyLicensed.Text = companyName;
            lblCompanyLicensed.Refresh();
        }

        #endregion
        #endregion

        #region Events
        /// <summary>
        /// btnCancel has DialogResult Cancel, so a click also sets the form's DialogResult. If the
        /// form was shown with ShowDialog, this closes it as well as setting the flag.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Only sets a flag, which the loader must poll through Stopped. The button is hidden
            // so it cannot be pressed twice.
            _stopped = true;
            SetLoadingMessage("Cancelling... please wait.");
            ShowCancel = false;
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.pnlSplash = new CustomPanel();
            this.btnCancel = new CustomButton();
            this.lblControllerVersion = new System.Windows.Forms.Label();
            this.lblHmiVersion = new System.Windows.Forms.Label();
            this.lblCompanyLicensed = new System.Windows.Forms.Label();
            this.lblLiensedTo = new System.Windows.Forms.Label();
            this.lblAmi = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblLoadingMsg = new System.Windows.Forms.Label();
            this.bevelControl1 = new BevelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.AMILogo = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.pnlSplash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AMILogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSplash
            // 
            this.pnlSplash.BackColor2 = System.Drawing.Color.SteelBlue;
            this.pnlSplash.BorderColor = System.Drawing.Color.Black;
            this.pnlSplash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSplash.Controls.Add(this.btnCancel);
            this.pnlSplash.Controls.Add(this.lblControllerVersion);
            this.pnlSplash.Controls.Add(this.lblHmiVersion);
            this.pnlSplash.Controls.Add(this.lblCompanyLicensed);
            this.pnlSplash.Controls.Add(this.lblLiensedTo);
            this.pnlSplash.Controls.Add(this.lblAmi);
            this.pnlSplash.Controls.Add(this.progressBar1);
            this.pnlSplash.Controls.Add(this.lblLoadingMsg);
            this.pnlSplash.Controls.Add(this.bevelControl1);
            this.pnlSplash.Controls.Add(this.AMILogo);
            this.pnlSplash.Controls.Add(this.label42);
            this.pnlSplash.Controls.Add(this.label7);
            resources.ApplyResources(this.pnlSplash, "pnlSplash");
            this.pnlSplash.Name = "pnlSplash";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = ButtonStyle.Action2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblControllerVersion
            // 
            this.lblControllerVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblControllerVersion, "lblControllerVersion");
            this.lblControllerVersion.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.lblControllerVersion.Name = "lblControllerVersion";
            // 
            // lblHmiVersion
            // 
            this.lblHmiVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHmiVersion, "lblHmiVersion");
            this.lblHmiVersion.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.lblHmiVersion.Name = "lblHmiVersion";
            // 
            // lblCompanyLicensed
            // 
            this.lblCompanyLicensed.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCompanyLicensed, "lblCompanyLicensed");
            this.lblCompanyLicensed.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.lblCompanyLicensed.Name = "lblCompanyLicensed";
            // 
            // lblLiensedTo
            // 
            this.lblLiensedTo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblLiensedTo, "lblLiensedTo");
            this.lblLiensedTo.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.lblLiensedTo.Name = "lblLiensedTo";
            // 
            // lblAmi
            // 
            this.lblAmi.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblAmi, "lblAmi");
            this.lblAmi.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.lblAmi.Name = "lblAmi";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Value = 10;
            // 
            // lblLoadingMsg
            // 
            this.lblLoadingMsg.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblLoadingMsg, "lblLoadingMsg");
            this.lblLoadingMsg.Name = "lblLoadingMsg";
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = BevelType.Box;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // AMILogo
            // 
            this.AMILogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AMILogo.Image = global::SelviVex.Widgets.Properties.Resources.AMI_HMI_White;
            resources.ApplyResources(this.AMILogo, "AMILogo");
            this.AMILogo.Name = "AMILogo";
            this.AMILogo.TabStop = false;
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label42, "label42");
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Name = "label42";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(70, 70, 70);
            this.label7.Name = "label7";
            // 
            // Splash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlSplash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.pnlSplash.ResumeLayout(false);
            this.pnlSplash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AMILogo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
