/*
 * Carries a dialog's outcome and the chosen variable name as a read-only value fixed at
 * construction.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SelviVex.Hmi.Dialogs
{
    public struct TrendVariableSelectorResult
	{
		DialogResult	_dialogResult;
		string 			_variable;


		public DialogResult DialogResult 
		{
			get { return _dialogResult; }
		}

		public string Variable 
		{
			get { return _variable; }
		}

		/// <summary>
		/// A default instance bypasses this constructor, leaving Variable null and DialogResult
		/// None.
		/// </summary>
		public TrendVariableSelectorResult(DialogResult res, string var)
		{
			_dialogResult = res;
			_variable = var;
		}
	} // end struct TrendVariableSelectorResult
}
