/*
 * Shows a modal row of buttons, one for each name of an enum type, and returns the enum value
 * whose button was clicked. The constructor keeps the starting value along with an optional
 * caption, message and resource lookup. OnLoad builds the buttons from the value's type, reusing
 * two designer buttons, creating the rest and widening the table. Each value button carries its
 * parsed enum value in Tag, which btnValue_Click copies into _value before closing with OK.
 * ShowEnumDialog returns that field, which still holds the starting value after Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace SelviVex.Widgets {
  
  public struct EnumSelectorResult {
    private DialogResult _dialogResult;
    private object _value;

    public DialogResult DialogResult { get { return _dialogResult; } }
    public object Value { get { return _value; } }

    public EnumSelectorResult(DialogResult res, object value) {
      this._dialogResult = res;
      this._value = value;
    }
  }
  
  public class EnumSelectorDialog : Form {

    private object _value;
    private string _caption;
    private string _message;
    private ResourceManager _resources;
    private CultureInfo _culture;

    private IContainer components;
    private TableLayoutPanel tblValues;
    private Panel pnlMain;
    private CustomButton btnValue0;
    private CustomButton btnCancel;
    private CustomButton btnValue1;
    private Panel panel2;
    private CustomLabel lblMessage;

    private EnumSelectorDialog() { InitializeComponent(); }

    public EnumSelectorDialog(object value) : this(null, null, value) { }

    public EnumSelectorDialog(string caption, string message, object value) : this(caption, message, value, null, null) { }

    /// <summary>
    /// Rejects null and non-enum values. Resources and culture may be null, and with no resource
    /// manager OnLoad shows the raw enum names.
    /// </summary>
    public EnumSelectorDialog(string caption, string message, object value, ResourceManager resources, CultureInfo culture) : this() {
      if (value == null) {
        throw new ArgumentNullException("value");
      }
      if (!value.GetType().IsEnum) {
        throw new InvalidEnumArgumentException("value");
      }
      this._value = value;
      this._caption = caption;
      this._message = message;
      this._resources = resources;
      this._culture = culture;
    }

    public EnumSelectorResult ShowEnumDialog() {
      DialogResult res = ShowDialog();
      return new EnumSelectorResult(res, _value);
    }

    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      this.Text = _caption;
      tblValues.SuspendLayout();
      
      // Without a message the label is hidden and the form is 123 tall; with a message it is 190
      // tall.
      if (string.IsNullOrEmpty(_message)) {
        lblMessage.Visible = false;
        Size = new Size(Size.Width, 123);
      }
      else {
        lblMessage.Visible = true;
        lblMessage.Text = _message;
        Size = new Size(Size.Width, 190);
      }

      string[] names = Enum.GetNames(_value.GetType());

      // The designer table fits two values plus Cancel. Each name beyond two adds a column and 110
      // pixels of width, and Cancel moves to the last column. With four names, ColumnCount becomes
      // 5, the width grows by 220 and Cancel lands in column 4.
      if (names.Length > 2) {
        tblValues.ColumnCount = names.Length + 1;
        Size = new Size(Size.Width + (names.Length - 2) * 110, Size.Height);
        tblValues.Controls.Remove(btnCancel);
        tblValues.Controls.Add(btnCancel, names.Length, 0);
      }

      for (int i = 0; i < names.Length; i++) {
        // With a resource manager, each enum name is the lookup key in the given culture.
        string s = _resources != null ? _resources.GetString(names[i], _culture) : names[i];
        // The button for the starting value gets the Action2 style and all other value buttons get
        // Action1.
        bool selected = Enum.GetName(_value.GetType(), _value).Equals(names[i]);
        if (i == 0) {
          btnValue0.Text = s;
          btnValue0.Tag = Enum.Parse(_value.GetType(), names[i]);
          btnValue0.VisualStyle = selected ? ButtonStyle.Action2 : ButtonStyle.Action1;
        }
        else if (i == 1) {
          btnValue1.Text = s;
          btnValue1.Tag = Enum.Parse(_value.GetType(), names[i]);
          btnValue1.VisualStyle = selected ? ButtonStyle.Action2 : ButtonStyle.Action1;
        }
        else {
          // Buttons after the first two copy the size of the first value button, take a bold
          // version of its font and share the same click handler.
          CustomButton b = new CustomButton();
          b.Text = s;
          b.Tag = Enum.Parse(_value.GetType(), names[i]);
          b.VisualStyle = selected ? ButtonStyle.Action2 : ButtonStyle.Action1;
          b.Font = new Font(btnValue0.Font, FontStyle.Bold);
          b.Size = new Size(btnValue0.Size.Width, btnValue0.Size.Height);
          b.Dock = DockStyle.Fill;
          b.AutoEllipsis = true;
          b.Visible = true;
          b.Click += new EventHandler(btnValue_Click);
          tblValues.Controls.Add(b, i, 0);
        }
      }

      tblValues.ResumeLayout();
    }

    /// <summary>
    /// Makes a shallow copy by creating a new instance through the type's parameterless constructor
    /// and then copying each public writable property across. Read-only properties keep the new
    /// instance's defaults.
    /// </summary>
    public static object CloneObject(object o) {
      Type t = o.GetType();
      PropertyInfo[] pi = t.GetProperties();

      // Get an empty instance of the object
      object p = t.InvokeMember("", BindingFlags.CreateInstance, null, o, null);

      foreach (PropertyInfo property in pi) {
        if (property.CanWrite) {
          property.SetValue(p, property.GetValue(o, null), null);
        }
      }

      return p;
    }

    /// <summary>
    /// Tag holds the enum value that OnLoad parsed for this button.
    /// </summary>
    private void btnValue_Click(object sender, EventArgs e) {
      CustomButton sourceButton = sender as CustomButton;
      _value = sourceButton.Tag;
      DialogResult = DialogResult.OK;
    }

    private void btnCancel_Click(object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(EnumSelectorDialog));
      this.tblValues = new TableLayoutPanel();
      this.btnCancel = new CustomButton();
      this.btnValue1 = new CustomButton();
      this.btnValue0 = new CustomButton();
      this.pnlMain = new Panel();
      this.panel2 = new Panel();
      this.lblMessage = new CustomLabel();
      this.tblValues.SuspendLayout();
      this.pnlMain.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // tblValues
      // 
      resources.ApplyResources(this.tblValues, "tblValues");
      this.tblValues.BackColor = Color.White;
      this.tblValues.Controls.Add(this.btnCancel, 2, 0);
      this.tblValues.Controls.Add(this.btnValue1, 1, 0);
      this.tblValues.Controls.Add(this.btnValue0, 0, 0);
      this.tblValues.Name = "tblValues";
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.AutoEllipsis = true;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.VisualStyle = ButtonStyle.Action2;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // btnValue1
      // 
      resources.ApplyResources(this.btnValue1, "btnValue1");
      this.btnValue1.AutoEllipsis = true;
      this.btnValue1.Name = "btnValue1";
      this.btnValue1.VisualStyle = ButtonStyle.Action1;
      this.btnValue1.Click += new EventHandler(this.btnValue_Click);
      // 
      // btnValue0
      // 
      resources.ApplyResources(this.btnValue0, "btnValue0");
      this.btnValue0.AutoEllipsis = true;
      this.btnValue0.DialogResult = DialogResult.Cancel;
      this.btnValue0.Name = "btnValue0";
      this.btnValue0.VisualStyle = ButtonStyle.Action1;
      this.btnValue0.Click += new EventHandler(this.btnValue_Click);
      // 
      // pnlMain
      // 
      resources.ApplyResources(this.pnlMain, "pnlMain");
      this.pnlMain.Controls.Add(this.panel2);
      this.pnlMain.Name = "pnlMain";
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.BackColor = Color.White;
      this.panel2.Controls.Add(this.tblValues);
      this.panel2.Controls.Add(this.lblMessage);
      this.panel2.Name = "panel2";
      // 
      // lblMessage
      // 
      resources.ApplyResources(this.lblMessage, "lblMessage");
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Orientation = Orientation.Horizontal;
      // 
      // EnumSelectorDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.CancelButton = this.btnCancel;
      this.ControlBox = false;
      this.Controls.Add(this.pnlMain);
      this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      this.Name = "EnumSelectorDialog";
      this.tblValues.ResumeLayout(false);
      this.pnlMain.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
