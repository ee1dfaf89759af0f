using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Properties;
using System.Resources;
using Syncfusion.Windows.Forms;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Step inputs bind zero-based (btnVTDuration1 to Step=0, btnVTDuration14 to Step=13);
        /// permissive lamp Tags hold the phase number.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewElectrodeSpeedTest));
            this.ckbVTImpedance3.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTImpedance3.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTImpedance3.ForeColor = System.Drawing.Color.Green;
            this.ckbVTImpedance3.Name = "ckbVTImpedance3";
            this.ckbVTImpedance3.Tag = "IOFrame.Z3";
            this.ckbVTImpedance3.UseVisualStyleBackColor = false;
            this.ckbVTImpedance3.CheckedChanged += new System.EventHandler(this.ckbVTImpedance3_CheckedChanged);
            // 
            // ckbVTImpedance2
            // 
            resources.ApplyResources(this.ckbVTImpedance2, "ckbVTImpedance2");
            this.ckbVTImpedance2.BackColor = System.Drawing.Color.Transparent;
            this.ckbVTImpedance2.BackColor2 = System.Drawing.Color.Empty;
            this.ckbVTImpedance2.Font2 = new System.Drawing.Font("Microsoft Sans Serif", _errorMaxValue);
            this.ckbVTImpedance2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbVTImpedance2.Name = "ckbVTImpedance2";
            this.ckbVTImpedance2.Tag = "IOFrame.Z2";
            this.ckbVTImpedance2.UseVisualStyleBackColor = false;
            this.ckbVTImpedance2.CheckedChanged += new System.EventHandler(this.ckbVTImpedance2_CheckedChanged);
            // 
            // lblVTImpedance
            // 
            resources.ApplyResources(this.lblVTImpedance, "lblVTImpedance");
            this.lblVTImpedance.BackColor = System.Drawing.Color.Transparent;
            this.lblVTImpedance.ForeColor = System.Drawing.Color.Black;
            this.lblVTImpedance.Name = "lblVTImpedance";
            // 
            // lblx1
            // 
            this.lblx1.BackColor2 = System.Drawing.Color.White;
            resources.ApplyResources(this.lblx1, "lblx1");
            this.lblx1.Name = "lblx1";
            this.lblx1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTUnzoomAll
            // 
            resources.ApplyResources(this.btnVTUnzoomAll, "btnVTUnzoomAll");
            this.btnVTUnzoomAll.ButtonType = Widgets.ButtonType.ZoomToFit;
            this.btnVTUnzoomAll.Name = "btnVTUnzoomAll";
            this.btnVTUnzoomAll.StyleSize = 1.3F;
            this.btnVTUnzoomAll.VisualStyle = Widgets.ButtonStyle.BlackGreenArray;
            this.btnVTUnzoomAll.Click += new System.EventHandler(this.btnVTUnzoomAll_Click);
            // 
            // btnVTUnzoom
            // 
            resources.ApplyResources(this.btnVTUnzoom, "btnVTUnzoom");
            this.btnVTUnzoom.ButtonType = Widgets.ButtonType.ZoomToFit;
            this.btnVTUnzoom.Name = "btnVTUnzoom";
            this.btnVTUnzoom.StyleSize = 1.3F;
            this.btnVTUnzoom.VisualStyle = Widgets.ButtonStyle.BlackGreenArray;
            this.btnVTUnzoom.Click += new System.EventHandler(this.btnVTUnzoom_Click);
            // 
            // btnVTScaling
            // 
            resources.ApplyResources(this.btnVTScaling, "btnVTScaling");
            this.btnVTScaling.ButtonType = Widgets.ButtonType.NegativeFeedback;
            this.btnVTScaling.Name = "btnVTScaling";
            this.btnVTScaling.StyleSize = 1.25F;
            this.btnVTScaling.VisualStyle = Widgets.ButtonStyle.BlackGreenArray;
            this.btnVTScaling.Click += new System.EventHandler(this.btnVTScaling_Click);
            // 
            // graphValveTestRT
            // 
            resources.ApplyResources(this.graphValveTestRT, "graphValveTestRT");
            this.graphValveTestRT.ClickZoom = true;
            this.graphValveTestRT.IsXYColorBlur = false;
            this.graphValveTestRT.MaxUserCurvePts = 2147483647;
            this.graphValveTestRT.Name = "graphValveTestRT";
            this.graphValveTestRT.NumberOfBins = 50;
            this.graphValveTestRT.PointDateFormat = "h:mm:ss.fff tt";
            this.graphValveTestRT.PointValueFormat = "0.####";
            this.graphValveTestRT.ShowCreateEvent = true;
            this.graphValveTestRT.ShowCurvesColorStamp = true;
            this.graphValveTestRT.ThreePhaseLayout = ZedGraph.PaneLayout.ExplicitCol12;
            this.graphValveTestRT.XHistogramNBins = -1;
            this.graphValveTestRT.XHistogramVisible = false;
            this.graphValveTestRT.Y2Axis2Name = "Elektroden Speed";
            this.graphValveTestRT.Y2Axis2ScaleAuto = false;
            this.graphValveTestRT.Y2Axis2ScaleMax = 1D;
            this.graphValveTestRT.Y2AxisName = "Regulator ut";
            this.graphValveTestRT.YAxis2ScaleAuto = false;
            this.graphValveTestRT.YAxis2ScaleMax = 1D;
            this.graphValveTestRT.YAxisScaleAuto = false;
            this.graphValveTestRT.YAxisScaleMax = 1D;
            this.graphValveTestRT.YHistogramNBins = -1;
            this.graphValveTestRT.YHistogramVisible = false;
            this.graphValveTestRT.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphValveTestRT.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphValveTestRT.ZColorAxisVisible = false;
            this.graphValveTestRT.ZHistogramNBins = -1;
            this.graphValveTestRT.ZHistogramVisible = false;
            this.graphValveTestRT.RulerEventCreated += new Widgets.CreateEventHandler(this.graphSpeedTestRT_RulerEventCreated);
            this.graphValveTestRT.ZoomStackChanged += new System.EventHandler(this.graphValveTestRT_ZoomStackChanged);
            // 
            // pnlSetUpValveTest
            // 
            this.pnlSetUpValveTest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSetUpValveTest.Controls.Add(this.label12);
            this.pnlSetUpValveTest.Controls.Add(this.label22);
            this.pnlSetUpValveTest.Controls.Add(this.label25);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeStatusPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeStatusPh2);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeStatusPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTRegOutPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTRegOutPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTRegOutPh2);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeSpeedPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeSpeedPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodeSpeedPh2);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodePositionPh1);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodePositionPh3);
            this.pnlSetUpValveTest.Controls.Add(this.dplyVTElectrodePositionPh2);
            this.pnlSetUpValveTest.Controls.Add(this.label46);
            this.pnlSetUpValveTest.Controls.Add(this.label47);
            this.pnlSetUpValveTest.Controls.Add(this.label57);
            this.pnlSetUpValveTest.Controls.Add(this.label59);
            this.pnlSetUpValveTest.Controls.Add(this.label60);
            this.pnlSetUpValveTest.Controls.Add(this.label99);
            this.pnlSetUpValveTest.Controls.Add(this.label100);
            this.pnlSetUpValveTest.Controls.Add(this.label45);
            this.pnlSetUpValveTest.Controls.Add(this.tbValveTest);
            this.pnlSetUpValveTest.Controls.Add(this.pnlVTConfig);
            this.pnlSetUpValveTest.Controls.Add(this.pnlVTPermissives);
            resources.ApplyResources(this.pnlSetUpValveTest, "pnlSetUpValveTest");
            this.pnlSetUpValveTest.Name = "pnlSetUpValveTest";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Green;
            this.label12.Name = "label12";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Firebrick;
            this.label22.Name = "label22";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.MediumBlue;
            this.label25.Name = "label25";
            // 
            // dplyVTElectrodeStatusPh3
            // 
            this.dplyVTElectrodeStatusPh3.DataSourcePath = "RegStatus.ElectrodePhase3";
            resources.ApplyResources(this.dplyVTElectrodeStatusPh3, "dplyVTElectrodeStatusPh3");
            this.dplyVTElectrodeStatusPh3.Name = "dplyVTElectrodeStatusPh3";
            this.dplyVTElectrodeStatusPh3.ValueChanged += new System.EventHandler(this.dplyValveTestValveStatusPh1_ValueChanged);
            // 
            // dplyVTElectrodeStatusPh2
            // 
            this.dplyVTElectrodeStatusPh2.DataSourcePath = "RegStatus.ElectrodePhase2";
            resources.ApplyResources(this.dplyVTElectrodeStatusPh2, "dplyVTElectrodeStatusPh2");
            this.dplyVTElectrodeStatusPh2.Name = "dplyVTElectrodeStatusPh2";
            this.dplyVTElectrodeStatusPh2.ValueChanged += new System.EventHandler(this.dplyValveTestValveStatusPh1_ValueChanged);
            // 
            // dplyVTElectrodeStatusPh1
            // 
            this.dplyVTElectrodeStatusPh1.DataSourcePath = "RegStatus.ElectrodePhase1";
            resources.ApplyResources(this.dplyVTElectrodeStatusPh1, "dplyVTElectrodeStatusPh1");
            this.dplyVTElectrodeStatusPh1.Name = "dplyVTElectrodeStatusPh1";
            this.dplyVTElectrodeStatusPh1.ValueChanged += new System.EventHandler(this.dplyValveTestValveStatusPh1_ValueChanged);
            // 
            // dplyVTRegOutPh1
            // 
            this.dplyVTRegOutPh1.DataSourcePath = "RegOutputs.RegulatorOutPhase1";
            this.dplyVTRegOutPh1.Format = "0.0";
            resources.ApplyResources(this.dplyVTRegOutPh1, "dplyVTRegOutPh1");
            this.dplyVTRegOutPh1.Name = "dplyVTRegOutPh1";
            this.dplyVTRegOutPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTRegOutPh1.Smooth = true;
            // 
            // dplyVTRegOutPh3
            // 
            this.dplyVTRegOutPh3.DataSourcePath = "RegOutputs.RegulatorOutPhase3";
            this.dplyVTRegOutPh3.Format = "0.0";
            resources.ApplyResources(this.dplyVTRegOutPh3, "dplyVTRegOutPh3");
            this.dplyVTRegOutPh3.Name = "dplyVTRegOutPh3";
            this.dplyVTRegOutPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTRegOutPh3.Smooth = true;
            // 
            // dplyVTRegOutPh2
            // 
            this.dplyVTRegOutPh2.DataSourcePath = "RegOutputs.RegulatorOutPhase2";
            this.dplyVTRegOutPh2.Format = "0.0";
            resources.ApplyResources(this.dplyVTRegOutPh2, "dplyVTRegOutPh2");
            this.dplyVTRegOutPh2.Name = "dplyVTRegOutPh2";
            this.dplyVTRegOutPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTRegOutPh2.Smooth = true;
            // 
            // dplyVTElectrodeSpeedPh1
            // 
            this.dplyVTElectrodeSpeedPh1.DataSourcePath = "PhysicalFrame.ElectrodeSpeed1";
            this.dplyVTElectrodeSpeedPh1.Format = "0.0";
            resources.ApplyResources(this.dplyVTElectrodeSpeedPh1, "dplyVTElectrodeSpeedPh1");
            this.dplyVTElectrodeSpeedPh1.Name = "dplyVTElectrodeSpeedPh1";
            this.dplyVTElectrodeSpeedPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodeSpeedPh1.Smooth = true;
            // 
            // dplyVTElectrodeSpeedPh3
            // 
            this.dplyVTElectrodeSpeedPh3.DataSourcePath = "PhysicalFrame.ElectrodeSpeed3";
            this.dplyVTElectrodeSpeedPh3.Format = "0.0";
            resources.ApplyResources(this.dplyVTElectrodeSpeedPh3, "dplyVTElectrodeSpeedPh3");
            this.dplyVTElectrodeSpeedPh3.Name = "dplyVTElectrodeSpeedPh3";
            this.dplyVTElectrodeSpeedPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodeSpeedPh3.Smooth = true;
            // 
            // dplyVTElectrodeSpeedPh2
            // 
            this.dplyVTElectrodeSpeedPh2.DataSourcePath = "PhysicalFrame.ElectrodeSpeed2";
            this.dplyVTElectrodeSpeedPh2.Format = "0.0";
            resources.ApplyResources(this.dplyVTElectrodeSpeedPh2, "dplyVTElectrodeSpeedPh2");
            this.dplyVTElectrodeSpeedPh2.Name = "dplyVTElectrodeSpeedPh2";
            this.dplyVTElectrodeSpeedPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodeSpeedPh2.Smooth = true;
            // 
            // dplyVTElectrodePositionPh1
            // 
            this.dplyVTElectrodePositionPh1.DataSourcePath = "PhysicalFrame.ElectrodePosition1";
            this.dplyVTElectrodePositionPh1.Format = "0.0";
            resources.ApplyResources(this.dplyVTElectrodePositionPh1, "dplyVTElectrodePositionPh1");
            this.dplyVTElectrodePositionPh1.Name = "dplyVTElectrodePositionPh1";
            this.dplyVTElectrodePositionPh1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodePositionPh1.Smooth = true;
            // 
            // dplyVTElectrodePositionPh3
            // 
            this.dplyVTElectrodePositionPh3.DataSourcePath = "PhysicalFrame.ElectrodePosition3";
            this.dplyVTElectrodePositionPh3.Format = "0.0";
            resources.ApplyResources(this.dplyVTElectrodePositionPh3, "dplyVTElectrodePositionPh3");
            this.dplyVTElectrodePositionPh3.Name = "dplyVTElectrodePositionPh3";
            this.dplyVTElectrodePositionPh3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodePositionPh3.Smooth = true;
            // 
            // dplyVTElectrodePositionPh2
            // 
            this.dplyVTElectrodePositionPh2.DataSourcePath = "PhysicalFrame.ElectrodePosition2";
            this.dplyVTElectrodePositionPh2.Format = "0.0";
            resources.ApplyResources(this.dplyVTElectrodePositionPh2, "dplyVTElectrodePositionPh2");
            this.dplyVTElectrodePositionPh2.Name = "dplyVTElectrodePositionPh2";
            this.dplyVTElectrodePositionPh2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTElectrodePositionPh2.Smooth = true;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Name = "label46";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Name = "label47";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Name = "label57";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Name = "label59";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.ForeColor = System.Drawing.Color.MediumBlue;
            this.label60.Name = "label60";
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.ForeColor = System.Drawing.Color.Firebrick;
            this.label99.Name = "label99";
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.ForeColor = System.Drawing.Color.Green;
            this.label100.Name = "label100";
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label45.ForeColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // tbValveTest
            // 
            resources.ApplyResources(this.tbValveTest, "tbValveTest");
            this.tbValveTest.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.tbValveTest.BasePath = "Edit.ValveTest";
            this.tbValveTest.Name = "tbValveTest";
            this.tbValveTest.Title = "";
            this.tbValveTest.ImportButtonPressed += new System.EventHandler(this.tbValveTest_ImportButtonPressed);
            // 
            // pnlVTConfig
            // 
            this.pnlVTConfig.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlVTConfig.Controls.Add(this.dplyVTNumSteps2);
            this.pnlVTConfig.Controls.Add(this.dplyVTNumSteps);
            this.pnlVTConfig.Controls.Add(this.dplyVTIdentifier);
            this.pnlVTConfig.Controls.Add(this.ledVTIdAbortedPh3);
            this.pnlVTConfig.Controls.Add(this.ledVTIdFailedPh3);
            this.pnlVTConfig.Controls.Add(this.ledVTIdSucceededPh3);
            this.pnlVTConfig.Controls.Add(this.ledVTIdExecutedPh3);
            this.pnlVTConfig.Controls.Add(this.ledVTIdStartedPh3);
            this.pnlVTConfig.Controls.Add(this.ledVTIdAbortedPh2);
            this.pnlVTConfig.Controls.Add(this.ledVTIdFailedPh2);
            this.pnlVTConfig.Controls.Add(this.ledVTIdSucceededPh2);
            this.pnlVTConfig.Controls.Add(this.ledVTIdExecutedPh2);
            this.pnlVTConfig.Controls.Add(this.ledVTIdStartedPh2);
            this.pnlVTConfig.Controls.Add(this.ledVTIdAbortedPh1);
            this.pnlVTConfig.Controls.Add(this.ledVTIdFailedPh1);
            this.pnlVTConfig.Controls.Add(this.ledVTIdSucceededPh1);
            this.pnlVTConfig.Controls.Add(this.ledVTIdExecutedPh1);
            this.pnlVTConfig.Controls.Add(this.ledVTIdStartedPh1);
            this.pnlVTConfig.Controls.Add(this.btnValveTestStart);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration14);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude14);
            this.pnlVTConfig.Controls.Add(this.customLabel47);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration13);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude13);
            this.pnlVTConfig.Controls.Add(this.customLabel48);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration12);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude12);
            this.pnlVTConfig.Controls.Add(this.customLabel33);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration11);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude11);
            this.pnlVTConfig.Controls.Add(this.customLabel39);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration10);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude10);
            this.pnlVTConfig.Controls.Add(this.customLabel49);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration9);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude9);
            this.pnlVTConfig.Controls.Add(this.customLabel50);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration8);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude8);
            this.pnlVTConfig.Controls.Add(this.customLabel52);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration7);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude7);
            this.pnlVTConfig.Controls.Add(this.customLabel53);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration6);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude6);
            this.pnlVTConfig.Controls.Add(this.customLabel54);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration5);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude5);
            this.pnlVTConfig.Controls.Add(this.customLabel55);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration4);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude4);
            this.pnlVTConfig.Controls.Add(this.customLabel56);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration3);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude3);
            this.pnlVTConfig.Controls.Add(this.customLabel58);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration2);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude2);
            this.pnlVTConfig.Controls.Add(this.customLabel60);
            this.pnlVTConfig.Controls.Add(this.customLabel61);
            this.pnlVTConfig.Controls.Add(this.customLabel62);
            this.pnlVTConfig.Controls.Add(this.customLabel63);
            this.pnlVTConfig.Controls.Add(this.btnVTDuration1);
            this.pnlVTConfig.Controls.Add(this.btnVTAmplitude1);
            this.pnlVTConfig.Controls.Add(this.customLabel64);
            this.pnlVTConfig.Controls.Add(this.label8);
            this.pnlVTConfig.Controls.Add(this.ckbValveTestForPh3);
            this.pnlVTConfig.Controls.Add(this.ckbValveTestForPh2);
            this.pnlVTConfig.Controls.Add(this.ckbValveTestForPh1);
            this.pnlVTConfig.Controls.Add(this.label16);
            this.pnlVTConfig.Controls.Add(this.label17);
            this.pnlVTConfig.Controls.Add(this.btnVTMaxTime);
            this.pnlVTConfig.Controls.Add(this.btnVTMinPos);
            this.pnlVTConfig.Controls.Add(this.label18);
            this.pnlVTConfig.Controls.Add(this.label19);
            this.pnlVTConfig.Controls.Add(this.btnVTMaxPos);
            this.pnlVTConfig.Controls.Add(this.label44);
            this.pnlVTConfig.Controls.Add(this.btnValveTestStop);
            this.pnlVTConfig.Controls.Add(this.label101);
            this.pnlVTConfig.Controls.Add(this.ledVTPermissivePh3);
            this.pnlVTConfig.Controls.Add(this.ledVTPermissivePh2);
            this.pnlVTConfig.Controls.Add(this.ledVTPermissivePh1);
            resources.ApplyResources(this.pnlVTConfig, "pnlVTConfig");
            this.pnlVTConfig.Name = "pnlVTConfig";
            this.pnlVTConfig.Click += new System.EventHandler(this.pnlVTConfig_Click);
            // 
            // dplyVTNumSteps2
            // 
            this.dplyVTNumSteps2.DataSourcePath = "ValveTest.NumSteps";
            this.dplyVTNumSteps2.Format = "0";
            resources.ApplyResources(this.dplyVTNumSteps2, "dplyVTNumSteps2");
            this.dplyVTNumSteps2.Name = "dplyVTNumSteps2";
            this.dplyVTNumSteps2.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyVTNumSteps
            // 
            this.dplyVTNumSteps.DataSourcePath = "Edit.ValveTest.NumSteps";
            this.dplyVTNumSteps.Format = "0";
            resources.ApplyResources(this.dplyVTNumSteps, "dplyVTNumSteps");
            this.dplyVTNumSteps.Name = "dplyVTNumSteps";
            this.dplyVTNumSteps.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyVTIdentifier
            // 
            this.dplyVTIdentifier.DataSourcePath = "CaveInBreakpoints.CommandIdentifier";
            this.dplyVTIdentifier.Format = "0";
            resources.ApplyResources(this.dplyVTIdentifier, "dplyVTIdentifier");
            this.dplyVTIdentifier.Name = "dplyVTIdentifier";
            this.dplyVTIdentifier.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyVTIdentifier.ValueChanged += new System.EventHandler(this.dplyIdentifier_ValueChanged);
            // 
            // ledVTIdAbortedPh3
            // 
            this.ledVTIdAbortedPh3.DataSourcePath = "RegStatus.IdAbortedPhase3";
            this.ledVTIdAbortedPh3.LedColor = Widgets.LedColor.Yellow;
            resources.ApplyResources(this.ledVTIdAbortedPh3, "ledVTIdAbortedPh3");
            this.ledVTIdAbortedPh3.Name = "ledVTIdAbortedPh3";
            this.ledVTIdAbortedPh3.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdFailedPh3
            // 
            this.ledVTIdFailedPh3.DataSourcePath = "RegStatus.IdFailedPhase3";
            this.ledVTIdFailedPh3.LedColor = Widgets.LedColor.Red;
            resources.ApplyResources(this.ledVTIdFailedPh3, "ledVTIdFailedPh3");
            this.ledVTIdFailedPh3.Name = "ledVTIdFailedPh3";
            this.ledVTIdFailedPh3.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdSucceededPh3
            // 
            this.ledVTIdSucceededPh3.DataSourcePath = "RegStatus.IdSucceededPhase3";
            resources.ApplyResources(this.ledVTIdSucceededPh3, "ledVTIdSucceededPh3");
            this.ledVTIdSucceededPh3.Name = "ledVTIdSucceededPh3";
            this.ledVTIdSucceededPh3.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdExecutedPh3
            // 
            this.ledVTIdExecutedPh3.DataSourcePath = "RegStatus.IdExecutedPhase3";
            resources.ApplyResources(this.ledVTIdExecutedPh3, "ledVTIdExecutedPh3");
            this.ledVTIdExecutedPh3.Name = "ledVTIdExecutedPh3";
            this.ledVTIdExecutedPh3.ValueChanged += new System.EventHandler(this.dhVTIdStarted_ValueChanged);
            // 
            // ledVTIdStartedPh3
            // 
            this.ledVTIdStartedPh3.DataSourcePath = "RegStatus.IdStartedPhase3";
            resources.ApplyResources(this.ledVTIdStartedPh3, "ledVTIdStartedPh3");
            this.ledVTIdStartedPh3.Name = "ledVTIdStartedPh3";
            this.ledVTIdStartedPh3.ValueChanged += new System.EventHandler(this.dhVTIdStarted_ValueChanged);
            // 
            // ledVTIdAbortedPh2
            // 
            this.ledVTIdAbortedPh2.DataSourcePath = "RegStatus.IdAbortedPhase2";
            this.ledVTIdAbortedPh2.LedColor = Widgets.LedColor.Yellow;
            resources.ApplyResources(this.ledVTIdAbortedPh2, "ledVTIdAbortedPh2");
            this.ledVTIdAbortedPh2.Name = "ledVTIdAbortedPh2";
            this.ledVTIdAbortedPh2.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdFailedPh2
            // 
            this.ledVTIdFailedPh2.DataSourcePath = "RegStatus.IdFailedPhase2";
            this.ledVTIdFailedPh2.LedColor = Widgets.LedColor.Red;
            resources.ApplyResources(this.ledVTIdFailedPh2, "ledVTIdFailedPh2");
            this.ledVTIdFailedPh2.Name = "ledVTIdFailedPh2";
            this.ledVTIdFailedPh2.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdSucceededPh2
            // 
            this.ledVTIdSucceededPh2.DataSourcePath = "RegStatus.IdSucceededPhase2";
            resources.ApplyResources(this.ledVTIdSucceededPh2, "ledVTIdSucceededPh2");
            this.ledVTIdSucceededPh2.Name = "ledVTIdSucceededPh2";
            this.ledVTIdSucceededPh2.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdExecutedPh2
            // 
            this.ledVTIdExecutedPh2.DataSourcePath = "RegStatus.IdExecutedPhase2";
            resources.ApplyResources(this.ledVTIdExecutedPh2, "ledVTIdExecutedPh2");
            this.ledVTIdExecutedPh2.Name = "ledVTIdExecutedPh2";
            this.ledVTIdExecutedPh2.ValueChanged += new System.EventHandler(this.dhVTIdStarted_ValueChanged);
            // 
            // ledVTIdStartedPh2
            // 
            this.ledVTIdStartedPh2.DataSourcePath = "RegStatus.IdStartedPhase2";
            resources.ApplyResources(this.ledVTIdStartedPh2, "ledVTIdStartedPh2");
            this.ledVTIdStartedPh2.Name = "ledVTIdStartedPh2";
            this.ledVTIdStartedPh2.ValueChanged += new System.EventHandler(this.dhVTIdStarted_ValueChanged);
            // 
            // ledVTIdAbortedPh1
            // 
            this.ledVTIdAbortedPh1.DataSourcePath = "RegStatus.IdAbortedPhase1";
            this.ledVTIdAbortedPh1.LedColor = Widgets.LedColor.Yellow;
            resources.ApplyResources(this.ledVTIdAbortedPh1, "ledVTIdAbortedPh1");
            this.ledVTIdAbortedPh1.Name = "ledVTIdAbortedPh1";
            this.ledVTIdAbortedPh1.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdFailedPh1
            // 
            this.ledVTIdFailedPh1.DataSourcePath = "RegStatus.IdFailedPhase1";
            this.ledVTIdFailedPh1.LedColor = Widgets.LedColor.Red;
            resources.ApplyResources(this.ledVTIdFailedPh1, "ledVTIdFailedPh1");
            this.ledVTIdFailedPh1.Name = "ledVTIdFailedPh1";
            this.ledVTIdFailedPh1.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdSucceededPh1
            // 
            this.ledVTIdSucceededPh1.DataSourcePath = "RegStatus.IdSucceededPhase1";
            resources.ApplyResources(this.ledVTIdSucceededPh1, "ledVTIdSucceededPh1");
            this.ledVTIdSucceededPh1.Name = "ledVTIdSucceededPh1";
            this.ledVTIdSucceededPh1.ValueChanged += new System.EventHandler(this.dhVTIdSucceeded_ValueChanged);
            // 
            // ledVTIdExecutedPh1
            // 
            this.ledVTIdExecutedPh1.DataSourcePath = "RegStatus.IdExecutedPhase1";
            resources.ApplyResources(this.ledVTIdExecutedPh1, "ledVTIdExecutedPh1");
            this.ledVTIdExecutedPh1.Name = "ledVTIdExecutedPh1";
            this.ledVTIdExecutedPh1.ValueChanged += new System.EventHandler(this.dhVTIdStarted_ValueChanged);
            // 
            // ledVTIdStartedPh1
            // 
            this.ledVTIdStartedPh1.DataSourcePath = "RegStatus.IdStartedPhase1";
            resources.ApplyResources(this.ledVTIdStartedPh1, "ledVTIdStartedPh1");
            this.ledVTIdStartedPh1.Name = "ledVTIdStartedPh1";
            this.ledVTIdStartedPh1.ValueChanged += new System.EventHandler(this.dhVTIdStarted_ValueChanged);
            // 
            // btnValveTestStart
            // 
            resources.ApplyResources(this.btnValveTestStart, "btnValveTestStart");
            this.btnValveTestStart.Name = "btnValveTestStart";
            this.btnValveTestStart.VisualStyle = Widgets.ButtonStyle.GreenOval;
            this.btnValveTestStart.EnabledChanged += new System.EventHandler(this.btnValveTestStart_EnabledChanged);
            this.btnValveTestStart.Click += new System.EventHandler(this.btnValveTestStart_Click);
            // 
            // btnVTDuration14
            // 
            this.btnVTDuration14.DataSourcePath = "Edit.ValveTest.Steps.[Step=13].Duration";
            resources.ApplyResources(this.btnVTDuration14, "btnVTDuration14");
            this.btnVTDuration14.Name = "btnVTDuration14";
            this.btnVTDuration14.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude14
            // 
            this.btnVTAmplitude14.DataSourcePath = "Edit.ValveTest.Steps.[Step=13].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude14, "btnVTAmplitude14");
            this.btnVTAmplitude14.MaxValue = "10000";
            this.btnVTAmplitude14.MinValue = "-10000";
            this.btnVTAmplitude14.Name = "btnVTAmplitude14";
            this.btnVTAmplitude14.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel47
            // 
            resources.ApplyResources(this.customLabel47, "customLabel47");
            this.customLabel47.Name = "customLabel47";
            this.customLabel47.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration13
            // 
            this.btnVTDuration13.DataSourcePath = "Edit.ValveTest.Steps.[Step=12].Duration";
            resources.ApplyResources(this.btnVTDuration13, "btnVTDuration13");
            this.btnVTDuration13.Name = "btnVTDuration13";
            this.btnVTDuration13.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude13
            // 
            this.btnVTAmplitude13.DataSourcePath = "Edit.ValveTest.Steps.[Step=12].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude13, "btnVTAmplitude13");
            this.btnVTAmplitude13.MaxValue = "10000";
            this.btnVTAmplitude13.MinValue = "-10000";
            this.btnVTAmplitude13.Name = "btnVTAmplitude13";
            this.btnVTAmplitude13.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel48
            // 
            resources.ApplyResources(this.customLabel48, "customLabel48");
            this.customLabel48.Name = "customLabel48";
            this.customLabel48.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration12
            // 
            this.btnVTDuration12.DataSourcePath = "Edit.ValveTest.Steps.[Step=11].Duration";
            resources.ApplyResources(this.btnVTDuration12, "btnVTDuration12");
            this.btnVTDuration12.Name = "btnVTDuration12";
            this.btnVTDuration12.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude12
            // 
            this.btnVTAmplitude12.DataSourcePath = "Edit.ValveTest.Steps.[Step=11].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude12, "btnVTAmplitude12");
            this.btnVTAmplitude12.MaxValue = "10000";
            this.btnVTAmplitude12.MinValue = "-10000";
            this.btnVTAmplitude12.Name = "btnVTAmplitude12";
            this.btnVTAmplitude12.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel33
            // 
            resources.ApplyResources(this.customLabel33, "customLabel33");
            this.customLabel33.Name = "customLabel33";
            this.customLabel33.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration11
            // 
            this.btnVTDuration11.DataSourcePath = "Edit.ValveTest.Steps.[Step=10].Duration";
            resources.ApplyResources(this.btnVTDuration11, "btnVTDuration11");
            this.btnVTDuration11.Name = "btnVTDuration11";
            this.btnVTDuration11.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude11
            // 
            this.btnVTAmplitude11.DataSourcePath = "Edit.ValveTest.Steps.[Step=10].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude11, "btnVTAmplitude11");
            this.btnVTAmplitude11.MaxValue = "10000";
            this.btnVTAmplitude11.MinValue = "-10000";
            this.btnVTAmplitude11.Name = "btnVTAmplitude11";
            this.btnVTAmplitude11.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel39
            // 
            resources.ApplyResources(this.customLabel39, "customLabel39");
            this.customLabel39.Name = "customLabel39";
            this.customLabel39.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration10
            // 
            this.btnVTDuration10.DataSourcePath = "Edit.ValveTest.Steps.[Step=9].Duration";
            resources.ApplyResources(this.btnVTDuration10, "btnVTDuration10");
            this.btnVTDuration10.Name = "btnVTDuration10";
            this.btnVTDuration10.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude10
            // 
            this.btnVTAmplitude10.DataSourcePath = "Edit.ValveTest.Steps.[Step=9].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude10, "btnVTAmplitude10");
            this.btnVTAmplitude10.MaxValue = "10000";
            this.btnVTAmplitude10.MinValue = "-10000";
            this.btnVTAmplitude10.Name = "btnVTAmplitude10";
            this.btnVTAmplitude10.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel49
            // 
            resources.ApplyResources(this.customLabel49, "customLabel49");
            this.customLabel49.Name = "customLabel49";
            this.customLabel49.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration9
            // 
            this.btnVTDuration9.DataSourcePath = "Edit.ValveTest.Steps.[Step=8].Duration";
            resources.ApplyResources(this.btnVTDuration9, "btnVTDuration9");
            this.btnVTDuration9.Name = "btnVTDuration9";
            this.btnVTDuration9.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude9
            // 
            this.btnVTAmplitude9.DataSourcePath = "Edit.ValveTest.Steps.[Step=8].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude9, "btnVTAmplitude9");
            this.btnVTAmplitude9.MaxValue = "10000";
            this.btnVTAmplitude9.MinValue = "-10000";
            this.btnVTAmplitude9.Name = "btnVTAmplitude9";
            this.btnVTAmplitude9.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel50
            // 
            resources.ApplyResources(this.customLabel50, "customLabel50");
            this.customLabel50.Name = "customLabel50";
            this.customLabel50.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration8
            // 
            this.btnVTDuration8.DataSourcePath = "Edit.ValveTest.Steps.[Step=7].Duration";
            resources.ApplyResources(this.btnVTDuration8, "btnVTDuration8");
            this.btnVTDuration8.Name = "btnVTDuration8";
            this.btnVTDuration8.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude8
            // 
            this.btnVTAmplitude8.DataSourcePath = "Edit.ValveTest.Steps.[Step=7].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude8, "btnVTAmplitude8");
            this.btnVTAmplitude8.MaxValue = "10000";
            this.btnVTAmplitude8.MinValue = "-10000";
            this.btnVTAmplitude8.Name = "btnVTAmplitude8";
            this.btnVTAmplitude8.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel52
            // 
            resources.ApplyResources(this.customLabel52, "customLabel52");
            this.customLabel52.Name = "customLabel52";
            this.customLabel52.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration7
            // 
            this.btnVTDuration7.DataSourcePath = "Edit.ValveTest.Steps.[Step=6].Duration";
            resources.ApplyResources(this.btnVTDuration7, "btnVTDuration7");
            this.btnVTDuration7.Name = "btnVTDuration7";
            this.btnVTDuration7.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude7
            // 
            this.btnVTAmplitude7.DataSourcePath = "Edit.ValveTest.Steps.[Step=6].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude7, "btnVTAmplitude7");
            this.btnVTAmplitude7.MaxValue = "10000";
            this.btnVTAmplitude7.MinValue = "-10000";
            this.btnVTAmplitude7.Name = "btnVTAmplitude7";
            this.btnVTAmplitude7.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel53
            // 
            resources.ApplyResources(this.customLabel53, "customLabel53");
            this.customLabel53.Name = "customLabel53";
            this.customLabel53.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration6
            // 
            this.btnVTDuration6.DataSourcePath = "Edit.ValveTest.Steps.[Step=5].Duration";
            resources.ApplyResources(this.btnVTDuration6, "btnVTDuration6");
            this.btnVTDuration6.Name = "btnVTDuration6";
            this.btnVTDuration6.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude6
            // 
            this.btnVTAmplitude6.DataSourcePath = "Edit.ValveTest.Steps.[Step=5].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude6, "btnVTAmplitude6");
            this.btnVTAmplitude6.MaxValue = "10000";
            this.btnVTAmplitude6.MinValue = "-10000";
            this.btnVTAmplitude6.Name = "btnVTAmplitude6";
            this.btnVTAmplitude6.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel54
            // 
            resources.ApplyResources(this.customLabel54, "customLabel54");
            this.customLabel54.Name = "customLabel54";
            this.customLabel54.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration5
            // 
            this.btnVTDuration5.DataSourcePath = "Edit.ValveTest.Steps.[Step=4].Duration";
            resources.ApplyResources(this.btnVTDuration5, "btnVTDuration5");
            this.btnVTDuration5.Name = "btnVTDuration5";
            this.btnVTDuration5.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude5
            // 
            this.btnVTAmplitude5.DataSourcePath = "Edit.ValveTest.Steps.[Step=4].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude5, "btnVTAmplitude5");
            this.btnVTAmplitude5.MaxValue = "10000";
            this.btnVTAmplitude5.MinValue = "-10000";
            this.btnVTAmplitude5.Name = "btnVTAmplitude5";
            this.btnVTAmplitude5.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel55
            // 
            resources.ApplyResources(this.customLabel55, "customLabel55");
            this.customLabel55.Name = "customLabel55";
            this.customLabel55.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration4
            // 
            this.btnVTDuration4.DataSourcePath = "Edit.ValveTest.Steps.[Step=3].Duration";
            resources.ApplyResources(this.btnVTDuration4, "btnVTDuration4");
            this.btnVTDuration4.Name = "btnVTDuration4";
            this.btnVTDuration4.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude4
            // 
            this.btnVTAmplitude4.DataSourcePath = "Edit.ValveTest.Steps.[Step=3].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude4, "btnVTAmplitude4");
            this.btnVTAmplitude4.MaxValue = "10000";
            this.btnVTAmplitude4.MinValue = "-10000";
            this.btnVTAmplitude4.Name = "btnVTAmplitude4";
            this.btnVTAmplitude4.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel56
            // 
            resources.ApplyResources(this.customLabel56, "customLabel56");
            this.customLabel56.Name = "customLabel56";
            this.customLabel56.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration3
            // 
            this.btnVTDuration3.DataSourcePath = "Edit.ValveTest.Steps.[Step=2].Duration";
            resources.ApplyResources(this.btnVTDuration3, "btnVTDuration3");
            this.btnVTDuration3.Name = "btnVTDuration3";
            this.btnVTDuration3.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude3
            // 
            this.btnVTAmplitude3.DataSourcePath = "Edit.ValveTest.Steps.[Step=2].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude3, "btnVTAmplitude3");
            this.btnVTAmplitude3.MaxValue = "10000";
            this.btnVTAmplitude3.MinValue = "-10000";
            this.btnVTAmplitude3.Name = "btnVTAmplitude3";
            this.btnVTAmplitude3.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel58
            // 
            resources.ApplyResources(this.customLabel58, "customLabel58");
            this.customLabel58.Name = "customLabel58";
            this.customLabel58.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration2
            // 
            this.btnVTDuration2.DataSourcePath = "Edit.ValveTest.Steps.[Step=1].Duration";
            resources.ApplyResources(this.btnVTDuration2, "btnVTDuration2");
            this.btnVTDuration2.Name = "btnVTDuration2";
            this.btnVTDuration2.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude2
            // 
            this.btnVTAmplitude2.DataSourcePath = "Edit.ValveTest.Steps.[Step=1].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude2, "btnVTAmplitude2");
            this.btnVTAmplitude2.MaxValue = "10000";
            this.btnVTAmplitude2.MinValue = "-10000";
            this.btnVTAmplitude2.Name = "btnVTAmplitude2";
            this.btnVTAmplitude2.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel60
            // 
            resources.ApplyResources(this.customLabel60, "customLabel60");
            this.customLabel60.Name = "customLabel60";
            this.customLabel60.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel61
            // 
            resources.ApplyResources(this.customLabel61, "customLabel61");
            this.customLabel61.Name = "customLabel61";
            this.customLabel61.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel62
            // 
            resources.ApplyResources(this.customLabel62, "customLabel62");
            this.customLabel62.Name = "customLabel62";
            this.customLabel62.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // customLabel63
            // 
            resources.ApplyResources(this.customLabel63, "customLabel63");
            this.customLabel63.Name = "customLabel63";
            this.customLabel63.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // btnVTDuration1
            // 
            this.btnVTDuration1.DataSourcePath = "Edit.ValveTest.Steps.[Step=0].Duration";
            resources.ApplyResources(this.btnVTDuration1, "btnVTDuration1");
            this.btnVTDuration1.Name = "btnVTDuration1";
            this.btnVTDuration1.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTAmplitude1
            // 
            this.btnVTAmplitude1.DataSourcePath = "Edit.ValveTest.Steps.[Step=0].Amplitude";
            resources.ApplyResources(this.btnVTAmplitude1, "btnVTAmplitude1");
            this.btnVTAmplitude1.MaxValue = "10000";
            this.btnVTAmplitude1.MinValue = "-10000";
            this.btnVTAmplitude1.Name = "btnVTAmplitude1";
            this.btnVTAmplitude1.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // customLabel64
            // 
            resources.ApplyResources(this.customLabel64, "customLabel64");
            this.customLabel64.Name = "customLabel64";
            this.customLabel64.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // ckbValveTestForPh3
            // 
            resources.ApplyResources(this.ckbValveTestForPh3, "ckbValveTestForPh3");
            this.ckbValveTestForPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbValveTestForPh3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbValveTestForPh3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbValveTestForPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbValveTestForPh3.Name = "ckbValveTestForPh3";
            this.ckbValveTestForPh3.UseVisualStyleBackColor = false;
            this.ckbValveTestForPh3.CheckedChanged += new System.EventHandler(this.ckbValveTestForPh3_CheckedChanged);
            // 
            // ckbValveTestForPh2
            // 
            resources.ApplyResources(this.ckbValveTestForPh2, "ckbValveTestForPh2");
            this.ckbValveTestForPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbValveTestForPh2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbValveTestForPh2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbValveTestForPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbValveTestForPh2.Name = "ckbValveTestForPh2";
            this.ckbValveTestForPh2.UseVisualStyleBackColor = false;
            this.ckbValveTestForPh2.CheckedChanged += new System.EventHandler(this.ckbValveTestForPh2_CheckedChanged);
            // 
            // ckbValveTestForPh1
            // 
            resources.ApplyResources(this.ckbValveTestForPh1, "ckbValveTestForPh1");
            this.ckbValveTestForPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbValveTestForPh1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbValveTestForPh1.Checked = true;
            this.ckbValveTestForPh1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbValveTestForPh1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbValveTestForPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbValveTestForPh1.Name = "ckbValveTestForPh1";
            this.ckbValveTestForPh1.UseVisualStyleBackColor = false;
            this.ckbValveTestForPh1.CheckedChanged += new System.EventHandler(this.ckbValveTestForPh1_CheckedChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Name = "label17";
            // 
            // btnVTMaxTime
            // 
            this.btnVTMaxTime.DataSourcePath = "Edit.ValveTest.MaxTime";
            this.btnVTMaxTime.Format = "0";
            resources.ApplyResources(this.btnVTMaxTime, "btnVTMaxTime");
            this.btnVTMaxTime.MaxValue = "32000";
            this.btnVTMaxTime.Name = "btnVTMaxTime";
            this.btnVTMaxTime.NumericType = Widgets.Data.NumericType.Integer;
            this.btnVTMaxTime.ValueChangedUI += new System.EventHandler(this.DataInputVT_ValueChangedUI);
            // 
            // btnVTMinPos
            // 
            this.btnVTMinPos.DataSourcePath = "Edit.ValveTest.MinPosition";
            resources.ApplyResources(this.btnVTMinPos, "btnVTMinPos");
            this.btnVTMinPos.MaxValue = "10000";
            this.btnVTMinPos.MinValue = "-10000";
            this.btnVTMinPos.Name = "btnVTMinPos";
            this.btnVTMinPos.ValueChanged += new System.EventHandler(this.btnVTMinPos_ValueChanged);
            this.btnVTMinPos.ValueChangedUI += new System.EventHandler(this.btnVTMinPos_ValueChangedUI);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            // 
            // btnVTMaxPos
            // 
            this.btnVTMaxPos.DataSourcePath = "Edit.ValveTest.MaxPosition";
            resources.ApplyResources(this.btnVTMaxPos, "btnVTMaxPos");
            this.btnVTMaxPos.MaxValue = "10000";
            this.btnVTMaxPos.MinValue = "-10000";
            this.btnVTMaxPos.Name = "btnVTMaxPos";
            this.btnVTMaxPos.ValueChanged += new System.EventHandler(this.btnVTMaxPos_ValueChanged);
            this.btnVTMaxPos.ValueChangedUI += new System.EventHandler(this.btnVTMaxPos_ValueChangedUI);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Name = "label44";
            // 
            // btnValveTestStop
            // 
            resources.ApplyResources(this.btnValveTestStop, "btnValveTestStop");
            this.btnValveTestStop.Name = "btnValveTestStop";
            this.btnValveTestStop.VisualStyle = Widgets.ButtonStyle.RedOval;
            this.btnValveTestStop.Click += new System.EventHandler(this.btnValveTestStop_Click);
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.ForeColor = System.Drawing.Color.Black;
            this.label101.Name = "label101";
            // 
            // ledVTPermissivePh3
            // 
            this.ledVTPermissivePh3.LedColor = Widgets.LedColor.HalfOuter;
            resources.ApplyResources(this.ledVTPermissivePh3, "ledVTPermissivePh3");
            this.ledVTPermissivePh3.Name = "ledVTPermissivePh3";
            this.ledVTPermissivePh3.Tag = "3";
            this.ledVTPermissivePh3.ValueChanged += new System.EventHandler(this.ledVTPermissivePh_ValueChanged);
            this.ledVTPermissivePh3.Click += new System.EventHandler(this.ledVTPermissivePh_Click);
            // 
            // ledVTPermissivePh2
            // 
            this.ledVTPermissivePh2.LedColor = Widgets.LedColor.HalfOuter;
            resources.ApplyResources(this.ledVTPermissivePh2, "ledVTPermissivePh2");
            this.ledVTPermissivePh2.Name = "ledVTPermissivePh2";
            this.ledVTPermissivePh2.Tag = "2";
            this.ledVTPermissivePh2.ValueChanged += new System.EventHandler(this.ledVTPermissivePh_ValueChanged);
            this.ledVTPermissivePh2.Click += new System.EventHandler(this.ledVTPermissivePh_Click);
            // 
            // ledVTPermissivePh1
            // 
            this.ledVTPermissivePh1.LedColor = Widgets.LedColor.HalfOuter;
            resources.ApplyResources(this.ledVTPermissivePh1, "ledVTPermissivePh1");
            this.ledVTPermissivePh1.Name = "ledVTPermissivePh1";
            this.ledVTPermissivePh1.Tag = "1";
            this.ledVTPermissivePh1.ValueChanged += new System.EventHandler(this.ledVTPermissivePh_ValueChanged);
            this.ledVTPermissivePh1.Click += new System.EventHandler(this.ledVTPermissivePh_Click);
            // 
            // pnlVTPermissives
            // 
            this.pnlVTPermissives.BackColor = System.Drawing.Color.White;
            this.pnlVTPermissives.InvertPosition = false;
            resources.ApplyResources(this.pnlVTPermissives, "pnlVTPermissives");
            this.pnlVTPermissives.Name = "pnlVTPermissives";
            this.pnlVTPermissives.ParamMaxPos = 0;
        }
    }
}
