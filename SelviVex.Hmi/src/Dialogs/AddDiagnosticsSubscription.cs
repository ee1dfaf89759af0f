/*
 * Collects an email address and subscription choices in a modal dialog, which the caller reads
 * back through the properties after it closes. The constructor fills the three priority lists from
 * the Priority enum. OK closes the dialog only once an email has been entered. The email is
 * captured through the on-screen keyboard with a pattern.
 */
using System;
using SelviVex.Diagnostics;
using SelviVex.Widgets;
using System.Text.RegularExpressions;
using SelviVex.Widgets.Data;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    public partial class AddDiagnosticsSubscription : Form
    {
        #region Properties
         public string Email
        {
            get
            {
                return dplyEmail.Value;
            }
        }

        public string Issue1
        {
            get
            {
                if (!ckbEarlier.Checked)
                    return string.Empty;
               // Gives the enum name of the chosen priority, or an empty string when the box is
               // unchecked, so callers can tell "off" apart from any level.
               return Enum.GetName(typeof(Priority),cmbEarlier.SelectedItem);
            }
        }

        public string Issue2
        {
            get
            {
                if (!ckbDaily.Checked)
                    return string.Empty;
                return Enum.GetName(typeof(Priority), cmbDaily.SelectedItem);
            }
        }

        public string Issue3
        {
            get
            {
                if (!ckbWeekly.Checked)
                    return string.Empty;
                return Enum.GetName(typeof(Priority), cmbWeekly.SelectedItem);
            }
        }
        public bool Issue4
        {
            get
            {
                return ckbHSEarlier.Checked;
            }
        }
        public bool Issue5
        {
            get
            {
                return ckbHSDaily.Checked;
            }
        }
       #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public AddDiagnosticsSubscription()
        {
            InitializeComponent();

            // None is never offered. The earlier list only gets priorities ordered below Medium,
            // so it can hold fewer entries than the daily and weekly lists.
            foreach (Priority priority in Enum.GetValues(typeof(Priority)))
            {
                if (priority == Priority.None)
                    continue;
                if(priority < Priority.Medium)
                    cmbEarlier.Items.Add(priority);
                cmbDaily.Items.Add(priority);
                cmbWeekly.Items.Add(priority);
            }
            // Index 0 is the first priority the filter kept, so every list starts with a
            // selection.
            cmbEarlier.SelectedIndex = 0;
            cmbDaily.SelectedIndex = 0;
            cmbWeekly.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no email, the dialog stays open and the email button is highlighted instead.
            if (string.IsNullOrEmpty(dplyEmail.Value))
            {
                btnEmail.Highlight = true;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            const string regex = @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            // Only an OK result replaces the shown email, so cancelling the keyboard keeps any
            // earlier value.
            KeyboardResult kr = Keyboard.CaptureString("Email", new Regex(regex));
            if (kr.DialogResult == DialogResult.OK)
            {
                dplyEmail.Value = kr.GetStringValue();
            }
        }
    }
}
