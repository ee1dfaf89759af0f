/*
 * Holds the outcome of a multi-selection dialog: the DialogResult it closed with and the array of
 * Item values chosen. Both are fixed by the constructor and exposed read-only.
 */
using System.Windows.Forms;

namespace SelviVex.Widgets
{
    public struct MultiSelectorResult
    {
        private DialogResult _dialogResult;
        private Item[] _values;
        public DialogResult DialogResult
        {
            get
            {
                return _dialogResult;
            }
        }

        public Item[] Values
        {
            get
            {
                return _values;
            }
        }

        public MultiSelectorResult(DialogResult res, Item[] values)
        {
            _dialogResult = res;
            _values = values;
        }
    }
}
