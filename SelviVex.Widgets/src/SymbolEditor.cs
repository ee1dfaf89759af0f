/*
 * Edits a ZedGraph Symbol through a set of controls and a live preview. Setting Symbol copies the
 * symbol's size, fill, border, type and visibility into the controls while _loading is set. After
 * that, any control change runs refresh, which writes every control value back into that same
 * Symbol instance, repaints the preview and raises PreferencesChanged. The parameterless
 * constructor edits a new default Symbol.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
namespace SelviVex.Widgets
{
    public partial class SymbolEditor : UserControl
    {
        /// <summary>
        /// Backing delegate for PreferencesChanged; the explicit add and remove only combine and
        /// remove handlers on it, and refresh invokes it.
        /// </summary>
        private EventHandler _preferencesChanged;
        public event EventHandler PreferencesChanged {
            add {
                _preferencesChanged = (EventHandler)Delegate.Combine(_preferencesChanged, value);
            }
            remove {
                _preferencesChanged = (EventHandler)Delegate.Remove(_preferencesChanged, value);
            }
        }

        private Symbol _symbol;   
        /// <summary>
        /// True while the Symbol setter fills the controls, so refresh ignores the change events
        /// those assignments raise instead of writing half-loaded values into the previous symbol.
        /// </summary>
        private bool _loading;
        public SymbolEditor()
            : this(new Symbol())
        {

        }
        public SymbolEditor(Symbol symbol)
            : base()
        {
            InitializeComponent();
            // The combo box must hold every SymbolType before Symbol is set, or SelectedItem could
            // not match value.Type.
            foreach (SymbolType _type in Enum.GetValues(typeof(SymbolType))) {
                cmbType.Items.Add(_type);
            }
            this.Symbol = symbol;
            // Handlers are attached after the first Symbol assignment, so loading the initial
            // symbol raises no PreferencesChanged.
            this.ckbVisible.CheckedChanged += new EventHandler(refresh);
            this.cmbType.SelectedIndexChanged += new EventHandler(refresh);
            this.numThick.ValueChanged += new EventHandler(refresh);
            this.pnlFillColor.BackColorChanged += new EventHandler(refresh);
            this.pnlBorderColor.BackColorChanged += new EventHandler(refresh);
            this.ckbFilled.CheckedChanged += new EventHandler(refresh);
            this.pnlPreview.Paint += new PaintEventHandler(pnlPreview_Paint);
        }
        public Symbol Symbol
        {
            get { return _symbol; }
            set
            {
                // A null value is ignored and the previous symbol stays in place.
                if (value != null) {
                    _loading = true;
                    try {
                        // numThick accepts only 1 to 10, so a size outside that range makes
                        // NumericUpDown throw here, before _symbol is replaced.
                        this.numThick.Value = Convert.ToDecimal(value.Size);
                        this.pnlFillColor.BackColor = value.Fill.Color;
                        this.ckbFilled.Checked = value.Fill.IsVisible;
                        this.pnlBorderColor.BackColor = value.Border.Color;
                        this.cmbType.SelectedItem = value.Type;
                        this.ckbVisible.Checked = value.IsVisible;
                    } finally {
                        _loading = false;
                    }
                    _symbol = value;
                    this.pnlPreview.Invalidate();
                }
            }
        }
        public bool IsShowPreview
        {
            get { return pnlPreviewBack.Visible; }
            set { pnlPreviewBack.Visible = value; }
        }
        /// <summary>
        /// Centres the symbol's path, made at scale 1, in the preview: for a 61 by 40 panel the
        /// origin moves to (30, 20). The border is drawn before the fill, and drawing uses a
        /// Graphics created for the panel, not the one in the event arguments.
        /// </summary>
        void pnlPreview_Paint(object sender, PaintEventArgs e)
        {
            int midX = Convert.ToInt32(this.pnlPreview.Size.Width / 2);
            int midY = Convert.ToInt32(this.pnlPreview.Size.Height / 2);
            using (Graphics graphics = pnlPreview.CreateGraphics()) {
                using (System.Drawing.Drawing2D.GraphicsPath path = _symbol.MakePath(graphics, 1)) {
                    graphics.Clear(Color.White);
                    graphics.TranslateTransform(midX, midY);
                    using (Pen border = new Pen(_symbol.Border.Color, 1)) {
                        graphics.DrawPath(border, path);
                    }

                    if (_symbol.Fill.IsVisible) {
                        using (Brush fill = new SolidBrush(_symbol.Fill.Color)) {
                            graphics.FillPath(fill, path);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies every control's value into the held Symbol instance, so the caller's object
        /// changes at once, then repaints and notifies listeners.
        /// </summary>
        void refresh(object sender, EventArgs e)
        {
            if (_loading) return;
            this._symbol.Fill.IsVisible = ckbFilled.Checked;
            this._symbol.Fill.Color = this.pnlFillColor.BackColor;
            this._symbol.Border.Color = this.pnlBorderColor.BackColor;
            this._symbol.Size = (float)numThick.Value;
            this._symbol.Type = (SymbolType)cmbType.SelectedItem;
            this._symbol.IsVisible = ckbVisible.Checked;
            this.pnlPreview.Invalidate();
            if (_preferencesChanged != null)
                _preferencesChanged(this, EventArgs.Empty);
        }
        private void pnlColor_Click(object sender, EventArgs e)
        {
            // A sender whose name contains pnlFillColor's name, such as pnlFillColor2, selects the
            // fill colour; any other panel selects the border colour. Setting BackColor then
            // raises BackColorChanged, which reaches refresh.
            Panel pnl = sender as Panel;
            Panel pnlModificar = pnl;
            if (pnl.Name.Contains(this.pnlFillColor.Name))
                pnlModificar = this.pnlFillColor;
            else
                pnlModificar = this.pnlBorderColor;


            DialogResult ret = colorDialog.ShowDialog();
            // Cancelling the dialog leaves both colours unchanged.
            if (ret == DialogResult.Cancel) return;
            pnlModificar.BackColor = colorDialog.Color;
        }
    }
}
