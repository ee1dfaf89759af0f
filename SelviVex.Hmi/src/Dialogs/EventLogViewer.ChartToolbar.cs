/*
 * Handles the event-log chart toolbar: pencil checkboxes, pencil colours, export, zoom, scaling
 * and detaching a time span into a new viewer. The pencil handlers read the marker style from a
 * '|'-separated panel Tag. They then create or show/hide a curve, keyed either by a user
 * expression variable or by the pencil's pack variable. Colour changes re-toggle checked boxes so
 * their handlers redraw the curves. Detaching reads the zoomed X range, trims every series to the
 * matching indices and opens a new, non-modal EventLogViewer over an in-memory model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

using SelviVex.Data;
using SelviVex.Diagnostics;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Models;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;

using Serie = SelviVex.Widgets.Data.Serie;

using NCalc;

using ZedGraph;


namespace SelviVex.Hmi.Dialogs
{
	public partial class EventLogViewer : Form
	{
		#region CheckBox Event Handling

		private void ckbPhasesPencil3_CheckedChanged(object sender, EventArgs e)
		{
			// The cast uses 'as', so this handler assumes it is only wired to CustomCheckBox
			// controls.
			CustomCheckBox ckb = sender as CustomCheckBox;

			bool isUserVariable = false;

			// With an empty Tag, the pencil's variable is adopted as the Tag only when it is a
			// user expression variable. Otherwise the Tag stays empty and the pack-variable branch
			// below uses VarP3.
			if(ckb.Tag == null || string.IsNullOrEmpty(ckb.Tag.ToString()))
			{
				if(_scalePencil3.Variable != "None" && _ExpressionPackVarName.ContainsKey(_scalePencil3.Variable))
				{
					ckb.Tag = _scalePencil3.Variable;
					isUserVariable = true;
				}
			}
			else
			{
				if(_ExpressionPackVarName.ContainsKey(ckb.Tag.ToString()))
					isUserVariable = true;
			}
			// This runs before any create or show/hide below, so the curve is un-highlighted
			// first. The Tag can still be null here when no expression variable was adopted.
			graphEvent.HighlightCurveItem((string)ckb.Tag, false);

			// Diamond is the fallback, so an unknown symbol code leaves the marker as a diamond.
			SymbolType symType = SymbolType.Diamond;

			// The panel Tag must hold at least three '|'-separated fields: index 1 is the symbol
			// code and index 2 is the size. For example, a Tag ending in "|st|7" gives a Star of
			// size 7.
			string symbolType = pnlMarkerType3.Tag.ToString().Split('|')[1];

			switch(symbolType)
			{
				case "c":
					symType = SymbolType.Circle;
					break;

				case "t":
					symType = SymbolType.Triangle;
					break;

				case "s":
					symType = SymbolType.Square;
					break;

				case "d":
					symType = SymbolType.Diamond;
					break;

				case "x":
					symType = SymbolType.XCross;
					break;

				case "vd":
					symType = SymbolType.VDash;
					break;

				case "hd":
					symType = SymbolType.HDash;
					break;

				case "st":
					symType = SymbolType.Star;
					break;

				case "it":
					symType = SymbolType.TriangleDown;
					break;

				case "p":
					symType = SymbolType.Plus;
					break;
			}

			// Get size
			float symSize = Convert.ToSingle(pnlMarkerType3.Tag.ToString().Split('|')[2]);

			// The size comes from Convert.ToSingle on Tag field 2, which parses with the current
			// culture.
			ChartSerieProperties serieProdp = new ChartSerieProperties(symType, symSize);

			// Line and symbol flags are only overridden when the display-type group is visible;
			// otherwise the ChartSerieProperties defaults apply.
			if(gpbChartDisplayType.Visible)
			{
				serieProdp.ShowLine = (rdbLine.Checked || rdbSymbolBoth.Checked);
				serieProdp.ShowSymbol = (rdbSymbol.Checked || rdbSymbolBoth.Checked);
			}

			// Expression-variable curves are keyed by the Tag string in both branches.
			if(isUserVariable)
			{
				if(ckb.Checked)
				{
					this.CreateAndShowCurve(ckb, ckb.Tag.ToString(), this.lblPencil3.Text, serieProdp);
				}
				else
				{
					this.ShowHideCurve(ckb, ckb.Tag.ToString(), this.lblPencil3.Text, serieProdp);
				}
			}
			else
			{
				// A pack-variable curve is only created when the name-to-index map is loaded. If
				// it is missing, a checked box still goes to ShowHideCurve.
				if(this._packVarNameToIndex != null && ckb.Checked)
				{
					this.CreateAndShowCurve(ckb, this.VarP3, this.lblPencil3.Text, serieProdp);
				}
				else
				{
					this.ShowHideCurve(ckb, this.VarP3, this.lblPencil3.Text, serieProdp);
				}
			}

			// Refreshes the row check boxes first, then the column boxes for pencil 3.
			this.UpdateCheckBoxes(false, 0, sender as CustomCheckBox);

			this.UpdateVerticalCheckBoxes(false, 3, sender as CustomCheckBox);
		}

		/// <summary>
		/// Mirrors the pencil 3 handler with pencil 4's scale, marker panel, label and VarP4. It
		/// also forces a graph refresh at the end.
		/// </summary>
		private void ckbPhasesPencil4_CheckedChanged(object sender, EventArgs e)
		{
			CustomCheckBox ckb = sender as CustomCheckBox;

			bool isUserVariable = false;

			if(ckb.Tag == null || string.IsNullOrEmpty(ckb.Tag.ToString()))
			{
				if(_scalePencil4.Variable != "None" && _ExpressionPackVarName.ContainsKey(_scalePencil4.Variable))
				{
					ckb.Tag = _scalePencil4.Variable;
					isUserVariable = true;
				}
			}
			else
			{
				if(_ExpressionPackVarName.ContainsKey(ckb.Tag.ToString()))
					isUserVariable = true;
			}
			graphEvent.HighlightCurveItem((string)ckb.Tag, false);

			SymbolType symType = SymbolType.Diamond;

			string symbolType = pnlMarkerType4.Tag.ToString().Split('|')[1];

			switch(symbolType)
			{
				case "c":
					symType = SymbolType.Circle;
					break;

				case "t":
					symType = SymbolType.Triangle;
					break;

				case "s":
					symType = SymbolType.Square;
					break;

				case "d":
					symType = SymbolType.Diamond;
					break;

				case "x":
					symType = SymbolType.XCross;
					break;

				case "vd":
					symType = SymbolType.VDash;
					break;

				case "hd":
					symType = SymbolType.HDash;
					break;

				case "st":
					symType = SymbolType.Star;
					break;

				case "it":
					symType = SymbolType.TriangleDown;
					break;

				case "p":
					symType = SymbolType.Plus;
					break;
			}

			// Get size
			float symSize = Convert.ToSingle(pnlMarkerType4.Tag.ToString().Split('|')[2]);

			ChartSerieProperties serieProdp = new ChartSerieProperties(symType, symSize);

			if(gpbChartDisplayType.Visible)
			{
				serieProdp.ShowLine = (rdbLine.Checked || rdbSymbolBoth.Checked);
				serieProdp.ShowSymbol = (rdbSymbol.Checked || rdbSymbolBoth.Checked);
			}

			if(isUserVariable)
			{
				if(ckb.Checked)
				{
					this.CreateAndShowCurve(ckb, ckb.Tag.ToString(), this.lblPencil4.Text, serieProdp);
				}
				else
				{
					this.ShowHideCurve(ckb, ckb.Tag.ToString(), this.lblPencil4.Text, serieProdp);
				}
			}
			else
			{
				if(this._packVarNameToIndex != null && ckb.Checked)
				{
					this.CreateAndShowCurve(ckb, this.VarP4, this.lblPencil4.Text, serieProdp);
				}
				else
				{
					this.ShowHideCurve(ckb, this.VarP4, this.lblPencil4.Text, serieProdp);
				}
			}

			this.UpdateCheckBoxes(false, 0, sender as CustomCheckBox);

			this.UpdateVerticalCheckBoxes(false, 4, sender as CustomCheckBox);

			// The pencil 3 handler does not make this forced refresh call.
			graphEvent.UpdateView(true);
		}

		#endregion

		#region Pencil

		/// <summary>
		/// Opens the colour dialog only for bevels registered in _mapBvlCkb; the &amp;&amp;
		/// short-circuits, so unregistered bevels show no dialog.
		/// </summary>
		private void bvlPencil_Click(object sender, EventArgs e)
		{
			BevelControl bvlPencil = sender as BevelControl;

			// Only a plain Shift counts, because the comparison is exact equality: Shift+Ctrl does
			// not apply the colour to the whole group.
			bool changeAll = Control.ModifierKeys == Keys.Shift;

			colorDialog.Color = bvlPencil.BackColor;

			if(_mapBvlCkb.ContainsKey(bvlPencil) && colorDialog.ShowDialog() == DialogResult.OK)
			{
				if(changeAll)
				{
					// With Shift, all three phase bevels of the clicked pencil get the colour.
					// Each bevel in the group must also be a key of _mapBvlCkb.
					if(bvlPencil == bvlPencil1Ph1 || bvlPencil == bvlPencil1Ph2 || bvlPencil == bvlPencil1Ph3)
					{
						ChangePencilColor(colorDialog.Color, bvlPencil1Ph1, bvlPencil1Ph2, bvlPencil1Ph3);
					}

					if(bvlPencil == bvlPencil2Ph1 || bvlPencil == bvlPencil2Ph2 || bvlPencil == bvlPencil2Ph3)
					{
						ChangePencilColor(colorDialog.Color, bvlPencil2Ph1, bvlPencil2Ph2, bvlPencil2Ph3);
					}

					if(bvlPencil == bvlPencil3Ph1 || bvlPencil == bvlPencil3Ph2 || bvlPencil == bvlPencil3Ph3)
					{
						ChangePencilColor(colorDialog.Color, bvlPencil3Ph1, bvlPencil3Ph2, bvlPencil3Ph3);
					}

					if(bvlPencil == bvlPencil4Ph1 || bvlPencil == bvlPencil4Ph2 || bvlPencil == bvlPencil4Ph3)
					{
						ChangePencilColor(colorDialog.Color, bvlPencil4Ph1, bvlPencil4Ph2, bvlPencil4Ph3);
					}
				}
				else
				{
					this.ChangePencilColor(colorDialog.Color, bvlPencil);
				}
			}
		}

		/// <summary>
		/// Copies a row master box's state to every visible and enabled pencil box in that row.
		/// Each assignment fires that box's own CheckedChanged handler.
		/// </summary>
		private void ckbRow_CheckedChanged(object sender, EventArgs e)
		{
			CustomCheckBox _ckb = sender as CustomCheckBox;

			// Convert.ToInt32 on a null Tag yields 0, which matches no case, so nothing changes.
			int row = Convert.ToInt32(_ckb.Tag);

			switch(row)
			{
				// Row 1 also drives the S boxes of pencils 1 to 3.
				case 1:
					if(ckbPencil1Ph1.Visible && ckbPencil1Ph1.Enabled)
					{
						this.ckbPencil1Ph1.Checked = _ckb.Checked;
					}
					if(ckbPencil2Ph1.Visible && ckbPencil2Ph1.Enabled)
					{
						this.ckbPencil2Ph1.Checked = _ckb.Checked;
					}
					if(ckbPencil3Ph1.Visible && ckbPencil3Ph1.Enabled)
					{
						this.ckbPencil3Ph1.Checked = _ckb.Checked;
					}
					if(ckbPencil4Ph1.Visible && ckbPencil4Ph1.Enabled)
					{
						this.ckbPencil4Ph1.Checked = _ckb.Checked;
					}
					if(ckbPencil1S.Visible && ckbPencil1S.Enabled)
					{
						this.ckbPencil1S.Checked = _ckb.Checked;
					}
					if(ckbPencil2S.Visible && ckbPencil2S.Enabled)
					{
						this.ckbPencil2S.Checked = _ckb.Checked;
					}
					if(ckbPencil3S.Visible && ckbPencil3S.Enabled)
					{
						this.ckbPencil3S.Checked = _ckb.Checked;
					}
					break;
				case 2:
					if(ckbPencil1Ph2.Visible && ckbPencil1Ph2.Enabled)
					{
						this.ckbPencil1Ph2.Checked = _ckb.Checked;
					}
					if(ckbPencil2Ph2.Visible && ckbPencil2Ph2.Enabled)
					{
						this.ckbPencil2Ph2.Checked = _ckb.Checked;
					}
					if(ckbPencil3Ph2.Visible && ckbPencil3Ph2.Enabled)
					{
						this.ckbPencil3Ph2.Checked = _ckb.Checked;
					}
					if(ckbPencil4Ph2.Visible && ckbPencil4Ph2.Enabled)
					{
						this.ckbPencil4Ph2.Checked = _ckb.Checked;
					}
					break;
				case 3:
					if(ckbPencil1Ph3.Visible && ckbPencil1Ph3.Enabled)
					{
						this.ckbPencil1Ph3.Checked = _ckb.Checked;
					}
					if(ckbPencil2Ph3.Visible && ckbPencil2Ph3.Enabled)
					{
						this.ckbPencil2Ph3.Checked = _ckb.Checked;
					}
					if(ckbPencil3Ph3.Visible && ckbPencil3Ph3.Enabled)
					{
						this.ckbPencil3Ph3.Checked = _ckb.Checked;
					}
					if(ckbPencil4Ph3.Visible && ckbPencil4Ph3.Enabled)
					{
						this.ckbPencil4Ph3.Checked = _ckb.Checked;
					}
					break;
				// Row 4 drives the A boxes of all four pencils.
				case 4:
					if(ckbPencil1A.Visible && ckbPencil1A.Enabled)
					{
						this.ckbPencil1A.Checked = _ckb.Checked;
					}
					if(ckbPencil2A.Visible && ckbPencil2A.Enabled)
					{
						this.ckbPencil2A.Checked = _ckb.Checked;
					}
					if(ckbPencil3A.Visible && ckbPencil3A.Enabled)
					{
						this.ckbPencil3A.Checked = _ckb.Checked;
					}
					if(ckbPencil4A.Visible && ckbPencil4A.Enabled)
					{
						this.ckbPencil4A.Checked = _ckb.Checked;
					}
					break;
			}
		}

		/// <summary>
		/// Each bevel passed in must be a key of _mapBvlCkb, or the indexer throws.
		/// </summary>
		private void ChangePencilColor(Color color, params BevelControl[] bvls)
		{
			foreach(BevelControl bvl in bvls)
			{
				bvl.BackColor = color;
				CustomCheckBox ckb = _mapBvlCkb[bvl];
				ckb.ForeColor = color;

				// Unchecking and rechecking fires CheckedChanged twice, so the curve is rebuilt
				// with the new ForeColor. Unchecked boxes only get recoloured.
				if(ckb.Checked)
				{
					ckb.Checked = false;
					ckb.Checked = true;
				}

				// Only some bevels have a linked radio button, so that lookup is guarded.
				if(_mapBvlRdb.ContainsKey(bvl))
				{
					_mapBvlRdb[bvl].ForeColor = color;
				}
			}
		}

		/// <summary>
		/// Same as the overload above, but a drag-drop recolour skips the uncheck/recheck redraw.
		/// </summary>
		private void ChangePencilColor(Color color, bool fromDragDrop, params BevelControl[] bvls)
		{
			foreach(BevelControl bvl in bvls)
			{
				bvl.BackColor = color;
				CustomCheckBox ckb = _mapBvlCkb[bvl];
				ckb.ForeColor = color;

				if(!fromDragDrop && ckb.Checked)
				{
					ckb.Checked = false;
					ckb.Checked = true;
				}

				if(_mapBvlRdb.ContainsKey(bvl))
				{
					_mapBvlRdb[bvl].ForeColor = color;
				}
			}
		}

		#endregion

		#region Zoom, UnZoom, ...

		private void btnExport_Click(object sender, EventArgs e)
		{
			// Missing package data blocks export only for Alarm and Event charts; other model
			// types go on to the dialog.
			if(this._packageData == null)
			{
				if(_chartModelType == ChartModelType.Alarm || _chartModelType == ChartModelType.Event)
				{
					MessagePopup.Show(Messages.NoDataToExport);
					return;
				}
			}

			// The Shift state is captured at click time and passed to the background export.
			bool askForOpen = Control.ModifierKeys == Keys.Shift;

			if(_chartModelType == ChartModelType.Alarm || _chartModelType == ChartModelType.Event)
			{
				// In the format "yyyyMMddTHHmmssZ", 'T' and 'Z' are copied as literal characters
				// around the time of _timeSpanIni.
				saveFileDialog1.FileName = "EventLog_" + _info.TypeName + "_" + _timeSpanIni.ToString("yyyyMMddTHHmmssZ",
											CultureInfo.InvariantCulture);
			}
			else if(_chartModelType == ChartModelType.HeatData)
			{
				// The chart model must be a HeatSheetManager here. SelectedDates[0] is the start
				// and [1] is the end, both converted to local time for the name.
				DateTime _heatSheetStartTimeUtc = ((HeatSheetManager)_chartingModel).SelectedDates[0];
				DateTime _heatSheetEndTimeUtc = ((HeatSheetManager)_chartingModel).SelectedDates[1];

				DateTime _heatSheetStartTimeLocal = Util.ToLocalTime(_heatSheetStartTimeUtc);
				DateTime _heatSheetEndTimeLocal = Util.ToLocalTime(_heatSheetEndTimeUtc);

				saveFileDialog1.FileName = "HeatLogs_"
				                           + _heatSheetStartTimeLocal.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
				                           + "_"
				                           + _heatSheetEndTimeLocal.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

			}
			else if(_chartModelType == ChartModelType.TwoSecondHeatSheets)
			{
				// The name combines the current heat id with its local finish time to the second.
				saveFileDialog1.FileName = string.Format("Heat_{0}_{1:yyyyMMddHHmmss}", TwoSecondHeatSheetHelper.Instance.CurrentHeatId, Util.ToLocalTime(TwoSecondHeatSheetHelper.Instance.CurrentHeatTimeFinished));
			}


			// Other model types keep whatever FileName the dialog already holds.
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Without a pack name map, the version-0 export runs synchronously. Otherwise
				// version 1 is queued on the thread pool and this handler returns at once.
				if(this._packVarNameToIndex == null)
				{
					this.ExportPackVersion0();
				}
				else
				{
                    ThreadPool.QueueUserWorkItem(x => this.ExportPackVersion1(askForOpen));
				}
			}
		}

		private void btnCursorValues_Click(object sender, EventArgs e)
		{
			// Toggles the display of curve point values at the cursor.
			graphEvent.ShowCurvesPointsValues = btnCursorValues.Checked;
        }

		#endregion

		private void btnZoomH_Click(object sender, EventArgs e)
		{
            graphEvent.ZoomHorizontal();
        }

		private void btnZoomV_Click(object sender, EventArgs e)
		{
			graphEvent.ZoomVertical();
		}

		private void btnUnzoom_Click(object sender, EventArgs e)
		{
			graphEvent.Unzoom();
		}

		private void btnUnzoomAll_Click(object sender, EventArgs e)
		{
			graphEvent.UnzoomAll();
			// After a full unzoom the view is redrawn explicitly.
			graphEvent.UpdateView();
		}

		private void btnClickZoom_Click(object sender, EventArgs e)
		{
			// Turning click-zoom off switches clicks to scrolling and re-derives drag-zoom from
			// its button.
			graphEvent.ClickZoom = btnClickZoom.Checked;
			if(btnClickZoom.Checked)
			{
				graphEvent.ClickAction = ClickAction.Zoom;
			}
			else
			{
				graphEvent.ClickAction = ClickAction.Scroll;
				// Drag-zoom is enabled when its button is not checked, the same inversion as in
				// btnDragZoom_Click.
				graphEvent.DragZoom = !btnDragZoom.Checked;
			}
		}

		private void btnDragZoom_Click(object sender, EventArgs e)
		{
			graphEvent.DragZoom = !btnDragZoom.Checked;
		}

		private void btnScaling_Click(object sender, EventArgs e)
		{
			// Shift-click loads a package manually instead of opening the scale selector.
			if(Control.ModifierKeys == Keys.Shift)
			{
				btnManualLoadPackage_Click(sender, e);
				return;
			}

			// Current scaling is saved before the selector opens.
			this.SaveScaling();

			// XYColor passes null for pencil 4 and then applies scales 1 to 3 one by one; other
			// modes reset all scales.
			if(ScaleSelector.SelectConfig(_mode == ChartType.Trend, _scalePencil1, _scalePencil2, _scalePencil3, _mode == ChartType.XYColor ? null : _scalePencil4) == DialogResult.OK)
			{
				if(_mode == ChartType.XYColor)
				{
					this.SetScale(1);
					this.SetScale(2);
					this.SetScale(3);
				}
				else
				{
					this.ResetScales();
				}
				graphEvent.UpdateView();
			}
		}

		/// <summary>
		/// Builds a new viewer from only the time span currently shown on the X axis.
		/// </summary>
		private void graphEvent_DetachTimespan(object sender, EventArgs e)
		{
			Dictionary<string, double[]> dataVariables = new Dictionary<string, double[]>();

			var scale = graphEvent.LastZoomState.Value;
			// The last zoom state's X scale is applied to a scratch axis just to read its Min and
			// Max.
			XAxis xAxis = new XAxis();
			scale.XScaleState.ApplyScale(xAxis);

			double min = xAxis.Scale.Min;
			double max = xAxis.Scale.Max;

			int iminIdx = -1;
			int imaxIdx = -1;
			double[] timeStamps = null;

			try
			{
				// When min equals max the search is skipped, and the dictionary stays empty for
				// the new model.
				if(min != max)
				{
					// Non-event charts with a model take timestamps and series from that model.
					// Alarm, Event and two-second heat sheets rebuild them from the package.
					bool fromGraph =
						_chartingModel != null && _chartModelType != ChartModelType.Alarm &&
						_chartModelType != ChartModelType.Event && _chartModelType != ChartModelType.TwoSecondHeatSheets;

					timeStamps = fromGraph ? _chartingModel.TimeStampSerie.Items : CreateTimestampsSerieAndRetrieve().Items;

					// iminIdx is the first timestamp at or above min, and imaxIdx is the one just
					// before the first timestamp at or above max. With timestamps {10,20,30,40},
					// min 15 and max 35, this gives iminIdx 1 and imaxIdx 2. The loop stops once
					// both are found.
					for(int i = 0; timeStamps != null && (i < timeStamps.Length) && (iminIdx == -1 || imaxIdx == -1); i++)
					{
						if(iminIdx == -1 && timeStamps[i] >= min)
						{
							iminIdx = i;
						}

						if(imaxIdx == -1 && timeStamps[i] >= max)
						{
							imaxIdx = i - 1;
						}
					}

					// If max lies beyond the last timestamp, imaxIdx stays -1 and the selection is
					// rejected with the indices and the series length.
					if(imaxIdx < iminIdx || iminIdx == -1 || imaxIdx == -1 || timeStamps.Length <= iminIdx ||
					   iminIdx + (imaxIdx - iminIdx) > timeStamps.Length)
					{
						MessagePopup.Show(string.Format(Messages.FilterTimeInvalidSelection, iminIdx,
							imaxIdx, timeStamps.Length));

						return;
					}

					if(fromGraph)
					{
						dataVariables.Add(TimestampsSerieName, Serie.TrimItems(timeStamps, iminIdx, imaxIdx));

						List<string> seriesName = _chartingModel.Series.SeriesName;

						// Empty and duplicate series names are skipped. A series that fails to
						// load or trim is logged and left out, while the others continue.
						foreach(string serieName in seriesName)
						{
							if(!string.IsNullOrEmpty(serieName))
							{
								try
								{
									if(!dataVariables.ContainsKey(serieName))
									{
										Serie temp = _chartingModel.GetSerie(serieName);
										dataVariables.Add(serieName, Serie.TrimItems(temp.Items, iminIdx, imaxIdx));
									}
								}
								catch(Exception exp)
								{
									Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer.FilterTime", serieName, exp);
								}
							}
						}
					}
					else
					{
						dataVariables.Add(TimestampsSerieName, Serie.TrimItems(timeStamps, iminIdx, imaxIdx));

						// Each pack variable is rebuilt from the package and trimmed to the same
						// index range as the timestamps.
						foreach(KeyValuePair<string, int> item in _packVarNameToIndex)
						{
							if(!string.IsNullOrEmpty(item.Key) && !dataVariables.ContainsKey(item.Key))
							{
								try
								{
									if(!string.IsNullOrEmpty(item.Key) && !dataVariables.ContainsKey(item.Key))
									{
										dataVariables.Add(item.Key, Serie.TrimItems(CreateSerieAndRetrieve(item.Key).Items, iminIdx, imaxIdx));
									}
								}
								catch(Exception exp)
								{
									Logger.Instance.Publish(Priority.High, TimeClient.Instance.DateTimeUtcNow, "HMI.EventLogViewer.FilterTime", item.Key, exp);
								}
							}
						}
					}
				}
			}
			catch(Exception exp)
			{
				// An unexpected failure is logged and reported with whatever indices had been
				// found, and no viewer opens.
				Logger.Instance.Publish(Priority.Medium, TimeClient.Instance.DateTimeUtcNow, "EventLogViewer", exp);

				MessagePopup.Show(string.Format(Messages.FilterTimeInvalidSelection, iminIdx, imaxIdx,
					timeStamps != null ? timeStamps.Length : 0));
				return;
			}

			MemorySeriesModel memoryModel = new MemorySeriesModel(dataVariables, _varsManager);

			// The new model inherits this chart's type when there is no model or the parent is
			// Temporal; otherwise it keeps the parent type. TemporalNoBuffer is then mapped back
			// to Temporal.
			memoryModel.ParentType = _chartingModel == null || _chartingModel.ParentType == ChartModelType.Temporal
										? _chartModelType
										: _chartingModel.ParentType;

			if(memoryModel.ParentType == ChartModelType.TemporalNoBuffer)
			{
				memoryModel.ParentType = ChartModelType.Temporal;
			}

			PencilConfig[] cfgs = new PencilConfig[] { _scalePencil1, _scalePencil2, _scalePencil3, _scalePencil4 };

			// The checkbox state is captured so the new viewer opens with the same curves
			// selected.
			_checkedListStatus = getCheckboxStatus();

			EventLogViewer log;

			if(memoryModel.ParentType == ChartModelType.HeatData)
			{
				string chartButtonSelected = null;

				object yAxis = null;

				// The Tag of the selected heat-sheet time button is passed on as the Y-axis
				// choice.
				foreach(CustomButton cbutton in _heatSheetTimeButtons)
				{
					if(cbutton.VisualStyle == ButtonStyle.Selected)
					{
						yAxis = cbutton.Tag;
						break;
					}
				}

				if(btnChartType1.VisualStyle == ButtonStyle.Selected)
				{
					// A chart-type button's text is passed only when its Tag is non-empty; if no
					// button is selected the value stays null.
					chartButtonSelected = btnChartType1.Tag != null && !string.IsNullOrEmpty(btnChartType1.Tag.ToString()) ? btnChartType1.Text : null;
				}
				else if(btnChartType2.VisualStyle == ButtonStyle.Selected)
				{
					chartButtonSelected = btnChartType2.Tag != null && !string.IsNullOrEmpty(btnChartType2.Tag.ToString()) ? btnChartType2.Text : null;
				}
				else if(btnChartType3.VisualStyle == ButtonStyle.Selected)
				{
					chartButtonSelected = btnChartType3.Tag != null && !string.IsNullOrEmpty(btnChartType3.Tag.ToString()) ? btnChartType3.Text : null;
				}
				else if(btnChartType4.VisualStyle == ButtonStyle.Selected)
				{
					chartButtonSelected = btnChartType4.Tag != null && !string.IsNullOrEmpty(btnChartType4.Tag.ToString()) ? btnChartType4.Text : null;
				}
				else if(btnChartType5.VisualStyle == ButtonStyle.Selected)
				{
					chartButtonSelected = btnChartType5.Tag != null && !string.IsNullOrEmpty(btnChartType5.Tag.ToString()) ? btnChartType5.Text : null;
				}

				// Timestamps from the package are appended to the heat-sheet logs. The interval is
				// then taken from the graph's current X scale, converted with
				// CustomFormatToDateTime.
				_heatSheetLogs.TimeStampSerie.Add(
					this.CreateTimestampsSerieAndRetrieve());

				double xAxisMin = graphEvent.XAxisScaleMin;
				double xAxisMax = graphEvent.XAxisScaleMax;

				DateTime localScaleMin = CustomZedGraph.CustomFormatToDateTime(xAxisMin);
				DateTime localScaleMax = CustomZedGraph.CustomFormatToDateTime(xAxisMax);

				_heatSheetLogs.AddHeatSheetsInterval(localScaleMin, localScaleMax);

				// The new heat-data viewer receives the result of Clone rather than _heatSheetLogs
				// itself.
				HeatSheetManager hsmanager = _heatSheetLogs.Clone();

				// Line rendering wins over symbols, and LineAndSymbols is used only when neither
				// of those radio buttons is checked.
				log = new EventLogViewer(hsmanager, ChartModelType.HeatData, new []{ _scalePencil1.Variable, _scalePencil2.Variable, _scalePencil3.Variable , _scalePencil4.Variable },
										 cfgs, true, rdbLine.Checked ? CurvesRendering.Line : rdbSymbol.Checked ? CurvesRendering.Symbols : CurvesRendering.LineAndSymbols, true, _checkedListStatus, chartButtonSelected, yAxis );
				log.HeatSheet = HeatSheet;
			}
			else
			{
				log = new EventLogViewer(memoryModel, ChartModelType.TemporalNoBuffer, new []{ _scalePencil1.Variable, _scalePencil2.Variable, _scalePencil3.Variable , _scalePencil4.Variable }, cfgs, true,
					rdbLine.Checked ? CurvesRendering.Line : rdbSymbol.Checked ? CurvesRendering.Symbols : CurvesRendering.LineAndSymbols,
					false, _checkedListStatus);
			}

			// The viewer opens non-modally, owned by the main screen.
			log.Show(ScreenManager.Instance.MainScreen);
		}
	}
}
