/*
 * Binds a chosen variable to one of four pencils of the EventLogViewer form and sets which of that
 * pencil's controls are visible, tagged and checked. Select first points local variables at the
 * chosen pencil's bevels, checkboxes, radio buttons and fitting boxes. It then stores the new
 * variable in VarP1 to VarP4 and compares it with the previous one, and the _first flag also
 * counts as a change. For an unchanged variable it calls SaveShownCurves before the checkboxes are
 * cleared, and calls ResetShownCurves at the end when show is true. In between it calls
 * SelectAxis, SelectDefaultScale when needed and SetScale every time, and lays out three-phase or
 * single-series controls by chart mode.
 */
namespace SelviVex.Hmi.Dialogs
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using SelviVex.Model;
	using SelviVex.Widgets;

	/// <summary>
	/// The EventLogViewer window allows to select the expression to publish and the viewer type to show the trends contained inside the event log package.
	/// </summary>
	public partial class EventLogViewer : Form
	{
		#region Enumeration Fields
		/// <summary>
		/// Type of external data loaded to be displayed inside the UI
		/// </summary>
		private enum ExternalVariableSelectorType
		{
			/// <summary>
			/// None
			/// </summary>
			None,

			/// <summary>
			/// Trends External data loaded
			/// </summary>
			Trends,

			/// <summary>
			/// Loaded data to show on the EventLog Grid
			/// </summary>
			EventAndHeat,

			/// <summary>
			/// Generic type data(all type of browsed UI data set)
			/// </summary>
			Generic,

			/// <summary>
			/// Loaded data to show on the heat sheet grid
			/// </summary>
			HeatSheets
		}
		#endregion

		#region Constants

		/// <summary>
		/// Midnight of 1 January 1970, the Unix epoch, as a DateTime whose Kind is Unspecified.
		/// </summary>
		private static readonly DateTime IsoTime = new DateTime(1970, 1, 1);

		#endregion

		#region Inner Types

		private delegate void CreateShowCurveCkbDelegate(CustomCheckBox ckb, string varId, string label, SelviVex.Widgets.Data.ChartSerieProperties properties);

		private delegate void CreateShowCurveRdbDelegate(CustomRadioButton rdb, string varId, string label, SelviVex.Widgets.Data.ChartSerieProperties properties);

		private delegate void ExportLogs(bool askForOpen);
		#endregion

		/// <summary>
		/// Types of groups to aggregate data
		/// </summary>
		private enum SerieGroupType
		{
			/// <summary>
			/// Count 
			/// </summary>
			Count = 1,

			/// <summary>
			/// Sum
			/// </summary>
			Sum = 2,

			/// <summary>
			/// Average
			/// </summary>
			Avg = 3,

			/// <summary>
			/// Standard Deviation
			/// </summary>
			Stdev = 4,

			/// <summary>
			/// Minimum
			/// </summary>
			Min = 5,

			/// <summary>
			/// Maximun 
			/// </summary>
			Max = 6
		}
		#region Methods

		#region Select

		/// <summary>
		/// Pencil picks the control set (1 to 4), threePhase picks per-phase boxes over a
		/// single-series box, and show allows boxes to be checked by default when the variable
		/// changes; curve1 to curve3 become the controls' tags.
		/// </summary>
		public void Select(string axisName, bool threePhase, string curve1, string curve2, string curve3, string variable, short pencil, bool show)
		{
			// Pencil 1's controls are the defaults, and only the switch below replaces them, so
			// any pencil value outside 2 to 4 works on pencil 1's controls.
			BevelControl bvlPencilPh1 = this.bvlPencil1Ph1, bvlPencilPh2 = this.bvlPencil1Ph2, bvlPencilPh3 = this.bvlPencil1Ph3, bvlPencilA = this.bvlPencil1A;
			CustomCheckBox ckbPencilPh1 = this.ckbPencil1Ph1, ckbPencilPh2 = this.ckbPencil1Ph2, ckbPencilPh3 = this.ckbPencil1Ph3, ckbPencilS = this.ckbPencil1S, ckbPencilA = this.ckbPencil1A;
			BevelControl colorP = this.bvlColorP1;
			CustomRadioButton chkPh1 = this.rdbPencil1Ph1, chkPh2 = this.rdbPencil1Ph2, chkPh3 = this.rdbPencil1Ph3, chkV0 = this.rdbPencil1A;
			// The fitting locals stay null for pencil 1, so the Scatter fitting block further down
			// never runs for it.
			CustomCheckBox fitPencilPh1 = null, fitPencilPh2 = null, fitPencilPh3 = null, fitPencilS = null, fitPencilA = null;
			BevelControl fittingPh1 = null, fittingPh2 = null, fittingPh3 = null, fittingV0 = null, fittingS = null;
			// Captured before the switch overwrites the stored variable, so it holds the previous
			// selection that the change test below compares against.
			string variableP1 = this.VarP1;
			bool valueChanged = false;
			#region Pencil identification
			switch(pencil)
			{
				case 1:
					this.VarP1 = variable;
					break;
				case 2:
					bvlPencilPh1 = this.bvlPencil2Ph1;
					bvlPencilPh2 = this.bvlPencil2Ph2;
					bvlPencilPh3 = this.bvlPencil2Ph3;
					bvlPencilA = this.bvlPencil2A;
					ckbPencilPh1 = this.ckbPencil2Ph1;
					ckbPencilPh2 = this.ckbPencil2Ph2;
					ckbPencilPh3 = this.ckbPencil2Ph3;
					ckbPencilS = this.ckbPencil2S;
					ckbPencilA = this.ckbPencil2A;
					colorP = this.bvlColorP2;
					variableP1 = this.VarP2;
					chkPh1 = this.rdbPencil2Ph1;
					chkPh2 = this.rdbPencil2Ph2;
					chkPh3 = this.rdbPencil2Ph3;
					chkV0 = this.rdbPencil2A;
					fitPencilPh1 = this.ckbCurveFit2Ph1;
					fitPencilPh2 = this.ckbCurveFit2Ph2;
					fitPencilPh3 = this.ckbCurveFit2Ph3;
					fitPencilA = this.ckbCurveFit2A;
					fitPencilS = this.ckbCurveFit2Ph1;
					fittingPh1 = this.blvFitting2Ph1;
					fittingPh2 = this.blvFitting2Ph2;
					fittingPh3 = this.blvFitting2Ph3;
					fittingV0 = this.blvFitting2A;
					fittingS = this.blvFitting2Ph1;

					this.VarP2 = variable;
					break;
				case 3:
					bvlPencilPh1 = this.bvlPencil3Ph1;
					bvlPencilPh2 = this.bvlPencil3Ph2;
					bvlPencilPh3 = this.bvlPencil3Ph3;
					bvlPencilA = this.bvlPencil3A;
					ckbPencilPh1 = this.ckbPencil3Ph1;
					ckbPencilPh2 = this.ckbPencil3Ph2;
					ckbPencilPh3 = this.ckbPencil3Ph3;
					ckbPencilS = this.ckbPencil3S;
					ckbPencilA = this.ckbPencil3A;
					colorP = this.bvlColorP3;
					variableP1 = this.VarP3;
					chkPh1 = this.rdbPencil3Ph1;
					chkPh2 = this.rdbPencil3Ph2;
					chkPh3 = this.rdbPencil3Ph3;
					chkV0 = this.rdbPencil3A;
					fitPencilPh1 = this.ckbCurveFit3Ph1;
					fitPencilPh2 = this.ckbCurveFit3Ph2;
					fitPencilPh3 = this.ckbCurveFit3Ph3;
					fitPencilA = this.ckbCurveFit3A;
					fitPencilS = this.ckbCurveFit3Ph1;
					fittingPh1 = this.blvFitting3Ph1;
					fittingPh2 = this.blvFitting3Ph2;
					fittingPh3 = this.blvFitting3Ph3;
					fittingV0 = this.blvFitting3A;
					fittingS = this.blvFitting3Ph1;

					this.VarP3 = variable;
					break;
				// Pencil 4 leaves the radio-button locals pointing at pencil 1's buttons, which is
				// why the later radio-button code is guarded by pencil < 4.
				case 4:
					bvlPencilPh1 = this.bvlPencil4Ph1;
					bvlPencilPh2 = this.bvlPencil4Ph2;
					bvlPencilPh3 = this.bvlPencil4Ph3;
					bvlPencilA = this.bvlPencil4A;
					ckbPencilPh1 = this.ckbPencil4Ph1;
					ckbPencilPh2 = this.ckbPencil4Ph2;
					ckbPencilPh3 = this.ckbPencil4Ph3;
					ckbPencilS = this.ckbPencil4S;
					ckbPencilA = this.ckbPencil4A;
					colorP = this.bvlColorP4;
					variableP1 = this.VarP4;
					fitPencilPh1 = this.ckbCurveFit4Ph1;
					fitPencilPh2 = this.ckbCurveFit4Ph2;
					fitPencilPh3 = this.ckbCurveFit4Ph3;
					fitPencilA = this.ckbCurveFit4A;
					fitPencilS = this.ckbCurveFit4Ph1;
					fittingPh1 = this.blvFitting4Ph1;
					fittingPh2 = this.blvFitting4Ph2;
					fittingPh3 = this.blvFitting4Ph3;
					fittingV0 = this.blvFitting4A;
					fittingS = this.blvFitting4Ph1;

					this.VarP4 = variable;
					break;
			}
			#endregion 
			// For example, VarP2 "X" reselected as "X" with _first false gives false, while a
			// first call always counts as a change.
			valueChanged = !variableP1.Equals(variable) || this._first;

			if (!valueChanged)
			{
				// Runs before the checkboxes are cleared below, so it sees their current checked
				// state.
				this.SaveShownCurves();
			}

			// Read up front because the row checkboxes are used later as the default phase
			// selection on a changed variable.
			bool row1 = this.ckbRow1.Checked;
			bool row2 = this.ckbRow2.Checked;
			bool row3 = this.ckbRow3.Checked;
			bool row4 = this.ckbRow4.Checked;

			// Every box of the pencil starts unchecked and untagged, so curves from the previous
			// variable do not stay selected.
			ckbPencilPh1.Checked = ckbPencilPh2.Checked = ckbPencilPh3.Checked = ckbPencilS.Checked = ckbPencilA.Checked = false;
			// "None" passes an empty axis name to SelectAxis instead of axisName.
			if (variable == "None")
			{
				this.SelectAxis(string.Empty, pencil);
			}
			else
			{
				this.SelectAxis(axisName, pencil);
			}
			ckbPencilPh1.Tag = string.Empty;
			ckbPencilPh2.Tag = string.Empty;
			ckbPencilPh3.Tag = string.Empty;
			ckbPencilS.Tag = string.Empty;
			ckbPencilA.Tag = string.Empty;

			// The default scale is skipped when nothing changed, and never used for a
			// Redimensionable chart.
			if (valueChanged && this._chartModelType != ChartModelType.Redimensionable)
			{
				this.SelectDefaultScale(pencil, variable);
			}

			if (variable == "None")
			{
				// Without this guard, pencil 4 would hide pencil 1's radio buttons.
				if (pencil < 4)
				{
					if (chkPh1 != null)
					{
						chkPh1.Visible = false;
					}
					if (chkPh2 != null)
					{
						chkPh2.Visible = false;
					}
					if (chkPh3 != null)
					{
						chkPh3.Visible = false;
					}
					if (chkV0 != null)
					{
						chkV0.Visible = false;
					}
				}
				bvlPencilPh1.Visible = ckbPencilPh1.Visible = false;
				bvlPencilPh2.Visible = ckbPencilPh2.Visible = false;
				bvlPencilPh3.Visible = ckbPencilPh3.Visible = false;
				bvlPencilA.Visible = ckbPencilA.Visible = false;
				colorP.Visible = ckbPencilS.Visible = false;
			}
			else
			{
				if (threePhase)
				{
					ckbPencilPh1.Tag = curve1;
					ckbPencilPh2.Tag = curve2;
					ckbPencilPh3.Tag = curve3;
					// The average curve's tag is curve1 with trailing 1, 2 and 3 characters
					// removed, for example "Curr1" becomes "Curr"; TrimEnd strips every trailing
					// one, so "I12" becomes "I".
					ckbPencilA.Tag = curve1.TrimEnd(new char[] { '1', '2', '3' });
					colorP.Visible = ckbPencilS.Visible = false;
					// In Scatter and XYColor, pencil 1 names the X axis and clears the second Y
					// axis name. Its phases switch from checkboxes to radio buttons, so only one
					// curve can be picked.
					if ((this._mode == ChartType.Scatter || this._mode == ChartType.XYColor) && pencil == 1)
					{
						this.graphEvent.XAxisName = this.lblPencil1.Text;
						this.graphEvent.YAxis2Name = string.Empty;
						chkV0.Text = "Avg";
						chkV0.Tag = curve1.TrimEnd(new char[] { '1', '2', '3' });
						chkPh1.Tag = curve1;
						chkPh2.Tag = curve2;
						chkPh3.Tag = curve3;
						chkV0.Location = new Point(11, 163);
						chkPh1.Visible = chkPh2.Visible = chkPh3.Visible = chkV0.Visible = true;
						ckbPencilPh1.Visible = ckbPencilPh2.Visible = ckbPencilPh3.Visible = false;
						bvlPencilPh1.Visible = bvlPencilPh2.Visible = bvlPencilPh3.Visible = false;
						bvlPencilA.Visible = ckbPencilA.Visible = false;
					}
					else if (this._mode == ChartType.XYColor)
					{
						if (pencil < 4)
						{
							chkV0.Text = "Avg";
							chkV0.Tag = curve1.TrimEnd(new char[] { '1', '2', '3' });
							chkPh1.Tag = curve1;
							chkPh2.Tag = curve2;
							chkPh3.Tag = curve3;
							chkV0.Location = new Point(11, 163);
							chkPh1.Visible = chkPh2.Visible = chkPh3.Visible = chkV0.Visible = true;
						}
						ckbPencilPh1.Visible = ckbPencilPh2.Visible = ckbPencilPh3.Visible = false;
						bvlPencilPh1.Visible = bvlPencilPh2.Visible = bvlPencilPh3.Visible = false;
						bvlPencilA.Visible = ckbPencilA.Visible = false;
					}
					else
					{
						// In the other modes each phase and the average get their own checkbox, so
						// several curves can be shown at once.
						ckbPencilPh1.Visible = ckbPencilPh2.Visible = ckbPencilPh3.Visible = true;
						bvlPencilPh1.Visible = bvlPencilPh2.Visible = bvlPencilPh3.Visible = true;
						bvlPencilA.Visible = ckbPencilA.Visible = true;
						if (pencil < 4)
						{
							if (chkPh1 != null)
							{
								chkPh1.Visible = false;
							}
							if (chkPh2 != null)
							{
								chkPh2.Visible = false;
							}
							if (chkPh3 != null)
							{
								chkPh3.Visible = false;
							}
							if (chkV0 != null)
							{
								chkV0.Visible = false;
							}
						}
						// Default checks apply only to a newly chosen variable; an unchanged one
						// is left for ResetShownCurves.
						if (valueChanged && show)
						{
							if (this._first)
							{
								// On the first call the regulator's phase decides, for example
								// Phase2 checks only Ph2, and Undefined checks all three phases;
								// the average box stays unchecked.
								ckbPencilPh1.Checked = this._info.Phase == RegulatorPhase.Phase1 || this._info.Phase == RegulatorPhase.Undefined;
								ckbPencilPh2.Checked = this._info.Phase == RegulatorPhase.Phase2 || this._info.Phase == RegulatorPhase.Undefined;
								ckbPencilPh3.Checked = this._info.Phase == RegulatorPhase.Phase3 || this._info.Phase == RegulatorPhase.Undefined;
							}
							else if (row1 || row2 || row3 || row4)
							{
								// Later calls copy the four row checkboxes, with row 4 driving the
								// average box.
								ckbPencilPh1.Checked = row1;
								ckbPencilPh2.Checked = row2;
								ckbPencilPh3.Checked = row3;
								ckbPencilA.Checked = row4;
							}
							else
							{
								// If no row is checked, the phase-based default from the first
								// call is used again.
								ckbPencilPh1.Checked = this._info.Phase == RegulatorPhase.Phase1 || this._info.Phase == RegulatorPhase.Undefined;
								ckbPencilPh2.Checked = this._info.Phase == RegulatorPhase.Phase2 || this._info.Phase == RegulatorPhase.Undefined;
								ckbPencilPh3.Checked = this._info.Phase == RegulatorPhase.Phase3 || this._info.Phase == RegulatorPhase.Undefined;
							}
						}
					}
				}
				else
				{
					// An empty or null curve1 falls back to axisName as the series tag.
					ckbPencilS.Tag = string.IsNullOrEmpty(curve1) ? axisName : curve1;
					ckbPencilS.Text = axisName;
					bvlPencilPh1.Visible = ckbPencilPh1.Visible = false;
					bvlPencilPh2.Visible = ckbPencilPh2.Visible = false;
					bvlPencilPh3.Visible = ckbPencilPh3.Visible = false;
					bvlPencilA.Visible = ckbPencilA.Visible = false;
					if (pencil < 4)
					{
						if (chkPh1 != null)
						{
							chkPh1.Visible = false;
						}
						if (chkPh2 != null)
						{
							chkPh2.Visible = false;
						}
						if (chkPh3 != null)
						{
							chkPh3.Visible = false;
						}
						if (chkV0 != null)
						{
							chkV0.Visible = false;
						}
					}
					// The single-series variant of pencil 1 as the X axis: one radio button takes
					// over the single box's place and size.
					if ((this._mode == ChartType.Scatter || this._mode == ChartType.XYColor) && pencil == 1)
					{
						this.graphEvent.XAxisName = this.lblPencil1.Text;
						this.graphEvent.YAxis2Name = string.Empty;
						chkV0.Tag = curve1;
						chkV0.Text = axisName;
						chkV0.Location = ckbPencilS.Location;
						chkV0.Size = ckbPencilS.Size;
						colorP.Visible = false;
						ckbPencilS.Visible = false;
						chkV0.Visible = true;
						if (valueChanged && show)
						{
							// Unchecking and then checking makes sure CheckedChanged fires even
							// when the button was already checked.
							chkV0.Checked = false;
							chkV0.Checked = true;
						}
					}
					else if (this._mode == ChartType.XYColor && pencil == 4)
					{
						// Pencil 4 has no role in XYColor and no radio buttons of its own (the
						// radio-button locals are pencil 1's), so only its own box is hidden.
						colorP.Visible = false;
						ckbPencilS.Visible = false;
					}
					else
					{
						colorP.Visible = true;
						ckbPencilS.Visible = true;
						// Force the layoutEventHandler to be called for checkboxes
						ckbPencilS.Show();
						if (valueChanged && show)
						{
							ckbPencilS.Checked = true;
						}
					}
				}
				// Runs only in Scatter mode for pencils 2 to 4, whose fitting locals are set. Each
				// fitting box and its bevel follow the visibility of the matching curve checkbox.
				if (this._mode == ChartType.Scatter && fitPencilPh1 != null && fitPencilPh2 != null && fitPencilPh3 != null && fitPencilA != null && fitPencilS != null)
				{
					// The tag pairs the pencil with the phase, for example "2|1" for pencil 2
					// phase 1.
					fitPencilPh1.Tag = string.Format("{0}|{1}", pencil, "1");
					fitPencilPh1.Text = "Ph 1";
					fitPencilPh1.Visible = fittingPh1.Visible = ckbPencilPh1.Visible;
					fitPencilPh2.Visible = fittingPh2.Visible = ckbPencilPh2.Visible;
					fitPencilPh3.Visible = fittingPh3.Visible = ckbPencilPh3.Visible;
					fitPencilA.Visible = fittingV0.Visible = ckbPencilA.Visible;
					// A visible single-series box reuses the Ph1 fitting box, relabelled "Fit" and
					// tagged, for example, "3|s".
					if (ckbPencilS.Visible)
					{
						fitPencilPh1.Visible = fittingS.Visible = ckbPencilS.Visible;
						fitPencilPh1.Text = "Fit";
						fitPencilPh1.Tag = string.Format("{0}|{1}", pencil, "s");
					}
				}
			}
			// Runs on every call, whether or not the variable changed or is "None".
			this.SetScale(pencil);

			// Only an unchanged variable takes this path, so the state saved before the checkboxes
			// were cleared is handed back to ResetShownCurves.
			if (!valueChanged && show)
			{
				this.ResetShownCurves(pencil);
			}
		}
		#endregion
		#endregion
	}
}
