/*
 * Event handlers for the step-sequence valve test screen: a real-time tab that starts, aborts and
 * graphs a running test, and an analysis tab that loads, saves, exports and overlays two stored
 * tests, T1 and T2. Starting a test builds a command with a random identifier, sends it through
 * HmiClient and keeps both the identifier and the test composite in fields. The abort LED and the
 * Stop button then send an abort carrying the same identifier. A background worker gathers the
 * data packages, and its completion handler saves them through the web client and attaches them to
 * the status icon. The permissive LEDs and phase checkboxes together decide whether Start is
 * enabled.
 */
namespace SelviVex.Hmi.Screens
{
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

public partial class ElectrodeSpeedTest : BaseScreen, IView
{
  /// <summary>
  /// Runs after VTCollectDataPackages_DoWork; a null result means the data was inconsistent. The
  /// save happens only while the web client is connected, and a save failure is logged at high
  /// priority without stopping the icon update below.
  /// </summary>
  private void VTCollectDataPackages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
  {
    Composite test = (Composite)e.Result;
    if (test == null)
      return;
    String testName = (String)test.Properties["TestName"];
    if (WebClient.Instance.Connected)
    {
      try
      {
        WebClient.Instance.SaveTestAnalysis(testName, test);
      }
      catch (Exception ex)
      {
        Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveTestStart", "Auto Save", ex);
      }
    }
    // The collected test is kept on the status picture's Tag along with the exclamation image, and
    // the update is marshalled to the UI thread when needed.
    MethodInvoker updateIcon = new MethodInvoker(() =>
    {
      picVTStatus.Tag = test;
      UpdateStatusIcon(picVTStatus, Resources.ImgTestExclamation);
      return;
    });

    if (this.InvokeRequired)
      this.BeginInvoke(updateIcon);
    else
      updateIcon();
  }
  /// <summary>
  /// Runs on the worker thread and hands its result to VTCollectDataPackages_RunWorkerCompleted
  /// through e.Result.
  /// </summary>
  private void VTCollectDataPackages_DoWork(object sender, DoWorkEventArgs e)
  {
    Composite valveTest = (Composite)e.Argument;
    bool isConsistent;
    isConsistent = CollectDataPackages(valveTest);
    // When the data is inconsistent, e.Result stays null, and the completed handler then returns
    // without saving or updating the icon.
    if (isConsistent)
    {
      // The trimmed composite replaces every existing entry in the DataPackages collection, so the
      // saved test carries a single package keyed by that composite's name.
      Composite data = TrimPackages(valveTest, false);
      Composite collection = valveTest["DataPackages"] as Composite;
      collection.Clear();
      collection.Add(data.Name, data);
      e.Result = valveTest;
    }
  }

  #region EVENTS FOR MANUAL MODE.

