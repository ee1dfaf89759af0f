/*
 * A RichTextBox whose selection alignment starts centred when constructed.
 */
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public class RichTextBoxEx : RichTextBox
    {
        public RichTextBoxEx()
            : base ()
        {
            this.SelectionAlignment =
            HorizontalAlignment.Center;
        }
    }
}
