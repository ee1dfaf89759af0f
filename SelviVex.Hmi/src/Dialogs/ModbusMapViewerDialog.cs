/*
 * Dialog that shows the Modbus map view picked by its constructor option, either an inputs viewer
 * or an outputs viewer. The viewer fills the group box and sets its title. The cancel button
 * closes the window.
 */
namespace SelviVex.Hmi.Dialogs
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;

	using SelviVex.Widgets;
	using SelviVex.Hmi.Compounds;

	public class ModbusMapViewerDialog : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private SelviVex.Widgets.CustomButton btnCancel;
		private Panel pnlBottom;
		private CustomGroupBox pnlMain;

		public ModbusMapViewerDialog(ModbusMapViewerOption opt)
		{
			InitializeComponent();
			// Any other option leaves the group box empty, with its designer title.
			if (opt == ModbusMapViewerOption.Inputs)
			{
				ModbusInputsViewer inputsViewer = new ModbusInputsViewer();
				inputsViewer.Dock = DockStyle.Fill;
				pnlMain.Title = "PX3 Modbus Inputs";
				pnlMain.Controls.Add(inputsViewer);
			}
			else if (opt == ModbusMapViewerOption.Outputs)
			{
				ModbusOutputsViewer outputsViewer = new ModbusOutputsViewer();
				outputsViewer.Dock = DockStyle.Fill;
				pnlMain.Title = "PX3 Modbus Outputs";
				pnlMain.Controls.Add(outputsViewer);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Close ends the window whether it was shown modally or not; under ShowDialog the
			// result is Cancel, because the designer gives btnCancel that DialogResult.
			this.Close();
		}

		#region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModbusMapViewerDialog));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlMain = new SelviVex.Widgets.CustomGroupBox();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // ModbusMapViewerDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ModbusMapViewerDialog";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
