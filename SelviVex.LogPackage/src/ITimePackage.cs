using System;
using System.Collections.Generic;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Interface for packages with timestamp
    /// </summary>
    public interface ITimePackage: IPackage
    {
        /// <summary>
        /// Timestamps array
        /// </summary>
        DateTime[] Timestamps { get; }

        /// <summary>
        /// Returns the most recent values according to the timestamp specified
        /// </summary>
        /// <param name="timestamp">Timestamp to use as reference</param>
        /// <returns></returns>
        double[] GetValues(DateTime timestamp);

        /// <summary>
        /// Returns the most recent values according to the timestamp specified
        /// </summary>
        /// <param name="timestamp">Timestamp to use as reference</param>
        /// <param name="opt">Timestamp peek option to use. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'to'); NearestRight: oldest possible value (found in the package, after 'from')</param>
        /// <returns></returns>
        double[] GetValues(DateTime timestamp, TimePeekOption opt);

        /// <summary>
        /// Gets the array of values of the specific variable between two timestamps range
        /// </summary>
        /// <param name="name">Variable name</param>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <returns></returns>
        double[] GetValues(String name, DateTime from, DateTime to);

        /// <summary>
        /// Gets the array of values of the specific variable between two timestamps range
        /// </summary>
        /// <param name="name">Variable name</param>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <param name="optFrom">Timestamp peek option when taking 'from' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'from'); NearestRight: oldest possible value (found in the package, after 'from')</param>
        /// <param name="optTo">Timestamp peek option when taking 'to' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'to'); NearestRight: oldest possible value (found in the package, after 'to')</param>
        /// <returns></returns>
        double[] GetValues(String name, DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);

        /// <summary>
        /// Gets all values between the range defined in the from and to parameters, including values at those timestamps
        /// </summary>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(DateTime from, DateTime to);

        /// <summary>
        /// Gets all values between the range defined in the from and to parameters, including values at those timestamps
        /// </summary>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <param name="optFrom">Timestamp peek option when taking 'from' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'from'); NearestRight: oldest possible value (found in the package, after 'from')</param>
        /// <param name="optTo">Timestamp peek option when taking 'to' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'to'); NearestRight: oldest possible value (found in the package, after 'to')</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);

        /// <summary>
        /// Creates another package containing samples from a given range, including timestamps at 'from' and 'to' parameters
        /// </summary>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <returns></returns>
        ITimePackage GetPackage(DateTime from, DateTime to);

        /// <summary>
        /// Creates another package containing samples from a given range, including timestamps at 'from' and 'to' parameters
        /// </summary>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <param name="optFrom">Timestamp peek option when taking 'from' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'from'); NearestRight: oldest possible value (found in the package, after 'from')</param>
        /// <param name="optTo">Timestamp peek option when taking 'to' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'to'); NearestRight: oldest possible value (found in the package, after 'to')</param>
        /// <returns></returns>
        ITimePackage GetPackage(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);

        /// <summary>
        /// Gets all values between the range defined in the from and to parameters, including values at those timestamps
        /// </summary>
        /// <param name="names">Variables names</param>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(String[] names, DateTime from, DateTime to);

        /// <summary>
        /// Gets all values between the range defined in the from and to parameters, including values at those timestamps
        /// </summary>
        /// <param name="names">Variables names</param>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <param name="optFrom">Timestamp peek option when taking 'from' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'from'); NearestRight: oldest possible value (found in the package, after 'from')</param>
        /// <param name="optTo">Timestamp peek option when taking 'to' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'to'); NearestRight: oldest possible value (found in the package, after 'to')</param>
        /// <returns></returns>
        Dictionary<String, Double[]> GetValues(String[] names, DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);

        /// <summary>
        /// Gets an array of timestamps associated to the data between two given indexes
        /// </summary>
        /// <param name="from">Start position</param>
        /// <param name="to">End position</param>
        /// <returns></returns>
        DateTime[] GetTimestamps(long from, long to);

        /// <summary>
        /// Gets an array of timestamps associated to the data between two given timestamps
        /// </summary>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <returns></returns>
        DateTime[] GetTimestamps(DateTime from, DateTime to);

        /// <summary>
        /// Gets an array of timestamps associated to the data between two given timestamps
        /// </summary>
        /// <param name="from">Start timestamp</param>
        /// <param name="to">End timestamp</param>
        /// <param name="optFrom">Timestamp peek option when taking 'from' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'from'); NearestRight: oldest possible value (found in the package, after 'from')</param>
        /// <param name="optTo">Timestamp peek option when taking 'to' value. Exact: only the same exact timestamp value; NearestLeft: most recent possible value
        /// (found in the package, before 'to'); NearestRight: oldest possible value (found in the package, after 'to')</param>
        /// <returns></returns>
        DateTime[] GetTimestamps(DateTime from, DateTime to, TimePeekOption optFrom, TimePeekOption optTo);

        /// <summary>
        /// Gets an associated timestamp for a given index
        /// </summary>
        /// <param name="idx">Sample position</param>
        /// <returns></returns>
        DateTime GetTimestamp(long idx);

        /// <summary>
        /// Converts this package to a message model
        /// </summary>
        /// <returns></returns>
        new Kernel.Message.Composite ToModel();

        /// <summary>
        /// Adds another package after this package
        /// </summary>
        /// <param name="pack"></param>
        void Add(ITimePackage pack);
    }
}
