/*
 * Asks for a description before saving: Save closes the dialog with OK, Cancel closes it with
 * Cancel, and the caller reads the text through Description.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    public class SaveAsVersion : Form
    {
        #region Private fields
        private IContainer components;
        private CustomButton btnSave;
        private CustomButton btnCancel;
        private CustomGroupBox gpbMain;
        private CustomLabel lblDescription;
        private Widgets.Data.StringInput btnDescription;
        #endregion

        #region Public Properties
        /// <summary>
        /// Reads and writes the input control's Value directly; no separate copy is kept.
        /// </summary>
        public string Description
        {
            get { return btnDescription.Value; }
            set { btnDescription.Value = value; }
        }
        #endregion

        #region Constructor

        public SaveAsVersion()
        {
            InitializeComponent();
        }

        #endregion
        #region Private Methods
        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Components designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// As AcceptButton, btnSave is clicked by Enter, and as CancelButton, btnCancel is clicked
        /// by Escape. Both handlers set DialogResult, which closes the modal form.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveAsVersion));
            this.btnSave = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.gpbMain = new SelviVex.Widgets.CustomGroupBox();
            this.btnDescription = new SelviVex.Widgets.Data.StringInput();
            this.lblDescription = new SelviVex.Widgets.CustomLabel();
            this.gpbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
            this.btnSave.Click += this.btnSave_Click;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnCancel.Click += this.btnCancel_Click;
            // 
            // gpbMain
            // 
            resources.ApplyResources(this.gpbMain, "gpbMain");
            this.gpbMain.Controls.Add(this.btnDescription);
            this.gpbMain.Controls.Add(this.lblDescription);
            this.gpbMain.Name = "gpbMain";
            // 
            // btnDescription
            // 
            resources.ApplyResources(this.btnDescription, "btnDescription");
            this.btnDescription.FontStyle = System.Drawing.FontStyle.Bold;
            this.btnDescription.Name = "btnDescription";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SaveAsVersion
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gpbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SaveAsVersion";
            this.gpbMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
