/*
 * Manages the runtime state of the external loop setup screen: which live values its balance
 * displays show, whether the screen is visible, and which trend checkboxes are ticked while it is
 * hidden. ReactorSwitchPresentActive points nine phase displays at one of two data sources, taking
 * them off the model manager before the change and putting them back after. The Active setter
 * saves and clears the checkbox states when the screen goes inactive and restores them when it
 * comes back. It also records the time that IdleTime measures from. BindData, Unload and Dispose
 * link the screen's subscriptions to the model manager's lifecycle.
 */
namespace SelviVex.Hmi.Screens
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using SelviVex.Hmi.Client;
  using SelviVex.Hmi.Dialogs;
  using SelviVex.Hmi.Properties;
  using SelviVex.Model;
  using SelviVex.Widgets;
  using SelviVex.Widgets.Data;

  public partial class ExternalLoopSetUp : BaseScreen, IView
  {
    #region Private attributes

    /// <summary>
    /// The reactor-switch branch is taken only when both flags are true; for example, reactor=true
    /// with active=false shows the ordinary balance view.
    /// </summary>
    private void ReactorSwitchPresentActive(bool reactor, bool active)
    {
      // All nine displays are unsubscribed here and resubscribed below, so each subscription is
      // made with the path that this method sets.
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceSpPh1);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceSpPh2);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceSpPh3);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceAvgPh1);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceAvgPh2);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceAvgPh3);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceErrorPh1);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceErrorPh2);
      ModelManager.Instance.Unsubscribe((IDataDisplay)dplyBalanceErrorPh3);

      if (reactor && active)
      {
        lblBalanceTap.Text = Resources.ReactorSwitch;
        lblBalanceTap.BackColor = Color.Lime;
        lblBalanceTap.BackColor2 = Color.LimeGreen;
        lblBalanceSP.Text = Resources.V_Setpoint;
        lblBalanceAvg.Text = Resources.I_Setpoint;
        lblBalanceError.Text = Resources.Z_Integral;
        lblBalanceOutput.Text = Resources.Z_Balance;

        dplyBalanceSpPh1.DataSourcePath  = "SmartARCSupport.ReactorSwitchVSetpoint1";
        dplyBalanceSpPh2.DataSourcePath  = "SmartARCSupport.ReactorSwitchVSetpoint2";
        dplyBalanceSpPh3.DataSourcePath  = "SmartARCSupport.ReactorSwitchVSetpoint3";
        dplyBalanceAvgPh1.DataSourcePath = "SmartARCSupport.ReactorSwitchISetpoint1";
        dplyBalanceAvgPh2.DataSourcePath = "SmartARCSupport.ReactorSwitchISetpoint2";
        dplyBalanceAvgPh3.DataSourcePath = "SmartARCSupport.ReactorSwitchISetpoint3";
        dplyBalanceErrorPh1.DataSourcePath = "SmartARCSupport.ReactorSwitchZintegral1";
        dplyBalanceErrorPh2.DataSourcePath = "SmartARCSupport.ReactorSwitchZintegral2";
        dplyBalanceErrorPh3.DataSourcePath = "SmartARCSupport.ReactorSwitchZintegral3";
      }
      else
      {
        // Only this branch resets ForeColor, so after switching back and forth the label's
        // foreground colour comes from here.
        lblBalanceTap.Text = Resources.BalancePercent;
        lblBalanceTap.BackColor = Color.WhiteSmoke;
        lblBalanceTap.BackColor2 = Color.WhiteSmoke;
        lblBalanceTap.ForeColor = Color.Black;
        lblBalanceSP.Text = Resources.Setpoint;
        lblBalanceAvg.Text = Resources.Average;
        lblBalanceError.Text = Resources.Error;
        lblBalanceOutput.Text = Resources.Output;

        dplyBalanceSpPh1.DataSourcePath    = "RegMonitor.BalanceSetpointPhase1";
        dplyBalanceSpPh2.DataSourcePath    = "RegMonitor.BalanceSetpointPhase2";
        dplyBalanceSpPh3.DataSourcePath    = "RegMonitor.BalanceSetpointPhase3";
        dplyBalanceAvgPh1.DataSourcePath   = "RegMonitor.BalanceAveragePhase1";
        dplyBalanceAvgPh2.DataSourcePath   = "RegMonitor.BalanceAveragePhase2";
        dplyBalanceAvgPh3.DataSourcePath   = "RegMonitor.BalanceAveragePhase3";
        dplyBalanceErrorPh1.DataSourcePath = "RegMonitor.BalanceErrorPhase1";
        dplyBalanceErrorPh2.DataSourcePath = "RegMonitor.BalanceErrorPhase2";
        dplyBalanceErrorPh3.DataSourcePath = "RegMonitor.BalanceErrorPhase3";
      }

      // Resubscribing after the paths are set makes the displays pull values from the newly chosen
      // source.
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceSpPh1);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceSpPh2);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceSpPh3);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceAvgPh1);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceAvgPh2);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceAvgPh3);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceErrorPh1);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceErrorPh2);
      ModelManager.Instance.Subscribe((IDataDisplay)dplyBalanceErrorPh3);
    }

    #endregion
    #region IView Members

    /// <summary>
    /// Leaves the wait state and refreshes the view first, then subscribes the balance integral
    /// group box as one unit.
    /// </summary>
    public void BindData()
    {
      TurnoffWaitState();
      UpdateView();

      ModelManager.Instance.Subscribe(gpbBalanceIntegral);
    }
    #endregion
    #region Properties

    public bool Active
    {
      get
      {
        return _active;
      }
      set
      {
        // The memento runs only on a real change. If false were set twice, a second SaveMemento
        // would store the already-cleared checkboxes and lose the user's selection.
        if (value != _active)
        {
          if (value)
          {
            RestoreMemento();
          }
          else
          {
            SaveMemento();
          }
        }

        _active = value;
        // An active screen that is not in a popup is shown only if it is the screen manager's
        // current screen. For example, with Active=true, IsInPopup=false and the current screen
        // named differently, Visible is false. In a popup the screen is shown whenever it is
        // active, and an inactive screen is always hidden.
        this.Visible = _active && !IsInPopup ? ScreenManager.Instance.ActualScreenName == this.Name : _active;

        if (_active)
        {
          // The stamp is renewed on every assignment of true, including one where the screen is
          // already active, so IdleTime counts from the latest such assignment.
          _activeStamp = DateTime.Now;
        }
      }
    }

    public TimeSpan IdleTime
    {
      get
      {
        return DateTime.Now.Subtract(_activeStamp);
      }
    }

    #endregion
    #region Public methods
    public void Unload()
    {
      // Detaches the phase-label handler and removes the subscriptions of the screen itself and of
      // its components container.
      ScreenManager.Instance.PhaseLabelsChanged -= ScreenManager_PhaseLabelsChanged;
      ModelManager.Instance.Unsubscribe(this);
      ModelManager.Instance.Unsubscribe(components);
    }
    #endregion
    #region Private methods

    private void SaveMemento()
    {
      // Slots 0 to 7 must map to the same checkboxes as in RestoreMemento, since the two methods
      // share the _selectedTrends array by index.
      _selectedTrends[0] = ckbPhase1.Checked;
      _selectedTrends[1] = ckbPhase2.Checked;
      _selectedTrends[2] = ckbPhase3.Checked;
      _selectedTrends[3] = ckbAvgFeedback.Checked;
      _selectedTrends[4] = checkBox1.Checked;
      _selectedTrends[5] = ckbExtError.Checked;
      _selectedTrends[6] = ckbBalanceError.Checked;
      _selectedTrends[7] = ckbInternalError.Checked;
      // Clearing the checkboxes after saving them leaves no trend selected while the screen is
      // inactive.
      ckbPhase1.Checked = false;
      ckbPhase2.Checked = false;
      ckbPhase3.Checked = false;
      ckbAvgFeedback.Checked = false;
      checkBox1.Checked = false;
      ckbExtError.Checked = false;
      ckbBalanceError.Checked = false;
      ckbInternalError.Checked = false;
    }

    private void RestoreMemento()
    {
      ckbPhase1.Checked = _selectedTrends[0];
      ckbPhase2.Checked = _selectedTrends[1];
      ckbPhase3.Checked = _selectedTrends[2];
      ckbAvgFeedback.Checked = _selectedTrends[3];
      checkBox1.Checked = _selectedTrends[4];
      ckbExtError.Checked = _selectedTrends[5];
      ckbBalanceError.Checked = _selectedTrends[6];
      ckbInternalError.Checked = _selectedTrends[7];
    }

    /// <summary>
    /// The checkbox's Tag holds the curve name that is highlighted in the graph. A null Tag passes
    /// through the string cast as null, and a non-string Tag makes the cast throw.
    /// </summary>
    private void ckb_MouseHover(object sender, EventArgs e)
    {
      Control control = sender as Control;

      if (control != null)
      {
        string curveTag = (string)control.Tag;
        graphExtLoop.HighlightCurveItem(curveTag, true);
      }
    }

    private void ckb_MouseLeave(object sender, EventArgs e)
    {
      Control control = sender as Control;

      if (control != null)
      {
        string curveTag = (string)control.Tag;
        graphExtLoop.HighlightCurveItem(curveTag, false);
      }
    }

    /// <summary>
    /// A click anywhere inside a group box is passed up the control tree until the box that owns it
    /// is found.
    /// </summary>
    private void gpb_MouseClick(object sender, MouseEventArgs e)
    {
      if (sender is Control)
      {
        gpb_MouseClickIterator((Control)sender, e, false);
      }
    }

    /// <summary>
    /// Matches only the exact CustomExpandableGroupBox type, because GetType().Equals does not
    /// accept subclasses. Any other control recurses to its Parent, so nested children reach the
    /// enclosing box, which then toggles its mode.
    /// </summary>
    private void gpb_MouseClickIterator(Control sender, MouseEventArgs e, bool flag)
    {
      if (sender.GetType().Equals
      (typeof(SelviVex.Widgets.CustomExpandableGroupBox)))
      {
        CustomExpandableGroupBox ctrl = (CustomExpandableGroupBox)(object)sender;
        ctrl.switchMode();
      }
      else
      {
        gpb_MouseClickIterator(sender.Parent, e, true);
      }
    }

    #endregion
    #region Private Eventhandlers

    private void ExternalLoopSetUp_Load(object sender, EventArgs e)
    {
      if (!DesignMode)
      {
        // The screen counts as LMF for either the LMF_AC or the LMF_DC product type. Outside
        // design mode the flag is always recomputed on load.
        IsLMF = ((HmiClient.Instance.ProductType == ProductTypeEnum.LMF_AC || HmiClient.Instance.ProductType == ProductTypeEnum.LMF_DC));

        if (IsLMF)
        {
          UpdateLMF();
        }
      }
    }

    #endregion
    public bool IsLMF
    {
      get { return _isLMF; }
      set { _isLMF = value; }
    }
    private void UpdateLMF()
    {
      // Relabels the fault labels only once the control has been created; before that, the call
      // leaves the labels untouched.
      if (Created)
      {
        lblNCCPh1.Text = Resources.LCPPhase1;
        lblNCCPh2.Text = Resources.LCPPhase2;
        lblNCCPh3.Text = Resources.LCPPhase3;
        lblCaveInPh1.Text = Resources.OvercurrentPhase1;
        lblCaveInPh2.Text = Resources.OvercurrentPhase2;
        lblCaveInPh3.Text = Resources.OvercurrentPhase3;
      }
    }
    #region Private event handlers

    /// <summary>
    /// Opens a modal event dialog at the time picked on the ruler. The value is converted from the
    /// graph's format to a DateTime, and 30.0 and false are passed as given.
    /// </summary>
    private void graphExtLoop_RulerEventCreated(object sender, CustomRulerEvents e)
    {
      // create the custom event dialog that will process the information
      CustomEventDialog eventdlg = new CustomEventDialog(
        CustomZedGraph.CustomFormatToDateTime(e.SelectedValue), 30.0, false);
      eventdlg.StartPosition = FormStartPosition.CenterParent;
      eventdlg.ShowDialog();
      return;
    }

    #endregion
    #region Designer

    protected override void Dispose(bool disposing)
    {
      // Standard dispose pattern: the designer components are disposed only on an explicit dispose
      // and not during finalization, then the base class releases its own resources.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
  }
}
