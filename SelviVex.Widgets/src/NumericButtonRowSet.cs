/*
 * Shows a scrollable row of toggle buttons, one per RowSetItem, beside an optional panel of All,
 * None, Multiple and Copy-to-all buttons, and reports selection and copy actions through events.
 * The item list and the selected list hold the state. UpdateView rebuilds the buttons from _idx
 * onward, while the arrow buttons move _idx and UpdateNumbers relabels the existing buttons in
 * place. An item click can be vetoed by a preview event, and outside MultiSelect it unchecks every
 * other button. Multiple and Copy-to-all take the first selected item as a source, ask for
 * confirmation, then narrow the selection back to that item; dragging one button onto another, or
 * onto All, raises a copy event when AllowCopy is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelviVex.Widgets.Properties;

namespace SelviVex.Widgets
{
    /// <summary>
    /// The bool is true when the action applies the source item to others (Multiple or
    /// Copy-to-all), and false for a plain click or for All and None, which pass a null item.
    /// </summary>
    public delegate void NumericButtonSet_ItemActionHandler(RowSetItem item, bool e);

    /// <summary>
    /// The flag arrives as true and means "go on": a handler sets it to false to stop the click
    /// before any selection changes.
    /// </summary>
    public delegate void NumericButtonSet_ClickPreviewHandler(RowSetItem item, ref bool e);

    /// <summary>
    /// Same convention as the item preview: the flag starts true and a handler sets it to false to
    /// cancel the All action.
    /// </summary>
    public delegate void NumericButtonSet_ClickAllPreviewHandler(object sender, ref bool e);

    public delegate void NumericButtonSet_ClickAllHandler(object sender);

    /// <summary>
    /// Raised when the button of the drag item is dropped on the button of the drop item.
    /// </summary>
    public delegate void NumericButtonSet_CopyHandler(RowSetItem drag, RowSetItem drop);

    public class NumericButtonRowSet : UserControl
    {
        protected const int DEFAULT_BTN_WIDTH = 45;
        protected const int DEFAULT_BTN_HEIGHT = 35;
        protected const int DEFAULT_BTN_MARGIN = 5;

        /// <summary>
        /// Every item, in display order; equality with Contains decides duplicates.
        /// </summary>
        private List<RowSetItem> _items;
        /// <summary>
        /// Selected items in the order they were selected; the Multiple and Copy-to-all flows treat
        /// element 0 as the source item.
        /// </summary>
        private List<RowSetItem> _selectedItems;
        /// <summary>
        /// Source item for the Multiple and Copy-to-all flows, taken from the first selected item.
        /// </summary>
        private RowSetItem _tapSelected;
        /// <summary>
        /// Tag of _tapSelected as a 16-bit number, compared with button texts in ClearMultiple.
        /// </summary>
        private int _numberTapSelected;
        /// <summary>
        /// Index in _items of the item shown on the first button; the arrow buttons move it one
        /// step at a time.
        /// </summary>
        private int _idx;
        private bool _showAllButton;
        private bool _allowCopy;
        private Orientation _orientation;
        private bool _multiSelect;

        /// <summary>
        /// Button on which the current drag began, cleared after a drop lands on a button.
        /// </summary>
        private CustomButton _draggingCtrl;
        /// <summary>
        /// Checked state of the dragged button at mouse-down, put back after the drop.
        /// </summary>
        private bool _draggingChecked;

        private IContainer components;
        private FlowLayoutPanel pnlButtons;
        private CustomButton btnAll;
        private CustomButton btnNone;
        private CustomButton btnMultiple;
        private CustomButton btnCopyToAll;
        private ArrowButton btnBwd;
        private ArrowButton btnFwd;
        private Panel pnlRoot;
        private Panel pnlAll;

        public event NumericButtonSet_ClickPreviewHandler Item_ClickPreview;

        public event NumericButtonSet_ItemActionHandler Item_Click;

        public event NumericButtonSet_ClickAllPreviewHandler All_ClickPreview;

        public event NumericButtonSet_ClickAllHandler All_Click;

        public event NumericButtonSet_CopyHandler Item_Copy;

        public event NumericButtonSet_ItemActionHandler Item_CopyAll;

        /// <summary>
        /// Returns a new array each call, so changing it does not change the control's list.
        /// </summary>
        public RowSetItem[] Items { get { return _items.ToArray(); } }

        public RowSetItem[] SelectedItems { get { return _selectedItems.ToArray(); } }

        /// <summary>
        /// pnlAll holds the All, None, Multiple and Copy-to-all buttons, so this hides or shows all
        /// four at once.
        /// </summary>
        public bool ShowAllButton
        {
            get { return _showAllButton; }
            set
            {
                _showAllButton = value;
                pnlAll.Visible = _showAllButton;
            }
        }

        public bool AllowCopy { get { return _allowCopy; } set { _allowCopy = value; } }

        /// <summary>
        /// In the code shown, only WindowBtnCount reads the orientation; the setter rebuilds the
        /// view so the arrow buttons match the new count.
        /// </summary>
        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                UpdateView();
            }
        }

        /// <summary>
        /// btnMultiple_Click also writes this, so it follows the Multiple toggle while that button
        /// is used.
        /// </summary>
        public bool MultiSelect { get { return _multiSelect; } set { _multiSelect = value; } }

        public bool btnNoneVisible
        {
            get { return btnNone.Visible; }
            set { btnNone.Visible = value; }
        }

        public bool btnMultipleVisible
        {
            get { return btnMultiple.Visible; }
            set { btnMultiple.Visible = value; }
        }

        public bool btnAllVisible
        {
            get { return btnAll.Visible; }
            set { btnAll.Visible = value; }
        }

        public bool btnCopyToAllVisible
        {
            get { return btnCopyToAll.Visible; }
            set { btnCopyToAll.Visible = value; }
        }

        /// <summary>
        /// Counts the buttons that fit along pnlButtons, each taking its size plus a margin on
        /// both sides. With the designer width of 150 in horizontal mode, that is 150 / (45 + 10) =
        /// 2.
        /// </summary>
        protected int WindowBtnCount
        {
            get
            {
                // Vertical orientation measures the panel height with the button height.
                int btnW = _orientation == Orientation.Horizontal ? DEFAULT_BTN_WIDTH : DEFAULT_BTN_HEIGHT;
                int panelW = _orientation == Orientation.Horizontal ? pnlButtons.Size.Width : pnlButtons.Size.Height;
                return panelW / (btnW + DEFAULT_BTN_MARGIN * 2);
            }
        }

        /// <summary>
        /// True when the items from _idx to the end fit in the window. With 5 items, _idx 3 and a
        /// window of 2: 5 - 3 = 2 &lt;= 2, so the forward arrow is hidden.
        /// </summary>
        private bool IsEON { get { return (_items.Count - _idx) <= WindowBtnCount; } }

        public NumericButtonRowSet()
        {
            InitializeComponent();

            _items = new List<RowSetItem>();
            _selectedItems = new List<RowSetItem>();

            // Arrows stay hidden until UpdateNavigation finds items to scroll to.
            btnBwd.Visible = false;
            btnFwd.Visible = false;

            btnAll.Tag = false;
        }

        /// <summary>
        /// Returns false for an item already in the list, leaving the list and view untouched.
        /// </summary>
        public bool Add(RowSetItem item)
        {
            if (!_items.Contains(item))
            {
                _items.Add(item);
                UpdateView();

                return true;
            }

            return false;
        }

        private bool _updateViewFlag;

        /// <summary>
        /// Setting the flag makes each Add's UpdateView a no-op, so the buttons are rebuilt once at
        /// the end instead of once per item; the return value counts only items not already
        /// present.
        /// </summary>
        public int AddRange(ICollection<RowSetItem> coll)
        {
            var added = 0;
            _updateViewFlag = true;
            foreach (var item in coll)
            {
                if (Add(item))
                    ++added;
            }
            _updateViewFlag = false;
            UpdateView();
            return added;
        }

        /// <summary>
        /// Only _items changes; the call rebuilds the view even when the item was not in the list.
        /// </summary>
        public void Remove(RowSetItem item)
        {
            if (_items.Contains(item))
                _items.Remove(item);

            UpdateView();
        }

        public void Clear()
        {
            _items.Clear();
            _selectedItems.Clear();
            // Scrolling goes back to the start so the rebuild begins at the first item.
            _idx = 0;

            UpdateView();
        }

        /// <summary>
        /// The item's IsSelected is set even when it is already selected. The button search stops
        /// at the first button whose Tag equals the item; an item scrolled out of view is only
        /// added to the list.
        /// </summary>
        public void Select(RowSetItem item)
        {
            item.IsSelected = true;
            if (!_selectedItems.Contains(item))
            {
                _selectedItems.Add(item);

                for (int i = 0; i < pnlButtons.Controls.Count; ++i)
                {
                    CustomButton crtl = (CustomButton)pnlButtons.Controls[i];

                    if (((RowSetItem)crtl.Tag).Equals(item))
                    {
                        crtl.Checked = true;
                        ((RowSetItem)crtl.Tag).IsSelected = true;
                        return;
                    }
                }
            }
        }

        public void Select(RowSetItem[] items)
        {
            foreach (var item in items)
                Select(item);
        }

        /// <summary>
        /// Does nothing for an item that is not in the selected list, so its IsSelected flag stays
        /// as it is in that case.
        /// </summary>
        public void Unselect(RowSetItem item)
        {
            if (_selectedItems.Contains(item))
            {
                _selectedItems.Remove(item);

                for (int i = 0; i < pnlButtons.Controls.Count; ++i)
                {
                    CustomButton crtl = (CustomButton)pnlButtons.Controls[i];

                    if (((RowSetItem)crtl.Tag).Equals(item))
                    {
                        crtl.Checked = false;
                        ((RowSetItem)crtl.Tag).IsSelected = false;
                        return;
                    }
                }
            }
        }

        public void ClearSelected()
        {
            _selectedItems.Clear();
            foreach (RowSetItem item in _items)
                item.IsSelected = false;
            for (int i = 0; i < pnlButtons.Controls.Count; ++i)
            {
                CustomButton crtl = (CustomButton)pnlButtons.Controls[i];
                crtl.Checked = false;
            }
            UpdateView();
        }

        /// <summary>
        /// Only the buttons now built are checked; the control is not rebuilt here.
        /// </summary>
        public void SelectedAll()
        {
            foreach (RowSetItem item in _items)
            {
                item.IsSelected = true;
                if (!_selectedItems.Contains(item))
                    _selectedItems.Add(item);
            }

            foreach (Control control in pnlButtons.Controls)
            {
                CustomButton crtl = control as CustomButton;
                crtl.Checked = true;
            }
        }

        /// <summary>
        /// Narrows the selection to _tapSelected: every other item is unselected, and a button
        /// stays checked only when its text, read as a number, equals the source item's Tag. For a
        /// source Tag of 3, only a button with text "3" stays checked and in the list. Both the
        /// Tags and the button texts must convert with Convert.ToInt16.
        /// </summary>
        public void ClearMultiple()
        {
            _selectedItems.Clear();

            foreach (RowSetItem item in _items)
            {
                if (_tapSelected != item)
                    item.IsSelected = false;
                else
                {
                    item.IsSelected = true;
                    _numberTapSelected = Convert.ToInt16(item.Tag);
                }
            }

            // _selectedItems is refilled from the checked buttons, so it holds only source-item
            // buttons that are currently built.
            for (int i = 0; i < pnlButtons.Controls.Count; ++i)
            {
                CustomButton crtl = (CustomButton)pnlButtons.Controls[i];
                ((RowSetItem)crtl.Tag).IsSelected = crtl.Checked = _numberTapSelected == Convert.ToInt16(crtl.Text);
                if (crtl.Checked)
                    _selectedItems.Add((RowSetItem)crtl.Tag);
            }

            UpdateView();
        }

        /// <summary>
        /// Puts both mode buttons back to disabled and unchecked with the default label, as after a
        /// finished Multiple flow.
        /// </summary>
        public void ResetSelectionButtons()
        {
            btnMultiple.Enabled = btnCopyToAll.Enabled = false;
            btnMultiple.Checked = btnCopyToAll.Checked = false;
            btnMultiple.Text = Resources.Multiple;
        }

        /// <summary>
        /// Returns the result of Copy on the first item whose Tag equals tag, not the list entry
        /// itself; null tag or no match gives null.
        /// </summary>
        public RowSetItem FindItem(object tag)
        {
            if (tag == null)
                return null;

            foreach (RowSetItem item in _items)
            {
                if (tag.Equals(item.Tag))
                    return item.Copy();
            }

            return null;
        }

        /// <summary>
        /// The flag blocks re-entry, for example from pnlButtons_Resize firing while buttons are
        /// swapped, and also skips the rebuild during AddRange. Each old button is disposed with
        /// its font, because CreateButton gives each button its own bold Font. One button is built
        /// for every item from _idx to the end, not just the ones that fit, so UpdateNumbers can
        /// later relabel them in place.
        /// </summary>
        protected void UpdateView()
        {
            if (!_updateViewFlag)
            {
                _updateViewFlag = true;
                try
                {
                    for (int i = pnlButtons.Controls.Count - 1; i >= 0; --i)
                    {
                        Control old = pnlButtons.Controls[i];
                        System.Drawing.Font oldFont = old.Font;
                        old.Dispose();
                        oldFont.Dispose();
                    }
                    pnlButtons.Controls.Clear();

                    if (_items.Count > 0)
                    {
                        for (int i = _idx; i < _items.Count; ++i)
                        {
                            CustomButton btn = CreateButton(_items[i]);
                            pnlButtons.Controls.Add(btn);
                        }
                    }
                    else
                    {
                        btnBwd.Visible = btnFwd.Visible = false;
                    }
                }
                finally
                {
                    _updateViewFlag = false;
                }
                // Bringing pnlButtons to the front of the z-order makes it dock last, so its Fill
                // takes only the space left by the arrows and pnlAll.
                btnBwd.BringToFront();
                btnFwd.BringToFront();
                pnlButtons.BringToFront();
                UpdateNavigation();
            }
        }

        /// <summary>
        /// Relabels the existing buttons after scrolling instead of rebuilding them. With 5 items
        /// built from _idx 0, moving forward gives _idx 1: buttons 0 to 3 show items 1 to 4 and
        /// button 4 is hidden and unchecked; moving back shows all five again. Checked state comes
        /// from _selectedItems, not from item.IsSelected.
        /// </summary>
        protected void UpdateNumbers()
        {
            int count = _idx;

            for (int i = 0; i < pnlButtons.Controls.Count; ++i)
            {
                if (count < _items.Count)
                {
                    CustomButton btn = pnlButtons.Controls[i] as CustomButton;

                    btn.Name = _items[count].Tag.ToString();
                    btn.Text = _items[count].Text;
                    btn.Tag = _items[count];
                    btn.Visible = true;
                    btn.BackColor = _items[count].Color;
                    btn.BackColor2 = _items[count].Color;
                    btn.Checked = _selectedItems.Contains(_items[count]);
                }
                else
                {
                    pnlButtons.Controls[i].Visible = false;
                    ((CustomButton)pnlButtons.Controls[i]).Checked = false;
                }

                ++count;
            }
        }

        /// <summary>
        /// Back is shown while any item lies before _idx; forward is shown while the items from
        /// _idx on do not all fit (IsEON is false).
        /// </summary>
        protected void UpdateNavigation()
        {
            btnBwd.Enabled = btnBwd.Visible = _idx > 0;
            btnFwd.Enabled = btnFwd.Visible = !IsEON;
        }

        /// <summary>
        /// The button carries its item in Tag, which every click and drag handler casts back to
        /// RowSetItem; its Name comes from the item's Tag, so that Tag must not be null.
        /// </summary>
        protected CustomButton CreateButton(RowSetItem item)
        {
            CustomButton btn = new CustomButton();
            btn.Name = item.Tag.ToString();
            btn.Text = item.Text;
            btn.Tag = item;
            btn.ButtonType = ButtonType.Toggle;
            btn.Checked = item.IsSelected;

            btn.Font = new System.Drawing.Font(btn.Font, System.Drawing.FontStyle.Bold);
            btn.VisualStyle = ButtonStyle.None;
            btn.BackColor = item.Color;
            btn.BackColor2 = item.Color;
            btn.Margin = new Padding(DEFAULT_BTN_MARGIN);
            btn.Size = new System.Drawing.Size(DEFAULT_BTN_WIDTH, DEFAULT_BTN_HEIGHT);

            btn.AllowDrop = true;

            btn.Click += btn_Click;
            btn.MouseDown += btn_MouseDown;
            btn.DragEnter += btn_DragEnter;
            btn.DragDrop += btn_DragDrop;
            btn.QueryContinueDrag += btn_QueryContinueDrag;

            return btn;
        }

        /// <summary>
        /// Moves only while the arrow is enabled, so _idx cannot pass the point where the rest
        /// fits; navigation is refreshed either way.
        /// </summary>
        private void btnFwd_Click(object sender, EventArgs e)
        {
            if (btnFwd.Enabled)
            {
                _idx += 1;
                UpdateNumbers();
            }
            UpdateNavigation();
        }

        private void btnBwd_Click(object sender, EventArgs e)
        {
            if (btnBwd.Enabled)
            {
                _idx -= 1;
                UpdateNumbers();
            }
            UpdateNavigation();
        }

        private void pnlButtons_Resize(object sender, EventArgs e)
        {
            UpdateView();
        }

        /// <summary>
        /// After the preview passes, All does nothing unless MultiSelect is on; it then selects
        /// every item, raises All_Click, rebuilds and reports a null-item click.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            if (All_ClickPreview != null)
            {
                bool cancel = true;
                All_ClickPreview(this, ref cancel);
                if (!cancel)
                    return;
            }
            if (!_multiSelect)
                return;

            SelectedAll();

            if (All_Click != null)
                All_Click(this);

            UpdateView();

            if (Item_Click != null)
                Item_Click(null, false);
        }

        /// <summary>
        /// Unchecks everything, then reports the change as a click with a null item.
        /// </summary>
        private void btnNone_Click(object sender, EventArgs e)
        {
            ClearSelected();

            if (Item_Click != null)
                Item_Click(null, false);
        }

        /// <summary>
        /// Checking Multiple turns on MultiSelect and, if anything is selected, fixes the first
        /// selected item as the source and relabels the button OK. Unchecking it asks before
        /// applying the source to the other selections when more than one is selected.
        /// </summary>
        private void btnMultiple_Click(object sender, EventArgs e)
        {
            MultiSelect = btnMultiple.Checked;

            if (btnMultiple.Checked)
            {
                if (_selectedItems.Count > 0)
                {
                    _tapSelected = _selectedItems[0];
                    btnMultiple.Text = Resources.OK;
                    btnCopyToAll.Enabled = false;
                }
            }
            else
            {
                btnMultiple.Text = Resources.Multiple;
                btnCopyToAll.Enabled = !btnMultiple.Checked;

                if (_selectedItems.Count > 1)
                {
                    string message = string.Format(Resources.CopyPolygonFromTap, _tapSelected);
                    // Lists the selections after the source, separated by commas with none after
                    // the last: for selections A, B, C, D it adds "B, C, D" before the question
                    // mark.
                    for (int i = 1; i < _selectedItems.Count; ++i)
                    {
                        if (_selectedItems.Count > (i + 1))
                            message += _selectedItems[i].Text + ", ";
                        else
                            message += _selectedItems[i].Text;
                    }

                    message += "?";

                    var result = MessagePopup.Ask(Resources.Confirmation, message);
                    // A Yes answer raises Item_Click with the source item; then, whatever the
                    // answer, the selection narrows back to the source and Item_Click is raised
                    // with it again.
                    if (result == DialogResult.Yes && Item_Click != null)
                        Item_Click(_tapSelected, true);

                    ClearMultiple();

                    if (Item_Click != null)
                        Item_Click(_tapSelected, true);
                }
            }
        }

        /// <summary>
        /// Takes the first selected item as the source, and after a Yes selects every item, raises
        /// Item_Click with the source, narrows back to the source and raises Item_Click once more;
        /// with no selection or a No answer nothing changes.
        /// </summary>
        private void btnCopyToAll_Click(object sender, EventArgs e)
        {
            if (_selectedItems.Count == 0)
                return;
            _tapSelected = _selectedItems[0];
            string message = string.Format(Resources.CopyPolygonFromTapToAll, _tapSelected);
            if (MessagePopup.Ask(Resources.Confirmation, message) != DialogResult.Yes)
                return;

            SelectedAll();

            if (Item_Click != null)
                Item_Click(_tapSelected, true);
            ClearMultiple();
            if (Item_Click != null)
                Item_Click(_tapSelected, true);
        }

        private void btn_Click(object sender, EventArgs e)
        {
            var btn = sender as CustomButton;

            if (Item_ClickPreview != null)
            {
                bool cancel = true;
                Item_ClickPreview((RowSetItem)btn.Tag, ref cancel);

                if (!cancel)
                    return;
            }

            // Read before the single-select branch clears the list, so clicking the one selected
            // button still unselects it.
            bool selected = _selectedItems.Contains((RowSetItem)btn.Tag);

            if (!_multiSelect)
            {
                foreach (Control ctrl in pnlButtons.Controls)
                {
                    CustomButton item = ctrl as CustomButton;
                    if (item != btn)
                    {
                        item.Checked = false;
                        ((RowSetItem)item.Tag).IsSelected = false;
                    }
                }

                _selectedItems.Clear();
            }

            // Check/Uncheck the button
            if (selected)
            {
                btn.Checked = false;
                _selectedItems.Remove((RowSetItem)btn.Tag);
                ((RowSetItem)btn.Tag).IsSelected = false;
            }
            else
            {
                btn.Checked = true;
                _selectedItems.Add((RowSetItem)btn.Tag);
                ((RowSetItem)btn.Tag).IsSelected = true;
            }

            // Each mode button is enabled only while the other one is unchecked; an empty
            // selection disables and unchecks both.
            if (_selectedItems.Count > 0)
            {
                btnMultiple.Enabled = !btnCopyToAll.Checked;
                btnCopyToAll.Enabled = !btnMultiple.Checked;
            }

            else
            {
                btnMultiple.Enabled = btnCopyToAll.Enabled = btnMultiple.Checked = btnCopyToAll.Checked = false;
            }

            // Trigger event if any
            if (Item_Click != null && !btnMultiple.Checked && !btnCopyToAll.Checked)
                Item_Click((RowSetItem)btn.Tag, false);
        }

        #region DRAG n DROP

        /// <summary>
        /// Starts a drag carrying the control itself as data; the handlers here read the dragged
        /// button from _draggingCtrl, not from the data.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (_allowCopy)
            {
                // Set references for future use
                _draggingCtrl = sender as CustomButton;
                _draggingChecked = _draggingCtrl.Checked;

                _draggingCtrl.DoDragDrop(this,
                    DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Dropping on All raises Item_CopyAll; dropping on an item button, the dragged one
        /// included, raises Item_Copy with both items. The dragged button gets back its checked
        /// state from mouse-down.
        /// </summary>
        private void btn_DragDrop(object sender, DragEventArgs e)
        {
            var dropped = sender as CustomButton;

            if (_draggingCtrl == null)
                return;

            _draggingCtrl.State = ButtonState.Normal;
            e.Effect = DragDropEffects.None;

            _draggingCtrl.State = ButtonState.Normal;

            if (dropped != null)
            {
                if (dropped == btnAll)
                {
                    if (Item_CopyAll != null)
                        Item_CopyAll((RowSetItem)_draggingCtrl.Tag, false);
                }

                else
                {
                    if (Item_Copy != null)
                        Item_Copy((RowSetItem)_draggingCtrl.Tag, (RowSetItem)dropped.Tag);
                }

                _draggingCtrl.Checked = _draggingChecked;

                _draggingCtrl = null;
            }
        }

        /// <summary>
        /// Item buttons and All accept the drag, Copy for another button and Move for the dragged
        /// button itself; any other control, such as None, gets None, so no drop occurs there.
        /// </summary>
        private void btn_DragEnter(object sender, DragEventArgs e)
        {
            var dragging = sender as Control;

            if (pnlButtons.Controls.Contains(dragging) || dragging == btnAll)
            {
                if (_draggingCtrl != sender as Control)
                    e.Effect = DragDropEffects.Copy;
                else e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// On cancel or drop, the button the drag started from is set back to its normal state.
        /// </summary>
        private void btn_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (e.Action == DragAction.Cancel || e.Action == DragAction.Drop)
            {
                var ctrl = sender as CustomButton;
                ctrl.State = ButtonState.Normal;
                ctrl.DragDropFinalize();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: pnlRoot holds pnlAll and btnBwd docked left, btnFwd docked right and
        /// pnlButtons filling the rest. pnlAll and the Multiple and Copy-to-all buttons start
        /// hidden, and Multiple starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlButtons = new FlowLayoutPanel();
            this.pnlRoot = new Panel();
            this.btnBwd = new ArrowButton();
            this.btnFwd = new ArrowButton();
            this.pnlAll = new Panel();
            this.btnAll = new CustomButton();
            this.btnNone = new CustomButton();
            this.btnMultiple = new CustomButton();
            this.btnCopyToAll = new CustomButton();
            this.pnlRoot.SuspendLayout();
            this.pnlAll.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlButtons
            //
            this.pnlButtons.BackColor = System.Drawing.Color.White;
            this.pnlButtons.Dock = DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(75, 0);
            this.pnlButtons.Margin = new Padding(5, 3, 5, 3);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(150, 44);
            this.pnlButtons.TabIndex = 0;
            this.pnlButtons.Resize += new EventHandler(this.pnlButtons_Resize);
            //
            // pnlRoot
            //
            this.pnlRoot.BackColor = System.Drawing.SystemColors.Control;
            this.pnlRoot.BorderStyle = BorderStyle.FixedSingle;
            this.pnlRoot.Controls.Add(this.pnlButtons);
            this.pnlRoot.Controls.Add(this.btnBwd);
            this.pnlRoot.Controls.Add(this.btnFwd);
            this.pnlRoot.Controls.Add(this.pnlAll);
            this.pnlRoot.Dock = DockStyle.Fill;
            this.pnlRoot.Location = new System.Drawing.Point(2, 2);
            this.pnlRoot.Name = "pnlRoot";
            this.pnlRoot.Size = new System.Drawing.Size(252, 46);
            this.pnlRoot.TabIndex = 2;
            //
            // btnBwd
            //
            this.btnBwd.Direction = ArrowButtonDirection.Left;
            this.btnBwd.Dock = DockStyle.Left;
            this.btnBwd.Location = new System.Drawing.Point(50, 0);
            this.btnBwd.Margin = new Padding(3, 3, 5, 3);
            this.btnBwd.Name = "btnBwd";
            this.btnBwd.Size = new System.Drawing.Size(25, 44);
            this.btnBwd.TabIndex = 0;
            this.btnBwd.Text = "arrowButton1";
            this.btnBwd.Click += new EventHandler(this.btnBwd_Click);
            //
            // btnFwd
            //
            this.btnFwd.Dock = DockStyle.Right;
            this.btnFwd.Location = new System.Drawing.Point(225, 0);
            this.btnFwd.Margin = new Padding(5, 3, 3, 3);
            this.btnFwd.Name = "btnFwd";
            this.btnFwd.Size = new System.Drawing.Size(25, 44);
            this.btnFwd.TabIndex = 1;
            this.btnFwd.Text = "arrowButton2";
            this.btnFwd.Click += new EventHandler(this.btnFwd_Click);
            //
            // pnlAll
            //
            this.pnlAll.Controls.Add(this.btnAll);
            this.pnlAll.Controls.Add(this.btnNone);
            this.pnlAll.Controls.Add(this.btnMultiple);
            this.pnlAll.Controls.Add(this.btnCopyToAll);
            this.pnlAll.Dock = DockStyle.Left;
            this.pnlAll.Location = new System.Drawing.Point(0, 0);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Padding = new Padding(3);
            this.pnlAll.Size = new System.Drawing.Size(150, 44);
            this.pnlAll.TabIndex = 2;
            this.pnlAll.Visible = false;
            //
            // btnAll
            //
            this.btnAll.AllowDrop = true;
            this.btnAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnAll.Location = new System.Drawing.Point(3, 3);
            this.btnAll.Margin = new Padding(5);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(69, 38);
            this.btnAll.TabIndex = 0;
            this.btnAll.Text = Resources.All;
            this.btnAll.VisualStyle = ButtonStyle.Action1;
            this.btnAll.Click += new EventHandler(this.btnAll_Click);
            this.btnAll.DragDrop += new DragEventHandler(this.btn_DragDrop);
            this.btnAll.DragEnter += new DragEventHandler(this.btn_DragEnter);
            //
            // btnNone
            //
            this.btnNone.AllowDrop = true;
            this.btnNone.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNone.Location = new System.Drawing.Point(75, 3);
            this.btnNone.Margin = new Padding(5);
            this.btnNone.Name = "btnNone";
            this.btnNone.Size = new System.Drawing.Size(69, 38);
            this.btnNone.TabIndex = 0;
            this.btnNone.Text = Resources.None;
            this.btnNone.VisualStyle = ButtonStyle.Action1;
            this.btnNone.Click += new EventHandler(this.btnNone_Click);
            this.btnNone.DragDrop += new DragEventHandler(this.btn_DragDrop);
            this.btnNone.DragEnter += new DragEventHandler(this.btn_DragEnter);
            //
            // btnMultiple
            //
            this.btnMultiple.ButtonType = ButtonType.Toggle;
            this.btnMultiple.Visible = false;
            this.btnMultiple.Enabled = false;
            this.btnMultiple.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnMultiple.Location = new System.Drawing.Point(75, 3);
            this.btnMultiple.Margin = new Padding(5);
            this.btnMultiple.Name = "btnMultiple";
            this.btnMultiple.Size = new System.Drawing.Size(69, 38);
            this.btnMultiple.TabIndex = 0;
            this.btnMultiple.Text = Resources.Multiple;
            this.btnMultiple.VisualStyle = ButtonStyle.Action1;
            this.btnMultiple.Click += new EventHandler(this.btnMultiple_Click);
            //
            // btnCopyToAll
            //
            this.btnCopyToAll.ButtonType = ButtonType.Normal;
            this.btnCopyToAll.Visible = false;
            this.btnCopyToAll.Enabled = false;
            this.btnCopyToAll.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCopyToAll.Location = new System.Drawing.Point(3, 3);
            this.btnCopyToAll.Margin = new Padding(5);
            this.btnCopyToAll.Name = "btnCopyToAll";
            this.btnCopyToAll.Size = new System.Drawing.Size(69, 38);
            this.btnCopyToAll.TabIndex = 0;
            this.btnCopyToAll.Text = Resources.CopyToAll;
            this.btnCopyToAll.VisualStyle = ButtonStyle.Action1;
            this.btnCopyToAll.Click += new EventHandler(this.btnCopyToAll_Click);
            //
            // NumericButtonRowSet
            //
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Beige;
            this.Controls.Add(this.pnlRoot);
            this.Name = "NumericButtonRowSet";
            this.Padding = new Padding(2);
            this.Size = new System.Drawing.Size(256, 50);
            this.pnlRoot.ResumeLayout(false);
            this.pnlAll.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
