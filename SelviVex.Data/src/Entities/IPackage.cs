using System;
using System.Collections.Generic;
using System.Collections;
using Kernel.Message;

namespace SelviVex.Data.Entities {
    /// <summary>
    /// Enumerating yields one parameter name with its array of sampled values. Instances hold
    /// resources and need disposing.
    /// </summary>
    public interface IPackage: IEnumerable<KeyValuePair<string, double[]>>, ICloneable
		, IDisposable {
        int Version { get; }

        #region Properties
        PackageDefinition Definition { get; }
        /// <summary>
        /// Returns the total sample-values collected
        /// </summary>
        long TotalSamples { get; }

        /// <summary>
        /// Retrieves package content in its native format
        /// </summary>
        /// <remarks>
        /// Raw data models binary content on discs and transmissions
        /// </remarks>
        byte[] RawData { get; }
        #endregion

        bool Contains(string name);
        #region Get queries
        double GetValue(string name, long idx);
        double[] GetValues(long idx);
        double[] GetValues(string name); // every data colected for a parameter
        double[] GetValues(string name, long from, long to); // subset of data colected for a parameter
        /// <summary>
        /// from and to are sample indexes, not times. Use ITimePackage for time ranges.
        /// </summary>
        Dictionary<string, double[]> GetValues(long from, long to); // pack properties and values collected for range (from, to)
        /// <summary>
        /// Extracts parameter values for specific sampling range of time
        /// </summary>
        /// <remarks>
        /// Sample collection are uniform/similar for a given parameter
        /// Data collected range in between (from, to) values.
        /// </remarks>
        /// <param name="names">Array of parameter names</param>
        /// <param name="from">First uniform sample index</param>
        /// <param name="to">Last uniform sample index</param>
        Dictionary<string, double[]> GetValues(string[] names, long from, long to);
        Dictionary<string, double[]> GetValues(string[] names); // every data colected in table 
        /// <summary>
        /// Picks individual, possibly non-contiguous samples for every parameter.
        /// </summary>
        Dictionary<string, double[]> GetValues(long[] indexes);
        Dictionary<string, double[]> GetValues(string[] names, long[] indexes);
        Dictionary<string, double[]> Explode();
        /// <summary>
        /// Slices every parameter to the same sample index range and returns it as a package.
        /// </summary>
        IPackage GetPackage(long from, long to);
        #endregion
        #region Methods
        /// <summary>
        /// Copies package content out of Memory package-dependant scope
        /// </summary>
        Composite ToModel();
        #endregion
		/// <summary>
		/// Merges another package's content into this one.
		/// </summary>
		void Add(IPackage package);
		void Add(Composite model);
    }
}
