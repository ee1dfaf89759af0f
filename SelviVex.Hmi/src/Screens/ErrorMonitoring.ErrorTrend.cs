/*
 * Runs the error-trend part of the ErrorMonitoring screen. BindData subscribes group boxes and
 * tabs to ModelManager. The checkbox handlers show or hide curves on graphError, and the zoom,
 * scaling and ruler handlers act on that same graph. Activating or deactivating the screen saves
 * or restores the eight trend checkbox states, so curves disappear while hidden and return on
 * re-entry. The histogram radio buttons move one shared set of charge and step controls between
 * the internal and external error tabs. Step buttons are rebuilt from the model's step count, and
 * the external-error bins are summed into a display chosen by path.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using NCalc;
using SelviVex.Hmi.Client;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using SelviVex.Hmi.Dialogs;

namespace SelviVex.Hmi.Screens
{
	public partial class ErrorMonitoring : BaseScreen, IView
	{
		/// <summary>
		/// Registers each histogram tab and group box with ModelManager so their bound displays
		/// start receiving model values; Unload later unsubscribes the components container and the
		/// screen itself.
		/// </summary>
		public void BindData()
		{
			// Monta FeedBack
			ModelManager.Instance.Subscribe(gpbFeedbacks);
			ModelManager.Instance.Subscribe(gpbTrendings);

			ModelManager.Instance.Subscribe(tabInstant);
			ModelManager.Instance.Subscribe(tabHeat);
			ModelManager.Instance.Subscribe(tabCustom);

			ModelManager.Instance.Subscribe(tabExternalErrorHeat);
			ModelManager.Instance.Subscribe(tabExternalErrorCustom);
		}

		#region IView Implementation

		/// <summary>
		/// A memento runs only on a real change of state: true restores the saved checkbox states
		/// and false saves and clears them. Visible always follows the assigned value, and every
		/// activation restamps the time that IdleTime measures from.
		/// </summary>
		public bool Active
		{
			get
			{
				// Reading while active re-enters the setter with an unchanged value, so the
				// memento branch is skipped but _activeStamp is reset; a plain read therefore
				// brings IdleTime back to about zero.
				if (_active)
					this.Active = true;
				return _active;
			}
			set
			{
				if (value != _active)
				{
					if (value)
						RestoreMemento();
					else
						SaveMemento();
				}
				this.Visible = _active = value;

				if (_active)
				{
					_activeStamp = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Elapsed time since the last activation or active read; for example, a stamp of 10:00:00
		/// read at 10:00:45 gives 45 seconds.
		/// </summary>
		public TimeSpan IdleTime
		{
			get { return DateTime.Now.Subtract(_activeStamp); }
		}

		/// <summary>
		/// Removing with a new delegate works because delegate equality compares target and method,
		/// so the singleton ScreenManager stops holding this screen through the event.
		/// </summary>
		public void Unload()
		{
			ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);

			ModelManager.Instance.Unsubscribe(components);
			ModelManager.Instance.Unsubscribe(this);
		}

		#endregion

		#region Memento

		/// <summary>
		/// Captures the states before clearing them, since clearing first would save eight falses;
		/// the index order must match RestoreMemento, where slot 7 is the spillover box.
		/// </summary>
		private void SaveMemento()
		{
			_selectedTrends[0] = ckbIntErrorPhase1.Checked;
			_selectedTrends[1] = ckbIntErrorPhase2.Checked;
			_selectedTrends[2] = ckbIntErrorPhase3.Checked;
			_selectedTrends[3] = ckbExtLoopError.Checked;
			_selectedTrends[4] = ckbBalanceErrorPhase1.Checked;
			_selectedTrends[5] = ckbBalanceErrorPhase2.Checked;
			_selectedTrends[6] = ckbBalanceErrorPhase3.Checked;
			_selectedTrends[7] = ckbSpillOverError.Checked;

			ckbIntErrorPhase1.Checked = false;
			ckbIntErrorPhase2.Checked = false;
			ckbIntErrorPhase3.Checked = false;
			ckbExtLoopError.Checked = false;
			ckbBalanceErrorPhase1.Checked = false;
			ckbBalanceErrorPhase2.Checked = false;
			ckbBalanceErrorPhase3.Checked = false;
			ckbSpillOverError.Checked = false;
		}

		/// <summary>
		/// Writes slots 0 to 7 back to the same boxes SaveMemento read, so each trend that was on
		/// before deactivation is checked again.
		/// </summary>
		private void RestoreMemento()
		{
			ckbIntErrorPhase1.Checked = _selectedTrends[0];
			ckbIntErrorPhase2.Checked = _selectedTrends[1];
			ckbIntErrorPhase3.Checked = _selectedTrends[2];
			ckbExtLoopError.Checked = _selectedTrends[3];
			ckbBalanceErrorPhase1.Checked = _selectedTrends[4];
			ckbBalanceErrorPhase2.Checked = _selectedTrends[5];
			ckbBalanceErrorPhase3.Checked = _selectedTrends[6];
			ckbSpillOverError.Checked = _selectedTrends[7];
		}
		#endregion

		#region Control Events

		#region Mouse Events 

		/// <summary>
		/// Each sender's Tag must hold the curve label as a string, because the cast throws for any
		/// other type; this hover pair highlights the curve and the YAxis title, and the leave
		/// handler passes false to undo both.
		/// </summary>
		private void ckbYAxis_MouseHover(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, true);
				graphError.HighlightYAxisTitle(graphError.YAxisName, true);
			}
		}

		private void ckbYAxis_MouseLeave(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, false);
				graphError.HighlightYAxisTitle(graphError.YAxisName, false);
			}
		}

		/// <summary>
		/// Same as the YAxis pair but highlights the YAxis2 title, so the box is linked visually to
		/// the axis its curve is drawn on.
		/// </summary>
		private void ckbYAxis2_MouseHover(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, true);
				graphError.HighlightYAxisTitle(graphError.YAxis2Name, true);
			}
		}

		private void ckbYAxis2_MouseLeave(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, false);
				graphError.HighlightYAxisTitle(graphError.YAxis2Name, false);
			}
		}

		/// <summary>
		/// Same pattern, targeting the Y2Axis title.
		/// </summary>
		private void ckbY2Axis_MouseHover(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, true);
				graphError.HighlightYAxisTitle(graphError.Y2AxisName, true);
			}
		}

		private void ckbY2Axis_MouseLeave(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, false);
				graphError.HighlightYAxisTitle(graphError.Y2AxisName, false);
			}
		}

		/// <summary>
		/// Same pattern, targeting the Y2Axis2 title, the axis shared between spillover error and
		/// regulator output.
		/// </summary>
		private void ckbY2Axis2_MouseHover(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, true);
				graphError.HighlightYAxisTitle(graphError.Y2Axis2Name, true);
			}
		}

		private void ckbY2Axis2_MouseLeave(object sender, EventArgs e)
		{
			Control ckb = sender as Control;
			if (ckb != null)
			{
				string curveLabel = (string)ckb.Tag;

				graphError.HighlightCurveItem(curveLabel, false);
				graphError.HighlightYAxisTitle(graphError.Y2Axis2Name, false);
			}
		}

		#endregion

		/// <summary>
		/// All three internal-error phase boxes share this handler; the sender's Tag selects the
		/// curve, and the label text names the axis the curve is plotted against.
		/// </summary>
		private void ckbIntErrorPhase_CheckedChanged(object sender, EventArgs e)
		{
			ShowCurve(sender as CustomCheckBox, lblIntLoopError.Text);
		}

		private void ckbExtLoopError_CheckedChanged(object sender, EventArgs e)
		{
			ShowCurve(sender as CustomCheckBox, ckbExtLoopError.Text);
		}

		private void ckbBalanceErrorPhase_CheckedChanged(object sender, EventArgs e)
		{
			ShowCurve(sender as CustomCheckBox, lblBalanceError.Text);
		}
		
		/// <summary>
		/// The fourth pen axis, Y2Axis2, is owned either by spillover error or by regulator output,
		/// and its current name tells which. Example: the axis shows spillover and a RegOut box is
		/// toggled; spillover is unchecked, the axis is renamed and rescaled to the RegulatorOut
		/// limits, and the RegOut curve goes on it. The reverse clears the three RegOut boxes.
		/// </summary>
		private void ckbPencil4_CheckedChanged(object sender, EventArgs e)
		{
			CustomCheckBox ckb = sender as CustomCheckBox;
			if (graphError.Y2Axis2Name == ckbSpillOverError.Text)
			{
				if (ckb != ckbSpillOverError)
				{
					ckbSpillOverError.Checked = false;
					graphError.Y2Axis2Name = lblRegulatorOut.Text;
					graphError.Y2Axis2ScaleAuto = false;
					graphError.Y2Axis2ScaleMax = VarsManager.Instance["RegulatorOut"].MaxLimit;
					graphError.Y2Axis2ScaleMin = VarsManager.Instance["RegulatorOut"].MinLimit;
				}
			}
			else
			{
				if (ckb == ckbSpillOverError)
				{
					ckbRegOutPh1.Checked = false;
					ckbRegOutPh2.Checked = false;
					ckbRegOutPh3.Checked = false;

					graphError.Y2Axis2Name = ckbSpillOverError.Text;
					// Auto scaling is switched off so the fixed limits from VarsManager set just
					// below stay in force.
					graphError.Y2Axis2ScaleAuto = false;
					graphError.Y2Axis2ScaleMax = VarsManager.Instance["SpilloverError"].MaxLimit;
					graphError.Y2Axis2ScaleMin = VarsManager.Instance["SpilloverError"].MinLimit;
				}
			}
			// The axis name read here already reflects any ownership change above, so a newly
			// shown curve lands on the reassigned axis; on uncheck ShowCurve ignores the name.
			ShowCurve(sender as CustomCheckBox, graphError.Y2Axis2Name);
		}

		/// <summary>
		/// The Tag's string form is the series key. Checking adds the series data and then shows it
		/// in the box's fore colour on the named axis, and registers the box for auto-highlighting.
		/// Unchecking clears the highlight before hiding, so no highlight is left on a hidden
		/// curve.
		/// </summary>
		private void ShowCurve(CustomCheckBox ckb, string axisName)
		{
			string curveLabel = ckb.Tag.ToString();
			if (ckb.Checked)
			{
				Util.AddSeriesToGraph(graphError, curveLabel);
				graphError.ShowCurve(curveLabel, ckb.ForeColor, axisName);
				graphError.AddAutoHighlightControl(ckb, curveLabel);
			}
			else
			{
				graphError.HighlightCurveItem(curveLabel, false);
				graphError.HideCurve(curveLabel);
			}
		}

		private void btnZoomH_Click(object sender, EventArgs e)
		{
			graphError.ZoomHorizontal();
		}

		private void btnZoomV_Click(object sender, EventArgs e)
		{
			graphError.ZoomVertical();
		}

		private void btnUnzoom_Click(object sender, EventArgs e)
		{
			graphError.Unzoom();
		}

		private void btnUnzoomAll_Click(object sender, EventArgs e)
		{
			graphError.UnzoomAll();
		}

		/// <summary>
		/// Builds four pen configurations for the scaling request; the fourth follows whichever
		/// quantity currently owns Y2Axis2, using the same name test as ckbPencil4_CheckedChanged.
		/// </summary>
		private void btnScaling_Click(object sender, EventArgs e)
		{
			PencilConfig pencil1 = new PencilConfig("IntError");
			PencilConfig pencil2 = new PencilConfig("ExtError");
			PencilConfig pencil3 = new PencilConfig("BalanceError");
			PencilConfig pencil4 = new PencilConfig("SpilloverError");
			if (graphError.Y2Axis2Name != ckbSpillOverError.Text)
				pencil4.Variable = "RegulatorOut";

			Util.RequestScaling(graphError, pencil1, pencil2, pencil3, pencil4);
		}

		private void graphError_ZoomStackChanged(object sender, EventArgs e)
		{
			// Both unzoom buttons are enabled only while a zoom is on the stack.
			btnUnzoom.Enabled = btnUnzoomAll.Enabled = graphError.Zoomed;
			if (graphError.Zoomed)
			{
				// Zoomed views add milliseconds to the seconds field; for example "HH:mm:ss"
				// becomes "HH:mm:ss.fff". Replace acts on every "ss" in the pattern.
				graphError.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern.Replace("ss", "ss.fff");
			}
			else
			{
				graphError.XTickValuesFormat = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
			}
		}

		private void dplySpilloverError_ValueChanged(object sender, EventArgs e)
		{
			// The LED lights only for a value strictly above zero; zero or negative turns it off.
			ledSpillover.Value = dplySpilloverError.SingleValue > 0;
		}

		private void graphError_RulerEventCreated(object sender, CustomRulerEvents e)
		{
			// The ruler's selected value is turned back into a DateTime before the modal event
			// dialog opens, centred on its parent.
			DateTime time = CustomZedGraph.CustomFormatToDateTime(e.SelectedValue);
			CustomEventDialog dlg = new CustomEventDialog( time, 30, false )
				{
					StartPosition = FormStartPosition.CenterParent
				};

			dlg.ShowDialog();
		}

		/// <summary>
		/// One set of charge, step and histogram-type controls is shared by the internal and
		/// external histogram views. A control has a single parent, so each one is taken out of the
		/// inactive view's container and put into the active one. The Contains checks make repeated
		/// clicks on the same type change nothing.
		/// </summary>
		private void rdbHistogramType_Click( object sender, EventArgs e )
		{
			this.gpbHistogram.Visible = this.rdbInternalErrorHistogram.Checked;
			this.gpbExternalError.Visible = this.rdbExternalErrorHistogram.Checked;

			if ( rdbExternalErrorHistogram.Checked)
			{
				if ( tabCharges.Controls.Contains( pnlCharges ) ) tabCharges.Controls.Remove( pnlCharges );
				if ( tabCharges.Controls.Contains( rdbStagesAll ) ) tabCharges.Controls.Remove( rdbStagesAll );
				if ( tabCharges.Controls.Contains( rdbBore ) ) tabCharges.Controls.Remove( rdbBore );
				if ( tabCharges.Controls.Contains( rdbMelt ) ) tabCharges.Controls.Remove( rdbMelt );
				if ( tabCharges.Controls.Contains( rdbRefine ) ) tabCharges.Controls.Remove( rdbRefine );
				if ( tabSteps.Controls.Contains( fpanelSteps ) ) tabSteps.Controls.Remove( fpanelSteps );
				if ( gpbHistogram.Controls.Contains( this.rdbInternalErrorHistogram ) ) gpbHistogram.Controls.Remove( this.rdbInternalErrorHistogram );
				if ( gpbHistogram.Controls.Contains( this.rdbExternalErrorHistogram ) ) gpbHistogram.Controls.Remove( this.rdbExternalErrorHistogram );

				if ( !tabExternalErrorCharges.Controls.Contains( pnlCharges ) ) tabExternalErrorCharges.Controls.Add( pnlCharges );
				if ( !tabExternalErrorCharges.Controls.Contains( rdbStagesAll ) ) tabExternalErrorCharges.Controls.Add( rdbStagesAll );
				if ( !tabExternalErrorCharges.Controls.Contains( rdbBore ) ) tabExternalErrorCharges.Controls.Add( rdbBore );
				if ( !tabExternalErrorCharges.Controls.Contains( rdbMelt ) ) tabExternalErrorCharges.Controls.Add( rdbMelt );
				if ( !tabExternalErrorCharges.Controls.Contains( rdbRefine ) ) tabExternalErrorCharges.Controls.Add( rdbRefine );
				if ( !tabExternalErrorSteps.Controls.Contains( fpanelSteps ) ) tabExternalErrorSteps.Controls.Add( fpanelSteps );
				if ( !gpbExternalError.Controls.Contains( this.rdbInternalErrorHistogram ) )
				{
					this.gpbExternalError.Controls.Add( this.rdbInternalErrorHistogram );
					// Realigned to the row of the destination group's percent checkbox so both
					// type buttons sit on one line, and brought to the front above the group's
					// earlier children.
					this.rdbInternalErrorHistogram.Location = new Point( this.rdbInternalErrorHistogram.Location.X, this.ckbExternalErrorPct.Location.Y );
					this.rdbInternalErrorHistogram.BringToFront();
				}
				if ( !gpbExternalError.Controls.Contains( this.rdbExternalErrorHistogram ) )
				{
					this.gpbExternalError.Controls.Add( this.rdbExternalErrorHistogram );
					this.rdbExternalErrorHistogram.Location = new Point( this.rdbExternalErrorHistogram.Location.X, this.ckbExternalErrorPct.Location.Y );
					this.rdbExternalErrorHistogram.BringToFront();
				}
			}
			else
			{
				if ( tabExternalErrorCharges.Controls.Contains( pnlCharges ) ) tabExternalErrorCharges.Controls.Remove( pnlCharges );
				if ( tabExternalErrorCharges.Controls.Contains( rdbStagesAll ) ) tabExternalErrorCharges.Controls.Remove( rdbStagesAll );
				if ( tabExternalErrorCharges.Controls.Contains( rdbBore ) ) tabExternalErrorCharges.Controls.Remove( rdbBore );
				if ( tabExternalErrorCharges.Controls.Contains( rdbMelt ) ) tabExternalErrorCharges.Controls.Remove( rdbMelt );
				if ( tabExternalErrorCharges.Controls.Contains( rdbRefine ) ) tabExternalErrorCharges.Controls.Remove( rdbRefine );
				if ( tabExternalErrorSteps.Controls.Contains( fpanelSteps ) ) tabExternalErrorSteps.Controls.Remove( fpanelSteps );
				if ( gpbExternalError.Controls.Contains( this.rdbInternalErrorHistogram ) ) gpbExternalError.Controls.Remove( this.rdbInternalErrorHistogram );
				if ( gpbExternalError.Controls.Contains( this.rdbExternalErrorHistogram ) ) gpbExternalError.Controls.Remove( this.rdbExternalErrorHistogram );

				if ( !tabCharges.Controls.Contains( pnlCharges ) ) tabCharges.Controls.Add( pnlCharges );
				if ( !tabCharges.Controls.Contains( rdbStagesAll ) ) tabCharges.Controls.Add( rdbStagesAll );
				if ( !tabCharges.Controls.Contains( rdbBore ) ) tabCharges.Controls.Add( rdbBore );
				if ( !tabCharges.Controls.Contains( rdbMelt ) ) tabCharges.Controls.Add( rdbMelt );
				if ( !tabCharges.Controls.Contains( rdbRefine ) ) tabCharges.Controls.Add( rdbRefine );
				if ( !tabSteps.Controls.Contains( fpanelSteps ) ) tabSteps.Controls.Add( fpanelSteps );
				if ( !gpbHistogram.Controls.Contains( this.rdbInternalErrorHistogram ) )
				{
					this.gpbHistogram.Controls.Add( this.rdbInternalErrorHistogram );
					// Same realignment, using the internal histogram group's frequency checkbox
					// row.
					this.rdbInternalErrorHistogram.Location = new Point( this.rdbInternalErrorHistogram.Location.X, this.ckbFreqPerc.Location.Y );
					this.rdbInternalErrorHistogram.BringToFront();
				}
				if ( !gpbHistogram.Controls.Contains( this.rdbExternalErrorHistogram ) )
				{
					this.gpbHistogram.Controls.Add( this.rdbExternalErrorHistogram );
					this.rdbExternalErrorHistogram.Location = new Point( this.rdbExternalErrorHistogram.Location.X, this.ckbFreqPerc.Location.Y );
					this.rdbExternalErrorHistogram.BringToFront();
				}
			}
			// Re-runs the accumulated-histogram handler with its own data holder so the newly
			// visible view is refreshed at once.
			this.dataHolderAccumHistogramSeq_ValueChanged( this.dataHolderAccumHistogramSeq, EventArgs.Empty );
		}

		private void rdbExternalErrorHistogram_CheckedChanged( object sender, EventArgs e )
		{

		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Keeps the two tab controls in step. A selection on tabControlHistograms is copied to
		/// tabControl1, with any index above 3 mapped to 0: index 5 gives 0 and index 2 gives 2. A
		/// selection on any other sender is copied back unchanged.
		/// </summary>
		private void tabControlHistograms_SelectedIndexChanged( object sender, EventArgs e )
		{
			int index = ( ( sender as TabControl ).SelectedIndex );
			if ( ( sender as TabControl ) == this.tabControlHistograms )
			{
				index = ( index > 3 ? 0 : index );
				this.tabControl1.SelectedIndex = index;
			}
			else
			{
				this.tabControlHistograms.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Sums bins 1 to 40 of ExternalError under basePath; any bin missing from the model
		/// contributes whatever GetSingleValue returns for it. The total is kept in slot 3 of
		/// _acumError, whether or not a display is found.
		/// </summary>
		private void UpdateAcumExternalErrorChart( string basePath )
		{
			float accumError = 0;
			for ( short i = 1; i <= 40; i++ )
			{
				accumError += ModelManager.Instance.GetSingleValue( ( basePath + ".ExternalError.Bin" + i ) );
			}

			this._acumError[ 3 ] = accumError;
			IDataDisplay graph = null;

			//Histogram not mapped in ErrorMonitoring? Associate histogram name to ErrorMonitoring.ExternalError
			string key = basePath + ".ExternalError";
			// If no display is mapped to the exact path, a fallback key is tried. For a step path
			// the bracketed step index is dropped before "ExternalError" is appended, so
			// "…Steps.[2].x" style paths reach a shared step display. Any charge path maps to a
			// single charge display. If no key matches, the sum is kept but nothing is shown.
			if ( _dplys.ContainsKey( key ) )
			{
				graph = _dplys[ key ];
			}
			else
				if ( basePath.StartsWith( "AccumErrorHistogram.Steps.[" ) )
				{
					// For example, "AccumErrorHistogram.Steps.[2]" is cut before its last '[' and
					// becomes "AccumErrorHistogram.Steps.ExternalError"; anything after the
					// bracket is also dropped.
					key = basePath.Substring( 0, basePath.LastIndexOf( '[' ) ) + "ExternalError";
				}
				else
					if ( basePath.StartsWith( "AccumErrorHistogram.Charge" ) )
					{
						key = "AccumErrorHistogram.Charge.ExternalError";
					}
			// The fallback lookup runs only when the exact key failed; when the fallback key is
			// also absent, graph stays null and no display is touched.
			if ( graph == null && _dplys.ContainsKey( key ) )
			{
				graph = _dplys[ key ];
			}
			if ( graph != null )
				graph.Value = this._acumError[ 3 ];
		}

		/// <summary>
		/// Can be called from any thread, since it re-invokes itself on the UI thread first.
		/// Handlers on the old buttons are detached before the panel is cleared. A count of zero or
		/// less leaves no buttons and zeroes the step tab's displays.
		/// </summary>
		private void UpdateStepsRadioButtons()
		{
			if (InvokeRequired)
			{
				Invoke(new System.Windows.Forms.MethodInvoker(UpdateStepsRadioButtons));
				return;
			}

			foreach (Control c in fpanelSteps.Controls)
			{
				CustomRadioButton rdb = c as CustomRadioButton;

				if (rdb != null)
					rdb.CheckedChanged -= new EventHandler(rdbStep_CheckedChanged);
			}

			fpanelSteps.Controls.Clear();

			if (_stepsCount <= 0)
			{
				ClearPaths(tabSteps);
				return;
			}
			
			for (int i = 0; i < _stepsCount; i++)
			{
				CustomRadioButton dataHolder = new CustomRadioButton();
				dataHolder.Font = new Font(fpanelSteps.Font.FontFamily, (float)7.25);
				dataHolder.Text = ModelManager.Instance.GetStringValue("AccumErrorHistogram.Steps.[" + i + "].Name");
				// Each button's Tag holds its step index and its text comes from that step's Name
				// in the model; the handler is attached before Checked is set so the selection
				// below raises it.
				dataHolder.CheckedChanged += new EventHandler(rdbStep_CheckedChanged);
				dataHolder.Tag = i;
				dataHolder.AutoSize = true;

				fpanelSteps.Controls.Add(dataHolder);
				// Only the last step is checked; with steps 0 to 3, step 3 is selected after the
				// rebuild.
				if (i + 1 == _stepsCount)
				{
					dataHolder.Checked = true;
				}
			}
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Disposes the components container only on an explicit dispose, then lets the base
			// class release the rest.
			if(disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#endregion

        #region LMF

        /// <summary>
        /// Plain flag with no side effects; UpdateLMF is what acts on it.
        /// </summary>
        public bool IsLMF
        {
            get { return _isLMF; }
            set { _isLMF = value; }
        }
        private void UpdateLMF()
        {
            // Acts only once the control is created and the flag is set; after tabCharges is
            // removed, the ContainsKey check makes later calls do nothing.
            if (this.Created && this.IsLMF)
            {
                if (tabControlHistograms.TabPages.ContainsKey("tabCharges"))
                    tabControlHistograms.TabPages.RemoveByKey("tabCharges");
            }
        }

        /// <summary>
        /// Zera os valores pertencentes ao intervalo de todas as corridas
        /// </summary>
        private void ClearPaths(Control control)
        {
            // Recurses into any control with children, so only leaf NumericDisplays are reset.
            // Each is unsubscribed before being zeroed so that later model updates cannot
            // overwrite the zero.
            foreach (Control c in control.Controls)
            {
                if (c.HasChildren)
                {
                    ClearPaths(c);
                }
                else
                    if (c is NumericDisplay)
                    {
                        NumericDisplay dpl = c as NumericDisplay;
                        ModelManager.Instance.Unsubscribe((IDataDisplay)dpl);

                        dpl.Value = 0f;
                    }
            }
        }

        #endregion
	}
}
