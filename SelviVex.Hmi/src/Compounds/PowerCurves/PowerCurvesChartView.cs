using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Common;
using SelviVex.Hmi.Models;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    /// <summary>
    /// Written from its callers (NewPowerCurves, PowerCurvesPreviewPanel): one chart tab of the power-curves screen.
    /// It draws through the chart of the older screen, PowerCurveChartControl, handing it the new screen's
    /// preferences in the older model's form each time the view is updated.
    /// </summary>
    public class PowerCurvesChartView : UserControl, IClosableControl
    {
        private readonly PowerCurveChartControl _chart = new PowerCurveChartControl();
        private readonly Panel _header = new Panel();
        private readonly Label _lblTitle = new Label();
        private readonly Button _btnClose = new Button();
        private PowerCurvesScreenPreferences _preferences = PowerCurvesScreenPreferences.Default;
        private PowerCurveChartPreferences _chartPreferences = PowerCurveChartPreferences.Default;

        public event EventHandler CloseControl;
        public event UserCursorHandler UserCursorChanged;

        public PowerCurvesChartView()
        {
            _lblTitle.Dock = DockStyle.Fill;
            _lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            _lblTitle.Font = new Font("Verdana", 9.75f, FontStyle.Bold);
            _btnClose.Text = "X";
            _btnClose.Width = 28;
            _btnClose.Dock = DockStyle.Right;
            _btnClose.Visible = false;
            _btnClose.Click += (s, e) => { if (CloseControl != null) CloseControl(this, EventArgs.Empty); };
            _header.Height = 28;
            _header.Dock = DockStyle.Top;
            _header.Controls.Add(_lblTitle);
            _header.Controls.Add(_btnClose);
            _chart.Dock = DockStyle.Fill;
            _chart.UserCursorChanged += (s, data, f, r, sub) =>
            {
                if (UserCursorChanged != null) UserCursorChanged(this, new UserCursorEventArgs(data, f, r, sub));
            };
            Controls.Add(_chart);
            Controls.Add(_header);
            // A size of its own until its tab lays it out: the chart cannot draw on an empty area.
            Size = new Size(800, 600);
        }

        public string Title
        {
            get { return _lblTitle.Text; }
            set { _lblTitle.Text = value; }
        }

        public bool ShowCloseButton
        {
            get { return _btnClose.Visible; }
            set { _btnClose.Visible = value; }
        }

        public bool ChartConstrolsVisible
        {
            get { return _chart.ChartConstrolsVisible; }
            set { _chart.ChartConstrolsVisible = value; }
        }

        public DataSet SelectedTaps
        {
            get { return _chart.SelectedTaps; }
            set { _chart.SelectedTaps = value; }
        }

        public SerieCollection SerieCollection
        {
            get { return _chart.SerieCollection; }
            set { _chart.SerieCollection = value; }
        }

        public void SetPreferences(PowerCurvesScreenPreferences preferences)
        {
            _preferences = preferences;
        }

        public void SetChartPreferences(PowerCurveChartPreferences chartPreferences)
        {
            _chartPreferences = chartPreferences;
            Tag = chartPreferences.Name;
            Title = NewPowerCurvesTitle(chartPreferences.Name);
            _chart.SetChartPreferences(ToChartModel(chartPreferences));
        }

        public PowerCurveChartPreferences GetChartPreferences()
        {
            return _chartPreferences;
        }

        public void UpdateView()
        {
            _chart.SetPreferences(ToModel(_preferences));
            _chart.SetChartPreferences(ToChartModel(_chartPreferences));
            if (_chart.SelectedTaps != null)
            {
                _chart.UpdateView();
            }
        }

        public void UpdateSamples()
        {
            _chart.SetChartPreferences(ToChartModel(_chartPreferences));
            _chart.UpdateSamples();
        }

        /// <summary>The axes' ranges changed: the chart is drawn again on them.</summary>
        public void UpdateScales()
        {
            UpdateView();
        }

        public void DrawActualSP()
        {
            _chart.DrawActualSP();
        }

        public void SetUserCursorData(Dictionary<string, double> userCursorData)
        {
            _chart.SetUserCursorData(userCursorData);
        }

        private static string NewPowerCurvesTitle(string name)
        {
            return SelviVex.Hmi.Screens.NewPowerCurves.GetCharTemplateName(name);
        }

        /// <summary>The screen preferences in the older model's form (the cursors, PF lines and stage the chart reads).</summary>
        private static PowerCurvePreferencesModel ToModel(PowerCurvesScreenPreferences p)
        {
            PowerCurvePreferencesModel m = PowerCurvePreferencesModel.Default;
            m.UserCursor = p.UserCursor;
            m.UserCursorColor = p.UserCursorColor;
            m.IMaxCursor = p.IMaxCursor;
            m.IMaxCursorColor = p.IMaxCursorColor;
            m.IMaxOverloadCursor = p.IMaxOverloadCursor;
            m.IMaxOverloadCursorColor = p.IMaxOverloadCursorColor;
            m.SetPointCursor = p.SetPointCursor;
            m.SetPointCursorColor = p.SetPointCursorColor;
            m.PFStart = p.PFStart;
            m.PFStop = p.PFStop;
            m.PFStep = p.PFStep;
            m.MVAStep = p.MVAStep;
            m.Xop = p.Xop;
            return m;
        }

        /// <summary>The chart preferences in the older model's form; axes and taps share their pencils with the new ones.</summary>
        private static PowerCurvePreferencesModel.ChartPreferencesModel ToChartModel(PowerCurveChartPreferences c)
        {
            PowerCurvePreferencesModel.ChartPreferencesModel m = new PowerCurvePreferencesModel.ChartPreferencesModel(0);
            m.Enable = true;
            m.XAxis = new PowerCurvePreferencesModel.AxisPreferencesModel(c.XAxis.Config, c.XAxis.Enable) { IsXAxis = true };
            m.YAxis = new PowerCurvePreferencesModel.AxisPreferencesModel(c.YAxis.Config, c.YAxis.Enable);
            if (c.Y2Axis != null)
            {
                m.Y2Axis = new PowerCurvePreferencesModel.AxisPreferencesModel(c.Y2Axis.Config, c.Y2Axis.Enable);
            }
            foreach (PowerCurveChartPreferences.TapsPreferences t in c.TapsPrefs)
            {
                m.Add(new PowerCurvePreferencesModel.TapsPreferencesModel(t.Taps, t.Enable) { YPref = t.YPref, Y2Pref = t.Y2Pref });
            }
            foreach (PowerCurveChartPreferences.SamplesPreferences s in c.SamplesPrefs)
            {
                m.AddSample(new PowerCurvePreferencesModel.SamplesPreferencesModel(s.Enable, s.XAxis, s.YAxis, s.Color, s.IsY2));
            }
            return m;
        }
    }
}
