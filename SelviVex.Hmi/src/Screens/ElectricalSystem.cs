/*
 * Edits the electrical-system settings of a furnace installation through controls bound to model
 * paths. The toolbar's BasePath points at an edit copy of the model, and stripping "Edit." from a
 * path gives the committed value used to revert rejected input. Each UI handler checks its input,
 * marks the screen Active and tells the toolbar the model changed, so saving is possible.
 * Tap-count handlers add or delete model items, then rebuild the reactor, furnace or substation
 * tap panels. Saving first validates the furnace/reactor tap-combination grid and then the
 * overcurrent TCC table.
 */
namespace SelviVex.Hmi.Screens
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using SelviVex.Data;
	using SelviVex.Hmi;
	using SelviVex.Hmi.Client;
	using SelviVex.Hmi.Compounds;
	using SelviVex.Model;
	using SelviVex.Widgets;
	using SelviVex.Widgets.Data;
	using ZedGraph;

	public partial class ElectricalSystem : BaseScreen, IView
	{
		#region event handlers
		/// <summary>
		/// Refreshes the tap-combination grid from the committed InvalidTapCombination table. It
		/// does nothing until the tab has been opened once and tapcombinations_created has been
		/// set.
		/// </summary>
		private void dhTapCombination_ValueChanged(object sender, EventArgs e)
		{
			// The refresh is wrapped in a delegate because the event may be raised off the UI
			// thread. BeginInvoke queues it on the UI thread without blocking the caller.
			MethodInvoker updateUI = () =>
			{
				if (this.tapcombinations_created)
				{
					Kernel.Message.Table invalidTapCombinationTable = ModelManager.Instance.GetValue(this.toolBar1.BasePath.Replace("Edit.", "") + ".InvalidTapCombination") as Kernel.Message.Table;
					this.tapCombinationPanel1.UpdateView(invalidTapCombinationTable);
				}
			};

			if (this.InvokeRequired)
				BeginInvoke(updateUI);
			else
				updateUI();
		}

		/// <summary>
		/// Save runs three checks in a fixed order: the tap-combination grid first, then the
		/// overcurrent TCC table, and only if both pass the toolbar's save action.
		/// </summary>
		private void toolBar1_SaveButtonPressed(object sender, EventArgs e)
		{
			if (ValidateTapCombination() == false)
			{
				// On failure, the committed invalid-combination table is copied over the edit
				// path, and the popup is shown after that. ValidateTapCombination may already have
				// cleared or partly filled that table.
				ModelManager.Instance.CopyModel(this.toolBar1.BasePath.Replace("Edit.", "") + ".InvalidTapCombination", this.toolBar1.BasePath + ".InvalidTapCombination");	
				MessagePopup.Show(SelviVex.Hmi.Properties.Resources.ExceededTapCombination);
			}
			else if (overcurrent.TCCValid == false)
			{
				MessagePopup.Show(SelviVex.Hmi.Properties.Messages.NotValidOvercurrentTCCTable);
			}
			else
				toolBar1.PerformSaveAction();
		}

		/// <summary>
		/// The TCC table is read from a fixed committed path, not from BasePath. The
		/// invalid-combination table, however, comes from the edit path.
		/// </summary>
		private void toolBar1_RestoreButtonPressed(object sender, EventArgs e)
		{
			Kernel.Message.Table table = (Kernel.Message.Table)ModelManager.Instance.GetValue("ElectricalSystem.Overcurrent.TCC");
			overcurrent.UpdateTCCTableView(table);
			this.tapCombinationPanel1.UpdateView((Kernel.Message.Table)ModelManager.Instance.GetValue(this.toolBar1.BasePath + ".InvalidTapCombination"));
		}

		/// <summary>
		/// Builds the tap-combination page lazily, the first time it is selected. It loads the
		/// committed table, subscribes the designer components to the model, and sets the flag that
		/// the other handlers check before refreshing the panel.
		/// </summary>
		void tabControlXfmrs_SelectedIndexChanged(object sender, EventArgs e)
		{
			TabControl tc = sender as TabControl;
			if (!this.tapcombinations_created && tc.SelectedTab == tc.TabPages["tabPageTapCombination"])
			{
				Kernel.Message.Table invalidTapCombinationTable = ModelManager.Instance.GetValue(this.toolBar1.BasePath.Replace("Edit.", "") + ".InvalidTapCombination") as Kernel.Message.Table;
				this.tapCombinationPanel1.UpdateView(invalidTapCombinationTable);
				ModelManager.Instance.Subscribe(this.components);
				this.tapcombinations_created = true;
			}
		}

		void tapCombinationPanel1_TapCombinationClick(object sender, EventArgs e)
		{
			this.Active = true; //set flag to indicate modifications have been made on this screen
			this.toolBar1.ModelModified();
		}

		#region UI Events
		/// <summary>
		/// Each threshold pair requires the On value to be at least the Off value; equal values
		/// pass. For example, On 5 with Off 8 shows an error. The control that raised the event
		/// then gets the value from its path without "Edit." copied back, and the other control is
		/// left alone. A valid pair only marks the screen modified.
		/// </summary>
		private void TresholdI_ValueChangedUI(object sender, EventArgs e)
		{
			if (this.btnTresholdI_On.DoubleValue < this.btnTresholdI_Off.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnTresholdI_On)
				{
					ModelManager.Instance.CopyValue(this.btnTresholdI_On.DataSourcePath.Replace("Edit.", ""),
						this.btnTresholdI_On.DataSourcePath);
				}
				else if (sender == this.btnTresholdI_Off)
				{
					ModelManager.Instance.CopyValue(this.btnTresholdI_Off.DataSourcePath.Replace("Edit.", ""),
						this.btnTresholdI_Off.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}

		/// <summary>
		/// Same On &gt;= Off rule and revert behaviour as the current threshold pair, applied to
		/// the voltage threshold controls.
		/// </summary>
		private void TresholdV_ValueChangedUI(object sender, EventArgs e)
		{
			if (this.btnTresholdV_On.DoubleValue < this.btnTresholdV_Off.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnTresholdV_On)
				{
					ModelManager.Instance.CopyValue(this.btnTresholdV_On.DataSourcePath.Replace("Edit.", ""),
						this.btnTresholdV_On.DataSourcePath);
				}
				else if (sender == this.btnTresholdV_Off)
				{
					ModelManager.Instance.CopyValue(this.btnTresholdV_Off.DataSourcePath.Replace("Edit.", ""),
						this.btnTresholdV_Off.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}

		/// <summary>
		/// Same On &gt;= Off rule and revert behaviour, applied to the primary voltage threshold
		/// controls.
		/// </summary>
		private void TresholdPriV_ValueChangedUI(object sender, EventArgs e)
		{
			if (this.btnTresholdPriV_On.DoubleValue < this.btnTresholdPriV_Off.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnTresholdPriV_On)
				{
					ModelManager.Instance.CopyValue(this.btnTresholdPriV_On.DataSourcePath.Replace("Edit.", ""),
						this.btnTresholdPriV_On.DataSourcePath);
				}
				else if (sender == this.btnTresholdPriV_Off)
				{
					ModelManager.Instance.CopyValue(this.btnTresholdPriV_Off.DataSourcePath.Replace("Edit.", ""),
						this.btnTresholdPriV_Off.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}

		/// <summary>
		/// Same On &gt;= Off rule and revert behaviour, applied to the secondary line-to-line
		/// voltage threshold controls.
		/// </summary>
		private void btnThresholdSecVll_ValueChangeUI(object sender, EventArgs e)
		{
			if (this.btnThresholdSecVllOn.DoubleValue < this.btnThresholdSecVllOff.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnThresholdSecVllOn)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSecVllOn.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSecVllOn.DataSourcePath);
				}
				else if (sender == this.btnThresholdSecVllOff)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSecVllOff.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSecVllOff.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}

		/// <summary>
		/// Same On &gt;= Off rule and revert behaviour, applied to the single-phasing threshold
		/// controls.
		/// </summary>
		private void btnThresholdSinglePhasing_ValueChangedUI(object sender, EventArgs e)
		{
			if (this.btnThresholdSinglePhasingOn.DoubleValue < this.btnThresholdSinglePhasingOff.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnThresholdSinglePhasingOn)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSinglePhasingOn.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSinglePhasingOn.DataSourcePath);
				}
				else if (sender == this.btnThresholdSinglePhasingOff)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSinglePhasingOff.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSinglePhasingOff.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}

		/// <summary>
		/// Same On &gt;= Off rule and revert behaviour, applied to the switch-close threshold
		/// controls.
		/// </summary>
		private void btnThresholdSwitchClose_ValueChangedUI(object sender, EventArgs e)
		{
			if (this.btnThresholdSwCloseOn.DoubleValue < this.btnThresholdSwCloseOff.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnThresholdSwCloseOn)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSwCloseOn.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSwCloseOn.DataSourcePath);
				}
				else if (sender == this.btnThresholdSwCloseOff)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSwCloseOff.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSwCloseOff.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}

		/// <summary>
		/// Same On &gt;= Off rule and revert behaviour, applied to the switch-open threshold
		/// controls.
		/// </summary>
		private void btnThresholdSwitchOpen_ValueChangedUI(object sender, EventArgs e)
		{
			if (this.btnThresholdSwOpenOn.DoubleValue < this.btnThresholdSwOpenOff.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnThresholdSwOpenOn)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSwOpenOn.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSwOpenOn.DataSourcePath);
				}
				else if (sender == this.btnThresholdSwOpenOff)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdSwOpenOff.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdSwOpenOff.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}

		/// <summary>
		/// Same On &gt;= Off rule and revert behaviour, applied to the Rogowski neutral threshold
		/// controls.
		/// </summary>
		private void btnThresholdRogowskiNeutral_ValueChangedUI(object sender, EventArgs e)
		{
			if (this.btnThresholdRogowskiNeutralOn.DoubleValue < this.btnThresholdRogowskiNeutralOff.DoubleValue)
			{
				String msg = String.Format("{0}:\n{1}", SelviVex.Hmi.Properties.Resources.InvalidThresholdValue,
					SelviVex.Hmi.Properties.Messages.OnThresholdValueBelowOff);
				SelviVex.Widgets.MessagePopup.Show(msg, SelviVex.Widgets.MessagePopupIcon.Error);

				if (sender == this.btnThresholdRogowskiNeutralOn)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdRogowskiNeutralOn.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdRogowskiNeutralOn.DataSourcePath);
				}
				else if (sender == this.btnThresholdRogowskiNeutralOff)
				{
					ModelManager.Instance.CopyValue(this.btnThresholdRogowskiNeutralOff.DataSourcePath.Replace("Edit.", ""),
						this.btnThresholdRogowskiNeutralOff.DataSourcePath);
				}
			}
			else
			{
				this.Active = true; //set flag to indicate modifications have been made on this screen
				toolBar1.ModelModified();
			}
		}


		/// <summary>
		/// Derives maximum current as MVA / (kV x sqrt(3)). For example, 100 MVA at 34.5 kV gives
		/// 100 / 59.76, about 1.67. A kV of zero gives an infinite double, or NaN if MVA is also
		/// zero; no exception is thrown.
		/// </summary>
		private void Calculate_IncomingPoint_MaxI(object sender, EventArgs e)
		{
			double maxI = btnIncomingPointMVA.DoubleValue / (btnIncomingPointKV.DoubleValue * Math.Sqrt(3));
			this.dplyIncomingPointKA.Value = maxI;
		}

		/// <summary>
		/// Same three-phase formula as the incoming point, applied to the PCC MVA and kV inputs.
		/// </summary>
		private void Calculate_PCC_MaxI(object sender, EventArgs e)
		{
			double maxI = btnPCCMVA.DoubleValue / (btnPCCKV.DoubleValue * Math.Sqrt(3));
			this.dplyPCCKA.Value = maxI;
		}

		/// <summary>
		/// Each radio button's Tag holds the boolean it stands for. Convert.ToBoolean turns the tag
		/// into a bool, which is written straight to the PT source-side model path.
		/// </summary>
		private void ckbPrimaryPTSourceSide_Click(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			bool newValue = Convert.ToBoolean(rb.Tag);

			ModelManager.Instance.SetValue(this.dhPrimaryPTSourceSide.DataSourcePath, newValue);
			DataInput_ValueChangedUI(sender, e);
		}

		/// <summary>
		/// This is the model-to-UI direction of the click handler above: true checks the
		/// source-side radio and false checks the load-side radio.
		/// </summary>
		private void dhPrimaryPTSourceSide_ValueChanged(object sender, EventArgs e)
		{
			DataHolder dh = sender as DataHolder;
			if (dh != null)
			{
				bool value = (bool)dh.Value;
				if (value)
				{
					rdbSourceSide.Checked = true;
				}
				else
				{
					rdbLoadSide.Checked = true;
				}
			}
		}

		/// <summary>
		/// While the tertiary option is checked, both PT side radios are disabled. Unchecking
		/// enables them again; their values are not changed either way.
		/// </summary>
		private void ckbFurnaceTertiary_ValueChanged(object sender, EventArgs e)
		{
			if (ckbFurnaceTertiary.Checked)
			{
				this.rdbLoadSide.Enabled = false;
				this.rdbSourceSide.Enabled = false;
			}
			else
			{
				this.rdbLoadSide.Enabled = true;
				this.rdbSourceSide.Enabled = true;
			}
		}

		/// <summary>
		/// True in the model selects wye and false selects delta. rdbSecConn_Click writes the same
		/// mapping back.
		/// </summary>
		private void dataHolderSecondaryConnection_ValueChanged(object sender, EventArgs e)
		{
			Boolean value = Convert.ToBoolean(this.dataHolderSecondaryConnection.Value);
			if (value)
			{
				this.rdbSecConnWye.Checked = true;
			}
			else
			{
				this.rdbSecConnDelta.Checked = true;
			}
		}

		/// <summary>
		/// Only the wye radio's state is read. Delta being checked therefore stores false.
		/// </summary>
		private void rdbSecConn_Click(object sender, EventArgs e)
		{
			bool newValue = rdbSecConnWye.Checked;
			ModelManager.Instance.SetValue(this.dataHolderSecondaryConnection.DataSourcePath, newValue);

			this.Active = true; //set flag to indicate modifications have been made on this screen
			toolBar1.ModelModified();
		}
		#endregion

		#region Data_Events

		/// <summary>
		/// Recalculates the displayed current before the generic input handler runs.
		/// </summary>
		private void Calculate_IncomingPoint_MaxI_UI(object sender, EventArgs e)
		{
			Calculate_IncomingPoint_MaxI(sender, e);
			DataInput_ValueChangedUI(sender, e);
		}

		private void Calculate_PCC_MaxI_UI(object sender, EventArgs e)
		{
			Calculate_PCC_MaxI(sender, e);
			DataInput_ValueChangedUI(sender, e);
		}

		/// <summary>
		/// Pushes the overload percentage to every FurnaceTap in the panel. Other controls in the
		/// panel are skipped by the null check.
		/// </summary>
		private void btnFurnaceRatedOverload_ValueChanged(object sender, EventArgs e)
		{
			foreach (Control ctrl in this.fpnlFurnaceTaps.Controls)
			{
				FurnaceTap ft = ctrl as FurnaceTap;
				if (ft != null)
				{
					ft.SetRatedOverloadPct(this.btnFurnaceRatedOverload.DoubleValue);
				}
			}
		}
		/// <summary>
		/// The generic input handler runs before the new percentage is pushed to the taps.
		/// </summary>
		private void btnFurnaceRatedOverload_ValueChangedUI(object sender, EventArgs e)
		{
			DataInput_ValueChangedUI(sender, e);
			btnFurnaceRatedOverload_ValueChanged(sender, e);
		}

		/// <summary>
		/// Same propagation as the furnace overload, applied to the SubstationTap controls.
		/// </summary>
		private void btnSubstationRatedOverload_ValueChanged(object sender, EventArgs e)
		{
			foreach (Control ctrl in this.fpnlSubstationTaps.Controls)
			{
				SubstationTap st = ctrl as SubstationTap;
				if (st != null)
				{
					st.SetRatedOverloadPct(this.btnSubstationRatedOverload.DoubleValue);
				}
			}
		}
		private void btnSubstationRatedOverload_ValueChangedUI(object sender, EventArgs e)
		{
			DataInput_ValueChangedUI(sender, e);
			btnSubstationRatedOverload_ValueChanged(sender, e);
		}

		/// <summary>
		/// Same propagation as the furnace overload, applied to the ReactorTap controls.
		/// </summary>
		private void btnReactorRatedOverload_ValueChanged(object sender, EventArgs e)
		{
			foreach (Control ctrl in this.fpnlReactorTaps.Controls)
			{
				ReactorTap rt = ctrl as ReactorTap;
				if (rt != null)
				{
					rt.SetRatedOverloadPct(this.btnReactorRatedOverload.DoubleValue);
				}
			}
		}
		private void btnReactorRatedOverload_ValueChangedUI(object sender, EventArgs e)
		{
			DataInput_ValueChangedUI(sender, e);
			btnReactorRatedOverload_ValueChanged(sender, e);
		}

		/// <summary>
		/// A change in the bound electrical-system data rebuilds all three tap panels.
		/// </summary>
		private void dataHolderElectricalSystem_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateView();
		}
		#endregion


		/// <summary>
		/// A shift-click on the tab control toggles the z-order of the listed threshold controls
		/// and labels. The flag records which of the two states is current, so the next shift-click
		/// reverses it.
		/// </summary>
		private void tabControlXfmrs_Click(object sender, EventArgs e)
		{
			if (ModifierKeys == Keys.Shift)
			{
				if (this.flag)
				{
					btnThresholdSinglePhasingOn.SendToBack();
					btnThresholdSinglePhasingOff.SendToBack();
					btnThresholdRogowskiNeutralOn.SendToBack();
					btnThresholdRogowskiNeutralOff.SendToBack();
					btnThresholdSwCloseOn.SendToBack();
					btnThresholdSwCloseOff.SendToBack();
					btnThresholdSwOpenOn.SendToBack();
					btnThresholdSwOpenOff.SendToBack();
					this.lblRogowskiTersholdStartUnits.SendToBack();
					this.lblRogowskiTersholdEndUnits.SendToBack();
				}
				else
				{
					btnThresholdSinglePhasingOn.BringToFront();
					btnThresholdSinglePhasingOff.BringToFront();
					btnThresholdRogowskiNeutralOn.BringToFront();
					btnThresholdRogowskiNeutralOff.BringToFront();
					btnThresholdSwCloseOn.BringToFront();
					btnThresholdSwCloseOff.BringToFront();
					btnThresholdSwOpenOn.BringToFront();
					btnThresholdSwOpenOff.BringToFront();
					this.lblRogowskiTersholdStartUnits.BringToFront();
					this.lblRogowskiTersholdEndUnits.BringToFront();
				}
				flag = !flag;
			}
		}

		private void overcurrent_ValuesChangedUI(object sender, EventArgs e)
		{
			DataInput_ValueChangedUI(sender, e);
		}

		/// <summary>
		/// A new report dialog is created and shown modelessly on each click.
		/// </summary>
		private void btnShortCircuitReport_Click(object sender, EventArgs e)
		{
			SelviVex.Hmi.Dialogs.ElectricalSystem.ShortCircuitCurrentReportDialog reportDlg = new SelviVex.Hmi.Dialogs.ElectricalSystem.ShortCircuitCurrentReportDialog();
			reportDlg.Show();
		}

		/// <summary>
		/// Brings the model's furnace tap items in line with the spin value. Growing from 3 to 5
		/// adds items 4 and 5. Shrinking from 5 to 2 deletes 5, 4, 3, highest index first. The grid
		/// is reset with null only once the tap-combination page exists.
		/// </summary>
		private void btnFurnaceTaps_ValueChangedUI(object sender, EventArgs e)
		{
			int numTaps = this.btnFurnaceTaps.IntValue;

			String countPath = this.toolBar1.BasePath + ".Furnace.@Count";
			int intValue = ModelManager.Instance.GetIntValue(countPath);
			if (intValue < numTaps)
			{
				for (int index = intValue + 1; index <= numTaps; index++)
				{
					ModelManager.Instance.AddItem(ModelItemType.FurnaceTap, this.toolBar1.BasePath + ".Furnace", index);
				}
			}
			else if (intValue > numTaps)
			{
				for (int index = intValue; index > numTaps; index--)
				{
					ModelManager.Instance.DeleteItem(ModelItemType.FurnaceTap, this.toolBar1.BasePath + ".Furnace", index);
				}
			}
			this.Active = true;
			toolBar1.ModelModified();
			this.UpdateFurnaceView();
			if (this.tapcombinations_created == true)
				this.tapCombinationPanel1.UpdateView(null);
		}
		/// <summary>
		/// A model-side change only redraws the panel; it does not add or delete items.
		/// </summary>
		private void btnFurnaceTaps_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateFurnaceView();
		}

		/// <summary>
		/// Same add/delete reconciliation as the furnace taps, applied to the reactor items. The
		/// tap-combination grid is reset afterwards, since its columns depend on the reactor count.
		/// </summary>
		private void btnReactorTaps_ValueChangedUI(object sender, EventArgs e)
		{
			int numTaps = this.btnReactorTaps.IntValue;

			String countPath = this.toolBar1.BasePath + ".Reactor.@Count";
			int intValue = ModelManager.Instance.GetIntValue(countPath);
			if (intValue < numTaps)
			{
				for (int index = intValue + 1; index <= numTaps; index++)
				{
					ModelManager.Instance.AddItem(ModelItemType.ReactorTap, this.toolBar1.BasePath + ".Reactor", index);
				}
			}
			else if (intValue > numTaps)
			{
				for (int index = intValue; index > numTaps; index--)
				{
					ModelManager.Instance.DeleteItem(ModelItemType.ReactorTap, this.toolBar1.BasePath + ".Reactor", index);
				}
			}
			this.Active = true;
			toolBar1.ModelModified();
			this.UpdateReactorView();
			if (this.tapcombinations_created == true)
				this.tapCombinationPanel1.UpdateView(null);
		}
		private void btnReactorTaps_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateReactorView();
		}

		/// <summary>
		/// Same reconciliation, applied to the substation items. The tap-combination grid is not
		/// touched here.
		/// </summary>
		private void btnSubstationTaps_ValueChangedUI(object sender, EventArgs e)
		{
			int numTaps = this.btnSubstationTaps.IntValue;

			String countPath = this.toolBar1.BasePath + ".Substation.@Count";
			int intValue = ModelManager.Instance.GetIntValue(countPath);
			if (intValue < numTaps)
			{
				for (int index = intValue + 1; index <= numTaps; index++)
				{
					ModelManager.Instance.AddItem(ModelItemType.SubstationTap, this.toolBar1.BasePath + ".Substation", index);
				}
			}
			else if (intValue > numTaps)
			{
				for (int index = intValue; index > numTaps; index--)
				{
					ModelManager.Instance.DeleteItem(ModelItemType.SubstationTap, this.toolBar1.BasePath + ".Substation", index);
				}
			}
			this.Active = true;
			toolBar1.ModelModified();
			this.UpdateSubstationView();
		}
		private void btnSubstationTaps_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateSubstationView();
		}
		#endregion

		#region IView Members
		/// <summary>
		/// Rebuilds the tap panels in this order: reactor, furnace, then substation.
		/// </summary>
		public void UpdateView()
		{
			this.UpdateReactorView();
			this.UpdateFurnaceView();
			this.UpdateSubstationView();
		}
		#endregion

		#region updates
		/// <summary>
		/// The whole panel is unsubscribed first. Only ReactorTap controls numbered within the
		/// current tap count are subscribed again and shown. Every other control in the panel,
		/// including non-tap controls, is hidden.
		/// </summary>
		public void UpdateReactorView()
		{
			ModelManager.Instance.Unsubscribe(this.fpnlReactorTaps);

			int numTaps = ModelManager.GetNumberOfTaps("Reactor", true);
			foreach (Control tap in this.fpnlReactorTaps.Controls)
			{
				ReactorTap reactorTap = tap as ReactorTap;
				if ((reactorTap != null) && (reactorTap.TapNumber <= numTaps))
				{
					ModelManager.Instance.Subscribe(tap);
					tap.Show();
				}
				else
				{
					tap.Hide();
				}
			}

			// The spin box is set from the item count only when the model has no NumberOfTaps
			// entry.
			if (!ModelManager.Instance.Contains("ElectricalSystem.Reactor.NumberOfTaps"))
			{
				this.btnReactorTaps.Value = ModelManager.Instance.GetIntValue(this.toolBar1.BasePath + ".Reactor.@Count");
			}
			// Unlike the furnace and substation updates, this one also shows the panel itself.
			this.fpnlReactorTaps.Show();
		}
		/// <summary>
		/// Same unsubscribe, resubscribe and show/hide pass as the reactor panel, applied to the
		/// SubstationTap controls.
		/// </summary>
		public void UpdateSubstationView()
		{
			ModelManager.Instance.Unsubscribe(this.fpnlSubstationTaps);

			int numTaps = ModelManager.GetNumberOfTaps("Substation", true);
			foreach (Control tap in this.fpnlSubstationTaps.Controls)
			{
				SubstationTap substationTap = tap as SubstationTap;
				if ((substationTap != null) && (substationTap.TapNumber <= numTaps))
				{
					ModelManager.Instance.Subscribe(tap);
					tap.Show();
				}
				else
				{
					tap.Hide();
				}
			}

			if (!ModelManager.Instance.Contains("ElectricalSystem.Substation.NumberOfTaps"))
			{
				this.btnSubstationTaps.Value = ModelManager.Instance.GetIntValue(this.toolBar1.BasePath + ".Substation.@Count");
			}
		}
		/// <summary>
		/// Same unsubscribe, resubscribe and show/hide pass as the reactor panel, applied to the
		/// FurnaceTap controls.
		/// </summary>
		public void UpdateFurnaceView()
		{
			ModelManager.Instance.Unsubscribe(this.fpnlFurnaceTaps);
		
			int numTaps = ModelManager.GetNumberOfTaps("Furnace", true);
			foreach (Control tap in this.fpnlFurnaceTaps.Controls)
			{
				FurnaceTap furnaceTap = tap as FurnaceTap;
				if ((furnaceTap != null) && (furnaceTap.TapNumber <= numTaps))
				{
					ModelManager.Instance.Subscribe(tap);
					tap.Show();
				}
				else
				{
					tap.Hide();
				}
			}

			if (!ModelManager.Instance.Contains("ElectricalSystem.Furnace.NumberOfTaps"))
			{
				this.btnFurnaceTaps.Value = ModelManager.Instance.GetIntValue(this.toolBar1.BasePath + ".Furnace.@Count");
			}
		}

		/// <summary>
		/// Walks the furnace x reactor grid using the spin counts. The loops are 1-based, matching
		/// the model item numbers, and the array is indexed from 0. Every false cell adds an entry;
		/// for example, cell [0,1] becomes furnace 1 / reactor 2. The grid must be at least as
		/// large as both counts, or indexing throws.
		/// </summary>
		private bool ValidateTapCombination()
		{
			int numFurnaceTaps = this.btnFurnaceTaps.IntValue;
			int numReactorTaps = this.btnReactorTaps.IntValue;
			int invalidCombinations = 0;
			bool[,] combinations = this.tapCombinationPanel1.TapCombinations;
			Kernel.Message.Table invalidTapCombinationTable =
				ModelManager.Instance.GetValue(this.toolBar1.BasePath + ".InvalidTapCombination") as Kernel.Message.Table;

				// The edit-path table is cleared first, so entries from earlier saves do not
				// accumulate.
				invalidTapCombinationTable.Clear();

			for (int furnaceTap = 1; furnaceTap <= numFurnaceTaps; furnaceTap++)
			{
				for (int reactorTap = 1; reactorTap <= numReactorTaps; reactorTap++)
				{
					bool isValid = combinations[furnaceTap - 1, reactorTap - 1];
					if (isValid == false)
					{
						invalidCombinations++;
						// More than 400 invalid cells returns false straight away. In that case
						// the table keeps the 400 entries already added and is not written back.
						if (invalidCombinations > 400)
							return false;
						invalidTapCombinationTable.Add(ElectricalSystemModel.GetInvalidTapCombinationModel(furnaceTap, reactorTap));
					}
				}
			}
			// On success, the rebuilt table is written back to the edit path before returning
			// true.
			ModelManager.Instance.SetValue(this.toolBar1.BasePath + ".InvalidTapCombination", invalidTapCombinationTable);
			return true;
		}
		#endregion

	}
}
