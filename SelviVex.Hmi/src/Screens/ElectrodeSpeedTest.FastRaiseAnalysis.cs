using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.Management;
using System.Windows.Forms;
using DevExpress.XtraTab;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Kernel.Message;

namespace SelviVex.Hmi.Screens
{
   /// <summary>
   /// Screen implementation to run and analyse the electrode fast raise tests.
   /// </summary>
   public partial class ElectrodeSpeedTest : BaseScreen, IView
   {
      /// <summary>
      /// Releases resources used by this object.
      /// </summary>
      /// <param name="disposing">true to indicate managed objects should be disposed.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Fast Raise Test
      /// <summary>
      /// Speed Test Phase Selections Change event handler
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void ckbFastRaiseTestForPh1_CheckedChanged(object sender, EventArgs e)
      {
         CustomCheckBox caller = sender as CustomCheckBox;

         ckbFRTElectrodeSpeed1.Checked = caller.Checked;
         ckbFRTElectrodePos1.Checked = caller.Checked;
         ckbFRTRegOut1.Checked = caller.Checked;

         // Passing a null sender only reruns the Start enable rule for the new phase selection.
         // The handler ignores both arguments.
         ledFRTPermissivePh_ValueChanged(null, EventArgs.Empty);
      }

      /// <summary>
      /// Speed Test Phase Selections Change event handler
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void ckbFastRaiseTestForPh2_CheckedChanged(object sender, EventArgs e)
      {
         CustomCheckBox caller = sender as CustomCheckBox;

         ckbFRTElectrodeSpeed2.Checked = caller.Checked;
         ckbFRTElectrodePos2.Checked = caller.Checked;
         ckbFRTRegOut2.Checked = caller.Checked;

         ledFRTPermissivePh_ValueChanged(null, EventArgs.Empty);
      }

      /// <summary>
      /// Speed Test Phase Selections Change event handler
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void ckbFastRaiseTestForPh3_CheckedChanged(object sender, EventArgs e)
      {
         CustomCheckBox caller = sender as CustomCheckBox;

         ckbFRTElectrodeSpeed3.Checked = caller.Checked;
         ckbFRTElectrodePos3.Checked = caller.Checked;
         ckbFRTRegOut3.Checked = caller.Checked;

         ledFRTPermissivePh_ValueChanged(null, EventArgs.Empty);
      }

      /// <summary>
      /// FastRaise Test valve status event handler.
      /// </summary>
      /// <param name="sender">Event sender</param>
      /// <param name="e">Event args.</param>
      private void dplyFastRaiseTestValveStatusPh1_ValueChanged(object sender, EventArgs e)
      {
         Util.SetElectrodeStatusString(sender as ObjectStringAdapterDisplay);
      }

      /// <summary>
      /// FRT permissives change update start button event handler
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void ledFRTPermissivePh_ValueChanged(object sender, EventArgs e)
      {
         var checks = new CustomCheckBox[] { ckbFastRaiseTestForPh1, ckbFastRaiseTestForPh2, ckbFastRaiseTestForPh3 };
         var leds = new DataLed[] { ledFRTPermissivePh1, ledFRTPermissivePh2, ledFRTPermissivePh3 };

         // Start is enabled when at least one checked phase has its permissive LED reading false;
         // a phase that is not checked never enables it. With no phase checked the button stays
         // disabled.
         MethodInvoker Conditions = () =>
            {
               this.btnFRTStart.Enabled = false;
               for (int i = 0; i < checks.Length; i++)
               {
                  if (checks[i].Checked)
                  {
                     if (leds[i].Value == false)
                        this.btnFRTStart.Enabled = true;
                  }
               }
               this.btnFRTStart.Invalidate();
            };

         // Permissive LEDs can change off the UI thread, so the enable rule is marshalled onto the
         // button's thread with BeginInvoke. The call returns before the button state has been
         // applied.
         if (this.btnFRTStart.InvokeRequired)
         {
            this.btnFRTStart.BeginInvoke(Conditions);
         }
         else
         {
            // Setting btnStart's state.
            Conditions.Invoke();
         }
      }

