/*
 * A modal dialog builds a list of formula-based series. Each entry has a name, a min/max limit and
 * an NCalc expression edited in ExpressionEditor, and the list comes back to the caller from the
 * static ShowDialog overloads when the dialog closes with OK. Variable lookup comes from a chart
 * model, a vars manager or a name-to-index dictionary. A serie is also registered with the vars
 * manager and the chart model, but only when both are present, which only the chart-model
 * overloads provide. The dialog also keeps a second list of expressions stored on the web server
 * for the current data type. That list is loaded on a background thread, and entries can be stored
 * to it, pulled from it or deleted, and the in-use list can be exported to or imported from an XML
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;
using System.Xml;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using NCalc;

namespace SelviVex.Hmi.Dialogs
{
    public partial class CustomSerieCreator : Form
    {
        #region Properties

        /// <summary>
        /// Holds the last expression taken from the editor, a stored entry or a double-clicked
        /// entry, and is null until one of those happens.
        /// </summary>
        public Expression Exp
        {
            get
            {
                return _expression;
            }
        }

        /// <summary>
        /// Reads the formula text shown in the label, which is always set together with the
        /// expression field.
        /// </summary>
        public string ExpString
        {
            get
            {
                return lblExpression.Text;
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Holds the name last confirmed on the keyboard or loaded from an entry, and is the name
        /// checked against the vars manager when creating.
        /// </summary>
        private string _serieName = string.Empty;
        private Expression _expression;

        /// <summary>
        /// These two flags are set true when a name or formula is in place, and are only written in
        /// this class.
        /// </summary>
        private bool _serieNameAssigned;
        private bool _serieFormulaCreated;
       
        /// <summary>
        /// Only the chart-model constructors set this field, so it is null for the other overloads,
        /// and every registration branch needs it to be non-null.
        /// </summary>
        private IChartModel _chartModel;
        private IVarsManager _varsManager;

        /// <summary>
        /// This dictionary is used only when there is no vars manager, as the second source of
        /// variable names for the expression editor.
        /// </summary>
        private Dictionary<string, int> _packVarToNameIndex;
        /// <summary>
        /// This list is returned to the caller. The seeded overloads store the caller's own list
        /// object here, so additions and overwrites change that list in place, even when the dialog
        /// is cancelled.
        /// </summary>
        private List<ExpressionVarConfig> _expVarConfigInUse = new List<ExpressionVarConfig>();
        /// <summary>
        /// This list is filled on a worker thread by PerformUpdateWebServerExpressions and read on
        /// the UI thread when entries are pulled. Its order matches the stored list box.
        /// </summary>
        List<ExpressionVarConfig> _expVarConfigInWebServer = new List<ExpressionVarConfig>();

        /// <summary>
        /// Every constructor overwrites this value. It is sent with each server call, so it chooses
        /// which set of stored expressions is listed, stored or deleted.
        /// </summary>
        private int _dataType = 1;
        #endregion
        #region Constructors


        /// <summary>
        /// The vars manager is taken from the chart model, so this overload and the seeded one
        /// below are the only ones that satisfy the vars-manager-and-chart-model checks.
        /// </summary>
        private CustomSerieCreator(IChartModel chartModel, int dataType)
        {
            InitializeComponent();
            _chartModel = chartModel;
            _varsManager = _chartModel.VarManager;
            _dataType = dataType;
        }


        /// <summary>
        /// The chart model stays null here, so series are added to the in-use list but are never
        /// registered with the vars manager.
        /// </summary>
        private CustomSerieCreator(IVarsManager varsManager, int dataType)
        {
            InitializeComponent();
            _varsManager = varsManager;
            _dataType = dataType;
        }

        /// <summary>
        /// With no vars manager, the expression editor uses this dictionary for names, and no
        /// registration happens.
        /// </summary>
        private CustomSerieCreator(Dictionary<string, int> packVarNameToIndex, int dataType)
        {
            InitializeComponent();
            _packVarToNameIndex = packVarNameToIndex;
            _dataType = dataType;
        }

        private CustomSerieCreator(IChartModel chartModel, List<ExpressionVarConfig> inMemoryExpressions, int dataType)
        {
            InitializeComponent();

            _chartModel = chartModel;
            _varsManager = _chartModel.VarManager;
            _expVarConfigInUse = inMemoryExpressions;
            _dataType = dataType;
        }

        private CustomSerieCreator(IVarsManager varsManager, List<ExpressionVarConfig> inMemoryExpressions, int dataType)
        {
            InitializeComponent();

            _varsManager = varsManager;
            _expVarConfigInUse = inMemoryExpressions;
            _dataType = dataType;
        }

        private CustomSerieCreator(Dictionary<string, int> packVarNameToIndex, List<ExpressionVarConfig> inMemoryExpressions, int dataType)
        {
            InitializeComponent();

            _packVarToNameIndex = packVarNameToIndex;
            _expVarConfigInUse = inMemoryExpressions;
            _dataType = dataType;
        }
        #endregion

        #region Eventhandlers
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the on-screen keyboard seeded with the current name. Cancel keeps the old name,
        /// and the assigned flag is recomputed from whatever is displayed, so an empty entry clears
        /// it.
        /// </summary>
        private void dplySerieName_Click(object sender, EventArgs e)
        {
            KeyboardResult result = Keyboard.CaptureString("Serie Name", _serieName);
            if (result.DialogResult == DialogResult.OK)
            {
                dplySerieName.Value = result.GetStringValue();
                _serieName = dplySerieName.Value;
            }
            _serieNameAssigned = !string.IsNullOrEmpty(dplySerieName.Value);
        }

        private void dplyNumber_Click(object sender, EventArgs e)
        {
            KeypadResult result = new KeypadResult(DialogResult.None, "0");

            // Any double is accepted here. The handler writes to whichever NumericInput raised the
            // click, so it can be shared by the limit inputs.
            result = Keypad.CaptureDouble(double.MinValue, double.MaxValue);
            if(result.DialogResult == DialogResult.OK)
            {
                ((NumericInput)sender).Value = result.DoubleValue;
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless both the formula text and the serie name are non-empty.
            if (!(!string.IsNullOrEmpty(lblExpression.Text) && !string.IsNullOrEmpty(dplySerieName.Value)))
            {
                return;
            }
            // The answer to the first overwrite prompt is kept here so that the in-memory list
            // below reuses it. None means the user has not been asked yet.
            DialogResult continueOperation = DialogResult.None;
            if(_varsManager != null && _chartModel != null)
            {
                // The lookup uses the stored _serieName, while the in-memory check below compares
                // the displayed name.
                if(_varsManager.VarExists(_serieName))
                {
                    // Yes replaces the registration in both the vars manager and the chart model
                    // with the current limits and expression. No leaves both as they were and also
                    // stops the in-memory entry from being overwritten or added.
                    var result = ConfirmDialog.Ask(ConfirmationType.YesNo, "Serie name already exists\nOverwrite with new formula?");
                    continueOperation = result;
                    if (result == DialogResult.Yes)
                    {
                        _varsManager.RemoveVarConfig(_serieName);
                        _chartModel.RemoveExpressionVariable(_serieName);
                        _varsManager.AddVarConfig(_serieName, Convert.ToSingle(dplyMinLimit.Value), Convert.ToSingle(dplyMaxLimit.Value), 0, "0.00");

                        if(_chartModel != null)
                        {
                            _chartModel.AddExpressionVariable(_serieName, Convert.ToSingle(dplyMinLimit.Value), Convert.ToSingle(dplyMaxLimit.Value), 0, "0.00", _expression);                            
                        }                       
                    }
                }
                else
                {
                    // For a new name, any chart expression of the same name is removed first, so
                    // the chart holds one entry per name.
                    _varsManager.AddVarConfig(_serieName, Convert.ToSingle(dplyMinLimit.Value), Convert.ToSingle(dplyMaxLimit.Value), 0, "0.00");
                    if(_chartModel != null)
                    {
                        _chartModel.RemoveExpressionVariable(_serieName);
                        _chartModel.AddExpressionVariable(_serieName, Convert.ToSingle(dplyMinLimit.Value), Convert.ToSingle(dplyMaxLimit.Value), 0, "0.00", _expression);
                    }
                }             
            }

            // The name match is exact, including case. At most one entry is updated, because the
            // loop stops at the first match.
            bool exists = false;
            foreach (ExpressionVarConfig varConfig in _expVarConfigInUse)
            {
                if (varConfig.SerieName != dplySerieName.Value)
                {
                    continue;
                }
                exists = true;
                // The user is asked only if no earlier prompt was shown, so one click never asks
                // twice.
                if (continueOperation == DialogResult.None)
                {
                    continueOperation = ConfirmDialog.Ask(ConfirmationType.YesNo, "Serie name already exists\nOverwrite with new formula?");
                }
                // On Yes, the existing config object gets the new formula in place. Its limits are
                // not changed here.
                if (continueOperation == DialogResult.Yes)
                {
                    varConfig.ExpressionString = lblExpression.Text;
                    varConfig.ExpressionValue = _expression;
                }
                break;
            }
            // A new entry is added when the name is new, unless an earlier answer was No. Example:
            // the vars manager prompt was answered No and the name is not in the list, so nothing
            // is added.
            if (!exists && continueOperation != DialogResult.No)
            {
                // The constructor takes max before min, while AddVarConfig above takes min before
                // max.
                _expVarConfigInUse.Add(new ExpressionVarConfig(dplySerieName.Value, dplyMaxLimit.SingleValue, dplyMinLimit.SingleValue, 0.0f, "0.00", _expression, lblExpression.Text));
            }
            // The dialog stays open after creating. Only the OK button returns the list.
            UpdateInMemoryExpressions();

        }

        private void customButton1_Click(object sender, EventArgs e)
        {
            ExpressionEditor editor;
            Expression ex = null;
            string expString = string.Empty;

            // The editor opens with the current formula text and prefers the vars manager over the
            // dictionary. With neither source the click does nothing.
            if(_varsManager != null)
            {
                editor = new ExpressionEditor(lblExpression.Text, _varsManager);
                if(editor.ShowDialog() == DialogResult.OK)
                {
                    ex = editor.Expression;
                    expString = editor.ExpressionString;
                }
            }
            else if(_packVarToNameIndex != null)
            {
                editor = new ExpressionEditor(lblExpression.Text, _packVarToNameIndex);
                if(editor.ShowDialog() == DialogResult.OK)
                {
                    ex = editor.Expression;
                    expString = editor.ExpressionString;
                }
            }

            // Expression, label and flag change only when the editor returned OK with a non-null
            // expression. A cancelled edit leaves the previous formula untouched.
            if(ex != null)
            {
                _expression = ex;

                lblExpression.Text = expString;

                _serieFormulaCreated = true;
            }
        }

        /// <summary>
        /// Default limits are 0 to 100. The server fetch starts in the background and returns at
        /// once, so the in-use list is shown before the stored list arrives.
        /// </summary>
        private void CustomSerieCreator_Load(object sender, EventArgs e)
        {
            dplyMaxLimit.Value = 100;
            dplyMinLimit.Value = 0;

            UpdateWebServerExpressions();
            UpdateInMemoryExpressions();           
        }

        /// <summary>
        /// Both list boxes show names only, so every handler finds entries again by matching the
        /// serie name.
        /// </summary>
        private void UpdateInMemoryExpressions()
        {
            lstInUse.Items.Clear();

            foreach(ExpressionVarConfig expConfig in _expVarConfigInUse)
            {
                lstInUse.Items.Add(expConfig.SerieName);
            }
        }

        //Async operations callback
        protected void ProcessorCallback(IAsyncResult result)
        {
            // EndInvoke completes the delegate call started in UpdateWebServerExpressions, and
            // rethrows any exception the worker did not catch.
            var senderObject = result.AsyncState as EventHandler;
            senderObject.EndInvoke(result);
        }

        /// <summary>
        /// The fetch runs on a thread-pool thread through the delegate's BeginInvoke, with the
        /// delegate itself passed as state so that ProcessorCallback can end the call.
        /// </summary>
        private void UpdateWebServerExpressions()
        {
            EventHandler action = PerformUpdateWebServerExpressions;
            action.BeginInvoke(this, EventArgs.Empty, ProcessorCallback, action);
        }

        private void PerformUpdateWebServerExpressions(object sender, EventArgs arg)
        {
            string[] definitions = null;
            // The list is cleared first. A failed or disconnected fetch therefore leaves the
            // stored list empty instead of stale.
            _expVarConfigInWebServer.Clear();

            if(WebClient.Instance.Connected)
            {
                try
                {
                    // The server returns one definition string per stored expression. Each one is
                    // parsed by the ExpressionVarConfig constructor below.
                    definitions = WebClient.Instance.GetExpressionsDefinitions(_dataType);
                }
                catch(Exception ex)
                {
                    //If exception is not catch here, the application will be terminated 
                    Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.CustomVariables", ex);
                    try
                    {
                        // The popup is marshalled to the UI thread. InvalidOperationException is
                        // ignored because the form may already be closed or have no handle.
                        BeginInvoke(new MethodInvoker(delegate() { MessagePopup.Show(this.Text, Messages.NoAvailableData, MessagePopupIcon.Error, SystemSounds.Exclamation); }));
                    }
                    catch(InvalidOperationException)
                    {
                    }
                }
            }
            if(definitions != null)
            {
                ExpressionVarConfig config;
                foreach(string exp in definitions)
                {
                    config = new ExpressionVarConfig(exp, true);
                    _expVarConfigInWebServer.Add(config);
                }
            }

            // The list box must be filled on the UI thread, so the refill is wrapped in a delegate
            // that is either posted or run directly.
            MethodInvoker invoker = new MethodInvoker(
                delegate()
                {
                    lstStored.Items.Clear();
                    foreach(ExpressionVarConfig varConfig in _expVarConfigInWebServer)
                    {
                        lstStored.Items.Add(varConfig.SerieName);
                    }
                }
                );

            // InvokeRequired is false both on the UI thread and when the handle does not exist
            // yet, so the direct call below also checks the handle and disposal.
            if(lstStored.InvokeRequired)
            {
                try
                {
                    // Posting fails with InvalidOperationException if the window was closed during
                    // the fetch, and that case is ignored.
                    lstStored.BeginInvoke(invoker);
                }
                catch(InvalidOperationException)
                {
                }
            }
            else if(lstStored.IsHandleCreated && !lstStored.IsDisposed)
            {
                invoker.Invoke();
            }
        }
        #endregion
        #region Static methods

        /// <summary>
        /// All six overloads follow the same path: they return the in-use list after OK and null
        /// otherwise. OK comes only from the button that sets DialogResult.OK, not from creating a
        /// serie.
        /// </summary>
        public static List<ExpressionVarConfig> ShowDialog(IChartModel chartModel, int dataType)
        {
            CustomSerieCreator creator = new CustomSerieCreator(chartModel, dataType);
            if(creator.ShowDialog() == DialogResult.OK)
            {
                return creator._expVarConfigInUse;
            }
            return null;
        }

        public static List<ExpressionVarConfig> ShowDialog(IVarsManager varsManager, int dataType)
        {
            CustomSerieCreator creator = new CustomSerieCreator(varsManager, dataType);
            if(creator.ShowDialog() == DialogResult.OK)
            {
                return creator._expVarConfigInUse;
            }
            return null;
        }

        public static List<ExpressionVarConfig> ShowDialog(Dictionary<string, int> packVarNameToIndex, int dataType)
        {
            CustomSerieCreator creator = new CustomSerieCreator(packVarNameToIndex, dataType);
            if(creator.ShowDialog() == DialogResult.OK)
            {
                return creator._expVarConfigInUse;
            }
            return null;
        }

        public static List<ExpressionVarConfig> ShowDialog(IChartModel chartModel, List<ExpressionVarConfig> inMemoryExpressions, int dataType)
        {
            CustomSerieCreator creator = new CustomSerieCreator(chartModel, inMemoryExpressions, dataType);
            if(creator.ShowDialog() == DialogResult.OK)
            {
                return creator._expVarConfigInUse;
            }
            return null;
        }

        public static List<ExpressionVarConfig> ShowDialog(IVarsManager varsManager, List<ExpressionVarConfig> inMemoryExpressions, int dataType)
        {
            CustomSerieCreator creator = new CustomSerieCreator(varsManager, inMemoryExpressions, dataType);
            if(creator.ShowDialog() == DialogResult.OK)
            {
                return creator._expVarConfigInUse;
            }
            return null;
        }

        public static List<ExpressionVarConfig> ShowDialog(Dictionary<string, int> packVarNameToIndex, List<ExpressionVarConfig> inMemoryExpressions, int dataType)
        {
            CustomSerieCreator creator = new CustomSerieCreator(packVarNameToIndex, inMemoryExpressions, dataType);
            if(creator.ShowDialog() == DialogResult.OK)
            {
                return creator._expVarConfigInUse;
            }
            return null;
        }
        #endregion

        #region Eventhandlers

        private void customButton2_Click(object sender, EventArgs e)
        {
            string expValue = string.Empty;

            // Every selected in-use serie is stored on the server under the current data type, as
            // its XML form. The server list is reloaded once after all selected items are stored.
            foreach(object o in lstInUse.SelectedItems)
            {
                foreach(ExpressionVarConfig varConfig in _expVarConfigInUse)
                {
                    if(varConfig.SerieName == (string)o && WebClient.Instance.Connected)
                    {
                        expValue = varConfig.ToXmlString;
                        WebClient.Instance.StoreExpression(varConfig.SerieName, expValue, _dataType, true);
                    }
                }
            }
            UpdateWebServerExpressions();
            // The selection is cleared after storing. Selected items are skipped silently while
            // the server is disconnected.
            lstInUse.SelectedIndex = -1;
        }

        /// <summary>
        /// Pulls the selected stored expressions into the in-use list, skipping any name that is
        /// already there with the same case. The config object from the server list itself is
        /// added, not a copy.
        /// </summary>
        private void customButton1_Click_1(object sender, EventArgs e)
        {
            if(lstStored.SelectedIndex != -1)
            {
                bool add;
                foreach(object o in lstStored.SelectedItems)
                {
                    foreach(ExpressionVarConfig varConfig in _expVarConfigInWebServer)
                    {
                        if(varConfig.SerieName != (string)o)
                        {
                            continue;
                        }
                        // Each selected name is looked up in the server list. A name already in
                        // use ends the search for that item without changes.
                        add = true;
                        foreach(ExpressionVarConfig config in _expVarConfigInUse)
                        {
                            if(config.SerieName != varConfig.SerieName)
                            {
                                continue;
                            }
                            add = false;
                            break;
                        }
                        if(!add)
                        {
                            break;
                        }
                        _expVarConfigInUse.Add(varConfig);

                        // The pulled entry becomes the current serie, so a later Create works on
                        // it.
                        _serieName = varConfig.SerieName;
                        _expression = varConfig.ExpressionValue;

                        //Get variables
                        string[] expStrings = varConfig.ExpressionString.Split('[');
                        List<string> expVariables = new List<string>();
                        // Variables are the text between each '[' and the next ']'. Example:
                        // "[A]*2+[B]/[A]" splits on '[' into "", "A]*2+", "B]/", "A]", which gives
                        // the variables A and B once each.
                        foreach(string exp in expStrings)
                        {
                            if(!exp.Contains("]"))
                            {
                                continue;
                            }
                            string variable = exp.Substring(0, exp.IndexOf(']'));
                            if(!expVariables.Contains(variable))
                            {
                                expVariables.Add(variable);
                            }
                        }

                        //Add Parameters to Expression
                        if(!string.IsNullOrEmpty(varConfig.ExpressionString) && !_expression.HasErrors())
                        {
                            // Every variable parameter starts at 0.0, but only when the formula is
                            // non-empty and NCalc reports no parse errors.
                            foreach(string expParam in expVariables)
                            {
                                _expression.Parameters[expParam] = 0.0;
                            }
                        }

                        // Registration follows the same overwrite-or-add rules as Create, but uses
                        // the stored limits and asks again for every existing name.
                        if(_varsManager != null && _chartModel != null)
                        {
                            if(_varsManager.VarExists(varConfig.SerieName))
                            {
                                DialogResult result = ConfirmDialog.Ask(ConfirmationType.YesNo, "Serie name already exists\nOverwrite with new formula?");
                                if(result == DialogResult.Yes)
                                {
                                    _varsManager.RemoveVarConfig(varConfig.SerieName);
                                    _chartModel.RemoveExpressionVariable(varConfig.SerieName);
                                    _varsManager.AddVarConfig(varConfig.SerieName, varConfig.MinLimit, varConfig.MaxLimit, 0, "0.00");

                                    if(_chartModel != null)
                                    {
                                        _chartModel.AddExpressionVariable(varConfig.SerieName, varConfig.MinLimit, varConfig.MaxLimit, 0, "0.00", varConfig.ExpressionValue);
                                    }
                                }
                            }
                            else
                            {
                                _varsManager.AddVarConfig(varConfig.SerieName, varConfig.MinLimit, varConfig.MaxLimit, 0, "0.00");
                                if(_chartModel != null)
                                {
                                    _chartModel.RemoveExpressionVariable(varConfig.SerieName);
                                    _chartModel.AddExpressionVariable(varConfig.SerieName, varConfig.MinLimit, varConfig.MaxLimit, 0, "0.00", varConfig.ExpressionValue);
                                }
                            }
                        }

                        //Assign from web into values
                        _serieNameAssigned = true;
                        _serieFormulaCreated = true;

                        // The editor controls show the pulled entry. With several selected items,
                        // the last one added remains displayed.
                        dplyMaxLimit.Value = varConfig.MaxLimit;
                        dplyMinLimit.Value = varConfig.MinLimit;
                        dplySerieName.Value = varConfig.SerieName;
                        lblExpression.Text = varConfig.ExpressionString;

                        UpdateInMemoryExpressions();
                        // This stops at the first server entry with the selected name, which then
                        // moves on to the next selected item.
                        break;
                    }
                }
                // Setting the index to -1 clears every selection, so a repeated click does nothing
                // until the user selects again.
                lstStored.SelectedIndex = -1;
            }
        }

        private void customButton3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Loads the selected in-use entry into the editor controls and state. With nothing
        /// selected, SelectedItem is null and no name matches.
        /// </summary>
        private void lstInUse_DoubleClick(object sender, EventArgs e)
        {
            foreach(ExpressionVarConfig varConfig in _expVarConfigInUse)
            {
                if(varConfig.SerieName == (string)lstInUse.SelectedItem)
                {
                    dplySerieName.Value = varConfig.SerieName;
                    dplyMinLimit.Value = varConfig.MinLimit;
                    dplyMaxLimit.Value = varConfig.MaxLimit;
                    lblExpression.Text = varConfig.ExpressionString;

                    _serieName = varConfig.SerieName;
                    _expression = varConfig.ExpressionValue;
                    _serieFormulaCreated = true;
                    _serieNameAssigned = true;
                }
            }
        }

        /// <summary>
        /// Each selected stored name is deleted for the current data type. A failure shows a popup
        /// for that item and the loop continues.
        /// </summary>
        private void customButton4_Click(object sender, EventArgs e)
        {
            if(lstStored.SelectedIndex != -1)
            {
                foreach(object o in lstStored.SelectedItems)
                {
                    if(WebClient.Instance.Connected)
                    {
                        try
                        {
                            WebClient.Instance.DeleteExpression((string)o, _dataType);
                        }
                        catch(Exception ex)
                        {
                            //If exception is not catch here, the application will be terminated 
                            Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.CustomVariables", ex);
                            MessagePopup.Show(this.Text, Messages.WebServerNotAvailable, MessagePopupIcon.Error, SystemSounds.Exclamation);
                        }                       
                    }
                }

                // The stored list is reloaded once after all deletes, whether they succeeded or
                // not.
                UpdateWebServerExpressions();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The whole document is built in memory before the save dialog opens. Cancelling the
            // dialog discards it.
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(stringWriter);
            writer.WriteStartDocument();
            writer.WriteStartElement("Expression");

            // Each entry writes its own element under the single Expression root, which Import
            // reads back as ExpressionConfig nodes.
            foreach(ExpressionVarConfig expConfig in _expVarConfigInUse)
            {
                expConfig.ToXMLNode(writer);
            }

            writer.WriteEndElement();
            writer.WriteEndDocument();
            // An empty in-use list still exports a root element with no children.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML Files|*.xml";
            dlg.DefaultExt = "xml";
            dlg.FileName = "Custom Variables.xml";// This is the default configuration filename
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                // Any existing file with the chosen name is overwritten.
                File.WriteAllText(dlg.FileName, stringWriter.ToString());
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "XML Files|*.xml";
            dlg.DefaultExt = "xml";
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string str = File.ReadAllText(dlg.FileName);
                    StringReader stringReader = new StringReader(str);

                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // DTD processing is prohibited and no resolver is set, so the reader loads no
                    // DTD or external entity while it parses the file.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    System.Xml.XPath.XPathDocument d = new System.Xml.XPath.XPathDocument(XmlReader.Create(stringReader, readerSettings));

                    System.Xml.XPath.XPathNavigator nav = d.CreateNavigator();

                    // A file without an Expression root gives a null navigator. The exception from
                    // the next call is caught by the handler at the end and shows the error popup.
                    nav = nav.SelectSingleNode("/Expression");

                    System.Xml.XPath.XPathNodeIterator itr = nav.Select("ExpressionConfig");

                    while(itr.MoveNext())
                    {
                        // A missing attribute reads as an empty string, so a missing limit or span
                        // stays 0.
                        string name = itr.Current.GetAttribute("SerieName", string.Empty);
                        string attribute = itr.Current.GetAttribute("MaxLimit", string.Empty);
                        float maxLimit = 0;
                        if(!string.IsNullOrEmpty(attribute))
                        {
                            // float.Parse uses the invariant culture, the one Export writes the
                            // limits with.
                            maxLimit = float.Parse(attribute, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        float minLimit = 0.0f;
                        attribute = itr.Current.GetAttribute("MinLimit", string.Empty);
                        if(!string.IsNullOrEmpty(attribute))
                        {
                            minLimit = float.Parse(attribute, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        // Span is used only when a new entry is created. Updating an existing
                        // entry keeps its old span.
                        float span = 0;
                        attribute = itr.Current.GetAttribute("Span", string.Empty);
                        if(!string.IsNullOrEmpty(attribute))
                        {
                            span = float.Parse(attribute, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        string expressionString = itr.Current.GetAttribute("ExpressionString", string.Empty);
                        bool exists = false;

                        // Names match without regard to case here, unlike the exact matches in
                        // Create and pull. Every matching entry is updated, not just the first.
                        foreach(ExpressionVarConfig CSerie in _expVarConfigInUse)
                        {
                            if(CSerie.SerieName.ToLower() == name.ToLower())
                            {
                                //Update Config
                                CSerie.MaxLimit = maxLimit;
                                CSerie.MinLimit = minLimit;              
                                CSerie.ExpressionString = expressionString;
                                // A new NCalc Expression with caching turned off replaces the old
                                // one. Its parameters are then seeded the same way as in the pull
                                // handler.
                                CSerie.ExpressionValue = new Expression(expressionString, EvaluateOptions.NoCache);

                                string[] expStrings = expressionString.Split('[');
                                List<string> expVariables = new List<string>();
                                foreach(string exp in expStrings)
                                {
                                    if(exp.Contains("]"))
                                    {
                                        string variable = exp.Substring(0, exp.IndexOf(']'));
                                        if(!expVariables.Contains(variable))
                                        {
                                            expVariables.Add(variable);
                                        }
                                    }
                                }
                            
                                if(!string.IsNullOrEmpty(expressionString))
                                {
                                    foreach(string expParam in expVariables)
                                    {
                                        CSerie.ExpressionValue.Parameters[expParam] = 0.0;
                                    }
                                }

                                exists = true;
                            }

                        }
                        // Names not found in the list are appended as new entries with format
                        // "0.00" and the imported span.
                        if(exists == false)
                        {
                            //Create New Expression Variable and add it to the list
                            ExpressionVarConfig CVar = new ExpressionVarConfig(name, maxLimit, minLimit, span, "0.00", new Expression(expressionString, EvaluateOptions.NoCache), expressionString);

                            string[] expStrings = CVar.ExpressionString.Split('[');
                            List<string> expVariables = new List<string>();
                            foreach(string exp in expStrings)
                            {
                                if(exp.Contains("]"))
                                {
                                    string variable = exp.Substring(0, exp.IndexOf(']'));
                                    if(!expVariables.Contains(variable))
                                    {
                                        expVariables.Add(variable);
                                    }
                                }
                            }

                            if(!string.IsNullOrEmpty(CVar.ExpressionString))
                            {
                                foreach(string expParam in expVariables)
                                {
                                    CVar.ExpressionValue.Parameters[expParam] = 0.0;
                                }
                            }

                            // Entries read before a failing node stay in the list, because each
                            // one is added or updated as soon as it is read.
                            _expVarConfigInUse.Add(CVar);//Add it to the list
                        }
                        // The list box is rebuilt after every node, so it matches the list even if
                        // a later node fails.
                        UpdateInMemoryExpressions();//Update the list
                    }

                }
                catch
                {
                    // Any read, parse or format failure for the file ends in this single generic
                    // message.
                    MessagePopup.Show("Error", "The selected file could not be loaded as expression configuration");
                }
            }
        }

        #endregion
    }
}
