using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
  /// <summary>
  /// A form that allows the user to pick one or more elements from a list of
  /// items, which can be selected individually, or all of them at once.
  /// 
  /// This is useful for DoseRate Range selection, and the code may have been
  /// easier to write for that purpose.  However, we want to be generic so that 
  /// it could be used in other situations, maybe a report criteria where 
  /// someone would want to pick several test or ops of volunteers.
  /// 
  /// </summary>
  public class MultiSelectorDialog : Form
  {
    private Dictionary<Item, CustomButton> _buttons = new Dictionary<Item, CustomButton>();
    private String _caption = null;
    private String _message = null;
    private Size _itemSize = new Size(80, 32);
    private ResourceManager _resources = null;
    private CultureInfo _culture = null;
    
    private int _columnCount = 0;
    private bool _allowNone = false;

    #region Designer Code
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel pnlMain;
    private CustomButton btnOK;
    private CustomButton btnCancel;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.TableLayoutPanel tblItems;
    private CustomButton btnAll;
    private CustomLabel lblMessage;
    private CustomGroupBox gpbMain;
    #endregion

    #region Constructors
    public MultiSelectorDialog()
    {
      InitializeComponent();
    }

    public MultiSelectorDialog(ICollection<Item> values)
      : this(null, null, values)
    {

    }

    /// <summary>
    /// Generates a MultiSelectorDialog
    /// </summary>
    /// <param name="caption">Caption of the window</param>
    /// <param name="message">Message in the window</param>
    /// <param name="values">Items that can be selected</param>
    public MultiSelectorDialog(String caption, String message, ICollection<Item> values)
      : this(caption, message, values, null, null)
    {

    }

    /// <summary>
    /// Generates a MultiSelectorDialog
    /// </summary>
    /// <param name="caption">Caption of the window</param>
    /// <param name="message">Message in the window</param>
    /// <param name="values">Items that can be selected</param>
    /// <param name="resources">Resources used to translate the item names</param>
    /// <param name="culture">Culture used to translate the item names</param>
    public MultiSelectorDialog(String caption, String message, ICollection<Item> values, ResourceManager resources, CultureInfo culture)
      : this()
    {
      if (values == null)
      {
        throw new ArgumentNullException("value");
      }

      _resources = resources;
      _culture = culture;

      _caption = caption;
      _message = message;

      lblMessage.Text = _message;
      // The caption is used both as the group box title and as the window text.
      this.gpbMain.Title = this.Text = _caption;

      this.btnAll.Size = _itemSize;

      foreach (Item item in values)
      {
        CustomButton btn = new CustomButton();
        btn.VisualStyle = ButtonStyle.Action1;
        btn.Size = _itemSize;
        btn.Tag = item;
        // With a ResourceManager, item.Name is used as the resource key for the button text.
        btn.Text = (_resources != null) ? _resources.GetString(item.Name, _culture) : item.Name;
        btn.Font = new Font(btn.Font, FontStyle.Bold);
        btn.ButtonType = ButtonType.Toggle;

        btn.Click += new EventHandler(btnItem_Click);
        // Each item is a dictionary key, so a duplicate item in values makes Add throw
        // ArgumentException.
        _buttons.Add(item, btn);
      }

      // One cell is reserved for the All button, and the grid is kept roughly square. For example,
      // 7 items plus All gives 8 cells, and ceil(sqrt(8)) = 3 columns.
      _columnCount = Convert.ToInt32(Math.Ceiling(Math.Sqrt(_buttons.Count + 1)));
    }
    #endregion

    /// <summary>
    /// Provides an array of the selected item
    /// </summary>
    public ICollection<Item> SelectedItems
    {
      get
      {
        List<Item> items = new List<Item>();

        foreach (CustomButton btn in _buttons.Values)
        {
          if (btn.Checked)
          {
            items.Add((Item)btn.Tag);
          }
        }

        // The selection is returned in the dictionary's enumeration order as a new array on each
        // read.
        return items.ToArray();
      }
      set
      {
        foreach (CustomButton btn in _buttons.Values)
        {
          btn.Checked = false;
        }

        foreach (Item item in value)
        {
          foreach (Item item_key in _buttons.Keys)
          {
            // Items are matched with Equals, so the caller's items do not need to be the same
            // instances as the keys.
            if (item_key.Equals(item))
            {
              _buttons[item_key].Checked = true;
            }
          }
        }

        // All ends up checked only when every item is checked. With no items at all it stays
        // checked.
        this.btnAll.Checked = true;

        foreach (CustomButton btn in _buttons.Values)
        {
          if (!btn.Checked)
          {
            this.btnAll.Checked = false;
            break;
          }
        }
      }
    }

    public int ColumnCount
    {
      get
      {
        return _columnCount;
      }
      set
      {
        _columnCount = value;
        UpdateView();
      }
    }

    public Size ItemSize
    {
      get
      {
        return _itemSize;
      }
      set
      {
        _itemSize = value;
        btnAll.Size = _itemSize;

        foreach (CustomButton btn in _buttons.Values)
        {
          btn.Size = _itemSize;
        }
        UpdateView();
      }
    }

    public bool AllowNone
    {
      get
      {
        return _allowNone;
      }
      set
      {
        _allowNone = value;
      }
    }

    /// <summary>
    /// Opens up the dialog with the given items selected.
    /// </summary>
    /// <param name="selected">Items selected when the dialog opens</param>
    /// <returns>The dialog result and the selected items</returns>
    public new MultiSelectorResult ShowDialog(ICollection<Item> selected)
    {
      // The selection is applied before the dialog is shown, so it opens with those items already
      // toggled.
      SelectedItems = selected;

      // Display the dialog from here.
      DialogResult result = base.ShowDialog();

      // The selection is read after the dialog closes whatever the result, so a Cancel still
      // carries the current check state.
      ICollection<Item> items = SelectedItems;
      Item[] array = new Item[items.Count];

      items.CopyTo(array, 0);

      return new MultiSelectorResult(result, array);
    }


    /// <summary>
    /// When the grid is resized, this method figures out how long stuff should
    /// be.
    /// </summary>
    public void UpdateView()
    {
      // The message label's space is kept only when a message is set.
      int offset = lblMessage.Height + 20;
      if (String.IsNullOrEmpty(_message))
      {
        lblMessage.Visible = false;
        offset = 0;
      }

      int total = _buttons.Count + 1; // add one for the ALL checkbox;
      int rows = 1;

      try
      {
        // Rows are ceil(total / columns). For example, 8 cells over 3 columns gives 2 remainder 2,
        // so 3 rows. If the column count is zero, DivRem throws and rows stays at 1.
        long r = Math.DivRem(total, _columnCount, out int remainder);
        rows = Convert.ToInt32(r) + (remainder > 0 ? 1 : 0);
      }
      catch
      {

      }

      // The grid is cleared and rebuilt on every call because the ColumnCount setter, the ItemSize
      // setter and OnLoad all call this method.
      this.tblItems.Controls.Clear();
      tblItems.SuspendLayout();
      tblItems.ColumnCount = _columnCount;
      tblItems.RowCount = rows;

      int column = 0;
      int row = 0;
      // The All button always takes the first cell, and the items follow row by row.
      tblItems.Controls.Add(btnAll, column++, row);

      foreach (KeyValuePair<Item, CustomButton> pair in _buttons)
      {
        tblItems.Controls.Add(pair.Value, column, row);
        if (++column >= _columnCount)
        {
          ++row;
          column = 0;
        }
      }
      tblItems.ResumeLayout();

      // Each cell adds 5 pixels of spacing, plus fixed margins. For example, an 80 by 32 item in 3
      // columns and 3 rows gives a width of 85 * 3 + 55 = 310 and a height of 37 * 3 + 150 = 261
      // plus the message offset.
      int width = (_itemSize.Width + 5) * _columnCount + 55;
      int height = (_itemSize.Height + 5) * rows + 150 + offset;
      this.Size = new Size(width, height);
      this.Text = _caption;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      UpdateView();
    }


    #region EventHandlers
    private void btnOK_Click(Object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    private void btnCancel_Click(Object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    private void btnAll_Click(Object sender, EventArgs e)
    {
      foreach (CustomButton btn in _buttons.Values)
      {
        btn.Checked = btnAll.Checked;
      }
      // OK is enabled only while something is selected, unless AllowNone is set.
      this.btnOK.Enabled = btnAll.Checked || AllowNone;
    }

    private void btnItem_Click(Object sender, EventArgs e)
    {
      // If every selected, turn on "ALL"
      bool performOK = true;
      bool noneSelected = true;

      foreach (CustomButton btn in _buttons.Values)
      {
        if (btn != btnAll)
        {
          if (!btn.Checked)
          {
            performOK = false;
          }
          else
          {
            noneSelected = false;
          }
        }
      }
      // All is checked exactly when every item button is checked.
      btnAll.Checked = performOK;

      // This follows the same OK rule as the All handler: at least one item must be checked, or
      // AllowNone must be set.
      this.btnOK.Enabled = !noneSelected || AllowNone;
    }
    #endregion


    #region Clean Up Code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiSelectorDialog));
      pnlMain = new System.Windows.Forms.Panel();
      panel3 = new System.Windows.Forms.Panel();
      tblItems = new System.Windows.Forms.TableLayoutPanel();
      btnAll = new CustomButton();
      lblMessage = new SelviVex.Widgets.CustomLabel();
      btnOK = new CustomButton();
      btnCancel = new CustomButton();
      gpbMain = new CustomGroupBox();
      pnlMain.SuspendLayout();
      panel3.SuspendLayout();
      tblItems.SuspendLayout();
      gpbMain.SuspendLayout();
      SuspendLayout();
      // 
      // pnlMain
      // 
      resources.ApplyResources(pnlMain, "pnlMain");
      pnlMain.Controls.Add(panel3);
      pnlMain.Name = "pnlMain";
      // 
      // panel3
      // 
      panel3.BackColor = System.Drawing.Color.White;
      panel3.Controls.Add(tblItems);
      panel3.Controls.Add(lblMessage);
      resources.ApplyResources(panel3, "panel3");
      panel3.Name = "panel3";
      // 
      // tblItems
      // 
      resources.ApplyResources(tblItems, "tblItems");
      tblItems.BackColor = System.Drawing.Color.White;
      tblItems.Controls.Add(btnAll, 0, 0);
      tblItems.Name = "tblItems";
      // 
      // btnAll
      // 
      resources.ApplyResources(btnAll, "btnAll");
      btnAll.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
      btnAll.Name = "btnAll";
      btnAll.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
      btnAll.Click += new System.EventHandler(btnAll_Click);
      // 
      // lblMessage
      // 
      resources.ApplyResources(lblMessage, "lblMessage");
      lblMessage.Name = "lblMessage";
      lblMessage.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // btnOK
      // 
      resources.ApplyResources(btnOK, "btnOK");
      btnOK.Name = "btnOK";
      btnOK.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
      btnOK.Click += new System.EventHandler(btnOK_Click);
      // 
      // btnCancel
      // 
      resources.ApplyResources(btnCancel, "btnCancel");
      btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnCancel.Name = "btnCancel";
      btnCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Action2;
      btnCancel.Click += new System.EventHandler(btnCancel_Click);
      // 
      // gpbMain
      // 
      resources.ApplyResources(gpbMain, "gpbMain");
      gpbMain.Controls.Add(pnlMain);
      gpbMain.Name = "gpbMain";
      // 
      // MultiSelectorDialog
      // 
      AcceptButton = btnOK;
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      CancelButton = btnCancel;
      resources.ApplyResources(this, "$this");
      Controls.Add(gpbMain);
      Controls.Add(btnOK);
      Controls.Add(btnCancel);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      Name = "MultiSelectorDialog";
      pnlMain.ResumeLayout(false);
      panel3.ResumeLayout(false);
      panel3.PerformLayout();
      tblItems.ResumeLayout(false);
      gpbMain.ResumeLayout(false);
      ResumeLayout(false);

    }

    #endregion
  }
}
