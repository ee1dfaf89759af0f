using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Drawing2D = System.Drawing.Drawing2D;

namespace SelviVex.Widgets.Data
{
   /// <summary>
   /// PreviewInputValueUIEventArgs class is used by 'PreviewInputValueUI' event to enable 'Value' to be intercepted and reformatted before committed
   /// </summary>
   public class PreviewInputValueUIEventArgs : EventArgs
   {
      private object _value;
      /// <summary>
      /// Gets user input value.
      /// </summary>
      public object Value
      {
         get
         {
            return _value;
         }
      }

      /// <summary>
      /// Holds the proposed input value for handlers to inspect before it is committed.
      /// </summary>
      public PreviewInputValueUIEventArgs (object value)
      {
         _value = value;
      }
   }


   /// <summary>
   /// Display control for one numeric value with optional exponential smoothing, highlighting and
   /// tooltips; bools are shown as 0 or 1.
   /// </summary>
   [DefaultEvent ("ValueChanged")]
   [Designer (typeof (DataDisplayDesigner))]
   public class NumericDisplay : Control, IDataDisplay
   {
      #region fields

      /// <summary>
      /// Repeats of the same value are dropped until this many in a row have been skipped; the next
      /// one then repaints and notifies.
      /// </summary>
      const int SkipEqualUpdates = 20;
      Color _numberColor = Color.DarkGreen;
      ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
      /// <summary>
      /// Boxed int zero, so the typed accessors and Equals work before any value is set.
      /// </summary>
      object _value = 0;
      bool _smooth;
      string _format = @"0.0#";
      bool _highlight;
      bool _highlightBorder;
      int _equalsCounter;
      /// <summary>
      /// Zero or below means the shared static Alpha is used instead.
      /// </summary>
      double _instanceAlpha;
      string _sourcePath = String.Empty;
      string _toolTipText = String.Empty;

      //backgraund worker thread components
      private SynchronizationContext _uiCtx;
      private EventHandler _valueChanged;

      private IContainer components;

      // tool tip
      private static ToolTip _toolTip = new ToolTip ();

      //widget style
      private static WidgetStyle _style = WidgetStyle.Dark;

      private static Color _foreColor = Color.Lime;
      private static Color _backColor1 = Color.FromArgb (70, 70, 70);
      private static Color _backColor2 = Color.Black;
      private static Drawing2D.LinearGradientMode _gradientMode = Drawing2D.LinearGradientMode.Vertical;

      // smoothing alpha
      private static double _alpha = 0.2;

      #endregion

      #region public interfaces

      #region component interfaces

      /// <summary>
      /// Tooltip to be displayed when mouse cursor enters control.
      /// </summary>
      [DefaultValue("")]
      [Browsable (true)]
      [Description("Tool Tip text")]
      public string ToolTipText
      {
         get { return _toolTipText; }
         set { _toolTipText = value; }
      }

      [DefaultValue(false)]
      public bool Smooth
      {
         get { return _smooth; }
         set
         {
            _smooth = value;
         }
      }

      /// <summary>
      /// Gets/sets alpha used to smooth numeric display at run time. It's taken into account only if 'Smooth' set to 'true'
      /// </summary>
      [DefaultValue(0.2)]
      [Browsable (false)]
      public static double Alpha
      {
         get { return _alpha; }
         set { _alpha = value; }
      }

      /// <summary>
      /// Returns Value parameter as double
      /// </summary>
      public double DoubleValue
      {
         get
         {
            if (_value is double)
               return (double)_value;

            // Convert throws for a value that cannot convert or is out of range, for example a
            // ulong above Int32.MaxValue in IntValue.
            return Convert.ToDouble (_value);
         }
      }

      /// <summary>
      /// Returns Value parameter as int
      /// </summary>
      public int IntValue
      {
         get
         {
            if (_value is int)
               return (int)_value;

            return Convert.ToInt32 (_value);
         }
      }
      /// <summary>
      /// Returns Value parameter as short
      /// </summary>
      public short ShortValue
      {
         get
         {
            if (_value is short)
               return (short)_value;

            return Convert.ToInt16 (_value);
         }
      }
      /// <summary>
      /// Returns Value parameter as ushort
      /// </summary>
      public ushort UShortValue
      {
         get
         {
            if (_value is ushort)
               return (ushort)_value;

            return Convert.ToUInt16 (_value);
         }
      }

      /// <summary>
      /// Returns Value parameter as float
      /// </summary>
      public float SingleValue
      {
         get
         {
            return Convert.ToSingle (_value);
         }
      }

      /// <summary>
      /// Gets and sets double/int number format.
      /// </summary>
      [DefaultValue("0.0#")]
      public string Format
      {
         get
         {
            return _format;
         }
         set
         {
            _format = value;
            Invalidate ();
         }
      }