  /// <summary>
  /// Acts only when the abort LED turns on, and only while none of the six started or executed
  /// phase LEDs is lit. The abort is handled only if the model's command identifier matches the
  /// identifier of the test this screen started.
  /// </summary>
  private void dhVTIdAborted_ValueChanged(object sender, EventArgs e)
  {
    DataLed dlbAborted=sender as DataLed;
    if (dlbAborted.Value)
    {
      if (ledVTIdStartedPh1.Value || ledVTIdExecutedPh1.Value || ledVTIdStartedPh2.Value || ledVTIdExecutedPh2.Value || ledVTIdStartedPh3.Value || ledVTIdExecutedPh3.Value)
        return;
      UInt16 abortedValveTestId = (UInt16)ModelManager.Instance.GetShortValue("CaveInBreakpoints.CommandIdentifier");
      if (abortedValveTestId == valveTestId)
      {               
        MethodInvoker failedUpdateIcon = new MethodInvoker(() =>
                                                          {
                                                            UpdateStatusIcon(picVTStatus, Resources.ImgTestFailured); 
                                                            return;
                                                          });
        if (this.InvokeRequired)
          this.BeginInvoke(failedUpdateIcon);
        else
          failedUpdateIcon();

        // The abort reuses the stored identifier, and the controls are then locked with true, the
        // same pair of calls the Stop button makes.
        ValveTestCommand.SendAbort(ValveTestType.STEPSEQUENCE, (UInt16)valveTestId);
        // BeginInvoke is called even on the UI thread, so the lock runs only after this handler
        // has returned.
        this.BeginInvoke(new LockControlsVTHandler(LockControlsVTInvoke), true);
      }
    }
  }
  /// <summary>
  /// Steps run in order: enabled check, save of an unsaved model, MaxTime check, phase selection
  /// check, confirmation, then building and sending the command. Any failed check returns before a
  /// command is built.
  /// </summary>
  private void btnValveTestStart_Click(object sender, EventArgs e)
  {
    CustomButton clicked = sender as CustomButton;
    if ( !clicked.Enabled)
      return;
    DialogResult result = DialogResult.None;
    Active = true;
    if (tbValveTest.Status != ModelStatus.Saved)
    {
      // Answering Yes here both saves the model and counts as the start confirmation asked for
      // further down.
      result = ConfirmDialog.Ask(ConfirmationType.YesNo, Resources.SaveModelToContinue, tbValveTest.Title, Resources.SaveAndStart);
      if (result == DialogResult.No)
        return;
      tbValveTest.PerformSaveAction();
    }
    int maxTime = ModelManager.Instance.GetIntValue("ValveTest.MaxTime");    
    // A MaxTime of zero or less highlights the MaxTime input, and the start button code clears
    // that highlight only after a successful start.
    if (maxTime <= 0)
    {
      ConfirmDialog.Ask(ConfirmationType.Error, Resources.NotValidParameters);
      btnVTMaxTime.Highlight = true;
      return;
    }
    bool[] phasesTest = new Boolean[3] { ckbValveTestForPh1.Checked, ckbValveTestForPh2.Checked, ckbValveTestForPh3.Checked };
    if (!phasesTest[0] && !phasesTest[1] && !phasesTest[2])
    {
      ConfirmDialog.Ask(ConfirmationType.Error, Resources.NotValidParameters);
      return;
    }
    // The second confirmation appears only when no save prompt was shown, that is while result is
    // still None.
    if (result != DialogResult.Yes)
      result = ConfirmDialog.Ask(ConfirmationType.YesNo, String.Format(CultureInfo.InvariantCulture, Resources.StartTestAnaunsment, tabControlTest.SelectedTabPage.Text), Resources.ValveTest);
    if (result == DialogResult.Yes)
    {
      try
      {
        valveTestRunning = ElectrodeSpeedTestModel.TestAnalysis;
        Random rand=new Random();
        // Random.Next excludes its upper bound, so the identifier is always between 1 and 32766
        // and never zero.
        valveTestId = Convert.ToInt16(rand.Next(1, 32767));
        valveTestRunning.Properties["StartTime"] = TimeClient.Instance.DateTimeUtcNow;
        // Any command left from an earlier run is removed before the new one is added under the
        // same key.
        if (valveTestRunning.ContainsKey("ValveTestCommand"))
          valveTestRunning.Remove(valveTestRunning["ValveTestCommand"]);
        valveTestRunning.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, phasesTest, ValveTestType.STEPSEQUENCE, (UInt16)valveTestId));          
        valveTestRunning.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.STEPSEQUENCE);
        HmiClient.Instance.ValveTestCommand(valveTestRunning["ValveTestCommand"] as Composite);
        // Controls are locked with false once the command has been handed to HmiClient.
        this.BeginInvoke(new LockControlsVTHandler(LockControlsVTInvoke), false);
      }
      catch (Exception ex)
      {
        // After a failure the finally block still logs the start time before the return, and the
        // highlight reset further down is skipped.
        Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeedValveTest.TestStart", ex, true, true);
        return;
      }
      finally
      {
        // StartTime was set earlier in the try block; it is logged in local time on success and on
        // failure.
        DateTime startTime = (DateTime)valveTestRunning.Properties["StartTime"];
        Logger.Instance.Publish(Priority.Low, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.ValveTestStart", "Test started at : " + startTime.ToLocalTime().ToLongTimeString(), true, false);
      }
      btnVTMaxTime.Highlight = false;
    }
  }
  /// <summary>
  /// Sends the abort for the last started identifier without checking whether a test is running.
  /// </summary>
  private void btnValveTestStop_Click(object sender, EventArgs e)
  {
    ValveTestCommand.SendAbort(ValveTestType.STEPSEQUENCE, (UInt16) valveTestId);
    this.BeginInvoke(new LockControlsVTHandler(LockControlsVTInvoke), true);
  }
  /// <summary>
  /// Each real-time curve checkbox picks its axis by variable: electrode position on YAxis2,
  /// impedance on YAxis, regulator output on Y2Axis and electrode speed on Y2Axis2.
  /// </summary>
  private void ckbVTElectrodePos1_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.YAxis2Name);
  }
  private void ckbVTElectrodePos2_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.YAxis2Name);
  }
  private void ckbVTElectrodePos3_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.YAxis2Name);
  }
  private void ckbVTImpedance1_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.YAxisName);
  }
  private void ckbVTImpedance2_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.YAxisName);
  }
  private void ckbVTImpedance3_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.YAxisName);
  }
  private void ckbVTRegOut1_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.Y2AxisName);
  }
  private void ckbVTRegOut2_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.Y2AxisName);
  }
  private void ckbVTRegOut3_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.Y2AxisName);
  }
  private void ckbVTElectrodeSpeed1_CheckedChanged(object sender, EventArgs e)
  {
    ShowCurve(graphValveTestRT, sender as CustomCheckBox, graphValveTestRT.Y2Axis2Name);
  }

  #endregion

  private void btnVTZoomH_Click(object sender, EventArgs e)
  {
    graphValveTestRT.ZoomHorizontal();
  }
  private void btnVTZoomV_Click(object sender, EventArgs e)
  {
    graphValveTestRT.ZoomVertical();
  }
  private void btnVTUnzoom_Click(object sender, EventArgs e)
  {
    graphValveTestRT.Unzoom();
  }
  private void btnVTUnzoomAll_Click(object sender, EventArgs e)
  {
    graphValveTestRT.UnzoomAll();
  }
  /// <summary>
  /// The four pencil names are the variables graphed on the real-time chart, and RequestScaling
  /// applies to those curves.
  /// </summary>
  private void btnVTScaling_Click(object sender, EventArgs e)
  {
    PencilConfig Impedance = new PencilConfig("Z");
    PencilConfig ElectrodePos = new PencilConfig("ElectrodePosition");
    PencilConfig RegulatorOut = new PencilConfig("RegulatorOut");
    PencilConfig ElectrodeSpeed = new PencilConfig("ElectrodeSpeed");
    SelviVex.Hmi.Util.RequestScaling(graphValveTestRT, Impedance, ElectrodePos, RegulatorOut, ElectrodeSpeed);
  }

  /// <summary>
  /// The Unzoom buttons are enabled only while the graph is zoomed. When zoomed, the time labels
  /// gain milliseconds: a pattern of "HH:mm:ss" becomes "HH:mm:ss.fff", and a pattern without "ss"
  /// stays as it is.
  /// </summary>
  private void graphValveTestRT_ZoomStackChanged(object sender, EventArgs e)
  {
    btnVTUnzoom.Enabled = btnVTUnzoomAll.Enabled = graphValveTestRT.Zoomed;         
    if (graphValveTestRT.Zoomed)
      graphValveTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
    else
      graphValveTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
  }

  private void dplyValveTestValveStatusPh1_ValueChanged(object sender, EventArgs e)
  {
    ObjectStringAdapterDisplay statusDisplay = sender as ObjectStringAdapterDisplay;
    SelviVex.Hmi.Util.SetElectrodeStatusString(statusDisplay);
  }
  /// <summary>
  /// Selecting a phase mirrors its state onto the four curve checkboxes of that phase. It then
  /// re-evaluates the Start button with a null sender, which that handler does not read.
  /// </summary>
  private void ckbValveTestForPh1_CheckedChanged(object sender, EventArgs e)
  {
    CustomCheckBox phaseCk = sender as CustomCheckBox;
    ckbVTImpedance1.Checked = phaseCk.Checked;
    ckbVTElectrodoPos1.Checked = phaseCk.Checked;
    ckbVTRegOut1.Checked = phaseCk.Checked;
    ckbVTElectrodoSpeed1.Checked = phaseCk.Checked;
    ledVTPermissivePh_ValueChanged(null, EventArgs.Empty);
  }
  private void ckbValveTestForPh2_CheckedChanged(object sender, EventArgs e)
  {
    CustomCheckBox phaseCk = sender as CustomCheckBox;
    ckbVTImpedance2.Checked = phaseCk.Checked;
    ckbVTElectrodoPos2.Checked = phaseCk.Checked;
    ckbVTRegOut2.Checked = phaseCk.Checked;
    ckbVTElectrodoSpeed2.Checked = phaseCk.Checked;
    ledVTPermissivePh_ValueChanged(null, EventArgs.Empty);
  }
  private void ckbValveTestForPh3_CheckedChanged(object sender, EventArgs e)
  {
    CustomCheckBox phaseCk = sender as CustomCheckBox;
    ckbVTImpedance3.Checked = phaseCk.Checked;
    ckbVTElectrodoPos3.Checked = phaseCk.Checked;
    ckbVTRegOut3.Checked = phaseCk.Checked;
    ckbVTElectrodoSpeed3.Checked = phaseCk.Checked;
    ledVTPermissivePh_ValueChanged(null, EventArgs.Empty);
  }
  /// <summary>
  /// The step count is the position of the last step with a positive duration, with zero steps in
  /// between still counted. Durations 2, 0, 5 followed by zeros give 3, and all zeros give 0.
  /// </summary>
  private void DataInputVT_ValueChangedUI(object sender, EventArgs e)
  {
    Active = true;
    NumericInput[] inputs = new NumericInput[] { btnVTDuration1, btnVTDuration2, btnVTDuration3, btnVTDuration4,
            btnVTDuration5, btnVTDuration6, btnVTDuration7, btnVTDuration8,
            btnVTDuration9, btnVTDuration10, btnVTDuration11, btnVTDuration12,
            btnVTDuration13, btnVTDuration14 };
    int numSteps = 0;
    for (int i = 0; i < inputs.Length; i++)
    {
      if (inputs[i].DoubleValue > 0)
      {
        numSteps = i + 1;
      }
    }
    ModelManager.Instance.SetValue(tbValveTest.BasePath + ".NumSteps", numSteps);
    tbValveTest.ModelModified();
  }
  /// <summary>
  /// Curve names are "T1 " followed by the variable checkbox Tag and then the phase checkbox Tag
  /// with no separator. A curve is shown only when both its phase and its variable are checked. The
  /// colour comes from colors[variable position in ckbs, phase Tag minus 1], so phase Tags must be
  /// "1" to "3".
  /// </summary>
  private void ckbVT_T1_Ph_Click(object sender, EventArgs e)
  {
    CustomCheckBox ckbPhase = sender as CustomCheckBox;
    bool state = ckbPhase.Checked;
    int phIndex = Convert.ToInt32(ckbPhase.Tag) - 1;
    CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
    int i = 0;
    foreach (CustomCheckBox ckb in ckbs)
    {
      string curveName = "T1 " + ckb.Tag;
      curveName += ckbPhase.Tag as String;
      if (state && ckb.Checked)
        graphValveTestAnalysis.ShowCurve(curveName, colors[i, phIndex], valveTestYAxisNames[ckb.Tag as String]);
      else
        graphValveTestAnalysis.HideCurve(curveName);
      i++;
    }
  }
  /// <summary>
  /// Same as the T1 handler, but for the "T2 " curves.
  /// </summary>
  private void ckbVT_T2_Ph_Click(object sender, EventArgs e)
  {
    CustomCheckBox ckbPhase = sender as CustomCheckBox;
    bool state = ckbPhase.Checked;
    int phIndex = Convert.ToInt32(ckbPhase.Tag) - 1;

    CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbVTImpedance, ckbVTElectPos, ckbVTRegOut, ckbVTElectSpeed };
    int i = 0;
    foreach (CustomCheckBox ckb in ckbs)
    {
      string curveName = "T2 " + ckb.Tag;
      curveName += ckbPhase.Tag as String;
      if (state && ckb.Checked)
        graphValveTestAnalysis.ShowCurve(curveName, colors[i, phIndex], valveTestYAxisNames[ckb.Tag as String]);
      else
        graphValveTestAnalysis.HideCurve(curveName);
      i++;
    }
  }
  /// <summary>
  /// The colour row here is the variable's position among the valveTestYAxisNames keys, while the
  /// phase handlers use the position in their checkbox array. If the variable is not a key, i ends
  /// equal to the key count.
  /// </summary>
  private void ckbVT_Variable_Click(object sender, EventArgs e)
  {
    CustomCheckBox ckbVariable = sender as CustomCheckBox;
    bool state = ckbVariable.Checked;
    string variable = ckbVariable.Tag as String;
    int i = 0;
    foreach (string key in valveTestYAxisNames.Keys)
    {
      if (key == variable) break;
      i++;
    }
    CustomCheckBox[] ckbs = new CustomCheckBox[] { ckbVTAnalysisT1Ph1, ckbVTAnalysisT1Ph2, ckbVTAnalysisT1Ph3 };

    foreach (CustomCheckBox ckb in ckbs)
    {
      int phIndex = Convert.ToInt32(ckb.Tag) - 1;
      string curveName = "T1 " + variable;
      curveName += ckb.Tag as String;
      if (state && ckb.Checked)
        graphValveTestAnalysis.ShowCurve(curveName, colors[i, phIndex], valveTestYAxisNames[variable]);
      else
        graphValveTestAnalysis.HideCurve(curveName);
    }
    // T2 curves shown from this handler also get line-and-symbol rendering.
    ckbs = new CustomCheckBox[] { ckbVTAnalysisT2Ph1, ckbVTAnalysisT2Ph2, ckbVTAnalysisT2Ph3 };
    foreach (CustomCheckBox ckb in ckbs)
    {
      int phIndex = Convert.ToInt32(ckb.Tag) - 1;
      string curveName = "T2 " + variable;
      curveName += ckb.Tag as String;
      if (state && ckb.Checked)
      {
        graphValveTestAnalysis.ShowCurve(curveName, colors[i, phIndex], valveTestYAxisNames[variable]);
        graphValveTestAnalysis.SetCurveRendering(curveName, CurvesRendering.LineAndSymbols);
      }
      else
        graphValveTestAnalysis.HideCurve(curveName);
    }
  }
  private void btnVTAnalysisExport_Click(object sender, EventArgs e)
  {
    // Export does nothing unless T1 holds a DataPackages entry.
    if (valveTestAnalysis_1.ContainsKey("DataPackages"))
    {
      // Holding Shift while clicking asks whether to open the exported file.
      bool askForOpen = (ModifierKeys == Keys.Shift);

      // ModifierKeys must equal Shift alone, so Shift combined with Ctrl or Alt does not trigger
      // the open prompt. GetAllSeries receives the packages by ref, so it may replace the data
      // variable.
      var data = valveTestAnalysis_1["DataPackages"] as Composite;
      var series = GetAllSeries(ref data);
      string testName = valveTestAnalysis_1.Properties["TestName"] as String;
      testName = testName.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-", "");
      SelviVex.Hmi.Util.ExportTrends(series, askForOpen);
    }
  }
  private void btnVTAnalysisUnzoomAll_Click(object sender, EventArgs e)
  {
    graphValveTestAnalysis.UnzoomAll();
  }
  private void btnVTAnalysisUnzoom_Click(object sender, EventArgs e)
  {
    graphValveTestAnalysis.Unzoom();
  }
  private void btnVTAnalysisScaling_Click(object sender, EventArgs e)
  {
    PencilConfig Impedance = new PencilConfig("Z");
    PencilConfig ElectrodePos = new PencilConfig("ElectrodePosition");
    PencilConfig RegulatorOut = new PencilConfig("RegulatorOut");
    PencilConfig ElectrodeSpeed = new PencilConfig("ElectrodeSpeed");

    SelviVex.Hmi.Util.RequestScaling(ChartType.Trend, graphValveTestAnalysis, Impedance, ElectrodePos, RegulatorOut, ElectrodeSpeed, valveTestSamplingFreq);
  }
  /// <summary>
  /// A wrong or missing TestType only raises a warning, and the package is still loaded. Loading
  /// resets the zoom flag and clears vtForceReplace before handing the package to
  /// LoadValveTest1Data.
  /// </summary>
  private void btnVTLoadT1_Click(object sender, EventArgs e)
  {
    Composite package2 = LoadTestAnalysis.SelectSet(ValveTestType.STEPSEQUENCE);
    if (package2 != null)
    {
      if (package2.Properties.ContainsKey("TestType"))
      {
        if ((String)package2.Properties["TestType"] != "STEPSEQUENCE")
          ConfirmDialog.Ask(ConfirmationType.Warning, Messages.SelectedTest_Step_Error, this.Title);
      }
      else
      {
        ConfirmDialog.Ask(ConfirmationType.Warning, Messages.SelectedTest_Properties_Error, this.Title);
      }
      valveTestZoomReset = true;
      vtForceReplace = false;
      LoadValveTest1Data(package2);
    }
  }
  /// <summary>
  /// vtForceReplace is passed to the save dialog, and a null or empty name leaves the stored name
  /// and the label unchanged.
  /// </summary>
  private void btnVTSaveT1_Click(object sender, EventArgs e)
  {
    String name = SaveTestAnalysis.Ask(ValveTestType.STEPSEQUENCE, valveTestAnalysis_1, vtForceReplace);
    if (!String.IsNullOrEmpty(name))
    {
      valveTestAnalysis_1.Properties["TestName"] = name;
      this.lblVT1Name.Text = name;
    }
  }
  /// <summary>
  /// Unlike T1, the selected package is stored in valveTestAnalysis_2 before LoadValveTest2Data
  /// runs, and that method takes no argument.
  /// </summary>
  private void btnVTLoadT2_Click(object sender, EventArgs e)
  {
    Composite package2 = LoadTestAnalysis.SelectSet(ValveTestType.STEPSEQUENCE);
    if (package2 != null)
    {
      if (package2.Properties.ContainsKey("TestType"))
      {
        if ((String)package2.Properties["TestType"] != "STEPSEQUENCE")
          ConfirmDialog.Ask(ConfirmationType.Warning, Messages.SelectedTest_Step_Error, this.Title);
      }
      else
      {
        ConfirmDialog.Ask(ConfirmationType.Warning, Messages.SelectedTest_Properties_Error, this.Title);
      }
      valveTestAnalysis_2 = package2;
      valveTestZoomReset = true;
      LoadValveTest2Data();
    }
  }
  private void btnVTSaveT2_Click(object sender, EventArgs e)
  {
    String name = SaveTestAnalysis.Ask(ValveTestType.STEPSEQUENCE, valveTestAnalysis_2, false);
    if (!String.IsNullOrEmpty(name))
    {
      valveTestAnalysis_2.Properties["TestName"] = name;
      this.lblVT1Name.Text = name;
    }
  }

  /// <summary>
  /// Works like the real-time zoom handler, applied to the analysis graph and its Unzoom buttons.
  /// </summary>
  private void graphValveTestAnalysis_ZoomStackChanged(object sender, EventArgs e)
  {
    btnVTAnalysisUnzoom.Enabled = btnVTAnalysisUnzoomAll.Enabled = graphValveTestAnalysis.Zoomed;
    if (graphValveTestAnalysis.Zoomed)
      graphValveTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
    else
      graphValveTestAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
  }
  /// <summary>
  /// Start is enabled when at least one checked phase has its permissive LED off. Those LEDs carry
  /// fault flags from pnlVTPermissives_PermissiveChange, so a checked phase must be free of faults.
  /// The update is marshalled through the button's own BeginInvoke.
  /// </summary>
  private void ledVTPermissivePh_ValueChanged(object sender, EventArgs e)
  {
    CustomCheckBox[] phases = new CustomCheckBox[] { ckbValveTestForPh1, ckbValveTestForPh2, ckbValveTestForPh3 };
    DataLed[] permissives = new DataLed[] { ledVTPermissivePh1, ledVTPermissivePh2, ledVTPermissivePh3 };
    MethodInvoker updateStartButton = new MethodInvoker(() =>
    {
      this.btnValveTestStart.Enabled = false;
      for (int i = 0; i < phases.Length; i++)
      {     
        if (phases[i].Checked && (!permissives[i].Value))
          this.btnValveTestStart.Enabled = true;
      }
      this.btnValveTestStart.Invalidate();
      return;
    });
    if (this.btnValveTestStart.InvokeRequired)
      this.btnValveTestStart.BeginInvoke(updateStartButton);
    else
      updateStartButton();
  }
  /// <summary>
  /// The status icon follows the Start button's enabled state.
  /// </summary>
  private void btnValveTestStart_EnabledChanged(object sender, EventArgs e)
  {
    this.UpdateStatusIcon(this.picVTStatus, btnValveTestStart.Enabled);
  }

  /// <summary>
  /// Clicking a permissive LED brings the permissive detail panel to the front, and clicking the
  /// panel sends it back.
  /// </summary>
  private void ledVTPermissivePh_Click(object sender, EventArgs e)
  {
    this.pnlVTPermissives.BringToFront();
  }
  private void pnlVTPermissives_Click(object sender, EventArgs e)
  {
    this.pnlVTPermissives.SendToBack();
  }
  /// <summary>
  /// Copies the panel's first three fault flags onto the phase LEDs in order, so Faults must hold
  /// at least three entries.
  /// </summary>
  private void pnlVTPermissives_PermissiveChange(object sender, EventArgs e)
  {
    DataLed[] permissives = new DataLed[] { ledVTPermissivePh1, ledVTPermissivePh2, ledVTPermissivePh3 };
    bool[] faults = pnlVTPermissives.Faults;
    for (int i = 0; i < permissives.Length; i++)
    {
      permissives[i].Value = faults[i];
    }
  }

}
}
