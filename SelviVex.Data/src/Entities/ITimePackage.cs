/*
 * Extends the index-based package queries with lookups keyed by DateTime over a Timestamps array.
 * Results come per timestamp, per named parameter, or as name-to-values dictionaries, and ranges
 * can be sliced into sub-packages. Overloads taking two TimePeekOption values set matching
 * separately for the from and to bounds.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using Kernel.Message;

namespace SelviVex.Data.Entities {
    /// <summary>
    /// Passed per bound to the time queries below; Exact comes first, so it is the enum's default
    /// value.
    /// </summary>
    public enum TimePeekOption { Exact /** no normalization, no search for match condition */, LeftNearest, RightNearest }

    public interface ITimePackage: IPackage {
        #region Properties
        DateTime[] Timestamps { get; }
        #endregion

        #region Get queries
        double[] GetValues(DateTime timestamp);
        double[] GetValues(DateTime timestamp, TimePeekOption opt);
        double[] GetValues(string name, DateTime from, DateTime to);
        double[] GetValues(string name, DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);
        Dictionary<string, double[]> GetValues(DateTime from, DateTime to);
        Dictionary<string, double[]> GetValues(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);
        ITimePackage GetPackage(DateTime from, DateTime to);
        ITimePackage GetPackage(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);
        Dictionary<string, double[]> GetValues(string[] names, DateTime from, DateTime to);
        Dictionary<string, double[]> GetValues(string[] names, DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);
        DateTime[] GetTimestamps(long from, long to);
        DateTime[] GetTimestamps(DateTime from, DateTime to);
        DateTime[] GetTimestamps(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);
        DateTime GetTimestamp(long idx);
        #endregion
        #region Methods
        /// <summary>
        /// The new keyword hides IPackage.ToModel, which has the same signature.
        /// </summary>
        new Composite ToModel();
        #endregion

		/// <summary>
		/// An ITimePackage argument binds to this overload rather than the inherited Add(IPackage).
		/// </summary>
		void Add(ITimePackage pack);
    }
}
