/*
 * Extends the standard combo box so that some entries can be shown but not chosen. Items equal to
 * an entry of DisabledItems are painted greyed. Picking one beeps and restores the earlier index,
 * and SelectedIndexChanged is not raised for it. Every item is owner-drawn on a steel-blue
 * gradient with a bevelled edge and a soft text shadow. OnClick stores the selection as it stands
 * at click time, and OnSelectedIndexChanged uses that stored index to roll back a refused pick.
 * SelectedElabledItemChanged follows the base event only when an enabled item becomes selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public class CustomComboBox : System.Windows.Forms.ComboBox
    {
        #region Events
        /// <summary>
        /// Raised after the base SelectedIndexChanged, and only when the newly selected item is not
        /// disabled; a refused or cleared selection raises neither event.
        /// </summary>
        public event EventHandler SelectedElabledItemChanged;
        #endregion

        #region Public Properties

        /// <summary>
        /// Items are matched with List.Contains, so by Equals against the objects in Items. Editing
        /// this list does not repaint the control; it takes effect at the next draw and the next
        /// selection check.
        /// </summary>
        private System.Collections.Generic.List<object> _disabledItems = new System.Collections.Generic.List<object>();
        public System.Collections.Generic.List<object> DisabledItems
        {
            get { return _disabledItems; }
        }

        /// <summary>
        /// Item at the index recorded by OnClick, or by an enabled selection made before any
        /// enabled click was recorded. Null while no index is recorded; the item is read from Items
        /// each time.
        /// </summary>
        public object PreviousSelectedItem
        {
            get
            {
                if (_lastSelectedIndex >= 0)
                    return Items[_lastSelectedIndex];

                return null;
            }
        }

        public int PreviousSelectedIndex
        {
            get { return _lastSelectedIndex; }
        }

        /// <summary>
        /// Like PreviousSelectedItem, but OnClick updates it only when the selection at click time
        /// is not in DisabledItems.
        /// </summary>
        public object PreviousEnabledSelectedItem
        {
            get
            {
                if (_lastEnabledSelectedIndex >= 0)
                    return Items[_lastEnabledSelectedIndex];

                return null;
            }
        }

        public int PreviousEnabledSelectedIndex
        {
            get { return _lastEnabledSelectedIndex; }
        }
        #endregion

        #region Constructor

        public CustomComboBox()
        {
            // Turns off the standard DoubleClick behaviour for this control.
            this.SetStyle(ControlStyles.StandardDoubleClick, false);

            InitializeComponent();

            this.Font = new Font("Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Size = new System.Drawing.Size(100, 30);
            // Owner drawing is what makes DrawItem fire. Without it the handler wired below is
            // never called, and disabled items would look like any other item.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.Cursor = Cursors.Hand;
            this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CustomComboBox_DrawItem);
        }
        #endregion

        #region Private Members

        /// <summary>
        /// -1 means nothing recorded yet. Both indices stay -1 until a click, or an enabled
        /// selection, sets them.
        /// </summary>
        private int _lastSelectedIndex = -1;
        private int _lastEnabledSelectedIndex = -1;

        #endregion

        #region Painting Event Handling Code

        /// <summary>
        /// Perform custom drawing of each combo box item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            //Paint background normally
            e.DrawBackground();

            // Two copies of the bounds: textRectangle stays fixed for the main text, while
            // rectangle is used for the fill and the edge lines.
            Rectangle textRectangle = e.Bounds;
            Rectangle rectangle = e.Bounds;

            //Draw Rectangle
            using (LinearGradientBrush brush = new LinearGradientBrush(
                rectangle, Color.SteelBlue, Color.Navy,
                LinearGradientMode.Vertical))
            {
                // The gradient covers the whole item, so the highlight painted by DrawBackground
                // for a selected item is hidden. Only the focus rectangle drawn at the end marks
                // it.
                e.Graphics.FillRectangle(brush, rectangle);
            }

            using (Pen pen = new Pen(Color.White, 1))
            {
                // White top and left lines with SteelBlue bottom and right lines give each item a
                // raised bevel; the -1 keeps every line inside the bounds.
                e.Graphics.DrawLine(pen, rectangle.X, rectangle.Y, rectangle.X, rectangle.Bottom - 1);
                e.Graphics.DrawLine(pen, rectangle.X, rectangle.Y, rectangle.Right - 1, rectangle.Y);
                pen.Color = Color.SteelBlue;
                e.Graphics.DrawLine(pen, rectangle.X + 1, rectangle.Bottom - 1, rectangle.Right - 1, rectangle.Bottom - 1);
                e.Graphics.DrawLine(pen, rectangle.Right - 1, rectangle.Y + 1, rectangle.Right - 1, rectangle.Bottom - 1);
            }

            // The check comes after the fill, so the edit area is still painted when there is no
            // selection (Index -1), just without text.
            if (e.Index < 0 || e.Index >= Items.Count)
                return;


            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            object item = Items[e.Index];
            String text = item == null ? String.Empty : item.ToString() ;
            // A KeyValuePair<string,string> item shows only its Value, instead of the "[key,
            // value]" text that ToString produces.
            if (item.GetType().IsGenericType && item.GetType() == typeof(KeyValuePair<String, System.String>))
                text = ((KeyValuePair<String, System.String>)item).Value;

            Rectangle shadowLocation = textRectangle;

            // Disabled items get the system greyed text and no shadow.
            if (_disabledItems.Contains(item))
            {
                //If disabled...
                ControlPaint.DrawStringDisabled(e.Graphics, text, e.Font, e.ForeColor, textRectangle, drawFormat);
            }
            else
            {
                using (SolidBrush shadowBrush1 = new SolidBrush(Color.FromArgb(50, Color.Black)))
                using (SolidBrush shadowBrush2 = new SolidBrush(Color.FromArgb(20, Color.Black)))
                {
                    // Five translucent copies are drawn before the main text. Tracing the offsets
                    // from (0,0) gives (0,1) and (1,0) at alpha 50, then (1,1), (0,2) and (2,0) at
                    // alpha 20: a shadow down and to the right.
                    shadowLocation.Offset(0, 1);
                    e.Graphics.DrawString(text, e.Font, shadowBrush1, shadowLocation, drawFormat);

                    shadowLocation.Offset(1, -1);
                    e.Graphics.DrawString(text, e.Font, shadowBrush1, shadowLocation, drawFormat);

                    shadowLocation.Offset(0, 1);
                    e.Graphics.DrawString(text, e.Font, shadowBrush2, shadowLocation, drawFormat);

                    shadowLocation.Offset(-1, 1);
                    e.Graphics.DrawString(text, e.Font, shadowBrush2, shadowLocation, drawFormat);

                    shadowLocation.Offset(2, -2);
                    e.Graphics.DrawString(text, e.Font, shadowBrush2, shadowLocation, drawFormat);
                }

                using (SolidBrush forecolorBrush = new SolidBrush(e.ForeColor))
                {
                    // Main text goes at the unshifted rectangle and is drawn last, so it sits over
                    // the shadow.
                    e.Graphics.DrawString(text, e.Font, forecolorBrush, textRectangle, drawFormat);
                }
            }
            drawFormat.Dispose();

            //Draw highlight overlay
            e.DrawFocusRectangle();
        }

        #endregion

        /// <summary>
        /// Records SelectedIndex as it stands when the control is clicked, before the base raises
        /// Click. The enabled index moves only if that item is not in DisabledItems.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                _lastSelectedIndex = SelectedIndex;
                if (!_disabledItems.Contains(Items[_lastSelectedIndex]))
                    _lastEnabledSelectedIndex = _lastSelectedIndex;
            }

            base.OnClick(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // A cleared selection returns early, so neither SelectedIndexChanged nor
            // SelectedElabledItemChanged is raised for it.
            if (SelectedIndex < 0)
                return;

            object item = Items[SelectedIndex];

            if (!_disabledItems.Contains(item))
            {
                // The base runs first, so SelectedIndexChanged handlers see the new index before
                // the custom event fires.
                base.OnSelectedIndexChanged(e);

                if (SelectedElabledItemChanged != null)
                    SelectedElabledItemChanged(this, e);

                // Until a click has recorded an enabled index, each enabled selection becomes the
                // rollback target used below.
                if (_lastEnabledSelectedIndex == -1)
                    _lastSelectedIndex = SelectedIndex;
            }
            else
            {
                // A disabled pick is refused. Setting SelectedIndex back re-enters this method,
                // which raises the normal events if the restored item is enabled. If the stored
                // index is -1, the selection is cleared and the method returns early.
                SystemSounds.Beep.Play();
                SelectedIndex = _lastSelectedIndex;
            }
        }




        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion


    }
}
