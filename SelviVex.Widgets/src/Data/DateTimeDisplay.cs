/*
 * Paints one DateTime as formatted text over a gradient background and shows it in either UTC or
 * local time. Setting Value stores the date, asks for a repaint and posts ValueChanged to the
 * SynchronizationContext captured in the constructor, so handlers run on that context even when
 * Value is set from a worker thread. The colours and gradient are static, so every instance shares
 * them, and VisualStyle switches them as one set. OnPaint reads DisplayValue, which applies Kind,
 * ShowKind and Format at paint time, so changes to those appear on the next repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Drawing2D = System.Drawing.Drawing2D;

namespace SelviVex.Widgets.Data
{
   [Designer(typeof(DataDisplayDesigner))]
   [DefaultEvent("ValueChanged")]
   public class DateTimeDisplay : Control, IDataDisplay
   {
      #region private fields

      /// <summary>
      /// The default DateTime has Year 1, which DisplayValue shows as the undefined text until a
      /// value is assigned.
      /// </summary>
      private DateTime _value;
      private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
      private string _format = @"MMMM dd, yyyy";
      /// <summary>
      /// The kind that is stamped onto _value before any conversion; Unspecified leaves _value
      /// untouched.
      /// </summary>
      private DateTimeKind _kind;
      /// <summary>
      /// Utc shows universal time; every other kind shows local time.
      /// </summary>
      private DateTimeKind _showKind;

      //backgraund worker thread components
      private SynchronizationContext _uiCtx;
      /// <summary>
      /// Changed only through the compare-exchange loops in the ValueChanged accessors, and read
      /// inside the posted callback.
      /// </summary>
      private EventHandler _valueChanged;

      private IContainer components;

      private string _sourcePath = string.Empty;
      /// <summary>
      /// One static tooltip serves every instance; each instance shows and hides it for itself.
      /// </summary>
      private static ToolTip _toolTip = new ToolTip ();

      /// <summary>
      /// These style fields are static, so setting VisualStyle restyles every DateTimeDisplay, but
      /// the setter does not repaint controls already on screen.
      /// </summary>
      private static WidgetStyle _style = WidgetStyle.Dark;

      private static Color _foreColor = Color.Lime;
      private static Color _backColor1 = Color.FromArgb (70, 70, 70);
      private static Color _backColor2 = Color.Black;
      private static Drawing2D.LinearGradientMode _gradientMode = Drawing2D.LinearGradientMode.Vertical;

      #endregion

      #region public interfaces

      #region component interfaces

      /// <summary>
      /// Gets and sets component style
      /// </summary>
      [DefaultValue(typeof(WidgetStyle), "Dark")]
      public static WidgetStyle VisualStyle
      {
         get { return _style; }
         set
         {
            _style = value;
            // A WidgetStyle value not listed here still updates _style but leaves the colours as
            // they were.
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
      /// Gets/sets date format
      /// </summary>
      [DefaultValue("MMMM dd, yyyy")]
      public string Format
      {
         get
         {
            return _format;
         }
         set
         {
            _format = value;
            // Reassigning Value runs its setter again, which repaints with the new format and also
            // raises ValueChanged.
            Value = _value;
         }
      }

      /// <summary>
      /// Gets/sets font size
      /// </summary>
      [DefaultValue(12f)]
      public float FontSize
      {
         get
         {
            return base.Font.Size;
         }
         set
         {
            // Invoke blocks the calling thread until the UI thread has replaced the font; the font
            // is always Tahoma in points, and only the size changes.
            if (this.InvokeRequired)
            {
               MethodInvoker del = delegate
               {
                  base.Font = new Font("Tahoma", value, base.Font.Style, GraphicsUnit.Point, 0);
               };
               this.Invoke (del);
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
      [DefaultValue(typeof(FontStyle), "Regular")]
      public FontStyle FontStyle
      {
         get
         {
            return base.Font.Style;
         }
         set
         {
            // Same pattern as FontSize: the size is kept and only the style is replaced.
            if (this.InvokeRequired)
            {
               MethodInvoker del = delegate
               {
                  base.Font = new Font("Tahoma", base.Font.Size, value, GraphicsUnit.Point , 0);
               };
               this.Invoke (del);
            }

            else
            {
               base.Font = new Font("Tahoma", Font.Size, value, GraphicsUnit.Point, 0);
            }
         }
      }

      /// <summary>
      /// Gets/sets text align
      /// </summary>
      [DefaultValue(typeof(System.Drawing.ContentAlignment), "MiddleCenter")]
      public ContentAlignment TextAlign
      {
         get
         {
            return _textAlign;
         }
         set
         {
            _textAlign = value;
            Invalidate();
         }
      }

      /// <summary>
      /// This hides the base property with a read-only getter, and the constructor sets
      /// base.TabStop to false.
      /// </summary>
      [DefaultValue(false)]
      public new bool TabStop
      {
         get
         {
            return base.TabStop;
         }
      }
      #endregion

      #region datetime display interfaces

      [Browsable (true)]
      [DefaultValue (DateTimeKind.Unspecified)]
      public DateTimeKind Kind
      {
         get { return _kind; }
         // The setter does not invalidate, so a new kind appears only at the next repaint.
         set { _kind = value; }
      }

      /// <summary>
      /// Computed on each paint from _value, Kind, ShowKind and Format, using the current UI
      /// culture.
      /// </summary>
      public string DisplayValue
      {
         get
         {
            // if 'Year' is 1 we will display "undefined"
            var dt = Kind == DateTimeKind.Unspecified ? _value : DateTime.SpecifyKind (_value, Kind);

            // The Year 1 check looks at the raw _value. Example: with Kind Utc and ShowKind
            // Unspecified, a stored 10:00 is treated as UTC and shown as 12:00 on a UTC+2 machine;
            // with Kind Unspecified, DateTime treats the value as UTC for ToLocalTime and as local
            // for ToUniversalTime.
            return _showKind == DateTimeKind.Utc
                     ? _value.Year == 1
                           ? Properties.Resources.Undefined
                           : dt.ToUniversalTime ().ToString (_format, CultureInfo.CurrentUICulture)
                     : _value.Year == 1
                           ? Properties.Resources.Undefined
                           : dt.ToLocalTime ().ToString (_format, CultureInfo.CurrentUICulture);
         }
      }
      #endregion

      #endregion

      public DateTimeDisplay ()
      {
         // Double buffering, together with painting everything in WM_PAINT, avoids flicker from
         // the separate background and text passes.
         SetStyle (ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
         InitializeComponent ();
         base.Font = new Font("Tahoma", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
         base.TabStop = false;
         // The control must be built on the UI thread. If no context exists there, _uiCtx is null,
         // Post throws inside Value, the catch swallows it, and ValueChanged never fires.
         _uiCtx = SynchronizationContext.Current;
      }

      #region event handlers

      /// <summary>
      /// The row of the ContentAlignment sets LineAlignment and the column sets Alignment: Top,
      /// Left map to Near, Middle, Center map to Center, and Bottom, Right map to Far.
      /// </summary>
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
         using (var brush = new SolidBrush(_foreColor))
            e.Graphics.DrawString (DisplayValue, base.Font, brush, cr, stringFormat);

         // The Dark style gets a sunken 3D edge; the other styles get a flat silver line.
         if (_style == WidgetStyle.Dark)
            ControlPaint.DrawBorder3D (e.Graphics, cr, Border3DStyle.SunkenOuter);
         else
            ControlPaint.DrawBorder (e.Graphics, cr, Color.Silver, ButtonBorderStyle.Solid);
      }

      /// <summary>
      /// This fills the whole client area with the shared gradient and does not call the base
      /// method.
      /// </summary>
      protected override void OnPaintBackground (PaintEventArgs pevent)
      {
         var rect = ClientRectangle;
         using (var linearGradientBrush= new Drawing2D.LinearGradientBrush (rect, _backColor1, _backColor2, _gradientMode))
            pevent.Graphics.FillRectangle (linearGradientBrush, rect);
      }

      protected override void OnMouseEnter (EventArgs e)
      {
         // The source path tooltip shows only when Shift alone is held as the mouse enters.
         if (ModifierKeys == Keys.Shift)
            _toolTip.Show (_sourcePath, this);
         base.OnMouseEnter (e);
      }

      protected override void OnMouseLeave (EventArgs e)
      {
         _toolTip.Hide (this);
         base.OnMouseLeave (e);
      }

      /// <summary>
      /// Each accessor reads the current list, builds a new combined or reduced delegate, and
      /// retries whenever another thread swapped the field in between.
      /// </summary>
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

      /// <summary>
      /// Non-DateTime input, null included, is ignored and the current value is kept.
      /// </summary>
      [DefaultValue(null)]
      object IDataDisplay.Value
      {
         get
         {
            return this.Value;
         }
         set
         {
            if (value is DateTime)
               this.Value = (DateTime)value;
         }
      }

      /// <summary>
      /// There is no equality check, so every assignment repaints and posts ValueChanged with this
      /// control as sender.
      /// </summary>
      public DateTime Value
      {
         get
         {
            return _value;
         }
         set
         {
            _value = value;
            this.Invalidate ();
            if (_valueChanged != null)
               try
               {
                  _uiCtx.Post ((state) =>
                  {
                     // The handler is read again inside the callback because subscribers may
                     // change between Post and its execution.
                     var handler = _valueChanged;
                     if (handler != null)
                        handler.Invoke (state, EventArgs.Empty);
                  }, this);
               }
               catch (Exception)
               {
               }
         }
      }

      /// <summary>
      /// Gets or sets data source path. If set MUST be agreed with Value (if any)
      /// </summary>
      [DefaultValue("")]
      public string DataSourcePath
      {
         // Shown as the Shift tooltip text.
         get { return _sourcePath; }
         set { _sourcePath = value; }
      }

      #endregion

      #region IDataDisplay Members


      /// <summary>
      /// Like Kind, the setter does not repaint.
      /// </summary>
      [DefaultValue (DateTimeKind.Unspecified)]
      public DateTimeKind ShowKind
      {
         get
         {
            return _showKind;
         }
         set
         {
            _showKind = value;
         }
      }

      #endregion

      /// <summary>
      /// Releases the designer container, when present, before the base control is disposed.
      /// </summary>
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
