/*
 * Edits the diagnostics settings kept in the model under "Edit.DiagnosticsConfig": per-priority
 * Display and Archive check boxes, the sender address and a list of email subscriptions. BindData
 * rebuilds the subscription rows from the model. The add and delete handlers change the model,
 * then call BindData to redraw the rows. Each user edit calls toolBar1.ModelModified. Setting
 * Active shows the screen and restarts the idle clock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using Syncfusion.Windows.Forms.Tools;

namespace SelviVex.Hmi.Screens
{
    public partial class DiagnosticsConfig : BaseScreen, IView
    {
        private bool _active;
        /// <summary>
        /// Starts at construction, so IdleTime counts from creation until the screen is first
        /// activated.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;

        public DiagnosticsConfig()
        {
            InitializeComponent();
            // The subscription paths built below are rooted at BasePath, so it must match the
            // prefix of the designer's DataSourcePath values.
            toolBar1.BasePath = "Edit.DiagnosticsConfig";
        }

        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            Active = true;
            toolBar1.ModelModified();
        }

        private void toolBar1_SaveButtonPressed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reactivates the screen and rebuilds the subscription rows so the list reflects the
        /// imported model.
        /// </summary>
        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
            UpdateChildrenControlsState();
        }

        private void btnAddEmail_Click(object sender, EventArgs e)
        {
            AddDiagnosticsSubscription adds = new AddDiagnosticsSubscription();

            if (DialogResult.OK==adds.ShowDialog())
            {
                // Creates the entry first; the SetValue calls below then find it by its Email key.
                ModelManager.Instance.AddItem(ModelItemType.Property, toolBar1.BasePath + ".Subscriptions", adds.Email);
                ModelManager.Instance.SetValue(
                    toolBar1.BasePath + ".Subscriptions.[Email=" + adds.Email.Replace(".","{dot}") + "].Issue1",
                    adds.Issue1);
                ModelManager.Instance.SetValue(
                    toolBar1.BasePath + ".Subscriptions.[Email=" + adds.Email.Replace(".", "{dot}") + "].Issue2",
                    adds.Issue2);
                ModelManager.Instance.SetValue(
                    toolBar1.BasePath + ".Subscriptions.[Email=" + adds.Email.Replace(".", "{dot}") + "].Issue3",
                    adds.Issue3);
                ModelManager.Instance.SetValue(
                    toolBar1.BasePath + ".Subscriptions.[Email=" + adds.Email.Replace(".", "{dot}") + "].Issue4",
                    adds.Issue4 ? true.ToString() : false.ToString());
                ModelManager.Instance.SetValue(
                    toolBar1.BasePath + ".Subscriptions.[Email=" + adds.Email.Replace(".", "{dot}") + "].Issue5",
                    adds.Issue5 ? true.ToString() : false.ToString());

                Active = true;

                toolBar1.ModelModified();
                BindData();

            }
            // Runs whether or not the dialog returned OK.
            adds.Dispose();
        }

        void DiagnosticsSubscription_DeleteConfirmed(object sender, EventArgs e)
        {
            DiagnosticsSubscription ds = sender as DiagnosticsSubscription;
            if (ds != null)
            {
                ModelManager.Instance.DeleteItem(ModelItemType.Property, toolBar1.BasePath + ".Subscriptions", ds.Email);
            }
            // Runs even when the sender is not a DiagnosticsSubscription, so the list is always
            // redrawn.
            BindData();
            toolBar1.ModelModified();
        }

        //
        // Public Methods
        //
        public void BindData()
        {
            ModelManager mgr = ModelManager.Instance;
            // Rows are rebuilt only when Select returns false; otherwise the screen enters its
            // wait state.
            if (!mgr.Select("DiagnosticsConfig"))
            {
                mgr.Subscribe(this);

                fpnlSubs.Controls.Clear();

                int count = mgr.GetIntValue(toolBar1.BasePath + ".Subscriptions.@Count");

                for (int i = 0; i < count; i++)
                {
                    // Each row is addressed by position, so row i binds to Subscriptions.[i].
                    DiagnosticsSubscription ds = new DiagnosticsSubscription(toolBar1.BasePath + ".Subscriptions.[" + i + "]");
                    ds.DeleteConfirmed += new EventHandler(DiagnosticsSubscription_DeleteConfirmed);

                    // Rows alternate shades: index 0 is White, 1 is WhiteSmoke, 2 is White.
                    ds.BackColor = (i % 2 == 0) ?Color.White : Color.WhiteSmoke;

                    // Keeps the row's position and height but stretches it to the panel's width.
                    ds.SetBounds(ds.Location.X, ds.Location.Y, fpnlSubs.Width, ds.Height);

                    fpnlSubs.Controls.Add(ds);

                }

                mgr.GetValue(toolBar1.BasePath + ".Subscriptions");

                dplySender.Value = Diagnostics.Logger.Instance.GetSubscriptionsSender();



                TurnoffWaitState();
            }
            else
            {
                TurnOnWaitState();
            }
        }

        #region IView Members

        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                // Active also drives visibility, so deactivating the screen hides it.
                Visible = value;
                if (_active)
                {
                    // The stamp is refreshed only on activation, so IdleTime keeps growing while
                    // the screen is inactive.
                    _activeStamp = System.DateTime.Now;
                }

            }
        }

        public TimeSpan IdleTime
        {
            get
            {
                return System.DateTime.Now.Subtract(_activeStamp);
            }
        }

        public new void Unload()
        {
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

        #endregion

        private void dplySender_ValueChangedUI(object sender, EventArgs e)
        {
            toolBar1.ModelModified();
        }

        private void dplySender_Click(object sender, EventArgs e)
        {
           string sEmailRegexPattern = @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            System.Text.RegularExpressions.Regex R = new System.Text.RegularExpressions.Regex(sEmailRegexPattern);
            // Passes an email-shaped pattern to the on-screen keyboard; the field changes only
            // when the keyboard returns OK.
            KeyboardResult kr = Keyboard.CaptureString(Resources.email, dplySender.Value, R);
            if (kr.DialogResult == DialogResult.OK)
            {
                dplySender.Value = kr.GetStringValue();
                toolBar1.ModelModified();
            }

        }
    }
}
