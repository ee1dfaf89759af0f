/*
 * Screen that edits the back pressure settings stored under "Edit.BackPressureControl" for three
 * phases: Kp, Ki, Max, Min and setpoint per phase. Input captions are rebuilt from the phase
 * labels whenever ScreenManager raises PhaseLabelsChanged. Any edit marks the toolbar model as
 * modified. The import button calls BindData, which asks ModelManager for the data and subscribes
 * the toolbar and group box. Dragging one phase label onto another copies that phase's Kp, Ki, Max
 * and Min values to the target phase.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets.Data;
using System.Globalization;
using SelviVex.Domain;
using SelviVex.Model;
using System.Resources;


namespace SelviVex.Hmi.Screens
{
    public partial class PressureControl : BaseScreen, IView
    {

        /// <summary>
        /// Time of the last activation. It starts at construction time and is reset each time
        /// Active is set to true.
        /// </summary>
        private DateTime _activeStamp = DateTime.Now;
        private bool _active;
        /// <summary>
        /// Phase label where the current drag started. MouseDown sets it, DragEnter and DragDrop
        /// read it, and a completed drop clears it.
        /// </summary>
        private System.Windows.Forms.Control _draggingCtrl;

        private bool _isLMF;

        #region Initialization
        public PressureControl()
        {
            InitializeComponent();

            // set base path for all data in this screen
            toolBar1.BasePath = "Edit.BackPressureControl";

            ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
            // Runs the handler once right away so the labels and captions are filled before the
            // first change event arrives.
            ScreenManager_PhaseLabelsChanged( ScreenManager.Instance , EventArgs.Empty );            
        }

        private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetFullNamePhaseLabels(lblPhase1, lblPhase2, lblPhase3);
            // customLabel10, 9 and 11 share the colours of lblPhase1, 2 and 3, so they are passed
            // in that phase order.
            ScreenManager.SetFullNamePhaseLabels(customLabel10, customLabel9, customLabel11);

            // Each caption is the row label, a space, then the phase label. For example, a Ki
            // label "Ki" and a phase label "Phase A" give "Ki Phase A". This must run after
            // SetFullNamePhaseLabels so it uses the new phase text.
            btnKiPhase1.Text = lblKi.Text + " " + lblPhase1.Text;
            btnKiPhase2.Text = lblKi.Text + " " + lblPhase2.Text;
            btnKiPhase3.Text = lblKi.Text + " " + lblPhase3.Text;
            
            btnKpPhase1.Text = lblKp.Text + " " + lblPhase1.Text;
            btnKpPhase2.Text = lblKp.Text + " " + lblPhase2.Text;
            btnKpPhase3.Text = lblKp.Text + " " + lblPhase3.Text;

            btnMaxPhase1.Text = lblMax.Text + " " + lblPhase1.Text;
            btnMaxPhase2.Text = lblMax.Text + " " + lblPhase2.Text;
            btnMaxPhase3.Text = lblMax.Text + " " + lblPhase3.Text;

            btnMinPhase1.Text = lblMin.Text + " " + lblPhase1.Text;
            btnMinPhase2.Text = lblMin.Text + " " + lblPhase2.Text;
            btnMinPhase3.Text = lblMin.Text + " " + lblPhase3.Text;

            btnSpPhase1.Text = lblSetpoint.Text + " " + lblPhase1.Text;
            btnSpPhase2.Text = lblSetpoint.Text + " " + lblPhase2.Text;
            btnSpPhase3.Text = lblSetpoint.Text + " " + lblPhase3.Text;
        }

        // indicate that data was changed
        private void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            // Setting Active also makes the screen visible and resets the activation time.
            Active = true;
            toolBar1.ModelModified();
        }
        #endregion

        #region ToolBar buttons behaviour
        // refresh display
        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
            UpdateChildrenControlsState();
        }

        /// <summary>
        /// Request model data
        /// </summary>
        public void BindData()
        {
            // When Select returns false, the toolbar and group box are subscribed and the wait
            // state ends. When it returns true, the wait state is shown instead.
            if (!SelviVex.Hmi.Client.ModelManager.Instance.Select("BackPressureControl"))
            {
                SelviVex.Hmi.Client.ModelManager.Instance.Subscribe(toolBar1);
                SelviVex.Hmi.Client.ModelManager.Instance.Subscribe(gpboutputs);
                TurnoffWaitState();
            }
            else
            {
                //retry later
                TurnOnWaitState();
            }
        }
        #endregion

        #region IView Members
        // Each time this screen becomes visible, remember the time
        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                Visible = value;
                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Returns a TimeSpan object that indicates how long the screen is
        /// already visible
        /// </summary>
        public TimeSpan IdleTime
        {
            // Measured from the last time Active was set to true, not from the last edit.
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        public void Unload()
        {
            ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe(this);
            SelviVex.Hmi.Client.ModelManager.Instance.Unsubscribe(components);
        }
        #endregion

        /// <summary>
        /// Initiate drag
        /// </summary>
        private void lblDragger_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _draggingCtrl = sender as System.Windows.Forms.Control;

            // The label itself is the drag payload. The call does not return until the drag ends,
            // and the drop handler runs during it.
            DoDragDrop(sender, DragDropEffects.Copy);
        }

        private void lblDraggerKiKp_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // A drop is only accepted from one of the three phase labels and onto a different
            // label, so a phase cannot be copied onto itself.
            if ((_draggingCtrl == lblPhase1 || _draggingCtrl == lblPhase2 || _draggingCtrl == lblPhase3) &&
                _draggingCtrl != (sender as System.Windows.Forms.Control))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void lblDraggerKiKp_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            System.Windows.Forms.Control lbl = sender as System.Windows.Forms.Control;

            string msg = String.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, lbl.Text);

            // Holding Shift alone skips the confirmation. Because of short-circuit evaluation, the
            // dialog is not shown at all in that case.
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift ||
                ConfirmDialog.Ask(ConfirmationType.YesNo, msg) == System.Windows.Forms.DialogResult.Yes)
            {
                // Copy values

                String[] options = new string[] { "Kp", "Ki", "Max", "Min" };

                string sourcePhase;

                // Any label other than phase 1 or phase 2 counts as phase 3.
                if (_draggingCtrl == lblPhase1)
                    sourcePhase = "1";
                else if (_draggingCtrl == lblPhase2)
                    sourcePhase = "2";
                else
                    sourcePhase = "3";

                string destinationPhase;

                if (lbl == lblPhase1)
                    destinationPhase = "1";
                else if (lbl == lblPhase2)
                    destinationPhase = "2";
                else
                    destinationPhase = "3";

                foreach (string option in options)
                {
                    // Builds paths that match the inputs' DataSourcePath values. For example,
                    // dragging phase 1 onto phase 3 copies "Edit.BackPressureControl.KpPhase1" to
                    // "Edit.BackPressureControl.KpPhase3".
                    SelviVex.Hmi.Client.ModelManager.Instance.CopyValue(toolBar1.BasePath + "." + option + "Phase" + sourcePhase, toolBar1.BasePath + "." + option + "Phase" + destinationPhase);
                }

                
                // Marks the model as modified once, after all four values have been copied.
                toolBar1.ModelModified();
            }

            // Cleared whether the copy was confirmed or declined.
            _draggingCtrl = null;
        }

        private void PressureControl_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so that HmiClient is not queried there.
            if (!DesignMode)
            {
                // Both the LMF_AC and LMF_DC product types count as LMF.
                IsLMF = (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC);
                if (IsLMF)
                    UpdateLMF();
            }
        }

        public Boolean IsLMF
        {
            get
            {
                return _isLMF;
            }
            set
            {
                _isLMF = value;
            }
        }

        private void UpdateLMF()
        {
            // The check box text is replaced only once the control has been created. Otherwise the
            // text from resources stays.
            if (Created)
            {
                ckbUseNccFceOnSP.Text = Resources.UseLCPFurnaceOnSetpoint;
            }

        }
    }

}
