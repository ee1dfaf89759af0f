/*
 * Modal picker for one heat sheet variable. The constructor makes a button for each variable from
 * the vars manager, plus optional extra names, and files each one under a group. A group is the
 * heat sheet collection that holds the variable, or Transients, Custom or Miscellaneous, chosen by
 * prefix or as fallback. It then builds a clickable label for each group. Picking a label fills
 * the variables panel with that group's buttons, or brings the transient builder forward; picking
 * a button or a builder entry stores the id and closes with OK. Each edit of the filter box
 * restarts a 500 ms timer whose tick lists buttons whose keys contain any typed term.
 */
namespace SelviVex.Hmi.Dialogs
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	using Kernel.Message;

	using SelviVex.Widgets;
	using SelviVex.Hmi.Compounds;

	public class HeatSheetVariableSelector : Form
	{
		private const string TRANSIENT_GROUPNAME = "Transients";
		private const string MISC_GROUPNAME = "Miscellaneous";
		private const string CUSTOM_GROUPNAME = "Custom";
		
		/// <summary>
		/// Debounce timer: each text change restarts it and DoSearch stops it, so a search runs
		/// once after typing pauses for 500 ms.
		/// </summary>
		private Timer _tmrSearch = new Timer();

		private IVarsManager _varsManager;
		private TransientsCatalogs _catalogs;
		private Composite _heatSheet;

		private string _selectedVar;
		public string SelectedVar
		{
			get { return _selectedVar; }
		}

		private string _selectedGroup;

		/// <summary>
		/// Set by each timer tick and cleared at the start of DoSearch; the search loop breaks as
		/// soon as it reads true.
		/// </summary>
		private bool _newSearch = false;

		/// <summary>
		/// Maps a var id or name to its button text; LoadVariables records each name it looks up
		/// under itself, so a later id with the same name gets the same text.
		/// </summary>
		Dictionary<string, string> _userDefinedText = new Dictionary<string, string>();
		/// <summary>
		/// Group name to the variable keys filed under it, in the order LoadVariablesGroups met
		/// them.
		/// </summary>
		Dictionary<string, List<string>> _groupVariables = new Dictionary<string, List<string>>();
		/// <summary>
		/// Variable key to its button; the same button instances are moved between the group view
		/// and the search results.
		/// </summary>
		Dictionary<string, Control> _variableButton = new Dictionary<string, Control>();
		/// <summary>
		/// Variable key to its group name, used by SelectVariable to open the right group.
		/// </summary>
		Dictionary<string, string> _variableGroup = new Dictionary<string, string>();

		/// <summary>
		/// Order matters: buttons must exist before grouping, because groups are built from the
		/// button keys, and the labels must exist before a group is selected so its label can be
		/// highlighted. With no preselected variable the dialog opens on the group named General.
		/// </summary>
		public HeatSheetVariableSelector(IVarsManager varsManager, Composite heatSheet, TransientsCatalogs catalogs, string selectedVariable)
		{
			InitializeComponent();

			_varsManager = varsManager;
			_catalogs = catalogs;
			_heatSheet = heatSheet;
			_selectedVar = selectedVariable;

			LoadVariables(_varsManager);
			LoadVariablesGroups(_heatSheet, _variableButton.Keys);
			
			transientVariablesBuilder.LoadTransientCatalogs(_catalogs);

			CreateGroupControls();
			if (string.IsNullOrEmpty(_selectedVar))
				OnGroupSelected("General");
			else
			{
				SelectVariable(_selectedVar);
				// For a transient variable the builder is also told to show that exact variable.
				if (_selectedVar.StartsWith("Tra_"))
					transientVariablesBuilder.ShowVariable(_selectedVar);
			}


			_tmrSearch.Tick += TimerSearch_Tick;
			_tmrSearch.Interval = 500;
		}

		/// <summary>
		/// Same sequence as the other constructor, except the extra names are added before
		/// grouping, so they get Custom group entries and labels too.
		/// </summary>
		public HeatSheetVariableSelector(IVarsManager varsManager, Composite heatSheet, TransientsCatalogs catalogs, string selectedVariable, IEnumerable<string> plusVars)
		{
			InitializeComponent();

			_varsManager = varsManager;
			_catalogs = catalogs;
			_heatSheet = heatSheet;
			_selectedVar = selectedVariable;

			LoadVariables(_varsManager);
			AddPlusVars(plusVars);

			LoadVariablesGroups(_heatSheet, _variableButton.Keys);

			transientVariablesBuilder.LoadTransientCatalogs(_catalogs);

			CreateGroupControls();
			if (string.IsNullOrEmpty(_selectedVar))
				OnGroupSelected("General");
			else
			{
				SelectVariable(_selectedVar);
				if (_selectedVar.StartsWith("Tra_"))
					transientVariablesBuilder.ShowVariable(_selectedVar);
			}


			_tmrSearch.Tick += TimerSearch_Tick;
			_tmrSearch.Interval = 500;
		}

		#region Screen logic

		protected void SelectVariable(string varName)
		{
			// An unknown name selects nothing, so no group is shown.
			if (_variableGroup.ContainsKey(varName))
				OnGroupSelected(_variableGroup[varName]);
		}

		/// <summary>
		/// Highlights only the label whose Tag equals the group; bevels are skipped because they
		/// are not Labels. The panel is then refilled with that group's buttons.
		/// </summary>
		protected void OnGroupSelected(string group)
		{
			_selectedGroup = group;

            //Manage the color of the groups
			foreach (Control c in pnlGroups.Controls)
			{
				if (c is Label)
				{
					if (c.Tag.ToString() == group)
					{
						c.BackColor = Color.LightSteelBlue;
						c.ForeColor = Color.White;
					}
					else
					{
						c.BackColor = SystemColors.Control;
						c.ForeColor = Color.Black;
					}
				}
			}

			pnlVariables.SuspendLayout();
			pnlVariables.Controls.Clear();
			// The Transients group shows the transient builder instead of buttons.
			if(group == TRANSIENT_GROUPNAME)
				pnlTransients.BringToFront();
			else
			{
				pnlTransients.SendToBack();
				foreach (string v in _groupVariables[group])
                    pnlVariables.Controls.Add(_variableButton[v]);
			}
			pnlVariables.ResumeLayout();
		}

		protected void OnVariableSelected(string varName)
		{
			_selectedVar = varName;
			// Setting DialogResult on a modal form closes it; the caller then reads SelectedVar,
			// which is the clicked button's Tag.
			DialogResult = DialogResult.OK;
		}
		#endregion
		#region Build Screen 

		/// <summary>
		/// Ordinary groups are added in the reverse of the order the dictionary yields its keys,
		/// each label followed by a bevel. Miscellaneous, Custom and Transients follow in that
		/// order. Example: keys General, Furnace, Miscellaneous, Transients give Furnace, bevel,
		/// General, bevel, Miscellaneous, bevel, Transients.
		/// </summary>
		protected void CreateGroupControls()
		{
			bool w_transientGroup = false;
			bool w_miscGroup = false;
			bool w_customGroup = false;

			string[] w_groups = new string[_groupVariables.Keys.Count];
			_groupVariables.Keys.CopyTo(w_groups, 0);

			pnlGroups.Controls.Clear();
			for (int i = w_groups.Length - 1; i >= 0; i--)
			{
                if (w_groups[i] == TRANSIENT_GROUPNAME)
                {
                    w_transientGroup = true;
                    continue;
                }
                if (w_groups[i] == MISC_GROUPNAME)
                {
                    w_miscGroup = true;
                    continue;
                }
                if (w_groups[i] == CUSTOM_GROUPNAME)
                {
                    w_customGroup = true;
                    continue;
                }

                pnlGroups.Controls.Add(
                    CreateGroupControl(w_groups[i]));
                pnlGroups.Controls.Add(CreateBevel());
			}

            if (w_miscGroup)
            {
                pnlGroups.Controls.Add(CreateGroupControl(MISC_GROUPNAME));
                // A bevel follows Miscellaneous only when a Transients label will come after it.
                if (w_transientGroup)
                    pnlGroups.Controls.Add(CreateBevel());
			}

            //if the heat sheet show the custom variables, a group will be created
            if (w_customGroup)
            {
                pnlGroups.Controls.Add(CreateGroupControl(CUSTOM_GROUPNAME));
            }

            if (w_transientGroup)
            {
                pnlGroups.Controls.Add(CreateGroupControl(TRANSIENT_GROUPNAME));
            }
		}

		private Label CreateGroupControl(string group)
		{
			Label w_lbl = new Label();
			w_lbl.Name = "lbl" + group;
			w_lbl.Text = group;
			// Tag carries the group name that lbl_Click passes to OnGroupSelected and that
			// OnGroupSelected compares.
			w_lbl.Tag = group;
			w_lbl.Font = new Font("Tahoma", 12, FontStyle.Bold);
			w_lbl.ForeColor = Color.Black;
			w_lbl.BackColor = SystemColors.Control;
            w_lbl.Margin = new Padding(3, 0, 3, 0);

			// Width 130 matches the bevels from CreateBevel, so labels and separators line up in
			// the group column.
			w_lbl.Size = new Size(130, 32);
			w_lbl.Cursor = Cursors.Hand;
			w_lbl.Click += lbl_Click;

			return w_lbl;
		}

		private BevelControl CreateBevel()
		{
			BevelControl w_bvc = new BevelControl();
			w_bvc.BevelType = BevelType.Horizontal;
			w_bvc.Size = new Size(130, 2);
            w_bvc.Margin = new Padding(3, 0, 3, 0);

			return w_bvc;
		}

		#endregion
		#region Data Load

		/// <summary>
		/// Names are resolved through the _varsManager field rather than the parameter, so the
		/// field must already be set, as both constructors ensure. Button text comes from an entry
		/// keyed by id, else an entry keyed by the var's name, else the name itself.
		/// </summary>
		protected void LoadVariables(IVarsManager varsManager)
		{
			VarConfig[] w_vars = varsManager.GetVarsConfig();

			CustomButton w_cmb;
			string w_varName;

			foreach (VarConfig var in w_vars)
			{
				w_cmb = new CustomButton();

				w_varName = var.Id;

				if (_userDefinedText.ContainsKey(var.Id) || _userDefinedText.ContainsKey(_varsManager.GetVarName(var.Id)))
				{
					if (_userDefinedText.ContainsKey(var.Id))
						w_varName = _userDefinedText[var.Id];
					else
						w_varName = _userDefinedText[_varsManager.GetVarName(var.Id)];
				}
				else
				{
					w_varName = _varsManager.GetVarName(var.Id);
					// Reached only when the name is not yet a key, so this Add does not collide.
					_userDefinedText.Add(w_varName, w_varName);
				}

				w_cmb.Text = w_varName;
				// The id, not the display text, is what a click returns.
				w_cmb.Tag = var.Id;
				w_cmb.Click += btnVariable_Click;
				w_cmb.VisualStyle = ButtonStyle.Normal;
				w_cmb.Size = new Size(115, 35);
				// For a repeated id the first button is kept and later ones are dropped.
				if (!_variableButton.ContainsKey(var.Id))
					_variableButton.Add(var.Id, w_cmb);
			}
		}

		/// <summary>
		/// An extra name is skipped when a button key equals the bare name. Otherwise it is stored
		/// under "Cus_" plus the name, while its Text and Tag keep the bare name. Example: "Temp"
		/// gets key "Cus_Temp", is grouped as Custom, and returns "Temp" when clicked.
		/// </summary>
		private void AddPlusVars(IEnumerable<string> plusVars)
		{
			string w_varName;

			CustomButton w_cmb;

			foreach (string plusVar in plusVars)
			{
				if (!_variableButton.ContainsKey(plusVar))
				{
					w_varName = "Cus_" + plusVar;
					w_cmb = new CustomButton();
					w_cmb.Text = plusVar;
					w_cmb.Tag = plusVar;
					w_cmb.Click += btnVariable_Click;
					w_cmb.VisualStyle = ButtonStyle.Normal;
					w_cmb.Size = new Size(115, 35);
					_variableButton.Add(w_varName, w_cmb);
				}
			}		
		}

		/// <summary>
		/// Prefix Tra_ means Transients and Cus_ means Custom. Other keys go to the first
		/// Collection in the heat sheet that holds the key, or the key with suffix 1, 2 or 3, and
		/// the group takes the collection's name. Example: "Temp" joins a collection holding
		/// "Temp2". With no match the key falls to Miscellaneous.
		/// </summary>
		protected void LoadVariablesGroups(Composite heatSheet, ICollection<string> variables)
		{
			string w_group;

			foreach (string variable in variables)
			{
				w_group = MISC_GROUPNAME;
				if (variable.StartsWith("Tra_"))
					w_group = TRANSIENT_GROUPNAME;
				else if (variable.StartsWith("Cus_"))
					w_group = CUSTOM_GROUPNAME;
				else
				{
					foreach (FrameBase frameBase in heatSheet)
					{
						Collection coll = frameBase as Collection;
						if (coll != null)
						{
							if (coll.ContainsKey(variable))
							{
								w_group = coll.Name;
								break;
							}
							else if (coll.ContainsKey(variable + "1") ||
								coll.ContainsKey(variable + "2") ||
								coll.ContainsKey(variable + "3"))
							{
								w_group = coll.Name;
								break;
							}
						}
					}
				}

				if (!_groupVariables.ContainsKey(w_group))
					_groupVariables.Add(w_group, new List<string>());

				_groupVariables[w_group].Add(variable);
				_variableGroup.Add(variable, w_group);
			}
		}

		#endregion


		#region Search

		/// <summary>
		/// While the box shows the placeholder, DoSearch greys and selects that text and returns
		/// without searching. Otherwise the group column is hidden and every button whose key
		/// contains a term is listed. Matching uses keys, such as ids or Cus_ names, not button
		/// text. An empty filter restores the last selected group and shows the groups again.
		/// </summary>
		protected void DoSearch(string text)
		{
            if(txtFilter.Text == Properties.Messages.TypeFilterText)
            {
                txtFilter.ForeColor = Color.Gray;
                txtFilter.SelectAll();
                return;
			}

            txtFilter.ForeColor = Color.Black;

			_newSearch = false;
			pnlGroups.Hide();
			pnlVariables.BringToFront();

            pnlVariables.SuspendLayout();
            pnlVariables.Controls.Clear();
			if (!string.IsNullOrEmpty(text))
			{
				// Terms come from the box text, and the parameter only decides empty versus
				// non-empty. Matching ignores case. Example: "tem pre" gives "tem" and "pre", and
				// "Tra_Temp" matches the first. Consecutive spaces give an empty term, which every
				// key contains.
				string[] w_texts = txtFilter.Text.Split(' ');
				VarConfig[] w_vcs = _varsManager.GetVarsConfig();
				foreach (string w_varName in _variableButton.Keys)
				{
					foreach (string w_text in w_texts)
					{
						if (w_varName.ToLower().Contains(w_text.ToLower()))
						{
							// The inner break adds each button once, even when several terms match
							// it.
							pnlVariables.Controls.Add(_variableButton[w_varName]);
							break;
						}
					}

					if (_newSearch)
						break;
				}
			}
			else
			{
				if (!string.IsNullOrEmpty(_selectedGroup))
					OnGroupSelected(_selectedGroup);

				pnlGroups.Show();
			}
            pnlVariables.ResumeLayout();
            _tmrSearch.Stop();
		}
		#endregion
		#region Handlers

		private void lbl_Click(object sender, EventArgs e)
		{
			Label w_lbl = sender as Label;
			OnGroupSelected(w_lbl.Tag.ToString());
		}

		private void btnVariable_Click(object sender, EventArgs e)
		{
			CustomButton w_cmb = (CustomButton)sender;
			OnVariableSelected(w_cmb.Tag.ToString());
		}

		private void transientVariablesBuilder_VariableSelected(object sender, TransientVariablesBuilder.VariableSelectionEventArgs e)
		{
			OnVariableSelected(e.Variable);
		}

        private void txtFilter_Enter(object sender, EventArgs e)
        {
            // An empty box gets the placeholder when entered, and a box showing the placeholder is
            // cleared for typing; either change raises TextChanged and starts the timer.
            if (string.IsNullOrEmpty(txtFilter.Text))
            {
                txtFilter.Text = Properties.Messages.TypeFilterText;
                return;
            }

			if (txtFilter.Text == Properties.Messages.TypeFilterText)
				txtFilter.Text = "";
        }

		private void txtFilter_Leave(object sender, EventArgs e)
		{
			// The placeholder is put back on every leave, which discards typed text.
			txtFilter.Text = Properties.Messages.TypeFilterText;
		}

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // Stopping before Start restarts the 500 ms wait, so only the last keystroke in a
            // burst triggers a search.
            if (_tmrSearch.Enabled)
            {
                _tmrSearch.Stop();
                _tmrSearch.Interval = 500;
            }

            _tmrSearch.Start();
        }

        private void TimerSearch_Tick(object sender, EventArgs e)
        {
			_newSearch = true;
            // The lowercased copy only decides whether the filter is empty, because DoSearch
            // splits txtFilter.Text itself.
            DoSearch(txtFilter.Text.ToLowerInvariant());
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.TextBox txtFilter;
		private System.Windows.Forms.FlowLayoutPanel pnlVariables;
		private System.Windows.Forms.Panel pnlTop;
		private SelviVex.Widgets.CustomButton btnCancel;
		private Panel pnlMain;
		private FlowLayoutPanel pnlGroups;
		private Panel pnlBottom;
		private Panel pnlTransients;
		private TransientVariablesBuilder transientVariablesBuilder;
		private BevelControl bevelControl1;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// The search timer was created in code, not added to components, so it is stopped,
			// unhooked and disposed here.
			if( disposing )
			{
				_tmrSearch.Stop();
				_tmrSearch.Tick -= TimerSearch_Tick;
				_tmrSearch.Dispose();
			}
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetVariableSelector));
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.pnlVariables = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnCancel = new SelviVex.Widgets.CustomButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.bevelControl1 = new SelviVex.Widgets.BevelControl();
            this.pnlTransients = new System.Windows.Forms.Panel();
            this.transientVariablesBuilder = new SelviVex.Hmi.Compounds.TransientVariablesBuilder();
            this.pnlGroups = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlTransients.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            resources.ApplyResources(this.lblSearch, "lblSearch");
            this.lblSearch.Name = "lblSearch";
            // 
            // txtFilter
            // 
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.txtFilter.Enter += new System.EventHandler(this.txtFilter_Enter);
            this.txtFilter.Leave += new System.EventHandler(this.txtFilter_Leave);
            // 
            // pnlVariables
            // 
            resources.ApplyResources(this.pnlVariables, "pnlVariables");
            this.pnlVariables.Name = "pnlVariables";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtFilter);
            this.pnlTop.Controls.Add(this.lblSearch);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.bevelControl1);
            this.pnlMain.Controls.Add(this.pnlTransients);
            this.pnlMain.Controls.Add(this.pnlVariables);
            this.pnlMain.Controls.Add(this.pnlGroups);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // bevelControl1
            // 
            this.bevelControl1.BackColor = System.Drawing.Color.Transparent;
            this.bevelControl1.BevelType = SelviVex.Widgets.BevelType.Vertical;
            resources.ApplyResources(this.bevelControl1, "bevelControl1");
            this.bevelControl1.Name = "bevelControl1";
            // 
            // pnlTransients
            // 
            this.pnlTransients.Controls.Add(this.transientVariablesBuilder);
            resources.ApplyResources(this.pnlTransients, "pnlTransients");
            this.pnlTransients.Name = "pnlTransients";
            // 
            // transientVariablesBuilder
            // 
            resources.ApplyResources(this.transientVariablesBuilder, "transientVariablesBuilder");
            this.transientVariablesBuilder.Name = "transientVariablesBuilder";
            this.transientVariablesBuilder.VariableSelected += new System.EventHandler<SelviVex.Hmi.Compounds.TransientVariablesBuilder.VariableSelectionEventArgs>(this.transientVariablesBuilder_VariableSelected);
            // 
            // pnlGroups
            // 
            this.pnlGroups.BackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.pnlGroups, "pnlGroups");
            this.pnlGroups.Name = "pnlGroups";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // HeatSheetVariableSelector
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "HeatSheetVariableSelector";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlTransients.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


		#endregion
	}

}
