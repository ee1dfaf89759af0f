/*
 * Shows a modal dialog that asks where a new step goes in a charge and returns that step number
 * together with the dialog result. Request builds the form, whose constructor fills the step list
 * from the current step count. It then shows the form and reads the private step field after the
 * dialog closes, and disposes the form. The OK handler is the only code that overwrites that field
 * after construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Asks whether a new charge step goes before an existing step or after the last one.
    /// </summary>
    public class AddChargeStep : Form
    {
        /// <summary>
        /// Holds the step count on entry; after OK it holds the step number the new step will take.
        /// </summary>
        int _nStep;

        private System.ComponentModel.IContainer components = null;
        private SelviVex.Widgets.CustomButton btnOK;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomPanel customPanel1;
        private System.Windows.Forms.Label lblCaption;
        private SelviVex.Widgets.CustomRadioButton rdbBefore;
        private SelviVex.Widgets.CustomRadioButton rdbAtTheEnd;
        private System.Windows.Forms.ComboBox cmbStep;

        private AddChargeStep(int profile, int charge, int nStep)
        {
            InitializeComponent();
            _nStep = nStep; 
            // Lists steps 1 to nStep. With nStep 0 the list is empty, so no step is selected and
            // inserting before a step is not offered.
            for (int i = 1; i <= _nStep; i++)
            {
                cmbStep.Items.Add(i);
            }
            if (cmbStep.Items.Count > 0)
            {
                cmbStep.SelectedIndex = 0;
            }
            else
            {
                rdbBefore.Enabled = false;
            }
            // The label's resource text is the format string. Profile and charge fill placeholders
            // 0 and 1.
            lblCaption.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, lblCaption.Text, profile, charge); ;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rdbAtTheEnd.Checked)
            {
                // With 5 steps, adding at the end gives 6, and choosing before step 3 gives 3.
                _nStep += 1;
            }
            else
            {
                // The list items were added as ints in the constructor, so this cast unboxes them
                // directly.
                _nStep = (int)cmbStep.SelectedItem;
            }
            // Setting DialogResult on a modal form closes it and ends ShowDialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public static AddChargeStepResult Request(int profile, int chargeNumber, int nSteps)
        {
            AddChargeStepResult res = new AddChargeStepResult();
            AddChargeStep selector = new AddChargeStep(profile, chargeNumber, nSteps);
            res.DialogResult = selector.ShowDialog();
            // After a cancel this still holds the original nSteps, so check DialogResult first.
            res.StepNumber = selector._nStep;
            // A form shown with ShowDialog is not disposed on close, so it is disposed here, after
            // _nStep has been read.
            selector.Dispose();
            return res;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rdbAtTheEnd starts checked, so pressing OK without changing anything appends the step
        /// after the last one.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddChargeStep));
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.cmbStep = new System.Windows.Forms.ComboBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.rdbBefore = new SelviVex.Widgets.CustomRadioButton();
            this.rdbAtTheEnd = new SelviVex.Widgets.CustomRadioButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Ok;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.cmbStep);
            this.customPanel1.Controls.Add(this.lblCaption);
            this.customPanel1.Controls.Add(this.rdbBefore);
            this.customPanel1.Controls.Add(this.rdbAtTheEnd);
            this.customPanel1.Name = "customPanel1";
            // 
            // cmbStep
            // 
            resources.ApplyResources(this.cmbStep, "cmbStep");
            this.cmbStep.BackColor = System.Drawing.Color.Black;
            this.cmbStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStep.ForeColor = System.Drawing.Color.White;
            this.cmbStep.FormattingEnabled = true;
            this.cmbStep.Name = "cmbStep";
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            // 
            // rdbBefore
            // 
            resources.ApplyResources(this.rdbBefore, "rdbBefore");
            this.rdbBefore.BackColor = System.Drawing.Color.Transparent;
            this.rdbBefore.ForeColor = System.Drawing.Color.Black;
            this.rdbBefore.Name = "rdbBefore";
            this.rdbBefore.UseVisualStyleBackColor = false;
            // 
            // rdbAtTheEnd
            // 
            resources.ApplyResources(this.rdbAtTheEnd, "rdbAtTheEnd");
            this.rdbAtTheEnd.BackColor = System.Drawing.Color.Transparent;
            this.rdbAtTheEnd.Checked = true;
            this.rdbAtTheEnd.ForeColor = System.Drawing.Color.Black;
            this.rdbAtTheEnd.Name = "rdbAtTheEnd";
            this.rdbAtTheEnd.TabStop = true;
            this.rdbAtTheEnd.UseVisualStyleBackColor = false;
            // 
            // AddChargeStep
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddChargeStep";
            this.ShowInTaskbar = false;
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }



}
