/*
 * A modal Windows Forms editor for NCalc expressions, built from an on-screen keypad, function
 * buttons, a physical keyboard and a clickable list of variable names. Every input path ends in
 * KeyPressed or AppendExpressionText, which edit txtExpression at the caret. Bracketed names such
 * as [T1] are collected into _params, either when a variable link is clicked or when the text is
 * scanned on Enter. On Enter the text is parsed, each collected name is set to 0, and the dialog
 * closes with OK only if parsing succeeds. The static ShowEditor methods then hand the resulting
 * Expression back to the caller, or null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Properties;
using NCalc;

namespace SelviVex.Hmi.Dialogs
{
    public partial class ExpressionEditor : Form
    {
        #region Members

        // Keypad view
        public enum ExpressionEditorView { Standard, Full };

        // Vars manager
        private IVarsManager _varsManager;

        // NCalc expression
        private Expression _expression;

        // Expression string
        private string _expString = String.Empty;

        // Max length of expression
        private int _maxLength = 255;

        // Selected view
        private ExpressionEditorView _view;

        // Special flag to perform keypress event on KeyDown event
        private bool performKeyPress = false;

        // List of variables used as parameters in the expression
        List<string> _params = new List<string>();

        // Special key pressed
        private string specialKey = String.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because the View setter and the filter placeholder
        /// both touch designer-created controls.
        /// </summary>
        public ExpressionEditor()
        {
            InitializeComponent();

            // Standard view hides both function panels and sizes the form to 750x390.
            this.View = ExpressionEditorView.Standard;
            
            // Setting the placeholder also fires txtFilter_TextChanged, which styles the filter
            // box to match.
            txtFilter.Text = Messages.TypeFilterText;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls and the Standard view already
        /// exist when this body runs.
        /// </summary>
        public ExpressionEditor(string expString, IVarsManager varsManager): this()     
        {
            // Strip equal
            _expString = PrepareExpressionString(expString);
           
            // Var manager
            _varsManager = varsManager;

            // Init expression string
            txtExpression.Text = _expString;

            // An expression is built from the initial text without validation, and only if that
            // text is non-empty; otherwise _expression stays null until Enter or the evaluate
            // button sets it.
            if (!String.IsNullOrEmpty(_expString))
            
                _expression = new Expression(_expString, EvaluateOptions.NoCache);
			
            // Add all variables to list box

            VarConfig[] varsConfig = varsManager.GetVarsConfig();

            // Layout is suspended while many links are added, so the flow panel arranges them once
            // at ResumeLayout.
            flpVariables.SuspendLayout();

            // Each configured variable is resolved to a name-and-path array through the vars
            // manager.
            for (int i = 0; i < varsConfig.Length; i++)
            {
                // Index 0 of this array is skipped by the inner loop; each later entry becomes its
                // own link.
                string[] varNameAndPath = _varsManager.GetVarNameAndPath(varsConfig[i].Id);

                // State vars are stored under local data namespace, so they don't need to be referenced with the group path

                for(int j = 1; j < varNameAndPath.Length; j++)
                {
                    // The link's Tag carries the name that btnVariable_Click inserts inside
                    // brackets; Text is what the filter matches against.
                    LinkLabel lnkVariable = new LinkLabel();
                    lnkVariable.Text = varNameAndPath[j];
                    lnkVariable.Tag = varNameAndPath[j];
                    lnkVariable.Click += new EventHandler(btnVariable_Click);
                    lnkVariable.AutoSize = false;
                    // The width is 25 pixels narrower than the panel, with a fixed height of 20,
                    // so each link takes its own row.
                    lnkVariable.Size = new System.Drawing.Size(flpVariables.Width - 25, 20);
                    flpVariables.Controls.Add(lnkVariable); 
                }
            }

            flpVariables.ResumeLayout();
        }

        /// <summary>
        /// Works like the vars-manager constructor, but builds links straight from the dictionary,
        /// and VarsManager stays null.
        /// </summary>
        public ExpressionEditor(string expString, Dictionary<string, int> packVarNameIndex)
            : this()
        {
            // Strip equal
            _expString = PrepareExpressionString(expString);

            // Var manager n/a
            _varsManager = null;

            // Init expression string
            txtExpression.Text = _expString;

            // Same rule as the other constructor: an expression is created without validation only
            // when the stripped text is non-empty.
            if (!String.IsNullOrEmpty(_expString))

                _expression = new Expression(_expString, EvaluateOptions.NoCache);

            // Add all panel vars to the list box

            flpVariables.SuspendLayout();

            // Only the dictionary keys are read; each key becomes one link, in the dictionary's
            // enumeration order.
            foreach(string varName in packVarNameIndex.Keys)
            {
                LinkLabel lnkVariable = new LinkLabel();

                lnkVariable.Text = varName;
                lnkVariable.Tag = varName;
                lnkVariable.Click += new EventHandler(btnVariable_Click);
                lnkVariable.AutoSize = false;
                lnkVariable.Size = new System.Drawing.Size(flpVariables.Width - 25, 20);
                flpVariables.Controls.Add(lnkVariable); 
            }

            flpVariables.ResumeLayout();
        }

        #endregion

        #region State

        /// <summary>
        /// Get or set full expression string
        /// </summary>
        public string ExpressionString
        { 
            // Holds the text passed at construction, or whatever the setter stored, until
            // btnEnter_Click copies the accepted text back in.
            get { return _expString; }
            set 
            { 
                // Stores the text and mirrors it into the text box, but does not rebuild
                // _expression.
                _expString = value;

                // Init expression string
                txtExpression.Text = _expString;
            }
        }

        /// <summary>
        /// Get vars manager
        /// </summary>
        public IVarsManager VarsManager
        {
            // Null when the editor was built from a name dictionary.
            get { return _varsManager; }
        }

        /// <summary>
        /// Get evaluated expression
        /// </summary>
        public Expression Expression
        {
            // On an OK close this is the expression built by btnEnter_Click, with every bracketed
            // name set to 0; it becomes null after a parse failure.
            get { return _expression; }
        }

        /// <summary>
        /// Get or set the view (standard / full)
        /// </summary>
        public ExpressionEditorView View
        {
            get { return _view; }
            set
            {
                // The field is stored before the switch so that btnKeyShift_Click sees the new
                // view right away.
                _view = value;

                switch (_view)
                {
                    #region Standard view

                    case ExpressionEditorView.Standard:
                        {
                            pnlFuncs1.Visible = false;
                            pnlFuncs2.Visible = false;

                            this.Size = new System.Drawing.Size(750, 390);                        
                        }
                        break;

                    #endregion

                    #region Full view

                    // Full view shows both function panels and grows the form to 750x525.
                    case ExpressionEditorView.Full:
                        {
                            pnlFuncs1.Visible = true;
                            pnlFuncs2.Visible = true;

                            this.Size = new System.Drawing.Size(750, 525);                        
                        }
                        break;

                    #endregion
                }

                // Forces a repaint after the visibility and size change.
                this.Invalidate();
            }
        }

        #endregion

        #region Show dialog

        /// <summary>
        /// Blocks until the dialog closes; only btnEnter_Click sets DialogResult.OK, so Cancel,
        /// Escape or any other close returns null.
        /// </summary>
        public static Expression ShowEditor(string expString, IVarsManager varsManager)
        {
            ExpressionEditor expressionEditor = new ExpressionEditor(expString, varsManager);

            DialogResult r = expressionEditor.ShowDialog();

            if (r == DialogResult.OK)
            {
                return expressionEditor.Expression;
            }

            return null;
        }

        /// <summary>
        /// Same as the other overload, but lists the dictionary keys as variables and uses no vars
        /// manager.
        /// </summary>
        public static Expression ShowEditor(string expString, Dictionary<string, int> packVarNameToIndex)
        {
            ExpressionEditor expressionEditor = new ExpressionEditor(expString, packVarNameToIndex);

            DialogResult r = expressionEditor.ShowDialog();

            if (r == DialogResult.OK)
            {
                return expressionEditor.Expression;
            }

            return null;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Removes one leading '=' only, so "=A+1" becomes "A+1" and "==A" becomes "=A"; null or
        /// empty input is returned unchanged.
        /// </summary>
        public static string PrepareExpressionString(string expString)
        {
            string result = expString;

            // Strip equal if required

            if (!String.IsNullOrEmpty(expString) && expString.StartsWith("="))
            {
                result = expString.Substring(1);
            }

            return result;
        }

        /// <summary>
        /// Central dispatcher for keypad buttons and the physical keyboard: named commands are
        /// matched first, and any other string is inserted as text.
        /// </summary>
        private void KeyPressed(string strValue)
        {
            switch (strValue)
            {
                #region Enter

                // Behaves like the Enter button: parses the current text and closes with OK only
                // when it parses.
                case "Enter":
                    {
                        btnEnter_Click(this, EventArgs.Empty);
                    }
                    break;

                #endregion

                #region Clear

                // Reached from the Delete and Clear keys through ExpressionEditor_KeyDown.
                case "Clear":
                    {
                        txtExpression.Text = String.Empty;
                    }
                    break;

                #endregion

                #region Cancel

                // Clears the text, then closes with Cancel, so ShowEditor returns null.
                case "Cancel":
                {
                    txtExpression.Text = String.Empty;

                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                }
                break;

                #endregion

                #region Backspace

                // With one character or none, the whole box is cleared, whatever the caret
                // position.
                case "Backspace":
                    {
                        // Example: "A+12" with the caret at 4 and no selection removes index 3,
                        // giving "A+1" with the caret at 3.
                        if (txtExpression.Text.Length > 1)
                        {
                            int selStart = txtExpression.SelectionStart;
                            int textLength = txtExpression.Text.Length;
                            int selLength = txtExpression.SelectionLength;

                            // With the caret at position 0 and no more than one deletion point,
                            // nothing is removed.
                            if (selStart > 0)
                            {
                                if (selLength > 0)
                                {
                                    txtExpression.Text = txtExpression.Text.Remove(selStart, selLength);
                                }
                                else
                                {
                                    txtExpression.Text = txtExpression.Text.Remove(selStart - 1, 1);
                                }

                                // textLength is read before the removal, so for a caret inside the
                                // text this always picks selStart - 1.
                                txtExpression.SelectionStart = (textLength < selStart) ? textLength : selStart - 1;
                            }
                        }
                        else
                        {
                            txtExpression.Text = String.Empty;                            
                        }
                    }
                    break;

                #endregion

                #region Shift & CapsLock

                // Deliberately does nothing here; shifting of function labels is done by the
                // toggle button in btnKeyShift_Click.
                case "Shift":
                case "CapsLock":
                {
                }
                break;

                #endregion

                #region Default - Digits & Chars & Operators

                // The check counts one character. With 254 characters a digit is inserted, giving
                // 255; at 255 the system exclamation sound plays and nothing is added.
                default:
                    {
                        // Validate field length
                        if (txtExpression.Text.Length + 1 <= _maxLength)
                        {
                            AppendExpressionText(strValue);
                        }
                        else
                        {
                            // Play sound when max length reached

                            System.Media.SystemSounds.Exclamation.Play();
                        }          
                    }
                    break;

                #endregion
            }
        }

        /// <summary>
        /// Replaces any selection with the given text, then puts the caret right after the insert.
        /// Example: in "A+B" with "+B" selected (start 1, length 2), inserting "*2" gives "A*2"
        /// with the caret at 3.
        /// </summary>
        private void AppendExpressionText(string text)
        {
            // Insert value on corresponding cursor position
            string expressionText = txtExpression.Text;

            int cursorPosition = txtExpression.SelectionStart;
            int selLength = txtExpression.SelectionLength;

            if (selLength > 0)
            {
                expressionText = expressionText.Remove(cursorPosition, selLength);
            }

            // Because the selection was removed first, cursorPosition is still a valid index into
            // the shortened string.
            expressionText = expressionText.Insert(cursorPosition, text);            
            
            txtExpression.Text = expressionText;

            // Resetting Text moves the caret, so it is put back explicitly after the insert.
            txtExpression.SelectionStart = cursorPosition + text.Length;
        }

        /// <summary>
        /// Parses the string with NCalc; on success, every bracketed name found by GetParameters is
        /// set to 0 so the expression can be evaluated without unknown parameters.
        /// </summary>
        public static Expression Evaluate(string expressionString)
        {
            if (!String.IsNullOrEmpty(expressionString))
            {
                Expression expression = new Expression(expressionString, EvaluateOptions.NoCache);

                // Validate expression

                if (!expression.HasErrors())
                {
                    // Parameter names come from the text itself, so no outside list is needed.
                    string[] parameters = GetParameters(expressionString);

                    foreach (string param in parameters)
                    {
                        expression.Parameters[param] = 0d;              
                    }
                    
                    
                    return expression;
                }
                else
                {
                    // A parse error is shown to the user and null is returned; empty input returns
                    // null with no popup.
                    MessagePopup.Show(Resources.ExpressionError, expression.Error);
                }               
            }

            return null;
        }

        /// <summary>
        /// Same as the single-argument overload, but only the given names receive 0; bracketed
        /// names not in the collection are left unset.
        /// </summary>
        public static Expression Evaluate(string expressionString, ICollection<string> parameters)
        {
            if (!String.IsNullOrEmpty(expressionString))
            {
                Expression expression = new Expression(expressionString, EvaluateOptions.NoCache);

                // Validate expression

                if (!expression.HasErrors())
                {
                    foreach (string param in parameters)
                    {
                        expression.Parameters[param] = 0d;
                    }


                    return expression;
                }
                else
                {
                    MessagePopup.Show(Resources.ExpressionError, expression.Error);
                }
            }

            return null;
        }

        /// <summary>
        /// Runs the expression once. A null result fails with a fixed message, and any exception
        /// fails with the exception text; message stays null on success.
        /// </summary>
        public static bool ValidateExpression(Expression exp, out string message)
        {
            message = null;

            try
            {
                object result = exp.Evaluate();

                if (result == null)
                {
                    message = Messages.ExpressionReturnNull;

                    return false;        
                }

                return true;
            }
            catch(Exception ex)
            {
                message = ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Splits on '[' and keeps the text before the first ']' in each piece. Example:
        /// "[T1]*2+[P]-[T1]" yields "T1" and "P", in order of first appearance and without
        /// duplicates.
        /// </summary>
        public static string[] GetParameters(string expression)
        {
            string[] expressionSplit = expression.Split('[');

            List<string> result = new List<string>();

            foreach (string param in expressionSplit)
            {
                if (param.Contains("]"))
                {
                    string finalParam = param.Substring(0, param.IndexOf(']'));

                    if(!result.Contains(finalParam))
                        result.Add(finalParam);
                }
            }

            return result.ToArray();
        }

        #endregion

        #region Event handlers

        #region Keypad

        /// <summary>
        /// The button's display Text is sent to KeyPressed, not its Tag, so the caption decides
        /// what is typed.
        /// </summary>
        private void btnKeypadClickHandler(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;

            KeyPressed(btn.Text);
        }

        #endregion

        #region Keyboard

        /// <summary>
        /// KeyDown always runs before KeyPress, so performKeyPress and specialKey here reflect the
        /// key just pressed.
        /// </summary>
        private void ExpressionEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (performKeyPress)
            {
                // Normal key or special key

                if (!String.IsNullOrEmpty(specialKey))
                {
                    // Named keys such as Backspace or Enter go through KeyPressed by name, not by
                    // their character.
                    KeyPressed(specialKey);
                }
                else
                {
                    // For normal keys the typed character is used, so Shift and keyboard layout
                    // decide case and symbol.
                    KeyPressed(e.KeyChar.ToString());
                }
            }

            // Prevent input

            e.Handled = true;
        }

        /// <summary>
        /// Every key is marked handled; keys not listed below clear the flag, so their KeyPress is
        /// ignored.
        /// </summary>
        private void ExpressionEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Special keys handling
			// All handled keys must be on the performKeyPress when updating
            switch (e.KeyCode)
            {
                // Backspace
                case Keys.Back:
                {
                    // Each special key maps to a command name that KeyPressed understands.
                    performKeyPress = true;
                    specialKey = "Backspace";
                }
                break;

                // Enter
                case Keys.Enter:
                    {
                        performKeyPress = true;
                        specialKey = "Enter";
                    }
                    break;

                // Clear
                case Keys.Clear:
                case Keys.Delete:
                    {
                        performKeyPress = true;
                        specialKey = "Clear";
                    }
                    break;

                // Escape
                case Keys.Escape:
                    {
                        performKeyPress = true;
                        specialKey = "Cancel";
                    }
                    break;

                // Space or numbers or numpad
                case Keys.Space:
                case Keys.NumPad0:
                case Keys.NumPad1:
                case Keys.NumPad2:
                case Keys.NumPad3:
                case Keys.NumPad4:
                case Keys.NumPad5:
                case Keys.NumPad6:
                case Keys.NumPad7:
                case Keys.NumPad8:
                case Keys.NumPad9:
                case Keys.Multiply:
                case Keys.Add:
                case Keys.Subtract:
                case Keys.Decimal:
                case Keys.Divide:
                case Keys.D0:
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:

                // Letters (65..90)
                case Keys.A:
                case Keys.B:
                case Keys.C:
                case Keys.D:
                case Keys.E:
                case Keys.F:
                case Keys.G:
                case Keys.H:
                case Keys.I:
                case Keys.J:
                case Keys.K:
                case Keys.L:
                case Keys.M:
                case Keys.N:
                case Keys.O:
                case Keys.P:
                case Keys.Q:
                case Keys.R:
                case Keys.S:
                case Keys.T:
                case Keys.U:
                case Keys.V:
                case Keys.W:
                case Keys.X:
                case Keys.Y:
                case Keys.Z:

                // Symbols
                case Keys.Oem1:
                case Keys.Oem7:
                case Keys.Oemplus:
                case Keys.Oemcomma:
                case Keys.OemMinus:
                case Keys.OemPeriod:
                case Keys.OemQuestion:
                case Keys.Oemtilde:
                case Keys.OemPipe:
                case Keys.OemBackslash:
                    {
                        // Allowed keys pass their typed character through; specialKey is cleared
                        // so a special key from an earlier press cannot carry over.
                        performKeyPress = true;
                        specialKey = String.Empty;
                    }
                    break;

                default:
                    {
                        performKeyPress = false;
                        specialKey = String.Empty;
                    }
                    break;
            }

            e.Handled = true;
        }

        #endregion

        #region Functions

        /// <summary>
        /// In Standard view the first press only switches to Full view and unchecks the toggle, so
        /// the function labels stay unshifted.
        /// </summary>
        private void btnKeyShift_Click(object sender, EventArgs e)
        {
            CustomButton btnKeyShift = sender as CustomButton;

            if (_view == ExpressionEditorView.Standard)
            {
                View = ExpressionEditorView.Full;
                btnKeyShift.Checked = false;
            }
            else
            {
                #region Function Buttons - Upper Row (1/2)

                // Each function button's Tag holds "normal;shifted" display labels, and the toggle
                // state chooses which one is shown.
                foreach (Control c in pnlFuncs1.Controls)
                {
                    string[] labels = c.Tag.ToString().Split(';');

                    c.Text = (btnKeyShift.Checked) ? labels[1] : labels[0];
                }

                #endregion

                #region Function Buttons - Lower Row (2/2)

                foreach (Control c in pnlFuncs2.Controls)
                {
                    string[] labels = c.Tag.ToString().Split(';');

                    c.Text = (btnKeyShift.Checked) ? labels[1] : labels[0];
                }

                #endregion

            }
        }

        /// <summary>
        /// The inserted name comes from AltTag, not Tag, so a caption can be shorter than the name
        /// inserted; for example, the "Rnd" button inserts "Round(".
        /// </summary>
        private void btnFuncClickHandler(object sender, EventArgs e)
        {
            CustomButton btn = sender as CustomButton;

            string[] labels = btn.AltTag.ToString().Split(';');

            // Reads the Shift toggle at click time, so with Shift checked the Sqrt button inserts
            // "Pow(".
            int index = btnKeyShift.Checked ? 1 : 0;

            // Goes straight to AppendExpressionText, so the caller must type the arguments and the
            // closing parenthesis.
            AppendExpressionText(labels[index] + "(");
        }

        #endregion

        /// <summary>
        /// Routes through KeyPressed so the on-screen key and the keyboard key share the same
        /// deletion logic.
        /// </summary>
        private void btnBackspace_Click(object sender, EventArgs e)
        {
            // Simulate backspace key
            KeyPressed("Backspace");
        }

        /// <summary>
        /// Tests the expression without closing the dialog, using only the names already in
        /// _params; the text is not rescanned here.
        /// </summary>
        private void btnKeyEval_Click(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(txtExpression.Text))
            {
                // _expression is replaced even when parsing fails, in which case it becomes null.
                _expression = ExpressionEditor.Evaluate(txtExpression.Text, _params);

                if (_expression != null)
                {
                    string message;

                    // Evaluates with every known parameter set to 0 and reports either success or
                    // the failure reason.
                    if(ExpressionEditor.ValidateExpression(_expression, out message))
                    {
                        MessagePopup.Show(Resources.ExpressionOK, Messages.ExpressionWellFormed);
                    }
                    else
                    {
                        MessagePopup.Show(Messages.FailedExpressionEvaluation, (Messages.ExpressionNotWellFormed + message));
                    }
                }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Only parsing is checked here; ValidateExpression runs only from the evaluate button.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtExpression.Text))
            {
                // Must run before Evaluate so every bracketed name in the current text is in
                // _params and receives 0.
                ValidateParameters();
                
                _expression = ExpressionEditor.Evaluate(txtExpression.Text, _params);

                if (_expression != null)
                {                    
                    // The accepted text is copied only on success, so ExpressionString keeps the
                    // old text if parsing fails.
                    _expString = txtExpression.Text;

                    // Setting OK closes the modal dialog; on a parse error Evaluate has already
                    // shown a popup and the dialog stays open.
                    DialogResult = DialogResult.OK; 
                }
            }
        }

        /// <summary>
        /// Uses the same bracket scan as GetParameters but adds to _params, so names found in
        /// earlier scans or link clicks are kept.
        /// </summary>
        private void ValidateParameters()
        { 
            string expString = txtExpression.Text;

            string[] expressionSplit = expString.Split('[');

            foreach (string param in expressionSplit)
            {
                if (param.Contains("]"))
                {
                    string finalParam = param.Substring(0, param.IndexOf(']'));

                    if (!_params.Contains(finalParam))
                        _params.Add(finalParam);
                }
            }
        }

        /// <summary>
        /// The link's Tag holds the plain name; it is recorded in _params and then inserted at the
        /// caret as "[name]".
        /// </summary>
        private void btnVariable_Click(object sender, EventArgs e)
        {
            String param = (sender as Control).Tag.ToString();
            
            
            if(!_params.Contains(param))
                _params.Add(param);

            param = "[" + param + "]";

            // Append to expression
            AppendExpressionText(param);
            
        }

        /// <summary>
        /// Lowercases the filter text and compares it with the placeholder; when it matches, the
        /// box turns gray and selects all, otherwise it turns black and filters.
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            string strFilter = txtFilter.Text.ToLowerInvariant();

            flpVariables.SuspendLayout();

            if (strFilter == Messages.TypeFilterText)
            {
               txtFilter.ForeColor = System.Drawing.Color.Gray;
               
               txtFilter.SelectAll();
            }
            else 
            {
                txtFilter.ForeColor = System.Drawing.Color.Black;
                
                // An empty filter shows every link again.
                if (String.IsNullOrEmpty(strFilter))
                {
                    foreach (LinkLabel btn in flpVariables.Controls)
                    {
                        btn.Visible = true;
                    }
                }
                else
                {
                    // Matching is a case-insensitive substring test on the link text; the cast
                    // works because both constructors add only LinkLabels.
                    foreach (LinkLabel btn in flpVariables.Controls)
                    {
                        btn.Visible = btn.Text.ToLowerInvariant().Contains(strFilter);
                    }
                }
            }

            flpVariables.ResumeLayout();
        }

        /// <summary>
        /// Entering an empty box shows the placeholder, and entering a box that holds the
        /// placeholder clears it for typing.
        /// </summary>
        private void txtFilter_Enter(object sender, EventArgs e)
        {          
             if (String.IsNullOrEmpty(txtFilter.Text))
             {
                 txtFilter.Text = Messages.TypeFilterText;
             }
             else if (txtFilter.Text == Messages.TypeFilterText)
             {
                 txtFilter.Text = "";
             }
        }

        /// <summary>
        /// Leaving always restores the placeholder, discarding the typed filter; TextChanged then
        /// runs again with the placeholder text.
        /// </summary>
        private void txtFilter_Leave(object sender, EventArgs e)
        {
            txtFilter.Text = Messages.TypeFilterText;            
        }

        #endregion
    }
}
