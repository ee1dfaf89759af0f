/*
 * Turns a variable chosen for one of four chart pens into the curve names to plot, adds their
 * series to the event graph, and reconfigures that pen's phase checkboxes, radio buttons,
 * curve-fit boxes and default scale. SelectVariable first resolves the variable into an array
 * whose first item is the axis key and whose later items name up to three curves. It uses the pack
 * expression tables when _packVarNameToIndex is set, and a fixed list of built-in names otherwise.
 * It then runs the control updates on the UI thread. There it records the variable in VarP1 to
 * VarP4 and compares it with the pen's previous variable to decide whether to keep the shown
 * curves or to reset the phase checks and scale. SelectDefaultScale writes the new pen's limits
 * into _scalePencil1 to _scalePencil4 before SetScale is called for that pen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SynapticEffect.Forms;

using NCalc;

using ZedGraph;

using SelviVex.Domain;
using SelviVex.LogPackage;
using SelviVex.Model;
using SelviVex.Data;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;

using SelviVex.Diagnostics;
using System.Drawing;

namespace SelviVex.Hmi.Dialogs
{
    public partial class EventLogViewer
    {
        /// <summary>
        /// Resolves the variable, adds its series when the chart mode and pen require it, then
        /// rebuilds the pen's controls. The variable may be a plain name, an expression pack name,
        /// a ';'-separated list, or "None". The pencil is 1 to 4. The show flag decides whether
        /// default checks are applied when the variable is new.
        /// </summary>
        private void SelectVariable(string variable, short pencil, bool show)
        {
            // selectedVar holds the axis key at [0] and curve names at [1] to [3]. oldSelectedVar
            // has the same layout for the variable's "_Old" twin.
            string[] selectedVar = null;
            string[] oldSelectedVar = null;
            bool hasOldEntry = false;

            #region ExpressionPackVarName

            // Pack mode: names are resolved against the expression pack table and the vars manager
            // instead of the fixed list below.
            if (_packVarNameToIndex != null)
            {
                // Example: "Temp;x;y" splits into ["Temp","x","y"], and the loop tests "Temp1" and
                // "Temp2". If both are in _ExpressionPackVarName, the result is
                // ["Temp","Temp1","Temp2"]. If neither is, the raw split is kept.
                if (variable.Contains(";"))
                {
                    List<string> superposVect = new List<string>();
                    string[] originalArrayPack = variable.Split(new char[] { ';' });
                    superposVect.Add(originalArrayPack[0]);
                    for (int i = 1; i < originalArrayPack.Length; i++)
                    {
                        string pack = string.Format("{0}{1}", originalArrayPack[0], i);
                        if (_ExpressionPackVarName.ContainsKey(pack))
                        {
                            superposVect.Add(pack);
                        }
                    }
                    // A string containing ';' always splits into at least two parts, so this
                    // branch keeps the raw split only when no numbered pack entry matched.
                    if ((originalArrayPack.Length > 1) && superposVect.Count <= 1)
                    {
                        selectedVar = originalArrayPack;
                    }
                    else
                    {
                        selectedVar = superposVect.ToArray();
                    }
                }
                else if (_ExpressionPackVarName.ContainsKey(variable))
                {
                    // The serie name is repeated so that [0] serves as the axis key and [1] as the
                    // single curve. A length of 2 makes it a single-curve display.
                    selectedVar = new string[] { _ExpressionPackVarName[variable].SerieName, _ExpressionPackVarName[variable].SerieName };
                }
                else
                {
                    selectedVar = _varsManager.GetVarNameAndPath(variable);

                    // The "_Old" lookup is made only to supply replacement curve names for curves
                    // that the pack map does not know (see the hasOldEntry block below).
                    oldSelectedVar = _varsManager.GetVarNameAndPath(string.Format("{0}_Old", variable));
                    hasOldEntry = oldSelectedVar.Length > 0;
                    // The variable has no ';' on this path, so the split yields a one-element
                    // array holding the variable itself: an axis key with no curves.
                    if (selectedVar.Length == 0)
                    {
                        selectedVar = variable.Split(new char[] { ';' });
                    }
                }
            }
            #endregion
            else
            {
                // Built-in names map to a resource label plus either three phase curves (four
                // entries, treated as three-phase) or one curve (two entries).
                switch (variable)
                {
                    case "I":
                        selectedVar = new string[] { Properties.Resources.Current, "I1", "I2", "I3" };
                        break;
                    case "V":
                        selectedVar = new string[] { Properties.Resources.Voltage, "V1", "V2", "V3" };
                        break;
                    case "Z":
                        selectedVar = new string[] { Properties.Resources.Impedance, "Z1", "Z2", "Z3" };
                        break;
                    case "R":
                        selectedVar = new string[] { Properties.Resources.Resistance, "R1", "R2", "R3" };
                        break;
                    case "Pressures":
                        selectedVar = new string[] { Properties.Resources.Pressures, "Pressures1", "Pressures2", "Pressures3" };
                        break;
                    case "RawPressures":
                        selectedVar = new string[] { Properties.Resources.RawPressures, "RawPressures1", "RawPressures2", "RawPressures3" };
                        break;
                    case "ElectrodePosition":
                        selectedVar = new string[] { Properties.Resources.ElectrodesPosition, "ElectrodePosition1", "ElectrodePosition2", "ElectrodePosition3" };
                        break;
                    case "ElectrodeSpeed":
                        selectedVar = new string[] { Properties.Resources.ElectrodesSpeed, "ElectrodeSpeed1", "ElectrodeSpeed2", "ElectrodeSpeed3" };
                        break;
                    case "RawRegOut":
                        selectedVar = new string[] { Properties.Resources.RawRegulatorOut, "RawOutputs1", "RawOutputs2", "RawOutputs3" };
                        break;
                    case "RegulatorOut":
                        selectedVar = new string[] { Properties.Resources.RegulatorOut, "FilteredOutputs1", "FilteredOutputs2", "FilteredOutputs3" };
                        break;
                    case "ExtFeedback":
                        selectedVar = new string[] { Properties.Resources.ExtFeedback, "ExternalFeedback1", "ExternalFeedback2", "ExternalFeedback3" };
                        break;
                    case "ExtSetpoint":
                        selectedVar = new string[] { Properties.Resources.ExtSetpoint, "ExternalSetpoint" };
                        break;
                    case "IntFeedback":
                        selectedVar = new string[] { Properties.Resources.IntFeedback, "InternalFeedback1", "InternalFeedback2", "InternalFeedback3" };
                        break;
                    case "IntError":
                        selectedVar = new string[] { Properties.Resources.IntError, "InternalErrorPhases1", "InternalErrorPhases2", "InternalErrorPhases3" };
                        break;
                    case "IntSetpoint":
                        selectedVar = new string[] { Properties.Resources.IntSetpoint, "InternalSetpoint1", "InternalSetpoint2", "InternalSetpoint3" };
                        break;
                    case "RegMode":
                        selectedVar = new string[] { Properties.Resources.RegulationMode, "RegulationMode" };
                        break;
                    case "ElectrodeStatus":
                        selectedVar = new string[] { Properties.Resources.ElectrodeStatus, "ElectrodeStatus1", "ElectrodeStatus2", "ElectrodeStatus3" };
                        break;
                    case "SF":
                        selectedVar = new string[] { Properties.Resources.StabilityFactor, "SF1", "SF2", "SF3" };
                        break;
                    case "FurnaceTap":
                        selectedVar = new string[] { Properties.Resources.FurnaceTap, "ActualFurnaceTap" };
                        break;
                    case "ReactorTap":
                        selectedVar = new string[] { Properties.Resources.ReactorTap, "ActualReactorTap" };
                        break;
                    case "SubstationTap":
                        selectedVar = new string[] { Properties.Resources.SubstationTap, "ActualSubStationTap" };
                        break;
                }
                // An unmatched name yields only the None label, so no curve is added and no phase
                // control is shown.
                selectedVar = selectedVar ?? new string[] { Properties.Resources.None };
            }

            // Every branch above leaves selectedVar with at least one element, so index 0 is
            // always present here.
            string axisName = ModelManager.Instance.GetUserDefinedVariablesDisplayName(selectedVar[0]);
            // Three-phase handling needs all four entries. An array of two or three entries takes
            // the single-curve path in the UI code, which tags only curve1.
            bool threePhase = selectedVar.Length > 3;
            // Positions past the array's end become empty strings, and empty curves are skipped
            // when series are created.
            string curve1 = selectedVar.Length >= 2 ? selectedVar[1] : string.Empty;
            string curve2 = selectedVar.Length >= 3 ? selectedVar[2] : string.Empty;
            string curve3 = selectedVar.Length >= 4 ? selectedVar[3] : string.Empty;

            // hasOldEntry can only be set in the pack branch, so _packVarNameToIndex is non-null
            // in this block.
            if (hasOldEntry)
            {
                // A curve is kept if the pack map holds it directly or with its last character
                // dropped, for example "Temp1" via "Temp". Otherwise it is replaced by the
                // same-position entry of the "_Old" lookup, or cleared when that lookup is too
                // short.
                if (!string.IsNullOrEmpty(curve1) && !_packVarNameToIndex.ContainsKey(curve1) && curve1.Length > 1 && !_packVarNameToIndex.ContainsKey(curve1.Substring(0, curve1.Length - 1)))
                {
                    curve1 = oldSelectedVar.Length > 1 ? oldSelectedVar[1] : string.Empty;
                }
                if (!string.IsNullOrEmpty(curve2) && !_packVarNameToIndex.ContainsKey(curve2) && curve2.Length > 1 && !_packVarNameToIndex.ContainsKey(curve2.Substring(0, curve2.Length - 1)))
                {
                    curve2 = oldSelectedVar.Length > 2 ? oldSelectedVar[2] : string.Empty;
                }
                if (!string.IsNullOrEmpty(curve3) && !_packVarNameToIndex.ContainsKey(curve3) && curve3.Length > 1 && !_packVarNameToIndex.ContainsKey(curve3.Substring(0, curve3.Length - 1)))
                {
                    curve3 = oldSelectedVar.Length > 3 ? oldSelectedVar[3] : string.Empty;
                }
            }

            // Because && binds tighter than ||, series are added when _updatingView is set, for
            // pen 1 in Scatter or XYColor, or for pens 2 and 3 in XYColor. Other pen and mode
            // pairs add no series here.
            if (_updatingView || (_mode == ChartType.Scatter || _mode == ChartType.XYColor) && (pencil == 1) || _mode == ChartType.XYColor && (pencil == 2) || _mode == ChartType.XYColor && pencil == 3)
            {
                if (!string.IsNullOrEmpty(curve1))
                {
                    // Each non-empty curve gets its series from CreateSerieAndRetrieve, in phase
                    // order.
                    graphEvent.AddSerie(CreateSerieAndRetrieve(curve1));
                }
                if (!string.IsNullOrEmpty(curve2))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(curve2));
                }
                if (!string.IsNullOrEmpty(curve3))
                {
                    graphEvent.AddSerie(CreateSerieAndRetrieve(curve3));
                }
            }

            // All control changes live in this delegate so they run on the UI thread. Invoke
            // blocks the caller until the delegate finishes.
            MethodInvoker mi = () =>
            {

                // The locals default to pen 1's controls. Pen 1 has no curve-fit controls, so its
                // fit locals stay null and the curve-fit block below skips it.
                BevelControl bvlPencilPh1 = bvlPencil1Ph1, bvlPencilPh2 = bvlPencil1Ph2, bvlPencilPh3 = bvlPencil1Ph3, bvlPencilA = bvlPencil1A, bvlColor = bvlColorP1;
                CustomCheckBox ckbPencilPh1 = ckbPencil1Ph1, ckbPencilPh2 = ckbPencil1Ph2, ckbPencilPh3 = ckbPencil1Ph3, ckbPencilA = ckbPencil1A, ckbPencilS = ckbPencil1S;
                CustomRadioButton rdbPencilPh1 = rdbPencil1Ph1, rdbPencilPh2 = rdbPencil1Ph2, rdbPencilPh3 = rdbPencil1Ph3, rdbPencilA = rdbPencil1A;
                CustomCheckBox ckbCurveFitPh1 = null, ckbCurveFitPh2 = null, ckbCurveFitPh3 = null, ckbCurveFitA = null, ckbCurveFit = null;
                BevelControl bvlFitting = null, bvlFittingPh2 = null, bvlFittingPh3 = null, bvlFittingA = null, bvlFitted = null;

                // The pen's previous variable is captured before the switch overwrites VarP1 to
                // VarP4 with the new one. Any pencil outside 1 to 4 matches no case, so it keeps
                // pen 1's controls and updates no VarP field.
                string curVarPencil = VarP1;

                switch (pencil)
                {
                    case 1:
                        VarP1 = variable;
                        break;
                    case 2:
                        bvlPencilPh1 = bvlPencil2Ph1;
                        bvlPencilPh2 = bvlPencil2Ph2;
                        bvlPencilPh3 = bvlPencil2Ph3;
                        bvlPencilA = bvlPencil2A;
                        bvlColor = bvlColorP2;
                        ckbPencilPh1 = ckbPencil2Ph1;
                        ckbPencilPh2 = ckbPencil2Ph2;
                        ckbPencilPh3 = ckbPencil2Ph3;
                        ckbPencilA = ckbPencil2A;
                        ckbPencilS = ckbPencil2S;
                        curVarPencil = VarP2;
                        rdbPencilPh1 = rdbPencil2Ph1;
                        rdbPencilPh2 = rdbPencil2Ph2;
                        rdbPencilPh3 = rdbPencil2Ph3;
                        rdbPencilA = rdbPencil2A;
                        ckbCurveFitPh1 = ckbCurveFit2Ph1;
                        ckbCurveFitPh2 = ckbCurveFit2Ph2;
                        ckbCurveFitPh3 = ckbCurveFit2Ph3;
                        ckbCurveFitA = ckbCurveFit2A;
                        ckbCurveFit = ckbCurveFit2Ph1;
                        bvlFitting = blvFitting2Ph1;
                        bvlFittingPh2 = blvFitting2Ph2;
                        bvlFittingPh3 = blvFitting2Ph3;
                        bvlFittingA = blvFitting2A;
                        bvlFitted = blvFitting2Ph1;

                        VarP2 = variable;
                        break;
                    case 3:
                        bvlPencilPh1 = bvlPencil3Ph1;
                        bvlPencilPh2 = bvlPencil3Ph2;
                        bvlPencilPh3 = bvlPencil3Ph3;
                        bvlPencilA = bvlPencil3A;
                        bvlColor = bvlColorP3;
                        ckbPencilPh1 = ckbPencil3Ph1;
                        ckbPencilPh2 = ckbPencil3Ph2;
                        ckbPencilPh3 = ckbPencil3Ph3;
                        ckbPencilA = ckbPencil3A;
                        ckbPencilS = ckbPencil3S;
                        curVarPencil = VarP3;
                        rdbPencilPh1 = rdbPencil3Ph1;
                        rdbPencilPh2 = rdbPencil3Ph2;
                        rdbPencilPh3 = rdbPencil3Ph3;
                        rdbPencilA = rdbPencil3A;
                        ckbCurveFitPh1 = ckbCurveFit3Ph1;
                        ckbCurveFitPh2 = ckbCurveFit3Ph2;
                        ckbCurveFitPh3 = ckbCurveFit3Ph3;
                        ckbCurveFitA = ckbCurveFit3A;
                        ckbCurveFit = ckbCurveFit3Ph1;
                        bvlFitting = blvFitting3Ph1;
                        bvlFittingPh2 = blvFitting3Ph2;
                        bvlFittingPh3 = blvFitting3Ph3;
                        bvlFittingA = blvFitting3A;
                        bvlFitted = blvFitting3Ph1;

                        VarP3 = variable;
                        break;
                    // Case 4 does not reassign the radio-button locals, so for pen 4 they still
                    // point at pen 1's radios. This is why later hide steps are guarded by pencil
                    // < 4.
                    case 4:
                        bvlPencilPh1 = bvlPencil4Ph1;
                        bvlPencilPh2 = bvlPencil4Ph2;
                        bvlPencilPh3 = bvlPencil4Ph3;
                        bvlPencilA = bvlPencil4A;
                        bvlColor = bvlColorP4;
                        ckbPencilPh1 = ckbPencil4Ph1;
                        ckbPencilPh2 = ckbPencil4Ph2;
                        ckbPencilPh3 = ckbPencil4Ph3;
                        ckbPencilA = ckbPencil4A;
                        ckbPencilS = ckbPencil4S;
                        curVarPencil = VarP4;
                        ckbCurveFitPh1 = ckbCurveFit4Ph1;
                        ckbCurveFitPh2 = ckbCurveFit4Ph2;
                        ckbCurveFitPh3 = ckbCurveFit4Ph3;
                        ckbCurveFitA = ckbCurveFit4A;
                        // As for pens 2 and 3, ckbCurveFit and bvlFitted refer to the same
                        // controls as the Ph1 fit locals.
                        ckbCurveFit = ckbCurveFit4Ph1;
                        bvlFitting = blvFitting4Ph1;
                        bvlFittingPh2 = blvFitting4Ph2;
                        bvlFittingPh3 = blvFitting4Ph3;
                        bvlFittingA = blvFitting4A;
                        bvlFitted = blvFitting4Ph1;

                        VarP4 = variable;
                        break;
                }

                // The variable counts as unchanged only when it equals the pen's previous one and
                // this is not the first load. In that case the shown curves are saved now and
                // restored at the end.
                bool isDifferentVar = !curVarPencil.Equals(variable) || _first;
                if (!isDifferentVar)
                {
                    SaveShownCurves();
                }

                // The row checkboxes are read before the pen's boxes are cleared. They later
                // supply the phase selection carried over to a newly chosen variable.
                bool is1 = ckbRow1.Checked;
                bool is2 = ckbRow2.Checked;
                bool is3 = ckbRow3.Checked;
                bool isA = ckbRow4.Checked;

                // Clearing every check first means each branch below only sets the checks it
                // wants.
                ckbPencilPh1.Checked = ckbPencilPh2.Checked = ckbPencilPh3.Checked = ckbPencilS.Checked = ckbPencilA.Checked = false;

                // "None" is compared as a literal string, and it clears the axis name instead of
                // using the resolved display name.
                if (variable == "None")
                {
                    SelectAxis(string.Empty, pencil);
                }
                else
                {
                    SelectAxis(axisName, pencil);
                }

                // Tags are reset so that controls a branch below does not use carry no stale curve
                // name.
                ckbPencilPh1.Tag = string.Empty;
                ckbPencilPh2.Tag = string.Empty;
                ckbPencilPh3.Tag = string.Empty;
                ckbPencilS.Tag = string.Empty;
                ckbPencilA.Tag = string.Empty;

                // Only a newly chosen variable gets default scale limits, and never for the
                // events-list chart model. An unchanged variable keeps its current scale.
                if (isDifferentVar && _chartModelType != ChartModelType.EventsList)
                {
                    SelectDefaultScale(pencil, variable);
                }

                if (variable == "None")
                {
                    // For pen 4 the radio locals are pen 1's, so they are left alone here.
                    // Otherwise choosing "None" on pen 4 would hide pen 1's radios.
                    if (pencil < 4)
                    {
                        if (rdbPencilPh1 != null) rdbPencilPh1.Visible = false;
                        if (rdbPencilPh2 != null) rdbPencilPh2.Visible = false;
                        if (rdbPencilPh3 != null) rdbPencilPh3.Visible = false;
                        if (rdbPencilA != null) rdbPencilA.Visible = false;
                    }
                    bvlPencilPh1.Visible = ckbPencilPh1.Visible = false;
                    bvlPencilPh2.Visible = ckbPencilPh2.Visible = false;
                    bvlPencilPh3.Visible = ckbPencilPh3.Visible = false;
                    bvlPencilA.Visible = ckbPencilA.Visible = false;
                    bvlColor.Visible = ckbPencilS.Visible = false;
                }
                else
                {
                    if (threePhase)
                    {
                        ckbPencilPh1.Tag = curve1;
                        ckbPencilPh2.Tag = curve2;
                        ckbPencilPh3.Tag = curve3;
                        // The average tag strips trailing phase digits, so "I1" becomes "I" and
                        // "ElectrodePosition1" becomes "ElectrodePosition". TrimEnd removes every
                        // trailing 1, 2 or 3, so "X21" would become "X".
                        ckbPencilA.Tag = curve1.TrimEnd('1', '2', '3');
                        bvlColor.Visible = ckbPencilS.Visible = false;

                        // Pen 1 in Scatter or XYColor feeds the X axis. There, radio buttons pick
                        // exactly one phase or the average instead of the multi-select checkboxes.
                        if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) && pencil == 1)
                        {
                            graphEvent.XAxisName = lblPencil1.Text;
                            graphEvent.YAxis2Name = string.Empty;
                            rdbPencilA.Text = "Avg";
                            rdbPencilA.Tag = curve1.TrimEnd('1', '2', '3');
                            rdbPencilPh1.Tag = curve1;
                            rdbPencilPh2.Tag = curve2;
                            rdbPencilPh3.Tag = curve3;
                            // The Avg radio gets a fixed position because the single-curve branch
                            // moves it onto the single checkbox's place.
                            rdbPencilA.Location = new Point(11, 163);
                            rdbPencilPh1.Visible = rdbPencilPh2.Visible = rdbPencilPh3.Visible = rdbPencilA.Visible = true;
                            ckbPencilPh1.Visible = ckbPencilPh2.Visible = ckbPencilPh3.Visible = false;
                            bvlPencilPh1.Visible = bvlPencilPh2.Visible = bvlPencilPh3.Visible = false;
                            bvlPencilA.Visible = ckbPencilA.Visible = false;
                        }
                        else if (_mode == ChartType.XYColor)
                        {
                            // Only pens 1 to 3 own radio buttons. For pen 4 in XYColor, only its
                            // checkboxes are hidden.
                            if (pencil < 4)
                            {
                                rdbPencilA.Text = "Avg";
                                rdbPencilA.Tag = curve1.TrimEnd('1', '2', '3');
                                rdbPencilPh1.Tag = curve1;
                                rdbPencilPh2.Tag = curve2;
                                rdbPencilPh3.Tag = curve3;
                                rdbPencilA.Location = new Point(11, 163);
                                rdbPencilPh1.Visible = rdbPencilPh2.Visible = rdbPencilPh3.Visible = rdbPencilA.Visible = true;
                            }
                            ckbPencilPh1.Visible = ckbPencilPh2.Visible = ckbPencilPh3.Visible = false;
                            bvlPencilPh1.Visible = bvlPencilPh2.Visible = bvlPencilPh3.Visible = false;
                            bvlPencilA.Visible = ckbPencilA.Visible = false;
                        }
                        else
                        {
                            // In other chart modes, each phase and the average have their own
                            // checkbox, and the radios are hidden.
                            ckbPencilPh1.Visible = ckbPencilPh2.Visible = ckbPencilPh3.Visible = true;
                            bvlPencilPh1.Visible = bvlPencilPh2.Visible = bvlPencilPh3.Visible = true;
                            bvlPencilA.Visible = ckbPencilA.Visible = true;

                            if (pencil < 4)
                            {
                                if (rdbPencilPh1 != null) rdbPencilPh1.Visible = false;
                                if (rdbPencilPh2 != null) rdbPencilPh2.Visible = false;
                                if (rdbPencilPh3 != null) rdbPencilPh3.Visible = false;
                                if (rdbPencilA != null) rdbPencilA.Visible = false;
                            }

                            // Phase checks are preset only for a new variable when show is set.
                            // For an unchanged variable they stay cleared here, and
                            // ResetShownCurves restores them at the end.
                            if (isDifferentVar)
                            {
                                if (show)
                                {
                                    // On the first load, the phases are checked from the event's
                                    // regulator phase. Undefined checks all three.
                                    if (_first)
                                    {
                                        ckbPencilPh1.Checked = _info.Phase == RegulatorPhase.Phase1 || _info.Phase == RegulatorPhase.Undefined;
                                        ckbPencilPh2.Checked = _info.Phase == RegulatorPhase.Phase2 || _info.Phase == RegulatorPhase.Undefined;
                                        ckbPencilPh3.Checked = _info.Phase == RegulatorPhase.Phase3 || _info.Phase == RegulatorPhase.Undefined;
                                    }
                                    else
                                    {
                                        // Row checks captured before clearing carry over when at
                                        // least one was set. If none was set, the event's
                                        // regulator phase decides, as on the first load.
                                        if (is1 || is2 || is3 || isA)
                                        {
                                            ckbPencilPh1.Checked = is1;
                                            ckbPencilPh2.Checked = is2;
                                            ckbPencilPh3.Checked = is3;
                                            ckbPencilA.Checked = isA;
                                        }
                                        else
                                        {
                                            ckbPencilPh1.Checked = _info.Phase == RegulatorPhase.Phase1 || _info.Phase == RegulatorPhase.Undefined;
                                            ckbPencilPh2.Checked = _info.Phase == RegulatorPhase.Phase2 || _info.Phase == RegulatorPhase.Undefined;
                                            ckbPencilPh3.Checked = _info.Phase == RegulatorPhase.Phase3 || _info.Phase == RegulatorPhase.Undefined;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no curve name, as for the one-element array from the vars-manager
                        // fallback, the tag falls back to the axis name.
                        ckbPencilS.Tag = string.IsNullOrEmpty(curve1) ? axisName : curve1;
                        ckbPencilS.Text = axisName;
                        bvlPencilPh1.Visible = ckbPencilPh1.Visible = false;
                        bvlPencilPh2.Visible = ckbPencilPh2.Visible = false;
                        bvlPencilPh3.Visible = ckbPencilPh3.Visible = false;
                        bvlPencilA.Visible = ckbPencilA.Visible = false;
                        if (pencil < 4)
                        {
                            if (rdbPencilPh1 != null) rdbPencilPh1.Visible = false;
                            if (rdbPencilPh2 != null) rdbPencilPh2.Visible = false;
                            if (rdbPencilPh3 != null) rdbPencilPh3.Visible = false;
                            if (rdbPencilA != null) rdbPencilA.Visible = false;
                        }
                        // For pen 1 as a single X variable, the Avg radio stands in for the single
                        // checkbox, taking its tag, text, location and size.
                        if ((_mode == ChartType.Scatter || _mode == ChartType.XYColor) && pencil == 1)
                        {
                            graphEvent.XAxisName = lblPencil1.Text;
                            graphEvent.YAxis2Name = string.Empty;
                            rdbPencilA.Tag = curve1;
                            rdbPencilA.Text = axisName;
                            rdbPencilA.Location = ckbPencilS.Location;
                            rdbPencilA.Size = ckbPencilS.Size;
                            bvlColor.Visible = false;
                            ckbPencilS.Visible = false;
                            rdbPencilA.Visible = true;
                            if (isDifferentVar)
                            {
                                if (show)
                                {
                                    // Unchecking before checking makes the radio pass through an
                                    // unchecked state even if it was already checked.
                                    rdbPencilA.Checked = false;
                                    rdbPencilA.Checked = true;
                                }
                            }
                        }
                        else if (_mode == ChartType.XYColor && pencil == 4)
                        {
                            // Pen 4 has no role in XYColor and no radio buttons of its own (the
                            // radio locals are pen 1's), so only its own box is hidden.
                            bvlColor.Visible = false;
                            ckbPencilS.Visible = false;
                        }
                        else
                        {
                            // Both Visible and Show() are applied to the single checkbox. It is
                            // checked only for a new variable when show is set.
                            bvlColor.Visible = true;
                            ckbPencilS.Visible = true;
                            ckbPencilS.Show();
                            if (isDifferentVar)
                            {
                                if (show)
                                {
                                    ckbPencilS.Checked = true;
                                }
                            }
                        }
                    }
                    #region EventLogChart
                    // Curve-fit controls exist only for pens 2 to 4. The null check skips pen 1,
                    // whose fit locals were never assigned.
                    if (_mode == ChartType.Scatter)
                    {
                        if (ckbCurveFitPh1 != null && ckbCurveFitPh2 != null && ckbCurveFitPh3 != null && ckbCurveFitA != null && ckbCurveFit != null)
                        {
                            // Fit tags take the form "pencil|phase". Pen 3 phase 1, for example,
                            // gives "3|1".
                            ckbCurveFitPh1.Tag = string.Format("{0}|{1}", pencil, "1");
                            ckbCurveFitPh1.Text = "Ph 1";
                            // Each fit control's visibility follows the matching phase or average
                            // checkbox, so fitting is offered only for curves the pen can show.
                            ckbCurveFitPh1.Visible = bvlFitting.Visible = ckbPencilPh1.Visible;
                            ckbCurveFitPh2.Visible = bvlFittingPh2.Visible = ckbPencilPh2.Visible;
                            ckbCurveFitPh3.Visible = bvlFittingPh3.Visible = ckbPencilPh3.Visible;
                            ckbCurveFitA.Visible = bvlFittingA.Visible = ckbPencilA.Visible;

                            // For a single curve, the Ph1 fit box (the same control as
                            // ckbCurveFit) is relabelled "Fit" and tagged with 's'. Pen 2 gives
                            // "2|s".
                            if (ckbPencilS.Visible)
                            {
                                ckbCurveFitPh1.Visible = bvlFitted.Visible = ckbPencilS.Visible;
                                ckbCurveFitPh1.Text = "Fit";
                                ckbCurveFitPh1.Tag = string.Format("{0}|{1}", pencil, "s");
                            }
                        }
                    }
                    #endregion
                }

                // SetScale runs after SelectDefaultScale has had its chance to set new limits for
                // the pen.
                SetScale(pencil);

                // For an unchanged variable with show set, the curves saved at the start are
                // restored after the controls have been rebuilt.
                if (!isDifferentVar)
                {
                    if (show)
                    {
                        ResetShownCurves(pencil);
                    }
                }
            };

            // When called off the UI thread, the delegate is marshalled with Invoke. Otherwise it
            // runs inline.
            if (InvokeRequired)
            {
                Invoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// Picks default limits and the auto flag for the pen's new variable, then stores them in
        /// that pen's scale config together with the variable and a zero frequency filter.
        /// </summary>
        private void SelectDefaultScale(short pencilNo, string variable)
        {
            // Pen numbers outside 1 to 4 have no scale config, so the method leaves every config
            // untouched.
            if (pencilNo <= 0 || pencilNo > 4) return;

            PencilConfig[] pp = new PencilConfig[]
            {
                _scalePencil1,
                _scalePencil2,
                _scalePencil3,
                _scalePencil4
            };

            // The selected config supplies only the starting auto flag, which every branch below
            // then overwrites.
            PencilConfig p = pp[pencilNo - 1];

            // These 0 to 100 defaults are still written when the scale ends up automatic, or
            // become -100 to 100 for wave-type events.
            double min = 0;
            double max = 100;
            bool auto = p.Auto;
            bool isWaveType = _info.IsWaveType;

            // Histograms always scale automatically, whatever limits the variable defines.
            if (_mode == ChartType.Histogram)
            {
                auto = true;
            }
            else if (_varsManager.VarExists(variable) || _varsManager.VarExists(variable.Split(new char[] { ';' })[0]))
            {
                // Names containing "UserDefinedVars" are looked up by the full string, without
                // splitting on ';'.
                if (variable.Contains("UserDefinedVars"))
                {
                    min = _varsManager[variable].MinLimit;
                    max = _varsManager[variable].MaxLimit;
                }
                else
                {
                    // A ';' list takes the first segment's limits. "Temp;x" uses the limits of
                    // "Temp".
                    min = variable.Contains(";") ? _varsManager[variable.Split(new char[] { ';' })[0]].MinLimit : _varsManager[variable].MinLimit;
                    max = variable.Contains(";") ? _varsManager[variable.Split(new char[] { ';' })[0]].MaxLimit : _varsManager[variable].MaxLimit;

                }
                // Known limits give a fixed scale. Variables the vars manager does not know fall
                // back to automatic scaling.
                auto = false;
            }
            else
            {
                auto = true;
            }

            // Results are written into the matching field directly, not through the local p.
            switch (pencilNo)
            {
                case 1:
                    _scalePencil1.Variable = variable;
                    if (isWaveType)
                    {
                        // Wave-type events get a range symmetric around zero that ignores min. A
                        // max of 500 gives -500 to 500, while a non-wave variable with limits 10
                        // and 80 keeps 10 to 80.
                        _scalePencil1.MinValue = -1 * max;
                    }
                    else
                    {
                        _scalePencil1.MinValue = min;
                    }
                    _scalePencil1.MaxValue = max;
                    _scalePencil1.Auto = auto;
                    // Choosing a new default scale also resets the pen's frequency filter to 0.
                    _scalePencil1.FreqFilter = 0;
                    break;
                case 2:
                    _scalePencil2.Variable = variable;
                    if (isWaveType)
                    {
                        _scalePencil2.MinValue = -1 * max;
                    }
                    else
                    {
                        _scalePencil2.MinValue = min;
                    }
                    _scalePencil2.MaxValue = max;
                    _scalePencil2.Auto = auto;
                    _scalePencil2.FreqFilter = 0;
                    break;
                case 3:
                    _scalePencil3.Variable = variable;
                    if (isWaveType)
                    {
                        _scalePencil3.MinValue = -1 * max;
                    }
                    else
                    {
                        _scalePencil3.MinValue = min;
                    }
                    _scalePencil3.MaxValue = max;
                    _scalePencil3.Auto = auto;
                    _scalePencil3.FreqFilter = 0;
                    break;
                case 4:
                    _scalePencil4.Variable = variable;
                    if (isWaveType)
                    {
                        _scalePencil4.MinValue = -1 * max;
                    }
                    else
                    {
                        _scalePencil4.MinValue = min;
                    }
                    _scalePencil4.MaxValue = max;
                    _scalePencil4.Auto = auto;
                    _scalePencil4.FreqFilter = 0;
                    break;
            }
        }
    }
}
