/*
 * Declares a chart variable's display settings: limits, step, format, units, filter frequency and
 * Y2 axis. It adds a change event, copying settings from another configuration, and suspending or
 * resuming notifications.
 */
using System;

namespace SelviVex.Data.Entities.Charting
{
    public interface IVarConfigurable
    {
        event EventHandler ConfigurationChange;
        string Id { get; }
        bool Auto { get; set; }
        double MinLimit { get; set; }
        double MaxLimit { get; set; }
        double StepValue { get; set; }
        string Format { get; set; }
        string Units { get; set; }
        double FreqFilter { get; set; }
        bool IsY2Axis { get; set; }

        void SetConfiguration(IVarConfigurable varConfig);
        void SuspendNotifications();
        void ResumeNotifications();
        string ToString();
        IVarConfigurable Copy();
    }
}
