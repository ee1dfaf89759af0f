/*
 * Lets an operator pick an upgrade file, loads it into memory on a BackgroundWorker, classifies
 * it, and sends it to the server through HmiClient after two confirmations. Choosing a file runs
 * worker_DoWork, which fills _buffer and sets _isQNXUpgrade, _isLanguages and _originalFilename.
 * worker_RunWorkerCompleted then enables the upgrade button only when the load produced bytes, and
 * shows the upgrade-code controls only for QNX payloads. btnUpgrade_Click reads those same fields
 * to choose the request type, so they are shared between the worker thread and the UI thread. A
 * file chosen while a load is running is held in _pendingFileName and started by the completed
 * handler.
 */
#region Uses
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using ICSharpCode.SharpZipLib.Zip;
using SelviVex.Diagnostics;

#endregion

namespace SelviVex.Hmi.Screens
{
    public class SystemUpgrade : BaseScreen, IView
    {

        /// <summary>
        /// Equals 200 × 1048576 bytes. worker_DoWork compares it with the length of the .zip file
        /// on disk, before any entry is extracted.
        /// </summary>
        private const int MaxUpgradeSize = 209715200; // Max = 200 MB  ..... 1048576 = 1MB

        /// <summary>
        /// Bare name of the QNX archive, sent as the third element of the QNX upgrade request.
        /// </summary>
        private string _originalFilename = string.Empty;
        #region Properties

        /// <summary>
        /// Code entered through the password keyboard and sent with QNX upgrades; it stays null
        /// until the operator enters one.
        /// </summary>
        private string _code;
        private BackgroundWorker worker;
        /// <summary>
        /// Path chosen while a load was still running; the completed handler consumes it and resets
        /// it to null.
        /// </summary>
        private string _pendingFileName;
        /// <summary>
        /// Payload bytes of the last load. It is reset to null at the start of each load, and a
        /// null value keeps the upgrade button disabled.
        /// </summary>
        private byte[] _buffer;
        /// <summary>
        /// With both flags false, the payload is sent as a Windows server upgrade.
        /// </summary>
        private bool _isQNXUpgrade = false;
        private bool _isLanguages = false;

        #region Properties


        #endregion

        #endregion

        #region Constructor

        public SystemUpgrade()
        {
            InitializeComponent();

            // Cancellation support lets btnSelect_Click stop a running load before it starts the
            // next one.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
        }
        #endregion

        #region Events

        /// <summary>
        /// Also wired to btnUpgradeFilePath, so clicking the path display opens the same dialog.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            DialogResult result = dlgOpenUpgradeFile.ShowDialog();

            if (result == DialogResult.OK)
            {
                btnUpgradeFilePath.Text = dlgOpenUpgradeFile.FileName;
                // RunWorkerAsync throws while the worker is still busy, so a load that is still
                // running is cancelled first. The new load starts once that load has fully
                // finished.
                if (worker.IsBusy)
                {
                    // Only the latest choice is kept; a second pick during cancellation replaces
                    // the first.
                    _pendingFileName = btnUpgradeFilePath.Text;
                    worker.CancelAsync();
                }
                else
                {
                    worker.RunWorkerAsync(btnUpgradeFilePath.Text);
                }
            }
        }

        /// <summary>
        /// The disclaimer defaults to No (Button2), so pressing Enter alone cancels. After it comes
        /// a second ConfirmDialog, and then the flags set by the last load choose one of three
        /// requests.
        /// </summary>
        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Disclaimer
            DialogResult diclaimerResult = MessageBox.Show(_isQNXUpgrade ? Messages.UpgradeDisclaimer.ToString() : Messages.HMIUpgradeDisclaimer,
                                                           Resources.Warning,
                                                           MessageBoxButtons.YesNo,
                                                           MessageBoxIcon.Hand,
                                                           MessageBoxDefaultButton.Button2);
            if (diclaimerResult == DialogResult.No)
            {
                return;
            }

