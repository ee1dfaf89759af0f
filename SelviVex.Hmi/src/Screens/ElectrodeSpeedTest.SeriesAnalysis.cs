/*
 * Turns recorded data packages into numeric series and derives electrode speed test results from
 * them. GetAllSeries decodes each package's raw rows of 16-bit fields into one array per variable,
 * using the index and divisor maps in _packVarNameToIndex and _packVarIndexToDiv, and joins the
 * arrays of all packages in package order. PeakShiftSeries and ZeroShiftSeries estimate the lag
 * between two series, and ApplySerieShift moves a series by such a lag. DiscretizeSeries writes
 * averaged regulator-output/speed pairs as XSerie/YSerie rows into per-phase tables, and
 * RegulatorResponseSeries reads rows of that layout and chains them behind the shaper curve from
 * GetShaperSerie to map control error to speed. The rest computes fast-raise statistics and picks
 * status icons and texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using Kernel.Message;
using System.IO;
using SelviVex.Widgets.Data;
using SynapticEffect.Forms;
using SelviVex.Hmi.Properties;
using System.Globalization;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Screens
{
    public partial class ElectrodeSpeedTest : BaseScreen, IView
    {
        /// <summary>
        /// Returns a map from variable name to samples, with the key "Timestamps" added first from
        /// GetTimestampSerie. Each package is decoded on its own, and its values for a name are
        /// appended after those of earlier packages, so each array runs in package order. A package
        /// that throws is logged and skipped from that point on, and names already merged from it
        /// keep their values.
        /// </summary>
        private Dictionary<string, double[]> GetAllSeries(ref Composite packages)
        {
            Dictionary<string, double[]> allSeries = new Dictionary<string, double[]>();

            short timestampIndex = 0;
            Serie ts_serie = GetTimestampSerie(ref packages, ref timestampIndex);
            allSeries.Add("Timestamps", ts_serie.Items);

            foreach (Composite pack in packages)
            {
                if (pack != null)
                {
                    try
                    {
                        // Runs for each package before _packVarNameToIndex and _packVarIndexToDiv
                        // are read for it.
                        LoadPackageDefinition(pack);

                        Binary bRawData = pack["RawData"] as Binary;
                        // RawData holds rows of FieldsCount 16-bit fields each, and the stream is
                        // read at computed byte positions, not sequentially.
                        MemoryStream mstream = new MemoryStream(bRawData.Memory);
                        BinaryReader reader = new BinaryReader(mstream);

                        try
                        {
                            int rowLength = (int)pack.Properties["FieldsCount"];
                            // Row length in bytes, two per field: FieldsCount 40 gives 80. This is
                            // the step from one sample of a field to the next.
                            rowLength *= 2;

                            foreach (KeyValuePair<string, int> varDef in _packVarNameToIndex)
                            {
                                List<double> varValues = new List<double>();

                                int varIndex_calc = varDef.Value;
                                // The map value packs a 1-based field number and an optional bit
                                // number: value / 100 is the field, and value % 100 is the bit
                                // plus one, with 0 meaning the whole field. For 1203 the field is
                                // 12 and, after the decrement below, the bit is 2.
                                int varIndex = varIndex_calc / 100;
                                byte extraBitIndex = Convert.ToByte(varIndex_calc % 100);

                                bool extraBitFound = extraBitIndex > 0;
                                double div = 1.0;
                                if (extraBitFound)
                                {
                                    // Makes the bit number zero-based. Bit variables are read as 0
                                    // or 1 and keep the divisor of 1.0.
                                    extraBitIndex--;
                                }
                                else
                                {
                                    // Whole-field variables are scaled by a per-field divisor.
                                    div = _packVarIndexToDiv[varIndex];

                                    // The negative divisors -1, -2 and -3 select
                                    // Util.IntModeDivisor, ExtModeDivisor or RegModeDivisor, each
                                    // given the regulation mode of this package.
                                    if (div < 0) //--> Divisor dependent of regulator mode
                                    {
                                        if (_packVarNameToIndex.ContainsKey("RegStatus.RegulationMode"))
                                        {
                                            // Reads the mode from the first row only, at the byte
                                            // offset of the RegStatus.RegulationMode field, so one
                                            // divisor applies to every sample of the variable in
                                            // this package. A map value of 500 gives field 5 at
                                            // byte 8.
                                            mstream.Position = (_packVarNameToIndex["RegStatus.RegulationMode"]/100 - 1) * 2;
                                            int regulatorMode = reader.ReadInt16();

                                            if (div == -1.0)
                                            {
                                                div = Util.IntModeDivisor(regulatorMode);
                                            }
                                            else if (div == -2.0)
                                            {
                                                div = Util.ExtModeDivisor(regulatorMode);
                                            }
                                            else if (div == -3.0)
                                            {
                                                div = Util.RegModeDivisor(regulatorMode);
                                            }
                                        }
                                        else
                                        {
                                            // Without a regulation mode field the value is taken
                                            // unscaled.
                                            div = 1.0;
                                        }
                                    }
                                }

                                // Byte offset of the field in the first row: field 12 starts at
                                // byte 22.
                                long position = (varIndex - 1) * 2;
                                int sampleCount = 0;
                                // The whole read of this variable runs under the package's
                                // SyncRoot.
                                lock(pack.SyncRoot)
                                {
                                    while (position < mstream.Length)
                                    {
                                        mstream.Position = position;
                                        // BinaryReader reads the two bytes little-endian as a
                                        // signed value.
                                        short readValue = reader.ReadInt16();

                                        double varValue = 0.0;
                                        if (extraBitFound) //--> Get extra bit value
                                        {
                                            // Tests one bit of the field: for a raw value of 6
                                            // (binary 110), bit 2 gives 1.0 and bit 0 gives 0.0.
                                            varValue = (((readValue >> extraBitIndex) & 1) == 1 ? 1.0 : 0.0);
                                        }
                                        else
                                        {
                                            // Floating-point division: a raw 1234 with divisor 10
                                            // gives 123.4.
                                            varValue = readValue / div;
                                        }
                                        varValues.Add(varValue);
                                        position += rowLength;
                                        sampleCount++;
                                    }
                                }

                                // A name already seen in an earlier package is extended by copying
                                // the old array and appending to it, so earlier packages' samples
                                // stay first.
                                if (allSeries.ContainsKey(varDef.Key))
                                {
                                    List<double> dummy = new List<double>(allSeries[varDef.Key]);
                                    dummy.AddRange(varValues);
                                    allSeries.Remove(varDef.Key);
                                    allSeries.Add(varDef.Key, dummy.ToArray());
                                }
                                else
                                {
                                    allSeries.Add(varDef.Key, varValues.ToArray());
                                }
                            }
                        }
                        finally
                        {
                            // Disposing the BinaryReader also closes the MemoryStream over
                            // RawData.
                            if(reader != null) 
                                ((IDisposable)reader).Dispose();
                        }
                    }
                    catch (Exception e)
                    {
                        // Catches errors from the definition load, the field lookups and the reads
                        // alike, and the remaining packages are still decoded.
                        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ElectrodeSpeeedTest.GetAllSeries", e, true, true);
                    }
                }
            }

            return allSeries;
        }

        /// <summary>
        /// Correlation sum of x_serie against y_serie delayed by x samples: the products x[i] * y[i
        /// + x] are added over the overlap of the shorter length. A larger sum means the series
        /// line up better at that lag.
        /// </summary>
        double fx(ref Serie x_serie, ref Serie y_serie, int x)
        {
            double sum = 0;

            int count = (x_serie.Count <= y_serie.Count ? x_serie.Count : y_serie.Count);
            // The bound stops one sample short of the overlap end: with count 10 and lag 2, i runs
            // from 0 to 6, so y indices reach 8.
            for (int i = 0; i < count - x - 1; i++)
            {
                sum += x_serie[i] * y_serie[i + x];
            }

            return sum;
        }

        /// <summary>
        /// Estimates the lag, in samples, at which fx is largest. It first takes up to five Newton
        /// steps from lag 2 using finite differences of fx. If these do not settle or they fail, it
        /// scans lags 0 to 239 and takes the best one. Throws with the NoPeakShiftFound text when
        /// the scan fails or the lag comes out negative.
        /// </summary>
        int PeakShiftSeries(ref Serie x_serie, ref Serie y_serie)
        {
            int n = 0;
            int x = 2;
            int shift = 0;
            int count = (x_serie.Count <= y_serie.Count ? x_serie.Count : y_serie.Count);
            try
            {
                for (; n < 5; n++)
                {
                    double f_x = fx(ref x_serie, ref y_serie, x);
                    double f_x_1 = fx(ref x_serie, ref y_serie, x - 1);
                    double f_x_2 = fx(ref x_serie, ref y_serie, x - 2);

                    // First difference over second difference of fx at x, x - 1 and x - 2, which
                    // is a Newton step toward a turning point. With f(2)=10, f(1)=8 and f(0)=4,
                    // the step is 2 / -2 = -1, so the next lag is 3.
                    double delta_x = (f_x - f_x_1) / (f_x - 2 * f_x_1 + f_x_2);
                    double dummy = (Convert.ToDouble(x) - delta_x);

                    int int_x = Convert.ToInt32(x);
                    // Convert.ToInt32 rounds half to even and throws OverflowException for NaN or
                    // infinity, which a zero second difference gives; the catch then forces the
                    // scan. The loop stops once rounding leaves the lag unchanged.
                    int int_dummy = Convert.ToInt32(dummy);
                    if (int_dummy == int_x)
                    {
                        break;
                    }

                    x = int_dummy;
                }
            }
            catch
            {
                // Marks the iteration as failed so that the scan below runs.
                n = 5;
            }

            // Reached when five steps pass without a fixed point or when the steps failed.
            if (n >= 5)
            {
                int range = 240;

                double tempMaxValue = double.MinValue;
                int maxIndex = x;
                try
                {
                    for (int i = 0; i < range; i++)
                    {
                        double f_x = fx(ref x_serie, ref y_serie, i);
                        // When sums tie, the first strictly largest one is kept.
                        if (f_x > tempMaxValue)
                        {
                            tempMaxValue = f_x;
                            maxIndex = i;
                        }
                    }
                    x = maxIndex;
                }
                catch
                {
                    throw new Exception(SelviVex.Hmi.Properties.Resources.NoPeakShiftFound);
                }
            }

            shift = x;
            // A Newton result can go negative: for example, a step of +3 from lag 2 gives -1. Such
            // a lag is rejected.
            if (shift < 0)
            {
                throw new Exception(SelviVex.Hmi.Properties.Resources.NoPeakShiftFound);
            }

            return shift;
        }

        /// <summary>
        /// Sum of squared differences between x_serie scaled by a and y_serie scaled by b at lag x.
        /// Only samples where the delayed y value lies within 0.2 * a of zero are counted. With a
        /// and b as the half ranges of y and x, a * x - b * y equals a * b times the difference of
        /// the two range-normalized series.
        /// </summary>
        double fx2(ref Serie x_serie, ref Serie y_serie, double a, double b, int x)
        {
            double sum = 0;

            int count = (x_serie.Count <= y_serie.Count ? x_serie.Count : y_serie.Count);
            for (int i = 0; i < count - x - 1; i++)
            {
                // Keeps only samples where y is near zero: with a half range of 5, only y values
                // strictly between -1 and 1 count.
                if (Math.Abs(y_serie[i + x]) < 0.2 * a)
                {
                    sum += (Math.Pow((a * x_serie[i] - b * y_serie[i + x]), 2));
                }
            }

            return sum;
        }

        /// <summary>
        /// Estimates the lag at which fx2 is smallest. It uses the same Newton steps from lag 2 and
        /// the same fallback scan of lags 0 to 239 as PeakShiftSeries, but seeks the minimum.
        /// Throws with the NoZeroShiftFound text when the scan fails or the lag is negative.
        /// </summary>
        int ZeroShiftSeries(ref Serie x_serie, ref Serie y_serie)
        {
            double DAC = 0;
            double VAC = 0;
            int n = 0;
            int x = 2;
            int shift = 0;
            int count = (x_serie.Count <= y_serie.Count ? x_serie.Count : y_serie.Count);
            try
            {
                // Half the peak-to-peak range of each series: y between -4 and 6 gives a DAC of 5.
                // An error while reading Max or Min here also leads to the fallback scan.
                DAC = (y_serie.Max - y_serie.Min) / 2;
                VAC = (x_serie.Max - x_serie.Min) / 2;

                for (; n < 5; n++)
                {
                    double f_x = fx2(ref x_serie, ref y_serie, DAC, VAC, x);
                    double f_x_1 = fx2(ref x_serie, ref y_serie, DAC, VAC, x - 1);
                    double f_x_2 = fx2(ref x_serie, ref y_serie, DAC, VAC, x - 2);
                    double delta_x = (f_x - f_x_1) / (f_x - 2 * f_x_1 + f_x_2);
                    double dummy = (Convert.ToDouble(x) - delta_x);
                    int int_x = Convert.ToInt32(x);
                    int int_dummy = Convert.ToInt32(dummy);
                    if (int_dummy == int_x)
                    {
                        break;
                    }
                    x = int_dummy;
                }
            }
            catch
            {
                n = 5;
            }

            if (n >= 5)
            {
                int range = 240;

                double tempMinValue = double.MaxValue;
                int minIndex = x;
                try
                {
                    for (int i = 0; i < range; i++)
                    {
                        double f_x = fx2(ref x_serie, ref y_serie, DAC, VAC, i);
                        // When sums tie, the first strictly smallest one is kept.
                        if (f_x < tempMinValue)
                        {
                            tempMinValue = f_x;
                            minIndex = i;
                        }
                    }
                    x = minIndex;
                }
                catch
                {
                    throw new Exception(SelviVex.Hmi.Properties.Resources.NoZeroShiftFound);
                }
            }

            shift = x;
            if (shift < 0)
            {
                throw new Exception(SelviVex.Hmi.Properties.Resources.NoZeroShiftFound);
            }

            return shift;
        }

        /// <summary>
        /// Shifts the samples of target_serie by shift positions into a new Serie with the same
        /// name and length: new[i] = old[i + shift], clamped to the first and last sample. A shift
        /// of 0 leaves the serie untouched.
        /// </summary>
        void ApplySerieShift(ref Serie target_serie, int shift)
        {
            int count = target_serie.Count;
            String name = target_serie.Name;

            if (shift != 0)
            {
                Serie new_serie = new Serie(name);

                for (int i = 0; i < count; i++)
                {
                    int new_i = i + shift;

                    // Clamping repeats edge samples. For five samples v0..v4 and shift 2, the
                    // result is v2, v3, v4, v4, v4, while shift -1 gives v0, v0, v1, v2, v3.
                    new_i = (new_i < 0 ? 0 : new_i);
                    new_i = (new_i >= count ? count - 1 : new_i);

                    double value = target_serie[new_i];
                    new_serie.Add(value);
                }
                // The old object is reset before the caller's variable is pointed at the new one,
                // so anyone else holding the old object sees it after Reset.
                target_serie.Reset();
                target_serie = null;
                target_serie = new_serie;
            }
        }

        /// <summary>
        /// For each of the three phases, pairs the raw regulator output series with the electrode
        /// speed series. It reduces them to averaged steady points and appends those as
        /// XSerie/YSerie rows to that phase's table under ValveResponseData in the first package.
        /// The Phase1 to Phase3 tables are created on first use, and rows already in them are kept.
        /// </summary>
        void DiscretizeSeries(ref Composite test, ref Composite packages)
        {
            String[] rowFieldsName = { "RegOutputs.RawRegOutPhase1", "RegOutputs.RawRegOutPhase2", "RegOutputs.RawRegOutPhase3" };
            String[] colFieldsName = { "PhysicalFrame.ElectrodeSpeed1", "PhysicalFrame.ElectrodeSpeed2", "PhysicalFrame.ElectrodeSpeed3" };

            // Only the first package stores the response tables.
            Composite pack1 = packages[0] as Composite;
            if (!pack1.ContainsKey("ValveResponseData"))
            {
                Composite valveResponseData = new Composite("ValveResponseData");
                for (int phase = 1; phase <= rowFieldsName.Length; phase++)
                {
                    String phaseName = "Phase" + phase;
                    Table phaseTable = new Table(phaseName);
                    phaseTable.Columns = GetValveResponseColumnSet();
                    valveResponseData.Add(phaseTable.Name, phaseTable);
                }
                pack1.Add(valveResponseData.Name, valveResponseData);
            }

            Composite validResponseData = pack1["ValveResponseData"] as Composite;

            for (int i = 0; i < rowFieldsName.Length; i++)
            {
                int phase = i + 1;
                String phaseName = "Phase" + phase;
                Table phaseTable = validResponseData[phaseName] as Table;

                // CreateSerie builds each series from the test and all packages. Index i of the
                // two name arrays pairs the output of phase i + 1 with the speed of phase i + 1.
                Serie serieX = CreateSerie(ref test, packages, rowFieldsName[i]);
                Serie serieY = CreateSerie(ref test, packages, colFieldsName[i]);

                List<PointF> discreteValues = DiscretizeSeries(ref serieX, ref serieY);

                foreach (PointF value in discreteValues)
                {
                    DataLine line = new DataLine();
                    line.Columns = GetValveResponseColumnSet();

                    line["XSerie"] = Convert.ToDouble(value.X);
                    line["YSerie"] = Convert.ToDouble(value.Y);
                    
                    phaseTable.Add(line);
                }
            }
        }

        /// <summary>
        /// Finds stretches where x_serie holds one exact value for at least 11 samples. When each
        /// stretch ends, it emits one point: the mean of the last 10 x values and the mean of the
        /// 10 y values at the same indices. The points are returned sorted with the ByY mode of
        /// PointFComparer.
        /// </summary>
        List<PointF> DiscretizeSeries(ref Serie x_serie, ref Serie y_serie)
        {
            bool match = false;
            int n = (x_serie.Count <= y_serie.Count ? x_serie.Count : y_serie.Count);
            Serie discreteSerieX = new Serie(x_serie.Name);
            Serie discreteSerieY = new Serie(y_serie.Name);
            for (int i = 10; i < n; i++)
            {
                // Nothing happens before index 20, even though the loop starts at 10.
                if (i >= 20)
                {
                    if (!match)
                    {
                        // A stretch is found when x[i - 1] equals each of x[i - 2] to x[i - 11].
                        // The comparison on doubles is exact, so any change in value breaks the
                        // stretch.
                        for (int j = 1; j <= 10; j++)
                        {
                            match = true;
                            if (x_serie[i - 1] != x_serie[i - j - 1])
                            {
                                match = false;
                                break;
                            }
                        }
                    }

                    if (match)
                    {
                        // The stretch ends when x changes at i, or at the last sample while still
                        // matching. For example, if x is 0 for samples 0 to 29 and 5 from 30 on,
                        // the match starts at i = 20, and at i = 30 the point is the mean of
                        // samples 20 to 29. The next match needs 11 equal samples again, which
                        // here happens at i = 41.
                        if ((x_serie[i] != x_serie[i - 1]) || (i + 1 == n))
                        {
                            // Sample i itself is not averaged, so the value after the change never
                            // enters the point.
                            double dummy = 0.0;
                            for (int j = 1; j <= 10; j++)
                            {
                                dummy += x_serie[i - j];
                            }
                            dummy /= 10;
                            discreteSerieX.Add(dummy);

                            dummy = 0.0;
                            for (int j = 1; j <= 10; j++)
                            {
                                dummy += y_serie[i - j];
                            }
                            dummy /= 10;
                            discreteSerieY.Add(dummy);
                            // Resetting forces a fresh 11-sample check before another point can be
                            // emitted.
                            match = false;
                        }
                    }
                }
            }

            n = (discreteSerieX.Count > discreteSerieY.Count ? discreteSerieY.Count : discreteSerieX.Count);
            List<PointF> list = new List<PointF>(n);
            for (int i = 0; i < n; i++)
            {
                list.Add(new PointF((float)discreteSerieX[i], (float)discreteSerieY[i]));
            }

            n = list.Count;
            PointFComparer comparerYX = new PointFComparer(PointFComparer.PointFCompareType.ByY);
            list.Sort(comparerYX);

            return list;
        }

        /// <summary>
        /// Returns two double columns, XSerie and YSerie. A new ColumnSet is built on each call.
        /// </summary>
        public static ColumnSet GetValveResponseColumnSet()
        {
            ColumnSet columnSet = new ColumnSet();

            columnSet.Add("XSerie", typeof(double));
            columnSet.Add("YSerie", typeof(double));
            
            return columnSet;
        }

        /// <summary>
        /// Computes the expected speed response over the control error axis. err_x_serie gets 201
        /// error values, and each is mapped through the shaper curve to a regulator output (vout).
        /// That output is then mapped through the measured valve response table to a speed in
        /// speed_y_serie. If the phase table is missing or empty, a warning is logged and
        /// speed_y_serie stays empty while err_x_serie is full.
        /// </summary>
        void RegulatorResponseSeries(Composite test, string shaperType, HeatStage stage, RegulatorPhase phase, out Serie err_x_serie, out Serie speed_y_serie)
        {            
            Serie vout_serie = new Serie("vout");
            err_x_serie = new Serie("error");
            speed_y_serie = new Serie("speed");

            try
            {
                Composite shaperProfile = KernelMessageUtils.GetValue(test, "ShaperProfilePreferences.ShaperProfile") as Composite;
                List<PointF> shaperSerie = GetShaperSerie(shaperProfile, shaperType, stage, phase);

                //Get values for vout
                for (int i = 0; i <= 200; i++)
                {
                    float yValue = float.NaN;
                    // Each value is computed as the start plus i * 0.1 rather than summed, so
                    // float error does not build up. The values for i = 0 to 200 span 20 units
                    // from _errorMinValue.
                    float xValue = _errorMinValue + (i * 0.1f);
                    err_x_serie.Add(xValue);

                    //Interpolate values
                    if (shaperSerie[0].X == xValue)
                    {
                        yValue = shaperSerie[0].Y;
                    }
                    else
                    {
                        // Scans the shaper points in list order: the first point with an exactly
                        // equal X, or the first segment strictly containing xValue, gives the
                        // value. Where X repeats, as in the vertical steps at DB_N and DB_P, the
                        // first of the repeated points wins unless an earlier segment has already
                        // matched.
                        for (int n = 1; n < shaperSerie.Count; n++)
                        {
                            if(shaperSerie[n].X == xValue)
                            {
                                yValue = shaperSerie[n].Y;
                                break;
                            }
                            else 
                            {
                                float x1 = shaperSerie[n - 1].X;
                                float x2 = shaperSerie[n].X;
                                float y1 = shaperSerie[n - 1].Y;
                                float y2 = shaperSerie[n].Y;
                                if (xValue > x1 && xValue < x2)
                                {
                                    // Linear interpolation: between (1, 10) and (2, 30), an xValue
                                    // of 1.5 gives 0.5 * 20 + 10 = 20.
                                    yValue = ((xValue - x1) / (x2 - x1) * (y2 - y1)) + y1;
                                    break;
                                }
                            }
                        }
                    }

                    //Fix NaN (xValue = [-10.0; 10.0. step 0.1])
                    if (float.IsNaN(yValue))
                    {
                        // Error values that fall off the curve map to an output of 0.
                        yValue = 0.0f;
                    }

                    vout_serie.Add(yValue);
                }

                //Get values for speed
                Composite dataPackages = (Composite)KernelMessageUtils.GetValue(test, "DataPackages.EventLog.ValveResponseData");
                List<PointF> dataReceived = new List<PointF>();

                // The table is looked up by the enum member name of phase, such as Phase2.
                Table dataTable = dataPackages[Enum.GetName(typeof(RegulatorPhase), phase)] as Table;
                if (dataTable == null || dataTable.Count <= 0)
                {
                    Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.GainTest.RegulatorResponseSeries", "Not enough samples for series discretization");
                    return;
                }

                // Rows come in the order they were written, which DiscretizeSeries sorted by Y. X
                // is the regulator output and Y is the speed.
                for (int i = 0; i < dataTable.Count; i++)
                {
                    DataLine line = dataTable[i];
                    double xValue = (double)line["XSerie"];
                    double yValue = (double)line["YSerie"];
                    dataReceived.Add(new PointF((float)xValue, (float)yValue));
                }

                //Add points for vout == voutMinValue
                if (dataTable.Count > 1 && dataReceived[0].X > _voutMinValue)
                {
                    // When the first row's X lies above _voutMinValue, a point at _voutMinValue is
                    // extrapolated along the line through the first two rows. For rows (2, 10) and
                    // (4, 20) and a minimum of 0, the point is (0, 0). It is appended at the end
                    // and placed by the sort below.
                    float x1 = dataReceived[1].X;
                    float x2 = dataReceived[0].X;
                    float y1 = dataReceived[1].Y;
                    float y2 = dataReceived[0].Y;
                    float x0 = _voutMinValue;
                    float y0 = ((x0 - x1) / (x2 - x1) * (y2 - y1)) + y1;
                    dataReceived.Add(new PointF(x0, y0));
                }

                //Add points for vout == voutMaxValue
                int n2 = dataTable.Count - 2;
                // Does the same extrapolation toward _voutMaxValue through the last two table
                // rows. For a single row n2 is -1, which skips it.
                if (n2 >= 0 && dataReceived[n2 + 1].X < _voutMaxValue)
                {
                    float x1 = dataReceived[n2].X;
                    float x2 = dataReceived[n2 + 1].X;
                    float y1 = dataReceived[n2].Y;
                    float y2 = dataReceived[n2 + 1].Y;
                    float x0 = _voutMaxValue;
                    float y0 = ((x0 - x1) / (x2 - x1) * (y2 - y1)) + y1;
                    dataReceived.Add(new PointF(x0, y0));
                }

                //Sort values
                PointFComparer comparerXY = new PointFComparer(PointFComparer.PointFCompareType.ByX);
                // The lookup below scans segments in order and needs ascending X.
                dataReceived.Sort(comparerXY);

                //Interpolate data received to map control range (_errorMinValue, _errorMaxValue)
                int listCount = dataReceived.Count;
                // Maps each vout value to a speed the same way vout was taken from the shaper
                // curve: an exact X match first, else linear interpolation within a segment, else
                // 0.
                for (int n = 0; n < vout_serie.Count; n++)
                {
                    float voutValue = (float)vout_serie[n];
                    float speedValue = float.NaN;
                    
                    //Interpolate values
                    if (dataReceived[0].X == voutValue)
                    {
                        speedValue = dataReceived[0].Y;
                    }
                    else
                    {
                        for (int i = 1; i < listCount; i++)
                        {
                            if (dataReceived[i].X == voutValue)
                            {
                                speedValue = dataReceived[i].Y;
                                break;
                            }
                            else
                            {
                                float x1 = dataReceived[i - 1].X;
                                float x2 = dataReceived[i].X;
                                float y1 = dataReceived[i - 1].Y;
                                float y2 = dataReceived[i].Y;

                                if (voutValue > x1 && voutValue < x2)
                                {
                                    speedValue = ((voutValue - x1) / (x2 - x1) * (y2 - y1)) + y1;
                                    break;
                                }
                            }
                        }
                    }

                    //Fix NaN (xValue = [-10.0; 10.0. step 0.1])
                    if (float.IsNaN(speedValue))
                    {
                        speedValue = 0.0f;
                    }

                    speed_y_serie.Add(speedValue);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the gain for a parameter from the parameter's own path, with the name replaced by
        /// K_N when it contains _N and by K_P otherwise. For shaper type Main, BP2out_N, Bore and
        /// Phase1, the path becomes Main.BoreIn.K_N.Phase1.
        /// </summary>
        public static double GetKValue(Composite model, String param, String shaperType, HeatStage stage, RegulatorPhase phase)
        {
            string KPath = shaperType + GetParameterPath(param, stage, phase).Replace(param, (param.Contains("_N") ? "K_N" : "K_P"));
            object oKPath = KernelMessageUtils.GetValue(model, KPath);
            // A missing value yields 0, which zeroes every output scaled by this gain.
            if (oKPath == null) return 0.0;
            // InvariantCulture makes a text value such as 1.5 parse the same under any regional
            // setting.
            return Convert.ToDouble(oKPath, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the parameter at the shaper type plus GetParameterPath. A missing value yields 0.
        /// </summary>
        public static double GetParameterValue(Composite model, String name, String shaperType, HeatStage stage, RegulatorPhase phase)
        {
            string compPath = shaperType + GetParameterPath(name, stage, phase);
            object oCompPath = KernelMessageUtils.GetValue(model, compPath);
            if (oCompPath == null) return 0.0;
            return Convert.ToDouble(oCompPath, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds ".Stage.name.Phase". For example, BoreIn, "DB_N", Phase2 gives
        /// ".BoreIn.DB_N.Phase2". A stage or phase outside the cases adds no segment. This is how
        /// RegulatorPhase.Undefined is used for the breakpoints shared by all phases.
        /// </summary>
        public static string GetParameterPath(string name, HeatStage stage, RegulatorPhase phase)
        {
            string Path = string.Empty;
            switch (stage)
            {
                case HeatStage.Bore:
                    Path += ".BoreIn.";
                    break;
                
                case HeatStage.Melt:
                    Path += ".MeltDown.";
                    break;
                
                case HeatStage.Refine:
                    Path += ".Refine.";
                    break;
            }

            Path += name;

            switch (phase)
            {
                case RegulatorPhase.Phase1:
                    Path += ".Phase1";
                    break;

                case RegulatorPhase.Phase2:
                    Path += ".Phase2";
                    break;

                case RegulatorPhase.Phase3:
                    Path += ".Phase3";
                    break;
            }

            return Path;
        }

        /// <summary>
        /// Builds the shaper curve as (error, output) points read in list order. It is flat at the
        /// BP2out_N level from _errorMinValue to BP2_N, has a point at BP1_N, and follows a
        /// parabola to the dead band edge DB_N. Output is zero between DB_N and DB_P. A second
        /// parabola runs from DB_P to BP1_P, followed by straight segments through BP2_P, FR1_P and
        /// FR2_P and a flat stretch to _errorMaxValue.
        /// </summary>
        public static List<PointF> GetShaperSerie(Composite shaperProfile, string shaperType, HeatStage stage, RegulatorPhase phase)
        {
            List<PointF> shaperSerie = new List<PointF>();

            float xValue; float yValue;

            // All negative-side outputs are scaled by the K_N gain looked up for BP2out_N.
            float K_BP2out_N = (float)GetKValue(shaperProfile, "BP2out_N", shaperType, stage, phase);
            
            xValue = (float)GetParameterValue(shaperProfile, "BP2_N", shaperType, stage, RegulatorPhase.Undefined);
            yValue = (float)GetParameterValue(shaperProfile, "BP2out_N", shaperType, stage, phase) * K_BP2out_N;
            shaperSerie.Add(new PointF(_errorMinValue, yValue));
            shaperSerie.Add(new PointF(xValue, yValue));

            xValue = (float)GetParameterValue(shaperProfile, "BP1_N", shaperType, stage, RegulatorPhase.Undefined);
            yValue = (float)GetParameterValue(shaperProfile, "BP1out_N", shaperType, stage, phase) * K_BP2out_N;
            shaperSerie.Add(new PointF(xValue, yValue));

            float DB_N = (float)GetParameterValue(shaperProfile, "DB_N", shaperType, stage, RegulatorPhase.Undefined);
            float DBout_N = (float)GetParameterValue(shaperProfile, "DBout_N", shaperType, stage, phase) * K_BP2out_N;

            //DB_N series
            for (float x = xValue; x <= DB_N; x += 0.1f)
            {
                // Parabola with its vertex at (DB_N, DBout_N) that passes through the BP1_N point,
                // since the denominator equals minus (DB_N - BP1_N) squared. With BP1_N at -2 with
                // output -50, and DB_N at -1 with output -10, x = -1.5 gives -10 - 40 * 0.25 =
                // -20. Because x adds 0.1f on each step, the last step may stop short of DB_N, and
                // the explicit point below closes the curve.
                float y = ((DBout_N - yValue) / ((float)(DB_N - xValue) * (xValue - DB_N)) * ((x - DB_N) * (x - DB_N))) + DBout_N;
                shaperSerie.Add(new PointF(x, y));
            }

            shaperSerie.Add(new PointF(DB_N, DBout_N));
            // The two points at DB_N and the two at DB_P form vertical steps to and from zero
            // output, so the dead band between them maps to 0.
            shaperSerie.Add(new PointF(DB_N, 0.0f));

            // Positive-side outputs use the K_P gain looked up for DBout_P.
            float K_DBout_P = (float)GetKValue(shaperProfile, "DBout_P", shaperType, stage, phase);

            float DB_P = (float)GetParameterValue(shaperProfile, "DB_P", shaperType, stage, RegulatorPhase.Undefined);
            float DBout_P = (float)GetParameterValue(shaperProfile, "DBout_P", shaperType, stage, phase) * K_DBout_P;
            shaperSerie.Add(new PointF(DB_P, 0.0f));
            shaperSerie.Add(new PointF(DB_P, DBout_P));

            float BP1_P = (float)GetParameterValue(shaperProfile, "BP1_P", shaperType, stage, RegulatorPhase.Undefined);
            float BP1out_P = (float)GetParameterValue(shaperProfile, "BP1out_P", shaperType, stage, phase) * K_DBout_P;
            //BP1_P series
            for (float x = DB_P; x <= BP1_P; x += 0.1f)
            {
                // Parabola with its vertex at (DB_P, DBout_P) that reaches BP1out_P at BP1_P.
                // Halfway between them, the output has moved a quarter of the way.
                float y = ((BP1out_P - DBout_P) / ((BP1_P - DB_P) * (BP1_P - DB_P)) * ((x - DB_P) * (x - DB_P))) + DBout_P;
                shaperSerie.Add(new PointF(x, y));
            }
            
            shaperSerie.Add(new PointF(BP1_P, BP1out_P));
            
            float BP2_P = (float)GetParameterValue(shaperProfile, "BP2_P", shaperType, stage, RegulatorPhase.Undefined);
            float BP2out_P = (float)GetParameterValue(shaperProfile, "BP2out_P", shaperType, stage, phase) * K_DBout_P;
            shaperSerie.Add(new PointF(BP2_P, BP2out_P));

            float FR1_P = (float)GetParameterValue(shaperProfile, "FR1_P", shaperType, stage, RegulatorPhase.Undefined);
            // FR1_P takes the BP2out_P output, so the segment from BP2_P to FR1_P is flat.
            float FR1_Pout = (float)GetParameterValue(shaperProfile, "BP2out_P", shaperType, stage, phase) * K_DBout_P;
            shaperSerie.Add(new PointF(FR1_P, FR1_Pout));

            float FR2_P = (float)GetParameterValue(shaperProfile, "FR2_P", shaperType, stage, RegulatorPhase.Undefined);
            float FR2_Pout = (float)GetParameterValue(shaperProfile, "FR2out_P", shaperType, stage, phase) * K_DBout_P;
            shaperSerie.Add(new PointF(FR2_P, FR2_Pout));

            // Extends the last output flat to the end of the error range.
            shaperSerie.Add(new PointF(_errorMaxValue, FR2_Pout));

            return shaperSerie;
        }
        /// <summary>
        /// For each phase, finds the fast-raise window in the flag series and derives speed
        /// statistics from it. These are the peak speed, a steady speed averaged over the last 50
        /// window samples, the latest earlier sample outside a ±5% band around that steady speed,
        /// and a second peak after the speed has dropped below steady. Values, and times relative
        /// to the window start, go into the first package's Statistics collection, and nothing is
        /// done if that collection is missing.
        /// </summary>
        private void GetFastRaiseStatistics(ref Composite test, ref Composite packages)
        {
            Composite pack1 = packages[0] as Composite;
            if (pack1.ContainsKey("Statistics"))
            {
                Collection statistics = pack1["Statistics"] as Collection;

                short timestampIndex = 0;
                Serie ts_serie = GetTimestampSerie(ref packages, ref timestampIndex);

                for (int phase = 1; phase <= 3; phase++)
                {
                    String colName = "PhysicalFrame.ElectrodeSpeed" + phase;
                    Serie value_serie = CreateSerie(ref test, packages, colName);

                    colName = "RegOutputs.FastRaisePhase" + phase;
                    Serie fast_raise_serie = CreateSerie(ref test, packages, colName);

                    double maxElectrodeSpeedValue = double.MinValue;
                    double maxElectrodeSpeedValue2 = double.MinValue;
                    double stadyStateElectrodeSpeed = 0.0;
                    int sampleCount = 0;
                    int fastRaise_FirstFalse = 0;
                    int v1_pos = (-1);
                    int v2_pos = (-1);
                    int v0_pos = (-1);
                    TimeSpan v1_timeSpan = TimeSpan.Zero;
                    TimeSpan v2_timeSpan = TimeSpan.Zero;
                    TimeSpan v0_timeSpan = TimeSpan.Zero;

                    //Look for first false value
                    for (sampleCount = (fast_raise_serie.Count - 1); sampleCount > 0; sampleCount--)
                    {
                        if (fast_raise_serie[sampleCount] == 1)
                        {
                            break;
                        }
                    }
                    // fastRaise_FirstFalse holds the index of the last sample whose flag equals 1,
                    // or 0 when no sample after index 0 has one.
                    fastRaise_FirstFalse = sampleCount; //Store position for stady state search statistics

                    sampleCount = 0;
                    for (; sampleCount < fastRaise_FirstFalse; sampleCount++)
                    {
                        if (fast_raise_serie[sampleCount] == 1)
                        {
                            break;
                        }
                    }
                    // Index of the first flag equal to 1. If none comes before
                    // fastRaise_FirstFalse, it equals that index and the window below is empty.
                    int fastRaise_FirstTrue = sampleCount; //Store position for stady state search statistics

                    //Look for max difference with error = 0
                    for (; sampleCount < fastRaise_FirstFalse; sampleCount++)
                    {
                        // The first strictly greatest speed in the window sets v1_pos.
                        if (value_serie[sampleCount] > maxElectrodeSpeedValue)
                        {
                            maxElectrodeSpeedValue = value_serie[sampleCount];
                            v1_pos = sampleCount;
                        }

                        //Steady stady electrode speed section
                        if (sampleCount >= fastRaise_FirstFalse - 50)
                        {
                            // Sums the window's last 50 samples; the sum is divided by 50 below,
                            // whatever the window's length.
                            stadyStateElectrodeSpeed += value_serie[sampleCount];
                        }
                    }
                    stadyStateElectrodeSpeed /= 50.0;
                    // After the window loop sampleCount equals fastRaise_FirstFalse, so this moves
                    // it to the first sample of the 50-sample steady stretch.
                    sampleCount -= 50;

                    //Calculate steady state electrode speed
                    for (; sampleCount > 0; sampleCount--)
                    {
                        // Walks back toward index 1 to find the latest sample outside ±5% of the
                        // steady speed: with a steady speed of 100, values above 105 or below 95
                        // count. If none is found, v0_pos stays -1.
                        if ((value_serie[sampleCount] > (stadyStateElectrodeSpeed * 1.05) ||
                            (value_serie[sampleCount] < (stadyStateElectrodeSpeed * 0.95))))
                        {
                            v0_pos = sampleCount;
                            break;
                        }
                    }

                    //Look for max difference after max error
                    bool afterMaxValue1 = false;
                    // Between the peak and v0_pos, from the first sample below steady speed on,
                    // the largest value that is still below the peak becomes the second peak.
                    for (sampleCount = v1_pos; sampleCount < v0_pos; sampleCount++)
                    {
                        if (value_serie[sampleCount] < stadyStateElectrodeSpeed)
                        {
                            afterMaxValue1 = true;
                        }
                        if (afterMaxValue1 &&
                            value_serie[sampleCount] > maxElectrodeSpeedValue2 &&
                            value_serie[sampleCount] < maxElectrodeSpeedValue)
                        {
                            maxElectrodeSpeedValue2 = value_serie[sampleCount];
                            v2_pos = sampleCount;
                        }
                    }

                    //Store statistics
                    DateTime firstTrueTimePos = CustomZedGraph.CustomFormatToDateTime(ts_serie[fastRaise_FirstTrue]);
                    // Times are measured from the timestamp at the first flagged sample, and a
                    // position that was not found keeps a zero span.
                    if (v1_pos >= 0)
                    {
                        DateTime v1_time = CustomZedGraph.CustomFormatToDateTime(ts_serie[v1_pos]);
                        v1_timeSpan = (v1_time - firstTrueTimePos);
                    }
                    if (v2_pos >= 0)
                    {
                        DateTime v2_time = CustomZedGraph.CustomFormatToDateTime(ts_serie[v2_pos]);
                        v2_timeSpan = (v2_time - firstTrueTimePos);
                    }
                    if (v0_pos >= 0)
                    {
                        DateTime v0_time = CustomZedGraph.CustomFormatToDateTime(ts_serie[v0_pos]);
                        v0_timeSpan = (v0_time - firstTrueTimePos);
                    }

                    colName = "MaxElectrodeSpeedPh" + phase;
                    // A peak that was not found leaves double.MinValue stored.
                    statistics[colName] = maxElectrodeSpeedValue;

                    colName = "MaxElectrodeSpeed2Ph" + phase;
                    statistics[colName] = maxElectrodeSpeedValue2;

                    colName = "StadyStateSpeedPh" + phase;
                    statistics[colName] = stadyStateElectrodeSpeed;

                    colName = "MaxElectrodeSpeedTimePh" + phase;
                    // Spans are stored as ticks, in units of 100 nanoseconds.
                    statistics[colName] = v1_timeSpan.Ticks;

                    colName = "MaxElectrodeSpeed2TimePh" + phase;
                    statistics[colName] = v2_timeSpan.Ticks;

                    colName = "StadyDateSpeedTimePh" + phase;
                    statistics[colName] = v0_timeSpan.Ticks;
                }
            }
        }

        /// <summary>
        /// Shows the running image for IdentificationStart and IdentificationInProgress, the OK
        /// image for success and the failure image for failure.
        /// </summary>
        void UpdateStatusIcon(PictureBox pic, PhaseState phaseState)
        {
            pic.SuspendLayout();

            switch (phaseState)
            {
                case PhaseState.IdentificationStart:
                    pic.Image = Resources.ImgTestRunning;
                    break;

                case PhaseState.IdentificationInProgress:
                    pic.Image = Resources.ImgTestRunning;
                    break;

                case PhaseState.IdentificationSucceeded:
                    pic.Image = Resources.ImgTestOK;
                    break;

                case PhaseState.IdentificationFailed:
                    pic.Image = Resources.ImgTestFailured;
                    break;

                // Any other state leaves the current image in place.
                default:
                    break;
            }

            pic.ResumeLayout();
            // Refresh repaints at once instead of waiting for the next paint cycle.
            pic.Refresh();
        }

        void UpdateStatusIcon(PictureBox pic, bool persmisives)
        {
            // true shows the ready image, and false shows the not-ready one.
            pic.Image = (persmisives ? Resources.ImgTestReady : Resources.ImgTestNotReady);
        }

        void UpdateStatusIcon(PictureBox pic, Image image)
        {
            pic.Image = image;
        }

        /// <summary>
        /// Maps the finished status to its localized resource text.
        /// </summary>
        String GetTestStatusString(ElectrodeTestFinishedStatus state)
        {
            switch (state)
            {
                case ElectrodeTestFinishedStatus.Succeeded:
                    return Resources.TestSucceeded;
                case ElectrodeTestFinishedStatus.Failed:
                    return Resources.TestFailed;
                case ElectrodeTestFinishedStatus.Aborted:
                    return Resources.TestAborted;
            }
            // Other values get this fixed English text instead of a resource.
            return "Unknown";
        }
    }
}
