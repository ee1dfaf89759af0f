/*
 * A control that fills its whole area with a horizontal gray gradient, using
 * transparent-background support so nothing behind it is painted over first.
 * SetBlendTriangularShape with focus 0.4 puts the DarkGray end colour at 40% of the width and
 * falls back to Gray at both edges.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Drawing2D = System.Drawing.Drawing2D;

namespace SelviVex.Widgets.Data
{
   public class Electrode : Control
   {
      public Electrode ()
      {
         SetStyle (ControlStyles.UserPaint |
                   ControlStyles.SupportsTransparentBackColor |
                   ControlStyles.AllPaintingInWmPaint |
                   ControlStyles.DoubleBuffer, true);
         InitializeComponent();
         BackColor = Color.Transparent;
      }

      protected override void OnPaint (PaintEventArgs e)
      {
         // Built from Width and Height rather than ClientRectangle, so the fill always starts at
         // the control's origin.
         var rect = new Rectangle(0,0,Width,Height);
         base.OnPaint (e);

         var g = e.Graphics;

         using (var brush= new Drawing2D.LinearGradientBrush (rect, Color.Gray, Color.DarkGray, Drawing2D.LinearGradientMode.Horizontal))
         {
            brush.SetBlendTriangularShape (0.4f);
            g.FillRectangle (brush, rect);
         }
      }

      protected override void Dispose (bool disposing)
      {
         if (disposing && components != null) components.Dispose ();
         base.Dispose (disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent ()
      {
         SuspendLayout ();
         ResumeLayout (false);
      }

      #endregion
   }
}
