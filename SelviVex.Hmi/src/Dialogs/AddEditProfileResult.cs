using System.Windows.Forms;
using SelviVex.Hmi.Compounds;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Bundles a DialogResult with RegulatorProfileValues so both can travel as one value. Being a
    /// struct, it is copied on assignment.
    /// </summary>
    public struct AddEditProfileResult
    {
        #region Fields

        private DialogResult _dialogResult;
        private RegulatorProfileValues _values;

        #endregion

        #region Properties

        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }

        public RegulatorProfileValues Values
        {
            get { return _values; }
            set { _values = value; }
        }

        #endregion
    }
}
