/*
 * Static helpers for the HMI screens. They read process values through ModelManager with zero
 * fallbacks, turn packed mode and status codes into localized text, and derive scaling factors and
 * display formats for variables. They convert Julian days and customer-shifted dates through
 * TimeClient and ModelManager, and export trend or value series to comma-separated, tab-separated
 * or binary reporter files chosen in a save dialog. They also copy axis settings between a
 * CustomZedGraph and the ScaleSelector dialog, walk control trees and Syncfusion group
 * collections, build a symbol font with its image lists, pick fields out of flat JSON-like text
 * and compose the window title. The only shared state is the font collection and two image lists,
 * each created on first access and then reused.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.IO;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Dialogs;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Grouping;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace SelviVex.Hmi
{
	/// <summary>
	/// Clase de utilidad del HMI
	/// </summary>
	public sealed class Util
	{
        /// <summary>
        /// Private constructor prevents instances; every member of Util is static and is reached
        /// through the class name.
        /// </summary>
        private Util ()
        {}
        
        #region Atributes

		/// <summary>
		/// Gets the value of a PX3 variable
		/// </summary>
		/// <param name="path">The variable path</param>
		/// <returns>Numeric value</returns>
		public static double GetDoubleValue(string path)
		{
			// Any exception inside the model lookup is swallowed and reported as 0, so a caller
			// cannot tell a missing or unreadable variable from one whose value really is zero.
			try
			{
				return ModelManager.Instance.GetDoubleValue(path);
			}
			catch (Exception)
			{
                return 0;
			}
        }

		/// <summary>
		/// Gets the value of a PX3 variable
		/// </summary>
		/// <param name="path">The variable path</param>
		/// <returns>Numeric value</returns>
		public static int GetIntValue(string path)
		{
			// Same rule as GetDoubleValue: every exception becomes 0, so a zero result is
			// ambiguous between a real value and a failed read.
			try
			{
				return ModelManager.Instance.GetIntValue(path);
			}
			catch (Exception)
			{
                return 0;
			}
		}

		/// <summary>
		/// Obtiene el nombre del tipo de grfica en funcin del enumerado
		/// </summary>
		/// <param name="charType">El tipo de grfica especificado en el enum</param>
		/// <returns>El nombre de la grfica, traducido a al idioma en uso</returns>
		public static string GetChartTypeName(ChartType charType)
		{
			// Maps each chart type to its resource text in the current UI language; any value
			// outside the four handled cases, including an undefined integer cast to ChartType,
			// falls through to the Trend text below.
			switch (charType)
			{
				case ChartType.Trend:
					return Properties.Resources.Trend;
				case ChartType.Scatter:
					return Properties.Resources.Scatter;
				case ChartType.Histogram:
					return Properties.Resources.Histogram;
                case ChartType.XYColor:
                    return Properties.Resources.XYColor;
			}
			return Properties.Resources.Trend;
		}

		/// <summary>
		/// Obtiene el tipo de grfica,  partir del nombre
		/// </summary>
		/// <param name="charType">El tipo de grfica especificado en el enum</param>
		/// <returns>El nombre de la grfica, traducido a al idioma en uso</returns>
		public static ChartType GetChartTypeEnum(string charType)
		{
            // Matching is exact and case-sensitive against fixed English literals, not against the
            // localized texts GetChartTypeName returns, so the two round-trip only where those
            // texts equal the literals; null, empty or unknown names fall back to Trend.
            switch (charType)
            {
                case "Trend":
                    return ChartType.Trend;
                case "Scatter":
                    return ChartType.Scatter;
                case "Histogram":
                    return ChartType.Histogram;
                case "XYColor":
                    return ChartType.XYColor;
            }
            return ChartType.Trend;
		}

		/// <summary>
		/// Gets the scaling value for a value (log 10 rounded to the end of the divisions)
		/// </summary>
		/// <param name="value">The value</param>
		/// <returns>Scaling value</returns>
		public static int GetScaling(double value)
		{
            // Negative inputs give 0. The ladder below picks how many decimal places a value can
            // keep while value × 10^result stays within 32767, the largest Int16; each threshold
            // is 32767 shifted by one power of ten.
            if (value < 0)
                return 0;

			// Worked example: 50 is above 32.767 but not above 327.67, so the result is 2, and 50
			// × 10^2 = 5000 fits; zero and tiny positives hit this first branch and get 8, while
			// 40000 gets -1, since 40000 × 10^-1 = 4000.
			if (value <= 0.00032767)
				return 8;
			else if (value <= 0.0032767)
				return 7;
			else if (value <= 0.032767)
				return 6;
			else if (value <= 0.32767)
				return 5;
			else if (value <= 3.2767)
				return 4;
			else if (value <= 32.767)
				return 3;
			else if (value <= 327.67)
				return 2;
			else if (value <= 3276.7)
				return 1;
			else if (value <= 32767)
				return 0;
			else if (value <= 327670)
				return -1;
			else if (value <= 3276700)
				return -2;
			else if (value <= 32767000)
				return -3;
			else if (value <= 327670000)
				return -4;
			else if (value <= 3276700000)
				return -5;

			// Anything above 3276700000 ends here, and so does NaN, because every comparison with
			// NaN is false and no earlier branch is taken.
			return -6;
		}

        /// <summary>
        /// Gets the translation text associated with a code
        /// </summary>
        /// <param name="message">A code with the message to get</param>
        /// <returns>The message</returns>
        public static string Translate(string message)
        {
            // A new ResourceManager over the Messages resources of this assembly is built on every
            // call; the overloads that take a ResourceManager let callers reuse one instead.
            ResourceManager rmImages =  new ResourceManager("SelviVex.Hmi.Properties.Messages", 
                Assembly.GetExecutingAssembly());

            // Resource keys are looked up with spaces turned into underscores, so 'No data' is
            // read as 'No_data'. ResourceManager.GetString returns null when no such key exists,
            // and a null message throws on Replace.
            string id = message.Replace(' ', '_');
            return rmImages.GetString(id);
        }

        /// <summary>
        /// Gets the translation text associated with a code
        /// </summary>
        /// <param name="rm">Resource manager already configured</param>
        /// <param name="message">A code with the message to get</param>
        /// <returns>The message</returns>
        public static string Translate(ResourceManager rm, string message)
        {
            // Same key rule as the single-argument overload, but the caller's ResourceManager
            // decides both the resource set and the culture used.
            string id = message.Replace(' ', '_');
            return rm.GetString(id);
        }

        /// <summary>
        /// Gets the translation text associated with a code
        /// </summary>
        /// <param name="rm">Resource manager already configured</param>
        /// <param name="message">A code with the message to get</param>
        /// <param name="defaultMessage">Default translation text of the message</param>
        /// <returns>The message</returns>
        public static string Translate(ResourceManager rm, string message, string defaultMessage)
        {
            string id = message.Replace(' ', '_');
            string translation = rm.GetString(id);

            // A missing key (null) and a key whose text is empty are treated alike: both give back
            // the caller's default text.
            if (string.IsNullOrEmpty(translation))
            {
                return defaultMessage;
            }
            else
            {
                return translation;
            }
        }

        /// <summary>
        /// Transform julian day to date time
        /// </summary>
        /// <param name="jDay"></param>
        /// <param name="toLocal">Transform to local time</param>
        /// <returns></returns>
        public static DateTime JulianDayToDateTime(double jDay, bool toLocal)
        {
            // Unit constants used to split the day fraction into hours, minutes, seconds and
            // milliseconds below.
            double hoursInADay = 24;
            double minutesInAnHour = 60;
            double secondsInAMinute = 60;
            double secondsInADay = 86400;
            double millisecondsInASecond = 1000;

            // Adds half a millisecond, expressed in days (0.0005 s / 86400), so the truncating
            // casts below round the time to the nearest millisecond instead of turning a value
            // like 0.9999 ms into 0.
            jDay += 0.0005/secondsInADay;

            // Julian days start at noon, hence the +0.5: Z is the whole civil day number and F the
            // fraction of that civil day. The lines that follow turn Z into a Gregorian year,
            // month and day, with A carrying the century leap-year correction.
            double Z = Math.Floor(jDay+0.5);
		    double F = jDay + 0.5 - Z;
		    double A = Math.Floor((Z-1867216.25)/36524.25);
		    double J = Z + 1 + A - Math.Floor(A/4);
		    double JJ = J + 1524;
		    double J2 = Math.Floor((JJ - 122.1)/365.25);
		    double Q = Math.Floor(365.25*J2);
		    double J3 = Math.Floor((JJ - Q)/30.6001);

            // Worked example for jDay = 2451545.0: Z = 2451545, F ≈ 0.5, A = 15, J = 2451558, JJ =
            // 2453082, J2 = 6715, Q = 2452653, J3 = 14, so Day = floor(429 - 428 + 0.5) = 1.
            int Day = (int)Math.Floor(JJ - Q - Math.Floor(30.6001*J3) + F);

            // A J3 of 14 or 15 marks January or February, which this scheme counts as months 13
            // and 14 of the preceding year; in the example J3 = 14 gives Month = 1.
            int Month = (int)((J3 < 14) ? (J3 - 1) : (J3 - 13));
                    
            // The year shift follows that wrap: January and February take J2 - 4715, so the
            // example gives Year = 6715 - 4715 = 2000.
            int Year = (int)((Month > 2) ? (J2 - 4716) : (J2 - 4715));

            // The time of day is taken from the nudged input itself, with the origin moved back to
            // midnight; in the example jDay - 0.5 = 2451544.5 leaves a fraction of 0.5, which is
            // noon.
            double fractionalDay = jDay - 0.5 - Math.Floor(jDay - 0.5);

            // Each step keeps only the fractional part and scales it to the next smaller unit. The
            // integer casts truncate, which is why the half-millisecond nudge is added first; in
            // the example 0.5 × 24 gives 12 hours, then 0 minutes, 0 seconds and 0 ms.
            fractionalDay = (fractionalDay - ((long) fractionalDay)) * hoursInADay;
            int Hours = (int)fractionalDay;

            fractionalDay = (fractionalDay - ((long)fractionalDay)) * minutesInAnHour;
            int Minutes = (int)fractionalDay;

            fractionalDay = (fractionalDay - ((long)fractionalDay)) * secondsInAMinute;
            int Seconds = (int)fractionalDay;

            fractionalDay = (fractionalDay - ((long)fractionalDay)) * millisecondsInASecond;
            double millis = fractionalDay;

            // The DateTime is built with Kind Unspecified; its constructor throws
            // ArgumentOutOfRangeException when the computed parts fall outside the range DateTime
            // supports.
            DateTime dt = new DateTime(Year, Month, Day, Hours, Minutes, Seconds, (int)millis);

            // Without toLocal the result stays in the time base of the Julian day, which
            // ToLocalTime takes to be UTC.
            if (toLocal)
            {
                dt = Util.ToLocalTime(dt);
            }

            return dt;
        }

        /// <summary>
        /// Transform UTC time to Local."
        /// </summary>
        /// <param name="utc">A data time specified as UTC</param>
        /// <returns>A time specified as Local</returns>
        public static DateTime ToLocalTime(DateTime utc)
        {
            // Both conversions delegate to the shared TimeClient instance, so JulianDayToDateTime
            // and the exporters follow that client's zone rules rather than DateTime's own
            // conversion methods.
            return TimeClient.Instance.ToLocalTime(utc);
        }

        /// <summary>
        /// Transform Local to UTC time."
        /// </summary>
        /// <param name="local">A data time specified as local</param>
        /// <returns>A time specified as UTC</returns>
        public static DateTime ToUniversalTime(DateTime local)
        {
            // Inverse of ToLocalTime, also through TimeClient; the exporters use it to turn sample
            // times into UTC.
            return TimeClient.Instance.ToUniversalTime(local);
        }

        /// <summary>
        /// Transform regulation mode to string.
        /// </summary>
        /// <param name="mode">The regulation mode value to transform.</param>
        /// <returns>String with mode description</returns>
        public static string RegModeToString(int mode)
        {
            // The mode packs two codes in decimal: the hundreds and above give the external loop,
            // the last two digits the internal loop. For example 305 splits into external 3 and
            // internal 5; integer division and % both truncate toward zero.
            int intMode = mode % 100;
            int extMode = mode / 100;

            string text = string.Empty;

            switch ((ExtLoopRegulationMode)extMode)
            {
                case ExtLoopRegulationMode.Current:
                    text = Properties.Resources.CurrentSymbol;
                    break;
                case ExtLoopRegulationMode.Voltage:
                    text = Properties.Resources.VoltageSymbol;
                    break;
                case ExtLoopRegulationMode.PF:
                    text = Properties.Resources.PFSymbol;
                    break;
                case ExtLoopRegulationMode.MW:
                    text = Properties.Resources.MWSymbol;
                    break;
                case ExtLoopRegulationMode.Rwi:
                    text = Properties.Resources.RWISymbol;
                    break;
            }

            // The hyphen is added only when an external symbol was found, so an unknown external
            // code yields just the internal symbol, and if neither code is known the result is
            // empty text.
            if (!string.IsNullOrEmpty(text))
            {
                text += "-";
            }

            switch ((IntLoopRegulationMode)intMode)
            {
                case IntLoopRegulationMode.Impedance:
                    text += Properties.Resources.ImpedanceSymbol;
                    break;
                case IntLoopRegulationMode.Current:
                    text += Properties.Resources.CurrentSymbol;
                    break;
                case IntLoopRegulationMode.Resistance:
                    text += Properties.Resources.ResistanceSymbol;
                    break;
            }

            return text;
        }

        /// <summary>
        /// Transform Control Mode to String
        /// </summary>
        /// <param name="mode">Control Mode</param>
        /// <returns>Control Mode in String format</returns>
        public static string ControlModeToString(int mode)
        {
            // Delegates with contracted = false, so Power Program is shown in its long form.
            return ControlModeToString(mode, false);
        }

        /// <summary>
        /// Transform Control Mode to Char
        /// </summary>
        /// <param name="mode">Control Mode</param>
        /// <returns>Control Mode in Char format</returns>
        public static string ControlModeToChar(int mode)
        {
            // Short codes exist for three modes only; Timer, Simulation and any other value get
            // the localized None text rather than a letter.
            switch ((ControlMode)mode)
            {
                case ControlMode.Manual:
                    return "M";

                case ControlMode.PowerProgram:
                    return "PP";

                case ControlMode.SmartArc:
                    return "SA";

                default:
                    return Properties.Resources.None;
            }
        }

        /// <summary>
        /// Transform Control Mode to String
        /// </summary>
        /// <param name="mode">Control Mode</param>
        /// <param name="contracted">Use contracted text</param>
        /// <returns>Control Mode in String format</returns>
        public static string ControlModeToString(int mode, bool contracted)
        {
            // Only the Power Program text has a contracted form; Timer, SmartARC and Simulation
            // are fixed literals, not localized resources.
            switch ((ControlMode)mode)
            {
                case ControlMode.Manual:
                    return Properties.Resources.Manual;
                case ControlMode.Timer:
                    return "Timer";
                case ControlMode.PowerProgram:
                    return contracted ? Properties.Resources.ContracPowerProgram : Properties.Resources.PowerProgram;
                case ControlMode.SmartArc:
                    return "SmartARC";
                case ControlMode.Simulation:
                    return "Simulation";
                default:
                    return Properties.Resources.None;
            }
        }

        /// <summary>
        /// Fill the status of an electrode to the label
        /// </summary>
        /// <param name="dply">If the electrode is 1, then use Electrode1Status Variable. Otherwise use Elcetrode2Status Variable</param>
        public static void SetElectrodeStatusStringInvoke(ObjectStringAdapterDisplay dply)
        {
            // Meant to run on the display's UI thread (see SetElectrodeStatusString). The value is
            // parsed from its string form, so a value that is not an integer leaves the displayed
            // text unchanged.
            int status = 0;

            if (int.TryParse(dply.Value.ToString(), out status))
            {
                // Each known PhaseState maps to a localized text; a code with no case here is
                // shown as the raw number, so an unknown 42 displays '42'.
                switch ((SelviVex.Model.PhaseState)status)
                {
                    case SelviVex.Model.PhaseState.NoAction:
                        dply.SetStringToDisplay(Properties.Resources.Stopped);
                        break;
                    case SelviVex.Model.PhaseState.Regulating:
                        dply.SetStringToDisplay(Properties.Resources.Auto);
                        break;
                    case SelviVex.Model.PhaseState.AutoLowerLowering:
                        dply.SetStringToDisplay(Properties.Resources.AutoLower);
                        break;
                    case SelviVex.Model.PhaseState.AutoLowerTouchingScrap:
                        dply.SetStringToDisplay(Properties.Resources.AutoLowerTS);
                        break;
                    case SelviVex.Model.PhaseState.EndOfCharge:
                        dply.SetStringToDisplay(Properties.Resources.EOC);
                        break;
                    case SelviVex.Model.PhaseState.CaveInDetected:
                        dply.SetStringToDisplay(Properties.Resources.CaveIn);
                        break;
                    case SelviVex.Model.PhaseState.DoubleCaveIn:
                        dply.SetStringToDisplay(Properties.Resources.ShaftCaveIn);
                        break;
                    case SelviVex.Model.PhaseState.ManualLower:
                        dply.SetStringToDisplay(Properties.Resources.ManualLower);
                        break;
                    case SelviVex.Model.PhaseState.ManualRaise:
                        dply.SetStringToDisplay(Properties.Resources.ManualRaise);
                        break;
                    case SelviVex.Model.PhaseState.MasterLower:
                        dply.SetStringToDisplay(Properties.Resources.MasterLower);
                        break;
                    case SelviVex.Model.PhaseState.MasterRaise:
                        dply.SetStringToDisplay(Properties.Resources.MasterRaise);
                        break;
                    case SelviVex.Model.PhaseState.TripOccurred:
                        dply.SetStringToDisplay(Properties.Resources.Trip);
                        break;
                    case SelviVex.Model.PhaseState.IdentificationStart:
                        dply.SetStringToDisplay(Properties.Resources.TestStart);
                        break;
                    case SelviVex.Model.PhaseState.IdentificationInProgress:
                        dply.SetStringToDisplay(Properties.Resources.Testing);
                        break;
                    case SelviVex.Model.PhaseState.IdentificationSucceeded:
                        dply.SetStringToDisplay(Properties.Resources.TestSucceeded);
                        break;
                    case SelviVex.Model.PhaseState.IdentificationFailed:
                        dply.SetStringToDisplay(Properties.Resources.TestFailed);
                        break;
                    case SelviVex.Model.PhaseState.Disconnecting:
                        dply.SetStringToDisplay(Properties.Resources.Disconnecting);
                        break;
                    case SelviVex.Model.PhaseState.Vibrating:
                        dply.SetStringToDisplay(Properties.Resources.Vibrating);
                        break;
                    default:
                        dply.SetStringToDisplay(status.ToString());
                        break;
                }
            }
        }

        /// <summary>
        /// Signature matches SetElectrodeStatusStringInvoke so that method can be handed to
        /// Control.BeginInvoke.
        /// </summary>
        public delegate void SetElectrodeStatusStringDelegate(ObjectStringAdapterDisplay dply);

        public static void SetElectrodeStatusString(ObjectStringAdapterDisplay dply)
        {
            // Controls must be touched on the thread that created them: from another thread the
            // update is queued with BeginInvoke and this call returns before the text changes; on
            // the UI thread it runs at once.
            if (dply.InvokeRequired)
            {
                dply.BeginInvoke(new SetElectrodeStatusStringDelegate(Util.SetElectrodeStatusStringInvoke), new object[] { dply });
            }
            else
            {
                SetElectrodeStatusStringInvoke(dply);
            }
        }

        /// <summary>
        /// Gets regulation mode divisor.
        /// </summary>
        /// <param name="mode">The regulation mode value to transform.</param>
        /// <returns>Regulation mode divisor (1, 10 or 100)</returns>
        public static int RegModeDivisor(int mode)
        {
            // The external loop's divisor takes precedence; only when the external code is unknown
            // (divisor 1) is the internal code consulted. If the hundreds give Voltage, the result
            // is 10 whatever the last two digits are.
            int extDivisor = Util.ExtModeDivisor(mode);
            
            if (extDivisor == 1)
            {
                return Util.IntModeDivisor(mode);
            }

            return extDivisor;
        }

        /// <summary>
        /// Gets external regulation mode divisor.
        /// </summary>
        /// <param name="mode">The regulation mode value to transform.</param>
        /// <returns>External regulation mode divisor (1, 10 or 100)</returns>
        public static int ExtModeDivisor(int mode)
        {
            // Reads only the hundreds part of the packed mode: PF gives 10000, Current and MW 100,
            // Voltage and Rwi 10, and any other code 1.
            int extMode = mode / 100;

            switch ((ExtLoopRegulationMode)extMode)
            {
                case ExtLoopRegulationMode.Current:
                    return 100;
                case ExtLoopRegulationMode.Voltage:
                    return 10;
                case ExtLoopRegulationMode.PF:
                    return 10000;
                case ExtLoopRegulationMode.MW:
                    return 100;
                case ExtLoopRegulationMode.Rwi:
                    return 10;
            }

            return 1;
        }

        /// <summary>
        /// Gets internal regulation mode divisor.
        /// </summary>
        /// <param name="mode">The regulation mode value to transform.</param>
        /// <returns>Internal regulation mode divisor (1 or 100)</returns>
        public static int IntModeDivisor(int mode)
        {
            // All three known internal modes share the divisor 100; any other last-two-digit code
            // gives 1.
            int intMode = mode % 100;

            switch ((SelviVex.Model.IntLoopRegulationMode)intMode)
            {
                case SelviVex.Model.IntLoopRegulationMode.Impedance:
                    return 100;

                case SelviVex.Model.IntLoopRegulationMode.Current:
                    return 100;

                case SelviVex.Model.IntLoopRegulationMode.Resistance:
                    return 100;
            }

            return 1;
        }

        /// <summary>
        /// Gets the format string for a variable
        /// </summary>
        /// <param name="variable">The variable</param>
        /// <returns>Format string</returns>
        public static string GetVarFormat(string variable)
        {
            // Electrode position and speed take their decimal count from the furnace type instead
            // of the variable catalog. The format is derived from 10^scale: scale 2 gives '0.100',
            // and removing the '1' leaves '0.00'.
            if (variable == "ElectrodePosition")
            {
                short scale = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodePositionDecimals");
                string format = String.Format("0.{0}", Math.Pow(10, scale));

                format = format.Replace("1", "");

                // With scale 0, 10^0 = 1 gives '0.1', then '0.', which ends in a dot and becomes
                // the integer format '0'.
                format = format.EndsWith(".") ? "0" : format;

                return format;
            }
            else if (variable == "ElectrodeSpeed")
            {
                // Same derivation as for the position, using the speed decimals.
                short scale = ModelManager.Instance.GetShortValue("FurnaceType.ElectrodeSpeedDecimals");
                string format = String.Format("0.{0}", Math.Pow(10, scale));

                format = format.Replace("1", "");

                format = format.EndsWith(".") ? "0" : format;

                return format;
            }
            else if (VarsManager.Instance.VarExists(variable))
			{
				// Any other variable known to VarsManager uses its configured format; unknown
				// variables fall back to two decimals.
				return VarsManager.Instance[variable].Format;
			}
			return "0.00";
		}

        /// <summary>
		/// Exports trend data to file
		/// </summary>
        /// <param name="series">Series to export</param>
        /// <param name="askForOpen">Ask for open</param>
        public static void ExportTrends(IDictionary<string, Serie> series, bool askForOpen)
        {
            // Keys are kept and each Serie contributes its Items array, so the rest of the export
            // works on plain double arrays; this new dictionary, not the caller's, is the one the
            // reporter branch later alters.
            IDictionary<string, double[]> dbls = new Dictionary<string, double[]>(series.Count);

            foreach (KeyValuePair<string, Serie> kvp in series)
            {
                dbls.Add(kvp.Key, kvp.Value.Items);
            }

            ExportTrends(dbls, askForOpen);
        }

        /// <summary>
        /// Exports trend data to file
        /// </summary>
        /// <param name="series">Series to export</param>
        /// <param name="askForOpen">Ask for open</param>
        public static void ExportTrends(IDictionary<string, double[]> series, bool askForOpen)
        {
            // The default file name is the prefix followed by the current TimeClient time as a
            // 14-digit yyyyMMddHHmmss stamp, formatted with the invariant culture so the digits do
            // not vary by locale.
            string fileTitle = "Trends" + TimeClient.Instance.DateTimeNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);

            ExportTrends(fileTitle, series, askForOpen);
        }

        /// <summary>
        /// Exports trend data to file
        /// </summary>
        /// <param name="series">Series to export</param>
        /// <param name="askForOpen">Ask for open</param>
        public static void ExportTrends(string fileName, IDictionary<string, double[]> series, bool askForOpen)
        {
            // A null or empty series map shows a message and returns before any dialog is opened.
            if (series == null || series.Count == 0)
            {
                MessagePopup.Show(Properties.Messages.NoDataToExport);
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = "csv";
                saveFileDialog.FileName = fileName;
                // The extension chosen in the dialog decides the format below: .rph gives the
                // binary reporter file, .xls a tab-separated text file, anything else a
                // comma-separated one.
                saveFileDialog.Filter = "Comma-separated values File (.csv)|*.csv|Excel File (.xls)|*.xls|Reporter File (.rph)|*.rph|All Files|*.*";
                saveFileDialog.Title = Properties.Messages.ExportTrends;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Rows are limited to the shortest array among all series, the Timestamps
                    // array included, so every row indexes each array within bounds; a single
                    // empty series means no data rows.
                    int length = int.MaxValue;

                    foreach (string s in series.Keys)
                    {
                        if (series[s].Length < length)
                        {
                            length = series[s].Length;
                        }
                    }

                    if (saveFileDialog.FileName.EndsWith(".rph", StringComparison.OrdinalIgnoreCase))
                    {
                        #region Create Reporter File

                        // fs is held outside the writer so the finally block can close the file if
                        // File.Create succeeds but something fails before the BinaryWriter takes
                        // the stream over.
                        FileStream fs = null;
                        try
                        {
                            try
                            {
                                fs = File.Create(saveFileDialog.FileName);

                                // Times in the reporter file are whole seconds since the Unix
                                // epoch.
                                DateTime epoch = new DateTime(1970, 1, 01);

                                // Header layout written below: the header type constant, a header
                                // size of 0, first and last sample times, a payload size of 0, the
                                // origin string, then the channel count and the channel names.
                                uint headerType = 739182465;
                                uint headerSize = 0;
                                uint totalPayloadSize = 0;
                                string origin = "DigitARC";

                                using (BinaryWriter writer = new BinaryWriter(fs))
                                {
                                    // Once the BinaryWriter owns the stream, disposing the writer
                                    // closes it, so fs is cleared to keep the finally block from
                                    // disposing it a second time.
                                    fs = null;
                                    writer.Write(headerType);
                                    writer.Write(headerSize);

                                    // Timestamps is taken out of the dictionary so the channel
                                    // count, names and sample values that follow cover only data
                                    // series; a missing Timestamps key throws and ends in the
                                    // generic error message.
                                    var times = series["Timestamps"];
                                    series.Remove("Timestamps");

                                    // The header's first and final times come from samples 0 and
                                    // length - 1, converted from the graph's numeric time format
                                    // without the UTC conversion applied to each sample later; the
                                    // uint cast keeps whole seconds.
                                    DateTime dt = CustomZedGraph.CustomFormatToDateTime(times[0]);
                                    TimeSpan ts = dt - epoch;
                                    writer.Write((uint)ts.TotalSeconds); // Initial Date in secs

                                    dt = CustomZedGraph.CustomFormatToDateTime(times[length - 1]);
                                    ts = dt - epoch;
                                    writer.Write((uint)ts.TotalSeconds); // Final Date in secs

                                    writer.Write(totalPayloadSize);
                                    // WriteString prefixes the text with its length; the channel
                                    // count that follows is a 16-bit value.
                                    WriteString(writer, origin);
                                    writer.Write((ushort)series.Count);

                                    foreach (string s in series.Keys)
                                    {
                                        // Channel names use the key with dots turned into
                                        // underscores and then the user-facing name from
                                        // VarsManager, the same naming the text export uses.
                                        string title = s.Replace(".", "_");
                                        title = VarsManager.GetUserVarName(title);
                                        WriteString(writer, title);
                                    }

                                    writer.Write((uint)length);

                                    // Sample block: each row has a 16-bit channel count followed
                                    // by one 32-bit float per series, in the same key order as the
                                    // names above, so Keys must enumerate in the same order in
                                    // both loops.
                                    for (int i = 0; i < length; i++)
                                    {
                                        writer.Write((ushort)series.Count);

                                        foreach (string s in series.Keys)
                                        {
                                            var values = series[s];
                                            writer.Write((float)values[i]);
                                        }
                                    }

                                    // The time block repeats the sample count, this time as a
                                    // 16-bit value, then writes one 12-byte record per sample: UTC
                                    // seconds, milliseconds, UTC offset in minutes, a
                                    // daylight-saving flag and a zero pad.
                                    writer.Write((ushort)length);

                                    for (int i = 0; i < length; i++)
                                    {
                                        dt = CustomZedGraph.CustomFormatToDateTime(times[i]);
                                        // Each sample goes to UTC through TimeClient before the
                                        // epoch difference is taken; the offset and daylight flag
                                        // are then read from TimeZone.CurrentTimeZone for that
                                        // value.
                                        dt = Util.ToUniversalTime(dt);
                                        ts = dt - epoch;
                                        writer.Write((uint)ts.TotalSeconds);
                                        writer.Write((ushort)dt.Millisecond);
                                        writer.Write((short)TimeZone.CurrentTimeZone.GetUtcOffset(dt).TotalMinutes);
                                        writer.Write(dt.IsDaylightSavingTime() ? (short)1 : (short)0);
                                        writer.Write((short)0);
                                    }

                                    // Ends the file with a 32-bit zero, since the literal 0
                                    // selects the int overload of Write.
                                    writer.Write(0);
                                }
                            }
                            catch (IOException)
                            {
                                // Each failure shows its own message and returns, which also skips
                                // the open-file prompt at the end.
                                MessagePopup.Show(Properties.Messages.CannotCreateFile);
                                return;
                            }
                            catch (UnauthorizedAccessException)
                            {
                                MessagePopup.Show(Properties.Messages.FileAccessProblem);
                                return;
                            }
                            catch (Exception)
                            {
                                MessagePopup.Show(Properties.Messages.ErrorTryingCreateFile);
                                return;
                            }
                        }
                        finally
                        {
                            // Reached with a non-null fs only when the writer was never created;
                            // otherwise fs was already cleared.
                            if (fs != null)
                            {
                                fs.Dispose();
                            }
                        }

                        #endregion
                    }
                    else
                    {
                        #region Create Text File

                        // With a tab separator values are written in the current culture; with a
                        // comma they use the invariant culture, whose '.' decimal point cannot
                        // collide with the separator.
                        char separator = saveFileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? '\t' : ',';

                        try
                        {
                            using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                            {
                                StringBuilder sb = new StringBuilder();

                                // Header: Timestamps and TimeZone columns first, then every other
                                // key renamed as in the reporter branch; the trailing separator is
                                // cut off when the line is written.
                                sb.Append("Timestamps" + separator.ToString(CultureInfo.InvariantCulture));

                                sb.Append("TimeZone" + separator.ToString(CultureInfo.InvariantCulture));

                                foreach (string s in series.Keys)
                                {
                                    if (s != "Timestamps")
                                    {
                                        string title = s.Replace(".", "_");
                                        title = VarsManager.GetUserVarName(title);
                                        sb.Append(title + separator);
                                    }
                                }

                                // ToString(0, Length - 1) drops the last separator, which every
                                // header and row has, since at least the first two columns are
                                // always appended.
                                sw.WriteLine(sb.ToString(0, sb.Length - 1));

                                for (int i = 0; i < length; i++)
                                {
                                    sb = new StringBuilder();

                                    // Timestamps are stored in the graph's numeric format;
                                    // CustomFormatToDateTime turns each back into a DateTime.
                                    DateTime ts = CustomZedGraph.CustomFormatToDateTime(series["Timestamps"][i]);

                                    // An Unspecified time is taken as local, and any local time is
                                    // moved to UTC, so the first column is UTC; a value already
                                    // marked Utc passes through unchanged.
                                    if (ts.Kind == DateTimeKind.Unspecified)
                                    {
                                        ts = DateTime.SpecifyKind(ts, DateTimeKind.Local);
                                    }

                                    if (ts.Kind == DateTimeKind.Local)
                                    {
                                        ts = Util.ToUniversalTime(ts);
                                    }

                                    // Written with millisecond precision in year-month-day
                                    // hour:minute:second.fff order.
                                    sb.AppendFormat("{0:yyyy-MM-dd HH:mm:ss.fff}{1}",
                                        ts,
                                        separator);

                                    // The second column shows the zone offset, produced with the
                                    // zzz format from the time converted back to local through
                                    // TimeClient.
                                    DateTime zone = Util.ToLocalTime(ts);

                                    sb.AppendFormat("{0:zzz}{1}",
                                        zone,
                                        separator);

                                    foreach (string s in series.Keys)
                                    {
                                        // Values follow in the header's key order, skipping
                                        // Timestamps; NaN and infinities are written as their
                                        // culture text, unlike ExportValues, which replaces them
                                        // with 0.
                                        if (s != "Timestamps")
                                            sb.Append(series[s][i].ToString(separator == ',' ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture) + separator.ToString(CultureInfo.InvariantCulture));
                                    }

                                    sw.WriteLine(sb.ToString(0, sb.Length - 1));
                                }
                            }
                        }
                        catch (IOException)
                        {
                            MessagePopup.Show(Properties.Messages.CannotCreateFile);
                            return;
                        }
                        catch (UnauthorizedAccessException)
                        {
                            MessagePopup.Show(Properties.Messages.FileAccessProblem);
                            return;
                        }
                        catch (Exception)
                        {
                            MessagePopup.Show(Properties.Messages.ErrorTryingCreateFile);
                            return;
                        }

                        #endregion
                    }

                    // Reached only after a successful write, since every failure path returns
                    // first; the popup offers to open the new file.
                    if (askForOpen)
                    {
                        OpenFilePopup.Show(string.Format(
                            CultureInfo.InvariantCulture,
                            Properties.Messages.ExportDone,
                            Path.GetFileName(saveFileDialog.FileName)), saveFileDialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Exports trend data to file
        /// </summary>
        /// <param name="series">Series to export</param>
        /// <param name="askForOpen">Ask for open</param>
        public static void ExportValues(IDictionary<string, double[]> series, bool askForOpen)
        {
            // Same naming scheme as ExportTrends, with a Values prefix.
            string fileTitle = "Values" + TimeClient.Instance.DateTimeNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);

            ExportValues(fileTitle, series, askForOpen);
        }

        /// <summary>
        /// Exports trend data to file
        /// </summary>
        /// <param name="series">Series to export</param>
        /// <param name="askForOpen">Ask for open</param>
        public static void ExportValues(string fileName, IDictionary<string, double[]> series, bool askForOpen)
        {
            // Passes VarsManager.GetUserVarName so headers show user-facing names. Because C#
            // prefers an overload that needs no default arguments, a three-argument call always
            // lands here; to keep raw keys, call the four-argument form with null explicitly.
            ExportValues(fileName, series, askForOpen, new VarNameTransformer(VarsManager.GetUserVarName));
        }

        /// <summary>
        /// Maps an underscore-form key to the header text of its column.
        /// </summary>
        public delegate string VarNameTransformer(string varName);

        /// <summary>
        /// Exports trend data to file
        /// </summary>
        /// <param name="series">Series to export</param>
        /// <param name="askForOpen">Ask for open</param>
        public static void ExportValues(string fileName, IDictionary<string, double[]> series, bool askForOpen, VarNameTransformer varNameTransformer = null)
        {
            // Unlike ExportTrends, no Timestamps column is expected: every key, including one
            // named Timestamps, becomes an ordinary column.
            if (series == null || series.Count == 0)
            {
                MessagePopup.Show(Properties.Messages.NoDataToExport);
                return;
            }

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = "csv";
                saveFileDialog.FileName = fileName;
                // No reporter option here; .xls selects tab separators and everything else commas.
                saveFileDialog.Filter = "Comma-separated values File (.csv)|*.csv|Excel File (.xls)|*.xls|All Files|*.*";
                saveFileDialog.Title = Properties.Messages.ExportTrends;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // As in ExportTrends, rows stop at the shortest series so every index is in
                    // range.
                    int length = int.MaxValue;

                    foreach (string s in series.Keys)
                    {
                        if (series[s].Length < length)
                        {
                            length = series[s].Length;
                        }
                    }

                    #region Create File

                    char separator = saveFileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? '\t' : ',';

                    try
                    {
                        using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                        {
                            StringBuilder sb = new StringBuilder();

                            foreach (string s in series.Keys)
                            {
                                string title = s.Replace(".", "_");
                                // Without a transformer the header keeps the key with dots
                                // replaced by underscores.
                                if (varNameTransformer != null)
                                    title = varNameTransformer(title);

                                sb.Append(title + separator);
                            }

                            sw.WriteLine(sb.ToString(0, sb.Length - 1));

                            for (int i = 0; i < length; i++)
                            {
                                sb = new StringBuilder();

                                foreach (string s in series.Keys)
                                {
                                    double value = series[s][i];

                                    // Values at either end of the double range, infinities and NaN
                                    // are written as 0, so a NaN gap in a series appears as 0 in
                                    // the file.
                                    if (value >= double.MaxValue || value <= double.MinValue || double.IsInfinity(value) || double.IsNaN(value))
                                        value = 0;

                                    sb.Append(value.ToString(separator == ',' ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture) + separator.ToString(CultureInfo.InvariantCulture));
                                }

                                sw.WriteLine(sb.ToString(0, sb.Length - 1));
                            }
                        }
                    }
                    catch (IOException)
                    {
                        MessagePopup.Show(Properties.Messages.CannotCreateFile);
                        return;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        MessagePopup.Show(Properties.Messages.FileAccessProblem);
                        return;
                    }
                    catch (Exception)
                    {
                        MessagePopup.Show(Properties.Messages.ErrorTryingCreateFile);
                        return;
                    }

                    #endregion

                    if (askForOpen)
                    {
                        OpenFilePopup.Show(string.Format(
                            CultureInfo.InvariantCulture,
                            Properties.Messages.ExportDone,
                            Path.GetFileName(saveFileDialog.FileName)), saveFileDialog.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Escribe una cadena en un binary writer
        /// </summary>
        /// <param name="writer">El binary writer</param>
        /// <param name="content">El contenido de la cadena</param>
        public static void WriteString(BinaryWriter writer, string content)
        {
            // Length prefix: below 255 characters one byte; up to 65533 a 255 marker byte plus a
            // 16-bit length; longer strings a 255 marker, the 16-bit marker 65535, then a 32-bit
            // length. 'abc' gets the single byte 3, a 300-character name gets 255 then 300.
            if (content.Length < 255)
            {
                writer.Write((byte)content.Length);
            }
            else if (content.Length < 65534)
            {
                writer.Write((byte)255);
                writer.Write((ushort)content.Length);
            }
            else
            {
                writer.Write((byte)255);
                writer.Write((ushort)65535);
                writer.Write((uint)content.Length);
            }

            // The prefix counts characters, while the characters are encoded by the writer, which
            // in ExportTrends uses the default UTF-8, so only ASCII text has one byte per counted
            // character.
            writer.Write(content.ToCharArray());
        }

        /// <summary>
        /// Shows the dialog to scaling two Y axis of a graph
        /// </summary>
        /// <param name="graph">The graph</param>
        /// <param name="pencil1">Pencil 1 configuration</param>
        /// <param name="pencil2">Pencil 2 configuration</param>
        public static void RequestScaling(CustomZedGraph graph, PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            // Any exception, whether from reading the sampling preference or from the scaling
            // dialog path, is swallowed and the call simply returns.
            try
            {
                short samplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
                // Always treats the graph as a trend chart.
                RequestScaling(ChartType.Trend, graph, pencil1, pencil2, pencil3, pencil4, samplingFreq);
            }
            catch
            { }
        }
        
        /// <summary>
        /// Shows the dialog to scaling two Y axis of a graph
        /// </summary>
        /// <param name="mode">The graph type mode</param>
        /// <param name="graph">The graph</param>
        /// <param name="pencil1">Pencil 1 configuration</param>
        /// <param name="pencil2">Pencil 2 configuration</param>
        public static void RequestScaling(ChartType mode, CustomZedGraph graph, PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4)
        {
            // Same as the overload above, with the chart type chosen by the caller.
            try
            {
                short samplingFreq = Convert.ToInt16(ModelManager.Instance.GetValue("Edit.UserPreferences.TrendsFreq"));
                RequestScaling(mode, graph, pencil1, pencil2, pencil3, pencil4, samplingFreq);
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the dialog to scaling two Y axis of a graph
        /// </summary>
        /// <param name="mode">The graph type mode</param>
        /// <param name="graph">The graph</param>
        /// <param name="pencil1">Pencil 1 configuration</param>
        /// <param name="pencil2">Pencil 2 configuration</param>
        public static void RequestScaling(ChartType mode, CustomZedGraph graph, PencilConfig pencil1, PencilConfig pencil2, PencilConfig pencil3, PencilConfig pencil4, short samplingFreq)
        {
            // Scatter charts map pencil 1 to the X axis and pencil 2 to the Y axis; other charts
            // map them to the two Y axes. Pencils 3 and 4 map to the Y2 axis pair in both modes.
            bool isScatter = (mode == ChartType.Scatter);

            // The frequency is stored on the graph before the dialog opens and stays even if the
            // dialog is cancelled.
            graph.SamplingFreq = samplingFreq;

            if (isScatter)
            {
                if (pencil1 != null)
                {
                    // Each pencil is seeded from the graph: in Auto mode the variable's configured
                    // limits are shown instead of the graph's current range, so an auto axis whose
                    // variable is limited to 0..100 shows 0 and 100.
                    pencil1.Auto = graph.XAxisScaleAuto;
                    pencil1.MaxValue = (pencil1.Auto) ? VarsManager.Instance[pencil1.Variable].MaxLimit : graph.XAxisScaleMax;
                    pencil1.MinValue = (pencil1.Auto) ? VarsManager.Instance[pencil1.Variable].MinLimit : graph.XAxisScaleMin;
                }
                if (pencil2 != null)
                {
                    pencil2.Auto = graph.YAxisScaleAuto;
                    pencil2.MaxValue = (pencil2.Auto) ? VarsManager.Instance[pencil2.Variable].MaxLimit : graph.YAxisScaleMax;
                    pencil2.MinValue = (pencil2.Auto) ? VarsManager.Instance[pencil2.Variable].MinLimit : graph.YAxisScaleMin;
                }
            }
            else
            {
                // Non-scatter charts also carry a frequency filter per Y axis; the scatter axes
                // have none.
                if (pencil1 != null)
                {
                    pencil1.Auto = graph.YAxisScaleAuto;
                    pencil1.MaxValue = (pencil1.Auto) ? VarsManager.Instance[pencil1.Variable].MaxLimit : graph.YAxisScaleMax;
                    pencil1.MinValue = (pencil1.Auto) ? VarsManager.Instance[pencil1.Variable].MinLimit : graph.YAxisScaleMin;
                    pencil1.FreqFilter = graph.YAxisFreqFilter;
                }
                if (pencil2 != null)
                {
                    pencil2.Auto = graph.YAxis2ScaleAuto;
                    pencil2.MaxValue = (pencil2.Auto) ? VarsManager.Instance[pencil2.Variable].MaxLimit : graph.YAxis2ScaleMax;
                    pencil2.MinValue = (pencil2.Auto) ? VarsManager.Instance[pencil2.Variable].MinLimit : graph.YAxis2ScaleMin;
                    pencil2.FreqFilter = graph.YAxis2FreqFilter;
                }
            }
            // The Y2 pair is seeded the same way in both modes, filters included.
            if (pencil3 != null)
            {
                pencil3.Auto = graph.Y2AxisScaleAuto;
                pencil3.MaxValue = (pencil3.Auto) ? VarsManager.Instance[pencil3.Variable].MaxLimit : graph.Y2AxisScaleMax;
                pencil3.MinValue = (pencil3.Auto) ? VarsManager.Instance[pencil3.Variable].MinLimit : graph.Y2AxisScaleMin;
                pencil3.FreqFilter = graph.Y2AxisFreqFilter;
            }
            if (pencil4 != null)
            {
                pencil4.Auto = graph.Y2Axis2ScaleAuto;
                pencil4.MaxValue = (pencil4.Auto) ? VarsManager.Instance[pencil4.Variable].MaxLimit : graph.Y2Axis2ScaleMax;
                pencil4.MinValue = (pencil4.Auto) ? VarsManager.Instance[pencil4.Variable].MinLimit : graph.Y2Axis2ScaleMin;
                pencil4.FreqFilter = graph.Y2Axis2FreqFilter;
            }

            // The dialog edits the pencils in place, and the first argument tells it whether the
            // chart is not a scatter chart. On cancel the graph is left as it was, though the
            // pencils keep the values seeded above.
            if (ScaleSelector.SelectConfig(!isScatter, pencil1, pencil2, pencil3, pencil4) == DialogResult.OK)
            {
                if (isScatter)
                {
                    if (pencil1 != null)
                    {
                        // Writing back mirrors the seeding: X and Y axes for scatter charts,
                        // without frequency filters.
                        graph.XAxisScaleMax = pencil1.MaxValue;
                        graph.XAxisScaleMin = pencil1.MinValue;
                        graph.XAxisScaleAuto = pencil1.Auto;
                    }
                    if (pencil2 != null)
                    {
                        graph.YAxisScaleMax = pencil2.MaxValue;
                        graph.YAxisScaleMin = pencil2.MinValue;
                        graph.YAxisScaleAuto = pencil2.Auto;
                    }
                }
                else
                {
                    if (pencil1 != null)
                    {
                        graph.YAxisScaleMax = pencil1.MaxValue;
                        graph.YAxisScaleMin = pencil1.MinValue;
                        graph.YAxisScaleAuto = pencil1.Auto;
                        graph.YAxisFreqFilter = pencil1.FreqFilter;
                    }
                    if (pencil2 != null)
                    {
                        graph.YAxis2ScaleMax = pencil2.MaxValue;
                        graph.YAxis2ScaleMin = pencil2.MinValue;
                        graph.YAxis2ScaleAuto = pencil2.Auto;
                        graph.YAxis2FreqFilter = pencil2.FreqFilter;
                    }
                }
                if (pencil3 != null)
                {
                    graph.Y2AxisScaleMax = pencil3.MaxValue;
                    graph.Y2AxisScaleMin = pencil3.MinValue;
                    graph.Y2AxisScaleAuto = pencil3.Auto;
                    // Scatter charts write back the Y2 limits but not the filters, even though the
                    // filters were read into the pencils.
                    if (!isScatter)
                    {
                        graph.Y2AxisFreqFilter = pencil3.FreqFilter;
                    }
                }
                if (pencil4 != null)
                {
                    graph.Y2Axis2ScaleMax = pencil4.MaxValue;
                    graph.Y2Axis2ScaleMin = pencil4.MinValue;
                    graph.Y2Axis2ScaleAuto = pencil4.Auto;
                    if (!isScatter)
                    {
                        graph.Y2Axis2FreqFilter = pencil4.FreqFilter;
                    }
                }
            }
        }

        /// <summary>
        /// Agrega al diccionario las variables mediante recursividad
        /// </summary>
        /// <param name="paths">Referencia al diccionario</param>
        /// <param name="ctrl">Control del cual se iniciar la bsqueda</param>
        public static void AddToPathMngr(Dictionary<IDataDisplay, string> paths, Control ctrl)
        {
            // Depth-first: a control that is an IDataDisplay with a non-empty path is recorded and
            // its children are not visited; an IDataDisplay without a path is treated like any
            // container. Dictionary.Add throws if the same display is reached twice.
            if (ctrl is IDataDisplay && !string.IsNullOrEmpty(((IDataDisplay)ctrl).DataSourcePath))
            {
                paths.Add((IDataDisplay)ctrl, ((IDataDisplay)ctrl).DataSourcePath);
            }
            else if (ctrl.HasChildren)
            {
                foreach (Control ctrlTmp in ctrl.Controls)
                    AddToPathMngr(paths, ctrlTmp);
            }
        }

        /// <summary>
        /// Agrega a un grfico las series, que se webean exclusivamente para el mismo
        /// </summary>
        /// <param name="graph">El grfico donde se aaden las series</param>
        /// <param name="series">Las series a aadir</param>
        public static void AddSeriesToGraph(CustomZedGraph graph, params string[] series)
        {
            // Null or empty names are skipped; names missing from SerieCollection.Instance are
            // logged as warnings with the current stack trace instead of throwing, so the graph
            // just gets fewer series.
            Serie query;

            foreach (string serieName in series)
            {
                if (!string.IsNullOrEmpty(serieName))
                {
                    if (SerieCollection.Instance.Contains(serieName))
                    {
                        query = SerieCollection.Instance[serieName];
                        graph.AddSerie(query);
                    }
                    else
                    {
                        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.Util", "Serie do not exist in the series collection",
                            serieName + ". StackTrace: " + Environment.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Agrega a un grfico las series, de la recogida continua que se webean exclusivamente para el mismo
        /// </summary>
        /// <param name="graph">El grfico donde se aaden las series</param>
        /// <param name="series">Las series a aadir</param>
        public static void AddRTSeriesToGraph(CustomZedGraph graph, params string[] series)
        {
            // Same as AddSeriesToGraph, but looks names up in SerieCollection.RTInstance.
            Serie query;

            foreach (string serieName in series)
            {
                if (!string.IsNullOrEmpty(serieName))
                {
                    if (SerieCollection.RTInstance.Contains(serieName))
                    {
                        query = SerieCollection.RTInstance[serieName];
                        graph.AddSerie(query);
                    }
                    else
                    {
                        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.Util", "Serie do not exist in the RT series collection",
                            serieName + ". StackTrace: " + Environment.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Invierte el color
        /// </summary>
        /// <param name="c">El color</param>
        /// <returns>El color invertido</returns>
        public static Color InvertColor(Color c)
        {
            // Bitwise NOT of a byte equals 255 minus it, so (10, 200, 255) becomes (245, 55, 0);
            // the alpha channel is dropped and the result is fully opaque.
            byte r = (byte)~c.R;
            byte g = (byte)~c.G;
            byte b = (byte)~c.B;
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// No suffix: the title carries only product, model and host.
        /// </summary>
        public static string GetTitle()
        {
            return GetTitle(null);
        }

        /// <summary>
        /// Gets the window title
        /// </summary>
        /// <returns>window title</returns>
        public static string GetTitle(string param)
        {
            // Fixed product name; the model part comes from the product type reported by
            // HmiClient.
            string ProductName = "DigitARC PX3";
            string ModelName = string.Empty;
            string paramText = !string.IsNullOrEmpty(param) ? " - " + param : "";

            try
            {
                // Enum.GetName gives null for a value outside ProductTypeEnum, which String.Format
                // later prints as empty text; only an exception puts the placeholder in the model
                // part.
                ModelName = Enum.GetName(typeof(ProductTypeEnum), HmiClient.Instance.ProductType);
            }
            catch
            {
                ModelName = "*unknown product type*";
            }

            // Host part: with a connection name it is 'name (host) ' with a trailing space;
            // otherwise just the regulator host.
            string host = !string.IsNullOrEmpty(HmiClient.ConnectionName)
                ? HmiClient.ConnectionName + " (" + HmiClient.RegulatorHost + ") "
                : HmiClient.RegulatorHost;

            // The localized WindowTitle pattern receives four arguments in order: product, model,
            // the ' - param' suffix or empty text, and the host part.
            ProductName = String.Format(Properties.Messages.WindowTitle, ProductName, ModelName, paramText, host);

            return ProductName;
        }

        /// <summary>
        /// Makes date and time conversion from IOManager to Customer format
        /// </summary>
        /// <param name="date">Date to convert</param>
        /// <returns>Converted date</returns>
        public static DateTime DateToCustomerDate(DateTime date)
        {
            // Customer days are shifted CustomerDayStartShift hours from the plant clock; a shift
            // of 6 turns 22:00 into 04:00 of the next day.
            double shift = ModelManager.Instance.CustomerDayStartShift;

            // If shift is zero, return the same value
            if (shift == 0)
            {
                return date;
            }

            // Otherwise, make conversion
            return date.AddHours(shift);
        }

        /// <summary>
        /// Inverse of DateToCustomerDate: subtracts the same shift, so a time converted there and
        /// back returns to its starting value.
        /// </summary>
        public static DateTime CustomerDateToDate(DateTime customerDate)
        {
            double shift = ModelManager.Instance.CustomerDayStartShift;

            // If shift is zero, return the same value
            if (shift == 0)
            {
                return customerDate;
            }

            // Otherwise, make conversion
            return customerDate.AddHours(-shift);
        }

        /// <summary>
        /// Gets the BaseScreen where is innerted a control
        /// </summary>
        /// <param name="ctrl">The control</param>
        /// <returns>The BaseScreen</returns>
        public static BaseScreen GetBaseScreen(Control ctrl)
        {
            // The search starts at the parent, so a BaseScreen passed in is not returned for
            // itself; with no BaseScreen ancestor the loop ends at null and null is returned.
            Control parent = ctrl.Parent;

            while (!(parent is BaseScreen) && parent != null)
            {
                parent = parent.Parent;
            }

            return (BaseScreen)parent;
        }

        /// <summary>
        /// Find child controls 
        /// </summary>
        /// <param name="parentControl"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<Control> FindChildControls(Control parentControl, Predicate<Control> predicate)
        {
            // Lazy depth-first, pre-order walk: a matching control is yielded before its
            // descendants, and children of non-matching controls are searched too. Nothing runs
            // until the result is enumerated, and the Controls collections should not change while
            // it is.
            foreach (Control c in parentControl.Controls)
            {
                if (predicate(c))
                {
                    yield return c;
                }
                foreach (Control child in FindChildControls(c, predicate))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Each read rebuilds the path and creates any missing folder: the roaming application data
        /// folder, then a folder named after the company, then one named after the executable,
        /// giving AppData\Company\App.
        /// </summary>
        public static string ApplicationDataPath
        {
            get 
            {
                // The product part comes from the running executable, while the company comes from
                // the assembly that holds Util; the two can differ when this library is loaded by
                // another program.
                AssemblyName exeInfo = AssemblyName.GetAssemblyName(Application.ExecutablePath);
                Attribute info = Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyCompanyAttribute));

                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string companyName = ((AssemblyCompanyAttribute)info).Company;
                string productName = exeInfo.Name;

                appDataPath += "\\" + companyName;
                if (!Directory.Exists(appDataPath))
                {
                    Directory.CreateDirectory(appDataPath);
                }
                appDataPath += "\\" + productName;
                if (!Directory.Exists(appDataPath))
                {
                    Directory.CreateDirectory(appDataPath);
                }                            

                return appDataPath;
            }
        }

        /// <summary>
        /// Created on first use of SymbolsFontFamily and kept for the rest of the process.
        /// </summary>
        private static PrivateFontCollection pfc = null;

        public static FontFamily SymbolsFontFamily
        {
            get
            {
                // The embedded font bytes are copied into unmanaged memory because AddMemoryFont
                // takes a pointer; if loading fails, the generic monospace family is returned and
                // no collection is kept.
                if (pfc == null)
                {
                    pfc = new PrivateFontCollection();
                    byte[] fontdata = Properties.Resources.SYNOLIOSymbols____; 
                    try
                    {
                        IntPtr dataHandle = Marshal.AllocCoTaskMem(fontdata.Length);
                        Marshal.Copy(fontdata, 0, dataHandle, fontdata.Length);
                        pfc.AddMemoryFont(dataHandle, fontdata.Length);
                    }
                    catch
                    {   // Por si no lo consigue cargar
                        pfc = null; // tried again next time, not read empty
                        return FontFamily.GenericMonospace;
                    }
                }
                // The collection holds the single embedded font, so its first family is the symbol
                // font.
                return pfc.Families[0];
            }
        }

        public static ImageList CreateSymbolsImageList(int width, int height)
        {
            // The two arrays are parallel: entry i of the key list names the glyph at entry i of
            // the text list, so both must keep the same length and order. The first and tenth
            // entries draw the same glyph under different keys.
            String [] arrSmbols = {Util.SymbolOneSqr, Util.SymbolLeftSqr, Util.SymbolRightSqr,
                                   Util.SymbolDownSqr,Util.SymbolUpSqr,Util.SymbolUpLeftSqr,
                                   Util.SymbolDownLeftSqr,Util.SymbolUpRightSqr,Util.SymbolDownRightSqr,
                                   Util.SymbolOneFullView, Util.SymbolTowVerticalView, Util.SymbolTowHorizontalView, 
                                   Util.SymbolSquareView};
            String [] arrSmbolsText = {"\uE010","\uE011","\uE012",
                                       "\uE013","\uE014","\uE006",
                                       "\uE008","\uE007","\uE009",
                                       "\uE010", "\uE00E", "\uE00F",
                                       "\uE00A"};

            var newImagelist = new ImageList();
            newImagelist.ColorDepth = ColorDepth.Depth8Bit;
            // Size is fixed by the caller, and each glyph is drawn in black at (1,1) with a font
            // of height - 4 points, so 12 points for a 16-pixel list.
            newImagelist.ImageSize = new Size(width, height);
            newImagelist.TransparentColor = Color.Transparent;

            for (int i = 0; i < arrSmbols.Length; i++)
            {
                Bitmap iconImage = new Bitmap(newImagelist.ImageSize.Width, newImagelist.ImageSize.Height);
                using (Graphics g = Graphics.FromImage(iconImage))
                {
                    using (var font = new Font(Util.SymbolsFontFamily, height - 4))
                    {
                        g.DrawString(arrSmbolsText[i], font, Brushes.Black, new PointF(1f, 1f));
                        g.Flush();
                    }
                }
                // Images are added under their key names, so callers pick an icon by key, such as
                // "ul", rather than by index.
                newImagelist.Images.Add(arrSmbols[i], iconImage);
            }
            return newImagelist;
        }

        private static ImageList imglstSmall = null;
        private static ImageList imglstNormal = null;

        public static ImageList SymbolsImageListSmall
        {
            get 
            {
                // Built once on first read at 24×16 and reused; later changes to the Symbol key
                // fields do not rename entries already in the list.
                if (imglstSmall == null)
                    imglstSmall = CreateSymbolsImageList(24, 16);
                return imglstSmall;
            }
        }
        public static ImageList SymbolsImageListNormal
        {
            get 
            {
                // Same caching for the larger 32×28 list.
                if (imglstNormal == null)
                    imglstNormal = CreateSymbolsImageList(32, 28);
                return imglstNormal;
            }
        }

        /// <summary>
        /// Key names under which the symbol image lists store each icon; CreateSymbolsImageList
        /// reads them when a list is built.
        /// </summary>
        public static string SymbolOneSqr = "one";
        public static string SymbolLeftSqr = "left";
        public static string SymbolRightSqr = "right";
        public static string SymbolDownSqr = "down";
        public static string SymbolUpSqr = "up";

        public static string SymbolUpLeftSqr = "ul";
        public static string SymbolDownLeftSqr = "dl";
        public static string SymbolUpRightSqr = "ur";
        public static string SymbolDownRightSqr = "dr";

        public static string SymbolOneFullView = "onefull";
        public static string SymbolTowVerticalView = "twovertical";
        public static string SymbolTowHorizontalView = "twohorizontal";
        public static string SymbolSquareView = "square";

        public static void RestoreGroup(Syncfusion.Grouping.GroupsInDetailsCollection collGroups,
            KeyValuePair<int, string> kvp)
        {            
            // Recurses into every group's subgroups and expands each group whose level equals
            // kvp.Key and whose category text equals kvp.Value; it does not stop at the first
            // match and never collapses anything.
            foreach (Syncfusion.Grouping.Group group in collGroups)
            {
                if (group.GroupLevel == kvp.Key && group.Category.ToString() == kvp.Value)
                {
                    group.IsExpanded = true;
                }

                if (group.Groups != null)
                    RestoreGroup(group.Groups, kvp);
            }
        }

        public static Syncfusion.Grouping.Group FindGroup(Syncfusion.Grouping.GroupsInDetailsCollection collGroups,
            KeyValuePair<int, string> kvp)
        {
            // Depth-first, pre-order: a matching group is returned before its subgroups are
            // searched, so the first match in that order wins; null when no group at that level
            // has that category text.
            foreach (Syncfusion.Grouping.Group group in collGroups)
            {
                if (group.GroupLevel == kvp.Key && group.Category.ToString() == kvp.Value)
                {
                    return group;
                }

                if (group.Groups != null)
                {
                    Syncfusion.Grouping.Group retGroup = FindGroup(group.Groups, kvp);
                    if (retGroup != null)
                        return retGroup;
                }
            }
            return null;
        }

        public static string GetHeatSheetSubReportName(string name)
        {
            // Replacements run in order on the whole string: '/' and ',' become ' - ', then each
            // phase key is swapped for its localized text. 'Charge,Melting' becomes the Charge
            // text, a space, ' - ', then the Melting text. Replace matches substrings, so a key
            // inside a longer word is replaced as well.
            string retName = name;
            retName = retName.Replace("/", " - ");
            retName = retName.Replace(",", " - ");
            retName = retName.Replace("Charge", Properties.Resources.Charge + " ");
            retName = retName.Replace("BoreIn", Properties.Resources.BoreIn);
            retName = retName.Replace("Melting", Properties.Resources.Melting);
            retName = retName.Replace("Refining", Properties.Resources.Refining);
            retName = retName.Replace("FurnaceTap", Properties.Resources.FurnaceTap + " ");
            retName = retName.Replace("ReactorTap", Properties.Resources.ReactorTap + " ");
            retName = retName.Replace("SubstationTap", Properties.Resources.SubstationTap + " ");

            return retName;
        }



        /// <summary>
        /// Applies a regex expression for check a lists of string
        /// </summary>
        /// <param name="text"></param>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        public static bool CheckStringCoincidences (string[] text, params string[] dictionary)
        {
            // Builds one alternation with word boundaries, such as \b((error)|(fail))\b.
            // Dictionary words are inserted as regex text without escaping, so characters like '.'
            // or '(' act as regex syntax.
            string regex = "\\b((" + string.Join(")|(", dictionary) + "))\\b";

            // Returns true at the first non-empty text containing any whole dictionary word,
            // ignoring case: 'Cannot start' matches 'cannot', but 'failed' does not match 'fail',
            // since no word boundary follows it. Null and empty texts are skipped.
            foreach (string txt in text)
            {
                if (!string.IsNullOrEmpty(txt))
                {
                    foreach (string words in dictionary)
                    {
                        if (Regex.IsMatch(txt, regex, RegexOptions.IgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Word list shaped for the dictionary argument of CheckStringCoincidences; all lowercase,
        /// which that method's case-insensitive matching accepts as is.
        /// </summary>
        public static string [] MistrustfulWords = 
        { 
            "error",
            "exception",
            "fail",
            "wrong",
            "incorrect",
            "missed",
            "cannot",
            "warning"
        };

        public static void ShowOpenWithDialog(string path)
        {
            // Runs shell32's OpenAs_RunDLL through rundll32, which shows the Windows 'Open with'
            // chooser for the given file; Process.Start returns without waiting for the choice.
            string args = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "shell32.dll");
            args = args + ",OpenAs_RunDLL " + path;
            Process.Start("rundll32.exe", args);
        }

        /// <summary>
        /// Auxiliar method to make an OR operation with bools values
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <param name="v3"></param>
        /// <returns></returns>
        public static bool? NullableOR(bool? v1, bool? v2, bool? v3)
        {
            // Null counts as false: the result is true if any argument is true and false
            // otherwise, never null; (null, false, true) gives true and (null, null, null) gives
            // false.
            if (v1.HasValue && v1.Value)
                return true;

            if (v2.HasValue && v2.Value)
                return true;

            if (v3.HasValue && v3.Value)
                return true;

            return false;
        }

        #endregion

        #region JSON in Notifications

        /// <summary>
        /// Matches one flat "name":"value" pair quoted with ' or ", with no spaces around the colon
        /// and optional trailing commas. Names allow word characters and spaces; values allow word
        /// characters, spaces and $#;:.,/_-. Unquoted numbers, booleans and nested objects do not
        /// match.
        /// </summary>
        private const string JSONRegExPattern = "(?<prop>[\"']{1}(?<name>[\\w\\d ]+)[\"']{1}[:]{1}[\"']{1}(?<value>[\\w\\d$#;:.,\\/_ -]*)[\"']([,]*))";

        /// <summary>
        /// Signed decimal with optional fraction and exponent, such as '-1.5e3', '.5' or '7.'. It
        /// is unanchored, so it also finds numbers inside longer text.
        /// </summary>
        public const string DecimalRegExPattern = "[+-]?([0-9]*\\.?[0-9]+|[0-9]+\\.?[0-9]*)([eE][+-]?[0-9]+)?";

        /// <summary>
        /// Determines whether it is optionally wrapped as a JavaScript string
        /// </summary>
        /// <param name="json">String to be checked</param>
        /// <returns>true-json or false-not json</returns>
        public static bool IsJSON(string json)
        {
            // Text counts as JSON as soon as one quoted pair matches anywhere, so 'x "a":"b"'
            // passes, while a full JSON document holding only numeric values does not.
            Regex regExProp = new Regex(JSONRegExPattern);
            MatchCollection matchesProp = regExProp.Matches(json);
            return matchesProp.Count > 0 ? true : false;
        }

        /// <summary>
        /// Reads a value from a JSON message
        /// </summary>
        /// <param name="json">JSON message</param>
        /// <param name="property">Property name to get its value</param>
        /// <returns></returns>
        public static string ReadJSON(string json, string property)
        {
            // Returns the value of the first pair whose name equals property exactly
            // (case-sensitive), or empty text when none does; a pair with an empty value also
            // returns empty text, so the two cases look alike.
            string data = "";

            Regex regExProp = new Regex(JSONRegExPattern);
            MatchCollection matchesProp = regExProp.Matches(json);
            if (matchesProp.Count > 0)
            {
                foreach (Match matchProp in matchesProp)
                {
                    if (matchProp.Groups["name"].Value.Equals(property))
                    {
                        data = matchProp.Groups["value"].Value;
                        break;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Gets a phase name extracting data from a JSON message
        /// </summary>
        /// <param name="json">JSON message</param>
        /// <returns>Phase name extracted from JSON message, empty string when it doesn't exist</returns>
        public static string GetPhaseNameByJSON(string json)
        {
            string name = "";
            if (IsJSON(json))
            {
                // The phase value is zero-based: {"phase":"2"} reads the string
                // FurnaceType.ShortNamePhase3 and returns it as ' (name) ' with spaces. A
                // non-integer phase value makes int.Parse throw; a missing key gives empty text.
                name = ReadJSON(json, "phase");
                if (!name.Equals(""))
                {
                    name = " (" + ModelManager.Instance.GetStringValue("FurnaceType.ShortNamePhase" + (int.Parse(name) + 1).ToString()) + ") ";
                }
            }

            return name;
        }
        #endregion                
    }
}
