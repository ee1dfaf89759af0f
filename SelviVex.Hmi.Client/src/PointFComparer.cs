/*
 * Compares PointF values for sorting by X, by Y, or by the sum X+Y, according to CompareType.
 * Compare is implemented explicitly, so it is reached only through an IComparer<PointF> reference,
 * such as one given to List.Sort.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SelviVex.Hmi.Client
{
    public class PointFComparer : IComparer<PointF>
    {
        public enum PointFCompareType { Bouth, ByX, ByY};
        /// <summary>
        /// A comparer built with the parameterless constructor compares by the sum.
        /// </summary>
        private PointFCompareType _type = PointFCompareType.Bouth;
        
        public PointFComparer() 
        { }

        public PointFComparer(PointFCompareType type)
        {
            _type = type;
        }

        public PointFCompareType CompareType
        {
            get { return _type; }
            set { _type = value; }
        }

        #region IComparer<PointF> Members

        int IComparer<PointF>.Compare(PointF o1, PointF o2)
        {
            PointF pt1 = o1;
            PointF pt2 = o2;

            switch (_type)
            { 
                case PointFCompareType.ByX:
                    // If either coordinate is NaN, both comparisons are false and the points count
                    // as equal.
                    if (pt1.X > pt2.X)
                        return 1;
                    if (pt1.X < pt2.X)
                        return -1;
                    return 0;
                case PointFCompareType.ByY:
                    if (pt1.Y > pt2.Y)
                        return 1;
                    if (pt1.Y < pt2.Y)
                        return -1;
                    return 0;
                case PointFCompareType.Bouth:
                    // Compares the sums only, so (1,3) and (2,2) are equal, and (0,5) sorts after
                    // (4,0).
                    if (pt1.X + pt1.Y > pt2.X + pt2.Y)
                        return 1;
                    if (pt1.X + pt1.Y < pt2.X + pt2.Y)
                        return -1;
                    return 0;
                // Reached only by enum values cast from other integers; such points are treated as
                // equal.
                default:
                    return 0;
            }
        }

        #endregion
    }
}
