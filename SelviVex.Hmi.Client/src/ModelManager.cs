using System;
using System.IO;
using System.Web;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using Kernel.Message;
using SelviVex.Data;
using SelviVex.Model;
using SelviVex.Widgets.Data;
using System.Threading;
using System.Globalization;
using SelviVex.Diagnostics;
using System.ComponentModel;

namespace SelviVex.Hmi.Client {
  /// <summary>
  /// Singleton class wich manage HMI Model. Provide methods to save and insert data 
  /// </summary>
  public sealed class ModelManager {
    private static ModelManager _instance = new ModelManager();
    private Composite _hmiModel;
    private Dictionary<string, ObserverCollection> _subjects = new Dictionary<string, ObserverCollection>();
    private List<string> _selectedPaths = new List<string>();
    private bool _generalSettingsPresent;
    private bool _networkSettingsPresent;
    private bool[] _shellSet= new bool[2];

    // Singleton class return this object
    public static ModelManager Instance {
      get {
        return ModelManager._instance;
      }
    }

    public bool GeneralSettingsPresent {
      get {
        return this._generalSettingsPresent;
      }
    }

    public bool NetworkSettingsPresent {
      get {
        return this._networkSettingsPresent;
      }
    }

    /// <summary>
    /// Reads the facility setting only after GeneralSettings has arrived, and falls back to Sunday
    /// on absence or error.
    /// </summary>
    public DayOfWeek CustomerWeekStartDay {
      get {
        DayOfWeek result = DayOfWeek.Sunday;
        try {
          if (this.GeneralSettingsPresent) {
            result = (DayOfWeek)this.GetIntValue("GeneralSettings.Facility.WeekStartDay");
          }
        }
        catch {
        }
        return result;
      }
    }

    /// <summary>
    /// Uses an integer setting, so fractional shifts cannot be represented.
    /// </summary>
    public double CustomerDayStartShift {
      get {
        double result = 0;
        try {
          if (this.GeneralSettingsPresent) {
            result = this.GetIntValue("GeneralSettings.Facility.DayStartShift");
          }
        }
        catch {
        }
        return result;
      }
    }

    // Notify observers with new value
    private void NotifyObservers(string path, object value) {
      try {
        // Screens subscribe and unsubscribe on the UI thread: the observers are copied under their lock.
        ObserverCollection observers = new ObserverCollection();
        lock (this._subjects) {
          if (this._subjects.ContainsKey(path)) {
            observers.AddRange(this._subjects[path]);
          }
        }
        observers.Notify(value);
      }
      catch (Exception e) {
        string message = "ModelManager.NotifyObservers() [Notify]  " + path + " = " + value + '\n' + e.Message;
        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelManager", message, e);
      }
    }

    public bool TrackingShellNumber {
      get {        
        bool result;
        result = Instance.GetBoolValue("PhysicalFrame.ShellNumber");
        // The tracked shell overrides the physical shell number. A None value keeps the physical
        // one.
        TrackingShell trackingShell = (TrackingShell)Instance.GetIntValue("TrackingShell");
        switch (trackingShell) {
          case TrackingShell.Shell1:
            result = false;
            break;
          case TrackingShell.Shell2:
            result = true;
            break;
        }
        return result;
      }
    }

    public bool[] ShellSet {
      get { return this._shellSet; }
    }


    // Private constructor
    private ModelManager() {
      this._hmiModel = DataModel.HmiModel;
    }
    /// <summary>
    /// Indicates if path exist
    /// </summary>
    /// <param name="path">Path to check</param>
    /// <returns>True if path exist</returns>
    public bool PathExistInHMIModel(string path) {
      return _hmiModel.PathExist(path);
    }

    /// <summary>
    /// Indicates if path loaded
    /// </summary>
    /// <param name="path">Path to load</param>
    /// <param name="value">New value</param>
    /// <returns>True if path exist</returns>
    public bool LoadPathInHMIModel(string path, object value) {
      return ObjectsMap.LoadPath(_hmiModel, path, value);
    }

    /// <summary>
    /// Reload the Modbus MAP models
    /// </summary>
    public void ReloadModbusMapModels() {
      // Load the XML document from string
      XmlDocument xmlDoc = new XmlDocument();
      xmlDoc.LoadXml(HmiClient.Instance.ModbusMap);

      ObjectsMap.LoadModbusMapModels(xmlDoc, ref _hmiModel);
    }

    /// <summary>
    /// Subscribe all controls on screen hierarchically
    /// </summary>
    /// <param name="ctrl">Control with attached screen, in run mode</param>
    public void Subscribe(Control ctrl) {
      IDataDisplay _display = ctrl as IDataDisplay;

      if (_display != null) {
        this.Subscribe(_display);
      }
      else {
        if (ctrl.HasChildren) {
          foreach (Control child in ctrl.Controls) {
            this.Subscribe(child);
          }
        }
      }
    }

    /// <summary>
    /// Subscribe all controls on screen hierarchically
    /// </summary>
    /// <param name="components">Control container with attached screen, in run mode</param>
    public void Subscribe(global::System.ComponentModel.IContainer components) {
      if (components != null) {
        foreach (Component component in components.Components) {
          Subscribe(component as IDataDisplay);
        }
      }
    }

    /// <summary>
    /// Subscribe a single widget listening its DataPath
    /// </summary>
    /// <param name="display">IDataDisplay widget instance of winforms control</param>
    public void Subscribe(IDataDisplay display) {
      if ((display != null) && !string.IsNullOrEmpty(display.DataSourcePath)) {
        bool subscriberAlreadyExist = false;
        // Subscribe Observer
        lock (_subjects) {
          if (!_subjects.ContainsKey(display.DataSourcePath)) {
            _subjects.Add(display.DataSourcePath, new ObserverCollection());
          }
          if(!_subjects[display.DataSourcePath].Contains(display)) {
            _subjects[display.DataSourcePath].Add(display);
          }
          else {
            subscriberAlreadyExist = true;
          }
        }
        // Update current value
        object value = 0;
        try {
          value = GetValue(display.DataSourcePath);
          NumericDisplay numDis = display as NumericDisplay;
          // On a first subscription, a smoothed numeric display is switched to show the initial
          // value at once and then restored. Repeat subscriptions keep smoothing.
          if (!subscriberAlreadyExist && numDis != null && numDis.Smooth) {
            numDis.Smooth = false;
            display.Value = value;
            numDis.Smooth = true;
          }
          else {
            display.Value = value;
          }
        }
        catch (Exception e) {
          Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelManager", e);
        }

        // Numeric Input has attribute Numeric Type Setup
        if (display is IDataInput) {
          ((IDataInput)display).HasChange = false;
          // The preview handler is attached only once per widget and path. Repeat calls only reset
          // HasChange.
          if (!subscriberAlreadyExist) {
            ((IDataInput)display).PreviewInputValueUI +=
              new PreviewInputValueUIEventHandler(input_PreviewInputValueUI);
            NumericInput numericInput = (display as NumericInput);
            if (numericInput != null) {
              Type tvalue = (value != null) ? value.GetType() : null;
              if (tvalue == typeof(System.Double)) {
                numericInput.NumericType = NumericType.Double;
              }
              else if (tvalue == typeof(System.Int32)) {
                numericInput.NumericType = NumericType.Int;
              }
              else if (tvalue == typeof(System.UInt32)) {
                numericInput.NumericType = NumericType.UInteger;
              }
              else if (tvalue == typeof(System.Int16)) {
                numericInput.NumericType = NumericType.Short;
              }
              else if (tvalue == typeof(System.UInt16)) {
                numericInput.NumericType = NumericType.UShort;
              }
              else if (tvalue == typeof(System.Single)) {
                numericInput.NumericType = NumericType.Single;
              }
              else if (tvalue == typeof(System.Int64)) {
                numericInput.NumericType = NumericType.Long;
              }
              else if (tvalue == typeof(System.UInt64)) {
                numericInput.NumericType = NumericType.ULong;
              }
            }
          }
        }
      }
    }

