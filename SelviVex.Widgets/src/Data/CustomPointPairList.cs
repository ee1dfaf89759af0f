using System;
using ZedGraph;

namespace SelviVex.Widgets.Data
{
    /// <summary>
    /// Chart points read from series (written from its callers): point i is (SerieX[i], SerieY[i],
    /// SerieZ[i]); without an X serie X is the index, without a Z serie Z is 0. Count is the shortest
    /// serie.
    /// </summary>
    public class CustomPointPairList : IPointList
    {
        public CustomPointPairList(ISerie x, ISerie y) : this(x, y, null) { }

        public CustomPointPairList(ISerie x, ISerie y, ISerie z)
        {
            SerieX = x;
            SerieY = y;
            SerieZ = z;
        }

        public ISerie SerieX { get; private set; }
        public ISerie SerieY { get; private set; }
        public ISerie SerieZ { get; private set; }

        public int Count
        {
            get
            {
                int n = SerieY == null ? 0 : SerieY.Count;
                if (SerieX != null) n = Math.Min(n, SerieX.Count);
                if (SerieZ != null) n = Math.Min(n, SerieZ.Count);
                return n;
            }
        }

        public PointPair this[int index]
        {
            get
            {
                return new PointPair(SerieX == null ? index : SerieX[index], SerieY[index], SerieZ == null ? 0 : SerieZ[index]);
            }
        }

        public object Clone()
        {
            return new CustomPointPairList(SerieX, SerieY, SerieZ);
        }
    }
}
