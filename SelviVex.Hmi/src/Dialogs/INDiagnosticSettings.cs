/*
 * Lets the user pick a colour for points. The colour is shown as the back colour of a clickable
 * bevel control, which opens a ColorDialog seeded with that colour. PointsColor reads or presets
 * the colour, and OK and Cancel only set DialogResult, so callers check the result before reading
 * PointsColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
    public class INDiagnosticSettings : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomButton btnOK;
        private SelviVex.Widgets.CustomPanel customPanel1;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.BevelControl bvlPtsColor;
        private System.Windows.Forms.Label label1;

        public INDiagnosticSettings()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INDiagnosticSettings));
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.bvlPtsColor = new SelviVex.Widgets.BevelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Tag = "";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Blue;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add(this.bvlPtsColor);
            this.customPanel1.Controls.Add(this.label1);
            this.customPanel1.Name = "customPanel1";
            // 
            // bvlPtsColor
            // 
            resources.ApplyResources(this.bvlPtsColor, "bvlPtsColor");
            this.bvlPtsColor.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.bvlPtsColor.BevelType = SelviVex.Widgets.BevelType.None;
            this.bvlPtsColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bvlPtsColor.Name = "bvlPtsColor";
            this.bvlPtsColor.Click += new System.EventHandler(this.bvlPtsColor_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // INDiagnosticSettings
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.customPanel1);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "INDiagnosticSettings";
            this.ShowInTaskbar = false;
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Backed directly by the bevel's BackColor. A colour picked here stays in place even if
        /// the dialog is then cancelled.
        /// </summary>
        public Color PointsColor
        {
            get { return bvlPtsColor.BackColor; }
            set { bvlPtsColor.BackColor = value;}
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        /// <summary>
        /// The colour is applied only when the ColorDialog returns OK, and a new ColorDialog is
        /// created and disposed for each click.
        /// </summary>
        private void bvlPtsColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            dialog.Color = bvlPtsColor.BackColor;
            if (dialog.ShowDialog() == DialogResult.OK)
                bvlPtsColor.BackColor = dialog.Color;

            dialog.Dispose();
        }

    }
}
