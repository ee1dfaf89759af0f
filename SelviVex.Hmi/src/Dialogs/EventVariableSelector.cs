using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Picks one variable for a pencil of the event and heat-log charts (EventLogViewer,
    /// AddHeatSheetUDF). Written from its callers: the list holds the series names of a log package
    /// (shown by their user-defined display name where one is given) or the variables of a vars
    /// manager (shown by their localized name); <see cref="SelectedVariable"/> gives the chosen id.
    /// The callers' isHeat and unitsLegAlreadyCreated flags change nothing in this dialog.
    /// </summary>
    public class EventVariableSelector : Form
    {
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly List<string> _ids = new List<string>();

        public EventVariableSelector(ICollection<string> names)
            : this(names, false, null, false) { }

        public EventVariableSelector(List<string> names, bool isHeat)
            : this(names, isHeat, null, false) { }

        public EventVariableSelector(ICollection<string> names, bool isHeat, Dictionary<string, string> displayNames, bool unitsLegAlreadyCreated)
        {
            Build();
            foreach (string name in names)
            {
                string text;
                Add(name, displayNames != null && displayNames.TryGetValue(name, out text) ? text : name);
            }
        }

        /// <summary>The variables of the live trends.</summary>
        public EventVariableSelector(bool unitsLegAlreadyCreated, bool isHeat)
            : this(unitsLegAlreadyCreated, VarsManager.Instance, isHeat) { }

        public EventVariableSelector(bool unitsLegAlreadyCreated, IVarsManager varsManager, bool isHeat)
        {
            Build();
            if (varsManager != null)
                foreach (VarConfig config in varsManager.GetVarsConfig())
                    Add(config.Id, varsManager.GetVarName(config.Id));
        }

        /// <summary>Id of the chosen variable; null until one is chosen with OK.</summary>
        public string SelectedVariable { get; private set; }

        private void Add(string id, string text)
        {
            if (_ids.Contains(id)) return;
            _ids.Add(id);
            _list.Items.Add(text);
        }

        private void Build()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(320, 400);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            Button ok = new Button { Text = Properties.Resources.Ok, Left = 150, Top = 5 };
            Button cancel = new Button { Text = Properties.Resources.Cancel, DialogResult = DialogResult.Cancel, Left = 235, Top = 5 };
            ok.Click += (s, e) => Choose();
            _list.DoubleClick += (s, e) => Choose();
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(_list);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void Choose()
        {
            if (_list.SelectedIndex < 0) return;
            SelectedVariable = _ids[_list.SelectedIndex];
            DialogResult = DialogResult.OK;
        }
    }
}
