/*
 * Shows a list of model names next to a tree of the selected model's contents, with an optional
 * version line above them. Callers pass a dictionary of named Composite models, and FillModelList
 * turns its keys into list items. Selecting an item looks the name up, stores the model in
 * _selectedModel and has UpdateModelsView clear and rebuild the tree. Two recursive AddChildren
 * overloads build the tree: one adds nodes under the tree control and one adds them under a node.
 * They descend into Composite, Collection and Table children and show other values as
 * second-column text. SetVersionModel runs the whole sequence in one call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

using Kernel.Message;
using SelviVex.Model;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    public partial class ModelBrowser : UserControl
    {
        /// <summary>
        /// Each flag holds the last value given to its property, and the matching panel's Visible
        /// is set at the same time.
        /// </summary>
        private bool _showVersionPanel;
        private bool _showModelPanel;
        /// <summary>
        /// Maps each model name to its model; the keys become list items and the selection handler
        /// looks names up here. Null leaves the list empty and makes selections do nothing.
        /// </summary>
        private Dictionary<string, Composite> _models;
        /// <summary>
        /// The model whose children fill the tree; while it is null, UpdateModelsView leaves the
        /// tree empty.
        /// </summary>
        private Composite _selectedModel;
        /// <summary>
        /// Guards UpdateModelsView so that one clear-and-rebuild of the tree finishes before
        /// another starts.
        /// </summary>
        private object thisLock = new Object();

        public ModelBrowser()
        {
            InitializeComponent();
            // Wired here so that every selection change, including those made by SetVersionModel
            // and the SelectedModel setter, reaches the handler that rebuilds the tree.
            lstModels.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(lstModels_ItemSelectionChanged);
        }

        public ModelBrowser(Dictionary<string, Composite> models)
            :this()
        {
            // The list is not filled here; it keeps the designer items until FillModelList or
            // SetVersionModel runs.
            _models = models;
            ShowVersionPanel = false;
        }

        public ModelBrowser(string version, Dictionary<string, Composite> models)
            : this()
        {
            _models = models;
            dplyVersion.Text = version;
            ShowVersionPanel = true;
            ShowModelPanel = ShowVersionPanel;
        }

        public string Version
        {
            get { return dplyVersion.Text; }
            set { dplyVersion.Text = value; }
        }

        public bool ShowVersionPanel
        {
            get { return _showVersionPanel; }
            set
            {
                _showVersionPanel = value;

                pnlVersion.Visible = _showVersionPanel;
            }
        }
        public bool ShowModelPanel
        {
            get { return _showModelPanel; }
            set
            {
                _showModelPanel = value;

                pnlModel.Visible = _showModelPanel;
            }
        }

        public string SelectedModel
        {
            get
            {
                // Gives the text of the first selected item, or an empty string when the list is
                // empty or nothing is selected.
                if (lstModels.Items.Count > 0)
                {
                    ListView.SelectedListViewItemCollection items = lstModels.SelectedItems;
                    if (items != null && items.Count > 0)
                    {
                        ListViewItem item = items[0];
                        return item.Text;
                    }
                }

                return string.Empty;
            }
            set
            {
                // Clearing first means a value that matches no item leaves nothing selected; each
                // selection change raises ItemSelectionChanged.
                lstModels.SelectedItems.Clear();

                foreach (ListViewItem i in lstModels.Items)
                {
                    if (i.Text == value)
                        i.Selected = true;
                }
            }
        }

        /// <summary>
        /// This fires on deselect as well as select, so the tree is rebuilt with the same item on
        /// both events. Items whose text is not a key of _models, such as those built from the
        /// designer resources, are ignored.
        /// </summary>
        private void lstModels_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            Composite model;
            if (_models == null || !_models.TryGetValue(e.Item.Text, out model))
                return;
            _selectedModel = model;
            UpdateModelsView();
        }

        private void btnExpandColapse_Click(object sender, EventArgs e)
        {
            // The button text doubles as state: "+" means collapsed and expands on click, and any
            // other text collapses.
            if (btnExpandColapse.Text == "+")
            {
                treeListView.ExpandAll();
                btnExpandColapse.Text = "-";
            }
            else
            {
                treeListView.CollapseAll();
                btnExpandColapse.Text = "+";
            }
        }

        public void SetVersionModel(string version, Dictionary<string, Composite> models)
        {
            // _models must be set before FillModelList and before the selection below, because
            // both read it.
            Version = version;
            _models = models;
            FillModelList();

            // Selecting the first item raises ItemSelectionChanged, which stores that model and
            // rebuilds the tree; an empty dictionary leaves the previous tree and _selectedModel
            // as they were.
            if (lstModels.Items.Count > 0)
                lstModels.Items[0].Selected = true;
        }

        public void FillModelList()
        {
            // Clear empties the whole ListView, items included, so repeated calls do not duplicate
            // names; new items follow the dictionary's key order.
            lstModels.Clear();

            if (_models != null)
            {
                foreach (string model in _models.Keys)
                {
                    ListViewItem listViewItem = new ListViewItem(model);
                    lstModels.Items.Add(listViewItem); // add
                }
            }

            lstModels.Refresh();
        }

        public void UpdateModelsView()
        {
            lock (thisLock)
            {
                // Layout is suspended while every node is removed and re-added, and resumed before
                // ExpandAll opens the rebuilt tree.
                treeListView.SuspendLayout();

                // Stop Redraw
                treeListView.Nodes.Clear();

                if (_selectedModel != null)
                {
                    // The top-level children go straight onto the control; deeper levels go
                    // through the node overload.
                    Dictionary<string, object> items = ModelUtil.GetChildren(ref _selectedModel);
                    AddChildren(ref treeListView, items);
                }

                // Start Redraw
                treeListView.ResumeLayout();
                // ExpandAll leaves the tree open, so the button is set to "-" to match the state
                // its click handler reads.
                treeListView.ExpandAll();
                btnExpandColapse.Text = "-";
            }
        }


        /// <summary>
        /// Adds one node per entry under the tree control itself. Types are compared exactly, so a
        /// subclass of Composite, Collection or Table is shown as a leaf with its ToString text. At
        /// this level a DataLine is also a leaf; only the node overload lists its columns.
        /// </summary>
        private void AddChildren(ref SynapticEffect.Forms.TreeListView parent, Dictionary<string, object> items)
        {
            try
            {
                foreach (KeyValuePair<string, object> item in items)
                {
                    string name = item.Key;
                    object obj = item.Value;
                    // A null value throws here; the catch logs the exception and ends this loop,
                    // keeping the nodes already added.
                    Type objType = obj.GetType();

                    // Add Rows with nodes
                    SynapticEffect.Forms.TreeListNode node = new SynapticEffect.Forms.TreeListNode();
                    node.Text = name;
                    // Every node starts bold and leaves are switched back to regular below, so
                    // bold marks entries that have children.
                    node.Font = new Font(treeListView.Font, FontStyle.Bold);
                    parent.Nodes.Add(node);

                    if (objType == typeof(Composite))
                    {
                        Composite composite = obj as Composite;
                        Dictionary<string, object> children = ModelUtil.GetChildren(ref composite);
                        AddChildren(ref node, children);
                    }
                    else if (objType == typeof(Collection))
                    {
                        Collection collection = obj as Collection;
                        Dictionary<string, object> children = ModelUtil.GetChildren(ref collection);
                        AddChildren(ref node, children);
                    }
                    else if (objType == typeof(Table))
                    {
                        Table table = obj as Table;
                        Dictionary<string, object> children = ModelUtil.GetChildren(ref table);

                        AddChildren(ref node, children);
                    }
                    else
                    {
                        node.Font = new Font(node.Font, FontStyle.Regular);
                        node.SubItems.Add(obj.ToString());
                    }

                    node.Expand();
                }
            }
            catch (Exception ex)
            {
                // Publishes the exception at high priority with the current UTC time; the
                // remaining entries at this level are skipped and UpdateModelsView still resumes
                // layout and expands.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, ex, false, true);
            }
        }

        /// <summary>
        /// Same walk as the root overload, but it adds under a node and also expands a DataLine
        /// into one child per column, named after the column, with the line's value for that column
        /// as second text.
        /// </summary>
        private void AddChildren(ref SynapticEffect.Forms.TreeListNode parent, Dictionary<string, object> items)
        {
            try
            {
                foreach (KeyValuePair<string, object> item in items)
                {
                    string name = item.Key;
                    object obj = item.Value;
                    Type objType = obj.GetType();

                    // Add Rows with nodes
                    SynapticEffect.Forms.TreeListNode node = new SynapticEffect.Forms.TreeListNode();
                    node.Text = name;
                    node.Font = new Font(treeListView.Font, FontStyle.Bold);
                    parent.Nodes.Add(node);

                    if (objType == typeof(Composite))
                    {
                        Composite composite = obj as Composite;
                        Dictionary<string, object> children = ModelUtil.GetChildren(ref composite);
                        AddChildren(ref node, children);
                    }
                    else if (objType == typeof(Collection))
                    {
                        Collection collection = obj as Collection;
                        Dictionary<string, object> children = ModelUtil.GetChildren(ref collection);
                        AddChildren(ref node, children);
                    }
                    else if (objType == typeof(Table))
                    {
                        Table table = obj as Table;
                        Dictionary<string, object> children = ModelUtil.GetChildren(ref table);

                        AddChildren(ref node, children);
                    }
                    else if (objType == typeof(DataLine))
                    {
                        DataLine dataLine = obj as DataLine;

                        foreach (Column column in dataLine.Columns)
                        {
                            SynapticEffect.Forms.TreeListNode subNode = new SynapticEffect.Forms.TreeListNode();
                            subNode.Text = column.Name;
                            // A null cell value throws here and, through the catch, stops this
                            // level.
                            subNode.SubItems.Add(dataLine[column.Name].ToString());
                            node.Nodes.Add(subNode);
                        }
                    }
                    else
                    {
                        node.Font = new Font(node.Font, FontStyle.Regular);
                        node.SubItems.Add(obj.ToString());
                    }

                    node.Expand();
                }
            }
            catch (Exception ex)
            {
                // Each recursion level has its own try, so a failure deep in the tree stops only
                // that level; the parent's loop goes on with its next sibling.
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, ex, false, true);
            }
        }


 		public static SynapticEffect.Forms.TreeListNode [] ModelToNodes(Composite model)
 		{
 			List<SynapticEffect.Forms.TreeListNode> nodes = new List<SynapticEffect.Forms.TreeListNode>();
 			ModelUtil.GetChildren(ref model);
 			return nodes.ToArray();
 		}

		public static bool ModelsToNodes(Composite modelLeft, Composite modelRight, out SynapticEffect.Forms.TreeListNode [] nodesLeft, out SynapticEffect.Forms.TreeListNode [] nodesRight)
 		{
 			nodesLeft = new SynapticEffect.Forms.TreeListNode [0];
 			nodesRight = new SynapticEffect.Forms.TreeListNode [0];
 			ModelUtil.GetChildren(ref modelLeft);
 			ModelUtil.GetChildren(ref modelRight);
		
			return true;
 		}
    }
}
