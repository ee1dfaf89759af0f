/*
 * Lists chart templates in two groups and turns a chosen one into a new chart. System defaults are
 * added synchronously from a static collection, while user templates are fetched through the web
 * client on a background worker and appended when it completes. The form's load, the reload button
 * and the Refresh menu entry all go through RefreshTemplates, which clears the list before
 * refilling it. Double-clicking an item, or choosing Create from the context menu, raises
 * PowerCurvesChartCreated with a copy of that item's preferences.
 */
using SelviVex.Hmi.Screens;
using SelviVex.Widgets;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

using SelviVex.Hmi.Models;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Compounds.PowerCurves
{
    public partial class PowerCurvesChartTemplates : UserControl
    {
        //********** Public Handler ***************************
        public event PowerCurvesChartTemplateHandler PowerCurvesChartCreated;

        /// <summary>
        /// One worker is shared by every refresh; RunWorkerAsync throws if it is still running,
        /// which is why LoadUserDefined checks IsBusy first.
        /// </summary>
        BackgroundWorker _bgwUserDefined = new BackgroundWorker();

        public PowerCurvesChartTemplates()
        {
            InitializeComponent();
            // Handlers are attached once here so that every later run of the same worker reports
            // back through them.
            _bgwUserDefined.DoWork += new DoWorkEventHandler(bgwUserDefined_DoWork);
            _bgwUserDefined.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwUserDefined_RunWorkerCompleted);
        }

        public void RefreshTemplates()
        {
            // User items are cleared too, but they only come back after the worker completes, so
            // the list briefly holds system defaults alone.
            lstTemplates.Items.Clear();

            LoadSystemDefaults(lstTemplates);
            LoadUserDefined();
        }

        private void LoadSystemDefaults(ListView list) 
        {
            ListViewGroup group = lstTemplates.Groups["lstGroupSystem"];

            ListViewItem item;
            foreach (PowerCurveChartPreferences preferences in PowerCurveChartPreferences.SystemDefaultCharts)
            {
                item = new ListViewItem(group);
                item.Name = preferences.Name;
                item.Text = NewPowerCurves.GetCharTemplateName(preferences.Name);
                // The icon is found only when an image list has a key equal to the template name.
                item.ImageKey = preferences.Name;
                item.Tag = preferences;
                // Every item points at the same group, so this sets the group header again on each
                // pass.
                item.Group.Header = Resources.System_Defaults;
                item.Font = new System.Drawing.Font("Tahoma", 8.5f);
                list.Items.Add(item);
            }
        }

        private void LoadUserDefined()
        {
            // Nothing is fetched while disconnected, and a call while the worker is running is
            // ignored rather than queued.
            if (WebClient.Instance.Connected 
                && !_bgwUserDefined.IsBusy)
            {
                _bgwUserDefined.RunWorkerAsync();
            }
        }

        private void DeleteTemplate(ListViewItem item)
        {
            // The short-circuit order matters: no prompt when disconnected, no remote removal
            // unless the user answers Yes, and the item leaves the list only when the removal
            // reports success.
            if (WebClient.Instance.Connected
                && MessagePopup.Ask(item.Text, Messages.SureToDeleteTemplate) == DialogResult.Yes
                && WebClient.Instance.RemoveUserPreferencesFile("NewPowerCurves", RelativeUserTemplatePath(item.Text)))
            {
                lstTemplates.Items.Remove(item);
            }
        }

        public static string RelativeUserTemplatePath(string name)
        {
            // For example, "Foo" gives "UserTemplates\Foo.xml"; callers pass the item's display
            // text, not its Name.
            return string.Format("UserTemplates\\{0}.xml", name);
        }
        
        #region Event Handlers

        private void PowerCurvesChartTemplates_Load(object sender, EventArgs e)
        {
            RefreshTemplates();
        }

        private void lstTemplates_DoubleClick(object sender, EventArgs e)
        {
            System.Collections.IList selectedItems = lstTemplates.SelectedItems;
            // Reads the first selected item, so a selection must exist; MultiSelect is off, so
            // there is at most one.
            ListViewItem selectedItem = (ListViewItem)selectedItems[0];
            PowerCurveChartPreferences preferences = (PowerCurveChartPreferences)selectedItem.Tag;

            if (PowerCurvesChartCreated != null)
            {
                // Subscribers get the result of Copy() rather than the object held in the item's
                // Tag.
                PowerCurvesChartCreated(this, new PowerCurvesChartTemplateEventArgs(preferences.Copy()));
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            RefreshTemplates();
        }

        private void contextMenuStrip_Opening(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            // The designer's menu items are discarded and the menu is rebuilt on every opening to
            // match the current selection.
            contextMenuStrip.Items.Clear();
            ToolStripButton toolStripRefresh = new ToolStripButton();
            toolStripRefresh.Name = "toolStripRefresh";
            toolStripRefresh.Text = Resources.Refresh;
            toolStripRefresh.Image = Resources.refresh_16x16;
            toolStripRefresh.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            toolStripRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolStripRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolStripRefresh.Click += new EventHandler(btnReload_Click);
            contextMenuStrip.Items.Add(toolStripRefresh);
            contextMenuStrip.Items.Add(new ToolStripSeparator());

            if (lstTemplates.SelectedItems != null && lstTemplates.SelectedItems.Count > 0)
            {
                ToolStripButton toolStripCreate = new ToolStripButton();
                toolStripCreate.Name = "toolStripCreate";
                toolStripCreate.Text = Resources.CreateChart;            
                toolStripCreate.DisplayStyle = ToolStripItemDisplayStyle.Text;
                toolStripCreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // Create reuses the double-click handler, which is only safe because this branch
                // requires a selection.
                toolStripCreate.Click += new EventHandler(lstTemplates_DoubleClick);
                contextMenuStrip.Items.Add(toolStripCreate);

                // Delete is offered only for items outside the system group, so system defaults
                // cannot be removed from here.
                if (lstTemplates.SelectedItems[0].Group != lstTemplates.Groups["lstGroupSystem"])
                {
                    ToolStripButton toolStripDelete = new ToolStripButton();
                    toolStripDelete.Name = "toolStripCreate";
                    toolStripDelete.Text = Resources.DeleteTemplate;       
                    toolStripDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    toolStripDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    toolStripDelete.Click += new EventHandler(delete_Click);
                    contextMenuStrip.Items.Add(toolStripDelete);
                } 
            }
        }
        void delete_Click(object sender, EventArgs e)
        {
            DeleteTemplate(lstTemplates.SelectedItems[0]);
        }

        #endregion

        #region BackgroundWorker Handlers

        void bgwUserDefined_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs on the thread that started the worker, so touching the ListView
            // here is allowed.
            ListViewGroup group = lstTemplates.Groups["lstGroupUser"];

            List<PowerCurveChartPreferences> result =
                e.Error == null ? e.Result as List<PowerCurveChartPreferences> : new List<PowerCurveChartPreferences>();

            ListViewItem item;
            foreach (PowerCurveChartPreferences preferences in result)
            {
                item = new ListViewItem(group);
                item.Name = preferences.Name;
                item.Text = NewPowerCurves.GetCharTemplateName(preferences.Name);
                // Every user template shows the first image in the list.
                item.ImageIndex = 0;
                item.Tag = preferences;
                item.Group.Header = Resources.User_Defined;
                item.Font = new System.Drawing.Font("Tahoma", 8.5f);
                lstTemplates.Items.Add(item);
            }

            Thread.Sleep(500);

            if (lstTemplates.Items.Count > 0)
            {
                // HideSelection is turned off so the highlight on the first item stays visible
                // even when the list loses focus.
                lstTemplates.HideSelection = false;
                lstTemplates.BackColor = System.Drawing.SystemColors.Control;
                lstTemplates.Items[0].Selected = true;
                lstTemplates.Select();
            }
        }

        void bgwUserDefined_DoWork(object sender, DoWorkEventArgs e)
        {
            // This local list shadows the ListView field; it is the worker's result and is never
            // shown directly.
            List<PowerCurveChartPreferences> lstTemplates = new List<PowerCurveChartPreferences>();
            string[] userdefinedFiles = WebClient.Instance.RetrieveAllUserPreferencesAsString("NewPowerCurves", "UserTemplates");
            if (userdefinedFiles != null)
            {
                foreach (string userTemplateDoc in userdefinedFiles)
                {
                    // If one document fails to parse, the exception ends the whole run and reaches
                    // the completion handler as e.Error, so none of the user templates are shown.
                    lstTemplates.Add(PowerCurveChartPreferences.ParseDocument(userTemplateDoc));
                }
            }

            e.Result = lstTemplates;
        }

        #endregion
    }
}
