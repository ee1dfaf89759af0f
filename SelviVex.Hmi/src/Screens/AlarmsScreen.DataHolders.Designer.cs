namespace SelviVex.Hmi.Screens
{
    partial class AlarmsScreen
    {
	// NOTE: The following procedure is required by the Windows Form Designer
	// It can be modified using the Windows Form Designer.  
	// Do not modify it using the code editor.
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmsScreen));
            this.checkBoxDisplay30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxDisplay30.DataSourcePath = "AlarmsLimits.General.[AlarmName=PressureSPOutOfRange].Active";
            this.checkBoxDisplay30.Name = "checkBoxDisplay30";
            resources.ApplyResources(this.numericInput30, "numericInput30");
            this.numericInput30.DataSourcePath = "AlarmsLimits.General.[AlarmName=PressureSPOutOfRange].Min";
            this.numericInput30.MaxValue = "10000";
            this.numericInput30.Name = "numericInput30";
            resources.ApplyResources(this.numericInput31, "numericInput31");
            this.numericInput31.DataSourcePath = "AlarmsLimits.General.[AlarmName=PressureSPOutOfRange].Max";
            this.numericInput31.MaxValue = "10000";
            this.numericInput31.Name = "numericInput31";
            resources.ApplyResources(this.customLabel34, "customLabel34");
            this.customLabel34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel34.Name = "customLabel34";
            this.customLabel34.Orientation = System.Windows.Forms.Orientation.Horizontal;
            resources.ApplyResources(this.customPanel29, "customPanel29");
            this.customPanel29.BackColor2 = System.Drawing.Color.White;
            this.customPanel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customPanel29.Controls.Add(this.checkBoxDisplay31);
            this.customPanel29.Controls.Add(this.customLabel35);
            this.customPanel29.Name = "customPanel29";
            resources.ApplyResources(this.checkBoxDisplay31, "checkBoxDisplay31");
            this.checkBoxDisplay31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.checkBoxDisplay31.DataSourcePath = "AlarmsLimits.General.[AlarmName=CpuTemperatureIncreasing].Active";
            this.checkBoxDisplay31.Name = "checkBoxDisplay31";
            resources.ApplyResources(this.customLabel35, "customLabel35");
            this.customLabel35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.customLabel35.Name = "customLabel35";
            this.customLabel35.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // dataHolderDrivesBased
            this.dataHolderDrivesBased.DataSourcePath = "GeneralSettings.Facility.DrivesBasedSystem";
            this.dataHolderDrivesBased.Tag = null;
            this.dataHolderDrivesBased.ValueChanged += new System.EventHandler(this.dataHolderDrivesBased_ValueChanged);

            // dataHolderReactorSwitchPresent
            this.dataHolderReactorSwitchPresent.DataSourcePath = "GeneralSettings.Facility.ReactorSwitchPresent";
            this.dataHolderReactorSwitchPresent.Tag = null;
            this.dataHolderReactorSwitchPresent.ValueChanged += new System.EventHandler(this.dataHolderReactorSwitchPresent_ValueChanged);

            // dataHolderCounterbalance
            this.dataHolderCounterbalance.DataSourcePath = "GeneralSettings.Regulation.CounterbalancePresent";
            this.dataHolderCounterbalance.Tag = null;
            this.dataHolderCounterbalance.ValueChanged += new System.EventHandler(this.dataHolderCounterbalance_ValueChanged);

            // dataHolderSmartARC
            this.dataHolderSmartARC.DataSourcePath = "GeneralSettings.System.SmartARCPresent";
            this.dataHolderSmartARC.Tag = null;
            this.dataHolderSmartARC.ValueChanged += new System.EventHandler(this.dataHolderSmartARC_ValueChanged);

            // dataHolderShowDRIWeight
            this.dataHolderShowDRIWeight.DataSourcePath = "GeneralSettings.System.ShowDRIWeight";
            this.dataHolderShowDRIWeight.Tag = null;
            this.dataHolderShowDRIWeight.ValueChanged += new System.EventHandler(this.dataHolderShowDRIWeight_ValueChanged);

            // AlarmsScreen
            resources.ApplyResources(this, "$this");
            this.AccessLevel = ScreenAccessLevel.Operation;
            this.Controls.Add(this.tabControlAlarms);
            this.Name = "AlarmsScreen";
            this.Load += new System.EventHandler(this.AlarmsScreen_Load);
            this.Controls.SetChildIndex(this.tabControlAlarms, 0);
            this.tabControlAlarms.ResumeLayout(false);
            this.tabAlarms.ResumeLayout(false);
            this.customGroupBox3.ResumeLayout(false);
            this.customGroupBox3.PerformLayout();
            this.customGroupBox1.ResumeLayout(false);
            this.customGroupBox1.PerformLayout();
            this.tabLimits.ResumeLayout(false);
            this.tabLimits.PerformLayout();
            this.customGroupBox2.ResumeLayout(false);
            this.customGroupBox2.PerformLayout();
            this.ConfigTab.ResumeLayout(false);
            this.AlarmsPage.ResumeLayout(false);
            this.fpnlAlarms.ResumeLayout(false);
            this.pnlLimShortElectrode.ResumeLayout(false);
            this.pnlLimShortElectrode.PerformLayout();
            this.pnlLimSinglePhasing.ResumeLayout(false);
            this.pnlLimSinglePhasing.PerformLayout();
            this.pnlLimBreakerTrip.ResumeLayout(false);
            this.pnlLimBreakerTrip.PerformLayout();
            this.pnlLimArcingOnTop.ResumeLayout(false);
            this.pnlLimArcingOnTop.PerformLayout();
            this.pnlLimSmartArcIsNotActive.ResumeLayout(false);
            this.pnlLimSmartArcIsNotActive.PerformLayout();
            this.pnlLimTransformerRatio.ResumeLayout(false);
            this.pnlLimTransformerRatio.PerformLayout();
            this.pnlLimElectrodePressureFbk.ResumeLayout(false);
            this.pnlLimElectrodePressureFbk.PerformLayout();
            this.pnlLimAnalogInputsFault.ResumeLayout(false);
            this.pnlLimAnalogInputsFault.PerformLayout();
            this.pnllblLimElectrodePressureSP.ResumeLayout(false);
            this.pnlLimCpuTemperatureIncreasing.ResumeLayout(false);
            this.pnlLimPrimVOutRange.ResumeLayout(false);
            this.pnlLimPrimVOutRange.PerformLayout();
            this.pnlLimFrequencyChanged.ResumeLayout(false);
            this.pnlLimFrequencyChanged.PerformLayout();
            this.pnlLimPositionStuck.ResumeLayout(false);
            this.pnlLimPositionStuck.PerformLayout();
            this.pnlLimTransformerZNotReady.ResumeLayout(false);
            this.pnlLimTransformerZNotReady.PerformLayout();
            this.pnlWrongPhaseSequence.ResumeLayout(false);
            this.pnlWrongPhaseSequence.PerformLayout();
            this.pnlLimSlagAllowance.ResumeLayout(false);
            this.pnlLimSlagAllowance.PerformLayout();
            this.pnlLimElectrode.ResumeLayout(false);
            this.pnlLimElectrode.PerformLayout();
            this.pnlLimDelta.ResumeLayout(false);
            this.pnlLimDelta.PerformLayout();
            this.pnlLimWall.ResumeLayout(false);
            this.pnlLimWall.PerformLayout();
            this.pnlAirInHydraulic.ResumeLayout(false);
            this.pnlAirInHydraulic.PerformLayout();
            this.pnlDriveFault.ResumeLayout(false);
            this.pnlFurnaceTapNotFollowingSP.ResumeLayout(false);
            this.pnlFurnaceTapNotFollowingSP.PerformLayout();
            this.pnlReactorTapNotFollowingSP.ResumeLayout(false);
            this.pnlReactorTapNotFollowingSP.PerformLayout();
            this.SubstationTapNotFollowingSP.ResumeLayout(false);
            this.SubstationTapNotFollowingSP.PerformLayout();
            this.pnlExternalLoopDisabled.ResumeLayout(false);
            this.pnlExternalLoopDisabled.PerformLayout();
            this.pnlCounterbalance.ResumeLayout(false);
            this.TripsPage.ResumeLayout(false);
            this.fpnlTrips.ResumeLayout(false);
            this.pnlLimCurrentChannelFault.ResumeLayout(false);
            this.pnlLimCurrentChannelFault.PerformLayout();
            this.pnlLimVoltageChannelFault.ResumeLayout(false);
            this.pnlLimVoltageChannelFault.PerformLayout();
            this.pnlLimPrimaryVoltageChannelFault.ResumeLayout(false);
            this.pnlLimPrimaryVoltageChannelFault.PerformLayout();
            this.pnlLimLocalIOFault.ResumeLayout(false);
            this.pnlLimLocalIOFault.PerformLayout();
            this.pnlLimPlcIsNotActive.ResumeLayout(false);
            this.pnlLimPlcIsNotActive.PerformLayout();
            this.pnlLimRegulatorStopped.ResumeLayout(false);
            this.pnlLimRegulatorStopped.PerformLayout();
            this.pnlLimHydraulicNotOK.ResumeLayout(false);
            this.pnlLimThreePhaseCurrentFault.ResumeLayout(false);
            this.pnlLimThreePhaseCurrentFault.PerformLayout();
            this.pnlCpuTemperatureCritical.ResumeLayout(false);
            this.pnlCpuTemperatureCritical.PerformLayout();
            this.pnlBreakerFault.ResumeLayout(false);
            this.pnlBreakerFault.PerformLayout();
            this.pnlPowerDemand.ResumeLayout(false);
            this.pnlTapCombination.ResumeLayout(false);
            this.pnlTapCombination.PerformLayout();
            this.pnlInverseTimeOvercurrent.ResumeLayout(false);
            this.pnlInstantaneousOvercurrent.ResumeLayout(false);
            this.pnllblRuntimeRogowskiMissmatch.ResumeLayout(false);
            this.pnlManualOperation.ResumeLayout(false);
            this.pnlManualOperation.PerformLayout();
            this.pnlReactorSwitchMismatch.ResumeLayout(false);
            this.pnlReactorSwitchMismatch.PerformLayout();
            this.pnlLimAbnormalVoltageFault.ResumeLayout(false);
            this.pnlLimAbnormalVoltageFault.PerformLayout();
            this.SpecialPage1.ResumeLayout(false);
            this.fpnlSpecial.ResumeLayout(false);
            this.pnlArcingRiskHighVoltage.ResumeLayout(false);
            this.pnlArcingRiskHighVoltage.PerformLayout();
            this.pnlLimReactanceOutOfRange.ResumeLayout(false);
            this.pnlLimReactanceOutOfRange.PerformLayout();
            this.pnlLimCrossArc.ResumeLayout(false);
            this.pnlConductiveSlag.ResumeLayout(false);
            this.pnlConductiveSlag.PerformLayout();
            this.pnlVibration.ResumeLayout(false);
            this.pnlVibration.PerformLayout();
            this.customGroupBox5.ResumeLayout(false);
            this.customGroupBox5.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlCharge1.ResumeLayout(false);
            this.pnlCharge1.PerformLayout();
            this.pnlCharge2.ResumeLayout(false);
            this.pnlCharge2.PerformLayout();
            this.pnlCharge3.ResumeLayout(false);
            this.pnlCharge3.PerformLayout();
            this.pnlCharge4.ResumeLayout(false);
            this.pnlCharge4.PerformLayout();
            this.pnlCharge5.ResumeLayout(false);
            this.pnlCharge5.PerformLayout();
            this.pnlCharge6.ResumeLayout(false);
            this.pnlCharge6.PerformLayout();
            this.pnlCharge7.ResumeLayout(false);
            this.pnlCharge7.PerformLayout();
            this.pnlCharge101112.ResumeLayout(false);
            this.pnlCharge101112.PerformLayout();
            this.customPanel20.ResumeLayout(false);
            this.customPanel21.ResumeLayout(false);
            this.customPanel22.ResumeLayout(false);
            this.customPanel23.ResumeLayout(false);
            this.customPanel24.ResumeLayout(false);
            this.customPanel25.ResumeLayout(false);
            this.customPanel26.ResumeLayout(false);
            this.customPanel27.ResumeLayout(false);
            this.customPanel28.ResumeLayout(false);
            this.customPanel29.ResumeLayout(false);
            this.ResumeLayout(false);
			

        }
    }
}