      /// <summary>
      /// FRT permissives faults tables event handler.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void ledFRTPermissivePh_Click(object sender, EventArgs e)
      {
         pnlFRTPermissives.BringToFront();
      }

      /// <summary>
      /// FRT hide faults tables.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void pnlFRTPermissives_Click(object sender, EventArgs e)
      {
         pnlFRTPermissives.SendToBack();
      }

      /// <summary>
      /// Permissive change.
      /// </summary>
      /// <param name="sender">Event sender</param>
      /// <param name="e">Event args.</param>
      private void pnlFRTPermissives_PermissiveChange(object sender, EventArgs e)
      {
         var leds = new DataLed[] { ledFRTPermissivePh1, ledFRTPermissivePh2, ledFRTPermissivePh3 };
         var permissives = pnlFRTPermissives.Faults;

         for (int i = 0; i < leds.Length; i++)
         {
            // The Faults collection is read by index 0 to 2 for phases 1 to 3, so it must hold at
            // least three entries in phase order.
            leds[i].Value = permissives[i];
         }
      }

      /// <summary>
      /// Start/Stop FRT start button event handler.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void btnFastRaiseTestStart_EnabledChanged(object sender, EventArgs e)
      {
         UpdateStatusIcon(picFRTStatus, btnFRTStart.Enabled);
      }

      /// <summary>
      /// Data input event handler.
      /// </summary>
      /// <param name="sender">Event sender</param>
      /// <param name="e">Event args.</param>
      private void DataInputFRT_ValueChangedUI(object sender, EventArgs e)
      {
         // Marking the screen active and the toolbar model modified follows every operator edit.
         Active = true;
         tbFRTTest.ModelModified();
      }

