/*
 * Builds the power-curve charts for the furnace's electrical system: GetTapsVariables reads one
 * furnace/reactor/substation tap combination from ModelManager into a 25-entry dictionary of
 * impedances and ratings, and Calculate turns that dictionary plus one secondary current into
 * reactance, power, power factor, secondary and arc quantities. GetPowerCurveDataSet sweeps the
 * current to fill a table of operating points, while the DrawIPoint overloads plot a single
 * computed point, such as the live setpoint that DrawActualSP converts to a current with the
 * GetIsecFrom helpers. DrawRatedMVA and DrawRatedOverloadMVA add constant-MVA arcs, and
 * DrawSamples plots configured sample series. Each chart's axis ids and colours come from
 * _preferences, indexed by the graph's Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ZedGraph;
using Syncfusion.Windows.Forms.Grid;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Compounds
{
    public partial class PowerCurve : UserControl, IView
    {
        #region IPoint charts

        private void DrawIPoint(CustomZedGraph graph, DataRow taps /* vars */, Dictionary<string, double> baseVars, double I, string label, Color color, bool narrow)
        {
            GraphPane graphPane = graph.GraphPane;
            Dictionary<string, double> variables = new Dictionary<string, double>();
            try
            {
                // Every name in _variables starts as NaN, so any value that Calculate does not set
                // stays NaN rather than being missing from the dictionary.
                foreach (string str in _variables)
                    variables.Add(str, double.NaN);
                if (!Calculate(baseVars, I, ref variables))
                    return;
                // With narrow set, only points whose power factor lies inside the PFStart to
                // PFStop window are drawn.
                if (narrow)
                {
                    if ((Convert.ToDouble(variables["PF"]) < (double)this._preferences.PFStart || Convert.ToDouble(variables["PF"]) > (double)this._preferences.PFStop))
                        return;
                }
                string tag = this._preferences[Convert.ToInt32(graph.Tag)][this.TapsString(taps)].YPref.AdditionalData.ColorAverage;
                string id1 = this._preferences[Convert.ToInt32(graph.Tag)].XAxis.Id;
                string id2 = this._preferences[Convert.ToInt32(graph.Tag)].YAxis.Id;
                double num1 = variables[id1];
                double num2 = variables[id2];
                double[] x = new double[] { num1 };
                double[] y = new double[] { num2 };
                PointPairList list1 = new PointPairList(x, y);
                // The curve is added under the label and then looked up again by that label. This
                // lets the symbol be filled and enlarged by the line width, so the marker stands
                // out from line curves of the same colour.
                LineItem lineItem = graph.GraphPane.AddCurve(label, (IPointList)list1, color, SymbolType.Diamond);
                (graph.GraphPane.CurveList[label] as LineItem).Symbol.Fill = new Fill(color);
                LineItem curve = graph.GraphPane.CurveList[label] as LineItem;
                curve.Symbol.Size = curve.Symbol.Size + curve.Line.Width;
                curve.Symbol.IsAntiAlias = true;
            }
            catch
            {
                return;
            }
            graph.Invalidate();
        }

        /// <summary>
        /// Reads the three tap numbers from the row's FurnaceTap, ReactorTap and SubstationTap
        /// columns and builds their base variables before drawing. Failures while computing or
        /// drawing are swallowed. A missing or non-numeric tap column throws before the try block,
        /// so it reaches the caller.
        /// </summary>
        private void DrawIPoint(CustomZedGraph graph, DataRow taps, double I, string label, Color color, bool narrow)
        {
            int tap1 = Convert.ToInt32(taps["FurnaceTap"]);
            int tap2 = Convert.ToInt32(taps["ReactorTap"]);
            int tap3 = Convert.ToInt32(taps["SubstationTap"]);
            try
            {
                Dictionary<string, double> tapsVariables = this.GetTapsVariables(tap1, tap2, tap3);
                this.DrawIPoint(graph, taps, tapsVariables, I, label, color, narrow);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws the furnace's rated-MVA arc, but only when the model defines that value. Otherwise
        /// the chart is left unchanged.
        /// </summary>
        private void DrawRatedMVA(CustomZedGraph graph)
        {
            if (ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedMVA"))
            {
                double num = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedMVA");
                DrawMVACurve(graph, num, _preferences.IMaxCursorColor);
            }
        }

        private void DrawRatedOverloadMVA(CustomZedGraph graph)
        {
            if (ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedMVA") && ModelManager.Instance.Contains("ElectricalSystem.Furnace.RatedOverloadPct"))
            {
                double num = ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedMVA");
                // Raises the rated MVA by the overload percentage. For example, 60 MVA with 20 %
                // gives 60 × 1.2 = 72 MVA as the arc radius.
                num *= 1 + (ModelManager.Instance.GetDoubleValue("ElectricalSystem.Furnace.RatedOverloadPct")/100);
                DrawMVACurve(graph, num, _preferences.IMaxOverloadCursorColor);
            }
        }

        /// <summary>
        /// Draws an arc of constant apparent power around the origin, with X taken as the cosine
        /// part and Y as the sine part of MVA. Angles run from 0 to 99 degrees in 1-degree steps,
        /// which gives 100 points. For MVA = 60, 0° gives (60, 0) and 90° gives about (0, 60). The
        /// last nine points have slightly negative X and are clipped to the chart rectangle.
        /// </summary>
        private void DrawMVACurve(CustomZedGraph graph, double MVA, Color color)
        {
            GraphPane graphPane = graph.GraphPane;
            List<PointD> listD = new List<PointD>();

            double x_step = 1;
            double x = 0;
            PointD pointD;
            while (x <= 99)
            {
                pointD = new PointD(Math.Cos(2 * Math.PI * x / 360) * MVA, Math.Sin(2 * Math.PI * x / 360) * MVA);
                listD.Add(pointD);
                x = x + x_step;
            }

            CurveObj co1 = new CurveObj(listD.ToArray(), 0.5f);
            co1.Line.Color = color;
            co1.Line.IsAntiAlias = true;
            co1.IsClippedToChartRect = true;
            co1.Tension = 0.5f;
            // Placed behind the axis so the arc does not hide curves or data points.
            co1.ZOrder = ZOrder.D_BehindAxis;
            graphPane.GraphObjList.Add(co1);

            listD.Clear();
            graph.Refresh();
        }

        /// <summary>
        /// Plots the controller's active setpoint as an operating point. The setpoint is converted
        /// into a secondary current according to the regulation mode, and that current is drawn
        /// with DrawIPoint. Errors anywhere are swallowed, so a bad model value or missing tap just
        /// leaves the point absent.
        /// </summary>
        private void DrawActualSP(CustomZedGraph graph, DataRow taps)
        {
            try 
            {
                double MVAR = 0;
                string label = "Actual SetPoint";
                double setpoint = ModelManager.Instance.GetDoubleValue("RegStatus.SetpointActual");
                int regulationMode = ModelManager.Instance.GetIntValue("RegStatus.RegulationMode");

                int _furnaceTap = Convert.ToInt32(taps["FurnaceTap"]);
                int _reactorTap = Convert.ToInt32(taps["ReactorTap"]);
                int _substationTap = Convert.ToInt32(taps["SubstationTap"]);

                // Removing the previous point first means repeated calls move the single "Actual
                // SetPoint" marker instead of piling up copies under the same label.
                CurveItem currentCurve = graph.GraphPane.CurveList[label];

                if (currentCurve != null)
                    graph.GraphPane.CurveList.Remove(currentCurve);

                //Calculate Ib from setpoint
                Dictionary<string, double> dictTaps;
                dictTaps = GetTapsVariables(_furnaceTap, _reactorTap, _substationTap);

                // The regulation mode packs two selectors: the last two decimal digits pick the
                // internal loop and the hundreds pick the external loop. For example, 203 gives
                // internal 3 and external 2.
                int intValue = regulationMode % 100;
                IntLoopRegulationMode intLoopRegulationMode = (IntLoopRegulationMode)intValue;
                switch (intLoopRegulationMode)
                {
                    case IntLoopRegulationMode.Current:
                        // The setpoint is divided by 1000 to turn it into ohms, matching the unit
                        // that GetIsecFromZ_tot expects.
                        double Z_tot = setpoint / 1000; //mOmega to Omega
                        MVAR = GetIsecFromZ_tot(dictTaps, Z_tot);
                        break;
                    case IntLoopRegulationMode.Power:
                        MVAR = setpoint*1000;
                        break;
                    case IntLoopRegulationMode.ResistanceWalkIn:
                        double R_sec = setpoint / 1000;
                        MVAR = GetIsecFromR_sec(dictTaps, R_sec);
                        break;
                }

                // This switch runs after the internal-loop switch, so when the external mode
                // matches one of these cases, its result replaces the internal-loop value.
                int num = regulationMode / 100;
                ExtLoopRegulationMode extLoopRegulationMode = (ExtLoopRegulationMode)num;
                switch (extLoopRegulationMode)
                {
                    case ExtLoopRegulationMode.ReactivePower:
                        MVAR = setpoint*1000;
                        break;
                    case ExtLoopRegulationMode.VoltageAcrossTransformerSecondary:
                        double scaled_setpoint = setpoint; //No scale needed
                        MVAR = GetIsecFromV_sec(dictTaps, scaled_setpoint);
                        break;
                    case ExtLoopRegulationMode.PowerFactor:
                        double pf = setpoint;
                        MVAR = GetIsecFromPF(dictTaps, pf);
                        break;
                    case ExtLoopRegulationMode.ActivePower:
                        double MW = setpoint;
                        MVAR = GetIsecFromMW(dictTaps, MW);
                        break;
                    case ExtLoopRegulationMode.RealWalkIn:
                        double RWI = setpoint;
                        MVAR = GetIsecFromRWI(dictTaps, RWI);
                        break;
                }

                // Although the variable is named MVAR, it is passed as the current. If neither
                // switch matched, it stays 0; Calculate then gets an infinite Z_tot and R_tot and
                // returns false, so nothing is drawn. A NaN result from a helper likewise yields
                // no point. The narrow flag is false, so the power-factor window never hides the
                // setpoint.
                this.DrawIPoint(graph, taps, dictTaps, MVAR, label, _preferences.SetPointCursorColor, false);
            }
            catch { }
        }

        #endregion

        #region Samples
        /// <summary>
        /// Adds a scatter curve for each enabled sample preference, resolving the preference's X
        /// and Y names into graph series. The curve id is "X, Y", and the Y or Y2 axis id is taken
        /// from the chart preferences according to IsY2.
        /// </summary>
        private void DrawSamples(CustomZedGraph graph, PowerCurvePreferencesModel.ChartPreferencesModel chartPref)
        {
            foreach (PowerCurvePreferencesModel.SamplesPreferencesModel sample in chartPref.SamplesPrefs)
            {
                if (sample.Enable == true)
                {
                    bool y2Axis = sample.IsY2;
                    string xValue = sample.XAxis;
                    string yValue = sample.YAxis;
                    string curveId = xValue + ", " + yValue;
                    string axisID = (y2Axis) ? chartPref.Y2Axis.Id : chartPref.YAxis.Id;
                    // Phase suffixes are "_" followed by the model's short name for each of the
                    // three phases.
                    string[] extPhaseShortName = 
                    {   "_"+ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase1"),
                        "_"+ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase2"),
                        "_"+ModelManager.Instance.GetStringValue("Edit.FurnaceType.ShortNamePhase3")
                    };

                    int whatPhaseSeriesX = 0;
                    int whatPhaseSeriesY = 0;

                    //Delete phaseX extPhase name from sampleX that has extPhase
                    for (int i = 0; i < 3; i++)
                    {
                        // Only the first phase whose suffix appears is stripped, and its index 0–2
                        // is recorded. Names with no phase suffix keep index 0, so they resolve to
                        // the first phase series.
                        if (xValue.Contains(extPhaseShortName[i]))
                        {
                            xValue = xValue.Replace(extPhaseShortName[i], string.Empty);
                            whatPhaseSeriesX = i;
                            break;
                        }
                    }

                    //Delete phaseY extPhase name from sampleY that has extPhase
                    for (int i = 0; i < 3; i++)
                    {
                        if (yValue.Contains(extPhaseShortName[i]))
                        {
                            yValue = yValue.Replace(extPhaseShortName[i], string.Empty);
                            whatPhaseSeriesY = i;
                            break;
                        }
                    }

                    string xSeries = string.Empty;
                    string ySeries = string.Empty;

                    //Add series: (X-sum or X-avg)
                    if (xValue.EndsWith(":Sum") || xValue.EndsWith(":Avg"))
                    {
                        // Aggregated names have the form base:Sum or base:Avg. The base part must
                        // be a key of _seriesName, otherwise the lookup throws, and the action is
                        // appended again to the mapped series name.
                        string[] strings = xValue.Split(':');
                        string sampleX = strings[0];
                        string action = strings[1];
                        xSeries = _seriesName[sampleX];
                        xSeries = xSeries + ":" + action;
                        AddSeriesToGraph(graph, new string[] { xSeries });
                    }
                    else if ( _seriesName.ContainsKey(xValue))
                    {
                        // A plain name maps to a base series that GetSeriesName expands into
                        // per-phase names. The phase index recorded above picks one of them, and
                        // only that series is added to the graph.
                        xSeries = _seriesName[xValue];
                        string[] phaseSeriesArray = GetSeriesName(xSeries);
                        AddSeriesToGraph(graph, new string[] { phaseSeriesArray[whatPhaseSeriesX] });
                        xSeries = phaseSeriesArray[whatPhaseSeriesX];
                    }

                    //Add series: (Y-sum or Y-avg)
                    if (yValue.EndsWith(":Sum") || yValue.EndsWith(":Avg"))
                    {
                        // Same resolution as for X: the base part must exist in _seriesName and
                        // the Sum or Avg action is kept on the mapped name.
                        string[] strings = yValue.Split(':');
                        string sampleY = strings[0];
                        string action = strings[1];
                        ySeries = _seriesName[sampleY];
                        ySeries = ySeries + ":" + action;
                        AddSeriesToGraph(graph, new string[] { ySeries });
                    }
                    else if (_seriesName.ContainsKey(yValue))
                    {
                        ySeries = _seriesName[yValue];
                        string[] phaseSeriesArray = GetSeriesName(ySeries);
                        AddSeriesToGraph(graph, new string[] { phaseSeriesArray[whatPhaseSeriesY] });
                        ySeries = phaseSeriesArray[whatPhaseSeriesY];
                    }

                    //Add curve
                    if (!string.IsNullOrEmpty(xSeries) && !string.IsNullOrEmpty(ySeries))
                    {
                        // The curve is shown only when both axes resolved to a series. A name
                        // found neither as an aggregate nor in _seriesName silently skips that
                        // sample.
                        graph.ShowCurve(curveId, xSeries, ySeries, axisID, sample.Color, ChartSerieProperties.CreateScatter(SymbolType.Diamond, 5));
                    }
                }
            }
        }

        /// <summary>
        /// Adds a marker-only curve of hollow 3-point circles that cannot be selected. The curve
        /// goes on the Y2 axis only when yAxisName equals the Y2 axis title text exactly.
        /// </summary>
        private void AddSamplesCurve(CustomZedGraph graph, string curveName, PointPairList pts, string yAxisName, Color color)
        {
            graph.GraphPane.AddCurve(curveName, (IPointList)pts, color, SymbolType.Circle);
            LineItem curve = graph.GraphPane.CurveList[curveName] as LineItem;
            curve.IsSelectable = false;
            curve.Line.IsVisible = false;
            curve.IsY2Axis = graph.GraphPane.Y2Axis.Title.Text == yAxisName;
            curve.Symbol.Fill.IsVisible = false;
            curve.Symbol.Border.IsVisible = true;
            curve.Symbol.Border.Color = color;
            curve.Symbol.Size = 3f;
            curve.Symbol.IsAntiAlias = true;
            graph.Refresh();
        }
        #endregion

        #region Computtation
        /// <summary>
        /// Sweeps the secondary current for one tap combination and returns a one-table DataSet of
        /// operating points. Each row holds the tap numbers plus every computed variable, written
        /// to the column of the same name. If an exception occurs, the rows gathered so far are
        /// returned.
        /// </summary>
        private DataSet GetPowerCurveDataSet(int furnaceTap, int reactorTap, int substationTap)
        {
            DataSet ds = new DataSet();
            DataTable dt = GetPowerCurveTable();
            ds.Tables.Add(dt);

            try
            {
                Dictionary<string, double> baseVariables;
                baseVariables = GetTapsVariables(furnaceTap, reactorTap, substationTap);

                // The step starts at 1000 A and shrinks by 20 after every iteration until it is no
                // more than 50, which leaves it at 40. So i takes the values 1, 1001, 1981, 2941,
                // … with finer spacing at higher currents, up to at most 200000.
                int step = 1000;
                for (int i = 1; i < 200000; i += step)
                {
                    bool meetCriteria = true;

                    double Isec = i;
                    Dictionary<string, double> dataVariables;
                    dataVariables = new Dictionary<string, double>();

                    foreach (string keyurltStr in _variables)
                        dataVariables.Add(keyurltStr, double.NaN);

                    // As current rises, R_tot falls while the reactance stays fixed, so the power
                    // factor falls. Once Calculate fails or PF drops below PFStart, no later
                    // current can qualify, and the sweep stops.
                    if (!Calculate(baseVariables, Isec, ref dataVariables) || Convert.ToDouble(dataVariables["PF"]) < this._preferences.PFStart)
                        break;

                    // Early low-current points with PF above PFStop are computed but not stored.
                    // Only points inside the window become rows.
                    if (Convert.ToDouble(dataVariables["PF"]) > this._preferences.PFStop)
                        meetCriteria = false;

                    if (meetCriteria)
                    {
                        DataRow row = dt.NewRow();
                        row["FurnaceTap"] = furnaceTap;
                        row["ReactorTap"] = reactorTap;
                        row["SubstationTap"] = substationTap;

                        foreach (KeyValuePair<string, double> pair in dataVariables)
                        {
                            row[pair.Key] = pair.Value;
                        }

                        dt.Rows.Add(row);
                    }

                    //Step reduction: increse precission if in importan zone. 

                    if (step > 50)
                        step -= 20;

                }
            }
            catch 
            {
                return ds;
            }
            
            return ds;
        }

        /// <summary>
        /// Gathers the rated values, impedances and furnace geometry for one tap combination,
        /// converted to SI units, and derives the line, substation, furnace and reactor impedances.
        /// A complete result has exactly 25 entries, which is the count Calculate requires. An
        /// exception returns the partial dictionary, which Calculate then rejects.
        /// </summary>
        private Dictionary<string, double> GetTapsVariables(int furnaceTap, int reactorTap, int substationTap)
        {
            Dictionary<string, double> dictionary = new Dictionary<string, double>();
            string project = "ElectricalSystem";
            bool occ = false;

            try
            {
                /* PRIMARY PARAMETERS */
                double dblValue;

                dblValue = ModelManager.Instance.GetDoubleValue(string.Concat(project, ".Substation.[Number=", substationTap, "].LV_VLL"));
                double PriVnominal = dblValue;

                dblValue = ModelManager.Instance.GetDoubleValue(string.Concat(project, ".Furnace.[Number=", furnaceTap, "].LV_VLL"));
                double Vnominal_fce = dblValue;

                dblValue = ModelManager.Instance.GetDoubleValue(project + ".ShortCircuit.IncomingPointMVA");
                // Short-circuit and rated powers are stored in VA, so impedances computed from
                // them come out in ohms.
                double MVAsc_incoming = dblValue * 1e6;

                double MVA_sub = 0;
                dblValue = ModelManager.Instance.GetDoubleValue(project + ".Substation.RatedMVA");
                MVA_sub = dblValue * 1e6;

                double MVA_fce = 0;
                dblValue = ModelManager.Instance.GetDoubleValue(project + ".Furnace.RatedMVA");
                MVA_fce = dblValue * 1e6;

                double RX_ratio = 0.1;

                double Z_pct_sub = ModelManager.Instance.GetDoubleValue(string.Concat(project, ".Substation.[Number=", substationTap, "].Z"));
                // Percentage impedances become fractions, for example 8 % becomes 0.08.
                Z_pct_sub /= 100;

                double Z_pct_fce = ModelManager.Instance.GetDoubleValue(string.Concat(project, ".Furnace.[Number=", furnaceTap, "].Z"));
                Z_pct_fce /= 100;

                double Z_reactor_nom;
                double TerSec_ratio;
                // A reactor tap of -1 means no reactor: its impedance is zero and the ratio is 1.
                // This keeps X_reactor at 0 without a division by zero.
                if (reactorTap == -1)
                {
                    Z_reactor_nom = 0;
                    occ = false;
                    TerSec_ratio = 1;
                }
                else
                {
                    Z_reactor_nom = ModelManager.Instance.GetDoubleValue(string.Concat(project, ".Reactor.[Number=", reactorTap, "].Z"));
                    occ = ModelManager.Instance.GetBoolValue(project + ".Reactor.FurnaceTertiary");
                    TerSec_ratio = ModelManager.Instance.GetDoubleValue(project + ".Reactor.TerSecRatio");
                }

                /* SHORT CIRCUIT PARAMETERS */
                double dblValue1 = ModelManager.Instance.GetDoubleValue(project + ".ShortCircuit.ReactancePhase1");
                double dblValue2 = ModelManager.Instance.GetDoubleValue(project + ".ShortCircuit.ReactancePhase2");
                double dblValue3 = ModelManager.Instance.GetDoubleValue(project + ".ShortCircuit.ReactancePhase3");
                // Averages the three phase short-circuit reactances and divides by 1000 in a
                // single step; the resistances below are handled the same way.
                double X_sc_sec = (dblValue1 + dblValue2 + dblValue3) / 3000;

                dblValue1 = ModelManager.Instance.GetDoubleValue(project + ".ShortCircuit.ResistancePhase1");
                dblValue2 = ModelManager.Instance.GetDoubleValue(project + ".ShortCircuit.ResistancePhase2");
                dblValue3 = ModelManager.Instance.GetDoubleValue(project + ".ShortCircuit.ResistancePhase3");
                double R_sc_sec = (dblValue1 + dblValue2 + dblValue3) / 3000;

                /* FURNACE PARAMETERS */
                double ShellDiameter = ModelManager.Instance.GetDoubleValue("FurnaceType.ShellDiameter");
                double PitchCircleDiameter = ModelManager.Instance.GetDoubleValue("FurnaceType.PitchCircleDiameter");
                double ElectrodeDiameter = ModelManager.Instance.GetDoubleValue("FurnaceType.ElectrodeDiameter");
                double BrickThickness = ModelManager.Instance.GetDoubleValue("FurnaceType.BrickThickness");

                // Non-metric furnace data is converted to centimetres: the shell diameter is
                // multiplied by 12 and 2.54, and the other lengths are multiplied by 2.54 only.
                bool MetricUnits = ModelManager.Instance.GetBoolValue("FurnaceType.MetricUnits");
                if (MetricUnits == false) // Transform to Centimeters
                {
                    ShellDiameter = ShellDiameter * 12 * 2.54;
                    PitchCircleDiameter = PitchCircleDiameter * 2.54;
                    ElectrodeDiameter = ElectrodeDiameter * 2.54;
                    BrickThickness = BrickThickness * 2.54;
                }

                // ArmDistance is taken from the shell radius by subtracting the pitch-circle
                // radius, 0.7 of the electrode radius and the brick thickness. It later divides
                // RWI as its square.
                double ArmDistance = ShellDiameter / 2 - PitchCircleDiameter / 2 - 0.7 * ElectrodeDiameter / 2 - BrickThickness;

                double Parallel_sub = ModelManager.Instance.GetDoubleValue(project + ".Substation.NumberOfTransformers");

                // A zero rating only raises a diagnostic message. The calculation carries on, and
                // the divisions below then give infinite impedances.
                if (MVA_sub == 0 || MVA_fce == 0)
                {
                    this.AddDiagnosticMessage(Messages.RatedMVA_Zero_Error);
                }

                /* Further inline calculations */
                double Z_line = (Vnominal_fce * Vnominal_fce) / MVAsc_incoming;
                // Per-unit impedances are scaled by V² / S onto the furnace voltage. The
                // substation value is also divided by the number of parallel transformers, so two
                // equal units halve Z_sub.
                double Z_sub = (Z_pct_sub * Vnominal_fce * Vnominal_fce) / MVA_sub / Parallel_sub;
                
                double Z_fce = (Z_pct_fce * Vnominal_fce * Vnominal_fce) / MVA_fce;

                // With a fixed R/X of 0.1, each impedance splits as X = Z / √1.01 and R = 0.1·X,
                // so R² + X² = Z². For Z = 1 Ω this gives X ≈ 0.995 Ω and R ≈ 0.0995 Ω.
                double X_line = Z_line / Math.Sqrt(1 + RX_ratio * RX_ratio);
                double X_sub = Z_sub / Math.Sqrt(1 + RX_ratio * RX_ratio);
                double X_fce = Z_fce / Math.Sqrt(1 + RX_ratio * RX_ratio);

                double R_line = X_line * RX_ratio;
                double R_sub = X_sub * RX_ratio;
                double R_fce = X_fce * RX_ratio;

                // With a tertiary-connected reactor, the configured tertiary/secondary ratio is
                // used. Otherwise the squared primary-to-furnace voltage ratio refers the reactor
                // impedance to the furnace side.
                double Reactor_Ratio = occ == true ? TerSec_ratio : (PriVnominal * PriVnominal) / (Vnominal_fce * Vnominal_fce);

                double X_reactor = Z_reactor_nom / Reactor_Ratio;

                dictionary.Add("PriVnominal", PriVnominal);
                dictionary.Add("Vnominal_fce", Vnominal_fce);
                dictionary.Add("MVAsc_incoming", MVAsc_incoming);
                dictionary.Add("MVA_sub", MVA_sub);
                dictionary.Add("MVA_fce", MVA_fce);
                dictionary.Add("RX_ratio", RX_ratio);
                dictionary.Add("Z_pct_sub", Z_pct_sub);
                dictionary.Add("Z_pct_fce", Z_pct_fce);
                dictionary.Add("Z_reactor_nom", Z_reactor_nom);
                dictionary.Add("TerSec_ratio", TerSec_ratio);
                dictionary.Add("X_sc_sec", X_sc_sec);
                dictionary.Add("R_sc_sec", R_sc_sec);
                dictionary.Add("ArmDistance", ArmDistance);
                dictionary.Add("Parallel_sub", Parallel_sub);

                dictionary.Add("Z_line", Z_line);
                dictionary.Add("Z_sub", Z_sub);
                dictionary.Add("Z_fce", Z_fce);
                dictionary.Add("X_line", X_line);
                dictionary.Add("X_sub", X_sub);
                dictionary.Add("X_fce", X_fce);
                dictionary.Add("R_line", R_line);
                dictionary.Add("R_sub", R_sub);
                dictionary.Add("R_fce", R_fce);
                dictionary.Add("Reactor_Ratio", Reactor_Ratio);
                dictionary.Add("X_reactor", X_reactor);
            }
            catch 
            {
                return dictionary;
            }

            return dictionary;
        }

        /// <summary>
        /// Computes the same operating-point quantities as the dictionary overload, but into out
        /// parameters and in unscaled units (ohms, amperes, watts). It does not check the size of
        /// baseVars, so a missing key throws. Every out value is assigned before the validity test.
        /// </summary>
        private bool Calculate(Dictionary<string, double> baseVars, double Isec, out double Z_tot, out double R_tot, out double R_sec, out double MVAR, out double MW, out double MVA, out double PF, out double Zsec, out double Ysec, out double Vsec, out double Parc, out double Varc, out double Larc, out double RWI)
        {
            /*
             * Z_tot=VNominal_priSec/(InomSec·√3)  (1) 
             * R_tot=√(Z_tot^2-X_reactor2-X_sc_sec2 )  (2) 
             * R_sec=R_tot-R_line-R_sub  
             * MVAR=3·ISec2·(X_reactor+X_sc_sec)  
             * MW=3·ISec2·(R_sec+R_furnace)  
             * MVA=√(MW2+MVAR2 )  
             * PF=MW/MVA  
             * Zsec=√(R_sec2+X_sc_sec2 )  
             * Ysec=1/Zsec  
             * Vsec= ISec ·Zsec  
             * Parc=MW-3·ISec2·R_sc_sec  
             * Varc=Pkw/3/ ISec  
             * Larc=(Varc-40)/11.5  
             * RWI=(Pkw/3·Larc)/(ArmDistance2 )  
            */

            Z_tot = baseVars["Vnominal_fce"] / (Isec * Math.Sqrt(3));
            // The total reactance here is X_fce + X_reactor + X_sc_sec. For V = 1000 V and Isec =
            // 10000 A, Z_tot ≈ 0.0577 Ω; with 0.03 Ω of reactance, R_tot = √(0.00333 − 0.0009) ≈
            // 0.0493 Ω.
            R_tot = Math.Sqrt(Z_tot * Z_tot - (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]) * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]));
            R_sec = R_tot - baseVars["R_line"] - baseVars["R_sub"];
            MVAR = (3 * Isec * Isec * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]));
            MW = (3 * Isec * Isec * (R_sec + baseVars["R_fce"]));
            MVA = Math.Sqrt(MW * MW + MVAR * MVAR);
            PF = MW / MVA;
            Zsec = Math.Sqrt(R_sec * R_sec + baseVars["X_sc_sec"] * baseVars["X_sc_sec"]);
            Ysec = 1 / Zsec;
            Vsec = Isec * Zsec;
            Parc = MW - 3 * Isec * Isec * baseVars["R_sc_sec"];
            Varc = Parc / 3 / Isec;
            Larc = (Varc - 40) / (11.5);
            RWI = Parc / 3 * Larc / (baseVars["ArmDistance"] * baseVars["ArmDistance"]);

            if (double.IsNaN(R_tot) || double.IsInfinity(R_tot))//Z_tot - X_reactor - X_sc_sec < 0
                return false;

            return true;
        }

        /// <summary>
        /// Fills dataVars with the operating point for Isec, then rescales it for display: powers
        /// to mega-units, ohms to milliohms and current to kiloamperes. It returns false when
        /// baseVars is null or has fewer than 25 entries, leaving dataVars untouched, or when R_tot
        /// is not finite. In the latter case the entries are already overwritten, so callers must
        /// check the result.
        /// </summary>
        private bool Calculate(Dictionary<string, double> baseVars, double Isec, ref Dictionary<string, double> dataVars)
        {
            if (baseVars == null || baseVars.Count < 25)
                return false;

            // The values are computed in SI units first, because each later formula uses earlier
            // entries in ohms and watts; the rescaling must come after all of them.
            dataVars["Z_tot"] = baseVars["Vnominal_fce"] / (Isec * Math.Sqrt(3));
            dataVars["R_tot"] = Math.Sqrt(dataVars["Z_tot"] * dataVars["Z_tot"] - (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]) * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]));
            dataVars["R_sec"] = dataVars["R_tot"] - baseVars["R_line"] - baseVars["R_sub"];
            dataVars["MVAR"] = (3 * Isec * Isec * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]));
            dataVars["MW"] = (3 * Isec * Isec * (dataVars["R_sec"] + baseVars["R_fce"]));
            dataVars["MVA"] = Math.Sqrt(dataVars["MW"] * dataVars["MW"] + dataVars["MVAR"] * dataVars["MVAR"]);
            dataVars["PF"] = dataVars["MW"] / dataVars["MVA"];
            dataVars["Zsec"] = Math.Sqrt(dataVars["R_sec"] * dataVars["R_sec"] + baseVars["X_sc_sec"] * baseVars["X_sc_sec"]);
            dataVars["Ysec"] = 1 / dataVars["Zsec"];
            dataVars["Vsec"] = Isec * dataVars["Zsec"];
            dataVars["Parc"] = dataVars["MW"] - 3 * Isec * Isec * baseVars["R_sc_sec"];
            dataVars["Varc"] = dataVars["Parc"] / 3 / Isec;
            dataVars["Larc"] = (dataVars["Varc"] - 40) / (11.5);
            dataVars["RWI"] = dataVars["Parc"] / 3 * dataVars["Larc"] / (baseVars["ArmDistance"] * baseVars["ArmDistance"]);

            /******** MVA = W/1e6; MW = W/1e6; MVAR = VAR/1e6 ********/
            dataVars["MVAR"] = dataVars["MVAR"] / 1e6;
            // The powers are divided by 1e6 to give MW, MVAR, MVA and arc MW.
            dataVars["MW"] = dataVars["MW"] / 1e6;
            dataVars["MVA"] = dataVars["MVA"] / 1e6;
            dataVars["Parc"] = dataVars["Parc"] / 1e6;
            //Control Negative PowerWalkIn
            if (double.IsNaN(dataVars["Parc"]) || double.IsInfinity(dataVars["Parc"]) || dataVars["Parc"] < 0) 
                dataVars["Parc"] = 0;

            /******** Recalculate for mOmega = Omega*1000 ********/
            dataVars["Z_tot"] = dataVars["Z_tot"] * 1000;
            // Impedances are multiplied by 1000 to give milliohms. Isec is stored in kA and RWI is
            // divided by 1000. Isec is added here even if _variables did not list it.
            dataVars["R_tot"] = dataVars["R_tot"] * 1000;
            dataVars["R_sec"] = dataVars["R_sec"] * 1000;
            dataVars["Zsec"] = dataVars["Zsec"] * 1000;
            dataVars["Isec"] = Isec / 1000;
            dataVars["RWI"] = dataVars["RWI"] / 1000;

            if (double.IsNaN(dataVars["R_tot"]) || double.IsInfinity(dataVars["R_tot"]))//Z_tot - X_reactor - X_sc_sec < 0
                return false;

            return true;
        }

        private double GetIsecFromMVAR(Dictionary<string, double> baseVars, double MVAR)
        {
            double answerX = double.NaN;
            if (!double.IsNaN(MVAR) && !double.IsInfinity(MVAR))
            {
                // Inverts MVAR = 3·I²·X_total with MVAR given in mega-units. For example, 30 MVAR
                // with X_total = 0.01 Ω gives √(30e6 / 0.03) ≈ 31623 A. NaN or infinite input
                // returns NaN.
                answerX = Math.Sqrt(MVAR * 1e6 / (3 * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"])));
            }

            return answerX;
        }

        private double GetIsecFromZ_tot(Dictionary<string, double> baseVars, double Z_tot)
        {
            double answerX = double.NaN;
            if (!double.IsNaN(Z_tot) && !double.IsInfinity(Z_tot))
            {
                // Inverts Z_tot = V / (I·√3). For example, 0.0577 Ω at 1000 V gives about 10000 A.
                answerX = baseVars["Vnominal_fce"] / (Z_tot * Math.Sqrt(3));
            }
            return answerX;
        }

        private double GetIsecFromZ_sec(Dictionary<string, double> baseVars, double Z_sec)
        {
            double answerX = double.NaN;

            if (!double.IsNaN(Z_sec) && !double.IsInfinity(Z_sec))
            {
                double R_line = baseVars["R_line"];
                double R_sub = baseVars["R_sub"];
                double Vnominal_fce = baseVars["Vnominal_fce"];
                double X_sc_sec = baseVars["X_sc_sec"];
                double X_total = baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"];

                // Recovers the resistive part from the secondary impedance. If Z_sec is smaller
                // than X_sc_sec, the root is NaN and so is the result.
                double r_sec = Math.Sqrt(Math.Pow(Z_sec, 2) - Math.Pow(X_sc_sec, 2));
                // The denominator is 3·((r_sec + R_line + R_sub)² + X_total²), written out term by
                // term. That is 3·Z_tot², so this is I = V / (√3·Z_tot) with Z_tot rebuilt from
                // r_sec.
                answerX = Math.Sqrt(Math.Pow(Vnominal_fce, 2) /
                           (3 * Math.Pow(r_sec, 2) + 6 * r_sec * R_line + 6 * r_sec * R_sub +
                            3 * Math.Pow(R_line, 2) + 6 * R_line * R_sub + 3 * Math.Pow(R_sub, 2) +
                             3 * Math.Pow(X_total, 2)));
            }
            return answerX;
        }

        private double GetIsecFromR_tot(Dictionary<string, double> baseVars, double R_tot)
        {
            double answerX = double.NaN;
            if (!double.IsNaN(R_tot) && !double.IsInfinity(R_tot))
            {
                // Inverts Calculate's R_tot relation: Z_tot = √(R_tot² + X_total²), then I = V /
                // Z_tot / √3.
                answerX = baseVars["Vnominal_fce"] / Math.Sqrt(R_tot * R_tot + (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"]) * (baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"])) / Math.Sqrt(3);
            }

            return answerX;
        }

        private double GetIsecFromR_sec(Dictionary<string, double> baseVars, double R_sec)
        {
            double answerX = double.NaN;
            if (!double.IsNaN(R_sec) && !double.IsInfinity(R_sec))
            {
                // Like GetIsecFromZ_sec, but starts from R_sec in ohms: the expanded terms equal
                // 3·((R_sec + R_line + R_sub)² + X_total²), so R_tot is rebuilt as R_sec + R_line
                // + R_sub before the division.
                answerX = baseVars["Vnominal_fce"] / Math.Sqrt(
                                        3 * Math.Pow(baseVars["R_line"], 2) +
                                        6 * baseVars["R_line"] * R_sec +
                                        6 * baseVars["R_line"] * baseVars["R_sub"] +
                                        3 * Math.Pow(R_sec, 2) +
                                        6 * R_sec * baseVars["R_sub"] +
                                        3 * Math.Pow(baseVars["R_sub"], 2) +
                                        3 * Math.Pow(baseVars["X_fce"] + baseVars["X_reactor"] + baseVars["X_sc_sec"], 2)
                                        );
            }
            return answerX;
        }
        #endregion

    }
}
