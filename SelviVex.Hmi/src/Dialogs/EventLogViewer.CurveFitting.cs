/*
 * Drives curve fitting and condition filtering on the event chart. Each fit checkbox's Tag encodes
 * "pencil|phase". The click handler decodes it, finds the series checkbox for that pencil and
 * phase, then adds or removes a companion "[Fit]" series on graphEvent and updates the matching
 * formula panel. A change of fit type, colour or filter conditions refits by unchecking each
 * checked fit box and running the click handler, then, when refitting, rechecking it and running
 * the handler again. Conditions are held both in lstConditions.Items and graphEvent.Conditions in
 * the same order, and every edit touches both. The memento pair saves, clears and restores sixteen
 * pencil checkbox states.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Media;
using System.Collections;

using SelviVex.Domain;
using SelviVex.Hmi;
using SelviVex.Hmi.Compounds;
using SelviVex.Hmi.Dialogs;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using ZedGraph;
#endregion

namespace SelviVex.Hmi.Dialogs
{
	public partial class EventLogViewer : System.Windows.Forms.Form
	{
		/// <summary>
		/// Toggles one fitted curve. With Tag "3|a", pencil 3's scale config and label are used,
		/// and the series checkbox for phase "a" supplies the data series.
		/// </summary>
		private void cmbCurveFitting_Click(object sender, EventArgs e)
		{
			CustomCheckBox ckb = sender as CustomCheckBox;
			FitCurveFormula fit = null;
			// Only fit boxes registered in _fitCurveFormula have a formula display, but the graph
			// update below runs for every fit box.
			if (_fitCurveFormula.ContainsKey(ckb))
			{
				fit = _fitCurveFormula[ckb];

				// ReorderFitPanel clears and re-adds controls in one of these panels, so layout is
				// suspended on all four and resumed once at the end.
				flpFitFormula1.SuspendLayout();
				flpFitFormula2.SuspendLayout();
				flpFitFormula3.SuspendLayout();
				flpFitFormula4.SuspendLayout();
				fit.Visible = ckb.Checked;
				ReorderFitPanel(fit);
				flpFitFormula1.ResumeLayout();
				flpFitFormula2.ResumeLayout();
				flpFitFormula3.ResumeLayout();
				flpFitFormula4.ResumeLayout();
			}

			// A Tag without '|' makes the [1] index throw. A non-numeric pencil part makes
			// int.Parse throw.
			int pencilId = int.Parse(ckb.Tag.ToString().Split(new char[] { '|' })[0]);
			string phase = ckb.Tag.ToString().Split(new char[] { '|' })[1];
			// Pencil 2 is the default, so an id other than 2, 3 or 4 fits against pencil 2's
			// config with an empty label.
			PencilConfig pc = _scalePencil2;
			string pencilText = string.Empty;
			switch (pencilId)
			{
				case 2:
					pc = _scalePencil2;
					pencilText = lblPencil2.Text;
					break;
				case 3:
					pc = _scalePencil3;
					pencilText = lblPencil3.Text;
					break;
				case 4:
					pc = _scalePencil4;
					pencilText = lblPencil4.Text;
					break;
			}
			// Nothing is fitted for a pencil with no variable. The formula entry's visibility has
			// already been toggled above, and the tooltip stays unchanged.
			if (pc.Variable == null || pc.Variable == "None" || pc.Variable == string.Empty)
			{
				return;
			}

			// The series checkbox's Tag is the series name on graphEvent (FillSerieY reads series
			// the same way). A Tag of "X" gives the fit curve name "X [Fit]".
			Control cckb = RetrieveCheckBox(pencilId, phase);
			if (cckb == null) return;
			string curveName = cckb.Tag.ToString() + " [Fit]";

			string formula = string.Empty;
			string r2Stricted = string.Empty;
			if (ckb.Checked)
			{
				// The fit is built from the data series and added as its own series, then drawn
				// solid, 2 px wide, in the fit checkbox's ForeColor.
				CurveFit f = CreateFit(cckb.Tag.ToString(), curveName, phase, ckb, pc);
				graphEvent.AddSerie(f.GetCurveFit());
				graphEvent.ShowCurve(curveName, ckb.ForeColor, pencilText, ChartSerieProperties.CreateCurveFit(f, ckb.ForeColor, DashStyle.Solid, 2f), null);
				graphEvent.UpdateView();

				formula = f.FitFormula;
				// The format keeps two to four decimals with a '.' separator: 0.98765 becomes
				// "0.9877", and 0.5 becomes "0.50".
				r2Stricted = f.r2.ToString("0.00##", CultureInfo.InvariantCulture);

				if (fit != null)
				{
					fit.SerieName = f.CurveName;
					fit.Formula = formula;
					fit.R2 = f.r2.ToString("0.00##", CultureInfo.InvariantCulture);
				}
			}
			else
			{
				// Removal runs in this order: hide, then drop the curve, then drop the series.
				// formula and r2Stricted stay empty here, so the tooltip reads ", r^2=".
				graphEvent.HideCurve(curveName, pencilText);
				graphEvent.RemoveCurve(curveName, pencilText);
				graphEvent.RemoveSerie(curveName);
				graphEvent.UpdateView();
			}

			toolTip1.SetToolTip(ckb, string.Format("{0}, r^2={1}", formula, r2Stricted));
		}
		/// <summary>
		/// Each flow panel owns a fixed group of four formula controls: 1–4, 5–8, 9–12 and 13–16.
		/// Clearing the owning panel and re-adding its group in that order keeps the entries in a
		/// stable order after a visibility change. If fcf is in none of the panels, nothing is
		/// touched.
		/// </summary>
		private void ReorderFitPanel(FitCurveFormula fcf)
		{
			FitCurveFormula formula1 = fitCurveFormula1;
			FitCurveFormula formula2 = fitCurveFormula2;
			FitCurveFormula formula3 = fitCurveFormula3;
			FitCurveFormula formula4 = fitCurveFormula4;
			FlowLayoutPanel panel = flpFitFormula1;
			bool found = false;

			if (flpFitFormula1.Contains(fcf))
			{
				found = true;
			}
			else if (flpFitFormula2.Contains(fcf))
			{
				formula1 = fitCurveFormula5;
				formula2 = fitCurveFormula6;
				formula3 = fitCurveFormula7;
				formula4 = fitCurveFormula8;
				panel = flpFitFormula2;
				found = true;
			}
			else if (flpFitFormula3.Contains(fcf))
			{
				formula1 = fitCurveFormula9;
				formula2 = fitCurveFormula10;
				formula3 = fitCurveFormula11;
				formula4 = fitCurveFormula12;
				panel = flpFitFormula3;
				found = true;
			}
			else if (flpFitFormula4.Contains(fcf))
			{
				formula1 = fitCurveFormula13;
				formula2 = fitCurveFormula14;
				formula3 = fitCurveFormula15;
				formula4 = fitCurveFormula16;
				panel = flpFitFormula4;
				found = true;
			}

			if (found)
			{
				panel.Controls.Clear();
				panel.Controls.Add(formula1);
				panel.Controls.Add(formula2);
				panel.Controls.Add(formula3);
				panel.Controls.Add(formula4);
			}
		}
		/// <summary>
		/// Maps a pencil number and phase key ("1", "2", "3", "a" or "s") to the checkbox whose Tag
		/// names the data series. For pencil 2 in XYColor mode, radio buttons are returned instead.
		/// Any other pencil or key yields null, which makes cmbCurveFitting_Click return early.
		/// </summary>
		private Control RetrieveCheckBox(int pencilId, string phase)
		{
			Control ckb = null;
			switch (pencilId)
			{
				case 2: switch (phase)
					{
						case "1":
							if (_mode == ChartType.XYColor)
							{
								ckb = rdbPencil2Ph1;
							}
							else
							{
								ckb = ckbPencil2Ph1;
							}
							break;
						case "2":
							if (_mode == ChartType.XYColor)
							{
								ckb = rdbPencil2Ph2;
							}
							else
							{
								ckb = ckbPencil2Ph2;
							}
							break;
						case "3":
							if (_mode == ChartType.XYColor)
							{
								ckb = rdbPencil2Ph3;
							}
							else
							{
								ckb = ckbPencil2Ph3;
							}
							break;
						case "a":
							if (_mode == ChartType.XYColor)
							{
								ckb = rdbPencil2A;
							}
							else
							{
								ckb = ckbPencil2A;
							}
							break;
						case "s":
							if (_mode == ChartType.XYColor)
							{
								ckb = rdbPencil2A;
							}
							else
							{
								ckb = ckbPencil2S;
							}
							break;
					}
					break;
				case 3: switch (phase)
					{
						case "1":
							ckb = ckbPencil3Ph1;
							break;
						case "2":
							ckb = ckbPencil3Ph2;
							break;
						case "3":
							ckb = ckbPencil3Ph3;
							break;
						case "a":
							ckb = ckbPencil3A;
							break;
						case "s":
							ckb = ckbPencil3S;
							break;
					}
					break;
				case 4: switch (phase)
					{
						case "1":
							ckb = ckbPencil4Ph1;
							break;
						case "2":
							ckb = ckbPencil4Ph2;
							break;
						case "3":
							ckb = ckbPencil4Ph3;
							break;
						case "a":
							ckb = ckbPencil4A;
							break;
						case "s":
							ckb = ckbPencil4S;
							break;
					}
					break;
			}

			return ckb;
		}

		/// <summary>
		/// The bevel's Tag names its fit checkbox, which is searched recursively through all child
		/// controls. If no control has that name, indexing the empty result throws. That exception,
		/// and any other, is caught and ignored.
		/// </summary>
		private void bvlCurveFitting_Click(object sender, EventArgs e)
		{
			BevelControl bvl = sender as BevelControl;
			try
			{
				CustomCheckBox ckb = this.Controls.Find(bvl.Tag.ToString(), true)[0] as CustomCheckBox;

				colorDialog.Color = bvl.BackColor;
				if (colorDialog.ShowDialog() == DialogResult.OK)
				{
					ckb.ForeColor = colorDialog.Color;
					bvl.BackColor = colorDialog.Color;

					// A checked fit is removed and re-added so the curve is redrawn in the newly
					// chosen colour.
					if (ckb.Checked)
					{
						ckb.Checked = false;
						cmbCurveFitting_Click(ckb, new EventArgs());
						ckb.Checked = true;
						cmbCurveFitting_Click(ckb, new EventArgs());
					}
				}
			}
			catch
			{ }
		}
		/// <summary>
		/// The radio button's Tag must be the name of a FitType member, or Enum.Parse throws.
		/// </summary>
		private void rdbFitting_Click(object sender, EventArgs e)
		{
			CustomRadioButton rdb = sender as CustomRadioButton;
			FitType ft = (FitType)Enum.Parse(typeof(FitType), rdb.Tag.ToString());

			// Only a real change of type refits. Passing true rebuilds every checked fit with the
			// new type.
			if (ft != _fitType)
			{
				_fitType = ft;

				UpdateFittingPencils(true);
			}
		}
		/// <summary>
		/// Enables the four fit-type buttons only while fitting is on. Clicking the checked button
		/// re-applies its type, which refits only if it differs from _fitType.
		/// </summary>
		private void chbCurveFitting_Click(object sender, EventArgs e)
		{
			CustomRadioButton[] rdbs = new CustomRadioButton[] { rdbFitLinear, rdbFitLogarithmic, rdbFitPower, rdbFitExponential };
			foreach (CustomRadioButton rdb in rdbs)
			{
				rdb.Enabled = chbCurveFitting.Checked;
				if (chbCurveFitting.Checked && rdb.Checked)
				{
					rdb.PerformClick();
				}
			}

			// Passing false removes every visible checked fit and leaves its box unchecked, both
			// when fitting is switched on and when it is switched off.
			UpdateFittingPencils(false);
		}
		/// <summary>
		/// For each visible, checked fit checkbox in the group, the fit curve is removed through
		/// the click handler. With updateFitType true, the box is rechecked and the curve rebuilt
		/// from the current data and fit type. With false, it stays unchecked.
		/// </summary>
		private void UpdateFittingPencil(GroupBox gpb, bool updateFitType)
		{
			foreach (Control c in gpb.Controls)
			{
				if (c is CustomCheckBox)
				{
					CustomCheckBox ckb = c as CustomCheckBox;
					if (ckb.Visible)
					{
						if (ckb.Checked)
						{
							ckb.Checked = false;
							cmbCurveFitting_Click(ckb, new EventArgs());

							if (updateFitType)
							{
								ckb.Checked = true;
								cmbCurveFitting_Click(ckb, new EventArgs());
							}
						}
					}
				}
			}
		}
		private void UpdateFittingPencils(bool updateFitType)
		{
			UpdateFittingPencil(gpbFittingPencil2, updateFitType);
			UpdateFittingPencil(gpbFittingPencil3, updateFitType);
			UpdateFittingPencil(gpbFittingPencil4, updateFitType);

			// Group visibility is recomputed after the refit. Pencil 2's group needs fitting on
			// and a variable other than "None". Pencils 3 and 4 are also hidden in XYColor mode.
			gpbFittingPencil2.Visible = chbCurveFitting.Checked && _scalePencil2.Variable != "None";
			gpbFittingPencil3.Visible = chbCurveFitting.Checked && _scalePencil3.Variable != "None" && _mode != ChartType.XYColor;
			gpbFittingPencil4.Visible = chbCurveFitting.Checked && _scalePencil4.Variable != "None" && _mode != ChartType.XYColor;
		}

		/// <summary>
		/// Stores the Ph1, Ph2, Ph3 and A states of pencils 1–4 at indexes 0–15, four per pencil in
		/// that order, then unchecks them all. RestoreMemento reads the same layout, and the S
		/// boxes are not included.
		/// </summary>
		public void SaveMemento()
		{
			// Save
			_selectedTrends[0] = ckbPencil1Ph1.Checked;
			_selectedTrends[1] = ckbPencil1Ph2.Checked;
			_selectedTrends[2] = ckbPencil1Ph3.Checked;
			_selectedTrends[3] = ckbPencil1A.Checked;
			_selectedTrends[4] = ckbPencil2Ph1.Checked;
			_selectedTrends[5] = ckbPencil2Ph2.Checked;
			_selectedTrends[6] = ckbPencil2Ph3.Checked;
			_selectedTrends[7] = ckbPencil2A.Checked;
			_selectedTrends[8] = ckbPencil3Ph1.Checked;
			_selectedTrends[9] = ckbPencil3Ph2.Checked;
			_selectedTrends[10] = ckbPencil3Ph3.Checked;
			_selectedTrends[11] = ckbPencil3A.Checked;
			_selectedTrends[12] = ckbPencil4Ph1.Checked;
			_selectedTrends[13] = ckbPencil4Ph2.Checked;
			_selectedTrends[14] = ckbPencil4Ph3.Checked;
			_selectedTrends[15] = ckbPencil4A.Checked;

			// Clear
			ckbPencil1Ph1.Checked = false;
			ckbPencil1Ph2.Checked = false;
			ckbPencil1Ph3.Checked = false;
			ckbPencil1A.Checked = false;
			ckbPencil2Ph1.Checked = false;
			ckbPencil2Ph2.Checked = false;
			ckbPencil2Ph3.Checked = false;
			ckbPencil2A.Checked = false;
			ckbPencil3Ph1.Checked = false;
			ckbPencil3Ph2.Checked = false;
			ckbPencil3Ph3.Checked = false;
			ckbPencil3A.Checked = false;
			ckbPencil4Ph1.Checked = false;
			ckbPencil4Ph2.Checked = false;
			ckbPencil4Ph3.Checked = false;
			ckbPencil4A.Checked = false;
		}
		/// <summary>
		/// Writes back in the same index order as SaveMemento. If no save has happened, it applies
		/// whatever _selectedTrends currently holds.
		/// </summary>
		public void RestoreMemento()
		{
			// Restore
			ckbPencil1Ph1.Checked = _selectedTrends[0];
			ckbPencil1Ph2.Checked = _selectedTrends[1];
			ckbPencil1Ph3.Checked = _selectedTrends[2];
			ckbPencil1A.Checked = _selectedTrends[3];
			ckbPencil2Ph1.Checked = _selectedTrends[4];
			ckbPencil2Ph2.Checked = _selectedTrends[5];
			ckbPencil2Ph3.Checked = _selectedTrends[6];
			ckbPencil2A.Checked = _selectedTrends[7];
			ckbPencil3Ph1.Checked = _selectedTrends[8];
			ckbPencil3Ph2.Checked = _selectedTrends[9];
			ckbPencil3Ph3.Checked = _selectedTrends[10];
			ckbPencil3A.Checked = _selectedTrends[11];
			ckbPencil4Ph1.Checked = _selectedTrends[12];
			ckbPencil4Ph2.Checked = _selectedTrends[13];
			ckbPencil4Ph3.Checked = _selectedTrends[14];
			ckbPencil4A.Checked = _selectedTrends[15];
		}
		/// <summary>
		/// Collects data, colour and axis for each checked series of one pencil into three maps
		/// keyed by series name (the checkbox Tag). When the phase 1 box is hidden, only the
		/// average box is considered. With Dictionary maps, collecting the same name twice throws
		/// ArgumentException.
		/// </summary>
		private void FillSerieY(IDictionary<string, double[]> serieItems, IDictionary<string, Color> serieColor, IDictionary<string, string> serieAxis, string axisName, SelviVex.Widgets.CustomCheckBox ckbPh1, SelviVex.Widgets.CustomCheckBox ckbPh2, SelviVex.Widgets.CustomCheckBox ckbPh3, SelviVex.Widgets.CustomCheckBox ckbAvg)
		{
			if (ckbPh1.Visible)
			{
				string[] names = new string[] { ckbPh1.Tag.ToString(), ckbPh2.Tag.ToString(), ckbPh3.Tag.ToString(), ckbAvg.Tag.ToString() };
				if (ckbPh1.Checked)
				{
					serieItems.Add(names[0], graphEvent.GetSerie(names[0]).Items);
					serieColor.Add(names[0], ckbPh1.ForeColor);
					serieAxis.Add(names[0], axisName);
				}
				if (ckbPh2.Checked)
				{
					serieItems.Add(names[1], graphEvent.GetSerie(names[1]).Items);
					serieColor.Add(names[1], ckbPh2.ForeColor);
					serieAxis.Add(names[1], axisName);
				}
				if (ckbPh3.Checked)
				{
					serieItems.Add(names[2], graphEvent.GetSerie(names[2]).Items);
					serieColor.Add(names[2], ckbPh3.ForeColor);
					serieAxis.Add(names[2], axisName);
				}
				if (ckbAvg.Checked)
				{
					string name = names[3];
					serieItems.Add(name, graphEvent.GetSerie(name).Items);
					serieColor.Add(name, ckbAvg.ForeColor);
					serieAxis.Add(name, axisName);
				}
			}
			else if (ckbAvg.Checked)
			{
				string name = ckbAvg.Tag.ToString();
				serieItems.Add(name, graphEvent.GetSerie(name).Items);
				serieColor.Add(name, ckbAvg.ForeColor);
				serieAxis.Add(name, axisName);
			}
		}

		private void btnAddCondition_Click(object sender, EventArgs e)
		{
			// Both lookup maps are created together on first use, so the Keys passed to the
			// condition dialog are never taken from a null map.
			if (_packVarNameToIndex == null)
			{
				_packVarNameToIndex = new Dictionary<string, int>();
				_packVarNameToType = new Dictionary<string, string>();
			}

			IVarsManager varsManager = null;
			// For Disturbance, RmsOscillography and Oscillography models, the dialog receives a
			// null variables manager.
			if (_chartModelType != ChartModelType.Disturbance && _chartModelType != ChartModelType.RmsOscillography && _chartModelType != ChartModelType.Oscillography)
			{
				varsManager = _varsManager;
			}

			AddScatterConditionFilterResult res = AddScatterConditionFilter.Request(varsManager, true, _packVarNameToIndex.Keys);
			if (res.DialogResult == DialogResult.OK)
			{
				foreach (ConditionDesc c in lstConditions.Items)
				{
					// A condition with the same variable, phase and operator is rejected with a
					// beep, even if its value differs.
					if (c.Variable == res.Condition.Variable && c.Phase == res.Condition.Phase && c.Condition == res.Condition.Condition)
					{ System.Media.SystemSounds.Beep.Play(); return; }
				}

				ArrayList array = new ArrayList();
				array.Add(res.Condition);
				AddConditions(array);

				// Filtered data has changed, so non-trend charts refresh their symbols and scatter
				// charts rebuild every checked fit.
				if (_mode != ChartType.Trend)
				{
					UpdateSymbolSizeAndType();
				}
				if (_mode == ChartType.Scatter)
				{
					UpdateFittingPencils(true);
				}
			}
		}
		private void btnRemoveCondition_Click(object sender, EventArgs e)
		{
			if (lstConditions.SelectedItems.Count > 0)
			{
				ArrayList array = new ArrayList();
				// The selection is copied first, because RemoveConditions removes items from the
				// list box while it iterates.
				array.AddRange(lstConditions.SelectedItems);
				RemoveConditions(array);

				if (_mode != ChartType.Trend)
				{
					UpdateSymbolSizeAndType();
				}
				if (_mode == ChartType.Scatter)
				{
					UpdateFittingPencils(true);
				}
			}
		}
		private void lstConditions_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int index = lstConditions.IndexFromPoint(e.Location);
			if (index != -1)
			{
				ConditionDesc desc = lstConditions.Items[index] as ConditionDesc;
				// The new value is limited to the range -10000 to 10000, starting from the current
				// Value1.
				KeypadResult res = Keypad.CaptureDouble(-10000d, 10000d, desc.Value1, desc.VariableName);
				if (res.DialogResult == DialogResult.OK)
				{
					desc.Value1 = (double)res.DoubleValue;
					// Removing and re-inserting at the same index makes the list box redraw the
					// item text. graphEvent.Conditions[index] is the same condition only because
					// both lists keep the same order.
					lstConditions.Items.RemoveAt(index);
					lstConditions.Items.Insert(index, desc);
					graphEvent.Conditions[index].Value1 = desc.Value1;

					graphEvent.ResetShowCurves(false);
					graphEvent.UpdateView(true);

					if (_mode != ChartType.Trend)
					{
						UpdateSymbolSizeAndType();
					}
					if (_mode == ChartType.Scatter)
					{
						UpdateFittingPencils(true);
					}
				}
			}
		}

		/// <summary>
		/// Saves the shown curves, then loads each series a condition refers to if it is not
		/// already on the graph, then appends the condition to both lists. Afterwards it resets the
		/// shown curves, re-selects Trend if that is the current chart type, and redraws.
		/// </summary>
		public void AddConditions(ArrayList array)
		{
			SaveShownCurves();

			foreach (ConditionDesc condition in array)
			{
				foreach (string variablePath in condition.VariablePaths)
				{
					if (!graphEvent.ContainsSerie(variablePath))
					{
						graphEvent.AddSerie(CreateSerieAndRetrieve(variablePath));
					}
				}

				lstConditions.Items.Add(condition);
				graphEvent.Conditions.Add(condition);
			}

			ResetShownCurves();
			if ((ChartType)cmbChartType.SelectedItem == ChartType.Trend)
			{
				PerformSelectChartType(ChartType.Trend);
			}

			graphEvent.UpdateView(true);
		}
		/// <summary>
		/// For each condition, the code checks whether any pencil's variable paths appear among the
		/// condition's paths. subPagination turns false on the first match, and each later pencil
		/// block is then skipped. Only when no pencil matches are the condition's series removed,
		/// and only those not used by another listed condition. The condition is always removed
		/// from both lists.
		/// </summary>
		private void RemoveConditions(ArrayList array)
		{
			SaveShownCurves();

			foreach (ConditionDesc condition in array)
			{
				string[] fields = null;
				string[] fields2 = null;
				bool subPagination = true;
				#region Pencil1
				if (subPagination && _scalePencil1 != null && _scalePencil1.Variable != "None")
				{
					// For the three oscillography-like models, entries 1–3 are replaced in place
					// by the "{variable}_Old" lookup. This happens when the current entry is not a
					// key of _packVarNameToIndex and the old one is. For example, fields[1] = "P"
					// (absent) and fields2[1] = "Q" (present) give fields[1] = "Q". Entry 0 is
					// never replaced.
					fields = _varsManager.GetVarNameAndPath(_scalePencil1.Variable);

					if (_chartModelType == ChartModelType.Disturbance || _chartModelType == ChartModelType.RmsOscillography || _chartModelType == ChartModelType.Oscillography)
					{
						fields2 = _varsManager.GetVarNameAndPath(string.Format("{0}_Old", _scalePencil1.Variable));

						if (fields2.Length > 1)
						{
							if (fields.Length > 1 && !string.IsNullOrEmpty(fields[1]) && !_packVarNameToIndex.ContainsKey(fields[1]) &&
								 fields2.Length > 1 && !string.IsNullOrEmpty(fields2[1]) && _packVarNameToIndex.ContainsKey(fields2[1]))
							{
								fields[1] = fields2[1];
							}
							if (fields.Length > 2 && !string.IsNullOrEmpty(fields[2]) && !_packVarNameToIndex.ContainsKey(fields[2]) &&
								 fields2.Length > 2 && !string.IsNullOrEmpty(fields2[2]) && _packVarNameToIndex.ContainsKey(fields2[2]))
							{
								fields[2] = fields2[2];
							}
							if (fields.Length > 3 && !string.IsNullOrEmpty(fields[3]) && !_packVarNameToIndex.ContainsKey(fields[3]) &&
								 fields2.Length > 3 && !string.IsNullOrEmpty(fields2[3]) && _packVarNameToIndex.ContainsKey(fields2[3]))
							{
								fields[3] = fields2[3];
							}
						}
					}

					// The inner break ends the scan of the condition's paths. The outer check then
					// stops scanning the pencil's fields at the first match.
					foreach (string variablePath in fields)
					{
						foreach (string conditionVariablePath in condition.VariablePaths)
						{
							if (conditionVariablePath == variablePath)
							{
								subPagination = false;
								break;
							}
						}

						if (!subPagination)
						{
							break;
						}
					}
				}
				#endregion
				#region Pencil2
				// Pencils 2–4 repeat pencil 1's test, each only while no earlier pencil has
				// matched.
				if (subPagination && _scalePencil2 != null && _scalePencil2.Variable != "None")
				{
					fields = _varsManager.GetVarNameAndPath(_scalePencil2.Variable);

					if (_chartModelType == ChartModelType.Disturbance || _chartModelType == ChartModelType.RmsOscillography || _chartModelType == ChartModelType.Oscillography)
					{
						fields2 = _varsManager.GetVarNameAndPath(string.Format("{0}_Old", _scalePencil2.Variable));

						if (fields2.Length > 1)
						{
							if (fields.Length > 1 && !string.IsNullOrEmpty(fields[1]) && !_packVarNameToIndex.ContainsKey(fields[1]) &&
								 fields2.Length > 1 && !string.IsNullOrEmpty(fields2[1]) && _packVarNameToIndex.ContainsKey(fields2[1]))
							{
								fields[1] = fields2[1];
							}
							if (fields.Length > 2 && !string.IsNullOrEmpty(fields[2]) && !_packVarNameToIndex.ContainsKey(fields[2]) &&
								 fields2.Length > 2 && !string.IsNullOrEmpty(fields2[2]) && _packVarNameToIndex.ContainsKey(fields2[2]))
							{
								fields[2] = fields2[2];
							}
							if (fields.Length > 3 && !string.IsNullOrEmpty(fields[3]) && !_packVarNameToIndex.ContainsKey(fields[3]) &&
								 fields2.Length > 3 && !string.IsNullOrEmpty(fields2[3]) && _packVarNameToIndex.ContainsKey(fields2[3]))
							{
								fields[3] = fields2[3];
							}
						}
					}

					foreach (string variablePath in fields)
					{
						foreach (string conditionVariablePath in condition.VariablePaths)
						{
							if (conditionVariablePath == variablePath)
							{
								subPagination = false;
								break;
							}
						}

						if (!subPagination)
						{
							break;
						}
					}
				}
				#endregion
				#region Pencil3
				if (subPagination && _scalePencil3 != null && _scalePencil3.Variable != "None")
				{
					fields = _varsManager.GetVarNameAndPath(_scalePencil3.Variable);

					if (_chartModelType == ChartModelType.Disturbance || _chartModelType == ChartModelType.RmsOscillography || _chartModelType == ChartModelType.Oscillography)
					{
						fields2 = _varsManager.GetVarNameAndPath(string.Format("{0}_Old", _scalePencil3.Variable));

						if (fields2.Length > 1)
						{
							if (fields.Length > 1 && !string.IsNullOrEmpty(fields[1]) && !_packVarNameToIndex.ContainsKey(fields[1]) &&
								 fields2.Length > 1 && !string.IsNullOrEmpty(fields2[1]) && _packVarNameToIndex.ContainsKey(fields2[1]))
							{
								fields[1] = fields2[1];
							}
							if (fields.Length > 2 && !string.IsNullOrEmpty(fields[2]) && !_packVarNameToIndex.ContainsKey(fields[2]) &&
								 fields2.Length > 2 && !string.IsNullOrEmpty(fields2[2]) && _packVarNameToIndex.ContainsKey(fields2[2]))
							{
								fields[2] = fields2[2];
							}
							if (fields.Length > 3 && !string.IsNullOrEmpty(fields[3]) && !_packVarNameToIndex.ContainsKey(fields[3]) &&
								 fields2.Length > 3 && !string.IsNullOrEmpty(fields2[3]) && _packVarNameToIndex.ContainsKey(fields2[3]))
							{
								fields[3] = fields2[3];
							}
						}
					}

					foreach (string variablePath in fields)
					{
						foreach (string conditionVariablePath in condition.VariablePaths)
						{
							if (conditionVariablePath == variablePath)
							{
								subPagination = false;
								break;
							}
						}

						if (!subPagination)
						{
							break;
						}
					}
				}
				#endregion
				#region Pencil4
				if (subPagination && _scalePencil4 != null && _scalePencil4.Variable != "None")
				{
					fields = _varsManager.GetVarNameAndPath(_scalePencil4.Variable);

					if (_chartModelType == ChartModelType.Disturbance || _chartModelType == ChartModelType.RmsOscillography || _chartModelType == ChartModelType.Oscillography)
					{
						fields2 = _varsManager.GetVarNameAndPath(string.Format("{0}_Old", _scalePencil4.Variable));

						if (fields2.Length > 1)
						{
							if (fields.Length > 1 && !string.IsNullOrEmpty(fields[1]) && !_packVarNameToIndex.ContainsKey(fields[1]) &&
								 fields2.Length > 1 && !string.IsNullOrEmpty(fields2[1]) && _packVarNameToIndex.ContainsKey(fields2[1]))
							{
								fields[1] = fields2[1];
							}
							if (fields.Length > 2 && !string.IsNullOrEmpty(fields[2]) && !_packVarNameToIndex.ContainsKey(fields[2]) &&
								 fields2.Length > 2 && !string.IsNullOrEmpty(fields2[2]) && _packVarNameToIndex.ContainsKey(fields2[2]))
							{
								fields[2] = fields2[2];
							}
							if (fields.Length > 3 && !string.IsNullOrEmpty(fields[3]) && !_packVarNameToIndex.ContainsKey(fields[3]) &&
								 fields2.Length > 3 && !string.IsNullOrEmpty(fields2[3]) && _packVarNameToIndex.ContainsKey(fields2[3]))
							{
								fields[3] = fields2[3];
							}
						}
					}

					foreach (string variablePath in fields)
					{
						foreach (string conditionVariablePath in condition.VariablePaths)
						{
							if (conditionVariablePath == variablePath)
							{
								subPagination = false;
								break;
							}
						}

						if (!subPagination)
						{
							break;
						}
					}
				}
				#endregion

				// lstConditions still holds the condition being removed at this point, so
				// ReferenceEquals keeps it from counting as sharing its own paths.
				if (subPagination)
				{
					foreach (string variablePath in condition.VariablePaths)
					{
						bool sharedPath = false;
						foreach (ConditionDesc other in lstConditions.Items)
						{
							if (!object.ReferenceEquals(other, condition))
							{
								foreach (string otherPath in other.VariablePaths)
								{
									if (otherPath == variablePath)
									{
										sharedPath = true;
									}
								}
							}
						}
						if (!sharedPath)
						{
							graphEvent.RemoveSerie(variablePath);
						}
					}
				}

				lstConditions.Items.Remove(condition);
				graphEvent.RemoveCondition(condition);
			}

			ResetShownCurves();
			graphEvent.UpdateView(true);
			// After removal, scatter charts recompute their fit curves from the reduced condition
			// set.
			if (_mode == ChartType.Scatter)
			{
				RecalculateFitCurves();
			}
		}
		/// <summary>
		/// Unchecking stashes the current conditions in lstConditions.Tag and removes them.
		/// Rechecking re-adds a shallow clone of that stash, so the same ConditionDesc objects come
		/// back. The stash is not cleared, and it is overwritten on the next uncheck with
		/// conditions.
		/// </summary>
		private void chbFiltering_CheckedChanged(object sender, EventArgs e)
		{
			pnlAdvancedFiltering.Visible = chbFiltering.Checked;
			if (chbFiltering.Checked)
			{
				if (lstConditions.Tag != null)
				{
					ArrayList conditions = (ArrayList)lstConditions.Tag;
					if (conditions.Count > 0)
					{
						AddConditions((ArrayList)conditions.Clone());
					}
				}
			}
			else
			{
				if (lstConditions.Items.Count > 0)
				{
					ArrayList conditions = new ArrayList(lstConditions.Items.Count);
					conditions.AddRange(lstConditions.Items);
					RemoveConditions((ArrayList)conditions.Clone());
					lstConditions.Tag = conditions;
				}
			}

			graphEvent.UpdateView(true);
		}

		/// <summary>
		/// The panel's Tag holds the pencil number and must parse as a short. Drop areas are
		/// highlighted before DoDragDrop, which runs the drag loop until the drop or cancel.
		/// </summary>
		private void pnlPencil_MouseDown(object sender, MouseEventArgs e)
		{
			_pencilDraging = short.Parse((sender as Panel).Tag.ToString());
			HightLightDropAreas();
			(sender as Panel).DoDragDrop(sender, DragDropEffects.Move | DragDropEffects.Copy);
		}
	}
}
