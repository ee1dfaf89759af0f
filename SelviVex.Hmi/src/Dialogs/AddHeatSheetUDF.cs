/*
 * Lets the user edit the list of heat-sheet user-defined fields, each a variable path, display
 * name, phase and aggregate type, and save it to the web server. On load the current XML is
 * fetched and parsed into _UDFFields, which UpdateGridView mirrors into the list box. Create adds
 * one entry per checked aggregate box and Remove deletes matching entries. OK serializes the whole
 * list back to XML and posts it. _UDFFields is the single state shared by load, edit and save, and
 * every change to it is followed by a full list rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelviVex.Widgets;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Web;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Dialogs
{
    public partial class AddHeatSheetUDF : Form
    {
        #region Constructor
        public AddHeatSheetUDF()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods
        private void ckbType_Click(object sender, EventArgs e)
        {
            ValidateCreateButton();
        }
        /// <summary>
        /// When called off the UI thread it re-queues itself with BeginInvoke and returns, so the
        /// checks below always run on the control's thread. Create appears only when a variable is
        /// shown, a phase radio is checked and at least one of the eleven aggregate boxes is
        /// checked.
        /// </summary>
        private void ValidateCreateButton()
        {
            if(btnCreate.InvokeRequired)
            {
                btnCreate.BeginInvoke(new MethodInvoker(ValidateCreateButton));
                return;
            }
            bool canCreate = true;
            canCreate = canCreate && (!string.IsNullOrEmpty(dplySelectedVariable.Value) && dplySelectedVariable.Value.Length > 0);
            canCreate = canCreate && (rdbPh1.Checked || rdbPh2.Checked || rdbPh3.Checked);
            canCreate = canCreate && (ckbAverage.Checked || ckbLast.Checked || ckbLastBeforeReset.Checked || ckbMax.Checked || ckbMin.Checked || ckbAvgOn.Checked || ckbMaxOn.Checked || ckbMinOn.Checked || ckbAvgOff.Checked || ckbMinOff.Checked || ckbMaxOff.Checked);
            // The button is hidden rather than disabled, so an incomplete selection leaves nothing
            // to click.
            btnCreate.Visible = canCreate;
        }
        private void rdbPh_CheckedChanged(object sender, EventArgs e)
        {
            ValidateCreateButton();
        }
        /// <summary>
        /// Calls CreateVariable once per checked box, in fixed order, and each call rebuilds the
        /// list. For example, with Average and Max checked and phase 2 selected, two entries are
        /// added: "AVG" and "MAX", both with phase "2". VarPath is only a starting value, because
        /// CreateVariable replaces it with the checked phase's path.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            string VarPath = dplySelectedVariable.Value;
            if (ckbAverage.Checked)
            {
                CreateVariable(VarPath, "AVG");
            }
            if (ckbAvgOn.Checked)
            {
                CreateVariable(VarPath, "AVGON");
            }
            if (ckbAvgOff.Checked)
            {
                CreateVariable(VarPath, "AVGOFF");
            }
            if (ckbLast.Checked)
            {
                CreateVariable(VarPath, "LAST");
            }
            if (ckbLastBeforeReset.Checked)
            {
                CreateVariable(VarPath, "LASTBR");
            }
            if (ckbMax.Checked)
            {
                CreateVariable(VarPath, "MAX");
            }
            if (ckbMaxOn.Checked)
            {
                CreateVariable(VarPath, "MAXON");
            }
            if (ckbMaxOff.Checked)
            {
                CreateVariable(VarPath, "MAXOFF");
            }
            if (ckbMin.Checked)
            {
                CreateVariable(VarPath, "MIN");
            }
            if (ckbMinOn.Checked)
            {
                CreateVariable(VarPath, "MINON");
            }
            if (ckbMinOff.Checked)
            {
                CreateVariable(VarPath, "MINOFF");
            }
        }        
        /// <summary>
        /// The XML is built by concatenating each entry's XmlNode between the root tags, so each
        /// fragment must already be well-formed.
        /// </summary>
        private void SaveToWebServer()
        {
            StringWriter udfWriter = new StringWriter();
            udfWriter.Write(@"<?xml version=""1.0"" encoding=""utf-16""?>");
            udfWriter.Write("<HeatSheetsUDFFields>");
            foreach (HeatSheetUDF udf in _UDFFields)
            {
                udfWriter.Write(udf.XmlNode);
            }
            udfWriter.Write("</HeatSheetsUDFFields>");
            string newUDFs = udfWriter.ToString();
            
            // Resetting the flag first means an offline server or a failed call both leave it
            // false, which btnOK_Click uses to keep the dialog open.
            _lastSaveSucceeded = false;
            if (WebClient.Instance.Connected)
            {
                _lastSaveSucceeded = WebClient.Instance.SaveHeatSheetsUDFXml(newUDFs);
                if (!_lastSaveSucceeded)
                {
                    MessagePopup.Show(Properties.Messages.ErrorSavingCustomUDFtoWS);
                }
            }
            else
            {
                MessagePopup.Show(Properties.Messages.WebServerNotAvailable);
            }
        }
        /// <summary>
        /// Working copy of the fields, filled by ProcessUDFFields and changed by CreateVariable and
        /// btnRemove_Click.
        /// </summary>
        private List<HeatSheetUDF> _UDFFields = new List<HeatSheetUDF>();
        private bool _lastSaveSucceeded;
        /// <summary>
        /// Radio buttons are tested in order 1, 2, 3, so if more than one were checked, the last
        /// wins. Phase stays "NA" only when none is checked. The checked radio's Tag, filled by
        /// btnVariable_Click with that phase's path, replaces varPath.
        /// </summary>
        private void CreateVariable(string varPath, string type)
        {
            string phase = "NA";
            if (rdbPh1.Checked)
            {
                phase = "1";
                varPath = rdbPh1.Tag.ToString();
            }
            if (rdbPh2.Checked)
            {
                phase = "2";
                varPath = rdbPh2.Tag.ToString();
            }
            if (rdbPh3.Checked)
            {
                phase = "3";
                varPath = rdbPh3.Tag.ToString();
            }
            string varName = this.dplySelectedVariable.Text;

            // An entry counts as a duplicate only when all four fields match. Duplicates are
            // skipped silently, but the list is still refreshed.
            bool addVar = true;
            foreach (HeatSheetUDF udf in _UDFFields)
            {
                if (udf.Phase == phase && udf.Type == type && udf.Variable == varName && udf.VariablePath == varPath)
                {
                    addVar = false;
                    break; 
                }
            }
            if (addVar)
            {
                HeatSheetUDF UDF = new HeatSheetUDF(varPath, type, varName, phase);
                _UDFFields.Add(UDF);                
            }
            UpdateGridView();
        }
        /// <summary>
        /// The selector result is either a ';'-separated string or a name resolved by VarManager.
        /// Element 0 is the display name, and elements 1 to 3 are per-phase paths.
        /// </summary>
        private void btnVariable_Click(object sender, EventArgs e)
        {
            EventVariableSelector dlg = new EventVariableSelector(TwoSecondHeatSheetModel.Instance.PackVarNameToIndex.Keys);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string[] selections;
                if (dlg.SelectedVariable.Contains(";"))
                {
                    selections = dlg.SelectedVariable.Split(new char[] { ';'});
                }
                else
                {
                    selections = TwoSecondHeatSheetModel.Instance.VarManager.GetVarNameAndPath(dlg.SelectedVariable);
                }
                // Example: "Temp;p1;p2" shows Temp, tags Ph1 with p1 and Ph2 with p2, and hides
                // Ph3 with an empty tag.
                dplySelectedVariable.Text = selections.Length > 0 ? selections[0] : string.Empty;
                rdbPh1.Visible = selections.Length > 1;
                rdbPh1.Tag = selections.Length > 1 ? selections[1] : string.Empty;
                rdbPh2.Visible = selections.Length > 2;
                rdbPh2.Tag = selections.Length > 2 ? selections[2] : string.Empty;
                rdbPh3.Visible = selections.Length > 3;
                rdbPh3.Tag = selections.Length > 3 ? selections[3] : string.Empty;

                // With exactly one path, phase 1 is checked and then hidden, so that path is used
                // without the user choosing.
                if (rdbPh1.Visible && !rdbPh2.Visible && !rdbPh3.Visible)
                {
                    rdbPh1.Checked = true;
                    rdbPh1.Visible = false;
                }
                else if (rdbPh1.Visible)
                {
                    rdbPh1.Checked = true;
                }
            }
            // Runs even when the selector is cancelled, so the Create button reflects the current
            // state.
            ValidateCreateButton();
        }
        /// <summary>
        /// Fields load only when connected. A null or empty response leaves the list empty.
        /// </summary>
        private void AddHeatSheetUDF_Load(object sender, EventArgs e)
        {
            if (WebClient.Instance.Connected)
            {

                string xmlDefinition = WebClient.Instance.GetHeatSheetsUDFXml();
                if (!string.IsNullOrEmpty(xmlDefinition))
                {
                    ProcessUDFFields(xmlDefinition);
                }
            }
        }
        /// <summary>
        /// Replaces _UDFFields with the HeatSheetUDF children of the HeatSheetsUDFFields root.
        /// GetAttribute returns an empty string for a missing attribute, so partial entries load
        /// with blank fields.
        /// </summary>
        void ProcessUDFFields(string xmlDefinition)
        {
            // Load the custom udf variables from the webserver xml
            StringReader reader = new StringReader(xmlDefinition);
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are ignored and no resolver is set, so the server XML cannot pull in external
            // entities.
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            XPathDocument udfFields = new XPathDocument(XmlReader.Create(reader, settings));
            XPathNavigator navigator = udfFields.CreateNavigator();
            navigator = navigator.SelectSingleNode("/HeatSheetsUDFFields");
            XPathNodeIterator udfIterator = navigator.Select("HeatSheetUDF");
            _UDFFields.Clear();
            while (udfIterator.MoveNext())
            {
                string varPath = udfIterator.Current.GetAttribute("VarPath", string.Empty);
                string aggregate = udfIterator.Current.GetAttribute("AggregateFunction", string.Empty);
                string varName = udfIterator.Current.GetAttribute("VarName", string.Empty);
                string phase = udfIterator.Current.GetAttribute("Phase", string.Empty);
                _UDFFields.Add(new HeatSheetUDF(varPath, aggregate, varName, phase));
            }
            UpdateGridView();
        }
        /// <summary>
        /// Each list item is a Label used as a holder. DisplayMember "Text" shows its formatted
        /// text, and its Tag stores "path|type" for btnRemove_Click.
        /// </summary>
        void UpdateGridView()
        {
            lstCurrentlyLogging.Items.Clear();
            foreach (HeatSheetUDF udf in _UDFFields)
            {
                Label lb = new Label();
                lb.Text = string.Format(Properties.Messages.VarPhaseAggregation, udf.Variable, udf.Phase, udf.Type);
                lb.Tag = string.Format("{0}|{1}", udf.VariablePath, udf.Type);
                lstCurrentlyLogging.Items.Add(lb);
            }
        }
        /// <summary>
        /// For each selected item, the first entry in list order whose path and type both match is
        /// removed. Phase and name are not compared, so entries that differ only in those are
        /// removed one per selection. The list is rebuilt after the loop, so SelectedItems is not
        /// changed while it is enumerated.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (var obj in lstCurrentlyLogging.SelectedItems)
            {
                Label lb = obj as Label;
                string[] varnameParam = lb.Tag.ToString().Split(new Char[] { '|' });
                for (int i = 0; i < _UDFFields.Count; i++)
                {
                    
                    if (_UDFFields[i].VariablePath == varnameParam[0] && _UDFFields[i].Type == varnameParam[1])
                    {
                        _UDFFields.Remove(_UDFFields[i]);
                        break;
                    }
                }
            }
            UpdateGridView();
        }

        /// <summary>
        /// btnCancel also carries DialogResult.Cancel and is the form's CancelButton, so Escape
        /// triggers the same close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog closes only if the save succeeds. A failed or offline save keeps it open
            // after the popup, so the edits can be saved again.
            try
            {
                SaveToWebServer();
                if (_lastSaveSucceeded)
                    this.Close();
            }
            catch (Exception ex)
            {
                // Exceptions from building or posting the XML are logged at medium priority and
                // shown to the user.
                Diagnostics.Logger.Instance.Publish(Diagnostics.Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "HMI.AddHeatSheetUDF", "Could not save UDFs", ex);
                MessagePopup.Show(Properties.Resources.HeatSheetUDF, Properties.Messages.ErrorSavingUDF);
            }
        }
        #endregion
    }
}