      /// <summary>
      /// Loads the Electrode Fast Raise Test data sets from a given date.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRLoadFromDate_Click(object sender, EventArgs e)
      {
         KeyboardResult result = Keyboard.CaptureString();
         try
         {
            if (result.DialogResult == DialogResult.OK)
            {
               // A second RunWorkerAsync while the worker is busy would throw, so the load is
               // refused while a test is running.
               if ( _workerFastRaiseTest.IsBusy == true  )
               {
                  MessagePopup.Show(Title, Messages.TestInProcess);
                  return;
               }

               // A date load must not overwrite a result already on display. The status icon click
               // sets this flag to true instead.
               frtForceReplace = false;

               bool[] aux = { ckbFastRaiseTestForPh1.Checked, ckbFastRaiseTestForPh2.Checked, ckbFastRaiseTestForPh3.Checked };

               var dates = result.GetStringValue();
               // The keyboard string is expected as "<start date>*<duration in seconds>", for
               // example "2/3/2020 10:15:00*30". Parsing happens in the local culture.
               var datetimes = dates.Split(new char[] { '*' });

               // A missing '*', a date that does not parse, or a second field outside Int16 throws
               // here. The catch below swallows it and resets the analysis, so bad input gives the
               // operator no message.
               DateTime d = DateTime.Parse(datetimes[0]);
               // Int16 limits the window to 32767 seconds. A duration of 30 gives an EndTime 30
               // seconds after StartTime.
               Int16 seconds = Convert.ToInt16(datetimes[1]);

               // This reassigns the shared analysis object, and every property set below writes
               // into it before the worker receives it.
               fastRaiseTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;

               //Common properties
               fastRaiseTestAnalysis_1.Properties["StartTime"] = Util.ToUniversalTime(d);
               // Both bounds are converted to UTC from the same local date, so the window length
               // is exactly the entered number of seconds.
               fastRaiseTestAnalysis_1.Properties["EndTime"] = Util.ToUniversalTime(d.AddSeconds(seconds));
               fastRaiseTestAnalysis_1.Properties["IsValid"] = true;
               fastRaiseTestAnalysis_1.Properties["TestName"] = Resources.FastRaiseTest + " from: " + datetimes[0];
               fastRaiseTestAnalysis_1.Properties["TestType"] = Enum.GetName(typeof(ValveTestType), ValveTestType.FASTRAISE);

               //Build and attach the test command
               if (fastRaiseTestAnalysis_1.ContainsKey("ValveTestCommand"))
               {
                  // An old entry under the same key is removed first so that Add does not collide
                  // with it when a test is reloaded.
                  fastRaiseTestAnalysis_1.Remove(fastRaiseTestAnalysis_1["ValveTestCommand"]);
               }
               // The command is built from the phase checkboxes captured above with the Start
               // verb. It requests a reload of stored data for those phases.
               fastRaiseTestAnalysis_1.Add("ValveTestCommand", ValveTestCommand.BuildValveTestCommand(ValveTestCommandVerb.Test, aux, ValveTestType.FASTRAISE, 0));

               //Get the Fast Raise ARTCONFIG values
               Composite config = ModelManager.Instance.GetValue("FastRaiseTest") as Composite;
               // Without the FastRaiseTest composite the load aborts. The throw lands in the catch
               // below and is silently discarded.
               if (config == null)
                  throw new Exception("Test Analysis error. FastRaiseTest does not exist in ModelManager.");

               //Append the ART configuration
               if (fastRaiseTestAnalysis_1.ContainsKey("Configuration"))
               {
                  fastRaiseTestAnalysis_1.Remove(fastRaiseTestAnalysis_1["Configuration"]);
               }
               fastRaiseTestAnalysis_1.Add("Configuration", config);

               //Registering the pencil configuration for Trending
               PencilConfig sp = new PencilConfig("ElectrodeSpeed");
               PencilConfig ep = new PencilConfig("ElectrodePosition");
               PencilConfig rg = new PencilConfig("RegulatorOut");
               string[] pencils = new string[] { sp.ToString(), ep.ToString(), rg.ToString() };

               // The pencil configs are written back to back with no separator into the existing
               // PencilsConfig binary. If that entry is missing, the property assignment below
               // throws.
               Binary pencilsBin = fastRaiseTestAnalysis_1["PencilsConfig"] as Binary;
               var stream = new System.IO.MemoryStream();
               // Disposing the writer flushes it into the stream. ToArray still works on the
               // closed MemoryStream, which is why it is read after the using block.
               using (var writer = new System.IO.StreamWriter(stream))
               {
                  foreach (var pencil in pencils)
                     writer.Write(pencil);
               }
               pencilsBin.Memory = stream.ToArray();

               // When the client is disconnected, nothing is queued, and the analysis stays
               // rebuilt but never runs.
               if (WebClient.Instance.Connected == true)
               {
                  _workerFastRaiseTest.RunWorkerAsync(fastRaiseTestAnalysis_1);
               }
            }
         }
         catch (Exception)
         {
            // Any failure in the load resets the analysis object and gives no feedback.
            fastRaiseTestAnalysis_1 = ElectrodeSpeedTestModel.TestAnalysis;

            return;
         }
      }

      /// <summary>
      /// Toggle the visibility of the button from the Electrode Fast Raise Test panel.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void lblFRTNameT1_Click(object sender, EventArgs e)
      {
         // Holding Shift while clicking the label toggles the load-from-date button, which the
         // screen keeps hidden otherwise.
         if (ModifierKeys == Keys.Shift)
         {
            btnFRLoadFromDate.Visible = !btnFRLoadFromDate.Visible;
         }
      }
      #endregion

