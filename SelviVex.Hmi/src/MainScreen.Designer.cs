using System;
using System.ComponentModel;
using System.Windows.Forms;

using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
namespace SelviVex.Hmi
{
#pragma warning disable 3001 // Disabling warning 3001: CLS compliant warning (Delegate is final, sealed constructor)

	/// <summary>
	/// Designer part of the main screen.
	/// </summary>
	public partial class MainScreen
	{
		#region Members
		/// <summary>
		/// Main container.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Content group.
		/// </summary>
		private System.Windows.Forms.Panel pnlBody;

		/// <summary>
		/// Header group.
		/// </summary>
		private CustomPanel pnlHeader;

		/// <summary>
		/// Regulator data holder for end of heat notification.
		/// </summary>
		private DataHolder dataHolderEOH;

		/// <summary>
		/// Regulator data holder for end of heat notification.
		/// </summary>
		private DataHolder dataHolderEOHS2;
		private System.Windows.Forms.Label label42;
		private CustomButton btnRegulatorMenu;
		private CustomButton btnOperationOverview;
		private CustomButton btnIOMonitoring;
		private CustomButton btnPwrPrograms;
		private CustomButton btnRegPerform;
        private System.Windows.Forms.Label lblDateTime;
		private CustomButton btnAlarms;
		private System.Windows.Forms.Timer tmrDateTimeUpdate;
		private DataLed ledHmiRegulator;
		private Led ledHmiWebServer;
        private System.Windows.Forms.ToolTip toolTip;
        private ArrowButton btnGoBack;
		private ArrowButton btnGoForward;
        private System.Windows.Forms.ToolTip toolTipServerMsgs;
		private System.Windows.Forms.Timer tmrBlinkAlarmBtn;
		private DataLed ledModbus;
		private LinkLabel lblLoggedAs;
		private Panel pnlLogoutClose;
		private CustomButton btnClose;
		private CustomButton btnLogout;
		private DataHolder dataHolderWin;
		private DataHolder dataHolderWeb;
		private System.Windows.Forms.Label label7;
		private CustomButton btnPwrCurves;
		private SelviVex.Widgets.Data.DataHolder dhPigIronWeight;
		private SelviVex.Widgets.Data.DataHolder dhDRIWeight;
		private SelviVex.Widgets.Data.DataHolder dhActualCharge;
		private SelviVex.Widgets.Data.DataHolder dhActualChargeShell2;
		private SelviVex.Widgets.Data.DataHolder dataHolderShellNumber;
		private SelviVex.Widgets.Data.DataHolder dhShadowMode;
		private SelviVex.Widgets.Data.DataHolder dhHideonShadowMode;
		private SelviVex.Widgets.Data.DataHolder dhShell2ShadowMode;
		internal System.Windows.Forms.PictureBox JALBEVIOLogo;
		#endregion Members

