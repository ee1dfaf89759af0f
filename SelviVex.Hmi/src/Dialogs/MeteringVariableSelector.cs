/*
 * Lets the user pick one metering variable from a fixed set of buttons and returns that button's
 * Tag string. RequestVar shows the form modally. Each variable button's Click goes to btn_Click,
 * which stores the Tag in _Var and closes the form, while Cancel stores an empty string. An empty
 * result is therefore the caller's only sign of cancellation.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
    public class MeteringVariableSelector : Form
    {
        #region private fields
        /// <summary>
        /// Null until a button is clicked; holds a Tag value after a variable choice and is empty
        /// after Cancel.
        /// </summary>
        private string _Var;
        private System.ComponentModel.IContainer components;
        private CustomLabel lblCaption;
        private CustomButton btnV;
        private CustomButton btnI;
        private CustomButton btnMva;
        private CustomButton btnMW;
        private CustomButton btnMvar;
        private CustomButton btnPF;
        private CustomButton btnZ;
        private CustomButton btnR;
        private CustomButton btnX;
        private CustomButton btnL;
        private CustomButton btnRwi;
        private CustomButton btnCancel;
        private CustomButton btnSF;
        private CustomPanel customPanel6;
        private ToolTip toolTipVarName;
        private CustomButton btnY;
        private CustomButton btnVLL;
        private CustomButton btnArcV;
        private CustomButton btnRWIeu;
        private CustomButton btnElectrodePosition;
        private CustomButton btnSpoolPositionP;
        private CustomButton btnPressure;
        private CustomButton btnElectrodeSpeed;
        #endregion

        #region public fields
        #endregion

        #region constructor
        public MeteringVariableSelector()
        {
            InitializeComponent();
        }
        #endregion

        #region public properties
        #endregion

        #region private properties
        #endregion

        #region public events
        #endregion

        #region private events
        #endregion

        #region public methods
        /// <summary>
        /// ShowDialog blocks until the form closes, and a modal form is only hidden then, so the
        /// choice is read first and the form disposed here.
        /// </summary>
        public static string RequestVar()
        {
            MeteringVariableSelector td = new MeteringVariableSelector();
            td.ShowDialog();
            String retVar = td._Var;
            td.Dispose();
            return retVar;
        }
        #endregion

        #region private methods
        /// <summary>
        /// All twenty variable buttons share this handler, and each gets a Tag in
        /// InitializeComponent; the Tag, not the button name, is returned, so btnL yields
        /// "ArcLength".
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            _Var = ((CustomButton)sender).Tag.ToString();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Escape also lands here because btnCancel is the form's CancelButton; setting
            // DialogResult on a modal form closes it.
            _Var = string.Empty;
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeteringVariableSelector));
            this.lblCaption = new CustomLabel();
            this.btnV = new CustomButton();
            this.btnI = new CustomButton();
            this.btnMva = new CustomButton();
            this.btnMW = new CustomButton();
            this.btnMvar = new CustomButton();
            this.btnPF = new CustomButton();
            this.btnZ = new CustomButton();
            this.btnR = new CustomButton();
            this.btnX = new CustomButton();
            this.btnL = new CustomButton();
            this.btnRwi = new CustomButton();
            this.btnCancel = new CustomButton();
            this.btnSF = new CustomButton();
            this.customPanel6 = new CustomPanel();
            this.btnElectrodePosition = new CustomButton();
            this.btnSpoolPositionP = new CustomButton();
            this.btnPressure = new CustomButton();
            this.btnElectrodeSpeed = new CustomButton();
            this.btnArcV = new CustomButton();
            this.btnRWIeu = new CustomButton();
            this.btnVLL = new CustomButton();
            this.btnY = new CustomButton();
            this.toolTipVarName = new ToolTip(this.components);
            this.customPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Orientation = Orientation.Horizontal;
            this.toolTipVarName.SetToolTip(this.lblCaption, resources.GetString("lblCaption.ToolTip"));
            // 
            // btnV
            // 
            resources.ApplyResources(this.btnV, "btnV");
            this.btnV.Name = "btnV";
            this.btnV.Tag = "V";
            this.toolTipVarName.SetToolTip(this.btnV, resources.GetString("btnV.ToolTip"));
            this.btnV.VisualStyle = ButtonStyle.Normal;
            this.btnV.Click += new EventHandler(this.btn_Click);
            // 
            // btnI
            // 
            resources.ApplyResources(this.btnI, "btnI");
            this.btnI.Name = "btnI";
            this.btnI.Tag = "I";
            this.toolTipVarName.SetToolTip(this.btnI, resources.GetString("btnI.ToolTip"));
            this.btnI.VisualStyle = ButtonStyle.Normal;
            this.btnI.Click += new EventHandler(this.btn_Click);
            // 
            // btnMva
            // 
            resources.ApplyResources(this.btnMva, "btnMva");
            this.btnMva.Name = "btnMva";
            this.btnMva.Tag = "MVA";
            this.toolTipVarName.SetToolTip(this.btnMva, resources.GetString("btnMva.ToolTip"));
            this.btnMva.VisualStyle = ButtonStyle.Normal;
            this.btnMva.Click += new EventHandler(this.btn_Click);
            // 
            // btnMW
            // 
            resources.ApplyResources(this.btnMW, "btnMW");
            this.btnMW.Name = "btnMW";
            this.btnMW.Tag = "MW";
            this.toolTipVarName.SetToolTip(this.btnMW, resources.GetString("btnMW.ToolTip"));
            this.btnMW.VisualStyle = ButtonStyle.Normal;
            this.btnMW.Click += new EventHandler(this.btn_Click);
            // 
            // btnMvar
            // 
            resources.ApplyResources(this.btnMvar, "btnMvar");
            this.btnMvar.Name = "btnMvar";
            this.btnMvar.Tag = "MVAR";
            this.toolTipVarName.SetToolTip(this.btnMvar, resources.GetString("btnMvar.ToolTip"));
            this.btnMvar.VisualStyle = ButtonStyle.Normal;
            this.btnMvar.Click += new EventHandler(this.btn_Click);
            // 
            // btnPF
            // 
            resources.ApplyResources(this.btnPF, "btnPF");
            this.btnPF.Name = "btnPF";
            this.btnPF.Tag = "PF";
            this.toolTipVarName.SetToolTip(this.btnPF, resources.GetString("btnPF.ToolTip"));
            this.btnPF.VisualStyle = ButtonStyle.Normal;
            this.btnPF.Click += new EventHandler(this.btn_Click);
            // 
            // btnZ
            // 
            resources.ApplyResources(this.btnZ, "btnZ");
            this.btnZ.Name = "btnZ";
            this.btnZ.Tag = "Z";
            this.toolTipVarName.SetToolTip(this.btnZ, resources.GetString("btnZ.ToolTip"));
            this.btnZ.VisualStyle = ButtonStyle.Normal;
            this.btnZ.Click += new EventHandler(this.btn_Click);
            // 
            // btnR
            // 
            resources.ApplyResources(this.btnR, "btnR");
            this.btnR.Name = "btnR";
            this.btnR.Tag = "R";
            this.toolTipVarName.SetToolTip(this.btnR, resources.GetString("btnR.ToolTip"));
            this.btnR.VisualStyle = ButtonStyle.Normal;
            this.btnR.Click += new EventHandler(this.btn_Click);
            // 
            // btnX
            // 
            resources.ApplyResources(this.btnX, "btnX");
            this.btnX.Name = "btnX";
            this.btnX.Tag = "X";
            this.toolTipVarName.SetToolTip(this.btnX, resources.GetString("btnX.ToolTip"));
            this.btnX.VisualStyle = ButtonStyle.Normal;
            this.btnX.Click += new EventHandler(this.btn_Click);
            // 
            // btnL
            // 
            resources.ApplyResources(this.btnL, "btnL");
            this.btnL.Name = "btnL";
            this.btnL.Tag = "ArcLength";
            this.toolTipVarName.SetToolTip(this.btnL, resources.GetString("btnL.ToolTip"));
            this.btnL.VisualStyle = ButtonStyle.Normal;
            this.btnL.Click += new EventHandler(this.btn_Click);
            // 
            // btnRwi
            // 
            resources.ApplyResources(this.btnRwi, "btnRwi");
            this.btnRwi.Name = "btnRwi";
            this.btnRwi.Tag = "RWI";
            this.toolTipVarName.SetToolTip(this.btnRwi, resources.GetString("btnRwi.ToolTip"));
            this.btnRwi.VisualStyle = ButtonStyle.Normal;
            this.btnRwi.Click += new EventHandler(this.btn_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.toolTipVarName.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.VisualStyle = ButtonStyle.Cancel;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSF
            // 
            resources.ApplyResources(this.btnSF, "btnSF");
            this.btnSF.Name = "btnSF";
            this.btnSF.Tag = "SF";
            this.toolTipVarName.SetToolTip(this.btnSF, resources.GetString("btnSF.ToolTip"));
            this.btnSF.VisualStyle = ButtonStyle.Normal;
            this.btnSF.Click += new EventHandler(this.btn_Click);
            // 
            // customPanel6
            // 
            resources.ApplyResources(this.customPanel6, "customPanel6");
            this.customPanel6.BorderStyle = BorderStyle.FixedSingle;
            this.customPanel6.Controls.Add(this.btnElectrodePosition);
            this.customPanel6.Controls.Add(this.btnSpoolPositionP);
            this.customPanel6.Controls.Add(this.btnPressure);
            this.customPanel6.Controls.Add(this.btnElectrodeSpeed);
            this.customPanel6.Controls.Add(this.btnArcV);
            this.customPanel6.Controls.Add(this.btnRWIeu);
            this.customPanel6.Controls.Add(this.btnVLL);
            this.customPanel6.Controls.Add(this.btnY);
            this.customPanel6.Controls.Add(this.btnZ);
            this.customPanel6.Controls.Add(this.btnSF);
            this.customPanel6.Controls.Add(this.btnV);
            this.customPanel6.Controls.Add(this.btnMva);
            this.customPanel6.Controls.Add(this.btnI);
            this.customPanel6.Controls.Add(this.btnR);
            this.customPanel6.Controls.Add(this.btnMW);
            this.customPanel6.Controls.Add(this.btnL);
            this.customPanel6.Controls.Add(this.btnPF);
            this.customPanel6.Controls.Add(this.btnX);
            this.customPanel6.Controls.Add(this.btnMvar);
            this.customPanel6.Controls.Add(this.btnRwi);
            this.customPanel6.Name = "customPanel6";
            this.toolTipVarName.SetToolTip(this.customPanel6, resources.GetString("customPanel6.ToolTip"));
            // 
            // btnElectrodePosition
            // 
            resources.ApplyResources(this.btnElectrodePosition, "btnElectrodePosition");
            this.btnElectrodePosition.Name = "btnElectrodePosition";
            this.btnElectrodePosition.Tag = "ElectrodePosition";
            this.toolTipVarName.SetToolTip(this.btnElectrodePosition, resources.GetString("btnElectrodePosition.ToolTip"));
            this.btnElectrodePosition.VisualStyle = ButtonStyle.Normal;
            this.btnElectrodePosition.Click += new EventHandler(this.btn_Click);
            // 
            // btnSpoolPositionP
            // 
            resources.ApplyResources(this.btnSpoolPositionP, "btnSpoolPositionP");
            this.btnSpoolPositionP.Name = "btnSpoolPositionP";
            this.btnSpoolPositionP.Tag = "SpoolPosition";
            this.toolTipVarName.SetToolTip(this.btnSpoolPositionP, resources.GetString("btnSpoolPositionP.ToolTip"));
            this.btnSpoolPositionP.VisualStyle = ButtonStyle.Normal;
            this.btnSpoolPositionP.Click += new EventHandler(this.btn_Click);
            // 
            // btnPressure
            // 
            resources.ApplyResources(this.btnPressure, "btnPressure");
            this.btnPressure.Name = "btnPressure";
            this.btnPressure.Tag = "Pressure";
            this.toolTipVarName.SetToolTip(this.btnPressure, resources.GetString("btnPressure.ToolTip"));
            this.btnPressure.VisualStyle = ButtonStyle.Normal;
            this.btnPressure.Click += new EventHandler(this.btn_Click);
            // 
            // btnElectrodeSpeed
            // 
            resources.ApplyResources(this.btnElectrodeSpeed, "btnElectrodeSpeed");
            this.btnElectrodeSpeed.Name = "btnElectrodeSpeed";
            this.btnElectrodeSpeed.Tag = "ElectrodeSpeed";
            this.toolTipVarName.SetToolTip(this.btnElectrodeSpeed, resources.GetString("btnElectrodeSpeed.ToolTip"));
            this.btnElectrodeSpeed.VisualStyle = ButtonStyle.Normal;
            this.btnElectrodeSpeed.Click += new EventHandler(this.btn_Click);
            // 
            // btnArcV
            // 
            resources.ApplyResources(this.btnArcV, "btnArcV");
            this.btnArcV.Name = "btnArcV";
            this.btnArcV.Tag = "ArcVoltage";
            this.toolTipVarName.SetToolTip(this.btnArcV, resources.GetString("btnArcV.ToolTip"));
            this.btnArcV.VisualStyle = ButtonStyle.Normal;
            this.btnArcV.Click += new EventHandler(this.btn_Click);
            // 
            // btnRWIeu
            // 
            resources.ApplyResources(this.btnRWIeu, "btnRWIeu");
            this.btnRWIeu.Name = "btnRWIeu";
            this.btnRWIeu.Tag = "RWIeu";
            this.toolTipVarName.SetToolTip(this.btnRWIeu, resources.GetString("btnRWIeu.ToolTip"));
            this.btnRWIeu.VisualStyle = ButtonStyle.Normal;
            this.btnRWIeu.Click += new EventHandler(this.btn_Click);
            // 
            // btnVLL
            // 
            resources.ApplyResources(this.btnVLL, "btnVLL");
            this.btnVLL.Name = "btnVLL";
            this.btnVLL.Tag = "VoltageLineToLine";
            this.toolTipVarName.SetToolTip(this.btnVLL, resources.GetString("btnVLL.ToolTip"));
            this.btnVLL.VisualStyle = ButtonStyle.Normal;
            this.btnVLL.Click += new EventHandler(this.btn_Click);
            // 
            // btnY
            // 
            resources.ApplyResources(this.btnY, "btnY");
            this.btnY.Name = "btnY";
            this.btnY.Tag = "Y";
            this.toolTipVarName.SetToolTip(this.btnY, resources.GetString("btnY.ToolTip"));
            this.btnY.VisualStyle = ButtonStyle.Normal;
            this.btnY.Click += new EventHandler(this.btn_Click);
            // 
            // MeteringVariableSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.customPanel6);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "MeteringVariableSelector";
            this.ShowInTaskbar = false;
            this.toolTipVarName.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.customPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
