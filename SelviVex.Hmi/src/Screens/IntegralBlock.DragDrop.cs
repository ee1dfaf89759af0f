/*
 * Lets the operator copy parameter values between phases, stages and clamp groups of the
 * IntegralBlock screen by dragging one label onto another, and lays out the screen for LMF mode. A
 * drag starts in lblDragger_MouseDown, which stores the source in _draggingCtrl, paints its
 * permitted targets from _availableDropAreas and runs DoDragDrop. Each DragEnter handler reads
 * _draggingCtrl rather than the drag data to pick an effect, and each DragDrop handler asks for
 * confirmation unless Shift alone is held, copies through ModelManager, refreshes the affected
 * group box, restores the default colors and clears _draggingCtrl. GiveFeedback picks the cursor
 * from the effect, and MouseMove drops stale drag state when the left button is no longer down.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using SelviVex.Domain;
using SelviVex.Hmi.Client;
using SelviVex.Hmi.Properties;
using SelviVex.Widgets;
using SelviVex.Widgets.Data;
using System.Data.Common;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Screens
{
    public partial class IntegralBlock : BaseScreen, IView
    {
		#region Fields
        /// <summary>
        /// Computed on each read as local DateTime.Now minus _activeStamp, so it keeps growing
        /// until _activeStamp is moved forward, and it is negative if _activeStamp lies in the
        /// future.
        /// </summary>
        public TimeSpan IdleTime
        {
            get { return DateTime.Now.Subtract(_activeStamp); }
        }

        /// <summary>
        /// Detaches the phase-label handler and unsubscribes both the screen and its components
        /// container from ModelManager; the -= with a fresh EventHandler still removes the earlier
        /// one because delegates compare equal by target and method.
        /// </summary>
        public void Unload()
        {
            ScreenManager.Instance.PhaseLabelsChanged -= new EventHandler(ScreenManager_PhaseLabelsChanged);
            ModelManager.Instance.Unsubscribe(this);
            ModelManager.Instance.Unsubscribe(components);
        }

		#endregion

		#region Event Handlers
		#region Drag and Drop Events

        /// <summary>
        /// _draggingCtrl must be set before DoDragDrop, because every DragEnter and DragDrop
        /// handler here decides from that field; highlighting also comes first since DoDragDrop
        /// does not return until the drag ends.
        /// </summary>
        private void lblDragger_MouseDown(object sender, MouseEventArgs e)
        {
            _draggingCtrl = (sender as Control);
            HighLigtDropAreas();            
            DoDragDrop(sender, DragDropEffects.Copy | DragDropEffects.Move);            
        }

        /// <summary>
        /// Clears every highlight first so only the current source's targets show red; a source
        /// with no entry in _availableDropAreas leaves everything in default colors, though drops
        /// may still be accepted by DragEnter.
        /// </summary>
        private void HighLigtDropAreas()
        {
            ResetHighLightDropAreas();
            if (_availableDropAreas.ContainsKey(_draggingCtrl))
            {
                foreach (Control availableDropArea in _availableDropAreas[_draggingCtrl])
                {
                    availableDropArea.BackColor = Color.Red;
                    availableDropArea.ForeColor = Color.White;
                    
                    // Exact type comparison, so a subclass of CustomGroupBox or CustomLabel gets
                    // only BackColor and ForeColor, not the extra gradient and title colors.
                    if (availableDropArea.GetType().Equals(typeof(CustomGroupBox)))
                    {
                        (availableDropArea as CustomGroupBox).BackColor2 = Color.Firebrick;
                        (availableDropArea as CustomGroupBox).TitleBackColor = Color.Red;
                        (availableDropArea as CustomGroupBox).TitleFadeColor = Color.White;
                    }
                    else if (availableDropArea.GetType().Equals(typeof(CustomLabel)))
                    {
                        (availableDropArea as CustomLabel).BackColor2 = Color.Firebrick;                                           
                    }                    
                }
            }
        }

        /// <summary>
        /// Restores colors from _defaultControlColors, whose arrays hold BackColor, ForeColor,
        /// BackColor2, TitleBackColor, TitleFadeColor in that order; a CustomLabel entry needs at
        /// least three colors and a CustomGroupBox five. It walks the keys of _availableDropAreas,
        /// so only controls that are themselves keys are restored, and each such key needs an entry
        /// in _defaultControlColors.
        /// </summary>
        private void ResetHighLightDropAreas()
        {
            Color[] colors;
            foreach (Control availableDropArea in _availableDropAreas.Keys)
            {
                colors = _defaultControlColors[availableDropArea];
                availableDropArea.BackColor = colors[0];
                availableDropArea.ForeColor = colors[1];

                if (availableDropArea.GetType().Equals(typeof(CustomGroupBox)))
                {
                    (availableDropArea as CustomGroupBox).BackColor2 = colors[2];
                    (availableDropArea as CustomGroupBox).TitleBackColor = colors[3];
                    (availableDropArea as CustomGroupBox).TitleFadeColor = colors[4];
                }                
                else if (availableDropArea.GetType().Equals(typeof(CustomLabel)))
                {
                    (availableDropArea as CustomLabel).BackColor2 = colors[2];
                }                                     
            }

            // Re-applied last so the running-stage marking is not overwritten by the default
            // colors restored above.
            HighlightRunningStage(_runningStage);            
        }

		/// <summary>
		/// Accepts only the six phase labels as a source. The effect is Copy over a different
		/// control and Move when the cursor is back over the source itself; the drop handler copies
		/// nothing in the Move case because it requires source and target to differ.
		/// </summary>
		private void lblDraggerModeFase_DragEnter(object sender, DragEventArgs e)
		{
            if ((_draggingCtrl == lblZRMPh1) || (_draggingCtrl == lblZRMPh2) || (_draggingCtrl == lblZRMPh3) ||
                (_draggingCtrl == lblIMPh1) || (_draggingCtrl == lblIMPh2) || (_draggingCtrl == lblIMPh3))
            {
                e.Effect = (_draggingCtrl != (sender as Control)) ? DragDropEffects.Copy : DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
		}

		/// <summary>
		/// Copies the three values of one phase to another in bore, melt, refine order. For example
		/// dragging lblZRMPh1 onto lblIMPh2 copies btnZRBoreMPhase1's path to btnIBoreMPhase2's,
		/// btnZRMeltMPhase1's to btnIMeltMPhase2's and btnZRRefineMPhase1's to btnIRefineMPhase2's.
		/// </summary>
		private void lblDraggerModeFase_DragDrop(object sender, DragEventArgs e)
		{
			Control destControl = (sender as Control);
			string confirmationMessage = string.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, destControl.Text);

            // ModifierKeys must equal Keys.Shift exactly, so Shift with Ctrl still shows the
            // dialog; with Shift alone the || short-circuits and no dialog appears.
            if ((_draggingCtrl != destControl) && ((ModifierKeys == Keys.Shift) || 
                (ConfirmDialog.Ask(ConfirmationType.YesNo, confirmationMessage) == DialogResult.Yes)))
            {
                // Both source and target must be among the six phase labels, since GetPhasePaths
                // returns null for any other control and the indexing below would then fail.
                string[] src = GetPhasePaths(_draggingCtrl);
                string[] dest = GetPhasePaths(destControl);

                ModelManager.Instance.CopyValue(src[0], dest[0]);                
                ModelManager.Instance.CopyValue(src[1], dest[1]);
                ModelManager.Instance.CopyValue(src[2], dest[2]);
                ProfileModified();
                UpdateChildrenControlsState(gpbParameters);
            }
			// Runs whether the copy was confirmed or declined, so a refused drop still ends the
			// drag state and its highlighting.
			_draggingCtrl = null;
			ResetHighLightDropAreas();                      
		}

        /// <summary>
        /// Matches by reference identity and returns the three DataSourcePath values in a fixed
        /// bore, melt, refine order; the drop handler pairs source and target by index, so that
        /// order must match for every label.
        /// </summary>
        private string[] GetPhasePaths(Control phCtrl)
        {
            if (ReferenceEquals(phCtrl, lblZRMPh1))
            {
                return new string[] { btnZRBoreMPhase1.DataSourcePath, btnZRMeltMPhase1.DataSourcePath, btnZRRefineMPhase1.DataSourcePath }; 
            }
            else if (ReferenceEquals(phCtrl, lblZRMPh2))
            {
                return new string[] { btnZRBoreMPhase2.DataSourcePath, btnZRMeltMPhase2.DataSourcePath, btnZRRefineMPhase2.DataSourcePath }; 
            }
            else if (ReferenceEquals(phCtrl, lblZRMPh3))
            {
                return new string[] { btnZRBoreMPhase3.DataSourcePath, btnZRMeltMPhase3.DataSourcePath, btnZRRefineMPhase3.DataSourcePath };
            }            
            else if (ReferenceEquals(phCtrl, lblIMPh1))
            {
                return new string[] { btnIBoreMPhase1.DataSourcePath, btnIMeltMPhase1.DataSourcePath, btnIRefineMPhase1.DataSourcePath };
            }
            else if (ReferenceEquals(phCtrl, lblIMPh2))
            {
                return new string[] { btnIBoreMPhase2.DataSourcePath, btnIMeltMPhase2.DataSourcePath, btnIRefineMPhase2.DataSourcePath };
            }
            else if (ReferenceEquals(phCtrl, lblIMPh3))
            {
                return new string[] { btnIBoreMPhase3.DataSourcePath, btnIMeltMPhase3.DataSourcePath, btnIRefineMPhase3.DataSourcePath };
            }            
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Accepts any CustomLabel whose Tag text contains ".Mode" (ordinal, case-sensitive), for
        /// example a Tag such as "X.Mode"; that Tag is later used as the relative stage path, so a
        /// null Tag is rejected here.
        /// </summary>
        private void lblDraggerModeStage_DragEnter(object sender, DragEventArgs e)
        {            
            bool validMove = (_draggingCtrl is CustomLabel) && (_draggingCtrl.Tag != null) && _draggingCtrl.Tag.ToString().Contains(".Mode");
            if (validMove)
            {
                e.Effect = (_draggingCtrl != (sender as Control)) ? DragDropEffects.Copy : DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Copies the whole model node named by the source Tag onto the node named by the target
        /// Tag through CopyData, which adds the profile prefix and calls ProfileModified itself.
        /// </summary>
        private void lblDraggerModeStage_DragDrop(object sender, DragEventArgs e)
        {
            Control destControl = (sender as Control);
            string confirmationMessage = string.Format(CultureInfo.InvariantCulture, Messages.CopyStageData, _draggingCtrl.Text, destControl.Text);

            if ((destControl != _draggingCtrl) && ((ModifierKeys == Keys.Shift) ||
                (ConfirmDialog.Ask(ConfirmationType.YesNo, confirmationMessage) == DialogResult.Yes)))
            {
                string src = _draggingCtrl.Tag.ToString();
                string dest = destControl.Tag.ToString();

                CopyData(src, dest);                
                UpdateChildrenControlsState(gpbParameters);                
            }
            ResetHighLightDropAreas();
            _draggingCtrl = null;
        }

		/// <summary>
		/// Only the three positive clamp labels may be dragged here, so positive values are never
		/// copied onto a negative clamp through this handler.
		/// </summary>
		private void lblDraggerClampP_DragEnter(object sender, DragEventArgs e)
		{
            if ((_draggingCtrl == lblBoreClampp) || (_draggingCtrl == lblMeltClampp) || (_draggingCtrl == lblRefineClampp))
            {
                e.Effect = (_draggingCtrl != (sender as Control)) ? DragDropEffects.Copy : DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
		}

        /// <summary>
        /// Negative counterpart of the handler above, limited to the three negative clamp labels.
        /// </summary>
        private void lblDraggerClampN_DragEnter(object sender, DragEventArgs e)
        {
            if ((_draggingCtrl == lblBoreClampn) || (_draggingCtrl == lblMeltClampn) || (_draggingCtrl == lblRefineClampn))
            {
                e.Effect = (_draggingCtrl != (sender as Control)) ? DragDropEffects.Copy : DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Same flow as the stage drop: the two Tags are relative model paths, CopyData copies the
        /// whole node and calls ProfileModified, and only gpbClamps is refreshed.
        /// </summary>
        private void lblDraggerClamp_DragDrop(object sender, DragEventArgs e)
        {
            Control destControl = (sender as Control);
            string confirmationMessage = string.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, destControl.Text);

            if ((_draggingCtrl != destControl) && ((ModifierKeys == Keys.Shift) ||
                (ConfirmDialog.Ask(ConfirmationType.YesNo, confirmationMessage) == DialogResult.Yes)))
            {
                string src = _draggingCtrl.Tag.ToString();
                string dest = destControl.Tag.ToString();
                CopyData(src, dest);                
                UpdateChildrenControlsState(gpbClamps);
                
            }
            ResetHighLightDropAreas();
            _draggingCtrl = null;
        }

		/// <summary>
		/// Only the three clamp phase labels are accepted as a source for a phase-to-phase clamp
		/// copy.
		/// </summary>
		private void lblDraggerClampFase_DragEnter(object sender, DragEventArgs e)
		{
            if ((_draggingCtrl == lblClampsPh1) || (_draggingCtrl == lblClampsPh2) || (_draggingCtrl == lblClampsPh3))
            {
                e.Effect = (_draggingCtrl != (sender as Control)) ? DragDropEffects.Copy : DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }			
		}

		/// <summary>
		/// Unlike the stage drops this does not go through CopyData; it copies leaf values one by
		/// one, so only values bound to a display inside gpbClamps are copied.
		/// </summary>
		private void lblDraggerClampFase_DragDrop(object sender, DragEventArgs e)
		{
			Control destControl = (sender as Control);
			string confirmationMessage = string.Format(CultureInfo.InvariantCulture, Messages.CopyData, _draggingCtrl.Text, destControl.Text);

            if ((_draggingCtrl != destControl) && ((ModifierKeys == Keys.Shift) ||
                (ConfirmDialog.Ask(ConfirmationType.YesNo, confirmationMessage) == DialogResult.Yes)))
            {
				string src = _draggingCtrl.Tag.ToString();
				string dest = destControl.Tag.ToString();

                // Copies every clamp display whose path ends with the source phase Tag, rewriting
                // that suffix to the destination Tag. Replace swaps every occurrence of src, so
                // src must not appear elsewhere in the path; for example a path "X.Ph1" with src
                // "Ph1" and dest "Ph2" becomes "X.Ph2". Like the stage copies, ProfileModified
                // is called afterwards.
                foreach (Control control in gpbClamps.Controls)
                {
                    // Controls in gpbClamps that are not IDataDisplay, such as plain labels, are
                    // skipped.
                    IDataDisplay display = control as IDataDisplay;
                    if ((display != null) && (display.DataSourcePath.EndsWith(src, StringComparison.Ordinal)))
                    {
                        string destPath = display.DataSourcePath.Replace(src, dest);
                        ModelManager.Instance.CopyValue(display.DataSourcePath, destPath);
                    }
                }
                ProfileModified();
                UpdateChildrenControlsState(gpbClamps);
            }
            ResetHighLightDropAreas();
            _draggingCtrl = null;
		}
        
        /// <summary>
        /// Only the three clamp stage labels are accepted as a source.
        /// </summary>
        private void lblDraggerClampStage_DragEnter(object sender, DragEventArgs e)
        {
            if ((_draggingCtrl == lblClampBore) || (_draggingCtrl == lblClampMeltDown) || (_draggingCtrl == lblClampRefine))           
            {
                e.Effect = (_draggingCtrl != (sender as Control)) ? DragDropEffects.Copy : DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Copies both the positive and the negative clamp subtree of a stage; for a source Tag "S"
        /// and target Tag "T" it copies "S.Clamp_P" to "T.Clamp_P" and "S.Clamp_N" to "T.Clamp_N".
        /// Each CopyData call runs ProfileModified, so it runs twice per drop.
        /// </summary>
        private void lblDraggerClampStage_DragDrop(object sender, DragEventArgs e)
        {
            Control destControl = (sender as Control);
            string confirmationMessage = string.Format(CultureInfo.InvariantCulture, Messages.CopyStageData, _draggingCtrl.Text, destControl.Text);

            if ((destControl != _draggingCtrl) && ((ModifierKeys == Keys.Shift) ||
                (ConfirmDialog.Ask(ConfirmationType.YesNo, confirmationMessage) == DialogResult.Yes)))
            {
                string src = _draggingCtrl.Tag.ToString();
                string dest = destControl.Tag.ToString();

                CopyData(src + ".Clamp_P", dest + ".Clamp_P");
                CopyData(src + ".Clamp_N", dest + ".Clamp_N");
                UpdateChildrenControlsState(gpbClamps);                
            }
            ResetHighLightDropAreas();
            _draggingCtrl = null;
        }

        /// <summary>
        /// Performs the copy of all Radios and Parameters from a Stage (Src) to target Stage (Dest).
        /// </summary>
        private void CopyData(string srcStage, string targetStage)
        {
            // The profile id is read at drop time, so the copy happens inside whichever profile is
            // selected then. For id 2 and stage "A" the path becomes _baseEditPath +
            // ".Profile2.A"; because _baseEditPath is joined into the format string itself, it
            // must not contain braces.
            int profileId = profileSelector.SelectedProfileId;
            srcStage = string.Format(CultureInfo.InvariantCulture, this._baseEditPath + ".Profile{0}.{1}", profileId, srcStage);
            targetStage = string.Format(CultureInfo.InvariantCulture, this._baseEditPath + ".Profile{0}.{1}", profileId, targetStage);

            ModelManager.Instance.CopyModel(srcStage, targetStage);
            // Called on the target only, after the whole subtree has been copied, and before the
            // profile is marked modified.
            ModelManager.Instance.ForceNotifyChilds(targetStage);
            ProfileModified();            
        }

        /// <summary>
        /// Pushes IsLMF into both graphs and validates inputs before redrawing them, then hides the
        /// bore and melt columns and their clamp controls in LMF mode, keeping the refine ones. The
        /// width and position steps run in both modes.
        /// </summary>
        private void UpdateLMF()
        {
            integralGraph1.IsLMF = IsLMF;
            integralGraph2.IsLMF = IsLMF;
            ValidateInputs();
            integralGraph1.UpdateGraph();
            integralGraph2.UpdateGraph();

            lbl1Melt.Visible = !IsLMF;
            lbl1BoreIn.Visible = !IsLMF;
            lbl1Refine.Visible = !IsLMF;            
            dplyZRBoreDBn.Visible = !IsLMF;
            dplyZRBoreDBp.Visible = !IsLMF;
            dplyZRBoreINTn.Visible = !IsLMF;
            dplyZRBoreINTp.Visible = !IsLMF;
            dplyZRMeltDBn.Visible = !IsLMF;
            dplyZRMeltDBp.Visible = !IsLMF;
            dplyZRMeltINTn.Visible = !IsLMF;
            dplyZRMeltINTp.Visible = !IsLMF;
            btnZRBoreMPhase1.Visible = !IsLMF;
            btnZRBoreMPhase2.Visible = !IsLMF;
            btnZRBoreMPhase3.Visible = !IsLMF;
            btnZRMeltMPhase1.Visible = !IsLMF;
            btnZRMeltMPhase2.Visible = !IsLMF;
            btnZRMeltMPhase3.Visible = !IsLMF;

            lblIBore.Visible = !IsLMF;
            lblIMelt.Visible = !IsLMF;
            lblIRefine.Visible = !IsLMF;            
            dplyIBoreINTn.Visible = !IsLMF;
            dplyIBoreDBp.Visible = !IsLMF;
            dplyIBoreDBn.Visible = !IsLMF;
            dplyIBoreINTp.Visible = !IsLMF;
            dplyIMeltDBn.Visible = !IsLMF;
            dplyIMeltDBp.Visible = !IsLMF;
            dplyIMeltINTn.Visible = !IsLMF;
            dplyIMeltINTp.Visible = !IsLMF;
            btnIBoreMPhase1.Visible = !IsLMF;
            btnIBoreMPhase2.Visible = !IsLMF;
            btnIBoreMPhase3.Visible = !IsLMF;
            btnIMeltMPhase1.Visible = !IsLMF;
            btnIMeltMPhase2.Visible = !IsLMF;
            btnIMeltMPhase3.Visible = !IsLMF;

            lblClampBore.Visible = !IsLMF;
            lblClampMeltDown.Visible = !IsLMF;
            lblClampRefine.Visible = !IsLMF;
            lblBoreClampn.Visible = !IsLMF;
            lblBoreClampp.Visible = !IsLMF;
            lblMeltClampn.Visible = !IsLMF;
            lblMeltClampp.Visible = !IsLMF;
            btnBoreClampPhase1n.Visible = !IsLMF;
            btnBoreClampPhase1p.Visible = !IsLMF;
            btnBoreClampPhase2n.Visible = !IsLMF;
            btnBoreClampPhase2p.Visible = !IsLMF;
            btnBoreClampPhase3n.Visible = !IsLMF;
            btnBoreClampPhase3p.Visible = !IsLMF;
            btnMeltClampPhase1n.Visible = !IsLMF;
            btnMeltClampPhase1p.Visible = !IsLMF;
            btnMeltClampPhase2n.Visible = !IsLMF;
            btnMeltClampPhase2p.Visible = !IsLMF;
            btnMeltClampPhase3n.Visible = !IsLMF;
            btnMeltClampPhase3p.Visible = !IsLMF;

            // Every column header and phase label of each table takes the width of its INT-minus
            // header, so all columns stay the same width.
            lbl1DBm.Width = lbl1Intm.Width;
            lbl1DBp.Width = lbl1Intm.Width;
            lbl1Intp.Width = lbl1Intm.Width;
            lbl1m.Width = lbl1Intm.Width;
            lblZRMPh1.Width = lbl1Intm.Width;
            lblZRMPh2.Width = lbl1Intm.Width;
            lblZRMPh3.Width = lbl1Intm.Width;

            lblIDBm.Width = lblIIntm.Width;
            lblIDBp.Width = lblIIntm.Width;
            lblIIntp.Width = lblIIntm.Width;
            lblIm.Width = lblIIntm.Width;
            lblIMPh1.Width = lblIIntm.Width;
            lblIMPh2.Width = lblIIntm.Width;
            lblIMPh3.Width = lblIIntm.Width;

            // Moves each refine control to the X of its column header while keeping its Y; this
            // runs after the visibility changes, so it reads header positions as they stand after
            // them.
            dplyZRRefineDBn.Location = new Point(lbl1Refine.Location.X, dplyZRRefineDBn.Location.Y);
            dplyZRRefineDBp.Location = new Point(lbl1Refine.Location.X, dplyZRRefineDBp.Location.Y);
            dplyZRRefineINTn.Location = new Point(lbl1Refine.Location.X, dplyZRRefineINTn.Location.Y);
            dplyZRRefineINTp.Location = new Point(lbl1Refine.Location.X, dplyZRRefineINTp.Location.Y);
            btnZRRefineMPhase1.Location = new Point(lbl1Refine.Location.X, btnZRRefineMPhase1.Location.Y);
            btnZRRefineMPhase2.Location = new Point(lbl1Refine.Location.X, btnZRRefineMPhase2.Location.Y);
            btnZRRefineMPhase3.Location = new Point(lbl1Refine.Location.X, btnZRRefineMPhase3.Location.Y);

            dplyIRefineINTn.Location = new Point(lblIRefine.Location.X, dplyIRefineINTn.Location.Y);
            dplyIRefineDBp.Location = new Point(lblIRefine.Location.X, dplyIRefineDBp.Location.Y);
            dplyIRefineDBn.Location = new Point(lblIRefine.Location.X, dplyIRefineDBn.Location.Y);
            dplyIRefineINTp.Location = new Point(lblIRefine.Location.X, dplyIRefineINTp.Location.Y);
            btnIRefineMPhase1.Location = new Point(lblIRefine.Location.X, btnIRefineMPhase1.Location.Y);
            btnIRefineMPhase2.Location = new Point(lblIRefine.Location.X, btnIRefineMPhase2.Location.Y);
            btnIRefineMPhase3.Location = new Point(lblIRefine.Location.X, btnIRefineMPhase3.Location.Y);

            // The clamp refine buttons follow lblRefineClampp and lblRefineClampn in the same way
            // as the parameter tables above.
            lblClampsPh2.Width = lblClampsPh1.Width;
            lblClampsPh3.Width = lblClampsPh1.Width;
            btnRefineClampPhase1p.Location = new Point(lblRefineClampp.Location.X, btnRefineClampPhase1p.Location.Y);
            btnRefineClampPhase2p.Location = new Point(lblRefineClampp.Location.X, btnRefineClampPhase2p.Location.Y);
            btnRefineClampPhase3p.Location = new Point(lblRefineClampp.Location.X, btnRefineClampPhase3p.Location.Y);

            btnRefineClampPhase1n.Location = new Point(lblRefineClampn.Location.X, btnRefineClampPhase1n.Location.Y);
            btnRefineClampPhase2n.Location = new Point(lblRefineClampn.Location.X, btnRefineClampPhase2n.Location.Y);
            btnRefineClampPhase3n.Location = new Point(lblRefineClampn.Location.X, btnRefineClampPhase3n.Location.Y);
        }

		#endregion

		#region Test Events

        /// <summary>
        /// Setting IsLMF alone changes no control; UpdateLMF must run afterwards to apply it to
        /// graphs and layout.
        /// </summary>
        private void ckbTestLMF_CheckedChanged(object sender, EventArgs e)
        {
            IsLMF = ckbTestLMF.Checked;            
            UpdateLMF();
        }

		#endregion

		#region Miscellaneous Events

        /// <summary>
        /// Empty handler; nothing is loaded or subscribed here.
        /// </summary>
        private void IntegralBlock_Load(object sender, EventArgs e)
        {
        }        

		/// <summary>
		/// Move is reported only while the cursor is over the source itself and Copy over another
		/// accepted target, so the grab hand shows "put back" and the copy hand shows a real copy;
		/// with None the system cursors are used.
		/// </summary>
		private void IntegralBlock_GiveFeedback(object sender, GiveFeedbackEventArgs e)
		{
			e.UseDefaultCursors = false;
			if (e.Effect == DragDropEffects.Move)
			{
				Cursor.Current = HandCursors.GrabHandCursor;
            }
            else if (e.Effect == DragDropEffects.Copy)
            {
                Cursor.Current = HandCursors.GrabHandCopyCursor;
            }
            else
            {
                e.UseDefaultCursors = true;
            }
        }

        /// <summary>
        /// Clears drag state left behind when a drag ended without reaching a DragDrop handler
        /// here, since only those handlers otherwise reset _draggingCtrl and the highlighting.
        /// </summary>
        private void IntegralBlock_MouseMove(object sender, MouseEventArgs e)
        {
            if ((_draggingCtrl != null) && (e.Button != MouseButtons.Left))
            {
                _draggingCtrl = null;
                ResetHighLightDropAreas();
            }
        }

		#endregion
		#endregion

		#region IDisposable Members

		/// <summary> 
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">Se true, descarta os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer, and the
			// base class is always disposed afterwards.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
            base.Dispose(disposing);
		}

		#endregion
	}
}
