/*
 * Shows each variable returned by the vars manager as a button, lets the user narrow the buttons
 * with a text filter, and returns the clicked button's variable id through SelectedVar with
 * DialogResult.OK. On load, buttons are built and labelled first. Saved display names and search
 * strings are then read from a shared preference XML through WebClient, and the buttons are added
 * in alphabetical order of their labels. A right-click stores the button's id in _editingKey and
 * opens a context menu that edits or resets that id's name and search string, or resets every
 * button. Each change is written back as XML on a BackgroundWorker, and the menu items are
 * disabled until the save completes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelviVex.Hmi.Properties;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    public class GenericVariableSelector : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flpVariables;
        private SelviVex.Widgets.CustomPanel customPanel1;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editSearchOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetSearchOptionsToDefaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetAllSearchOptionsToolStripMenuItem;
        private SelviVex.Widgets.CustomButton btnCancel;

        // Members fields
        string _selectedVar = string.Empty;
        /// <summary>
        /// Defaults to the shared VarsManager instance. The second constructor replaces it, and
        /// LoadUserDefinedSearch checks its runtime type.
        /// </summary>
        IVarsManager _varsManager = VarsManager.Instance;
        /// <summary>
        /// Search strings. Load keys these entries by button text; once LoadUserDefinedSearch finds
        /// a saved configuration, they are keyed by variable id.
        /// </summary>
        Dictionary<string, string> _userDefinedSearch = new Dictionary<string, string>();
        /// <summary>
        /// Display names, keyed the same way as the search strings. LoadUserDefinedSearch swaps
        /// both dictionaries for new instances when a saved configuration is retrieved.
        /// </summary>
        Dictionary<string, string> _userDefinedText = new Dictionary<string, string>();
        /// <summary>
        /// One button per variable id, filled in Load. The keys equal the buttons' Tags, and
        /// filtering, renaming and resetting all go through this map.
        /// </summary>
        Dictionary<string, Control> _tagButton = new Dictionary<string, Control>();
        /// <summary>
        /// Id of the button last right-clicked. cbtn_MouseDown sets it and the context menu
        /// handlers read it.
        /// </summary>
        string _editingKey = string.Empty;


        #region Constructor(s) / Disposer
        public GenericVariableSelector()
        {
            InitializeComponent();
        }

        public GenericVariableSelector(IVarsManager varsManager)
        {
            // Assigned before InitializeComponent, so the given manager is in place before Load
            // runs.
            _varsManager = varsManager;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericVariableSelector));
            this.flpVariables = new System.Windows.Forms.FlowLayoutPanel();
            this.customPanel1 = new SelviVex.Widgets.CustomPanel();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editSearchOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSearchOptionsToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetAllSearchOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.customPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpVariables
            // 
            resources.ApplyResources(this.flpVariables, "flpVariables");
            this.flpVariables.Name = "flpVariables";
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.flpVariables);
            this.customPanel1.Name = "customPanel1";
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editSearchOptionsToolStripMenuItem,
            this.resetSearchOptionsToDefaultToolStripMenuItem,
            this.resetAllSearchOptionsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // editSearchOptionsToolStripMenuItem
            // 
            resources.ApplyResources(this.editSearchOptionsToolStripMenuItem, "editSearchOptionsToolStripMenuItem");
            this.editSearchOptionsToolStripMenuItem.Name = "editSearchOptionsToolStripMenuItem";
            this.editSearchOptionsToolStripMenuItem.Click += new System.EventHandler(this.editSearchOptionsToolStripMenuItem_Click);
            // 
            // resetSearchOptionsToDefaultToolStripMenuItem
            // 
            resources.ApplyResources(this.resetSearchOptionsToDefaultToolStripMenuItem, "resetSearchOptionsToDefaultToolStripMenuItem");
            this.resetSearchOptionsToDefaultToolStripMenuItem.Name = "resetSearchOptionsToDefaultToolStripMenuItem";
            this.resetSearchOptionsToDefaultToolStripMenuItem.Click += new System.EventHandler(this.resetSearchOptionsToDefaultToolStripMenuItem_Click);
            // 
            // resetAllSearchOptionsToolStripMenuItem
            // 
            resources.ApplyResources(this.resetAllSearchOptionsToolStripMenuItem, "resetAllSearchOptionsToolStripMenuItem");
            this.resetAllSearchOptionsToolStripMenuItem.Name = "resetAllSearchOptionsToolStripMenuItem";
            this.resetAllSearchOptionsToolStripMenuItem.Click += new System.EventHandler(this.resetAllSearchOptionsToolStripMenuItem_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Red;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GenericVariableSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GenericVariableSelector";
            this.Load += new System.EventHandler(this.HeatSheetVariableSelector_Load);
            this.customPanel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #region Public members
        
        /// <summary>
        /// The Tag of the clicked button. It stays empty if the dialog is cancelled.
        /// </summary>
        public string SelectedVar
        {
            get
            {
                return _selectedVar;
            }
        }
        #endregion

        #region Private members
        
        private void HeatSheetVariableSelector_Load(object sender, System.EventArgs e)
        {
            // Build config of vars
            VarConfig[] configs = _varsManager.GetVarsConfig();

            // Layout is suspended until every button has been added, so the panel lays out once.
            flpVariables.SuspendLayout();
            foreach (VarConfig config in configs)
            {
                CustomButton btn = new CustomButton();

                // An entry keyed by id wins over one keyed by variable name. Both dictionaries
                // start empty and are only filled here and afterwards, so a first load labels each
                // button with its variable name.
                if (_userDefinedText.ContainsKey(config.Id) || _userDefinedText.ContainsKey(_varsManager.GetVarName(config.Id)))
                {
                    if (_userDefinedText.ContainsKey(config.Id))
                    {
                        btn.Text = _userDefinedText[config.Id];
                    }
                    else
                    {
                        btn.Text = _userDefinedText[_varsManager.GetVarName(config.Id)];
                    }
                }
                else
                {
                    btn.Text = _varsManager.GetVarName(config.Id);
                    // A later variable with the same name finds this entry through the name check
                    // above, so Add is never reached twice for one name.
                    _userDefinedText.Add(btn.Text, btn.Text);
                }

                if (!_userDefinedSearch.ContainsKey(btn.Text))
                {
                    _userDefinedSearch.Add(btn.Text, btn.Text);
                }

                // The Tag carries the id, which btn_Click, cbtn_MouseDown and the reset-all
                // handler read back.
                btn.Tag = config.Id;
                btn.Click += new EventHandler(btn_Click);
                btn.MouseDown += new MouseEventHandler(cbtn_MouseDown);
                btn.VisualStyle = ButtonStyle.Blue;
                btn.Size = new System.Drawing.Size(110, 35);
                // Only the first button for a repeated id is kept; later buttons for that id are
                // built but never shown.
                if (!_tagButton.ContainsKey(config.Id))
                {
                    _tagButton.Add(config.Id, btn);
                }
            }
            
            // Runs after the buttons exist so that saved display names can overwrite their text by
            // id.
            LoadUserDefinedSearch();
            
            // Parallel arrays of labels and ids. Array.Sort(keys, items) sorts the labels and
            // moves the ids along with them. For example, labels "Temp" and "Flow" with ids "T1"
            // and "F1" are added in the order F1, T1.
            string[] allvars = new string[_tagButton.Count];
            string[] allIds = new string[_tagButton.Count];
            
            int idx = 0;
            foreach (string key in _tagButton.Keys)
            {
                allvars[idx] = _tagButton[key].Text;
                allIds[idx] = key;
                idx++;
            }

            Array.Sort(allvars, allIds, 0, _tagButton.Count);

            for (int i = 0; i < allIds.Length; i++)
            {
                flpVariables.Controls.Add(_tagButton[allIds[i]]);
            }

            flpVariables.ResumeLayout();
            // Focus goes to the filter box so the user can type at once.
            txtFilter.Focus();
        }

        private void cbtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu; a left click reaches btn_Click through the
            // Click event. The menu opens at the cursor position relative to the button.
            if (e.Button == MouseButtons.Right)
            {
                _editingKey = (sender as CustomButton).Tag.ToString();
                contextMenuStrip1.Show(sender as CustomButton, e.Location);
            }
        }

        /// <summary>
        /// Does nothing when WebClient is not connected. Otherwise it reads XML shaped as
        /// VarsConfig containing Config elements with VarId, VarName and VarSearch attributes. For
        /// each non-empty VarId it keeps the first non-empty name and search. Buttons whose id has
        /// a saved name are then relabelled, and ids with no saved entry get the id itself as both
        /// name and search.
        /// </summary>
        private void LoadUserDefinedSearch()
        {
            if (WebClient.Instance.Connected)
            {
                string strRetrieved = WebClient.Instance.RetrieveSharedPreferenceAsString("GenericVariableSelector", "VariablesConfiguration.xml");
                if (!string.IsNullOrEmpty(strRetrieved))
                {
                    StringReader strReader = new StringReader(strRetrieved);
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTDs are ignored and no resolver is set, so no external resources named in
                    // the retrieved text are fetched while parsing.
                    readerSettings.DtdProcessing = DtdProcessing.Ignore;
                    readerSettings.XmlResolver = null;
                    XPathDocument xDoc = new XPathDocument(XmlReader.Create(strReader, readerSettings));
                    XPathNavigator nav = xDoc.CreateNavigator();

                    nav = nav.SelectSingleNode("/VarsConfig");
                    XPathNodeIterator iterator = nav.Select("Config");

                    // Fresh dictionaries drop the text-keyed entries Load added, so from here both
                    // are keyed by id.
                    _userDefinedSearch = new Dictionary<string, string>();
                    _userDefinedText = new Dictionary<string, string>();

                    while (iterator.MoveNext())
                    {
                        string node = iterator.Current.GetAttribute("VarId", string.Empty);

                        string dispname = iterator.Current.GetAttribute("VarName", string.Empty);

                        string search = iterator.Current.GetAttribute("VarSearch", string.Empty);
                        if (!string.IsNullOrEmpty(node))
                        {
                            if (!string.IsNullOrEmpty(search) && !_userDefinedSearch.ContainsKey(node))
                            {
                                _userDefinedSearch.Add(node, search);
                            }

                            if (!string.IsNullOrEmpty(dispname) && !_userDefinedText.ContainsKey(node))
                            {
                                _userDefinedText.Add(node, dispname);
                            }
                        }
                    }

                    foreach (string key in _tagButton.Keys)
                    {
                        if (_userDefinedText.ContainsKey(key))
                        {
                            _tagButton[key].Text = _userDefinedText[key];
                        }
                        else
                        {
                            // The button text is left unchanged, but the saved name for this id
                            // becomes the id itself.
                            _userDefinedText.Add(_tagButton[key].Tag.ToString(), _tagButton[key].Tag.ToString());
                        }

                        if (!_userDefinedSearch.ContainsKey(_tagButton[key].Tag.ToString()))
                        {
                            _userDefinedSearch.Add(_tagButton[key].Tag.ToString(), _tagButton[key].Tag.ToString());
                        }
                    }
                }

                // Only an exact HeatSheetVarsManager type matches, because Type.Equals does not
                // match subclasses. This also runs when connected but nothing was retrieved, in
                // which case Load's text-keyed entries are handed over.
                if (_userDefinedText.Count > 0 && _varsManager.GetType().Equals(typeof(HeatSheetVarsManager)))
                {
                    HeatSheetVarsManager.Instance.UserDefinedTexts = _userDefinedText;
                }
            }
        }

        /// <summary>
        /// The save runs on a BackgroundWorker so the network call does not block the UI thread.
        /// The worker is not kept; its two handlers do the rest.
        /// </summary>
        private void PerformSaveUserDefinedSearch()
        {
            BackgroundWorker saveWorker = new BackgroundWorker();
            saveWorker.DoWork += new DoWorkEventHandler(worker_DoWork);
            saveWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            saveWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Re-enables the three menu items and shows an error popup when the save returned false.
        /// Exceptions inside the invoked block, including any from reading e.Result, are discarded
        /// by the empty catch.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MethodInvoker workerInvoker = new MethodInvoker(
            () =>
            {
                try
                {
                    contextMenuStrip1.Items["editSearchOptionsToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["resetSearchOptionsToDefaultToolStripMenuItem"].Enabled = true;
                    contextMenuStrip1.Items["resetAllSearchOptionsToolStripMenuItem"].Enabled = true;

                    bool saved = (bool)e.Result;

                    if (!saved)
                    {
                        MessagePopup.Show(Messages.SaveUserDefinedSearchError, MessagePopupIcon.Error);
                    }
                }
                catch
                { }
            });

            // Handles both cases, whether or not the completion event arrives on the control's own
            // thread.
            if (contextMenuStrip1.InvokeRequired)
            {
                contextMenuStrip1.BeginInvoke(workerInvoker);
            }
            else
            {
                workerInvoker();
            }
        }

        /// <summary>
        /// Runs on a worker thread, so disabling the menu items is marshalled with BeginInvoke.
        /// BeginInvoke does not wait, so the save below can start before the items are disabled.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            MethodInvoker workerInvoker = new MethodInvoker(
            () =>
            {
                try
                {
                    contextMenuStrip1.Items["editSearchOptionsToolStripMenuItem"].Enabled = false;
                    contextMenuStrip1.Items["resetSearchOptionsToDefaultToolStripMenuItem"].Enabled = false;
                    contextMenuStrip1.Items["resetAllSearchOptionsToolStripMenuItem"].Enabled = false;
                }
                catch
                { }
            });

            if (contextMenuStrip1.InvokeRequired)
            {
                contextMenuStrip1.BeginInvoke(workerInvoker);
            }
            else
            {
                workerInvoker();
            }

            // The bool is read back as e.Result in worker_RunWorkerCompleted.
            e.Result = SaveUserDefinedSearch();
        }

        /// <summary>
        /// Writes XML in the shape LoadUserDefinedSearch reads, with one Config per
        /// _userDefinedText key. An id with no search entry gets VarSearch = id followed by name;
        /// for example, id "T1" with name "Temp" gives "T1Temp". Returns false without sending
        /// anything when not connected; otherwise it returns what SaveSharedPreference returns. It
        /// runs on the worker thread and reads both dictionaries from there.
        /// </summary>
        private bool SaveUserDefinedSearch()
        {
            bool isSaved = false;
            StringWriter strWriter = new StringWriter();
            XmlTextWriter xmlWriter = new XmlTextWriter(strWriter);

            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("VarsConfig");

            foreach (string n in _userDefinedText.Keys)
            {
                xmlWriter.WriteStartElement("Config");

                xmlWriter.WriteAttributeString("VarId", n);

                xmlWriter.WriteAttributeString("VarName", _userDefinedText[n]);
                if (_userDefinedSearch.ContainsKey(n))
                {
                    xmlWriter.WriteAttributeString("VarSearch", _userDefinedSearch[n]);
                }
                else
                {
                    string search = string.Format("{0}{1}", n, _userDefinedText[n]);
                    xmlWriter.WriteAttributeString("VarSearch", search);
                }

                xmlWriter.WriteEndElement();
            }

            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();

            string strSave = strWriter.ToString();

            if (WebClient.Instance.Connected)
            {
                isSaved = WebClient.Instance.SaveSharedPreference("GenericVariableSelector", "VariablesConfiguration.xml", strSave, true);
            }

            return isSaved;
        }

        void btn_Click(object sender, EventArgs e)
        {
            _selectedVar = (sender as CustomButton).Tag.ToString();
            // Setting DialogResult closes the modal form; the caller then reads SelectedVar.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Matches case-insensitively as a substring of the button text, not of the search strings.
        /// The emptiness check uses the trimmed text but the match uses the raw text, so filter
        /// "emp" shows "Temp", while a filter of only spaces shows every button.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            flpVariables.SuspendLayout();
            if (!string.IsNullOrEmpty(txtFilter.Text.Trim()))
            {
                foreach (string key in _tagButton.Keys)
                {
                    if (_tagButton[key].Text.ToLower().Contains(txtFilter.Text.ToLower()))
                    {
                        _tagButton[key].Visible = true;
                    }
                    else
                    {
                        _tagButton[key].Visible = false;
                    }
                }
            }
            else
            {
                foreach (string key in _tagButton.Keys)
                {
                    _tagButton[key].Visible = true;
                }
            }
            flpVariables.ResumeLayout();
        }
        #endregion

        /// <summary>
        /// Opens the editor seeded with the current search and name, falling back to the button
        /// text. On OK, a blank value reverts to the id. The save runs even when no key was set or
        /// the editor was cancelled, and _editingKey is cleared afterwards.
        /// </summary>
        private void editSearchOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_editingKey))
            {
                string currentSearch;
                string currentText;
                if (!_userDefinedSearch.TryGetValue(_editingKey, out currentSearch))
                {
                    currentSearch = _tagButton[_editingKey].Text;
                }
                if (!_userDefinedText.TryGetValue(_editingKey, out currentText))
                {
                    currentText = _tagButton[_editingKey].Text;
                }
                GenericVariableSelectorSearchEditor editor = new GenericVariableSelectorSearchEditor(currentSearch, currentText);

                if (editor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!string.IsNullOrEmpty(editor.SearchOptions.Trim()))
                    {
                        _userDefinedSearch[_editingKey] = editor.SearchOptions;
                    }
                    else
                    {
                        _userDefinedSearch[_editingKey] = _editingKey;
                    }
                    if (!string.IsNullOrEmpty(editor.DisplayName.Trim()))
                    {
                        _userDefinedText[_editingKey] = editor.DisplayName;
                        _tagButton[_editingKey].Text = editor.DisplayName;
                    }
                    else
                    {
                        _userDefinedText[_editingKey] = _editingKey;
                        _tagButton[_editingKey].Text = _editingKey;
                    }
                }
            }
            PerformSaveUserDefinedSearch();
            _editingKey = string.Empty;
        }

        /// <summary>
        /// Sets the name, search string and label of the last right-clicked button back to its id,
        /// then saves. _editingKey is not cleared here.
        /// </summary>
        private void resetSearchOptionsToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _userDefinedSearch[_editingKey] = _editingKey;
            _userDefinedText[_editingKey] = _editingKey;
            _tagButton[_editingKey].Text = _editingKey;

            PerformSaveUserDefinedSearch();
        }

        /// <summary>
        /// Each button in _tagButton was added to the panel, so iterating the panel's controls
        /// covers them all. Each control is cast to CustomButton, and its name, label and search
        /// are set to its id, followed by a single save.
        /// </summary>
        private void resetAllSearchOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            flpVariables.SuspendLayout();

            foreach (CustomButton item in flpVariables.Controls)
            {
                string key = item.Tag.ToString();
                _userDefinedText[key] = key;
                _tagButton[key].Text = key;
                _userDefinedSearch[key] = key;
            }

            flpVariables.ResumeLayout();

            PerformSaveUserDefinedSearch();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

    }

}
