using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    /// <summary>
    /// Structure containing result of adding charging step
    /// </summary>
    public struct AddChargeStepResult
    {
        /// <summary>
        /// As a struct, a default instance holds DialogResult.None and step 0 until a caller sets
        /// them.
        /// </summary>
        private DialogResult _dialogResult;
        private int _stepNumber;

        /// <summary>
        /// Dialog result
        /// </summary>
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }

        /// <summary>
        /// Step number after which new step should be inserted
        /// </summary>
        public int StepNumber
        {
            // The new step goes after this number; no range check is made here.
            get { return _stepNumber; }
            set { _stepNumber = value; }
        }
    }
}