      #region Fast Raise Test - Permissives parameters.
      /// <summary>
      /// Min electrode speed ValueChange
      /// </summary>
      /// <param name="sender">event generator object</param>
      /// <param name="e">event handler for the event</param>
      private void btnFRTMinPos_ValueChanged(object sender, EventArgs e)
      {
         pnlFRTPermissives.ParamMinPos = btnFRTMinPos.DoubleValue;
      }
      /// <summary>
      /// Min electrode speed UIValueChange
      /// </summary>
      /// <param name="sender">event generator object</param>
      /// <param name="e">event handler for the event</param>
      private void btnFRTMinPos_ValueChangedUI(object sender, EventArgs e)
      {
         // The UI path applies the parameter and then marks the screen as modified. The
         // programmatic ValueChanged path only applies it.
         btnFRTMinPos_ValueChanged(sender, e);
         DataInputFRT_ValueChangedUI(sender, e);
      }
      /// <summary>
      /// Max electrode speed ValueChange
      /// </summary>
      /// <param name="sender">event generator object</param>
      /// <param name="e">event handler for the event</param>
      private void btnFRTMaxPos_ValueChanged(object sender, EventArgs e)
      {
         pnlFRTPermissives.ParamMaxPos = btnFRTMaxPos.DoubleValue;
      }
      /// <summary>
      /// Max electrode speed UIValueChange
      /// </summary>
      /// <param name="sender">event generator object</param>
      /// <param name="e">event handler for the event</param>
      private void btnFRTMaxPos_ValueChangedUI(object sender, EventArgs e)
      {
         btnFRTMaxPos_ValueChanged(sender, e);
         DataInputFRT_ValueChangedUI(sender, e);
      }
      #endregion

      /// <summary>
      /// Imports the ARTConfig variables values into model and updates the values in screen
      /// </summary>
      /// <param name="sender">event generator</param>
      /// <param name="e">event handler</param>
      private void tbFRTTest_ImportButtonPressed(object sender, EventArgs e)
      {
         Active = true;

         BindData();

         UpdateChildrenControlsState(pnlFRTSetUp);
      } // tbFRTTest_ImportButtonPressed

      /// <summary>
      /// Allows to load the retrieved the Fast Raise tests analysis from another test.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void picFRTStatus_Click(object sender, EventArgs e)
      {
         // The Tag holds the analysis of a previously stored test. When it is null the click does
         // nothing.
         Composite PRTAnalysis = picFRTStatus.Tag as Composite;

         if (picFRTStatus.Tag != null)
         {
            // The stored analysis has to replace whatever result is already shown.
            frtForceReplace = true; //Force to replace the result is that we are
                                    //loading the saved test from the analysis.
            LoadFastRaiseTest1Data(PRTAnalysis);
            tabControlTest.SelectedTabPage = xtraTabPage4;
            tabFRTest.SelectedTabPage = tabAnalysis;

            UpdateStatusIcon(picFRTStatus, btnFRTStart.Enabled);
         }
      }

      /// <summary>
      /// Zooms horizontally the graph in the screen.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRTZoomH_Click(object sender, EventArgs e)
      {
         graphFastRaiseTestRT.ZoomHorizontal();
      }

      /// <summary>
      ///Zooms vertically the graph in the screen.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRTZoomV_Click(object sender, EventArgs e)
      {
         graphFastRaiseTestRT.ZoomVertical();
      }

      /// <summary>
      /// Unzooms the graph in the screen.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRTUnzoom_Click(object sender, EventArgs e)
      {
         graphFastRaiseTestRT.Unzoom();
      }

      /// <summary>
      /// Unzoom all the zoom level in the screen.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRTUnzoomAll_Click(object sender, EventArgs e)
      {
         graphFastRaiseTestRT.UnzoomAll();
      }

      /// <summary>
      /// Calls the scaling feature from Digitarc model
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRTScaling_Click(object sender, EventArgs e)
      {
          PencilConfig sp = new PencilConfig("ElectrodeSpeed");
          PencilConfig ep = new PencilConfig("ElectrodePosition");
          PencilConfig rg = new PencilConfig("RegulatorOut");
          Util.RequestScaling(graphFastRaiseTestRT, sp, ep, rg, null);
      }