      /// <summary>
      /// Gets/sets font size
      /// </summary>
      [DefaultValue(9.75f)]
      public float FontSize
      {
         get
         {
            return base.Font.Size;
         }
         set
         {
            if (this.InvokeRequired)
            {
               MethodInvoker del = delegate
               {
                  base.Font = new Font("Tahoma", value, base.Font.Style, GraphicsUnit.Point, 0);
               };
               // BeginInvoke queues the change and returns at once, so a read of FontSize straight
               // after may still see the old size.
               this.BeginInvoke (del);
            }

            else
            {
               base.Font = new Font("Tahoma", value, Font.Style, GraphicsUnit.Point, 0);
            }
         }
      }

      /// <summary>
      /// Gets/sets font style
      /// </summary>
      [DefaultValue(typeof(FontStyle), "Bold")]
      public FontStyle FontStyle
      {
         get
         {
            return base.Font.Style;
         }
         set
         {
            if (this.InvokeRequired)
            {
               MethodInvoker del = delegate
               {
                  base.Font = new Font("Tahoma", base.Font.Size, value, GraphicsUnit.Point , 0);
               };
               this.BeginInvoke (del);
            }

            else
            {
               base.Font = new Font("Tahoma", Font.Size, value, GraphicsUnit.Point, 0);
            }
         }
      }

      /// <summary>
      /// Hides Control.HasChildren and always reports false, whatever controls are added.
      /// </summary>
      public bool HasChildren
      {
         get { return false; }
      }

      /// <summary>
      /// Gets and sets component visual style
      /// </summary>
      [DefaultValue(typeof(WidgetStyle), "Dark")]
      public static WidgetStyle VisualStyle
      {
         get { return _style; }
         set
         {
            _style = value;
            switch (_style)
            {
               case WidgetStyle.Dark:
                  _foreColor = Color.Lime;
                  _backColor1 = Color.FromArgb (70, 70, 70);
                  _backColor2 = Color.Black;
                  _gradientMode = Drawing2D.LinearGradientMode.Vertical;
                  break;
               case WidgetStyle.Half:
                  _foreColor = Color.White;
                  _backColor1 = Color.Gray;
                  _backColor2 = Color.DimGray;
                  _gradientMode = Drawing2D.LinearGradientMode.Vertical;
                  break;
               case WidgetStyle.Light:
                  _foreColor = Color.DarkGreen;
                  _backColor1 = Color.White;
                  _backColor2 = Color.FromArgb (235, 235, 255);
                  _gradientMode = Drawing2D.LinearGradientMode.ForwardDiagonal;
                  break;
            }
         }
      }

      /// <summary>
      /// Gets the string representation of Value using format strin (if set)
      /// </summary>
      string StringFormattedValue
      {
         get
         {
            // The exact boxed type picks the ToString overload so Format applies; any other type
            // falls back to plain ToString and ignores Format.
            if (_value is double)
               return ((double)_value).ToString (_format, CultureInfo.CurrentCulture);

            if (_value is int)
               return ((int)_value).ToString (_format, CultureInfo.CurrentCulture);

            if (_value is uint)
               return ((uint)_value).ToString (_format, CultureInfo.CurrentCulture);

            if (_value is short)
               return ((short)_value).ToString (_format, CultureInfo.CurrentCulture);

            if (_value is ushort)
               return ((ushort)_value).ToString (_format, CultureInfo.CurrentCulture);

            if (_value is float)
               return ((float)_value).ToString (_format, CultureInfo.CurrentCulture);

            if (_value is long)
               return ((long)_value).ToString (_format, CultureInfo.CurrentCulture);

            if (_value is ulong)
               return ((ulong)_value).ToString (_format, CultureInfo.CurrentCulture);

            return _value.ToString();
         }
      }

      /// <summary>
      /// Gets style background color
      /// </summary>
      public static Color VisualStyleBackColor { get { return _backColor1; } }

      /// <summary>
      /// Gets style gradient color
      /// </summary>
      public static Color VisualStyleFadeColor { get { return _backColor2; } }

      /// <summary>
      /// Gets style foreground color
      /// </summary>
      public static Color VisualStyleForeColor { get { return _foreColor; } }

      /// <summary>
      /// Gets and sets Color to display number
      /// </summary>
      public Color NumberColor
      {
         get
         {
            return _numberColor;
         }
         set
         {
            _numberColor = value;
            this.Invalidate ();
         }
      }

      [DefaultValue(false)]
      public new bool TabStop
      {
         get
         {
            return base.TabStop;
         }
      }

      #endregion

      #region NumericDisplay interfaces

      /// <summary>
      /// Highlight control with red border
      /// </summary>
      public bool HighlightBorder { get { return _highlightBorder; } set { _highlightBorder = value; Invalidate (); } }

