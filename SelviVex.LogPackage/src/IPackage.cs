using System;
using System.Collections.Generic;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Base log package
    /// </summary>
    public interface IPackage: IEnumerable<KeyValuePair<string, double[]>>, ICloneable, IDisposable
    {
        /// <summary>
        /// Package version
        /// </summary>
        int Version { get; }

        /// <summary>
        /// Package definition
        /// </summary>
        PackageDefinition Definition { get; }
        
        /// <summary>
        /// Total available samples
        /// </summary>
        long TotalSamples { get; }

        /// <summary>
        /// Complete package raw data
        /// </summary>
        byte[] RawData { get; }

        /// <summary>
        /// Checks if a variable exists in this package
        /// </summary>
        /// <param name="name">The name of the variable to look for</param>
        /// <returns></returns>
        bool Contains(String name);

        /// <summary>
        /// Gets a value from a specific position
        /// </summary>
        /// <param name="name">Variable name</param>
        /// <param name="idx">Position index</param>
        /// <returns></returns>
        double GetValue(String name, long idx);

        /// <summary>
        /// Gets all values in a specific position from all variables
        /// </summary>
        /// <param name="idx">Position index</param>
        /// <returns></returns>
        double[] GetValues(long idx);

        /// <summary>
        /// Gets all values for a specific variable
        /// </summary>
        /// <param name="name">Variable name</param>
        /// <returns></returns>
        double[] GetValues(String name);

        /// <summary>
        /// Gets a set of values for the given variable between the range defined in from and to parameters, including 
        /// the values at those positions
        /// </summary>
        /// <param name="name">Variable name</param>
        /// <param name="from">Start position</param>
        /// <param name="to">End position</param>
        /// <returns></returns>
        double[] GetValues(String name, long from, long to);

        /// <summary>
        /// Gets all values between the range defined in the from and to parameters, including values at those positions
        /// </summary>
        /// <param name="from">Start position</param>
        /// <param name="to">End position</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(long from, long to);

        /// <summary>
        /// Gets all values between the range defined in the from and to parameters, including values at those positions
        /// </summary>
        /// <param name="names">Variables names</param>
        /// <param name="from">Start position</param>
        /// <param name="to">End position</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(String[] names, long from, long to);

        /// <summary>
        /// Gets all values for the given variables
        /// </summary>
        /// <param name="names">Variables names</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(String[] names);

        /// <summary>
        /// Gets all sample values for the specified indexes
        /// </summary>
        /// <param name="indexes">Indexes for desired samples</param>
        /// <returns></returns>
        Dictionary<string, double[]> GetValues(long[] indexes);

        /// <summary>
        /// Gets all sample values for the specified names and indexes
        /// </summary>
        /// <param name="names">Desired variables names</param>
        /// <param name="indexes">Indexes for desired samples</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(String[] names, long[] indexes);

        /// <summary>
        /// Gets the package contents as a dictionary of values per variable
        /// </summary>
        /// <returns></returns>
        Dictionary<String, Double[]> Explode();

        /// <summary>
        /// Creates another package containing samples from a given range, including idx at 'from' and 'to' parameters
        /// </summary>
        /// <param name="from">Start position</param>
        /// <param name="to">End position</param>
        /// <returns></returns>
        IPackage GetPackage(long from, long to);

        /// <summary>
        /// Converts this package to a message model
        /// </summary>
        /// <returns></returns>
        Kernel.Message.Composite ToModel();

        /// <summary>
        /// Adds another package after this package
        /// </summary>
        /// <param name="package"></param>
        void Add(IPackage package);

        /// <summary>
        /// Adds the package contained in a message model after this package
        /// </summary>
        /// <param name="model"></param>
        void Add(Kernel.Message.Composite model);
    }
}
