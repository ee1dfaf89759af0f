/*
 * Lets the operator pick one heat-sheet variable from grouped buttons in a modal dialog. Each
 * variable button carries a pipe-separated tag. VariableButton_Click splits that tag into
 * collection, variable, type, min and max, and stores them in fields that the caller reads through
 * read-only properties once the dialog returns OK. On load, the phase-specific captions are first
 * rewritten with the furnace's phase names, so the chosen display text includes them. A separate
 * button returns an explicit "none" choice.
 */
using System;
using System.Windows.Forms;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Dialogs
{
	public partial class HeatSheetVariables : Form
	{
		/// <summary>
		/// Defaults that stay in place until a button with a full five-part tag is clicked.
		/// </summary>
		private string _varSelectedType = "na";
		private string _minVal = "0";
		private string _maxVal = "0";

		public HeatSheetVariables()
		{
			InitializeComponent();
		}

		public string VariableSelectedType { get { return _varSelectedType; } }
		public string MaxValue { get { return _maxVal; } }
		public string MinValue { get { return _minVal; } }
		public string VariableSelectedDisplay { get { return _varSelectedDisplay; } }
		private string _varSelectedDisplay;

		public string CollectionSelected { get { return _collectionSelected; } }
		string _collectionSelected;
		public string VariableSelected { get { return _varSelected; } }
		string _varSelected;

		private void HeatSheetVariables_Load(object sender, EventArgs e)
		{
			string name1 = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase1");
			string name2 = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase2");
			string name3 = ModelManager.Instance.GetStringValue("FurnaceType.FullNamePhase3");

			// Captions come from the resources applied in InitializeComponent. Each Replace swaps
			// the literal, case-sensitive "PhN" token for the phase name and leaves text without
			// that token unchanged.
			btnIntErrorPh1.Text = btnIntErrorPh1.Text.Replace("Ph1", name1);
			btnIntErrorPh2.Text = btnIntErrorPh2.Text.Replace("Ph2", name2);
			btnIntErrorPh3.Text = btnIntErrorPh3.Text.Replace("Ph3", name3);
			btnRealPowerPh1.Text = btnRealPowerPh1.Text.Replace("Ph1", name1);
			btnRealPowerPh2.Text = btnRealPowerPh2.Text.Replace("Ph2", name2);
			btnRealPowerPh3.Text = btnRealPowerPh3.Text.Replace("Ph3", name3);
			btnApparentPowerPh1.Text = btnApparentPowerPh1.Text.Replace("Ph1", name1);
			btnApparentPowerPh2.Text = btnApparentPowerPh2.Text.Replace("Ph2", name2);
			btnApparentPowerPh3.Text = btnApparentPowerPh3.Text.Replace("Ph3", name3);
			btnAvgCurrentPh1.Text = btnAvgCurrentPh1.Text.Replace("Ph1", name1);
			btnAvgCurrentPh2.Text = btnAvgCurrentPh2.Text.Replace("Ph2", name2);
			btnAvgCurrentPh3.Text = btnAvgCurrentPh3.Text.Replace("Ph3", name3);
			btnReactivePowerPh1.Text = btnReactivePowerPh1.Text.Replace("Ph1", name1);
			btnReactivePowerPh2.Text = btnReactivePowerPh2.Text.Replace("Ph2", name2);
			btnReactivePowerPh3.Text = btnReactivePowerPh3.Text.Replace("Ph3", name3);
			btnPowerFactorPh1.Text = btnPowerFactorPh1.Text.Replace("Ph1", name1);
			btnPowerFactorPh2.Text = btnPowerFactorPh2.Text.Replace("Ph2", name2);
			btnPowerFactorPh3.Text = btnPowerFactorPh3.Text.Replace("Ph3", name3);
		}

		private void VariableButton_Click(object sender, EventArgs e)
		{
			// The tag layout is Collection|Variable|type|min|max. For example,
			// "Electrical|RealPower1|d|0|999" gives collection "Electrical", variable
			// "RealPower1", type "d" and the range 0 to 999.
			string[] varTags = ((Widgets.CustomButton)sender).Tag.ToString().Split('|');
			_collectionSelected = varTags[0];
			_varSelected = varTags[1];
			// A two-part tag such as "General|ControlMode" sets only the collection and variable,
			// so type, min and max keep their earlier values.
			if (varTags.Length >= 5)
			{
				_varSelectedType = varTags[2];
				_minVal = varTags[3];
				_maxVal = varTags[4];
			}
			_varSelectedDisplay = ((Widgets.CustomButton)sender).Text;
			// Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
			// caller.
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

        private void customButton1_Click(object sender, EventArgs e)
        {
            // Min and max keep their current values here; only the collection, variable, display
            // text and type are set.
            _collectionSelected = "na";
            _varSelected = "none";
            _varSelectedDisplay = "None";
            _varSelectedType = "na";
            this.DialogResult = DialogResult.OK;
        }
	}
}
