/*
 * Runs the heat-log charting mode of the event log viewer. It handles the time-range buttons, the
 * five chart buttons and an edit mode that reassigns those buttons. A time button works out a UTC
 * range from the heat sheet manager's selected dates. UpdateHeatSheetManager then adds that
 * interval, reloads the series through UpdateHeatLogs and reapplies the four pencil scales. A
 * chart button charts the variables in its comma-separated Tag, taking its pencils from the server
 * pencil sets or from fixed defaults. In edit mode it instead picks a pencil set, rebuilds the Tag
 * and saves the shared ChartsConfiguration.xml, which UpdateUserCharts reads back into button tags
 * and texts. The four _scalePencil fields are shared state that is cloned before the
 * SelectVariable calls and put back after them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Data;

using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using ZedGraph;
using SelviVex.Model;
using SelviVex.Domain;
using SelviVex.Diagnostics;
using SelviVex.Hmi.Client;
using SelviVex.Data;
using System.Xml;
using System.Xml.XPath;
using System.Data.SqlTypes;
using SelviVex.Hmi.Properties;
using SelviVex.Hmi.Compounds;
using System.IO;
using CommonUtilities;


namespace SelviVex.Hmi.Dialogs
{
	/// <summary>
	/// Class for the Event Log Viewer.
	/// </summary>
	public partial class EventLogViewer : Form
	{
		#region Private Methods
		
        /// <summary>
		/// Updates HeatSheetManager.
		/// </summary>
		/// <param name="utcStartTime">Starting time in UTC coordinates.</param>
		/// <param name="utcEndTime">Ending time in UTC coordinates.</param>
		private void UpdateHeatSheetManager(DateTime utcStartTime, DateTime utcEndTime)
		{
			// Leave at once outside heat-log mode, because the casts to HeatSheetManager below
			// only hold when the charting model is a heat sheet manager.
			if (_chartModelType != ChartModelType.HeatLogChart)
			{ return; }

            ((HeatSheetManager)_chartingModel).AddHeatSheetsInterval(utcStartTime, utcEndTime);

            // Record the scale selection since we will need to reapply them
            var scale1 = _scalePencil1.Clone();
            var scale2 = _scalePencil2.Clone();
            var scale3 = _scalePencil3.Clone();
            var scale4 = _scalePencil4.Clone();

            // Reload the series for all four pencil variables. Pencils set to "None" are passed as
            // well and are filtered out inside UpdateHeatLogs before data is requested.
            UpdateHeatLogs(new string[] { _scalePencil1.Variable, _scalePencil2.Variable, _scalePencil3.Variable, _scalePencil4.Variable });

            // With grouping on, the series that UpdateHeatLogs just built are removed and replaced
            // by one timestamp-grouped serie.
            if (ckbApplyGrouping.Checked)
            {
                graphEvent.RemoveAll(true, true);
                graphEvent.AddSerie(CreateAndRetrieveTimeStampGroupedSerie());
            }

            // Pin the X axis to the requested range instead of auto-scaling to the data. XDate
            // turns each UTC DateTime into the double day number that ZedGraph axes use.
            graphEvent.XAxisScaleAuto = false;
            graphEvent.XAxisScaleMin = XDate.DateTimeToXLDate(utcStartTime);
            graphEvent.XAxisScaleMax = XDate.DateTimeToXLDate(utcEndTime);
            // Unzoom so the view shows the limits just set rather than an earlier zoom level.
            graphEvent.UnzoomAll();
            _first = false;

            // A histogram is built again from the freshly loaded data so it matches the new range.
            if (_mode == ChartType.Histogram)
            {
                PerformSelectChartType(ChartType.Histogram);
            }

            // Restore the scale selection
            SelectVariable(_scalePencil1.Variable.Trim(), 1);
            SelectVariable(_scalePencil2.Variable.Trim(), 2);
            SelectVariable(_scalePencil3.Variable.Trim(), 3);
            SelectVariable(_scalePencil4.Variable.Trim(), 4);
            
            // This is somewhat a hack; calling the SelectVariable will refresh the _scalePencilX
            // because it simulates a combo click event. However, it will do it after this method 
            // has passed where the scale was initially retrieve and that actually causes the chart
            // to not take the latest user setting.
            _scalePencil1 = scale1;
            _scalePencil2 = scale2;
            _scalePencil3 = scale3;
            _scalePencil4 = scale4;
            
            // Apply the restored scale of pencils 1 to 3. Pencil 4 is only applied when the mode
            // is not XYColor.
            SetScale(1);
            SetScale(2);
            SetScale(3);
			
			// In XYColor mode pencil 3 drives the colour of every curve. Its min and max values
			// map to its min and max range colours, so pencil 4's scale is not applied as an axis.
			if (_mode == ChartType.XYColor)
			{
				graphEvent.SetAllCurvesZAttrs(
					_scalePencil3.MinValue, 
					_scalePencil3.MaxValue,
					_scalePencil3.AdditionalData.MinRangeColor, 
					_scalePencil3.AdditionalData.MaxRangeColor);
			}
			else
			{
				SetScale(4);
			}
			
			// Force XY scatter time range updates
            if (_mode == ChartType.Scatter)
            { ScatterUpdateView(); }            
		}
        
        /// <summary>
		/// The event handler method to be performed when a one of the Time buttons is clicked.
		/// </summary>
		/// <param name="sender">Sender object.</param>
		/// <param name="e">Object containing event data.</param>
		private void btnTime_Click(object sender, EventArgs e)
		{            
			// Only heat-log charts have time buttons, and a null _heatSheetTimeButtons means they
			// were never set up, so the click is ignored.
			if (_chartModelType == ChartModelType.HeatLogChart && _heatSheetTimeButtons != null)
            {	
				CustomButton clickedButton = sender as CustomButton;
				// A preset button that is already pressed would reload the same range, so it is
				// ignored. The custom button always opens its dialog so the range can be changed
				// again.
				if(clickedButton.VisualStyle == ButtonStyle.ButtonPress && clickedButton != btnTimeCustom) // button already pressed
				{ return; }

                // A start and an end date are both needed. With fewer than two selected dates
                // there is no current range to work from.
                if (((HeatSheetManager)_chartingModel).SelectedDates == null || ((HeatSheetManager)_chartingModel).SelectedDates.Length < 2)
                { return; }

                // The current range in UTC. The preset buttons keep the end date and move the
                // start back, and the custom dialog starts from both dates.
                DateTime tempStartDate = ((HeatSheetManager)_chartingModel).SelectedDates[0];
                DateTime tempEndDate = ((HeatSheetManager)_chartingModel).SelectedDates[1];

				if(clickedButton == btnTimeCustom) // If it is custom, change dates before updating chart
				{					
					// The dialog shows and returns local times, and the results are turned back
					// into UTC before use. Cancelling leaves the chart and buttons unchanged.
					DateRangeSelectorResult result = DateRangeSelector.Select(SelviVex.Hmi.Client.TimeClient.Instance.ToLocalTime(tempStartDate), SelviVex.Hmi.Client.TimeClient.Instance.ToLocalTime(tempEndDate));
					if(result.DialogResult == DialogResult.OK)
					{
						tempStartDate = SelviVex.Hmi.Client.TimeClient.Instance.ToUniversalTime(result.FromDate);
						tempEndDate = SelviVex.Hmi.Client.TimeClient.Instance.ToUniversalTime(result.ToDate);
						// The custom span is stored in the button's Tag as a TimeSpan, and the
						// previous/next tooltips show it in days. For example, a 36-hour range
						// shows 1.5.
						TimeSpan timeDif = tempEndDate - tempStartDate;
						btnTimeCustom.Tag = timeDif;
						toolTip1.SetToolTip(btnPreviousEvent, Properties.Resources.Previous + " " + timeDif.TotalDays + " " + Properties.Resources.Days);
						toolTip1.SetToolTip(btnNextEvent, Properties.Resources.Next + " " + timeDif.TotalDays + " " + Properties.Resources.Days);
					}
					else
					{ return; }
				}
				else
				{
					// The span comes from the button Tag, compared in lower case. The end date
					// stays fixed and the start moves back: "2w" with an end 20 days into a month
					// gives a start 14 days earlier. AddMonths clamps to the last valid day of a
					// shorter month. A tag that is not in the list leaves the start unchanged.
					switch (clickedButton.Tag.ToString().ToLower())
                    {
                        case "1w":
                            tempStartDate = tempEndDate.AddDays(-7);
                            break;
                        case "2w":
                            tempStartDate = tempEndDate.AddDays(-14);
                            break;
                        case "1m":
                            tempStartDate = tempEndDate.AddMonths(-1);
                            break;
                        case "2m":
                            tempStartDate = tempEndDate.AddMonths(-2);
                            break;
                        case "6m":
                            tempStartDate = tempEndDate.AddMonths(-6);
                            break;
                        case "1y":
                            tempStartDate = tempEndDate.AddYears(-1);
                            break;                        
                    }
					// Preset tooltips reuse the button's own text instead of a day count.
					toolTip1.SetToolTip(btnPreviousEvent, Properties.Resources.Previous + " " + clickedButton.Text);
					toolTip1.SetToolTip(btnNextEvent, Properties.Resources.Next + " " + clickedButton.Text);
				}
                
				// Event rulers and the in-screen event selection are cleared before the reload so
				// none of them carry over to the new range.
				ClearEventsRulers();
                _inScreenSelectedEvents.Clear();
                graphEvent.UpdateView();
				
                // Reload data, axes and scales for the new UTC range.
                UpdateHeatSheetManager(tempStartDate, tempEndDate);

                // The time buttons act like radio buttons: all are released, then the clicked one
                // is shown pressed.
                foreach (CustomButton customButton in _heatSheetTimeButtons)
                {
                    customButton.VisualStyle = ButtonStyle.ButtonNormal;
                }
				(clickedButton).VisualStyle = ButtonStyle.ButtonPress;
            }
			
		}

        /// <summary>
		/// Event Handler for chart type clicked.
		/// </summary>
		/// <param name="sender">Sender object.</param>
		/// <param name="e">Object containing event data </param>
		private void btnPredefChart_Click(object sender, EventArgs e)
        {
            // Chart buttons only act in heat-log mode and once the chart button list has been set
            // up.
            if (_chartModelType == ChartModelType.HeatLogChart && _heatSheetPredefChartType != null)
            {
            	// Edit path: the edit toggle is visible and pressed and this button is in editing
            	// mode. The click then reassigns the button's pencil set instead of charting it.
            	if(btnEditChartTypes.Visible && btnEditChartTypes.VisualStyle == ButtonStyle.ButtonPress &&  (sender as CustomButton).VisualStyle == ButtonStyle.ButtonEditingMode)
                {
            		// Editing needs a server connection, because the new assignment is stored as a
            		// shared preference.
            		if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
                    {
            			//save to local an preference file
                        int buttonId = (sender as CustomButton) == btnChartType1 ? 1 : (sender as CustomButton) == btnChartType2 ? 2 : (sender as CustomButton) == btnChartType3 ? 3 : (sender as CustomButton) == btnChartType4 ? 4 : 5;

                        // buttonId is 1–4 for btnChartType1–4 and 5 for any other sender. The
                        // pencil-set dialog opens on the built-in defaults for that slot.
                        PencilSet defaultSet = GetDefaultPencilSet(buttonId);
                              
            			// The user picks a pencil set for the heat sheet target. Its four pencils
            			// and its description replace the current ones only when the dialog
            			// returns OK.
            			LoadPencilSetResult result = LoadPencilSet.SelectSet(LoadPencilSet.HeatSheetTarget, defaultSet);
						if(result.DialogResult == System.Windows.Forms.DialogResult.OK)
						{
							// Pencils 0 to 3 of the result fill the four pencil slots in order.
							_scalePencil1 = result.Pencils[0];
							_scalePencil2 = result.Pencils[1];
							_scalePencil3 = result.Pencils[2];
							_scalePencil4 = result.Pencils[3];
	                        (sender as CustomButton).Text = result.Description;
	                        // The new Tag joins the PathFromUserDefinedText of each pencil
	                        // variable that is not "None", separated by commas. varCount adds a
	                        // comma only after a first entry. For example, pencils A, None, B,
	                        // None give "pathA,pathB" with no leading or doubled comma.
	                        string newTag = string.Empty;
	                        int varCount = 0;
	                        if(_scalePencil1.Variable != "None")
	                        {
	                            newTag += HeatSheetVarsManager.Instance.PathFromUserDefinedText(_scalePencil1.Variable);
	                            varCount++;
	                        }
	                        if(_scalePencil2.Variable != "None")
	                        {
	                            if(varCount > 0)
	                            { newTag += ",";}
	                            newTag += HeatSheetVarsManager.Instance.PathFromUserDefinedText(_scalePencil2.Variable);
	                            varCount++;
	                        }
	                        if(_scalePencil3.Variable != "None")
	                        {
	                            if(varCount > 0)
	                            { newTag += ",";}
	                            newTag += HeatSheetVarsManager.Instance.PathFromUserDefinedText(_scalePencil3.Variable);
	                            varCount++;
	                        }
	                        if(_scalePencil4.Variable != "None")
	                        {
	                            if(varCount > 0)
	                            { newTag += ",";}
	                            newTag += HeatSheetVarsManager.Instance.PathFromUserDefinedText(_scalePencil4.Variable);
	                            varCount++;
	                        }
	                        (sender as CustomButton).Tag = newTag;            			
							// Merge this slot into the stored chart configuration and get back the
							// full XML text.
							string heatEventsServiceContent = EditChartsConfigurationPreferenceFile(buttonId, newTag, result.Description);
                            // The connection is checked again before saving, since the dialog may
                            // have been open for a while.
                            if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
                            {
                                // Saved under the same shared category and file name that
                                // UpdateUserCharts and EditChartsConfigurationPreferenceFile read.
                                SelviVex.Hmi.Client.WebClient.Instance.SaveSharedPreference("PerformanceHeatSheet", "ChartsConfiguration.xml", heatEventsServiceContent);
                            }
						}
					}	
            	}
            	else
            	{            	
	                // Normal path: the chart buttons act like radio buttons, so only the clicked
	                // one is shown pressed.
	                foreach (CustomButton customButton in _heatSheetPredefChartType)
	                {
	                    customButton.VisualStyle = ButtonStyle.ButtonNormal;
	                }
	                (sender as CustomButton).VisualStyle = ButtonStyle.ButtonPress;
		
	                // The Tag is a comma-separated list of variables to chart. An empty Tag splits
	                // into one empty entry, so Length is still 1 below.
	                string[] varsToChart = (sender as CustomButton).Tag.ToString().Split(new char[] { ',' });
		
	                // Buttons whose text lacks "Predef" are user-defined, and their pencil
	                // settings are looked up by description among the server pencil sets. Built-in
	                // "Predef" buttons get fixed colours and auto-scaled pencils instead.
	                if (!(sender as CustomButton).Text.Contains("Predef"))
	                {
	                	if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
                        {
                            // The server pencil sets are fetched only when none are cached yet,
                            // and only while connected. Offline, any cached list is still used.
                            if (_allPencilSets == null || _allPencilSets.Count == 0)
						    {
                                _allPencilSets = SelviVex.Hmi.Client.WebClient.Instance.GetPencilSets(3);
						    }
                        }
	
						if(_allPencilSets != null && _allPencilSets.Count>0)
						{
		                	foreach (string[] pencilSetArray in _allPencilSets)
		                	{
								// Each PencilSet is disposed after it is checked. The first set
								// whose Description equals the button text supplies the four
								// pencils. If no set matches, the current pencils stay as they
								// are.
								using (PencilSet pencilSet = new PencilSet(pencilSetArray))
								{
									if (pencilSet.Description == (sender as CustomButton).Text)
									{
										LoadPencilSetResult result = new LoadPencilSetResult(pencilSet.ChartMode, pencilSet.Variables);
										_scalePencil1 = result.Pencils[0];
										_scalePencil2 = result.Pencils[1];
										_scalePencil3 = result.Pencils[2];
										_scalePencil4 = result.Pencils[3];
										break;
									}
				        		}            	
				        	}       	
						}	            	
	                }
	                else
	                {	   
	                	// Fixed colours for the four pencil slots of a built-in chart.
	                	ChangePencilColor(System.Drawing.Color.MediumBlue, bvlColorP1);            	
	                    ChangePencilColor(System.Drawing.Color.Red, bvlColorP2);            	
	                    ChangePencilColor(System.Drawing.Color.LimeGreen, bvlColorP3);            	
	                    ChangePencilColor(System.Drawing.Color.DarkGoldenrod, bvlColorP4);	                	
	                	
	                	// Each Tag position becomes a pencil with range 0 to 100, and missing
	                	// positions become "None". For example, Tag "A,B" gives pencils A, B,
	                	// None, None.
	                	_scalePencil1 = varsToChart.Length > 0 
	                        ? new PencilConfig(varsToChart[0], true, 0, 100, 0) : new PencilConfig("None");
	                    _scalePencil2 = varsToChart.Length > 1 
	                        ? new PencilConfig(varsToChart[1], true, 0, 100, 0) : new PencilConfig("None");
	                    _scalePencil3 = varsToChart.Length > 2 
	                        ? new PencilConfig(varsToChart[2], true, 0, 100, 0) : new PencilConfig("None");
	                    _scalePencil4 = varsToChart.Length > 3 
	                        ? new PencilConfig(varsToChart[3], true, 0, 100, 0) : new PencilConfig("None");
		                    _scalePencil1.Auto = true;
		                    _scalePencil2.Auto = true;
		                    _scalePencil3.Auto = true;
		                    _scalePencil4.Auto = true;
	                }
	
	                // Only chart when the Tag produced at least one entry. Because Split always
	                // returns one, this holds for any non-null Tag.
	                if (varsToChart.Length > 0)
	                {
	                	ResetColors();
	                	// Colours are reset and the series reloaded before any pencil is selected,
	                	// so SelectVariable finds the new curves.
	                	UpdateHeatLogs(varsToChart);
	                    // Snapshot the pencils before SelectVariable changes them, in the same way
	                    // as in UpdateHeatSheetManager.
	                    var scale1 = _scalePencil1.Clone();
	                    var scale2 = _scalePencil2.Clone();
	                    var scale3 = _scalePencil3.Clone();
	                    var scale4 = _scalePencil4.Clone();
	                    
	                    // Point each pencil at its Tag entry so SelectVariable selects the charted
	                    // variables. Pencils beyond the Tag length keep their current variable.
	                    _scalePencil1.Variable = varsToChart.Length > 0 ? varsToChart[0] : _scalePencil1.Variable;
	                    _scalePencil2.Variable = varsToChart.Length > 1 ? varsToChart[1] : _scalePencil2.Variable;
	                    _scalePencil3.Variable = varsToChart.Length > 2 ? varsToChart[2] : _scalePencil3.Variable;
	                    _scalePencil4.Variable = varsToChart.Length > 3 ? varsToChart[3] : _scalePencil4.Variable;
	
	                    SelectVariable(_scalePencil1.Variable.Trim(), 1);
	                    SelectVariable(_scalePencil2.Variable.Trim(), 2);
	                    SelectVariable(_scalePencil3.Variable.Trim(), 3);
	                    SelectVariable(_scalePencil4.Variable.Trim(), 4);
	
			            // Put back fresh clones of the snapshots, undoing what SelectVariable
			            // wrote, so the scales below use the loaded pencil settings.
			            _scalePencil1 = scale1.Clone();
			            _scalePencil2 = scale2.Clone();
			            _scalePencil3 = scale3.Clone();
			            _scalePencil4 = scale4.Clone();
			            
	                    SetScale(1);
	                    SetScale(2);
	                    SetScale(3);	                    
	                    // As in UpdateHeatSheetManager, XYColor mode uses pencil 3 for the colour
	                    // range instead of applying pencil 4's scale.
	                    if (_mode == ChartType.XYColor)
						{
							graphEvent.SetAllCurvesZAttrs(
								_scalePencil3.MinValue, 
								_scalePencil3.MaxValue,
								_scalePencil3.AdditionalData.MinRangeColor, 
								_scalePencil3.AdditionalData.MaxRangeColor);
						}
						else
						{
							SetScale(4);
						}
	                }
	                // Rendering follows the radio buttons: "both" gives lines and symbols,
	                // "symbol" gives symbols only, and anything else gives lines. Symbols are
	                // circles of size 6.
	                graphEvent.UpdateCurvesRendering(rdbSymbolBoth.Checked ? CurvesRendering.LineAndSymbols : rdbSymbol.Checked ? CurvesRendering.Symbols : CurvesRendering.Line, SymbolType.Circle, 6);
		            graphEvent.UpdateView(false);
            	}
            }
		}

        /// <summary>
        /// Updates the data associated with the charts for Heat logs.
        /// </summary>
        /// <param name="varsToChart">Variables to chart.</param>
        private void UpdateHeatLogs(string[] varsToChart)
        {
        	// The chart type selection is saved and forced to the first entry while the series are
        	// rebuilt. The last line of the normal path puts it back.
        	int chartType = cmbChartType.SelectedIndex;
            cmbChartType.SelectedIndex = 0;
            graphEvent.RemoveAll(false, true);

            // Only a HeatSheetManager model retrieves data. "None" placeholders are dropped first:
            // {"A","None","B","None"} requests {"A","B"}.
            if (_chartingModel as HeatSheetManager != null)
            {
                List<string> varsList = new List<string>(varsToChart);
                varsList.RemoveAll(var => var.Equals("None"));
                (_chartingModel as HeatSheetManager).RetrieveData(varsList.ToArray());
            }
            // When no timestamps came back, a placeholder chart spanning the selected range is
            // built so the axis still shows that period.
            if (_chartingModel.TimeStampSerie.Items.Length == 0)
            {
                DateTime[] selectedDates = ((HeatSheetManager)(object)_chartingModel).SelectedDates;
                if (selectedDates != null && selectedDates.Length == 2)
                {
                    DateTime fromLocalTime = selectedDates[0];
                    DateTime toLocalTime = selectedDates[1];
                    // The selected dates are shown in local time on the placeholder axis.
                    fromLocalTime = Util.ToLocalTime(fromLocalTime);
                    toLocalTime = Util.ToLocalTime(toLocalTime);
                    // A two-point timestamp serie holding just the range's start and end, used as
                    // the X reference.
                    Serie tssTSS = new Serie("TimeStamp");
                    tssTSS.Add(CustomZedGraph.DateTimeToCustomFormat(fromLocalTime));
                    tssTSS.Add(CustomZedGraph.DateTimeToCustomFormat(toLocalTime));
                    graphEvent.AddSerie(tssTSS);
                    graphEvent.SetXAxisSerieRef(tssTSS.Name);

                    // Doing XY create X and Y series
                    Serie tssY = new Serie("Y");
                    // Two zero Y values give one point for each timestamp. The curve is drawn
                    // transparent, so the axis spans the range with nothing visible plotted.
                    tssY.Add(0);
                    tssY.Add(0);
                    graphEvent.AddSerie(tssY);
                    // All four axis names are cleared, then only the primary Y axis is named.
                    graphEvent.YAxisName = graphEvent.Y2AxisName = graphEvent.YAxis2Name = graphEvent.Y2Axis2Name = string.Empty;
                    graphEvent.YAxisName = "Y";

                    graphEvent.ShowCurve(tssY.Name, Color.Transparent, "Y");

                    graphEvent.RightAutoScroll = false;
                    graphEvent.XAxisScaleAuto = true;
                    graphEvent.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
                    graphEvent.XTickValuesFormat = "yyyy-MM-dd\nhh:mm:ss tt";
                    graphEvent.UpdateView(true);
                    // Tell the user that no data is available. Returning here skips the normal
                    // axis setup below.
                    MessagePopup.Show(Messages.NoAvailableData);
                    return;
                }
            }

            // Normal path: the manager's timestamp serie becomes the X reference. Curves for the
            // variables are added later by SelectVariable.
            graphEvent.AddSerie(((HeatSheetManager)(object)_chartingModel).TimeStampSerie);

            graphEvent.SetXAxisSerieRef(((HeatSheetManager)(object)_chartingModel).TimeStampSerie.Name);
            graphEvent.RightAutoScroll = false;
            graphEvent.XAxisScaleAuto = true;
            graphEvent.XAxisType = SelviVex.Widgets.Data.AxisType.Date;
            graphEvent.XTickValuesFormat = "yyyy-MM-dd\nhh:mm:ss tt";
            graphEvent.YAxisName = graphEvent.Y2AxisName = graphEvent.YAxis2Name = graphEvent.Y2Axis2Name = string.Empty;

            // The click action is taken straight from the combo index. This relies on the combo
            // items being in the same order as the ClickAction values.
            graphEvent.ClickAction = (ZedGraph.ClickAction)cmbClickAction.SelectedIndex;

            // Pass true to UpdateView only when the click action is ViewEventsData.
            graphEvent.UpdateView(graphEvent.ClickAction == ZedGraph.ClickAction.ViewEventsData);
            cmbChartType.SelectedIndex = chartType;
        }
        
        /// <summary>
        /// Gets the default pencilset given the button id.
        /// </summary>
        /// <param name="buttonId">The custom button id.</param>
        /// <returns>Default pencilset for the button with that id.</returns>
        private PencilSet GetDefaultPencilSet(int buttonId)
        {
        	//Predef defined charts
			string[] Predef1 = new string[]{"Predef1", "Trend", "TapToTap;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "EnergyPerHeat;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "PowerOn;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "HeatAvgMW;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1"};
			string[] Predef2 = new string[]{"Predef2", "Trend", "PowerOff;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "TapToTap;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1"};
			string[] Predef3 = new string[]{"Predef3", "Trend", "AvgCurrent;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "RealPower;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "ReactivePower;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "ApparentPower;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1"};
			string[] Predef4 = new string[]{"Predef4", "Trend", "AvgPressure;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "None;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1"};
			string[] Predef5 = new string[]{"Predef5", "Trend", "BurnerO2;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "LanceO2;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "BurnerGas;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1", "ChargeCarbon;0;100;0;d;8&False;False;False;True;ARGB-16777011;ARGB-5103070;ARGB-16744448;ARGB-8689426;Solid;Solid;Solid;Solid;1;1;1;1"};
			// Each built-in set is an array holding a description, a chart mode of "Trend" and
			// four pencil entries that each begin with a variable name, where "None" marks an
			// unused slot. Every description contains "Predef", which btnPredefChart_Click checks
			// for. Any id outside 1–5 falls back to the first set.
			switch(buttonId)
			{
				case 1://Predef1
					return new PencilSet(Predef1);
				case 2://Predef2
					return new PencilSet(Predef2);
				case 3://Predef3
					return new PencilSet(Predef3);
				case 4://Predef4
					return new PencilSet(Predef4);
				case 5://Predef5
					return new PencilSet(Predef5);
				default://Predef1
					return new PencilSet(Predef1);
			}
        }
        
        /// <summary>
        /// Edits the preference file.
        /// </summary>
        /// <param name="buttonId">The custom button id.</param>
        /// <param name="newTag">The new clicked chart tag.</param>
        /// <param name="newName">The new clicked chart name.</param>
        /// <returns>New Config XML file content.</returns>
        private string EditChartsConfigurationPreferenceFile(int buttonId, string newTag, string newName)
        {           
            // The stored configuration is read first so the entries for the other four buttons are
            // kept when one slot changes.
            string _RetrieveSharedPreferenceAsString = string.Empty;
			
			//Link charts
			string tag1 = string.Empty;
            string tag2 = string.Empty;
            string tag3 = string.Empty;
            string tag4 = string.Empty;
            string tag5 = string.Empty;
			
			//Names charts
			string name1 = string.Empty;
            string name2 = string.Empty;
            string name3 = string.Empty;
            string name4 = string.Empty;
            string name5 = string.Empty;
                        
			// When offline, nothing is read and the rebuilt file holds only the new slot's entry.
			if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
            {
                	_RetrieveSharedPreferenceAsString = SelviVex.Hmi.Client.WebClient.Instance.RetrieveSharedPreferenceAsString("PerformanceHeatSheet", "ChartsConfiguration.xml");
                
	                if (!string.IsNullOrEmpty(_RetrieveSharedPreferenceAsString))
	                {
	                	XmlDocument doc = new XmlDocument();
	                	// With no resolver, LoadXml does not fetch any external resource the
	                	// stored text refers to.
	                	doc.XmlResolver = null;
	                	doc.LoadXml(_RetrieveSharedPreferenceAsString);
	                	XPathNavigator nav = doc.CreateNavigator();
	                    // Every ChartConfig element is read at any depth. Ids outside 1–5 are
	                    // ignored, and a later duplicate id overwrites an earlier one.
	                    XPathNodeIterator nodes = nav.Select("//ChartConfig");
	                    while (nodes.MoveNext())
	                    {	                    	
	                        int id = int.Parse(nodes.Current.GetAttribute("Id", string.Empty));
	                        string tag = nodes.Current.GetAttribute("Tag", string.Empty);
	                        string name = nodes.Current.GetAttribute("Name", string.Empty);
						
	                        switch (id)
	                        {
	                            case 1: tag1 = tag; name1 = name; break;
	                            case 2: tag2 = tag; name2 = name; break;
	                            case 3: tag3 = tag; name3 = name; break;
	                            case 4: tag4 = tag; name4 = name; break;
	                            case 5: tag5 = tag; name5 = name; break;
	                        }
	                    }
	                }
			}
			// Overlay the edited slot's tag and name on the values read from the store.
			switch(buttonId)
			{
				case 1://Predef1
					tag1 = newTag;
					name1 = newName;
					break;
				case 2://Predef2
					tag2 = newTag;
					name2 = newName;
					break;
				case 3://Predef3
					tag3 = newTag;
					name3 = newName;
					break;
				case 4://Predef4
					tag4 = newTag;
					name4 = newName;
					break;
				case 5://Predef5
					tag5 = newTag;
					name5 = newName;
					break;				
			}
			
			// The file is rebuilt as a ChartsConfiguration root holding one ChartConfig per slot
			// that has both a name and a tag. A slot whose new tag is empty, because all four
			// pencils were "None", is left out.
			StringWriter docWriter = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(docWriter);
        	writer.WriteStartDocument();
        	
			writer.WriteStartElement("ChartsConfiguration");
            
				if (!string.IsNullOrEmpty(name1)&&!string.IsNullOrEmpty(tag1))
                {
            		writer.WriteStartElement("ChartConfig");
                		writer.WriteAttributeString("Id", "1");
                		writer.WriteAttributeString("Tag", tag1);
                		writer.WriteAttributeString("Name", name1);
            		writer.WriteEndElement();
                }	
                if (!string.IsNullOrEmpty(name2)&&!string.IsNullOrEmpty(tag2))
                {
                	writer.WriteStartElement("ChartConfig");
                		writer.WriteAttributeString("Id", "2");
                		writer.WriteAttributeString("Tag", tag2);
                		writer.WriteAttributeString("Name", name2);
            		writer.WriteEndElement();
                }
                if (!string.IsNullOrEmpty(name3)&&!string.IsNullOrEmpty(tag3))
                {
                	writer.WriteStartElement("ChartConfig");
                		writer.WriteAttributeString("Id", "3");
                		writer.WriteAttributeString("Tag", tag3);
                		writer.WriteAttributeString("Name", name3);
            		writer.WriteEndElement();
                }
                if (!string.IsNullOrEmpty(name4)&&!string.IsNullOrEmpty(tag4))
                {
                	writer.WriteStartElement("ChartConfig");
                		writer.WriteAttributeString("Id", "4");
                		writer.WriteAttributeString("Tag", tag4);
                		writer.WriteAttributeString("Name", name4);
            		writer.WriteEndElement();
                }
                if (!string.IsNullOrEmpty(name5)&&!string.IsNullOrEmpty(tag5))
                {
                	writer.WriteStartElement("ChartConfig");
                		writer.WriteAttributeString("Id", "5");
                		writer.WriteAttributeString("Tag", tag5);
                		writer.WriteAttributeString("Name", name5);
            		writer.WriteEndElement();
                }                                
			writer.WriteEndElement();
			writer.WriteEndDocument();
			
			// Only the text is returned. Saving it is left to the caller.
			return docWriter.ToString();
        }
        
        /// <summary>
		/// Event Handler for the Edit Charts Button Clicked.
		/// </summary>
		/// <param name="sender">Sender object.</param>
		/// <param name="e">Object containing event data </param>
		private void btnEditChartTypes_Click(object sender, EventArgs e)
        {
        	// Toggle edit mode. From normal, every chart button enters editing mode and this
        	// toggle shows pressed. Otherwise all go back to normal, which also releases any
        	// pressed chart button.
        	if((sender as CustomButton).VisualStyle == ButtonStyle.ButtonNormal)
            {
            	foreach (CustomButton customButton in _heatSheetPredefChartType)
                {
                    customButton.VisualStyle = ButtonStyle.ButtonEditingMode;
                }
            	(sender as CustomButton).VisualStyle = ButtonStyle.ButtonPress;
            }
            else
            {
            	foreach (CustomButton customButton in _heatSheetPredefChartType)
                {
                    customButton.VisualStyle = ButtonStyle.ButtonNormal;
                }
            	(sender as CustomButton).VisualStyle = ButtonStyle.ButtonNormal;
            }
        }
        
        /// <summary>
        /// Update user defined chart list.
        /// </summary>
        private void UpdateUserCharts()
        {
            // When offline, the buttons keep the tags and texts they already have.
            if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
            {
				//Configs Xml
            	string content = string.Empty;
            	
				//Link charts
                string tag1 = string.Empty;
                string tag2 = string.Empty;
                string tag3 = string.Empty;
                string tag4 = string.Empty;
                string tag5 = string.Empty;
				
				//Names charts
				string name1 = string.Empty;
                string name2 = string.Empty;
                string name3 = string.Empty;
                string name4 = string.Empty;
                string name5 = string.Empty;

            	content = SelviVex.Hmi.Client.WebClient.Instance.RetrieveSharedPreferenceAsString("PerformanceHeatSheet", "ChartsConfiguration.xml");                
                
                if (!string.IsNullOrEmpty(content))
                {
                	XmlDocument doc = new XmlDocument();
                	doc.XmlResolver = null;
                	doc.LoadXml(content);
                	XPathNavigator nav = doc.CreateNavigator();
                    // Same parsing as EditChartsConfigurationPreferenceFile: slot ids 1–5 are read
                    // and any others are ignored.
                    XPathNodeIterator nodes = nav.Select("//ChartConfig");
                    while (nodes.MoveNext())
                    {
                        int id = int.Parse(nodes.Current.GetAttribute("Id", string.Empty));
                        string tag = nodes.Current.GetAttribute("Tag", string.Empty);
                        string name = nodes.Current.GetAttribute("Name", string.Empty);
					
                        switch (id)
                        {
                            case 1: tag1 = tag; name1 = name; break;
                            case 2: tag2 = tag; name2 = name; break;
                            case 3: tag3 = tag; name3 = name; break;
                            case 4: tag4 = tag; name4 = name; break;
                            case 5: tag5 = tag; name5 = name; break;
                        }
                    }
                }

				
				// Only non-empty stored values replace a button's Tag or Text, so a slot missing
				// from the file keeps its current assignment.
				if (!string.IsNullOrEmpty(tag1))
                {
                    btnChartType1.Tag = tag1;
                }
				if (!string.IsNullOrEmpty(tag2))
                {
                    btnChartType2.Tag = tag2;
                }
				if (!string.IsNullOrEmpty(tag3))
                {
                    btnChartType3.Tag = tag3;
                }
				if (!string.IsNullOrEmpty(tag4))
                {
                    btnChartType4.Tag = tag4;
                }
				if (!string.IsNullOrEmpty(tag5))
                {
                    btnChartType5.Tag = tag5;
                }
				
				if (!string.IsNullOrEmpty(name1))
                {
                    btnChartType1.Text = name1;
                }
				if (!string.IsNullOrEmpty(name2))
                {
                    btnChartType2.Text = name2;
                }
				if (!string.IsNullOrEmpty(name3))
                {
                    btnChartType3.Text = name3;
                }
				if (!string.IsNullOrEmpty(name4))
                {
                    btnChartType4.Text = name4;
                }
				if (!string.IsNullOrEmpty(name5))
                {
                    btnChartType5.Text = name5;
                }

                // The first button whose text equals _userDefinedChartId is shown pressed, and the
                // method stops there. Other buttons' states are not changed.
                if (!string.IsNullOrEmpty(_userDefinedChartId))
                {
                    foreach (CustomButton customButton in _heatSheetPredefChartType)
                    {
                        if (customButton.Text == _userDefinedChartId)
                        {
                        	customButton.VisualStyle = ButtonStyle.ButtonPress;
                        	return;
                        }
                    }
                }
            }
        	return;
        }
        
        /// <summary>
        /// Loads the heat events service configuration file.
        /// </summary>
        private void LoadHeatEventsConfiguration()
        {
            if (SelviVex.Hmi.Client.WebClient.Instance.Connected)
            {
                 string _RetrieveUserPreferenceAsString = SelviVex.Hmi.Client.WebClient.Instance.RetrieveUserPreferenceAsString("EventLogViewer", "HeatEventsPencilSets.xml");
            }
        }


		#endregion
	}
}
