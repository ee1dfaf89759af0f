/*
 * Declares a chart series of doubles with indexed access, appending of single items or arrays,
 * reset, summary statistics, and events raised on item additions and list changes.
 */
using System;

namespace SelviVex.Data.Entities.Charting
{
    public interface ISerie
    {
        event EventHandler ItemAdded;
        event EventHandler ItemsListChanged;
        ISerie BaseSerie { get; }
        string Name { get; }
        double this[int index] { get; }
        int Count { get; }
        double[] Items { get; }
        void Reset();        
        void Add(double item);
        void Add(double[] items);
        double Min { get; }
        double Max { get; }
        double Sum { get; }
        double Avg { get; }
        double Last { get; }
    }
}
