using System;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>Result of <see cref="DateRangeSelector.Select"/>: the button that closed the dialog and the chosen range (local time).</summary>
    public struct DateRangeSelectorResult
    {
        public DateRangeSelectorResult(DialogResult dialogResult, DateTime fromDate, DateTime toDate)
        {
            DialogResult = dialogResult;
            FromDate = fromDate;
            ToDate = toDate;
        }

        public DialogResult DialogResult { get; }
        public DateTime FromDate { get; }
        public DateTime ToDate { get; }
    }

    /// <summary>
    /// Asks for a custom date range (the "custom" time button of the heat-sheet charts). Dates are
    /// shown and returned in local time; callers convert to and from UTC. OK is refused while the
    /// start is not before the end.
    /// </summary>
    public class DateRangeSelector : Form
    {
        private readonly DateTimePicker _from = new DateTimePicker();
        private readonly DateTimePicker _to = new DateTimePicker();

        private DateRangeSelector(DateTime from, DateTime to)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);
            foreach (DateTimePicker p in new[] { _from, _to })
            {
                p.Format = DateTimePickerFormat.Custom;
                p.CustomFormat = "yyyy-MM-dd HH:mm";
                p.Width = 280;
                p.Left = 10;
            }
            _from.Top = 10;
            _to.Top = 40;
            _from.Value = from;
            _to.Value = to;

            Button ok = new Button { Text = Properties.Resources.Ok, DialogResult = DialogResult.OK, Left = 130, Top = 75 };
            Button cancel = new Button { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel, Left = 215, Top = 75 };
            ok.Click += (s, e) => { if (_from.Value >= _to.Value) DialogResult = DialogResult.None; };
            Controls.AddRange(new Control[] { _from, _to, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static DateRangeSelectorResult Select(DateTime fromDate, DateTime toDate)
        {
            using (DateRangeSelector dialog = new DateRangeSelector(fromDate, toDate))
            {
                DialogResult result = dialog.ShowDialog();
                return new DateRangeSelectorResult(result, dialog._from.Value, dialog._to.Value);
            }
        }
    }
}
