/*
 * Draws and edits an overcurrent protection curve in a WinForms user control: four breakpoints,
 * each a current and a time, a vertical operative-current line, and twelve colored zone-time
 * markers on a GraphPanel. Values come from percent-overload inputs or, in kA view, from displays
 * subscribed to ModelManager, whose paths SubscribeDisplays rebuilds whenever BasePath is set.
 * Each user edit goes through DataInputs_ValueChangedUI. It redraws the curve with UpdateGraph
 * before UpdateZoneTimers places the markers against the new MinX, raises ValuesChanged, re-checks
 * breakpoint order and, in simulation, recomputes expected currents from ElectricalSystem data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi;
using SelviVex.Hmi.Client;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using SynapticEffect.Forms;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Overcurrent control panel
    /// </summary>
    public class Overcurrent : System.Windows.Forms.UserControl
    {
        #region Event handlers
        /// <summary>
        /// Fires when any value in this control changes and 
        /// it's something that should be stored in a recipe.
        /// </summary>
        public event EventHandler ValuesChanged;
        #endregion

        #region Properies
        /// <summary>
        /// Gets or sets the title for the child CustomGroupBox
        /// </summary>
        [Category("Appearance"),
            Localizable(true)]
        public string Title
        {
            get
            {
                // No field backs this property; the text is read from and written straight to
                // gpbCaveIn, the group box that holds every other child control.
                return this.gpbCaveIn.Title;
            }
            set
            {
                this.gpbCaveIn.Title = value;
            }
        }

        /// <summary>
        /// Property used to determine what source to use
        /// for all internal data fields
        /// </summary>
        [DefaultValue(""),
        Browsable(false)]
        public string BasePath
        {
            get
            {
                return _basePath;
            }
            set
            {
                _basePath = value;
                // Every assignment, even of an unchanged value, unsubscribes and resubscribes each
                // registered display in pnlTransfData and redraws the graph, so set it once the
                // control and its data model are ready.
                this.SubscribeDisplays();
            }
        }

        /// <summary>
        /// Use this to configure the display to show values in kA or percent
        /// </summary>
        [DefaultValue(false),
        Browsable(false)]
        public bool DisplayKA
        {
            get
            {
                return _displayKA;
            }
            set
            {
                _displayKA = value;
                // The preview checkbox is shown only in kA view; ticking it switches the panel to
                // the percent layout through ckbPreview_CheckedChanged while _displayKA itself
                // stays true.
                ckbPreview.Visible = value;
                // SetupDisplayKA also redraws the curve and moves the zone markers, so this setter
                // takes effect on screen at once.
                SetupDisplayKA(value);
            }
        }

        /// <summary>
        /// Data source path for the actual tap
        /// </summary>
        [Category("Data"),
            Localizable(false)]
        public string TapDataSourcePath
        {
            // The path is read only once, in Overcurrent_Load, where dplyActualTap is bound and
            // subscribed; setting it after the control has loaded changes nothing, and leaving it
            // unset keeps the tap display unsubscribed.
            get { return _baseTapPath; }
            set { _baseTapPath = value; }

        }

        /// <summary>
        /// Hides and shows all controls related to I when displaying in kA
        /// </summary>
        /// <param name="value"></param>
        private void SetupDisplayKA(bool value)
        {
            // Called with true for the kA layout and false for the percent layout;
            // ckbPreview_CheckedChanged passes the negated preview state, so preview hides these
            // controls without changing _displayKA.
            this.lblI.Visible = value;
            this.ckbPhase1.Visible = value;
            this.ckbPhase2.Visible = value;
            this.ckbPhase3.Visible = value;
            this.dplyIopKA.Visible = value;
            this.dplyI1KA.Visible = value;
            this.dplyI2KA.Visible = value;
            this.dplyI3KA.Visible = value;
            this.dplyI4KA.Visible = value;

            // Only the X axis title changes here; the numeric range of that axis is recomputed by
            // UpdateGraph below.
            if (value)
            {
                this.graphPanel.AxisXName = "kA";
            }
            else
            {
                this.graphPanel.AxisXName = "%";
            }

            // UpdateGraph must run first because it sets graphPanel.MinX, which UpdateZoneTimers
            // subtracts before turning each marker value into a pixel position; in the other order
            // the markers would be placed against the previous axis range.
            this.UpdateGraph();
            this.UpdateZoneTimers();
        }

        /// <summary>
        /// If any of the inputs values are invalid, returns false. Otherwise returns
        /// true
        /// </summary>
        public bool ValidInputs
        {
            get
            {
                // Reads only the Highlight flags that DataInputs_ValueChanged set on its last run,
                // so the answer is as current as the last input change. btnI1Secs and
                // btnI4Overload are not checked, since in that handler each appears only as the
                // other side of a comparison.
                if ((this.btnResetIOverload.Highlight || 
                    this.btnI1Overload.Highlight ||
                    this.btnI2Overload.Highlight || 
                    this.btnI3Overload.Highlight || 
                    this.btnI2Secs.Highlight || 
                    this.btnI3Secs.Highlight || 
                    this.btnI4Secs.Highlight))
                {
                    return false;
                }

                return true;
            }
        }


        /// <summary>
        /// Set to true whenever high level units should be used for any 
        /// current values.  If the TapStatus value is present, multiply 
        /// the operative currents by the overload value.
        /// </summary>
        public bool UsePrimaryCurrent
        {
            get
            {
                return _usePrimaryCurrent;
            }
            set
            {
                // Switches the unit label to A and brings the Expected displays, which hold values
                // written by dplyCurrentKA_ValueChanged or RunSimulation, to the front of
                // pnlTransfData's z-order.
                _usePrimaryCurrent = value;

                if (_usePrimaryCurrent)
                {
                    this.lblkA.Text = Properties.Resources.A;
                    this.dplyIopKAExpected.BringToFront();
                    this.dplyI1KAExpected.BringToFront();
                    this.dplyI2KAExpected.BringToFront();
                    this.dplyI3KAExpected.BringToFront();
                    this.dplyI4KAExpected.BringToFront();
                }
                else
                {
                    this.lblkA.Text = Properties.Resources.kA;
                    // In simulation the Expected displays must stay in front because they carry
                    // the simulated values; the Simulation setter applies the mirror rule,
                    // checking _usePrimaryCurrent before sending them back.
                    if (!_simulation)
                    {
                        this.dplyIopKAExpected.SendToBack();
                        this.dplyI1KAExpected.SendToBack();
                        this.dplyI2KAExpected.SendToBack();
                        this.dplyI3KAExpected.SendToBack();
                        this.dplyI4KAExpected.SendToBack();
                    }
                }
            }
        }

        /// <summary>
        /// Determines if I1's background and foreground colors should be green and white
        /// </summary>
        public bool I1Highlight  
        {
            get {return _I1Highlight;}

            set
            {
                // The field is stored even when the label has no handle yet, but then no colors
                // are applied; they appear only on a later assignment made after lblI1 has been
                // created.
                _I1Highlight = value;

                CustomLabel lbl = this.lblI1;
                if (lbl.Created)
                {
                    // The delegate reads the field when it runs, not the value passed in, so the
                    // last stored value is the one painted. lblI1 and label18 are recolored
                    // together, green and white or white and black.
                    MethodInvoker action = delegate
                    {
                        if (this._I1Highlight)
                        {
                            lbl.BackColor = Color.DarkGreen;
                            lbl.BackColor2 = Color.Green;
                            lbl.ForeColor = Color.White;
                            this.label18.BackColor = Color.DarkGreen;
                            this.label18.ForeColor = Color.White;
                        }
                        else
                        {
                            lbl.BackColor = Color.White;
                            lbl.BackColor2 = Color.WhiteSmoke;
                            lbl.ForeColor = Color.Black;
                            this.label18.BackColor = Color.White;
                            this.label18.ForeColor = Color.Black;
                        }
                    };

                    // Invoke blocks the calling thread until the UI thread has run the action, so
                    // a data thread setting this property waits until the new colors are applied.
                    if (lbl.InvokeRequired)
                    {
                        lbl.Invoke(action);
                    }
                    else
                    {
                        action();
                    }
                }
            }
        }

        /// <summary>
        /// Determines if I2's background and foreground colors should be green and white
        /// </summary>
        public bool I2Highlight
        {
            get { return _I2Highlight; }

            set
            {
                // Same pattern as I1Highlight, pairing lblI2 with label19; nothing is painted
                // until lblI2 has been created.
                _I2Highlight = value;

                CustomLabel lbl = this.lblI2;
                if (lbl.Created)
                {
                    MethodInvoker action = delegate
                    {
                        if (this._I2Highlight)
                        {
                            lbl.BackColor = Color.DarkGreen;
                            lbl.BackColor2 = Color.Green;
                            lbl.ForeColor = Color.White;
                            this.label19.BackColor = Color.DarkGreen;
                            this.label19.ForeColor = Color.White;
                        }
                        else
                        {
                            lbl.BackColor = Color.White;
                            lbl.BackColor2 = Color.WhiteSmoke;
                            lbl.ForeColor = Color.Black;
                            this.label19.BackColor = Color.White;
                            this.label19.ForeColor = Color.Black;
                        }
                    };

                    if (lbl.InvokeRequired)
                    {
                        lbl.Invoke(action);
                    }
                    else
                    {
                        action();
                    }
                }
            }
        }

        /// <summary>
        /// Determines if I3's background and foreground colors should be green and white
        /// </summary>
        public bool I3Highlight
        {
            get { return _I3Highlight; }

            set
            {
                // Same pattern as I1Highlight, but lblI3 is paired with label21, not label20.
                _I3Highlight = value;

                CustomLabel lbl = this.lblI3;
                if (lbl.Created)
                {
                    MethodInvoker action = delegate
                    {
                        if (this._I3Highlight)
                        {
                            lbl.BackColor = Color.DarkGreen;
                            lbl.BackColor2 = Color.Green;
                            lbl.ForeColor = Color.White;
                            this.label21.BackColor = Color.DarkGreen;
                            this.label21.ForeColor = Color.White;
                        }
                        else
                        {
                            lbl.BackColor = Color.White;
                            lbl.BackColor2 = Color.WhiteSmoke;
                            lbl.ForeColor = Color.Black;
                            this.label21.BackColor = Color.White;
                            this.label21.ForeColor = Color.Black;
                        }
                    };

                    if (lbl.InvokeRequired)
                    {
                        lbl.Invoke(action);
                    }
                    else
                    {
                        action();
                    }
                }
            }
        }

        /// <summary>
        /// Determines if I4's background and foreground colors should be green and white
        /// </summary>
        public bool I4Highlight
        {
            get { return _I4Highlight; }

            set
            {
                // Same pattern as I1Highlight; lblI4 is paired with label20.
                _I4Highlight = value;

                CustomLabel lbl = this.lblI4;
                if (lbl.Created)
                {
                    MethodInvoker action = delegate
                    {
                        if (this._I4Highlight)
                        {
                            lbl.BackColor = Color.DarkGreen;
                            lbl.BackColor2 = Color.Green;
                            lbl.ForeColor = Color.White;
                            this.label20.BackColor = Color.DarkGreen;
                            this.label20.ForeColor = Color.White;
                        }
                        else
                        {
                            lbl.BackColor = Color.White;
                            lbl.BackColor2 = Color.WhiteSmoke;
                            lbl.ForeColor = Color.Black;
                            this.label20.BackColor = Color.White;
                            this.label20.ForeColor = Color.Black;
                        }
                    };

                    if (lbl.InvokeRequired)
                    {
                        lbl.Invoke(action);
                    }
                    else
                    {
                        action();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the first calculated Zone1 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone1Time1
        {
            // None of the twelve zone-time setters redraws anything. The values are read only by
            // UpdateZoneTimers, which caps each at its zone's seconds input, so after loading a
            // recipe the caller has to call UpdateZoneTimers itself.
            get { return _Zone1Time1; }
            set { _Zone1Time1 = value; }
        }
        /// <summary>
        /// Stores the second calculated Zone1 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone1Time2
        {
            get { return _Zone1Time2; }
            set { _Zone1Time2 = value; }
        }
        /// <summary>
        /// Stores the third calculated Zone1 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone1Time3
        {
            get { return _Zone1Time3; }
            set { _Zone1Time3 = value; }
        }


        /// <summary>
        /// Stores the first calculated Zone2 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone2Time1
        {
            get { return _Zone2Time1; }
            set { _Zone2Time1 = value; }
        }
        /// <summary>
        /// Stores the second calculated Zone2 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone2Time2
        {
            get { return _Zone2Time2; }
            set { _Zone2Time2 = value; }
        }
        /// <summary>
        /// Stores the third calculated Zone2 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone2Time3
        {
            get { return _Zone2Time3; }
            set { _Zone2Time3 = value; }
        }


        /// <summary>
        /// Stores the first calculated Zone3 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone3Time1
        {
            get { return _Zone3Time1; }
            set { _Zone3Time1 = value; }
        }
        /// <summary>
        /// Stores the second calculated Zone3 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone3Time2
        {
            get { return _Zone3Time2; }
            set { _Zone3Time2 = value; }
        }
        /// <summary>
        /// Stores the third calculated Zone3 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone3Time3
        {
            get { return _Zone3Time3; }
            set { _Zone3Time3 = value; }
        }


        /// <summary>
        /// Stores the first calculated Zone4 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone4Time1
        {
            get { return _Zone4Time1; }
            set { _Zone4Time1 = value; }
        }
        /// <summary>
        /// Stores the second calculated Zone4 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone4Time2
        {
            get { return _Zone4Time2; }
            set { _Zone4Time2 = value; }
        }
        /// <summary>
        /// Stores the third calculated Zone4 time.  Used to store values in recipes.
        /// FOR RECIPES ONLY!
        /// </summary>
        public double Zone4Time3
        {
            get { return _Zone4Time3; }
            set { _Zone4Time3 = value; }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Maps each data display registered from pnlTransfData to the path template that
        /// SubscribeDisplays resolves against BasePath; a display absent from this map is never
        /// resubscribed.
        /// </summary>
        private Dictionary<IDataDisplay, string> _pathManager = new Dictionary<IDataDisplay, string>();
        private string _basePath = string.Empty;
        /// <summary>
        /// Holds TapDataSourcePath; only Overcurrent_Load reads it.
        /// </summary>
        private string _baseTapPath = string.Empty;
        private bool _displayKA = false;
        private bool _usePrimaryCurrent = false;
        /// <summary>
        /// Re-entrancy guard for dplyCurrentKA_ValueChanged: while one call is running, any nested
        /// call returns at once without doing any work.
        /// </summary>
        private bool _updatingFromValueChanged = false;
        private bool _I1Highlight;
        private bool _I2Highlight;
        private bool _I3Highlight;
        private bool _I4Highlight;
        /// <summary>
        /// Designer colors captured by ProcessDefaultColor, indexed as BackColor and ForeColor,
        /// then BackColor2, TitleBackColor and TitleFadeColor where the control type has them;
        /// RestoreHighlight reads the same indexes back.
        /// </summary>
        private Dictionary<Control, Color[]> _defaultColors = new Dictionary<Control, Color[]>();
        /// <summary>
        /// Twelve marker controls keyed "I{zone}T{time}", zone 1 to 4 and time 1 to 3, added as
        /// children of graphPanel.
        /// </summary>
        private Dictionary<string, GraphPoint> _chartPoints = new Dictionary<string, GraphPoint>();
        /// <summary>
        /// Graph-space position of each marker, keyed like _chartPoints: X is a current or a
        /// percent, Y the zone time capped at that zone's seconds input. UpdateZoneTimers locks it
        /// while writing and reading.
        /// </summary>
        private Dictionary<string, PointF> _chartPointsValues = new Dictionary<string, PointF>();

        private double _Zone1Time1;
        private double _Zone1Time2;
        private double _Zone1Time3;
        private double _Zone2Time1;
        private double _Zone2Time2;
        private double _Zone2Time3;
        private double _Zone3Time1;
        private double _Zone3Time2;
        private double _Zone3Time3;
        private double _Zone4Time1;
        private double _Zone4Time2;
        private double _Zone4Time3;
        /// <summary>
        /// When true, the Expected displays show values calculated by RunSimulation, and
        /// dplyCurrentKA_ValueChanged stops overwriting them.
        /// </summary>
        private bool _simulation;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public Overcurrent()
        {
            // Must run first in the constructor, since every statement below reads
            // designer-created controls or adds to them.
            this.InitializeComponent();

            // Create the zone time chart points
            for (int zone = 1; zone <= 4; zone++)
            {
                // Builds the keys I1T1 through I4T3 in that order; the ContainsKey checks only
                // guard against a duplicate key, which these freshly created dictionaries do not
                // yet hold.
                for (int time = 1; time <= 3; time++)
                {
                    string key = string.Format("I{0}T{1}", zone, time);

                    if (!_chartPoints.ContainsKey(key))
                    {
                        _chartPoints.Add(key, new GraphPoint(key));
                    }
                    if (!_chartPointsValues.ContainsKey(key))
                    {
                        _chartPointsValues.Add(key, new PointF(0f, 0f));
                    }
                }
            }

            // Cycle the point colors and place the points in the graph
            int colorIndex = 0;
            // Colors cycle Red, Yellow, Green over the dictionary's enumeration order; with only
            // additions this follows insertion in practice, so each zone gets T1 red, T2 yellow
            // and T3 green.
            foreach (string key in _chartPoints.Keys)
            {
                switch (colorIndex)
                {
                    case 0:
                        _chartPoints[key].PointColor = PointColor.Red;
                        colorIndex = 1;
                        break;
                    case 1:
                        _chartPoints[key].PointColor = PointColor.Yellow;
                        colorIndex = 2;
                        break;
                    case 2:
                        _chartPoints[key].PointColor = PointColor.Green;
                        colorIndex = 0;
                        break;
                }

                // The markers become child controls of graphPanel, so the Location later set by
                // UpdateZoneTimers is in graphPanel's client coordinates.
                if (!this.graphPanel.Controls.Contains(_chartPoints[key]))
                {
                    this.graphPanel.Controls.Add(_chartPoints[key]);
                }
            }

            // Registers pnlTransfData's displays in _pathManager. This must happen before any
            // BasePath assignment, because SubscribeDisplays skips displays that are not
            // registered.
            Util.AddToPathMngr(_pathManager, pnlTransfData);

            // Control texts
            this.btnResetIOverload.Text = this.lblReset.Text + " " + this.lblPercentageOverload.Text;
            // The button texts are built at run time from the label texts plus the overload label,
            // joined by a space, so they follow whatever text the resources gave those labels.
            this.btnI1Overload.Text = this.lblI1.Text + " " + this.lblPercentageOverload.Text;
            this.btnI2Overload.Text = this.lblI2.Text + " " + this.lblPercentageOverload.Text;
            this.btnI3Overload.Text = this.lblI3.Text + " " + this.lblPercentageOverload.Text;
            this.btnI4Overload.Text = this.lblI4.Text + " " + this.lblPercentageOverload.Text;

            // Setup cursors for grip panel
            this.gpbCaveIn.Cursor = HandCursors.OpenHandCursor;


            // Populate the default colors dictionary
            _defaultColors.Clear();
            // Walks the whole control tree once. It runs after InitializeComponent has applied the
            // designer colors and before any highlight, so the snapshot holds the defaults that
            // RestoreHighlight returns to.
            foreach (Control c in Controls)
            {
                ProcessDefaultColor(c);
            }
        }
        #endregion Constructors

        #region Private methods
        /// <summary>
        /// Process a control and all it's children adding any typed
        /// control to the default colors collection
        /// </summary>
        /// <param name="c">A control</param>
        private void ProcessDefaultColor(Control c)
        {
            // The types are matched exactly with GetType().Equals. Controls of any other type,
            // subclasses of the listed types included, get no entry and are never recolored by
            // SetHightlight or RestoreHighlight.
            if (!_defaultColors.ContainsKey(c))
            {
                if (c.GetType().Equals(typeof(CustomLabel)))
                {
                    CustomLabel lbl = c as CustomLabel;
                    _defaultColors.Add(lbl, new Color[] { lbl.BackColor, lbl.ForeColor, lbl.BackColor2 });
                }
                else if (c.GetType().Equals(typeof(CustomCheckBox)) ||
                    c.GetType().Equals(typeof(Label)))
                {
                    _defaultColors.Add(c, new Color[] { c.BackColor, c.ForeColor });
                }
                else if (c.GetType().Equals(typeof(CustomGroupBox)))
                {
                    CustomGroupBox gpb = c as CustomGroupBox;
                    _defaultColors.Add(gpb, new Color[] {
                        gpb.BackColor,
                        gpb.ForeColor,
                        gpb.BackColor2,
                        gpb.TitleBackColor,
                        gpb.TitleFadeColor});
                }
            }
            // Children are visited even when the parent was already recorded, so the whole subtree
            // is covered on every call.
            foreach (Control cc in c.Controls)
            {
                ProcessDefaultColor(cc);
            }
        }

        /// <summary>
        /// Sets the general highlight for all color controls
        /// </summary>
        public void SetHightlight()
        {
            // Each recorded control turns white on red, with Firebrick as the second gradient
            // color. The defaults are kept in _defaultColors, so calling this twice still lets
            // RestoreHighlight bring back the designer colors. Green states set by the I1Highlight
            // to I4Highlight setters are overwritten.
            foreach (Control c in _defaultColors.Keys)
            {
                c.BackColor = Color.Red;
                c.ForeColor = Color.White;

                if (c.GetType().Equals(typeof(CustomLabel)))
                {
                    CustomLabel lbl = c as CustomLabel;
                    lbl.BackColor2 = Color.Firebrick;
                }
                else if (c.GetType().Equals(typeof(CustomGroupBox)))
                {
                    CustomGroupBox gpb = c as CustomGroupBox;
                    gpb.BackColor2 = Color.Firebrick;
                    gpb.TitleBackColor = Color.Red;
                    gpb.TitleFadeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Restores the control from highlight
        /// </summary>
        public void RestoreHighlight()
        {
            // Returns each control to the designer colors captured at construction, not to any
            // green state applied in between by the I1Highlight to I4Highlight setters.
            foreach (Control c in _defaultColors.Keys)
            {
                c.BackColor = _defaultColors[c][0];
                c.ForeColor = _defaultColors[c][1];

                if (c.GetType().Equals(typeof(CustomLabel)))
                {
                    CustomLabel lbl = c as CustomLabel;
                    lbl.BackColor2 = _defaultColors[c][2];
                }
                else if (c.GetType().Equals(typeof(CustomGroupBox)))
                {
                    CustomGroupBox gpb = c as CustomGroupBox;
                    gpb.BackColor2 = _defaultColors[c][2];
                    gpb.TitleBackColor = _defaultColors[c][3];
                    gpb.TitleFadeColor = _defaultColors[c][4];
                }
            }
        }
        #endregion Private Methods

        #region Event methods
        private void Overcurrent_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so only the running application subscribes the phase and
            // tap displays.
            if (!DesignMode)
            {
                // Any exception, from a subscription or from the phase-label call, ends this step
                // silently: the later statements in the block are not run and nothing is logged,
                // unlike dplyCurrentKA_ValueChanged, which logs its errors.
                try
                {
                    ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyCurrentPhase1);
                    ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyCurrentPhase2);
                    ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyCurrentPhase3);

                    // The tap display is bound only when TapDataSourcePath was set before Load;
                    // otherwise it keeps its designer state and is not subscribed.
                    if (!string.IsNullOrEmpty(_baseTapPath))
                    {
                        dplyActualTap.DataSourcePath = _baseTapPath;
                        ModelManager.Instance.Subscribe((SelviVex.Widgets.Data.IDataDisplay)dplyActualTap);
                    }

                    ScreenManager.SetShortNamePhaseLabels(ckbPhase1, ckbPhase2, ckbPhase3);
                }
                catch
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Public with an event-handler signature so an owner can attach it to a phase-label
        /// change; it reapplies the same short names that Overcurrent_Load set.
        /// </summary>
        public void ScreenManager_PhaseLabelsChanged(object sender, EventArgs e)
        {
            ScreenManager.SetShortNamePhaseLabels(ckbPhase1, ckbPhase2, ckbPhase3);
        }

        /// <summary>
        /// Validate inputs values to ensure they make sense
        /// </summary>
        private void DataInputs_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the breakpoint order. The overloads must not fall from reset through I1 to I4,
            // and the times must not rise from t1 to t4. For overloads the lower breakpoint of a
            // broken pair is highlighted, for times the higher one: I1 = 30 with I2 = 20
            // highlights btnI1Overload, and t2 = 8 with t1 = 5 highlights btnI2Secs. Equal values
            // pass.
            this.btnResetIOverload.Highlight = this.btnResetIOverload.DoubleValue > this.btnI1Overload.DoubleValue;
            this.btnI1Overload.Highlight = this.btnI1Overload.DoubleValue > this.btnI2Overload.DoubleValue;
            this.btnI2Overload.Highlight = this.btnI2Overload.DoubleValue > this.btnI3Overload.DoubleValue;
            this.btnI3Overload.Highlight = this.btnI3Overload.DoubleValue > this.btnI4Overload.DoubleValue;

            this.btnI2Secs.Highlight = this.btnI2Secs.DoubleValue > this.btnI1Secs.DoubleValue;
            this.btnI3Secs.Highlight = this.btnI3Secs.DoubleValue > this.btnI2Secs.DoubleValue;
            this.btnI4Secs.Highlight = this.btnI4Secs.DoubleValue > this.btnI3Secs.DoubleValue;
        }

        /// <summary>
        /// Update values when value changed event is fired
        /// </summary>
        private void DataInputs_ValueChangedUI(object sender, EventArgs e)
        {
            // Subscribed to every input's ValueChangedUI. The order matters: UpdateGraph sets MinX
            // before UpdateZoneTimers places the markers, and RunSimulation comes last, so the
            // Expected values it writes are drawn by the next redraw rather than this one.
            this.UpdateGraph();
            this.UpdateZoneTimers();

            // Checked for null because the event has no handler until an owner attaches one.
            if (this.ValuesChanged != null)
            {
                ValuesChanged(this, EventArgs.Empty);
            }

            // Validation also runs from each input's ValueChanged event; calling it here keeps the
            // Highlight flags, and so ValidInputs, in step with the values just drawn.
            this.DataInputs_ValueChanged(sender, e);

            if (this._simulation)
            {
                this.RunSimulation();
            }
        }

        /// <summary>
        /// Updates the position of each zone time chart point
        /// </summary>
        public bool UpdateZoneTimers()
        {
            // Set this flag to true if I1 == I2 == I3 == I4 == Op I
            // If this flag is true we want to position the I1 = Op I points
            // next to each other to improve readability.
            bool I1Beside = false;
            // Set once any marker has to move, and returned to the caller.
            bool needsToUpdate = false;
            // Index 0 is the operative current and 1 to 4 are I1 to I4. The Expected displays are
            // read when primary currents are in use, the kA displays otherwise.
            float[] currentValues = new float[] {
                _usePrimaryCurrent ? Convert.ToSingle(this.dplyIopKAExpected.SingleValue) : this.dplyIopKA.SingleValue,
                _usePrimaryCurrent ? Convert.ToSingle(this.dplyI1KAExpected.SingleValue): this.dplyI1KA.SingleValue,
                _usePrimaryCurrent ? Convert.ToSingle(this.dplyI2KAExpected.SingleValue): this.dplyI2KA.SingleValue,
                _usePrimaryCurrent ? Convert.ToSingle(this.dplyI3KAExpected.SingleValue): this.dplyI3KA.SingleValue,
                _usePrimaryCurrent ? Convert.ToSingle(this.dplyI4KAExpected.SingleValue): this.dplyI4KA.SingleValue };

            // In live kA view each marker's X is its zone's current. In percent view or preview it
            // is the zone's overload input, and the I1Beside test compares against
            // btnResetIOverload instead of index 0.
            if (_displayKA && !ckbPreview.Checked)
            {
                lock (_chartPointsValues)
                {
                    // Y is the zone time capped at that zone's seconds input: with btnI1Secs = 10,
                    // _Zone1Time1 = 12 gives Y = 10, while _Zone1Time2 = 4 stays 4.
                    _chartPointsValues["I1T1"] = new PointF(currentValues[1], (float)_Zone1Time1 > btnI1Secs.SingleValue ? btnI1Secs.SingleValue : (float)_Zone1Time1);
                    _chartPointsValues["I1T2"] = new PointF(currentValues[1], (float)_Zone1Time2 > btnI1Secs.SingleValue ? btnI1Secs.SingleValue : (float)_Zone1Time2);
                    _chartPointsValues["I1T3"] = new PointF(currentValues[1], (float)_Zone1Time3 > btnI1Secs.SingleValue ? btnI1Secs.SingleValue : (float)_Zone1Time3);

                    _chartPointsValues["I2T1"] = new PointF(currentValues[2], (float)_Zone2Time1 > btnI2Secs.SingleValue ? btnI2Secs.SingleValue : (float)_Zone2Time1);
                    _chartPointsValues["I2T2"] = new PointF(currentValues[2], (float)_Zone2Time2 > btnI2Secs.SingleValue ? btnI2Secs.SingleValue : (float)_Zone2Time2);
                    _chartPointsValues["I2T3"] = new PointF(currentValues[2], (float)_Zone2Time3 > btnI2Secs.SingleValue ? btnI2Secs.SingleValue : (float)_Zone2Time3);

                    _chartPointsValues["I3T1"] = new PointF(currentValues[3], (float)_Zone3Time1 > btnI3Secs.SingleValue ? btnI3Secs.SingleValue : (float)_Zone3Time1);
                    _chartPointsValues["I3T2"] = new PointF(currentValues[3], (float)_Zone3Time2 > btnI3Secs.SingleValue ? btnI3Secs.SingleValue : (float)_Zone3Time2);
                    _chartPointsValues["I3T3"] = new PointF(currentValues[3], (float)_Zone3Time3 > btnI3Secs.SingleValue ? btnI3Secs.SingleValue : (float)_Zone3Time3);

                    _chartPointsValues["I4T1"] = new PointF(currentValues[4], (float)_Zone4Time1 > btnI4Secs.SingleValue ? btnI4Secs.SingleValue : (float)_Zone4Time1);
                    _chartPointsValues["I4T2"] = new PointF(currentValues[4], (float)_Zone4Time2 > btnI4Secs.SingleValue ? btnI4Secs.SingleValue : (float)_Zone4Time2);
                    _chartPointsValues["I4T3"] = new PointF(currentValues[4], (float)_Zone4Time3 > btnI4Secs.SingleValue ? btnI4Secs.SingleValue : (float)_Zone4Time3);
                }

                if (currentValues[1] == currentValues[2] &&
                    currentValues[1] == currentValues[3] &&
                    currentValues[1] == currentValues[4] &&
                    currentValues[1] == currentValues[0])
                {
                    I1Beside = true;
                }
            }
            else
            {
                lock (_chartPointsValues)
                {
                    _chartPointsValues["I1T1"] = new PointF(btnI1Overload.SingleValue, (float)_Zone1Time1 > btnI1Secs.SingleValue ? btnI1Secs.SingleValue : (float)_Zone1Time1);
                    _chartPointsValues["I1T2"] = new PointF(btnI1Overload.SingleValue, (float)_Zone1Time2 > btnI1Secs.SingleValue ? btnI1Secs.SingleValue : (float)_Zone1Time2);
                    _chartPointsValues["I1T3"] = new PointF(btnI1Overload.SingleValue, (float)_Zone1Time3 > btnI1Secs.SingleValue ? btnI1Secs.SingleValue : (float)_Zone1Time3);

                    _chartPointsValues["I2T1"] = new PointF(btnI2Overload.SingleValue, (float)_Zone2Time1 > btnI2Secs.SingleValue ? btnI2Secs.SingleValue : (float)_Zone2Time1);
                    _chartPointsValues["I2T2"] = new PointF(btnI2Overload.SingleValue, (float)_Zone2Time2 > btnI2Secs.SingleValue ? btnI2Secs.SingleValue : (float)_Zone2Time2);
                    _chartPointsValues["I2T3"] = new PointF(btnI2Overload.SingleValue, (float)_Zone2Time3 > btnI2Secs.SingleValue ? btnI2Secs.SingleValue : (float)_Zone2Time3);

                    _chartPointsValues["I3T1"] = new PointF(btnI3Overload.SingleValue, (float)_Zone3Time1 > btnI3Secs.SingleValue ? btnI3Secs.SingleValue : (float)_Zone3Time1);
                    _chartPointsValues["I3T2"] = new PointF(btnI3Overload.SingleValue, (float)_Zone3Time2 > btnI3Secs.SingleValue ? btnI3Secs.SingleValue : (float)_Zone3Time2);
                    _chartPointsValues["I3T3"] = new PointF(btnI3Overload.SingleValue, (float)_Zone3Time3 > btnI3Secs.SingleValue ? btnI3Secs.SingleValue : (float)_Zone3Time3);

                    _chartPointsValues["I4T1"] = new PointF(btnI4Overload.SingleValue, (float)_Zone4Time1 > btnI4Secs.SingleValue ? btnI4Secs.SingleValue : (float)_Zone4Time1);
                    _chartPointsValues["I4T2"] = new PointF(btnI4Overload.SingleValue, (float)_Zone4Time2 > btnI4Secs.SingleValue ? btnI4Secs.SingleValue : (float)_Zone4Time2);
                    _chartPointsValues["I4T3"] = new PointF(btnI4Overload.SingleValue, (float)_Zone4Time3 > btnI4Secs.SingleValue ? btnI4Secs.SingleValue : (float)_Zone4Time3);
                }

                // The same test in percent view, comparing the four overload inputs with the reset
                // overload.
                if (btnI1Overload.SingleValue == btnI2Overload.SingleValue &&
                    btnI1Overload.SingleValue == btnI3Overload.SingleValue &&
                    btnI1Overload.SingleValue == btnI4Overload.SingleValue &&
                    btnI1Overload.SingleValue == btnResetIOverload.SingleValue)
                {
                    I1Beside = true;
                }
            }

            lock (_chartPointsValues)
            {
                foreach (string key in _chartPointsValues.Keys)
                {
                    // PointF is a struct, so canvasValue is a copy. Changing it below leaves the
                    // stored value untouched, which also keeps the dictionary unmodified while its
                    // keys are being enumerated.
                    PointF canvasValue = _chartPointsValues[key];
                    MethodInvoker action = null;

                    if (I1Beside)
                    {
                        // With I1Beside set, every marker takes I1T1's X, so all twelve share one
                        // column.
                        canvasValue.X = _chartPointsValues["I1T1"].X;
                    }

                    // Shifts X by the axis minimum before UntransformPoint maps it to pixels: with
                    // MinX = 15, a current of 25 is passed as 10.
                    canvasValue.X -= graphPanel.MinX;
                    Point newLocation = graphPanel.UntransformPoint(
                        canvasValue);

                    // A marker already at the computed pixel is skipped, so no move or tooltip
                    // update is queued for it and it does not set needsToUpdate.
                    if (_chartPoints[key].Location != newLocation)
                    {
                        action = delegate
                        {
                            _chartPoints[key].Location = newLocation;
                            // The tooltip shows the key and the capped Y value, read from
                            // _chartPointsValues when the action runs.
                            toolTip.SetToolTip(_chartPoints[key],
                                string.Format(Properties.Messages.OvercurrentPointToolTip, key,
                                _chartPointsValues[key].Y));
                        };

                        // The values can arrive from a data thread, so the move is queued to the
                        // thread that owns the marker control without waiting while the lock is held.
                        if (_chartPoints[key].InvokeRequired)
                        {
                            _chartPoints[key].BeginInvoke(action);
                        }
                        else
                        {
                            action();
                        }

                        needsToUpdate = true;
                    }
                }
            }

            // True when any marker moved; the callers in this class ignore the value.
            return needsToUpdate;
        }

        /// <summary>
        /// Updates the overcurrent curves and the opI stick. 
        /// </summary>
        public void UpdateGraph()
        {
            // Redraws the OC curve and the vertical OpI line, then resizes both axes from the
            // current points; UpdateZoneTimers relies on the MinX set here.
            List<PointF> values;
            List<string[]> names;

            values = new List<PointF>();
            names = new List<string[]>();

            // Reads as (kA view and not preview) or simulation. In simulation the curve uses the
            // current displays even in percent view, while opI below ignores simulation and
            // follows only the kA and preview test.
            if (_displayKA && !ckbPreview.Checked || _simulation)
            {
                values.Add(new PointF(_usePrimaryCurrent ? Convert.ToSingle(this.dplyI1KAExpected.SingleValue) : this.dplyI1KA.SingleValue, this.btnI1Secs.SingleValue));
                values.Add(new PointF(_usePrimaryCurrent ? Convert.ToSingle(this.dplyI2KAExpected.SingleValue) : this.dplyI2KA.SingleValue, this.btnI2Secs.SingleValue));
                values.Add(new PointF(_usePrimaryCurrent ? Convert.ToSingle(this.dplyI3KAExpected.SingleValue) : this.dplyI3KA.SingleValue, this.btnI3Secs.SingleValue));
                values.Add(new PointF(_usePrimaryCurrent ? Convert.ToSingle(this.dplyI4KAExpected.SingleValue) : this.dplyI4KA.SingleValue, this.btnI4Secs.SingleValue));
            }
            else
            {
                values.Add(new PointF(this.btnI1Overload.SingleValue, this.btnI1Secs.SingleValue));
                values.Add(new PointF(this.btnI2Overload.SingleValue, this.btnI2Secs.SingleValue));
                values.Add(new PointF(this.btnI3Overload.SingleValue, this.btnI3Secs.SingleValue));
                values.Add(new PointF(this.btnI4Overload.SingleValue, this.btnI4Secs.SingleValue));
            }

            // One label pair per point, in the same order as values, naming each breakpoint's
            // current and its time.
            names.Add(new string[] { "I1", "t1" });
            names.Add(new string[] { "I2", "t2" });
            names.Add(new string[] { "I3", "t3" });
            names.Add(new string[] { "I4", "t4" });

            this.graphPanel.AddCurve("OC", values, names, Color.Firebrick);

            float maxX, maxY, opI;
            // Both maxima start at float.MinValue and are always replaced, since values always
            // holds four points.
            maxX = maxY = float.MinValue;            
            opI = _displayKA && !ckbPreview.Checked ? this.dplyIopKA.SingleValue : this.btnResetIOverload.SingleValue;
            // Round the value
            opI = Convert.ToSingle(Math.Floor(opI));
          
            foreach (PointF p in values)
            {
                if (p.X > maxX)
                {
                    // maxX keeps the ceiling of the largest current. For X values 3.2 and 3.7, the
                    // first sets maxX to 4, and the second, not above 4, leaves it there.
                    maxX = Convert.ToSingle(Math.Ceiling(p.X));
                }
                if (p.Y > maxY)
                {
                    maxY = p.Y;
                }
            }

            if (opI >= graphPanel.MaxX)
            {
                graphPanel.MaxX = opI + 1.0f;
            }
                       
            // The axis starts 10 below opI when the curve reaches more than 10 past it, otherwise
            // 1 below. opI = 100 with maxX = 130 gives MinX = 90 and ticks of 10; opI = 5 with
            // maxX = 9 gives MinX = 4 and ticks of 1.
            graphPanel.MinX = opI-((maxX - opI) > 10 ? 10 : 1);
            graphPanel.MaxX = maxX;
            // The Y range ends at the largest breakpoint time, which the OpI line below also
            // reaches.
            graphPanel.MaxY = maxY;

            values = new List<PointF>();
            // Two points at the same X make the OpI curve a vertical line from zero up to maxY.
            values.Add(new PointF(opI, 0.0f));
            values.Add(new PointF(opI, maxY));

            this.graphPanel.AddCurve("OpI", values, Color.MediumSlateBlue);

            graphPanel.AxisXTickMarkSpan = ((maxX-opI) > 10 ? 10 : 1);
            // The Y ticks step by 5 once the top time reaches 20, otherwise by 1.
            graphPanel.AxisYTickMarkSpan = maxY >= 20 ? 5 : 1;
        }

        /// <summary>
        /// Used to update paths after a new BasePath has been assigned
        /// </summary>
        private void SubscribeDisplays()
        {
            // Only direct children of pnlTransfData are visited; a registered display nested
            // deeper keeps its old path.
            foreach (Control c in pnlTransfData.Controls)
            {
                IDataDisplay display = c as IDataDisplay;

                if ((display != null) && _pathManager.ContainsKey(display))
                {
                    // The subscription is dropped before the path changes and renewed afterwards,
                    // so ModelManager is asked for the display under its new path.
                    ModelManager.Instance.Unsubscribe(display);

                    // A template with {0} gets the first of Furnace, Substation or Reactor found
                    // in BasePath, checked case-sensitively in that order. A template such as
                    // "CaveInBreakpoints.{0}Current1" with a base path containing Substation
                    // becomes "CaveInBreakpoints.SubstationCurrent1". If none matches, the display
                    // is resubscribed with its path unchanged.
                    if (_pathManager[display].Contains("{0}"))
                    {
                        if (_basePath.Contains("Furnace"))
                        {
                            display.DataSourcePath = string.Format(
                                CultureInfo.InvariantCulture,
                                _pathManager[display], "Furnace");
                        }
                        else if (_basePath.Contains("Substation"))
                        {
                            display.DataSourcePath = string.Format(
                                CultureInfo.InvariantCulture,
                                _pathManager[display], "Substation");
                        }
                        else if (_basePath.Contains("Reactor"))
                        {
                            display.DataSourcePath = string.Format(
                                CultureInfo.InvariantCulture,
                                _pathManager[display], "Reactor");
                        }
                    }
                    else
                    {
                        // A template without a placeholder is made relative to BasePath, joined by
                        // a dot: base "A" and template "B" give "A.B".
                        display.DataSourcePath = _basePath + "." + _pathManager[display];
                    }

                    ModelManager.Instance.Subscribe(display);
                }
            }

            // Redraws because the resubscribed displays may now carry values from another source.
            this.UpdateGraph();
            this.UpdateZoneTimers();
        }

        /// <summary>
        /// Updates the kA stick and that phase overcurrent point when IEC I1 point changes
        /// </summary>
        private void dplyCurrentPhase1_ValueChanged(object sender, EventArgs e)
        {
            // A stick is drawn only in live kA view with this phase ticked; otherwise nothing
            // happens, and any stick already on the graph stays as it was. Its color matches
            // ckbPhase1's designer ForeColor.
            if (_displayKA && ckbPhase1.Checked && !ckbPreview.Checked)
            {
                float value = this.dplyCurrentPhase1.SingleValue;
                this.graphPanel.AddStick("Current1", value, Color.MediumBlue);
            }
        }

        /// <summary>
        /// Updates the kA stick and that phase overcurrent point when IEC I2 point changes
        /// </summary>
        private void dplyCurrentPhase2_ValueChanged(object sender, EventArgs e)
        {
            // The same rule as phase 1, drawn under key Current2 in Firebrick to match ckbPhase2.
            if (_displayKA && ckbPhase2.Checked && !ckbPreview.Checked)
            {
                float value = this.dplyCurrentPhase2.SingleValue;
                this.graphPanel.AddStick("Current2", value, Color.Firebrick);
            }
        }

        /// <summary>
        /// Updates the kA stick and that phase overcurrent point when IEC I3 point changes
        /// </summary>
        private void dplyCurrentPhase3_ValueChanged(object sender, EventArgs e)
        {
            // The same rule, drawn under key Current3 in Green to match ckbPhase3.
            if (_displayKA && ckbPhase3.Checked && !ckbPreview.Checked)
            {
                float value = this.dplyCurrentPhase3.SingleValue;
                this.graphPanel.AddStick("Current3", value, Color.Green);
            }
        }

        /// <summary>
        /// Updates the kA stick and that phase overcurrent point when Phase 1 is checked
        /// </summary>
        private void ckbPhase1_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking replays the value handler, which draws the stick only if the kA and preview
            // conditions also hold; unticking removes the Current1 stick in any mode.
            if (ckbPhase1.Checked)
            {
                dplyCurrentPhase1_ValueChanged(sender, e);
            }
            else
            {
                this.graphPanel.RemoveStick("Current1");
            }
        }

        /// <summary>
        /// Updates the kA stick and that phase overcurrent point when Phase 2 is checked
        /// </summary>
        private void ckbPhase2_CheckedChanged(object sender, EventArgs e)
        {
            // As for phase 1, for the Current2 stick.
            if (ckbPhase2.Checked)
            {
                dplyCurrentPhase2_ValueChanged(sender, e);
            }
            else
            {
                this.graphPanel.RemoveStick("Current2");
            }
        }

        /// <summary>
        /// Updates the kA stick and that phase overcurrent point when Phase 3 is checked
        /// </summary>
        private void ckbPhase3_CheckedChanged(object sender, EventArgs e)
        {
            // As for phase 1, for the Current3 stick.
            if (ckbPhase3.Checked)
            {
                dplyCurrentPhase3_ValueChanged(sender, e);
            }
            else
            {
                this.graphPanel.RemoveStick("Current3");
            }
        }

        /// <summary>
        /// Exctrapolates generic display control methods to all KA use display controls
        /// including KA axis automatic adjustments in the graph. The method set I1, I2, I3, I4 
        /// and Op I points to the respective kA value associated to that current and sets the 
        /// tag property of the display with that value in "kA" or "A", no matter what the property UsePrimaryCurrent is set.
        /// </summary>
        private void dplyCurrentKA_ValueChanged(object sender, EventArgs e)
        {
            // Shared ValueChanged handler of dplyIopKA and dplyI1KA to dplyI4KA, also called
            // directly by UpdateCurrentValues. The guard drops any call made while another is
            // still running.
            if (!_updatingFromValueChanged)
            {
                try
                {
                    _updatingFromValueChanged = true;

                    // A sender that is not a NumericDisplay makes the next line throw; the catch
                    // below logs it, and the finally clears the guard.
                    NumericDisplay dplySender = sender as NumericDisplay;

                    double value = dplySender.DoubleValue;

                    Control[] controls;

                    if (_usePrimaryCurrent)
                    {
                        // Converts to primary amperes using the furnace tap and the furnace HV and
                        // LV voltages, whatever BasePath selects. With a value of 50, HV_VLL 33000
                        // and LV_VLL 1000, the ratio is 33 and the result is 50 × 1000 / 33 ≈
                        // 1515.2.
                        int tapPos = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");
                        double HV_VLL = Util.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + tapPos + "].HV_VLL");
                        double LV_VLL = Util.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + tapPos + "].LV_VLL");

                        value = value * 1000 / (HV_VLL / LV_VLL);
                    }

                    // An HV_VLL of zero makes the ratio zero and the value infinite, and that case
                    // is skipped here. In simulation nothing is written, which leaves the Expected
                    // displays to RunSimulation.
                    if (!Double.IsInfinity(value) && !_simulation)
                    {
                        // The Expected twin is found by name among pnlTransfData's direct
                        // children, so dplyI1KA writes to dplyI1KAExpected; renaming either
                        // control drops this update without any error.
                        controls = this.pnlTransfData.Controls.Find(dplySender.Name + "Expected", false);
                        if (controls != null && controls.Length > 0)
                        {
                            ((NumericDisplay)controls[0]).Value = value;
                        }

                        if (!object.Equals(value, Convert.ToDouble(dplySender.Tag)))
                        {
                            dplySender.Tag = value;

                            UpdateGraph();
                            UpdateZoneTimers();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged with TimeClient's UTC time and not rethrown, so one
                    // failing display does not stop the other calls in UpdateCurrentValues.
                    Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, ex);
                }
                finally
                {
                    // Cleared in finally so that an exception cannot leave the handler locked out.
                    _updatingFromValueChanged = false;
                }
            }
        }

        /// <summary>
        /// Clears the content of graph panel an sets the visibility of the kA display controls to true/false when the checkbox is checked/unchecked.
        /// </summary>
        private void ckbPreview_CheckedChanged(object sender, EventArgs e)
        {
            // Clears graphPanel before the view switches; SetupDisplayKA then redraws the curve in
            // the chosen units.
            graphPanel.Clear();

            // Preview shows the percent layout while _displayKA stays true, so unticking returns
            // to live kA view without going through the DisplayKA property.
            SetupDisplayKA(!ckbPreview.Checked);
            // SetupDisplayKA has already called UpdateZoneTimers; this second call finds the
            // markers in place unless a value changed in between.
            this.UpdateZoneTimers();
        }

        #region Drag and drop events of the CustomGroupBox which worked better than the derived events of this UserControl.
        private void gpbCaveIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Re-raises the group box's mouse-down as this control's own event with the same
            // arguments, so the coordinates stay relative to gpbCaveIn.
            this.OnMouseDown(e);
        }

        private void gpbCaveIn_DragEnter(object sender, DragEventArgs e)
        {
            // Drag events are forwarded the same way, so handlers attached to this control see
            // drags over the group box.
            this.OnDragEnter(e);
        }

        private void gpbCaveIn_DragDrop(object sender, DragEventArgs e)
        {
            this.OnDragDrop(e);
        }
        #endregion
        #endregion

        #region Public methods

        /// <summary>
        /// Updates all the current displays
        /// </summary>
        public void UpdateCurrentValues()
        {
            // Runs the kA handler for Op I, then I1 to I4, with null event arguments, which the
            // handler never reads; each display redraws only if its value differs from its Tag.
            this.dplyCurrentKA_ValueChanged(dplyIopKA, null);
            this.dplyCurrentKA_ValueChanged(dplyI1KA, null);
            this.dplyCurrentKA_ValueChanged(dplyI2KA, null);
            this.dplyCurrentKA_ValueChanged(dplyI3KA, null);
            this.dplyCurrentKA_ValueChanged(dplyI4KA, null);
        }

        /// <summary>
        /// Gets or sets whether this control is in simulation mode
        /// </summary>
        public bool Simulation
        {
            get { return _simulation; }
            set
            {
                // Entering simulation brings the Expected displays to the front. Leaving it sends
                // them back only when primary currents are not in use, since they then still show
                // converted values.
                _simulation = value;

                if (_simulation)
                {
                    this.dplyIopKAExpected.BringToFront();
                    this.dplyI1KAExpected.BringToFront();
                    this.dplyI2KAExpected.BringToFront();
                    this.dplyI3KAExpected.BringToFront();
                    this.dplyI4KAExpected.BringToFront();
                }
                else
                {
                    if (!_usePrimaryCurrent)
                    {
                        this.dplyIopKAExpected.SendToBack();
                        this.dplyI1KAExpected.SendToBack();
                        this.dplyI2KAExpected.SendToBack();
                        this.dplyI3KAExpected.SendToBack();
                        this.dplyI4KAExpected.SendToBack();
                    }
                }

                // Runs in both directions, so the Expected displays are recomputed from the model
                // before UpdateGraph redraws with them.
                RunSimulation();

                this.UpdateGraph();
            }

        }

        /// <summary>
        /// When in simulation mode, this method calculates the theoretical overcurrent
        /// protection values
        /// </summary>
        public void RunSimulation()
        {
            // Starts from one transformer; only the Substation branch reads a different count.
            double Iop = 0.0;
            int tapPos = 0;
            double numberOfTransformers = 1.0;

            string currentPath = string.Empty;

            // Uses the same Furnace, Substation, Reactor precedence as SubscribeDisplays. Each
            // string.Format call here gets a path with no placeholder, so it returns the
            // concatenated path unchanged.
            if (_basePath.Contains("Furnace"))
            {
                currentPath = "ElectricalSystem.Furnace";
                tapPos = ModelManager.Instance.GetIntValue("TapStatus.FurnaceTapActual");

                Iop = Util.GetDoubleValue(string.Format(currentPath + ".[Number=" + tapPos + "].HV_AL", currentPath));
            }
            else if (_basePath.Contains("Substation"))
            {
                currentPath = "ElectricalSystem.Substation";
                tapPos = ModelManager.Instance.GetIntValue("TapStatus.SubstationTapActual");

                Iop = Util.GetDoubleValue(string.Format(currentPath + ".[Number=" + tapPos + "].LV_AL", currentPath));
                // The substation rating is multiplied by this NumberOfTransformers when opKA is
                // computed below.
                numberOfTransformers = Util.GetDoubleValue(string.Format("{0}.NumberOfTransformers", currentPath));
            }
            else if (_basePath.Contains("Reactor"))
            {
                currentPath = "ElectricalSystem.Reactor";
                tapPos = ModelManager.Instance.GetIntValue("TapStatus.ReactorTapActual");

                Iop = Util.GetDoubleValue(string.Format(currentPath + ".[Number=" + tapPos + "].I", currentPath));
            }
            else
            {
                // With no matching base path nothing is computed, and the Expected displays keep
                // their previous values.
                return;
            }

            double RatedOverloadPct = Util.GetDoubleValue(string.Format("{0}.RatedOverloadPct", currentPath));

            // The rated current is raised by the rated overload percentage and multiplied by the
            // transformer count: Iop = 1000, RatedOverloadPct = 20 and two transformers give 1000
            // × 1.2 × 2 = 2400.
            double opKA = Iop * (1 + RatedOverloadPct / 100) * numberOfTransformers;
            if (!_usePrimaryCurrent)
            {
                // Without primary currents the result is scaled by the furnace HV/LV ratio for the
                // same tap number and divided by 1000, whichever branch was taken. 2400 with 33000
                // / 1000 gives 2400 × 33 / 1000 = 79.2, and an LV_VLL of zero yields 0.
                double HV_VLL = Util.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + tapPos + "].HV_VLL");
                double LV_VLL = Util.GetDoubleValue("ElectricalSystem.Furnace.[Number=" + tapPos + "].LV_VLL");

                opKA = (LV_VLL != 0 ? opKA * (HV_VLL / LV_VLL) / 1000 : 0);
            }

            // Each Expected value applies that breakpoint's overload percentage to opKA: with opKA
            // = 79.2, an I1 overload of 50 gives 118.8 and a reset overload of -10 gives 71.28.
            this.dplyIopKAExpected.Value = opKA * (1 + (double)this.btnResetIOverload.Value / 100);
            this.dplyI1KAExpected.Value = opKA * (1 + (double)this.btnI1Overload.Value / 100);
            this.dplyI2KAExpected.Value = opKA * (1 + (double)this.btnI2Overload.Value / 100);
            this.dplyI3KAExpected.Value = opKA * (1 + (double)this.btnI3Overload.Value / 100);
            this.dplyI4KAExpected.Value = opKA * (1 + (double)this.btnI4Overload.Value / 100);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns toolTip, before the base class disposes
            // the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Overcurrent));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gpbCaveIn = new SelviVex.Widgets.CustomGroupBox();
            this.graphPanel = new SelviVex.Widgets.GraphPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dplyActualTap = new SelviVex.Widgets.Data.NumericDisplay();
            this.ckbPreview = new SelviVex.Widgets.CustomCheckBox();
            this.lblI = new System.Windows.Forms.Label();
            this.ckbPhase1 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPhase2 = new SelviVex.Widgets.CustomCheckBox();
            this.ckbPhase3 = new SelviVex.Widgets.CustomCheckBox();
            this.pnlTransfData = new System.Windows.Forms.Panel();
            this.btnI4Overload = new SelviVex.Widgets.Data.NumericInput();
            this.btnI3Overload = new SelviVex.Widgets.Data.NumericInput();
            this.dplyIopKA = new SelviVex.Widgets.Data.NumericDisplay();
            this.label20 = new System.Windows.Forms.Label();
            this.btnI1Secs = new SelviVex.Widgets.Data.NumericInput();
            this.label21 = new System.Windows.Forms.Label();
            this.btnI2Overload = new SelviVex.Widgets.Data.NumericInput();
            this.label19 = new System.Windows.Forms.Label();
            this.dplyI4KA = new SelviVex.Widgets.Data.NumericDisplay();
            this.label18 = new System.Windows.Forms.Label();
            this.dplyI3KA = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnI1Overload = new SelviVex.Widgets.Data.NumericInput();
            this.dplyI2KA = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnI2Secs = new SelviVex.Widgets.Data.NumericInput();
            this.btnI4Secs = new SelviVex.Widgets.Data.NumericInput();
            this.btnI3Secs = new SelviVex.Widgets.Data.NumericInput();
            this.dplyI1KA = new SelviVex.Widgets.Data.NumericDisplay();
            this.btnResetIOverload = new SelviVex.Widgets.Data.NumericInput();
            this.lblReset = new SelviVex.Widgets.CustomLabel();
            this.lblI1 = new SelviVex.Widgets.CustomLabel();
            this.lblI3 = new SelviVex.Widgets.CustomLabel();
            this.lblI2 = new SelviVex.Widgets.CustomLabel();
            this.lblI4 = new SelviVex.Widgets.CustomLabel();
            this.bvlColorOpI = new SelviVex.Widgets.BevelControl();
            this.dplyIopKAExpected = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyI4KAExpected = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyI3KAExpected = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyI2KAExpected = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyI1KAExpected = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCurrentPhase3 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCurrentPhase2 = new SelviVex.Widgets.Data.NumericDisplay();
            this.dplyCurrentPhase1 = new SelviVex.Widgets.Data.NumericDisplay();
            this.label59 = new System.Windows.Forms.Label();
            this.lblPercentageOverload = new SelviVex.Widgets.CustomLabel();
            this.label27 = new SelviVex.Widgets.CustomLabel();
            this.lblkA = new SelviVex.Widgets.CustomLabel();
            this.gpbCaveIn.SuspendLayout();
            this.pnlTransfData.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 3000;
            this.toolTip.InitialDelay = 300;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 20;
            this.toolTip.UseAnimation = false;
            this.toolTip.UseFading = false;
            // 
            // gpbCaveIn
            // 
            resources.ApplyResources(this.gpbCaveIn, "gpbCaveIn");
            this.gpbCaveIn.Controls.Add(this.graphPanel);
            this.gpbCaveIn.Controls.Add(this.label1);
            this.gpbCaveIn.Controls.Add(this.dplyActualTap);
            this.gpbCaveIn.Controls.Add(this.ckbPreview);
            this.gpbCaveIn.Controls.Add(this.lblI);
            this.gpbCaveIn.Controls.Add(this.ckbPhase1);
            this.gpbCaveIn.Controls.Add(this.ckbPhase2);
            this.gpbCaveIn.Controls.Add(this.ckbPhase3);
            this.gpbCaveIn.Controls.Add(this.pnlTransfData);
            this.gpbCaveIn.Controls.Add(this.dplyCurrentPhase3);
            this.gpbCaveIn.Controls.Add(this.dplyCurrentPhase2);
            this.gpbCaveIn.Controls.Add(this.dplyCurrentPhase1);
            this.gpbCaveIn.Controls.Add(this.label59);
            this.gpbCaveIn.Controls.Add(this.lblPercentageOverload);
            this.gpbCaveIn.Controls.Add(this.label27);
            this.gpbCaveIn.Controls.Add(this.lblkA);
            this.gpbCaveIn.Name = "gpbCaveIn";
            this.toolTip.SetToolTip(this.gpbCaveIn, resources.GetString("gpbCaveIn.ToolTip"));
            this.gpbCaveIn.DragDrop += new System.Windows.Forms.DragEventHandler(this.gpbCaveIn_DragDrop);
            this.gpbCaveIn.DragEnter += new System.Windows.Forms.DragEventHandler(this.gpbCaveIn_DragEnter);
            this.gpbCaveIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gpbCaveIn_MouseDown);
            // 
            // graphPanel
            // 
            resources.ApplyResources(this.graphPanel, "graphPanel");
            this.graphPanel.AxisXTickMarkSpan = 1F;
            this.graphPanel.AxisYTickMarkSpan = 1F;
            this.graphPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.graphPanel.CurvesSmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            this.graphPanel.MaxX = 10F;
            this.graphPanel.MaxY = 4F;
            this.graphPanel.MinX = 0F;
            this.graphPanel.MinY = 0F;
            this.graphPanel.Name = "graphPanel";
            this.graphPanel.ShowPointXProjection = true;
            this.graphPanel.ShowPointYProjection = true;
            this.toolTip.SetToolTip(this.graphPanel, resources.GetString("graphPanel.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // dplyActualTap
            // 
            resources.ApplyResources(this.dplyActualTap, "dplyActualTap");
            this.dplyActualTap.Format = "0";
            this.dplyActualTap.Name = "dplyActualTap";
            this.dplyActualTap.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // ckbPreview
            // 
            resources.ApplyResources(this.ckbPreview, "ckbPreview");
            this.ckbPreview.BackColor = System.Drawing.Color.Transparent;
            this.ckbPreview.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbPreview.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ckbPreview.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbPreview.ForeColor = System.Drawing.Color.Black;
            this.ckbPreview.Name = "ckbPreview";
            this.toolTip.SetToolTip(this.ckbPreview, resources.GetString("ckbPreview.ToolTip"));
            this.ckbPreview.UseVisualStyleBackColor = false;
            this.ckbPreview.CheckedChanged += new System.EventHandler(this.ckbPreview_CheckedChanged);
            // 
            // lblI
            // 
            resources.ApplyResources(this.lblI, "lblI");
            this.lblI.BackColor = System.Drawing.Color.Transparent;
            this.lblI.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblI.ForeColor = System.Drawing.Color.Black;
            this.lblI.Name = "lblI";
            this.toolTip.SetToolTip(this.lblI, resources.GetString("lblI.ToolTip"));
            // 
            // ckbPhase1
            // 
            resources.ApplyResources(this.ckbPhase1, "ckbPhase1");
            this.ckbPhase1.BackColor = System.Drawing.Color.Transparent;
            this.ckbPhase1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbPhase1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ckbPhase1.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbPhase1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbPhase1.Name = "ckbPhase1";
            this.toolTip.SetToolTip(this.ckbPhase1, resources.GetString("ckbPhase1.ToolTip"));
            this.ckbPhase1.UseVisualStyleBackColor = false;
            this.ckbPhase1.CheckedChanged += new System.EventHandler(this.ckbPhase1_CheckedChanged);
            // 
            // ckbPhase2
            // 
            resources.ApplyResources(this.ckbPhase2, "ckbPhase2");
            this.ckbPhase2.BackColor = System.Drawing.Color.Transparent;
            this.ckbPhase2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbPhase2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ckbPhase2.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbPhase2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbPhase2.Name = "ckbPhase2";
            this.toolTip.SetToolTip(this.ckbPhase2, resources.GetString("ckbPhase2.ToolTip"));
            this.ckbPhase2.UseVisualStyleBackColor = false;
            this.ckbPhase2.CheckedChanged += new System.EventHandler(this.ckbPhase2_CheckedChanged);
            // 
            // ckbPhase3
            // 
            resources.ApplyResources(this.ckbPhase3, "ckbPhase3");
            this.ckbPhase3.BackColor = System.Drawing.Color.Transparent;
            this.ckbPhase3.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbPhase3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ckbPhase3.Font2 = new System.Drawing.Font("Arial", 12F);
            this.ckbPhase3.ForeColor = System.Drawing.Color.Green;
            this.ckbPhase3.Name = "ckbPhase3";
            this.toolTip.SetToolTip(this.ckbPhase3, resources.GetString("ckbPhase3.ToolTip"));
            this.ckbPhase3.UseVisualStyleBackColor = false;
            this.ckbPhase3.CheckedChanged += new System.EventHandler(this.ckbPhase3_CheckedChanged);
            // 
            // pnlTransfData
            // 
            resources.ApplyResources(this.pnlTransfData, "pnlTransfData");
            this.pnlTransfData.BackColor = System.Drawing.Color.Transparent;
            this.pnlTransfData.Controls.Add(this.btnI4Overload);
            this.pnlTransfData.Controls.Add(this.btnI3Overload);
            this.pnlTransfData.Controls.Add(this.dplyIopKA);
            this.pnlTransfData.Controls.Add(this.label20);
            this.pnlTransfData.Controls.Add(this.btnI1Secs);
            this.pnlTransfData.Controls.Add(this.label21);
            this.pnlTransfData.Controls.Add(this.btnI2Overload);
            this.pnlTransfData.Controls.Add(this.label19);
            this.pnlTransfData.Controls.Add(this.dplyI4KA);
            this.pnlTransfData.Controls.Add(this.label18);
            this.pnlTransfData.Controls.Add(this.dplyI3KA);
            this.pnlTransfData.Controls.Add(this.btnI1Overload);
            this.pnlTransfData.Controls.Add(this.dplyI2KA);
            this.pnlTransfData.Controls.Add(this.btnI2Secs);
            this.pnlTransfData.Controls.Add(this.btnI4Secs);
            this.pnlTransfData.Controls.Add(this.btnI3Secs);
            this.pnlTransfData.Controls.Add(this.dplyI1KA);
            this.pnlTransfData.Controls.Add(this.btnResetIOverload);
            this.pnlTransfData.Controls.Add(this.lblReset);
            this.pnlTransfData.Controls.Add(this.lblI1);
            this.pnlTransfData.Controls.Add(this.lblI3);
            this.pnlTransfData.Controls.Add(this.lblI2);
            this.pnlTransfData.Controls.Add(this.lblI4);
            this.pnlTransfData.Controls.Add(this.bvlColorOpI);
            this.pnlTransfData.Controls.Add(this.dplyIopKAExpected);
            this.pnlTransfData.Controls.Add(this.dplyI4KAExpected);
            this.pnlTransfData.Controls.Add(this.dplyI3KAExpected);
            this.pnlTransfData.Controls.Add(this.dplyI2KAExpected);
            this.pnlTransfData.Controls.Add(this.dplyI1KAExpected);
            this.pnlTransfData.Name = "pnlTransfData";
            this.toolTip.SetToolTip(this.pnlTransfData, resources.GetString("pnlTransfData.ToolTip"));
            // 
            // btnI4Overload
            // 
            resources.ApplyResources(this.btnI4Overload, "btnI4Overload");
            this.btnI4Overload.DataSourcePath = "OverloadI4";
            this.btnI4Overload.MaxValue = "200";
            this.btnI4Overload.MinValue = "-100";
            this.btnI4Overload.Name = "btnI4Overload";
            this.btnI4Overload.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI4Overload.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnI3Overload
            // 
            resources.ApplyResources(this.btnI3Overload, "btnI3Overload");
            this.btnI3Overload.DataSourcePath = "OverloadI3";
            this.btnI3Overload.MaxValue = "200";
            this.btnI3Overload.MinValue = "-100";
            this.btnI3Overload.Name = "btnI3Overload";
            this.btnI3Overload.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI3Overload.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // dplyIopKA
            // 
            resources.ApplyResources(this.dplyIopKA, "dplyIopKA");
            this.dplyIopKA.DataSourcePath = "CaveInBreakpoints.{0}Current0";
            this.dplyIopKA.Name = "dplyIopKA";
            this.dplyIopKA.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyIopKA.ValueChanged += new System.EventHandler(this.dplyCurrentKA_ValueChanged);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            this.toolTip.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            // 
            // btnI1Secs
            // 
            resources.ApplyResources(this.btnI1Secs, "btnI1Secs");
            this.btnI1Secs.DataSourcePath = "OverloadTimeI1";
            this.btnI1Secs.MaxValue = "1000";
            this.btnI1Secs.Name = "btnI1Secs";
            this.btnI1Secs.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI1Secs.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            this.toolTip.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // btnI2Overload
            // 
            resources.ApplyResources(this.btnI2Overload, "btnI2Overload");
            this.btnI2Overload.DataSourcePath = "OverloadI2";
            this.btnI2Overload.MaxValue = "200";
            this.btnI2Overload.MinValue = "-100";
            this.btnI2Overload.Name = "btnI2Overload";
            this.btnI2Overload.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI2Overload.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            this.toolTip.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // dplyI4KA
            // 
            resources.ApplyResources(this.dplyI4KA, "dplyI4KA");
            this.dplyI4KA.DataSourcePath = "CaveInBreakpoints.{0}Current4";
            this.dplyI4KA.Name = "dplyI4KA";
            this.dplyI4KA.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI4KA.ValueChanged += new System.EventHandler(this.dplyCurrentKA_ValueChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            this.toolTip.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // dplyI3KA
            // 
            resources.ApplyResources(this.dplyI3KA, "dplyI3KA");
            this.dplyI3KA.DataSourcePath = "CaveInBreakpoints.{0}Current3";
            this.dplyI3KA.Name = "dplyI3KA";
            this.dplyI3KA.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI3KA.ValueChanged += new System.EventHandler(this.dplyCurrentKA_ValueChanged);
            // 
            // btnI1Overload
            // 
            resources.ApplyResources(this.btnI1Overload, "btnI1Overload");
            this.btnI1Overload.DataSourcePath = "OverloadI1";
            this.btnI1Overload.MaxValue = "200";
            this.btnI1Overload.MinValue = "-100";
            this.btnI1Overload.Name = "btnI1Overload";
            this.btnI1Overload.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI1Overload.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // dplyI2KA
            // 
            resources.ApplyResources(this.dplyI2KA, "dplyI2KA");
            this.dplyI2KA.DataSourcePath = "CaveInBreakpoints.{0}Current2";
            this.dplyI2KA.Name = "dplyI2KA";
            this.dplyI2KA.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI2KA.ValueChanged += new System.EventHandler(this.dplyCurrentKA_ValueChanged);
            // 
            // btnI2Secs
            // 
            resources.ApplyResources(this.btnI2Secs, "btnI2Secs");
            this.btnI2Secs.DataSourcePath = "OverloadTimeI2";
            this.btnI2Secs.MaxValue = "1000";
            this.btnI2Secs.Name = "btnI2Secs";
            this.btnI2Secs.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI2Secs.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnI4Secs
            // 
            resources.ApplyResources(this.btnI4Secs, "btnI4Secs");
            this.btnI4Secs.DataSourcePath = "OverloadTimeI4";
            this.btnI4Secs.MaxValue = "1000";
            this.btnI4Secs.Name = "btnI4Secs";
            this.btnI4Secs.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI4Secs.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // btnI3Secs
            // 
            resources.ApplyResources(this.btnI3Secs, "btnI3Secs");
            this.btnI3Secs.DataSourcePath = "OverloadTimeI3";
            this.btnI3Secs.MaxValue = "1000";
            this.btnI3Secs.Name = "btnI3Secs";
            this.btnI3Secs.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnI3Secs.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // dplyI1KA
            // 
            resources.ApplyResources(this.dplyI1KA, "dplyI1KA");
            this.dplyI1KA.DataSourcePath = "CaveInBreakpoints.{0}Current1";
            this.dplyI1KA.Name = "dplyI1KA";
            this.dplyI1KA.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyI1KA.ValueChanged += new System.EventHandler(this.dplyCurrentKA_ValueChanged);
            // 
            // btnResetIOverload
            // 
            resources.ApplyResources(this.btnResetIOverload, "btnResetIOverload");
            this.btnResetIOverload.DataSourcePath = "OperativeCurrent";
            this.btnResetIOverload.MaxValue = "200";
            this.btnResetIOverload.MinValue = "-100";
            this.btnResetIOverload.Name = "btnResetIOverload";
            this.btnResetIOverload.ValueChanged += new System.EventHandler(this.DataInputs_ValueChanged);
            this.btnResetIOverload.ValueChangedUI += new System.EventHandler(this.DataInputs_ValueChangedUI);
            // 
            // lblReset
            // 
            resources.ApplyResources(this.lblReset, "lblReset");
            this.lblReset.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblReset.Name = "lblReset";
            this.lblReset.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblReset, resources.GetString("lblReset.ToolTip"));
            // 
            // lblI1
            // 
            resources.ApplyResources(this.lblI1, "lblI1");
            this.lblI1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblI1.Name = "lblI1";
            this.lblI1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblI1, resources.GetString("lblI1.ToolTip"));
            // 
            // lblI3
            // 
            resources.ApplyResources(this.lblI3, "lblI3");
            this.lblI3.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblI3.Name = "lblI3";
            this.lblI3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblI3, resources.GetString("lblI3.ToolTip"));
            // 
            // lblI2
            // 
            resources.ApplyResources(this.lblI2, "lblI2");
            this.lblI2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblI2.Name = "lblI2";
            this.lblI2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblI2, resources.GetString("lblI2.ToolTip"));
            // 
            // lblI4
            // 
            resources.ApplyResources(this.lblI4, "lblI4");
            this.lblI4.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblI4.Name = "lblI4";
            this.lblI4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblI4, resources.GetString("lblI4.ToolTip"));
            // 
            // bvlColorOpI
            // 
            resources.ApplyResources(this.bvlColorOpI, "bvlColorOpI");
            this.bvlColorOpI.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.bvlColorOpI.BevelType = SelviVex.Widgets.BevelType.Lowered;
            this.bvlColorOpI.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.bvlColorOpI.Name = "bvlColorOpI";
            this.toolTip.SetToolTip(this.bvlColorOpI, resources.GetString("bvlColorOpI.ToolTip"));
            // 
            // dplyIopKAExpected
            // 
            resources.ApplyResources(this.dplyIopKAExpected, "dplyIopKAExpected");
            this.dplyIopKAExpected.Name = "dplyIopKAExpected";
            this.dplyIopKAExpected.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyI4KAExpected
            // 
            resources.ApplyResources(this.dplyI4KAExpected, "dplyI4KAExpected");
            this.dplyI4KAExpected.Name = "dplyI4KAExpected";
            this.dplyI4KAExpected.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyI3KAExpected
            // 
            resources.ApplyResources(this.dplyI3KAExpected, "dplyI3KAExpected");
            this.dplyI3KAExpected.Name = "dplyI3KAExpected";
            this.dplyI3KAExpected.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyI2KAExpected
            // 
            resources.ApplyResources(this.dplyI2KAExpected, "dplyI2KAExpected");
            this.dplyI2KAExpected.Name = "dplyI2KAExpected";
            this.dplyI2KAExpected.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyI1KAExpected
            // 
            resources.ApplyResources(this.dplyI1KAExpected, "dplyI1KAExpected");
            this.dplyI1KAExpected.Name = "dplyI1KAExpected";
            this.dplyI1KAExpected.NumberColor = System.Drawing.Color.DarkGreen;
            // 
            // dplyCurrentPhase3
            // 
            resources.ApplyResources(this.dplyCurrentPhase3, "dplyCurrentPhase3");
            this.dplyCurrentPhase3.DataSourcePath = "IOFrame.Current3";
            this.dplyCurrentPhase3.Name = "dplyCurrentPhase3";
            this.dplyCurrentPhase3.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCurrentPhase3.ValueChanged += new System.EventHandler(this.dplyCurrentPhase3_ValueChanged);
            // 
            // dplyCurrentPhase2
            // 
            resources.ApplyResources(this.dplyCurrentPhase2, "dplyCurrentPhase2");
            this.dplyCurrentPhase2.DataSourcePath = "IOFrame.Current2";
            this.dplyCurrentPhase2.Name = "dplyCurrentPhase2";
            this.dplyCurrentPhase2.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCurrentPhase2.ValueChanged += new System.EventHandler(this.dplyCurrentPhase2_ValueChanged);
            // 
            // dplyCurrentPhase1
            // 
            resources.ApplyResources(this.dplyCurrentPhase1, "dplyCurrentPhase1");
            this.dplyCurrentPhase1.DataSourcePath = "IOFrame.Current1";
            this.dplyCurrentPhase1.Name = "dplyCurrentPhase1";
            this.dplyCurrentPhase1.NumberColor = System.Drawing.Color.DarkGreen;
            this.dplyCurrentPhase1.ValueChanged += new System.EventHandler(this.dplyCurrentPhase1_ValueChanged);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Name = "label59";
            this.toolTip.SetToolTip(this.label59, resources.GetString("label59.ToolTip"));
            // 
            // lblPercentageOverload
            // 
            resources.ApplyResources(this.lblPercentageOverload, "lblPercentageOverload");
            this.lblPercentageOverload.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblPercentageOverload.Name = "lblPercentageOverload";
            this.lblPercentageOverload.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblPercentageOverload, resources.GetString("lblPercentageOverload.ToolTip"));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.label27.Name = "label27";
            this.label27.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            // 
            // lblkA
            // 
            resources.ApplyResources(this.lblkA, "lblkA");
            this.lblkA.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblkA.Name = "lblkA";
            this.lblkA.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblkA, resources.GetString("lblkA.ToolTip"));
            // 
            // Overcurrent
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gpbCaveIn);
            this.Name = "Overcurrent";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Overcurrent_Load);
            this.gpbCaveIn.ResumeLayout(false);
            this.gpbCaveIn.PerformLayout();
            this.pnlTransfData.ResumeLayout(false);
            this.pnlTransfData.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The group box that holds every other child control; Title reads and writes its title,
        /// and its mouse and drag events are forwarded to this control.
        /// </summary>
        private SelviVex.Widgets.CustomGroupBox gpbCaveIn;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Keeps the designer limits, 0 to 10 on X and 0 to 4 on Y, until UpdateGraph first resizes
        /// the axes.
        /// </summary>
        private SelviVex.Widgets.GraphPanel graphPanel;
        private SelviVex.Widgets.CustomLabel label27;
        private SelviVex.Widgets.Data.NumericDisplay dplyI2KA;
        private SelviVex.Widgets.Data.NumericInput btnI4Secs;
        private SelviVex.Widgets.Data.NumericDisplay dplyI1KA;
        private SelviVex.Widgets.Data.NumericInput btnResetIOverload;
        private SelviVex.Widgets.Data.NumericInput btnI3Secs;
        private SelviVex.Widgets.Data.NumericInput btnI2Secs;
        private SelviVex.Widgets.Data.NumericInput btnI1Overload;
        private SelviVex.Widgets.Data.NumericDisplay dplyI3KA;
        private SelviVex.Widgets.Data.NumericDisplay dplyI4KA;
        private SelviVex.Widgets.Data.NumericInput btnI2Overload;
        private SelviVex.Widgets.Data.NumericInput btnI1Secs;
        private SelviVex.Widgets.Data.NumericDisplay dplyIopKA;
        private SelviVex.Widgets.Data.NumericInput btnI3Overload;
        private SelviVex.Widgets.CustomLabel lblkA;
        private SelviVex.Widgets.CustomLabel lblPercentageOverload;
        private SelviVex.Widgets.Data.NumericInput btnI4Overload;
        private SelviVex.Widgets.CustomLabel lblI4;
        private SelviVex.Widgets.CustomLabel lblI3;
        private SelviVex.Widgets.CustomLabel lblI2;
        private SelviVex.Widgets.CustomLabel lblReset;
        private SelviVex.Widgets.CustomLabel lblI1;
        private SelviVex.Widgets.BevelControl bvlColorOpI;
        private System.Windows.Forms.Label label59;
        private SelviVex.Widgets.Data.NumericDisplay dplyCurrentPhase3;
        private SelviVex.Widgets.Data.NumericDisplay dplyCurrentPhase2;
        private SelviVex.Widgets.Data.NumericDisplay dplyCurrentPhase1;
        /// <summary>
        /// SubscribeDisplays and the Expected-twin lookup handle only this panel's direct children.
        /// </summary>
        private System.Windows.Forms.Panel pnlTransfData;
        private System.Windows.Forms.Label lblI;
        private SelviVex.Widgets.CustomCheckBox ckbPhase1;
        private SelviVex.Widgets.CustomCheckBox ckbPhase2;
        private SelviVex.Widgets.CustomCheckBox ckbPhase3;
        private SelviVex.Widgets.CustomCheckBox ckbPreview;
        /// <summary>
        /// Bound and subscribed in Overcurrent_Load, and only when TapDataSourcePath is set.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplyActualTap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// The five Expected displays have no data path of their own. Their values come from
        /// RunSimulation or from dplyCurrentKA_ValueChanged by name lookup, so each name must stay
        /// the source display's name plus Expected.
        /// </summary>
        private SelviVex.Widgets.Data.NumericDisplay dplyIopKAExpected;
        private SelviVex.Widgets.Data.NumericDisplay dplyI4KAExpected;
        private SelviVex.Widgets.Data.NumericDisplay dplyI3KAExpected;
        private SelviVex.Widgets.Data.NumericDisplay dplyI2KAExpected;
        private SelviVex.Widgets.Data.NumericDisplay dplyI1KAExpected;
    }
}
