using System;

namespace SelviVex.Widgets.Data
{
    public enum AxisType
    {
        Linear,
        Ordinal,
        Date,
        LinearAsOrdinal,
        DateAsOrdinal
    }

    /// <summary>
    /// Listed from smaller to larger types, with each signed type before its unsigned form.
    /// </summary>
    public enum NumericType
    {
        Short,
        UShort,
        Integer,
        UInteger,
        Long,
        ULong,
        Single,
        Double,
        /// <summary>An int, as Integer.</summary>
        Int,
        /// <summary>A long of 0 or more.</summary>
        LongPositive,
        /// <summary>An unsigned int shown in hexadecimal (Format "X").</summary>
        Hexadecimal
    }
    /// <summary>
    /// Read-only indexed sequence of doubles; the indexer has no setter, and Count gives the number
    /// of items.
    /// </summary>
    public interface ISerie
    {
        /// <summary>
        /// Indice de la Matris
        /// </summary>
        double this[int index]
        {
            get;
        }
        int Count { get; }
    }
}