      /// <summary>Help topic of the display (the screens' help reads it).</summary>
      [DefaultValue(null)]
      public string HelpContextId { get; set; }

      /// <summary>Names of the tabs whose help texts describe the display.</summary>
      [DefaultValue(null)]
      public string[] TabControlTexts { get; set; }

      /// <summary>
      /// Highlights control
      /// </summary>
      /// <param name="value"></param>
      public void Highlight (bool value)
      {
         _highlight = value;
         Invalidate ();
      }

      /// <summary>
      /// Gets and sets smooth alpha to be applied to the specific instance rather than static default alpha. Takes effect only if 'Smooth' property set.
      /// </summary>
      public double InstanceAlpha
      {
         get { return _instanceAlpha; }
         set { _instanceAlpha = value; }
      }

      #endregion

      #endregion

      public NumericDisplay ()
      {
         SetStyle (ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
         InitializeComponent ();

         base.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
         Size = new Size (75, 28);
         base.TabStop = false;
         base.Cursor = Cursors.Arrow;
         _uiCtx = SynchronizationContext.Current;
      }

      #region event handlers

      protected override void OnPaint (PaintEventArgs e)
      {
         var stringFormat = new StringFormat ();

         switch (_textAlign)
         {
            case ContentAlignment.TopLeft:
               stringFormat.Alignment = StringAlignment.Near;
               stringFormat.LineAlignment = StringAlignment.Near;
               break;
            case ContentAlignment.TopCenter:
               stringFormat.Alignment = StringAlignment.Center;
               stringFormat.LineAlignment = StringAlignment.Near;
               break;
            case ContentAlignment.TopRight:
               stringFormat.Alignment = StringAlignment.Far;
               stringFormat.LineAlignment = StringAlignment.Near;
               break;
            case ContentAlignment.MiddleLeft:
               stringFormat.Alignment = StringAlignment.Near;
               stringFormat.LineAlignment = StringAlignment.Center;
               break;
            case ContentAlignment.MiddleCenter:
               stringFormat.Alignment = StringAlignment.Center;
               stringFormat.LineAlignment = StringAlignment.Center;
               break;
            case ContentAlignment.MiddleRight:
               stringFormat.Alignment = StringAlignment.Far;
               stringFormat.LineAlignment = StringAlignment.Center;
               break;
            case ContentAlignment.BottomLeft:
               stringFormat.Alignment = StringAlignment.Near;
               stringFormat.LineAlignment = StringAlignment.Far;
               break;
            case ContentAlignment.BottomCenter:
               stringFormat.Alignment = StringAlignment.Center;
               stringFormat.LineAlignment = StringAlignment.Far;
               break;
            case ContentAlignment.BottomRight:
               stringFormat.Alignment = StringAlignment.Far;
               stringFormat.LineAlignment = StringAlignment.Far;
               break;
         }

         var cr = ClientRectangle;

         // if control is enabled we display value in normal color
         // either numeric color if set or visual style color.
         // should set numeric color to DarkGreen if want to use visual style anyway...
         // otherwise we display it using windows grayed style and do not highlight and do not draw borders

         if (Enabled)
         {
            // DarkGreen doubles as the "not set" marker: leaving NumberColor at DarkGreen uses the
            // theme foreground, and highlighting always draws DarkGreen on the lime background.
            using (var brush = new SolidBrush(_highlight ? Color.DarkGreen : _numberColor != Color.DarkGreen ? _numberColor : _foreColor))
               e.Graphics.DrawString (StringFormattedValue, base.Font, brush, cr, stringFormat);
         }

         else
         {
            // Disabled text never uses highlight colours, and DarkGreen again selects a theme
            // colour instead.
            ControlPaint.DrawStringDisabled (e.Graphics, StringFormattedValue, base.Font, (_numberColor != Color.DarkGreen) ? _numberColor : _backColor1, cr, stringFormat);
         }

         // highlight border if requested, otherwise draw 3d border or standard, if 'Light' specified
         if (_highlightBorder)
         {
            ControlPaint.DrawBorder (e.Graphics, cr, Color.Red, ButtonBorderStyle.Solid);
         }
         else
         {
            // always black 3d border for highlighted cotrols
            if (_style == WidgetStyle.Dark || _highlight)
               ControlPaint.DrawBorder3D (e.Graphics, cr, Border3DStyle.SunkenOuter);
            else
               ControlPaint.DrawBorder (e.Graphics, cr, Color.Silver, ButtonBorderStyle.Solid);
         }
      }

      protected override void OnPaintBackground (PaintEventArgs pevent)
      {
         var rect = ClientRectangle;

         // Highlight overrides the theme with a vertical lime gradient on every style.
         using (var linearGradientBrush=
            new Drawing2D.LinearGradientBrush (
            rect, _highlight ? Color.Lime : _backColor1, _highlight ? Color.LimeGreen : _backColor2, _highlight ? Drawing2D.LinearGradientMode.Vertical : _gradientMode))
            pevent.Graphics.FillRectangle (linearGradientBrush, rect);
      }

      protected override void OnMouseEnter (EventArgs e)
      {
         // Shift shows the source path and smoothing flag; otherwise the custom tip shows only
         // when it is non-empty.
         if (ModifierKeys == Keys.Shift)
            _toolTip.Show (_sourcePath + ", Smooth: " + _smooth, this);
         else if (!string.IsNullOrEmpty (_toolTipText))
            _toolTip.Show (_toolTipText, this);
         base.OnMouseEnter (e);
      }

      protected override void OnMouseLeave (EventArgs e)
      {
         _toolTip.Hide (this);
         base.OnMouseLeave (e);
      }

      public event EventHandler ValueChanged
      {
         add
         {
            EventHandler prevHandler;
            EventHandler newHandler;

            do
            {
               prevHandler = this._valueChanged;
               newHandler = (EventHandler)System.Delegate.Combine (prevHandler, value);
            }
            while (System.Threading.Interlocked.CompareExchange (ref this._valueChanged, newHandler, prevHandler) != prevHandler);
         }
         remove
         {
            EventHandler prevHandler;
            EventHandler newHandler;

            do
            {
               prevHandler = this._valueChanged;
               newHandler = (EventHandler)System.Delegate.Remove (prevHandler, value);
            }
            while (System.Threading.Interlocked.CompareExchange (ref this._valueChanged, newHandler, prevHandler) != prevHandler);
         }
      }

      #endregion

      #region IDataDisplay Members

      [DefaultValue(0)]
      public object Value
      {
         get
         {
            return _value;
         }
         set
         {
            // Equals on the boxed value: an int 5 does not equal a double 5.0, so a type change
            // always counts as a new value.
            if (_value.Equals (value))
            {
               // Post-increment: the first 20 repeats return early, and the 21st falls through,
               // resets the counter and notifies.
               if (_equalsCounter++ < SkipEqualUpdates)
                  return;
            }

            _equalsCounter = 0;

            // Types not listed here, null included, change nothing and raise no event; a null
            // value first fails on _value.Equals only if _value is null, which this setter never
            // stores.
            if (value is double || value is int || value is uint ||
                 value is short || value is ushort || value is float
               || value is long || value is ulong || value is bool)
            {

               if (value is bool)
               {
                  // Stored as int 1 or 0, so later numeric accessors and formatting treat it as a
                  // number.
                  _value = Convert.ToInt32 ((bool)value);
               }
               else
               {
                  // Stays zero, meaning plain assignment, when smoothing is off.
                  double alpha = 0;     // smoothing alpha

                  // we suppose that smoothing will not work with group of numbers...
                  if (_smooth && _instanceAlpha > 0)
                  {
                     alpha = _instanceAlpha;
                  }
                  else if (_smooth)
                  {
                     alpha = _alpha;
                  }

                  else // smoothing is off. Display bit by bit
                  {
                     _value = value;
                  }

                  // Only double and float are blended; other integer types are assigned as they
                  // are even with smoothing on.
                  if (alpha > 0)
                  {
                     if (value is double)
                        _value = (double)value * alpha + DoubleValue * (1 - alpha);

                     else if (value is float)
                        _value = (float)((float)value * alpha + SingleValue * (1 - alpha));

                         // if it is any other type - we simply assign it
                     else
                        _value = value;
                  }
               }

               // Values come on the Modbus thread: the repaint is queued on the UI thread.
               if (this.InvokeRequired)
                  this.BeginInvoke ((MethodInvoker)this.Invalidate);
               else
                  this.Invalidate ();

               if (_valueChanged != null)
               {
                  // we supose that reading takes place in the background thread,
                  // so Value assign also occurs in the same thread
                  try
                  {
                     // Notification is posted to the UI context captured at construction, so
                     // handlers run on the UI thread after the setter returns; any exception from
                     // posting is swallowed.
                     _uiCtx.Post ((state) =>
                     {
                        EventHandler handler = _valueChanged;
                        if (handler != null)
                           handler.Invoke (state, EventArgs.Empty);
                     }, this);
                  }
                  catch (Exception)
                  {
                  }
               }
            }

         }
      }

      /// <summary>
      /// Gets or sets data source path. If set MUST be agreed with Value member and tag path (if specified)
      /// </summary>
      [DefaultValue("")]
      public string DataSourcePath
      {
         get { return _sourcePath; }
         set { _sourcePath = value; }
      }

      #endregion

      protected override void Dispose (bool disposing)
      {
         if (disposing && (components != null))
            components.Dispose ();
         base.Dispose (disposing);
      }

      private void InitializeComponent ()
      {
      }
   }
}