    private void input_PreviewInputValueUI(IDataInput sender, PreviewInputValueUIEventArgs e) {
      try {
        object oldValue = GetValue(sender.DataSourcePath);
        // Advanced-control edits notify observers when written, and all other edits are written
        // silently.
        if(sender.DataSourcePath.StartsWith("Edit.AdvancedControl.")) {
          //This had to be done because after restarting Main, the variables under Control/Algorithm didn't change in the Operation tree
          SetValue(sender.DataSourcePath, e.Value, true);
        }
        else {
          SetValue(sender.DataSourcePath, e.Value, false);
        }
        object newValue = GetValue(sender.DataSourcePath);
        if(_subjects.ContainsKey(sender.DataSourcePath)) {
          // This compares boxed references, so it is true even when the value is unchanged. In
          // practice the widget is always flagged as changed.
          _subjects[sender.DataSourcePath].NotifyHasChange(newValue!=oldValue);
        }
      }
      catch(PathNotFoundException ex) {
        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelManager", ex);
      }
      catch(Exception ex) {
        Logger.Instance.Publish(Priority.Warning, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelManager", ex);
      }
    }

    /// <summary>
    /// Subscribe controls formatting its DataPath property with args.
    /// </summary>
    /// <param name="ctrl">Recursive, control to run subscription flow on.</param>
    /// <param name="pathManager">Dictionary of paths for controls, keys are control instances and values formattable DataPath with args.</param>
    /// <param name="args">Parameters to DataPath formatter.</param>
    public void Subscribe(Control ctrl, Dictionary<IDataDisplay, string> pathManager, params object[] args) {
      IDataDisplay display = ctrl as IDataDisplay;
      if(display != null) {
        if(pathManager.ContainsKey(display)) {
          display.DataSourcePath = string.Format(CultureInfo.InvariantCulture, pathManager[display], args);
          this.Subscribe(display);
        }
      }
      else {
        if(ctrl.HasChildren) {
          foreach(Control child in ctrl.Controls) {
            this.Subscribe(child, pathManager, args);
          }
        }
      }
    }

    // Unsubscribe all controls hierarchically
    public void Unsubscribe(Control ctrl) {
      // A container control that is itself an IDataDisplay is unsubscribed too, as in Subscribe.
      if (ctrl.HasChildren) {
        Unsubscribe(ctrl as IDataDisplay);
        foreach (Control child in ctrl.Controls) {
          this.Unsubscribe(child);
        }
      }
      else {
        Unsubscribe(ctrl as IDataDisplay);
      }
    }

    // Unsubscribe all controls hierarchically
    public void Unsubscribe(global::System.ComponentModel.IContainer components) {
      if(components!=null) {
        foreach (Component component in components.Components) {
          Unsubscribe(component as IDataDisplay);
        }
      }
    }

    // Unsubscribe a single widget from its DataPath
    public void Unsubscribe(IDataDisplay display) {
      // The key check runs outside the lock. A widget without a DataSourcePath is skipped.
      if ((display != null) && (display.DataSourcePath != null) && this._subjects.ContainsKey(display.DataSourcePath)) {
        lock (this._subjects) {
          this._subjects[display.DataSourcePath].Remove(display);
          if (this._subjects[display.DataSourcePath].Count == 0) {
            this._subjects.Remove(display.DataSourcePath);
          }
        }
        IDataInput input = display as IDataInput;
        if(input != null) {
          input.PreviewInputValueUI -=
            new PreviewInputValueUIEventHandler(input_PreviewInputValueUI);
        }
      }
    }

    // Set a value inside a model, at a given path
    public void SetValue(string path, object value) {
      this.SetValue(path, value, true);
    }

    // Set a value inside a model, at a given path
    public void SetValue(string path, object value, bool notifyObservers) {
      try {
        // Only edit-tree paths are type-checked. A value whose type is incompatible with the
        // stored one throws InvalidCastException, which is logged and rethrown to the caller. All
        // other failures are only logged.
        if (path.StartsWith("Edit.")) {
          object SameValue = _hmiModel.GetValue(path);
          if (SameValue != null && !KernelMessageUtils.CompatibleTypes(SameValue, value))
            throw new InvalidCastException("Type of set value is not equal to stored value type for " + path);
        }
        bool isSetValue = true;
        if (path.Equals("PhysicalFrame.ShellNumber")) {
          // The value is used directly as an index into _shellSet, which has two slots. Only 0 or
          // 1 (false or true) is valid, and anything else throws and is logged.
          int shell = Convert.ToInt32(value);
          if(!this._shellSet[shell])
            this._shellSet[shell] = true;
        }
        // On a twin-shell furnace, RegStatus and RegMonitor writes always go to the copy for the
        // physical shell. The shared branch is updated only when the tracked shell matches the
        // physical one.
        if (Instance.GetBoolValue("FurnaceType.TwinShell")) {
          if (path.StartsWith("RegStatus.") || path.StartsWith("RegMonitor.")) {
            string[] vari = path.Split('.');
            // String.Replace swaps every occurrence of the first segment. Example: "RegStatus.X"
            // on shell 2 becomes "RegStatusShell2.X".
            string newPath = Instance.GetBoolValue("PhysicalFrame.ShellNumber") ? path.Replace(vari[0], vari[0] + "Shell2") : path.Replace(vari[0], vari[0] + "Shell1");
            _hmiModel.SetValue(newPath, value);
            isSetValue = this.TrackingShellNumber == Instance.GetBoolValue("PhysicalFrame.ShellNumber");
            // This return skips NotifyObservers, so widgets bound to the shared path see no change
            // for the non-tracked shell.
            if (!isSetValue)
              return;
          }
          if (path.Equals("TrackingShell")) {
            // The unboxing cast requires a boxed int. A short or long throws InvalidCastException,
            // which is rethrown.
            int trackingShell = (int) value;
            // The shell branches are swapped before the value itself is stored at "TrackingShell"
            // below.
            this.HandlingTrackingShell(trackingShell);
          }
        }

        if (isSetValue)
          this._hmiModel.SetValue(path, value);
      }
      catch (PathNotFoundException e) {
        string message = e.Message + " (" + path + ") when setting value '" + value + "' at ModelManager.SetValue(...)";
        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelManager", message);
      }
      catch (InvalidCastException e) {
        string message = e.Message + " (" + path + ") when setting value '" + value + "' at ModelManager.SetValue(...)";
        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelManager", message);
        throw;
      }
      catch (Exception e) {
        string message = e.Message + " (" + path + ") when setting value '" + value + "' at ModelManager.SetValue(...)";
        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ModelManager", message, e);
      }

      // Observers are notified even when storing failed with a logged error, so widgets can show a
      // value that the model does not hold.
      if (notifyObservers) {
        this.NotifyObservers(path, value);
      }
    }

    // Copy the value from a path to be stored in another path
    public void CopyValue(string sourcePath, string targetPath) {
      this.SetValue(targetPath, this.GetValue(sourcePath));
    }

    // Insert an item at a "table" group,
    public void AddItem(ModelItemType type, string path, object target) {
      this.AddItem(type, path, target, null);
    }

    // Insert an item at a "table" group,
    public void AddItem(ModelItemType type, string path, object target, object arg) {
      switch (type) {
        case ModelItemType.PowerProgramCharge:
          Composite pwrPrgSerie, newSerie;
          pwrPrgSerie = (Composite)this.GetValue(path);
          newSerie = PowerProgramModel.GetChargeModel((int)target);
          pwrPrgSerie.Add(newSerie.Name, newSerie);
          break;
        case ModelItemType.PowerProgramStep:
          Table pwrPrgTable;
          pwrPrgTable = (Table)this.GetValue(path);
          foreach (DataLine cl in pwrPrgTable) {
            // Existing steps numbered at or above the target are shifted up by one to make room.
            // Example: inserting at 2 into steps 1,2,3 gives 1,3,4 plus the new step 2.
            if ((int)cl["Number"] >= (int)target) {
              cl["Number"] = (int)cl["Number"] + 1;
            }
          }
          DataLine step = PowerProgramModel.GetStepModel((int)target);
          if (arg != null && arg is DataLine) {
            DataLine clone = (DataLine)arg;
            step["MWH"] = (double)clone["MWH"];
            step["KWHTon"] = (double)clone["KWHTon"];
            step["SubstationTap"] = (int)clone["SubstationTap"];
            step["ReactorTap"] = (int)clone["ReactorTap"];
            step["FurnaceTap"] = (int)clone["FurnaceTap"];
            step["Mode"] = (int)clone["Mode"];
            step["Setpoint"] = (double)clone["Setpoint"];
          }
          pwrPrgTable.Add(step);
          break;

        case ModelItemType.RegulatorProfile:
          Table regProTable;
          DataLine regL;

          regProTable = (Table)this.GetValue(path);
          regL = RegulatorProfilesModel.GetProfileModel((int)target);
          regProTable.Add(regL);
          break;

        case ModelItemType.ReactorTap:
          Table reactorTable;
          DataLine reacL;

          reactorTable = (Table)this.GetValue(path);
          reacL = ElectricalSystemModel.GetReactorTapModel((int)target);
          reactorTable.Add(reacL);
          break;

        case ModelItemType.SubstationTap:
          Table substationTable;
          DataLine substationL;

          substationTable = (Table)this.GetValue(path);
          substationL = ElectricalSystemModel.GetSubstationTapModel((int)target);
          substationTable.Add(substationL);
          break;

        case ModelItemType.FurnaceTap:
          Table furnaceTable;
          DataLine furnaceL;

          furnaceTable = (Table)this.GetValue(path);
          if (furnaceTable.Count > 0) {
            // The last tap is looked up by Number equal to Count, which assumes taps are numbered
            // 1..Count with no gaps.
            DataLine source= (DataLine)this.GetValue(path + ".[Number=" + furnaceTable.Count + "]");
            furnaceL = ElectricalSystemModel.GetFurnaceTapModel((int)target,source);
          }
          else {
            furnaceL = ElectricalSystemModel.GetFurnaceTapModel((int)target);
          }
          furnaceTable.Add(furnaceL);
          break;
        case ModelItemType.DiagnosticsSubscription:
          // Dots are encoded as "{dot}" because "." separates path segments in a selector. The row
          // itself stores the raw address, and duplicates are skipped.
          string email = target.ToString().Replace(".", "{dot}");
          if (!Instance.PathExistInHMIModel(path + ".[Email=" + email + "]")) { 
            Table subscriberTable;
            DataLine subscriberLine;
            subscriberTable = (Table)this.GetValue(path);
            subscriberLine = subscriberTable.NewDataLine();
            subscriberLine["Email"] = target.ToString();
            subscriberTable.Add(subscriberLine);
          }
          break;

        case ModelItemType.InvalidTapCombination:
          Table invTapCombTb;
          DataLine invTapCombDl;

          invTapCombTb = (Table)this.GetValue(path);
          string invTapCombArg = target as string;
          // The target has the form "furnaceTap,reactorTap".
          string[] invTapCombParms = invTapCombArg.Split(',');
          int invTapCombFurTap = Convert.ToInt32(invTapCombParms[0]);
          int invTapCombReaTap = Convert.ToInt32(invTapCombParms[1]);
          invTapCombDl = ElectricalSystemModel.GetInvalidTapCombinationModel(invTapCombFurTap, invTapCombReaTap);
          invTapCombTb.Add(invTapCombDl);
          break;

        case ModelItemType.DiagnosticAreasINeutral:
          Table INDiagDataTb;
          DataLine INDiagDataDl;
          INDiagDataTb = (Table)this.GetValue(path);
          INDiagDataDl = INDiagDataTb.NewDataLine();
          string INData = target as string;
          string[]  INParam = INData.Split(',');
          int INPointIdx = Convert.ToInt32(INParam[0]);
          double INStabilityIdx = Convert.ToDouble(INParam[1]);
          double INMeasure = Convert.ToDouble(INParam[2]);
          INDiagDataDl["PointIdx"] = INPointIdx;
          INDiagDataDl["StabilityFactor"] = INStabilityIdx;
          INDiagDataDl["INeutral"] = INMeasure;
          INDiagDataTb.Add(INDiagDataDl);
          break;

        case ModelItemType .DiagnosticAreasVNeutral:
          Table VNDiagDataTb;
          DataLine VNDiagDataDl;
          VNDiagDataTb = (Table)this.GetValue(path);
          VNDiagDataDl = VNDiagDataTb.NewDataLine();
          string VNData = target as string;
          string[]  VNParam = VNData.Split(',');
          int VNFurTap = Convert.ToInt32(VNParam[0]);
          int VNPointIdx = Convert.ToInt32(VNParam[1]);
          double VNStabilityIdx = Convert.ToDouble(VNParam[2]);
          double VNMeasure = Convert.ToDouble(VNParam[3]);
          VNDiagDataDl["FurnaceTap"] = VNFurTap;
          VNDiagDataDl["PointIdx"] = VNPointIdx;
          VNDiagDataDl["StabilityFactor"] = VNStabilityIdx;
          VNDiagDataDl["VNeutral"] = VNMeasure;
          VNDiagDataTb.Add(VNDiagDataDl);
          break;

      }
    }

    // Delete an item at a "table" group,
    public void DeleteItem(ModelItemType type, string path, object target) {
      switch (type) {
        case ModelItemType.PowerProgramStep:
          Table table;
          DataLine remove = null;
          table = (Table)this.GetValue(path);
          foreach (DataLine l in table) {
            if ((int)l["Number"] == (int)target) {
              remove = l;
              break;
            }
          }
          if (remove != null) {
            table.Remove(remove);
            foreach (DataLine cl in table) {
              // Steps after the removed number are shifted down, which keeps numbering contiguous.
              if ((int)cl["Number"] > (int)remove["Number"]) {
                cl["Number"] = (int)cl["Number"] - 1;
              }
            }
          }
          break;
        case ModelItemType.PowerProgramCharge:
          Composite comp, child;

          comp = (Composite)this.GetValue(path);

          child = (Composite)comp["Charge" + target];
          comp.Remove(child);

          // Iteration runs over a clone because entries are removed and re-added under new names
          // while renumbering. The clone's children must be the same objects as the live children
          // for the renaming to take effect.
          foreach (Composite c in (Composite)comp.Clone()) {
            if ((int)c.Properties["Number"] > (int)child.Properties["Number"]) {
              int chNum;
              chNum = (int)c.Properties["Number"] - 1;
              c.Name = "Charge" + chNum;
              c.Properties["Number"] = chNum;
              comp.Remove(c);
              comp.Add(c.Name, c);
            }
          }
          break;

        case ModelItemType.ReactorTap:
          Table reactorTable;
          DataLine reacL;

          reactorTable = (Table)this.GetValue(path);
          reacL = (DataLine)this.GetValue(path + ".[Number=" + target + "]");
          reactorTable.Remove(reacL);
          break;

        case ModelItemType.FurnaceTap:
        case ModelItemType.SubstationTap:
          Table substationTable;
          DataLine substationL;

          substationTable = (Table)this.GetValue(path);
          substationL = (DataLine)this.GetValue(path + ".[Number=" + target + "]");
          substationTable.Remove(substationL);
          break;

        case ModelItemType.RegulatorProfile:
          Table regProTable;
          DataLine regL;

          regProTable = (Table)this.GetValue(path);
          regL = (DataLine)this.GetValue(path + ".[Number=" + target + "]");
          regProTable.Remove(regL);
          break;

        case ModelItemType.DiagnosticsSubscription:
          Table subscriberTable;
          DataLine subscriberLine;
          subscriberTable = (Table)this.GetValue(path);
          subscriberLine = (DataLine)this.GetValue(path + ".[Email="+ (target as string).Replace(".", "{dot}")+ "]");
          subscriberTable.Remove(subscriberLine);
          break;

        case ModelItemType.InvalidTapCombination:
          Table invTapCombTb;
          DataLine invTapCombDl;

          invTapCombTb = (Table)this.GetValue(path);
          string invTapCombArg = target as string;
          string[] invTapCombParms = invTapCombArg.Split(',');
          int invTapCombFurTap = Convert.ToInt32(invTapCombParms[0]);
          int invTapCombReaTap = Convert.ToInt32(invTapCombParms[1]);
          invTapCombDl = (DataLine)this.GetValue(path + ".[FurnaceTap=" + invTapCombFurTap + "&ReactorTap=" + invTapCombReaTap + "]");
          invTapCombTb.Remove(invTapCombDl);
          break;

        case ModelItemType.DiagnosticAreasINeutral:
          Table INDiagDataTb;
          DataLine INDiagDataDl;

          INDiagDataTb = (Table)this.GetValue(path);
          int INPointIdx = ((int)target);
          INDiagDataDl = (DataLine)this.GetValue(path + ".[PointIdx=" + INPointIdx + "]");
          INDiagDataTb.Remove(INDiagDataDl);
          break;

        case ModelItemType.DiagnosticAreasVNeutral:
          Table VNDiagDataTb;
          DataLine VNDiagDataDl;

          VNDiagDataTb = (Table)this.GetValue(path);
          string VAL = target as string;
          // "tap,point" removes a single point. A bare tap number removes every point of that tap.
          if (VAL.Contains(",")) {
            string[] VNParam = VAL.Split(',');
            int VNFurTap = Convert.ToInt32(VNParam[0]);
            int VNPointIdx = Convert.ToInt32(VNParam[1]);
            VNDiagDataDl = (DataLine)this.GetValue(path + ".[FurnaceTap=" + VNFurTap + "&PointIdx=" + VNPointIdx + "]");
            VNDiagDataTb.Remove(VNDiagDataDl);
          }
          else {
            // Here we are going to remove all the points of the tap, given in target
            int VNFurTap = Convert.ToInt32(target as string);
            int RowNb = this.GetIntValue(path + ".@Count");  //Number of rows in the table

            // We build the list of the visualised lines we have to delete (tap changing)
            List<string> RemovedLineNbs = new List<string>();

            // Matching selectors are collected first, because removing rows while indexing by
            // position would skip rows.
            for (int count = 0; count < RowNb; count++) {
              DataLine rowLine = (DataLine)this.GetValue(path + ".[" + count + "]");
              int tapValue = (int)rowLine["FurnaceTap"];
              int pointValue = (int)rowLine["PointIdx"];
              if (tapValue == VNFurTap) {
                RemovedLineNbs.Add(path + ".[FurnaceTap=" + tapValue + "&PointIdx=" + pointValue + "]");
              }
            }
            // We remove all the points according to the list previously built
            foreach (string paramPath in RemovedLineNbs) {
              VNDiagDataDl = (DataLine)this.GetValue(paramPath);
              VNDiagDataTb.Remove(VNDiagDataDl);

              // Here we have to visualise vacant line
              try {
                // Each removal also deletes one placeholder row at tap -1 and point -1. If no such
                // row is left, the loop aborts with InvalidModelException.
                VNDiagDataDl = (DataLine)this.GetValue(path + ".[FurnaceTap=" + (-1) + "&PointIdx=" + (-1) + "]");
                VNDiagDataTb.Remove(VNDiagDataDl);
              }
              catch (Exception ex) {
                throw new InvalidModelException(ex);
              }
            }
          }
          break;
      }
    }

    // Indicates if model has a property given
    public bool Contains(string path) {
      // Existence is tested by trying a read. Any failure, including a conversion error, counts as
      // absent.
      try {
        this.GetValue(path);
      }
      catch (Exception) {
        return false;
      }
      return true;
    }

    // Get the formatted integer value (int32) from a path
    public int GetIntValue(string path) {
      object value = this.GetValue(path);
      if (value == null) {
        return 0;
      }
      return Convert.ToInt32(value, CultureInfo.InvariantCulture);
    }

    //Get the formatted short value(Int16) from a path
    public short GetShortValue(string path) {
      object value = this.GetValue(path);
      if (value == null) {
        return 0;
      }
      return Convert.ToInt16(value, CultureInfo.InvariantCulture);
    }

    //Get the formatted string value from a path
    public string GetStringValue(string path) {
      object value = this.GetValue(path);
      if (value == null) {
        return string.Empty;
      }
      return value.ToString();
    }

    // Get the formatted single value from a path
    public float GetSingleValue(string path) {
      object value = this.GetValue(path);
      if (value == null) {
        return 0;
      }
      return Convert.ToSingle(value, CultureInfo.InvariantCulture);
    }

    // Get the formatted double value from a path
    public double GetDoubleValue(string path) {
      // Unlike the other getters, this one returns 0 on any failure, including a missing path.
      try {
        object value = this.GetValue(path);
        if (value == null) {
          return 0;
        }
        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
      }
      catch {
        return 0;
      }
    }

    // Get the formatted boolean value from a path
    public bool GetBoolValue(string path) {
      object value = this.GetValue(path);
      if (value == null) {
        return false;
      }
      return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    // Get the object   value from a path
    public object GetValue(string path) {
      // "." or the model's own name returns the root, and every other path is resolved inside it.
      if (path == "." || path == _hmiModel.Name) {
        return _hmiModel;
      }
      try {
        return this._hmiModel.GetValue(path);
      }
      catch (PathNotFoundException) {
        throw;
      }
      catch (Exception e) {
        throw new ModelManagerException(e.Message + " (Path = " + path + ")", e);
      }
    }

    // Select a path from HMISoftware
    public bool Select(string modelPath) {
      // Server paths have no "Edit." prefix, so the edit and live paths share one selection entry.
      if (modelPath.StartsWith("Edit.")) {
        modelPath = modelPath.Remove(0, "Edit.".Length);
      }

      // Not yet selected
      if (!_selectedPaths.Contains(modelPath)) {
        HmiClient.Instance.Request(HmiRequestType.Select, modelPath);
        _selectedPaths.Add(modelPath);
        return true;
      }
      // Already selected
      return false;
    }

    // Select a path from HMISoftware, but not waiting, instead do it
    // in another thread (zombie)
    public void DetachedSelect(string modelPath) {
      ThreadPool.QueueUserWorkItem(new WaitCallback(this.DoSelect), modelPath);
    }

    // Do the select operation (wait callback)
    private void DoSelect(object arg) {
      this.Select(arg as string);
    }

    // Reset the selected paths
    public void ResetSelectedPaths() {
      this._selectedPaths.Clear();
    }

    // Reset the selected paths properly relative to a parent branch
    public void ResetSelectedPaths(string parentPath) {
      for (int i = 0; i < _selectedPaths.Count; i++) {
        if (_selectedPaths[i].StartsWith(parentPath)) {
          // Stepping back keeps the index pointing at the item that moved into the removed slot.
          _selectedPaths.RemoveAt(i);
          i--;
        }
      }
    }
    [Serializable]
    public struct FilterFreqRespRequest {
      private string _target;
      private bool _f1Enable;
      private int _f1Type;
      private int _f1Order;
      private double _f1Cutoff;
      private double _f1Bandwidth;
      private bool _f2Enable;
      private int _f2Type;
      private int _f2Order;
      private double _f2Cutoff;
      private double _f2Bandwidth;

      public string Target { get { return _target; } set { _target = value; } }
      public bool F1Enable { get { return _f1Enable; } set { _f1Enable = value; } }
      public int F1Type { get { return _f1Type; } set { _f1Type = value; } }
      public int F1Order { get { return _f1Order; } set { _f1Order = value; } }
      public double F1Cutoff { get { return _f1Cutoff; } set { _f1Cutoff = value; } }
      public double F1Bandwidth { get { return _f1Bandwidth; } set { _f1Bandwidth = value; } }
      public bool F2Enable { get { return _f2Enable; } set { _f2Enable = value; } }
      public int F2Type { get { return _f2Type; } set { _f2Type = value; } }
      public int F2Order { get { return _f2Order; } set { _f2Order = value; } }
      public double F2Cutoff { get { return _f2Cutoff; } set { _f2Cutoff = value; } }
      public double F2Bandwidth { get { return _f2Bandwidth; } set { _f2Bandwidth = value; } }
    }

    public void SelectFreqResp(FilterFreqRespRequest request) {
      HmiClient.Instance.AsyncRequest(HmiRequestType.FilterSpectrum, request);
    }

    // Save a model to the file
    public void SaveModel(string path) {
      SaveModel(path, GetValue(path) as FrameBase);
    }

    // Save a model to the file
    public void SaveModel(string path, FrameBase model) {
      if (model != null) {
        if (path.StartsWith("Edit.")) {
          path = path.Remove(0, "Edit.".Length);
        }
        HmiClient.Instance.AsyncRequest(HmiRequestType.Save, path, model);
        WebClient.Instance.AddModification(path, HmiClient.Instance.UserName, TimeClient.Instance.DateTimeUtcNow, MessageHandler.Serialize((Composite)model));
      }
    }

    // Save a value to the HMISoftware
    public bool SaveValue(string path) {
      return Contains(path) && SaveValue(path, GetValue(path));
    }

    // Save the value on HMISW on background (thread) format
    // [serieName1]=Name1;[TypeID1]=CalCirTmp;[Area1]=1;[Color1]=Red;
    // [serieName2]=Name2;[TypeID2]=CalCirPD;[Area2]=8;[Color2]=Blue3;
    public bool SaveValue(string path, object value) {
      try {
        HmiClient.Instance.AsyncRequest(HmiRequestType.SaveValue, path, value);
        return true;
      }
      catch(Exception) {
        return false;
      }
    }

    // Replace a model on the structure
    public void ReplaceModel(string path, FrameBase model) {
      // Replacing the root swaps the reference, so widgets stay subscribed by path, and the
      // settings flags are not updated.
      if (path == _hmiModel.Name) {
        _hmiModel = (Composite)model;
      }
      else {
        // The path may name the parent or end with the child name. Example: "Edit.GeneralSettings"
        // with name "GeneralSettings" resolves to the parent "Edit".
        string name = (string)model.Properties["Name"];
        if (path == name) {
          path = ".";
        }
        else if (path.EndsWith(name, StringComparison.Ordinal)) {
          // Every occurrence of ".name" is stripped, not only the trailing one.
          path = path.Replace("." + name, "");
        }
        Composite parent = this.GetValue(path) as Composite;
        lock (parent.SyncRoot) {
          if (parent.ContainsKey(name)) {
            parent.Remove(parent[name]);
            parent.Add(name, model);
          }
          else {
            parent.Add(name, model);
          }
        }

        // Receiving these branches enables the settings-based properties above, such as week start
        // and day shift.
        if (name == "GeneralSettings") {
          this._generalSettingsPresent = true;
        }
        else if (name == "NetworkSettings") {
          this._networkSettingsPresent = true;
        }

        if(name == "DiagnosticsConfig") {
          // Diagnostic display and archive flags are reread each time this branch is replaced.
          // Priority numbers 1 to 8 map in order from Fatal to Trace.
          Diagnostics.DiagnosticsConfiguration.Fatal=GetBoolValue("DiagnosticsConfig.Priorities.[Priority=1].Display");
          Diagnostics.DiagnosticsConfiguration.Critical = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=2].Display");
          Diagnostics.DiagnosticsConfiguration.Error = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=3].Display");
          Diagnostics.DiagnosticsConfiguration.Warning = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=4].Display");
          Diagnostics.DiagnosticsConfiguration.Notice = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=5].Display");
          Diagnostics.DiagnosticsConfiguration.Information = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=6].Display");
          Diagnostics.DiagnosticsConfiguration.Debug = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=7].Display");
          Diagnostics.DiagnosticsConfiguration.Trace = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=8].Display");
          Diagnostics.DiagnosticsConfiguration.ArchiveFatal = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=1].Archive");
          Diagnostics.DiagnosticsConfiguration.ArchiveCritical = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=2].Archive");
          Diagnostics.DiagnosticsConfiguration.ArchiveError = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=3].Archive");
          Diagnostics.DiagnosticsConfiguration.ArchiveWarning = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=4].Archive");
          Diagnostics.DiagnosticsConfiguration.ArchiveNotice = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=5].Archive");
          Diagnostics.DiagnosticsConfiguration.ArchiveInformation = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=6].Archive");
          Diagnostics.DiagnosticsConfiguration.ArchiveDebug = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=7].Archive");
          Diagnostics.DiagnosticsConfiguration.ArchiveTrace = GetBoolValue("DiagnosticsConfig.Priorities.[Priority=8].Archive");
        }
      }
    }

    // Copy the Serie in a new context (path)
    public void CopyModel(string sourcePath, string targetPath) {
      FrameBase sourceValue = GetValue(sourcePath) as FrameBase;
      string[] targetPathElements = targetPath.Split('.');
      FrameBase cloned = sourceValue.Copy();
      // The copy is renamed to the last target segment so that ReplaceModel puts it under the
      // target parent.
      cloned.Properties["Name"] = targetPathElements[targetPathElements.Length - 1];
      ReplaceModel(targetPath, cloned);
    }

    public long CurrentHeatNumber {
      get {
        long heatNumber = 0;

        if (this.Contains("RegStatus.HeatNumber0")
            && this.Contains("RegStatus.HeatNumber1")
            && this.Contains("RegStatus.HeatNumber2")
            && this.Contains("RegStatus.HeatNumber3")) {
          //build 18 digit number from 4 int (heat order)
          heatNumber += this.GetIntValue("RegStatus.HeatNumber0");
          // Each part is treated as four decimal digits. Example: parts 12,345,6,7890 give
          // 12034500067890. Parts of 10000 or more overlap the next part.
          heatNumber *= 10000;
          heatNumber += this.GetIntValue("RegStatus.HeatNumber1");
          heatNumber *= 10000;
          heatNumber += this.GetIntValue("RegStatus.HeatNumber2");
          heatNumber *= 10000;
          heatNumber += this.GetIntValue("RegStatus.HeatNumber3");
        }

        return heatNumber;
      }
    }

    public string HeatNumberPrefix {
      get {
        if (this.Contains("GeneralSettings.Facility.HeatNumberPrefix")) {
          return this.GetStringValue("GeneralSettings.Facility.HeatNumberPrefix");
        }
        return null;
      }
    }

    public short HeatNumberDigits {
      get {
        if (this.Contains("GeneralSettings.Facility.HeatNumberMinDigits")) {
          return this.GetShortValue("GeneralSettings.Facility.HeatNumberMinDigits");
        }
        return 0;
      }
    }

    public static string GetNumberOfTapsPath(string device, bool isEdition) {
       string path= string.Format("{0}{1}.{2}.NumberOfTaps",
        isEdition?"Edit.":"",
        "ElectricalSystem",
        device);
      // The NumberOfTaps property is used when it exists, otherwise the table row count.
      if (!Instance.Contains(path))
        path = string.Format("{0}{1}.{2}.@Count",
          isEdition ? "Edit." : "",
          "ElectricalSystem",
          device);
      return path;
    }

    public static int GetNumberOfTaps(string device) {
      return Instance.GetIntValue(GetNumberOfTapsPath(device, false));
    }

    public static int GetNumberOfTaps(string device, bool isEdition) {
      return Instance.GetIntValue(GetNumberOfTapsPath(device, isEdition));
    }

    public string GetOperationShellPath() {
      string operShell = "Operation";
      switch ((TrackingShell)GetIntValue("TrackingShell")) {
        case TrackingShell.Auto:
          // With no tracked shell, the branch follows the physical shell number.
          operShell = GetBoolValue("PhysicalFrame.ShellNumber") ? "OperationShell2" : "Operation";
          break;
        case TrackingShell.Shell1:
          operShell = "Operation";
          break;
        case TrackingShell.Shell2:
          operShell = "OperationShell2";
          break;
  
      }
      return operShell;
    }

    /// <summary>
    /// It returns the corresponding User Defined Variable DisplayName with the phase extension, in case it is a User Defined Variable, otherwise return the same name.
    /// </summary>
    /// <param name="name">the variable name</param>
    /// <returns>the DisplayName</returns>
    public string GetUserDefinedVariablesPhaseDisplayName(string name) {
      string displayName = name;
      displayName = Instance.GetUserDefinedVariablesDisplayName(name);
      // A phase suffix is added only when a user-defined display name was found. Example: "V1"
      // mapped to "Volt" gives "Volt 1".
      if(displayName!=name) {
        if(name.EndsWith("1"))
          displayName += " 1";
        else if(name.EndsWith("2"))
          displayName += " 2";
        else if(name.EndsWith("3"))
          displayName += " 3";
      }

      return displayName;
    }

    /// <summary>
    /// It returns the corresponding User Defined Variable DisplayName, in case it is a User Defined Variable, otherwise return the same name.
    /// </summary>
    /// <param name="name">the variable name</param>
    /// <returns>the DisplayName</returns>
    public string GetUserDefinedVariablesDisplayName(string name) {
      // Lookups try the exact name, the name plus "1", and both again under the "UserDefinedVars"
      // prefix. The first match wins.
      string[] paths = new string[4];
      paths[0] = "UserDefinedVariables.Variables.[Name=" + name.Replace(".", "{dot}") + "].DisplayName";
      paths[1] = "UserDefinedVariables.Variables.[Name=" + name.Replace(".", "{dot}") + "1].DisplayName";
      paths[2] = "UserDefinedVariables.Variables.[Name=UserDefinedVars{dot}" + name.Replace(".", "{dot}") + "].DisplayName";
      paths[3] = "UserDefinedVariables.Variables.[Name=UserDefinedVars{dot}" + name.Replace(".", "{dot}") + "1].DisplayName";
      foreach(string path in paths) {
        if(Instance.Contains(path)) {
          return Instance.GetStringValue(path);
        }
      }

      return name;
    }

    public string GetUserDefinedVariablesBaseName(string displayName) {
      string path="UserDefinedVariables.Variables.[DisplayName=" + displayName.Replace(".", "{dot}") + "].Name";
      if(Instance.Contains(path)) {
        return Instance.GetStringValue(path);
      }
      return displayName;
    }

    public bool IsUserDefinedVariablesEnable(string name) {
      string path = "UserDefinedVariables.Variables.[Name=" + name.Replace(".", "{dot}") + "].Enable";
      return Instance.Contains(path) && Instance.GetBoolValue(path);
    }

    public void StoreVersion(string codename, string description) {
      HmiClient.Instance.AsyncRequest(HmiRequestType.StoreVersion, codename, description);
    }

    public void LoadVersion(string codename) {
      HmiClient.Instance.AsyncRequest(HmiRequestType.LoadVersion, codename);
    }

    public void LoadVersion(byte[] buffer) {
      HmiClient.Instance.AsyncRequest(HmiRequestType.LoadVersion, buffer);
    }

    /// <summary>
    /// Loads the configuration in a stream version .tgz. It decompresses the file into the given directory, extracts all the binary files into a 
    /// Dictionary of paths and values, replaces the values in the current model and the edition model and copies the new values in the predefined paths. It does not restart HMI-Software, it should be done by calling function
    /// </summary>
    /// <param name="tmpDir">The directory to expand compressed files</param>
    /// <param name="stream"></param>
    public void LoadHMIConfiguration(string tmpDir, Stream stream) {
      //Returns a dictionary with the path and the composite, that is the binary file content
      Dictionary<string, Composite> targetsDictionary = LoadVersionStream(tmpDir, stream);
      // Each archived model replaces the live one first. Its edit copy is then rebuilt from it
      // only when an "Edit." counterpart already exists, so new edit branches are never created
      // here.
      foreach(KeyValuePair<string, Composite> kvp in targetsDictionary) {
        string path = kvp.Key;
        ReplaceModel(path, kvp.Value);
        if(Contains("Edit." + path)) {
          CopyModel(path, "Edit." + path);
        }

        //Updating of those screens whose values are based on dropdowns MAC and sensorsettings
        string[] pathItems = path.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
        // Observers are refreshed by top-level branch name. Widgets bound anywhere under that
        // first path segment are renotified.
        ForceNotifyChilds(pathItems[0]);
      }
    }

    /// <summary>
    /// Sub-function that performs the uncompression of a .tgz stream into the given directory
    /// </summary>
    /// <param name="tmpDir">The directory to expand compressed files</param>
    /// <param name="stream"></param>
    private static void UnZip(string tmpDir, Stream stream) {
      using(Stream s = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(stream))
      using(ICSharpCode.SharpZipLib.Tar.TarInputStream tarIn = new ICSharpCode.SharpZipLib.Tar.TarInputStream(s)) {
        ICSharpCode.SharpZipLib.Tar.TarEntry tarEntry;
        while((tarEntry = tarIn.GetNextEntry()) != null) {
          string tmpdirName = tmpDir;
          string tarFileName = Path.GetFileName(tarEntry.Name);

          if(tmpdirName != string.Empty) {
            Directory.CreateDirectory(tmpdirName);
          }

          // Entries whose name ends in a separator are directory records. They have no file name
          // and only cause the base directory to be created.
          if(tarFileName != string.Empty) {
            string targetFileName=tmpdirName + "\\" + tarEntry.Name;
            // Removes a space that follows a separator, so an entry name with a leading space maps
            // to the same file as one without it.
            targetFileName = targetFileName.Replace("\\ ", "\\");
            // Every entry is resolved to a full path and checked against the expansion directory
            // before anything is created or written. An entry using ".." or an absolute name
            // aborts the whole expansion with InvalidDataException, and files already written stay
            // on disk.
            if(!IsInsideDirectory(tmpdirName, targetFileName)) {
              throw new InvalidDataException("Archive entry '" + tarEntry.Name + "' points outside of the expansion directory");
            }
            string subdirName = Path.GetDirectoryName(targetFileName);
            if(!Directory.Exists(subdirName))
              Directory.CreateDirectory(subdirName);

            using(FileStream outStr = File.Create(targetFileName)) {
              int size = 2048;
              byte[] data = new byte[2048];
              while(true) {
                size = tarIn.Read(data, 0, data.Length);

                if(size <= 0)
                  break;
                outStr.Write(data, 0, size);
              }
            }
            //Sets the LastModified attribute in writing time
            if(File.Exists(targetFileName)) {
              // Keeps the archive timestamp on the extracted file. LoadVersionStream compares the
              // LastWriteTime of .bin and .binB files to choose between them, so the order of
              // files depends on this value.
              File.SetLastWriteTime(targetFileName, tarEntry.ModTime);
            }
          }
        }
      }
    }

    /// <summary>
    /// Indicates if a file path resolves to a location inside the given directory
    /// </summary>
    /// <param name="baseDir">The directory that must contain the file</param>
    /// <param name="filePath">The file path to check</param>
    /// <returns>True if the file path lies inside the directory</returns>
    private static bool IsInsideDirectory(string baseDir, string filePath) {
      // Appending a separator before GetFullPath makes the prefix end at a directory boundary, so
      // "C:\tmp2\x" is not accepted as inside "C:\tmp". The comparison ignores case because
      // Windows paths are case-insensitive.
      string basePath = Path.GetFullPath(baseDir + "\\");
      // The full path may end with the platform's separator instead (Mono maps "\\" to "/").
      if(!basePath.EndsWith("\\") && !basePath.EndsWith(Path.DirectorySeparatorChar.ToString())) {
        basePath += Path.DirectorySeparatorChar;
      }
      return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Gets a previously uncompressed version and extracts all binary files into a Dictionary of paths and values
    /// </summary>
    /// <param name="tmpDir">The directory to expand compressed files</param>
    /// <param name="stream"></param>
    /// <returns>A <see cref="Dictionary"/> containing the paths and Composite values extracted from the files</returns>
    public static Dictionary<string, Composite> LoadVersionStream(string tmpDir, Stream stream) {
      return LoadVersionStream(tmpDir, stream, true);
    }

    /// <summary>
    /// Gets a previously uncompressed version and extracts all binary files into a Dictionary of paths and values
    /// </summary>
    /// <param name="tmpDir">The directory to expand compressed files</param>
    /// <param name="stream"></param>
    /// <param name="cleanTmp"></param>
    /// <returns>A <see cref="Dictionary"/> containing the paths and Composite values extracted from the files</returns>
    private static Dictionary<string, Composite> LoadVersionStream(string tmpDir, Stream stream, bool cleanTmp) {
      string tmpDirName = tmpDir;
      // tmpDir is joined by plain concatenation here and below, so it must end with a directory
      // separator. Without it, "C:\tmp" becomes "C:\tmpconfig.bin".
      string optionFileName = tmpDirName + "config.bin";

      UnZip(tmpDirName, stream);
      // A nested config.bin is itself a gzip tar. It is expanded over the same directory, so its
      // entries overwrite same-named files from the outer archive. The FileStream opened here is
      // never disposed in the shown code.
      if (File.Exists(optionFileName)) {
        FileStream stream2 = File.OpenRead(optionFileName);
        UnZip(tmpDir, stream2);
      }
      
      string directory = tmpDirName + "model";
      DirectoryInfo dirInfo = new DirectoryInfo(directory);
      // The "*.bin*" pattern matches both ".bin" and ".binB". Any other extension that starts with
      // ".bin" is also listed, but it fails both checks below. It still adds its full file name to
      // keys, and no builder entry is created for it.
      FileInfo[] files = dirInfo.GetFiles("*.bin*", SearchOption.TopDirectoryOnly);
      Dictionary < string, FileInfo> buildList = new Dictionary < string, FileInfo>();
      Dictionary<string, FileInfo> BinList = new Dictionary<string, FileInfo>();
      Dictionary<string, FileInfo> BinBList = new Dictionary<string, FileInfo>();
      List<string> keys = new List<string>();
      foreach(FileInfo file in files) {
        string key = file.Name;
        if(file.Extension==".bin") {
          // Replace removes every occurrence and not only the suffix, so a base name that itself
          // contains ".bin" gets shortened too.
          key = key.Replace(".bin", "");
          BinList.Add(key, file);
        }
        else if(file.Extension==".binB") {
          key = key.Replace(".binB", "");
          BinBList.Add(key, file);
        }
        if(!keys.Contains(key)) {
          keys.Add(key);
        }
      }
      // Each key yields one file. When both variants exist, the newer LastWriteTime wins, and on a
      // tie the .bin file is used.
      foreach(string key in keys) {
        //If both .bin and .binB are present, the name that is based on the largest LastWriteTime (modification) will the target name and value
        //Almost always .bin will have a larger LastWriteTime but there might be at least one situation that takes place:
        //-The version .tgz had been built in the xml2compressed directory
        //so the new .binB have a larger time that BinList
        //Here we act that way:
        if(BinList.ContainsKey(key)) {
          if(BinBList.ContainsKey(key)) {
            if(BinBList[key].LastWriteTime > BinList[key].LastWriteTime) {
              buildList.Add(key, BinBList[key]);            
            }
            else {
              buildList.Add(key, BinList[key]);
            }
          }
          else {
              buildList.Add(key, BinList[key]);
            
          }
        }
        else if(BinBList.ContainsKey(key)) {
          buildList.Add(key, BinBList[key]);          
        }
      }


      Dictionary<string, Composite> targetList = new Dictionary<string, Composite>();
      foreach(KeyValuePair<string, FileInfo> file in buildList) {
        Stream fileStream = file.Value.OpenRead();
        try {
          // The file is read into a buffer sized to its length in a single Read call. The shown
          // code does not check that the whole file was returned.
          byte[] buffer = new byte[fileStream.Length];
          fileStream.Read(buffer, 0, buffer.Length);
          // Each file must deserialize to a Composite. Anything else throws InvalidDataException,
          // and the temporary directory is then not deleted because the cleanup below is skipped.
          targetList.Add(file.Key, MessageHandler.Unserialize(buffer));
        }
        finally {
          if(fileStream != null)
            ((IDisposable)fileStream).Dispose();
        }
        
      }

      buildList.Clear();
      BinList.Clear();
      BinBList.Clear();

      if(cleanTmp) {
        // The temporary directory is deleted together with everything unpacked into it.
        // UpdateVersionStream passes false here because it rewrites those files afterwards.
        Directory.Delete(tmpDir, true);
      }
      return targetList;
    }

    /// <summary>
    /// Sub-function of UpdateVersionStream()
    /// </summary>
    /// <param name="tarArchive"></param>
    /// <param name="sourceDirectory"></param>
    /// <param name="recurse"></param>
    private static void AddDirectoryFilesToTar(ICSharpCode.SharpZipLib.Tar.TarArchive tarArchive, string sourceDirectory, bool recurse) {
      // Write each file to the tar.
      string[] filenames = Directory.GetFiles(sourceDirectory);
      foreach(string filename in filenames) {
        string shortName = Path.GetFileName(filename);
        if(!filename.EndsWith(".tgz") && !filename.EndsWith(".tar") && !shortName.Equals("config.bin", StringComparison.InvariantCulture) && !shortName.Equals("config.sig", StringComparison.InvariantCulture)) { 
          ICSharpCode.SharpZipLib.Tar.TarEntry tarEntry = ICSharpCode.SharpZipLib.Tar.TarEntry.CreateEntryFromFile(filename);
          tarArchive.WriteEntry(tarEntry, true);
        }
      }

      if(recurse) {
        string[] directories = Directory.GetDirectories(sourceDirectory);
        foreach(string directory in directories)
          AddDirectoryFilesToTar(tarArchive, directory, recurse);
      }
    }


/// <summary>
/// Compress files and directories in the source directory into a .tgz and return its content
/// </summary>
/// <param name="tmpDir">In this directory the files of the saved configuration are expanded and updated</param>
/// <param name="tgzStream"></param>
/// <returns>A <see cref="Stream"/> which is returned to the client by HMI.Software</returns>
    public static MemoryStream UpdateVersionStream(string tmpDir, Stream tgzStream) {
      MemoryStream memoryStream = null;
      string tmpDirName =tmpDir;

      // The file name stamp uses local time, even though the format string ends with a literal
      // "Z". Example: 14:05 local on day 3 of month 7 gives "..._Backup_yyyy0703T1405Z".
      string version = string.Format("{0}DigitArcPX3_OffLine_Backup_{1:yyyyMMddTHHmmZ}", tmpDirName, DateTime.Now);
        
      //Loading version with no cleaning of files
   
      Dictionary<string, Composite> modelCollection = LoadVersionStream(tmpDirName, tgzStream, false);

      try {
        foreach(KeyValuePair<string, Composite> model in modelCollection) {
          //Regeneration of .bin files
          // ensure distinction between .bin and .binB
          string fileName = model.Key;
          // The bytes come from the live model at the same key, not from the file just read. The
          // backup therefore captures the current client state for every model present in the
          // archive, and the key must also be a Composite in the live model.
          byte[] buffer = MessageHandler.Serialize((Composite)ModelManager.Instance.GetValue(model.Key));
          
          string directory = tmpDirName + "model";
          DirectoryInfo dirInfo = new DirectoryInfo(directory);
          FileInfo[] filesInBin = dirInfo.GetFiles(model.Key + ".bin", SearchOption.TopDirectoryOnly);
          FileInfo[] filesInBinB = dirInfo.GetFiles(model.Key + ".binB", SearchOption.TopDirectoryOnly);
          // This picks the newer of the two existing variants to overwrite, using the same rule as
          // LoadVersionStream. Keys with neither file are skipped.
          if(filesInBinB != null && filesInBinB.Length > 0) {
            fileName = filesInBinB[0].Name;
            if(filesInBin != null && filesInBin.Length > 0 && filesInBin[0].LastWriteTime > filesInBinB[0].LastWriteTime) {
              fileName = filesInBin[0].Name;
            }
          }
          else if(filesInBin != null && filesInBin.Length > 0) {
            fileName = filesInBin[0].Name;
            if(filesInBinB != null && filesInBinB.Length > 0 && filesInBinB[0].LastWriteTime > filesInBin[0].LastWriteTime) {
              fileName = filesInBinB[0].Name;
            }
          }
          else {
            continue;
          }

          fileName = tmpDirName + "model" + Path.DirectorySeparatorChar + fileName;
          File.WriteAllBytes(fileName, buffer);
        }

        //Archiving files
        ICSharpCode.SharpZipLib.Tar.TarArchive tarArchive =
          ICSharpCode.SharpZipLib.Tar.TarArchive.CreateOutputTarArchive(File.Create(version + ".tar"));

        // Entry names inside the tar are made relative to the temporary directory. RootPath uses
        // forward slashes and has no trailing slash.
        tarArchive.RootPath = tmpDirName.Replace("\\", "/");

        if(tarArchive.RootPath.EndsWith("/"))
          tarArchive.RootPath = tarArchive.RootPath.Remove(tarArchive.RootPath.Length - 1);

        // The .tar being written lies inside tmpDirName and is excluded only by its extension
        // filter. config.bin and config.sig are left out, so the nested archive is flattened into
        // the model files.
        AddDirectoryFilesToTar(tarArchive, tmpDirName, true);

        tarArchive.CloseArchive();

        //Compressing
        using(ICSharpCode.SharpZipLib.GZip.GZipOutputStream gzoStream =
          new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(File.Create(version + ".tgz"))) {
          // The whole tar is read into memory and gzipped in one write. Finish flushes the gzip
          // trailer before the file is read back.
          byte[] content = File.ReadAllBytes(version + ".tar");
          gzoStream.Write(content, 0, content.Length);
          gzoStream.Finish();
        }

        memoryStream = new MemoryStream(File.ReadAllBytes(version + ".tgz"));
      }
      catch(Exception) {
        if(File.Exists(version + ".tar")) {
          File.Delete(version + ".tar");
        }
        if (File.Exists(version + ".tgz")) {
          File.Delete(version + ".tgz");
        }
        throw;
      }
      finally {
        // This runs on both success and failure and always removes the expansion directory. The
        // catch block only repeats the file deletions before rethrowing.
        if (File.Exists(version + ".tar"))
          File.Delete(version + ".tar");
        if (File.Exists(version + ".tgz"))
          File.Delete(version + ".tgz");
        Directory.Delete(tmpDirName, true);
      }

      return memoryStream;
    }

    // Notify observers of a specific path. Usefull notify parents and virtual objects
    public void ForceNotifyChilds(string parentPath) {
      lock (this._subjects) {
        foreach (var item in this._subjects) {
          // Matching is a plain ordinal prefix, so a parent "Reg" also notifies "RegStatus..." and
          // "RegMonitor...".
          if (item.Key.StartsWith(parentPath, StringComparison.Ordinal)) {
            try {
              this._subjects[item.Key].Notify();
            }
            catch {
              // keep future notifications!
            }
          }
        }
      }
    }

    public static void LoadExpressions(SerieCollection seriesCollection, ModelManager modelManager) {
      foreach(KeyValuePair<string, string> exp in ObjectsMap.ExpressionVariables) {
        if(seriesCollection != null && !seriesCollection.Contains(exp.Key))
          seriesCollection.Add(exp.Key, exp.Value, 18000);
        if(modelManager != null && !modelManager.PathExistInHMIModel(exp.Key))
          modelManager.LoadPathInHMIModel(exp.Key, 0.0);
      }
    }


    public event EventHandler<MemoryEventArg> NotEnoughMemoryEvent;

    public bool TryCreateSerie(out Serie serie, string name, int size = 18000) {
      try {
        serie = new SelviVex.Widgets.Data.Serie(name, size);
        return true;
      }
      catch(OutOfMemoryException ex) {
        serie = null;

        Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ScreenManager", "HMI memory release operation will be performed", ex);

        // ask to deepSeries to release data to be in a better situation to deliver a series
        try {
          if(NotEnoughMemoryEvent != null) {
            MemoryEventArg e = new MemoryEventArg();
            NotEnoughMemoryEvent(this, e);
            // This retries only when a listener reports that memory was freed. Repeated successes
            // without real relief recurse again each time.
            if(e.Succeed) {
              // try again!
              return TryCreateSerie(out serie, name, size);
            }
          }
          return false;
        }
        catch(Exception ex1) {
          Logger.Instance.Publish(Priority.Error, TimeClient.Instance.DateTimeUtcNow, "HMI.ScreenManager", ex1);
          return false;
        }
      }
    }

    private void HandlingTrackingShell (int trackingShell)
    {
      //if needed to copy one shell value to others one, here it is done!
      Collection tableSource = null;
      // trackingShell values above 0 map to shell indexes 0 and 1. Values above 2 would index past
      // _shellSet.
      if(trackingShell > 0 ) {
        int trackingShellReal = trackingShell - 1;
        // If the tracked shell has never received a ShellNumber write, its regulation mode and
        // multipliers are seeded from the other shell. The casts require the stored values to be
        // shorts.
        if (!this._shellSet[trackingShellReal]) {
          string nameDestShell = Convert.ToBoolean(trackingShellReal) ? "RegStatusShell2" : "RegStatusShell1";
          string nameSourceShell = Convert.ToBoolean(trackingShellReal) ? "RegStatusShell1" : "RegStatusShell2";
        
          tableSource = (Collection)this._hmiModel[nameSourceShell];
          short regMode = (short)tableSource["RegulationMode"];
          short extMultiplier = (short)tableSource["ExtMultiplier"];
          short intMultiplier = (short)tableSource["IntMultiplier"];

          tableSource = (Collection)this._hmiModel[nameDestShell];
          tableSource["RegulationMode"] = regMode;
          tableSource["ExtMultiplier"] = extMultiplier;
          tableSource["IntMultiplier"] = intMultiplier;
        }
      }
      //now, runtime changing is starting
      bool shellNumber = Instance.GetBoolValue("PhysicalFrame.ShellNumber");
      switch ((TrackingShell)trackingShell) {
        case TrackingShell.Shell1:
          shellNumber = false;
          break;
        case TrackingShell.Shell2:
          shellNumber = true;
          break;
      }

      string RegShell = shellNumber ? "RegStatusShell2" : "RegStatusShell1";
      tableSource = (Collection)this._hmiModel[RegShell];      
      // A clone is installed as the shared branch, so later writes to the shell branch do not
      // alias it.
      this._hmiModel["RegStatus"] = (Collection)tableSource.Clone();// Avoiding Backlight events for Elem Diag & Iron Sens

      foreach(Column column in tableSource.Columns) {
        // Notifications use the shell branch name, for example "RegStatusShell1.X", not
        // "RegStatus.X".
        this.NotifyObservers(tableSource.Name + "." + column.Name, tableSource[column.Name]);
      }

      RegShell = shellNumber ? "RegMonitorShell2" : "RegMonitorShell1";
      tableSource = (Collection)this._hmiModel[RegShell];
      this._hmiModel["RegMonitor"] = (Collection)tableSource.Clone();

      foreach (Column column in tableSource.Columns) {
        this.NotifyObservers(tableSource.Name + "." + column.Name, tableSource[column.Name]);
      }
    }

  }
}
