namespace SelviVex.Hmi.Screens
{
    partial class AdvancedControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedControl));
            this.profileSelector = new SelviVex.Hmi.Compounds.ProfileSelector();
            this.phaseadvancedControlZPh1 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabControladvancedControlZ = new System.Windows.Forms.TabControl();
            this.tabPageZPh1 = new System.Windows.Forms.TabPage();
            this.tabPageZPh2 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlZPh2 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabPageZPh3 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlZPh3 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabControlMode = new System.Windows.Forms.TabControl();
            this.tabPageZ = new System.Windows.Forms.TabPage();
            this.tabPageR = new System.Windows.Forms.TabPage();
            this.tabControladvancedControlR = new System.Windows.Forms.TabControl();
            this.tabPageRPh1 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlRPh1 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabPageRPh2 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlRPh2 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabPageRPh3 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlRPh3 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabPageI = new System.Windows.Forms.TabPage();
            this.tabControladvancedControlI = new System.Windows.Forms.TabControl();
            this.tabPageIPh1 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlIPh1 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabPageIPh2 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlIPh2 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.tabPageIPh3 = new System.Windows.Forms.TabPage();
            this.phaseadvancedControlIPh3 = new SelviVex.Hmi.Compounds.PhaseAdvancedControl();
            this.pnlGpcSetPointFilter = new System.Windows.Forms.Panel();
            this.btnGpcSetpointFilterHz = new SelviVex.Widgets.Data.NumericInput();
            this.lblGpcSetpointFilterHzUnits = new System.Windows.Forms.Label();
            this.lblGpcSetpointFilterHz = new System.Windows.Forms.Label();
            this.dataHolderActiveProfile = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.tabControladvancedControlZ.SuspendLayout();
            this.tabPageZPh1.SuspendLayout();
            this.tabPageZPh2.SuspendLayout();
            this.tabPageZPh3.SuspendLayout();
            this.tabControlMode.SuspendLayout();
            this.tabPageZ.SuspendLayout();
            this.tabPageR.SuspendLayout();
            this.tabControladvancedControlR.SuspendLayout();
            this.tabPageRPh1.SuspendLayout();
            this.tabPageRPh2.SuspendLayout();
            this.tabPageRPh3.SuspendLayout();
            this.tabPageI.SuspendLayout();
            this.tabControladvancedControlI.SuspendLayout();
            this.tabPageIPh1.SuspendLayout();
            this.tabPageIPh2.SuspendLayout();
            this.tabPageIPh3.SuspendLayout();
            this.pnlGpcSetPointFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // profileSelector
            // 
            resources.ApplyResources(this.profileSelector, "profileSelector");
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.Name = "profileSelector";
            this.profileSelector.PerformButtonsActions = false;
            this.profileSelector.SelectionChanged += new SelviVex.Hmi.Compounds.ProfileSelectionChangedEventHandler(this.profileSelector_SelectionChanged);
            this.profileSelector.SaveButtonPressed += new System.EventHandler(this.profileSelector_SaveButtonPressed);
            this.profileSelector.CopyToAllButtonPressed += new System.EventHandler(this.profileSelector_CopyToAllButtonPressed);
            this.profileSelector.SaveAsButtonPressed += new System.EventHandler(this.profileSelector_SaveAsButtonPressed);
            this.profileSelector.ImportButtonPressed += new System.EventHandler(this.profileSelector_ImportButtonPressed);
            // 
            // phaseadvancedControlZPh1
            // 
            resources.ApplyResources(this.phaseadvancedControlZPh1, "phaseadvancedControlZPh1");
            this.phaseadvancedControlZPh1.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlZPh1.Name = "phaseadvancedControlZPh1";
            this.phaseadvancedControlZPh1.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabControladvancedControlZ
            // 
            resources.ApplyResources(this.tabControladvancedControlZ, "tabControladvancedControlZ");
            this.tabControladvancedControlZ.AllowDrop = true;
            this.tabControladvancedControlZ.Controls.Add(this.tabPageZPh1);
            this.tabControladvancedControlZ.Controls.Add(this.tabPageZPh2);
            this.tabControladvancedControlZ.Controls.Add(this.tabPageZPh3);
            this.tabControladvancedControlZ.Multiline = true;
            this.tabControladvancedControlZ.Name = "tabControladvancedControlZ";
            this.tabControladvancedControlZ.SelectedIndex = 0;
            this.tabControladvancedControlZ.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabPhaseDragger_DragDrop);
            this.tabControladvancedControlZ.DragOver += new System.Windows.Forms.DragEventHandler(this.tabDragger_DragOver);
            this.tabControladvancedControlZ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabDragger_MouseDown);
            // 
            // tabPageZPh1
            // 
            resources.ApplyResources(this.tabPageZPh1, "tabPageZPh1");
            this.tabPageZPh1.BackColor = System.Drawing.Color.White;
            this.tabPageZPh1.Controls.Add(this.phaseadvancedControlZPh1);
            this.tabPageZPh1.Name = "tabPageZPh1";
            // 
            // tabPageZPh2
            // 
            resources.ApplyResources(this.tabPageZPh2, "tabPageZPh2");
            this.tabPageZPh2.BackColor = System.Drawing.Color.White;
            this.tabPageZPh2.Controls.Add(this.phaseadvancedControlZPh2);
            this.tabPageZPh2.Name = "tabPageZPh2";
            // 
            // phaseadvancedControlZPh2
            // 
            resources.ApplyResources(this.phaseadvancedControlZPh2, "phaseadvancedControlZPh2");
            this.phaseadvancedControlZPh2.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlZPh2.Name = "phaseadvancedControlZPh2";
            this.phaseadvancedControlZPh2.Phase = 2;
            this.phaseadvancedControlZPh2.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabPageZPh3
            // 
            resources.ApplyResources(this.tabPageZPh3, "tabPageZPh3");
            this.tabPageZPh3.BackColor = System.Drawing.Color.White;
            this.tabPageZPh3.Controls.Add(this.phaseadvancedControlZPh3);
            this.tabPageZPh3.Name = "tabPageZPh3";
            // 
            // phaseadvancedControlZPh3
            // 
            resources.ApplyResources(this.phaseadvancedControlZPh3, "phaseadvancedControlZPh3");
            this.phaseadvancedControlZPh3.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlZPh3.Name = "phaseadvancedControlZPh3";
            this.phaseadvancedControlZPh3.Phase = 3;
            this.phaseadvancedControlZPh3.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabControlMode
            // 
            resources.ApplyResources(this.tabControlMode, "tabControlMode");
            this.tabControlMode.AllowDrop = true;
            this.tabControlMode.Controls.Add(this.tabPageZ);
            this.tabControlMode.Controls.Add(this.tabPageR);
            this.tabControlMode.Controls.Add(this.tabPageI);
            this.tabControlMode.Name = "tabControlMode";
            this.tabControlMode.SelectedIndex = 0;
            this.tabControlMode.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMode.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabModeDragger_DragDrop);
            this.tabControlMode.DragOver += new System.Windows.Forms.DragEventHandler(this.tabDragger_DragOver);
            this.tabControlMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabDragger_MouseDown);
            // 
            // tabPageZ
            // 
            resources.ApplyResources(this.tabPageZ, "tabPageZ");
            this.tabPageZ.BackColor = System.Drawing.Color.White;
            this.tabPageZ.Controls.Add(this.tabControladvancedControlZ);
            this.tabPageZ.Name = "tabPageZ";
            // 
            // tabPageR
            // 
            resources.ApplyResources(this.tabPageR, "tabPageR");
            this.tabPageR.BackColor = System.Drawing.Color.White;
            this.tabPageR.Controls.Add(this.tabControladvancedControlR);
            this.tabPageR.Name = "tabPageR";
            // 
            // tabControladvancedControlR
            // 
            resources.ApplyResources(this.tabControladvancedControlR, "tabControladvancedControlR");
            this.tabControladvancedControlR.AllowDrop = true;
            this.tabControladvancedControlR.Controls.Add(this.tabPageRPh1);
            this.tabControladvancedControlR.Controls.Add(this.tabPageRPh2);
            this.tabControladvancedControlR.Controls.Add(this.tabPageRPh3);
            this.tabControladvancedControlR.Name = "tabControladvancedControlR";
            this.tabControladvancedControlR.SelectedIndex = 0;
            this.tabControladvancedControlR.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabPhaseDragger_DragDrop);
            this.tabControladvancedControlR.DragOver += new System.Windows.Forms.DragEventHandler(this.tabDragger_DragOver);
            this.tabControladvancedControlR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabDragger_MouseDown);
            // 
            // tabPageRPh1
            // 
            resources.ApplyResources(this.tabPageRPh1, "tabPageRPh1");
            this.tabPageRPh1.BackColor = System.Drawing.Color.White;
            this.tabPageRPh1.Controls.Add(this.phaseadvancedControlRPh1);
            this.tabPageRPh1.Name = "tabPageRPh1";
            // 
            // phaseadvancedControlRPh1
            // 
            resources.ApplyResources(this.phaseadvancedControlRPh1, "phaseadvancedControlRPh1");
            this.phaseadvancedControlRPh1.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlRPh1.Mode = "R";
            this.phaseadvancedControlRPh1.Name = "phaseadvancedControlRPh1";
            this.phaseadvancedControlRPh1.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabPageRPh2
            // 
            resources.ApplyResources(this.tabPageRPh2, "tabPageRPh2");
            this.tabPageRPh2.BackColor = System.Drawing.Color.White;
            this.tabPageRPh2.Controls.Add(this.phaseadvancedControlRPh2);
            this.tabPageRPh2.Name = "tabPageRPh2";
            // 
            // phaseadvancedControlRPh2
            // 
            resources.ApplyResources(this.phaseadvancedControlRPh2, "phaseadvancedControlRPh2");
            this.phaseadvancedControlRPh2.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlRPh2.Mode = "R";
            this.phaseadvancedControlRPh2.Name = "phaseadvancedControlRPh2";
            this.phaseadvancedControlRPh2.Phase = 2;
            this.phaseadvancedControlRPh2.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabPageRPh3
            // 
            resources.ApplyResources(this.tabPageRPh3, "tabPageRPh3");
            this.tabPageRPh3.BackColor = System.Drawing.Color.White;
            this.tabPageRPh3.Controls.Add(this.phaseadvancedControlRPh3);
            this.tabPageRPh3.Name = "tabPageRPh3";
            // 
            // phaseadvancedControlRPh3
            // 
            resources.ApplyResources(this.phaseadvancedControlRPh3, "phaseadvancedControlRPh3");
            this.phaseadvancedControlRPh3.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlRPh3.Mode = "R";
            this.phaseadvancedControlRPh3.Name = "phaseadvancedControlRPh3";
            this.phaseadvancedControlRPh3.Phase = 3;
            this.phaseadvancedControlRPh3.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabPageI
            // 
            resources.ApplyResources(this.tabPageI, "tabPageI");
            this.tabPageI.BackColor = System.Drawing.Color.White;
            this.tabPageI.Controls.Add(this.tabControladvancedControlI);
            this.tabPageI.Name = "tabPageI";
            // 
            // tabControladvancedControlI
            // 
            resources.ApplyResources(this.tabControladvancedControlI, "tabControladvancedControlI");
            this.tabControladvancedControlI.AllowDrop = true;
            this.tabControladvancedControlI.Controls.Add(this.tabPageIPh1);
            this.tabControladvancedControlI.Controls.Add(this.tabPageIPh2);
            this.tabControladvancedControlI.Controls.Add(this.tabPageIPh3);
            this.tabControladvancedControlI.Name = "tabControladvancedControlI";
            this.tabControladvancedControlI.SelectedIndex = 0;
            this.tabControladvancedControlI.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabPhaseDragger_DragDrop);
            this.tabControladvancedControlI.DragOver += new System.Windows.Forms.DragEventHandler(this.tabDragger_DragOver);
            this.tabControladvancedControlI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabDragger_MouseDown);
            // 
            // tabPageIPh1
            // 
            resources.ApplyResources(this.tabPageIPh1, "tabPageIPh1");
            this.tabPageIPh1.BackColor = System.Drawing.Color.White;
            this.tabPageIPh1.Controls.Add(this.phaseadvancedControlIPh1);
            this.tabPageIPh1.Name = "tabPageIPh1";
            // 
            // phaseadvancedControlIPh1
            // 
            resources.ApplyResources(this.phaseadvancedControlIPh1, "phaseadvancedControlIPh1");
            this.phaseadvancedControlIPh1.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlIPh1.Mode = "I";
            this.phaseadvancedControlIPh1.Name = "phaseadvancedControlIPh1";
            this.phaseadvancedControlIPh1.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabPageIPh2
            // 
            resources.ApplyResources(this.tabPageIPh2, "tabPageIPh2");
            this.tabPageIPh2.BackColor = System.Drawing.Color.White;
            this.tabPageIPh2.Controls.Add(this.phaseadvancedControlIPh2);
            this.tabPageIPh2.Name = "tabPageIPh2";
            // 
            // phaseadvancedControlIPh2
            // 
            resources.ApplyResources(this.phaseadvancedControlIPh2, "phaseadvancedControlIPh2");
            this.phaseadvancedControlIPh2.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlIPh2.Mode = "I";
            this.phaseadvancedControlIPh2.Name = "phaseadvancedControlIPh2";
            this.phaseadvancedControlIPh2.Phase = 2;
            this.phaseadvancedControlIPh2.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // tabPageIPh3
            // 
            resources.ApplyResources(this.tabPageIPh3, "tabPageIPh3");
            this.tabPageIPh3.BackColor = System.Drawing.Color.White;
            this.tabPageIPh3.Controls.Add(this.phaseadvancedControlIPh3);
            this.tabPageIPh3.Name = "tabPageIPh3";
            // 
            // phaseadvancedControlIPh3
            // 
            resources.ApplyResources(this.phaseadvancedControlIPh3, "phaseadvancedControlIPh3");
            this.phaseadvancedControlIPh3.BackColor = System.Drawing.Color.Transparent;
            this.phaseadvancedControlIPh3.Mode = "I";
            this.phaseadvancedControlIPh3.Name = "phaseadvancedControlIPh3";
            this.phaseadvancedControlIPh3.Phase = 3;
            this.phaseadvancedControlIPh3.ValuesChanged += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // pnlGpcSetPointFilter
            // 
            resources.ApplyResources(this.pnlGpcSetPointFilter, "pnlGpcSetPointFilter");
            this.pnlGpcSetPointFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGpcSetPointFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGpcSetPointFilter.Controls.Add(this.btnGpcSetpointFilterHz);
            this.pnlGpcSetPointFilter.Controls.Add(this.lblGpcSetpointFilterHzUnits);
            this.pnlGpcSetPointFilter.Controls.Add(this.lblGpcSetpointFilterHz);
            this.pnlGpcSetPointFilter.Name = "pnlGpcSetPointFilter";
            // 
            // btnGpcSetpointFilterHz
            // 
            resources.ApplyResources(this.btnGpcSetpointFilterHz, "btnGpcSetpointFilterHz");
            this.btnGpcSetpointFilterHz.DataSourcePath = "Edit.AdvancedControl.Profile{0}.GpcSetpointFilterHz";
            this.btnGpcSetpointFilterHz.MaxValue = "10000";
            ((System.Windows.Forms.Control)this.btnGpcSetpointFilterHz).Name = "btnGpcSetpointFilterHz";
            this.btnGpcSetpointFilterHz.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblGpcSetpointFilterHzUnits
            // 
            resources.ApplyResources(this.lblGpcSetpointFilterHzUnits, "lblGpcSetpointFilterHzUnits");
            this.lblGpcSetpointFilterHzUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblGpcSetpointFilterHzUnits.ForeColor = System.Drawing.Color.Black;
            this.lblGpcSetpointFilterHzUnits.Name = "lblGpcSetpointFilterHzUnits";
            // 
            // lblGpcSetpointFilterHz
            // 
            resources.ApplyResources(this.lblGpcSetpointFilterHz, "lblGpcSetpointFilterHz");
            this.lblGpcSetpointFilterHz.BackColor = System.Drawing.Color.Transparent;
            this.lblGpcSetpointFilterHz.ForeColor = System.Drawing.Color.Black;
            this.lblGpcSetpointFilterHz.Name = "lblGpcSetpointFilterHz";
            // 
            // dataHolderActiveProfile
            // 
            this.dataHolderActiveProfile.DataSourcePath = "RegProfiles.AdvancedControl";
            this.dataHolderActiveProfile.Tag = null;
            this.dataHolderActiveProfile.ValueChanged += new System.EventHandler(this.dataHolderActiveProfile_ValueChanged);
            // 
            // AdvancedControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlGpcSetPointFilter);
            this.Controls.Add(this.tabControlMode);
            this.Controls.Add(this.profileSelector);
            this.Name = "AdvancedControl";
            this.Controls.SetChildIndex(this.profileSelector, 0);
            this.Controls.SetChildIndex(this.tabControlMode, 0);
            this.Controls.SetChildIndex(this.pnlGpcSetPointFilter, 0);
            this.tabControladvancedControlZ.ResumeLayout(false);
            this.tabPageZPh1.ResumeLayout(false);
            this.tabPageZPh2.ResumeLayout(false);
            this.tabPageZPh3.ResumeLayout(false);
            this.tabControlMode.ResumeLayout(false);
            this.tabPageZ.ResumeLayout(false);
            this.tabPageR.ResumeLayout(false);
            this.tabControladvancedControlR.ResumeLayout(false);
            this.tabPageRPh1.ResumeLayout(false);
            this.tabPageRPh2.ResumeLayout(false);
            this.tabPageRPh3.ResumeLayout(false);
            this.tabPageI.ResumeLayout(false);
            this.tabControladvancedControlI.ResumeLayout(false);
            this.tabPageIPh1.ResumeLayout(false);
            this.tabPageIPh2.ResumeLayout(false);
            this.tabPageIPh3.ResumeLayout(false);
            this.pnlGpcSetPointFilter.ResumeLayout(false);
            this.pnlGpcSetPointFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private SelviVex.Hmi.Compounds.ProfileSelector profileSelector;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlZPh1;
        private System.Windows.Forms.TabControl tabControladvancedControlZ;
        private System.Windows.Forms.TabPage tabPageZPh1;
        private System.Windows.Forms.TabPage tabPageZPh2;
        private System.Windows.Forms.TabPage tabPageZPh3;
        private System.Windows.Forms.TabControl tabControlMode;
        private System.Windows.Forms.TabPage tabPageZ;
        private System.Windows.Forms.TabPage tabPageR;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlZPh2;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlZPh3;
        private System.Windows.Forms.TabControl tabControladvancedControlR;
        private System.Windows.Forms.TabPage tabPageRPh1;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlRPh1;
        private System.Windows.Forms.TabPage tabPageRPh2;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlRPh2;
        private System.Windows.Forms.TabPage tabPageRPh3;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlRPh3;
        private System.Windows.Forms.TabPage tabPageI;
        private System.Windows.Forms.TabControl tabControladvancedControlI;
        private System.Windows.Forms.TabPage tabPageIPh1;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlIPh1;
        private System.Windows.Forms.TabPage tabPageIPh2;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlIPh2;
        private System.Windows.Forms.TabPage tabPageIPh3;
        private SelviVex.Hmi.Compounds.PhaseAdvancedControl phaseadvancedControlIPh3;
        private SelviVex.Widgets.Data.DataHolder dataHolderActiveProfile;
        private System.Windows.Forms.Panel pnlGpcSetPointFilter;
        private System.Windows.Forms.Label lblGpcSetpointFilterHz;
        private SelviVex.Widgets.Data.NumericInput btnGpcSetpointFilterHz;
        private System.Windows.Forms.Label lblGpcSetpointFilterHzUnits;
    }
}
