/*
 * Carries a dialog's outcome together with two coefficient strings as a value that callers can
 * read but not change once it is built.
 */
#region Using Directives

using System.Windows.Forms;

#endregion Using Directives

namespace SelviVex.Hmi.Dialogs
{
    public struct EditPolynomialsResult
	{
		DialogResult _dialogResult;
        string _A;
        string _B;

        public DialogResult DialogResult { get { return _dialogResult; } }
        public string CoeffsA { get { return _A; } }
        public string CoeffsB { get { return _B; } }

        /// <summary>
        /// A default instance skips this constructor, leaving both strings null and the result
        /// DialogResult.None.
        /// </summary>
        public EditPolynomialsResult(DialogResult dr, string a, string b)
		{
			_dialogResult = dr;
            _A = a;
            _B = b;
		}
	}
}
