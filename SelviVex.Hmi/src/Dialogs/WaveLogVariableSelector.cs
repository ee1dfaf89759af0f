using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;

namespace SelviVex.Hmi.Dialogs
{
    #region Friendly Name Wrappers

    /// <summary>
    /// Result of the wave log variable selector dialog.
    /// </summary>
    public sealed class WaveLogVariableSelectorResult
    {
        private WaveLogVariableSelectorResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WaveLogVariableSelectorResult"/> class.
        /// </summary>
        /// <param name="res">The res.</param>
        /// <param name="var">The var.</param>
        public WaveLogVariableSelectorResult(DialogResult res, string var)
        {
            DialogResult = res;
            Variable = var;
        }

        /// <summary>
        /// Gets the dialog result.
        /// </summary>
        /// <value>The dialog result.</value>
        public DialogResult DialogResult { get; private set; }
        
        /// <summary>
        /// Gets the variable.
        /// </summary>
        /// <value>The variable.</value>
        public string Variable { get; private set; }
    }

    #endregion

    /// <summary>
    /// Dialog for selecting a wave log variable.
    /// </summary>
    public partial class WaveLogVariableSelector : Form
    {
        #region Properties

        /// <summary>
        /// Gets or sets the variable.
        /// </summary>
        /// <value>The variable.</value>
        public string Variable { get; set; }

        #endregion

        /// <summary>
        /// Gate for the filter update: 1 means free, 0 means an update is running. It is changed
        /// only through Interlocked so that thread pool callers see a consistent value.
        /// </summary>
        private int _updateListFree = 1;

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="WaveLogVariableSelector"/> class.
        /// </summary>
        public WaveLogVariableSelector()
        {
            InitializeComponent();
        }

        // make this a friendly name for showing as a dialog
        /// <summary>
        /// Shows the selector and returns the selected variable.
        /// </summary>
        /// <returns></returns>
        public static WaveLogVariableSelectorResult SelectVariable()
        {
            WaveLogVariableSelector selector = new WaveLogVariableSelector();
            // ShowDialog blocks until a button sets DialogResult. On Cancel, Variable keeps its
            // default value, so the caller must check DialogResult before using it.
            return new WaveLogVariableSelectorResult(selector.ShowDialog(), selector.Variable);
        }

        /// <summary>
        /// Shows the selector with extended variables and returns the selected variable.
        /// </summary>
        /// <param name="extendedVars">The extended vars.</param>
        /// <returns></returns>
        public static WaveLogVariableSelectorResult SelectVariable(ICollection<string> extendedVars)
        {
            WaveLogVariableSelector selector = new WaveLogVariableSelector();
            // Links must be added before ShowDialog so that the resized form and the extended
            // panel are in place when the dialog opens.
            selector.AddExtendedVariables(extendedVars);
            return new WaveLogVariableSelectorResult(selector.ShowDialog(), selector.Variable);
        }

