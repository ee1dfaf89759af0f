using System;
using System.Windows.Forms;
using SelviVex.Widgets;
using SelviVex.Hmi.Client;
using System.ComponentModel;

namespace SelviVex.Hmi.Dialogs
{
	/// <summary>
	/// Used to edit a shaper point's parameters (could be positive or negative)
	/// </summary>
	public partial class EditShaperPoint : Form
	{
		double kMultiplier;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="xParamName">Name of X parameter (full name)</param>
		/// <param name="xParamPath">Path of X parameter</param>
		/// <param name="yParamName">Name of Y parameter (full name)</param>
		/// <param name="yParamPath">Path of Y parameter</param>
		public EditShaperPoint(string xParamName, string xParamPath, string yParamName, string yParamPath)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			
			// Set labels
			lblXparam.Text = xParamName.Replace("_N", "-").Replace("_P", "+");
			lblYparam.Text = yParamName.Replace("_N", "-").Replace("_P", "+");
			// The last label character is the side sign left by the replacements above, so "Y1_N"
			// gives "Y1- * K-". An empty Y name throws here.
			lblYparamK.Text = lblYparam.Text + " * K" + lblYparam.Text[lblYparam.Text.Length - 1];
			// Set button data
			btnXparam.DataSourcePath = xParamPath;
			btnYparam.DataSourcePath = yParamPath;

			// Init the panel
			ModelManager.Instance.Subscribe(pnlParameters);
			// Swaps the Y name inside its path for the side's gain name: K_N when the name
			// contains "_N." or ends with "_N", otherwise K_P.
			string kParameterPath = btnYparam.DataSourcePath.Replace(yParamName, (yParamName.Contains("_N.") || yParamName.EndsWith("_N")) ? "K_N" : "K_P");
			// The gain is read once, so the Y*K display keeps this value while the dialog is open.
			kMultiplier = ModelManager.Instance.GetDoubleValue(kParameterPath);
			dplyYK.Value = btnYparam.DoubleValue * kMultiplier;
		}

		/// <summary>
		/// Close the form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, EventArgs e)
		{
			ModelManager.Instance.Unsubscribe(pnlParameters);
			Close();
		}

		/// <summary>
		/// Change the X parameter value
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnXparam_Click(object sender, EventArgs e)
		{
			// The side comes from any '-' in the label, so a '-' elsewhere in the name also
			// selects the negative range.
			double minValue = (lblXparam.Text.Contains("-")) ? -10 : 0;
			double maxValue = (lblXparam.Text.Contains("-")) ? 0 : 10;
			KeypadResult result = Keypad.CaptureDouble(minValue, maxValue, btnXparam.DoubleValue, lblXparam.Text);
			if (result.DialogResult == DialogResult.OK)
			{
				ModelManager.Instance.SetValue(btnXparam.DataSourcePath, result.DoubleValue);
			}
		}

		/// <summary>
		/// Change the Y parameter value
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnYparam_Click(object sender, EventArgs e)
		{
			// Y is captured as a whole number, from -10000 to 0 or from 0 to 10000.
			int minValue = (lblYparam.Text.Contains("-")) ? -10000 : 0;
			int maxValue = (lblYparam.Text.Contains("-")) ? 0 : 10000;
			KeypadResult result = Keypad.CaptureInteger(minValue, maxValue, btnYparam.IntValue, lblYparam.Text);
			if (result.DialogResult == DialogResult.OK)
			{
				ModelManager.Instance.SetValue(btnYparam.DataSourcePath, result.IntValue);
				dplyYK.Value = btnYparam.DoubleValue * kMultiplier;
			}
		}
	}
}
