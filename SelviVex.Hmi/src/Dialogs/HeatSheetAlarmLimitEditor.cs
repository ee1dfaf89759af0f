/*
 * A modal dialog edits the alarm limits of one heat sheet variable while holding the limits of
 * every variable in _alarmLimits. Request builds the form, which parses the passed XML into that
 * dictionary, picks or creates the limit for the requested variable, sizes the layout for one or
 * two value columns, and copies the limit into eight numeric inputs. Save copies the inputs back,
 * stores the limit in the dictionary and closes with OK, so Request returns the whole dictionary;
 * any other result returns null. Import, export and refresh replace or write out _alarmLimits
 * through GetLimitsDictionary and GetHeatSheetAlarmLimitsXML, which convert between XML and the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Client;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Text;
using System.Globalization;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// This is a popup screen used to configure Heat Sheet Alarms
    /// </summary>
    public class HeatSheetAlarmLimitEditor : Form
    {
        #region Properties

        /// <summary>
        /// Stores a copy of all the heat sheet alarm 
        /// limits in a dictionary
        /// </summary>
        private Dictionary<string, HeatSheetAlarmLimit> _alarmLimits = new Dictionary<string, HeatSheetAlarmLimit>();

        /// <summary>
        /// Stores the current Heat Sheet Alarm Limit that is being edited
        /// </summary>
        private HeatSheetAlarmLimit _alarmLimit;

        /// <summary>
        /// Store the name of the desciption of the Heat Sheet Variable
        /// </summary>
        private string _varNameDisplay;
        
        #endregion
        #region Constructors

        /// <summary>
        /// This constructor takes the limits associated to
        /// One variable and allows the user to edit the button limits
        /// for that one variable
        /// </summary>
        /// <param name="varName">Heat sheet variable name</param>
        /// <param name="varNameDisplay">Description/display name for the variables</param>
        /// <param name="xml">XML data that is being used to render the heat sheet</param>
        private HeatSheetAlarmLimitEditor(string varName, string varNameDisplay, string xml)
        {
            _varNameDisplay = varNameDisplay;
            // The dictionary must be filled before the next line looks up the variable; a null or
            // empty xml leaves it empty, so the variable then starts from a new limit.
            UpdateLimitsDictionary(xml);            
            // An existing entry is the same object as the one in _alarmLimits, so Save changes it
            // in place; a new limit is not in the dictionary until btnSave_Click adds it.
            _alarmLimit = _alarmLimits.ContainsKey(varName) ? _alarmLimits[varName] : new HeatSheetAlarmLimit(varName);
      
            // The sizes set below override those applied from resources here, so this call must
            // come before them.
            InitializeComponent();

            // Two-value limits get a form 106 pixels wider (365 against 259), and the four row
            // labels grow by the same 106 pixels (311 against 185) so they reach across the second
            // column of inputs.
            if (_alarmLimit.ContainsBothValues)
            {
                MinimumSize = new System.Drawing.Size(365, 365);
                MaximumSize = new System.Drawing.Size(365, 365);
                Size = new System.Drawing.Size(365, 365);

                lblCH.Size = new System.Drawing.Size(311, 39);
                lblCL.Size = new System.Drawing.Size(311, 39);
                lblNH.Size = new System.Drawing.Size(311, 39);
                lblNL.Size = new System.Drawing.Size(311, 39);
            }
            else
            {
                MinimumSize = new System.Drawing.Size(259, 365);
                MaximumSize = new System.Drawing.Size(259, 365);
                Size = new System.Drawing.Size(259, 365);

                lblCH.Size = new System.Drawing.Size(185, 39);
                lblCL.Size = new System.Drawing.Size(185, 39);
                lblNH.Size = new System.Drawing.Size(185, 39);
                lblNL.Size = new System.Drawing.Size(185, 39);
            }
            // Runs last, once the controls exist and the layout has been chosen.
            SetValues();
        }
        #endregion
        #region private methods

        /// <summary>
        /// Fill in the settings for the
        /// heat sheet instrument configruation
        /// </summary>
        private void SetValues()
        {
            lblVarName.Text = _varNameDisplay;
            // With one value only the first column header is set; with both, the headers read
            // Count and Time, and otherwise lblVal2 keeps its resource text.
            if (!_alarmLimit.ContainsBothValues)
            {
                lblVal1.Text = Properties.Resources.Value;
            }
            else
            {
                lblVal1.Text = Properties.Resources.Count;
                lblVal2.Text = Properties.Resources.Time;
            }

            dplyCriticalHigh.Value = _alarmLimit.CriticalHigh;
            dplyCriticalLow.Value = _alarmLimit.CriticalLow;
            dplyNormalHigh.Value = _alarmLimit.NormalHigh;
            dplyNormalLow.Value = _alarmLimit.NormalLow;
            dplyCriticalHighV2.Value = _alarmLimit.CriticalHighV2;
            dplyCriticalLowV2.Value = _alarmLimit.CriticalLowV2;
            dplyNormalHighV2.Value = _alarmLimit.NormalHighV2;
            dplyNormalLowV2.Value = _alarmLimit.NormalLowV2;
        }

        #endregion       
        #region public methods

        /// <summary>
        /// Show the popup window with the limits for one heat sheet variable.
        /// </summary>
        /// <param name="varName">Variable name that you would like to edit the limits for</param>
        /// <param name="varNameDisplay">Description or display name for the variables</param>
        /// <param name="xml">XML Data that has the heat sheet data in it</param>
        /// <returns>
        /// The method will return null if the user did not save the alarm
        /// script. Otherwise it will return a dictionary of all the alarm
        /// limits that are configurd
        /// </returns>
        public static Dictionary<string, HeatSheetAlarmLimit> Request(string varName, string varNameDisplay, string xml)
        {
            // The using block disposes the form after ShowDialog returns, but the dictionary
            // reference is taken out first and does not depend on the form.
            using (HeatSheetAlarmLimitEditor editor = new HeatSheetAlarmLimitEditor(varName, varNameDisplay, xml))
            {

                editor.StartPosition = FormStartPosition.CenterParent;
                // OK comes from Save or from Import, whether or not the import succeeded; Cancel
                // or Escape gives another result and so null.
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    // The whole dictionary is returned, not only the edited limit, so the caller
                    // receives every variable's limits at once.
                    return editor._alarmLimits;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        #region Button/Event Handlers

        /// <summary>
        /// Event handler that will save the data while reaturning a success result
        /// </summary>
        /// <param name="sender">Who ever called this event</param>
        /// <param name="e">Properties of the arguments passed in</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each DoubleValue is what SetValues or the keypad last put into the input, so the
            // saved numbers are exactly those on screen.
            this._alarmLimit.CriticalHigh = dplyCriticalHigh.DoubleValue;
            this._alarmLimit.CriticalLow = dplyCriticalLow.DoubleValue;
            this._alarmLimit.NormalHigh = dplyNormalHigh.DoubleValue;
            this._alarmLimit.NormalLow = dplyNormalLow.DoubleValue;
            this._alarmLimit.CriticalHighV2 = dplyCriticalHighV2.DoubleValue;
            this._alarmLimit.CriticalLowV2 = dplyCriticalLowV2.DoubleValue;
            this._alarmLimit.NormalHighV2 = dplyNormalHighV2.DoubleValue;
            this._alarmLimit.NormalLowV2 = dplyNormalLowV2.DoubleValue;
            // Remove then Add replaces any entry with the same key; after a refresh has swapped in
            // a new dictionary, this puts _alarmLimit into the new one, overriding what the server
            // sent for this variable.
            if (_alarmLimits.ContainsKey(this._alarmLimit.Var))
            {
                _alarmLimits.Remove(this._alarmLimit.Var);
            }
            _alarmLimits.Add(this._alarmLimit.Var, this._alarmLimit);
            // Setting DialogResult on a modal form closes it; btnSave has no DialogResult of its
            // own, so this line is what ends the dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Event handler that will cancel the data
        /// </summary>
        /// <param name="sender">Who ever called this event</param>
        /// <param name="e">Properties of the arguments passed in</param>
        void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult Cancel and is the form's CancelButton, so Escape
            // gives the same result without this handler.
            DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Permits modification of value using the bottom UI editor.
        /// </summary>
        /// <param name="sender">Name of handler trigger thingie.</param>
        /// <param name="e">Parameters of the handler.</param>
        private void dplyChangeValue_Click(object sender, EventArgs e)
        {
            // One handler serves all eight inputs and finds the clicked one through sender; the
            // keypad starts from that input's current value and accepts values from -10,000,000 to
            // 10,000,000.
            KeypadResult keypadResult = Keypad.CaptureDouble(-10000000, 10000000, ((sender as NumericInput).DoubleValue), "");
            // On any other keypad result the input keeps its previous value.
            if (keypadResult.DialogResult == DialogResult.OK)
            {
                (sender as NumericInput).Value = keypadResult.DoubleValue;
            }
        }


        /// <summary>
        /// Red and yellow panel borders would appear black.
        /// This function runs upon form load to force the
        /// borders to render properly.
        /// </summary>
        /// <param name="sender">Name of handler trigger thingie.</param>
        /// <param name="e">Parameters of the handler.</param>
        private void HeatSheetAlarmLimitEditor_Load(object sender, EventArgs e)
        {
            //Problem:
            //Red and yellow panel borders would appear black when the form
            //is initially loaded. Only when the form is closed and reopened
            //would the borders render properly.
            //
            //Solution:
            //The problem is sovled if this function runs upon form loaded.
            panel1.Invalidate();
        }

        #endregion

        #region Import and Export

        /// <summary>
        /// Import a new set of alarm limits from Import XML
        /// </summary>
        /// <param name="sender">Name of the object that called the method</param>
        /// <param name="e">Arguments of the method</param>
        private void customButton2_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.DefaultExt = "xml";
                openFileDialog.Title = Properties.Messages.HeatReportAlarmsConfig;
                openFileDialog.Filter = "XML File|*.xml";
                // If the file dialog is cancelled nothing changes and the editor stays open.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Reading and parsing share one try, so a missing file, malformed XML or a
                        // number that does not parse all reach the catch; _alarmLimits is only
                        // replaced once parsing has finished.
                        string importedXML = File.ReadAllText(openFileDialog.FileName);
                        UpdateLimitsDictionary(importedXML);
                    }
                    catch (Exception)
                    {
                        // On failure the limits are reloaded from the server when it is connected;
                        // otherwise _alarmLimits keeps what it held before the import.
                        UpdateLimitsDictionary();
                        MessagePopup.Show(Properties.Messages.CouldNotLoadHeatReportAlarmsLimits);
                    }
                    // The dialog closes with OK after success and after failure alike, so Request
                    // returns the imported or reloaded dictionary; values typed into the inputs
                    // and a new limit that was never saved are not in it.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Create a dictionary of limits based on the XML passed in
        /// </summary>
        /// <param name="xml">XML string holding the HeatSheetAlarm Limits</param>
        /// <returns>All the HeatSheetAlarm Limits keyed by variable name</returns>
        public static Dictionary<string, HeatSheetAlarmLimit> GetLimitsDictionary(string xml)
        {

            Dictionary<string, HeatSheetAlarmLimit> heatSheetAlarmLimits = new Dictionary<string, HeatSheetAlarmLimit>();

            // A null or empty string yields an empty dictionary without any parsing.
            if (!string.IsNullOrEmpty(xml))
            {
                StringReader str = new StringReader(xml);
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are refused and no resolver is set, so a document with a DOCTYPE throws
                // XmlException instead of being processed.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                XPathDocument doc = new XPathDocument(XmlReader.Create(str, settings));
                XPathNavigator nav = doc.CreateNavigator();
                // The descendant axis matches HeatSheetAlarmLimit elements at any depth, so the
                // root element's name is not checked.
                XPathNodeIterator iter = nav.Select("//HeatSheetAlarmLimit");
                if (iter.Count != 0)
                {
                    while (iter.MoveNext())
                    {
                        // The variable name is the element's trimmed text content, which includes
                        // text in any child nodes, not an attribute.
                        string varName = iter.Current.Value.Trim();

                        string strAttribute = iter.Current.GetAttribute("CriticalLow", string.Empty);
                        // A missing or empty attribute counts as 0; other text is parsed with the
                        // invariant culture, so a period is the decimal point, and text that does
                        // not parse throws and ends the whole parse.
                        double dblCriticalLow = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                        strAttribute = iter.Current.GetAttribute("CriticalHigh", string.Empty);
                        double dblCriticalHigh = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                        strAttribute = iter.Current.GetAttribute("NormalLow", string.Empty);
                        double dblNormalLow = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                        strAttribute = iter.Current.GetAttribute("NormalHigh", string.Empty);
                        double dblNormalHigh = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                        double dblCriticalLowV2 = 0;
                        double dblCriticalHighV2 = 0;
                        double dblNormalLowV2 = 0;
                        double dblNormalHighV2 = 0;
                        // GetAttribute returns an empty string for a missing attribute, so ToLower
                        // always has a string; after lowering and trimming only "y" turns on the
                        // second set, e.g. " Y " matches but "yes" does not.
                        if (iter.Current.GetAttribute("ContainsBothValues", string.Empty).ToLower().Trim() == "y")
                        {
                            strAttribute = iter.Current.GetAttribute("CriticalLowV2", string.Empty);
                            dblCriticalLowV2 = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                            strAttribute = iter.Current.GetAttribute("CriticalHighV2", string.Empty);
                            dblCriticalHighV2 = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                            strAttribute = iter.Current.GetAttribute("NormalLowV2", string.Empty);
                            dblNormalLowV2 = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                            strAttribute = iter.Current.GetAttribute("NormalHighV2", string.Empty);
                            dblNormalHighV2 = Convert.ToDouble(string.IsNullOrEmpty(strAttribute) ? "0" : strAttribute, CultureInfo.InvariantCulture);

                            // The constructor takes critical low, normal low, normal high,
                            // critical high and then the V2 values in that same order, which
                            // differs from the order the attributes are read above.
                            HeatSheetAlarmLimit limitData = new HeatSheetAlarmLimit(varName,
                                                                                    dblCriticalLow,
                                                                                    dblNormalLow,
                                                                                    dblNormalHigh,
                                                                                    dblCriticalHigh,
                                                                                    dblCriticalLowV2,
                                                                                    dblNormalLowV2,
                                                                                    dblNormalHighV2,
                                                                                    dblCriticalHighV2
                                                                                    );

                            // A repeated variable name replaces the earlier entry, so the last
                            // matching element in the document wins.
                            if (heatSheetAlarmLimits.ContainsKey(varName))
                            {
                                heatSheetAlarmLimits.Remove(varName);
                            }
                            heatSheetAlarmLimits.Add(varName, limitData);
                        }
                        else
                        {
                            // For single-value elements any V2 attributes in the XML are ignored
                            // and the four-value constructor is used.
                            HeatSheetAlarmLimit limitData = new HeatSheetAlarmLimit(varName,
                                                                                    dblCriticalLow,
                                                                                    dblNormalLow,
                                                                                    dblNormalHigh,
                                                                                    dblCriticalHigh
                                                                                    );
                            if (heatSheetAlarmLimits.ContainsKey(varName))
                            {
                                heatSheetAlarmLimits.Remove(varName);
                            }
                            heatSheetAlarmLimits.Add(varName, limitData);

                        }
                    }
                }
            }
            return heatSheetAlarmLimits;
        }

        /// <summary>
        /// Create an XML string based on the limits passed in
        /// </summary>
        /// <param name="limits">All the HeatSheetAlarm Limits</param>
        /// <returns>An XML string</returns>
        public static string GetHeatSheetAlarmLimitsXML(Dictionary<string, HeatSheetAlarmLimit> limits)
        {
            // Each limit supplies its own element text through ToXML; nothing is escaped or
            // checked here, and the result is one unbroken line.
            StringBuilder result = new StringBuilder();
            result.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            result.Append("<HeatSheetAlarmLimits>");
            // Elements are written in the dictionary's enumeration order; since keys are unique,
            // reading the output back with GetLimitsDictionary gives one entry per key.
            foreach (string name in limits.Keys)
            {
                result.Append(limits[name].ToXML);
            }
            result.Append("</HeatSheetAlarmLimits>");
            return result.ToString();
        }

        /// <summary>
        /// Udpdate the limits dictionary
        /// </summary>
        /// <param name="importedXML">XML to use to create the set of limits dat to use</param>
        private void UpdateLimitsDictionary(string importedXML)
        {
            // The field is pointed at a new dictionary rather than refilled, so a limit held in
            // _alarmLimit is no longer one of its entries until Save adds it.
            _alarmLimits = GetLimitsDictionary(importedXML);
        }

        /// <summary>
        /// Exports the Heat sheet alarm limits to an XML file
        /// </summary>
        /// <param name="sender">Name of the object that called the method</param>
        /// <param name="e">Arguments of the method</param>
        private void customButton1_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = "xml";
                saveFileDialog.Filter = "XML File|*.xml";
                saveFileDialog.Title = Properties.Messages.HeatReportAlarms;
                saveFileDialog.FileName = "HeatSheetAlarms.xml";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes _alarmLimits as it stands, so input values and a new limit that have
                    // not been saved are left out; File.WriteAllText overwrites an existing file.
                    File.WriteAllText(saveFileDialog.FileName, RetrieveHeatSheetAlarmLimitsXMLString());
                }
            }
        }

        /// <summary>
        /// Exporst the Heat sheet alarm limits to an XML string
        /// </summary>
        public string RetrieveHeatSheetAlarmLimitsXMLString()
        {
            return GetHeatSheetAlarmLimitsXML(this._alarmLimits);
        }


        /// <summary>
        /// Refresh the heat sheet alarms from the system
        /// </summary>
        /// <param name="sender">Name of the object that called the method</param>
        /// <param name="e">Arguments of the method</param>
        private void customButton3_Click(object sender, EventArgs e)
        {
            // Only the dictionary is reloaded; the inputs and _alarmLimit keep their values, so a
            // later Save still writes the on-screen values into the reloaded set.
            UpdateLimitsDictionary();
        }

        /// <summary>
        /// Update the limits dictionary by getting the limits from the server
        /// </summary>
        private void UpdateLimitsDictionary()
        {
            // When the client is not connected nothing changes and no message is shown.
            if (WebClient.Instance.Connected)
            {
                // The current instance is emptied before the request, then the field is pointed at
                // the newly parsed dictionary; a null or empty reply leaves an empty one.
                _alarmLimits.Clear();
                string xml = WebClient.Instance.GetHeatSheetAlarms();
                _alarmLimits = GetLimitsDictionary(xml);
            }
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private CustomPanel pnlContent;
        private CustomLabel lblVarName;
        private NumericInput dplyCriticalHighV2;
        private NumericInput dplyNormalLowV2;
        private NumericInput dplyCriticalHigh;
        private NumericInput dplyNormalLow;
        private CustomLabel lblValue2;
        private CustomLabel lblValue1;
        private CustomButton btnCancel;
        private CustomButton btnSave;
        private CustomLabel lblCH;
        private CustomLabel lblNL;
        private NumericInput dplyNormalHighV2;
        private NumericInput dplyNormalHigh;
        private CustomLabel lblNH;
        private NumericInput dplyCriticalLowV2;
        private NumericInput dplyCriticalLow;
        private CustomLabel lblCL;
        /// <summary>
        /// lblVal1 and lblVal2 are the column headers whose text SetValues sets; lblValue1 and
        /// lblValue2 get no text in this code.
        /// </summary>
        private Label lblVal2;
        private Label lblVal1;
        private Panel panel3;
        private Panel panel2;
        /// <summary>
        /// panel1 is the red panel that the Load handler invalidates.
        /// </summary>
        private Panel panel1;
        private Panel panel5;
        private Panel panel4;
        private Label label1;
        private CustomButton customButton3;
        private CustomButton customButton2;
        private CustomButton customButton1;
        private ToolTip toolTip;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container of designer components is disposed here; the form's controls are
            // disposed by the base Form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and texts come from the form's resources through ApplyResources; every
        /// input's Click runs dplyChangeValue_Click, and the constructor resizes the form and four
        /// labels after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSheetAlarmLimitEditor));
            this.pnlContent = new CustomPanel();
            this.label1 = new Label();
            this.customButton3 = new CustomButton();
            this.customButton2 = new CustomButton();
            this.customButton1 = new CustomButton();
            this.panel5 = new Panel();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.lblVal2 = new Label();
            this.lblVal1 = new Label();
            this.dplyCriticalLowV2 = new NumericInput();
            this.dplyCriticalLow = new NumericInput();
            this.lblCL = new CustomLabel();
            this.dplyNormalHighV2 = new NumericInput();
            this.dplyNormalHigh = new NumericInput();
            this.lblNH = new CustomLabel();
            this.dplyCriticalHighV2 = new NumericInput();
            this.dplyCriticalHigh = new NumericInput();
            this.dplyNormalLowV2 = new NumericInput();
            this.dplyNormalLow = new NumericInput();
            this.lblValue2 = new CustomLabel();
            this.lblValue1 = new CustomLabel();
            this.btnCancel = new CustomButton();
            this.btnSave = new CustomButton();
            this.lblNL = new CustomLabel();
            this.lblVarName = new CustomLabel();
            this.lblCH = new CustomLabel();
            this.toolTip = new ToolTip(this.components);
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Controls.Add(this.label1);
            this.pnlContent.Controls.Add(this.customButton3);
            this.pnlContent.Controls.Add(this.customButton2);
            this.pnlContent.Controls.Add(this.customButton1);
            this.pnlContent.Controls.Add(this.panel5);
            this.pnlContent.Controls.Add(this.panel4);
            this.pnlContent.Controls.Add(this.panel3);
            this.pnlContent.Controls.Add(this.panel2);
            this.pnlContent.Controls.Add(this.panel1);
            this.pnlContent.Controls.Add(this.lblVal2);
            this.pnlContent.Controls.Add(this.lblVal1);
            this.pnlContent.Controls.Add(this.dplyCriticalLowV2);
            this.pnlContent.Controls.Add(this.dplyCriticalLow);
            this.pnlContent.Controls.Add(this.lblCL);
            this.pnlContent.Controls.Add(this.dplyNormalHighV2);
            this.pnlContent.Controls.Add(this.dplyNormalHigh);
            this.pnlContent.Controls.Add(this.lblNH);
            this.pnlContent.Controls.Add(this.dplyCriticalHighV2);
            this.pnlContent.Controls.Add(this.dplyCriticalHigh);
            this.pnlContent.Controls.Add(this.dplyNormalLowV2);
            this.pnlContent.Controls.Add(this.dplyNormalLow);
            this.pnlContent.Controls.Add(this.lblValue2);
            this.pnlContent.Controls.Add(this.lblValue1);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.pnlContent.Controls.Add(this.btnSave);
            this.pnlContent.Controls.Add(this.lblNL);
            this.pnlContent.Controls.Add(this.lblVarName);
            this.pnlContent.Controls.Add(this.lblCH);
            this.pnlContent.Name = "pnlContent";
            this.toolTip.SetToolTip(this.pnlContent, resources.GetString("pnlContent.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // customButton3
            // 
            resources.ApplyResources(this.customButton3, "customButton3");
            this.customButton3.Name = "customButton3";
            this.toolTip.SetToolTip(this.customButton3, resources.GetString("customButton3.ToolTip"));
            this.customButton3.VisualStyle = ButtonStyle.Primary;
            this.customButton3.Click += new EventHandler(this.customButton3_Click);
            // 
            // customButton2
            // 
            resources.ApplyResources(this.customButton2, "customButton2");
            this.customButton2.ButtonType = ButtonType.Import;
            this.customButton2.Name = "customButton2";
            this.toolTip.SetToolTip(this.customButton2, resources.GetString("customButton2.ToolTip"));
            this.customButton2.VisualStyle = ButtonStyle.Primary;
            this.customButton2.Click += new EventHandler(this.customButton2_Click);
            // 
            // customButton1
            // 
            resources.ApplyResources(this.customButton1, "customButton1");
            this.customButton1.ButtonType = ButtonType.Export;
            this.customButton1.Name = "customButton1";
            this.toolTip.SetToolTip(this.customButton1, resources.GetString("customButton1.ToolTip"));
            this.customButton1.VisualStyle = ButtonStyle.Primary;
            this.customButton1.Click += new EventHandler(this.customButton1_Click);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.Name = "panel5";
            this.toolTip.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.Color.Gold;
            this.panel4.Name = "panel4";
            this.toolTip.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.DarkGreen;
            this.panel3.Name = "panel3";
            this.toolTip.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Gold;
            this.panel2.Name = "panel2";
            this.toolTip.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Name = "panel1";
            this.toolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // lblVal2
            // 
            resources.ApplyResources(this.lblVal2, "lblVal2");
            this.lblVal2.BackColor = System.Drawing.Color.Transparent;
            this.lblVal2.Name = "lblVal2";
            this.toolTip.SetToolTip(this.lblVal2, resources.GetString("lblVal2.ToolTip"));
            // 
            // lblVal1
            // 
            resources.ApplyResources(this.lblVal1, "lblVal1");
            this.lblVal1.BackColor = System.Drawing.Color.Transparent;
            this.lblVal1.Name = "lblVal1";
            this.toolTip.SetToolTip(this.lblVal1, resources.GetString("lblVal1.ToolTip"));
            // 
            // dplyCriticalLowV2
            // 
            resources.ApplyResources(this.dplyCriticalLowV2, "dplyCriticalLowV2");
            this.dplyCriticalLowV2.ManualInputUI = true;
            this.dplyCriticalLowV2.Name = "dplyCriticalLowV2";
            this.dplyCriticalLowV2.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // dplyCriticalLow
            // 
            resources.ApplyResources(this.dplyCriticalLow, "dplyCriticalLow");
            this.dplyCriticalLow.ManualInputUI = true;
            this.dplyCriticalLow.Name = "dplyCriticalLow";
            this.dplyCriticalLow.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // lblCL
            // 
            resources.ApplyResources(this.lblCL, "lblCL");
            this.lblCL.Name = "lblCL";
            this.lblCL.Orientation = Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblCL, resources.GetString("lblCL.ToolTip"));
            // 
            // dplyNormalHighV2
            // 
            resources.ApplyResources(this.dplyNormalHighV2, "dplyNormalHighV2");
            this.dplyNormalHighV2.ManualInputUI = true;
            this.dplyNormalHighV2.Name = "dplyNormalHighV2";
            this.dplyNormalHighV2.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // dplyNormalHigh
            // 
            resources.ApplyResources(this.dplyNormalHigh, "dplyNormalHigh");
            this.dplyNormalHigh.ManualInputUI = true;
            this.dplyNormalHigh.Name = "dplyNormalHigh";
            this.dplyNormalHigh.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // lblNH
            // 
            resources.ApplyResources(this.lblNH, "lblNH");
            this.lblNH.Name = "lblNH";
            this.lblNH.Orientation = Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblNH, resources.GetString("lblNH.ToolTip"));
            // 
            // dplyCriticalHighV2
            // 
            resources.ApplyResources(this.dplyCriticalHighV2, "dplyCriticalHighV2");
            this.dplyCriticalHighV2.ManualInputUI = true;
            this.dplyCriticalHighV2.Name = "dplyCriticalHighV2";
            this.dplyCriticalHighV2.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // dplyCriticalHigh
            // 
            resources.ApplyResources(this.dplyCriticalHigh, "dplyCriticalHigh");
            this.dplyCriticalHigh.ManualInputUI = true;
            this.dplyCriticalHigh.Name = "dplyCriticalHigh";
            this.dplyCriticalHigh.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // dplyNormalLowV2
            // 
            resources.ApplyResources(this.dplyNormalLowV2, "dplyNormalLowV2");
            this.dplyNormalLowV2.ManualInputUI = true;
            this.dplyNormalLowV2.Name = "dplyNormalLowV2";
            this.dplyNormalLowV2.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // dplyNormalLow
            // 
            resources.ApplyResources(this.dplyNormalLow, "dplyNormalLow");
            this.dplyNormalLow.ManualInputUI = true;
            this.dplyNormalLow.Name = "dplyNormalLow";
            this.dplyNormalLow.Click += new EventHandler(this.dplyChangeValue_Click);
            // 
            // lblValue2
            // 
            resources.ApplyResources(this.lblValue2, "lblValue2");
            this.lblValue2.BackColor2 = System.Drawing.Color.White;
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Orientation = Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblValue2, resources.GetString("lblValue2.ToolTip"));
            // 
            // lblValue1
            // 
            resources.ApplyResources(this.lblValue1, "lblValue1");
            this.lblValue1.BackColor2 = System.Drawing.Color.White;
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Orientation = Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblValue1, resources.GetString("lblValue1.ToolTip"));
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.toolTip.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.VisualStyle = ButtonStyle.Secondary;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.toolTip.SetToolTip(this.btnSave, resources.GetString("btnSave.ToolTip"));
            this.btnSave.VisualStyle = ButtonStyle.Primary;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblNL
            // 
            resources.ApplyResources(this.lblNL, "lblNL");
            this.lblNL.BackColor2 = System.Drawing.Color.White;
            this.lblNL.Name = "lblNL";
            this.lblNL.Orientation = Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblNL, resources.GetString("lblNL.ToolTip"));
            // 
            // lblVarName
            // 
            resources.ApplyResources(this.lblVarName, "lblVarName");
            this.lblVarName.Name = "lblVarName";
            this.lblVarName.Orientation = Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblVarName, resources.GetString("lblVarName.ToolTip"));
            // 
            // lblCH
            // 
            resources.ApplyResources(this.lblCH, "lblCH");
            this.lblCH.BackColor2 = System.Drawing.Color.White;
            this.lblCH.Name = "lblCH";
            this.lblCH.Orientation = Orientation.Horizontal;
            this.toolTip.SetToolTip(this.lblCH, resources.GetString("lblCH.ToolTip"));
            // 
            // HeatSheetAlarmLimitEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlContent);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "HeatSheetAlarmLimitEditor";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new EventHandler(this.HeatSheetAlarmLimitEditor_Load);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }

}