        /// <summary>
        /// Fills the vars in buttons.
        /// </summary>
        /// <param name="varsInButtons">The vars in buttons.</param>
        /// <param name="ctrlParent">The CTRL parent.</param>
        private void FillVarsInButtons(List<string> varsInButtons, Control ctrlParent)
        {
            foreach (Control ctrl in ctrlParent.Controls)
            {
                string tagString = ctrl.Tag as string;
                if (tagString != null)
                {
                    // Only the entries after the first are collected as names already covered by
                    // the fixed buttons; the first entry is never added.
                    string[] words = VarsManager.Instance.GetVarNameAndPath(tagString);
                    if (words.Length > 1)
                    {
                        for (int i = 1; i < words.Length; ++i)
                        {
                            varsInButtons.Add(words[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the extended variables.
        /// </summary>
        /// <param name="plusVars">The plus vars.</param>
        public void AddExtendedVariables(ICollection<string> plusVars)
        {
            List<string> varsInButtons = new List<string>();
            // A separate copy of the input, used only for membership checks when deciding whether
            // all three phases exist.
            List<string> varsWithPhases = new List<string>(plusVars);
            List<string> processedPhases = new List<string>();
            FillVarsInButtons(varsInButtons, fpnlMain);
            foreach (string fullName in plusVars)
            {
                // Names already reachable through a fixed button are not offered again as links.
                if (false == varsInButtons.Contains(fullName))
                {
                    string[] words = fullName.Split('.');
                    string displayName = words[words.Length - 1];
                    
                    // Tag format is "display;fullName". btnVariable_Click hands the tag to the
                    // caller unchanged as Variable.
                    string data = displayName + ";" + fullName;
                    if ("Timestamps" == displayName)
                    {
                        continue;
                    }

                    // A trailing 1, 2 or 3 is read as a phase suffix. For example, "A.B.Cur1",
                    // "A.B.Cur2" and "A.B.Cur3" share the base "A.B.Cur" and become a single link
                    // "Cur" with the tag "Cur;A.B.Cur1;A.B.Cur2;A.B.Cur3". If any of the three is
                    // absent, each present name gets its own link.
                    if (fullName.EndsWith("1") ||
                        fullName.EndsWith("2") ||
                        fullName.EndsWith("3"))
                    {
                        string fullNameBase = fullName.Substring(0, fullName.Length - 1);
                        string fullNamePh1 = fullNameBase + "1";
                        string fullNamePh2 = fullNameBase + "2";
                        string fullNamePh3 = fullNameBase + "3";
                        if (varsWithPhases.Contains(fullNamePh1) &&
                            varsWithPhases.Contains(fullNamePh2) &&
                            varsWithPhases.Contains(fullNamePh3))
                        {
                            // The second and third phases of an already grouped base are skipped,
                            // so each group produces exactly one link.
                            if (processedPhases.Contains(fullNameBase))
                            {
                                continue;
                            }
                            processedPhases.Add(fullNameBase);
                            // The display name is recomputed from the base so that the grouped
                            // link shows no phase digit. words is also reused for the tooltip
                            // below.
                            words = fullNameBase.Split('.');
                            displayName = words[words.Length - 1];

                            data = displayName + ";" + fullNamePh1 + ";" + fullNamePh2 + ";" + fullNamePh3;
                        }
                    }

                    LinkLabel linkLabel = new LinkLabel();
                    linkLabel.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    linkLabel.TextAlign = ContentAlignment.MiddleLeft;
                    linkLabel.Text = displayName;
                    linkLabel.Tag = data;
                    linkLabel.AutoSize = false;
                    linkLabel.Size = new Size(120, 35);
                    linkLabel.Click += btnVariable_Click;
                    // The tooltip shows the first dotted segment: the base's first segment for a
                    // group, or the full name's first segment otherwise.
                    toolTip.SetToolTip(linkLabel, words[0]);
                    pnlExtended.Controls.Add(linkLabel);
                }
            }
            // The extended area, the wider form and the size change appear only when at least one
            // link was added. An empty or fully filtered input leaves the dialog unchanged.
            if (pnlExtended.Controls.Count > 0)
            {
                pnlExtendedRoot.Visible = true;
                // The z-order is set so that docking places the extended panel and then the
                // command panel correctly relative to pnlMain.
                pnlExtendedRoot.BringToFront();
                pnlCommands.BringToFront();
                Size = new Size(440, Size.Height + 5);
                // The text filter is offered only when there are more than 20 links.
                if (pnlExtended.Controls.Count > 20)
                {
                    txtFilter.Visible = true;
                }
                pnlExtendedRoot.Invalidate(true);
            }
        }

        /// <summary>
        /// Completes the asynchronous view update.
        /// </summary>
        /// <param name="result">The result.</param>
        private void ProcessorCallback(IAsyncResult result)
        {
            try
            {
                MethodInvoker inv = result.AsyncState as MethodInvoker;
                // EndInvoke rethrows any exception raised inside PerformUpdateView, which is what
                // makes the catch below reachable.
                inv.EndInvoke(result);
            }
            catch (Exception e)
            {
                Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.EventVariableSelector",
                    e, false, true);
                // This callback runs on a pool thread, so the popup is marshalled onto the main
                // screen's thread.
                ScreenManager.Instance.MainScreen.Invoke(new ShowMessageDelegate(MessagePopup.Show),
                    new Object[] { "Variable list could not be completely loaded. Check diagnostics for details." });
            }
        }

        /// <summary>
        /// Performs the update view.
        /// </summary>
        private void PerformUpdateView()
        {
            MethodInvoker inv = null;
            // Claims the gate atomically. A TextChanged that arrives while an update is still
            // running is dropped rather than queued, so the last keystroke may not be reflected
            // until the next change.
            if (1 == Interlocked.Exchange(ref _updateListFree, 0))
            {
                if (inv == null)
                {
                    inv = (() =>
                        {
                            SuspendLayout();
                            string filter = txtFilter.Text.ToLowerInvariant();
                            if (filter == SelviVex.Hmi.Properties.Messages.TypeFilterText)
                            {
                                txtFilter.ForeColor = Color.Gray;
                                txtFilter.SelectAll();
                                foreach (Control ctrl in pnlExtended.Controls)
                                {
                                    ctrl.Show();
                                }
                            }
                            else
                            {
                                txtFilter.ForeColor = Color.Black;
                                pnlExtended.SuspendLayout();
                                foreach (Control ctrl in pnlExtended.Controls)
                                {
                                    LinkLabel lbl = ctrl as LinkLabel;
                                    if (lbl != null)
                                    {
                                        // The match is a case-insensitive substring test on the
                                        // display text only, not on the full names held in the
                                        // tag.
                                        if (!lbl.Text.ToLowerInvariant().Contains(filter))
                                        {
                                            lbl.Hide();
                                        }
                                        else
                                        {
                                            lbl.Show();
                                        }
                                    }
                                }
                                pnlExtended.ResumeLayout();
                            }
                        });
                }
                // PerformUpdateView runs on a thread pool thread (see txtFilter_TextChanged), so
                // all control access is marshalled to the UI thread here. Invoke blocks until the
                // delegate finishes, so the gate below is reopened only after the controls are
                // updated.
                try
                {
                    Invoke(inv);
                }
                finally
                {
                    // Reopens the gate even if the Invoke above throws, so filtering keeps working.
                    Interlocked.Exchange(ref _updateListFree, 1);
                    Invoke(new MethodInvoker(ResumeLayout));
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles the Click event of the btnVariable control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnVariable_Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            // The fixed buttons carry a plain tag such as "IChannel" or "None", while the links
            // carry the ';'-separated form, so callers must handle both shapes.
            Variable = Convert.ToString(ctrl.Tag);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Handles the Enter event of the txtFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtFilter_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFilter.Text))
            {
                // An empty box on entry is filled with the placeholder text. The placeholder
                // itself is cleared so that typing starts from an empty filter.
                txtFilter.Text = Hmi.Properties.Messages.TypeFilterText;
            }
            else
            {
                if (txtFilter.Text == Hmi.Properties.Messages.TypeFilterText)
                {
                    txtFilter.Text = "";
                }
            }
        }

        /// <summary>
        /// Handles the Leave event of the txtFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtFilter_Leave(object sender, EventArgs e)
        {
            // Leaving always restores the placeholder, discarding the typed filter. This fires
            // TextChanged and so a new filter pass.
            txtFilter.Text = Hmi.Properties.Messages.TypeFilterText;
        }

        /// <summary>
        /// Handles the TextChanged event of the txtFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            MethodInvoker inv = new MethodInvoker(PerformUpdateView);
            // Runs the filter off the UI thread. The invoker is passed as its own state so that
            // ProcessorCallback can call EndInvoke on the same delegate.
            inv.BeginInvoke(new AsyncCallback(ProcessorCallback), inv);
        }

        #endregion
    }
}
