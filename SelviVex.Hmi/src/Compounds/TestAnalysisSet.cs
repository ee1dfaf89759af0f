using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// One stored valve test analysis in a list, like a PencilSet row: its name, type, date and
    /// command, with Select (and Delete when asked for) buttons. The row is built from the server's
    /// attributes in the order Name, Type, Date, Command, Id.
    /// </summary>
    public class TestAnalysisSet : UserControl
    {
        private readonly string[] _data;

        public event EventHandler SelectButtonClick;
        public event EventHandler DeleteButtonClick;

        public TestAnalysisSet(string[] data, bool showDelete)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            if (data.Length != 5)
                throw new ArgumentException("Array must have 5 elements", "data");
            _data = data;
            Id = int.Parse(data[4], CultureInfo.InvariantCulture);
            DateTime time;
            Time = DateTime.TryParseExact(data[2], "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out time)
                ? time : DateTime.Parse(data[2], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

            Height = 40;
            Width = 560;
            Label text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft,
                Text = string.Format(CultureInfo.CurrentCulture, "{0}  {1}  {2}  {3}", data[0], data[1], Time.ToLocalTime(), data[3]) };
            CustomButton select = new CustomButton { Text = "Select", Width = 80, Dock = DockStyle.Right };
            select.Click += delegate { if (SelectButtonClick != null) SelectButtonClick(this, EventArgs.Empty); };
            CustomButton delete = new CustomButton { Text = "Delete", Width = 80, Dock = DockStyle.Right, Visible = showDelete };
            delete.Click += delegate { if (DeleteButtonClick != null) DeleteButtonClick(this, EventArgs.Empty); };
            Controls.Add(text);
            Controls.Add(delete);
            Controls.Add(select);
        }

        /// <summary>The analysis name.</summary>
        public string Description
        {
            get { return _data[0]; }
        }

        public int Id { get; private set; }

        /// <summary>UTC time of the test.</summary>
        public DateTime Time { get; private set; }
    }
}
