/*
 * Gathers the enums, delegates and interfaces used across the HMI. Chart models expose series, a
 * variable manager and expression variables. External data models add file loading, file
 * navigation and load events on top of that. Requests and responses pair a parameter dictionary
 * with an untyped result. Views bind data, track whether they are active and how long they have
 * been idle, and can be unloaded.
 */
using System;
using System.Collections.Generic;

namespace SelviVex.Hmi
{
    public enum ChartType
    {
        Trend = 0,
        Scatter = 1,
        Histogram = 2,
        XYColor = 3
    }

    /// <summary>
    /// The fixed spans run from Today to OneYear in order of growing length, and Custom comes last
    /// at 7.
    /// </summary>
    public enum DateRange
    {
        Today = 0,
        OneWeek = 1,
        TowWeeks = 2,
        OneMonth = 3,
        TwoMonths = 4,
        SixMonths = 5,
        OneYear = 6,
        Custom = 7
    }

    public enum EditButtonType
    {
        None = 0,
        Browse = 1,
        Check = 2,
        Down = 3,
        Left = 4,
        Leftend = 5,
        Redo = 6,
        Right = 7,
        Rightend = 8,
        Undo = 9,
        Up = 10,
        Image = 11
    }

    public delegate void ExternalDataEventHandler(object sender, ExternalDataEventArgs e);

    /// <summary>
    /// Each member is its own bit, so selections combine; for example, Main | Events is 3, and None
    /// (0) means nothing is selected.
    /// </summary>
    [Flags]
    public enum HeatSheetPrintSelectionBitmap
    {
        None = 0,
        Main = 1,
        Events = 2,
        Transients = 4,
        Statistics = 8
    }

    public enum HeatSheetSearchType
    {
        HeatId = 0,
        Relative = 1,
        Exact = 2
    }

    /// <summary>
    /// The longer AddExpressionVariable overload takes min, max, span and format in the same order
    /// as IVarsManager.SetValues, paired with an NCalc expression.
    /// </summary>
    public interface IChartModel
    {
        SelviVex.Hmi.Client.SerieCollection Series { get; }
        SelviVex.Widgets.Data.Serie TimeStampSerie { get; }
        string XmlDefinition { get; }
        IVarsManager VarManager { get; }
        SelviVex.Model.ChartModelType ParentType { get; set; }
        int SamplingFreq { get; }
        void ClearSeries();
        SelviVex.Widgets.Data.Serie GetSerie(string serieName);
        double GetSeriePoint(string serieName, int position);
        void AddExpressionVariable(string varname, NCalc.Expression expression);
        void AddExpressionVariable(string varname, float min, float max, float span, string format, NCalc.Expression expression);
        void RemoveExpressionVariable(string varname);
    }

    public interface IEventsLogsResult
    {
        string GetHeatEventList();
    }

    /// <summary>
    /// Because it extends IChartModel, a loaded external file is read through the same series and
    /// variable members as any other chart model.
    /// </summary>
    public interface IExternalDataModel : IChartModel
    {
        event ExternalDataEventHandler DataReady;
        event ExternalDataEventHandler DataLoaded;
        event ExternalDataEventHandler StatisticsLoaded;
        ExternalDataFileInfo Info { get; }
        System.Data.DataSet Dataset { get; }
        string CurrentFileName { get; }
        bool IsBusy { get; }
        bool IsLoaded { get; }
        SelviVex.Model.ChartModelType ChartModelType { get; }
        bool Load();
        bool LoadAsync();
        void CancelLoad();
        bool NextFile();
        bool PreviousFile();
        /// <summary>
        /// Takes the argument type of a BackgroundWorker DoWork handler.
        /// </summary>
        bool LoadStatistics(System.ComponentModel.DoWorkEventArgs e);
    }

    public interface IRequest
    {
        bool IsBusy { get; }
        /// <summary>
        /// The values are untyped, so callers must cast each one to the type they expect.
        /// </summary>
        Dictionary<string, object> Parameters { get; }
        void Cancel();
        bool DoRequest();
    }

    public interface IResizableFontControl
    {
        void ResizeFont(System.Drawing.SizeF scaleFactor);
    }

    public interface IResponse
    {
        IRequest Request { get; }
        object Result { get; }
    }

    /// <summary>
    /// Variables are keyed by a string id. VarConfig's property setters call SetValues with their
    /// current values plus the one value that changed.
    /// </summary>
    public interface IVarsManager
    {
        VarConfig this[string varId] { get; }
        VarConfig[] GetVarsConfig();
        string[] GetVarNameAndPath(string variableId);
        string GetVarName(string variableId);
        string PathToVarId(string path);
        void SetValues(string id, float min, float max, float span, string format);
        bool VarExists(string varId);
        void AddVarConfig(string varId);
        void AddVarConfig(string id, float min, float max, float span, string format);
        void RemoveVarConfig(string varId);
    }

    public interface IView
    {
        void BindData();
        bool Active { get; set; }
        TimeSpan IdleTime { get; }
        void Unload();
    }

    public delegate void MessageEventHandler(object sender, MessageEventArg e);

    public enum MessageType
    {
        Error = 0,
        Cancelled = 1,
        Fail = 2,
        Delayed = 3,
        Info = 4
    }

    public delegate void ParamEventHandler(object sender, object param);

    public delegate void RequestPreviewHandler(object sender, LoaderRequestEventArg e);

    public delegate void ResponseLoadedHandler(object sender, LoaderResponseEvenArg e);

    public enum ScreenAccessLevel
    {
        Operation = 0,
        RegulatorSetup = 1
    }

    public delegate void ShowMessageDelegate(string message);

    /// <summary>
    /// The first parameter is a type nested in ScreenManager.
    /// </summary>
    public delegate void ShowStatusDelegate(ScreenManager.StatusItemType type, string message, object obj);

    public enum TestPermisiveType
    {
        OnLine = 0,
        OffLine = 1
    }

    public delegate void TransientCollectionItemPropertyHandler(object sender, TransientCollectionItemPropertyEventArgs arg);

    public delegate void TwoSecondHeatSheetDataHandler(object sender, EventArgs e);
}
