/*
 * Shows a modal dialog that compares a version package held in a MemoryStream with the version
 * currently running, as returned by the HMI server, model by model. ShowDiff builds the form,
 * which subscribes to HmiClient's ActualVersion event. Pressing Compare sends an asynchronous
 * GetRunningVersion request, and the event handler passes the received bytes and a copy of the
 * stored stream to Diff. Diff loads both sides into named Composite models, compares each pair,
 * and keeps the rows in _models along with the names that exist on one side only;
 * PerformDiffFinished then fills the model list through UpdateModels. The volatile _working flag
 * makes the handler ignore replies while Diff runs, and UI updates go through Invoke because the
 * reply may arrive off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using Kernel.Message;
using Messages = SelviVex.Hmi.Properties.Messages;

namespace SelviVex.Hmi.Dialogs {
   public class VersionsDiffViewer : Form {
      /// <summary>
      /// Package under comparison, set once by ShowDiff after it has rejected null, unreadable or
      /// empty streams. Diff reads a copy made with ToArray, so this stream's Position is not
      /// moved.
      /// </summary>
      private MemoryStream _stream;

      /// <summary>
      /// Differences loaded into particular model's diff control in <see cref="lstModels_ItemSelectionChanged"/>
      /// </summary>
      private List<string[]> _selectedModelDiffs;

      /// <summary>
      /// Whether the Load button may appear; PerformDiffFinished sets btnLoad.Visible from it after
      /// each comparison.
      /// </summary>
      private bool _showLoad;
      /// <summary>
      /// True from the start of Diff until PerformDiffFinished or an exception in
      /// HmiClient_ActualVersion. It is volatile because the reply handler may run on a thread
      /// other than the UI thread.
      /// </summary>
      private volatile bool _working;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private IContainer components;

      #region Gui objects declarations

      /// <summary>
      /// Label for the second revision column and suffix of the group box title, both applied in
      /// VersionsDiffViewer_Load, so it must be set before the form is shown.
      /// </summary>
      private string _revision = string.Empty;

      /// <summary>
      /// maps model name to list of differences.<br/>
      /// difference is string[3] array each index is one column in shown grid control<br/>
      /// index 0 - column with description of difference<br/>
      /// index 1 - value in <see cref="Revision" /> version<br/>
      /// index 2 - value in <see cref="Stream" /> version
      /// </summary>
      private Dictionary<string, List<string[]>> _models = new Dictionary<string, List<string[]>>();

      //models present in Stream but not in Revision
      private List<string> _newModels = new List<string>();

      //models present in Revision but not in Stream
      private List<string> _forDeleteModels = new List<string>();
      private CustomButton btnClose;
      private CustomButton btnLoad;
      private Label lblCurrentStatus;
      private ProgressBar progressBar;
      private CustomCheckBox ckbShowMetadata;
      private CustomCheckBox ckbShowNew;
      private CustomGroupBox gbMain;
      private SplitContainer splitContainer;
      private Panel panel2;
      private ListView lstModels;
      private ColumnHeader modelColumn;
      private Panel panel1;
      private Label lblModels;
      private Hmi.Compounds.ModelDiff diffCtrl;
      private CustomButton btnCompare;
      private ToolTip toolTip;
      /// <summary>
      /// Model names listed here are skipped by Diff: no comparison, no entry and no progress step.
      /// </summary>
      private readonly List<string> _excludeModelNames = new List<string>();

      #endregion Gui objects declarations

      /// <summary>
      /// The constructor subscribes to a singleton event, so each instance must be disposed for
      /// Dispose to remove the handler; ShowDiff does this with a using block.
      /// </summary>
      public VersionsDiffViewer() {
         InitializeComponent();
         HmiClient.Instance.ActualVersion += HmiClient_ActualVersion;
         lstModels.ItemSelectionChanged += lstModels_ItemSelectionChanged;
      }

      /// <summary>
      /// Returns Yes when Load is pressed and Cancel on Close. It returns None when the stream is
      /// rejected or anything throws before or during the dialog, and that error is logged as Fatal
      /// rather than passed to the caller.
      /// </summary>
      public static DialogResult ShowDiff(string version, MemoryStream stream, bool showLoad) {
         DialogResult result;

         using (var viewer = new VersionsDiffViewer()) {
            try {
               if ((stream == null) || !stream.CanRead || (stream.Length <= 0)) {
                  throw new Exception("Stream is empty");
               }

               viewer.Revision = version;
               viewer.Stream = stream;
               // ShowLoad is stored as well because PerformDiffFinished sets btnLoad.Visible again
               // from it.
               viewer.btnLoad.Visible = viewer.ShowLoad = showLoad;

               result = viewer.ShowDialog();
            }
            catch (Exception ex) {
               Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow,
                                       "VersionDiffViewer.ShowDiff", ex);
               result = DialogResult.None;
            }
         }

         return result;
      }

      public string Revision {
         get { return _revision; }
         set { _revision = value; }
      }

      public MemoryStream Stream {
         get { return _stream; }
         private set { _stream = value; }
      }

      public bool ShowLoad {
         get { return _showLoad; }
         private set { _showLoad = value; }
      }

      #region Gui events handlers

      private void VersionsDiffViewer_Load(object sender, EventArgs e) {
         Text = Util.GetTitle(Text);

         // The revision is appended to the designer-set title on Load; ShowDiff shows each
         // instance only once.
         gbMain.Title += " " + _revision;

         //set revision columns names
         diffCtrl.Revisions = new[] {"Running", _revision};
      }

      /// <summary>
      /// Shows table of differences between model <see cref="lstModels.SelectedItems[0]" />
      /// (first item index)  in grouped by revisions
      /// </summary>
      private void lstModels_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
         // The event also fires on deselection, and items whose Tag is null leave the diff control
         // unchanged. _selectedModelDiffs keeps the last shown rows for UpdateView.
         if ((e.Item != null) && (e.Item.Tag != null)) {
            _selectedModelDiffs = (List<string[]>)e.Item.Tag;
            diffCtrl.UpdateDiff(e.Item.Text, _selectedModelDiffs);
         }
         lstModels.Invalidate(); //when clicked on columns calls Invalidate to update grid
      }

      private void HmiClient_ActualVersion(object sender, Composite message) {
         try {
            var messageVersion = message["Version"] as Binary;

            // If "Version" is missing or not a Binary, messageVersion is null and the
            // NullReferenceException handler logs it, clears _working and enables Compare again.
            if (messageVersion.Memory != null) {
               //recived actual running version let's compare it with stream
               if (!_working) {
                  // ToArray copies the whole buffer regardless of Position, so the package can be
                  // compared again on the next Compare click. Diff runs synchronously on whichever
                  // thread raised the event.
                  Diff(new MemoryStream(messageVersion.Memory), new MemoryStream(Stream.ToArray()));
               }
            }
            else {
               // A reply without version bytes only produces a status message and re-enables
               // Compare; _working is not changed here.
               ScreenManager.Instance.AddStatusMessage(Messages.ErrorReceivingVersionFile);
               PerformDiffFailed();
            }
         }
         catch (NullReferenceException ex) {
            // Both handlers also catch exceptions thrown by Diff itself, for example while loading
            // a version stream, so clearing _working here keeps later replies from being ignored.
            _working = false;
            PerformDiffFailed();
            Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow,
                                    "HMI.VersionsDiffViewer", ex.Message,
                                    "ProcessMessage(" + message.Name + ")", true, true);
         }
         catch (Exception ex) {
            _working = false;
            PerformDiffFailed();
            Logger.Instance.Publish(Priority.Fatal, TimeClient.Instance.DateTimeUtcNow,
                                    "HMI.VersionsDiffViewer", ex.Message,
                                    "ProcessMessage(" + message.Name + ")", true, true);
         }
      }

      private void btnClose_Click(object sender, EventArgs e) {
         // Setting DialogResult closes the modal dialog, and ShowDiff then returns Cancel.
         DialogResult = DialogResult.Cancel;
      }

      private void btnLoad_Click(object sender, EventArgs e) {
         // Yes is the only result that tells the caller of ShowDiff to load the package.
         DialogResult = DialogResult.Yes;
      }

      /// <summary>
      /// First request running version from HmiServer.
      /// Continues in <see cref="HmiClient_ActualVersion" />.
      /// </summary>
      private void btnCompare_Click(object sender, EventArgs e) {
         // Compare stays disabled until PerformDiffFinished or PerformDiffFailed, so only one
         // request is in flight at a time.
         progressBar.Visible = lblCurrentStatus.Visible = true;
         // The value is reset so Diff's increments add up from zero; ReportProgress(0, ...) below
         // only changes the status text.
         progressBar.Value = 0;

         ReportProgress(0, Messages.GettingRunningVersion);
         // The reply arrives later through HmiClient_ActualVersion; nothing here waits for it.
         HmiClient.Instance.AsyncRequest(HmiRequestType.GetRunningVersion);

         btnCompare.Enabled = false;
      }

      #region Models check boxes checked changed events

      private void ckbShowMetadata_CheckedChanged(object sender, EventArgs e) {
         // Both check boxes only refilter the results already in _models; no new comparison is
         // made.
         UpdateModels();
      }

      private void ckbShowNew_CheckedChanged(object sender, EventArgs e) {
         UpdateModels();
      }

      #endregion Models check boxes checked changed events

      #endregion Gui events handlers

      /// <summary>
      /// percent is an increment, not an absolute value: Increment adds it to progressBar.Value and
      /// clamps it to the bar's range. Invoke is synchronous, so the bar is updated before the
      /// caller continues, and Diff relies on this when it reads progressBar.Value for its next
      /// step. A null or empty message keeps the current status text.
      /// </summary>
      private void ReportProgress(int percent, string message) {
         MethodInvoker invoker = () => {
            // The designer starts the bar as Continuous, and the first report switches it to
            // Blocks.
            if (progressBar.Style != ProgressBarStyle.Blocks) {
               progressBar.Style = ProgressBarStyle.Blocks;
            }

            progressBar.Increment(percent);
            if (!string.IsNullOrEmpty(message)) {
               lblCurrentStatus.Text = message;
            }
         };

         if (InvokeRequired) {
            Invoke(invoker);
         }
         else {
            invoker();
         }
      }

      /// <summary>
      /// Runs UpdateModels on the UI thread, so the new list and its first selection appear before
      /// Compare is enabled again.
      /// </summary>
      private void PerformDiffFinished() {
         MethodInvoker invoker = () => {
            progressBar.Visible = false;
            lblCurrentStatus.Visible = false;

            UpdateModels();

            btnLoad.Visible = ShowLoad; //enable Load button
            ckbShowMetadata.Enabled = ckbShowNew.Enabled = true;
            btnCompare.Enabled = true;
         };

         if (InvokeRequired) {
            Invoke(invoker);
         }
         else {
            invoker();
         }

         // _working is cleared only after the synchronous Invoke has returned, so a reply that
         // arrives during the UI update is still ignored.
         _working = false;
      }

      /// <summary>
      /// Ends a comparison that failed: the progress is hidden and Compare enabled again, so the
      /// user can retry.
      /// </summary>
      private void PerformDiffFailed() {
         MethodInvoker invoker = () => {
            progressBar.Visible = lblCurrentStatus.Visible = false;
            btnCompare.Enabled = true;
         };

         if (InvokeRequired) {
            Invoke(invoker);
         }
         else {
            invoker();
         }
      }

      /// <summary>
      /// Creates differences for each model in revision and stream versions.
      /// Shows computed result with <see cref="PerformDiffFinished"/>
      /// </summary>
      private void Diff(Stream runningStream, Stream fileStream) {
         // Previous results are cleared first, so each comparison replaces, rather than adds to,
         // what the check boxes refilter.
         _working = true;
         _newModels.Clear();
         _forDeleteModels.Clear();
         _models.Clear();

         //create list of models in both revisions
         var modelNames = new List<string>();
         // Both streams are turned into maps from model name to Composite, the running version
         // first and the package second.
         Dictionary<string, Composite> currentRevision = ModelManager.LoadVersionStream(HmiClient.DefaultTmpDir, runningStream);
         Dictionary<string, Composite> newRevision = ModelManager.LoadVersionStream(HmiClient.DefaultTmpDir, fileStream);

         // Loading both versions counts as the first 1% of the bar.
         ReportProgress(1, Messages.FileLoaded);

         //get names of all models that are present in both revisions
         foreach (var model in currentRevision) {
            // Builds the union of names from both sides without duplicates; a name present on only
            // one side is still compared below, against an empty Composite.
            if (!modelNames.Contains(model.Key))
               modelNames.Add(model.Key);
         }
         foreach (var model in newRevision) {
            if (!modelNames.Contains(model.Key))
               modelNames.Add(model.Key);
         }

         //real working with files
         var perc = 100.0/modelNames.Count; //percentages per model
         // Each compared model adds 100/count percent, and each step is computed against
         // progressBar.Value so rounding does not build up. Example with three models: after the
         // 1% for loading, the steps are (int)(33.3-1)=32 and (int)(66.7-33)=33, and the last
         // brings the bar to about 100. With no models perc is infinity, but the loop does not
         // run.
         double progress = 0;
         // Models are compared and reported in culture-aware alphabetical order.
         modelNames.Sort(StringComparer.CurrentCulture);
         foreach (var modelName in modelNames) {
            if (_excludeModelNames.Contains(modelName)) {
               //set up models for diff ommision.
               continue;
            }

            try {
               //model in current revision - returned by HmiServer (currently running)
               Composite currentModel;
               // A model missing from the running version is compared against an empty Composite
               // of the same name and recorded as new.
               if (currentRevision.ContainsKey(modelName)) {
                  currentModel = currentRevision[modelName];
               }
               else {
                  currentModel = new Composite(modelName);
                  _newModels.Add(modelName);
               }

               //model in new revision - loaded from stream
               Composite newModel;
               // A model missing from the package is compared against an empty Composite and
               // recorded for deletion.
               if (newRevision.ContainsKey(modelName)) {
                  newModel = newRevision[modelName];
               }
               else {
                  newModel = new Composite(modelName);
                  _forDeleteModels.Add(modelName);
               }

               //get diffs between model in stream and currently running
               var diffList = new List<string[]>();
               // Each returned string is split on '$' into the column array the diff control
               // shows, so a$b$c becomes {a, b, c}.
               string[] stringDiff = GenericFrameBaseComparer.DataCompare(currentModel, newModel);
               string[] splitted;
               foreach (var diff in stringDiff) {
                  splitted = diff.Split('$');
                  diffList.Add(splitted);
               }

               // Models without differences are left out of _models and are never listed, even
               // when they are in _newModels or _forDeleteModels.
               if ((diffList != null) && (diffList.Count > 0)) {
                  //when diffs found, do not add models with no diffs
                  _models.Add(modelName, diffList);
               }

               //accumulate progress
               progress += perc;
               int percInt = (int)(progress - progressBar.Value);

               ReportProgress(percInt,
                              modelName + " " + Resources.Loaded);
            }
            catch (Exception ex) {
               // A failure is logged and the loop moves on to the next model; the failed model
               // gets no entry and no progress step.
               Logger.Instance.Publish(Priority.Fatal,
                                       TimeClient.Instance.DateTimeUtcNow, "HMI.VersionsDiffViewer",
                                       Resources.Comparing_ + modelName, ex);
            }
         }

         // Fills whatever the per-model steps left, clamped by Increment, before the results are
         // shown.
         ReportProgress(100, null);
         PerformDiffFinished();
      }

      /// <summary>
      /// Updates <see cref="diffCtrl" /> and <see cref="lstModels" /> per current filters.
      /// </summary>
      private void UpdateView() {
         // Re-lists the models, then redraws the last selected rows under the selected item's
         // name, or an empty name if nothing is selected.
         UpdateModels();
         if (_selectedModelDiffs != null) {
            diffCtrl.UpdateDiff(lstModels.SelectedItems.Count > 0 ? lstModels.SelectedItems[0].Text : string.Empty,
                                _selectedModelDiffs);
         }
      }

      /// <summary>
      /// Updates <see cref="lstModels" /> control.
      /// </summary>
      private void UpdateModels() {
         // Builds a filtered copy so that _models keeps every row and the check boxes can be
         // toggled back and forth.
         var curModels = new Dictionary<string, List<string[]>>();
         ckbShowMetadata.Enabled = ckbShowNew.Enabled = false;

         //update list
         lstModels.Items.Clear();
         lstModels.BeginUpdate();

         foreach (var modelDiff in _models) {
            if (modelDiff.Value != null) {
               //unwrap list of model diffs, exclude metadata if necessary, and save it to local collection
               var listToAdd = new List<string[]>();
               List<string[]> list = modelDiff.Value;
               foreach (var diff in list) {
                  // && binds tighter than ||, so a row is kept when its first column starts with
                  // none of the metadata names, either bare or prefixed with the model name and a
                  // dot, or when Show metadata is checked. Example: for model Pump with the box
                  // unchecked, rows starting with Status or Pump.Status are dropped, while
                  // Pump.Speed is kept.
                  if (!diff[0].StartsWith("TimeStamp", StringComparison.Ordinal) &&
                      !diff[0].StartsWith("Status", StringComparison.Ordinal) &&
                      !diff[0].StartsWith("ModelVersion", StringComparison.Ordinal) &&
                      !diff[0].StartsWith("PK_COLUMN", StringComparison.Ordinal) &&
                      !diff[0].StartsWith(modelDiff.Key + ".TimeStamp", StringComparison.Ordinal) &&
                      !diff[0].StartsWith(modelDiff.Key + ".Status", StringComparison.Ordinal) &&
                      !diff[0].StartsWith(modelDiff.Key + ".ModelVersion", StringComparison.Ordinal) &&
                      !diff[0].StartsWith(modelDiff.Key + ".PK_COLUMN", StringComparison.Ordinal) ||
                      ckbShowMetadata.Checked) {
                     //if row description starts with "TimeStamp", "These are model metadata,
                     //add only if user specifies it
                     listToAdd.Add(diff);
                  }
               }

               //add model with addon metadata
               if (listToAdd.Count > 0) {
                  // A model whose rows were all metadata is left out of the list entirely.
                  curModels.Add(modelDiff.Key, listToAdd);
               }
            }
            else {
               //new model found
               if (ckbShowNew.Checked) {
                  // An entry with a null row list is listed only when Show new is checked. Its
                  // item Tag is null, so selecting it leaves the diff control as it was.
                  curModels.Add(modelDiff.Key, null);
               }
            }
         }

         //categorize to nicely arranged items
         var newGroup = new ListViewGroup("New");
         var deletedGroup = new ListViewGroup("Deleted");
         var modifiedGroup = new ListViewGroup("Modified");

         foreach (var model in curModels) {
            //add all new models to list ignoring model metadata filtering options
            var listItem = new ListViewItem(model.Key);
            // The Tag carries the filtered rows that lstModels_ItemSelectionChanged passes to
            // diffCtrl.
            listItem.Tag = model.Value;

            // Membership in _newModels is checked before _forDeleteModels, and any other listed
            // model goes to Modified.
            if (_newModels.Contains(model.Key)) {
               listItem.Group = newGroup;
            }
            else if (_forDeleteModels.Contains(model.Key)) {
               listItem.Group = deletedGroup;
            }
            else {
               listItem.Group = modifiedGroup;
            }

            lstModels.Items.Add(listItem);
         }

         // Empty groups are not added, so only categories that have items get a header.
         if (newGroup.Items.Count > 0) {
            lstModels.Groups.Add(newGroup);
         }
         if (deletedGroup.Items.Count > 0) {
            lstModels.Groups.Add(deletedGroup);
         }
         if (modifiedGroup.Items.Count > 0) {
            lstModels.Groups.Add(modifiedGroup);
         }

         lstModels.EndUpdate();
         if (lstModels.Items.Count > 0) {
            // Selecting the first item raises ItemSelectionChanged, which shows its rows in
            // diffCtrl without a click.
            lstModels.Items[0].Selected = true;
         }

         ckbShowMetadata.Enabled = ckbShowNew.Enabled = true;
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }

         // Removes the handler from the singleton HmiClient, which would otherwise keep the
         // disposed form reachable and keep calling HmiClient_ActualVersion on it.
         HmiClient.Instance.ActualVersion -= HmiClient_ActualVersion;

         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         ComponentResourceManager resources = new ComponentResourceManager(typeof(VersionsDiffViewer));
         this.btnClose = new SelviVex.Widgets.CustomButton();
         this.btnLoad = new SelviVex.Widgets.CustomButton();
         this.lblCurrentStatus = new System.Windows.Forms.Label();
         this.progressBar = new System.Windows.Forms.ProgressBar();
         this.ckbShowNew = new SelviVex.Widgets.CustomCheckBox();
         this.ckbShowMetadata = new SelviVex.Widgets.CustomCheckBox();
         this.gbMain = new SelviVex.Widgets.CustomGroupBox();
         this.splitContainer = new System.Windows.Forms.SplitContainer();
         this.panel2 = new System.Windows.Forms.Panel();
         this.lstModels = new System.Windows.Forms.ListView();
         this.modelColumn = new System.Windows.Forms.ColumnHeader();
         this.panel1 = new System.Windows.Forms.Panel();
         this.lblModels = new System.Windows.Forms.Label();
         this.diffCtrl = new SelviVex.Hmi.Compounds.ModelDiff();
         this.btnCompare = new SelviVex.Widgets.CustomButton();
         this.toolTip = new System.Windows.Forms.ToolTip(this.components);
         this.gbMain.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
         this.splitContainer.Panel1.SuspendLayout();
         this.splitContainer.Panel2.SuspendLayout();
         this.splitContainer.SuspendLayout();
         this.panel2.SuspendLayout();
         this.panel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // btnClose
         // 
         resources.ApplyResources(this.btnClose, "btnClose");
         this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnClose.Name = "btnClose";
         this.toolTip.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
         this.btnClose.VisualStyle = SelviVex.Widgets.ButtonStyle.Cancel;
         this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
         // 
         // btnLoad
         // 
         resources.ApplyResources(this.btnLoad, "btnLoad");
         this.btnLoad.DialogResult = System.Windows.Forms.DialogResult.Yes;
         this.btnLoad.Name = "btnLoad";
         this.toolTip.SetToolTip(this.btnLoad, resources.GetString("btnLoad.ToolTip"));
         this.btnLoad.VisualStyle = SelviVex.Widgets.ButtonStyle.OK;
         this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
         // 
         // lblCurrentStatus
         // 
         resources.ApplyResources(this.lblCurrentStatus, "lblCurrentStatus");
         this.lblCurrentStatus.ForeColor = System.Drawing.Color.Black;
         this.lblCurrentStatus.Name = "lblCurrentStatus";
         this.toolTip.SetToolTip(this.lblCurrentStatus, resources.GetString("lblCurrentStatus.ToolTip"));
         // 
         // progressBar
         // 
         resources.ApplyResources(this.progressBar, "progressBar");
         this.progressBar.Name = "progressBar";
         this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
         this.toolTip.SetToolTip(this.progressBar, resources.GetString("progressBar.ToolTip"));
         // 
         // ckbShowNew
         // 
         resources.ApplyResources(this.ckbShowNew, "ckbShowNew");
         this.ckbShowNew.BackColor2 = System.Drawing.Color.Empty;
         this.ckbShowNew.Checked = true;
         this.ckbShowNew.CheckState = System.Windows.Forms.CheckState.Checked;
         this.ckbShowNew.Font2 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
         this.ckbShowNew.Name = "ckbShowNew";
         this.toolTip.SetToolTip(this.ckbShowNew, resources.GetString("ckbShowNew.ToolTip"));
         this.ckbShowNew.UseVisualStyleBackColor = true;
         this.ckbShowNew.CheckedChanged += new System.EventHandler(this.ckbShowNew_CheckedChanged);
         // 
         // ckbShowMetadata
         // 
         resources.ApplyResources(this.ckbShowMetadata, "ckbShowMetadata");
         this.ckbShowMetadata.BackColor2 = System.Drawing.Color.Empty;
         this.ckbShowMetadata.Checked = true;
         this.ckbShowMetadata.CheckState = System.Windows.Forms.CheckState.Checked;
         this.ckbShowMetadata.Font2 = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
         this.ckbShowMetadata.Name = "ckbShowMetadata";
         this.toolTip.SetToolTip(this.ckbShowMetadata, resources.GetString("ckbShowMetadata.ToolTip"));
         this.ckbShowMetadata.UseVisualStyleBackColor = true;
         this.ckbShowMetadata.CheckedChanged += new System.EventHandler(this.ckbShowMetadata_CheckedChanged);
         // 
         // gbMain
         // 
         resources.ApplyResources(this.gbMain, "gbMain");
         this.gbMain.Controls.Add(this.splitContainer);
         this.gbMain.Name = "gbMain";
         this.gbMain.TitleHeight = 30;
         this.toolTip.SetToolTip(this.gbMain, resources.GetString("gbMain.ToolTip"));
         // 
         // splitContainer
         // 
         resources.ApplyResources(this.splitContainer, "splitContainer");
         this.splitContainer.Name = "splitContainer";
         // 
         // splitContainer.Panel1
         // 
         resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
         this.splitContainer.Panel1.Controls.Add(this.panel2);
         this.splitContainer.Panel1.Controls.Add(this.panel1);
         this.toolTip.SetToolTip(this.splitContainer.Panel1, resources.GetString("splitContainer.Panel1.ToolTip"));
         // 
         // splitContainer.Panel2
         // 
         resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
         this.splitContainer.Panel2.Controls.Add(this.diffCtrl);
         this.toolTip.SetToolTip(this.splitContainer.Panel2, resources.GetString("splitContainer.Panel2.ToolTip"));
         this.toolTip.SetToolTip(this.splitContainer, resources.GetString("splitContainer.ToolTip"));
         // 
         // panel2
         // 
         resources.ApplyResources(this.panel2, "panel2");
         this.panel2.Controls.Add(this.lstModels);
         this.panel2.Name = "panel2";
         this.toolTip.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
         // 
         // lstModels
         // 
         resources.ApplyResources(this.lstModels, "lstModels");
         this.lstModels.AutoArrange = false;
         this.lstModels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.modelColumn});
         this.lstModels.FullRowSelect = true;
         this.lstModels.GridLines = true;
         this.lstModels.HideSelection = false;
         this.lstModels.MultiSelect = false;
         this.lstModels.Name = "lstModels";
         this.lstModels.ShowItemToolTips = true;
         this.lstModels.TileSize = new System.Drawing.Size(228, 20);
         this.toolTip.SetToolTip(this.lstModels, resources.GetString("lstModels.ToolTip"));
         this.lstModels.UseCompatibleStateImageBehavior = false;
         this.lstModels.View = System.Windows.Forms.View.Tile;
         // 
         // modelColumn
         // 
         resources.ApplyResources(this.modelColumn, "modelColumn");
         // 
         // panel1
         // 
         resources.ApplyResources(this.panel1, "panel1");
         this.panel1.BackColor = System.Drawing.Color.Transparent;
         this.panel1.Controls.Add(this.lblModels);
         this.panel1.Name = "panel1";
         this.toolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
         // 
         // lblModels
         // 
         resources.ApplyResources(this.lblModels, "lblModels");
         this.lblModels.ForeColor = System.Drawing.Color.Black;
         this.lblModels.Name = "lblModels";
         this.toolTip.SetToolTip(this.lblModels, resources.GetString("lblModels.ToolTip"));
         // 
         // diffCtrl
         // 
         resources.ApplyResources(this.diffCtrl, "diffCtrl");
         this.diffCtrl.BackColor = System.Drawing.Color.White;
         this.diffCtrl.Name = "diffCtrl";
         this.diffCtrl.PathColumnWidth = 300;
         this.diffCtrl.Revisions = null;
         this.toolTip.SetToolTip(this.diffCtrl, resources.GetString("diffCtrl.ToolTip"));
         // 
         // btnCompare
         // 
         resources.ApplyResources(this.btnCompare, "btnCompare");
         this.btnCompare.Name = "btnCompare";
         this.toolTip.SetToolTip(this.btnCompare, resources.GetString("btnCompare.ToolTip"));
         this.btnCompare.VisualStyle = SelviVex.Widgets.ButtonStyle.OK;
         this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
         // 
         // VersionsDiffViewer
         // 
         this.AcceptButton = this.btnLoad;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
         this.BackColor = System.Drawing.Color.FromArgb(((byte)(236)), ((byte)(236)), ((byte)(236)));
         this.CancelButton = this.btnClose;
         this.ControlBox = false;
         this.Controls.Add(this.btnCompare);
         this.Controls.Add(this.gbMain);
         this.Controls.Add(this.lblCurrentStatus);
         this.Controls.Add(this.progressBar);
         this.Controls.Add(this.btnLoad);
         this.Controls.Add(this.btnClose);
         this.Controls.Add(this.ckbShowNew);
         this.Controls.Add(this.ckbShowMetadata);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
         this.Name = "VersionsDiffViewer";
         this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
         this.Load += new System.EventHandler(this.VersionsDiffViewer_Load);
         this.gbMain.ResumeLayout(false);
         this.splitContainer.Panel1.ResumeLayout(false);
         this.splitContainer.Panel1.PerformLayout();
         this.splitContainer.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
         this.splitContainer.ResumeLayout(false);
         this.panel2.ResumeLayout(false);
         this.panel1.ResumeLayout(false);
         this.panel1.PerformLayout();
         this.ResumeLayout(false);

        }
        #endregion
   }
}
