/*
 * A label that works as a clickable sort header for one column and shows a small triangle for the
 * current direction. A click on a sortable header moves it to Ascending, or to Descending if it
 * was already Ascending. It then raises Sorted with the column member and direction, and resets
 * every other SortableColumnHeader in the same parent to Unsorted, so that only one header shows a
 * sort at a time. Every real change of State repaints the header and raises SortStateChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SelviVex.Widgets
{
    public class SortableColumnHeader : CustomLabel
    {
        public enum SortState
        {
            Unsorted,
            Ascending,
            Descending
        }

        public delegate void SortEventHandler(object sender, string columnMember, ListSortDirection direction);
        public event SortEventHandler Sorted;

        public event EventHandler SortStateChanged;

        public string ColumnMember 
        {
            get { return _columnMember; }
            set { _columnMember = value; }
        }
    
        /// <summary>
        /// Clicks are ignored until this is set to true; the hand cursor shows the user that the
        /// header can be clicked.
        /// </summary>
        public bool Sortable
        {
            get { return _sortable;}
            set 
            {
                _sortable = value;
                if (_sortable)
                    Cursor = Cursors.Hand;
                else
                    Cursor = Cursors.Default;
            }
        }

        protected SortState State
        {
            get { return _sortState; }
            // Does nothing when the value is unchanged, so resetting a sibling that is already
            // Unsorted neither repaints it nor fires SortStateChanged.
            private set
            {
                if (_sortState != value)
                {
                    _sortState = value;
                    OnSortStateChanged( this );
                }
            }
        }
        

        public SortableColumnHeader()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        public SortableColumnHeader(string caption, string memeber)
            : this()
        {
            Text = caption;
            _columnMember = memeber;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint( e );
            if (_sortState == SortState.Unsorted)
                return;
            // The triangle is drawn pointing down; for Ascending it is rotated 180 degrees so that
            // it points up. It is placed 20 px in from the right edge of the clip rectangle and 5
            // px from the top.
            Image img = CreateTriangleImage( );
            if (_sortState == SortState.Ascending)
                img.RotateFlip( RotateFlipType.Rotate180FlipNone );
            e.Graphics.DrawImage(img, e.ClipRectangle.Width-20, 5);
            e.Graphics.Flush( );
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!_sortable)
                return;

            // Alternates between the two directions: Unsorted or Descending goes to Ascending, and
            // Ascending goes to Descending, so each click changes the state.
            if (_sortState != SortState.Ascending)
                State = SortState.Ascending;
            else
                State = SortState.Descending;

            // Subscribers are notified before the sibling headers are reset.
            if (Sorted != null)
                Sorted(this, ColumnMember,
                State == SortState.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);

            UpdateInLineHeaders();
        }

        protected virtual void OnSortStateChanged(object sender)
        {
            Invalidate();
            if (SortStateChanged != null)
                SortStateChanged( this, EventArgs.Empty );
        }

        /// <summary>
        /// Walks every control in Parent.Controls, so the header must already be placed in a
        /// container when it is clicked.
        /// </summary>
        private void UpdateInLineHeaders()
        {
            foreach (Control ctrl in Parent.Controls)
            {
                SortableColumnHeader lh = ctrl as SortableColumnHeader;
                if (lh!=null)
                {
                    if (lh != this)
                        lh.State = SortState.Unsorted;
                }
            }
        }

        /// <summary>
        /// Makes a new 12 by 12 bitmap on every paint, with an outlined, gray-filled, anti-aliased
        /// triangle whose tip is at (5, 10).
        /// </summary>
        private Image CreateTriangleImage()
        {
            Image img = new Bitmap( 12, 12 );
            PointF[] pts = new PointF[]
			{
				new PointF(1, 1),
				new PointF(10, 1),
				new PointF(5, 10)
			};
            using (Graphics g = Graphics.FromImage( img ))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawPolygon( Pens.Black, pts );
                g.FillPolygon( Brushes.DarkGray, pts );

                g.Flush( );
            }
            return img;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Sortable methods & properties
        private string _columnMember;
        private bool _sortable = false;

        #endregion

        #region State methods & properties

        private SortState _sortState = SortState.Unsorted;

        #endregion

        private System.ComponentModel.IContainer components;
    }
}
