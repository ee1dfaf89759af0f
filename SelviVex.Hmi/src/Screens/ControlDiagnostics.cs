/*
 * Shows a diagnostics screen that plots furnace neutral current and neutral voltage against a
 * stability factor, the mean of three smart-factor series, beside a phasor diagram fed by angle
 * displays. Operator-drawn curves live in two model tables under the toolbar's base path:
 * "INeutral", keyed by PointIdx, and "VNeutral", keyed by FurnaceTap and PointIdx. A row marked
 * -1, or the table's PK_NULL_VALUE in the copy handlers, counts as free. Activating the screen
 * binds both tables, and a 3000 ms timer then redraws the voltage history for the chosen taps
 * until edit mode or deactivation stops it. In edit mode, double-clicks and graph edits go through
 * the UserCurveChanged handlers into table rows, after which the point lists are refreshed and the
 * toolbar is told the model changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Media;
using System.ComponentModel;

using ZedGraph;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Compounds;
using SelviVex.Diagnostics;

using Kernel.Message;
using Tables=Kernel.Message.Table;

namespace SelviVex.Hmi.Screens
{
	/// <summary>
	/// Screen class behind the two neutral graphs, the tap buttons and the two point lists. The
	/// model tables and the controls hold most of the data; the class keeps only the edit target,
	/// the active flag and the current curve color in its own fields, plus a static color rotation
	/// for the tap buttons.
	/// </summary>
	public class ControlDiagnostics : BaseScreen, IView
	{
      /// <summary>
      /// Hands out tap colors in turn from a fixed list, starting again at the first after the
      /// last.
      /// </summary>
      internal static class ColorRotator
      {
         /// <summary>
         /// Nine colors handed out in this order; when the tap buttons are first built after Reset,
         /// tap 1 gets SaddleBrown, tap 2 Fuchsia and so on, and a tenth tap wraps back to
         /// SaddleBrown.
         /// </summary>
         private static readonly Color[] _colors = new Color[]
         {
            Color.SaddleBrown,
            Color.Fuchsia,
            Color.MediumBlue,
            Color.Purple,
            Color.ForestGreen,
            Color.DarkOrange,
            Color.Cyan,
            Color.LightSlateGray,
            Color.SteelBlue
         };

         /// <summary>
         /// Static, so one rotation is shared by every instance of the screen; it may hold 9
         /// between reads, and the next read wraps it to 0.
         /// </summary>
         private static int _colorIndex = 0;

         /// <summary>
         /// Four three-entry color arrays kept beside the rotation; Reset and the index properties
         /// do not touch them.
         /// </summary>
         public static List<Color[]> PhaseColors = new List<Color[]>()
         {
            new Color[] { Color.MediumBlue, Color.Firebrick, Color.Green },
            new Color[] { Color.DodgerBlue, Color.IndianRed, Color.MediumSeaGreen },
            new Color[] { Color.SteelBlue, Color.OrangeRed, Color.OliveDrab },
            new Color[] { Color.LightSkyBlue, Color.RosyBrown, Color.LightGreen }
         };

         /// <summary>
         /// Called from the screen constructor, so creating another screen instance also restarts
         /// the rotation seen by any existing one.
         /// </summary>
         public static void Reset()
         {
            _colorIndex = 0;
         }

         /// <summary>
         /// Each read advances the shared rotation, so an extra read anywhere shifts the color of
         /// every tap added after it.
         /// </summary>
         public static Color NextColor
         {
            get
            {
               return _colors[NextColorIndex];
            }
         }

         /// <summary>
         /// Wraps to 0 before reading, so the index stays in 0..8 for the nine colors.
         /// </summary>
         public static int NextColorIndex
         {
            get
            {
               if (_colorIndex >= _colors.Length)
                  _colorIndex = 0;
               // Post-increment returns the stored index and keeps the next one, e.g. a stored 8
               // returns 8 and leaves 9, which the following read wraps to 0.
               return _colorIndex++;
            }
         }
      }

		/// <summary>
		/// Color of the live neutral-current curve; only the settings dialog changes it, and the
		/// choice lasts as long as this screen instance.
		/// </summary>
		private Color _colorIN = Color.MediumSlateBlue;
      /// <summary>
      /// Serves three roles at once: the label of the editable current curve, the value column of
      /// the INeutral table, and the name the current change handler filters on.
      /// </summary>
      private const string INeutralCurveName = "INeutral";
      /// <summary>
      /// Both the value column of the VNeutral table and the label prefix the voltage change
      /// handler checks before it parses a tap number out of the curve name.
      /// </summary>
      private const string VNeutralCurveName = "VNeutral";
      /// <summary>
      /// The tap whose curve a double-click edits in voltage edit mode. It is set and cleared in
      /// tapSet_Item_Click and cleared again when edit mode ends. While it is null, UpdateVn draws
      /// no curve.
      /// </summary>
      private RowSetItem _selectedEditItem = null;

      // Recycling of Vn curves
      private const int MaxINeutralPoints = 20;
      /// <summary>
      /// Filled by BindVNeutral with one point list per tap, each point tagged with its PointIdx;
      /// it is cleared at the start of every bind, so it reflects the last bind only.
      /// </summary>
      private Dictionary<int, PointPairList> _vNeutralTapsMap = new Dictionary<int, PointPairList>();
      /// <summary>
      /// Handed to the voltage graph as its per-curve limit; when the graph reports the limit, the
      /// voltage handler beeps and shows this number.
      /// </summary>
      private const int MaxVNeutralPoints = 20;

      /// <summary>
      /// Lets the Active setter tell a real change from a repeated assignment, so binding and the
      /// timer run only on transitions.
      /// </summary>
      private bool _active = false;
      /// <summary>
      /// Starts at construction time and is reset on every activation; IdleTime measures from it.
      /// </summary>
      private DateTime _activeStamp = DateTime.Now;

		/// <summary>
		/// InitializeComponent must run first because every line below configures controls it
		/// creates; the rest sets axes and limits, hooks events and wires the point lists.
		/// </summary>
		public ControlDiagnostics()
		{
			InitializeComponent();

         graphNeutralCurrent.XAxisName = Properties.Resources.StabilityFactor;
         // The three smart-factor series are both added to the current graph as series and set as
         // its X reference, so the live current curve takes its X values from them.
         string[] xSerieRefs = new string[3] 
              { 
                  "RegMonitor.SmartFactor1", 
                  "RegMonitor.SmartFactor2",
                  "RegMonitor.SmartFactor3"
              };
         SelviVex.Hmi.Util.AddSeriesToGraph(graphNeutralCurrent, xSerieRefs);
         graphNeutralCurrent.SetXAxisSerieRef(xSerieRefs);
         graphNeutralCurrent.XAxisScaleAuto = false;
         // The X range is fixed to the StabilityFactor limits so both graphs share the same scale.
         graphNeutralCurrent.XAxisScaleMax = (double)VarsManager.Instance["StabilityFactor"].MaxLimit;
         graphNeutralCurrent.XAxisScaleMin = (double)VarsManager.Instance["StabilityFactor"].MinLimit;
         graphNeutralCurrent.YAxisName = Properties.Resources.NeutralCurrent;
         // The live neutral-current series is added before ShowCurve, which draws it in _colorIN
         // with the resource label.
         SelviVex.Hmi.Util.AddSeriesToGraph(graphNeutralCurrent, new string[] { "IOFrame.INeutral" });
         graphNeutralCurrent.ShowCurve("IOFrame.INeutral", _colorIN, Properties.Resources.NeutralCurrent);
         // The first custom menu entry opens the settings dialog through
         // graphNeutralCurrent_CustomMenuButton1_Click.
         graphNeutralCurrent.CustomMenuButton1 = Properties.Resources.Settings;
         // The graph's point limit matches the table row count, so each user point has a free row.
         graphNeutralCurrent.MaxUserCurvePts = MaxINeutralPoints;
         graphNeutralCurrent.MaxUserCurvePtsReached += new CustomZedGraph.MaxUserCurvePtsReachedHandler(graphNeutralCurrent_MaxUserCurvePtsReached);

         // No series are added to the voltage graph here; its curves come only from
         // tmrUpdateVn_Tick and UpdateVn, which rebuild them on every call.
         graphNeutralVoltage.XAxisName = Properties.Resources.StabilityFactor;
         graphNeutralVoltage.XAxisScaleAuto = false;
         graphNeutralVoltage.XAxisScaleMax = (double)VarsManager.Instance["StabilityFactor"].MaxLimit;
         graphNeutralVoltage.XAxisScaleMin = (double)VarsManager.Instance["StabilityFactor"].MinLimit;
         graphNeutralVoltage.YAxisName = Properties.Resources.NeutralVoltage;
         // The Y range of the voltage graph is fixed to the NeutralVoltage limits, while the
         // current graph keeps its automatic Y scale.
         graphNeutralVoltage.YAxisScaleAuto = false;
         graphNeutralVoltage.YAxisScaleMax = (double)VarsManager.Instance["NeutralVoltage"].MaxLimit;
         graphNeutralVoltage.YAxisScaleMin = (double)VarsManager.Instance["NeutralVoltage"].MinLimit;
         // Replaces the designer's int.MaxValue limit with 20 points per user curve, as was done
         // for the current graph above.
         graphNeutralVoltage.MaxUserCurvePts = MaxVNeutralPoints;
         graphNeutralVoltage.MaxUserCurvePtsReached += new CustomZedGraph.MaxUserCurvePtsReachedHandler(graphNeutralVoltage_MaxUserCurvePtsReached);

         ScreenManager.Instance.PhaseLabelsChanged += new EventHandler(ScreenManager_PhaseLabelsChanged);
         // Called once directly so the phase labels are right before the first change event
         // arrives.
         ScreenManager_PhaseLabelsChanged(ScreenManager.Instance, EventArgs.Empty);

         // Set edit / import / export parameters for the toolbar
         //
         toolBarDiagnosticAreas.BasePath = "Edit.DiagnosticAreas";

         // Set the default Point Editor
         //
         graphNeutralCurrent.PointEditor = PointValuesEditor.Default;
         // Both graphs use the same default point editor.
         graphNeutralVoltage.PointEditor = PointValuesEditor.Default;

         // Resetting here makes the taps get their colors from the start of the list.
         ColorRotator.Reset();
         
         // The point lists talk back through these events: UpdateGraphRequested rebinds a graph
         // from its table, and GraphHighlight passes the point to mark as the sender.
         pointListINeutral.UpdateGraphRequested += new EventHandler(UpdateGraphNeutralCurrent);
         pointListINeutral.GraphHighlight += new EventHandler(HighlightPointINeutral);
         pointListINeutral.RemoveGraphHighlight += new EventHandler(RemoveHighlightPointINeutral);

         pointListINeutral.Title = Properties.Resources.PointList + " " + gpbNeutralCurrent.Title;
         pointListINeutral.YAxisTitle = gpbNeutralCurrent.Title;
         // Tap 1 is set first so the point list can work out its point count.
         pointListINeutral.SelectedTap = 1;        // initially selects the first tap, to update the point list count

         pointListVNeutral.UpdateGraphRequested += new EventHandler(UpdateGraphNeutralVoltage);
         pointListVNeutral.GraphHighlight += new EventHandler(HighlightPointVNeutral);
         pointListVNeutral.RemoveGraphHighlight += new EventHandler(RemoveHighlightPointVNeutral);
         // Titles are built from the group box titles so each list names the graph it edits.
         pointListVNeutral.Title = Properties.Resources.PointList + " " + gpbNeutralVoltage.Title;
         pointListVNeutral.YAxisTitle = gpbNeutralVoltage.Title;
         
		}
      #region Event Handlers
      /// <summary>
      /// Called after every table write. Setting Active to true on an active screen only sets
      /// Visible and the stamp again; ModelModified then marks the toolbar's model as changed.
      /// </summary>
      private void DiagnosticAreas_ValuesChanged(object sender, System.EventArgs e)
      {
         Active = true;
         toolBarDiagnosticAreas.ModelModified();
      }

      private void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
      {
         // In each group the first label passed is the one colored blue in the designer, then red,
         // then green: label6, label5, label4 and then label16, label15, label14.
         ScreenManager.SetShortNamePhaseLabels(label6, label5, label4);
         ScreenManager.SetShortNamePhaseLabels(label16, label15, label14);
      }

      /// <summary>
      /// V1 is the reference for every angle; each of these handlers copies one display's
      /// SingleValue into the matching phasor property whenever that display's value changes.
      /// </summary>
      private void dplyAngleV1I1_ValueChanged(object sender, EventArgs e)
      {
         phasorDiagram1.I1Angle = dplyAngleV1I1.SingleValue;
      }

      private void dplyAngleV1I2_ValueChanged(object sender, EventArgs e)
      {
         phasorDiagram1.I2Angle = dplyAngleV1I2.SingleValue;
      }

      private void dplyAngleV1I3_ValueChanged(object sender, EventArgs e)
      {
         phasorDiagram1.I3Angle = dplyAngleV1I3.SingleValue;
      }

      private void dplyAngleV1V2_ValueChanged(object sender, EventArgs e)
      {
         phasorDiagram1.V2Angle = dplyAngleV1V2.SingleValue;
      }

      private void dplyAngleV1V3_ValueChanged(object sender, EventArgs e)
      {
         phasorDiagram1.V3Angle = dplyAngleV1V3.SingleValue;
      }

      /// <summary>
      /// The using block disposes the dialog; the color is taken only on OK, so Cancel leaves the
      /// curve as it was.
      /// </summary>
      private void graphNeutralCurrent_CustomMenuButton1_Click(object sender, EventArgs e)
      {
         using (INDiagnosticSettings setDialog = new INDiagnosticSettings())
         {
            setDialog.PointsColor = _colorIN;

            if (setDialog.ShowDialog(graphNeutralCurrent) == DialogResult.OK)
            {
               _colorIN = setDialog.PointsColor;

               // The live curve is removed and drawn again to apply the new color.
               graphNeutralCurrent.HideCurve("IOFrame.INeutral");
               graphNeutralCurrent.ShowCurve("IOFrame.INeutral", _colorIN, Properties.Resources.NeutralCurrent);
            }
         }
      }

      /// <summary>
      /// Wired in the designer to the toolbar's reset, save, restore and undo events, so each of
      /// those ends both edit modes.
      /// </summary>
      private void CancelChanges(object sender, EventArgs e)
      {
         // Unchecking raises CheckedChanged, which leaves both edit modes.
         btnINeutralEdit.Checked = false;
         btnVNeutralEdit.Checked = false;
      }
      #endregion

      #region Neutral Voltage
      /// <summary>
      /// Redraws the voltage graph from the live history on each 3000 ms tick. It is also called
      /// directly on activation, on edit-mode changes, on tap clicks outside edit mode and at the
      /// end of BindVNeutral. For each selected tap it draws the history scatter and the editable
      /// table curve.
      /// </summary>
      private void tmrUpdateVn_Tick(object sender, EventArgs e)
      {
         try
         {
            // While the voltage curve is being edited, the refresh is skipped so the operator's
            // points are not replaced.
            if (graphNeutralVoltage.ClickAction == ClickAction.AddEditDataPoint)
               return;

            // Clears the voltage graph so each pass draws only the current selection.
            graphNeutralVoltage.RemoveAll(false);

            // The five series are read as history arrays aligned by index: entry h of each is
            // treated as one sample.
            double[] tControlCfgSer = SerieCollection.Instance["TapStatus.FurnaceTapActual"].Items;
            double[] vnSer = SerieCollection.Instance["IOFrame.VNeutral"].Items;
            double[] sf1Ser = SerieCollection.Instance["RegMonitor.SmartFactor1"].Items;
            double[] sf2Ser = SerieCollection.Instance["RegMonitor.SmartFactor2"].Items;
            double[] sf3Ser = SerieCollection.Instance["RegMonitor.SmartFactor3"].Items;

            // Gets the taps to show
            //
            List<int> taps2Show = new List<int>();
            // Collects distinct taps in order of first appearance, e.g. a history of 3, 3, 0, 5, 3
            // gives [3, 5].
            for (int t = 0; t < tControlCfgSer.Length; t++)
            {
               int tap = (int)tControlCfgSer[t];
               // Tap 0 in the history is skipped; taps the operator selected are added below even
               // if they are absent from the history.
               if (!taps2Show.Contains(tap) && tap != 0)
                  taps2Show.Add(tap);
            }

            // Selected taps are appended after the history taps. Since every selected tap ends up
            // in taps2Show, the stick loop below shows an L-L line for exactly the selected taps
            // and removes it from the rest.
            foreach (RowSetItem item in tapSet.SelectedItems)
            {
               if (!taps2Show.Contains((int)item.Tag))
                  taps2Show.Add((int)item.Tag);
            }

            // Inserts H+- sticks
            //
            foreach (RowSetItem item in tapSet.Items)
               VoltageLLStick(item.IsSelected && taps2Show.Contains((int)item.Tag), item);

            // Processes Taps's curves
            //
            foreach (int tap in taps2Show)
            {
               string curveName = "IOFrame.VNeutral / Tap " + tap;
               RowSetItem item = tapSet.FindItem(tap);
               // A tap missing from the tap set ends the whole refresh, so later taps are not
               // drawn and UpdateView is not called.
               if (item == null)
                  return;

               // Taps that come only from the history and are not selected draw nothing; they
               // matter only for the missing-item check above.
               if (item.IsSelected)
               {
                  // The history series can differ in length; only indexes present in the tap, SF1,
                  // SF2 and SF3 series are used.
                  int minSize = tControlCfgSer.Length;
                  if (sf1Ser.Length < minSize) minSize = sf1Ser.Length;
                  if (sf2Ser.Length < minSize) minSize = sf2Ser.Length;
                  if (sf3Ser.Length < minSize) minSize = sf3Ser.Length;

                  // sHarm holds the X values and cxPower the Y values for this tap's history
                  // points.
                  Serie sHarm = new Serie("SF");
                  Serie cxPower = new Serie(curveName);
                  for (int h = 0; h < minSize; h++)
                  {
                     // Only samples whose tap entry equals this tap are plotted, giving one
                     // history curve per selected tap.
                     if (tControlCfgSer[h] == tap)
                     {
                        // The stability factor is the mean of the three smart factors, e.g. 0.9,
                        // 1.2 and 1.5 give 1.2.
                        double stabilityFactor = (sf1Ser[h] + sf2Ser[h] + sf3Ser[h]) / 3;

                        sHarm.Add(stabilityFactor);
                        cxPower.Add(vnSer[h]);
                     }
                  }

                  // The history scatter is drawn in the tap button's color, so a tap's history and
                  // its editable curve share one color.
                  graphNeutralVoltage.AddCurve(
                     curveName,
                     new CustomPointPairList(sHarm, cxPower),
                     item.Color,
                     graphNeutralVoltage.YAxisName);

                  string pModelBasePath = toolBarDiagnosticAreas.BasePath + ".VNeutral";
                  // The row count is read through the "@Count" path; rows are then read one by one
                  // by position.
                  int count = ModelManager.Instance.GetIntValue(pModelBasePath + ".@Count");
                  // With an empty table no editable curve is drawn for any tap.
                  if (count > 0)
                  {
                     PointPairList pointPairList = new PointPairList();
                     for (int rowIdx = 0; rowIdx < count; rowIdx++)
                     {
                        string rowPath = pModelBasePath + ".[" + rowIdx + "]";
                        int rowTap = ModelManager.Instance.GetIntValue(rowPath + ".FurnaceTap");
                        int rowPoint = ModelManager.Instance.GetIntValue(rowPath + ".PointIdx");

                        // Every row of this tap is collected, in table row order.
                        if (rowTap == tap)
                        {
                           // Each row is read a second time by its tap and point index rather than
                           // by its position.
                           string rowFilter = pModelBasePath + ".[FurnaceTap=" + rowTap + "&PointIdx=" + rowPoint + "]";
                           double sFactor = ModelManager.Instance.GetDoubleValue(rowFilter + ".StabilityFactor");
                           double voltage = ModelManager.Instance.GetDoubleValue(rowFilter + ".VNeutral");
                           pointPairList.Add(sFactor, voltage);
                        }
                     }

                     const float pointSize = 8;
                     // This name form is what the voltage double-click filter looks up and what
                     // the change handler parses back into a tap number.
                     string vnTapCurveName = "VNeutral.FurnaceTap[" + tap + "]";
                     ChartSerieProperties properties = new ChartSerieProperties(SymbolType.Diamond, pointSize, true, true, true);
                     properties.LineWidth += 1;
                     // Marks the curve for point adding and editing, like the curve the
                     // double-click filter creates.
                     properties.CustomCurveType = CustomCurveType.AddEditDataPoints;
                     graphNeutralVoltage.AddEditableCurve(
                        vnTapCurveName,
                        pointPairList,
                        graphNeutralVoltage.YAxisName,
                        item.Color,
                        properties);
                  }
               }
            }

            // A single UpdateView is made after all curves are added.
            graphNeutralVoltage.UpdateView();
         }
         catch (Exception ex)
         {
            // Any error during the refresh is logged and the screen keeps running.
            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ControlDiagnostics", ex, true, true);
         }
      }

      /// <summary>
      /// flag adds the L-L voltage line for the tap when it exists in the model; false removes it.
      /// </summary>
      private void VoltageLLStick(bool flag, RowSetItem item)
      {
         // The stick name carries the tap number so adding and removing find the same line.
         string v_vllString = "V L-L Tap " + item.Tag;

         if (flag)
         {
            // The L-L voltage is looked up by furnace tap Number; a tap without this entry gets no
            // stick.
            string vllPath = "ElectricalSystem.Furnace.[Number=" + item.Tag + "].LV_VLL";
            if (ModelManager.Instance.Contains(vllPath))
            {
               double vll_voltage = ModelManager.Instance.GetDoubleValue(vllPath);
               // AddHStick draws a horizontal line at that voltage in the tap's color.
               graphNeutralVoltage.AddHStick(v_vllString, item.Color, vll_voltage);
            }
         }
         else
         {
            graphNeutralVoltage.RemoveHStick(v_vllString);
         }
      }
      #endregion

      #region Neutral Current
      private void btnUnzoomIn_Click(object sender, System.EventArgs e)
      {
         graphNeutralCurrent.Unzoom();
      }

      private void btnUnzoomAllIn_Click(object sender, System.EventArgs e)
      {
         graphNeutralCurrent.UnzoomAll();
      }

      /// <summary>
      /// Opens a scaling request for the current graph as a scatter chart, with the "SF" and
      /// "NeutralCurrent" pencil configurations for the two axes.
      /// </summary>
      private void btnScalingIn_Click(object sender, System.EventArgs e)
      {
         PencilConfig xPencil = new PencilConfig("SF");
         PencilConfig yPencil = new PencilConfig("NeutralCurrent");
         Util.RequestScaling(ChartType.Scatter, graphNeutralCurrent, xPencil, yPencil, null, null);
      }

      /// <summary>
      /// Both unzoom buttons are enabled exactly while the graph reports itself zoomed.
      /// </summary>
      private void graphNeutralCurrent_ZoomStackChanged(object sender, EventArgs e)
      {
         btnUnzoomIn.Enabled = btnUnzoomAllIn.Enabled = graphNeutralCurrent.Zoomed;
      }
      #endregion

      #region Neutral Voltage
      private void btnUnzoomVn_Click(object sender, System.EventArgs e)
      {
         graphNeutralVoltage.Unzoom();
      }

      private void btnUnzoomAllVn_Click(object sender, System.EventArgs e)
      {
         graphNeutralVoltage.UnzoomAll();
      }

      /// <summary>
      /// Same request as for the current graph, with the "NeutralVoltage" pencil configuration for
      /// Y.
      /// </summary>
      private void btnScalingVn_Click(object sender, System.EventArgs e)
      {
         PencilConfig xPencil = new PencilConfig("SF");
         PencilConfig yPencil = new PencilConfig("NeutralVoltage");
         Util.RequestScaling(ChartType.Scatter, graphNeutralVoltage, xPencil, yPencil, null, null);
      }

      private void graphNeutralVoltage_ZoomStackChanged(object sender, EventArgs e)
      {
         btnUnzoomVn.Enabled = btnUnzoomAllVn.Enabled = graphNeutralVoltage.Zoomed;
      }
      #endregion

      #region Controls Edit
      /// <summary>
      /// Switches the voltage graph into and out of point editing. The two edit modes exclude each
      /// other because each disables the other edit button while it is on.
      /// </summary>
      private void btnVNeutralEdit_Click(object sender, System.EventArgs e)
      {
         if (btnVNeutralEdit.Checked)
         {
            pointListVNeutral.Visible = true;
            pointListINeutral.Visible = false;
            gpbPhasorDiagram.Visible = false;
            btnINeutralEdit.Enabled = false;

            // The list is refreshed before it is set to tap 0, the same value UpdateVn gives it
            // when no tap is under edit.
            pointListVNeutral.UpdateList();
            pointListVNeutral.SelectedTap = 0;

            // Edit mode turns the tap set into single-select with copy buttons; leaving edit mode
            // restores multi-select and hides the copy buttons.
            tapSet.AllowCopy = tapSet.btnMultipleVisible = tapSet.btnCopyToAllVisible = true;
            tapSet.MultiSelect = tapSet.btnNoneVisible = tapSet.btnAllVisible = false;
            // This value is read but not used further in this branch.
            int furnaceTap = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
            // Clears the selection so no tap is under edit until the operator clicks one, which
            // sets _selectedEditItem.
            tapSet.ClearSelected();
            tapSet.ResetSelectionButtons();

            // The graph is redrawn once before the timer stops, then switched to point editing.
            tmrUpdateVn_Tick(this, EventArgs.Empty);
            tmrUpdateVn.Stop();
            // Set last because tmrUpdateVn_Tick returns at once while ClickAction is
            // AddEditDataPoint; if this were set earlier, the redraw just above would do nothing.
            graphNeutralVoltage.ClickAction = ClickAction.AddEditDataPoint;
         }
         else
         {
            pointListVNeutral.Visible = false;
            pointListINeutral.Visible = false;
            gpbPhasorDiagram.Visible = true;
            btnINeutralEdit.Enabled = true;

            // ClickAction is reset before the redraw below for the same reason: in edit mode the
            // tick would return without drawing.
            graphNeutralVoltage.ClickAction = ClickAction.None;

            tapSet.MultiSelect = tapSet.btnNoneVisible = tapSet.btnAllVisible = true;
            tapSet.AllowCopy = tapSet.btnMultipleVisible = tapSet.btnCopyToAllVisible = false;
            tapSet.ClearSelected();
            // Drops the edit target so a later UpdateVn draws nothing until a new edit session.
            _selectedEditItem = null;

            // Leaving edit mode redraws at once and then restarts the periodic refresh.
            tmrUpdateVn_Tick(this, EventArgs.Empty);
            tmrUpdateVn.Start();
         }
      }

      private void btnVNeutralEdit_CheckedChanged(object sender, System.EventArgs e)
      {
         // Click and CheckedChanged both call the same handler, so a checkbox click may run it
         // twice.
         btnVNeutralEdit_Click(sender, e);
      }

      /// <summary>
      /// Current edit mode needs no timer handling, since the periodic refresh touches only the
      /// voltage graph.
      /// </summary>
      private void btnINeutralEdit_Click(object sender, System.EventArgs e)
      {
         if (btnINeutralEdit.Checked)
         {
            pointListVNeutral.Visible = false;
            pointListINeutral.Visible = true;
            gpbPhasorDiagram.Visible = false;
            btnVNeutralEdit.Enabled = false;

            // Any tap selection is cleared on entering current edit mode.
            tapSet.ClearSelected();

            graphNeutralCurrent.ClickAction = ClickAction.AddEditDataPoint;

            pointListINeutral.UpdateList();
            // The editable current curve is highlighted while it can be edited and unhighlighted
            // when edit mode ends.
            graphNeutralCurrent.HighlightCurveItem(INeutralCurveName, true);
         }
         else
         {
            pointListVNeutral.Visible = false;
            pointListINeutral.Visible = false;
            gpbPhasorDiagram.Visible = true;
            btnVNeutralEdit.Enabled = true;

            graphNeutralCurrent.ClickAction = ClickAction.None;

            graphNeutralCurrent.HighlightCurveItem(INeutralCurveName, false);
         }
      }

      private void btnINeutralEdit_CheckedChanged(object sender, System.EventArgs e)
      {
         btnINeutralEdit_Click(sender, e);
      }

      /// <summary>
      /// After a confirmation, replaces the VNeutral rows of the target tap with copies of the
      /// source tap's rows. E.g. source 2 with 3 rows and target 5 with 4 rows frees all 4 target
      /// rows; the first 3 free rows in table order then receive tap 5 with the source's PointIdx
      /// and values.
      /// </summary>
      private void tapSet_Item_Copy(RowSetItem source, RowSetItem target)
      {
         // Copies run only in voltage edit mode with copy enabled, and btnVNeutralEdit_Click sets
         // both together.
         if (!btnVNeutralEdit.Checked || !tapSet.AllowCopy)
            return;

         int tapSource = (int)source.Tag;
         int tapTarget = (int)target.Tag;
         // Copying a tap onto itself does nothing.
         if (tapSource == tapTarget)
            return;

         if (MessagePopup.Ask(Title, string.Format(Properties.Messages.AskCopyTap, tapSource, tapTarget)) != DialogResult.Yes)
            return;


         List<object[]> listInfo = new List<object[]>();
         Tables tableModel = (Tables)ModelManager.Instance.GetValue(toolBarDiagnosticAreas.BasePath + ".VNeutral");
         // Free rows are marked with PK_NULL_VALUE, or -1 when the table does not define it.
         int nullValue = tableModel.Properties.ContainsKey("PK_NULL_VALUE") ? (int)tableModel.Properties["PK_NULL_VALUE"] : -1;

         // Stores the points informations for later copy
         foreach (DataLine line in tableModel)
         {
            // These are unboxing casts, so the cells must hold exactly int and double values or
            // the cast throws.
            int tap = (int)line["FurnaceTap"];
            int point = (int)line["PointIdx"];
            if (tap == tapSource)
            {
               double sf = (double)line["StabilityFactor"];
               double vn = (double)line[VNeutralCurveName];
               // Each entry is {tap, point, sf, vn}; the fill loop below reads positions 1 to 3.
               listInfo.Add(new object[] { tap, point, sf, vn });
            }
         }

         // clear target's items
         foreach (DataLine line in tableModel)
         {
            int tap = (int)line["FurnaceTap"];
            // Freed target rows become free rows, so the fill loop below can reuse them for the
            // copy.
            if (tap == tapTarget)
            {
               // This reads PK_NULL_VALUE without the ContainsKey check used above.
               line["FurnaceTap"] = (int)tableModel.Properties["PK_NULL_VALUE"];
               line["PointIdx"] = (int)tableModel.Properties["PK_NULL_VALUE"];
               line["StabilityFactor"] = 0;
               line[VNeutralCurveName] = 0;
            }
         }

         // copy items
         if (listInfo.Count > 0)
         {
            // i walks listInfo; if the table runs out of free rows first, the loop ends with the
            // rest of the points not copied.
            int i = 0;
            foreach (DataLine line in tableModel)
            {
               int tap = (int)line["FurnaceTap"];
               int point = (int)line["PointIdx"];
               // Source points fill free rows in table order; the loop stops once every stored
               // point has been placed.
               if (tap == nullValue && point == nullValue)
               {
                  line["FurnaceTap"] = tapTarget;
                  line["PointIdx"] = (int)listInfo[i][1];
                  line["StabilityFactor"] = (double)listInfo[i][2];
                  line[VNeutralCurveName] = (double)listInfo[i][3];

                  i++;
                  if (i >= listInfo.Count)
                     break;
               }
            }
         }
      }

      /// <summary>
      /// After a confirmation, copies the source tap's rows to every other tap from 1 to the
      /// furnace tap count. Every row not on the source tap is freed first.
      /// </summary>
      private void tapSet_Item_CopyAll(RowSetItem source, bool changeTap)
      {
         if (!btnVNeutralEdit.Checked || !tapSet.AllowCopy) 
            return;

         int tapSource = (int)source.Tag;

         // Unlike the single copy, this question text is not taken from the message resources.
         if (MessagePopup.Ask(Title, "Are you sure copy Tap " + tapSource + " to all Taps?") != DialogResult.Yes) 
            return;

         List<object[]> listInfo = new List<object[]>();
         Tables tableModel = (Tables)ModelManager.Instance.GetValue(toolBarDiagnosticAreas.BasePath + ".VNeutral");
         // Same free-row marker rule as in the single copy.
         int nullValue = tableModel.Properties.ContainsKey("PK_NULL_VALUE") ? (int)tableModel.Properties["PK_NULL_VALUE"] : -1;

         // Stores the points informations for later copy
         foreach (DataLine line in tableModel)
         {
            int tap = (int)line["FurnaceTap"];
            int point = (int)line["PointIdx"];
            if (tap == tapSource)
            {
               double sf = (double)line["StabilityFactor"];
               double vn = (double)line[VNeutralCurveName];
               listInfo.Add(new object[] { tap, point, sf, vn });
            }
         }

         // clear targets's items
         foreach (DataLine line in tableModel)
         {
            int tap = (int)line["FurnaceTap"];
            // Rows that are already free are rewritten here as well, since their tap differs from
            // the source.
            if (tap != tapSource)
            {
               line["FurnaceTap"] = (int)tableModel.Properties["PK_NULL_VALUE"];
               line["PointIdx"] = (int)tableModel.Properties["PK_NULL_VALUE"];
               line["StabilityFactor"] = 0;
               line[VNeutralCurveName] = 0;
            }
         }

         // copy items
         if (listInfo.Count > 0)
         {
            // The target tap runs from 1 up to the furnace tap count, skipping the
            // source tap.
            int tapsCount = ModelManager.GetNumberOfTaps("Furnace");
            // Worked example: 4 taps and source 2 with 3 points give targets 1, 3 and 4, each
            // filled with the 3 points, using 9 free rows in table order.
            int tapTarget = 1;
            int i = 0;
            foreach (DataLine line in tableModel)
            {
               // The source tap is skipped so its own rows are not written twice.
               if (tapTarget == tapSource)
                  tapTarget += 1;

               // Stops once the last tap is filled. If free rows run out earlier, the taps not
               // reached get no rows and the tap being filled may get only some points.
               if (tapTarget > tapsCount)
                  break;

               int tap = (int)line["FurnaceTap"];
               int point = (int)line["PointIdx"];
               if (tap == nullValue && point == nullValue)
               {
                  line["FurnaceTap"] = tapTarget;
                  line["PointIdx"] = (int)listInfo[i][1];
                  line["StabilityFactor"] = (double)listInfo[i][2];
                  line[VNeutralCurveName] = (double)listInfo[i][3];

                  i++;
                  // After a full copy of the source points the next target tap starts, again from
                  // the first source point.
                  if (i >= listInfo.Count)
                  {
                     // i restarts at 0 so the next target tap gets the full set of points again,
                     // with the same PointIdx values as the source.
                     i = 0;
                     tapTarget += 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Setting valid to false refuses the select-all click.
      /// </summary>
      private void tapSet_All_ClickPreview(object sender, ref bool valid)
      {
         // Selecting all taps is refused during voltage editing, where one tap is edited at a
         // time.
         if (btnVNeutralEdit.Checked)
            valid = false;
      }

      /// <summary>
      /// In voltage edit mode a click chooses the edit tap and redraws just that tap. Outside edit
      /// mode the whole graph is redrawn at once rather than on the next timer tick.
      /// </summary>
      private void tapSet_Item_Click(RowSetItem item, bool changeTap)
      {
         if (btnVNeutralEdit.Checked)
         {
            // Clicking a selected tap makes it the edit target; clicking it off clears the target.
            _selectedEditItem = item.IsSelected ? item : null;

            // Sticks follow the selection, so in edit mode only the clicked tap shows its L-L
            // line.
            foreach (RowSetItem tItem in tapSet.Items)
               VoltageLLStick(tItem.IsSelected, tItem);

            // forceUpdate comes from the tap set's changeTap flag and makes UpdateVn store the
            // curve even when the table already holds it.
            UpdateVn(changeTap);
         }
         else
         {
            tmrUpdateVn_Tick(tmrUpdateVn, EventArgs.Empty);
         }
      }
      #endregion

      #region graphNeutralCurrent_DoubleClickFilter
      /// <summary>
      /// Lets a double-click on the current graph create the first point of the editable curve.
      /// curveName tells the graph which curve the double-click belongs to; outside edit mode the
      /// method returns false without setting it.
      /// </summary>
      private bool graphNeutralCurrent_DoubleClickFilter(CustomZedGraph sender, MouseEventArgs e, ref string curveName)
      {
         bool filter = false;
         if (graphNeutralCurrent.ClickAction == ClickAction.AddEditDataPoint)
         {
            // INeutralCurveName is the only editable current curve, so every double-click in edit
            // mode targets it.
            curveName = INeutralCurveName;
            // If the curve already exists, returning true hands the double-click to the existing
            // curve; only a missing curve is created here.
            int curveIndex = graphNeutralCurrent.InnerZedGraph.GraphPane.CurveList.IndexOf(curveName);
            if (curveIndex >= 0)
               return true;

            double x, y;
            PointF p = new PointF(e.X, e.Y);
            // ReverseTransform turns the mouse pixel position into graph X and Y values.
            graphNeutralCurrent.InnerZedGraph.GraphPane.ReverseTransform(p, out x, out y);

            PointPairList newCurveData = new PointPairList();
            PointPair newPt = new PointPair(x, y);
            newPt.Tag = 0;       // default owner

            // The list was created just above and is empty, so this branch always runs.
            if (newCurveData.Count < MaxINeutralPoints)
            {
               // add new curve
               // 
               newCurveData.Add(newPt);
               // Creates the curve with the single clicked point, in the same form BindINeutral
               // builds from the table.
               graphNeutralCurrent.AddEditableCurve(
                   curveName,
                   newCurveData,
                   graphNeutralCurrent.YAxisName,
                  CustomCurveType.AddEditDataPoints);

               // The new curve is stored straight away so the table and point list match the
               // single point on screen.
               graphNeutralCurrent_UserCurveChanged(
                  graphNeutralCurrent,
                  graphNeutralCurrent.InnerZedGraph.GraphPane.CurveList[curveName],
                  0);
            }
            else
            {
               graphNeutralCurrent_MaxUserCurvePtsReached(graphNeutralCurrent, null, newPt);
            }
         }

         return filter;
      }

      /// <summary>
      /// ptIdx -1 frees every row in the table; other values free the row with that point
      /// index.
      /// </summary>
      private void DeleteINeutralCurve(int ptIdx)
      {
         // Rows are freed by PointIdx alone. E.g. ptIdx 3 frees the first row with PointIdx 3 and
         // stops, while -1 rewrites every row, free ones included.
         string pModelBasePath = toolBarDiagnosticAreas.BasePath + ".INeutral";
         Tables tableModel = (Tables)ModelManager.Instance.GetValue(pModelBasePath);
         for (int idx = 0; idx < tableModel.Count; idx++)
         {
            if (ptIdx == -1 || Convert.ToInt32(tableModel[idx]["PointIdx"]) == ptIdx)
            {
               tableModel[idx]["PointIdx"] = -1;
               tableModel[idx]["StabilityFactor"] = 0;
               tableModel[idx][INeutralCurveName] = 0;
               if (ptIdx != -1)
                  break;
            }
         }
      }

      /// <summary>
      /// Writes the editable current curve into the INeutral table after each change the graph
      /// reports. ptIdx -1 frees every row; otherwise the curve's points are stored by their
      /// position on the curve.
      /// </summary>
      private void graphNeutralCurrent_UserCurveChanged(CustomZedGraph sender, CurveItem curve, int ptIdx)
      {
         // Highlights and any other curves on this graph are ignored.
         if (curve.Label.Text != INeutralCurveName)
            return;

         string pModelBasePath = toolBarDiagnosticAreas.BasePath + ".INeutral";
         // ptIdx -1 frees every row. A positive ptIdx equal to the curve's point count names an
         // index no longer on the curve, e.g. 3 points left and ptIdx 3, so only the row with
         // PointIdx 3 is freed.
         if (ptIdx == -1)
         {
            DeleteINeutralCurve(-1);
         }
         else if (ptIdx > 0 && ptIdx == curve.Points.Count)
            DeleteINeutralCurve(ptIdx);
         else
         {
            // Point i of the curve is stored in the row whose PointIdx is i, or else in the first
            // free row, so row positions need not follow point order.
            PointPairList dataPts = new PointPairList(curve.Points);
            for (int rowIdx1 = 0; rowIdx1 < curve.Points.Count; rowIdx1++)
            {
               bool found = false;
               int firstNullIdx = -1;
               // Values are rounded to 6 decimals before storing, e.g. 1.23456789 becomes
               // 1.234568.
               double sf = Math.Round(dataPts[rowIdx1].X, 6);
               double voltage = Math.Round(dataPts[rowIdx1].Y, 6);
               // The table is fetched again for every point.
               Tables tableModel = (Tables)ModelManager.Instance.GetValue(pModelBasePath);
               for (int rowIdx2 = 0; rowIdx2 < tableModel.Count; rowIdx2++)
               {
                  // Rows are matched by point index alone, since the INeutral table holds a single
                  // curve.
                  if (Convert.ToInt32(tableModel[rowIdx2]["PointIdx"]) == rowIdx1)
                  {
                     tableModel[rowIdx2]["PointIdx"] = rowIdx1;
                     tableModel[rowIdx2]["StabilityFactor"] = sf;
                     tableModel[rowIdx2][INeutralCurveName] = voltage;

                     found = true;
                     break;
                  }
                  else if (firstNullIdx == -1 && Convert.ToInt32(tableModel[rowIdx2]["PointIdx"]) == -1)
                  {
                     // Only a free row seen before any match is remembered, and the first such row
                     // wins.
                     firstNullIdx = rowIdx2;
                  }
               }

               if (!found)
               {
                  // No free row is left; the remaining points are dropped and the list and change
                  // flag are not updated.
                  if (firstNullIdx == -1)
                  {
                     MessagePopup.Show(Properties.Messages.PointCouldNotBeAdded);
                     // There should not have problem, as MaxUserCurvePts is the same as number of items of the list 
                     return;
                  }

                  // A point without a row takes the first free row, with its curve index as
                  // PointIdx.
                  tableModel[firstNullIdx]["PointIdx"] = rowIdx1;
                  tableModel[firstNullIdx]["StabilityFactor"] = sf;
                  tableModel[firstNullIdx][INeutralCurveName] = voltage;
               }
            }
         }
         // The list is refreshed before the toolbar is marked modified.
         pointListINeutral.UpdateList();

         DiagnosticAreas_ValuesChanged(sender, EventArgs.Empty);
      }
      #endregion

      #region graphNeutralCurrent_MaxUserCurvePtsReached
      private void graphNeutralCurrent_MaxUserCurvePtsReached(CustomZedGraph sender, CurveItem curve, PointPair newPt)
      {
         SystemSounds.Beep.Play();
         // The limit shown is MaxINeutralPoints, the same value given to the graph in the
         // constructor.
         MessagePopup.Show(string.Format(Hmi.Properties.Messages.MaxUserCurveReached, MaxINeutralPoints));
      }
			#endregion

      #region graphNeutralVoltage_DoubleClickFilter
      /// <summary>
      /// Starts the editable curve of the edit tap on double-click; this needs edit mode and a tap
      /// chosen in tapSet_Item_Click.
      /// </summary>
      private bool graphNeutralVoltage_DoubleClickFilter(CustomZedGraph sender, MouseEventArgs e, ref string curveName)
      {
         bool filter = false;
         // Points can be added only in edit mode and only with a tap selected.
         if (graphNeutralVoltage.ClickAction == ClickAction.AddEditDataPoint && _selectedEditItem != null && _selectedEditItem.Tag != null)
         {
            // Same name form as the curves drawn by tmrUpdateVn_Tick and UpdateVn, so a tap that
            // already has such a curve hands the click to it.
            curveName = "VNeutral.FurnaceTap[" + _selectedEditItem.Tag + "]";
            int curveIndex = graphNeutralVoltage.InnerZedGraph.GraphPane.CurveList.IndexOf(curveName);
            // As for the current graph, an existing curve for the selected tap takes the
            // double-click itself.
            if (curveIndex >= 0)
               return true;

            double x, y;
            System.Drawing.PointF p = new System.Drawing.PointF(e.X, e.Y);
            graphNeutralVoltage.InnerZedGraph.GraphPane.ReverseTransform(p, out x, out y);

            PointPairList newCurveData = new PointPairList();
            PointPair newPt = new PointPair(x, y);
            newPt.Tag = 0;       // default owner
            // Unlike on the current graph, the point is added without a count check.
            newCurveData.Add(newPt);

            graphNeutralVoltage.AddEditableCurve(
                curveName,
                newCurveData,
                graphNeutralVoltage.YAxisName,
                CustomCurveType.AddEditDataPoints,
                _selectedEditItem.Color);

            // Storing through the change handler writes the point to every selected tap, not only
            // to the edit tap.
            graphNeutralVoltage_UserCurveChanged(
               graphNeutralVoltage,
               graphNeutralVoltage.InnerZedGraph.GraphPane.CurveList[curveName],
               0);
         }
         return filter;
      }

      /// <summary>
      /// Free rows are marked by tap and point index -1 with zero values.
      /// </summary>
      private void DeleteVNeutralCurve(int furnaceTap, int ptIdx, bool clearTap)
      {
         // clearTap true frees every row of the tap, e.g. all rows of tap 4; false frees only the
         // first row of that tap with PointIdx ptIdx, e.g. tap 4 point 2.
         string pModelBasePath = toolBarDiagnosticAreas.BasePath + ".VNeutral";
         Tables tableModel = (Tables)ModelManager.Instance.GetValue(pModelBasePath);
         for (int idx = 0; idx < tableModel.Count; idx++)
         {
            if (Convert.ToInt32(tableModel[idx]["FurnaceTap"]) == furnaceTap)
            {
               // When clearTap is true every row of the tap is freed; when false, only the row
               // with the matching point index, and the break stops after that row.
               if (clearTap ||
                   (!clearTap && Convert.ToInt32(tableModel[idx]["PointIdx"]) == ptIdx))
               {
                  // Free rows get -1 for both keys, which the fill search in the voltage change
                  // handler recognizes.
                  tableModel[idx]["FurnaceTap"] = -1;
                  tableModel[idx]["PointIdx"] = -1;
                  tableModel[idx]["StabilityFactor"] = 0;
                  tableModel[idx][VNeutralCurveName] = 0;
                  if (!clearTap)
                     break;
               }
            }
         }
      }

      /// <summary>
      /// Mirrors the current handler for the VNeutral table, with rows keyed by tap and point
      /// index.
      /// </summary>
      private void graphNeutralVoltage_UserCurveChanged(CustomZedGraph sender, CurveItem curve, int ptIdx)
      {
         string curveName = curve.Label.Text;
         // Curves without the VNeutral prefix, such as the history scatter, are ignored.
         if (!curveName.StartsWith(VNeutralCurveName))
            return;

         string pModelBasePath = toolBarDiagnosticAreas.BasePath + ".VNeutral";

         // Obtains the Tap
         string[] sTap = curveName.Replace("VNeutral.FurnaceTap", string.Empty).Split('[', ']');
         // The curve name has the form "VNeutral.FurnaceTap[n]"; after the replace and split,
         // element 1 holds n, e.g. "VNeutral.FurnaceTap[3]" gives "3".
         int curveTap = Convert.ToInt32(sTap[1]);       // [0] => '', [1] => FurnaceTap number

         // ptIdx -1 means the whole curve was removed; every row of this tap is freed.
         if (ptIdx == -1)
         {
            // The whole-curve case frees every row of the tap in the curve name, and its ptIdx
            // argument is not used. A positive ptIdx equal to the point count frees only that
            // tap's row with that point index.
            DeleteVNeutralCurve(curveTap, 0, true);
         }
         else if (ptIdx > 0 && ptIdx == curve.Points.Count)
            DeleteVNeutralCurve(curveTap, ptIdx, false);
         else
         {
            PointPairList dataPts = new PointPairList(curve.Points);
            // The edited curve is written to every selected tap, not only to the tap in the curve
            // name, so curveTap is replaced on each pass.
            foreach (RowSetItem selItem in tapSet.SelectedItems)
            {
               // If no tap is selected, nothing is written, but the list is still refreshed and
               // the toolbar marked modified.
               curveTap = Convert.ToInt32(selItem.Tag);
               for (int pointIdx = 0; pointIdx < curve.Points.Count; pointIdx++)
               {
                  bool found = false;
                  // firstNullIdx is reset for each point, so each point searches the table from
                  // the top.
                  int firstNullIdx = -1;
                  // Values are rounded to 6 decimals before they are stored in the table.
                  double sf = Math.Round(dataPts[pointIdx].X, 6);
                  double voltage = Math.Round(dataPts[pointIdx].Y, 6);
                  Tables tableModel = (Tables)ModelManager.Instance.GetValue(pModelBasePath);
                  for (int rowIdx = 0; rowIdx < tableModel.Count; rowIdx++)
                  {
                     // An existing row with the same tap and point index is updated in place;
                     // otherwise the first free row is reused.
                     if (Convert.ToInt32(tableModel[rowIdx]["FurnaceTap"]) == curveTap && 
                         Convert.ToInt32(tableModel[rowIdx]["PointIdx"]) == pointIdx)
                     {
                        tableModel[rowIdx]["FurnaceTap"] = curveTap;
                        tableModel[rowIdx]["PointIdx"] = pointIdx;
                        tableModel[rowIdx]["StabilityFactor"] = sf;
                        tableModel[rowIdx][VNeutralCurveName] = voltage;

                        found = true;
                        break;
                     }
                     else if (firstNullIdx == -1 && 
                              (Convert.ToInt32(tableModel[rowIdx]["FurnaceTap"]) == -1 || 
                               Convert.ToInt32(tableModel[rowIdx]["PointIdx"]) == -1))
                     {
                        // A row counts as free here when either key is -1, a wider test than the
                        // current handler's.
                        firstNullIdx = rowIdx;
                     }
                  }

                  // Example: selected tap 3 and a 2-point curve end with rows (3, 0) and (3, 1),
                  // either updated in place or placed in free rows.
                  if (!found)
                  {
                     // No free row is left; the remaining points of this edit are dropped and the
                     // list and change flag are not updated.
                     if (firstNullIdx == -1)
                     {
                        MessagePopup.Show(Properties.Messages.PointCouldNotBeAdded);
                        // There should not have problem, as MaxUserCurvePts is the same as number of items of the list 
                        return;
                     }

                     // The key columns take the selected tap and the point's index on the curve.
                     tableModel[firstNullIdx]["FurnaceTap"] = curveTap;
                     tableModel[firstNullIdx]["PointIdx"] = pointIdx;
                     tableModel[firstNullIdx]["StabilityFactor"] = sf;
                     tableModel[firstNullIdx][VNeutralCurveName] = voltage;
                  }
               }
            }
         }
         // Refreshing the list and flagging the change happen once, after every selected tap is
         // written.
         pointListVNeutral.UpdateList();

         DiagnosticAreas_ValuesChanged(sender, EventArgs.Empty);
      }
      #endregion

      #region graphNeutralVoltage_MaxUserCurvePtsReached
      private void graphNeutralVoltage_MaxUserCurvePtsReached(CustomZedGraph sender, CurveItem curve, PointPair newPt)
      {
         SystemSounds.Beep.Play();
         // Same beep and message as for the current graph, with MaxVNeutralPoints.
         MessagePopup.Show(string.Format(Hmi.Properties.Messages.MaxUserCurveReached, MaxVNeutralPoints));
      }
      #endregion

      #region dhFurnaceTaps_ValueChanged
      /// <summary>
      /// Raised by the data holder bound in the designer to "ElectricalSystem.Furnace". It rebuilds
      /// one button per furnace tap and reapplies the previous selection if there was one.
      /// </summary>
      private void dhFurnaceTaps_ValueChanged(object sender, EventArgs e)
      {
         int tapQty = ModelManager.GetNumberOfTaps("Furnace");

         // Keeps the selected tap
         RowSetItem[] selectedItems = tapSet.SelectedItems;

         // The tap buttons are rebuilt from the furnace tap count and each gets the next rotating
         // color.
         tapSet.Clear();

         // The tag holds the tap as an int, which other handlers unbox with (int). The rotation is
         // not reset here, so later rebuilds continue it: after a first build of 4 taps plus the
         // select below, a second build starts at DarkOrange.
         for (int tap = 1; tap <= tapQty; tap++)
            tapSet.Add(new RowSetItem(tap, tap.ToString(), ColorRotator.NextColor));

         // A kept selection is reapplied with the item objects taken before Clear.
         if (selectedItems != null && selectedItems.Length > 0)
         {
            // Refill selected items
            tapSet.Select(selectedItems);
         }
         else
         {
            // Select FurnaceTapActual
            int tAct = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
            // A new item with the actual tap number is passed, so the tap set has to match it by
            // value; this also advances the color rotation.
            tapSet.Select(new RowSetItem(tAct, tAct.ToString(), ColorRotator.NextColor));
            // The voltage point list gets its base path only in this branch, when nothing was
            // selected before the rebuild.
            pointListVNeutral.BasePath = toolBarDiagnosticAreas.BasePath + ".VNeutral";
         }
         // The selection made above is cleared at once.
         tapSet.ClearSelected();   
      }
      #endregion

      #region UpdateVn
      /// <summary>
      /// Draws only the edit tap: its live history and its editable curve from the table, or a
      /// fallback curve when the table has no rows for it. With forceUpdate, or in the fallback
      /// case, the curve is also written back through the change handler.
      /// </summary>
      private void UpdateVn(bool forceUpdate)
      {
         // The graph is cleared even when no tap is under edit, which leaves it empty.
         graphNeutralVoltage.RemoveAll(false);

         if (_selectedEditItem != null)
         {
            int selTap = (int)_selectedEditItem.Tag;
            double[] tControlCfgSer = SerieCollection.Instance["TapStatus.FurnaceTapActual"].Items;
            double[] vnSer = SerieCollection.Instance["IOFrame.VNeutral"].Items;
            double[] sf1Ser = SerieCollection.Instance["RegMonitor.SmartFactor1"].Items;
            double[] sf2Ser = SerieCollection.Instance["RegMonitor.SmartFactor2"].Items;
            double[] sf3Ser = SerieCollection.Instance["RegMonitor.SmartFactor3"].Items;

            int selTapIndex;
            List<int> pointsList = new List<int>();
            // pointsList collects the sample indexes of the edit tap in ascending order.
            for (selTapIndex = 0; selTapIndex < tControlCfgSer.Length; selTapIndex++)
            {
               int actTap = (int)tControlCfgSer[selTapIndex];
               if (selTap == actTap)
                  pointsList.Add(selTapIndex);
            }
            string curveName = "IOFrame.VNeutral / Tap " + selTap;

            // Points beyond the shortest of the tap and smart-factor series are skipped; the break
            // works because pointsList is in ascending order.
            int minSize = tControlCfgSer.Length;
            if (sf1Ser.Length < minSize) minSize = sf1Ser.Length;
            if (sf2Ser.Length < minSize) minSize = sf2Ser.Length;
            if (sf3Ser.Length < minSize) minSize = sf3Ser.Length;

            Serie sHarm = new Serie("SF");
            Serie cxPower = new Serie(curveName);
            foreach (int i in pointsList)
            {
               if (i >= minSize)
                  break;

               double stabilityFactor = (sf1Ser[i] + sf2Ser[i] + sf3Ser[i]) / 3;

               sHarm.Add(stabilityFactor);
               cxPower.Add(vnSer[i]);
            }

            // The history curve is drawn in the edit tap's color.
            graphNeutralVoltage.AddCurve(
               curveName,
               new CustomPointPairList(sHarm, cxPower),
               _selectedEditItem.Color,
               graphNeutralVoltage.YAxisName);

            string pModelBasePath = toolBarDiagnosticAreas.BasePath + ".VNeutral";
            int count = ModelManager.Instance.GetIntValue(pModelBasePath + ".@Count");
            // With an empty table nothing further is drawn: the point list tap is not synced and
            // no fallback is written.
            if (count > 0)
            {
               bool foundTap = false;
               PointPairList pointPairList = new PointPairList();
               for (int rowIdx = 0; rowIdx < count; rowIdx++)
               {
                  string rowPath = pModelBasePath + ".[" + rowIdx + "]";
                  int rowTap = ModelManager.Instance.GetIntValue(rowPath + ".FurnaceTap");
                  int rowPoint = ModelManager.Instance.GetIntValue(rowPath + ".PointIdx");

                  // Rows of the edit tap are then read again through a filter on tap and point
                  // index.
                  if (rowTap == selTap)
                  {
                     foundTap = true;
                     string rowFilter = pModelBasePath + ".[FurnaceTap=" + rowTap + "&PointIdx=" + rowPoint + "]";
                     double sFactor = ModelManager.Instance.GetDoubleValue(rowFilter + ".StabilityFactor");
                     double voltage = ModelManager.Instance.GetDoubleValue(rowFilter + ".VNeutral");
                     pointPairList.Add(sFactor, voltage);
                  }
               }

               if (!foundTap)
               {
                  // Fallback curve when the table holds no points for this tap; the voltages are
                  // scaled just below by LV_VLL / 1000, e.g. LV_VLL 500 turns 200 into 100.
                  double[] sFSer = { 15, 25, 80, 125, 1001, 1001, 200, 15 };
                  double[] voltageSer = { 200, 500, 850, 1045, 1045, 300, 300, 200 };

                  // Obtains the curve for display
                  string vllPath = "ElectricalSystem.Furnace.[Number=" + selTap + "].LV_VLL";
                  // The fallback is scaled by the tap's L-L voltage only when the model has that
                  // entry.
                  if (ModelManager.Instance.Contains(vllPath))
                  {
                     double vllControl = ModelManager.Instance.GetDoubleValue(vllPath);

                     // Only applied when the tap has an LV_VLL entry; otherwise the fallback
                     // voltages are plotted unscaled.
                     double vControl132KV = vllControl / 1000;
                     for (int i = 0; i < voltageSer.Length; i++)
                        voltageSer[i] = voltageSer[i] * vControl132KV;
                  }

                  for (int i = 0; i < sFSer.Length; i++)
                  {
                     double x = sFSer[i];
                     double y = voltageSer[i];
                     pointPairList.Add(x, y);
                  }
               }

               {
                  const float pointSize = 8;
                  string vnTapCurveName = "VNeutral.FurnaceTap[" + selTap + "]";
                  ChartSerieProperties properties = new ChartSerieProperties(SymbolType.Diamond, pointSize, true, true, true);
                  properties.LineWidth += 1;
                  properties.CustomCurveType = CustomCurveType.AddEditDataPoints;
                  
                  // The editable curve keeps the name form the double-click filter looks for, so
                  // later double-clicks go to this curve.
                  graphNeutralVoltage.AddEditableCurve(
                     vnTapCurveName,
                     pointPairList,
                     graphNeutralVoltage.YAxisName,
                     _selectedEditItem.Color,
                     properties);
                  graphNeutralVoltage.UpdateView();

                  // The list is switched to the edit tap only when it shows a different one.
                  if (this.pointListVNeutral.SelectedTap != (int)_selectedEditItem.Tag)
                     this.pointListVNeutral.SelectedTap = (int)_selectedEditItem.Tag;

                  // A fallback curve exists only on screen until this call writes it into the
                  // table, so it is pushed through the change handler as point 0.
                  if (!foundTap || forceUpdate)
                  {
                     graphNeutralVoltage_UserCurveChanged(
                        graphNeutralVoltage,
                        graphNeutralVoltage.InnerZedGraph.GraphPane.CurveList[vnTapCurveName],
                        0);
                  }
               }
            }
         }
         else
         {
            // With no tap selected, the point list shows tap 0.
            pointListVNeutral.SelectedTap = 0;
         }
      }
      #endregion

      #region BindINeutral / Vn
      /// <summary>
      /// Rebuilds the editable current curve from the INeutral table; points are appended in table
      /// row order, not sorted by PointIdx.
      /// </summary>
      private void BindINeutral()
      {
         // The old curve is removed first, so an empty table leaves no curve and the next
         // double-click in edit mode creates one.
         graphNeutralCurrent.RemoveCurve(INeutralCurveName, graphNeutralCurrent.YAxisName);
         string basePath = toolBarDiagnosticAreas.BasePath + ".INeutral";
         int count = ModelManager.Instance.GetIntValue(toolBarDiagnosticAreas.BasePath + ".INeutral.@Count");
         if (count > 0)
         {
            PointPairList pointPairList = new PointPairList();
            for (int rowIndex = 0; rowIndex < count; rowIndex++)
            {
               string rowPath = basePath + ".[" + rowIndex + "]";
               int pointIdx = ModelManager.Instance.GetIntValue(rowPath + ".PointIdx");
               // Rows with a negative point index are free and are not plotted.
               if (pointIdx >= 0)
               {
                  // Only loads valid points
                  double sf = ModelManager.Instance.GetDoubleValue(rowPath + ".StabilityFactor");
                  double val = ModelManager.Instance.GetDoubleValue(rowPath + ".INeutral");
                  PointPair pt = new PointPair(sf, val);
                  // The tag holds the table row index of each point.
                  pt.Tag = rowIndex;
                  pointPairList.Add(pt);
               }
            }
            if (pointPairList.Count > 0)
            {
               graphNeutralCurrent.AddEditableCurve(
                  INeutralCurveName,
                  pointPairList,
                  graphNeutralCurrent.YAxisName,
                  CustomCurveType.AddEditDataPoints);
            }
         }
      }

      /// <summary>
      /// Builds _vNeutralTapsMap from the VNeutral table in two passes and then redraws. E.g. rows
      /// (2, 1), (2, 0), (-1, -1), (3, 0) give tap 2 the points 0 and 1 in that order and tap 3
      /// point 0, while the free row is skipped.
      /// </summary>
      private void BindVNeutral()
      {
         string basePath = toolBarDiagnosticAreas.BasePath + ".VNeutral";
         int count = ModelManager.Instance.GetIntValue(toolBarDiagnosticAreas.BasePath + ".VNeutral.@Count");
         _vNeutralTapsMap.Clear();
         // This pass adds an entry for every tap of 0 or above, so tap 0 gets a list that stays
         // empty.
         for (int rowIndex = 0; rowIndex < count; rowIndex++)
         {
            string rowPath = basePath + ".[" + rowIndex + "]";
            int taps = ModelManager.Instance.GetIntValue(rowPath + ".FurnaceTap");
            // Rows with a negative tap are free and get no map entry.
            if (taps >= 0 && !_vNeutralTapsMap.ContainsKey(taps))
               _vNeutralTapsMap.Add(taps, new PointPairList());
         }

         // tapsMap groups the point index of every row by tap, free rows included.
         Dictionary<int, List<int>> tapsMap = new Dictionary<int, List<int>>();

         for (int rowIndex = 0; rowIndex < count; rowIndex++)
         {
            string rowPath = basePath + ".[" + rowIndex + "]";
            int taps = ModelManager.Instance.GetIntValue(rowPath + ".FurnaceTap");
            int pointIdx = ModelManager.Instance.GetIntValue(rowPath + ".PointIdx");

            if (!tapsMap.ContainsKey(taps))
               tapsMap.Add(taps, new List<int>());

            tapsMap[taps].Add(pointIdx);
         }

         // Sorting puts each tap's indexes in ascending order before the lookups.
         foreach (List<int> items in tapsMap.Values)
            items.Sort();

         // Taps at or below zero and negative point indexes are free rows and are skipped.
         foreach (var pair in tapsMap)
         {
            int taps = pair.Key;
            if (taps <= 0)
               continue;
            List<int> points = pair.Value;
            foreach (int ptIdx in points)
            {
               if (ptIdx < 0)
                  continue;
               // Points are looked up in sorted point index order, so each tap's list follows the
               // point order.
               DataLine dataLine = (DataLine)ModelManager.Instance.GetValue(basePath + ".[FurnaceTap=" + taps + "&PointIdx=" + ptIdx + "]");
               // Only a non-null line found by the filter adds a point.
               if (dataLine != null)
               {
                  double sf = (double)dataLine["StabilityFactor"];
                  double vn = (double)dataLine[VNeutralCurveName];
                  PointPair pt = new PointPair(sf, vn);
                  pt.Tag = ptIdx;    // stores the index at point pair tag

                  _vNeutralTapsMap[taps].Add(pt);
               }
            }
         }

         // The map is filled and then the graph is redrawn through the timer handler.
         tmrUpdateVn_Tick(this, EventArgs.Empty);
      }
      #endregion

      #region IView Members
      /// <summary>
      /// Subscribes the screen and the tap data holder, binds both tables and draws the voltage
      /// graph.
      /// </summary>
      public void BindData()
      {
         // Binding is done only when Select on the base path returns false.
         if (!ModelManager.Instance.Select(toolBarDiagnosticAreas.BasePath))
         {
            ModelManager.Instance.Subscribe(this);
            ModelManager.Instance.Subscribe(dhFurnaceTaps);

            // Sets base paths
            //
            pointListINeutral.BasePath = toolBarDiagnosticAreas.BasePath + ".INeutral";
            BindINeutral();

            // BindVNeutral ends by redrawing through the timer handler. If a tap is under edit,
            // UpdateVn then clears that drawing and shows only the edit tap.
            BindVNeutral();
            // UpdateVn runs only when a tap is selected for editing; otherwise it just resets the
            // point list tap.
            UpdateVn(false);
            // TurnoffWaitState is reached only in the binding branch.
            TurnoffWaitState();
         }
      }

      /// <summary>
      /// Raised by the current point list after it changes rows; the graph is rebound and the
      /// change flagged.
      /// </summary>
      public void UpdateGraphNeutralCurrent(object sender, EventArgs e)
      {
         BindINeutral();
         DiagnosticAreas_ValuesChanged(sender, EventArgs.Empty);
      }

      /// <summary>
      /// Same for the voltage list, plus UpdateVn so the edit tap is redrawn.
      /// </summary>
      public void UpdateGraphNeutralVoltage(object sender, EventArgs e)
      {
         BindVNeutral();
         UpdateVn(false);
         DiagnosticAreas_ValuesChanged(sender, EventArgs.Empty);
      }

      /// <summary>
      /// The marker is a separate red 15-point square curve with a guide line, drawn under a fixed
      /// name so RemoveHighlightPointINeutral can remove it.
      /// </summary>
      public void HighlightPointINeutral(object sender, EventArgs e)
      {
         // The point list passes the point to highlight as the sender.
         PointPair pt = sender as PointPair;
         PointPairList list = new PointPairList();
         list.Add(pt);
         const float pointSize = 15;

         ChartSerieProperties properties = new ChartSerieProperties(SymbolType.Square, pointSize, true, true, true);
         properties.LineWidth += 1;
         properties.CustomCurveType = CustomCurveType.Normal;
         properties.ShowGuideLine = true;

         graphNeutralCurrent.AddEditableCurve(
            "INeutralHighlight",
            list,
            graphNeutralCurrent.YAxisName,
            System.Drawing.Color.Red,
            properties);
      }

      public void RemoveHighlightPointINeutral(object sender, EventArgs e)
      {
         graphNeutralCurrent.RemoveCurve("INeutralHighlight", graphNeutralCurrent.YAxisName);
      }

      /// <summary>
      /// Voltage counterpart of the highlight, under the fixed name "VNeutralHighlight".
      /// </summary>
      public void HighlightPointVNeutral(object sender, EventArgs e)
      {
         PointPair pt = sender as PointPair;
         PointPairList list = new PointPairList();
         list.Add(pt);
         const float pointSize = 15;

         ChartSerieProperties properties = new ChartSerieProperties(SymbolType.Square, pointSize, true, true, true);
         properties.LineWidth += 1;
         properties.CustomCurveType = CustomCurveType.Normal;
         properties.ShowGuideLine = true;

         graphNeutralVoltage.AddEditableCurve(
            "VNeutralHighlight",
            list,
            graphNeutralVoltage.YAxisName,
            System.Drawing.Color.Red,
            properties);
      }

      public void RemoveHighlightPointVNeutral(object sender, EventArgs e)
      {
         graphNeutralVoltage.RemoveCurve("VNeutralHighlight", graphNeutralVoltage.YAxisName);
      }
      #endregion

      #region IScreen Members

      /// <summary>
      /// On activation the tables are bound, the timer is started and one redraw is done at once
      /// instead of after the first 3000 ms.
      /// </summary>
      public bool Active
      {
         get
         {
            return _active;
         }
         set
         {
            // Binding and the timer are touched only on a real change; Visible and the stamp are
            // set on every call.
            if (value != _active)
            {
               if (value)
               {
                  BindData();
                  tmrUpdateVn.Start();
                  tmrUpdateVn_Tick(tmrUpdateVn, EventArgs.Empty);
               }
               else
               {
                  // Only the phasor group is unsubscribed on deactivation; the screen stays
                  // subscribed until Unload.
                  ModelManager.Instance.Unsubscribe(gpbPhasorDiagram);
                  tmrUpdateVn.Stop();
               }
            }

            // Visible always follows the value, so deactivating the screen hides it.
            Visible = _active = value;

            if (_active)
               _activeStamp = DateTime.Now;
         }
      }

		/// <summary>
		/// Keeps growing while the screen is inactive, since the stamp moves only on activation.
		/// </summary>
		public TimeSpan IdleTime
		{
			get
			{
				// Time since the screen was last activated.
				return DateTime.Now.Subtract(_activeStamp);
			}
		}

		/// <summary>
		/// Reverses the constructor's event hook and the subscriptions made in BindData, and also
		/// unsubscribes the components container.
		/// </summary>
		public void Unload()
      {
         // Unhooking a freshly created delegate works because delegates with the same target and
         // method compare equal.
         ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);
         ModelManager.Instance.Unsubscribe(this);
         ModelManager.Instance.Unsubscribe(components);
         ModelManager.Instance.Unsubscribe(dhFurnaceTaps);
      }

      #endregion

      #region DiagnosticAreas preimport event
      /// <summary>
      /// Setting Checked to false runs both CheckedChanged handlers, which restore the normal
      /// layout when the import button is pressed.
      /// </summary>
      private void toolBarDiagnosticAreas_PreImportButtonPressed(object sender, ToolBarImportEventArg e)
      {
         // Close edit mode if active
         btnINeutralEdit.Checked = btnVNeutralEdit.Checked = false;
      }
      #endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds the timer, the tooltip and the data holder created
			// with it in InitializeComponent.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlDiagnostics));
            this.tmrUpdateVn = new System.Windows.Forms.Timer(this.components);
            this.toolBarDiagnosticAreas = new SelviVex.Hmi.Compounds.ToolBar();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gpbNeutralVoltage = new SelviVex.Widgets.CustomGroupBox();
            this.pnlTaps2 = new System.Windows.Forms.Panel();
            this.tapSet = new SelviVex.Widgets.NumericButtonRowSet();
            this.label22 = new System.Windows.Forms.Label();
            this.dplyVnAbnormalPercentTime = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblVnAbnormalPercentTime = new System.Windows.Forms.Label();
            this.btnVNeutralEdit = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomAllVn = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomVn = new SelviVex.Widgets.CustomButton();
            this.btnScalingVn = new SelviVex.Widgets.CustomButton();
            this.lblTaps = new System.Windows.Forms.Label();
            this.graphNeutralVoltage = new SelviVex.Widgets.Data.CustomZedGraph();
            this.gpbNeutralCurrent = new SelviVex.Widgets.CustomGroupBox();
            this.dplyInAbnormalPercentTime = new SelviVex.Widgets.Data.NumericDisplay();
            this.lblInAbnormalPercentTime = new System.Windows.Forms.Label();
            this.btnINeutralEdit = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomAllIn = new SelviVex.Widgets.CustomButton();
            this.btnUnzoomIn = new SelviVex.Widgets.CustomButton();
            this.btnScalingIn = new SelviVex.Widgets.CustomButton();
            this.graphNeutralCurrent = new SelviVex.Widgets.Data.CustomZedGraph();
            this.gpbPhasorDiagram = new SelviVex.Widgets.CustomGroupBox();
            this.lblWrongPhaseSequence = new System.Windows.Forms.Label();
            this.ledWrongPhaseSequence = new SelviVex.Widgets.Data.DataLed();
            this.numericDisplay10 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay8 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay4 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay5 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay6 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dplyAngleV1V3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAngleV1V2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAngleV1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.numericDisplay3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label17 = new System.Windows.Forms.Label();
            this.numericDisplay2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label11 = new System.Windows.Forms.Label();
            this.numericDisplay1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label7 = new System.Windows.Forms.Label();
            this.numericDisplay9 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label8 = new System.Windows.Forms.Label();
            this.numericDisplay7 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dplyAngleV1I3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAngleV1I2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyAngleV1I1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.phasorDiagram1 = new SelviVex.Hmi.Compounds.PhasorDiagram();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pointListVNeutral = new SelviVex.Hmi.Compounds.ControlDiagnostics.PointList();
            this.pointListINeutral = new SelviVex.Hmi.Compounds.ControlDiagnostics.PointList();
            this.dhFurnaceTaps = new SelviVex.Widgets.Data.DataHolder(this.components);
            this.gpbNeutralVoltage.SuspendLayout();
            this.pnlTaps2.SuspendLayout();
            this.gpbNeutralCurrent.SuspendLayout();
            this.gpbPhasorDiagram.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrUpdateVn
            // 
            this.tmrUpdateVn.Interval = 3000;
            this.tmrUpdateVn.Tick += new System.EventHandler(this.tmrUpdateVn_Tick);
            // 
            // toolBarDiagnosticAreas
            // 
            resources.ApplyResources(this.toolBarDiagnosticAreas, "toolBarDiagnosticAreas");
            this.toolBarDiagnosticAreas.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
            this.toolBarDiagnosticAreas.Name = "toolBarDiagnosticAreas";
            this.toolBarDiagnosticAreas.Title = "";
            this.toolBarDiagnosticAreas.ResetRequested += new System.EventHandler(this.CancelChanges);
            this.toolBarDiagnosticAreas.PreImportButtonPressed += new SelviVex.Hmi.Compounds.ToolBarImportHandler(this.toolBarDiagnosticAreas_PreImportButtonPressed);
            this.toolBarDiagnosticAreas.SaveButtonPressed += new System.EventHandler(this.CancelChanges);
            this.toolBarDiagnosticAreas.RestoreButtonPressed += new System.EventHandler(this.CancelChanges);
            this.toolBarDiagnosticAreas.UndoButtonPressed += new System.EventHandler(this.CancelChanges);
            // 
            // gpbNeutralVoltage
            // 
            this.gpbNeutralVoltage.Controls.Add(this.pnlTaps2);
            this.gpbNeutralVoltage.Controls.Add(this.dplyVnAbnormalPercentTime);
            this.gpbNeutralVoltage.Controls.Add(this.lblVnAbnormalPercentTime);
            this.gpbNeutralVoltage.Controls.Add(this.btnVNeutralEdit);
            this.gpbNeutralVoltage.Controls.Add(this.btnUnzoomAllVn);
            this.gpbNeutralVoltage.Controls.Add(this.btnUnzoomVn);
            this.gpbNeutralVoltage.Controls.Add(this.btnScalingVn);
            this.gpbNeutralVoltage.Controls.Add(this.lblTaps);
            this.gpbNeutralVoltage.Controls.Add(this.graphNeutralVoltage);
            resources.ApplyResources(this.gpbNeutralVoltage, "gpbNeutralVoltage");
            this.gpbNeutralVoltage.Name = "gpbNeutralVoltage";
            this.gpbNeutralVoltage.TitleHeight = 22;
            // 
            // pnlTaps2
            // 
            this.pnlTaps2.Controls.Add(this.tapSet);
            this.pnlTaps2.Controls.Add(this.label22);
            resources.ApplyResources(this.pnlTaps2, "pnlTaps2");
            this.pnlTaps2.Name = "pnlTaps2";
            // 
            // tapSet
            // 
            this.tapSet.AllowCopy = false;
            this.tapSet.BackColor = System.Drawing.Color.Beige;
            this.tapSet.btnAllVisible = true;
            this.tapSet.btnCopyToAllVisible = false;
            this.tapSet.btnMultipleVisible = false;
            this.tapSet.btnNoneVisible = true;
            resources.ApplyResources(this.tapSet, "tapSet");
            this.tapSet.MultiSelect = true;
            this.tapSet.Name = "tapSet";
            this.tapSet.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tapSet.ShowAllButton = true;
            this.tapSet.Item_Click += new SelviVex.Widgets.NumericButtonSet_ItemActionHandler(this.tapSet_Item_Click);
            this.tapSet.Item_Copy += new SelviVex.Widgets.NumericButtonSet_CopyHandler(this.tapSet_Item_Copy);
            this.tapSet.Item_CopyAll += new SelviVex.Widgets.NumericButtonSet_ItemActionHandler(this.tapSet_Item_CopyAll);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            // 
            // dplyVnAbnormalPercentTime
            // 
            this.dplyVnAbnormalPercentTime.DataSourcePath = "RegMonitor.VnAbnormalCounter";
            this.dplyVnAbnormalPercentTime.Format = "0";
            resources.ApplyResources(this.dplyVnAbnormalPercentTime, "dplyVnAbnormalPercentTime");
            this.dplyVnAbnormalPercentTime.Name = "dplyVnAbnormalPercentTime";
            this.dplyVnAbnormalPercentTime.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblVnAbnormalPercentTime
            // 
            resources.ApplyResources(this.lblVnAbnormalPercentTime, "lblVnAbnormalPercentTime");
            this.lblVnAbnormalPercentTime.BackColor = System.Drawing.Color.Transparent;
            this.lblVnAbnormalPercentTime.ForeColor = System.Drawing.Color.Black;
            this.lblVnAbnormalPercentTime.Name = "lblVnAbnormalPercentTime";
            // 
            // btnVNeutralEdit
            // 
            resources.ApplyResources(this.btnVNeutralEdit, "btnVNeutralEdit");
            this.btnVNeutralEdit.ButtonType = SelviVex.Widgets.ButtonType.CheckBox;
            this.btnVNeutralEdit.FontSize = 9.75F;
            this.btnVNeutralEdit.Name = "btnVNeutralEdit";
            this.btnVNeutralEdit.StyleSize = 1.3F;
            this.btnVNeutralEdit.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnVNeutralEdit.CheckedChanged += new System.EventHandler(this.btnVNeutralEdit_CheckedChanged);
            this.btnVNeutralEdit.Click += new System.EventHandler(this.btnVNeutralEdit_Click);
            // 
            // btnUnzoomAllVn
            // 
            resources.ApplyResources(this.btnUnzoomAllVn, "btnUnzoomAllVn");
            this.btnUnzoomAllVn.ButtonType = SelviVex.Widgets.ButtonType.UnzoomAll;
            this.btnUnzoomAllVn.FontSize = 9.75F;
            this.btnUnzoomAllVn.Name = "btnUnzoomAllVn";
            this.btnUnzoomAllVn.StyleSize = 1.3F;
            this.btnUnzoomAllVn.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnUnzoomAllVn.Click += new System.EventHandler(this.btnUnzoomAllVn_Click);
            // 
            // btnUnzoomVn
            // 
            resources.ApplyResources(this.btnUnzoomVn, "btnUnzoomVn");
            this.btnUnzoomVn.ButtonType = SelviVex.Widgets.ButtonType.UnzoomAll;
            this.btnUnzoomVn.FontSize = 9.75F;
            this.btnUnzoomVn.Name = "btnUnzoomVn";
            this.btnUnzoomVn.StyleSize = 1.3F;
            this.btnUnzoomVn.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnUnzoomVn.Click += new System.EventHandler(this.btnUnzoomVn_Click);
            // 
            // btnScalingVn
            // 
            resources.ApplyResources(this.btnScalingVn, "btnScalingVn");
            this.btnScalingVn.ButtonType = SelviVex.Widgets.ButtonType.Edit;
            this.btnScalingVn.FontSize = 9.75F;
            this.btnScalingVn.Name = "btnScalingVn";
            this.btnScalingVn.StyleSize = 1.25F;
            this.btnScalingVn.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnScalingVn.Click += new System.EventHandler(this.btnScalingVn_Click);
            // 
            // lblTaps
            // 
            resources.ApplyResources(this.lblTaps, "lblTaps");
            this.lblTaps.BackColor = System.Drawing.Color.Transparent;
            this.lblTaps.ForeColor = System.Drawing.Color.Black;
            this.lblTaps.Name = "lblTaps";
            // 
            // graphNeutralVoltage
            // 
            this.graphNeutralVoltage.ClickZoom = true;
            this.graphNeutralVoltage.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            resources.ApplyResources(this.graphNeutralVoltage, "graphNeutralVoltage");
            this.graphNeutralVoltage.IsXYColorBlur = false;
            this.graphNeutralVoltage.MaxUserCurvePts = 2147483647;
            this.graphNeutralVoltage.Name = "graphNeutralVoltage";
            this.graphNeutralVoltage.NumberOfBins = 50;
            this.graphNeutralVoltage.PointDateFormat = "h:mm:ss.fff tt";
            this.graphNeutralVoltage.PointValueFormat = "0.####";
            this.graphNeutralVoltage.RightAutoScroll = false;
            this.graphNeutralVoltage.ShowCurvesColorStamp = false;
            this.graphNeutralVoltage.ThreePhaseLayout = ZedGraph.PaneLayout.SingleRow;
            this.graphNeutralVoltage.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphNeutralVoltage.XHistogramNBins = -1;
            this.graphNeutralVoltage.XHistogramVisible = false;
            this.graphNeutralVoltage.XTickValuesFormat = "0.0##";
            this.graphNeutralVoltage.YHistogramNBins = -1;
            this.graphNeutralVoltage.YHistogramVisible = false;
            this.graphNeutralVoltage.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphNeutralVoltage.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphNeutralVoltage.ZColorAxisVisible = false;
            this.graphNeutralVoltage.ZHistogramNBins = -1;
            this.graphNeutralVoltage.ZHistogramVisible = false;
            this.graphNeutralVoltage.DoubleClickFilter += new SelviVex.Widgets.Data.CustomZedGraph.DoubleClickFilterHandler(this.graphNeutralVoltage_DoubleClickFilter);
            this.graphNeutralVoltage.UserCurveChanged += new SelviVex.Widgets.Data.CustomZedGraph.UserCurveChangedHandler(this.graphNeutralVoltage_UserCurveChanged);
            this.graphNeutralVoltage.ZoomStackChanged += new System.EventHandler(this.graphNeutralVoltage_ZoomStackChanged);
            // 
            // gpbNeutralCurrent
            // 
            this.gpbNeutralCurrent.Controls.Add(this.dplyInAbnormalPercentTime);
            this.gpbNeutralCurrent.Controls.Add(this.lblInAbnormalPercentTime);
            this.gpbNeutralCurrent.Controls.Add(this.btnINeutralEdit);
            this.gpbNeutralCurrent.Controls.Add(this.btnUnzoomAllIn);
            this.gpbNeutralCurrent.Controls.Add(this.btnUnzoomIn);
            this.gpbNeutralCurrent.Controls.Add(this.btnScalingIn);
            this.gpbNeutralCurrent.Controls.Add(this.graphNeutralCurrent);
            resources.ApplyResources(this.gpbNeutralCurrent, "gpbNeutralCurrent");
            this.gpbNeutralCurrent.Name = "gpbNeutralCurrent";
            this.gpbNeutralCurrent.TitleHeight = 22;
            // 
            // dplyInAbnormalPercentTime
            // 
            this.dplyInAbnormalPercentTime.DataSourcePath = "RegMonitor.InAbnormalCounter";
            this.dplyInAbnormalPercentTime.Format = "0";
            resources.ApplyResources(this.dplyInAbnormalPercentTime, "dplyInAbnormalPercentTime");
            this.dplyInAbnormalPercentTime.Name = "dplyInAbnormalPercentTime";
            this.dplyInAbnormalPercentTime.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // lblInAbnormalPercentTime
            // 
            resources.ApplyResources(this.lblInAbnormalPercentTime, "lblInAbnormalPercentTime");
            this.lblInAbnormalPercentTime.BackColor = System.Drawing.Color.Transparent;
            this.lblInAbnormalPercentTime.ForeColor = System.Drawing.Color.Black;
            this.lblInAbnormalPercentTime.Name = "lblInAbnormalPercentTime";
            // 
            // btnINeutralEdit
            // 
            resources.ApplyResources(this.btnINeutralEdit, "btnINeutralEdit");
            this.btnINeutralEdit.ButtonType = SelviVex.Widgets.ButtonType.CheckBox;
            this.btnINeutralEdit.FontSize = 9.75F;
            this.btnINeutralEdit.Name = "btnINeutralEdit";
            this.btnINeutralEdit.StyleSize = 1.3F;
            this.btnINeutralEdit.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnINeutralEdit.CheckedChanged += new System.EventHandler(this.btnINeutralEdit_CheckedChanged);
            this.btnINeutralEdit.Click += new System.EventHandler(this.btnINeutralEdit_Click);
            // 
            // btnUnzoomAllIn
            // 
            resources.ApplyResources(this.btnUnzoomAllIn, "btnUnzoomAllIn");
            this.btnUnzoomAllIn.ButtonType = SelviVex.Widgets.ButtonType.UnzoomAll;
            this.btnUnzoomAllIn.FontSize = 9.75F;
            this.btnUnzoomAllIn.Name = "btnUnzoomAllIn";
            this.btnUnzoomAllIn.StyleSize = 1.3F;
            this.btnUnzoomAllIn.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnUnzoomAllIn.Click += new System.EventHandler(this.btnUnzoomAllIn_Click);
            // 
            // btnUnzoomIn
            // 
            resources.ApplyResources(this.btnUnzoomIn, "btnUnzoomIn");
            this.btnUnzoomIn.ButtonType = SelviVex.Widgets.ButtonType.UnzoomAll;
            this.btnUnzoomIn.FontSize = 9.75F;
            this.btnUnzoomIn.Name = "btnUnzoomIn";
            this.btnUnzoomIn.StyleSize = 1.3F;
            this.btnUnzoomIn.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnUnzoomIn.Click += new System.EventHandler(this.btnUnzoomIn_Click);
            // 
            // btnScalingIn
            // 
            resources.ApplyResources(this.btnScalingIn, "btnScalingIn");
            this.btnScalingIn.ButtonType = SelviVex.Widgets.ButtonType.Edit;
            this.btnScalingIn.FontSize = 9.75F;
            this.btnScalingIn.Name = "btnScalingIn";
            this.btnScalingIn.StyleSize = 1.25F;
            this.btnScalingIn.VisualStyle = SelviVex.Widgets.ButtonStyle.NormalBlue;
            this.btnScalingIn.Click += new System.EventHandler(this.btnScalingIn_Click);
            // 
            // graphNeutralCurrent
            // 
            this.graphNeutralCurrent.ClickZoom = true;
            this.graphNeutralCurrent.CurvesRendering = SelviVex.Widgets.Data.CurvesRendering.Line;
            resources.ApplyResources(this.graphNeutralCurrent, "graphNeutralCurrent");
            this.graphNeutralCurrent.IsXYColorBlur = false;
            this.graphNeutralCurrent.MaxUserCurvePts = 2147483647;
            this.graphNeutralCurrent.Name = "graphNeutralCurrent";
            this.graphNeutralCurrent.NumberOfBins = 50;
            this.graphNeutralCurrent.PointDateFormat = "h:mm:ss.fff tt";
            this.graphNeutralCurrent.PointValueFormat = "0.####";
            this.graphNeutralCurrent.RightAutoScroll = false;
            this.graphNeutralCurrent.ShowCurvesColorStamp = false;
            this.graphNeutralCurrent.ThreePhaseLayout = ZedGraph.PaneLayout.SingleRow;
            this.graphNeutralCurrent.XAxisType = SelviVex.Widgets.Data.AxisType.Linear;
            this.graphNeutralCurrent.XHistogramNBins = -1;
            this.graphNeutralCurrent.XHistogramVisible = false;
            this.graphNeutralCurrent.XTickValuesFormat = "0.0##";
            this.graphNeutralCurrent.YHistogramNBins = -1;
            this.graphNeutralCurrent.YHistogramVisible = false;
            this.graphNeutralCurrent.ZColorAxisScaleMaxColor = System.Drawing.Color.White;
            this.graphNeutralCurrent.ZColorAxisScaleMinColor = System.Drawing.Color.White;
            this.graphNeutralCurrent.ZColorAxisVisible = false;
            this.graphNeutralCurrent.ZHistogramNBins = -1;
            this.graphNeutralCurrent.ZHistogramVisible = false;
            this.graphNeutralCurrent.DoubleClickFilter += new SelviVex.Widgets.Data.CustomZedGraph.DoubleClickFilterHandler(this.graphNeutralCurrent_DoubleClickFilter);
            this.graphNeutralCurrent.UserCurveChanged += new SelviVex.Widgets.Data.CustomZedGraph.UserCurveChangedHandler(this.graphNeutralCurrent_UserCurveChanged);
            this.graphNeutralCurrent.CustomMenuButton1_Click += new System.EventHandler(this.graphNeutralCurrent_CustomMenuButton1_Click);
            this.graphNeutralCurrent.ZoomStackChanged += new System.EventHandler(this.graphNeutralCurrent_ZoomStackChanged);
            // 
            // gpbPhasorDiagram
            // 
            this.gpbPhasorDiagram.Controls.Add(this.lblWrongPhaseSequence);
            this.gpbPhasorDiagram.Controls.Add(this.ledWrongPhaseSequence);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay10);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay8);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay4);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay5);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay6);
            this.gpbPhasorDiagram.Controls.Add(this.label19);
            this.gpbPhasorDiagram.Controls.Add(this.label10);
            this.gpbPhasorDiagram.Controls.Add(this.label18);
            this.gpbPhasorDiagram.Controls.Add(this.label13);
            this.gpbPhasorDiagram.Controls.Add(this.dplyAngleV1V3);
            this.gpbPhasorDiagram.Controls.Add(this.dplyAngleV1V2);
            this.gpbPhasorDiagram.Controls.Add(this.dplyAngleV1);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay3);
            this.gpbPhasorDiagram.Controls.Add(this.label17);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay2);
            this.gpbPhasorDiagram.Controls.Add(this.label11);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay1);
            this.gpbPhasorDiagram.Controls.Add(this.label7);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay9);
            this.gpbPhasorDiagram.Controls.Add(this.label8);
            this.gpbPhasorDiagram.Controls.Add(this.numericDisplay7);
            this.gpbPhasorDiagram.Controls.Add(this.label12);
            this.gpbPhasorDiagram.Controls.Add(this.label9);
            this.gpbPhasorDiagram.Controls.Add(this.dplyAngleV1I3);
            this.gpbPhasorDiagram.Controls.Add(this.dplyAngleV1I2);
            this.gpbPhasorDiagram.Controls.Add(this.dplyAngleV1I1);
            this.gpbPhasorDiagram.Controls.Add(this.label14);
            this.gpbPhasorDiagram.Controls.Add(this.label15);
            this.gpbPhasorDiagram.Controls.Add(this.label16);
            this.gpbPhasorDiagram.Controls.Add(this.label4);
            this.gpbPhasorDiagram.Controls.Add(this.label5);
            this.gpbPhasorDiagram.Controls.Add(this.label6);
            this.gpbPhasorDiagram.Controls.Add(this.panel1);
            this.gpbPhasorDiagram.Controls.Add(this.label3);
            this.gpbPhasorDiagram.Controls.Add(this.label2);
            this.gpbPhasorDiagram.Controls.Add(this.label1);
            resources.ApplyResources(this.gpbPhasorDiagram, "gpbPhasorDiagram");
            this.gpbPhasorDiagram.Name = "gpbPhasorDiagram";
            this.gpbPhasorDiagram.TitleHeight = 22;
            // 
            // lblWrongPhaseSequence
            // 
            resources.ApplyResources(this.lblWrongPhaseSequence, "lblWrongPhaseSequence");
            this.lblWrongPhaseSequence.BackColor = System.Drawing.Color.Transparent;
            this.lblWrongPhaseSequence.ForeColor = System.Drawing.Color.Black;
            this.lblWrongPhaseSequence.Name = "lblWrongPhaseSequence";
            // 
            // ledWrongPhaseSequence
            // 
            this.ledWrongPhaseSequence.DataSourcePath = "Alarms.WrongPhaseSequence";
            this.ledWrongPhaseSequence.LedColor = SelviVex.Widgets.LedColor.Red;
            resources.ApplyResources(this.ledWrongPhaseSequence, "ledWrongPhaseSequence");
            this.ledWrongPhaseSequence.Name = "ledWrongPhaseSequence";
            // 
            // numericDisplay10
            // 
            this.numericDisplay10.DataSourcePath = "IOFrame.VNeutral";
            this.numericDisplay10.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay10, "numericDisplay10");
            this.numericDisplay10.Name = "numericDisplay10";
            this.numericDisplay10.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay10.Smooth = true;
            // 
            // numericDisplay8
            // 
            this.numericDisplay8.DataSourcePath = "IOFrame.INeutral";
            this.numericDisplay8.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay8, "numericDisplay8");
            this.numericDisplay8.Name = "numericDisplay8";
            this.numericDisplay8.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay8.Smooth = true;
            // 
            // numericDisplay4
            // 
            this.numericDisplay4.DataSourcePath = "IOFrame.Current3";
            this.numericDisplay4.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay4, "numericDisplay4");
            this.numericDisplay4.Name = "numericDisplay4";
            this.numericDisplay4.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay4.Smooth = true;
            // 
            // numericDisplay5
            // 
            this.numericDisplay5.DataSourcePath = "IOFrame.Current2";
            this.numericDisplay5.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay5, "numericDisplay5");
            this.numericDisplay5.Name = "numericDisplay5";
            this.numericDisplay5.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay5.Smooth = true;
            // 
            // numericDisplay6
            // 
            this.numericDisplay6.DataSourcePath = "IOFrame.Current1";
            this.numericDisplay6.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay6, "numericDisplay6");
            this.numericDisplay6.Name = "numericDisplay6";
            this.numericDisplay6.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay6.Smooth = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // dplyAngleV1V3
            // 
            this.dplyAngleV1V3.DataSourcePath = "IOFrame.PhasorAngleV1V3";
            this.dplyAngleV1V3.FontSize = 8F;
            this.dplyAngleV1V3.Format = "0.0";
            resources.ApplyResources(this.dplyAngleV1V3, "dplyAngleV1V3");
            this.dplyAngleV1V3.Name = "dplyAngleV1V3";
            this.dplyAngleV1V3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAngleV1V3.ValueChanged += new System.EventHandler(this.dplyAngleV1V3_ValueChanged);
            // 
            // dplyAngleV1V2
            // 
            this.dplyAngleV1V2.DataSourcePath = "IOFrame.PhasorAngleV1V2";
            this.dplyAngleV1V2.FontSize = 8F;
            this.dplyAngleV1V2.Format = "0.0";
            resources.ApplyResources(this.dplyAngleV1V2, "dplyAngleV1V2");
            this.dplyAngleV1V2.Name = "dplyAngleV1V2";
            this.dplyAngleV1V2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAngleV1V2.ValueChanged += new System.EventHandler(this.dplyAngleV1V2_ValueChanged);
            // 
            // dplyAngleV1
            // 
            this.dplyAngleV1.FontSize = 8F;
            resources.ApplyResources(this.dplyAngleV1, "dplyAngleV1");
            this.dplyAngleV1.Name = "dplyAngleV1";
            this.dplyAngleV1.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // numericDisplay3
            // 
            this.numericDisplay3.DataSourcePath = "IOFrame.Voltage3";
            this.numericDisplay3.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay3, "numericDisplay3");
            this.numericDisplay3.Name = "numericDisplay3";
            this.numericDisplay3.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay3.Smooth = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Name = "label17";
            // 
            // numericDisplay2
            // 
            this.numericDisplay2.DataSourcePath = "IOFrame.Voltage2";
            this.numericDisplay2.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay2, "numericDisplay2");
            this.numericDisplay2.Name = "numericDisplay2";
            this.numericDisplay2.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay2.Smooth = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // numericDisplay1
            // 
            this.numericDisplay1.DataSourcePath = "IOFrame.Voltage1";
            this.numericDisplay1.FontSize = 8F;
            resources.ApplyResources(this.numericDisplay1, "numericDisplay1");
            this.numericDisplay1.Name = "numericDisplay1";
            this.numericDisplay1.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay1.Smooth = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // numericDisplay9
            // 
            this.numericDisplay9.DataSourcePath = "IOFrame.VNeutralNorm";
            this.numericDisplay9.FontSize = 8F;
            this.numericDisplay9.Format = "0.0";
            resources.ApplyResources(this.numericDisplay9, "numericDisplay9");
            this.numericDisplay9.Name = "numericDisplay9";
            this.numericDisplay9.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay9.ValueChanged += new System.EventHandler(this.dplyAngleV1I3_ValueChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // numericDisplay7
            // 
            this.numericDisplay7.DataSourcePath = "IOFrame.INeutralNorm";
            this.numericDisplay7.FontSize = 8F;
            this.numericDisplay7.Format = "0.0";
            resources.ApplyResources(this.numericDisplay7, "numericDisplay7");
            this.numericDisplay7.Name = "numericDisplay7";
            this.numericDisplay7.NumberColor = System.Drawing.Color.DarkGreen;
            this.numericDisplay7.ValueChanged += new System.EventHandler(this.dplyAngleV1I3_ValueChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // dplyAngleV1I3
            // 
            this.dplyAngleV1I3.DataSourcePath = "IOFrame.PhasorAngleV1I3";
            this.dplyAngleV1I3.FontSize = 8F;
            this.dplyAngleV1I3.Format = "0.0";
            resources.ApplyResources(this.dplyAngleV1I3, "dplyAngleV1I3");
            this.dplyAngleV1I3.Name = "dplyAngleV1I3";
            this.dplyAngleV1I3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAngleV1I3.ValueChanged += new System.EventHandler(this.dplyAngleV1I3_ValueChanged);
            // 
            // dplyAngleV1I2
            // 
            this.dplyAngleV1I2.DataSourcePath = "IOFrame.PhasorAngleV1I2";
            this.dplyAngleV1I2.FontSize = 8F;
            this.dplyAngleV1I2.Format = "0.0";
            resources.ApplyResources(this.dplyAngleV1I2, "dplyAngleV1I2");
            this.dplyAngleV1I2.Name = "dplyAngleV1I2";
            this.dplyAngleV1I2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAngleV1I2.ValueChanged += new System.EventHandler(this.dplyAngleV1I2_ValueChanged);
            // 
            // dplyAngleV1I1
            // 
            this.dplyAngleV1I1.DataSourcePath = "IOFrame.PhasorAngleV1I1";
            this.dplyAngleV1I1.FontSize = 8F;
            this.dplyAngleV1I1.Format = "0.0";
            resources.ApplyResources(this.dplyAngleV1I1, "dplyAngleV1I1");
            this.dplyAngleV1I1.Name = "dplyAngleV1I1";
            this.dplyAngleV1I1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyAngleV1I1.ValueChanged += new System.EventHandler(this.dplyAngleV1I1_ValueChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.LimeGreen;
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.LightCoral;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label16.Name = "label16";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Firebrick;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.MediumBlue;
            this.label6.Name = "label6";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.phasorDiagram1);
            this.panel1.Name = "panel1";
            // 
            // phasorDiagram1
            // 
            resources.ApplyResources(this.phasorDiagram1, "phasorDiagram1");
            this.phasorDiagram1.ForeColor = System.Drawing.Color.Black;
            this.phasorDiagram1.Name = "phasorDiagram1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // pointListVNeutral
            // 
            resources.ApplyResources(this.pointListVNeutral, "pointListVNeutral");
            this.pointListVNeutral.Name = "pointListVNeutral";
            this.pointListVNeutral.SelectedTap = 0;
            // 
            // pointListINeutral
            // 
            resources.ApplyResources(this.pointListINeutral, "pointListINeutral");
            this.pointListINeutral.Name = "pointListINeutral";
            this.pointListINeutral.SelectedTap = 0;
            // 
            // dhFurnaceTaps
            // 
            this.dhFurnaceTaps.DataSourcePath = "ElectricalSystem.Furnace";
            this.dhFurnaceTaps.Tag = null;
            this.dhFurnaceTaps.ValueChanged += new System.EventHandler(this.dhFurnaceTaps_ValueChanged);
            // 
            // ControlDiagnostics
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolBarDiagnosticAreas);
            this.Controls.Add(this.gpbNeutralVoltage);
            this.Controls.Add(this.gpbNeutralCurrent);
            this.Controls.Add(this.gpbPhasorDiagram);
            this.Controls.Add(this.pointListVNeutral);
            this.Controls.Add(this.pointListINeutral);
            this.Name = "ControlDiagnostics";
            this.Controls.SetChildIndex(this.pointListINeutral, 0);
            this.Controls.SetChildIndex(this.pointListVNeutral, 0);
            this.Controls.SetChildIndex(this.gpbPhasorDiagram, 0);
            this.Controls.SetChildIndex(this.gpbNeutralCurrent, 0);
            this.Controls.SetChildIndex(this.gpbNeutralVoltage, 0);
            this.Controls.SetChildIndex(this.toolBarDiagnosticAreas, 0);
            this.gpbNeutralVoltage.ResumeLayout(false);
            this.gpbNeutralVoltage.PerformLayout();
            this.pnlTaps2.ResumeLayout(false);
            this.pnlTaps2.PerformLayout();
            this.gpbNeutralCurrent.ResumeLayout(false);
            this.gpbNeutralCurrent.PerformLayout();
            this.gpbPhasorDiagram.ResumeLayout(false);
            this.gpbPhasorDiagram.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

      #endregion

		#endregion

      /// <summary>
      /// Container for the timer, the tooltip and the tap data holder; it is disposed in Dispose
      /// and unsubscribed in Unload.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private SelviVex.Hmi.Compounds.PhasorDiagram phasorDiagram1;
      private CustomGroupBox gpbPhasorDiagram;
      private NumericDisplay dplyAngleV1V3;
      private NumericDisplay dplyAngleV1V2;
      private NumericDisplay dplyAngleV1;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.Label label8;
      private NumericDisplay dplyAngleV1I3;
      private NumericDisplay dplyAngleV1I2;
      private NumericDisplay dplyAngleV1I1;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label6;
      private NumericDisplay numericDisplay3;
      private NumericDisplay numericDisplay2;
      private NumericDisplay numericDisplay1;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
      private NumericDisplay numericDisplay4;
      private NumericDisplay numericDisplay5;
      private NumericDisplay numericDisplay6;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.Label label16;
      private CustomGroupBox gpbNeutralCurrent;
      private CustomGroupBox gpbNeutralVoltage;
      private CustomZedGraph graphNeutralCurrent;
      private CustomZedGraph graphNeutralVoltage;
      private System.Windows.Forms.Label lblTaps;
      /// <summary>
      /// Has a 3000 ms interval from the designer. It is started on activation and on leaving
      /// voltage edit mode, and stopped on deactivation and on entering that mode.
      /// </summary>
      private System.Windows.Forms.Timer tmrUpdateVn;
      private CustomButton btnUnzoomAllIn;
      private CustomButton btnUnzoomIn;
      private CustomButton btnScalingIn;
      private CustomButton btnUnzoomAllVn;
      private CustomButton btnUnzoomVn;
      private CustomButton btnScalingVn;
      private System.Windows.Forms.Label label10;
      private NumericDisplay numericDisplay8;
      private System.Windows.Forms.Label label11;
      private NumericDisplay numericDisplay7;
      private NumericDisplay numericDisplay10;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.Label label17;
      private NumericDisplay numericDisplay9;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.Label label12;
      /// <summary>
      /// Its BasePath, "Edit.DiagnosticAreas", is the root of both the INeutral and VNeutral
      /// tables.
      /// </summary>
      private SelviVex.Hmi.Compounds.ToolBar toolBarDiagnosticAreas;
      /// <summary>
      /// Checkbox-type button whose Checked state is the voltage edit-mode flag read by the copy,
      /// select-all and tap click handlers.
      /// </summary>
      private CustomButton btnVNeutralEdit;
      /// <summary>
      /// Its Checked state is the current edit-mode flag that switches the current graph's click
      /// action.
      /// </summary>
      private CustomButton btnINeutralEdit;
      private NumericDisplay dplyInAbnormalPercentTime;
      private System.Windows.Forms.Label lblInAbnormalPercentTime;
      private NumericDisplay dplyVnAbnormalPercentTime;
      private System.Windows.Forms.Label lblVnAbnormalPercentTime;
      private System.Windows.Forms.ToolTip toolTip1;
      private CustomExpandableGroupBox howToPanelIn;
      private System.Windows.Forms.Label label20;
      private CustomButton btnHowToIn;
      private System.Windows.Forms.Timer timerHowToIn;
      private CustomExpandableGroupBox howToPanelVn;
      private System.Windows.Forms.Label label21;
      private CustomButton btnHowToVn;
      private System.Windows.Forms.Timer timerHowToVn;
      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.Panel pnlTaps2;
      /// <summary>
      /// One button per furnace tap; each item's Tag is the tap number, and its Color colors that
      /// tap's curves and stick.
      /// </summary>
      private NumericButtonRowSet tapSet;
      private System.Windows.Forms.Label label22;
      /// <summary>
      /// Bound to "ElectricalSystem.Furnace"; its ValueChanged event rebuilds the tap buttons.
      /// </summary>
      private DataHolder dhFurnaceTaps;
      private System.Windows.Forms.Label lblWrongPhaseSequence;
      private DataLed ledWrongPhaseSequence;
      /// <summary>
      /// Point lists shown only in their own edit mode, each taking the place of the phasor group.
      /// </summary>
      private SelviVex.Hmi.Compounds.ControlDiagnostics.PointList pointListINeutral;
      private SelviVex.Hmi.Compounds.ControlDiagnostics.PointList pointListVNeutral;
	}
}
