/*
 * Implements part of the event-log chart dialog: the user rulers kept for each chart mode, the
 * three-phase view toggle, and loading and saving pencil sets through the web client. Loading a
 * set first clears all four pencils. It then checks each saved variable against several lookup
 * tables. It can pull missing expression definitions from the web server before it selects the
 * variables again and applies the saved scales, colors and markers. The three-phase toggle and
 * pencil-set loading both reselect the variables in a fixed order: save state, set every pencil to
 * "None", change the view, select the variables again, then restore the state. The file also
 * owner-draws the chart-type combo box, formats cursor tooltips, builds the marker glyph paths and
 * runs a view update off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Model;
using SelviVex.Widgets;
using ZedGraph;
using SelviVex.Widgets.Data;
using Kernel.Message;
using System.Xml.Serialization;
using System.IO.Compression;


namespace SelviVex.Hmi.Dialogs
{
	public partial class EventLogViewer : Form
	{

		#region Rulers methods

		/// <summary>
		/// Puts back the user rulers recorded for the current _mode onto the X axis of each
		/// existing pane (at most three), skipping rulers the axis already holds so none is added
		/// twice.
		/// </summary>
		private void RestoreUserRulers()
		{
			//Pane 0
			if (graphEvent.MasterPane.PaneList.Count > 0)
			{
				// Each dictionary maps a ruler to the chart mode it was recorded under, so rulers
				// from other modes stay stored but hidden.
				foreach (Ruler r in _userRulersPane0.Keys)
				{
					if (_userRulersPane0[r] == _mode && !graphEvent.MasterPane[0].XAxis.Scale.Rulers.Contains(r))
					{
						graphEvent.MasterPane[0].XAxis.Scale.Rulers.Add(r);
					}
				}
			}

			//Pane 1
			if (graphEvent.MasterPane.PaneList.Count > 1)
			{
				foreach (Ruler r in _userRulersPane1.Keys)
				{
					if (_userRulersPane1[r] == _mode && !graphEvent.MasterPane[1].XAxis.Scale.Rulers.Contains(r))
					{
						graphEvent.MasterPane[1].XAxis.Scale.Rulers.Add(r);
					}
				}
			}

			//Pane 2
			if (graphEvent.MasterPane.PaneList.Count > 2)
			{
				foreach (Ruler r in _userRulersPane2.Keys)
				{
					if (_userRulersPane2[r] == _mode && !graphEvent.MasterPane[2].XAxis.Scale.Rulers.Contains(r))
					{
						graphEvent.MasterPane[2].XAxis.Scale.Rulers.Add(r);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the stored rulers of the current _mode with the user-type rulers now on each
		/// pane's X axis, tagging them with _mode; entries stored for other modes are left alone.
		/// </summary>
		private void BackupUserRulers()
		{
			// Matching keys are gathered first and removed afterwards, because removing from a
			// dictionary while enumerating its Keys would throw.
			List<Ruler> rulersToDelete = new List<Ruler>();

			foreach (Ruler r in _userRulersPane0.Keys)
			{
				if (_userRulersPane0[r] == _mode)
				{
					rulersToDelete.Add(r);
				}
			}

			foreach (Ruler r in _userRulersPane1.Keys)
			{
				if (_userRulersPane1[r] == _mode)
				{
					rulersToDelete.Add(r);
				}
			}

			foreach (Ruler r in _userRulersPane2.Keys)
			{
				if (_userRulersPane2[r] == _mode)
				{
					rulersToDelete.Add(r);
				}
			}

			// A ruler is removed from the first dictionary that still holds it; a ruler listed
			// twice is therefore removed from the next dictionary on its second pass.
			foreach (Ruler r in rulersToDelete)
			{
				if (_userRulersPane0.ContainsKey(r))
				{
					_userRulersPane0.Remove(r);
				}
				else if (_userRulersPane1.ContainsKey(r))
				{
					_userRulersPane1.Remove(r);
				}
				else if (_userRulersPane2.ContainsKey(r))
				{
					_userRulersPane2.Remove(r);
				}
			}

			// Pane 0
			if (graphEvent.MasterPane.PaneList.Count > 0)
			{
				// Only rulers of type User are recorded; other ruler types on the axis are
				// skipped.
				foreach (Ruler r in graphEvent.MasterPane[0].XAxis.Scale.Rulers)
				{
					if (r.RulerType == RulerTypes.User && !_userRulersPane0.ContainsKey(r))
					{
						_userRulersPane0.Add(r, _mode);
					}
				}
			}

			// Pane 1
			if (graphEvent.MasterPane.PaneList.Count > 1)
			{
				foreach (Ruler r in graphEvent.MasterPane[1].XAxis.Scale.Rulers)
				{
					if (r.RulerType == RulerTypes.User && !_userRulersPane1.ContainsKey(r))
					{
						_userRulersPane1.Add(r, _mode);
					}
				}
			}

			// Pane 2
			if (graphEvent.MasterPane.PaneList.Count > 2)
			{
				foreach (Ruler r in graphEvent.MasterPane[2].XAxis.Scale.Rulers)
				{
					if (r.RulerType == RulerTypes.User && !_userRulersPane2.ContainsKey(r))
					{
						_userRulersPane2.Add(r, _mode);
					}
				}
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Switches between single-phase and three-phase views; the pencils' own colors are stored
		/// when the view turns on and restored when it turns off.
		/// </summary>
		private void btn3Phasic_Click(object sender, EventArgs e)
		{
			if (btn3Phasic.Checked)
			{
				// Keys 1 to 4 are the pencil numbers; each array holds five colors in the order
				// main-form phase, Ph1, Ph2, Ph3, A, which the restore branch reads back by index
				// 0 to 4.
				_defaultPhaseColors.Clear();

				// backup phase 1 colors          
				_defaultPhaseColors.Add(1, new Color[] { bvlColorP1.BackColor, bvlPencil1Ph1.BackColor, bvlPencil1Ph2.BackColor, bvlPencil1Ph3.BackColor, bvlPencil1A.BackColor });
				// backup phase 2 colors
				_defaultPhaseColors.Add(2, new Color[] { bvlColorP2.BackColor, bvlPencil2Ph1.BackColor, bvlPencil2Ph2.BackColor, bvlPencil2Ph3.BackColor, bvlPencil2A.BackColor });
				//backup phase 3 colors
				_defaultPhaseColors.Add(3, new Color[] { bvlColorP3.BackColor, bvlPencil3Ph1.BackColor, bvlPencil3Ph2.BackColor, bvlPencil3Ph3.BackColor, bvlPencil3A.BackColor });
				//backup phase 4 colors
				_defaultPhaseColors.Add(4, new Color[] { bvlColorP4.BackColor, bvlPencil4Ph1.BackColor, bvlPencil4Ph2.BackColor, bvlPencil4Ph3.BackColor, bvlPencil4A.BackColor });

				//change to 'A' phase colors
				ChangePencilColor(Color.MediumBlue, true, bvlColorP1, bvlPencil1Ph1, bvlPencil1Ph2, bvlPencil1Ph3, bvlPencil1A);
				ChangePencilColor(Color.Red, true, bvlColorP2, bvlPencil2Ph1, bvlPencil2Ph2, bvlPencil2Ph3, bvlPencil2A);
				ChangePencilColor(Color.FromArgb(0, 210, 0), true, bvlColorP3, bvlPencil3Ph1, bvlPencil3Ph2, bvlPencil3Ph3, bvlPencil3A);
				ChangePencilColor(Color.Black, true, bvlColorP4, bvlPencil4Ph1, bvlPencil4Ph2, bvlPencil4Ph3, bvlPencil4A);
			}
			else if (_defaultPhaseColors.Count > 0)
			{
				// rever to previous colors 
				for (int i = 1; i <= 4; i++)
				{
					// Restoring happens only if a backup exists; turning the view off without a
					// stored backup keeps the current colors.
					if (_defaultPhaseColors.ContainsKey(i))
					{
						Color color0 = _defaultPhaseColors[i][0];
						Color color1 = _defaultPhaseColors[i][1];
						Color color2 = _defaultPhaseColors[i][2];
						Color color3 = _defaultPhaseColors[i][3];
						Color color4 = _defaultPhaseColors[i][4];

						// Pencil 1 controls are the defaults because the switch has no case for 1.
						BevelControl bvlMainFormPhase = bvlColorP1;
						BevelControl bvl1 = bvlPencil1Ph1;
						BevelControl bvl2 = bvlPencil1Ph2;
						BevelControl bvl3 = bvlPencil1Ph3;
						BevelControl bvlA = bvlPencil1A;
						switch (i)
						{
							case 2:
								bvlMainFormPhase = bvlColorP2;
								bvl1 = bvlPencil2Ph1;
								bvl2 = bvlPencil2Ph2;
								bvl3 = bvlPencil2Ph3;
								bvlA = bvlPencil2A;
								break;
							case 3:
								bvlMainFormPhase = bvlColorP3;
								bvl1 = bvlPencil3Ph1;
								bvl2 = bvlPencil3Ph2;
								bvl3 = bvlPencil3Ph3;
								bvlA = bvlPencil3A;
								break;
							case 4:
								bvlMainFormPhase = bvlColorP4;
								bvl1 = bvlPencil4Ph1;
								bvl2 = bvlPencil4Ph2;
								bvl3 = bvlPencil4Ph3;
								bvlA = bvlPencil4A;
								break;
						}

						ChangePencilColor(color0, true, bvlMainFormPhase);
						ChangePencilColor(color1, true, bvl1);
						ChangePencilColor(color2, true, bvl2);
						ChangePencilColor(color3, true, bvl3);
						ChangePencilColor(color4, true, bvlA);
					}
				}
			}

			// The event rulers are removed here and rebuilt at the end, after the charts have been
			// reconfigured.
			ClearEventsRulers();

			// The zoom state is taken before unzooming so the same range can be put back after the
			// curves are rebuilt.
			CustomZedGraph.CustomZoomState lastZoomState = null;
			if (graphEvent.Zoomed)
			{
				lastZoomState = graphEvent.LastZoomState;
				graphEvent.UnzoomAll();
			}

			// The selected variable names are read before the pencils are cleared to "None", since
			// clearing changes what these properties return.
			string p1var = VarP1;
			string p2var = VarP2;
			string p3var = VarP3;
			string p4var = VarP4;

			/* needs to be stored for onde phase view scales 
			 * cause in 3 phase view some has wider intervals then one phase views */
			SaveShownCurves();

			PencilConfig p1Scale = null;
			PencilConfig p2Scale = null;
			PencilConfig p3Scale = null;
			PencilConfig p4Scale = null;
			// In histogram mode the scales are not cloned or saved, and later they are not
			// restored either.
			if (_mode != ChartType.Histogram)
			{
				p1Scale = _scalePencil1.Clone();
				p2Scale = _scalePencil2.Clone();
				p3Scale = _scalePencil3.Clone();
				p4Scale = _scalePencil4.Clone();
				SaveScaling();
			}

			// Every pencil is cleared first so that the curves are built again under the new view
			// settings.
			SelectVariable("None", 1);
			SelectVariable("None", 2);
			SelectVariable("None", 3);
			SelectVariable("None", 4);

			_threePhaseView = btn3Phasic.Checked;

			if (_threePhaseView)
			{
				// Entering the three-phase view unchecks the S box of each pencil.
				ckbPencil1S.Checked = false;
				ckbPencil2S.Checked = false;
				ckbPencil3S.Checked = false;
				ckbPencil4S.Checked = false;
			}

			if (_threePhaseView) WindowState = FormWindowState.Maximized;

			graphEvent.Sec1ChartEnabled = _threePhaseView;
			graphEvent.Sec2ChartEnabled = _threePhaseView;
			graphEvent.ChartsGap = 5;

			// The variables are selected again in pencil order 1 to 4, now with the secondary
			// charts turned on or off to match the view.
			SelectVariable(p1var, 1, false);
			SelectVariable(p2var, 2, false);
			SelectVariable(p3var, 3, false);
			SelectVariable(p4var, 4, false);

			// The clones taken before the reselect replace any scales that SelectVariable has set,
			// so each pencil keeps its range across the toggle.
			if (_mode != ChartType.Histogram)
			{
				_scalePencil1 = p1Scale;
				_scalePencil2 = p2Scale;
				_scalePencil3 = p3Scale;
				_scalePencil4 = p4Scale;
				ResetScales();
			}

			// needs to be set restored
			ResetShownCurves();

			// A null zoom state means the graph was not zoomed, so nothing is restored.
			if (lastZoomState != null)
			{
				graphEvent.LastZoomState = lastZoomState;
			}

			CreateEventRulers();

			graphEvent.UpdateView();
		}

		/// <summary>
		/// Opens the pencil-set chooser only while the web client is connected; otherwise it shows
		/// a "web server not available" message.
		/// </summary>
		private void btnLoadPencilSet_Click(object sender, EventArgs e)
		{
			if (WebClient.Instance.Connected)
			{
				// Pencil-set target by model: 3 for Furnace, 5 for Enduro and EZMelt, 2 otherwise.
				int target = 2;
				if (_chartModelType == ChartModelType.Furnace)
					target = 3;
				else if (_chartModelType == ChartModelType.Enduro || _chartModelType == ChartModelType.EZMelt)
					target = 5;

                // The target value picked above is passed to the chooser; the set is applied only
                // when the dialog returns OK.
                LoadPencilSetResult loadResult = LoadPencilSet.SelectSet(target);
				if (loadResult.DialogResult == DialogResult.OK)
				{
					UpdatePencilSet(loadResult);
				}
			}
			else
			{
				MessagePopup.Show(Messages.WebServerNotAvailable);
			}
		}

		/// <summary>
		/// Applies the default pencil set, but only when it holds pencils.
		/// </summary>
		private void UpdatePencilSet()
		{
			if (_defaultPencilSetResult.Pencils != null)
			{
				UpdatePencilSet(_defaultPencilSetResult);
			}
		}

		/// <summary>
		/// Rebuilds the chart from a loaded set; res.Pencils must hold at least four entries, read
		/// by index 0 to 3 for pencils 1 to 4.
		/// </summary>
		private void UpdatePencilSet(LoadPencilSetResult res)
		{
			// Remove of all curves
			SelectVariable("None", 1);
			SelectVariable("None", 2);
			SelectVariable("None", 3);
			SelectVariable("None", 4);

			// Unzoom and break reference of all graph curves
			graphEvent.UnzoomAll();
			// After the full removal the timestamps series is added back if absent, because the
			// curves need it as their time base.
			graphEvent.RemoveAll(true, true);

			// Synchronize timestamps serie
			if (!graphEvent.ContainsSerie(TimestampsSerieName))
			{
				graphEvent.AddSerie(CreateTimestampsSerieAndRetrieve());
			}

			// Retrieving and Parsing of expression from webserver
			string[] definitions = null;
			if (WebClient.Instance.Connected)
			{
				// With no connection the definitions stay null and the web-server list stays
				// empty, so only local lookups can resolve missing variables.
				definitions = WebClient.Instance.GetExpressionsDefinitions((int) _chartModelType);
			}
			List<ExpressionVarConfig> expressionInWebServer = new List<ExpressionVarConfig>();
			if (definitions != null)
			{
				foreach (string def in definitions)
				{
					expressionInWebServer.Add(new ExpressionVarConfig(def, true));
				}
			}

			// For each pencil, checks if the variable is an existing variable (expression or data of this time) if not it tries to retrieve the expression definition from web server
			bool pencil1Missing = !CheckVariableExists(res.Pencils[0].Variable);
			// Each pencil is checked, and only the missing ones go through web-server resolution,
			// which may rewrite the name; a second check then decides which pencils get selected
			// at all.
			bool pencil2Missing = !CheckVariableExists(res.Pencils[1].Variable);
			bool pencil3Missing = !CheckVariableExists(res.Pencils[2].Variable);
			bool pencil4Missing = !CheckVariableExists(res.Pencils[3].Variable);
			if (pencil1Missing) res.Pencils[0].Variable = ValidateExpressionFromRestoredPencil(res.Pencils[0].Variable, expressionInWebServer);
			if (pencil2Missing) res.Pencils[1].Variable = ValidateExpressionFromRestoredPencil(res.Pencils[1].Variable, expressionInWebServer);
			if (pencil3Missing) res.Pencils[2].Variable = ValidateExpressionFromRestoredPencil(res.Pencils[2].Variable, expressionInWebServer);
			if (pencil4Missing) res.Pencils[3].Variable = ValidateExpressionFromRestoredPencil(res.Pencils[3].Variable, expressionInWebServer);

			// Check again if some variables don't exists anymore
			bool pencil1Exists = CheckVariableExists(res.Pencils[0].Variable);
			bool pencil2Exists = CheckVariableExists(res.Pencils[1].Variable);
			bool pencil3Exists = CheckVariableExists(res.Pencils[2].Variable);
			bool pencil4Exists = CheckVariableExists(res.Pencils[3].Variable);


             // Pencils whose variable still cannot be found stay at "None", and their stored
             // scale, marker and colors are not replaced below.
             if (pencil1Exists) SelectVariable(res.Pencils[0].Variable, 1, false);
			if (pencil2Exists) SelectVariable(res.Pencils[1].Variable, 2, false);
			if (pencil3Exists) SelectVariable(res.Pencils[2].Variable, 3, false);
			if (pencil4Exists) SelectVariable(res.Pencils[3].Variable, 4, false);

			if (_mode != res.ChartMode)
			{
                // The three-phase view is switched off first when the set uses a scatter chart,
                // since the combo box draws Scatter as disabled while that view is on.
                if (_threePhaseView && res.ChartMode == ChartType.Scatter)
                    btn3Phasic.PerformClick();
                cmbChartType.SelectedItem = res.ChartMode;
            }

			// The loaded configs are stored directly, without Clone, so later edits to the scales
			// change the objects in res.
			if (pencil1Exists) _scalePencil1 = res.Pencils[0];
			if (pencil2Exists) _scalePencil2 = res.Pencils[1];
			if (pencil3Exists) _scalePencil3 = res.Pencils[2];
			if (pencil4Exists) _scalePencil4 = res.Pencils[3];

			// Marker tags use the form "pencil|symbol type|symbol size", for example "3|…|…" for
			// pencil 3, and the panels are invalidated at the end so they repaint from the new
			// tag.
			if (pencil1Exists) pnlMarkerType1.Tag = string.Format("1|{0}|{1}", _scalePencil1.SymbolType, _scalePencil1.SymbolSize);
			if (pencil2Exists) pnlMarkerType2.Tag = string.Format("2|{0}|{1}", _scalePencil2.SymbolType, _scalePencil2.SymbolSize);
			if (pencil3Exists) pnlMarkerType3.Tag = string.Format("3|{0}|{1}", _scalePencil3.SymbolType, _scalePencil3.SymbolSize);
			if (pencil4Exists) pnlMarkerType4.Tag = string.Format("4|{0}|{1}", _scalePencil4.SymbolType, _scalePencil4.SymbolSize);

			ResetScales();
			ResetColors();
			ResetShownCurves();

			pnlMarkerType1.Invalidate();
			pnlMarkerType2.Invalidate();
			pnlMarkerType3.Invalidate();
			pnlMarkerType4.Invalidate();
		}

		/// <summary>
		/// Checks the lookups in this order: data-pack names, in-memory expressions, the vars
		/// manager, then the expression map. A name joined with ';' counts as composite, and the
		/// first part that matches in any lookup returns true.
		/// </summary>
		private bool CheckVariableExists(string varName)
		{
			if (_packVarNameToIndex != null)
			{
				if (_packVarNameToIndex.ContainsKey(varName))
				{
					// case the var is a single var representing a data var
					return true;
				}
				if (varName.Contains(";"))
				{
					//case the var is a composition of multi data var
					string[] varParts = varName.Split(';');
					// For data packs the first part is skipped and every later part must be a pack
					// variable; for example "X;A;B" passes when both A and B are in the pack,
					// whatever X is.
					int count = 0;
					for (int i = 1; i < varParts.Length; i++)
					{
						if (_packVarNameToIndex.ContainsKey(varParts[i]))
						{
							count++;
						}
					}
					if (count == varParts.Length - 1)
					{
						return true;
					}
				}
			}
			// check in memory
			if (_expressionsInMemory != null)
			{
				// In memory, a composite name is accepted when its first part matches an
				// expression's series name.
				foreach (ExpressionVarConfig varConfigInMemory in _expressionsInMemory)
				{
					if (varConfigInMemory.SerieName == varName) return true;
					if (varName.Contains(";"))
					{
						// case the var is a composition of multi data var or expression
						string[] varParts = varName.Split(';');
						if (varConfigInMemory.SerieName == varParts[0]) return true;
					}
				}
			}
			if (_varsManager != null && _varsManager.VarExists(varName))
			{
				// var is variable expression
				return true;
			}
			// The expression map accepts either the whole name or, for composites, its first part.
			if (_ExpressionPackVarName != null)
			{
				//check in expression
				if (_ExpressionPackVarName.ContainsKey(varName))
				{
					// case the var is a single var
					return true;
				}
				if (varName.Contains(";"))
				{
					string[] varParts = varName.Split(';');
					if (_ExpressionPackVarName.ContainsKey(varParts[0]))
					{
						// case the var is a composition of multi data var
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Resolves a missing pencil variable against expressions, returning the name to use. The
		/// name is cut to its first ';' part. A series name from memory is returned as is.
		/// Otherwise it collects web-server expressions whose series name contains the name as a
		/// substring.
		/// </summary>
		private string ValidateExpressionFromRestoredPencil(string varName, List<ExpressionVarConfig> expressionInWebServer)
		{
			if (varName.Contains(";"))
			{
				varName = varName.Split(';')[0];
			}
			// When _expressionsInMemory already holds the cut name, that name is returned and the
			// web-server list is not searched.
			foreach (ExpressionVarConfig varConfs in _expressionsInMemory)
			{
				if (varConfs.SerieName == varName)
				{
					return varConfs.SerieName;
				}
			}

			
			List<ExpressionVarConfig> varValidatedWithRestored = new List<ExpressionVarConfig>();
			// Matching is by substring, so "Pow" matches both "Pow1" and "Pow2".
			foreach (ExpressionVarConfig varConfs in expressionInWebServer)
			{
				if (varConfs.SerieName.Contains(varName))
				{
					varValidatedWithRestored.Add(varConfs);
				}
			}
			if (varValidatedWithRestored.Count == 0)
			{
				return varName;
			}
			// With several matches each one is appended after a ';', so "Pow" with those two
			// matches becomes "Pow;Pow1;Pow2". With no match or exactly one match, the cut name is
			// returned unchanged.
			if (varValidatedWithRestored.Count > 1)
			{
				foreach (ExpressionVarConfig varConfs in varValidatedWithRestored)
				{
					varName = varName + string.Format(";{0}",varConfs.SerieName);
				}
			}
			// Each match not yet in the expression map is added to both the in-memory list and the
			// map, so the second existence check can find it.
			foreach (ExpressionVarConfig varConfs in varValidatedWithRestored)
			{
				if (!_ExpressionPackVarName.ContainsKey(varConfs.SerieName))
				{
					_expressionsInMemory.Add(varConfs);
					_ExpressionPackVarName.Add(varConfs.SerieName, varConfs);
				}
			}
			return varName;
		}

		/// <summary>
		/// Saves the current pencils through the save dialog when connected. Pencils set to "None"
		/// are passed as null, and the others as clones so the dialog cannot change the live
		/// scales.
		/// </summary>
		private void btnSavePencilSet_Click(object sender, EventArgs e)
		{
			if (WebClient.Instance.Connected)
			{
				PencilConfig p1Scale = null;
				PencilConfig p2Scale = null;
				PencilConfig p3Scale = null;
				PencilConfig p4Scale = null;

				SaveShownCurves();
				SaveColors();

				if (VarP1 != "None") p1Scale = _scalePencil1.Clone();
				if (VarP2 != "None") p2Scale = _scalePencil2.Clone();
				if (VarP3 != "None") p3Scale = _scalePencil3.Clone();
				if (VarP4 != "None") p4Scale = _scalePencil4.Clone();

				int target = 2;
				if (_chartModelType == ChartModelType.Furnace)
					target = 3;
				else if (_chartModelType == ChartModelType.Enduro || _chartModelType == ChartModelType.EZMelt)
					target = 5;
				
				// Historic and streaming charts also pass the info type id; all other model types
				// use the shorter overload.
				if (_chartModelType == ChartModelType.Historic || _chartModelType == ChartModelType.Streaming)
					SavePencilSet.Ask(_mode, target, p1Scale, p2Scale, p3Scale, p4Scale, _info.TypeId);
				else
					SavePencilSet.Ask(_mode, target, p1Scale, p2Scale, p3Scale, p4Scale);
			}
			else
			{
				MessagePopup.Show(Messages.WebServerNotAvailable);
			}
		}

		/// <summary>
		/// Records the current bevel colors in the key order of _mapBvlCkb before the graph and the
		/// packs are cleared and the form closes.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			List<Color> colors = new List<Color>();
			foreach (BevelControl bvl in _mapBvlCkb.Keys)
			{
				colors.Add(bvl.BackColor);
			}
			_colors = colors.ToArray();
			graphEvent.RemoveAll();
			_packs.Clear();
			Close();
		}

		/// <summary>
		/// The custom-series button is shown whatever the new role; the chart-type editor button is
		/// shown only for the Furnace model.
		/// </summary>
		private void ScreenManager_UserRoleChanged(object sender, EventArgs e)
		{
			btnCustomSerie.Visible = true;
			btnEditChartTypes.Visible = (_chartModelType == ChartModelType.Furnace);
		}

		/// <summary>
		/// Owner-draws a combo item. The gradient and border are painted even when e.Index is
		/// negative, which happens when there is no item to draw, and only the text is skipped
		/// then.
		/// </summary>
		private void cmbChartType_DrawItem(object sender, DrawItemEventArgs e)
		{

			e.DrawBackground();

			Rectangle rect = e.Bounds;
			Rectangle back = e.Bounds;

			// draw background
			using (LinearGradientBrush lgb = new LinearGradientBrush(back, Color.SteelBlue, Color.Navy, LinearGradientMode.Vertical))
			{
				e.Graphics.FillRectangle(lgb, back);
			}

			// draw board around area
			using (Pen pen = new Pen(Color.White, 1.0f))
			{
				e.Graphics.DrawLine(pen, back.X, back.Y, back.X, back.Bottom - 1);
				e.Graphics.DrawLine(pen, back.X, back.Y, back.Right - 1, back.Y);
				pen.Color = Color.SteelBlue;
				e.Graphics.DrawLine(pen, back.X + 1, back.Bottom - 1, back.Right - 1, back.Bottom - 1);
				e.Graphics.DrawLine(pen, back.Right - 1, back.Y + 1, back.Right - 1, back.Bottom - 1);
			}

			if (e.Index < 0) return;

			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Center;

			ChartType cht = (ChartType) cmbChartType.Items[e.Index];
			string text = Util.GetChartTypeName(cht);

			Rectangle controlSize = rect;

			// Scatter is drawn disabled in three-phase view, matching the switch back to
			// single-phase when a scatter set is loaded.
			if (_threePhaseView && cht == ChartType.Scatter) 
				ControlPaint.DrawStringDisabled(e.Graphics, text, e.Font, e.ForeColor, rect, sf);
			else
			{
				// The shadow text is drawn at offsets (0,1) and (1,0) with the darker brush and at
				// (1,1), (0,2) and (2,0) with the lighter one. These come from the running sums of
				// the Offset calls below, before the foreground text is drawn at the original
				// rectangle.
				Brush brush1 = new SolidBrush(Color.FromArgb(50, Color.Black));
				Brush brush2 = new SolidBrush(Color.FromArgb(20, Color.Black));

				// draw projection
				controlSize.Offset(0, 1);
				e.Graphics.DrawString(text, e.Font, brush1, controlSize, sf);
				controlSize.Offset(1, -1);
				e.Graphics.DrawString(text, e.Font, brush1, controlSize, sf);
				controlSize.Offset(0, 1);
				e.Graphics.DrawString(text, e.Font, brush2, controlSize, sf);
				controlSize.Offset(-1, 1);
				e.Graphics.DrawString(text, e.Font, brush2, controlSize, sf);
				controlSize.Offset(2, -2);
				e.Graphics.DrawString(text, e.Font, brush2, controlSize, sf);

				brush1.Dispose();
				brush2.Dispose();

				using (Brush brush = new SolidBrush(e.ForeColor))
				{
					e.Graphics.DrawString(text, e.Font, brush, rect, sf);
				}
			}

			sf.Dispose();
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// Shows or hides the A curve of pencil 1 together with its phase curves, then updates the
		/// dependent check boxes before redrawing; the other three handlers do the same for their
		/// pencil.
		/// </summary>
		private void ckbPencil1Avg_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideCurveA(ckbPencil1A, ckbPencil1Ph1, ckbPencil1Ph2, ckbPencil1Ph3, lblPencil1.Text);
			UpdateCheckBoxes(false, 0, sender as CustomCheckBox);
			UpdateVerticalCheckBoxes(false, 1, sender as CustomCheckBox);
			graphEvent.UpdateView(true);
		}

		private void ckbPencil2Avg_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideCurveA(ckbPencil2A, ckbPencil2Ph1, ckbPencil2Ph2, ckbPencil2Ph3, lblPencil2.Text);
			UpdateCheckBoxes(false, 0, sender as CustomCheckBox);
			UpdateVerticalCheckBoxes(false, 2, sender as CustomCheckBox);
			graphEvent.UpdateView(true);
		}

		private void ckbPencil3Avg_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideCurveA(ckbPencil3A, ckbPencil3Ph1, ckbPencil3Ph2, ckbPencil3Ph3, lblPencil3.Text);
			UpdateCheckBoxes(false, 0, sender as CustomCheckBox);
			UpdateVerticalCheckBoxes(false, 3, sender as CustomCheckBox);
			graphEvent.UpdateView(true);
		}

		private void ckbPencil4Avg_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideCurveA(ckbPencil4A, ckbPencil4Ph1, ckbPencil4Ph2, ckbPencil4Ph3, lblPencil4.Text);
			UpdateCheckBoxes(false, 0, sender as CustomCheckBox);
			UpdateVerticalCheckBoxes(false, 4, sender as CustomCheckBox);
			graphEvent.UpdateView(true);
		}

		/// <summary>
		/// Builds the cursor tooltip text, "name (x, y)" or "name (x, y, z)" when a Z value is
		/// present.
		/// </summary>
		private string graphEvent_CursorValueEvent(object sender, CursorValueEventArgs e)
		{
			string curveName = e.CurveName;
			if (e.CurveName.EndsWith(" [Avg]"))
			{
				// " [Avg]" is six characters, so "Temp [Avg]" becomes "Temp" before the
				// display-name lookup, and " Avg" is appended afterwards.
				curveName = e.CurveName.Remove(e.CurveName.Length - 6);
			}
			string displayName = ModelManager.Instance.GetUserDefinedVariablesDisplayName(curveName);
			if (e.CurveName.EndsWith(" [Avg]"))
			{
				displayName += " Avg";
			}
			else if (displayName != curveName)
			{
                // A phase suffix is added only when the lookup changed the name; a trailing 1, 2
                // or 3 on the curve name picks the short name of that phase.
                if (curveName.EndsWith("1"))
                    displayName = displayName + " " + ModelManager.Instance.GetStringValue("FurnaceType.ShortNamePhase1");
				else if (curveName.EndsWith("2"))
                    displayName = displayName + " " + ModelManager.Instance.GetStringValue("FurnaceType.ShortNamePhase2");
				if (curveName.EndsWith("3"))
                    displayName = displayName + " " + ModelManager.Instance.GetStringValue("FurnaceType.ShortNamePhase3");
			}

            return string.IsNullOrEmpty(e.ZStrValue)
				? string.Format("{0} ({1}, {2})", displayName, e.XStrValue, e.YStrValue)
				: string.Format("{0} ({1}, {2}, {3})", displayName, e.XStrValue, e.YStrValue, e.ZStrValue);
		}

		/// <summary>
		/// Adds a config to the in-memory list if absent and replaces any map entry with the same
		/// series name, so the latest config for a name wins.
		/// </summary>
		private void AddExpressionVarConfig(ExpressionVarConfig varConfigs)
		{
			if (!_expressionsInMemory.Contains(varConfigs))
			{
				_expressionsInMemory.Add(varConfigs);
			}
			if (_ExpressionPackVarName.ContainsKey(varConfigs.SerieName))
			{
				_ExpressionPackVarName.Remove(varConfigs.SerieName);
			}
			_ExpressionPackVarName.Add(varConfigs.SerieName, varConfigs);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Builds the marker glyphs inside a 20 by 20 cell, drawn between 5 and 15 on each axis and
		/// centred at (10,10); the calls add to whatever the paths already hold.
		/// </summary>
		private void GenerateMarkersPaths()
		{
			_circlePath.AddEllipse(5, 5, 10, 10);
			_squarePath.AddLine(15, 5, 5, 5);
			_squarePath.AddLine(5, 5, 5, 15);
			_squarePath.AddLine(5, 15, 15, 15);
			_squarePath.AddLine(15, 15, 15, 5);
			_trianglePath.AddLine(10, 5, 5, 15);
			_trianglePath.AddLine(5, 15, 15, 15);
			_trianglePath.AddLine(10, 5, 15, 15);
			_diamondPath.AddLine(10, 5, 5, 10);
			_diamondPath.AddLine(10, 5, 15, 10);
			_diamondPath.AddLine(15, 10, 10, 15);
			_diamondPath.AddLine(10, 15, 5, 10);
			_xcrossPath.AddLine(5, 5, 15, 15);
			// StartFigure begins a new figure so the second stroke is not joined to the end of the
			// first, giving a separate crossing line.
			_xcrossPath.StartFigure();
			_xcrossPath.AddLine(5, 15, 15, 5);
			_plusPath.AddLine(10, 5, 10, 15);
			_plusPath.StartFigure();
			_plusPath.AddLine(5, 10, 15, 10);
			_starPath.AddLine(5, 5, 15, 15);
			_starPath.StartFigure();
			_starPath.AddLine(5, 15, 15, 5);
			_starPath.StartFigure();
			_starPath.AddLine(10, 5, 10, 15);
			_starPath.StartFigure();
			_starPath.AddLine(5, 10, 15, 10);
			_triangleDownPath.AddLine(10, 15, 5, 5);
			_triangleDownPath.AddLine(5, 5, 15, 5);
			_triangleDownPath.AddLine(15, 5, 10, 15);
			_vdashPath.AddLine(10, 5, 10, 15);
			_hdashPath.AddLine(5, 10, 15, 10);
		}

		/// <summary>
		/// Shows the working overlay on top and then runs UpdateView on a thread-pool thread
		/// through the delegate's BeginInvoke; ProcessorCallback receives the delegate itself as
		/// its state.
		/// </summary>
		private void InvokeUpdateView()
		{
			workingStateControl1.BringToFront();
			workingStateControl1.Show();
			MethodInvoker asyncUpdateGraph = new MethodInvoker(UpdateView);
			asyncUpdateGraph.BeginInvoke(ProcessorCallback, asyncUpdateGraph);
		}

		/// <summary>
		/// Sets the time-span label from any thread, sending the assignment through the label's
		/// Invoke when called off the UI thread; Invoke waits until the UI thread has run it.
		/// </summary>
		private void Update_lblTimeSpan(string text)
		{
			if (lblTimeSpan.InvokeRequired)
			{
				lblTimeSpan.Invoke((MethodInvoker)delegate { lblTimeSpan.Text = text; });
			}
			else
			{
				lblTimeSpan.Text = text;
			}
		}

		#endregion
	}
}
