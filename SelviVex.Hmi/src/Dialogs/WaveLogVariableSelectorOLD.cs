/*
 * Lets the user pick a wave-log variable and returns the picked control's tag string. Fixed
 * buttons and link labels added at run time all carry a string Tag; clicking any of them copies
 * that tag into Variable and closes the dialog with OK. The static SelectVariable methods create
 * the dialog, optionally add extended variables, show it modally and wrap the dialog result and
 * Variable together. Typing in the filter box starts PerformUpdateView on a thread-pool thread.
 * That method runs one filter pass at a time, guarded by _updateListFree, and hands the show/hide
 * work to the UI thread; ProcessorCallback ends each asynchronous call and reports any failure.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using SelviVex.Hmi;
using SelviVex.Hmi.Properties;

namespace SelviVex.Hmi.Dialogs
{
    public partial class WaveLogVariableSelectorOLD : Form
    {
        /// <summary>
        /// Gate for PerformUpdateView: 1 means no filter pass is running. A pass atomically swaps
        /// it to 0 and sets it back to 1 in its finally block, so text changes made during a pass
        /// are dropped rather than queued.
        /// </summary>
        private int _updateListFree = 1;

        /// <summary>
        /// Set only by btnVariable_Click; stays null when the dialog is closed through Cancel.
        /// </summary>
        public string Variable { get; set; }

        public WaveLogVariableSelectorOLD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows only the fixed buttons and pairs the modal result with Variable.
        /// </summary>
        public static WaveLogVariableSelectorResult SelectVariable()
        {
            WaveLogVariableSelectorOLD varSelector = new WaveLogVariableSelectorOLD();
            return new WaveLogVariableSelectorResult(varSelector.ShowDialog(), varSelector.Variable);
        }

        public static WaveLogVariableSelectorResult SelectVariable(ICollection<string> extendedVars)
        {
            WaveLogVariableSelectorOLD varSelector = new WaveLogVariableSelectorOLD();
            // Extended labels must be added here, before ShowDialog blocks until the dialog
            // closes.
            varSelector.AddExtendedVariables(extendedVars);
            return new WaveLogVariableSelectorResult(varSelector.ShowDialog(), varSelector.Variable);
        }

        /// <summary>
        /// Looks only at direct children of ctrlParent whose Tag is a string. From each
        /// GetVarNameAndPath result it keeps every entry after the first, so a single-entry result
        /// adds nothing.
        /// </summary>
        private void FillVarsInButtons(List<string> varsInButtons, Control ctrlParent)
        {
            foreach (Control ctrl in ctrlParent.Controls)
            {
                string v = ctrl.Tag as string;

                if (null != v)
                {
                    string[] vars = VarsManager.Instance.GetVarNameAndPath(v);
                    if (vars.Length > 1)
                        for (int i = 1; i < vars.Length; ++i)
                            varsInButtons.Add(vars[i]);
                }
            }
        }

        /// <summary>
        /// Example: for "A.B.Curr1", "A.B.Curr2" and "A.B.Curr3", the first one builds a single
        /// label "Curr" with the tag "Curr;A.B.Curr1;A.B.Curr2;A.B.Curr3", and the other two are
        /// skipped through processedVar3. If only Curr1 and Curr2 are present, each gets its own
        /// label, such as "Curr1;A.B.Curr1".
        /// </summary>
        public void AddExtendedVariables(ICollection<string> plusVars)
        {
            List<string> varsInButtons = new List<string>();
            // A list copy used for the Contains lookups that check whether all three members of a
            // group exist.
            List<string> plusVarsList = new List<string>(plusVars);
            List<string> processedVar3 = new List<string>();
            FillVarsInButtons(varsInButtons, this.fpnlMain);

            foreach (string var in plusVars)
            {
                if (varsInButtons.Contains(var))
                    continue;

                string[] index = var.Split('.');
                string name = index[index.Length-1];
                string tag = name + ";" + var;

                // Names ending in "Timestamps" get no label.
                if (name != "Timestamps")
                {
                    if (var.EndsWith("1") || var.EndsWith("2") || var.EndsWith("3"))
                    {
                        string varTrimmed = var.Substring(0, var.Length - 1);
                        string var1 = varTrimmed + "1";
                        string var2 = varTrimmed + "2";
                        string var3 = varTrimmed + "3";

                        if (plusVarsList.Contains(var1) && plusVarsList.Contains(var2) && plusVarsList.Contains(var3))
                        {
                            if (processedVar3.Contains(varTrimmed))
                                continue;
                            processedVar3.Add(varTrimmed);

                            index = varTrimmed.Split('.');
                            name = index[index.Length-1];
                            tag = name + ";" +  var1 + ";" + var2 + ";" + var3;
                        }
                    }

                    LinkLabel b = new LinkLabel();
                    b.Font = new Font("Tahoma", 10F, FontStyle.Bold);
                    b.TextAlign = ContentAlignment.MiddleLeft;
                    b.Text = name;
                    b.Tag = tag;
                    b.AutoSize = false;
                    b.Size = new Size(120, 35);
                    b.Click += new EventHandler(this.btnVariable_Click);
                    // The tooltip shows the first dotted segment; for a grouped entry, index was
                    // re-split from the trimmed name.
                    toolTip.SetToolTip(b, index[0]);
                    this.pnlExtended.Controls.Add(b);
                }
            }

            // The extended area appears only when at least one label was added. The form is
            // widened to 440 and its height grows by 5, and the filter box is shown only when
            // there are more than 20 labels.
            if (pnlExtended.Controls.Count > 0)
            {
                pnlExtendedRoot.Visible = true;
                pnlExtendedRoot.BringToFront();
                pnlCommands.BringToFront();
                this.Size = new System.Drawing.Size(440, this.Size.Height + 5);
                if (pnlExtended.Controls.Count > 20)
                    txtFilter.Visible = true;
                pnlExtendedRoot.Invalidate(true);
            }
        }

        /// <summary>
        /// AsyncState is the delegate itself, so EndInvoke on it rethrows here any exception from
        /// PerformUpdateView. The exception is logged, and a popup is shown through the main
        /// screen's Invoke because this runs on a pool thread.
        /// </summary>
        void ProcessorCallback(IAsyncResult result)
        {
            try
            {
                MethodInvoker call = result.AsyncState as MethodInvoker;
                call.EndInvoke(result);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventVariableSelector",
                                        ex, false, true);
                ScreenManager.Instance.MainScreen.Invoke(new ShowMessageDelegate(MessagePopup.Show),
                                                         "Variable list could not be completely loaded. Check diagnostics for details.");
            }
        }

        private void PerformUpdateView()
        {
            MethodInvoker ajaxWorker = null;
            // If another pass holds the gate, this call returns without doing anything.
            if (Interlocked.Exchange(ref this._updateListFree, 0) == 1)
            {
                if (null == ajaxWorker)
                {
                    ajaxWorker =
                        delegate
                            {
                                this.SuspendLayout();
                                string filter = this.txtFilter.Text.ToLowerInvariant();

                                // When the box holds the placeholder text, all labels are shown
                                // again, and the text is greyed and selected so that typing
                                // replaces it.
                                if (filter == Messages.TypeFilterText)
                                {
                                    this.txtFilter.ForeColor = Color.Gray;
                                    this.txtFilter.SelectAll();

                                    foreach (Control c in this.pnlExtended.Controls)
                                    {
                                        c.Show();
                                    }
                                }
                                else
                                {
                                    // Otherwise labels are matched by case-insensitive substring:
                                    // "cur" keeps "Curr" and hides "Volt".
                                    this.txtFilter.ForeColor = Color.Black;
                                    this.pnlExtended.SuspendLayout();
                                    foreach (Control c in this.pnlExtended.Controls)
                                    {
                                        LinkLabel l = c as LinkLabel;
                                        if (l != null)
                                        {
                                            if (!l.Text.ToLowerInvariant().Contains(filter))
                                                c.Hide();
                                            else
                                                c.Show();
                                        }
                                    }
                                    this.pnlExtended.ResumeLayout();
                                }
                            };
                }

                // The worker touches controls, so it is marshalled to the UI thread; this call
                // blocks the pool thread until the pass finishes, and only then is the flag set
                // back to 1, also when the pass throws.
                try
                {
                    this.Invoke(ajaxWorker);
                }
                finally
                {
                    Interlocked.Exchange(ref this._updateListFree, 1);
                    // Matches the SuspendLayout at the start of the worker and is marshalled to
                    // the UI thread the same way.
                    this.Invoke(new MethodInvoker(ResumeLayout));
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shared by the fixed buttons and the extended labels; the sender's Tag becomes Variable,
        /// and setting OK closes the modal dialog.
        /// </summary>
        private void btnVariable_Click(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            Variable = Convert.ToString(btn.Tag);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// On focus, an empty box gets the placeholder and a box holding the placeholder is
        /// cleared; each of these text changes starts a filter pass.
        /// </summary>
        private void txtFilter_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtFilter.Text))
                this.txtFilter.Text = Messages.TypeFilterText;
            else if (this.txtFilter.Text == Messages.TypeFilterText)
                this.txtFilter.Text = "";
        }

        private void txtFilter_Leave(object sender, EventArgs e)
        {
            // Leaving always restores the placeholder, which the next pass turns into showing
            // every label, so the filter is dropped on leaving.
            this.txtFilter.Text = Messages.TypeFilterText;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            // The delegate is passed as its own state so ProcessorCallback can call EndInvoke on
            // it.
            MethodInvoker ajaxwork = new MethodInvoker(PerformUpdateView);
            ajaxwork.BeginInvoke(ProcessorCallback, ajaxwork);
        }
    }
}