            // With no file path nothing is sent, even after the disclaimer has been accepted.
            if (!string.IsNullOrEmpty(btnUpgradeFilePath.Text))
            {
                DialogResult result = Widgets.ConfirmDialog.Ask(ConfirmationType.Setup, Messages.UpgradeSystem);

                if (result == DialogResult.Yes)
                {
                    if (_isQNXUpgrade)
                    {
                        ScreenManager.Instance.AddStatusMessage(Messages.SendingQNXUpgradeFile);

                        // The listener is stopped if it is running and then started again before
                        // the request goes out.
                        if (QNXUpgradeListener.Instance.Running)
                        {
                            QNXUpgradeListener.Instance.Stop();
                        }
                        QNXUpgradeListener.Instance.Start();
                        // Element order is bytes, code, file name; _code is null if no code was
                        // entered.
                        HmiClient.Instance.AsyncRequest(HmiRequestType.QNXUpgrade, new object[] { _buffer, _code, _originalFilename });
                    }
                    else if (_isLanguages)
                    {
                        ScreenManager.Instance.AddStatusMessage(Messages.SendingWinUpgradeFile);
                        // Language and Windows requests carry null in place of the code.
                        HmiClient.Instance.AsyncRequest(HmiRequestType.LanguageUpgrade, new object[] { _buffer, null });
                    }
                    else
                    {
                        try
                        {
                            // Windows upgrades must pass script-execution validation first; a
                            // failure posts a status message and sends nothing.
                            if (!WebClient.Instance.ValidateScriptExecution())
                            {
                                ScreenManager.Instance.AddStatusMessage(Messages.ValidateScriptExecutionError);
                                return;
                            }

                            ScreenManager.Instance.AddStatusMessage(Messages.SendingWinUpgradeFile);
                            HmiClient.Instance.AsyncRequest(HmiRequestType.WinUpgrade, new object[] { _buffer, null });
                        }
                        catch (Exception ex)
                        {
                            // An exception from validation or sending is reported as a version
                            // status message and logged at high priority.
                            ScreenManager.Instance.AddStatusMessage(Messages.HMI_WS_Version);
                            Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.SystemUpgrade", ex.Message, ex, true, true);
                        }
                    }
                }
            }
        }

        #region BackgroundWorker method

        /// <summary>
        /// Runs after each load. The UI work is marshalled to the control's thread with BeginInvoke
        /// when needed.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Update form controls with the returned result
            MethodInvoker invoker = new MethodInvoker(delegate
                                                          {
                                                              // A pending file takes priority: the result of the
                                                              // cancelled load is ignored and the new load starts.
                                                              // If the worker is still busy, the path stays
                                                              // pending.
                                                              if (_pendingFileName != null && !worker.IsBusy)
                                                              {
                                                                  string next = _pendingFileName;
                                                                  _pendingFileName = null;
                                                                  btnUpgrade.Enabled = false;
                                                                  worker.RunWorkerAsync(next);
                                                                  return;
                                                              }
                                                              // Success needs no error, no cancellation and a
                                                              // non-null buffer. A zip with no recognised entry,
                                                              // an oversized file or a cancelled loop leaves
                                                              // _buffer null, so the button stays disabled.
                                                              if ((e.Error == null) && !e.Cancelled && _buffer != null)
                                                              {
                                                                  btnUpgrade.Enabled = true;
                                                                  lblInfo.Visible = lblUpgrdeCode.Visible = btnUpgradeCode.Visible = _isQNXUpgrade;
                                                              }
                                                              else
                                                              {
                                                                  btnUpgrade.Enabled = false;
                                                                  lblInfo.Visible = lblUpgrdeCode.Visible = btnUpgradeCode.Visible = false;
                                                              }
                                                          });
            if (btnUpgrade.InvokeRequired)
            {
                btnUpgrade.BeginInvoke(invoker);
            }
            else
            {
                invoker();
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches controls only through BeginInvoke or Invoke.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            string fileName = e.Argument.ToString();
            // Cleared first so bytes from an earlier load cannot be sent after this load fails or
            // is cancelled.
            _buffer = null;

            try
            {
                MethodInvoker invoker = delegate { btnUpgrade.Enabled = false; };
                if (btnUpgrade.InvokeRequired)
                {
                    btnUpgrade.BeginInvoke(invoker);
                }
                else
                {
                    invoker();
                }
                
                // The extension check ignores case; any other extension takes the single-file
                // branch.
                if (fileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    ZipFile zf = new ZipFile(fs);

                    // Over the limit, this returns without setting _buffer, so the completed
                    // handler disables the button.
                    if (fs.Length > MaxUpgradeSize)
                    {
                        zf.Close();
                        fs.Close();
                        MessagePopup.Show(Messages.FileExceedMaxSize + MaxUpgradeSize.ToString() + " bytes");
                        return;
                    }

                    // Each entry is read fully into memory. A later recognised entry overwrites an
                    // earlier one, so if an archive holds winsrv.zip followed by os.tgz, it is
                    // treated as a QNX upgrade.
                    foreach (ZipEntry ze in zf)
                    {
                        // Cancellation is checked only between entries. This return does not set
                        // e.Cancel, but the null buffer still disables the button.
                        if (worker.CancellationPending)
                        {
                            _buffer = null; // explicitly clean up buffer
                            zf.Close();
                            fs.Close();
                            return;
                        }

                        Stream zipStream = zf.GetInputStream(ze);

                        // The entry is copied in 4096-byte chunks until Read returns 0.
                        byte[] code = new byte[4096]; // 4K is optimum

                        MemoryStream streamWriter = new MemoryStream();

                        while (true)
                        {
                            int size = zipStream.Read(code, 0, code.Length);

                            if (size <= 0)
                                break;

                            streamWriter.Write(code, 0, size);
                        }

                        // Entry names are matched without regard to case; entries that match none
                        // of the three names are read and then discarded.
                        if (ze.Name.Equals("winsrv.zip", StringComparison.OrdinalIgnoreCase))
                        {
                            _isQNXUpgrade = false;
                            _isLanguages = false;
                            _buffer = streamWriter.ToArray();
                        }
                        else if (ze.Name.Equals("languages.zip", StringComparison.OrdinalIgnoreCase))
                        {
                            _isQNXUpgrade = false;
                            _isLanguages = true;
                            _buffer = streamWriter.ToArray();
                        }
                        else if (ze.Name.EndsWith(".tar.gz", StringComparison.OrdinalIgnoreCase) ||
                                 ze.Name.EndsWith(".tgz", StringComparison.OrdinalIgnoreCase))
                        {
                            _isQNXUpgrade = true;
                            _isLanguages = false;
                            _buffer = streamWriter.ToArray();
                            // Strips any folder from the entry name, e.g. "pkg/os.tgz" becomes
                            // "os.tgz".
                            _originalFilename = System.IO.Path.GetFileName(ze.Name);
                        }
                        streamWriter.Close();
                        zipStream.Close();
                    }
                    
                    zf.Close();
                    fs.Close();
                }
                else
                {
                    // Every file that is not a zip is treated as a QNX package and read whole. The
                    // bytes come from the dialog's FileName and the name from SafeFileName, the
                    // name without its folder.
                    _isQNXUpgrade = true;
                    _buffer = File.ReadAllBytes(dlgOpenUpgradeFile.FileName);
                    _originalFilename = dlgOpenUpgradeFile.SafeFileName;
                }
            }
            catch
            {
                // Any exception shows the file name in a popup through a blocking Invoke. e.Cancel
                // marks the run as cancelled, so the completed handler disables the button.
                MethodInvoker m = delegate
                                  {
                                      MessagePopup.Show(string.Format(CultureInfo.InvariantCulture,
                                                                             Messages.ErrorOpeningFile,
                                                                             fileName));
                                  };
                Invoke(m);
                e.Cancel = true;
            }
        }

        #endregion BackgroundWorker method

        #endregion

        #region IView Members

        public void BindData()
        {
        }

        bool _active;
        private DateTime _activeStamp = DateTime.Now;

        /// <summary>
        /// Gets or sets if the screen is active or not
        /// </summary>
        public bool Active
        {
            get
            {
                return _active;
            }
            set
            {
                // Setting the value also shows or hides the screen; only activation refreshes the
                // timestamp.
                _active = value;
                Visible = value;

                //Update the active time stamp
                if (_active)
                {
                    _activeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets the elapsed time after the last change on the screen
        /// </summary>
        public TimeSpan IdleTime
        {
            get
            {
                // Measured from the last activation using local time; e.g. activated at 10:00:00
                // and read at 10:00:30 gives 30 seconds.
                return DateTime.Now.Subtract(_activeStamp);
            }
        }

        public void Unload()
        {
            // Both the screen and its component container are removed from ModelManager.
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

        #endregion

        #region Events

        #endregion

        #region Methods

        #region Buttons

        /// <summary>
        /// The code label's text is passed to the keyboard. If the keyboard is not confirmed with
        /// OK, the previous code is kept.
        /// </summary>
        private void btnUpgradeCode_Click(object sender, EventArgs e)
        {
            KeyboardResult result = Keyboard.CapturePassword(lblUpgrdeCode.Text);
            if (result.DialogResult == DialogResult.OK)
            {
                _code = result.GetStringValue();
                // Shows one asterisk per character, e.g. "1234" becomes "****".
                btnUpgradeCode.Text = string.Empty.PadLeft(_code.Length, '*');
                btnUpgrade.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Releases the resources used by the BaseScreen.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tooltip, and then the base screen.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private OpenFileDialog dlgOpenUpgradeFile;
        private CustomGroupBox gpbUpgrade;
        private Widgets.Data.StringDisplay dplyUpgradeFilePath;
        private CustomButton btnUpgrade;
        private System.Windows.Forms.Label lblUpgradeFile;
        private CustomButton btnSelect;
        private Label lblUpgrdeCode;
        private CustomButton btnUpgradeCode;
        private Label lblInfo;
        /// <summary>
        /// Displays the chosen path and, like btnSelect, opens the file dialog when clicked.
        /// </summary>
        private CustomButton btnUpgradeFilePath;
        private ToolTip toolTip1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemUpgrade));
            this.dlgOpenUpgradeFile = new System.Windows.Forms.OpenFileDialog();
            this.gpbUpgrade = new SelviVex.Widgets.CustomGroupBox();
            this.btnUpgradeFilePath = new SelviVex.Widgets.CustomButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnUpgradeCode = new SelviVex.Widgets.CustomButton();
            this.btnUpgrade = new SelviVex.Widgets.CustomButton();
            this.lblUpgrdeCode = new System.Windows.Forms.Label();
            this.lblUpgradeFile = new System.Windows.Forms.Label();
            this.btnSelect = new SelviVex.Widgets.CustomButton();
            this.dplyUpgradeFilePath = new SelviVex.Widgets.Data.StringDisplay();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gpbUpgrade.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.dlgOpenUpgradeFile, "dlgOpenUpgradeFile");
            resources.ApplyResources(this.gpbUpgrade, "gpbUpgrade");
            this.gpbUpgrade.Controls.Add(this.btnUpgradeFilePath);
            this.gpbUpgrade.Controls.Add(this.lblInfo);
            this.gpbUpgrade.Controls.Add(this.btnUpgradeCode);
            this.gpbUpgrade.Controls.Add(this.btnUpgrade);
            this.gpbUpgrade.Controls.Add(this.lblUpgrdeCode);
            this.gpbUpgrade.Controls.Add(this.lblUpgradeFile);
            this.gpbUpgrade.Controls.Add(this.btnSelect);
            this.gpbUpgrade.Controls.Add(this.dplyUpgradeFilePath);
            this.gpbUpgrade.Name = "gpbUpgrade";
            this.toolTip1.SetToolTip(this.gpbUpgrade, resources.GetString("gpbUpgrade.ToolTip"));
            resources.ApplyResources(this.btnUpgradeFilePath, "btnUpgradeFilePath");
            this.btnUpgradeFilePath.Name = "btnUpgradeFilePath";
            this.toolTip1.SetToolTip(this.btnUpgradeFilePath, resources.GetString("btnUpgradeFilePath.ToolTip"));
            this.btnUpgradeFilePath.Click += new System.EventHandler(this.btnSelect_Click);
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.LightYellow;
            this.lblInfo.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblInfo.Name = "lblInfo";
            this.toolTip1.SetToolTip(this.lblInfo, resources.GetString("lblInfo.ToolTip"));
            resources.ApplyResources(this.btnUpgradeCode, "btnUpgradeCode");
            this.btnUpgradeCode.Name = "btnUpgradeCode";
            this.toolTip1.SetToolTip(this.btnUpgradeCode, resources.GetString("btnUpgradeCode.ToolTip"));
            this.btnUpgradeCode.Click += new System.EventHandler(this.btnUpgradeCode_Click);
            resources.ApplyResources(this.btnUpgrade, "btnUpgrade");
            this.btnUpgrade.Name = "btnUpgrade";
            this.toolTip1.SetToolTip(this.btnUpgrade, resources.GetString("btnUpgrade.ToolTip"));
            this.btnUpgrade.VisualStyle = SelviVex.Widgets.ButtonStyle.Information;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            resources.ApplyResources(this.lblUpgrdeCode, "lblUpgrdeCode");
            this.lblUpgrdeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgrdeCode.ForeColor = System.Drawing.Color.Black;
            this.lblUpgrdeCode.Name = "lblUpgrdeCode";
            this.toolTip1.SetToolTip(this.lblUpgrdeCode, resources.GetString("lblUpgrdeCode.ToolTip"));
            resources.ApplyResources(this.lblUpgradeFile, "lblUpgradeFile");
            this.lblUpgradeFile.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgradeFile.ForeColor = System.Drawing.Color.Black;
            this.lblUpgradeFile.Name = "lblUpgradeFile";
            this.toolTip1.SetToolTip(this.lblUpgradeFile, resources.GetString("lblUpgradeFile.ToolTip"));
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.toolTip1.SetToolTip(this.btnSelect, resources.GetString("btnSelect.ToolTip"));
            this.btnSelect.VisualStyle = SelviVex.Widgets.ButtonStyle.Information;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            resources.ApplyResources(this.dplyUpgradeFilePath, "dplyUpgradeFilePath");
            this.dplyUpgradeFilePath.Name = "dplyUpgradeFilePath";
            this.dplyUpgradeFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gpbUpgrade);
            this.Name = "SystemUpgrade";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Controls.SetChildIndex(this.gpbUpgrade, 0);
            this.gpbUpgrade.ResumeLayout(false);
            this.gpbUpgrade.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
