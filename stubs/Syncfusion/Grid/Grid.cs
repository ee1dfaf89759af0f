// Stand-in for Syncfusion.Windows.Forms.Grid (not served here): the grid enums, the cell style, font and
// model types that the GridGroupingControl stand-in exposes.
using System;
using System.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    [Flags]
    public enum GridSelectionFlags { None = 0, Row = 1, Column = 2, Table = 4, Cell = 8, Multiple = 16, Shift = 32, Keyboard = 64, AlphaBlend = 128, Any = 255 }

    public enum GridShowCurrentCellBorder { HideAlways, AlwaysVisible, GrayWhenLostFocus, HideWhenLostFocus, WhenGridActive }

    public enum GridListBoxSelectionCurrentCellOptions { None = 0, HideCurrentCell = 1, WhiteCurrentCell = 2, MoveCurrentCellWithMouse = 4, Default = 5 }

    /// <summary>Font settings of a cell style; only the ones set override the grid's font.</summary>
    public class GridFontInfo
    {
        public bool? Bold { get; set; }
        public string Facename { get; set; }
        public bool? Italic { get; set; }
        public float? Size { get; set; }
        public bool? Strikeout { get; set; }
        public bool? Underline { get; set; }
        public GraphicsUnit? Unit { get; set; }

        internal bool IsEmpty
        {
            get { return Bold == null && Facename == null && Italic == null && Size == null && Strikeout == null && Underline == null && Unit == null; }
        }

        internal Font ToFont(Font baseFont)
        {
            if (IsEmpty)
                return baseFont;
            FontStyle style = baseFont.Style;
            style = Apply(style, FontStyle.Bold, Bold);
            style = Apply(style, FontStyle.Italic, Italic);
            style = Apply(style, FontStyle.Strikeout, Strikeout);
            style = Apply(style, FontStyle.Underline, Underline);
            return new Font(Facename ?? baseFont.FontFamily.Name, Size ?? baseFont.Size, style, Unit ?? baseFont.Unit);
        }

        private static FontStyle Apply(FontStyle style, FontStyle flag, bool? on)
        {
            return on == null ? style : on.Value ? style | flag : style & ~flag;
        }
    }

    public class GridStyleInfo
    {
        public GridStyleInfo()
        {
            Font = new GridFontInfo();
        }

        public Color BackColor { get; set; }

        public Color TextColor { get; set; }

        public GridFontInfo Font { get; private set; }

        /// <summary>Format string for the cell's value (e.g. "HH:mm:ss.fff").</summary>
        public string Format { get; set; }

        public string Text { get; set; }
    }

    public class GridModelOptions
    {
        public GridShowCurrentCellBorder ShowCurrentCellBorderBehavior { get; set; }
    }

    public class GridRangeInfoList
    {
    }

    public class GridModel
    {
        internal event EventHandler ReadOnlyChanged;
        private bool _readOnly;

        public GridModel()
        {
            Options = new GridModelOptions();
        }

        public GridModelOptions Options { get; private set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                if (ReadOnlyChanged != null)
                    ReadOnlyChanged(this, EventArgs.Empty);
            }
        }
    }

    public class GridCellClickEventArgs : EventArgs
    {
        public GridCellClickEventArgs(int rowIndex, int colIndex)
        {
            RowIndex = rowIndex;
            ColIndex = colIndex;
        }

        public int RowIndex { get; private set; }

        public int ColIndex { get; private set; }

        /// <summary>Set by a handler to stop the grid's own handling of the click (e.g. expanding a group).</summary>
        public bool Cancel { get; set; }
    }
}
