/*
 * Builds a one-row readout from a table layout, with a name label on the left, a value panel
 * filling the middle and a units label on the right. The value panel holds a numeric display and a
 * string display at the same position, and the Type property chooses which one is on top. Most
 * public properties pass straight through to one of these child controls, so formatting and
 * conversions come from NumericDisplay and StringDisplay. The constructor runs InitializeComponent
 * first because most accessors dereference the child fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

namespace SelviVex.Hmi.Compounds {
  /// <summary>
  /// Shows a label, a value and optional units in one row. The value cell holds a numeric display
  /// and a string display stacked on top of each other.
  /// </summary>
  public class VariableDisplay : UserControl {
    public enum VariableDisplayType {
      Numeric,
      String
    }

    /// <summary>
    /// Defaults to Numeric. That matches the first paint, because the numeric display is added to
    /// the panel first and so starts in front.
    /// </summary>
    private VariableDisplayType _type;

    private IContainer components;
    private TableLayoutPanel tableLayoutPanel;
    private Label lblUnits;
    private Label lblVariable;
    private Panel pnlValue;
    private NumericDisplay dplyNumericValue;
    private StringDisplay dplyStringValue;

    public VariableDisplay() {
      InitializeComponent();
    }

    /// <summary>
    /// Both displays sit at the same place in the panel, so bringing one to the front decides which
    /// one is seen. The hidden one keeps its value.
    /// </summary>
    public VariableDisplayType Type {
      get { return _type; }
      set {
        _type = value;
        if (_type == VariableDisplayType.Numeric) {
          dplyNumericValue.BringToFront();
        }
        else {
          dplyStringValue.BringToFront();
        }
      }
    }

    /// <summary>
    /// The units label is in the third column. Dropping ColumnCount to 2 removes that column, so
    /// the value cell takes the width.
    /// </summary>
    public bool ShowUnits {
      get { return lblUnits.Visible; }
      set {
        lblUnits.Visible = value;
        tableLayoutPanel.ColumnCount = value ? 3 : 2;
      }
    }

    /// <summary>
    /// Hidden from the designer and only delegates to base. The labels get their own fonts in
    /// InitializeComponent, so LabelsFont is what restyles them.
    /// </summary>
    [Browsable(false)]
    public override Font Font {
      get { return base.Font; }
      set { base.Font = value; }
    }

    [DefaultValue(typeof(Font), "Tahoma, 9.75pt, style=Bold")]
    public Font LabelsFont {
      // Until the label has a handle, the getter returns a new Tahoma 9.75 bold font.
      get { return ((this.lblVariable == null) || (!lblVariable.IsHandleCreated)) ? new Font("Tahoma", 9.75F, FontStyle.Bold) : this.lblVariable.Font; }
      // Both labels receive the same font object, so the name and the units always match after a
      // set.
      set {
        if (this.lblVariable != null) {
          this.lblVariable.Font = value;
        }
        if (this.lblUnits != null) {
          this.lblUnits.Font = value;
        }
      }
    }

    public string StringValue {
      get { return dplyStringValue.Value; }
      set { dplyStringValue.Value = value; }
    }

    /// <summary>
    /// Value and DoubleValue both write to the numeric display. StringValue is the only way to
    /// reach the string display.
    /// </summary>
    public object Value {
      get { return dplyNumericValue.Value; }
      set { dplyNumericValue.Value = value; }
    }

    public double DoubleValue {
      get { return dplyNumericValue.DoubleValue; }
      // The double is boxed and stored through the same path as Value.
      set { dplyNumericValue.Value = value; }
    }

    public int IntValue {
      get { return dplyNumericValue.IntValue; }
    }

    public float ShortValue {
      get { return dplyNumericValue.ShortValue; }
    }

    public ushort UShortValue {
      get { return dplyNumericValue.UShortValue; }
    }

    public float SingleValue {
      get { return dplyNumericValue.SingleValue; }
    }

    public string Variable {
      get { return lblVariable.Text; }
      set { lblVariable.Text = value; }
    }

    public string Units {
      get { return lblUnits.Text; }
      set { lblUnits.Text = value; }
    }

    public string Format {
      get { return dplyNumericValue.Format; }
      set { dplyNumericValue.Format = value; }
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended before the children are added and resumed afterwards, inner panels
    /// first, so the table arranges its three cells once with everything in place.
    /// </summary>
    private void InitializeComponent() {
      this.tableLayoutPanel = new TableLayoutPanel();
      this.lblUnits = new Label();
      this.lblVariable = new Label();
      this.pnlValue = new Panel();
      this.dplyNumericValue = new NumericDisplay();
      this.dplyStringValue = new StringDisplay();
      this.tableLayoutPanel.SuspendLayout();
      this.pnlValue.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel
      // 
      this.tableLayoutPanel.ColumnCount = 3;
      this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel.Controls.Add(this.lblUnits, 2, 0);
      this.tableLayoutPanel.Controls.Add(this.lblVariable, 0, 0);
      this.tableLayoutPanel.Controls.Add(this.pnlValue, 1, 0);
      this.tableLayoutPanel.Dock = DockStyle.Fill;
      this.tableLayoutPanel.Font = new Font("Tahoma", 8.25F);
      this.tableLayoutPanel.Location = new Point(0, 0);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      this.tableLayoutPanel.RowCount = 1;
      this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel.Size = new Size(180, 31);
      this.tableLayoutPanel.TabIndex = 1;
      // 
      // lblUnits
      // 
      this.lblUnits.AutoSize = true;
      this.lblUnits.BackColor = Color.Transparent;
      this.lblUnits.Dock = DockStyle.Fill;
      this.lblUnits.Font = new Font("Tahoma", 8.25F);
      this.lblUnits.ForeColor = Color.Black;
      this.lblUnits.ImeMode = ImeMode.NoControl;
      this.lblUnits.Location = new Point(147, 0);
      this.lblUnits.Name = "lblUnits";
      this.lblUnits.Size = new Size(30, 31);
      this.lblUnits.TabIndex = 634;
      this.lblUnits.Text = "units";
      this.lblUnits.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblVariable
      // 
      this.lblVariable.AutoSize = true;
      this.lblVariable.BackColor = Color.Transparent;
      this.lblVariable.Dock = DockStyle.Fill;
      this.lblVariable.Font = new Font("Tahoma", 9.75F);
      this.lblVariable.ForeColor = Color.Black;
      this.lblVariable.ImeMode = ImeMode.NoControl;
      this.lblVariable.Location = new Point(3, 0);
      this.lblVariable.Name = "lblVariable";
      this.lblVariable.Size = new Size(35, 31);
      this.lblVariable.TabIndex = 633;
      this.lblVariable.Text = "label";
      this.lblVariable.TextAlign = ContentAlignment.MiddleRight;
      // 
      // pnlValue
      // 
      this.pnlValue.Controls.Add(this.dplyNumericValue);
      this.pnlValue.Controls.Add(this.dplyStringValue);
      this.pnlValue.Dock = DockStyle.Fill;
      this.pnlValue.Location = new Point(41, 0);
      this.pnlValue.Margin = new Padding(0);
      this.pnlValue.Name = "pnlValue";
      this.pnlValue.Size = new Size(103, 31);
      this.pnlValue.TabIndex = 0;
      // 
      // dplyNumericValue
      // 
      this.dplyNumericValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dplyNumericValue.Location = new Point(2, 2);
      this.dplyNumericValue.Name = "dplyNumericValue";
      this.dplyNumericValue.NumberColor = Color.DarkGreen;
      this.dplyNumericValue.Size = new Size(100, 28);
      this.dplyNumericValue.TabIndex = 631;
      // 
      // dplyStringValue
      // 
      this.dplyStringValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dplyStringValue.Location = new Point(2, 2);
      this.dplyStringValue.Name = "dplyStringValue";
      this.dplyStringValue.Size = new Size(100, 28);
      this.dplyStringValue.TabIndex = 632;
      // 
      // VariableDisplay
      // 
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.BackColor = Color.White;
      this.Controls.Add(this.tableLayoutPanel);
      this.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
      this.Name = "VariableDisplay";
      this.Size = new Size(180, 31);
      this.tableLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel.PerformLayout();
      this.pnlValue.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
