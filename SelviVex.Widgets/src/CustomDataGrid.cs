/*
 * Extends the classic DataGrid with hooks for paging and scrolling from outside. It raises
 * PageMove when Page Up or Page Down is pressed, exposes the horizontal scroll bar's range and
 * value, and reads the grid's first visible row by reflection. It scrolls to a row or column by
 * calling the grid's protected scroll handlers with a LargeIncrement event that carries the target
 * position. Key handling only observes: every message still goes on to the base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Permissions; 

namespace SelviVex.Widgets
{
    public class CustomDataGrid : System.Windows.Forms.DataGrid
    {
        /// <summary>
        /// Window message id for key down, the only one tested in ProcessKeyPreview.
        /// </summary>
        private const uint WM_KEYDOWN = 0x0100;
        private const uint WM_KEYUP = 0x0101;
        public event KeyEventHandler PageMove;

        #region Constructor

        public CustomDataGrid() : base() 
        {
            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// Range and value of the grid's built-in horizontal scroll bar. As with any ScrollBar,
        /// setting the value outside Minimum..Maximum throws.
        /// </summary>
        public int MaxHorizScroll { get { return this.HorizScrollBar.Maximum; } }
        public int MinHorizScroll { get { return this.HorizScrollBar.Minimum; } }
        public int HorizScrollValue 
        {
            get { return this.HorizScrollBar.Value; }
            set { this.HorizScrollBar.Value = value; }
        }
        /// <summary>
        /// Makes the same call as ScrollToColumn, but without the DataSource check.
        /// </summary>
        public void HorizScrollTo(int pos)
        {
            GridHScrolled(this, new System.Windows.Forms.ScrollEventArgs(ScrollEventType.LargeIncrement, pos));
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            // Masking with KeyCode drops the Shift, Ctrl and Alt bits. Shift+Page Up therefore
            // still counts as Prior, and the KeyEventArgs built below carries only the bare key.
            Keys vk = ((Keys)(int)m.WParam) & Keys.KeyCode;

            if (m.Msg == WM_KEYDOWN)
            {
                // The event fires on key down only, so a single press raises PageMove once.
                if (vk == Keys.Prior || vk == Keys.Next)
                {
                    if (PageMove != null)
                    {
                        KeyEventArgs e = new KeyEventArgs(vk);
                        this.PageMove(this, e);
                    }
                }
            }

            // Always passes the message on, so PageMove handlers cannot stop the grid's own
            // paging.
            return base.ProcessKeyPreview(ref m);
        }


        public int FirstVisibleRow 
        { 
            get 
            {
                // Reads a non-public instance field by name. This depends on DataGrid having a
                // field called firstVisibleRow; InvokeMember throws if it does not.
                System.Type typ = typeof(System.Windows.Forms.DataGrid);
 
                return (int) typ.InvokeMember("firstVisibleRow", 
                                                            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField,
                                                            null, this, null);
            }
        } // access the "private" firstVisibleRow

        /// <summary>
        /// Does nothing while no DataSource is set. Otherwise it hands column to the grid's
        /// protected horizontal scroll handler as the new scroll value.
        /// </summary>
        public void ScrollToColumn(int column) 
        {
            if (DataSource != null)
                this.GridHScrolled(this, new System.Windows.Forms.ScrollEventArgs(ScrollEventType.LargeIncrement, column));
        }

        /// <summary>
        /// Same as ScrollToColumn, but for rows, through the vertical scroll handler.
        /// </summary>
        public void ScrollToRow(int row) 
        {
            if (DataSource != null)
                this.GridVScrolled(this, new System.Windows.Forms.ScrollEventArgs(ScrollEventType.LargeIncrement, row));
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
