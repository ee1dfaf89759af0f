/*
 * Shows a modal dialog with the details of a finished valve test analysis and lets the operator
 * name it and store it on the web server, in a local file, or as the valve baseline. The static
 * Ask methods build the form from a test analysis Composite, show it, and read the chosen name
 * back from that same Composite. Every save handler edits that Composite in place under the
 * "TestName" key. The constructor fills the display from the Composite's own properties and from
 * its ValveTestCommand, Configuration and DataPackages children. The _replace and _originalName
 * fields carry state from a failed first save into a confirmed overwrite during the same click.
 */
using System;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Model;
using Messages = SelviVex.Hmi.Properties.Messages;
using Resources = SelviVex.Hmi.Properties.Resources;
using TimeClient = SelviVex.Hmi.Client.TimeClient;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Modal form whose DialogResult tells Ask whether to return the edited name or the starting
    /// one. OK is set by a successful server save or by a baseline save. Cancel is set by the
    /// cancel button and by the save-to-file path.
    /// </summary>
    public class SaveTestAnalysis : Form
    {
        /// <summary>
        /// Name the analysis had when the dialog opened. It is passed as the old name to
        /// SaveOrReplaceTestAnalysis, and it is replaced by the new name once the operator agrees
        /// to overwrite an existing analysis.
        /// </summary>
        string _originalName;
        /// <summary>
        /// The caller's own Composite, not a copy, so assigning "TestName" here is visible to the
        /// caller even when the dialog is cancelled.
        /// </summary>
        Composite _testAnalysis;
        /// <summary>
        /// Test type used for the type display, as the key for the baseline upload, and to hide the
        /// baseline button for step sequences.
        /// </summary>
        ValveTestType _type;
        /// <summary>
        /// When true, btnSave_Click goes straight to SaveOrReplaceTestAnalysis. When false, it
        /// first tries a plain save that can fail on a duplicate name.
        /// </summary>
        bool _replace;

        /// <summary>
        /// Designer-only constructor, reached through the this() chain so the controls exist before
        /// the public constructor fills them.
        /// </summary>
        SaveTestAnalysis ()
        {
            InitializeComponent ();           
        }

        /// <summary>
        /// Fills every display from testAnalysis, so the Composite must hold "TestName",
        /// "ModelVersion", a ValveTestCommand child and, past the command check, "StartTime",
        /// "EndTime" and a DataPackages child.
        /// </summary>
        public SaveTestAnalysis (ValveTestType type, Composite testAnalysis, bool replace) : this ()
        {
            _type = type;
            _testAnalysis = testAnalysis;
            _replace = replace;

            // Captured before any handler can overwrite "TestName", so it keeps the name the
            // analysis had on entry.
            _originalName = _testAnalysis.Properties["TestName"] as string;

            dplyName.Value = _originalName;
            // Appends to the designer caption rather than replacing it, so the label reads as its
            // prefix followed by the version.
            lblVersion.Text += _testAnalysis.Properties["ModelVersion"].ToString();

            Composite comp = _testAnalysis["ValveTestCommand"] as Composite;
            string cmdName = comp.Properties["Command"] as string;
            // An empty command name ends construction here, so the phase boxes, times, parameters,
            // package count and baseline-button hiding are all skipped and the designer defaults
            // stay on screen.
            if (string.IsNullOrEmpty (cmdName))
                return;
            
            // Order matters: index 0 maps to phase 1, index 1 to phase 2, index 2 to phase 3.
            CustomCheckBox[] cb = new CustomCheckBox[3] {ckbPh1, ckbPh2, ckbPh3};
            // Splits into at most 3 parts, so the last part keeps any further spaces and the array
            // never outgrows the three check boxes.
            string[] cmdNameSplit = cmdName.Split (new char[] {' '}, 3);
            // Runs only when a second token exists and sets as many boxes as there are tokens, so
            // with two tokens ckbPh3 keeps its designer default of checked. Each box is checked
            // when the second token contains its phase digit: for "CMD 13 extra" the token is
            // "13", so ckbPh1 is checked, ckbPh2 unchecked and ckbPh3 checked.
            for (int i = 0; cmdNameSplit.Length > 1 && i < cmdNameSplit.Length; i++)
            {
                var num = i + 1;
                cb[i].Checked = cmdNameSplit[1].Contains (num.ToString ());
            }

            dplyTestType.Value = ValveTestCommand.GetTestTypeString (type);
            // Unboxing cast: the stored value must be a DateTime or this throws. Both times are
            // shown converted to local time.
            DateTime endTime = (DateTime) _testAnalysis.Properties["EndTime"];
            dplyEndTime.Value = Convert.ToString (endTime.ToLocalTime ());
            DateTime startTime = (DateTime) _testAnalysis.Properties["StartTime"];
            dplyStartTime.Value = Convert.ToString (startTime.ToLocalTime ());


            // The Configuration child holds the test parameters listed below. Ask already rejects
            // analyses without this key, but the as-cast still yields null if the entry is not a
            // Composite.
            Composite cfg = _testAnalysis["Configuration"] as Composite;
            if (cfg == null)
            {
                // Tells the operator there is nothing to show, then triggers the cancel button,
                // whose handler sets DialogResult to Cancel.
                MessagePopup.Show(Messages.NoTestResultAvailable);
                btnCancel.PerformClick();
                return;
            }

            // Keys are dropped by substring match, not equality, so a key such as "StepName" or
            // "LastTimeStamp" is hidden as well as the exact names.
            string[] unwanted = new string[4] {"Name", "Status", "ModelVersion", "TimeStamp"};
            lstParameters.Items.Clear ();
            // Lists every remaining configuration entry as "Key = Value" in the order the property
            // dictionary enumerates them.
            foreach (System.Collections.DictionaryEntry param in cfg.Properties)
            {
                // Set by the inner loop to skip the outer entry, because a continue inside the
                // inner loop would only advance the inner loop.
                bool continuePlease = false;
                foreach (string uw in unwanted)
                {
                    if (!param.Key.ToString().Contains(uw)) continue;
                    continuePlease = true;
                    break;
                }

                if (continuePlease) continue;
                lstParameters.Items.Add (param.Key.ToString () + " = " + param.Value.ToString ());
            }

            //This also shows the steps of test.
            if (cfg.Properties.ContainsKey ("NumSteps"))
            {
                // Unboxing cast: NumSteps must be stored as an int. Steps are numbered from 0, so
                // NumSteps = 2 adds lines for Step:0 and Step:1.
                var stepsNum = (int) cfg.Properties["NumSteps"];
                for (int step = 0; step < stepsNum; step++)
                {
                    string detail = "Step:" + step;
                    // Reads each step through a path lookup such as "Steps.[Step=0].Amplitude", so
                    // the indexes in the Steps collection must match this zero-based loop counter.
                    double amp =
                        (double)
                        KernelMessageUtils.GetValue (cfg, "Steps.[Step=" + step + "].Amplitude");
                    detail += " Amplitude=" + amp;
                    double dur =
                        (double) KernelMessageUtils.GetValue (cfg, "Steps.[Step=" + step + "].Duration");
                    detail += " Duration=" + dur;
                    lstParameters.Items.Add (detail);
                }
            }

            // Appends the full command string, including the phase token parsed above, to the
            // label's designer prefix.
            lblTestCommand.Text += cmdName;
            Composite dataPackages = _testAnalysis["DataPackages"] as Composite;
            // Shows how many data packages the analysis carries.
            lblNumOfPackages.Text += dataPackages.Count;
            // Step-sequence analyses cannot be saved as a baseline from this dialog, so the button
            // is hidden for that type.
            if (_type == ValveTestType.STEPSEQUENCE)
            {
                btnSaveBaseline.Hide();
            }
        }

        /// <summary>
        /// Convenience overload that starts in replace mode, so the first Save overwrites the
        /// analysis stored under its original name.
        /// </summary>
        public static string Ask (ValveTestType type, Composite testAnalysis)
        {
            return Ask (type, testAnalysis, true);
        }

        /// <summary>
        /// Returns the name the analysis ends up with. If there is no Configuration entry it
        /// returns the starting name without showing anything. For example, a Cancel returns the
        /// starting name, a server save returns the typed name, and a baseline save returns "
        /// BASELINE  " because that handler writes the marker into TestName.
        /// </summary>
        public static string Ask (ValveTestType type, Composite testAnalysis, bool replace)
        {
            // Read before the dialog runs, because the handlers overwrite TestName in the shared
            // Composite even on paths that end in Cancel.
            string startingValue = testAnalysis.Properties["TestName"] as string;
            if (!testAnalysis.ContainsKey ("Configuration"))
                return startingValue;

            SaveTestAnalysis form = new SaveTestAnalysis (type, testAnalysis, replace);
            DialogResult result = form.ShowDialog ();
            // Disposing the form leaves its fields readable, so the name can still be taken from
            // _testAnalysis afterwards.
            form.Dispose ();
            // Any result other than Cancel, in practice OK, returns whatever TestName the handlers
            // left in the Composite.
            if (result == DialogResult.Cancel)
                return startingValue;
            return form._testAnalysis.Properties["TestName"] as string;
        }

        /// <summary>
        /// Opens the on-screen keyboard seeded with the current name. Only an OK result replaces
        /// the displayed name, so a cancelled keyboard leaves it unchanged.
        /// </summary>
        private void btnName_Click (object sender, EventArgs e)
        {
            KeyboardResult result = Keyboard.CaptureString ("Test Analysis Name", dplyName.Value);
            if (result.DialogResult == DialogResult.OK)
            {
                dplyName.Value = result.GetStringValue ();
                // Moves focus to Save so the operator's next action after naming is the save.
                btnSave.Focus ();
            }
        }

        /// <summary>
        /// Stores the analysis on the web server under the displayed name. The dialog closes with
        /// OK only when the server reports success; every other outcome keeps it open.
        /// </summary>
        private void btnSave_Click (object sender, EventArgs e)
        {
            string newName = dplyName.Value;
            // The name is written into the shared Composite before validation and before the
            // server call, so it stays there even if the save fails or the dialog is later
            // cancelled.
            _testAnalysis.Properties["TestName"] = newName;
            // An empty name only shows a message and returns, leaving the dialog open for another
            // try.
            if (string.IsNullOrEmpty (newName))
            {
                MessageBox.Show (Resources.NotValidParameters);
                return;
            }

            try
            {
                // Without a connection the operator is warned and the block below is skipped, so
                // nothing is sent and DialogResult is left unset.
                if (!WebClient.Instance.Connected)
                {
                    MessageBox.Show (Resources.WebServerConnectionError);
                }

                if (WebClient.Instance.Connected)
                {
                    // First-time save path: a false result from SaveTestAnalysis is treated as the
                    // name already being taken.
                    if (!_replace)
                    {
                        if (WebClient.Instance.SaveTestAnalysis (newName, _testAnalysis))
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // Asks whether to overwrite the analysis that already has this name.
                            DialogResult result = ConfirmDialog.Ask (ConfirmationType.YesNo,
                                                                     Messages.AnalysisNameAlreadyTaken, newName);
                            if (result != DialogResult.Yes)
                            {
                                // Declining reopens the name keyboard. _replace stays false, so
                                // the replace block below is skipped on this click.
                                btnName.PerformClick ();
                            }
                            else
                            {
                                // Accepting makes the taken name the one to replace and switches
                                // to replace mode. The block below then runs in this same click
                                // with old and new names equal.
                                _originalName = newName;
                                _replace = true;
                            }
                        }
                    }
                    
                    if (_replace)
                    {
                        // Replaces the analysis stored under _originalName with this one under
                        // newName. A false result is turned into an exception so it is logged and
                        // shown like any other failure.
                        if (WebClient.Instance.SaveOrReplaceTestAnalysis (_originalName, newName, _testAnalysis))
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                            throw new Exception ("SaveOrReplaceTestAnalysis return false.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the web client or from the false result above, is logged with
                // the exception and shown to the operator. DialogResult is not set, so the dialog
                // stays open.
                Logger.Instance.Publish (Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.SaveTestAnalysis", ex,
                                         true, true);
                MessagePopup.Show (Messages.ErrorSavingTestToWS, ex.ToString ());
            }
        }

        /// <summary>
        /// Also reached by the Escape key through CancelButton and by the constructor when no
        /// configuration is available. Ask then returns the starting name.
        /// </summary>
        void btnCancel_Click (object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Writes the serialized analysis to a file chosen by the operator. It always ends with
        /// Cancel, so Ask returns the starting name even after a file was written, while the
        /// Composite keeps the new TestName.
        /// </summary>
        private void btnSaveTo_Click (object sender, EventArgs e)
        {
            string newName = dplyName.Value;
            // Set before serializing, so the written file carries the displayed name.
            _testAnalysis.Properties["TestName"] = newName;
            if (string.IsNullOrEmpty (newName))
            {
                // Unlike btnSave_Click, there is no return after this message, so the file dialog
                // still opens with an empty name.
                MessageBox.Show (Resources.NotValidParameters);
            }

            try
            {
                // Pre-fills the file name from the dialog's initial directory and the entered
                // name.
                saveFileDialog1.FileName = saveFileDialog1.InitialDirectory + newName;
                DialogResult dialogResult = saveFileDialog1.ShowDialog ();
                // Writes only when the operator confirms and a file name remains. A cancelled file
                // dialog writes nothing but still reaches the Cancel below.
                if (dialogResult == DialogResult.OK && !string.IsNullOrEmpty (saveFileDialog1.FileName))
                {
                    // The file holds the whole analysis Composite as serialized by MessageHandler,
                    // not just its configuration.
                    System.IO.File.WriteAllBytes (saveFileDialog1.FileName, MessageHandler.Serialize (_testAnalysis));
                }

                // Reached whether or not a file was written, so the dialog closes after any run
                // that does not throw.
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish (Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.SaveTestAnalysis", ex,
                                         true, true);
                MessagePopup.Show (Messages.ErrorSavingTestToWS, ex.ToString ());
            }
        }

        /// <summary>
        /// Uploads the serialized analysis as the baseline for this test type. It sets OK whenever
        /// nothing throws, including when the server was not connected and nothing was uploaded.
        /// </summary>
        private void btnSaveBaseline_Click (object sender, EventArgs e)
        {
            string newName = dplyName.Value;
            // Before serializing, TestName is replaced by the fixed baseline marker instead of the
            // displayed name, so the uploaded bytes carry the marker and Ask returns it after this
            // path.
            _testAnalysis.Properties["TestName"] = "  BASELINE  ";
            // The displayed name only drives this warning. Execution continues because the saved
            // name is the fixed marker.
            if (string.IsNullOrEmpty (newName))
            {
                MessageBox.Show (Resources.NotValidParameters);
            }

            try
            {
                if (!WebClient.Instance.Connected)
                {
                    MessageBox.Show (Resources.WebServerConnectionError);
                }

                // Serialized after the marker is set and before the connection test, so
                // serialization errors are caught even when offline.
                byte[] file = MessageHandler.Serialize (_testAnalysis);
                if (WebClient.Instance.Connected)
                {
                    // The server receives the test type and the raw bytes, so the baseline is
                    // stored per test type rather than under a name.
                    WebClient.Instance.SaveValveBase (_type, file);
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Logged under its own source name so baseline failures can be told apart from
                // ordinary save failures in the log.
                Logger.Instance.Publish (Priority.Error, TimeClient.Instance.DateTimeUtcNow,
                                         "HMI.SaveTestAnalysis.Baseline", ex, true, true);
                MessagePopup.Show (Messages.ErrorSavingTestToWS, ex.ToString ());
            }
        }

        /// <summary>
        /// Container for designer components that need disposal. It is released in Dispose together
        /// with the form's controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomPanel customPanel1;
        private Label lblDateTime;
        private StringDisplay dplyName;
        private CustomButton btnName;
        private CustomButton btnSave;
        private CustomButton btnCancel;
        private Label lblVersion;
        private Label label6;
        private Label label3;
        private Label label4;
        private StringDisplay dplyP1;
        private Label label7;
        private StringDisplay dplyTestType;
        private Label label8;
        private BevelControl bvlP1_1;
        private Label label9;
        private Label label10;
        private BevelControl bvlP1_3;
        private StringDisplay dplyP2;
        private StringDisplay dplyStartTime;
        private BevelControl bvlP2_A;
        private BevelControl bvlP1_A;
        private BevelControl bvlP2_2;
        private BevelControl bvlP3_2;
        private BevelControl bvlP1_2;
        private BevelControl bvlP3_3;
        private BevelControl bvlP2_3;
        private Label label1;
        private BevelControl bvlP3_A;
        private BevelControl bvlP2_1;
        private BevelControl bvlP3_1;
        private StringDisplay dplyP3;
        private Label label2;
        private CustomPanel customPanel2;
        private StringDisplay dplyEndTime;
        private Label label11;
        private CustomCheckBox ckbPh3;
        private CustomCheckBox ckbPh2;
        private CustomCheckBox ckbPh1;
        private Label lblNumOfPackages;
        private Label lblTestCommand;
        private CustomButton btnSaveTo;
        private SaveFileDialog saveFileDialog1;
        private CustomButton btnSaveBaseline;
        private ListBox lstParameters;

        /// <summary>
        /// Standard form disposal: the component container is released only on an explicit dispose,
        /// then the base class releases the controls.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, with size, position and text coming from the form's
        /// resources through ApplyResources. Layout is suspended on both panels and on the form
        /// until all children are added, then resumed.
        /// </summary>
        private void InitializeComponent ()
        {
            // Resource lookups are keyed by each control's name, so renaming a control here
            // requires the matching resource entries.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (SaveTestAnalysis));
            this.customPanel1 = new CustomPanel ();
            this.ckbPh3 = new CustomCheckBox ();
            this.ckbPh2 = new CustomCheckBox ();
            this.ckbPh1 = new CustomCheckBox ();
            this.label11 = new Label ();
            this.lblVersion = new Label ();
            this.lblDateTime = new Label ();
            this.dplyName = new StringDisplay ();
            this.btnName = new CustomButton ();
            this.btnSave = new CustomButton ();
            this.btnCancel = new CustomButton ();
            this.label6 = new Label ();
            this.label3 = new Label ();
            this.label4 = new Label ();
            this.dplyP1 = new StringDisplay ();
            this.label7 = new Label ();
            this.dplyTestType = new StringDisplay ();
            this.label8 = new Label ();
            this.bvlP1_1 = new BevelControl ();
            this.label9 = new Label ();
            this.label10 = new Label ();
            this.bvlP1_3 = new BevelControl ();
            this.dplyP2 = new StringDisplay ();
            this.dplyStartTime = new StringDisplay ();
            this.bvlP2_A = new BevelControl ();
            this.bvlP1_A = new BevelControl ();
            this.bvlP2_2 = new BevelControl ();
            this.bvlP3_2 = new BevelControl ();
            this.bvlP1_2 = new BevelControl ();
            this.bvlP3_3 = new BevelControl ();
            this.bvlP2_3 = new BevelControl ();
            this.label1 = new Label ();
            this.bvlP3_A = new BevelControl ();
            this.bvlP2_1 = new BevelControl ();
            this.bvlP3_1 = new BevelControl ();
            this.dplyP3 = new StringDisplay ();
            this.label2 = new Label ();
            this.customPanel2 = new CustomPanel ();
            this.lblTestCommand = new Label ();
            this.lblNumOfPackages = new Label ();
            this.dplyEndTime = new StringDisplay ();
            this.btnSaveTo = new CustomButton ();
            this.saveFileDialog1 = new SaveFileDialog ();
            this.btnSaveBaseline = new CustomButton ();
            this.lstParameters = new ListBox ();
            this.customPanel1.SuspendLayout ();
            this.customPanel2.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // customPanel1
            // 
            resources.ApplyResources (this.customPanel1, "customPanel1");
            this.customPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.customPanel1.Controls.Add (this.ckbPh3);
            this.customPanel1.Controls.Add (this.ckbPh2);
            this.customPanel1.Controls.Add (this.ckbPh1);
            this.customPanel1.Controls.Add (this.label11);
            this.customPanel1.Controls.Add (this.lblVersion);
            this.customPanel1.Controls.Add (this.lblDateTime);
            this.customPanel1.Controls.Add (this.dplyName);
            this.customPanel1.Controls.Add (this.btnName);
            this.customPanel1.Name = "customPanel1";
            // 
            // ckbPh3
            // 
            resources.ApplyResources (this.ckbPh3, "ckbPh3");
            this.ckbPh3.BackColor = System.Drawing.Color.Transparent;
            this.ckbPh3.BackColor2 = System.Drawing.Color.Transparent;
            // All three phase boxes start checked. The constructor overrides only the boxes
            // covered by the command's tokens, and none at all when the command name is empty.
            this.ckbPh3.Checked = true;
            this.ckbPh3.CheckState = CheckState.Checked;
            this.ckbPh3.Font2 = new System.Drawing.Font ("Arial", 12F);
            this.ckbPh3.ForeColor = System.Drawing.Color.Green;
            this.ckbPh3.Name = "ckbPh3";
            this.ckbPh3.UseVisualStyleBackColor = false;
            // 
            // ckbPh2
            // 
            resources.ApplyResources (this.ckbPh2, "ckbPh2");
            this.ckbPh2.BackColor = System.Drawing.Color.Transparent;
            this.ckbPh2.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbPh2.Checked = true;
            this.ckbPh2.CheckState = CheckState.Checked;
            this.ckbPh2.Font2 = new System.Drawing.Font ("Arial", 12F);
            this.ckbPh2.ForeColor = System.Drawing.Color.Firebrick;
            this.ckbPh2.Name = "ckbPh2";
            this.ckbPh2.UseVisualStyleBackColor = false;
            // 
            // ckbPh1
            // 
            resources.ApplyResources (this.ckbPh1, "ckbPh1");
            this.ckbPh1.BackColor = System.Drawing.Color.Transparent;
            this.ckbPh1.BackColor2 = System.Drawing.Color.Transparent;
            this.ckbPh1.Checked = true;
            this.ckbPh1.CheckState = CheckState.Checked;
            this.ckbPh1.Font2 = new System.Drawing.Font ("Arial", 12F);
            this.ckbPh1.ForeColor = System.Drawing.Color.MediumBlue;
            this.ckbPh1.Name = "ckbPh1";
            this.ckbPh1.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.lblVersion, "lblVersion");
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Name = "lblVersion";
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.lblDateTime, "lblDateTime");
            this.lblDateTime.ForeColor = System.Drawing.Color.Black;
            this.lblDateTime.Name = "lblDateTime";
            // 
            // dplyName
            // 
            this.dplyName.FontSize = 12F;
            resources.ApplyResources (this.dplyName, "dplyName");
            this.dplyName.Name = "dplyName";
            this.dplyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnName
            // 
            resources.ApplyResources (this.btnName, "btnName");
            this.btnName.Name = "btnName";
            this.btnName.VisualStyle = ButtonStyle.Standard;
            // Event hookups connect the buttons to the handlers above. Removing one leaves its
            // button inert.
            this.btnName.Click += new EventHandler (this.btnName_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources (this.btnSave, "btnSave");
            this.btnSave.ButtonType = ButtonType.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.VisualStyle = ButtonStyle.Standard;
            this.btnSave.Click += new EventHandler (this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources (this.btnCancel, "btnCancel");
            // Besides its Click handler, this button sets the form's DialogResult to Cancel
            // through its own DialogResult property.
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = ButtonStyle.Cancel;
            this.btnCancel.Click += new EventHandler (this.btnCancel_Click);
            // 
            // label6
            // 
            resources.ApplyResources (this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // dplyP1
            // 
            resources.ApplyResources (this.dplyP1, "dplyP1");
            this.dplyP1.Name = "dplyP1";
            this.dplyP1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // dplyTestType
            // 
            resources.ApplyResources (this.dplyTestType, "dplyTestType");
            this.dplyTestType.Name = "dplyTestType";
            this.dplyTestType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            // 
            // bvlP1_1
            // 
            this.bvlP1_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP1_1.BevelStyle = BevelStyle.Lowered;
            this.bvlP1_1.BevelType = BevelType.Box;
            this.bvlP1_1.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP1_1, "bvlP1_1");
            this.bvlP1_1.Name = "bvlP1_1";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources (this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // bvlP1_3
            // 
            this.bvlP1_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP1_3.BevelStyle = BevelStyle.Lowered;
            this.bvlP1_3.BevelType = BevelType.Box;
            this.bvlP1_3.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP1_3, "bvlP1_3");
            this.bvlP1_3.Name = "bvlP1_3";
            // 
            // dplyP2
            // 
            resources.ApplyResources (this.dplyP2, "dplyP2");
            this.dplyP2.Name = "dplyP2";
            this.dplyP2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dplyStartTime
            // 
            resources.ApplyResources (this.dplyStartTime, "dplyStartTime");
            this.dplyStartTime.Name = "dplyStartTime";
            this.dplyStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bvlP2_A
            // 
            this.bvlP2_A.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP2_A.BevelStyle = BevelStyle.Lowered;
            this.bvlP2_A.BevelType = BevelType.Box;
            this.bvlP2_A.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP2_A, "bvlP2_A");
            this.bvlP2_A.Name = "bvlP2_A";
            // 
            // bvlP1_A
            // 
            this.bvlP1_A.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP1_A.BevelStyle = BevelStyle.Lowered;
            this.bvlP1_A.BevelType = BevelType.Box;
            this.bvlP1_A.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP1_A, "bvlP1_A");
            this.bvlP1_A.Name = "bvlP1_A";
            // 
            // bvlP2_2
            // 
            this.bvlP2_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP2_2.BevelStyle = BevelStyle.Lowered;
            this.bvlP2_2.BevelType = BevelType.Box;
            this.bvlP2_2.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP2_2, "bvlP2_2");
            this.bvlP2_2.Name = "bvlP2_2";
            // 
            // bvlP3_2
            // 
            this.bvlP3_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP3_2.BevelStyle = BevelStyle.Lowered;
            this.bvlP3_2.BevelType = BevelType.Box;
            this.bvlP3_2.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP3_2, "bvlP3_2");
            this.bvlP3_2.Name = "bvlP3_2";
            // 
            // bvlP1_2
            // 
            this.bvlP1_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP1_2.BevelStyle = BevelStyle.Lowered;
            this.bvlP1_2.BevelType = BevelType.Box;
            this.bvlP1_2.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP1_2, "bvlP1_2");
            this.bvlP1_2.Name = "bvlP1_2";
            // 
            // bvlP3_3
            // 
            this.bvlP3_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP3_3.BevelStyle = BevelStyle.Lowered;
            this.bvlP3_3.BevelType = BevelType.Box;
            this.bvlP3_3.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP3_3, "bvlP3_3");
            this.bvlP3_3.Name = "bvlP3_3";
            // 
            // bvlP2_3
            // 
            this.bvlP2_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP2_3.BevelStyle = BevelStyle.Lowered;
            this.bvlP2_3.BevelType = BevelType.Box;
            this.bvlP2_3.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP2_3, "bvlP2_3");
            this.bvlP2_3.Name = "bvlP2_3";
            // 
            // label1
            // 
            resources.ApplyResources (this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // bvlP3_A
            // 
            this.bvlP3_A.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP3_A.BevelStyle = BevelStyle.Lowered;
            this.bvlP3_A.BevelType = BevelType.Box;
            this.bvlP3_A.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP3_A, "bvlP3_A");
            this.bvlP3_A.Name = "bvlP3_A";
            // 
            // bvlP2_1
            // 
            this.bvlP2_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP2_1.BevelStyle = BevelStyle.Lowered;
            this.bvlP2_1.BevelType = BevelType.Box;
            this.bvlP2_1.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP2_1, "bvlP2_1");
            this.bvlP2_1.Name = "bvlP2_1";
            // 
            // bvlP3_1
            // 
            this.bvlP3_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bvlP3_1.BevelStyle = BevelStyle.Lowered;
            this.bvlP3_1.BevelType = BevelType.Box;
            this.bvlP3_1.Cursor = Cursors.Default;
            resources.ApplyResources (this.bvlP3_1, "bvlP3_1");
            this.bvlP3_1.Name = "bvlP3_1";
            // 
            // dplyP3
            // 
            resources.ApplyResources (this.dplyP3, "dplyP3");
            this.dplyP3.Name = "dplyP3";
            this.dplyP3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // customPanel2
            // 
            resources.ApplyResources (this.customPanel2, "customPanel2");
            this.customPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.customPanel2.Controls.Add (this.lstParameters);
            this.customPanel2.Controls.Add (this.lblTestCommand);
            this.customPanel2.Controls.Add (this.lblNumOfPackages);
            this.customPanel2.Controls.Add (this.dplyEndTime);
            this.customPanel2.Controls.Add (this.dplyP3);
            this.customPanel2.Controls.Add (this.bvlP3_1);
            this.customPanel2.Controls.Add (this.bvlP2_1);
            this.customPanel2.Controls.Add (this.bvlP3_A);
            this.customPanel2.Controls.Add (this.label1);
            this.customPanel2.Controls.Add (this.bvlP2_3);
            this.customPanel2.Controls.Add (this.bvlP3_3);
            this.customPanel2.Controls.Add (this.bvlP1_2);
            this.customPanel2.Controls.Add (this.bvlP3_2);
            this.customPanel2.Controls.Add (this.bvlP2_2);
            this.customPanel2.Controls.Add (this.bvlP1_A);
            this.customPanel2.Controls.Add (this.bvlP2_A);
            this.customPanel2.Controls.Add (this.dplyStartTime);
            this.customPanel2.Controls.Add (this.dplyP2);
            this.customPanel2.Controls.Add (this.bvlP1_3);
            this.customPanel2.Controls.Add (this.label10);
            this.customPanel2.Controls.Add (this.label9);
            this.customPanel2.Controls.Add (this.bvlP1_1);
            this.customPanel2.Controls.Add (this.label8);
            this.customPanel2.Controls.Add (this.dplyTestType);
            this.customPanel2.Controls.Add (this.label7);
            this.customPanel2.Controls.Add (this.dplyP1);
            this.customPanel2.Controls.Add (this.label2);
            this.customPanel2.Controls.Add (this.label4);
            this.customPanel2.Controls.Add (this.label3);
            this.customPanel2.Name = "customPanel2";
            // 
            // lblTestCommand
            // 
            this.lblTestCommand.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.lblTestCommand, "lblTestCommand");
            this.lblTestCommand.ForeColor = System.Drawing.Color.Black;
            this.lblTestCommand.Name = "lblTestCommand";
            // 
            // lblNumOfPackages
            // 
            this.lblNumOfPackages.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources (this.lblNumOfPackages, "lblNumOfPackages");
            this.lblNumOfPackages.ForeColor = System.Drawing.Color.Black;
            this.lblNumOfPackages.Name = "lblNumOfPackages";
            // 
            // dplyEndTime
            // 
            resources.ApplyResources (this.dplyEndTime, "dplyEndTime");
            this.dplyEndTime.Name = "dplyEndTime";
            this.dplyEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSaveTo
            // 
            resources.ApplyResources (this.btnSaveTo, "btnSaveTo");
            this.btnSaveTo.ButtonType = ButtonType.Save;
            this.btnSaveTo.Name = "btnSaveTo";
            this.btnSaveTo.VisualStyle = ButtonStyle.Standard;
            // File save handler. It ends the dialog with Cancel, unlike the server save.
            this.btnSaveTo.Click += new EventHandler (this.btnSaveTo_Click);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources (this.saveFileDialog1, "saveFileDialog1");
            // 
            // btnSaveBaseline
            // 
            resources.ApplyResources (this.btnSaveBaseline, "btnSaveBaseline");
            this.btnSaveBaseline.ButtonType = ButtonType.Save;
            this.btnSaveBaseline.Name = "btnSaveBaseline";
            this.btnSaveBaseline.VisualStyle = ButtonStyle.Standard;
            // Hidden by the constructor for step-sequence analyses, but wired for all types.
            this.btnSaveBaseline.Click += new EventHandler (this.btnSaveBaseline_Click);
            // 
            // lstParameters
            // 
            resources.ApplyResources (this.lstParameters, "lstParameters");
            this.lstParameters.FormattingEnabled = true;
            this.lstParameters.Name = "lstParameters";
            // 
            // SaveTestAnalysis
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb (236, 236, 236);
            this.CancelButton = this.btnCancel;
            resources.ApplyResources (this, "$this");
            // With no control box the operator cannot close the window from its title bar, so the
            // dialog ends only through a handler setting DialogResult.
            this.ControlBox = false;
            this.Controls.Add (this.btnSaveBaseline);
            this.Controls.Add (this.btnSaveTo);
            this.Controls.Add (this.label6);
            this.Controls.Add (this.customPanel2);
            this.Controls.Add (this.customPanel1);
            this.Controls.Add (this.btnSave);
            this.Controls.Add (this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "SaveTestAnalysis";
            this.ShowInTaskbar = false;
            // Layout resumes inner panels first and then the form, matching the order of the
            // suspend calls.
            this.customPanel1.ResumeLayout (false);
            this.customPanel1.PerformLayout ();
            this.customPanel2.ResumeLayout (false);
            this.customPanel2.PerformLayout ();
            this.ResumeLayout (false);
            this.PerformLayout ();
        }
    }
}
