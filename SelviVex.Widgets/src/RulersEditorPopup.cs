/*
 * Shows a modal popup that edits a chart ruler's position and line style and writes the result
 * back only when the user confirms. A caller takes a fresh instance from Default and calls Edit,
 * which fills the line editor and either a date-time text box or a numeric box, depending on
 * whether the scale holds dates. It then runs ShowDialog and, on OK, copies the edited values onto
 * the passed ruler. The create-event button builds a CustomRulerEvents from the stored ruler's
 * value and passes it to the OnCreateEventClick handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

using ZedGraph;
using SelviVex.Widgets.Data;

namespace SelviVex.Widgets
{
    /// <summary>
    /// Popup form for editing the value and line style of a chart ruler.
    /// </summary>
    public class RulersEditorPopup : System.Windows.Forms.Form, IRulerEditor
    {
        private ZedGraph.Scale _scale;
        private ZedGraph.Ruler _ruler;
        private CreateEventHandler createEventClick;

        private bool _showCreateEvent = false;
        public event CreateEventHandler OnCreateEventClick
        {
            // Lock-free subscribe: it combines the handler with the delegate it last read and
            // swaps the result in only if the field still holds that delegate. If another thread
            // changed the field in between, it retries with the newer value, so no handler is
            // lost.
            add
            {
                CreateEventHandler current = createEventClick;
                CreateEventHandler expected;
                do
                {
                    expected = current;
                    CreateEventHandler combined = (CreateEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref createEventClick, combined, expected);
                } while ((object)current != expected);
            }
            // Mirrors the add accessor, removing the handler with the same compare-and-retry loop.
            remove
            {
                CreateEventHandler current = createEventClick;
                CreateEventHandler expected;
                do
                {
                    expected = current;
                    CreateEventHandler removed = (CreateEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref createEventClick, removed, expected);
                } while ((object)current != expected);
            }
        }

        /// <summary>
        /// Only read by Edit, so set this before calling Edit for it to take effect.
        /// </summary>
        public bool ShowCreateEvent
        {
            get { return _showCreateEvent; }
            set { _showCreateEvent = value;}
        }
        

        private System.ComponentModel.IContainer components;
        private CustomButton btnOK;
        private CustomButton btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.GroupBox groupBox2;
        private NumericInput btnValue;
        private StringInput btnDateTime;
        private LineEditor lineEditor;
        private CustomButton btnCreateEvent;

        #region Constructor / Dispose

        private RulersEditorPopup()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Each read builds a new form, because the constructor is private; every Edit call
        /// therefore works on its own instance.
        /// </summary>
        public static RulersEditorPopup Default
        {
            get
            {
                return new RulersEditorPopup();
            }
        }

        public DialogResult Edit(Scale scale, Ruler ruler)
        {
            _scale = scale;
            // A new Ruler built from the passed one is kept for the create-event button and for
            // disposal; the passed ruler is only written after OK.
            _ruler = new Ruler(ruler);

            try 
            {
                LineBase lb = new LineBase(ruler.Line.Color);

                lb.Style = ruler.Line.Style;
                lb.Width = ruler.Line.Width;

                lineEditor.Line = lb;

                btnCreateEvent.Visible = (_showCreateEvent && _scale.IsDate);

                // The window width depends only on this flag: 249 px with the create-event button
                // allowed, 186 px without it, and 325 px high either way.
                if (_showCreateEvent)
                {
                    this.MinimumSize = new Size(249, 325);
                    Size = new Size(249, 325);
                }
                else
                {
                    this.MinimumSize = new Size(186, 325);
                    Size = new Size(186, 325);
                }

                if (_scale.IsDate)
                {
                    btnValue.Visible = false;
                    btnDateTime.Visible = true;
                    btnDateTime.Regex = "SystemDateTime";
                    // The date is shown as the current culture's short date plus a time pattern,
                    // and is parsed back with DateTime.Parse when the dialog is confirmed.
                    btnDateTime.Value = XDate.ToString(_ruler.Value, 
                        DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " " + Keyboard.ExtendedLongTimePattern());
                }
                else
                {
                    btnDateTime.Visible = false;
                    btnValue.Visible = true;
                    btnValue.MinValue = Convert.ToString(_scale.Min);
                    btnValue.MaxValue = Convert.ToString(_scale.Max);
                    btnValue.Value = _ruler.Value;
                }

                // Blocks until OK, Cancel or the Escape key sets DialogResult.
                DialogResult result = this.ShowDialog();

                if (result == DialogResult.OK)
                {
                    ruler.Color = lineEditor.Line.Color;
                    ruler.Line.Color = lineEditor.Line.Color;
                    ruler.Line.Style = lineEditor.Line.Style;
                    ruler.Line.Width = lineEditor.Line.Width;

                    if (_scale.IsDate)
                    {
                        // The text is turned back into the chart's date-as-double form before it
                        // is stored in the ruler.
                        DateTime dt = DateTime.Parse(btnDateTime.Value);
                        ruler.Value = XDate.DateTimeToXLDate(dt);
                    }
                    else
                    {
                        ruler.Value = Convert.ToDouble(btnValue.Value);
                    }
                }

                return result;
            }
            catch {}
            finally 
            {
                // Runs on every exit path, so the editor does not hold on to the LineBase built
                // for this call.
                lineEditor.Line = null;
            }

            // Reached only when the try block throws, because the empty catch swallows the
            // exception.
            return DialogResult.Abort;
        }

        #endregion

        #region Event Handler

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog in Edit returns this
            // value.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region Dispose

        private void btnCreateEvent_Click(object sender, System.EventArgs e)
        {
            CustomRulerEvents cr = new CustomRulerEvents(_ruler.Value);
            createEventClick(this, cr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

                if (_ruler != null)
                {
                    _ruler.Dispose();
                    _ruler = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RulersEditorPopup));
            this.btnOK = new CustomButton();
            this.btnCancel = new CustomButton();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDateTime = new StringInput();
            this.btnValue = new NumericInput();
            this.lineEditor = new LineEditor();
            this.btnCreateEvent = new CustomButton();

            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.VisualStyle = ButtonStyle.Action1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.VisualStyle = ButtonStyle.Action2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.btnDateTime);
            this.groupBox2.Controls.Add(this.btnValue);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnDateTime
            // 
            resources.ApplyResources(this.btnDateTime, "btnDateTime");
            this.btnDateTime.Name = "btnDateTime";
            this.btnDateTime.Regex = "^([2][0]\\d{2}\\/([0]\\d|[1][0-2])\\/([0-2]\\d|[3][0-1]))$|^([2][0]\\d{2}\\/([0]\\d|[1][0-2])\\/([0-2]\\d|[3][0-1])\\s([0-1]\\d|[2][0-3])\\:[0-5]\\d\\:[0-5]\\d)$";
            // 
            // btnValue
            // 
            resources.ApplyResources(this.btnValue, "btnValue");
            this.btnValue.Name = "btnValue";

            // 
            // lineEditor
            // 
            resources.ApplyResources(this.lineEditor, "lineEditor");
            this.lineEditor.IsShowPreview = true;
            this.lineEditor.Line = ((ZedGraph.LineBase)(resources.GetObject("lineEditor.Line")));
            this.lineEditor.Name = "lineEditor";

            // 
            // btnCreateEvent
            // 
            resources.ApplyResources(this.btnCreateEvent, "btnCreateEvent");
            this.btnCreateEvent.Name = "btnCreateEvent";
            this.btnCreateEvent.VisualStyle = ButtonStyle.Action1;
            this.btnCreateEvent.Click += new System.EventHandler(this.btnCreateEvent_Click);
            // 
            // RulersEditorPopup
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnCreateEvent);
            this.Controls.Add(this.lineEditor);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RulersEditorPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Carries the ruler value from the create-event button to its handlers; the parameterless
    /// constructor reports -1.
    /// </summary>
    public class CustomRulerEvents : EventArgs
    {
        private double _selectedValue = -1;
        public double SelectedValue
        {
            get {return _selectedValue; }
        }

        public CustomRulerEvents():this(-1){}

        public CustomRulerEvents(double selectedValue)
        {
            _selectedValue = selectedValue;
        }
    }
}
