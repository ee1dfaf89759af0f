/*
 * Modal dialog for choosing which heat sheet parts to print, kept as flags of
 * HeatSheetPrintSelectionBitmap. Select seeds four check boxes and the _selection field from the
 * caller's bitmap, shows the form, and returns the dialog result together with the possibly edited
 * bitmap. Each check box's Click handler sets or clears the flag whose integer value is stored in
 * that box's Tag, so every Tag must equal the value of the flag its box stands for.
 */
namespace SelviVex.Hmi.Dialogs
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	using SelviVex.Widgets;

	public class HeatSheetPrintSelector : Form
	{
		HeatSheetPrintSelectionBitmap _selection;
		public HeatSheetPrintSelectionBitmap Selection
		{
			get { return _selection; }
		}

		public HeatSheetPrintSelector()
		{
			InitializeComponent();
		}

		public static HeatSheetPrintDocSelection Select(HeatSheetPrintSelectionBitmap bitmap)
		{
			HeatSheetPrintDocSelection w_res = new HeatSheetPrintDocSelection();
			HeatSheetPrintSelector w_selector = new HeatSheetPrintSelector();
			// Each box is checked only when all bits of its flag are set in the caller's bitmap;
			// this replaces the designer default, where ckbMain starts checked.
			w_selector.ckbMain.Checked = ((bitmap & HeatSheetPrintSelectionBitmap.Main) == HeatSheetPrintSelectionBitmap.Main);
			w_selector.ckbEvents.Checked = ((bitmap & HeatSheetPrintSelectionBitmap.Events) == HeatSheetPrintSelectionBitmap.Events);
			w_selector.ckbStatistics.Checked = ((bitmap & HeatSheetPrintSelectionBitmap.Statistics) == HeatSheetPrintSelectionBitmap.Statistics);
			w_selector.ckbTransients.Checked = ((bitmap & HeatSheetPrintSelectionBitmap.Transients) == HeatSheetPrintSelectionBitmap.Transients);
			// Seeded after the boxes so that later clicks edit the caller's value; bits not tied
			// to any of the four boxes pass through unchanged.
			w_selector._selection = bitmap;

			// Blocks until Print or Cancel sets DialogResult. The bitmap is returned even on
			// Cancel, so callers must check DialogResult before using PrintSelection.
			w_res.DialogResult = w_selector.ShowDialog();
			w_res.PrintSelection = w_selector.Selection;

			return w_res;
		}

		#region Handlers

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void ckbDoc_Click(object sender, EventArgs e)
		{
			CustomCheckBox w_ckbDoc = sender as CustomCheckBox;
			// Tag holds the flag value as a string: for ckbStatistics, Tag "8" becomes 8, which is
			// OR'd into _selection when the box is checked and removed with AND NOT when it is
			// unchecked.
			HeatSheetPrintSelectionBitmap w_doc = (HeatSheetPrintSelectionBitmap)Convert.ToInt32(w_ckbDoc.Tag);
			if (w_ckbDoc.Checked)
				_selection |= w_doc;
			else
				_selection &= ~(w_doc);
		}

		#endregion
		#region GENERATED CODE
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CustomGroupBox pnlMain;
		private CustomCheckBox ckbStatistics;
		private CustomCheckBox ckbTransients;
		private CustomCheckBox ckbEvents;
		private CustomCheckBox ckbMain;
		private CustomButton btnCancel;
		private CustomButton btnPrint;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetPrintSelector));
			this.pnlMain = new CustomGroupBox();
			this.ckbStatistics = new CustomCheckBox();
			this.ckbTransients = new CustomCheckBox();
			this.ckbEvents = new CustomCheckBox();
			this.ckbMain = new CustomCheckBox();
			this.btnCancel = new CustomButton();
			this.btnPrint = new CustomButton();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.BackColor2 = System.Drawing.Color.White;
			this.pnlMain.Controls.Add(this.ckbStatistics);
			this.pnlMain.Controls.Add(this.ckbTransients);
			this.pnlMain.Controls.Add(this.ckbEvents);
			this.pnlMain.Controls.Add(this.ckbMain);
			this.pnlMain.Name = "pnlMain";
			// 
			// ckbStatistics
			// 
			resources.ApplyResources(this.ckbStatistics, "ckbStatistics");
			this.ckbStatistics.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbStatistics.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbStatistics.ForeColor = System.Drawing.Color.Black;
			this.ckbStatistics.Name = "ckbStatistics";
			this.ckbStatistics.Tag = "8";
			this.ckbStatistics.UseVisualStyleBackColor = true;
			this.ckbStatistics.Click += new System.EventHandler(this.ckbDoc_Click);
			// 
			// ckbTransients
			// 
			resources.ApplyResources(this.ckbTransients, "ckbTransients");
			this.ckbTransients.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbTransients.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbTransients.ForeColor = System.Drawing.Color.Black;
			this.ckbTransients.Name = "ckbTransients";
			this.ckbTransients.Tag = "4";
			this.ckbTransients.UseVisualStyleBackColor = true;
			this.ckbTransients.Click += new System.EventHandler(this.ckbDoc_Click);
			// 
			// ckbEvents
			// 
			resources.ApplyResources(this.ckbEvents, "ckbEvents");
			this.ckbEvents.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbEvents.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbEvents.ForeColor = System.Drawing.Color.Black;
			this.ckbEvents.Name = "ckbEvents";
			this.ckbEvents.Tag = "2";
			this.ckbEvents.UseVisualStyleBackColor = true;
			this.ckbEvents.Click += new System.EventHandler(this.ckbDoc_Click);
			// 
			// ckbMain
			// 
			resources.ApplyResources(this.ckbMain, "ckbMain");
			this.ckbMain.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbMain.Checked = true;
			this.ckbMain.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbMain.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbMain.ForeColor = System.Drawing.Color.Black;
			this.ckbMain.Name = "ckbMain";
			this.ckbMain.Tag = "1";
			this.ckbMain.UseVisualStyleBackColor = true;
			this.ckbMain.Click += new System.EventHandler(this.ckbDoc_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnPrint
			// 
			resources.ApplyResources(this.btnPrint, "btnPrint");
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.VisualStyle = SelviVex.Widgets.ButtonStyle.Normal;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// HeatSheetPrintSelector
			// 
			this.AcceptButton = this.btnPrint;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CancelButton = this.btnCancel;
			this.ControlBox = false;
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "HeatSheetPrintSelector";
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