      /// <summary>
      /// Zoom State Changed event handler.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void graphFastRaiseTestRT_ZoomStackChanged(object sender, EventArgs e)
      {
         btnFRTUnzoom.Enabled = btnFRTUnzoomAll.Enabled = graphFastRaiseTestRT.Zoomed;

         if (graphFastRaiseTestRT.Zoomed)
         {
            // When zoomed in, a milliseconds part is appended to the seconds of the culture's long
            // time pattern. A culture pattern without "ss" is left unchanged.
            graphFastRaiseTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
         }
         else
         {
            graphFastRaiseTestRT.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
         }
      }

      /// <summary>
      /// Exports the Time vs Electrode Speed to csv file
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The e.</param>
      private void btnFRTAnalysisExport_Click(object sender, EventArgs e)
      {
         if (fastRaiseTestAnalysis_1.ContainsKey("DataPackages") == true)
         {
            // Holding Shift while pressing export asks whether to open the exported file.
            bool askForOpen = (Control.ModifierKeys == Keys.Shift);
            Composite seriesPackages = fastRaiseTestAnalysis_1["DataPackages"] as Composite;
            IDictionary<string, double[]> series = GetAllSeries(ref seriesPackages);
            String fileName = fastRaiseTestAnalysis_1.Properties["TestName"] as string;
            // Spaces, colons, dots and dashes are stripped so that a name like "... from:
            // 10:15:00" becomes file-name friendly. A TestName missing from the analysis makes
            // this throw.
            fileName = fileName.Replace(" ", "").Replace(":", "").Replace(".", "").Replace("-", "");
            Util.ExportTrends(fileName, series, askForOpen);
         }
      }

      #region Fast Raise Graph

      /// <summary>
      /// Clears analysis graph.
      /// </summary>
      private void ClearFRTAnalysisGraph()
      {
         try
         {
            graphFRTAnalysis.RemoveAll();
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.ToString());
         }
      }

