/*
 * Represents one editable polygon vertex as a row of controls: two numeric inputs hold X and Y, a
 * label shows the point's name, and add and delete buttons ask for changes to the point list. The
 * control holds no point list itself. Instead it raises events that its container handles, passing
 * itself as sender except for value updates. Hovering over the label turns it red and raises a
 * highlight event, and leaving it restores white and raises the matching removal event.
 */
using System;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds.ControlDiagnostics
{
    public partial class PolygonPoint : UserControl
    {
        public PolygonPoint()
        {
            InitializeComponent();
        }

        public event EventHandler UpdatePointValue;
        public event EventHandler AddPointValue;
        public event EventHandler DeletePointValue;
        public event EventHandler HighlightPointValue;
        public event EventHandler RemoveHighlightPointValue;

        public bool ShowDeleteButton
        {
            get
            {
                return btnDelete.Visible;
            }
            set
            {
                btnDelete.Visible = value;
                // Showing the delete button locks the row: X, Y and the add button are disabled.
                // Hiding it enables them again.
                btnX.Enabled = btnY.Enabled = btnAdd.Enabled = !value;
            }

        }
        public bool ShowAddButton
        {
            get
            {
                return btnAdd.Visible;
            }
            set
            {
                btnAdd.Visible = value;
            }
        }
        public double X
        {
            get
            {
                // The inputs accept -10000 to 10000 with format "0", and Value is cast to double
                // here.
                return (double)btnX.Value;
            }
            set
            {
                btnX.Value = value;
            }
        }
        public double Y
        {
            get
            {
                return (double)btnY.Value;
            }
            set
            {
                btnY.Value = value;
            }
        }
        public string Label
        {
            get
            {
                return customlbl1.Text;
            }
            set
            {
                customlbl1.Text = value;
                // The tooltips follow the label, so a label of "3" gives "Add new point before 3"
                // and "Delete point 3".
                toolTip1.SetToolTip(btnAdd, "Add new point before " + value);
                toolTip1.SetToolTip(btnDelete, "Delete point " + value);
            }
        }


        private void btnX_ValueChangedUI(object sender, EventArgs e)
        {
            // The sender is null, so a handler cannot tell from the sender which point changed.
            UpdatePointValue(null, EventArgs.Empty);
        }

        private void btnY_ValueChangedUI(object sender, EventArgs e)
        {
            UpdatePointValue(null, EventArgs.Empty);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddPointValue(this, EventArgs.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeletePointValue(this, EventArgs.Empty);
        }

        private void customlbl1_MouseEnter(object sender, EventArgs e)
        {
            // Both colours are set so the whole label turns red while the pointer is over it.
            this.customlbl1.BackColor = System.Drawing.Color.Red;
            this.customlbl1.BackColor2 = System.Drawing.Color.Red;
            this.HighlightPointValue(this, EventArgs.Empty);
        }

        private void customlbl1_MouseLeave(object sender, EventArgs e)
        {
            this.customlbl1.BackColor = System.Drawing.Color.White;
            this.customlbl1.BackColor2 = System.Drawing.Color.White;
            this.RemoveHighlightPointValue(this, EventArgs.Empty);
        }
    }
}
