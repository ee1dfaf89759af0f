/*
 * A modal dialog that lets the user pick one heat from a HeatTimeLine control. The constructor is
 * private, so RequestHeatId creates the dialog, shows it, and returns the DialogResult together
 * with the selected HeatSheetHeader in a LoadHeatSheetResult. The dialog closes with OK only when
 * a selection reports exactly one heat, and Cancel clears the heat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
	public class LoadHeatSheet : System.Windows.Forms.Form
	{
        /// <summary>
        /// The selected heat. It is null until exactly one heat is chosen and is reset by Cancel.
        /// </summary>
        HeatSheetHeader _heat;
        private System.ComponentModel.IContainer components;
        private SelviVex.Widgets.CustomButton btnCancel;
        private SelviVex.Widgets.CustomPanel pnlHeatIds;
        private SelviVex.Hmi.Compounds.HeatTimeLine heatTimeLine;

		private LoadHeatSheet()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadHeatSheet));
            this.pnlHeatIds = new SelviVex.Widgets.CustomPanel();
            this.heatTimeLine = new SelviVex.Hmi.Compounds.HeatTimeLine();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlHeatIds.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeatIds
            // 
            resources.ApplyResources(this.pnlHeatIds, "pnlHeatIds");
            this.pnlHeatIds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeatIds.Controls.Add(this.heatTimeLine);
            this.pnlHeatIds.Name = "pnlHeatIds";
            // 
            // heatTimeLine
            // 
            resources.ApplyResources(this.heatTimeLine, "heatTimeLine");
            this.heatTimeLine.BackColor = System.Drawing.Color.Transparent;
            this.heatTimeLine.Name = "heatTimeLine";
            this.heatTimeLine.HeatSelected += new SelviVex.Hmi.Compounds.HeatSelectedEventHandler(this.heatTimeLine_HeatSelected);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LoadHeatSheet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlHeatIds);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "LoadHeatSheet";
            this.ShowInTaskbar = false;
            this.pnlHeatIds.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

        /// <summary>
        /// Events carrying zero or several heats are ignored, so the dialog stays open. With
        /// exactly one heat, the first entry of HeatList is kept and the dialog closes with OK.
        /// </summary>
        private void heatTimeLine_HeatSelected(object sender, HeatSelectedEventArgs e)
        {
            if(e.Count == 1)
            {
                _heat = e.HeatList[0];
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            _heat = null;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shows the heat selector. Returns the dialog result together with the
        /// selected HeatSheetHeader, which is null if no heat was selected.
        /// </summary>
        public static LoadHeatSheetResult RequestHeatId()
        {
            LoadHeatSheetResult result = new LoadHeatSheetResult();
            LoadHeatSheet dlg = new LoadHeatSheet();
            result.DialogResult = dlg.ShowDialog();
            // The heat is read after ShowDialog returns but before Dispose.
            result.HeatSheetHeader = dlg._heat;
            dlg.Dispose();
            return result;
        }
	}// end of Class

    /// <summary>
    /// Pairs the dialog outcome with the chosen heat; HeatSheetHeader is null whenever no single
    /// heat was selected.
    /// </summary>
    public struct LoadHeatSheetResult
    {
        private DialogResult _dialogResult;
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }

        private HeatSheetHeader _heat;
        public HeatSheetHeader HeatSheetHeader
        {
            get { return _heat; }
            set { _heat = value; }
        }

    }//end of Struct
}// end of namespace
