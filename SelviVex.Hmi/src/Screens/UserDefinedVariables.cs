// UserDefinedVariables: CommSetup's editor of the user-defined variables (SelviVex.Model UserDefinedVariablesModel: table
// Variables keyed by Name, with DisplayName, Enable, DataType, Div). No copy is in the tree; written from its caller
// (CommSetup's user variables page, which listens to SaveModelPerformed) and the model.
using System;
using System.Drawing;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Compounds
{
    public class UserDefinedVariables : UserControl
    {
        private const string BasePath = "Edit.UserDefinedVariables";
        private static readonly string[] Columns = { "Name", "DisplayName", "Enable", "DataType", "Div" };
        private readonly DataGridView dgvVariables = new DataGridView();
        private readonly CustomButton btnSave = new CustomButton();
        private bool _filling;

        /// <summary>Raised after the edited variables were sent to the regulator.</summary>
        public event EventHandler SaveModelPerformed;

        public UserDefinedVariables()
        {
            dgvVariables.Dock = DockStyle.Fill;
            dgvVariables.AllowUserToAddRows = false;
            dgvVariables.AllowUserToDeleteRows = false;
            dgvVariables.RowHeadersVisible = false;
            foreach (string column in Columns)
            {
                DataGridViewColumn c = column == "Enable" ? new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                c.Name = column;
                c.HeaderText = column;
                c.ReadOnly = column == "Name";
                dgvVariables.Columns.Add(c);
            }
            dgvVariables.CellValueChanged += dgvVariables_CellValueChanged;
            btnSave.Text = Properties.Resources.Save;
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Height = 44;
            btnSave.Click += btnSave_Click;
            Controls.Add(dgvVariables);
            Controls.Add(btnSave);
            VisibleChanged += delegate { if (Visible) BindData(); };
        }

        /// <summary>Fills the grid from the edited model.</summary>
        public void BindData()
        {
            ModelManager.Instance.Select(BasePath);
            Table table = ModelManager.Instance.Contains(BasePath + ".Variables")
                ? ModelManager.Instance.GetValue(BasePath + ".Variables") as Table : null;
            _filling = true;
            dgvVariables.Rows.Clear();
            if (table != null)
            {
                int count = ModelManager.Instance.GetIntValue(BasePath + ".Variables.@Count");
                for (int i = 0; i < count; i++)
                {
                    object[] values = new object[Columns.Length];
                    for (int c = 0; c < Columns.Length; c++)
                    {
                        values[c] = ModelManager.Instance.GetValue(BasePath + ".Variables.[" + i + "]." + Columns[c]);
                    }
                    dgvVariables.Rows.Add(values);
                }
            }
            _filling = false;
        }

        private void dgvVariables_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0)
            {
                return;
            }
            string name = Convert.ToString(dgvVariables.Rows[e.RowIndex].Cells["Name"].Value);
            string column = Columns[e.ColumnIndex];
            string path = BasePath + ".Variables.[Name=" + name + "]." + column;
            object old = ModelManager.Instance.GetValue(path);
            object value = dgvVariables.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            ModelManager.Instance.SetValue(path, old == null ? value : Convert.ChangeType(value, old.GetType()));
            ModelManager.Instance.SetValue(BasePath + ".Status", (short)Model.ModelStatus.Unsaved);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ModelManager.Instance.SetValue(BasePath + ".Status", (short)Model.ModelStatus.Saved);
            ModelManager.Instance.SetValue(BasePath + ".TimeStamp", TimeClient.Instance.DateTimeUtcNow);
            ModelManager.Instance.SaveModel(BasePath);
            if (SaveModelPerformed != null)
            {
                SaveModelPerformed(this, EventArgs.Empty);
            }
        }
    }
}
