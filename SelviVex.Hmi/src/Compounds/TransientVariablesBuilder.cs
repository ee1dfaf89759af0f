using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Written from its caller (HeatSheetVariableSelector): lists the transient types of the heat sheet's
    /// catalogs, each under its master type; picking one raises VariableSelected with the variable id
    /// "Tra_" + type id.
    /// </summary>
    public class TransientVariablesBuilder : UserControl
    {
        public class VariableSelectionEventArgs : EventArgs
        {
            public VariableSelectionEventArgs(string variable) { Variable = variable; }
            public string Variable { get; private set; }
        }

        private const string PREFIX = "Tra_";
        private readonly TreeView _tree = new TreeView();

        public event EventHandler<VariableSelectionEventArgs> VariableSelected;

        public TransientVariablesBuilder()
        {
            _tree.Dock = DockStyle.Fill;
            _tree.NodeMouseDoubleClick += (s, e) => OnSelected(e.Node);
            _tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OnSelected(_tree.SelectedNode); };
            Controls.Add(_tree);
        }

        public void LoadTransientCatalogs(TransientsCatalogs catalogs)
        {
            _tree.Nodes.Clear();
            if (catalogs == null)
                return;
            Dictionary<short, TreeNode> masters = new Dictionary<short, TreeNode>();
            foreach (KeyValuePair<short, string> master in catalogs.MasterTypes)
                masters[master.Key] = _tree.Nodes.Add(master.Value);
            foreach (KeyValuePair<short, string> type in catalogs.Types)
            {
                short master;
                TreeNodeCollection parent = catalogs.TypeMasterRelation.TryGetValue(type.Key, out master) && masters.ContainsKey(master)
                    ? masters[master].Nodes : _tree.Nodes;
                TreeNode node = parent.Add(PREFIX + type.Key, type.Value);
                node.Tag = PREFIX + type.Key;
            }
        }

        /// <summary>Selects and shows the node of the given "Tra_" variable.</summary>
        public void ShowVariable(string variable)
        {
            TreeNode[] found = _tree.Nodes.Find(variable, true);
            if (found.Length > 0)
            {
                _tree.SelectedNode = found[0];
                found[0].EnsureVisible();
            }
        }

        private void OnSelected(TreeNode node)
        {
            EventHandler<VariableSelectionEventArgs> handler = VariableSelected;
            if (node != null && node.Tag != null && handler != null)
                handler(this, new VariableSelectionEventArgs((string)node.Tag));
        }
    }
}
