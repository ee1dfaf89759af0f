namespace SelviVex.Hmi.Screens
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Media;
    using System.Windows.Forms;
    using SelviVex.Hmi.Client;
    using SelviVex.Hmi.Compounds;
    using SelviVex.Hmi.Properties;
    using SelviVex.Model;
    using SelviVex.Widgets;
    using SelviVex.Widgets.Data;
    using Kernel.Message;

    public partial class IntegralBlock : BaseScreen, IView
    {
        #region Private

        #region Methods

        /// <summary>
        /// Update text of buttons based on label text
        /// </summary>
        private void UpdateButtonText()
        {
            // Each caption joins three label texts with single spaces: stage, threshold or phase,
            // then mode. Buttons must be refreshed by calling this again whenever any source
            // label's text changes.
            dplyZRBoreINTn.Text = lbl1BoreIn.Text + " " + lbl1Intm.Text + " " + lblModeZR.Text;
            dplyZRBoreDBn.Text = lbl1BoreIn.Text + " " + lbl1DBm.Text + " " + lblModeZR.Text;
            dplyZRBoreDBp.Text = lbl1BoreIn.Text + " " + lbl1DBp.Text + " " + lblModeZR.Text;
            dplyZRBoreINTp.Text = lbl1BoreIn.Text + " " + lbl1Intp.Text + " " + lblModeZR.Text;
            btnZRBoreMPhase1.Text = lbl1BoreIn.Text + " " + lblZRMPh1.Text + " " + lblModeZR.Text;
            btnZRBoreMPhase2.Text = lbl1BoreIn.Text + " " + lblZRMPh2.Text + " " + lblModeZR.Text;
            btnZRBoreMPhase3.Text = lbl1BoreIn.Text + " " + lblZRMPh3.Text + " " + lblModeZR.Text;

            dplyZRMeltINTn.Text = lbl1Melt.Text + " " + lbl1Intm.Text + " " + lblModeZR.Text;
            dplyZRMeltDBn.Text = lbl1Melt.Text + " " + lbl1DBm.Text + " " + lblModeZR.Text;
            dplyZRMeltDBp.Text = lbl1Melt.Text + " " + lbl1DBp.Text + " " + lblModeZR.Text;
            dplyZRMeltINTp.Text = lbl1Melt.Text + " " + lbl1Intp.Text + " " + lblModeZR.Text;
            btnZRMeltMPhase1.Text = lbl1Melt.Text + " " + lblZRMPh1.Text + " " + lblModeZR.Text;
            btnZRMeltMPhase2.Text = lbl1Melt.Text + " " + lblZRMPh2.Text + " " + lblModeZR.Text;
            btnZRMeltMPhase3.Text = lbl1Melt.Text + " " + lblZRMPh3.Text + " " + lblModeZR.Text;

            dplyZRRefineINTn.Text = lbl1Refine.Text + " " + lbl1Intm.Text + " " + lblModeZR.Text;
            dplyZRRefineDBn.Text = lbl1Refine.Text + " " + lbl1DBm.Text + " " + lblModeZR.Text;
            dplyZRRefineDBp.Text = lbl1Refine.Text + " " + lbl1DBp.Text + " " + lblModeZR.Text;
            dplyZRRefineINTp.Text = lbl1Refine.Text + " " + lbl1Intp.Text + " " + lblModeZR.Text;
            btnZRRefineMPhase1.Text = lbl1Refine.Text + " " + lblZRMPh1.Text + " " + lblModeZR.Text;
            btnZRRefineMPhase2.Text = lbl1Refine.Text + " " + lblZRMPh2.Text + " " + lblModeZR.Text;
            btnZRRefineMPhase3.Text = lbl1Refine.Text + " " + lblZRMPh3.Text + " " + lblModeZR.Text;

            // The I-mode phase buttons reuse the same lblZRMPh1..3 phase labels as the ZR rows;
            // only the stage and mode labels differ.
            dplyIBoreINTn.Text = lblIBore.Text + " " + lbl1Intm.Text + " " + lblModeI.Text;
            dplyIBoreDBn.Text = lblIBore.Text + " " + lbl1DBm.Text + " " + lblModeI.Text;
            dplyIBoreDBp.Text = lblIBore.Text + " " + lbl1DBp.Text + " " + lblModeI.Text;
            dplyIBoreINTp.Text = lblIBore.Text + " " + lbl1Intp.Text + " " + lblModeI.Text;
            btnIBoreMPhase1.Text = lblIBore.Text + " " + lblZRMPh1.Text + " " + lblModeI.Text;
            btnIBoreMPhase2.Text = lblIBore.Text + " " + lblZRMPh2.Text + " " + lblModeI.Text;
            btnIBoreMPhase3.Text = lblIBore.Text + " " + lblZRMPh3.Text + " " + lblModeI.Text;

            dplyIMeltINTn.Text = lblIMelt.Text + " " + lbl1Intm.Text + " " + lblModeI.Text;
            dplyIMeltDBn.Text = lblIMelt.Text + " " + lbl1DBm.Text + " " + lblModeI.Text;
            dplyIMeltDBp.Text = lblIMelt.Text + " " + lbl1DBp.Text + " " + lblModeI.Text;
            dplyIMeltINTp.Text = lblIMelt.Text + " " + lbl1Intp.Text + " " + lblModeI.Text;
            btnIMeltMPhase1.Text = lblIMelt.Text + " " + lblZRMPh1.Text + " " + lblModeI.Text;
            btnIMeltMPhase2.Text = lblIMelt.Text + " " + lblZRMPh2.Text + " " + lblModeI.Text;
            btnIMeltMPhase3.Text = lblIMelt.Text + " " + lblZRMPh3.Text + " " + lblModeI.Text;

            dplyIRefineINTn.Text = lblIRefine.Text + " " + lbl1Intm.Text + " " + lblModeI.Text;
            dplyIRefineDBn.Text = lblIRefine.Text + " " + lbl1DBm.Text + " " + lblModeI.Text;
            dplyIRefineDBp.Text = lblIRefine.Text + " " + lbl1DBp.Text + " " + lblModeI.Text;
            dplyIRefineINTp.Text = lblIRefine.Text + " " + lbl1Intp.Text + " " + lblModeI.Text;
            btnIRefineMPhase1.Text = lblIRefine.Text + " " + lblZRMPh1.Text + " " + lblModeI.Text;
            btnIRefineMPhase2.Text = lblIRefine.Text + " " + lblZRMPh2.Text + " " + lblModeI.Text;
            btnIRefineMPhase3.Text = lblIRefine.Text + " " + lblZRMPh3.Text + " " + lblModeI.Text;

            // Clamp captions use a different order: stage label, direction label (the p or n
            // variant per stage), then the shared phase label.
            btnBoreClampPhase1p.Text = lblClampBore.Text + " " + lblBoreClampp.Text + " " + lblClampsPh1.Text;
            btnBoreClampPhase2p.Text = lblClampBore.Text + " " + lblBoreClampp.Text + " " + lblClampsPh2.Text;
            btnBoreClampPhase3p.Text = lblClampBore.Text + " " + lblBoreClampp.Text + " " + lblClampsPh3.Text;
            btnBoreClampPhase1n.Text = lblClampBore.Text + " " + lblBoreClampn.Text + " " + lblClampsPh1.Text;
            btnBoreClampPhase2n.Text = lblClampBore.Text + " " + lblBoreClampn.Text + " " + lblClampsPh2.Text;
            btnBoreClampPhase3n.Text = lblClampBore.Text + " " + lblBoreClampn.Text + " " + lblClampsPh3.Text;

            btnMeltClampPhase1p.Text = lblClampMeltDown.Text + " " + lblMeltClampp.Text + " " + lblClampsPh1.Text;
            btnMeltClampPhase2p.Text = lblClampMeltDown.Text + " " + lblMeltClampp.Text + " " + lblClampsPh2.Text;
            btnMeltClampPhase3p.Text = lblClampMeltDown.Text + " " + lblMeltClampp.Text + " " + lblClampsPh3.Text;
            btnMeltClampPhase1n.Text = lblClampMeltDown.Text + " " + lblMeltClampn.Text + " " + lblClampsPh1.Text;
            btnMeltClampPhase2n.Text = lblClampMeltDown.Text + " " + lblMeltClampn.Text + " " + lblClampsPh2.Text;
            btnMeltClampPhase3n.Text = lblClampMeltDown.Text + " " + lblMeltClampn.Text + " " + lblClampsPh3.Text;

            btnRefineClampPhase1p.Text = lblClampRefine.Text + " " + lblRefineClampp.Text + " " + lblClampsPh1.Text;
            btnRefineClampPhase2p.Text = lblClampRefine.Text + " " + lblRefineClampp.Text + " " + lblClampsPh2.Text;
            btnRefineClampPhase3p.Text = lblClampRefine.Text + " " + lblRefineClampp.Text + " " + lblClampsPh3.Text;
            btnRefineClampPhase1n.Text = lblClampRefine.Text + " " + lblRefineClampn.Text + " " + lblClampsPh1.Text;
            btnRefineClampPhase2n.Text = lblClampRefine.Text + " " + lblRefineClampn.Text + " " + lblClampsPh2.Text;
            btnRefineClampPhase3n.Text = lblClampRefine.Text + " " + lblRefineClampn.Text + " " + lblClampsPh3.Text;

            // Preset captions have only two parts, the preset label and the phase's
            // accumulated-integral label.
            btnPresetPhase1.Text = lblPreset.Text + " " + lblIntegralAccumPh1.Text;
            btnPresetPhase2.Text = lblPreset.Text + " " + lblIntegralAccumPh2.Text;
            btnPresetPhase3.Text = lblPreset.Text + " " + lblIntegralAccumPh3.Text;
        }

        #endregion

        #region Events

        /// <summary>
        /// Saving is refused while any threshold display is highlighted; the user gets a warning
        /// popup with the exclamation sound instead.
        /// </summary>
        private void profileSelector_SaveButtonPressed(object sender, EventArgs e)
        {
            if (ValidInputs)
            {
                profileSelector.PerformSaveAction();
            }
            else
            {
                MessagePopup.Show(
                                  Resources.Error,
                                  Messages.CannotSaveInvalidInputs,
                                  MessagePopupIcon.Warning,
                                  SystemSounds.Exclamation);
            }
        }

        /// <summary>
        /// Same validity gate as Save, applied before Save As.
        /// </summary>
        private void profileSelector_SaveAsButtonPressed(object sender, EventArgs e)
        {
            if (ValidInputs)
            {
                profileSelector.PerformSaveAsAction();
            }
            else
            {
                MessagePopup.Show(
                                    Resources.Error,
                                    Messages.CannotSaveInvalidInputs,
                                    MessagePopupIcon.Warning,
                                    SystemSounds.Exclamation);
            }
        }

        /// <summary>
        /// Same validity gate, so invalid thresholds are never copied to every profile.
        /// </summary>
        private void profileSelector_CopyToAllButtonPressed(object sender, EventArgs e)
        {
            if (ValidInputs)
            {
                profileSelector.PerformCopyToAllAction();
            }
            else
            {
                MessagePopup.Show(
                                    Resources.Error,
                                    Messages.CannotSaveInvalidInputs,
                                    MessagePopupIcon.Warning,
                                    SystemSounds.Exclamation);
            }
        }

        private void profileSelector_SelectionChanged(object sender, ProfileSelectionChangedEventArgs e)
        {
            // Marking the screen active first also updates Visible and the activation timestamp
            // through the Active setter.
            Active = true;

            // The outgoing profile's state is stored under "Profile" plus its id, e.g. leaving
            // profile 2 stores "Profile2", so returning later restores its tab and graphs.
            _profileStates.Add("Profile" + e.OldProfile, CreateMemento());
            // A profile with no stored state falls back to DefaultState, whose tab follows the
            // current regulation mode.
            if (_profileStates.ContainsKey("Profile" + e.NewProfile))
            {
                FrameBase memento = _profileStates["Profile" + e.NewProfile];
                SetMemento(memento);
                _profileStates.Remove(memento);
            }
            else
            {
                SetMemento(DefaultState);
            }
            // UpdateView only runs once the control has been created; before that, only the
            // memento is swapped.
            if (Created)
            {
                UpdateView();
            }
        }

        private void profileSelector_ImportButtonPressed(object sender, EventArgs e)
        {
            Active = true;
            // BindData calls UpdateView a second time after clearing the wait state, then child
            // controls refresh their enabled state.
            UpdateView();
            BindData();
            UpdateChildrenControlsState();
        }

        /// <summary>
        /// Handles user edits: the profile status is marked unsaved, thresholds are revalidated,
        /// and both graphs are redrawn from the new values.
        /// </summary>
        private void DataInput_ValueChangedUI(object sender, EventArgs e)
        {
            ProfileModified();
            ValidateInputs();
            integralGraph1.UpdateGraph();
            integralGraph2.UpdateGraph();
        }

        /// <summary>
        /// Non-user value changes only revalidate, leaving the profile status untouched.
        /// </summary>
        private void DataInputs_ValueChanged(object sender, EventArgs e)
        {
            ValidateInputs();
        }

        private void btnApplyPreset_Click(object sender, EventArgs e)
        {
            // The three edited preset values are copied into the live IntegralPreset keys before
            // SaveModel persists that group, so all three phases are saved together.
            ModelManager.Instance.SetValue(
                "IntegralPreset.Phase1",
                ModelManager.Instance.GetValue("Edit.IntegralPreset.Phase1"));
            ModelManager.Instance.SetValue(
                "IntegralPreset.Phase2",
                ModelManager.Instance.GetValue("Edit.IntegralPreset.Phase2"));
            ModelManager.Instance.SetValue(
                "IntegralPreset.Phase3",
                ModelManager.Instance.GetValue("Edit.IntegralPreset.Phase3"));
            ModelManager.Instance.SaveModel("IntegralPreset");
            // Clearing HasChange after the save marks the preset buttons as matching the stored
            // values.
            btnPresetPhase1.HasChange = false;
            btnPresetPhase2.HasChange = false;
            btnPresetPhase3.HasChange = false;
        }

        private void dplyIntegralAccActualPhase1_ValueChanged(object sender, EventArgs e)
        {
            // The delta is the new accumulated value minus the one from the previous change, e.g.
            // 120.5 then 123.0 shows 2.5; the stored value is then advanced for the next change.
            float singleValue = dplyInegralAccActualPhase1.SingleValue;
            dplyInegralAccDeltaPhase1.Value = singleValue - _integralAntPh1;
            _integralAntPh1 = singleValue;
        }

        private void dplyIntegralAccActualPhase2_ValueChanged(object sender, EventArgs e)
        {
            float singleValue = dplyInegralAccActualPhase2.SingleValue;
            dplyInegralAccDeltaPhase2.Value = singleValue - _integralAntPh2;
            _integralAntPh2 = singleValue;
        }

        private void dplyIntegralAccActualPhase3_ValueChanged(object sender, EventArgs e)
        {
            float singleValue = dplyInegralAccActualPhase3.SingleValue;
            dplyInegralAccDeltaPhase3.Value = singleValue - _integralAntPh3;
            _integralAntPh3 = singleValue;
        }

        private void integralGraph_PointChanged(object sender, EventArgs e)
        {
            ProfileModified();
        }

        private void dataHolderIntegralProfile_ValueChanged(object sender, EventArgs e)
        {
            // The data holder's value is converted to an int profile id so the selector can mark
            // which profile is running.
            profileSelector.RunningProfileId = Convert.ToInt32(dataHolderIntegralProfile.Value);
        }

        private void dataHolderHeatStage_ValueChanged(object sender, EventArgs e)
        {
            // The raw integer is cast to HeatStage, and the same stage drives both the label
            // highlighting and the two graphs.
            _runningStage = (HeatStage) Convert.ToInt32(dataHolderHeatStage.Value);
            HighlightRunningStage(_runningStage);
            integralGraph1.SetRunningStage(_runningStage);
            integralGraph2.SetRunningStage(_runningStage);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True only when none of the 24 threshold displays (four per stage in each of two modes)
        /// is highlighted. It reads the last ValidateInputs result and does not revalidate itself.
        /// </summary>
        private bool ValidInputs
        {
            get
            {
                return !dplyZRBoreINTn.Highlight &&
                       !dplyZRBoreDBn.Highlight &&
                       !dplyZRBoreDBp.Highlight &&
                       !dplyZRBoreINTp.Highlight &&

                       !dplyZRMeltINTn.Highlight &&
                       !dplyZRMeltDBn.Highlight &&
                       !dplyZRMeltDBp.Highlight &&
                       !dplyZRMeltINTp.Highlight &&

                       !dplyZRRefineINTn.Highlight &&
                       !dplyZRRefineDBn.Highlight &&
                       !dplyZRRefineDBp.Highlight &&
                       !dplyZRRefineINTp.Highlight &&

                       !dplyIBoreINTn.Highlight &&
                       !dplyIBoreDBn.Highlight &&
                       !dplyIBoreDBp.Highlight &&
                       !dplyIBoreINTp.Highlight &&

                       !dplyIMeltINTn.Highlight &&
                       !dplyIMeltDBn.Highlight &&
                       !dplyIMeltDBp.Highlight &&
                       !dplyIMeltINTp.Highlight &&

                       !dplyIRefineINTn.Highlight &&
                       !dplyIRefineDBn.Highlight &&
                       !dplyIRefineDBp.Highlight &&
                       !dplyIRefineINTp.Highlight;
            }
        }

        #endregion

        #region Other

        /// <summary>
        /// Update the view
        /// </summary>
        private void UpdateView()
        {
            // The edit path has the form _baseEditPath + ".Profile3" for profile 3, and it is
            // formatted with the invariant culture so the number never gets culture-specific
            // digits.
            int profile = profileSelector.SelectedProfileId;
            string path = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}", profile);
            // When Select returns false the screen rebinds to the path; when it returns true the
            // screen enters the wait state instead, and BindData later clears it and retries.
            if (!ModelManager.Instance.Select(path))
            {
                // Unsubscribing before ProfilePath changes and resubscribing afterwards
                // re-registers the selector under the new path. The two group boxes are
                // resubscribed through _pathManager with the profile number.
                ModelManager.Instance.Unsubscribe(profileSelector);
                ModelManager.Instance.Unsubscribe(gpbParameters);
                ModelManager.Instance.Unsubscribe(gpbClamps);

                profileSelector.ProfilePath = path;

                ModelManager.Instance.Subscribe(profileSelector);
                ModelManager.Instance.Subscribe(gpbParameters, _pathManager, profile);
                ModelManager.Instance.Subscribe(gpbClamps, _pathManager, profile);

                integralGraph1.BasePath = path;
                integralGraph2.BasePath = path;
                // IsLMF is true for either the LMF_AC or the LMF_DC product type, and UpdateLMF
                // runs only after it has been set.
                IsLMF = (HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC);
                UpdateLMF();
            }
            else
            {
                TurnOnWaitState();
            }
        }

        /// <summary>
        /// Add display to Path Manager
        /// </summary>
        /// <param name="display"></param>
        private void AddToPathManager(IDataDisplay display)
        {
            // Null displays are skipped; others are registered under their own DataSourcePath for
            // later profile-specific subscription.
            if (display != null)
            {
                _pathManager.Add(display, display.DataSourcePath);
            }
        }

        private void ProfileModified()
        {
            Active = true;
            // The status key has the form _baseEditPath + ".Profile2.Status" for profile 2, read
            // as an int and cast to ProfileStatus.
            int selectedProfile = profileSelector.SelectedProfileId;
            string path = string.Format(CultureInfo.InvariantCulture, _baseEditPath + ".Profile{0}.Status", selectedProfile);
            ProfileStatus currentStatus = (ProfileStatus)ModelManager.Instance.GetIntValue(path);
            switch (currentStatus)
            {
                // Other statuses, including Unsaved and SetAndUnsaved, are left unchanged, so
                // repeated edits never overwrite a status already set.
                default:
                    return;

                case ProfileStatus.Saved:
                case ProfileStatus.New:
                    // Set it to modified
                    ModelManager.Instance.SetValue(path, (int)ProfileStatus.Unsaved);
                    break;

                case ProfileStatus.Set:
                    // Set it modified and running
                    ModelManager.Instance.SetValue(path, (int)ProfileStatus.SetAndUnsaved);
                    break;
            }
        }

        /// <summary>
        /// Validates the inputs
        /// </summary>
        private void ValidateInputs()
        {
            // Error checking
            dplyZRBoreINTn.Highlight = dplyZRBoreINTn.DoubleValue > dplyZRBoreDBn.DoubleValue;
            // Each group of four must be non-decreasing, INTn ≤ DBn ≤ DBp ≤ INTp ≤ 1000, and a
            // display is highlighted when it exceeds its right neighbour. For example, INTn 5, DBn
            // 3, DBp 8 and INTp 12 highlights only INTn. Equal neighbours pass because the
            // comparison is strict.
            dplyZRBoreDBn.Highlight = dplyZRBoreDBn.DoubleValue > dplyZRBoreDBp.DoubleValue;
            dplyZRBoreDBp.Highlight = dplyZRBoreDBp.DoubleValue > dplyZRBoreINTp.DoubleValue;
            // The last threshold in each group has a fixed upper bound of 1000 instead of a
            // neighbour.
            dplyZRBoreINTp.Highlight = dplyZRBoreINTp.DoubleValue > 1000;
            dplyZRMeltINTn.Highlight = dplyZRMeltINTn.DoubleValue > dplyZRMeltDBn.DoubleValue;
            dplyZRMeltDBn.Highlight = dplyZRMeltDBn.DoubleValue > dplyZRMeltDBp.DoubleValue;
            dplyZRMeltDBp.Highlight = dplyZRMeltDBp.DoubleValue > dplyZRMeltINTp.DoubleValue;
            dplyZRMeltINTp.Highlight = dplyZRMeltINTp.DoubleValue > 1000;
            dplyZRRefineINTn.Highlight = dplyZRRefineINTn.DoubleValue > dplyZRRefineDBn.DoubleValue;
            dplyZRRefineDBn.Highlight = dplyZRRefineDBn.DoubleValue > dplyZRRefineDBp.DoubleValue;
            dplyZRRefineDBp.Highlight = dplyZRRefineDBp.DoubleValue > dplyZRRefineINTp.DoubleValue;
            dplyZRRefineINTp.Highlight = dplyZRRefineINTp.DoubleValue > 1000;

            // The I-mode groups follow exactly the same ordering and 1000 cap as the ZR groups.
            dplyIBoreINTn.Highlight = dplyIBoreINTn.DoubleValue > dplyIBoreDBn.DoubleValue;
            dplyIBoreDBn.Highlight = dplyIBoreDBn.DoubleValue > dplyIBoreDBp.DoubleValue;
            dplyIBoreDBp.Highlight = dplyIBoreDBp.DoubleValue > dplyIBoreINTp.DoubleValue;
            dplyIBoreINTp.Highlight = dplyIBoreINTp.DoubleValue > 1000;
            dplyIMeltINTn.Highlight = dplyIMeltINTn.DoubleValue > dplyIMeltDBn.DoubleValue;
            dplyIMeltDBn.Highlight = dplyIMeltDBn.DoubleValue > dplyIMeltDBp.DoubleValue;
            dplyIMeltDBp.Highlight = dplyIMeltDBp.DoubleValue > dplyIMeltINTp.DoubleValue;
            dplyIMeltINTp.Highlight = dplyIMeltINTp.DoubleValue > 1000;
            dplyIRefineINTn.Highlight = dplyIRefineINTn.DoubleValue > dplyIRefineDBn.DoubleValue;
            dplyIRefineDBn.Highlight = dplyIRefineDBn.DoubleValue > dplyIRefineDBp.DoubleValue;
            dplyIRefineDBp.Highlight = dplyIRefineDBp.DoubleValue > dplyIRefineINTp.DoubleValue;
            dplyIRefineINTp.Highlight = dplyIRefineINTp.DoubleValue > 1000;
        }

        /// <summary>
        /// Select the profile shown on the screen
        /// </summary>
        /// <param name="number">the profile number, starting at 1</param>
        public void SetSelectedProfile(int number)
        {
            // Assigning the id moves the selector to that profile.
            profileSelector.SelectedProfileId = number;
        }

        /// <summary>
        /// Highlight the current heating stage
        /// </summary>
        /// <param name="value">current heating stage</param>
        private void HighlightRunningStage(HeatStage value)
        {
            // Idle labels take their text colour from this array by casting the stage to int, so
            // every stage in the dictionary must have an integer value from 0 to 3.
            Color[] color = { Color.Black, Color.Teal, Color.Chocolate, Color.Purple };

            // Each stage owns three labels: its threshold label, its I-mode label and its clamp
            // label.
            CustomLabel[] boreArray = { lbl1BoreIn, lblIBore, lblClampBore };
            CustomLabel[] meltArray = { lbl1Melt, lblIMelt, lblClampMeltDown };
            CustomLabel[] refineArray = { lbl1Refine, lblIRefine, lblClampRefine };
            Dictionary<HeatStage, CustomLabel[]> stageArray = new Dictionary<HeatStage, CustomLabel[]>
            {
                { HeatStage.Bore, boreArray },
                { HeatStage.Melt, meltArray },
                { HeatStage.Refine, refineArray }
            };

            foreach (KeyValuePair<HeatStage, CustomLabel[]> keyValuePair in stageArray)
            {
                // The running stage's labels get a dark-green-to-green background with white text.
                // A value matching no entry leaves all three groups in the idle style.
                if (keyValuePair.Key == value)
                {
                    foreach (CustomLabel element in keyValuePair.Value)
                    {
                        element.BackColor = Color.DarkGreen;
                        element.BackColor2 = Color.Green;
                        element.ForeColor = Color.White;
                    }
                }
                else
                {
                    foreach (var element in keyValuePair.Value)
                    {
                        element.BackColor = Color.WhiteSmoke;
                        element.BackColor2 = Color.WhiteSmoke;
                        element.ForeColor = color[(int)keyValuePair.Key];
                    }
                }
            }
        }

        #endregion

        #endregion

        #region Public

        #region Properties

        public FrameBase DefaultState
        {
            get
            {
                // The regulation mode picks the starting tab: tab 1 when the last two digits equal
                // 1 (1 or 101), otherwise tab 0 (e.g. 102).
                int currentMode = ModelManager.Instance.GetIntValue("RegStatus.RegulationMode");

                // The mode is obtained from a counter, so it can have more than 1 digit
                currentMode = (currentMode % 100) == 1 ? 1 : 0;

                // The keys "ModeTabIndex", "Impedance" and "Current" must match those used by
                // CreateMemento and SetMemento, since SetMemento reads them back by name.
                Composite memento = new Composite();
                memento.Properties.Add("ModeTabIndex", currentMode);
                memento.Add("Impedance", integralGraph1.DefaultState);
                memento.Add("Current", integralGraph2.DefaultState);

                return memento;
            }
        }

        public bool Active
        {
            get
            {
                return _active;
            }

            set
            {
                _active = value;
                // When active and not in a popup, the screen is visible only if it is the
                // ScreenManager's current screen. Otherwise Visible simply follows the active
                // flag, so an inactive screen is always hidden.
                Visible = _active && !IsInPopup ? ScreenManager.Instance.ActualScreenName == Name : _active;
                if (_active)
                {
                    // The timestamp is refreshed on every activation, including repeated sets to
                    // true.
                    _activeStamp = DateTime.Now;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Captures the selected mode tab and both graphs' states; integralGraph1 is stored as
        /// "Impedance" and integralGraph2 as "Current".
        /// </summary>
        public FrameBase CreateMemento()
        {
            Composite memento = new Composite();
            memento.Properties.Add("ModeTabIndex", tabControl1.SelectedIndex);
            memento.Add("Impedance", integralGraph1.CreateMemento());
            memento.Add("Current", integralGraph2.CreateMemento());
            return memento;
        }

        public void SetMemento(FrameBase memento)
        {
            // The memento must be a Composite whose "ModeTabIndex" holds a boxed int, as produced
            // by CreateMemento or DefaultState; anything else fails the cast.
            Composite composite = (Composite)memento;
            tabControl1.SelectedIndex = (int)composite.Properties["ModeTabIndex"];
            integralGraph1.SetMemento(composite["Impedance"]);
            integralGraph2.SetMemento(composite["Current"]);
        }

        /// <summary>
        /// Binds the data
        /// </summary>
        public void BindData()
        {
            // The wait state is cleared before UpdateView, which turns it on again if Select still
            // returns true.
            TurnoffWaitState();
            UpdateView();
        }
        #endregion

        #endregion
    }
}
