using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// The conditions an electrode test needs on each phase, shown as one lamp per condition and
    /// phase (lit when the condition is not met). Its sources are data displays bound to the
    /// regulator's frame, so subscribing the panel that holds it feeds it. Faults[i] is true when
    /// phase i+1 has any condition not met; PermissiveChange is raised each time they are evaluated.
    /// </summary>
    public class TestPermissivesPanel : CustomPanel
    {
        private static readonly string[] Conditions = { "Position in range", "Drive ok", "Hydraulics ok", "Furnace off" };

        private readonly Source[,] _sources = new Source[3, 4];
        private readonly Led[,] _leds = new Led[3, 4];
        private readonly Label _lblPower;
        private bool[] _faults = new bool[3];

        public TestPermissivesPanel()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = Conditions.Length + 1, BackColor = Color.Transparent };
            table.Click += (s, e) => OnClick(e);
            for (int ph = 0; ph < 3; ph++)
                table.Controls.Add(new Label { Text = "Ph" + (ph + 1), AutoSize = true }, ph + 1, 0);
            for (int c = 0; c < Conditions.Length; c++)
            {
                Label lbl = new Label { Text = Conditions[c], AutoSize = true };
                if (c == 3)
                    _lblPower = lbl;
                table.Controls.Add(lbl, 0, c + 1);
                for (int ph = 0; ph < 3; ph++)
                {
                    _leds[ph, c] = new Led { LedColor = LedColor.Red, Size = new Size(16, 16) };
                    table.Controls.Add(_leds[ph, c], ph + 1, c + 1);
                }
            }
            Controls.Add(table);

            string[] paths = { "PhysicalFrame.ElectrodePosition{0}", "PhysicalFrame.DriveFault{0}", "PhysicalFrame.HydraulicOk", "PhysicalFrame.NCCPhase{0}" };
            for (int ph = 0; ph < 3; ph++)
                for (int c = 0; c < paths.Length; c++)
                {
                    _sources[ph, c] = new Source(this) { DataSourcePath = string.Format(paths[c], ph + 1), Visible = false };
                    Controls.Add(_sources[ph, c]);
                }
        }

        public event EventHandler PermissiveChange;

        private bool _invert;
        private double _minPos, _maxPos;

        [DefaultValue(false)]
        public bool InvertPosition
        {
            get { return _invert; }
            set { _invert = value; Evaluate(); }
        }

        /// <summary>The test's position window; the electrode must stand inside it.</summary>
        public double ParamMinPos
        {
            get { return _minPos; }
            set { _minPos = value; Evaluate(); }
        }

        public double ParamMaxPos
        {
            get { return _maxPos; }
            set { _maxPos = value; Evaluate(); }
        }

        /// <summary>Model path of the test these permissives are for.</summary>
        public string TestPath { get; set; }

        private TestPermisiveType _type = TestPermisiveType.OffLine;

        /// <summary>OffLine tests need the furnace off (no current), OnLine tests need it on.</summary>
        public TestPermisiveType PermissiveType
        {
            get { return _type; }
            set { _type = value; _lblPower.Text = value == TestPermisiveType.OffLine ? "Furnace off" : "Furnace on"; Evaluate(); }
        }

        [Browsable(false)]
        public bool[] Faults
        {
            get { lock (_sources) return (bool[])_faults.Clone(); }
        }

        private void Evaluate()
        {
            bool[,] fault = new bool[3, 4];
            bool[] faults = new bool[3];
            for (int ph = 0; ph < 3; ph++)
            {
                double pos = ToDouble(_sources[ph, 0].Value);
                if (InvertPosition)
                    pos = -pos;
                fault[ph, 0] = pos < ParamMinPos || pos > ParamMaxPos;
                fault[ph, 1] = ToBool(_sources[ph, 1].Value);
                fault[ph, 2] = !ToBool(_sources[ph, 2].Value);
                bool noCurrent = ToBool(_sources[ph, 3].Value);
                fault[ph, 3] = _type == TestPermisiveType.OffLine ? !noCurrent : noCurrent;
                for (int c = 0; c < 4; c++)
                    faults[ph] |= fault[ph, c];
            }
            lock (_sources)
                _faults = faults;
            MethodInvoker show = delegate
            {
                for (int ph = 0; ph < 3; ph++)
                    for (int c = 0; c < 4; c++)
                        _leds[ph, c].Active = fault[ph, c];
            };
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(show);
            else if (!InvokeRequired)
                show();
            // Raised on every evaluation: the owner's lamps take the faults as they are, also when the
            // first change came before the owner listened.
            if (PermissiveChange != null)
                PermissiveChange(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Evaluate();
        }

        private static double ToDouble(object value)
        {
            try { return value == null ? 0.0 : Convert.ToDouble(value); }
            catch (Exception) { return 0.0; }
        }

        private static bool ToBool(object value)
        {
            try { return value != null && Convert.ToBoolean(value); }
            catch (Exception) { return false; }
        }

        /// <summary>One value of the frame that the permissives read.</summary>
        private sealed class Source : Control, IDataDisplay
        {
            private readonly TestPermissivesPanel _owner;
            private object _value;

            public Source(TestPermissivesPanel owner)
            {
                _owner = owner;
            }

            public event EventHandler ValueChanged;

            public object Value
            {
                get { return _value; }
                set
                {
                    _value = value;
                    _owner.Evaluate();
                    if (ValueChanged != null)
                        ValueChanged(this, EventArgs.Empty);
                }
            }

            public string DataSourcePath { get; set; }
        }
    }
}
