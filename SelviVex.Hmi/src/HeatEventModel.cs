/*
 * Holds one heat event row for display. The constructors convert the timestamp to local time
 * through TimeClient and capture the resource manager. Event turns the raw event name into a
 * localized label, and each *String property formats its number for a grid cell. When the event
 * name is "Main Heat started", every formatted number property except ModeModeString returns an
 * empty string. CreateBasicHeatEvent builds an instance from a DataLine: it reads eight required
 * columns, and reads four optional lab columns only when the line contains them.
 */
using System;
using System.Resources;

using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi {
    public class HeatEventModel {
        /// <summary>
        /// Set only by the full constructor. Event uses it to look up event names that have no
        /// fixed mapping in its switch.
        /// </summary>
        ResourceManager _resourceManager;

        private HeatEventModel() {
        }

        /// <summary>
        /// Short form used by CreateBasicHeatEvent. Charge, the three taps and both deviation
        /// figures default to zero before the call chains to the full constructor.
        /// </summary>
        public HeatEventModel(DateTime timestamp, string @event, int regMode, double setpoint, double powerOn, double mwh, double realPower, double i2t)
            : this(timestamp, @event, 0, regMode, setpoint, 0, 0, 0, powerOn, mwh, realPower, i2t, 0.0, 0.0) {
        }
        public HeatEventModel(DateTime timestamp, string @event, short actualCharge, int regMode, double setpoint, short furnaceTap, short reactorTap, short substationTap, double powerOn, double mwh, double realPower, double i2t, double avgCtrlVar, double stdDev)
        {
            // TimeClient's singleton converts the incoming value, so Timestamp holds the
            // local-time value rather than the raw one.
            this.Timestamp = TimeClient.Instance.ToLocalTime(timestamp);
            this.EventName = @event;
            this.ActualCharge = actualCharge;
            this.RegMode = regMode;
            this.Setpoint = setpoint;
            this.FurnaceTap = furnaceTap;
            this.ReactorTap = reactorTap;
            this.SubstationTap = substationTap;
            this.PowerOn = powerOn;
            this.MWh = mwh;
            this.RealPower = realPower;
            this.I2t = i2t;
            this.AvgCtrlVar = avgCtrlVar;
            this.StdDev = stdDev;
            this._resourceManager = global::SelviVex.Hmi.Properties.Resources.ResourceManager;
        }

        public DateTime Timestamp { get; set; }
        public string EventName { get; set; }
        /// <summary>
        /// Phase-specific names become a localized label, a space, then a localized phase word. For
        /// example, "CaveIn2" yields Resources.CaveIn + " " + Resources.Phase2. Any other name is
        /// tried as a resource key, and if that lookup gives null or empty text, the raw EventName
        /// is returned unchanged.
        /// </summary>
        public string Event {
            get {
                switch (EventName) {
                    case "NCC2": return Resources.NCC + " " + Resources.Phase2;
                    case "NCC3": return Resources.NCC + " " + Resources.Phase3;
                    case "AutoLower1": return Resources.AutoLower + " " + Resources.Phase1;
                    case "AutoLower2": return Resources.AutoLower + " " + Resources.Phase2;
                    case "AutoLower3": return Resources.AutoLower + " " + Resources.Phase3;
                    case "CaveIn1": return Resources.CaveIn + " " + Resources.Phase1;
                    case "CaveIn2": return Resources.CaveIn + " " + Resources.Phase2;
                    case "CaveIn3": return Resources.CaveIn + " " + Resources.Phase3;
                    case "ShortElectrode1": return Resources.ShortElectrode + " " + Resources.Phase1;
                    case "ShortElectrode2": return Resources.ShortElectrode + " " + Resources.Phase2;
                    case "ShortElectrode3": return Resources.ShortElectrode + " " + Resources.Phase3;
                    case "Main Heat started": return Resources.HeatStarted;
                    default:
                        string eventResourceEntry =_resourceManager.GetString(EventName);
                        if (!string.IsNullOrEmpty(eventResourceEntry)) {
                            return eventResourceEntry;
                        }
                        break;
                }
                return EventName;
            }
        }
        public short ActualCharge { get; set; }
        /// <summary>
        /// Heat-start rows return an empty string so the cell shows blank instead of 0. Other rows
        /// use the default integer format.
        /// </summary>
        public string ActualChargeString { get { return IsHeatStart ? "" : ActualCharge.ToString(); } }
        public int RegMode { get; set; }
        public string ModeModeString {
            get {return Util.RegModeToString(RegMode);}
        }
        public double Setpoint { get; set; }
        /// <summary>
        /// The format "0.00##" always shows two decimals and up to two more when present. For
        /// example, 1.5 shows as "1.50" and 1.23456 shows as "1.2346".
        /// </summary>
        public string SetpointString { get { return IsHeatStart ? "" : Setpoint.ToString("0.00##"); } }

        public short FurnaceTap { get; set; }
        public string FurnaceTapString { get { return IsHeatStart ? "" : FurnaceTap.ToString(); } }
        public short ReactorTap { get; set; }
        public string ReactorTapString { get { return IsHeatStart ? "" : ReactorTap.ToString(); } }
        public short SubstationTap { get; set; }
        public string SubstationTapString { get { return IsHeatStart ? "" : SubstationTap.ToString(); } }

        #region integral values
        public double PowerOn { get; set; }
        /// <summary>
        /// PowerOn is rounded to two decimals, so 3.456 shows as "3.46".
        /// </summary>
        public string PowerOnString { get { return IsHeatStart ? "" : PowerOn.ToString("0.00"); } }
        public double MWh { get; set; }
        /// <summary>
        /// The "0" format rounds to a whole number, so 1234.6 shows as "1235".
        /// </summary>
        public string MWhString { get { return IsHeatStart ? "" : MWh.ToString("0"); } }
        public double RealPower { get; set; }
        /// <summary>
        /// One decimal place, so 12.34 shows as "12.3".
        /// </summary>
        public string RealPowerString { get { return IsHeatStart ? "" : RealPower.ToString("0.0"); } }
        public double I2t { get; set; }
        public string I2tString { get { return IsHeatStart ? "" : I2t.ToString("0"); } }
        // average deviation from setpoint in caveIn interval
        public double AvgCtrlVar { get; set; }
        /// <summary>
        /// The value is set only through the full constructor; the short constructor passes 0.0.
        /// </summary>
        public string AvgCtrlVarString { get { return IsHeatStart ? "" : AvgCtrlVar.ToString("0.00"); } }
        // standard deviation of the process variable in Caveiin interval
        public double StdDev { get; set; }
        public string StdDevString { get { return IsHeatStart ? "" : StdDev.ToString("0.00"); } }
        #endregion

        #region laddmal
        // gracefully handle heat start events, instead of exposing this the implementation of controls becomes complicated in HMI.HeatViews
        // the values are empty strings, rather than null values as handing null in DB queries results in an exception
        public bool IsHeatStart { get { return "Main Heat started".Equals(EventName); } }
        /// <summary>
        /// The lab values below have no constructor parameters. CreateBasicHeatEvent sets them only
        /// when its DataLine has the matching column; otherwise they stay zero and still format as
        /// "0" or "0.00".
        /// </summary>
        public double SteelTemp {get; set;}
        public string SteelTempString { get { return IsHeatStart ? "" : SteelTemp.ToString("0"); } }
        public double CarbonPct {get; set;}
        public string CarbonPctString { get { return IsHeatStart ? "" : CarbonPct.ToString("0.00"); } }
        public int Ppm {get; set;}
        /// <summary>
        /// Ppm is an int, so "0" simply prints the whole number.
        /// </summary>
        public string PpmString { get { return IsHeatStart ? "" : Ppm.ToString("0"); } }
        public double MWh_Probe {get; set;}
        public string MWhProbeString { get { return IsHeatStart ? "" : MWh_Probe.ToString("0"); } }
        #endregion

        /// <summary>
        /// DateTime is read with a direct cast, so that column must already hold a DateTime. The
        /// other required columns go through Convert without a culture argument. The optional lab
        /// columns are converted with the invariant culture.
        /// </summary>
        public static HeatEventModel CreateBasicHeatEvent(Kernel.Message.DataLine dl) {
            HeatEventModel heatEvent = new HeatEventModel(
                (DateTime)dl["DateTime"],
                System.Convert.ToString(dl["Event"]),
                System.Convert.ToInt32(dl["RegMode"]),
                System.Convert.ToDouble(dl["Setpoint"]),
                System.Convert.ToDouble(dl["PowerOn"]),
                System.Convert.ToDouble(dl["MWh"]),
                System.Convert.ToDouble(dl["RealPower"]),
                System.Convert.ToDouble(dl["I2t"]));
            // Each column is checked on its own, so data lines without lab results still produce
            // an event. Column names differ from property names: "Carbon%" fills CarbonPct and
            // "MWH_Probe" fills MWh_Probe.
            if (dl.Columns.Contains("SteelTemp")) {
                heatEvent.SteelTemp = Convert.ToDouble(dl["SteelTemp"], System.Globalization.CultureInfo.InvariantCulture);
            }
            if (dl.Columns.Contains("Carbon%")) {
                heatEvent.CarbonPct = Convert.ToDouble(dl["Carbon%"], System.Globalization.CultureInfo.InvariantCulture);
            }
            if (dl.Columns.Contains("Ppm")) {
                heatEvent.Ppm = Convert.ToInt32(dl["Ppm"], System.Globalization.CultureInfo.InvariantCulture);
            }
            if (dl.Columns.Contains("MWH_Probe")) {
                heatEvent.MWh_Probe = Convert.ToDouble(dl["MWH_Probe"], System.Globalization.CultureInfo.InvariantCulture);
            }
            return heatEvent;
        }
    }
}