      /// <summary>
      /// Creates analysis graph.
      /// </summary>
      /// <param name="keepZoom">Keep zooming or not.</param>
      /// <remarks>the fastRaiseTestAnalysis global
      /// variable is used to display the data.</remarks>
      private void UpdateFRTAnalysisGraph(bool keepZoom)
      {
         // These buffers stay at zero unless a zoom is captured, so keepZoom with an unzoomed
         // graph restores all three axes to a 0..0 range.
         double[] tempYAxis = { 0.0, 0.0 };
         double[] tempYAxis2 = { 0.0, 0.0 };
         double[] tempY2Axis = { 0.0, 0.0 };

         CustomZedGraph.CustomZoomState svZoomState = null;
         // The zoom state and axis ranges are saved before the graph is cleared, because RemoveAll
         // would discard them.
         if ((graphFRTAnalysis.Zoomed == true) || (keepZoom == true))
         {
            svZoomState = graphFRTAnalysis.LastZoomState;

            tempYAxis[0] = graphFRTAnalysis.YAxisScaleMin;
            tempYAxis[1] = graphFRTAnalysis.YAxisScaleMax;
            tempYAxis2[0] = graphFRTAnalysis.YAxis2ScaleMin;
            tempYAxis2[1] = graphFRTAnalysis.YAxis2ScaleMax;
            tempY2Axis[0] = graphFRTAnalysis.Y2AxisScaleMin;
            tempY2Axis[1] = graphFRTAnalysis.Y2AxisScaleMax;
         }

         ClearFRTAnalysisGraph();

         if(!string.IsNullOrEmpty(frtPositionUnits))
         {
            graphFRTAnalysis.YAxis2Name = Resources.ElectrodesPosition + " (" + frtPositionUnits + ")";
            // Axis names are keyed by the curve checkbox Tag, and ShowCurve looks them up by that
            // same Tag below.
            fastRaiseTestYAxisNames[ckbFRTElectPos.Tag.ToString()] = graphFRTAnalysis.YAxis2Name;
         }
         if (!string.IsNullOrEmpty(frtSpeedUnits))
         {
            graphFRTAnalysis.YAxisName = Resources.ElectrodesSpeed + " (" + frtSpeedUnits + ")";
            fastRaiseTestYAxisNames[ckbFRTElectSpeed.Tag.ToString()] = graphFRTAnalysis.YAxisName;
         }

         if (fastRaiseTestAnalysis_1 != null)
         {
            try
            {
               Composite valueItems = fastRaiseTestAnalysis_1["DataPackages"] as Composite;

               if ((valueItems != null) && (valueItems.Count > 0))
               {
                  // Both tests write into one sampling frequency field, so the second test's value
                  // wins when both are loaded.
                  Serie timeSerie = GetTimestampSerie(ref valueItems, ref fastRaiseTestSamplingFreq);

                  if (timeSerie.Count > 0)
                  {
                     graphFRTAnalysis.AddSerie(timeSerie);
                     // Each test re-adds the "Timestamps" series and points the X axis at it. Test
                     // 2 therefore uses its own time base for the shared axis when it is present.
                     graphFRTAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });

                     CustomCheckBox[] phases = { ckbFRT_T1_Ph1, ckbFRT_T1_Ph2, ckbFRT_T1_Ph3 };
                     CustomCheckBox[] curves = { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };

                     int i = 0;
                     int j = 0;
                     string tag;
                     foreach (CustomCheckBox curve in curves)
                     {
                        tag = "None";
                        i = 0;
                        foreach (CustomCheckBox phase in phases)
                        {
                           tag = (string)curve.Tag + (string)phase.Tag;
                           string name = "T1 " + tag;
                           // Every phase and curve series is added even when it is hidden, so
                           // toggling a checkbox later only needs ShowCurve and not a reload.
                           Serie serie = CreateSerie(ref fastRaiseTestAnalysis_1, valueItems, name);
                           graphFRTAnalysis.AddSerie(serie);

                           if ((phase.Checked == true) && (curve.Checked == true))
                           {
                              // The colour is taken from colors[curve index, phase index], which
                              // requires a table of at least 3 by 3.
                              graphFRTAnalysis.ShowCurve(name, colors[j, i], fastRaiseTestYAxisNames[curve.Tag as string]);
                           }

                           // This result is never read.
                           tag = VarsManager.Instance.PathToVarId(tag);
                           i++;
                        }
                        j++;
                     }
                  }
               }
            }
            catch (Exception ex)
            {
               // A failure in one test's data is logged and shown but does not stop the other test
               // or the zoom restore.
               Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeFastRaiseTest", ex, true, true);
               MessageBox.Show(ex.ToString());
            }
         }

         if (fastRaiseTestAnalysis_2 != null)
         {
            try
            {
               Composite valueItems = fastRaiseTestAnalysis_2["DataPackages"] as Composite;

               if ((valueItems != null) && (valueItems.Count > 0))
               {
                  Serie timeSerie = GetTimestampSerie(ref valueItems, ref fastRaiseTestSamplingFreq);

                  if (timeSerie.Count > 0)
                  {
                     graphFRTAnalysis.AddSerie(timeSerie);
                     graphFRTAnalysis.SetXAxisSerieRef(new string[] { "Timestamps" });

                     CustomCheckBox[] phases = { ckbFRT_T2_Ph1, ckbFRT_T2_Ph2, ckbFRT_T2_Ph3 };
                     CustomCheckBox[] curves = { ckbFRTElectSpeed, ckbFRTElectPos, ckbFRTFastRaise };

                     int i = 0;
                     int j = 0;
                     string tag;
                     foreach (CustomCheckBox curve in curves)
                     {
                        tag = "None";
                        i = 0;
                        foreach (CustomCheckBox phase in phases)
                        {
                           tag = (string)curve.Tag + (string)phase.Tag;
                           string name = "T2 " + tag;
                           Serie serie = CreateSerie(ref fastRaiseTestAnalysis_2, valueItems, name);
                           graphFRTAnalysis.AddSerie(serie);

                           if ((phase.Checked == true) && (curve.Checked == true))
                           {
                              graphFRTAnalysis.ShowCurve(name, colors[j, i], fastRaiseTestYAxisNames[curve.Tag as string]);
                              // Test 2 curves are drawn with symbols so they can be told apart
                              // from test 1 curves of the same colour.
                              graphFRTAnalysis.SetCurveRendering(name, CurvesRendering.LineAndSymbols);
                           }

                           tag = VarsManager.Instance.PathToVarId(tag);
                           i++;
                        }
                        j++;
                     }
                  }
               }
            }
            catch (Exception ex)
            {
               Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeFastRaiseTest", ex, true, true);
               MessageBox.Show(ex.ToString());
            }
         }

         // The saved zoom is restored only after all series exist, so it applies to the new data.
         if (svZoomState != null)
         {
            graphFRTAnalysis.LastZoomState = svZoomState;
         }

         if (keepZoom == true)
         {
            graphFRTAnalysis.YAxisScaleMin = tempYAxis[0];
            graphFRTAnalysis.YAxisScaleMax = tempYAxis[1];
            graphFRTAnalysis.YAxis2ScaleMin = tempYAxis2[0];
            graphFRTAnalysis.YAxis2ScaleMax = tempYAxis2[1];
            graphFRTAnalysis.Y2AxisScaleMin = tempY2Axis[0];
            graphFRTAnalysis.Y2AxisScaleMax = tempY2Axis[1];
         }

         graphFRTAnalysis.UpdateView();
      }

      /// <summary>
      /// Unzoom analysis graph.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRTAnalisisUnzoomAll_Click(object sender, EventArgs e)
      {
         graphFRTAnalysis.UnzoomAll();
      }

      /// <summary>
      /// Adjusts the layout of the screen on resize.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void ElectrodeSpeedTest_Resize(object sender, System.EventArgs e)
      {
         // The trend group box is placed 5 pixels below the setup panel and keeps its current
         // height on every resize.
         this.gpbTrendings.SetBounds(0, this.pnlSetUpSpeedTest.Height + 5, this.pnlSetUpSpeedTest.Width, this.gpbTrendings.Height);
         this.customGroupBox6.SetBounds(0, this.customGroupBox6.Location.Y, this.customGroupBox2.Width, this.customGroupBox6.Height);
      }

      private void pnlSTShiftOptPh2_Paint(object sender, PaintEventArgs e)
      {

      }

      /// <summary>
      /// Unzoom the fast raise test graph.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void btnFRTAnalisisUnzoom_Click(object sender, EventArgs e)
      {
         graphFRTAnalysis.Unzoom();
      }

      private void btnFRTAnalisisScaling_Click(object sender, EventArgs e)
      {
          PencilConfig sp = new PencilConfig("ElectrodeSpeed");
          PencilConfig ep = new PencilConfig("ElectrodePosition");
          PencilConfig rg = new PencilConfig("RegulatorOut");

          // Only the ticked curve types are passed for scaling; unticked ones are sent as null.
          Util.RequestScaling(ChartType.Trend, graphFRTAnalysis,
            ckbFRTElectSpeed.Checked ? sp : null,
            ckbFRTElectPos.Checked ? ep : null,
            ckbFRTFastRaise.Checked ? rg : null,
            null, fastRaiseTestSamplingFreq);
      }

      /// <summary>
      /// Zoom State Changed event handler.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void graphFRTAnalysis_ZoomStackChanged(object sender, EventArgs e)
      {
         btnFRTAnalysisUnzoom.Enabled = btnFRTAnalysisUnzoomAll.Enabled = graphFRTAnalysis.Zoomed;

         if (graphFRTAnalysis.Zoomed)
         {
            graphFRTAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
         }
         else
         {
            graphFRTAnalysis.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
         }
      }
      #endregion

      private void graphSpeedTestRT_RulerEventCreated(object sender, SelviVex.Widgets.CustomRulerEvents e)
      {
         // The ruler value is turned back into a date to open an event dialog at that moment. The
         // 30.0 is passed through as given.
         DateTime date = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);
         using (CustomEventDialog dialog = new CustomEventDialog(date, 30.0, false))
         {
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ShowDialog();
         }
      }
   }
}
