/*
 * Edits the lower and upper bound of a colour scale in a modal dialog and returns them to the
 * caller. SelectScale builds the dialog, fills in the title, both numeric inputs and the two end
 * colour swatches, and shows it modally. It then copies the two numbers and the way the dialog
 * closed into a ScaleSelectorResult. Clicking either numeric input opens a keypad whose range is
 * bounded by the other input's current value, so an accepted edit keeps min below max. The OK and
 * Cancel handlers only set DialogResult, which ends the modal loop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using ZedGraph;

using Label = System.Windows.Forms.Label;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Modal dialog for editing the minimum and maximum of a colour scale, showing the colours at
    /// each end.
    /// </summary>
    public class ColorScaleSelector : Form
    {
        private IContainer components;

        #region Constructor

        /// <summary>
        /// InitializeComponent creates every child control, so it must run here before SelectScale
        /// writes to lblTitle, btnMin, btnMax or the swatches.
        /// </summary>
        public ColorScaleSelector()
        {
            InitializeComponent();
        }
        #endregion
        #region Control Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so Esc closes with Cancel as well.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            // The upper limit keeps min at least 0.001 below max; with max 100, min may be at most
            // 99.999.
            KeypadResult result = Keypad.CaptureDouble(-1.9e+08, btnMax.DoubleValue - 0.001, btnMin.Text);
            // Any other keypad result leaves the input's value unchanged.
            if (result.DialogResult == DialogResult.OK)
                (sender as IDataDisplay).Value = result.DoubleValue;
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            // The lower limit keeps max at least 0.001 above min.
            KeypadResult result = Keypad.CaptureDouble(btnMin.DoubleValue + 0.001, 1.9e+08, btnMax.Text);
            if (result.DialogResult == DialogResult.OK)
                (sender as IDataDisplay).Value = result.DoubleValue;
        }

        #endregion

        #region Static Methods


        /// <summary>
        /// The end colours default to the first and last entries of DiscreteColorScale.BinColors.
        /// </summary>
        public static ScaleSelectorResult SelectScale(string title, double min, double max)
        {
            // The max end uses index Length - 1, so a BinColors array of five entries supplies
            // entries 0 and 4.
            return ColorScaleSelector.SelectScale(title,
                min, max, ZedGraph.DiscreteColorScale.BinColors[0], ZedGraph.DiscreteColorScale.BinColors[ZedGraph.DiscreteColorScale.BinColors.Length - 1]);
        }

        public static ScaleSelectorResult SelectScale(string title, double min, double max, Color minColor, Color maxColor)
        {
            ScaleSelectorResult result = new ScaleSelectorResult();

            // The values are read inside the using block because the dialog and its controls are
            // disposed when the block ends.
            using (ColorScaleSelector dialog = new ColorScaleSelector())
            {
                dialog.lblTitle.Text = title;

                dialog.btnMin.Value = min;
                dialog.btnMax.Value = max;
                dialog.bvlMinColor.BackColor = minColor;
                dialog.bvlMaxColor.BackColor = maxColor;

                // Blocks until the dialog closes.
                result.DialogResult = dialog.ShowDialog();

                // Min and Max are filled even on Cancel, so callers must check DialogResult before
                // using them.
                result.Min = dialog.btnMin.DoubleValue;
                result.Max = dialog.btnMax.DoubleValue;
            }

            return result;
        }

        #endregion

        #region Public Classes

        /// <summary>
        /// A plain holder for what SelectScale returns: how the dialog was closed and the two
        /// bounds read back from the inputs.
        /// </summary>
        public class ScaleSelectorResult
        {
            public DialogResult DialogResult { get; set; }
            public double Min { get; set; }
            public double Max { get; set; }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this check skips
            // it; the child controls are released through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorScaleSelector));
            this.pnlBackground = new SelviVex.Widgets.CustomPanel();
            this.bvlMinColor = new SelviVex.Widgets.BevelControl();
            this.bvlMaxColor = new SelviVex.Widgets.BevelControl();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.btnMax = new SelviVex.Widgets.Data.NumericInput();
            this.btnMin = new SelviVex.Widgets.Data.NumericInput();
            this.label10 = new System.Windows.Forms.Label();
            this.btnOK = new SelviVex.Widgets.CustomButton();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBackground
            // 
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.AllowDrop = true;
            this.pnlBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBackground.Controls.Add(this.bvlMinColor);
            this.pnlBackground.Controls.Add(this.bvlMaxColor);
            this.pnlBackground.Controls.Add(this.lblTitle);
            this.pnlBackground.Controls.Add(this.label12);
            this.pnlBackground.Controls.Add(this.btnMax);
            this.pnlBackground.Controls.Add(this.btnMin);
            this.pnlBackground.Controls.Add(this.label10);
            this.pnlBackground.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Tag = "4";
            // 
            // bvlMinColor
            // 
            resources.ApplyResources(this.bvlMinColor, "bvlMinColor");
            this.bvlMinColor.BackColor = System.Drawing.Color.MidnightBlue;
            this.bvlMinColor.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
            this.bvlMinColor.BevelType = SelviVex.Widgets.BevelType.Flat;
            this.bvlMinColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.bvlMinColor.Name = "bvlMinColor";
            // 
            // bvlMaxColor
            // 
            resources.ApplyResources(this.bvlMaxColor, "bvlMaxColor");
            this.bvlMaxColor.BackColor = System.Drawing.Color.Red;
            this.bvlMaxColor.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
            this.bvlMaxColor.BevelType = SelviVex.Widgets.BevelType.Flat;
            this.bvlMaxColor.Cursor = System.Windows.Forms.Cursors.Default;
            this.bvlMaxColor.Name = "bvlMaxColor";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.AllowDrop = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblTitle.Name = "lblTitle";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.label12.Name = "label12";
            // 
            // btnMax
            // 
            resources.ApplyResources(this.btnMax, "btnMax");
            this.btnMax.Format = "0.0##";
            this.btnMax.ManualInputUI = true;
            this.btnMax.Name = "btnMax";
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnMin
            // 
            resources.ApplyResources(this.btnMin, "btnMin");
            this.btnMin.Format = "0.0##";
            this.btnMin.ManualInputUI = true;
            this.btnMin.Name = "btnMin";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.Name = "label10";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Affirmative;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Negative;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ColorScaleSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ColorScaleSelector";
            this.pnlBackground.ResumeLayout(false);
            this.pnlBackground.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The designer creates these controls. SelectScale is a static member of the same class,
        /// so it can write to them directly on the dialog instance.
        /// </summary>
        private CustomPanel pnlBackground;
        private Label lblTitle;
        private Label label12;
        private NumericInput btnMax;
        private NumericInput btnMin;
        private Label label10;
        private CustomButton btnOK;
        private CustomButton btnCancel;
        private BevelControl bvlMinColor;
        private BevelControl bvlMaxColor;
    }
}
