namespace SelviVex.LogPackage
{
    /// <summary>
    /// Option used to get a timestamp in a relative position around a timestamp
    /// </summary>
    public enum TimePeekOption
    {
        /// <summary>
        /// The value associated to the exact timestamp
        /// </summary>
        Exact,

        /// <summary>
        /// The value associated to the nearest timestamp in the package on the left of the target timestamp
        /// </summary>
        LeftNearest,

        /// <summary>
        /// The value associated to the nearest timestamp in the package on the right of the target timestamp
        /// </summary>
        RightNearest
    }
}
