/*
 * Pairs a print dialog's result with the heat sheet print selection made in it.
 */
using System.Windows.Forms;

namespace SelviVex.Hmi {
    public class HeatSheetPrintDocSelection {
        public DialogResult DialogResult;

        public HeatSheetPrintSelectionBitmap PrintSelection;

        public HeatSheetPrintDocSelection() {
        }
    }
}
