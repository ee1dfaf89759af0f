/*
 * Shows a modal picker that splits one DateTime into a single-day calendar selection and hour,
 * minute and second spinners, then puts them back together. The constructor loads the value and
 * the calendar bounds into the controls. ShowDialog(style) stores the style and shows the form,
 * and OnLoad reads that style to hide a panel and set the height. The result is rebuilt from the
 * controls by GetDateTime.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace SelviVex.Widgets {
  /// <summary>
  /// Pairs how the dialog closed with the date and time read back from its controls.
  /// </summary>
  public struct DateTimeDialogResult {
    private DateTime _value;
    private DialogResult _res;

    public DateTime Value { get { return _value; } }
    public DialogResult DialogResult { get { return _res; } }

    public DateTimeDialogResult(DialogResult res, DateTime value) {
      this._res = res;
      this._value = value;
    }
  }

  public class DateTimeDialog : Form {

    private DateTimeDialogStyle _style;
    /// <summary>
    /// The public constructors use this value to fill the controls, and the OK handler writes the
    /// rebuilt value back here.
    /// </summary>
    private DateTime _value = DateTime.UtcNow;

    private IContainer components;
    private MonthCalendar monthCalendar;
    private Panel pnlCalendar;
    private Panel pnlTime;
    private Label label2;
    private Label label1;
    private CustomButton btnCancel;
    private CustomButton btnOk;
    private CustomNumericUpDown numSeconds;
    private CustomNumericUpDown numMinutes;
    private CustomNumericUpDown numHours;
    private ToolTip toolTip;

    private DateTimeDialog() { InitializeComponent(); }

    public DateTimeDialog(string caption, DateTime value) : this(caption, value, DateTimePicker.MinimumDateTime, DateTimePicker.MaximumDateTime) { }

    public DateTimeDialog(string caption, DateTime value, DateTime minDate, DateTime maxDate)
      : this() {
      this._value = value;
      Text = caption;
      monthCalendar.SelectionStart = this._value;
      monthCalendar.SelectionEnd = this._value;
      monthCalendar.MinDate = minDate;
      monthCalendar.MaxDate = maxDate;
      numHours.Value = Convert.ToDecimal(_value.Hour);
      numMinutes.Value = Convert.ToDecimal(_value.Minute);
      numSeconds.Value = Convert.ToDecimal(_value.Second);
    }

    /// <summary>
    /// Date hides the time panel and stretches the calendar panel across the width. Time hides the
    /// calendar. Any other style keeps both panels and uses a height of 325.
    /// </summary>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      switch (_style) {
        case DateTimeDialogStyle.Date:
          pnlCalendar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          Size = new Size(this.Size.Width, 265);
          pnlTime.Visible = false;
          break;

        case DateTimeDialogStyle.Time:
          Size = new Size(this.Size.Width, 135);
          pnlCalendar.Visible = false;
          break;

        default:
          Size = new Size(this.Size.Width, 325);
          break;
      }
    }

    /// <summary>
    /// Takes the selected calendar day at midnight and adds the spinner time, so spinners at 14, 5
    /// and 30 give that day at 14:05:30. Fractions of a second from the original value are dropped,
    /// and the result has Kind Unspecified.
    /// </summary>
    private DateTime GetDateTime() {
      DateTime res = new DateTime(
        monthCalendar.SelectionStart.Year,
        monthCalendar.SelectionStart.Month,
        monthCalendar.SelectionStart.Day);

      TimeSpan ts = new TimeSpan(
        Convert.ToInt32(numHours.Value),
        Convert.ToInt32(numMinutes.Value),
        Convert.ToInt32(numSeconds.Value));

      res = res.AddTicks(ts.Ticks);
      return res;
    }

    private void btnOk_Click(object sender, EventArgs e) {
      _value = GetDateTime();
      DialogResult = DialogResult.OK;
    }

    private void btnCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// _style must be set before the form loads because OnLoad reads it. The value is rebuilt from
    /// the controls whichever button closed the dialog, so callers check DialogResult before using
    /// Value.
    /// </summary>
    public DateTimeDialogResult ShowDialog(DateTimeDialogStyle style) {
      this._style = style;
      DialogResult res = ShowDialog();
      return new DateTimeDialogResult(res, GetDateTime());
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(DateTimeDialog));
      this.monthCalendar = new MonthCalendar();
      this.pnlCalendar = new Panel();
      this.pnlTime = new Panel();
      this.numSeconds = new CustomNumericUpDown();
      this.numMinutes = new CustomNumericUpDown();
      this.numHours = new CustomNumericUpDown();
      this.label2 = new Label();
      this.label1 = new Label();
      this.btnCancel = new CustomButton();
      this.btnOk = new CustomButton();
      this.toolTip = new ToolTip(this.components);
      this.pnlCalendar.SuspendLayout();
      this.pnlTime.SuspendLayout();
      this.SuspendLayout();
      // 
      // monthCalendar
      // 
      resources.ApplyResources(this.monthCalendar, "monthCalendar");
      this.monthCalendar.MaxSelectionCount = 1;
      this.monthCalendar.Name = "monthCalendar";
      // 
      // pnlCalendar
      // 
      resources.ApplyResources(this.pnlCalendar, "pnlCalendar");
      this.pnlCalendar.BackColor = Color.White;
      this.pnlCalendar.Controls.Add(this.monthCalendar);
      this.pnlCalendar.Name = "pnlCalendar";
      // 
      // pnlTime
      // 
      resources.ApplyResources(this.pnlTime, "pnlTime");
      this.pnlTime.BackColor = Color.White;
      this.pnlTime.Controls.Add(this.numSeconds);
      this.pnlTime.Controls.Add(this.numMinutes);
      this.pnlTime.Controls.Add(this.numHours);
      this.pnlTime.Controls.Add(this.label2);
      this.pnlTime.Controls.Add(this.label1);
      this.pnlTime.Name = "pnlTime";
      // 
      // numSeconds
      // 
      this.numSeconds.FontStyle = FontStyle.Bold;
      this.numSeconds.Format = "00";
      this.numSeconds.Increment = new decimal(new int[] { 1, 0, 0, 0 });
      resources.ApplyResources(this.numSeconds, "numSeconds");
      this.numSeconds.MaxValue = new decimal(new int[] { 59, 0, 0, 0 });
      this.numSeconds.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.numSeconds.Name = "numSeconds";
      this.toolTip.SetToolTip(this.numSeconds, resources.GetString("numSeconds.ToolTip"));
      this.numSeconds.Value = 0;
      // 
      // numMinutes
      // 
      this.numMinutes.FontStyle = FontStyle.Bold;
      this.numMinutes.Format = "00";
      this.numMinutes.Increment = new decimal(new int[] { 1, 0, 0, 0 });
      resources.ApplyResources(this.numMinutes, "numMinutes");
      this.numMinutes.MaxValue = new decimal(new int[] { 59, 0, 0, 0 });
      this.numMinutes.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.numMinutes.Name = "numMinutes";
      this.toolTip.SetToolTip(this.numMinutes, resources.GetString("numMinutes.ToolTip"));
      this.numMinutes.Value = 0;
      // 
      // numHours
      // 
      this.numHours.FontStyle = FontStyle.Bold;
      this.numHours.Format = "00";
      this.numHours.Increment = new decimal(new int[] { 1, 0, 0, 0 });
      resources.ApplyResources(this.numHours, "numHours");
      this.numHours.MaxValue = new decimal(new int[] { 23, 0, 0, 0 });
      this.numHours.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
      this.numHours.Name = "numHours";
      this.toolTip.SetToolTip(this.numHours, resources.GetString("numHours.ToolTip"));
      this.numHours.Value = 0;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.VisualStyle = ButtonStyle.Action2;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // btnOk
      // 
      resources.ApplyResources(this.btnOk, "btnOk");
      this.btnOk.Name = "btnOk";
      this.btnOk.VisualStyle = ButtonStyle.Action1;
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      // 
      // DateTimeDialog
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.CancelButton = this.btnCancel;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.pnlTime);
      this.Controls.Add(this.pnlCalendar);
      this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      this.Name = "DateTimeDialog";
      this.ShowIcon = false;
      this.pnlCalendar.ResumeLayout(false);
      this.pnlTime.ResumeLayout(false);
      this.pnlTime.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
