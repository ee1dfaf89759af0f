/*
 * Defines the contracts that configuration views use to select items and report their state. An
 * item wraps a change-notifying bound object together with selection flags. A view exposes its
 * selected items, its current state and a status message, and raises events when the state or the
 * status message changes.
 */
using System;
using System.Collections.Generic;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Unlike SelectedItemHandler, this handler returns a bool for the given item.
    /// </summary>
    public delegate bool PreviewSelectItemHandler(IConfigurationItem item);

    public delegate void SelectedItemHandler(IConfigurationItem item);

    public delegate void ConfigurationViewStateChangedHandler(object sender, ConfigurationViewStateEventArg e);

    /// <summary>
    /// Each value other than None is a distinct power of two from 2 to 8192, so values can be ORed
    /// together as bits; without [Flags], ToString prints such a combination as a number.
    /// </summary>
    public enum ConfigurationState : uint
    {
        None = 0u,
        ExportVersion = 2u,
        SetAsRunning = 4u,
        DeleteVersions = 8u,
        CompareVersions = 16u,
        CompareRunning = 32u,
        ViewContent = 64u,
        CompareRevisions = 128u,
        MargeRevision = 256u,
        LoadRevision = 512u,
        LoadModel = 1024u,
        DeleteModel = 2048u,
        CreateModel = 4096u,
        CompareRevisionWithModel = 8192u
    }

    public enum ConfigurationViews
    {
        Revision = 0,
        Model = 1,
        Version = 2
    }

    public interface IConfigurationItem
    {
        System.ComponentModel.INotifyPropertyChanged BoundedObject { get; set; }
        bool IsSelected { get; set; }
        bool IsSelectionable { get; set; }
    }

    public interface IConfigurationView
    {
        event ConfigurationViewStateChangedHandler StateChanged;
        event EventHandler StatusMessageChanged;
        ICollection<IConfigurationItem> SelectedItems { get; }
        ConfigurationState State { get; }
        string StatusMessage { get; }
        void ClearSelection();
        void RequestItems();
        /// <summary>
        /// A call with no arguments binds to the parameterless overload above, not to this params
        /// form.
        /// </summary>
        void RequestItems(params object[] args);
        void Reload();
    }
}
