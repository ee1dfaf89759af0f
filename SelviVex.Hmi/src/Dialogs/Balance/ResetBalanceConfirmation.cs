/*
 * Shows a modal calendar for confirming a balance reset. SelectedDate starts from the calendar's
 * initial selection or the date passed in, and follows each user selection; the OK and Cancel
 * handlers only set DialogResult.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs.Balance
{
	/// <summary>
	/// Modal dialog that confirms a balance reset; the caller reads SelectedDate after a
	/// DialogResult of OK.
	/// </summary>
	public class ResetBalanceConfirmation : Form
	{
		#region Private fields
		private IContainer components;
		private CustomButton btnOK;
		private CustomButton btnCancel;
		private MonthCalendar calendar;
		private Label lblDisclamer;
		private CustomGroupBox gpbTitle;
		#endregion

		#region Public Properties
		/// <summary>
		/// Setting this from outside does not move the calendar; only the dt constructor keeps the
		/// two in step.
		/// </summary>
		public DateTime SelectedDate { get; set; }
		#endregion

		#region Constructor

		public ResetBalanceConfirmation()
		{
			InitializeComponent();
			// Seeds the date so OK is meaningful even if the user never picks a day.
			SelectedDate = calendar.SelectionEnd;
		}

		/// <summary>
		/// Preselects dt as a single-day range so the calendar opens on the date the caller already
		/// holds.
		/// </summary>
		public ResetBalanceConfirmation(DateTime dt)
			:this()
		{
			SelectedDate = dt;
			// Runs after this(), so it overrides the SelectionEnd default.
			calendar.SetSelectionRange(SelectedDate, SelectedDate);
		}
		#endregion

		#region Private Methods
		private void btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Escape also lands here, since btnCancel is the form's CancelButton.
			DialogResult = DialogResult.Cancel;
		}
		private void calendar_DateSelected(object sender, DateRangeEventArgs e)
		{
			// Takes the end of the range, so a multi-day selection resolves to its last day.
			SelectedDate = e.End;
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

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(ResetBalanceConfirmation));
			this.btnOK = new SelviVex.Widgets.CustomButton();
			this.btnCancel = new SelviVex.Widgets.CustomButton();
			this.calendar = new MonthCalendar();
			this.lblDisclamer = new Label();
			this.gpbTitle = new SelviVex.Widgets.CustomGroupBox();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Green;
			this.btnOK.Click += this.btnOK_Click;
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
			this.btnCancel.Click += this.btnCancel_Click;
			// 
			// calendar
			// 
			resources.ApplyResources(this.calendar, "calendar");
			this.calendar.Name = "calendar";
			this.calendar.DateSelected += this.calendar_DateSelected;
			// 
			// lblDisclamer
			// 
			resources.ApplyResources(this.lblDisclamer, "lblDisclamer");
			this.lblDisclamer.Name = "lblDisclamer";
			// 
			// gpbTitle
			// 
			resources.ApplyResources(this.gpbTitle, "gpbTitle");
			this.gpbTitle.Name = "gpbTitle";
			// 
			// ResetBalanceConfirmation
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CancelButton = this.btnCancel;
			this.ControlBox = false;
			this.Controls.Add(this.gpbTitle);
			this.Controls.Add(this.lblDisclamer);
			this.Controls.Add(this.calendar);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ResetBalanceConfirmation";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
