namespace SelviVex.Hmi.Dialogs
{
	partial class EventLogViewer
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogViewer));
			//
			// gpbEssencialVariables
			//
			this.gpbEssencialVariables.Controls.Add(this.dplyInternalSetpoint3);
			this.gpbEssencialVariables.Controls.Add(this.dplyInternalSetpoint2);
			this.gpbEssencialVariables.Controls.Add(this.lblInternalSetpoint);
			this.gpbEssencialVariables.Controls.Add(this.customLabel7);
			this.gpbEssencialVariables.Controls.Add(this.dplyFurnaceZeroCurrent);
			this.gpbEssencialVariables.Controls.Add(this.customLabel8);
			this.gpbEssencialVariables.Controls.Add(this.customLabel9);
			this.gpbEssencialVariables.Controls.Add(this.ledAutoLowerPh1);
			this.gpbEssencialVariables.Controls.Add(this.dplySubstationTap);
			this.gpbEssencialVariables.Controls.Add(this.ledAutoLowerPh3);
			this.gpbEssencialVariables.Controls.Add(this.lblSubstationTap);
			this.gpbEssencialVariables.Controls.Add(this.ledAutoLowerPh2);
			this.gpbEssencialVariables.Controls.Add(this.dplyReactorTap);
			this.gpbEssencialVariables.Controls.Add(this.ledCaveInPh2);
			this.gpbEssencialVariables.Controls.Add(this.lblReactorTap);
			this.gpbEssencialVariables.Controls.Add(this.ledCaveInPh3);
			this.gpbEssencialVariables.Controls.Add(this.dplyFurnaceTap);
			this.gpbEssencialVariables.Controls.Add(this.ledCaveInPh1);
			this.gpbEssencialVariables.Controls.Add(this.lblFurnaceTap);
			this.gpbEssencialVariables.Controls.Add(this.ledNCCPh1);
			this.gpbEssencialVariables.Controls.Add(this.dplyRegulatorMode);
			this.gpbEssencialVariables.Controls.Add(this.ledNCCPh3);
			this.gpbEssencialVariables.Controls.Add(this.lblRegulationMode);
			this.gpbEssencialVariables.Controls.Add(this.ledNCCPh2);
			this.gpbEssencialVariables.Controls.Add(this.dplyExternalSetpoint);
			this.gpbEssencialVariables.Controls.Add(this.dplyRegulatorOutPh1);
			this.gpbEssencialVariables.Controls.Add(this.lblExternalSetpoint);
			this.gpbEssencialVariables.Controls.Add(this.dplyRegulatorOutPh3);
			this.gpbEssencialVariables.Controls.Add(this.dplyStage);
			this.gpbEssencialVariables.Controls.Add(this.dplyRegulatorOutPh2);
			this.gpbEssencialVariables.Controls.Add(this.dplyPowerOn);
			this.gpbEssencialVariables.Controls.Add(this.ledBlockValvePh1);
			this.gpbEssencialVariables.Controls.Add(this.lblPwrOn);
			this.gpbEssencialVariables.Controls.Add(this.ledBlockValvePh3);
			this.gpbEssencialVariables.Controls.Add(this.dplyHeatkWHTon);
			this.gpbEssencialVariables.Controls.Add(this.ledBlockValvePh2);
			this.gpbEssencialVariables.Controls.Add(this.dplyChargekWHTon);
			this.gpbEssencialVariables.Controls.Add(this.ledFastRaisePh1);
			this.gpbEssencialVariables.Controls.Add(this.dplyHeatMWH);
			this.gpbEssencialVariables.Controls.Add(this.ledFastRaisePh3);
			this.gpbEssencialVariables.Controls.Add(this.dplyChargeMWH);
			this.gpbEssencialVariables.Controls.Add(this.ledFastRaisePh2);
			this.gpbEssencialVariables.Controls.Add(this.dplyCharge);
			this.gpbEssencialVariables.Controls.Add(this.label69);
			this.gpbEssencialVariables.Controls.Add(this.lblkWHTon);
			this.gpbEssencialVariables.Controls.Add(this.lblCaveIn);
			this.gpbEssencialVariables.Controls.Add(this.lblChargekWHTon);
			this.gpbEssencialVariables.Controls.Add(this.lblNCCOutputs);
			this.gpbEssencialVariables.Controls.Add(this.lblHeatMWH);
			this.gpbEssencialVariables.Controls.Add(this.lblRegulatorOut);
			this.gpbEssencialVariables.Controls.Add(this.lblChargeMWH);
			this.gpbEssencialVariables.Controls.Add(this.lblBlockingValve);
			this.gpbEssencialVariables.Controls.Add(this.lblCharge);
			this.gpbEssencialVariables.Controls.Add(this.lblFastRaise);
			this.gpbEssencialVariables.Controls.Add(this.lblStage);
			this.gpbEssencialVariables.Controls.Add(this.lblFurnaceZeroCurrent);
			this.gpbEssencialVariables.Controls.Add(this.lblControlMode);
			this.gpbEssencialVariables.Name = "gpbEssencialVariables";
			// 
			// dplyControlMode
			// 
			this.dplyControlMode.FontSize = 9.75F;
			this.dplyControlMode.FontStyle = System.Drawing.FontStyle.Bold;
			resources.ApplyResources(this.dplyControlMode, "dplyControlMode");
			this.dplyControlMode.Name = "dplyControlMode";
			// 
			// dplyHeatAvgMW
			// 
			resources.ApplyResources(this.dplyHeatAvgMW, "dplyHeatAvgMW");
			this.dplyHeatAvgMW.Name = "dplyHeatAvgMW";
			this.dplyHeatAvgMW.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// lblHeatAvgMW
			// 
			resources.ApplyResources(this.lblHeatAvgMW, "lblHeatAvgMW");
			this.lblHeatAvgMW.Name = "lblHeatAvgMW";
			this.lblHeatAvgMW.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// dplyInternalSetpoint1
			// 
			this.dplyInternalSetpoint1.Format = "0.#";
			resources.ApplyResources(this.dplyInternalSetpoint1, "dplyInternalSetpoint1");
			this.dplyInternalSetpoint1.Name = "dplyInternalSetpoint1";
			this.dplyInternalSetpoint1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyInternalSetpoint1.Smooth = true;
			// 
			// dplyInternalSetpoint3
			// 
			this.dplyInternalSetpoint3.Format = "0.#";
			resources.ApplyResources(this.dplyInternalSetpoint3, "dplyInternalSetpoint3");
			this.dplyInternalSetpoint3.Name = "dplyInternalSetpoint3";
			this.dplyInternalSetpoint3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyInternalSetpoint3.Smooth = true;
			// 
			// dplyInternalSetpoint2
			// 
			this.dplyInternalSetpoint2.Format = "0.#";
			resources.ApplyResources(this.dplyInternalSetpoint2, "dplyInternalSetpoint2");
			this.dplyInternalSetpoint2.Name = "dplyInternalSetpoint2";
			this.dplyInternalSetpoint2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyInternalSetpoint2.Smooth = true;
			// 
			// lblInternalSetpoint
			// 
			this.lblInternalSetpoint.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.lblInternalSetpoint, "lblInternalSetpoint");
			this.lblInternalSetpoint.Name = "lblInternalSetpoint";
			this.lblInternalSetpoint.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// customLabel7
			// 
			resources.ApplyResources(this.customLabel7, "customLabel7");
			this.customLabel7.ForeColor = System.Drawing.Color.Green;
			this.customLabel7.Name = "customLabel7";
			this.customLabel7.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// dplyFurnaceZeroCurrent
			// 
			resources.ApplyResources(this.dplyFurnaceZeroCurrent, "dplyFurnaceZeroCurrent");
			this.dplyFurnaceZeroCurrent.Name = "dplyFurnaceZeroCurrent";
			// 
			// customLabel8
			// 
			resources.ApplyResources(this.customLabel8, "customLabel8");
			this.customLabel8.ForeColor = System.Drawing.Color.Firebrick;
			this.customLabel8.Name = "customLabel8";
			this.customLabel8.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// customLabel9
			// 
			resources.ApplyResources(this.customLabel9, "customLabel9");
			this.customLabel9.ForeColor = System.Drawing.Color.MediumBlue;
			this.customLabel9.Name = "customLabel9";
			this.customLabel9.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ledAutoLowerPh1
			// 
			resources.ApplyResources(this.ledAutoLowerPh1, "ledAutoLowerPh1");
			this.ledAutoLowerPh1.Name = "ledAutoLowerPh1";
			// 
			// dplySubstationTap
			// 
			this.dplySubstationTap.Format = "0";
			resources.ApplyResources(this.dplySubstationTap, "dplySubstationTap");
			this.dplySubstationTap.Name = "dplySubstationTap";
			this.dplySubstationTap.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledAutoLowerPh3
			// 
			resources.ApplyResources(this.ledAutoLowerPh3, "ledAutoLowerPh3");
			this.ledAutoLowerPh3.Name = "ledAutoLowerPh3";
			// 
			// lblSubstationTap
			// 
			resources.ApplyResources(this.lblSubstationTap, "lblSubstationTap");
			this.lblSubstationTap.Name = "lblSubstationTap";
			this.lblSubstationTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ledAutoLowerPh2
			// 
			resources.ApplyResources(this.ledAutoLowerPh2, "ledAutoLowerPh2");
			this.ledAutoLowerPh2.Name = "ledAutoLowerPh2";
			// 
			// dplyReactorTap
			// 
			this.dplyReactorTap.Format = "0";
			resources.ApplyResources(this.dplyReactorTap, "dplyReactorTap");
			this.dplyReactorTap.Name = "dplyReactorTap";
			this.dplyReactorTap.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledCaveInPh2
			// 
			resources.ApplyResources(this.ledCaveInPh2, "ledCaveInPh2");
			this.ledCaveInPh2.Name = "ledCaveInPh2";
			// 
			// lblReactorTap
			// 
			resources.ApplyResources(this.lblReactorTap, "lblReactorTap");
			this.lblReactorTap.Name = "lblReactorTap";
			this.lblReactorTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ledCaveInPh3
			// 
			resources.ApplyResources(this.ledCaveInPh3, "ledCaveInPh3");
			this.ledCaveInPh3.Name = "ledCaveInPh3";
			// 
			// dplyFurnaceTap
			// 
			this.dplyFurnaceTap.Format = "0";
			resources.ApplyResources(this.dplyFurnaceTap, "dplyFurnaceTap");
			this.dplyFurnaceTap.Name = "dplyFurnaceTap";
			this.dplyFurnaceTap.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledCaveInPh1
			// 
			resources.ApplyResources(this.ledCaveInPh1, "ledCaveInPh1");
			this.ledCaveInPh1.Name = "ledCaveInPh1";
			// 
			// lblFurnaceTap
			// 
			resources.ApplyResources(this.lblFurnaceTap, "lblFurnaceTap");
			this.lblFurnaceTap.Name = "lblFurnaceTap";
			this.lblFurnaceTap.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ledNCCPh1
			// 
			resources.ApplyResources(this.ledNCCPh1, "ledNCCPh1");
			this.ledNCCPh1.Name = "ledNCCPh1";
			// 
			// dplyRegulatorMode
			// 
			this.dplyRegulatorMode.FontSize = 9.75F;
			this.dplyRegulatorMode.FontStyle = System.Drawing.FontStyle.Bold;
			resources.ApplyResources(this.dplyRegulatorMode, "dplyRegulatorMode");
			this.dplyRegulatorMode.Name = "dplyRegulatorMode";
			// 
			// ledNCCPh3
			// 
			resources.ApplyResources(this.ledNCCPh3, "ledNCCPh3");
			this.ledNCCPh3.Name = "ledNCCPh3";
			// 
			// lblRegulationMode
			// 
			resources.ApplyResources(this.lblRegulationMode, "lblRegulationMode");
			this.lblRegulationMode.Name = "lblRegulationMode";
			this.lblRegulationMode.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ledNCCPh2
			// 
			resources.ApplyResources(this.ledNCCPh2, "ledNCCPh2");
			this.ledNCCPh2.Name = "ledNCCPh2";
			// 
			// dplyExternalSetpoint
			// 
			resources.ApplyResources(this.dplyExternalSetpoint, "dplyExternalSetpoint");
			this.dplyExternalSetpoint.Name = "dplyExternalSetpoint";
			this.dplyExternalSetpoint.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// dplyRegulatorOutPh1
			// 
			this.dplyRegulatorOutPh1.Format = "0.#";
			resources.ApplyResources(this.dplyRegulatorOutPh1, "dplyRegulatorOutPh1");
			this.dplyRegulatorOutPh1.Name = "dplyRegulatorOutPh1";
			this.dplyRegulatorOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyRegulatorOutPh1.Smooth = true;
			// 
			// lblExternalSetpoint
			// 
			resources.ApplyResources(this.lblExternalSetpoint, "lblExternalSetpoint");
			this.lblExternalSetpoint.Name = "lblExternalSetpoint";
			this.lblExternalSetpoint.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// dplyRegulatorOutPh3
			// 
			this.dplyRegulatorOutPh3.Format = "0.#";
			resources.ApplyResources(this.dplyRegulatorOutPh3, "dplyRegulatorOutPh3");
			this.dplyRegulatorOutPh3.Name = "dplyRegulatorOutPh3";
			this.dplyRegulatorOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyRegulatorOutPh3.Smooth = true;
			// 
			// dplyStage
			// 
			resources.ApplyResources(this.dplyStage, "dplyStage");
			this.dplyStage.Name = "dplyStage";
			// 
			// dplyRegulatorOutPh2
			// 
			this.dplyRegulatorOutPh2.Format = "0.#";
			resources.ApplyResources(this.dplyRegulatorOutPh2, "dplyRegulatorOutPh2");
			this.dplyRegulatorOutPh2.Name = "dplyRegulatorOutPh2";
			this.dplyRegulatorOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
			this.dplyRegulatorOutPh2.Smooth = true;
			// 
			// dplyPowerOn
			// 
			resources.ApplyResources(this.dplyPowerOn, "dplyPowerOn");
			this.dplyPowerOn.Name = "dplyPowerOn";
			this.dplyPowerOn.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledBlockValvePh1
			// 
			resources.ApplyResources(this.ledBlockValvePh1, "ledBlockValvePh1");
			this.ledBlockValvePh1.Name = "ledBlockValvePh1";
			// 
			// lblPwrOn
			// 
			resources.ApplyResources(this.lblPwrOn, "lblPwrOn");
			this.lblPwrOn.Name = "lblPwrOn";
			this.lblPwrOn.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// ledBlockValvePh3
			// 
			resources.ApplyResources(this.ledBlockValvePh3, "ledBlockValvePh3");
			this.ledBlockValvePh3.Name = "ledBlockValvePh3";
			// 
			// dplyHeatkWHTon
			// 
			resources.ApplyResources(this.dplyHeatkWHTon, "dplyHeatkWHTon");
			this.dplyHeatkWHTon.Name = "dplyHeatkWHTon";
			this.dplyHeatkWHTon.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledBlockValvePh2
			// 
			resources.ApplyResources(this.ledBlockValvePh2, "ledBlockValvePh2");
			this.ledBlockValvePh2.Name = "ledBlockValvePh2";
			// 
			// dplyChargekWHTon
			// 
			resources.ApplyResources(this.dplyChargekWHTon, "dplyChargekWHTon");
			this.dplyChargekWHTon.Name = "dplyChargekWHTon";
			this.dplyChargekWHTon.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledFastRaisePh1
			// 
			resources.ApplyResources(this.ledFastRaisePh1, "ledFastRaisePh1");
			this.ledFastRaisePh1.Name = "ledFastRaisePh1";
			// 
			// dplyHeatMWH
			// 
			resources.ApplyResources(this.dplyHeatMWH, "dplyHeatMWH");
			this.dplyHeatMWH.Name = "dplyHeatMWH";
			this.dplyHeatMWH.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledFastRaisePh3
			// 
			resources.ApplyResources(this.ledFastRaisePh3, "ledFastRaisePh3");
			this.ledFastRaisePh3.Name = "ledFastRaisePh3";
			// 
			// dplyChargeMWH
			// 
			resources.ApplyResources(this.dplyChargeMWH, "dplyChargeMWH");
			this.dplyChargeMWH.Name = "dplyChargeMWH";
			this.dplyChargeMWH.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// ledFastRaisePh2
			// 
			resources.ApplyResources(this.ledFastRaisePh2, "ledFastRaisePh2");
			this.ledFastRaisePh2.Name = "ledFastRaisePh2";
			// 
			// dplyCharge
			// 
			this.dplyCharge.Format = "0";
			resources.ApplyResources(this.dplyCharge, "dplyCharge");
			this.dplyCharge.Name = "dplyCharge";
			this.dplyCharge.NumberColor = System.Drawing.Color.DarkGreen;
			// 
			// label69
			// 
			this.label69.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.label69, "label69");
			this.label69.Name = "label69";
			this.label69.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblkWHTon
			// 
			resources.ApplyResources(this.lblkWHTon, "lblkWHTon");
			this.lblkWHTon.Name = "lblkWHTon";
			this.lblkWHTon.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblCaveIn
			// 
			this.lblCaveIn.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.lblCaveIn, "lblCaveIn");
			this.lblCaveIn.Name = "lblCaveIn";
			this.lblCaveIn.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblChargekWHTon
			// 
			resources.ApplyResources(this.lblChargekWHTon, "lblChargekWHTon");
			this.lblChargekWHTon.Name = "lblChargekWHTon";
			this.lblChargekWHTon.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblNCCOutputs
			// 
			this.lblNCCOutputs.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.lblNCCOutputs, "lblNCCOutputs");
			this.lblNCCOutputs.Name = "lblNCCOutputs";
			this.lblNCCOutputs.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblHeatMWH
			// 
			resources.ApplyResources(this.lblHeatMWH, "lblHeatMWH");
			this.lblHeatMWH.Name = "lblHeatMWH";
			this.lblHeatMWH.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblRegulatorOut
			// 
			this.lblRegulatorOut.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.lblRegulatorOut, "lblRegulatorOut");
			this.lblRegulatorOut.Name = "lblRegulatorOut";
			this.lblRegulatorOut.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblChargeMWH
			// 
			resources.ApplyResources(this.lblChargeMWH, "lblChargeMWH");
			this.lblChargeMWH.Name = "lblChargeMWH";
			this.lblChargeMWH.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblBlockingValve
			// 
			this.lblBlockingValve.BackColor2 = System.Drawing.Color.White;
			resources.ApplyResources(this.lblBlockingValve, "lblBlockingValve");
			this.lblBlockingValve.Name = "lblBlockingValve";
			this.lblBlockingValve.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblCharge
			// 
			resources.ApplyResources(this.lblCharge, "lblCharge");
			this.lblCharge.Name = "lblCharge";
			this.lblCharge.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblFastRaise
			// 
			this.lblFastRaise.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.lblFastRaise, "lblFastRaise");
			this.lblFastRaise.Name = "lblFastRaise";
			this.lblFastRaise.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblStage
			// 
			resources.ApplyResources(this.lblStage, "lblStage");
			this.lblStage.Name = "lblStage";
			this.lblStage.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblFurnaceZeroCurrent
			// 
			this.lblFurnaceZeroCurrent.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.lblFurnaceZeroCurrent, "lblFurnaceZeroCurrent");
			this.lblFurnaceZeroCurrent.Name = "lblFurnaceZeroCurrent";
			this.lblFurnaceZeroCurrent.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// lblControlMode
			// 
			resources.ApplyResources(this.lblControlMode, "lblControlMode");
			this.lblControlMode.Name = "lblControlMode";
			this.lblControlMode.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// gpbDataGrouping
			// 
			this.gpbDataGrouping.BackColor2 = System.Drawing.Color.White;
			this.gpbDataGrouping.Controls.Add(this.customRadioButton6);
			this.gpbDataGrouping.Controls.Add(this.customRadioButton5);
			this.gpbDataGrouping.Controls.Add(this.customRadioButton4);
			this.gpbDataGrouping.Controls.Add(this.customRadioButton3);
			this.gpbDataGrouping.Controls.Add(this.customRadioButton2);
			this.gpbDataGrouping.Controls.Add(this.customRadioButton1);
			this.gpbDataGrouping.Controls.Add(this.ckbApplyGrouping);
			this.gpbDataGrouping.Controls.Add(this.label4);
			this.gpbDataGrouping.Controls.Add(this.label3);
			this.gpbDataGrouping.Controls.Add(this.lblTotalGroups);
			this.gpbDataGrouping.Controls.Add(this.dplyGroupSeconds);
			resources.ApplyResources(this.gpbDataGrouping, "gpbDataGrouping");
			this.gpbDataGrouping.Name = "gpbDataGrouping";
			// 
			// customRadioButton6
			// 
			resources.ApplyResources(this.customRadioButton6, "customRadioButton6");
			this.customRadioButton6.BackColor = System.Drawing.Color.Transparent;
			this.customRadioButton6.ForeColor = System.Drawing.Color.Black;
			this.customRadioButton6.Name = "customRadioButton6";
			this.customRadioButton6.Tag = "6";
			this.customRadioButton6.UseVisualStyleBackColor = true;
			this.customRadioButton6.Click += new System.EventHandler(this.rdbDataGrouping_Click);
			// 
			// customRadioButton5
			// 
			resources.ApplyResources(this.customRadioButton5, "customRadioButton5");
			this.customRadioButton5.BackColor = System.Drawing.Color.Transparent;
			this.customRadioButton5.ForeColor = System.Drawing.Color.Black;
			this.customRadioButton5.Name = "customRadioButton5";
			this.customRadioButton5.Tag = "5";
			this.customRadioButton5.UseVisualStyleBackColor = true;
			this.customRadioButton5.Click += new System.EventHandler(this.rdbDataGrouping_Click);
			// 
			// customRadioButton4
			// 
			resources.ApplyResources(this.customRadioButton4, "customRadioButton4");
			this.customRadioButton4.BackColor = System.Drawing.Color.Transparent;
			this.customRadioButton4.ForeColor = System.Drawing.Color.Black;
			this.customRadioButton4.Name = "customRadioButton4";
			this.customRadioButton4.Tag = "4";
			this.customRadioButton4.UseVisualStyleBackColor = true;
			this.customRadioButton4.Click += new System.EventHandler(this.rdbDataGrouping_Click);
			// 
			// customRadioButton3
			// 
			resources.ApplyResources(this.customRadioButton3, "customRadioButton3");
			this.customRadioButton3.BackColor = System.Drawing.Color.Transparent;
			this.customRadioButton3.ForeColor = System.Drawing.Color.Black;
			this.customRadioButton3.Name = "customRadioButton3";
			this.customRadioButton3.Tag = "3";
			this.customRadioButton3.UseVisualStyleBackColor = true;
			this.customRadioButton3.Click += new System.EventHandler(this.rdbDataGrouping_Click);
			// 
			// customRadioButton2
			// 
			resources.ApplyResources(this.customRadioButton2, "customRadioButton2");
			this.customRadioButton2.BackColor = System.Drawing.Color.Transparent;
			this.customRadioButton2.ForeColor = System.Drawing.Color.Black;
			this.customRadioButton2.Name = "customRadioButton2";
			this.customRadioButton2.Tag = "2";
			this.customRadioButton2.UseVisualStyleBackColor = true;
			this.customRadioButton2.Click += new System.EventHandler(this.rdbDataGrouping_Click);
			// 
			// customRadioButton1
			// 
			resources.ApplyResources(this.customRadioButton1, "customRadioButton1");
			this.customRadioButton1.BackColor = System.Drawing.Color.Transparent;
			this.customRadioButton1.Checked = true;
			this.customRadioButton1.ForeColor = System.Drawing.Color.Black;
			this.customRadioButton1.Name = "customRadioButton1";
			this.customRadioButton1.TabStop = true;
			this.customRadioButton1.Tag = "1";
			this.customRadioButton1.UseVisualStyleBackColor = true;
			this.customRadioButton1.Click += new System.EventHandler(this.rdbDataGrouping_Click);
			// 
			// ckbApplyGrouping
			// 
			resources.ApplyResources(this.ckbApplyGrouping, "ckbApplyGrouping");
			this.ckbApplyGrouping.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ckbApplyGrouping.BackColor2 = System.Drawing.Color.Transparent;
			this.ckbApplyGrouping.Font2 = new System.Drawing.Font("Arial", 12F);
			this.ckbApplyGrouping.ForeColor = System.Drawing.Color.Black;
			this.ckbApplyGrouping.Name = "ckbApplyGrouping";
			this.ckbApplyGrouping.UseVisualStyleBackColor = false;
			this.ckbApplyGrouping.CheckedChanged += new System.EventHandler(this.ckbApplyGrouping_CheckedChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Name = "label3";
			// 
			// lblTotalGroups
			// 
			resources.ApplyResources(this.lblTotalGroups, "lblTotalGroups");
			this.lblTotalGroups.ForeColor = System.Drawing.Color.Black;
			this.lblTotalGroups.Name = "lblTotalGroups";
			// 
			// dplyGroupSeconds
			// 
			this.dplyGroupSeconds.Format = "0.0000#";
			resources.ApplyResources(this.dplyGroupSeconds, "dplyGroupSeconds");
			this.dplyGroupSeconds.MaxValue = "1000000000000000";
			this.dplyGroupSeconds.MinValue = "0.000000000000000000001";
			this.dplyGroupSeconds.Name = "dplyGroupSeconds";
			this.dplyGroupSeconds.ValueChangedUI += new System.EventHandler(this.dplyGroupSeconds_ValueChangedUI);
			// 
			// gpbChartDisplayType
			// 
			this.gpbChartDisplayType.Controls.Add(this.rdbSymbolBoth);
			this.gpbChartDisplayType.Controls.Add(this.rdbLine);
			this.gpbChartDisplayType.Controls.Add(this.rdbSymbol);
			resources.ApplyResources(this.gpbChartDisplayType, "gpbChartDisplayType");
			this.gpbChartDisplayType.Name = "gpbChartDisplayType";
			// 
			// lblOptions
			// 
			resources.ApplyResources(this.lblOptions, "lblOptions");
			this.lblOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
			this.lblOptions.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOptions.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Click += new System.EventHandler(this.lblOptions_Click);
			// 
			// fitCurveFormula13
			// 
			this.fitCurveFormula13.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula13.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula13.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula13, "fitCurveFormula13");
			this.fitCurveFormula13.Name = "fitCurveFormula13";
			this.fitCurveFormula13.R2 = "0.9999";
			this.fitCurveFormula13.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula14
			// 
			this.fitCurveFormula14.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula14.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula14.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula14, "fitCurveFormula14");
			this.fitCurveFormula14.Name = "fitCurveFormula14";
			this.fitCurveFormula14.R2 = "0.9999";
			this.fitCurveFormula14.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula15
			// 
			this.fitCurveFormula15.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula15.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula15.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula15, "fitCurveFormula15");
			this.fitCurveFormula15.Name = "fitCurveFormula15";
			this.fitCurveFormula15.R2 = "0.9999";
			this.fitCurveFormula15.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula16
			// 
			this.fitCurveFormula16.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula16.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula16.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula16, "fitCurveFormula16");
			this.fitCurveFormula16.Name = "fitCurveFormula16";
			this.fitCurveFormula16.R2 = "0.9999";
			this.fitCurveFormula16.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula9
			// 
			this.fitCurveFormula9.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula9.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula9.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula9, "fitCurveFormula9");
			this.fitCurveFormula9.Name = "fitCurveFormula9";
			this.fitCurveFormula9.R2 = "0.9999";
			this.fitCurveFormula9.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula10
			// 
			this.fitCurveFormula10.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula10.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula10.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula10, "fitCurveFormula10");
			this.fitCurveFormula10.Name = "fitCurveFormula10";
			this.fitCurveFormula10.R2 = "0.9999";
			this.fitCurveFormula10.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula11
			// 
			this.fitCurveFormula11.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula11.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula11.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula11, "fitCurveFormula11");
			this.fitCurveFormula11.Name = "fitCurveFormula11";
			this.fitCurveFormula11.R2 = "0.9999";
			this.fitCurveFormula11.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula12
			// 
			this.fitCurveFormula12.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula12.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula12.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula12, "fitCurveFormula12");
			this.fitCurveFormula12.Name = "fitCurveFormula12";
			this.fitCurveFormula12.R2 = "0.9999";
			this.fitCurveFormula12.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula1
			// 
			this.fitCurveFormula1.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula1.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula1.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula1, "fitCurveFormula1");
			this.fitCurveFormula1.Name = "fitCurveFormula1";
			this.fitCurveFormula1.R2 = "0.9999";
			this.fitCurveFormula1.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula2
			// 
			this.fitCurveFormula2.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula2.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula2.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula2, "fitCurveFormula2");
			this.fitCurveFormula2.Name = "fitCurveFormula2";
			this.fitCurveFormula2.R2 = "0.9999";
			this.fitCurveFormula2.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula3
			// 
			this.fitCurveFormula3.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula3.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula3.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula3, "fitCurveFormula3");
			this.fitCurveFormula3.Name = "fitCurveFormula3";
			this.fitCurveFormula3.R2 = "0.9999";
			this.fitCurveFormula3.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula4
			// 
			this.fitCurveFormula4.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula4.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula4.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula4, "fitCurveFormula4");
			this.fitCurveFormula4.Name = "fitCurveFormula4";
			this.fitCurveFormula4.R2 = "0.9999";
			this.fitCurveFormula4.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula5
			// 
			this.fitCurveFormula5.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula5.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula5.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula5, "fitCurveFormula5");
			this.fitCurveFormula5.Name = "fitCurveFormula5";
			this.fitCurveFormula5.R2 = "0.9999";
			this.fitCurveFormula5.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula6
			// 
			this.fitCurveFormula6.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula6.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula6.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula6, "fitCurveFormula6");
			this.fitCurveFormula6.Name = "fitCurveFormula6";
			this.fitCurveFormula6.R2 = "0.9999";
			this.fitCurveFormula6.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula7
			// 
			this.fitCurveFormula7.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula7.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula7.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula7, "fitCurveFormula7");
			this.fitCurveFormula7.Name = "fitCurveFormula7";
			this.fitCurveFormula7.R2 = "0.9999";
			this.fitCurveFormula7.SerieName = "IOFrame.Current1";
			// 
			// fitCurveFormula8
			// 
			this.fitCurveFormula8.BackColor = System.Drawing.Color.Gainsboro;
			this.fitCurveFormula8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.fitCurveFormula8.Formula = "9999.9999 + 9999.9999x";
			this.fitCurveFormula8.InvertedColor = false;
			resources.ApplyResources(this.fitCurveFormula8, "fitCurveFormula8");
			this.fitCurveFormula8.Name = "fitCurveFormula8";
			this.fitCurveFormula8.R2 = "0.9999";
			this.fitCurveFormula8.SerieName = "IOFrame.Current1";
			// 
			// tmrUpdateView
			// 
			this.tmrUpdateView.Interval = 1000;
			this.tmrUpdateView.Tick += new System.EventHandler(this.tmrUpdateView_Tick);
			//
			// dataHolderDrivesBased
			//
			this.dataHolderDrivesBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
			this.dataHolderDrivesBased.Tag = null;
			this.dataHolderDrivesBased.ValueChanged += new System.EventHandler(this.dataHolderDrivesBased_ValueChanged);
			// 
			// EventLogViewer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
			this.CancelButton = this.btnClose;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.progRequesting);
			this.Controls.Add(this.pnlOptions);
			this.Controls.Add(this.chbOverrideHighlight);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.customPanel1);
			this.Controls.Add(this.workingStateControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.Name = "EventLogViewer";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EventLogViewer_FormClosing);
			this.Load += new System.EventHandler(this.EventLogViewer_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventLogViewer_KeyDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventLogViewer_MouseMove);
			this.customPanel1.ResumeLayout(false);
			this.pnlChart.ResumeLayout(false);
			this.pnlMainChart.ResumeLayout(false);
			this.pnlTimeButtons.ResumeLayout(false);
			this.pnlAdvancedFiltering.ResumeLayout(false);
			this.pnlAdvancedFiltering.PerformLayout();
			this.customPanel3.ResumeLayout(false);
			this.pnlChartControls.ResumeLayout(false);
			this.pnlMoveEvent.ResumeLayout(false);
			this.pnlMoveEvent.PerformLayout();
			this.pnlTimeSpan.ResumeLayout(false);
			this.pnlExportProgress.ResumeLayout(false);
			this.pnlExportProgress.PerformLayout();
			this.customPanel2.ResumeLayout(false);
			this.pnlPencilSets.ResumeLayout(false);
			this.pnlPencilSets.PerformLayout();
			this.pnlPencil1.ResumeLayout(false);
			this.pnlPencil1.PerformLayout();
			this.pnlPencil4.ResumeLayout(false);
			this.pnlPencil4.PerformLayout();
			this.gpbFittingPencil4.ResumeLayout(false);
			this.pnlPencil3.ResumeLayout(false);
			this.pnlPencil3.PerformLayout();
			this.gpbFittingPencil3.ResumeLayout(false);
			this.pnlPencil2.ResumeLayout(false);
			this.pnlPencil2.PerformLayout();
			this.gpbFittingPencil2.ResumeLayout(false);
			this.pnlHeatInfo.ResumeLayout(false);
			this.pnlHeatInfo.PerformLayout();
			this.pnlEventInfo.ResumeLayout(false);
			this.pnlEventInfo.PerformLayout();
			this.pnlHeatSheet.ResumeLayout(false);
			this.pnlRPD.ResumeLayout(false);
			this.pnlRPD.PerformLayout();
			this.pnlOptions.ResumeLayout(false);
			this.fpnlOptionsControls.ResumeLayout(false);
			this.customGroupBox2.ResumeLayout(false);
			this.gpbCurveFitting.ResumeLayout(false);
			this.gpbCurveFitting.PerformLayout();
			this.gpbEssencialVariables.ResumeLayout(false);
			this.gpbDataGrouping.ResumeLayout(false);
			this.gpbDataGrouping.PerformLayout();
			this.gpbChartDisplayType.ResumeLayout(false);
			this.gpbChartDisplayType.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