		/// <summary>
		/// Cleans up all used resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) components.Dispose();
			}
			if (_fontSizes != null)
			{
				_fontSizes.Clear();
				_fontSizes = null;
			}

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Sets up all UI components.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainScreen));
            this.pnlBody = new System.Windows.Forms.Panel();
            this.tmrDateTimeUpdate = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnClose = new SelviVex.Widgets.CustomButton();
			this.btnLogout = new SelviVex.Widgets.CustomButton();
			this.lblLoggedAs = new System.Windows.Forms.LinkLabel();
			this.btnGoForward = new SelviVex.Widgets.ArrowButton();
			this.btnGoBack = new SelviVex.Widgets.ArrowButton();
			this.ledHmiWebServer = new SelviVex.Widgets.Led();
			this.pnlHeader = new SelviVex.Widgets.CustomPanel();
			this.JALBEVIOLogo = new System.Windows.Forms.PictureBox();
			this.btnPwrCurves = new SelviVex.Widgets.CustomButton();
			this.pnlLogoutClose = new System.Windows.Forms.Panel();
			this.ledModbus = new SelviVex.Widgets.Data.DataLed();
			this.ledHmiRegulator = new SelviVex.Widgets.Data.DataLed();
			this.btnAlarms = new SelviVex.Widgets.CustomButton();
			this.btnRegPerform = new SelviVex.Widgets.CustomButton();
			this.btnPwrPrograms = new SelviVex.Widgets.CustomButton();
			this.btnIOMonitoring = new SelviVex.Widgets.CustomButton();
			this.lblDateTime = new System.Windows.Forms.Label();
			this.btnRegulatorMenu = new SelviVex.Widgets.CustomButton();
			this.btnOperationOverview = new SelviVex.Widgets.CustomButton();
			this.label42 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.toolTipServerMsgs = new System.Windows.Forms.ToolTip(this.components);
			this.tmrBlinkAlarmBtn = new System.Windows.Forms.Timer(this.components);
			this.dataHolderEOH = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderWin = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderWeb = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderEOHS2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dhPigIronWeight = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dhDRIWeight = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dhActualCharge = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dhActualChargeShell2 = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dataHolderShellNumber = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dhShadowMode = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dhHideonShadowMode = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.dhShell2ShadowMode = new SelviVex.Widgets.Data.DataHolder(this.components);
			this.pnlHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.JALBEVIOLogo)).BeginInit();
			this.pnlLogoutClose.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBody
			// 
			resources.ApplyResources(this.pnlBody, "pnlBody");
			this.toolTipServerMsgs.SetToolTip(this.pnlBody, resources.GetString("pnlBody.ToolTip"));
			this.pnlBody.Name = "pnlBody";
			this.toolTip.SetToolTip(this.pnlBody, resources.GetString("pnlBody.ToolTip1"));
			// 
			// tmrDateTimeUpdate
			// 
			this.tmrDateTimeUpdate.Tick += new System.EventHandler(this.tmrDateTimeUpdate_Tick);
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.toolTipServerMsgs.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
			this.toolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip1"));
			this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Emergency;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnLogout
			// 
			resources.ApplyResources(this.btnLogout, "btnLogout");
			this.btnLogout.Name = "btnLogout";
			this.toolTipServerMsgs.SetToolTip(this.btnLogout, resources.GetString("btnLogout.ToolTip"));
			this.toolTip.SetToolTip(this.btnLogout, resources.GetString("btnLogout.ToolTip1"));
			this.btnLogout.VisualStyle = SelviVex.Widgets.ButtonStyle.Error;
			this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
			// 
			// lblLoggedAs
			// 
			resources.ApplyResources(this.lblLoggedAs, "lblLoggedAs");
			this.lblLoggedAs.AutoEllipsis = true;
			this.lblLoggedAs.LinkColor = System.Drawing.Color.MediumBlue;
			this.lblLoggedAs.Name = "lblLoggedAs";
			this.lblLoggedAs.TabStop = true;
			this.toolTip.SetToolTip(this.lblLoggedAs, resources.GetString("lblLoggedAs.ToolTip"));
			this.toolTipServerMsgs.SetToolTip(this.lblLoggedAs, resources.GetString("lblLoggedAs.ToolTip1"));
			this.lblLoggedAs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			this.lblLoggedAs.MouseEnter += new System.EventHandler(this.lblLoggedAs_MouseEnter);
			// 
			// btnGoForward
			// 
			resources.ApplyResources(this.btnGoForward, "btnGoForward");
			this.btnGoForward.BackColor1 = System.Drawing.Color.Teal;
			this.btnGoForward.BackColor2 = System.Drawing.Color.LightSeaGreen;
			this.btnGoForward.Name = "btnGoForward";
			this.toolTipServerMsgs.SetToolTip(this.btnGoForward, resources.GetString("btnGoForward.ToolTip"));
			this.toolTip.SetToolTip(this.btnGoForward, resources.GetString("btnGoForward.ToolTip1"));
			this.btnGoForward.Click += new System.EventHandler(this.btnGoForward_Click);
			// 
			// btnGoBack
			// 
			resources.ApplyResources(this.btnGoBack, "btnGoBack");
			this.btnGoBack.BackColor1 = System.Drawing.Color.Teal;
			this.btnGoBack.BackColor2 = System.Drawing.Color.LightSeaGreen;
			this.btnGoBack.Direction = SelviVex.Widgets.ArrowButtonDirection.Left;
			this.btnGoBack.Name = "btnGoBack";
			this.toolTipServerMsgs.SetToolTip(this.btnGoBack, resources.GetString("btnGoBack.ToolTip"));
			this.toolTip.SetToolTip(this.btnGoBack, resources.GetString("btnGoBack.ToolTip1"));
			this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
			// 
			// ledHmiWebServer
			// 
			resources.ApplyResources(this.ledHmiWebServer, "ledHmiWebServer");
			this.ledHmiWebServer.Name = "ledHmiWebServer";
			this.toolTipServerMsgs.SetToolTip(this.ledHmiWebServer, resources.GetString("ledHmiWebServer.ToolTip"));
			this.toolTip.SetToolTip(this.ledHmiWebServer, resources.GetString("ledHmiWebServer.ToolTip1"));
			// 
			// pnlHeader
			// 
			resources.ApplyResources(this.pnlHeader, "pnlHeader");
			this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.pnlHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
			this.pnlHeader.Controls.Add(this.JALBEVIOLogo);
			this.pnlHeader.Controls.Add(this.btnPwrCurves);
			this.pnlHeader.Controls.Add(this.pnlLogoutClose);
			this.pnlHeader.Controls.Add(this.lblLoggedAs);
			this.pnlHeader.Controls.Add(this.ledModbus);
			this.pnlHeader.Controls.Add(this.btnGoForward);
			this.pnlHeader.Controls.Add(this.btnGoBack);
			this.pnlHeader.Controls.Add(this.ledHmiWebServer);
			this.pnlHeader.Controls.Add(this.ledHmiRegulator);
			this.pnlHeader.Controls.Add(this.btnAlarms);
			this.pnlHeader.Controls.Add(this.btnRegPerform);
			this.pnlHeader.Controls.Add(this.btnPwrPrograms);
			this.pnlHeader.Controls.Add(this.btnIOMonitoring);
			this.pnlHeader.Controls.Add(this.lblDateTime);
			this.pnlHeader.Controls.Add(this.btnRegulatorMenu);
			this.pnlHeader.Controls.Add(this.btnOperationOverview);
			this.pnlHeader.Controls.Add(this.label42);
			this.pnlHeader.Controls.Add(this.label7);
			this.toolTipServerMsgs.SetToolTip(this.pnlHeader, resources.GetString("pnlHeader.ToolTip1"));
			this.pnlHeader.Name = "pnlHeader";
			this.toolTip.SetToolTip(this.pnlHeader, resources.GetString("pnlHeader.ToolTip"));
			// 
			// JALBEVIOLogo
			// 
			resources.ApplyResources(this.JALBEVIOLogo, "JALBEVIOLogo");
			this.JALBEVIOLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(61)))), ((int)(((byte)(92)))));
			this.JALBEVIOLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.JALBEVIOLogo.Image = global::SelviVex.Hmi.Properties.Resources.JALBEVIO_HMI_Blue;
			this.JALBEVIOLogo.Name = "JALBEVIOLogo";
			this.JALBEVIOLogo.TabStop = false;
			this.toolTip.SetToolTip(this.JALBEVIOLogo, resources.GetString("JALBEVIOLogo.ToolTip"));
			this.toolTipServerMsgs.SetToolTip(this.JALBEVIOLogo, resources.GetString("JALBEVIOLogo.ToolTip1"));
			// 
			// btnPwrCurves
			// 
			resources.ApplyResources(this.btnPwrCurves, "btnPwrCurves");
			this.btnPwrCurves.BackColor = System.Drawing.Color.CadetBlue;
			this.btnPwrCurves.BackColor2 = System.Drawing.Color.DarkSlateGray;
			this.btnPwrCurves.ForeColor = System.Drawing.Color.White;
			this.btnPwrCurves.Name = "btnPwrCurves";
			this.btnPwrCurves.Tag = "NewPowerCurves";
			this.toolTipServerMsgs.SetToolTip(this.btnPwrCurves, resources.GetString("btnPwrCurves.ToolTip"));
			this.toolTip.SetToolTip(this.btnPwrCurves, resources.GetString("btnPwrCurves.ToolTip1"));
			this.btnPwrCurves.Click += new System.EventHandler(this.btnOperationOverview_Click);
			// 
			// pnlLogoutClose
			// 
			resources.ApplyResources(this.pnlLogoutClose, "pnlLogoutClose");
			this.pnlLogoutClose.Controls.Add(this.btnClose);
			this.pnlLogoutClose.Controls.Add(this.btnLogout);
			this.pnlLogoutClose.Name = "pnlLogoutClose";
			this.toolTipServerMsgs.SetToolTip(this.pnlLogoutClose, resources.GetString("pnlLogoutClose.ToolTip"));
			this.toolTip.SetToolTip(this.pnlLogoutClose, resources.GetString("pnlLogoutClose.ToolTip1"));
			// 
			// ledModbus
			// 
			resources.ApplyResources(this.ledModbus, "ledModbus");
			this.ledModbus.DataSourcePath = "Alarms.ModbusOnline";
			this.ledModbus.Name = "ledModbus";
			// 
			// ledHmiRegulator
			// 
			resources.ApplyResources(this.ledHmiRegulator, "ledHmiRegulator");
			this.ledHmiRegulator.DataSourcePath = "Alarms.ServerOnline";
			this.ledHmiRegulator.Name = "ledHmiRegulator";
			this.ledHmiRegulator.ValueChanged += new System.EventHandler(this.ledHmiRegulator_ValueChanged);
			// 
			// btnAlarms
			// 
			resources.ApplyResources(this.btnAlarms, "btnAlarms");
			this.btnAlarms.BackColor = System.Drawing.Color.CadetBlue;
			this.btnAlarms.BackColor2 = System.Drawing.Color.DarkSlateGray;
			this.btnAlarms.ForeColor = System.Drawing.Color.White;
			this.btnAlarms.Name = "btnAlarms";
			this.btnAlarms.Tag = "Alarms";
			this.toolTipServerMsgs.SetToolTip(this.btnAlarms, resources.GetString("btnAlarms.ToolTip"));
			this.toolTip.SetToolTip(this.btnAlarms, resources.GetString("btnAlarms.ToolTip1"));
			this.btnAlarms.Click += new System.EventHandler(this.btnOperationOverview_Click);
			// 
			// btnRegPerform
			// 
			resources.ApplyResources(this.btnRegPerform, "btnRegPerform");
			this.btnRegPerform.BackColor = System.Drawing.Color.CadetBlue;
			this.btnRegPerform.BackColor2 = System.Drawing.Color.DarkSlateGray;
			this.btnRegPerform.ForeColor = System.Drawing.Color.White;
			this.btnRegPerform.Name = "btnRegPerform";
			this.btnRegPerform.Tag = "RegulatorPerformance";
			this.toolTipServerMsgs.SetToolTip(this.btnRegPerform, resources.GetString("btnRegPerform.ToolTip"));
			this.toolTip.SetToolTip(this.btnRegPerform, resources.GetString("btnRegPerform.ToolTip1"));
			this.btnRegPerform.Click += new System.EventHandler(this.btnOperationOverview_Click);
			// 
			// btnPwrPrograms
			// 
			resources.ApplyResources(this.btnPwrPrograms, "btnPwrPrograms");
			this.btnPwrPrograms.BackColor = System.Drawing.Color.CadetBlue;
			this.btnPwrPrograms.BackColor2 = System.Drawing.Color.DarkSlateGray;
			this.btnPwrPrograms.ForeColor = System.Drawing.Color.White;
			this.btnPwrPrograms.Name = "btnPwrPrograms";
			this.btnPwrPrograms.Tag = "PowerPrograms";
			this.toolTipServerMsgs.SetToolTip(this.btnPwrPrograms, resources.GetString("btnPwrPrograms.ToolTip"));
			this.toolTip.SetToolTip(this.btnPwrPrograms, resources.GetString("btnPwrPrograms.ToolTip1"));
			this.btnPwrPrograms.Click += new System.EventHandler(this.btnOperationOverview_Click);
			// 
			// btnIOMonitoring
			// 
			resources.ApplyResources(this.btnIOMonitoring, "btnIOMonitoring");
			this.btnIOMonitoring.BackColor = System.Drawing.Color.CadetBlue;
			this.btnIOMonitoring.BackColor2 = System.Drawing.Color.DarkSlateGray;
			this.btnIOMonitoring.ForeColor = System.Drawing.Color.White;
			this.btnIOMonitoring.Name = "btnIOMonitoring";
			this.btnIOMonitoring.Tag = "IOMonitoring";
			this.toolTipServerMsgs.SetToolTip(this.btnIOMonitoring, resources.GetString("btnIOMonitoring.ToolTip"));
			this.toolTip.SetToolTip(this.btnIOMonitoring, resources.GetString("btnIOMonitoring.ToolTip1"));
			this.btnIOMonitoring.Click += new System.EventHandler(this.btnOperationOverview_Click);
			// 
			// lblDateTime
			// 
			resources.ApplyResources(this.lblDateTime, "lblDateTime");
			this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
			this.lblDateTime.Name = "lblDateTime";
			this.toolTip.SetToolTip(this.lblDateTime, resources.GetString("lblDateTime.ToolTip"));
			this.toolTipServerMsgs.SetToolTip(this.lblDateTime, resources.GetString("lblDateTime.ToolTip1"));
			this.lblDateTime.MouseEnter += new System.EventHandler(this.lblDateTime_MouseEnter);
			// 
			// btnRegulatorMenu
			// 
			resources.ApplyResources(this.btnRegulatorMenu, "btnRegulatorMenu");
			this.btnRegulatorMenu.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.btnRegulatorMenu.ButtonType = SelviVex.Widgets.ButtonType.Standard;
			this.btnRegulatorMenu.ForeColor = System.Drawing.Color.Gainsboro;
			this.btnRegulatorMenu.Name = "btnRegulatorMenu";
			this.toolTipServerMsgs.SetToolTip(this.btnRegulatorMenu, resources.GetString("btnRegulatorMenu.ToolTip"));
			this.toolTip.SetToolTip(this.btnRegulatorMenu, resources.GetString("btnRegulatorMenu.ToolTip1"));
			this.btnRegulatorMenu.Click += new System.EventHandler(this.btnRegulatorMenu_Click);
			// 
			// btnOperationOverview
			// 
			resources.ApplyResources(this.btnOperationOverview, "btnOperationOverview");
			this.btnOperationOverview.BackColor = System.Drawing.Color.CadetBlue;
			this.btnOperationOverview.BackColor2 = System.Drawing.Color.DarkSlateGray;
			this.btnOperationOverview.ForeColor = System.Drawing.Color.White;
			this.btnOperationOverview.Name = "btnOperationOverview";
			this.btnOperationOverview.Tag = "FurnaceOverview";
			this.toolTipServerMsgs.SetToolTip(this.btnOperationOverview, resources.GetString("btnOperationOverview.ToolTip"));
			this.toolTip.SetToolTip(this.btnOperationOverview, resources.GetString("btnOperationOverview.ToolTip1"));
			this.btnOperationOverview.Click += new System.EventHandler(this.btnOperationOverview_Click);
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.BackColor = System.Drawing.Color.Transparent;
			this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.label42.Name = "label42";
			this.toolTip.SetToolTip(this.label42, resources.GetString("label42.ToolTip"));
			this.toolTipServerMsgs.SetToolTip(this.label42, resources.GetString("label42.ToolTip1"));
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.label7.Name = "label7";
			this.toolTip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
			this.toolTipServerMsgs.SetToolTip(this.label7, resources.GetString("label7.ToolTip1"));
			// 
			// toolTipServerMsgs
			// 
			this.toolTipServerMsgs.BackColor = System.Drawing.Color.WhiteSmoke;
			this.toolTipServerMsgs.ForeColor = System.Drawing.Color.Black;
			this.toolTipServerMsgs.IsBalloon = true;
			this.toolTipServerMsgs.ShowAlways = true;
			this.toolTipServerMsgs.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTipServerMsgs.ToolTipTitle = global::SelviVex.Hmi.Properties.Resources.ServerMessageTitle;
			this.toolTipServerMsgs.UseAnimation = false;
			this.toolTipServerMsgs.UseFading = false;
			// 
			// tmrBlinkAlarmBtn
			// 
			this.tmrBlinkAlarmBtn.Interval = 501;
			this.tmrBlinkAlarmBtn.Tick += new System.EventHandler(this.tmrBlinkAlarmBtn_Tick);
			// 
			// dataHolderEOH
			// 
			this.dataHolderEOH.DataSourcePath = "PhysicalFrame.EndOfHeat";
			this.dataHolderEOH.Tag = null;
			this.dataHolderEOH.ValueChanged += new System.EventHandler(this.dataHolderEOH_ValueChanged);
			// 
			// dataHolderWin
			// 
			this.dataHolderWin.DataSourcePath = "Alarms.WinAvailable";
			this.dataHolderWin.Tag = null;
			this.dataHolderWin.ValueChanged += new System.EventHandler(this.dataHolderWinWeb_ValueChanged);
			// 
			// dataHolderWeb
			// 
			this.dataHolderWeb.DataSourcePath = "Alarms.WebAvailable";
			this.dataHolderWeb.Tag = null;
			this.dataHolderWeb.ValueChanged += new System.EventHandler(this.dataHolderWinWeb_ValueChanged);
			// 
			// dataHolderEOHS2
			// 
			this.dataHolderEOHS2.DataSourcePath = "PhysicalFrame.EndOfHeatShell2";
			this.dataHolderEOHS2.Tag = null;
			this.dataHolderEOHS2.ValueChanged += new System.EventHandler(this.dataHolderEOHS2_ValueChanged);
			// 
			// dhPigIronWeight
			// 
			this.dhPigIronWeight.DataSourcePath = "Chemicals.PigIronWeight";
			this.dhPigIronWeight.Tag = null;
			this.dhPigIronWeight.ValueChanged += new System.EventHandler(this.dhDRIWeight_ValueChanged);
			// 
			// dhDRIWeight
			// 
			this.dhDRIWeight.DataSourcePath = "Chemicals.DRIWeight";
			this.dhDRIWeight.Tag = null;
			this.dhDRIWeight.ValueChanged += new System.EventHandler(this.dhDRIWeight_ValueChanged);
			// 
			// dhActualCharge
			// 
			this.dhActualCharge.DataSourcePath = "Operation.Charges.ActualCharge";
			this.dhActualCharge.Tag = null;
			this.dhActualCharge.ValueChanged += new System.EventHandler(this.dhDRIWeight_ValueChanged);
			// 
			// dhActualChargeShell2
			// 
			this.dhActualChargeShell2.DataSourcePath = "OperationShell2.Charges.ActualCharge";
			this.dhActualChargeShell2.Tag = null;
			this.dhActualChargeShell2.ValueChanged += new System.EventHandler(this.dhDRIWeight_ValueChanged);
			// 
			// dataHolderShellNumber
			// 
			this.dataHolderShellNumber.DataSourcePath = "PhysicalFrame.ShellNumber";
			this.dataHolderShellNumber.Tag = null;
			// 
			// dhShadowMode
			// 
			this.dhShadowMode.DataSourcePath = "Operation.ShadowMode";
			this.dhShadowMode.Tag = null;
			this.dhShadowMode.ValueChanged += new System.EventHandler(this.dhShadowMode_ValueChanged);
			// 
			// dhHideonShadowMode
			// 
			this.dhHideonShadowMode.DataSourcePath = "GeneralSettings.System.HmiHideOnShadow";
			this.dhHideonShadowMode.Tag = null;
			this.dhHideonShadowMode.ValueChanged += new System.EventHandler(this.dhHideonShadowMode_ValueChanged);
			// 
			// dhShell2ShadowMode
			// 
			this.dhShell2ShadowMode.DataSourcePath = "OperationShell2.ShadowMode";
			this.dhShell2ShadowMode.Tag = null;
			this.dhShell2ShadowMode.ValueChanged += new System.EventHandler(this.dhShell2ShadowMode_ValueChanged);
			// 
			// MainScreen
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
			this.Controls.Add(this.pnlBody);
			this.Controls.Add(this.pnlHeader);
			this.KeyPreview = true;
			this.Name = "MainScreen";
			this.toolTipServerMsgs.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip1"));
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainScreen_FormClosing);
			this.Load += new System.EventHandler(this.MainScreen_Load);
			this.Shown += new System.EventHandler(this.MainScreen_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainScreen_KeyDown);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.JALBEVIOLogo)).EndInit();
			this.pnlLogoutClose.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion Windows Form Designer generated code

		#region Delegates
		/// <summary>
		/// Callback delegate to change the blink colors of alarm button.
		/// </summary>
		/// <param name="p">Carried priority.</param>
		private delegate void BlinkAlarmButtonDelegate(Priority p);
		#endregion Delegates
	}
}
