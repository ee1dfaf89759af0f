#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SelviVex.Hmi.Screens
{
	partial class SystemMaintenance
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region  Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemMaintenance));
            this.gpbTargetRestart = new SelviVex.Widgets.CustomGroupBox();
            this.btnResetCode = new SelviVex.Widgets.CustomButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTargetRestart = new SelviVex.Widgets.CustomButton();
            this.gpbModbus = new SelviVex.Widgets.CustomGroupBox();
            this.btnViewInputs = new SelviVex.Widgets.CustomButton();
            this.btnViewOutputs = new SelviVex.Widgets.CustomButton();
            this.label8 = new System.Windows.Forms.Label();
            this.btnMdbusRestart = new SelviVex.Widgets.CustomButton();
            this.btnViewCustomModbusMap = new SelviVex.Widgets.CustomButton();
            this.label7 = new System.Windows.Forms.Label();
            this.btnViewModbusMap = new SelviVex.Widgets.CustomButton();
            this.dplyModbusScanRate = new SelviVex.Widgets.Data.NumericDisplay();
            this.gpbWinSrv = new SelviVex.Widgets.CustomGroupBox();
            this.btnReqResInfo = new SelviVex.Widgets.CustomButton();
            this.btnReqSvcInfo = new SelviVex.Widgets.CustomButton();
            this.btnRestartProxy = new SelviVex.Widgets.CustomButton();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.btnRestartTrends = new SelviVex.Widgets.CustomButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnApplyDiagTrends = new SelviVex.Widgets.CustomButton();
            this.checkBox3 = new SelviVex.Widgets.CustomCheckBox();
            this.checkBox4 = new SelviVex.Widgets.CustomCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.bevelControl2 = new SelviVex.Widgets.BevelControl();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.btnApplyDiagProxy = new SelviVex.Widgets.CustomButton();
            this.checkBox2 = new SelviVex.Widgets.CustomCheckBox();
            this.checkBox1 = new SelviVex.Widgets.CustomCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSpreadMsg = new SelviVex.Widgets.CustomButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gpbTools = new SelviVex.Widgets.CustomGroupBox();
            this.ckbIOFrameActivityOnly = new SelviVex.Widgets.CustomCheckBox();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.dtEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtStartDate = new System.Windows.Forms.DateTimePicker();
            this.btnLogPackageExporter = new SelviVex.Widgets.CustomButton();
            this.btnRTChart = new SelviVex.Widgets.CustomButton();
            this.btnLogPackageViewer = new SelviVex.Widgets.CustomButton();
            this.gpbTargetRestart.SuspendLayout();
            this.gpbModbus.SuspendLayout();
            this.gpbWinSrv.SuspendLayout();
            this.gpbTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbTargetRestart
            // 
            this.gpbTargetRestart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gpbTargetRestart.BackColor2 = System.Drawing.Color.Black;
            this.gpbTargetRestart.Controls.Add(this.btnResetCode);
            this.gpbTargetRestart.Controls.Add(this.label9);
            this.gpbTargetRestart.Controls.Add(this.label2);
            this.gpbTargetRestart.Controls.Add(this.btnTargetRestart);
            resources.ApplyResources(this.gpbTargetRestart, "gpbTargetRestart");
            this.gpbTargetRestart.Name = "gpbTargetRestart";
            this.gpbTargetRestart.TitleBackColor = System.Drawing.Color.DarkGreen;
            this.gpbTargetRestart.TitleFadeColor = System.Drawing.Color.LightGreen;
            this.gpbTargetRestart.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbTargetRestart.UseVisualStyle = false;
            // 
            // btnResetCode
            // 
            resources.ApplyResources(this.btnResetCode, "btnResetCode");
            this.btnResetCode.Name = "btnResetCode";
            this.btnResetCode.Click += new System.EventHandler(this.btnResetCode_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label9.Name = "label9";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Name = "label2";
            // 
            // btnTargetRestart
            // 
            resources.ApplyResources(this.btnTargetRestart, "btnTargetRestart");
            this.btnTargetRestart.Name = "btnTargetRestart";
            this.btnTargetRestart.VisualStyle = SelviVex.Widgets.ButtonStyle.Emergency;
            this.btnTargetRestart.Click += new System.EventHandler(this.btnTargetRestart_Click);
            // 
            // gpbModbus
            // 
            this.gpbModbus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gpbModbus.BackColor2 = System.Drawing.Color.Black;
            this.gpbModbus.Controls.Add(this.btnViewInputs);
            this.gpbModbus.Controls.Add(this.btnViewOutputs);
            this.gpbModbus.Controls.Add(this.label8);
            this.gpbModbus.Controls.Add(this.btnMdbusRestart);
            this.gpbModbus.Controls.Add(this.btnViewCustomModbusMap);
            this.gpbModbus.Controls.Add(this.label7);
            this.gpbModbus.Controls.Add(this.btnViewModbusMap);
            this.gpbModbus.Controls.Add(this.dplyModbusScanRate);
            resources.ApplyResources(this.gpbModbus, "gpbModbus");
            this.gpbModbus.Name = "gpbModbus";
            this.gpbModbus.TitleBackColor = System.Drawing.Color.DarkGreen;
            this.gpbModbus.TitleFadeColor = System.Drawing.Color.LightGreen;
            this.gpbModbus.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbModbus.UseVisualStyle = false;
            // 
            // btnViewInputs
            // 
            this.btnViewInputs.BackColor = System.Drawing.Color.SkyBlue;
            this.btnViewInputs.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnViewInputs, "btnViewInputs");
            this.btnViewInputs.ForeColor = System.Drawing.Color.White;
            this.btnViewInputs.Name = "btnViewInputs";
            this.btnViewInputs.Click += new System.EventHandler(this.btnViewInputs_Click);
            // 
            // btnViewOutputs
            // 
            this.btnViewOutputs.BackColor = System.Drawing.Color.SkyBlue;
            this.btnViewOutputs.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnViewOutputs, "btnViewOutputs");
            this.btnViewOutputs.ForeColor = System.Drawing.Color.White;
            this.btnViewOutputs.Name = "btnViewOutputs";
            this.btnViewOutputs.Click += new System.EventHandler(this.btnViewOutputs_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Name = "label8";
            // 
            // btnMdbusRestart
            // 
            resources.ApplyResources(this.btnMdbusRestart, "btnMdbusRestart");
            this.btnMdbusRestart.Name = "btnMdbusRestart";
            this.btnMdbusRestart.VisualStyle = SelviVex.Widgets.ButtonStyle.Emergency;
            this.btnMdbusRestart.Click += new System.EventHandler(this.btnMdbusRestart_Click);
            // 
            // btnViewCustomModbusMap
            // 
            this.btnViewCustomModbusMap.BackColor = System.Drawing.Color.SkyBlue;
            this.btnViewCustomModbusMap.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnViewCustomModbusMap, "btnViewCustomModbusMap");
            this.btnViewCustomModbusMap.ForeColor = System.Drawing.Color.White;
            this.btnViewCustomModbusMap.Name = "btnViewCustomModbusMap";
            this.btnViewCustomModbusMap.Click += new System.EventHandler(this.btnViewCustomModbusMap_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            // 
            // btnViewModbusMap
            // 
            this.btnViewModbusMap.BackColor = System.Drawing.Color.SkyBlue;
            this.btnViewModbusMap.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnViewModbusMap, "btnViewModbusMap");
            this.btnViewModbusMap.ForeColor = System.Drawing.Color.White;
            this.btnViewModbusMap.Name = "btnViewModbusMap";
            this.btnViewModbusMap.Click += new System.EventHandler(this.btnViewModbusMap_Click);
            // 
            // dplyModbusScanRate
            // 
            this.dplyModbusScanRate.DataSourcePath = "SystemMantenance.Modbus.ScanRate";
            this.dplyModbusScanRate.Format = "0";
            resources.ApplyResources(this.dplyModbusScanRate, "dplyModbusScanRate");
            this.dplyModbusScanRate.Name = "dplyModbusScanRate";
            this.dplyModbusScanRate.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // gpbWinSrv
            // 
            this.gpbWinSrv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gpbWinSrv.BackColor2 = System.Drawing.Color.Black;
            this.gpbWinSrv.Controls.Add(this.btnReqResInfo);
            this.gpbWinSrv.Controls.Add(this.btnReqSvcInfo);
            this.gpbWinSrv.Controls.Add(this.btnRestartProxy);
            this.gpbWinSrv.Controls.Add(this.textBox3);
            this.gpbWinSrv.Controls.Add(this.btnRestartTrends);
            this.gpbWinSrv.Controls.Add(this.textBox2);
            this.gpbWinSrv.Controls.Add(this.btnApplyDiagTrends);
            this.gpbWinSrv.Controls.Add(this.checkBox3);
            this.gpbWinSrv.Controls.Add(this.checkBox4);
            this.gpbWinSrv.Controls.Add(this.label4);
            this.gpbWinSrv.Controls.Add(this.bevelControl2);
            this.gpbWinSrv.Controls.Add(this.bevelControl1);
            this.gpbWinSrv.Controls.Add(this.btnApplyDiagProxy);
            this.gpbWinSrv.Controls.Add(this.checkBox2);
            this.gpbWinSrv.Controls.Add(this.checkBox1);
            this.gpbWinSrv.Controls.Add(this.label3);
            this.gpbWinSrv.Controls.Add(this.btnSpreadMsg);
            this.gpbWinSrv.Controls.Add(this.label1);
            this.gpbWinSrv.Controls.Add(this.txtMessage);
            this.gpbWinSrv.Controls.Add(this.label5);
            this.gpbWinSrv.Controls.Add(this.label6);
            resources.ApplyResources(this.gpbWinSrv, "gpbWinSrv");
            this.gpbWinSrv.Name = "gpbWinSrv";
            this.gpbWinSrv.TitleBackColor = System.Drawing.Color.DarkGreen;
            this.gpbWinSrv.TitleFadeColor = System.Drawing.Color.LightGreen;
            this.gpbWinSrv.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbWinSrv.UseVisualStyle = false;
            // 
            // btnReqResInfo
            // 
            resources.ApplyResources(this.btnReqResInfo, "btnReqResInfo");
            this.btnReqResInfo.BackColor = System.Drawing.Color.SkyBlue;
            this.btnReqResInfo.BackColor2 = System.Drawing.Color.SteelBlue;
            this.btnReqResInfo.ForeColor = System.Drawing.Color.White;
            this.btnReqResInfo.Name = "btnReqResInfo";
            this.btnReqResInfo.Click += new System.EventHandler(this.btnReqResInfo_Click);
            // 
            // btnReqSvcInfo
            // 
            resources.ApplyResources(this.btnReqSvcInfo, "btnReqSvcInfo");
            this.btnReqSvcInfo.BackColor = System.Drawing.Color.SkyBlue;
            this.btnReqSvcInfo.BackColor2 = System.Drawing.Color.SteelBlue;
            this.btnReqSvcInfo.ForeColor = System.Drawing.Color.White;
            this.btnReqSvcInfo.Name = "btnReqSvcInfo";
            this.btnReqSvcInfo.Click += new System.EventHandler(this.btnReqSvcInfo_Click);
            // 
            // btnRestartProxy
            // 
            this.btnRestartProxy.BackColor = System.Drawing.Color.SkyBlue;
            this.btnRestartProxy.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnRestartProxy, "btnRestartProxy");
            this.btnRestartProxy.ForeColor = System.Drawing.Color.White;
            this.btnRestartProxy.Name = "btnRestartProxy";
            this.btnRestartProxy.Click += new System.EventHandler(this.btnRestartProxy_Click);
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.ForeColor = System.Drawing.Color.Lime;
            this.textBox3.Name = "textBox3";
            // 
            // btnRestartTrends
            // 
            this.btnRestartTrends.BackColor = System.Drawing.Color.SkyBlue;
            this.btnRestartTrends.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnRestartTrends, "btnRestartTrends");
            this.btnRestartTrends.ForeColor = System.Drawing.Color.White;
            this.btnRestartTrends.Name = "btnRestartTrends";
            this.btnRestartTrends.Click += new System.EventHandler(this.btnRestartTrends_Click);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.ForeColor = System.Drawing.Color.Lime;
            this.textBox2.Name = "textBox2";
            // 
            // btnApplyDiagTrends
            // 
            this.btnApplyDiagTrends.BackColor = System.Drawing.Color.SkyBlue;
            this.btnApplyDiagTrends.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnApplyDiagTrends, "btnApplyDiagTrends");
            this.btnApplyDiagTrends.ForeColor = System.Drawing.Color.White;
            this.btnApplyDiagTrends.Name = "btnApplyDiagTrends";
            this.btnApplyDiagTrends.Click += new System.EventHandler(this.btnApplyDiagTrends_Click);
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox3.ForeColor = System.Drawing.Color.Lime;
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = false;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.BackColor = System.Drawing.Color.Transparent;
            this.checkBox4.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox4.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox4.ForeColor = System.Drawing.Color.Lime;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            // 
            // bevelControl2
            // 
            this.bevelControl2.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl2.BevelType = SelviVex.Widgets.BevelType.LineVert;
            this.bevelControl2.HighlightColor = System.Drawing.Color.LightBlue;
            resources.ApplyResources(this.bevelControl2, "bevelControl2");
            this.bevelControl2.Name = "bevelControl2";
            this.bevelControl2.ShadowColor = System.Drawing.Color.DarkGreen;
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.LineVert;
            this.bevelControl1.HighlightColor = System.Drawing.Color.LightBlue;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            this.bevelControl1.ShadowColor = System.Drawing.Color.DarkGreen;
            // 
            // btnApplyDiagProxy
            // 
            this.btnApplyDiagProxy.BackColor = System.Drawing.Color.SkyBlue;
            this.btnApplyDiagProxy.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnApplyDiagProxy, "btnApplyDiagProxy");
            this.btnApplyDiagProxy.ForeColor = System.Drawing.Color.White;
            this.btnApplyDiagProxy.Name = "btnApplyDiagProxy";
            this.btnApplyDiagProxy.Click += new System.EventHandler(this.btnApplyDiagProxy_Click);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox2.ForeColor = System.Drawing.Color.Lime;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = false;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.BackColor2 = System.Drawing.Color.Transparent;
            this.checkBox1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.checkBox1.ForeColor = System.Drawing.Color.Lime;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // btnSpreadMsg
            // 
            this.btnSpreadMsg.BackColor = System.Drawing.Color.SkyBlue;
            this.btnSpreadMsg.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnSpreadMsg, "btnSpreadMsg");
            this.btnSpreadMsg.ForeColor = System.Drawing.Color.White;
            this.btnSpreadMsg.Name = "btnSpreadMsg";
            this.btnSpreadMsg.Click += new System.EventHandler(this.btnSpreadMsg_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.txtMessage, "txtMessage");
            this.txtMessage.ForeColor = System.Drawing.Color.Lime;
            this.txtMessage.Name = "txtMessage";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Name = "label6";
            // 
            // gpbTools
            // 
            this.gpbTools.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gpbTools.BackColor2 = System.Drawing.Color.Black;
            this.gpbTools.Controls.Add(this.ckbIOFrameActivityOnly);
            this.gpbTools.Controls.Add(this.lblEndTime);
            this.gpbTools.Controls.Add(this.lblStartTime);
            this.gpbTools.Controls.Add(this.dtEndTime);
            this.gpbTools.Controls.Add(this.dtEndDate);
            this.gpbTools.Controls.Add(this.dtStartTime);
            this.gpbTools.Controls.Add(this.dtStartDate);
            this.gpbTools.Controls.Add(this.btnLogPackageExporter);
            this.gpbTools.Controls.Add(this.btnRTChart);
            this.gpbTools.Controls.Add(this.btnLogPackageViewer);
            resources.ApplyResources(this.gpbTools, "gpbTools");
            this.gpbTools.Name = "gpbTools";
            this.gpbTools.TitleBackColor = System.Drawing.Color.DarkGreen;
            this.gpbTools.TitleFadeColor = System.Drawing.Color.LightGreen;
            this.gpbTools.TitleTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gpbTools.UseVisualStyle = false;
            // 
            // ckbIOFrameActivityOnly
            // 
            resources.ApplyResources(this.ckbIOFrameActivityOnly, "ckbIOFrameActivityOnly");
            this.ckbIOFrameActivityOnly.BackColor = System.Drawing.Color.Transparent;
            this.ckbIOFrameActivityOnly.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbIOFrameActivityOnly.Checked = true;
            this.ckbIOFrameActivityOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIOFrameActivityOnly.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbIOFrameActivityOnly.ForeColor = System.Drawing.Color.Lime;
            this.ckbIOFrameActivityOnly.Name = "ckbIOFrameActivityOnly";
            this.ckbIOFrameActivityOnly.UseVisualStyleBackColor = false;
            this.ckbIOFrameActivityOnly.CheckedChanged += new System.EventHandler(this.ckbIOFrameActivityOnly_CheckedChanged);
            // 
            // lblEndTime
            // 
            resources.ApplyResources(this.lblEndTime, "lblEndTime");
            this.lblEndTime.BackColor = System.Drawing.Color.Transparent;
            this.lblEndTime.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblEndTime.Name = "lblEndTime";
            // 
            // lblStartTime
            // 
            resources.ApplyResources(this.lblStartTime, "lblStartTime");
            this.lblStartTime.BackColor = System.Drawing.Color.Transparent;
            this.lblStartTime.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblStartTime.Name = "lblStartTime";
            // 
            // dtEndTime
            // 
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dtEndTime, "dtEndTime");
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            // 
            // dtEndDate
            // 
            resources.ApplyResources(this.dtEndDate, "dtEndDate");
            this.dtEndDate.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtEndDate.Name = "dtEndDate";
            // 
            // dtStartTime
            // 
            this.dtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dtStartTime, "dtStartTime");
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.ShowUpDown = true;
            // 
            // dtStartDate
            // 
            resources.ApplyResources(this.dtStartDate, "dtStartDate");
            this.dtStartDate.MinDate = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.ValueChanged += new System.EventHandler(this.dtStartDate_ValueChanged);
            // 
            // btnLogPackageExporter
            // 
            this.btnLogPackageExporter.BackColor = System.Drawing.Color.SkyBlue;
            this.btnLogPackageExporter.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnLogPackageExporter, "btnLogPackageExporter");
            this.btnLogPackageExporter.ForeColor = System.Drawing.Color.White;
            this.btnLogPackageExporter.Name = "btnLogPackageExporter";
            this.btnLogPackageExporter.Click += new System.EventHandler(this.btnLogPackageExporter_Click);
            // 
            // btnRTChart
            // 
            resources.ApplyResources(this.btnRTChart, "btnRTChart");
            this.btnRTChart.Name = "btnRTChart";
            this.btnRTChart.Click += new System.EventHandler(this.btnRTChart_Click);
            // 
            // btnLogPackageViewer
            // 
            this.btnLogPackageViewer.BackColor = System.Drawing.Color.SkyBlue;
            this.btnLogPackageViewer.BackColor2 = System.Drawing.Color.SteelBlue;
            resources.ApplyResources(this.btnLogPackageViewer, "btnLogPackageViewer");
            this.btnLogPackageViewer.ForeColor = System.Drawing.Color.White;
            this.btnLogPackageViewer.Name = "btnLogPackageViewer";
            this.btnLogPackageViewer.Click += new System.EventHandler(this.btnLogPackageViewer_Click);
            // 
            // SystemMaintenance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbTools);
            this.Controls.Add(this.gpbWinSrv);
            this.Controls.Add(this.gpbModbus);
            this.Controls.Add(this.gpbTargetRestart);
            this.Name = "SystemMaintenance";
            this.Controls.SetChildIndex(this.gpbTargetRestart, 0);
            this.Controls.SetChildIndex(this.gpbModbus, 0);
            this.Controls.SetChildIndex(this.gpbWinSrv, 0);
            this.Controls.SetChildIndex(this.gpbTools, 0);
            this.gpbTargetRestart.ResumeLayout(false);
            this.gpbTargetRestart.PerformLayout();
            this.gpbModbus.ResumeLayout(false);
            this.gpbModbus.PerformLayout();
            this.gpbWinSrv.ResumeLayout(false);
            this.gpbWinSrv.PerformLayout();
            this.gpbTools.ResumeLayout(false);
            this.gpbTools.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private SelviVex.Widgets.CustomGroupBox gpbTargetRestart;
		private SelviVex.Widgets.CustomButton btnTargetRestart;
		private Label label2;
		private SelviVex.Widgets.CustomGroupBox gpbModbus;
		private SelviVex.Widgets.Data.NumericDisplay dplyModbusScanRate;
		private SelviVex.Widgets.CustomGroupBox gpbWinSrv;
		private SelviVex.Widgets.CustomButton btnReqResInfo;
		private SelviVex.Widgets.CustomButton btnReqSvcInfo;
		private SelviVex.Widgets.CustomButton btnRestartProxy;
		private TextBox textBox3;
		private SelviVex.Widgets.CustomButton btnRestartTrends;
		private TextBox textBox2;
		private SelviVex.Widgets.CustomButton btnApplyDiagTrends;
		private SelviVex.Widgets.CustomCheckBox checkBox3;
		private SelviVex.Widgets.CustomCheckBox checkBox4;
		private Label label4;
		private SelviVex.Widgets.BevelControl bevelControl2;
		private SelviVex.Widgets.BevelControl bevelControl1;
		private SelviVex.Widgets.CustomButton btnApplyDiagProxy;
		private SelviVex.Widgets.CustomCheckBox checkBox2;
		private SelviVex.Widgets.CustomCheckBox checkBox1;
		private Label label3;
		private SelviVex.Widgets.CustomButton btnSpreadMsg;
		private Label label1;
		private TextBox txtMessage;
		private Label label5;
		private Label label6;
		private SelviVex.Widgets.CustomButton btnViewCustomModbusMap;
		private Label label7;
		private SelviVex.Widgets.CustomButton btnViewModbusMap;
		private SelviVex.Widgets.CustomButton btnMdbusRestart;
		private Label label8;
		private SelviVex.Widgets.CustomButton btnResetCode;
		private Label label9;
		private SelviVex.Widgets.CustomGroupBox gpbTools;
		private SelviVex.Widgets.CustomButton btnLogPackageViewer;
		private SelviVex.Widgets.CustomButton btnRTChart;
		private SelviVex.Widgets.CustomButton btnViewOutputs;
		private SelviVex.Widgets.CustomButton btnViewInputs;
        private SelviVex.Widgets.CustomButton btnLogPackageExporter;
		private DateTimePicker dtStartDate;
		private DateTimePicker dtStartTime;
		private Label lblEndTime;
		private Label lblStartTime;
		private DateTimePicker dtEndTime;
		private DateTimePicker dtEndDate;
	    private SelviVex.Widgets.CustomCheckBox ckbIOFrameActivityOnly;

	}
}
