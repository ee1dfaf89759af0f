/*
 * Displays the counter and regulation values of one heat sheet in a non-modal window, colors each
 * number by its alarm limit and lets the user move to other heat sheets. ShowCounters builds the
 * form, and the constructor stores the sheet and the caller's limit dictionary before calling
 * UpdateValues. UpdateValues fills every display, tags it with its limit key and asks
 * EvaluateHeatSheetAlarm for its color. Back, Next and Heat ID fetch another sheet through
 * WebClient and rerun UpdateValues. When an administrator double-clicks a value, the form edits
 * the limit, replaces the dictionary, saves it to the server and recolors all displays through
 * UpdateDisplayColors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Kernel.Message;
using System.Xml.XPath;
using System.Reflection;
using System.Reflection.Emit;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Properties;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Dialogs
{
    public partial class HeatSheetCounters : Form
    {
        #region Attributes
        /// <summary>
        /// The sheet currently shown. The Back, Next and Heat ID paths replace it before each
        /// UpdateValues call. While it is null, UpdateValues leaves every display at its designer
        /// default.
        /// </summary>
        private Composite _heatSheet;
        /// <summary>
        /// Start of the shown heat in the sheet's own, unconverted time. Back and Next step one
        /// second from it. It stays DateTime.MinValue until a sheet has been parsed.
        /// </summary>
        private DateTime _heatStartTime = DateTime.MinValue;
        /// <summary>
        /// End of the shown heat. It is only copied into dplyEndTime and takes no part in
        /// navigation.
        /// </summary>
        private DateTime _heatEndTime = DateTime.MinValue;
        /// <summary>
        /// Limit entries keyed by the Tag strings that UpdateValues puts on the displays, such as
        /// "CaveIn". The constructor replaces this empty dictionary with the caller's object, so
        /// entries added by EvaluateHeatSheetAlarm also appear in the caller's dictionary until an
        /// edit swaps in the editor's result.
        /// </summary>
        private Dictionary<string, HeatSheetAlarmLimit> _alarmLimits = new Dictionary<string, HeatSheetAlarmLimit>();
        /// <summary>
        /// Set only after edited limits have been sent while the web client is connected, and never
        /// reset to false.
        /// </summary>
        private bool _dictionaryChanged = false;

        /// <summary>
        /// Tells the caller whether limits were saved to the server during this window's life. This
        /// matters because an edit replaces _alarmLimits, after which the caller's dictionary no
        /// longer sees later changes.
        /// </summary>
        public bool DictionaryChanged
        {
            get
            {
                return _dictionaryChanged;
            }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// Private, so ShowCounters is the only way in. A non-null heatSheet needs a non-null
        /// alarmLimits, because every display's color lookup goes through _alarmLimits.ContainsKey.
        /// </summary>
        private HeatSheetCounters(Composite heatSheet, Dictionary<string, HeatSheetAlarmLimit> alarmLimits)
        {
            // Must run before UpdateValues, which writes into the controls created here.
            InitializeComponent();

            _heatSheet = heatSheet;
            _alarmLimits = alarmLimits;
            // Fills the displays at once, so an exception from the unguarded counter reads
            // surfaces from the constructor and therefore from ShowCounters.
            UpdateValues();
        }

        /// <summary>
        /// Copies every value of _heatSheet into its display and colors it. Each display goes
        /// through the same three steps in order: set Value, read DoubleValue back to evaluate the
        /// alarm color, then store the limit key in Tag. Double-click editing and
        /// UpdateDisplayColors later use Tag to find the limit, so a display whose Tag is never set
        /// cannot be edited or recolored.
        /// </summary>
        private void UpdateValues()
        {
            // With no sheet the method does nothing, and the displays keep whatever values and
            // colors they held before.
            if(_heatSheet != null)
            {
                // The parser supplies the header fields: the heat number, the start time and the
                // end time.
                Compounds.HeatSheetParser heatSheetParser = new Compounds.HeatSheetParser(_heatSheet);

                // The heat number becomes the button text, which btnHeatID_Click parses back to
                // offer it on the keypad.
                this.btnHeatID.Text = heatSheetParser.HeatNumber.ToString();
                _heatStartTime = heatSheetParser.HeatStartTime;
                _heatEndTime = heatSheetParser.HeatEndTime;
                // Both times are converted to local time only for display. _heatStartTime keeps
                // the unconverted value used for navigation.
                this.dplyTimeStamp.Value = TimeClient.Instance.ToLocalTime(_heatStartTime);
                this.dplyEndTime.Value = TimeClient.Instance.ToLocalTime(_heatEndTime);

                // A fixed month-day-year date part is joined to the current culture's long time
                // pattern, so the clock part follows the user's regional setting.
                dplyTimeStamp.Format = ("MMM dd, yyyy " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);
                dplyEndTime.Format = ("MMM dd, yyyy " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern);

                // The "as" cast gives null if the entry is not a Collection. The first counter
                // read below would then throw, and that read is not guarded.
                Collection theCounters = _heatSheet["Counters"] as Collection;

                // The four groups NonConductor, SinglePhasing, CaveIn and AutoLower are read
                // outside any try. A failing read here stops the rest of UpdateValues and passes
                // the exception to the caller.
                this.dplyNonConductorCount1.Value = theCounters["NonConductorCount1"];
                // Count displays pass isV2 false, so their value goes into the limit's first slot.
                // containsV2 true creates the limit with room for the second value that the Time
                // displays use. All six displays of a group share one limit entry, and each call
                // overwrites the stored value before reading the color, so each display is colored
                // by its own number. Example: counts 2, 5 and 1 get three separate evaluations,
                // and the entry ends up holding 1.
                this.dplyNonConductorCount1.NumberColor = EvaluateHeatSheetAlarm("NonConductor", this.dplyNonConductorCount1.DoubleValue, true, false);
                // The key matches the first argument above, so a later double-click or recolor
                // finds the same limit entry.
                this.dplyNonConductorCount1.Tag = "NonConductor";
                this.dplyNonConductorCount2.Value = theCounters["NonConductorCount2"];
                this.dplyNonConductorCount2.NumberColor = EvaluateHeatSheetAlarm("NonConductor", this.dplyNonConductorCount2.DoubleValue, true, false);
                this.dplyNonConductorCount2.Tag = "NonConductor";
                this.dplyNonConductorCount3.Value = theCounters["NonConductorCount3"];
                this.dplyNonConductorCount3.NumberColor = EvaluateHeatSheetAlarm("NonConductor", this.dplyNonConductorCount3.DoubleValue, true, false);
                this.dplyNonConductorCount3.Tag = "NonConductor";
                this.dplyNonConductorTime1.Value = theCounters["NonConductorTime1"];
                // Time displays pass isV2 true, so they store into ActualValueV2 and take
                // ColorCodeV2. One limit therefore covers both the count and the time of a group.
                this.dplyNonConductorTime1.NumberColor = EvaluateHeatSheetAlarm("NonConductor", this.dplyNonConductorTime1.DoubleValue, true, true);
                this.dplyNonConductorTime1.Tag = "NonConductor";
                this.dplyNonConductorTime2.Value = theCounters["NonConductorTime2"];
                this.dplyNonConductorTime2.NumberColor = EvaluateHeatSheetAlarm("NonConductor", this.dplyNonConductorTime2.DoubleValue, true, true);
                this.dplyNonConductorTime2.Tag = "NonConductor";
                this.dplyNonConductorTime3.Value = theCounters["NonConductorTime3"];
                this.dplyNonConductorTime3.NumberColor = EvaluateHeatSheetAlarm("NonConductor", this.dplyNonConductorTime3.DoubleValue, true, true);
                this.dplyNonConductorTime3.Tag = "NonConductor";

                // Same pattern under the key "SinglePhasing": three counts in the first slot and
                // three times in the second.
                this.dplySinglePhasingCount1.Value = theCounters["SinglePhasingCount1"];
                this.dplySinglePhasingCount1.NumberColor = EvaluateHeatSheetAlarm("SinglePhasing", this.dplySinglePhasingCount1.DoubleValue, true, false);
                this.dplySinglePhasingCount1.Tag = "SinglePhasing";
                this.dplySinglePhasingCount2.Value = theCounters["SinglePhasingCount2"];
                this.dplySinglePhasingCount2.NumberColor = EvaluateHeatSheetAlarm("SinglePhasing", this.dplySinglePhasingCount2.DoubleValue, true, false);
                this.dplySinglePhasingCount2.Tag = "SinglePhasing";
                this.dplySinglePhasingCount3.Value = theCounters["SinglePhasingCount3"];
                this.dplySinglePhasingCount3.NumberColor = EvaluateHeatSheetAlarm("SinglePhasing", this.dplySinglePhasingCount3.DoubleValue, true, false);
                this.dplySinglePhasingCount3.Tag = "SinglePhasing";
                this.dplySinglePhasingTime1.Value = theCounters["SinglePhasingTime1"];
                this.dplySinglePhasingTime1.NumberColor = EvaluateHeatSheetAlarm("SinglePhasing", this.dplySinglePhasingTime1.DoubleValue, true, true);
                this.dplySinglePhasingTime1.Tag = "SinglePhasing";
                this.dplySinglePhasingTime2.Value = theCounters["SinglePhasingTime2"];
                this.dplySinglePhasingTime2.NumberColor = EvaluateHeatSheetAlarm("SinglePhasing", this.dplySinglePhasingTime2.DoubleValue, true, true);
                this.dplySinglePhasingTime2.Tag = "SinglePhasing";
                this.dplySinglePhasingTime3.Value = theCounters["SinglePhasingTime3"];
                this.dplySinglePhasingTime3.NumberColor = EvaluateHeatSheetAlarm("SinglePhasing", this.dplySinglePhasingTime3.DoubleValue, true, true);
                this.dplySinglePhasingTime3.Tag = "SinglePhasing";

                // Same pattern under the key "CaveIn".
                this.dplyCaveInCount1.Value = theCounters["CaveInCount1"];
                this.dplyCaveInCount1.NumberColor = EvaluateHeatSheetAlarm("CaveIn", this.dplyCaveInCount1.DoubleValue, true, false);
                this.dplyCaveInCount1.Tag = "CaveIn";
                this.dplyCaveInCount2.Value = theCounters["CaveInCount2"];
                this.dplyCaveInCount2.NumberColor = EvaluateHeatSheetAlarm("CaveIn", this.dplyCaveInCount2.DoubleValue, true, false);
                this.dplyCaveInCount2.Tag = "CaveIn";
                this.dplyCaveInCount3.Value = theCounters["CaveInCount3"];
                this.dplyCaveInCount3.NumberColor = EvaluateHeatSheetAlarm("CaveIn", this.dplyCaveInCount3.DoubleValue, true, false);
                this.dplyCaveInCount3.Tag = "CaveIn";
                this.dplyCaveInTime1.Value = theCounters["CaveInTime1"];
                this.dplyCaveInTime1.NumberColor = EvaluateHeatSheetAlarm("CaveIn", this.dplyCaveInTime1.DoubleValue, true, true);
                this.dplyCaveInTime1.Tag = "CaveIn";
                this.dplyCaveInTime2.Value = theCounters["CaveInTime2"];
                this.dplyCaveInTime2.NumberColor = EvaluateHeatSheetAlarm("CaveIn", this.dplyCaveInTime2.DoubleValue, true, true);
                this.dplyCaveInTime2.Tag = "CaveIn";
                this.dplyCaveInTime3.Value = theCounters["CaveInTime3"];
                this.dplyCaveInTime3.NumberColor = EvaluateHeatSheetAlarm("CaveIn", this.dplyCaveInTime3.DoubleValue, true, true);
                this.dplyCaveInTime3.Tag = "CaveIn";

                // Same pattern under the key "AutoLower". This is the last group read without a
                // guard.
                this.dplyAutoLowerCount1.Value = theCounters["AutoLowerCount1"];
                this.dplyAutoLowerCount1.NumberColor = EvaluateHeatSheetAlarm("AutoLower", this.dplyAutoLowerCount1.DoubleValue, true, false);
                this.dplyAutoLowerCount1.Tag = "AutoLower";
                this.dplyAutoLowerCount2.Value = theCounters["AutoLowerCount2"];
                this.dplyAutoLowerCount2.NumberColor = EvaluateHeatSheetAlarm("AutoLower", this.dplyAutoLowerCount2.DoubleValue, true, false);
                this.dplyAutoLowerCount2.Tag = "AutoLower";
                this.dplyAutoLowerCount3.Value = theCounters["AutoLowerCount3"];
                this.dplyAutoLowerCount3.NumberColor = EvaluateHeatSheetAlarm("AutoLower", this.dplyAutoLowerCount3.DoubleValue, true, false);
                this.dplyAutoLowerCount3.Tag = "AutoLower";
                this.dplyAutoLowerTime1.Value = theCounters["AutoLowerTime1"];
                this.dplyAutoLowerTime1.NumberColor = EvaluateHeatSheetAlarm("AutoLower", this.dplyAutoLowerTime1.DoubleValue, true, true);
                this.dplyAutoLowerTime1.Tag = "AutoLower";
                this.dplyAutoLowerTime2.Value = theCounters["AutoLowerTime2"];
                this.dplyAutoLowerTime2.NumberColor = EvaluateHeatSheetAlarm("AutoLower", this.dplyAutoLowerTime2.DoubleValue, true, true);
                this.dplyAutoLowerTime2.Tag = "AutoLower";
                this.dplyAutoLowerTime3.Value = theCounters["AutoLowerTime3"];
                this.dplyAutoLowerTime3.NumberColor = EvaluateHeatSheetAlarm("AutoLower", this.dplyAutoLowerTime3.DoubleValue, true, true);
                this.dplyAutoLowerTime3.Tag = "AutoLower";

                // The blocks below are each guarded separately, so a sheet without one group still
                // shows the others. When a counter is missing, the displays of that group reset
                // to 0.
                try
                {
                    // If any read in this block throws, control jumps to the catch even when
                    // earlier displays were already filled. Example: if Count1 and Count2 are read
                    // but Count3 fails, all six ShortElectrode displays still end at 0.
                    this.dplyShortElectrodeCount1.Value = theCounters["ShortElectrodeCount1"];
                    this.dplyShortElectrodeCount1.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeCount1.DoubleValue, true, false);
                    this.dplyShortElectrodeCount1.Tag = "ShortElectrode";
                    this.dplyShortElectrodeCount2.Value = theCounters["ShortElectrodeCount2"];
                    this.dplyShortElectrodeCount2.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeCount2.DoubleValue, true, false);
                    this.dplyShortElectrodeCount2.Tag = "ShortElectrode";
                    this.dplyShortElectrodeCount3.Value = theCounters["ShortElectrodeCount3"];
                    this.dplyShortElectrodeCount3.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeCount3.DoubleValue, true, false);
                    this.dplyShortElectrodeCount3.Tag = "ShortElectrode";
                    this.dplyShortElectrodeTime1.Value = theCounters["ShortElectrodeTime1"];
                    this.dplyShortElectrodeTime1.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeTime1.DoubleValue, true, true);
                    this.dplyShortElectrodeTime1.Tag = "ShortElectrode";
                    this.dplyShortElectrodeTime2.Value = theCounters["ShortElectrodeTime2"];
                    this.dplyShortElectrodeTime2.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeTime2.DoubleValue, true, true);
                    this.dplyShortElectrodeTime2.Tag = "ShortElectrode";
                    this.dplyShortElectrodeTime3.Value = theCounters["ShortElectrodeTime3"];
                    this.dplyShortElectrodeTime3.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeTime3.DoubleValue, true, true);
                    this.dplyShortElectrodeTime3.Tag = "ShortElectrode";
                }
                catch (Exception)
                {
                    // Zeroing still goes through EvaluateHeatSheetAlarm, so the shared limit entry
                    // stores 0 and the colors match a zero value. Tag is set here too, so these
                    // displays stay editable.
                    this.dplyShortElectrodeCount1.Value = 0;
                    this.dplyShortElectrodeCount1.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeCount1.DoubleValue, true, false);
                    this.dplyShortElectrodeCount1.Tag = "ShortElectrode";
                    this.dplyShortElectrodeCount2.Value = 0;
                    this.dplyShortElectrodeCount2.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeCount2.DoubleValue, true, false);
                    this.dplyShortElectrodeCount2.Tag = "ShortElectrode";
                    this.dplyShortElectrodeCount3.Value = 0;
                    this.dplyShortElectrodeCount3.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeCount3.DoubleValue, true, false);
                    this.dplyShortElectrodeCount3.Tag = "ShortElectrode";
                    this.dplyShortElectrodeTime1.Value = 0;
                    this.dplyShortElectrodeTime1.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeTime1.DoubleValue, true, true);
                    this.dplyShortElectrodeTime1.Tag = "ShortElectrode";
                    this.dplyShortElectrodeTime2.Value = 0;
                    this.dplyShortElectrodeTime2.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeTime2.DoubleValue, true, true);
                    this.dplyShortElectrodeTime2.Tag = "ShortElectrode";
                    this.dplyShortElectrodeTime3.Value = 0;
                    this.dplyShortElectrodeTime3.NumberColor = EvaluateHeatSheetAlarm("ShortElectrode", this.dplyShortElectrodeTime3.DoubleValue, true, true);
                    this.dplyShortElectrodeTime3.Tag = "ShortElectrode";
                }

                // ArcingOnTop uses the same all-or-nothing fallback as the ShortElectrode block.
                try
                {
                    this.dplyArcingOnTopCount1.Value = theCounters["ArcingOnTopCount1"];
                    this.dplyArcingOnTopCount1.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopCount1.DoubleValue, true, false);
                    this.dplyArcingOnTopCount1.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopCount2.Value = theCounters["ArcingOnTopCount2"];
                    this.dplyArcingOnTopCount2.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopCount2.DoubleValue, true, false);
                    this.dplyArcingOnTopCount2.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopCount3.Value = theCounters["ArcingOnTopCount3"];
                    this.dplyArcingOnTopCount3.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopCount3.DoubleValue, true, false);
                    this.dplyArcingOnTopCount3.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopTime1.Value = theCounters["ArcingOnTopTime1"];
                    this.dplyArcingOnTopTime1.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopTime1.DoubleValue, true, true);
                    this.dplyArcingOnTopTime1.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopTime2.Value = theCounters["ArcingOnTopTime2"];
                    this.dplyArcingOnTopTime2.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopTime2.DoubleValue, true, true);
                    this.dplyArcingOnTopTime2.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopTime3.Value = theCounters["ArcingOnTopTime3"];
                    this.dplyArcingOnTopTime3.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopTime3.DoubleValue, true, true);
                    this.dplyArcingOnTopTime3.Tag = "ArcingOnTop";
                }
                catch (Exception)
                {
                    this.dplyArcingOnTopCount1.Value = 0;
                    this.dplyArcingOnTopCount1.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopCount1.DoubleValue, true, false);
                    this.dplyArcingOnTopCount1.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopCount2.Value = 0;
                    this.dplyArcingOnTopCount2.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopCount2.DoubleValue, true, false);
                    this.dplyArcingOnTopCount2.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopCount3.Value = 0;
                    this.dplyArcingOnTopCount3.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopCount3.DoubleValue, true, false);
                    this.dplyArcingOnTopCount3.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopTime1.Value = 0;
                    this.dplyArcingOnTopTime1.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopTime1.DoubleValue, true, true);
                    this.dplyArcingOnTopTime1.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopTime2.Value = 0;
                    this.dplyArcingOnTopTime2.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopTime2.DoubleValue, true, true);
                    this.dplyArcingOnTopTime2.Tag = "ArcingOnTop";
                    this.dplyArcingOnTopTime3.Value = 0;
                    this.dplyArcingOnTopTime3.NumberColor = EvaluateHeatSheetAlarm("ArcingOnTop", this.dplyArcingOnTopTime3.DoubleValue, true, true);
                    this.dplyArcingOnTopTime3.Tag = "ArcingOnTop";
                }

                // CrossArc uses the same all-or-nothing fallback, again with counts in the first
                // slot and times in the second.
                try
                {
                    this.dplyCrossArcCount1.Value = theCounters["CrossArcCount1"];
                    this.dplyCrossArcCount1.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcCount1.DoubleValue, true, false);
                    this.dplyCrossArcCount1.Tag = "CrossArc";
                    this.dplyCrossArcCount2.Value = theCounters["CrossArcCount2"];
                    this.dplyCrossArcCount2.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcCount2.DoubleValue, true, false);
                    this.dplyCrossArcCount2.Tag = "CrossArc";
                    this.dplyCrossArcCount3.Value = theCounters["CrossArcCount3"];
                    this.dplyCrossArcCount3.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcCount3.DoubleValue, true, false);
                    this.dplyCrossArcCount3.Tag = "CrossArc";
                    this.dplyCrossArcTime1.Value = theCounters["CrossArcTime1"];
                    this.dplyCrossArcTime1.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcTime1.DoubleValue, true, true);
                    this.dplyCrossArcTime1.Tag = "CrossArc";
                    this.dplyCrossArcTime2.Value = theCounters["CrossArcTime2"];
                    this.dplyCrossArcTime2.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcTime2.DoubleValue, true, true);
                    this.dplyCrossArcTime2.Tag = "CrossArc";
                    this.dplyCrossArcTime3.Value = theCounters["CrossArcTime3"];
                    this.dplyCrossArcTime3.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcTime3.DoubleValue, true, true);
                    this.dplyCrossArcTime3.Tag = "CrossArc";
                }
                catch (Exception)
                {
                    this.dplyCrossArcCount1.Value = 0;
                    this.dplyCrossArcCount1.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcCount1.DoubleValue, true, false);
                    this.dplyCrossArcCount1.Tag = "CrossArc";
                    this.dplyCrossArcCount2.Value = 0;
                    this.dplyCrossArcCount2.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcCount2.DoubleValue, true, false);
                    this.dplyCrossArcCount2.Tag = "CrossArc";
                    this.dplyCrossArcCount3.Value = 0;
                    this.dplyCrossArcCount3.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcCount3.DoubleValue, true, false);
                    this.dplyCrossArcCount3.Tag = "CrossArc";
                    this.dplyCrossArcTime1.Value = 0;
                    this.dplyCrossArcTime1.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcTime1.DoubleValue, true, true);
                    this.dplyCrossArcTime1.Tag = "CrossArc";
                    this.dplyCrossArcTime2.Value = 0;
                    this.dplyCrossArcTime2.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcTime2.DoubleValue, true, true);
                    this.dplyCrossArcTime2.Tag = "CrossArc";
                    this.dplyCrossArcTime3.Value = 0;
                    this.dplyCrossArcTime3.NumberColor = EvaluateHeatSheetAlarm("CrossArc", this.dplyCrossArcTime3.DoubleValue, true, true);
                    this.dplyCrossArcTime3.Tag = "CrossArc";
                }

                try
                {
                    // From here on, containsV2 and isV2 are both false. These limits hold a single
                    // value, and every display in this block, including all three per transient
                    // row, uses the first slot only.
                    this.dplyTransientICount1.Value = theCounters["TransientICount1"];
                    this.dplyTransientICount1.NumberColor = EvaluateHeatSheetAlarm("TransientI", this.dplyTransientICount1.DoubleValue, false, false);
                    this.dplyTransientICount1.Tag = "TransientI";
                    this.dplyTransientICount2.Value = theCounters["TransientICount2"];
                    this.dplyTransientICount2.NumberColor = EvaluateHeatSheetAlarm("TransientI", this.dplyTransientICount2.DoubleValue, false, false);
                    this.dplyTransientICount2.Tag = "TransientI";
                    this.dplyTransientICount3.Value = theCounters["TransientICount3"];
                    this.dplyTransientICount3.NumberColor = EvaluateHeatSheetAlarm("TransientI", this.dplyTransientICount3.DoubleValue, false, false);
                    this.dplyTransientICount3.Tag = "TransientI";

                    this.dplyTransientVCount1.Value = theCounters["TransientVCount1"];
                    this.dplyTransientVCount1.NumberColor = EvaluateHeatSheetAlarm("TransientV", this.dplyTransientVCount1.DoubleValue, false, false);
                    this.dplyTransientVCount1.Tag = "TransientV";
                    this.dplyTransientVCount2.Value = theCounters["TransientVCount2"];
                    this.dplyTransientVCount2.NumberColor = EvaluateHeatSheetAlarm("TransientV", this.dplyTransientVCount2.DoubleValue, false, false);
                    this.dplyTransientVCount2.Tag = "TransientV";
                    this.dplyTransientVCount3.Value = theCounters["TransientVCount3"];
                    this.dplyTransientVCount3.NumberColor = EvaluateHeatSheetAlarm("TransientV", this.dplyTransientVCount3.DoubleValue, false, false);
                    this.dplyTransientVCount3.Tag = "TransientV";

                    this.dplyTransientSPCount1.Value = theCounters["TransientSinglePhasingCount1"];
                    this.dplyTransientSPCount1.NumberColor = EvaluateHeatSheetAlarm("TransientSinglePhasing", this.dplyTransientSPCount1.DoubleValue, false, false);
                    this.dplyTransientSPCount1.Tag = "TransientSinglePhasing";
                    this.dplyTransientSPCount2.Value = theCounters["TransientSinglePhasingCount2"];
                    this.dplyTransientSPCount2.NumberColor = EvaluateHeatSheetAlarm("TransientSinglePhasing", this.dplyTransientSPCount2.DoubleValue, false, false);
                    this.dplyTransientSPCount2.Tag = "TransientSinglePhasing";
                    this.dplyTransientSPCount3.Value = theCounters["TransientSinglePhasingCount3"];
                    this.dplyTransientSPCount3.NumberColor = EvaluateHeatSheetAlarm("TransientSinglePhasing", this.dplyTransientSPCount3.DoubleValue, false, false);
                    this.dplyTransientSPCount3.Tag = "TransientSinglePhasing";

                    // The sheet key "TransientPrimaryVoltageCount" differs from the limit key
                    // "TransientPrimaryVoltage". Tag and ResolveAlarmName use the limit key.
                    this.dplyTransientPriVCount.Value = theCounters["TransientPrimaryVoltageCount"];
                    this.dplyTransientPriVCount.NumberColor = EvaluateHeatSheetAlarm("TransientPrimaryVoltage", this.dplyTransientPriVCount.DoubleValue, false, false);
                    this.dplyTransientPriVCount.Tag = "TransientPrimaryVoltage";

                    // Both Abnormal displays sit in the transient try, so one failing read among
                    // these twelve displays zeroes all twelve.
                    this.dplyAbnormalInPct.Value = theCounters["AbnormalInCount"];
                    this.dplyAbnormalInPct.NumberColor = EvaluateHeatSheetAlarm("AbnormalInCount", this.dplyAbnormalInPct.DoubleValue, false, false);
                    this.dplyAbnormalInPct.Tag = "AbnormalInCount";

                    this.dplyAbnormalVnPct.Value = theCounters["AbnormalVnCount"];
                    this.dplyAbnormalVnPct.NumberColor = EvaluateHeatSheetAlarm("AbnormalVnCount", this.dplyAbnormalVnPct.DoubleValue, false, false);
                    this.dplyAbnormalVnPct.Tag = "AbnormalVnCount";
                }
                catch(Exception)
                {
                    // Fallback for all twelve displays of the block above, whichever read failed.
                    this.dplyTransientICount1.Value = 0;
                    this.dplyTransientICount1.NumberColor = EvaluateHeatSheetAlarm("TransientI", this.dplyTransientICount1.DoubleValue, false, false);
                    this.dplyTransientICount1.Tag = "TransientI";
                    this.dplyTransientICount2.Value = 0;
                    this.dplyTransientICount2.NumberColor = EvaluateHeatSheetAlarm("TransientI", this.dplyTransientICount2.DoubleValue, false, false);
                    this.dplyTransientICount2.Tag = "TransientI";
                    this.dplyTransientICount3.Value = 0;
                    this.dplyTransientICount3.NumberColor = EvaluateHeatSheetAlarm("TransientI", this.dplyTransientICount3.DoubleValue, false, false);
                    this.dplyTransientICount3.Tag = "TransientI";

                    this.dplyTransientVCount1.Value = 0;
                    this.dplyTransientVCount1.NumberColor = EvaluateHeatSheetAlarm("TransientV", this.dplyTransientVCount1.DoubleValue, false, false);
                    this.dplyTransientVCount1.Tag = "TransientV";
                    this.dplyTransientVCount2.Value = 0;
                    this.dplyTransientVCount2.NumberColor = EvaluateHeatSheetAlarm("TransientV", this.dplyTransientVCount2.DoubleValue, false, false);
                    this.dplyTransientVCount2.Tag = "TransientV";
                    this.dplyTransientVCount3.Value = 0;
                    this.dplyTransientVCount3.NumberColor = EvaluateHeatSheetAlarm("TransientV", this.dplyTransientVCount3.DoubleValue, false, false);
                    this.dplyTransientVCount3.Tag = "TransientV";

                    this.dplyTransientSPCount1.Value = 0;
                    this.dplyTransientSPCount1.NumberColor = EvaluateHeatSheetAlarm("TransientSinglePhasing", this.dplyTransientSPCount1.DoubleValue, false, false);
                    this.dplyTransientSPCount1.Tag = "TransientSinglePhasing";
                    this.dplyTransientSPCount2.Value = 0;
                    this.dplyTransientSPCount2.NumberColor = EvaluateHeatSheetAlarm("TransientSinglePhasing", this.dplyTransientSPCount2.DoubleValue, false, false);
                    this.dplyTransientSPCount2.Tag = "TransientSinglePhasing";
                    this.dplyTransientSPCount3.Value = 0;
                    this.dplyTransientSPCount3.NumberColor = EvaluateHeatSheetAlarm("TransientSinglePhasing", this.dplyTransientSPCount3.DoubleValue, false, false);
                    this.dplyTransientSPCount3.Tag = "TransientSinglePhasing";

                    this.dplyTransientPriVCount.Value = 0;
                    this.dplyTransientPriVCount.NumberColor = EvaluateHeatSheetAlarm("TransientPrimaryVoltage", this.dplyTransientPriVCount.DoubleValue, false, false);
                    this.dplyTransientPriVCount.Tag = "TransientPrimaryVoltage";

                    this.dplyAbnormalInPct.Value = 0;
                    this.dplyAbnormalInPct.NumberColor = EvaluateHeatSheetAlarm("AbnormalInCount", this.dplyAbnormalInPct.DoubleValue, false, false);
                    this.dplyAbnormalInPct.Tag = "AbnormalInCount";

                    this.dplyAbnormalVnPct.Value = 0;
                    this.dplyAbnormalVnPct.NumberColor = EvaluateHeatSheetAlarm("AbnormalVnCount", this.dplyAbnormalVnPct.DoubleValue, false, false);
                    this.dplyAbnormalVnPct.Tag = "AbnormalVnCount";
                }

                try
                {
                    // Kept in a block of its own, so a sheet that lacks only this counter leaves
                    // the transient and abnormal values intact.
                    this.dplyTransformerZNotReady.Value = theCounters["TransformerZNotReady"];
                    this.dplyTransformerZNotReady.NumberColor = EvaluateHeatSheetAlarm("TransformerZNotReady", this.dplyTransformerZNotReady.DoubleValue, false, false);
                    this.dplyTransformerZNotReady.Tag = "TransformerZNotReady";
                }
                catch
                {
                    // The catch is bare, so any exception type, not only a failed lookup, produces
                    // the zero fallback.
                    this.dplyTransformerZNotReady.Value = 0;
                    this.dplyTransformerZNotReady.NumberColor = EvaluateHeatSheetAlarm("TransformerZNotReady", this.dplyTransformerZNotReady.DoubleValue, false, false);
                    this.dplyTransformerZNotReady.Tag = "TransformerZNotReady";
                }


                // The variable is reused for a second collection. If "Regulation" is not a
                // Collection, the cast gives null and the first indexer call below throws, which
                // the catch turns into zeros.
                theCounters = _heatSheet["Regulation"] as Collection;

                try
                {
                    // The four regulation values use single-value limits keyed by their own names.
                    this.dplyHeatFceTapChanges.Value = theCounters["HeatFceTapChanges"];
                    this.dplyHeatFceTapChanges.NumberColor = EvaluateHeatSheetAlarm("HeatFceTapChanges", this.dplyHeatFceTapChanges.DoubleValue, false, false);
                    this.dplyHeatFceTapChanges.Tag = "HeatFceTapChanges";
                    this.dplyHeatReactorTapChanges.Value = theCounters["HeatReactorTapChanges"];
                    this.dplyHeatReactorTapChanges.NumberColor = EvaluateHeatSheetAlarm("HeatReactorTapChanges", this.dplyHeatReactorTapChanges.DoubleValue, false, false);
                    this.dplyHeatReactorTapChanges.Tag = "HeatReactorTapChanges";
                    this.dplyHeatSubstationTapChanges.Value = theCounters["HeatSubstationTapChanges"];
                    this.dplyHeatSubstationTapChanges.NumberColor = EvaluateHeatSheetAlarm("HeatSubstationTapChanges", this.dplyHeatSubstationTapChanges.DoubleValue, false, false);
                    this.dplyHeatSubstationTapChanges.Tag = "HeatSubstationTapChanges";
                    this.dplyHeatFurnaceSwitchOnCtr.Value = theCounters["HeatFurnaceSwitchOnCtr"];
                    this.dplyHeatFurnaceSwitchOnCtr.NumberColor = EvaluateHeatSheetAlarm("HeatFurnaceSwitchOnCtr", this.dplyHeatFurnaceSwitchOnCtr.DoubleValue, false, false);
                    this.dplyHeatFurnaceSwitchOnCtr.Tag = "HeatFurnaceSwitchOnCtr";
                }
                catch
                {
                    this.dplyHeatFceTapChanges.Value = 0.0;
                    this.dplyHeatFceTapChanges.NumberColor = EvaluateHeatSheetAlarm("HeatFceTapChanges", this.dplyHeatFceTapChanges.DoubleValue, false, false);
                    this.dplyHeatFceTapChanges.Tag = "HeatFceTapChanges";
                    this.dplyHeatReactorTapChanges.Value = 0.0;
                    this.dplyHeatReactorTapChanges.NumberColor = EvaluateHeatSheetAlarm("HeatReactorTapChanges", this.dplyHeatReactorTapChanges.DoubleValue, false, false);
                    this.dplyHeatReactorTapChanges.Tag = "HeatReactorTapChanges";
                    this.dplyHeatSubstationTapChanges.Value = 0.0;
                    this.dplyHeatSubstationTapChanges.NumberColor = EvaluateHeatSheetAlarm("HeatSubstationTapChanges", this.dplyHeatSubstationTapChanges.DoubleValue, false, false);
                    this.dplyHeatSubstationTapChanges.Tag = "HeatSubstationTapChanges";
                    this.dplyHeatFurnaceSwitchOnCtr.Value = 0.0;
                    this.dplyHeatFurnaceSwitchOnCtr.NumberColor = EvaluateHeatSheetAlarm("HeatFurnaceSwitchOnCtr", this.dplyHeatFurnaceSwitchOnCtr.DoubleValue, false, false);
                    this.dplyHeatFurnaceSwitchOnCtr.Tag = "HeatFurnaceSwitchOnCtr";
                }

            }
        }

        /// <summary>
        /// Records a value in the named limit and returns the color that limit reports for it.
        /// varName selects the dictionary entry, and containsV2 is used only when the entry is
        /// created. isV2 picks both the slot written and the color read, so the store and the read
        /// refer to the same slot. The value is stored before the color is read, so the color
        /// reflects actualValue rather than the number of a display evaluated earlier.
        /// </summary>
        private Color EvaluateHeatSheetAlarm(string varName, double actualValue, bool containsV2, bool isV2)
        {
            // Missing keys are created on first use, so every display evaluated once has an entry
            // afterwards. The double-click editor requires the key to exist, and this is why it
            // works for every tagged display.
            if (!_alarmLimits.ContainsKey(varName))
            {
                // An entry created here keeps the containsV2 of the first caller, and later calls
                // with a different flag do not change it. Adding an entry also changes the
                // dictionary object the caller handed in.
                _alarmLimits.Add(varName, new HeatSheetAlarmLimit(varName, containsV2));
            }

            if (isV2)
            {
                _alarmLimits[varName].ActualValueV2 = actualValue;
            }
            else
            {
                _alarmLimits[varName].ActualValue = actualValue;
            }

            // Repeats the isV2 test above, so the returned color comes from the slot just written.
            if (isV2)
            {
                return _alarmLimits[varName].ColorCodeV2;
            }
            else
            {
                return _alarmLimits[varName].ColorCode;
            }
        }

        /// <summary>
        /// The form is shown non-modally with Show, so this method returns at once. The form is
        /// held only in a local variable, so the caller gets neither DialogResult nor
        /// DictionaryChanged through this method.
        /// </summary>
        public static void ShowCounters(Composite heatSheet, Dictionary<string, HeatSheetAlarmLimit> alarmLimits)
        {
            HeatSheetCounters hsCounters = new HeatSheetCounters(heatSheet, alarmLimits);
            hsCounters.StartPosition = FormStartPosition.CenterParent;
            hsCounters.Show();
        }
        #endregion


        #region Event Handlers
        /// <summary>
        /// Asks for the earlier sheet by passing a time one second before the current start, with
        /// next set to false. Nothing happens, and no message appears, when the web client is
        /// disconnected.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {
                RequestHeatSheet(this._heatStartTime.AddSeconds(-1), false);
            }
        }

        /// <summary>
        /// Mirror of btnBack_Click: it passes a time one second after the start, with next set to
        /// true.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {
                RequestHeatSheet(this._heatStartTime.AddSeconds(1), true);
            }
        }

        /// <summary>
        /// Loads a sheet relative to dateTime and shows it. next is forwarded to LoadHeatSheet and
        /// also chooses which failure message appears. On failure the current sheet and its
        /// displays stay unchanged.
        /// </summary>
        private void RequestHeatSheet(DateTime dateTime, bool next)
        {
            // The connection is checked again here, and a disconnected client is handled the same
            // way as a failed load.
            Composite heatSheet = (WebClient.Instance.Connected) ?
                WebClient.Instance.LoadHeatSheet(dateTime, false, next) : null;

            if (heatSheet != null)
            {
                // The field is replaced first because UpdateValues takes no argument and reads
                // only _heatSheet.
                this._heatSheet = heatSheet;
                UpdateValues();
            }
            else if (next)
            {
                // Shown for a null result in the forward direction, which includes the case of a
                // client that disconnected.
                MessagePopup.Show(Messages.CannotLoadNextHeatSheet);
            }
            else
            {
                MessagePopup.Show(Messages.CannotLoadPreviousHeatSheet);
            }
        }

        /// <summary>
        /// Loads a sheet chosen by heat id in two server calls. GetHeatSheetList first returns XML
        /// describing the matching sheets, and the first HeatSheet element's id and start time are
        /// then passed to LoadHeatSheet. An empty response returns silently, a response with no
        /// HeatSheet shows CannotLoadHeatSheet, and a null sheet from the second call leaves the
        /// form unchanged without a message.
        /// </summary>
        private void RequestHeatSheet(long heatId)
        {
            // A disconnected client is handled like an empty response and leads to a silent
            // return.
            string response = WebClient.Instance.Connected ? WebClient.Instance.GetHeatSheetList(heatId) : string.Empty;

            if (string.IsNullOrEmpty(response))
            {
                return;
            }

            XmlDocument document = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities that
            // the server's response may reference.
            document.XmlResolver = null;
            document.LoadXml(response);

            XPathNavigator navigator = document.CreateNavigator();
            // Rebinds the navigator to the root element, and the query that follows is relative to
            // it.
            navigator = navigator.SelectSingleNode("/HeatSheetRequestResult");

            // XPath positions start at 1, so this selects the first HeatSheet child and ignores
            // any further matches.
            XPathNavigator element = navigator.SelectSingleNode("HeatSheet[1]");

            // A result with no HeatSheet element means no sheet was found for the typed id.
            if (element == null)
            {
                MessagePopup.Show(Messages.CannotLoadHeatSheet);
                return;
            }

            string attribute = element.GetAttribute("id", string.Empty);
            // The parameter is overwritten with the id from the response, so the second call uses
            // the server's id rather than the typed one. GetAttribute returns an empty string when
            // the attribute is absent, and long.Parse rejects that with a FormatException.
            heatId = long.Parse(attribute);

            attribute = element.GetAttribute("startTime", string.Empty);
            // The text must be an eight-digit date, a T, a six-digit time and a trailing Z.
            // InvariantCulture keeps parsing independent of the user's regional settings, and text
            // in any other shape makes ParseExact throw FormatException.
            DateTime heatStartTime = DateTime.ParseExact(attribute, "yyyyMMddTHHmmssZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);

            // The connection is checked again before the second server call.
            Composite heatSheet = WebClient.Instance.Connected ? WebClient.Instance.LoadHeatSheet(heatId, heatStartTime, false) : null;

            // A failed second load is silent, unlike the Back and Next path, which shows a
            // message.
            if (heatSheet != null)
            {
                this._heatSheet = heatSheet;
                UpdateValues();
            }
        }

        /// <summary>
        /// Lets the user type a heat id and jump to that sheet. The keypad is offered the current
        /// button text as a number when it parses, and 0 otherwise.
        /// </summary>
        private void btnHeatID_Click(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {
                long heatId = 0;

                try
                {
                    // Before a sheet is loaded, or whenever the text is not numeric, the parse
                    // throws and the empty catch leaves heatId at 0.
                    heatId = long.Parse(this.btnHeatID.Text);
                }
                catch
                {
                }

                KeypadResult theInput = Keypad.CaptureLong(0, 10000000000000000, heatId, "Heat Id");

                if (theInput.DialogResult == DialogResult.OK)
                {
                    // Only a confirmed entry starts the two-step load, so cancelling leaves the
                    // current sheet shown.
                    RequestHeatSheet(theInput.IntValue);
                }
            }
            else
            {
                // Unlike Back and Next, this button tells the user when the web server cannot be
                // reached.
                MessagePopup.Show(Messages.WebServerNotAvailable);
            }
        }

        /// <summary>
        /// Closes the window. The designer also makes this button the form's CancelButton, so
        /// Escape takes the same path.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is opened with Show, not ShowDialog, and setting DialogResult on a
            // non-modal form does not close it, so Close is called explicitly on the next line.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens the limit editor for the double-clicked value. It goes ahead only for an
        /// administrator, a display whose Tag names an existing limit entry, and a non-null editor
        /// result. It then replaces the dictionary, saves it and recolors every display, in that
        /// order, so the saved XML and the new colors both use the edited limits.
        /// </summary>
        private void dplyValue_DoubleClick(object sender, EventArgs e)
        {
            // Compares the exact runtime type, so a control derived from NumericDisplay does not
            // pass this test.
            if (sender.GetType().Equals(typeof(NumericDisplay)))
            {
                if (HmiClient.Instance.UserRole != UserRoleStr.Administrator)
                {
                    // Only allow Administrators to edit the Alarm Limits
                    return;
                }

                NumericDisplay display = sender as NumericDisplay;

                // Convert.ToString returns an empty string for a null Tag, so displays that
                // UpdateValues never tagged drop out here without an exception.
                if (!string.IsNullOrEmpty(Convert.ToString(display.Tag)) && _alarmLimits != null && _alarmLimits.ContainsKey(display.Tag.ToString()))
                {
                    // The editor receives the limit key, the label text shown for it and all
                    // limits serialized as XML. It returns a whole new dictionary rather than
                    // changing one entry in place.
                    Dictionary<string, HeatSheetAlarmLimit> result = HeatSheetAlarmLimitEditor.Request(display.Tag.ToString(), ResolveAlarmName(display.Tag.ToString()), HeatSheetAlarmLimitEditor.GetHeatSheetAlarmLimitsXML(_alarmLimits));

                    if (result != null)
                    {
                        // From here on the form holds the editor's dictionary, not the object the
                        // caller passed in. DictionaryChanged becomes true only if the save below
                        // runs.
                        _alarmLimits = result;
                        SendHeatSheetAlarmLimitsToServer();
                        UpdateDisplayColors();
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes every display's color from its current value and the current _alarmLimits,
        /// without reading the heat sheet again. theV1Displays and theV2Displays are parallel
        /// arrays, and entry i of the second says whether display i uses the limit's second slot.
        /// Both hold 59 entries, so adding a display means adding its flag at the same index.
        /// Example: index 3 is dplyNonConductorTime1 and its flag is true, so it is evaluated
        /// against the NonConductor second slot.
        /// </summary>
        private void UpdateDisplayColors()
        {
            NumericDisplay[] theV1Displays = new NumericDisplay[]{dplyNonConductorCount1, dplyNonConductorCount2, dplyNonConductorCount3,
                                                                  dplyNonConductorTime1, dplyNonConductorTime2, dplyNonConductorTime3,
                                                                  dplySinglePhasingCount1, dplySinglePhasingCount2, dplySinglePhasingCount3,
                                                                  dplySinglePhasingTime1, dplySinglePhasingTime2, dplySinglePhasingTime3,
                                                                  dplyCaveInCount1, dplyCaveInCount2, dplyCaveInCount3,
                                                                  dplyCaveInTime1, dplyCaveInTime2, dplyCaveInTime3,
                                                                  dplyAutoLowerCount1, dplyAutoLowerCount2, dplyAutoLowerCount3,
                                                                  dplyAutoLowerTime1, dplyAutoLowerTime2, dplyAutoLowerTime3,
                                                                  dplyShortElectrodeCount1, dplyShortElectrodeCount2, dplyShortElectrodeCount3,
                                                                  dplyShortElectrodeTime1, dplyShortElectrodeTime2, dplyShortElectrodeTime3,
                                                                  dplyArcingOnTopCount1, dplyArcingOnTopCount2, dplyArcingOnTopCount3,
                                                                  dplyArcingOnTopTime1, dplyArcingOnTopTime2, dplyArcingOnTopTime3,
                                                                  dplyCrossArcCount1, dplyCrossArcCount2, dplyCrossArcCount3,
                                                                  dplyCrossArcTime1, dplyCrossArcTime2, dplyCrossArcTime3,
                                                                  dplyTransientICount1, dplyTransientICount2, dplyTransientICount3,
                                                                  dplyTransientVCount1, dplyTransientVCount2, dplyTransientVCount3,
                                                                  dplyTransientSPCount1, dplyTransientSPCount2, dplyTransientSPCount3,
                                                                  dplyTransientPriVCount,
                                                                  dplyHeatFceTapChanges, dplyHeatReactorTapChanges, dplyHeatSubstationTapChanges, dplyHeatFurnaceSwitchOnCtr,
                                                                  dplyAbnormalInPct, dplyAbnormalVnPct, dplyTransformerZNotReady};
            // The flags follow theV1Displays. For each of the seven count and time groups there
            // are three false flags for the counts, then three true flags for the times. Every
            // single-value display after them is false.
            bool[] theV2Displays = new bool[]{  false, false, false,
                                                true, true, true,
                                                false, false, false,
                                                true, true, true,
                                                false, false, false,
                                                true, true, true,
                                                false, false, false,
                                                true, true, true,
                                                false, false, false,
                                                true, true, true,
                                                false, false, false,
                                                true, true, true,
                                                false, false, false,
                                                true, true, true,
                                                false, false, false,
                                                false, false, false,
                                                false, false, false,
                                                false,
                                                false, false, false, false,
                                                false, false, false
                                             };
            for (int i = 0; i < theV1Displays.Length; i++)
            {
                NumericDisplay display = theV1Displays[i];

                try
                {
                    // Default color used when the display's Tag has no limit entry.
                    Color displayColor = Color.DarkGreen;

                    // display.Tag.ToString() throws NullReferenceException when Tag was never set.
                    // The catch below then skips that display and leaves its color unchanged.
                    if (_alarmLimits != null && _alarmLimits.ContainsKey(display.Tag.ToString()))
                    {
                        // Passes the entry's own ContainsBothValues as containsV2. Since the key
                        // already exists, EvaluateHeatSheetAlarm creates nothing and the flag has
                        // no effect. The value is stored into the entry again, so after the loop
                        // each entry again holds the last display of its group.
                        displayColor = EvaluateHeatSheetAlarm(display.Tag.ToString(), display.DoubleValue, _alarmLimits[display.Tag.ToString()].ContainsBothValues, theV2Displays[i]);
                    }

                    // When called off the UI thread, the color change is marshalled to the
                    // control's thread with Invoke, which blocks until the change runs. Invalidate
                    // forces a repaint with the new color.
                    if (display.InvokeRequired)
                    {
                        display.Invoke(new MethodInvoker(() =>
                        {
                            display.NumberColor = displayColor;
                            display.Invalidate();
                        }));
                    }
                    else
                    {
                        display.NumberColor = displayColor;
                        display.Invalidate();
                    }
                }
                catch (NullReferenceException)
                {
                }
            }

        }

        /// <summary>
        /// Saves the whole limit set as XML. When the client is disconnected nothing is sent,
        /// DictionaryChanged keeps its value, and the edited limits exist in this form only.
        /// </summary>
        private void SendHeatSheetAlarmLimitsToServer()
        {
            if (WebClient.Instance.Connected)
            {
                WebClient.Instance.SaveHeatSheetsAlarmsConfiguration(RetrieveHeatSheetAlarmLimitsXMLString());
                // Reached only after the save call returns without throwing.
                _dictionaryChanged = true;
            }
        }

        /// <summary>
        /// Builds the XML document by joining strings: a declaration, a HeatSheetAlarmLimits root,
        /// and each limit's ToXML fragment in dictionary enumeration order. An empty dictionary
        /// yields just the declaration and an empty root. The method is public, so other code can
        /// read the current limits as XML.
        /// </summary>
        public string RetrieveHeatSheetAlarmLimitsXMLString()
        {
            StringBuilder temp = new StringBuilder();

            temp.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            temp.Append("<HeatSheetAlarmLimits>");

            // Locks on the dictionary object itself, which excludes only other code that locks on
            // the same object.
            lock (this._alarmLimits)
            {
                foreach (string limitName in this._alarmLimits.Keys)
                {
                    temp.Append(this._alarmLimits[limitName].ToXML);
                }
            }

            temp.Append("</HeatSheetAlarmLimits>");
            return temp.ToString();
        }

        /// <summary>
        /// Maps a limit key to the text of its row label, so the editor shows the label the user
        /// sees on the form. Every Tag value assigned in UpdateValues has a case here.
        /// </summary>
        private string ResolveAlarmName(string varName)
        {
            switch (varName)
            {
                case "NonConductor":
                    return this.lblNccCount.Text;
                case "SinglePhasing":
                    return this.lblSingleCount.Text;
                case "CaveIn":
                    return this.lblCaveInCount.Text;
                case "AutoLower":
                    return this.lblAutoLowerCount.Text;
                case "ShortElectrode":
                    return this.lblShortElectrodeCount.Text;
                case "ArcingOnTop":
                    return this.lblArcingOnTopCount.Text;
                case "CrossArc":
                    return this.lblCrossArcCount.Text;
                case "TransientI":
                    return lblTransientI.Text;
                case "TransientV":
                    return lblTransientV.Text;
                case "TransientSinglePhasing":
                    return lblTransientSP.Text;
                case "TransientPrimaryVoltage":
                    return lblTransientPriV.Text;
                case "AbnormalInCount":
                    return lblAbnormalInPct.Text;
                case "AbnormalVnCount":
                    return lblAbnormalVnPct.Text;
                case "HeatFceTapChanges":
                    return lblHeatFceTapChanges.Text;
                case "HeatReactorTapChanges":
                    return lblHeatReactorTapChanges.Text;
                case "HeatSubstationTapChanges":
                    return lblHeatSubstationTapChanges.Text;
                case "HeatFurnaceSwitchOnCtr":
                    return lblHeatFurnaceSwitchOnCtr.Text;
                case "TransformerZNotReady":
                    return lblTransformerZNotReady.Text;
                // Any key without a case is shown in the editor as the raw key.
                default:
                    return varName;
            }
        }

        #endregion

        /// <summary>
        /// Shows a hand cursor over each value display as a hint that it can be double-clicked,
        /// whatever the user's role.
        /// </summary>
        private void dplyDisplay_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // For a sender that is not a NumericDisplay the cast gives null, the next line
                // throws, and the empty catch ignores it.
                NumericDisplay display = sender as NumericDisplay;
                display.Cursor = Cursors.Hand;
            }
            catch
            {
            }
        }
    }
}
