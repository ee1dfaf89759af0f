/*
 * Provides an editing screen for per-charge stage parameters. The constructor builds a fixed set
 * of MWhStages editors in a flow panel and passes their edits to the toolbar as model changes. A
 * numeric display bound to the maximum-charge setting decides which editors are visible. The
 * toolbar's import button activates the screen, binds it to the "StagesParameters" model through
 * ModelManager and then refreshes child control state. The Active flag drives both visibility and
 * the timestamp behind IdleTime, and Unload detaches the screen from ModelManager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Client;
using SelviVex.Hmi;

namespace SelviVex.Hmi.Screens
{
    public class StagesParameters : BaseScreen, IView
    {
        private bool _active;
        private System.ComponentModel.IContainer components;

        private CustomGroupBox gpbMWhStages;
        private CustomLabel lblBore;
        private CustomLabel customLabel26;
        private CustomLabel customLabel9;
        private CustomPanel pnlChargesMWh;
        private SelviVex.Widgets.Data.NumericDisplay dplyMaxNumOfCharges;
        private FlowLayoutPanel fpnlChargesMWh;
        private Hmi.Compounds.ToolBar toolBar1;

        private DateTime _activeStamp = System.DateTime.Now;

        public StagesParameters()
        {
            InitializeComponent();
            // The concatenation yields the base path "Edit.StagesParameters", which is assigned
            // before any editor is added.
            toolBar1.BasePath = "Edit" + "." + "StagesParameters";

            // Exactly twelve charge editors are built, numbered 1 to 12; the configured maximum
            // only hides some of them.
            for (int i = 1; i <= 12; i++)
            {
                // The number passed in is read back as Charge when visibility is applied; for
                // example, with a maximum of 5, charges 1 to 5 stay visible and 6 to 12 are
                // hidden.
                MWhStages stg = new MWhStages(i);
                // Even-numbered charges get a shaded background so that adjacent rows stand apart.
                stg.BackColor = i % 2 == 0 ? Color.WhiteSmoke : Color.White;
                fpnlChargesMWh.Controls.Add(stg);

                stg.ValuesChanged += new EventHandler(charge_ValuesChanged);
            }
        }


        /// <summary>
        /// An edit in any charge reactivates the screen and marks the toolbar's model as modified.
        /// </summary>
        void charge_ValuesChanged(object sender, EventArgs e)
        {
            Active = true;
            toolBar1.ModelModified();
        }

        /// <summary>
        /// Wired to the display's ValueChanged event in InitializeComponent, so the filter runs
        /// again whenever the shown maximum changes.
        /// </summary>
        private void dplyMaxNumOfCharges_ValueChanged(object sender, EventArgs e)
        {
            // A charge is shown only when its number is at or below the maximum, so zero hides
            // every charge and any value above 12 shows all twelve.
            int maxCharges = dplyMaxNumOfCharges.IntValue;
            foreach (Control c in fpnlChargesMWh.Controls)
            {
                // The cast skips any control in the panel that is not a charge editor, leaving its
                // visibility unchanged.
                MWhStages stage = c as MWhStages;
                if (stage != null)
                {
                    if (stage.Charge <= maxCharges)
                    {
                        c.Visible = true;
                    }
                    else
                    {
                        c.Visible = false;
                    }
                }
            }
        }

        private void toolBar1_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            BindData();
            // Runs after BindData on both outcomes, whether the model was subscribed or the wait
            // state was turned on.
            UpdateChildrenControlsState();
        }

        public void BindData()
        {
            // When Select returns false, the toolbar and group box subscribe to the model and the
            // wait state ends; otherwise the screen stays in the wait state.
            if (!ModelManager.Instance.Select("StagesParameters"))
            {
                ModelManager.Instance.Subscribe(toolBar1);
                ModelManager.Instance.Subscribe(gpbMWhStages);
                TurnoffWaitState();
            }
            else
            {
                TurnOnWaitState();
            }
        }

        public bool Active
        {
            set
            {
                // Setting Active also shows or hides the screen; only activation resets the idle
                // timer.
                _active = value;
                // Setting false hides the screen but keeps the old stamp, so IdleTime keeps
                // growing; if the screen was activated at 10:00:00 and IdleTime is read at
                // 10:05:30, it reports 5 minutes 30 seconds.
                this.Visible = value;
                if (_active)
                {
                    _activeStamp = System.DateTime.Now;
                }
            }
            get { return _active; }
        }

        /// <summary>
        /// Idle time is measured from the last time Active was set to true, or from construction if
        /// it never was.
        /// </summary>
        public TimeSpan IdleTime
        {
            get { return System.DateTime.Now.Subtract(_activeStamp); }
        }

        public void Unload()
        {
            // Unload only detaches the screen and its components container from ModelManager;
            // disposing them is left to Dispose.
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StagesParameters));
            this.gpbMWhStages = new SelviVex.Widgets.CustomGroupBox();
            this.dplyMaxNumOfCharges = new SelviVex.Widgets.Data.NumericDisplay();
            this.pnlChargesMWh = new SelviVex.Widgets.CustomPanel();
            this.fpnlChargesMWh = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBore = new SelviVex.Widgets.CustomLabel();
            this.customLabel26 = new SelviVex.Widgets.CustomLabel();
            this.customLabel9 = new SelviVex.Widgets.CustomLabel();
            this.toolBar1 = new SelviVex.Hmi.Compounds.ToolBar();
            this.gpbMWhStages.SuspendLayout();
            this.pnlChargesMWh.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbMWhStages
            // 
            resources.ApplyResources(this.gpbMWhStages, "gpbMWhStages");
            this.gpbMWhStages.Controls.Add(this.dplyMaxNumOfCharges);
            this.gpbMWhStages.Controls.Add(this.pnlChargesMWh);
            this.gpbMWhStages.Controls.Add(this.lblBore);
            this.gpbMWhStages.Controls.Add(this.customLabel26);
            this.gpbMWhStages.Controls.Add(this.customLabel9);
            this.gpbMWhStages.Name = "gpbMWhStages";
            this.gpbMWhStages.TitleHeight = 18;
            // 
            // dplyMaxNumOfCharges
            // 
            resources.ApplyResources(this.dplyMaxNumOfCharges, "dplyMaxNumOfCharges");
            this.dplyMaxNumOfCharges.DataSourcePath = "GeneralSettings.System.MaxNumOfCharges";
            this.dplyMaxNumOfCharges.Format = "0";
            this.dplyMaxNumOfCharges.Name = "dplyMaxNumOfCharges";
            this.dplyMaxNumOfCharges.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyMaxNumOfCharges.ValueChanged += new System.EventHandler(this.dplyMaxNumOfCharges_ValueChanged);
            // 
            // pnlChargesMWh
            // 
            resources.ApplyResources(this.pnlChargesMWh, "pnlChargesMWh");
            this.pnlChargesMWh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChargesMWh.Controls.Add(this.fpnlChargesMWh);
            this.pnlChargesMWh.Name = "pnlChargesMWh";
            // 
            // fpnlChargesMWh
            // 
            resources.ApplyResources(this.fpnlChargesMWh, "fpnlChargesMWh");
            this.fpnlChargesMWh.BackColor = System.Drawing.Color.Transparent;
            this.fpnlChargesMWh.Name = "fpnlChargesMWh";
            // 
            // lblBore
            // 
            resources.ApplyResources(this.lblBore, "lblBore");
            this.lblBore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBore.BackColor2 = System.Drawing.Color.White;
            this.lblBore.ForeColor = System.Drawing.Color.Teal;
            this.lblBore.Name = "lblBore";
            this.lblBore.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel26
            // 
            resources.ApplyResources(this.customLabel26, "customLabel26");
            this.customLabel26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel26.BackColor2 = System.Drawing.Color.White;
            this.customLabel26.ForeColor = System.Drawing.Color.Purple;
            this.customLabel26.Name = "customLabel26";
            this.customLabel26.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel9
            // 
            resources.ApplyResources(this.customLabel9, "customLabel9");
            this.customLabel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel9.BackColor2 = System.Drawing.Color.White;
            this.customLabel9.Name = "customLabel9";
            this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // toolBar1
            // 
            resources.ApplyResources(this.toolBar1, "toolBar1");
            this.toolBar1.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBar1.Name = "toolBar1";
            this.toolBar1.Title = "";
            this.toolBar1.ImportButtonPressed += new System.EventHandler(this.toolBar1_ImportButtonPressed);
            // 
            // StagesParameters
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolBar1);
            this.Controls.Add(this.gpbMWhStages);
            this.Name = "StagesParameters";
            this.Controls.SetChildIndex(this.gpbMWhStages, 0);
            this.Controls.SetChildIndex(this.toolBar1, 0);
            this.gpbMWhStages.ResumeLayout(false);
            this.pnlChargesMWh.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
