using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets;
using Syncfusion.Windows.Forms.Grid.Grouping;
using Syncfusion.Windows.Forms.Tools;
using SelviVex.Widgets.Data;
using Syncfusion.Grouping;
using Syncfusion.Windows.Forms.Grid;
using ZedGraph;

namespace SelviVex.Hmi.Screens
{
    /// <summary>
    /// Designer class of the form.
    /// </summary>
    public partial class IOConfiguration
    {
        /// <summary>
        /// Each ApplyResources key must match its control's name, or its layout and text from
        /// resources won't apply.
        /// </summary>
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IOConfiguration));

            // 
            // dplyPressureOffset
            // 
            this.dplyPressureOffset.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=PressurePh1].Offset";
            this.dplyPressureOffset.Format = "0.00##";
            resources.ApplyResources(this.dplyPressureOffset, "dplyPressureOffset");
            this.dplyPressureOffset.Name = "dplyPressureOffset";
            this.dplyPressureOffset.NumberColor = System.Drawing.Color.DarkGreen;

            this.pnlSpoolPositionGrouped.Controls.Add(this.lblSpoolPositionMin);
            this.pnlSpoolPositionGrouped.Controls.Add(this.btnSpoolPositionMax);
            this.pnlSpoolPositionGrouped.Controls.Add(this.btnSpoolPositionMin);
            this.pnlSpoolPositionGrouped.Controls.Add(this.lblSpoolPositionMax);
            this.pnlSpoolPositionGrouped.Controls.Add(this.label7);
            this.pnlSpoolPositionGrouped.Controls.Add(this.dplySpoolPositionMultiplier);
            this.pnlSpoolPositionGrouped.Controls.Add(this.label15);
            this.pnlSpoolPositionGrouped.Controls.Add(this.numericDisplay2);
            resources.ApplyResources(this.pnlSpoolPositionGrouped, "pnlSpoolPositionGrouped");
            this.pnlSpoolPositionGrouped.Name = "pnlSpoolPositionGrouped";

            // 
            // lblSpoolPositionMin
            // 
            this.lblSpoolPositionMin.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSpoolPositionMin, "lblSpoolPositionMin");
            this.lblSpoolPositionMin.ForeColor = System.Drawing.Color.Black;
            this.lblSpoolPositionMin.Name = "lblSpoolPositionMin";

            // 
            // btnSpoolPositionMax
            // 
            this.btnSpoolPositionMax.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMax";
            resources.ApplyResources(this.btnSpoolPositionMax, "btnSpoolPositionMax");
            this.btnSpoolPositionMax.MaxValue = "100000";
            this.btnSpoolPositionMax.MinValue = "-100000";
            this.btnSpoolPositionMax.Name = "btnSpoolPositionMax";
            this.btnSpoolPositionMax.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            // 
            // btnSpoolPositionMin
            // 
            this.btnSpoolPositionMin.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMin";
            resources.ApplyResources(this.btnSpoolPositionMin, "btnSpoolPositionMin");
            this.btnSpoolPositionMin.MaxValue = "100000";
            this.btnSpoolPositionMin.MinValue = "-100000";
            this.btnSpoolPositionMin.Name = "btnSpoolPositionMin";
            this.btnSpoolPositionMin.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            // 
            // lblSpoolPositionMax
            // 
            this.lblSpoolPositionMax.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSpoolPositionMax, "lblSpoolPositionMax");
            this.lblSpoolPositionMax.ForeColor = System.Drawing.Color.Black;
            this.lblSpoolPositionMax.Name = "lblSpoolPositionMax";

            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";

            // 
            // dplySpoolPositionMultiplier
            // 
            this.dplySpoolPositionMultiplier.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh1]" +
    ".Multiplier";
            this.dplySpoolPositionMultiplier.Format = "0.00##";
            resources.ApplyResources(this.dplySpoolPositionMultiplier, "dplySpoolPositionMultiplier");
            this.dplySpoolPositionMultiplier.Name = "dplySpoolPositionMultiplier";
            this.dplySpoolPositionMultiplier.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";

            // 
            // numericDisplay2
            // 
            this.numericDisplay2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.AIChannels.[ChannelName=SpoolPositionPh1]" +
    ".Offset";
            this.numericDisplay2.Format = "0.00##";
            resources.ApplyResources(this.numericDisplay2, "numericDisplay2");
            this.numericDisplay2.Name = "numericDisplay2";
            this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;

            this.pnlPressureNotGrouped.Controls.Add(this.btnPressureMaxPhase3);
            this.pnlPressureNotGrouped.Controls.Add(this.btnPressureMinPhase3);
            this.pnlPressureNotGrouped.Controls.Add(this.btnPressureMaxPhase2);
            this.pnlPressureNotGrouped.Controls.Add(this.btnPressureMinPhase2);
            this.pnlPressureNotGrouped.Controls.Add(this.btnPressureMaxPhase1);
            this.pnlPressureNotGrouped.Controls.Add(this.btnPressureMinPhase1);
            resources.ApplyResources(this.pnlPressureNotGrouped, "pnlPressureNotGrouped");
            this.pnlPressureNotGrouped.Name = "pnlPressureNotGrouped";

            // 
            // btnPressureMaxPhase3
            // 
            this.btnPressureMaxPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PressureMaxPhase3";
            resources.ApplyResources(this.btnPressureMaxPhase3, "btnPressureMaxPhase3");
            this.btnPressureMaxPhase3.MaxValue = "100000";
            this.btnPressureMaxPhase3.MinValue = "-100000";
            this.btnPressureMaxPhase3.Name = "btnPressureMaxPhase3";
            this.btnPressureMaxPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            // 
            // btnPressureMinPhase3
            // 
            this.btnPressureMinPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PressureMinPhase3";
            resources.ApplyResources(this.btnPressureMinPhase3, "btnPressureMinPhase3");
            this.btnPressureMinPhase3.MaxValue = "100000";
            this.btnPressureMinPhase3.MinValue = "-100000";
            this.btnPressureMinPhase3.Name = "btnPressureMinPhase3";
            this.btnPressureMinPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnPressureMaxPhase2
            // 
            this.btnPressureMaxPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PressureMaxPhase2";
            resources.ApplyResources(this.btnPressureMaxPhase2, "btnPressureMaxPhase2");
            this.btnPressureMaxPhase2.MaxValue = "100000";
            this.btnPressureMaxPhase2.MinValue = "-100000";
            this.btnPressureMaxPhase2.Name = "btnPressureMaxPhase2";
            this.btnPressureMaxPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            // 
            // btnPressureMinPhase2
            // 
            this.btnPressureMinPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PressureMinPhase2";
            resources.ApplyResources(this.btnPressureMinPhase2, "btnPressureMinPhase2");
            this.btnPressureMinPhase2.MaxValue = "100000";
            this.btnPressureMinPhase2.MinValue = "-100000";
            this.btnPressureMinPhase2.Name = "btnPressureMinPhase2";
            this.btnPressureMinPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            // 
            // btnPressureMaxPhase1
            // 
            this.btnPressureMaxPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PressureMaxPhase1";
            resources.ApplyResources(this.btnPressureMaxPhase1, "btnPressureMaxPhase1");
            this.btnPressureMaxPhase1.MaxValue = "100000";
            this.btnPressureMaxPhase1.MinValue = "-100000";
            this.btnPressureMaxPhase1.Name = "btnPressureMaxPhase1";
            this.btnPressureMaxPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            // 
            // btnPressureMinPhase1
            // 
            this.btnPressureMinPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PressureMinPhase1";
            resources.ApplyResources(this.btnPressureMinPhase1, "btnPressureMinPhase1");
            this.btnPressureMinPhase1.MaxValue = "100000";
            this.btnPressureMinPhase1.MinValue = "-100000";
            this.btnPressureMinPhase1.Name = "btnPressureMinPhase1";
            this.btnPressureMinPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            this.pnlPositionNotGrouped.Controls.Add(this.btnPositionMaxPhase3);
            this.pnlPositionNotGrouped.Controls.Add(this.btnPositionMinPhase3);
            this.pnlPositionNotGrouped.Controls.Add(this.btnPositionMaxPhase2);
            this.pnlPositionNotGrouped.Controls.Add(this.btnPositionMinPhase2);
            this.pnlPositionNotGrouped.Controls.Add(this.btnPositionMaxPhase1);
            this.pnlPositionNotGrouped.Controls.Add(this.btnPositionMinPhase1);
            resources.ApplyResources(this.pnlPositionNotGrouped, "pnlPositionNotGrouped");
            this.pnlPositionNotGrouped.Name = "pnlPositionNotGrouped";

            // 
            // btnPositionMaxPhase3
            // 
            this.btnPositionMaxPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PositionMaxPhase3";
            resources.ApplyResources(this.btnPositionMaxPhase3, "btnPositionMaxPhase3");
            this.btnPositionMaxPhase3.MaxValue = "100000";
            this.btnPositionMaxPhase3.MinValue = "-100000";
            this.btnPositionMaxPhase3.Name = "btnPositionMaxPhase3";
            this.btnPositionMaxPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnPositionMinPhase3
            // 
            this.btnPositionMinPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PositionMinPhase3";
            resources.ApplyResources(this.btnPositionMinPhase3, "btnPositionMinPhase3");
            this.btnPositionMinPhase3.MaxValue = "100000";
            this.btnPositionMinPhase3.MinValue = "-100000";
            this.btnPositionMinPhase3.Name = "btnPositionMinPhase3";
            this.btnPositionMinPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnPositionMaxPhase2
            // 
            this.btnPositionMaxPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PositionMaxPhase2";
            resources.ApplyResources(this.btnPositionMaxPhase2, "btnPositionMaxPhase2");
            this.btnPositionMaxPhase2.MaxValue = "100000";
            this.btnPositionMaxPhase2.MinValue = "-100000";
            this.btnPositionMaxPhase2.Name = "btnPositionMaxPhase2";
            this.btnPositionMaxPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnPositionMinPhase2
            // 
            this.btnPositionMinPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PositionMinPhase2";
            resources.ApplyResources(this.btnPositionMinPhase2, "btnPositionMinPhase2");
            this.btnPositionMinPhase2.MaxValue = "100000";
            this.btnPositionMinPhase2.MinValue = "-100000";
            this.btnPositionMinPhase2.Name = "btnPositionMinPhase2";
            this.btnPositionMinPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnPositionMaxPhase1
            // 
            this.btnPositionMaxPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PositionMaxPhase1";
            resources.ApplyResources(this.btnPositionMaxPhase1, "btnPositionMaxPhase1");
            this.btnPositionMaxPhase1.MaxValue = "100000";
            this.btnPositionMaxPhase1.MinValue = "-100000";
            this.btnPositionMaxPhase1.Name = "btnPositionMaxPhase1";
            this.btnPositionMaxPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnPositionMinPhase1
            // 
            this.btnPositionMinPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.PositionMinPhase1";
            resources.ApplyResources(this.btnPositionMinPhase1, "btnPositionMinPhase1");
            this.btnPositionMinPhase1.MaxValue = "100000";
            this.btnPositionMinPhase1.MinValue = "-100000";
            this.btnPositionMinPhase1.Name = "btnPositionMinPhase1";
            this.btnPositionMinPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            this.pnlSpeedNotGrouped.Controls.Add(this.btnSpeedMaxPhase3);
            this.pnlSpeedNotGrouped.Controls.Add(this.btnSpeedMinPhase3);
            this.pnlSpeedNotGrouped.Controls.Add(this.btnSpeedMaxPhase2);
            this.pnlSpeedNotGrouped.Controls.Add(this.btnSpeedMinPhase2);
            this.pnlSpeedNotGrouped.Controls.Add(this.btnSpeedMaxPhase1);
            this.pnlSpeedNotGrouped.Controls.Add(this.btnSpeedMinPhase1);
            resources.ApplyResources(this.pnlSpeedNotGrouped, "pnlSpeedNotGrouped");
            this.pnlSpeedNotGrouped.Name = "pnlSpeedNotGrouped";
            // 
            // btnSpeedMaxPhase3
            // 
            this.btnSpeedMaxPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpeedMaxPhase3";
            resources.ApplyResources(this.btnSpeedMaxPhase3, "btnSpeedMaxPhase3");
            this.btnSpeedMaxPhase3.MaxValue = "100000";
            this.btnSpeedMaxPhase3.MinValue = "-100000";
            this.btnSpeedMaxPhase3.Name = "btnSpeedMaxPhase3";
            this.btnSpeedMaxPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpeedMinPhase3
            // 
            this.btnSpeedMinPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpeedMinPhase3";
            resources.ApplyResources(this.btnSpeedMinPhase3, "btnSpeedMinPhase3");
            this.btnSpeedMinPhase3.MaxValue = "100000";
            this.btnSpeedMinPhase3.MinValue = "-100000";
            this.btnSpeedMinPhase3.Name = "btnSpeedMinPhase3";
            this.btnSpeedMinPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpeedMaxPhase2
            // 
            this.btnSpeedMaxPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpeedMaxPhase2";
            resources.ApplyResources(this.btnSpeedMaxPhase2, "btnSpeedMaxPhase2");
            this.btnSpeedMaxPhase2.MaxValue = "100000";
            this.btnSpeedMaxPhase2.MinValue = "-100000";
            this.btnSpeedMaxPhase2.Name = "btnSpeedMaxPhase2";
            this.btnSpeedMaxPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpeedMinPhase2
            // 
            this.btnSpeedMinPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpeedMinPhase2";
            resources.ApplyResources(this.btnSpeedMinPhase2, "btnSpeedMinPhase2");
            this.btnSpeedMinPhase2.MaxValue = "100000";
            this.btnSpeedMinPhase2.MinValue = "-100000";
            this.btnSpeedMinPhase2.Name = "btnSpeedMinPhase2";
            this.btnSpeedMinPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpeedMaxPhase1
            // 
            this.btnSpeedMaxPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpeedMaxPhase1";
            resources.ApplyResources(this.btnSpeedMaxPhase1, "btnSpeedMaxPhase1");
            this.btnSpeedMaxPhase1.MaxValue = "100000";
            this.btnSpeedMaxPhase1.MinValue = "-100000";
            this.btnSpeedMaxPhase1.Name = "btnSpeedMaxPhase1";
            this.btnSpeedMaxPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpeedMinPhase1
            // 
            this.btnSpeedMinPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpeedMinPhase1";
            resources.ApplyResources(this.btnSpeedMinPhase1, "btnSpeedMinPhase1");
            this.btnSpeedMinPhase1.MaxValue = "100000";
            this.btnSpeedMinPhase1.MinValue = "-100000";
            this.btnSpeedMinPhase1.Name = "btnSpeedMinPhase1";
            this.btnSpeedMinPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            this.pnlSpoolPositionNotGrouped.Controls.Add(this.btnSpoolPositionMaxPhase3);
            this.pnlSpoolPositionNotGrouped.Controls.Add(this.btnSpoolPositionMinPhase3);
            this.pnlSpoolPositionNotGrouped.Controls.Add(this.btnSpoolPositionMaxPhase2);
            this.pnlSpoolPositionNotGrouped.Controls.Add(this.btnSpoolPositionMinPhase2);
            this.pnlSpoolPositionNotGrouped.Controls.Add(this.btnSpoolPositionMaxPhase1);
            this.pnlSpoolPositionNotGrouped.Controls.Add(this.btnSpoolPositionMinPhase1);
            resources.ApplyResources(this.pnlSpoolPositionNotGrouped, "pnlSpoolPositionNotGrouped");
            this.pnlSpoolPositionNotGrouped.Name = "pnlSpoolPositionNotGrouped";
            // 
            // btnSpoolPositionMaxPhase3
            // 
            this.btnSpoolPositionMaxPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMaxPhase3";
            resources.ApplyResources(this.btnSpoolPositionMaxPhase3, "btnSpoolPositionMaxPhase3");
            this.btnSpoolPositionMaxPhase3.MaxValue = "100000";
            this.btnSpoolPositionMaxPhase3.MinValue = "-100000";
            this.btnSpoolPositionMaxPhase3.Name = "btnSpoolPositionMaxPhase3";
            this.btnSpoolPositionMaxPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpoolPositionMinPhase3
            // 
            this.btnSpoolPositionMinPhase3.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMinPhase3";
            resources.ApplyResources(this.btnSpoolPositionMinPhase3, "btnSpoolPositionMinPhase3");
            this.btnSpoolPositionMinPhase3.MaxValue = "100000";
            this.btnSpoolPositionMinPhase3.MinValue = "-100000";
            this.btnSpoolPositionMinPhase3.Name = "btnSpoolPositionMinPhase3";
            this.btnSpoolPositionMinPhase3.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpoolPositionMaxPhase2
            // 
            this.btnSpoolPositionMaxPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMaxPhase2";
            resources.ApplyResources(this.btnSpoolPositionMaxPhase2, "btnSpoolPositionMaxPhase2");
            this.btnSpoolPositionMaxPhase2.MaxValue = "100000";
            this.btnSpoolPositionMaxPhase2.MinValue = "-100000";
            this.btnSpoolPositionMaxPhase2.Name = "btnSpoolPositionMaxPhase2";
            this.btnSpoolPositionMaxPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpoolPositionMinPhase2
            // 
            this.btnSpoolPositionMinPhase2.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMinPhase2";
            resources.ApplyResources(this.btnSpoolPositionMinPhase2, "btnSpoolPositionMinPhase2");
            this.btnSpoolPositionMinPhase2.MaxValue = "100000";
            this.btnSpoolPositionMinPhase2.MinValue = "-100000";
            this.btnSpoolPositionMinPhase2.Name = "btnSpoolPositionMinPhase2";
            this.btnSpoolPositionMinPhase2.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpoolPositionMaxPhase1
            // 
            this.btnSpoolPositionMaxPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMaxPhase1";
            resources.ApplyResources(this.btnSpoolPositionMaxPhase1, "btnSpoolPositionMaxPhase1");
            this.btnSpoolPositionMaxPhase1.MaxValue = "100000";
            this.btnSpoolPositionMaxPhase1.MinValue = "-100000";
            this.btnSpoolPositionMaxPhase1.Name = "btnSpoolPositionMaxPhase1";
            this.btnSpoolPositionMaxPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);
            // 
            // btnSpoolPositionMinPhase1
            // 
            this.btnSpoolPositionMinPhase1.DataSourcePath = "Edit.VmeIOConfiguration.AnalogInputsIP330.SpoolPositionMinPhase1";
            resources.ApplyResources(this.btnSpoolPositionMinPhase1, "btnSpoolPositionMinPhase1");
            this.btnSpoolPositionMinPhase1.MaxValue = "100000";
            this.btnSpoolPositionMinPhase1.MinValue = "-100000";
            this.btnSpoolPositionMinPhase1.Name = "btnSpoolPositionMinPhase1";
            this.btnSpoolPositionMinPhase1.ValueChangedUI += new System.EventHandler(this.btnMinMax_ValueChangedUI);

            this.tabPageVmeCounters.Controls.Add(this.cgbVMECounters);
            resources.ApplyResources(this.tabPageVmeCounters, "tabPageVmeCounters");
            this.tabPageVmeCounters.Name = "tabPageVmeCounters";
            this.tabPageVmeCounters.UseVisualStyleBackColor = true;
            // 
            // cgbVMECounters
            // 
            this.cgbVMECounters.Controls.Add(this.gpbTrendings);
            this.cgbVMECounters.Controls.Add(this.ckbInvertPh3);
            this.cgbVMECounters.Controls.Add(this.ckbInvertPh2);
            this.cgbVMECounters.Controls.Add(this.ckbInvertPh1);
            this.cgbVMECounters.Controls.Add(this.lblInvertEncoders);
            this.cgbVMECounters.Controls.Add(this.ckbVMECountersEnabled);
            this.cgbVMECounters.Controls.Add(this.dplyWheelDiameterUnits);
            this.cgbVMECounters.Controls.Add(this.cmbWheelDiameterUnits);
            this.cgbVMECounters.Controls.Add(this.lblWheelDiameterUnits);
            this.cgbVMECounters.Controls.Add(this.dplyEncodingTypePh3);
            this.cgbVMECounters.Controls.Add(this.dplyEncodingTypePh2);
            this.cgbVMECounters.Controls.Add(this.dplyEncodingTypePh1);
            this.cgbVMECounters.Controls.Add(this.dplyOffsetPh3);
            this.cgbVMECounters.Controls.Add(this.dplyMultiplierPh3);
            this.cgbVMECounters.Controls.Add(this.dplyOffsetPh2);
            this.cgbVMECounters.Controls.Add(this.dplyMultiplierPh2);
            this.cgbVMECounters.Controls.Add(this.dplyOffsetPh1);
            this.cgbVMECounters.Controls.Add(this.lblOffset);
            this.cgbVMECounters.Controls.Add(this.lblMultiplier);
            this.cgbVMECounters.Controls.Add(this.dplyMultiplierPh1);
            this.cgbVMECounters.Controls.Add(this.cmbEncodingTypePh3);
            this.cgbVMECounters.Controls.Add(this.btnPPRPh3);
            this.cgbVMECounters.Controls.Add(this.btnWheelDiameterPh3);
            this.cgbVMECounters.Controls.Add(this.btnChannelPh3);
            this.cgbVMECounters.Controls.Add(this.lblVMECountersPh3);
            this.cgbVMECounters.Controls.Add(this.cmbEncodingTypePh2);
            this.cgbVMECounters.Controls.Add(this.btnPPRPh2);
            this.cgbVMECounters.Controls.Add(this.btnWheelDiameterPh2);
            this.cgbVMECounters.Controls.Add(this.btnChannelPh2);
            this.cgbVMECounters.Controls.Add(this.lblVMECountersPh2);
            this.cgbVMECounters.Controls.Add(this.cmbEncodingTypePh1);
            this.cgbVMECounters.Controls.Add(this.btnPPRPh1);
            this.cgbVMECounters.Controls.Add(this.btnWheelDiameterPh1);
            this.cgbVMECounters.Controls.Add(this.btnChannelPh1);
            this.cgbVMECounters.Controls.Add(this.customLabel19);
            this.cgbVMECounters.Controls.Add(this.customLabel20);
            this.cgbVMECounters.Controls.Add(this.customLabel21);
            this.cgbVMECounters.Controls.Add(this.customLabel22);
            this.cgbVMECounters.Controls.Add(this.lblVMECountersPh1);
            this.cgbVMECounters.Controls.Add(this.stringDisplay5);
            resources.ApplyResources(this.cgbVMECounters, "cgbVMECounters");
            this.cgbVMECounters.Name = "cgbVMECounters";
            this.cgbVMECounters.Click += new System.EventHandler(this.customGroupBox4_Click);
            // 
            // gpbTrendings
            // 
            resources.ApplyResources(this.gpbTrendings, "gpbTrendings");
            this.gpbTrendings.Controls.Add(this.btnZoomV);
            this.gpbTrendings.Controls.Add(this.btnZoomH);
            this.gpbTrendings.Controls.Add(this.ckbRegOut1);
            this.gpbTrendings.Controls.Add(this.ckbRegOut3);
            this.gpbTrendings.Controls.Add(this.ckbRegOut2);
            this.gpbTrendings.Controls.Add(this.lblRegulatorOut);
            this.gpbTrendings.Controls.Add(this.ckbElectrodePos1);
            this.gpbTrendings.Controls.Add(this.ckbElectrodePos3);
            this.gpbTrendings.Controls.Add(this.ckbElectrodePos2);
            this.gpbTrendings.Controls.Add(this.lblElectrodePosition);
            this.gpbTrendings.Controls.Add(this.ckbElectrodeSpeed1);
            this.gpbTrendings.Controls.Add(this.ckbElectrodeSpeed3);
            this.gpbTrendings.Controls.Add(this.ckbElectrodeSpeed2);
            this.gpbTrendings.Controls.Add(this.lblElectrodeSpeed);
            this.gpbTrendings.Controls.Add(this.btnUnzoomAll);
            this.gpbTrendings.Controls.Add(this.btnUnzoom);
            this.gpbTrendings.Controls.Add(this.btnScaling);
            this.gpbTrendings.Controls.Add(this.graph);
            this.gpbTrendings.Name = "gpbTrendings";
            this.gpbTrendings.TitleHeight = 18;
            // 
            // btnZoomV
            // 
            resources.ApplyResources(this.btnZoomV, "btnZoomV");
            this.btnZoomV.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnZoomV.FontSize = 9.75F;
            this.btnZoomV.Name = "btnZoomV";
            this.btnZoomV.StyleSize = 1.3F;
            this.btnZoomV.VisualStyle = SelviVex.Widgets.ButtonStyle.ClassicMedium;
            this.btnZoomV.Click += new System.EventHandler(this.btnZoomV_Click);
            // 
            // btnZoomH
            // 
            resources.ApplyResources(this.btnZoomH, "btnZoomH");
            this.btnZoomH.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnZoomH.FontSize = 9.75F;
            this.btnZoomH.Name = "btnZoomH";
            this.btnZoomH.StyleSize = 1.3F;
            this.btnZoomH.VisualStyle = SelviVex.Widgets.ButtonStyle.ClassicMedium;
            this.btnZoomH.Click += new System.EventHandler(this.btnZoomH_Click);
            // 
            // ckbRegOut1
            // 
            resources.ApplyResources(this.ckbRegOut1, "ckbRegOut1");
            this.ckbRegOut1.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOut1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRegOut1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbRegOut1.ForeColor = System.Drawing.Color.SteelBlue;
            this.ckbRegOut1.Name = "ckbRegOut1";
            this.ckbRegOut1.Tag = "RegOutputs.RegulatorOutPhase1";
            this.ckbRegOut1.UseVisualStyleBackColor = false;
            this.ckbRegOut1.CheckedChanged += new System.EventHandler(this.ckbRegOut_CheckedChanged);
            // 
            // ckbRegOut3
            // 
            resources.ApplyResources(this.ckbRegOut3, "ckbRegOut3");
            this.ckbRegOut3.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOut3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRegOut3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbRegOut3.ForeColor = System.Drawing.Color.OliveDrab;
            this.ckbRegOut3.Name = "ckbRegOut3";
            this.ckbRegOut3.Tag = "RegOutputs.RegulatorOutPhase3";
            this.ckbRegOut3.UseVisualStyleBackColor = false;
            this.ckbRegOut3.CheckedChanged += new System.EventHandler(this.ckbRegOut_CheckedChanged);
            // 
            // ckbRegOut2
            // 
            resources.ApplyResources(this.ckbRegOut2, "ckbRegOut2");
            this.ckbRegOut2.BackColor = System.Drawing.Color.Transparent;
            this.ckbRegOut2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbRegOut2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbRegOut2.ForeColor = System.Drawing.Color.OrangeRed;
            this.ckbRegOut2.Name = "ckbRegOut2";
            this.ckbRegOut2.Tag = "RegOutputs.RegulatorOutPhase2";
            this.ckbRegOut2.UseVisualStyleBackColor = false;
            this.ckbRegOut2.CheckedChanged += new System.EventHandler(this.ckbRegOut_CheckedChanged);
            // 
            // lblRegulatorOut
            // 
            this.lblRegulatorOut.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblRegulatorOut, "lblRegulatorOut");
            this.lblRegulatorOut.Name = "lblRegulatorOut";
            this.lblRegulatorOut.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbElectrodePos1
            // 
            resources.ApplyResources(this.ckbElectrodePos1, "ckbElectrodePos1");
            this.ckbElectrodePos1.BackColor = System.Drawing.Color.Transparent;
            this.ckbElectrodePos1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbElectrodePos1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbElectrodePos1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ckbElectrodePos1.Name = "ckbElectrodePos1";
            this.ckbElectrodePos1.Tag = "PhysicalFrame.ElectrodePosition1";
            this.ckbElectrodePos1.UseVisualStyleBackColor = false;
            this.ckbElectrodePos1.CheckedChanged += new System.EventHandler(this.ckbElectrodePos_CheckedChanged);
            // 
            // ckbElectrodePos3
            // 
            resources.ApplyResources(this.ckbElectrodePos3, "ckbElectrodePos3");
            this.ckbElectrodePos3.BackColor = System.Drawing.Color.Transparent;
            this.ckbElectrodePos3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbElectrodePos3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbElectrodePos3.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.ckbElectrodePos3.Name = "ckbElectrodePos3";
            this.ckbElectrodePos3.Tag = "PhysicalFrame.ElectrodePosition3";
            this.ckbElectrodePos3.UseVisualStyleBackColor = false;
            this.ckbElectrodePos3.CheckedChanged += new System.EventHandler(this.ckbElectrodePos_CheckedChanged);
            // 
            // ckbElectrodePos2
            // 
            resources.ApplyResources(this.ckbElectrodePos2, "ckbElectrodePos2");
            this.ckbElectrodePos2.BackColor = System.Drawing.Color.Transparent;
            this.ckbElectrodePos2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbElectrodePos2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbElectrodePos2.ForeColor = System.Drawing.Color.IndianRed;
            this.ckbElectrodePos2.Name = "ckbElectrodePos2";
            this.ckbElectrodePos2.Tag = "PhysicalFrame.ElectrodePosition2";
            this.ckbElectrodePos2.UseVisualStyleBackColor = false;
            this.ckbElectrodePos2.CheckedChanged += new System.EventHandler(this.ckbElectrodePos_CheckedChanged);
            // 
            // lblElectrodePosition
            // 
            this.lblElectrodePosition.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblElectrodePosition, "lblElectrodePosition");
            this.lblElectrodePosition.Name = "lblElectrodePosition";
            this.lblElectrodePosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbElectrodeSpeed1
            // 
            resources.ApplyResources(this.ckbElectrodeSpeed1, "ckbElectrodeSpeed1");
            this.ckbElectrodeSpeed1.BackColor = System.Drawing.Color.Transparent;
            this.ckbElectrodeSpeed1.BackColor2 = System.Drawing.Color.Empty;
            this.ckbElectrodeSpeed1.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbElectrodeSpeed1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbElectrodeSpeed1.Name = "ckbElectrodeSpeed1";
            this.ckbElectrodeSpeed1.Tag = "PhysicalFrame.ElectrodeSpeed1";
            this.ckbElectrodeSpeed1.UseVisualStyleBackColor = false;
            this.ckbElectrodeSpeed1.CheckedChanged += new System.EventHandler(this.ckbElectrodeSpeed_CheckedChanged);
            // 
            // ckbElectrodeSpeed3
            // 
            resources.ApplyResources(this.ckbElectrodeSpeed3, "ckbElectrodeSpeed3");
            this.ckbElectrodeSpeed3.BackColor = System.Drawing.Color.Transparent;
            this.ckbElectrodeSpeed3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbElectrodeSpeed3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.ckbElectrodeSpeed3.ForeColor = System.Drawing.Color.Green;
            this.ckbElectrodeSpeed3.Name = "ckbElectrodeSpeed3";
            this.ckbElectrodeSpeed3.Tag = "PhysicalFrame.ElectrodeSpeed3";
            this.ckbElectrodeSpeed3.UseVisualStyleBackColor = false;
            this.ckbElectrodeSpeed3.CheckedChanged += new System.EventHandler(this.ckbElectrodeSpeed_CheckedChanged);
            // 
            // ckbElectrodeSpeed2
            // 
            resources.ApplyResources(this.ckbElectrodeSpeed2, "ckbElectrodeSpeed2");
            this.ckbElectrodeSpeed2.BackColor = System.Drawing.Color.Transparent;
            this.ckbElectrodeSpeed2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbElectrodeSpeed2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ckbElectrodeSpeed2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbElectrodeSpeed2.Name = "ckbElectrodeSpeed2";
            this.ckbElectrodeSpeed2.Tag = "PhysicalFrame.ElectrodeSpeed2";
            this.ckbElectrodeSpeed2.UseVisualStyleBackColor = false;
            this.ckbElectrodeSpeed2.CheckedChanged += new System.EventHandler(this.ckbElectrodeSpeed_CheckedChanged);
            // 
            // lblElectrodeSpeed
            // 
            this.lblElectrodeSpeed.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblElectrodeSpeed, "lblElectrodeSpeed");
            this.lblElectrodeSpeed.Name = "lblElectrodeSpeed";
            this.lblElectrodeSpeed.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnUnzoomAll
            // 
            resources.ApplyResources(this.btnUnzoomAll, "btnUnzoomAll");
            this.btnUnzoomAll.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnUnzoomAll.FontSize = 9.75F;
            this.btnUnzoomAll.Name = "btnUnzoomAll";
            this.btnUnzoomAll.StyleSize = 1.3F;
            this.btnUnzoomAll.VisualStyle = SelviVex.Widgets.ButtonStyle.ClassicMedium;
            this.btnUnzoomAll.Click += new System.EventHandler(this.btnUnzoomAll_Click);
            // 
            // btnUnzoom
            // 
            resources.ApplyResources(this.btnUnzoom, "btnUnzoom");
            this.btnUnzoom.ButtonType = SelviVex.Widgets.ButtonType.ZoomOut;
            this.btnUnzoom.FontSize = 9.75F;
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.StyleSize = 1.3F;
            this.btnUnzoom.VisualStyle = SelviVex.Widgets.ButtonStyle.ClassicMedium;
            this.btnUnzoom.Click += new System.EventHandler(this.btnUnzoom_Click);
            // 
            // btnScaling
            // 
            resources.ApplyResources(this.btnScaling, "btnScaling");
            this.btnScaling.ButtonType = SelviVex.Widgets.ButtonType.Save;
            this.btnScaling.FontSize = 9.75F;
            this.btnScaling.Name = "btnScaling";
            this.btnScaling.StyleSize = 1.25F;
            this.btnScaling.VisualStyle = SelviVex.Widgets.ButtonStyle.ClassicMedium;
            this.btnScaling.Click += new System.EventHandler(this.btnScaling_Click);
            // 
            // graph
            // 
            resources.ApplyResources(this.graph, "graph");
            this.graph.ClickZoom = true;
            this.graph.IsXYColorBlur = false;
            this.graph.MaxUserCurvePts = int.MaxValue;
            this.graph.Name = "graph";
            this.graph.NumberOfBins = 50;
            this.graph.PointDateFormat = "h:mm:ss.fff tt";
            this.graph.PointValueFormat = "0.####";
            this.graph.ShowCurvesColorStamp = false;
            this.graph.ThreePhaseLayout = ZedGraph.PaneLayout.SingleColumn;
            this.graph.XHistogramNBins = -1;
            this.graph.XHistogramVisible = false;
            this.graph.Y2Axis2ScaleMax = 1D;
            this.graph.Y2AxisName = "Regulator ut";
            this.graph.Y2AxisScaleAuto = false;
            this.graph.Y2AxisScaleMax = 1.2000000000000002D;
            this.graph.YAxis2ScaleAuto = false;
            this.graph.YAxis2ScaleMax = 1D;
            this.graph.YAxisScaleAuto = false;
            this.graph.YAxisScaleMax = 1D;
            this.graph.YHistogramNBins = -1;
            this.graph.YHistogramVisible = false;
            this.graph.ZColorAxisScaleAuto = false;
            this.graph.ZColorAxisScaleMax = 1.2000000000000002D;
            this.graph.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graph.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graph.ZColorAxisVisible = false;
            this.graph.ZHistogramNBins = -1;
            this.graph.ZHistogramVisible = false;
            this.graph.ZoomStackChanged += new System.EventHandler(this.graph_ZoomStackChanged);
            // 
            // ckbInvertPh3
            // 
            resources.ApplyResources(this.ckbInvertPh3, "ckbInvertPh3");
            this.ckbInvertPh3.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase3.Invert";
            this.ckbInvertPh3.Name = "ckbInvertPh3";
            this.ckbInvertPh3.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // ckbInvertPh2
            // 
            resources.ApplyResources(this.ckbInvertPh2, "ckbInvertPh2");
            this.ckbInvertPh2.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase2.Invert";
            this.ckbInvertPh2.Name = "ckbInvertPh2";
            this.ckbInvertPh2.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // ckbInvertPh1
            // 
            resources.ApplyResources(this.ckbInvertPh1, "ckbInvertPh1");
            this.ckbInvertPh1.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase1.Invert";
            this.ckbInvertPh1.Name = "ckbInvertPh1";
            this.ckbInvertPh1.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // lblInvertEncoders
            // 
            resources.ApplyResources(this.lblInvertEncoders, "lblInvertEncoders");
            this.lblInvertEncoders.Name = "lblInvertEncoders";
            this.lblInvertEncoders.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ckbVMECountersEnabled
            // 
            resources.ApplyResources(this.ckbVMECountersEnabled, "ckbVMECountersEnabled");
            this.ckbVMECountersEnabled.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Enabled";
            this.ckbVMECountersEnabled.Name = "ckbVMECountersEnabled";
            this.ckbVMECountersEnabled.ValueChangedUI += new System.EventHandler(this.DataInputVmeIO_ValueChangedUI);
            // 
            // dplyWheelDiameterUnits
            // 
            this.dplyWheelDiameterUnits.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.WheelDiameterUnits";
            this.dplyWheelDiameterUnits.Format = "0";
            resources.ApplyResources(this.dplyWheelDiameterUnits, "dplyWheelDiameterUnits");
            this.dplyWheelDiameterUnits.Name = "dplyWheelDiameterUnits";
            this.dplyWheelDiameterUnits.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyWheelDiameterUnits.ValueChanged += new System.EventHandler(this.dplyWheelDiameterUnits_ValueChanged);
            // 
            // cmbWheelDiameterUnits
            // 
            this.cmbWheelDiameterUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWheelDiameterUnits.BackColor = System.Drawing.Color.Black;
            this.cmbWheelDiameterUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbWheelDiameterUnits, "cmbWheelDiameterUnits");
            this.cmbWheelDiameterUnits.ForeColor = System.Drawing.Color.Yellow;
            this.cmbWheelDiameterUnits.FormattingEnabled = true;
            this.cmbWheelDiameterUnits.Name = "cmbWheelDiameterUnits";
            this.cmbWheelDiameterUnits.Tag = "";
            this.cmbWheelDiameterUnits.SelectedIndexChanged += new System.EventHandler(this.cmbWheelDiameterUnits_SelectedIndexChanged);
            // 
            // lblWheelDiameterUnits
            // 
            resources.ApplyResources(this.lblWheelDiameterUnits, "lblWheelDiameterUnits");
            this.lblWheelDiameterUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblWheelDiameterUnits.ForeColor = System.Drawing.Color.Black;
            this.lblWheelDiameterUnits.Name = "lblWheelDiameterUnits";
            // 
            // dplyEncodingTypePh3
            // 
            this.dplyEncodingTypePh3.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase3.Encoding";
            this.dplyEncodingTypePh3.Format = "0";
            resources.ApplyResources(this.dplyEncodingTypePh3, "dplyEncodingTypePh3");
            this.dplyEncodingTypePh3.Name = "dplyEncodingTypePh3";
            this.dplyEncodingTypePh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyEncodingTypePh2
            // 
            this.dplyEncodingTypePh2.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase2.Encoding";
            this.dplyEncodingTypePh2.Format = "0";
            resources.ApplyResources(this.dplyEncodingTypePh2, "dplyEncodingTypePh2");
            this.dplyEncodingTypePh2.Name = "dplyEncodingTypePh2";
            this.dplyEncodingTypePh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyEncodingTypePh1
            // 
            this.dplyEncodingTypePh1.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase1.Encoding";
            this.dplyEncodingTypePh1.Format = "0";
            resources.ApplyResources(this.dplyEncodingTypePh1, "dplyEncodingTypePh1");
            this.dplyEncodingTypePh1.Name = "dplyEncodingTypePh1";
            this.dplyEncodingTypePh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyOffsetPh3
            // 
            this.dplyOffsetPh3.Format = "0.00##";
            resources.ApplyResources(this.dplyOffsetPh3, "dplyOffsetPh3");
            this.dplyOffsetPh3.Name = "dplyOffsetPh3";
            this.dplyOffsetPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMultiplierPh3
            // 
            this.dplyMultiplierPh3.Format = "0.00##";
            resources.ApplyResources(this.dplyMultiplierPh3, "dplyMultiplierPh3");
            this.dplyMultiplierPh3.Name = "dplyMultiplierPh3";
            this.dplyMultiplierPh3.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyOffsetPh2
            // 
            this.dplyOffsetPh2.Format = "0.00##";
            resources.ApplyResources(this.dplyOffsetPh2, "dplyOffsetPh2");
            this.dplyOffsetPh2.Name = "dplyOffsetPh2";
            this.dplyOffsetPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyMultiplierPh2
            // 
            this.dplyMultiplierPh2.Format = "0.00##";
            resources.ApplyResources(this.dplyMultiplierPh2, "dplyMultiplierPh2");
            this.dplyMultiplierPh2.Name = "dplyMultiplierPh2";
            this.dplyMultiplierPh2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyOffsetPh1
            // 
            this.dplyOffsetPh1.Format = "0.00##";
            resources.ApplyResources(this.dplyOffsetPh1, "dplyOffsetPh1");
            this.dplyOffsetPh1.Name = "dplyOffsetPh1";
            this.dplyOffsetPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblOffset
            // 
            resources.ApplyResources(this.lblOffset, "lblOffset");
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblMultiplier
            // 
            resources.ApplyResources(this.lblMultiplier, "lblMultiplier");
            this.lblMultiplier.Name = "lblMultiplier";
            this.lblMultiplier.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dplyMultiplierPh1
            // 
            this.dplyMultiplierPh1.Format = "0.00##";
            resources.ApplyResources(this.dplyMultiplierPh1, "dplyMultiplierPh1");
            this.dplyMultiplierPh1.Name = "dplyMultiplierPh1";
            this.dplyMultiplierPh1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // cmbEncodingTypePh3
            // 
            this.cmbEncodingTypePh3.BackColor = System.Drawing.Color.Navy;
            this.cmbEncodingTypePh3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEncodingTypePh3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEncodingTypePh3, "cmbEncodingTypePh3");
            this.cmbEncodingTypePh3.ForeColor = System.Drawing.Color.White;
            this.cmbEncodingTypePh3.FormattingEnabled = true;
            this.cmbEncodingTypePh3.Name = "cmbEncodingTypePh3";
            this.cmbEncodingTypePh3.Tag = "3";
            this.cmbEncodingTypePh3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbEncodigType_DrawItem);
            // 
            // btnPPRPh3
            // 
            this.btnPPRPh3.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase3.PulsesPerRevolution";
            this.btnPPRPh3.Format = "0";
            resources.ApplyResources(this.btnPPRPh3, "btnPPRPh3");
            this.btnPPRPh3.MaxValue = "100000";
            this.btnPPRPh3.Name = "btnPPRPh3";
            this.btnPPRPh3.NumericType = SelviVex.Widgets.Data.NumericType.LongPositive;
            this.btnPPRPh3.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // btnWheelDiameterPh3
            // 
            this.btnWheelDiameterPh3.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase3.WheelDiameter";
            this.btnWheelDiameterPh3.Format = "0.0##";
            resources.ApplyResources(this.btnWheelDiameterPh3, "btnWheelDiameterPh3");
            this.btnWheelDiameterPh3.MaxValue = "9999";
            this.btnWheelDiameterPh3.MinValue = "-9999";
            this.btnWheelDiameterPh3.Name = "btnWheelDiameterPh3";
            this.btnWheelDiameterPh3.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // btnChannelPh3
            // 
            this.btnChannelPh3.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase3.ChannelNumber";
            this.btnChannelPh3.Format = "0";
            resources.ApplyResources(this.btnChannelPh3, "btnChannelPh3");
            this.btnChannelPh3.MaxValue = "10";
            this.btnChannelPh3.MinValue = "1";
            this.btnChannelPh3.Name = "btnChannelPh3";
            this.btnChannelPh3.NumericType = SelviVex.Widgets.Data.NumericType.LongPositive;
            this.btnChannelPh3.Tag = "3";
            this.btnChannelPh3.ValueChanged += new System.EventHandler(this.DataInputVmeCountersChannel_ValueChanged);
            this.btnChannelPh3.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersChannel_ValueChangedUI);
            // 
            // lblVMECountersPh3
            // 
            this.lblVMECountersPh3.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblVMECountersPh3, "lblVMECountersPh3");
            this.lblVMECountersPh3.ForeColor = System.Drawing.Color.Green;
            this.lblVMECountersPh3.Name = "lblVMECountersPh3";
            this.lblVMECountersPh3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cmbEncodingTypePh2
            // 
            this.cmbEncodingTypePh2.BackColor = System.Drawing.Color.Navy;
            this.cmbEncodingTypePh2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEncodingTypePh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEncodingTypePh2, "cmbEncodingTypePh2");
            this.cmbEncodingTypePh2.ForeColor = System.Drawing.Color.White;
            this.cmbEncodingTypePh2.FormattingEnabled = true;
            this.cmbEncodingTypePh2.Name = "cmbEncodingTypePh2";
            this.cmbEncodingTypePh2.Tag = "2";
            this.cmbEncodingTypePh2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbEncodigType_DrawItem);
            // 
            // btnPPRPh2
            // 
            this.btnPPRPh2.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase2.PulsesPerRevolution";
            this.btnPPRPh2.Format = "0";
            resources.ApplyResources(this.btnPPRPh2, "btnPPRPh2");
            this.btnPPRPh2.MaxValue = "100000";
            this.btnPPRPh2.Name = "btnPPRPh2";
            this.btnPPRPh2.NumericType = SelviVex.Widgets.Data.NumericType.LongPositive;
            this.btnPPRPh2.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // btnWheelDiameterPh2
            // 
            this.btnWheelDiameterPh2.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase2.WheelDiameter";
            this.btnWheelDiameterPh2.Format = "0.0##";
            resources.ApplyResources(this.btnWheelDiameterPh2, "btnWheelDiameterPh2");
            this.btnWheelDiameterPh2.MaxValue = "9999";
            this.btnWheelDiameterPh2.MinValue = "-9999";
            this.btnWheelDiameterPh2.Name = "btnWheelDiameterPh2";
            this.btnWheelDiameterPh2.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // btnChannelPh2
            // 
            this.btnChannelPh2.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase2.ChannelNumber";
            this.btnChannelPh2.Format = "0";
            resources.ApplyResources(this.btnChannelPh2, "btnChannelPh2");
            this.btnChannelPh2.MaxValue = "10";
            this.btnChannelPh2.MinValue = "1";
            this.btnChannelPh2.Name = "btnChannelPh2";
            this.btnChannelPh2.NumericType = SelviVex.Widgets.Data.NumericType.LongPositive;
            this.btnChannelPh2.Tag = "2";
            this.btnChannelPh2.ValueChanged += new System.EventHandler(this.DataInputVmeCountersChannel_ValueChanged);
            this.btnChannelPh2.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersChannel_ValueChangedUI);
            // 
            // lblVMECountersPh2
            // 
            this.lblVMECountersPh2.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblVMECountersPh2, "lblVMECountersPh2");
            this.lblVMECountersPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.lblVMECountersPh2.Name = "lblVMECountersPh2";
            this.lblVMECountersPh2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cmbEncodingTypePh1
            // 
            this.cmbEncodingTypePh1.BackColor = System.Drawing.Color.Navy;
            this.cmbEncodingTypePh1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEncodingTypePh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEncodingTypePh1, "cmbEncodingTypePh1");
            this.cmbEncodingTypePh1.ForeColor = System.Drawing.Color.White;
            this.cmbEncodingTypePh1.FormattingEnabled = true;
            this.cmbEncodingTypePh1.Name = "cmbEncodingTypePh1";
            this.cmbEncodingTypePh1.Tag = "1";
            this.cmbEncodingTypePh1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbEncodigType_DrawItem);
            // 
            // btnPPRPh1
            // 
            this.btnPPRPh1.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase1.PulsesPerRevolution";
            this.btnPPRPh1.Format = "0";
            resources.ApplyResources(this.btnPPRPh1, "btnPPRPh1");
            this.btnPPRPh1.MaxValue = "100000";
            this.btnPPRPh1.Name = "btnPPRPh1";
            this.btnPPRPh1.NumericType = SelviVex.Widgets.Data.NumericType.LongPositive;
            this.btnPPRPh1.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // btnWheelDiameterPh1
            // 
            this.btnWheelDiameterPh1.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase1.WheelDiameter";
            this.btnWheelDiameterPh1.Format = "0.0##";
            resources.ApplyResources(this.btnWheelDiameterPh1, "btnWheelDiameterPh1");
            this.btnWheelDiameterPh1.MaxValue = "9999";
            this.btnWheelDiameterPh1.MinValue = "-9999";
            this.btnWheelDiameterPh1.Name = "btnWheelDiameterPh1";
            this.btnWheelDiameterPh1.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersField_ValueChangedUI);
            // 
            // btnChannelPh1
            // 
            this.btnChannelPh1.DataSourcePath = "Edit.VmeIOConfiguration.VmeCounters.Phase1.ChannelNumber";
            this.btnChannelPh1.Format = "0";
            resources.ApplyResources(this.btnChannelPh1, "btnChannelPh1");
            this.btnChannelPh1.MaxValue = "10";
            this.btnChannelPh1.MinValue = "1";
            this.btnChannelPh1.Name = "btnChannelPh1";
            this.btnChannelPh1.NumericType = SelviVex.Widgets.Data.NumericType.LongPositive;
            this.btnChannelPh1.Tag = "1";
            this.btnChannelPh1.ValueChanged += new System.EventHandler(this.DataInputVmeCountersChannel_ValueChanged);
            this.btnChannelPh1.ValueChangedUI += new System.EventHandler(this.DataInputVmeCountersChannel_ValueChangedUI);
            // 
            // customLabel19
            // 
            resources.ApplyResources(this.customLabel19, "customLabel19");
            this.customLabel19.Name = "customLabel19";
            this.customLabel19.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel20
            // 
            resources.ApplyResources(this.customLabel20, "customLabel20");
            this.customLabel20.Name = "customLabel20";
            this.customLabel20.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel21
            // 
            resources.ApplyResources(this.customLabel21, "customLabel21");
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel22
            // 
            resources.ApplyResources(this.customLabel22, "customLabel22");
            this.customLabel22.Name = "customLabel22";
            this.customLabel22.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // lblVMECountersPh1
            // 
            this.lblVMECountersPh1.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblVMECountersPh1, "lblVMECountersPh1");
            this.lblVMECountersPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblVMECountersPh1.Name = "lblVMECountersPh1";
            this.lblVMECountersPh1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // stringDisplay5
            // 
            this.stringDisplay5.DataSourcePath = "VmeIOConfiguration.AnalogInputsIP330.ScanTime";
            resources.ApplyResources(this.stringDisplay5, "stringDisplay5");
            this.stringDisplay5.Name = "stringDisplay5";
            // 
            // tabPageVmeResolvers
            // 
            this.tabPageVmeResolvers.Controls.Add(this.cgbVMEResolvers);
            resources.ApplyResources(this.tabPageVmeResolvers, "tabPageVmeResolvers");
            this.tabPageVmeResolvers.Name = "tabPageVmeResolvers";
            this.tabPageVmeResolvers.UseVisualStyleBackColor = true;
            // 
            // cgbVMEResolvers
            // 
            this.cgbVMEResolvers.Controls.Add(this.btnResolversSpeedPh3);
            this.cgbVMEResolvers.Controls.Add(this.btnResolversSpeedPh2);
            this.cgbVMEResolvers.Controls.Add(this.btnResolversSpeedPh1);
            this.cgbVMEResolvers.Controls.Add(this.dplyResolutionPh3);
            this.cgbVMEResolvers.Controls.Add(this.dplyResolutionPh2);
            this.cgbVMEResolvers.Controls.Add(this.dplyResolutionPh1);
            this.cgbVMEResolvers.Controls.Add(this.lblResolversResolution);
            this.cgbVMEResolvers.Controls.Add(this.ckbResolversEnabledPh3);
            this.cgbVMEResolvers.Controls.Add(this.ckbResolversEnabledPh2);
            this.cgbVMEResolvers.Controls.Add(this.ckbResolversEnabledPh1);
            this.cgbVMEResolvers.Controls.Add(this.customLabel23);
            this.cgbVMEResolvers.Controls.Add(this.dplyResolversResolutionPh3);
            this.cgbVMEResolvers.Controls.Add(this.dplyResolversResolutionPh2);
            this.cgbVMEResolvers.Controls.Add(this.lblResolversSpeed);
            this.cgbVMEResolvers.Controls.Add(this.dplyResolversResolutionPh1);
            this.cgbVMEResolvers.Controls.Add(this.ckbResolversInvertPh3);
            this.cgbVMEResolvers.Controls.Add(this.ckbResolversInvertPh2);
            this.cgbVMEResolvers.Controls.Add(this.ckbResolversInvertPh1);
        }
    }
}
