/*
 * Defines a disposable, indexable series of doubles that can be appended to, cleared and copied to
 * an array, with events for additions and list changes.
 */
using System;

namespace CommonUtilities.Misc
{
    public interface ISerie : IDisposable
    {
        event EventHandler<SerieEventArgs> ItemAdded;
        event EventHandler<SerieEventArgs> ItemsListChanged;

        string Name { get; }
        object SyncObj { get; }

        double this[int index] { get; }

        int Count { get; }

        bool IsReadOnly { get; }

        void Add(double item);

        void Clear();

        double[] ToArray();        
    }
}
