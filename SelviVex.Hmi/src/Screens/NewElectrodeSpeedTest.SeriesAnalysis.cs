/*
 * Turns logged test series into regulator-response data for the electrode speed test screen, and
 * sets the screen's status icons and texts. Two estimators find an integer lag between a pair of
 * series by discrete Newton steps on a cost, falling back to a scan of lags 0 to 239;
 * ApplySerieShift applies such a lag. DiscretizeSeries reduces each phase's regulator output and
 * electrode speed to averaged plateau points in tables keyed Phase1 to Phase3.
 * RegulatorResponseSeries reads such a table by the same key form and maps a shaper curve from
 * GetShaperSerie onto measured speed. GetFastRaiseStatistics writes per-phase peak and
 * steady-state figures into a Statistics collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Drawing;
using System.Windows.Forms;


using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Grid.Grouping;

using SelviVex.Model;
using SelviVex.Data;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using Kernel.Message;
using SelviVex.Hmi.Client;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Screens
{
    public partial class NewElectrodeSpeedTest : BaseScreen, IView
    {
			#region Private data members

		/// <summary>
		/// Seeks the integer lag where fx is lowest, starting at x = 2 and taking up to five
		/// discrete Newton steps. Each step moves x by the backward difference F(x)−F(x−1) divided
		/// by the second difference F(x)−2F(x−1)+F(x−2), toward where the slope vanishes. The
		/// search stops when the rounded new x equals the current one. Otherwise, or on any
		/// exception, a brute-force scan takes over.
		/// </summary>
		private int PeakShiftSeries(ref Serie x_serie, ref Serie y_serie)
		{
			int i = 0;
            int x = 2; //index de tempo
            int shiftResult = 0; //resultado da funcao
            int _size = y_serie.Count < x_serie.Count ? y_serie.Count : x_serie.Count;
			try
			{
				for (; i < 5; i++)
				{
					// Example with F(k) = (k−4)²: at x = 2, F = 4, 9, 16 gives DELTAs =
					// (4−9)/(4−18+16) = −2.5, so newX = 4.5, which Convert.ToInt32 rounds to the
					// even 4. At x = 4, F = 0, 1, 4 gives −0.5; newX 4.5 rounds to 4 again and the
					// loop stops.
					double Fxx = fx(ref x_serie, ref y_serie, x);
					double Fx_1 = fx(ref x_serie, ref y_serie, x-1);
					double Fx_2 = fx(ref x_serie, ref y_serie, x-2);

					// A zero second difference yields Infinity or NaN, not an exception, but
					// Convert.ToInt32 then throws OverflowException, which the catch turns into
					// the fallback scan.
					double DELTAs = (Fxx - Fx_1) / (Fxx - 2 * Fx_1 + Fx_2);
					double curX = x;
					double newX = curX - DELTAs;
					int currentX_i = System.Convert.ToInt32(curX);
					int newX_i = System.Convert.ToInt32(newX);

					// Convergence is judged on rounded values, and Convert.ToInt32 rounds halves
					// to even, so a step of about half a sample or less ends the search.
					if (newX_i == currentX_i)
						break;
					x = newX_i;
				}
			}
			catch { i = 5; }
			// The counter reaches 5 either by exhausting the Newton steps or through the catch.
			// The scan then keeps the lag with the lowest fx, or the last Newton x if no value
			// beats double.MaxValue, as when every value is NaN.
			if (i >= 5)
			{
                double minFunction_value = double.MaxValue; int j = 0;
                int newX = x;
                try
                {
                    for (j=0; j < 240; j++)
                    {
                        double Fx = fx(ref x_serie, ref y_serie, j);
                        if (Fx < minFunction_value)
                        {
                            minFunction_value = Fx;
                            newX = j;
                        }
                    }
                    x = newX;
                }
                catch 
                {
                    // Any failure inside the scan surfaces as a single NoPeakShiftFound exception
                    // carrying only the resource message.
                    throw new Exception(Properties.Resources.NoPeakShiftFound);
                }
			}
			shiftResult = x;
			// A Newton step can land below zero, and a negative lag is rejected rather than
			// returned.
			if (shiftResult < 0)
			{
                throw new Exception(Properties.Resources.NoPeakShiftFound);
			}

			return shiftResult;
		}

        /// <summary>
        /// Cost of aligning y_serie, read shiftValue samples ahead, against x_serie. It sums the
        /// squared differences amp_x·x[k] − amp_y·y[k+shiftValue] for k from 0 to
        /// size−shiftValue−2. Only samples where |y[k+shiftValue]| is below 0.2·amp_x count. A
        /// shift that leaves no k in range returns 0.
        /// </summary>
        private double fx2(ref Serie x_serie, ref Serie y_serie, double amp_x, double amp_y, int shiftValue)
        {
            double result = 0;
            int _size = y_serie.Count <= x_serie.Count ? y_serie.Count : x_serie.Count;
            for (int x = 0; x < _size - shiftValue-1; x++)
            {
                if (Math.Abs(y_serie[x + shiftValue]) < 0.2 * (amp_x))
                {
                    result += Math.Pow(amp_x * x_serie[x] - amp_y * y_serie[x + shiftValue], 2);
                }

            }
            return result;
        }

		/// <summary>
		/// Runs the same search as PeakShiftSeries on fx2: up to five Newton steps from lag 2, then
		/// a scan of lags 0 to 239 if they don't settle or anything throws. A scan failure or a
		/// negative lag throws NoZeroShiftFound.
		/// </summary>
		private int ZeroShiftSeries(ref Serie x_serie, ref Serie y_serie)
		{
            double amp_x = 0.0; 
            double amp_y = 0.0;
            int shifted_x = 0;
            int shifted_x2 = 2; //index de tempo
            int shiftResult = 0; //resultado da funcao

			try
            {
                // Half the peak-to-peak span, computed once and reused for every cost evaluation;
                // for example, Max 6 and Min −2 give 4.
                amp_y = (y_serie.Max - y_serie.Min) / 2;
                amp_x = (x_serie.Max - x_serie.Min) / 2;
                for (; shifted_x < 5; shifted_x++)
				{
                    // The amplitudes are passed crossed, y's into fx2's amp_x. Each series is thus
                    // scaled by the other's half-range, and the filter keeps only y samples within
                    // 20% of y's own half-range around zero.
                    double Fxx = fx2(ref x_serie, ref y_serie, amp_y, amp_x, shifted_x2);
                    double Fx_1 = fx2(ref x_serie, ref y_serie, amp_y, amp_x, shifted_x2 - 1);
                    double Fx_2 = fx2(ref x_serie, ref y_serie, amp_y, amp_x, shifted_x2 - 2);

					double DELTAs = (Fxx - Fx_1) / (Fxx - 2 * Fx_1 + Fx_2);
                    double curX = shifted_x2;
                    double newX = curX - DELTAs;
                    int currentX_i = System.Convert.ToInt32(curX);
                    int newX_i = System.Convert.ToInt32(newX);

					if (newX_i == currentX_i)
						break;
                    shifted_x2 = newX_i;
				}
			}
            catch { shifted_x = 5; }
            // The counter doubles as the failure flag: it reaches 5 either after five unsettled
            // Newton steps or through the catch above.
            if (shifted_x >= 5)
			{
                double minFunction_value = double.MaxValue;
                int j = 0;
                int newX = shifted_x2;
                try
                {
                    for (j = 0; j < 240; j++)
                    {
                        double Fx = fx2(ref x_serie, ref y_serie, amp_y, amp_x, j);
                        if (Fx < minFunction_value)
                        {
                            minFunction_value = Fx;
                            newX = j;
                        }
                    }
                    shifted_x2 = newX;
                }
                catch
                {
                    throw new Exception(Properties.Resources.NoZeroShiftFound);
                }
            }
            shiftResult = shifted_x2;
			if (shiftResult < 0)
			{
                throw new Exception(Properties.Resources.NoZeroShiftFound);
			}

			return shiftResult;
		}

        /// <summary>
        /// Replaces the caller's series with a new one of the same length, whose sample i is taken
        /// from index i + shift clamped to the first and last index. For example, [a,b,c,d] with
        /// shift 1 gives [b,c,d,d], and with shift −1 gives [a,a,b,c]. A zero shift leaves both the
        /// series and the reference untouched.
        /// </summary>
        private void ApplySerieShift(ref Serie target_serie, int shift)
        {
            int count = target_serie.Count;
            if (shift != 0)
            {
                Serie result = new Serie(target_serie.Name);
                for (int i = 0; i < count; i++)
                {
                    int index = i + shift;
                    index = (index < 0) ? 0 : index;
                    index = (index >= count) ? count - 1 : index;
                    double val = target_serie[index];
                    result.Add(val);

                }
                // The old instance is Reset before the ref parameter is pointed at the new series,
                // so any other reference to the old object is left holding the reset instance.
                target_serie.Reset();
                target_serie = null;
                target_serie = result;
            }
        }

        /// <summary>
        /// For each of the three phases, pairs the RegOutputs.RawRegOutPhaseN series as x with
        /// PhysicalFrame.ElectrodeSpeedN as y. The Serie overload below reduces each pair to
        /// plateau points, and one XSerie/YSerie row per point is appended to that phase's table.
        /// The ValveResponseData composite with empty Phase1–Phase3 tables is created on the first
        /// package only when absent, and rows are added to whatever a table already holds.
        /// </summary>
        private void DiscretizeSeries(ref Composite test, ref Composite packages)
        {
            string[] rawRegOut = new string[] { "RegOutputs.RawRegOutPhase1", "RegOutputs.RawRegOutPhase2", "RegOutputs.RawRegOutPhase3" };
            string[] ElectrodeSpeed = new string[] { "PhysicalFrame.ElectrodeSpeed1", "PhysicalFrame.ElectrodeSpeed2", "PhysicalFrame.ElectrodeSpeed3" };
            // packages[0] must be a Composite; otherwise the as-cast yields null and the
            // ContainsKey call below fails.
            Composite log = packages[0] as Composite;
            Composite valveResponseData;
            if (!log.ContainsKey("ValveResponseData"))
            {
                valveResponseData = new Composite("ValveResponseData");
                for (int i = 1; i <= rawRegOut.Length; i++)
                {
                    string key = "Phase" + i;
                    Table t = new Table(key);
                    t.Columns = GetValveResponseColumnSet();
                    valveResponseData.Add(t.Name, t);
                }
                log.Add(valveResponseData.Name, valveResponseData);
            }

            Composite comp = log["ValveResponseData"] as Composite;

            for (int i = 0; i < rawRegOut.Length; i++)
            {
                // The arrays are zero-based but the table keys are one-based, so i = 0 pairs
                // RawRegOutPhase1 with ElectrodeSpeed1 into table Phase1.
                int index = i + 1;
                string key = "Phase" + index;
                Table target = comp[key] as Table;
                Serie x_serie = CreateSerie(ref test, packages, rawRegOut[i]);
                Serie y_serie = CreateSerie(ref test, packages, ElectrodeSpeed[i]);
                List<PointF> series = DiscretizeSeries(ref x_serie, ref y_serie);
                foreach (PointF p in series)
                {
                    DataLine dl = new DataLine();
                    dl.Columns = GetValveResponseColumnSet();
                    dl["XSerie"] = Convert.ToDouble(p.X);
                    dl["YSerie"] = Convert.ToDouble(p.Y);
                    target.Add(dl);
                }

            }

        }

        /// <summary>
        /// To retrieve unique (x,y) points from the graph, the following steps must be executed:
        /// At first, the number of rejected samples, due to the settling time of the shapper is
        /// calculated. The amount of rejected points can vary from 10 to 20. After that, from the
        /// sample where settling time has expired, an average between the past 10 samples
        /// is executed and replaced in place of the actual value, if and only if the current remains
        /// equal to previous.
        /// </summary>
        private List<PointF> DiscretizeSeries(ref Serie x_serie, ref Serie y_serie)
        {
            // This flag is set once the sample before i closes a run of 11 equal x values, and
            // cleared after each emitted point, so every point needs a fresh run.
            bool settling_done = false;
            // Both series are read only up to the shorter length.
            int count = x_serie.Count <= y_serie.Count ? x_serie.Count : y_serie.Count;
            Serie ss_x = new Serie(x_serie.Name);
            Serie ss_y = new Serie(y_serie.Name);
            // The i >= 20 test below means no point is ever emitted before sample 20, whatever the
            // data.
            for (int i = 10; i < count; i++)
            {
                if (i >= 20)
                {
                    if (!settling_done)
                    {
                        // Compares x[i−1] with x[i−2] through x[i−11]; the first mismatch leaves
                        // settling_done false for this i.
                        for (int j = 1; j <= 10; j++)
                        {
                            settling_done = true;
                            if (x_serie[i - 1] != x_serie[i - j - 1])
                            {
                                settling_done = false;
                                break;
                            }
                        }
                    }

                    //If x is different from the previous, therefore a reading acquired from the table
                    if (settling_done)
                    {

                        // Emits a point when x steps to a new value, or at the last sample so a
                        // final plateau is not lost. Example: with x = 0 for samples 0–29 and 1
                        // from 30 on, settling completes at i = 20. At i = 30 the point is the
                        // mean of x[20..29], which is 0, paired with the mean of y[20..29].
                        if (x_serie[i] != x_serie[i - 1] || i + 1 == count)
                        {
                            // Because x held one value across the whole window, the x mean equals
                            // the plateau value, while the y mean smooths the speed over the same
                            // ten samples i−10 to i−1.
                            double average = 0.0;
                            for (int j = 1; j <= 10; j++)
                            {
                                average += x_serie[i - j];
                            }
                            average /= 10;
                            ss_x.Add(average);
                            average = 0.0;
                            for (int j = 1; j <= 10; j++)
                            {
                                average += y_serie[i - j];
                            }
                            average /= 10;
                            ss_y.Add(average);
                            settling_done = false;
                        }
                    }
                }
            }

            count = ss_x.Count > ss_y.Count ? ss_y.Count : ss_x.Count;
            List<PointF> graph = new List<PointF>(count);
           
            for (int i = 0; i < count; i++)
            {
                graph.Add(new PointF((float)ss_x[i], (float)ss_y[i]));
            }

            count = graph.Count;
            // The returned points are ordered by the ByX comparer, no longer in the time order in
            // which the plateaus occurred.
            var c = new PointFComparer(PointFComparer.PointFCompareType.ByX);
            graph.Sort(c);


            return graph;
        }

        /// <summary>
        /// Método que retorna o ColumnSet para a tabela temporária de guardar as séries.
        /// </summary>
        /// <returns>A estrutura desejada para a tabela</returns>
        public static ColumnSet GetValveResponseColumnSet()
        {
            // Each call builds a new ColumnSet, so every table and DataLine made in
            // DiscretizeSeries gets its own instance with the XSerie and YSerie keys that
            // RegulatorResponseSeries reads back as doubles.
            ColumnSet result = new ColumnSet();
            result.Add("XSerie", typeof(double));
            result.Add("YSerie", typeof(double));
            return result;
        }

        /// <summary>
        /// Builds two aligned outputs over an error axis: err_x_serie holds 201 error values, and
        /// speed_y_serie the measured speed for the shaper output at each. First, the
        /// GetShaperSerie curve is sampled into vout by exact match or linear interpolation. Then
        /// the phase's measured (output, speed) table is extended to _voutMinValue and
        /// _voutMaxValue and interpolated at each vout value.
        /// </summary>
        private void RegulatorResponseSeries(Composite test, string shaperType, HeatStage stage, RegulatorPhase phase, out Serie err_x_serie, out Serie speed_y_serie)
        {
            Serie vout = new Serie("vout");
            err_x_serie = new Serie("error");
            speed_y_serie = new Serie("speed");
            try
            {
                Composite profile = KernelMessageUtils.GetValue(test, "ShaperProfilePreferences.ShaperProfile") as Composite;
                List<PointF> curve = GetShaperSerie(profile, shaperType, stage, phase);
                // Takes 201 points from _errorMinValue in steps of 0.1, each computed from i
                // rather than accumulated, spanning 20 units in all.
                for (int i = 0; i <= 200; i++)
		        {
                    float pointDouble = float.NaN;
                    float errorX = _errorMinValue + i * 0.1f;
                    err_x_serie.Add(errorX);

                    // Exact matches are checked first because the interpolation test is strict at
                    // both ends. Where two curve points share an X, as at the dead-band steps, the
                    // earlier one wins.
                    if (curve[0].X == errorX)
                    {
                        pointDouble = curve[0].Y;
                    }
                    else
                    {
                        for (int j = 1; j < curve.Count; j++)
                        {
                            if (curve[j].X == errorX)
                            {
                                pointDouble = curve[j].Y;
                                break;
                            }

                            if (errorX > curve[j - 1].X && errorX < curve[j].X)
                            {
                                // Linear interpolation: between (1, 10) and (3, 20), an error of 2
                                // gives (2−1)/(3−1)·(20−10)+10 = 15.
                                pointDouble = (errorX - curve[j - 1].X) / (curve[j].X - curve[j - 1].X) * (curve[j].Y - curve[j - 1].Y) + curve[j - 1].Y;
                                break;
                            }
                        }
                    }

                    // An error outside every curve interval maps to output 0 rather than NaN.
                    if(float.IsNaN(pointDouble))
                        pointDouble = 0;

                    vout.Add((double)pointDouble);
                }

                Composite valveResponse = (Composite)KernelMessageUtils.GetValue(test, "DataPackages.EventLog.ValveResponseData");
                List<PointF> discreteSeries = new List<PointF>();
                // The table key is the enum name, so RegulatorPhase.Phase2 looks up "Phase2", the
                // same key form DiscretizeSeries writes.
                Table t = valveResponse[Enum.GetName(typeof(RegulatorPhase), phase)] as Table;

                // With no measured table for this phase, or fewer than two rows, both output series
                // keep only their error axis or stay empty.
                if ((t == null) || (t.Count <= 1))
                {
                   Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.GainTest.RegulatorResponseSeries", "Not enough samples for series discretization");
                   return;
                }
                
                int count = t.Count;
                for (int i = 0; i < count; i++)
                {
                    DataLine line = t[i];
                    double x = (double)line["XSerie"];
                    double y = (double)line["YSerie"];
                    discreteSeries.Add(new PointF((float)x, (float)y));
                }

                
                // Extrapolates linearly through the first two points down to _voutMinValue. For
                // example, with points (2, 10) and (4, 20) and a minimum of 0, pY =
                // ((0−4)/(2−4))·(10−20)+20 = 0. This step and the end extension both need the two
                // rows the check above ensures.
                if (discreteSeries[0].X > _voutMinValue)
                {
                    float x1 = discreteSeries[1].X;
                    float x0 = discreteSeries[0].X;
                    float y1 = discreteSeries[1].Y;
                    float y0 = discreteSeries[0].Y;
                    float pX = _voutMinValue;
                    float pY = ((pX - x1) / (x0 - x1)) * (y0 - y1) + y1;
                    discreteSeries.Insert(0, new PointF(pX, pY));
                }

                // lastIndex is taken after any insert at the front and names the second-to-last
                // entry. The last pair is extrapolated up to _voutMaxValue the same way.
                int lastIndex = discreteSeries.Count - 2;

                if (discreteSeries[lastIndex + 1].X < _voutMaxValue)
                {
                    float x1 = discreteSeries[lastIndex].X;
                    float x0 = discreteSeries[lastIndex + 1].X;
                    float y1 = discreteSeries[lastIndex].Y;
                    float y0 = discreteSeries[lastIndex + 1].Y;
                    float pX = _voutMaxValue;
                    float pY = ((pX - x1) / (x0 - x1)) * (y0 - y1) + y1;
                    discreteSeries.Add(new PointF(pX, pY));
                }

                // Reordered with the ByY comparer before the lookup below, which scans consecutive
                // pairs for x0 < x < x1.
                var c = new PointFComparer(PointFComparer.PointFCompareType.ByY);
                discreteSeries.Sort(c);

                int serieLength = discreteSeries.Count;
                
                for (int i = 0; i < vout.Count; i++)
                {
                    float x = (float)vout[i];
                    float pointDouble = float.NaN;

                    // Uses the same exact-match-then-strict-interval lookup as for the shaper
                    // curve, with X as output and Y as speed; an output matching no interval gives
                    // speed 0.
                    if (discreteSeries[0].X == x)
                    {
                        pointDouble = discreteSeries[0].Y;
                    }
                    else
                    {
                        for (int j = 1; j < serieLength; j++)
                        {
                            PointF e = discreteSeries[j];
                            if (discreteSeries[j].X == x)
                            {
                                e = discreteSeries[j];
                                pointDouble = e.Y;
                                break;
                            }

                            e = discreteSeries[j - 1];
                            float x0 = e.X;
                            e = discreteSeries[j];
                            float x1 = e.X;
                            e = discreteSeries[j - 1];
                            float y0 = e.Y;
                            e = discreteSeries[j];
                            float y1 = e.Y;
                            if (x > x0 && x < x1)
                            {
                                pointDouble = ((x - x0) / (x1 - x0) * (y1 - y0) + y0);
                                break;
                            }
                        }
                    }

                    if (float.IsNaN(pointDouble))
                        pointDouble = 0;

                    // One speed is added per vout value, so on success speed_y_serie has the same
                    // 201 entries as err_x_serie.
                    speed_y_serie.Add(pointDouble);
                }   
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a gain by swapping the parameter name in its path for K_N if the name contains
        /// "_N", otherwise K_P. For example, shaperType "S", "BP2out_N", Melt and Phase1 give
        /// "S.MeltDown.BP2out_N.Phase1", then "S.MeltDown.K_N.Phase1". A missing value reads as 0,
        /// which zeroes every Y that GetShaperSerie scales by it.
        /// </summary>
        public static double GetKValue(Composite model, string param, string shaperType, HeatStage stage, RegulatorPhase phase)
        {
            string paramPath = shaperType + GetParameterPath(param, stage, phase).Replace(param, param.Contains("_N") ? "K_N" : "K_P");

            object obj = KernelMessageUtils.GetValue(model, paramPath);
            if (obj == null)
                return 0;

            // Invariant culture makes a stored string such as "1.5" parse the same under any UI
            // culture.
            return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads shaperType followed by the GetParameterPath result from the model; a missing entry
        /// gives 0 instead of an exception.
        /// </summary>
        public static double GetParameterValue(Composite model, string name, string shaperType, HeatStage stage, RegulatorPhase phase)
        {
            string paramPath = shaperType + GetParameterPath(name, stage, phase);

            object obj = KernelMessageUtils.GetValue(model, paramPath);
            if (obj == null)
                return 0;

            return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds ".Stage.name.PhaseN", and callers prepend shaperType. A stage or phase outside
        /// the listed cases adds nothing, so Refine with RegulatorPhase.Undefined gives
        /// ".Refine.BP1_N". GetShaperSerie relies on this to read breakpoint X positions once for
        /// all phases and outputs per phase.
        /// </summary>
        public static string GetParameterPath(string name, HeatStage stage, RegulatorPhase phase)
        {
            string result = string.Empty;
            switch (stage)
            {
                case HeatStage.Bore: result += ".BoreIn."; break;
                case HeatStage.Melt: result += ".MeltDown."; break;
                case HeatStage.Refine: result += ".Refine."; break;
            }
            result += name;
            switch (phase)
            {
                case RegulatorPhase.Phase1: result += ".Phase1"; break;
                case RegulatorPhase.Phase2: result += ".Phase2"; break;
                case RegulatorPhase.Phase3: result += ".Phase3"; break;
            }
            return result;
        }

        /// <summary>
        /// Builds the shaper's output-versus-error curve in this order: flat at the BP2_N output
        /// from _errorMinValue to BP2_N, straight to BP1_N, a parabola to the negative dead-band
        /// edge, then 0 across the dead band. It then jumps to the DB_P output, follows a parabola
        /// to BP1_P, runs through BP2_P, FR1_P and FR2_P, and stays flat to _errorMaxValue. X
        /// positions come from RegulatorPhase.Undefined paths; outputs come from the phase path
        /// scaled by K_N or K_P.
        /// </summary>
        public static List<PointF> GetShaperSerie(Composite shaperProfile, string shaperType, HeatStage stage, RegulatorPhase phase)
        {
            List<PointF> ret = new List<PointF>();

            float XBP2_N;
            float YBP2_N;
            float K_N = (float)GetKValue(shaperProfile, "BP2out_N", shaperType, stage, phase);
            XBP2_N = (float)GetParameterValue(shaperProfile, "BP2_N", shaperType, stage, RegulatorPhase.Undefined);
            YBP2_N = (float)GetParameterValue(shaperProfile, "BP2out_N", shaperType, stage, phase) * K_N;
            ret.Add(new PointF(_errorMinValue, YBP2_N));
            ret.Add(new PointF(XBP2_N, YBP2_N));

            float XBP1_N;
            float YBP1_N;
            XBP1_N = (float)GetParameterValue(shaperProfile, "BP1_N", shaperType, stage, RegulatorPhase.Undefined);
            YBP1_N = (float)GetParameterValue(shaperProfile, "BP1out_N", shaperType, stage, phase) * K_N;
            ret.Add(new PointF(XBP1_N, YBP1_N));

            float XDB_N = (float)GetParameterValue(shaperProfile, "DB_N", shaperType, stage, RegulatorPhase.Undefined);
            float YDB_N = (float)GetParameterValue(shaperProfile, "DBout_N", shaperType, stage, phase)* K_N;

            // The denominator equals −(XDB_N − XBP1_N)², so y is YDB_N at XDB_N and YBP1_N at
            // XBP1_N, with zero slope at XDB_N. Example: XBP1_N −2, XDB_N −1, YBP1_N −10 and YDB_N
            // −4 give y(−1.5) = 6/(−1)·0.25 − 4 = −5.5.
            for (float i = XBP1_N; i <= XDB_N; i += 0.1f)
            {
                float y = (YDB_N - YBP1_N) / ((XDB_N - XBP1_N) * (XBP1_N - XDB_N)) * ((i - XDB_N) * (i - XDB_N)) + YDB_N;
                ret.Add(new PointF(i, y));
            }

            // Stepping by 0.1f accumulates float error, so the loop may stop short of XDB_N; this
            // explicit point closes the parabola at the dead-band edge.
            ret.Add(new PointF(XDB_N, YDB_N));
            // (XDB_N, YDB_N) followed by (XDB_N, 0) forms a vertical step. The curve then stays 0
            // until (XDB_P, 0) and jumps to YDB_P.
            ret.Add(new PointF(XDB_N, 0.0f));

            float XDB_P;
            float YDB_P;
            float K_P = (float)GetKValue(shaperProfile, "DBout_P", shaperType, stage, phase);
            XDB_P = (float)GetParameterValue(shaperProfile, "DB_P", shaperType, stage, RegulatorPhase.Undefined);
            YDB_P = (float)GetParameterValue(shaperProfile, "DBout_P", shaperType, stage, phase) * K_P;
            ret.Add(new PointF(XDB_P, 0.0f));
            ret.Add(new PointF(XDB_P, YDB_P));

            float XBP1_P = (float)GetParameterValue(shaperProfile, "BP1_P", shaperType, stage, RegulatorPhase.Undefined);
            float YBP1_P = (float)GetParameterValue(shaperProfile, "BP1out_P", shaperType, stage, phase) * K_P;
            for (float i = XDB_P; i <= XBP1_P; i += 0.1f)
            {
                // The positive side mirrors the negative: the vertex is at XDB_P with value YDB_P,
                // and the curve reaches YBP1_P at XBP1_P.
                float y = (YBP1_P - YDB_P) / ((XBP1_P - XDB_P) * (XBP1_P - XDB_P)) * ((i - XDB_P) * (i - XDB_P)) + YDB_P;
                ret.Add(new PointF(i, y));
            }
            ret.Add(new PointF(XBP1_P, YBP1_P));

            float XBP2_P;
            float YBP2_P;
            XBP2_P = (float)GetParameterValue(shaperProfile, "BP2_P", shaperType, stage, RegulatorPhase.Undefined);
            YBP2_P = (float)GetParameterValue(shaperProfile, "BP2out_P", shaperType, stage, phase) * K_P;
            ret.Add(new PointF(XBP2_P, YBP2_P));

            float XFR1_P;
            float YFR1_P;
            XFR1_P = (float)GetParameterValue(shaperProfile, "FR1_P", shaperType, stage, RegulatorPhase.Undefined);
            // FR1_P reuses the BP2out_P output, so the segment from BP2_P to FR1_P is flat.
            YFR1_P = (float)GetParameterValue(shaperProfile, "BP2out_P", shaperType, stage, phase) * K_P;
            ret.Add(new PointF(XFR1_P, YFR1_P));

            float XFR2_P;
            float YFR2_P;
            XFR2_P = (float)GetParameterValue(shaperProfile, "FR2_P", shaperType, stage, RegulatorPhase.Undefined);
            YFR2_P = (float)GetParameterValue(shaperProfile, "FR2out_P", shaperType, stage, phase) * K_P;
            ret.Add(new PointF(XFR2_P, YFR2_P));
            ret.Add(new PointF(_errorMaxValue, YFR2_P));

            return ret;

        }

        /// <summary>
        /// For each phase 1–3, locates the fast-raise window from the FastRaisePhaseN indicator.
        /// Within it, the electrode speed gives the peak, a steady-state mean, the last sample
        /// before the end outside a ±5% band around that mean, and a second peak after the first
        /// dip below it. Values and their times relative to the window start go to the first
        /// package's Statistics collection; nothing happens when that collection is absent.
        /// </summary>
        private void GetFastRaiseStatistics(ref Composite test, ref Composite packages)
        {
            Composite packages_1 = packages[0] as Composite;

            if (packages_1.ContainsKey("Statistics"))
            {
                Collection statistics = packages_1["Statistics"] as Collection;
                short serie_owner = 0;

                // One timestamp series serves all three phases and is indexed with the same
                // positions as the speed series.
                Serie time_serie = GetTimestampSerie(ref packages, ref serie_owner);

                for (int i = 1; i <= 3; i++)
                {
                    string key = "PhysicalFrame.ElectrodeSpeed" + i;
                    Serie ElectrodeSpeed = CreateSerie(ref test, packages, key);
                    key = "RegOutputs.FastRaisePhase" + i;
                    Serie FastRaiseIndicatorSerie = CreateSerie(ref test, packages, key);

                    double maxValue = double.MinValue;
                    double maxValue2 = double.MinValue;
                    double steadyStateSpeed = 0.0;
                    int i_fast_raise_end = 0;
                    int i_fast_raise_begin = 0;
                    int index = 0;
                    int max_index = -1;
                    int max_index_2 = -1;
                    int ss_index = -1;
                    TimeSpan maxTime = TimeSpan.Zero;
                    TimeSpan maxTime2 = TimeSpan.Zero;
                    TimeSpan ssTime = TimeSpan.Zero;

                    //Detecta com sendo o fim do fast raise o ultimo valor 1 da serie FastRaise
                    for (i_fast_raise_end = FastRaiseIndicatorSerie.Count - 1; i_fast_raise_end > 0; i_fast_raise_end--)
                    {
                        // Scans backward and stops at index 1 at the latest. With no 1.0 anywhere
                        // the window is empty, and the statistics keep their initial values:
                        // double.MinValue peaks, 0 steady speed and zero times.
                        if (FastRaiseIndicatorSerie[i_fast_raise_end] == 1.0)
                            break;
                    }

                    //Detecta com sendo o comeco do fast raise o primero valor 1 da serie FastRaise
                    for (i_fast_raise_begin = 0; i_fast_raise_begin < i_fast_raise_end; i_fast_raise_begin++)
                    {
                        // Begin is the first 1.0 before end; the window is [begin, end), so the
                        // last flagged sample is excluded.
                        if (FastRaiseIndicatorSerie[i_fast_raise_begin] == 1.0)
                            break;
                    }

                    //Detecta o maior valor da velocidade no FastRaise
                    for (index = i_fast_raise_begin; index < i_fast_raise_end; index++)
                    {
                        if (ElectrodeSpeed[index] > maxValue)
                        {
                            maxValue = ElectrodeSpeed[index];
                            max_index = index;
                        }

                        // Steady state sums the last 50 samples of the window, and the sum is
                        // divided by a fixed 50. It is therefore the mean only when the window
                        // holds at least 50 samples; for example, begin 20 and end 200 sum speeds
                        // 150–199.
                        if (index >= i_fast_raise_end - 50)
                        {
                            steadyStateSpeed += ElectrodeSpeed[index];
                        }
                    }
                    //Detecta velocidade em regime
                    steadyStateSpeed /= 50.0;
                    // After the loop, index equals end when begin < end, so the backward scan
                    // starts at end − 50. It stops at the latest sample outside 95–105% of the
                    // steady speed; a steady 10 gives the band 9.5 to 10.5. Index 0 is never
                    // tested, and ss_index stays −1 if nothing leaves the band.
                    index -= 50;
                    for (; index > 0; index--)
                    {
                        if (ElectrodeSpeed[index] > steadyStateSpeed * 1.05 || ElectrodeSpeed[index] < steadyStateSpeed * 0.95)
                        {
                            ss_index = index;
                            break;
                        }
                    }

                    //Detecta o segundo maior valor da velocidade no FastRaise
                    bool limit_reached = false;
                    // The second peak is searched from the first peak up to ss_index. A sample
                    // counts only once speed has fallen below the steady value, and only if it is
                    // below the first peak; maxValue2 stays double.MinValue if none qualify.
                    for (index = max_index; index < ss_index; index++)
                    {
                        if (ElectrodeSpeed[index] < steadyStateSpeed)
                        {
                            limit_reached = true;
                        }
                        if ((limit_reached == true) && (ElectrodeSpeed[index] > maxValue2) && (ElectrodeSpeed[index] < maxValue))
                        {
                            maxValue2 = ElectrodeSpeed[index];
                            max_index_2 = index;
                        }
                    }

                    //Calcula os tempos relativos ao comeco do fast raise
                    DateTime td = CustomZedGraph.CustomFormatToDateTime(time_serie[i_fast_raise_begin]);
                    // Times are measured from the timestamp at the window start; any index left at
                    // −1 keeps TimeSpan.Zero.
                    if (max_index >= 0)
                    {
                        maxTime = CustomZedGraph.CustomFormatToDateTime(time_serie[max_index]) - td;
                    }
                    if (max_index_2 >= 0)
                    {
                        maxTime2 = CustomZedGraph.CustomFormatToDateTime(time_serie[max_index_2]) - td;
                    }
                    if (ss_index >= 0)
                    {
                        ssTime = CustomZedGraph.CustomFormatToDateTime(time_serie[ss_index]) - td;
                    }

                    string key2 = string.Empty;

                    key2 = "MaxElectrodeSpeedPh" + i;
                    statistics[key2] = maxValue;

                    key2 = "MaxElectrodeSpeed2Ph" + i;
                    statistics[key2] = maxValue2;

                    //Steady state Speed
                    key2 = "StadyStateSpeedPh" + i;
                    statistics[key2] = steadyStateSpeed;

                    key2 = "MaxElectrodeSpeedTimePh" + i;
                    // Stored as TimeSpan ticks in 100 ns units, not seconds.
                    statistics[key2] = maxTime.Ticks;

                    key2 = "MaxElectrodeSpeed2TimePh" + i;
                    statistics[key2] = maxTime2.Ticks;

                    //Time of Steady state Speed
                    key2 = "StadyDateSpeedTimePh" + i;
                    statistics[key2] = ssTime.Ticks;



                }


            }
        }

        /// <summary>
        /// Shows the running image for both start and in-progress states, the OK image for success
        /// and the failure image for failure. Any other PhaseState leaves the current image.
        /// Refresh repaints at once instead of waiting for the next paint.
        /// </summary>
        private void UpdateStatusIcon(PictureBox pic, PhaseState phaseState)
        {
            pic.SuspendLayout();
            switch (phaseState)
            {
                case (PhaseState.IdentificationInProgress):
                    {
                        pic.Image = Properties.Resources.ImgTestRunning;
                        break;
                    }
                case (PhaseState.IdentificationStart):
                    {
                        pic.Image = Properties.Resources.ImgTestRunning;
                        break;
                    }
                case (PhaseState.IdentificationSucceeded):
                    {
                        pic.Image = Properties.Resources.ImgTestOK;
                        break;
                    }
                case (PhaseState.IdentificationFailed):
                    {
                        pic.Image = Properties.Resources.ImgTestFailured;
                        break;
                    }
            }
            pic.ResumeLayout();
            pic.Refresh();
        }

        /// <summary>
        /// Shows the ready image when persmisives is true and the not-ready image otherwise.
        /// </summary>
        private void UpdateStatusIcon(PictureBox pic, bool persmisives)
        {
            pic.Image = persmisives ? Properties.Resources.ImgTestReady : Properties.Resources.ImgTestNotReady;
            return;
        }

        /// <summary>
        /// Sets any image directly, without the layout suspend and refresh used by the PhaseState
        /// overload.
        /// </summary>
        private void UpdateStatusIcon(PictureBox pic, Image image)
        {
            pic.Image = image;
            return;
        }

        /// <summary>
        /// Succeeded, Failed and Aborted map to resource strings; any other value returns the
        /// literal "Unknown", which is not taken from resources.
        /// </summary>
        private string GetTestStatusString(ElectrodeTestFinishedStatus state)
        {
            switch (state)
            {
                case ElectrodeTestFinishedStatus.Succeeded:
                    {
                        return Properties.Resources.TestSucceeded;
                    }
                case ElectrodeTestFinishedStatus.Failed:
                    {
                        return Properties.Resources.TestFailed;
                    }
                case ElectrodeTestFinishedStatus.Aborted:
                    {
                        return Properties.Resources.TestAborted;
                    }
                default:
                    {
                        return "Unknown";
                    }
            }
        }

        #endregion


    }
}
