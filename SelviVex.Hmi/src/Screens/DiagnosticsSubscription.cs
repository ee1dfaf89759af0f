// DiagnosticsSubscription: one e-mail subscription row of the DiagnosticsConfig screen (the address and its issues,
// with a delete button). No copy is in the tree; written from its caller (DiagnosticsConfig) and the row's columns
// (Email, Issue1..Issue5, as AddDiagnosticsSubscription fills them).
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Screens
{
    public class DiagnosticsSubscription : UserControl
    {
        private readonly StringDisplay dplyEmail = new StringDisplay();

        /// <summary>Raised after the operator confirmed that this subscription is to be deleted.</summary>
        public event EventHandler DeleteConfirmed;

        public DiagnosticsSubscription(string path)
        {
            Size = new Size(700, 40);
            dplyEmail.DataSourcePath = path + ".Email";
            dplyEmail.Location = new Point(4, 4);
            dplyEmail.Size = new Size(240, 32);
            Controls.Add(dplyEmail);
            for (int i = 1; i <= 5; i++)
            {
                StringDisplay issue = new StringDisplay();
                issue.DataSourcePath = path + ".Issue" + i;
                issue.Location = new Point(250 + (i - 1) * 70, 4);
                issue.Size = new Size(66, 32);
                Controls.Add(issue);
            }
            CustomButton btnDelete = new CustomButton();
            btnDelete.Text = Properties.Resources.Delete;
            btnDelete.Location = new Point(605, 2);
            btnDelete.Size = new Size(90, 36);
            btnDelete.Click += btnDelete_Click;
            Controls.Add(btnDelete);
            // The screen builds its rows after it has subscribed itself, so each row binds its own displays.
            ModelManager.Instance.Subscribe(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ModelManager.Instance.Unsubscribe(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>The subscribed address (the row's key).</summary>
        public string Email
        {
            get { return Convert.ToString(dplyEmail.Value); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ConfirmDialog.Ask(ConfirmationType.YesNo, Properties.Resources.Delete + " " + Email + "?") == DialogResult.Yes
                && DeleteConfirmed != null)
            {
                DeleteConfirmed(this, EventArgs.Empty);
            }
        }
    }
}
