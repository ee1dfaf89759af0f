/*
 * A modal dialog that saves four pencil configurations under a user-chosen name for one chart type
 * and target, through the shared WebClient. Once loaded, it fetches the target's saved sets on a
 * background thread and marshals them back to the UI thread as tiles, each with an overwrite
 * button; a full-form working overlay covers the dialog until that finishes. Pressing OK sends the
 * four configurations in slot order. If the server refuses, the user either confirms an overwrite,
 * which deletes the named set and repeats the OK path, or is sent back to the name keyboard.
 * Callers go through the static Ask methods, because every constructor is private.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Grid;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Compounds;
using SelviVex.Diagnostics;

namespace SelviVex.Hmi.Dialogs {
  /// <summary>
  /// A modal form opened only by Ask; setting DialogResult on it closes the ShowDialog call that
  /// Ask is blocked in.
  /// </summary>
  public class SavePencilSet : Form {
    private System.ComponentModel.IContainer components;
    private CustomButton btnOK;
    private CustomButton btnCancel;
    private CustomButton btnName;
    private CustomPanel customPanel1;
    private StringDisplay dplyName;
    private Label label4;
    private Label label3;
    private Label label2;
    private Label label1;
    private StringDisplay dplyP4;
    private StringDisplay dplyP3;
    private StringDisplay dplyP2;
    private StringDisplay dplyP1;
    private BevelControl bvlP1_2;
    private BevelControl bvlP1_3;
    private BevelControl bvlP1_1;
    private BevelControl bvlP4_A;
    private BevelControl bvlP4_2;
    private BevelControl bvlP4_3;
    private BevelControl bvlP4_1;
    private BevelControl bvlP3_A;
    private BevelControl bvlP3_2;
    private BevelControl bvlP3_3;
    private BevelControl bvlP3_1;
    private BevelControl bvlP2_A;
    private BevelControl bvlP2_2;
    private BevelControl bvlP2_3;
    private BevelControl bvlP2_1;
    private BevelControl bvlP1_A;
    private Label lblChartMode;
    private CustomCheckBox chbEventDefault;
    private CustomPanel pnlSets;
    private FlowLayoutPanel fpnlSets;
    /// <summary>
    /// A busy overlay created with the form and docked over everything in the private constructor;
    /// UpdateView or the RequestList failure path hides it once the set list has loaded or failed.
    /// </summary>
    private WorkingStateControl _workingCtrl = new WorkingStateControl ();
    /// <summary>
    /// The four pencil slots in display and save order. The constructor swaps a null argument for a
    /// "None" config, so none of them is null by the time any handler runs.
    /// </summary>
    private PencilConfig _p1;
    private PencilConfig _p2;
    private PencilConfig _p3;
    private PencilConfig _p4;
    /// <summary>
    /// Chart type sent to the server as its enum name when saving, and shown in lblChartMode.
    /// </summary>
    private ChartType _mode;
    /// <summary>
    /// Target used both to fetch existing sets and as the context of the saved set.
    /// </summary>
    private int _target;
    /// <summary>
    /// Saved sets as string arrays, each turned into one PencilSet tile. RequestList writes it on a
    /// pool thread and UpdateView reads it on the UI thread afterwards. It stays null when the
    /// client is disconnected, and UpdateView then shows an empty list.
    /// </summary>
    private IList<string[]> _sets;

    /// <summary>
    /// Constructs a form to define the name of a pencil set
    /// </summary>
    private SavePencilSet() {
      // Must run first so that the designer controls exist before the overlay is added above them
      // and before the chained constructors write into them.
      this.InitializeComponent ();

      // Added after all designer controls, and then brought to front, so the overlay covers the
      // buttons and panels until it is hidden.
      this.Controls.Add (_workingCtrl);
      _workingCtrl.Dock = DockStyle.Fill;
      _workingCtrl.BringToFront ();

      _workingCtrl.ShowPressEscLegend = true;
    }

    /// <summary>
    /// Constructs a form to define pencil set and target context
    /// </summary>
    private SavePencilSet (ChartType mode, int target, PencilConfig p1, PencilConfig p2, PencilConfig p3, PencilConfig p4)
      : this () {

      _mode = mode;
      // The parameter is reassigned as well as the field, so the display and colour lines below
      // read the same substitute object and need no null checks.
      _p1 = p1 = (p1 == null) ? new PencilConfig ("None") : p1;
      _p2 = p2 = (p2 == null) ? new PencilConfig ("None") : p2;
      _p3 = p3 = (p3 == null) ? new PencilConfig ("None") : p3;
      _p4 = p4 = (p4 == null) ? new PencilConfig ("None") : p4;
      _target = target;

      // Every dialog starts with the default untitled name; only the keyboard or an overwrite
      // changes it.
      dplyName.Value = SelviVex.Hmi.Properties.Resources.Untitled;
      dplyP1.Value = p1.Variable;
      dplyP2.Value = p2.Variable;
      dplyP3.Value = p3.Variable;
      dplyP4.Value = p4.Variable;

      // Appends to the text that InitializeComponent loaded from resources, so this depends on the
      // base constructor having already run.
      lblChartMode.Text += " " + Util.GetChartTypeName (mode);

      // Each slot has four swatches (phases 1–3 and average) that replace the WhiteSmoke colour
      // set by the designer with the pencil's own colours. A "None" substitute supplies whatever
      // colours its own AdditionalData holds.
      bvlP1_1.BackColor = p1.AdditionalData.ColorPhase1;
      bvlP1_2.BackColor = p1.AdditionalData.ColorPhase2;
      bvlP1_3.BackColor = p1.AdditionalData.ColorPhase3;
      bvlP1_A.BackColor = p1.AdditionalData.ColorAverage;

      bvlP2_1.BackColor = p2.AdditionalData.ColorPhase1;
      bvlP2_2.BackColor = p2.AdditionalData.ColorPhase2;
      bvlP2_3.BackColor = p2.AdditionalData.ColorPhase3;
      bvlP2_A.BackColor = p2.AdditionalData.ColorAverage;

      bvlP3_1.BackColor = p3.AdditionalData.ColorPhase1;
      bvlP3_2.BackColor = p3.AdditionalData.ColorPhase2;
      bvlP3_3.BackColor = p3.AdditionalData.ColorPhase3;
      bvlP3_A.BackColor = p3.AdditionalData.ColorAverage;

      bvlP4_1.BackColor = p4.AdditionalData.ColorPhase1;
      bvlP4_2.BackColor = p4.AdditionalData.ColorPhase2;
      bvlP4_3.BackColor = p4.AdditionalData.ColorPhase3;
      bvlP4_A.BackColor = p4.AdditionalData.ColorAverage;
    }

    /// <summary>
    /// Adds the optional event-default choice on top of the plain constructor, which has already
    /// filled every display by this point.
    /// </summary>
    private SavePencilSet (ChartType mode, int target, PencilConfig p1, PencilConfig p2, PencilConfig p3, PencilConfig p4, int heatEventId)
      : this (mode, target, p1, p2, p3, p4) {
      // A negative id means there is no event context. The checkbox is then left as the designer
      // configured it and Tag is not set, so btnOK_Click's check of Visible guards its int cast of
      // Tag.
      if (heatEventId >= 0) {
        chbEventDefault.Tag = heatEventId;
        chbEventDefault.Visible = true;
      }
    }

    /// <summary>
    /// Wired to Load in InitializeComponent. It runs RequestList asynchronously on a pool thread
    /// through the delegate's BeginInvoke, so the dialog paints with its overlay while the server
    /// is queried.
    /// </summary>
    private void SavePencilSet_Load (object sender, EventArgs e) {
      MethodInvoker request = new MethodInvoker (RequestList);
      // The delegate is passed as the async state so the callback can retrieve it and call
      // EndInvoke on the same instance, which BeginInvoke/EndInvoke pairing requires.
      request.BeginInvoke (ListProcessorCallback, request);
    }

    /// <summary>
    /// Runs on the pool thread once RequestList ends. EndInvoke rethrows anything that escaped
    /// RequestList, for example an exception from the Invoke inside its own catch block.
    /// </summary>
    private void ListProcessorCallback (IAsyncResult result) {
      try {
        MethodInvoker delegateProcessor = result.AsyncState as MethodInvoker;
        delegateProcessor.EndInvoke (result);
      }
      catch (Exception ex) {
        // Logs and reports only while the form's handle still exists. Once the dialog has closed
        // there is nothing left to tell the user about.
        if (this.Created) {
          Logger.Instance.Publish (Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.SavePencilSet", ex, false, true);
          // The popup is shown through the main screen's Invoke because this callback is not on
          // the UI thread.
          ScreenManager.Instance.MainScreen.Invoke (new ShowMessageDelegate (MessagePopup.Show), SelviVex.Hmi.Properties.Messages.ErrorPencilSetNotLoaded);
        }
      }
    }

    /// <summary>
    /// Saves the current name with the four slots serialised by ToString in order p1..p4. The
    /// dialog closes only when AddPencilSet returns true; every other branch leaves it open.
    /// </summary>
    private void btnOK_Click (object sender, EventArgs e) {
      string[] p = new string[] { _p1.ToString (), _p2.ToString (), _p3.ToString (), _p4.ToString () };
      try {
        // The chart type goes to the server as the enum member's name, such as the text produced
        // by ChartType's ToString.
        string ct = _mode.ToString();
        if (WebClient.Instance.Connected) {

          if (WebClient.Instance.AddPencilSet (dplyName.Value, ct, _target, p)) {
            // The event default is applied only after a successful add, and only when the checkbox
            // was enabled by the heatEventId constructor and ticked. Tag holds the id boxed as an
            // int.
            if (chbEventDefault.Visible && chbEventDefault.Checked) {
              WebClient.Instance.SetPencilSetAsEventDefault (dplyName.Value, (int)chbEventDefault.Tag);
            }
            // Setting DialogResult on a modal form closes it and returns control to Ask.
            DialogResult = DialogResult.OK;
          }
          else {
            // When the add returns false, the user decides between replacing the named set and
            // choosing another name.
            var rs = MessageBox.Show (SelviVex.Hmi.Properties.Messages.PencilSetSaveOverwrite, SelviVex.Hmi.Properties.Resources.SavePencilSet, MessageBoxButtons.YesNo);
            if (rs == DialogResult.Yes) {
              // PerformOverwrite deletes the set and then clicks OK again, so this handler
              // re-enters itself with the same name. If the add still returns false, the question
              // is asked again.
              PerformOverwrite (dplyName.Value);
            }
            else {
              // Declining reopens the on-screen keyboard so a different name can be entered before
              // OK is pressed again.
              btnName.PerformClick ();
            }
          }
        }
        else {
          MessagePopup.Show (SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
        }
      }
      catch (Exception ex) {
        // Any exception from the web calls is logged and the dialog stays open, so the user can
        // retry or cancel.
        Logger.Instance.Publish (Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.SavePencilSet", ex, false, true);
      }
    }

    private void btnCancel_Click (object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Opens the on-screen keyboard. Cancelling it leaves the current name untouched.
    /// </summary>
    private void btnName_Click (object sender, EventArgs e) {
      KeyboardResult kr = Keyboard.CaptureString ("Pencil Set Name");
      if (kr.DialogResult == DialogResult.OK) {
        dplyName.Value = kr.GetStringValue ();
        // Focus moves to OK so the next Enter press, which also goes to OK as the AcceptButton,
        // saves under the new name.
        btnOK.Focus ();
      }
    }

    /// <summary>
    /// Raised by a tile in the saved-set list. The sender is that PencilSet control, and its
    /// Description is used as the name to overwrite.
    /// </summary>
    private void ctrl_OverwriteButtonClick (object sender, EventArgs e) {
      PencilSet ps = sender as PencilSet;
      PerformOverwrite (ps.Description);
    }

    /// <summary>
    /// Shows the dialog modally and blocks until it closes. The form is disposed explicitly because
    /// a form closed after ShowDialog is hidden rather than disposed.
    /// </summary>
    public static void Ask (ChartType mode, int target, PencilConfig p1, PencilConfig p2, PencilConfig p3, PencilConfig p4) {
      SavePencilSet form = new SavePencilSet (mode, target, p1, p2, p3, p4);
      form.ShowDialog ();
      form.Dispose ();
    }

    /// <summary>
    /// Same as the plain Ask, but a heatEventId of zero or more also offers to mark the saved set
    /// as that event's default.
    /// </summary>
    public static void Ask (ChartType mode, int target, PencilConfig p1, PencilConfig p2, PencilConfig p3, PencilConfig p4, int heatEventId) {
      SavePencilSet form = new SavePencilSet (mode, target, p1, p2, p3, p4, heatEventId);
      form.ShowDialog ();
      form.Dispose ();
    }

    /// <summary>
    /// Perform the necessary steps to overwrite an existing pencil set
    /// </summary>
    private void PerformOverwrite(string name) {
      // Deletes the existing set first so the re-run add can reuse its name, then copies the name
      // into the display because btnOK_Click reads it from there. Both the list tile path and the
      // confirmation path end in the same OK logic, including the event-default step.
      try {
        if (WebClient.Instance.Connected) {
          WebClient.Instance.DeletePencilSet (name);
          dplyName.Value = name;
          btnOK.PerformClick ();
        }
        else {
          MessagePopup.Show (SelviVex.Hmi.Properties.Messages.WebServerNotAvailable);
        }
      }
      catch (Exception ex) {
        Logger.Instance.Publish (Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.SavePencilSet", ex, false, true);
      }
    }

    /// <summary>
    /// Delegate to process the saved pencil set list
    /// </summary>
    private void RequestList () {
      // Runs on a pool thread. The web request happens here, and the view update is marshalled to
      // the UI thread with the form's Invoke.
      try {
        if (WebClient.Instance.Connected) {
          _sets = WebClient.Instance.GetPencilSets (_target);
        }
        // Called even when disconnected, so the overlay is hidden and the list shown empty instead
        // of the dialog staying busy.
        Invoke (new MethodInvoker (UpdateView));
      }
      catch (Exception) {
        // On failure the user gets only a system sound. The overlay is still hidden through Invoke
        // so the form becomes usable without a list.
        System.Media.SystemSounds.Exclamation.Play ();
        Invoke (new MethodInvoker (this._workingCtrl.Hide));
      }
    }

    /// <summary>
    /// Delegate to update the list view with saved pencil sets
    /// </summary>
    private void UpdateView () {
      // Runs on the UI thread. It rebuilds the list from scratch, so the tiles shown always match
      // the latest _sets.
      fpnlSets.Controls.Clear ();
      PencilSet sc;
      if (_sets != null)
      foreach (var set in _sets) {
        sc = new PencilSet (set);
        // Each tile shows its overwrite button and routes clicks to ctrl_OverwriteButtonClick,
        // which overwrites that tile's set with the current four pencils.
        sc.UseOverwrite = true;
        sc.OverwriteButtonClick += new EventHandler (ctrl_OverwriteButtonClick);
        fpnlSets.Controls.Add (sc);
      }
      // Hiding the overlay here is what unblocks the dialog after a load; it is the final step of
      // the normal path.
      _workingCtrl.Hide ();
    }

    /// <summary>
    /// Disposes the designer's component container along with the form; the overlay and the other
    /// controls are disposed as children of the form.
    /// </summary>
    protected override void Dispose (bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    /// <summary>
    /// Designer-generated layout. ApplyResources loads sizes, positions and texts from the form's
    /// resource file, so visible text such as lblChartMode's prefix comes from there rather than
    /// from code.
    /// </summary>
    private void InitializeComponent () {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (SavePencilSet));
      this.btnOK = new SelviVex.Widgets.CustomButton ();
      this.btnCancel = new SelviVex.Widgets.CustomButton ();
      this.btnName = new SelviVex.Widgets.CustomButton ();
      this.customPanel1 = new SelviVex.Widgets.CustomPanel ();
      this.chbEventDefault = new SelviVex.Widgets.CustomCheckBox ();
      this.lblChartMode = new System.Windows.Forms.Label ();
      this.bvlP4_A = new SelviVex.Widgets.BevelControl ();
      this.bvlP4_2 = new SelviVex.Widgets.BevelControl ();
      this.bvlP4_3 = new SelviVex.Widgets.BevelControl ();
      this.bvlP4_1 = new SelviVex.Widgets.BevelControl ();
      this.bvlP3_A = new SelviVex.Widgets.BevelControl ();
      this.bvlP3_2 = new SelviVex.Widgets.BevelControl ();
      this.bvlP3_3 = new SelviVex.Widgets.BevelControl ();
      this.bvlP3_1 = new SelviVex.Widgets.BevelControl ();
      this.bvlP2_A = new SelviVex.Widgets.BevelControl ();
      this.bvlP2_2 = new SelviVex.Widgets.BevelControl ();
      this.bvlP2_3 = new SelviVex.Widgets.BevelControl ();
      this.bvlP2_1 = new SelviVex.Widgets.BevelControl ();
      this.bvlP1_A = new SelviVex.Widgets.BevelControl ();
      this.bvlP1_2 = new SelviVex.Widgets.BevelControl ();
      this.bvlP1_3 = new SelviVex.Widgets.BevelControl ();
      this.bvlP1_1 = new SelviVex.Widgets.BevelControl ();
      this.dplyP4 = new SelviVex.Widgets.Data.StringDisplay ();
      this.dplyP3 = new SelviVex.Widgets.Data.StringDisplay ();
      this.dplyP2 = new SelviVex.Widgets.Data.StringDisplay ();
      this.dplyP1 = new SelviVex.Widgets.Data.StringDisplay ();
      this.label4 = new System.Windows.Forms.Label ();
      this.label3 = new System.Windows.Forms.Label ();
      this.label2 = new System.Windows.Forms.Label ();
      this.label1 = new System.Windows.Forms.Label ();
      this.dplyName = new SelviVex.Widgets.Data.StringDisplay ();
      this.pnlSets = new SelviVex.Widgets.CustomPanel ();
      this.fpnlSets = new System.Windows.Forms.FlowLayoutPanel ();
      // Layout is suspended while children are added and resumed at the end, so each container
      // lays out once instead of once per Add.
      this.customPanel1.SuspendLayout ();
      this.pnlSets.SuspendLayout ();
      this.SuspendLayout ();
      // 
      // btnOK
      // 
      resources.ApplyResources (this.btnOK, "btnOK");
      // Its Click handler decides whether the form closes; this button sets no DialogResult of its
      // own.
      this.btnOK.ButtonType = SelviVex.Widgets.ButtonType.Ok;
      this.btnOK.Name = "btnOK";
      this.btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.HmiStyle;
      this.btnOK.Click += new System.EventHandler (this.btnOK_Click);
      // 
      // btnCancel
      // 
      resources.ApplyResources (this.btnCancel, "btnCancel");
      // Clicking this button closes the modal dialog with Cancel even apart from its Click
      // handler.
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.HmiAlternateStyle;
      this.btnCancel.Click += new System.EventHandler (this.btnCancel_Click);
      // 
      // btnName
      // 
      resources.ApplyResources (this.btnName, "btnName");
      this.btnName.Name = "btnName";
      this.btnName.VisualStyle = SelviVex.Widgets.ButtonStyle.HmiStyle;
      this.btnName.Click += new System.EventHandler (this.btnName_Click);
      // 
      // customPanel1
      // 
      resources.ApplyResources (this.customPanel1, "customPanel1");
      this.customPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // All slot swatches, displays, labels, the name field and its button live in this bordered
      // panel; the set list has its own panel.
      this.customPanel1.Controls.Add (this.chbEventDefault);
      this.customPanel1.Controls.Add (this.lblChartMode);
      this.customPanel1.Controls.Add (this.bvlP4_A);
      this.customPanel1.Controls.Add (this.bvlP4_2);
      this.customPanel1.Controls.Add (this.bvlP4_3);
      this.customPanel1.Controls.Add (this.bvlP4_1);
      this.customPanel1.Controls.Add (this.bvlP3_A);
      this.customPanel1.Controls.Add (this.bvlP3_2);
      this.customPanel1.Controls.Add (this.bvlP3_3);
      this.customPanel1.Controls.Add (this.bvlP3_1);
      this.customPanel1.Controls.Add (this.bvlP2_A);
      this.customPanel1.Controls.Add (this.bvlP2_2);
      this.customPanel1.Controls.Add (this.bvlP2_3);
      this.customPanel1.Controls.Add (this.bvlP2_1);
      this.customPanel1.Controls.Add (this.bvlP1_A);
      this.customPanel1.Controls.Add (this.bvlP1_2);
      this.customPanel1.Controls.Add (this.bvlP1_3);
      this.customPanel1.Controls.Add (this.bvlP1_1);
      this.customPanel1.Controls.Add (this.dplyP4);
      this.customPanel1.Controls.Add (this.dplyP3);
      this.customPanel1.Controls.Add (this.dplyP2);
      this.customPanel1.Controls.Add (this.dplyP1);
      this.customPanel1.Controls.Add (this.label4);
      this.customPanel1.Controls.Add (this.label3);
      this.customPanel1.Controls.Add (this.label2);
      this.customPanel1.Controls.Add (this.label1);
      this.customPanel1.Controls.Add (this.dplyName);
      this.customPanel1.Controls.Add (this.btnName);
      this.customPanel1.Name = "customPanel1";
      // 
      // chbEventDefault
      // 
      resources.ApplyResources (this.chbEventDefault, "chbEventDefault");
      this.chbEventDefault.BackColor2 = System.Drawing.Color.Transparent;
      this.chbEventDefault.Font2 = new System.Drawing.Font ("Arial", 12F);
      this.chbEventDefault.Name = "chbEventDefault";
      this.chbEventDefault.UseVisualStyleBackColor = true;
      // 
      // lblChartMode
      // 
      resources.ApplyResources (this.lblChartMode, "lblChartMode");
      this.lblChartMode.BackColor = System.Drawing.Color.Transparent;
      this.lblChartMode.ForeColor = System.Drawing.Color.Black;
      this.lblChartMode.Name = "lblChartMode";
      // 
      // bvlP4_A
      // 
      resources.ApplyResources (this.bvlP4_A, "bvlP4_A");
      // Every swatch starts as WhiteSmoke, and the constructor overwrites it with the pencil's
      // colour.
      this.bvlP4_A.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP4_A.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP4_A.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP4_A.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP4_A.Name = "bvlP4_A";
      // 
      // bvlP4_2
      // 
      resources.ApplyResources (this.bvlP4_2, "bvlP4_2");
      this.bvlP4_2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP4_2.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP4_2.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP4_2.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP4_2.Name = "bvlP4_2";
      // 
      // bvlP4_3
      // 
      resources.ApplyResources (this.bvlP4_3, "bvlP4_3");
      this.bvlP4_3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP4_3.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP4_3.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP4_3.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP4_3.Name = "bvlP4_3";
      // 
      // bvlP4_1
      // 
      resources.ApplyResources (this.bvlP4_1, "bvlP4_1");
      this.bvlP4_1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP4_1.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP4_1.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP4_1.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP4_1.Name = "bvlP4_1";
      // 
      // bvlP3_A
      // 
      resources.ApplyResources (this.bvlP3_A, "bvlP3_A");
      this.bvlP3_A.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP3_A.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP3_A.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP3_A.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP3_A.Name = "bvlP3_A";
      // 
      // bvlP3_2
      // 
      resources.ApplyResources (this.bvlP3_2, "bvlP3_2");
      this.bvlP3_2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP3_2.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP3_2.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP3_2.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP3_2.Name = "bvlP3_2";
      // 
      // bvlP3_3
      // 
      resources.ApplyResources (this.bvlP3_3, "bvlP3_3");
      this.bvlP3_3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP3_3.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP3_3.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP3_3.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP3_3.Name = "bvlP3_3";
      // 
      // bvlP3_1
      // 
      resources.ApplyResources (this.bvlP3_1, "bvlP3_1");
      this.bvlP3_1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP3_1.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP3_1.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP3_1.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP3_1.Name = "bvlP3_1";
      // 
      // bvlP2_A
      // 
      resources.ApplyResources (this.bvlP2_A, "bvlP2_A");
      this.bvlP2_A.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP2_A.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP2_A.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP2_A.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP2_A.Name = "bvlP2_A";
      // 
      // bvlP2_2
      // 
      resources.ApplyResources (this.bvlP2_2, "bvlP2_2");
      this.bvlP2_2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP2_2.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP2_2.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP2_2.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP2_2.Name = "bvlP2_2";
      // 
      // bvlP2_3
      // 
      resources.ApplyResources (this.bvlP2_3, "bvlP2_3");
      this.bvlP2_3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP2_3.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP2_3.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP2_3.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP2_3.Name = "bvlP2_3";
      // 
      // bvlP2_1
      // 
      resources.ApplyResources (this.bvlP2_1, "bvlP2_1");
      this.bvlP2_1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP2_1.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP2_1.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP2_1.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP2_1.Name = "bvlP2_1";
      // 
      // bvlP1_A
      // 
      resources.ApplyResources (this.bvlP1_A, "bvlP1_A");
      this.bvlP1_A.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP1_A.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP1_A.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP1_A.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP1_A.Name = "bvlP1_A";
      // 
      // bvlP1_2
      // 
      resources.ApplyResources (this.bvlP1_2, "bvlP1_2");
      this.bvlP1_2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP1_2.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP1_2.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP1_2.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP1_2.Name = "bvlP1_2";
      // 
      // bvlP1_3
      // 
      resources.ApplyResources (this.bvlP1_3, "bvlP1_3");
      this.bvlP1_3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP1_3.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP1_3.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP1_3.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP1_3.Name = "bvlP1_3";
      // 
      // bvlP1_1
      // 
      resources.ApplyResources (this.bvlP1_1, "bvlP1_1");
      this.bvlP1_1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.bvlP1_1.BevelStyle = SelviVex.Widgets.BevelStyle.Raised;
      this.bvlP1_1.BevelType = SelviVex.Widgets.BevelType.Rectangle;
      this.bvlP1_1.Cursor = System.Windows.Forms.Cursors.Default;
      this.bvlP1_1.Name = "bvlP1_1";
      // 
      // dplyP4
      // 
      resources.ApplyResources (this.dplyP4, "dplyP4");
      this.dplyP4.Name = "dplyP4";
      this.dplyP4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dplyP3
      // 
      resources.ApplyResources (this.dplyP3, "dplyP3");
      this.dplyP3.Name = "dplyP3";
      this.dplyP3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dplyP2
      // 
      resources.ApplyResources (this.dplyP2, "dplyP2");
      this.dplyP2.Name = "dplyP2";
      this.dplyP2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dplyP1
      // 
      resources.ApplyResources (this.dplyP1, "dplyP1");
      this.dplyP1.Name = "dplyP1";
      this.dplyP1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label4
      // 
      resources.ApplyResources (this.label4, "label4");
      this.label4.BackColor = System.Drawing.Color.Transparent;
      this.label4.ForeColor = System.Drawing.Color.Black;
      this.label4.Name = "label4";
      // 
      // label3
      // 
      resources.ApplyResources (this.label3, "label3");
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.ForeColor = System.Drawing.Color.Black;
      this.label3.Name = "label3";
      // 
      // label2
      // 
      resources.ApplyResources (this.label2, "label2");
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.ForeColor = System.Drawing.Color.Black;
      this.label2.Name = "label2";
      // 
      // label1
      // 
      resources.ApplyResources (this.label1, "label1");
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.ForeColor = System.Drawing.Color.Black;
      this.label1.Name = "label1";
      // 
      // dplyName
      // 
      resources.ApplyResources (this.dplyName, "dplyName");
      // The name display uses a fixed 12-point regular font on top of the resource layout.
      this.dplyName.FontSize = 12F;
      this.dplyName.FontStyle = System.Drawing.FontStyle.Regular;
      this.dplyName.Name = "dplyName";
      this.dplyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pnlSets
      // 
      resources.ApplyResources (this.pnlSets, "pnlSets");
      this.pnlSets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      // The flow panel inside pnlSets holds the PencilSet tiles that UpdateView creates at run
      // time.
      this.pnlSets.Controls.Add (this.fpnlSets);
      this.pnlSets.Name = "pnlSets";
      // 
      // fpnlSets
      // 
      resources.ApplyResources (this.fpnlSets, "fpnlSets");
      this.fpnlSets.Name = "fpnlSets";
      // 
      // SavePencilSet
      // 
      this.AcceptButton = this.btnOK;
      resources.ApplyResources (this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.BackColor = System.Drawing.Color.FromArgb (((byte)(236)), ((byte)(236)), ((byte)(236)));
      this.CancelButton = this.btnCancel;
      // Without a control box the title bar has no close button, so the dialog is left only
      // through OK, Cancel or Esc.
      this.ControlBox = false;
      // Child order sets z-order; the overlay added in the constructor comes after these and is
      // brought to the front.
      this.Controls.Add (this.pnlSets);
      this.Controls.Add (this.customPanel1);
      this.Controls.Add (this.btnOK);
      this.Controls.Add (this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "SavePencilSet";
      this.ShowInTaskbar = false;
      // Hooks the handler that starts the background fetch of saved sets each time the dialog
      // loads.
      this.Load += new System.EventHandler (this.SavePencilSet_Load);
      this.customPanel1.ResumeLayout (false);
      this.customPanel1.PerformLayout ();
      this.pnlSets.ResumeLayout (false);
      this.ResumeLayout (false);

    }

  }
}
