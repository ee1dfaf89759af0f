// InputObject / OutputObject: one row of CommSetup's I/O map (an object the regulator reads from, or writes to, its
// protocols). No copy is in the tree; written from their caller (CommSetup, which builds rows 0..n and stops at the
// first that fails) and the model (SelviVex.Model CommunicationsModel IOMapping.InputsMap / OutputsMap, keyed by Order).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    public class InputObject : IOMapRow
    {
        public InputObject(int order)
            : base("Edit.IOMapping.InputsMap", order, "IncomingProtocol", "SequentialWords", "WDTrigger")
        {
        }
    }

    public class OutputObject : IOMapRow
    {
        public OutputObject(int order)
            : base("Edit.IOMapping.OutputsMap", order)
        {
        }
    }

    public abstract class IOMapRow : UserControl
    {
        /// <summary>Raised when the operator edits a value of the row.</summary>
        public event EventHandler ValuesChanged;

        protected IOMapRow(string table, int order, params string[] numericColumns)
        {
            string row = string.Format(CultureInfo.InvariantCulture, "{0}.[Order={1}]", table, order);
            // A row the map does not hold is refused, so the screen stops building rows there.
            if (!ModelManager.Instance.Contains(row + ".ObjectName"))
            {
                throw new ArgumentOutOfRangeException("order", order, row);
            }
            Size = new Size(180 + 130 * numericColumns.Length, 40);
            StringInput name = new StringInput();
            name.DataSourcePath = row + ".ObjectName";
            name.Location = new Point(2, 2);
            name.Size = new Size(170, 36);
            Add(name);
            for (int i = 0; i < numericColumns.Length; i++)
            {
                NumericInput input = new NumericInput();
                input.DataSourcePath = row + "." + numericColumns[i];
                input.Format = "0";
                input.Location = new Point(180 + 130 * i, 2);
                input.Size = new Size(124, 36);
                Add(input);
            }
        }

        private void Add(Control input)
        {
            ((IDataInput)input).ValueChangedUI += delegate
            {
                if (ValuesChanged != null)
                {
                    ValuesChanged(this, EventArgs.Empty);
                }
            };
            Controls.Add(input);
        }
    }
}
