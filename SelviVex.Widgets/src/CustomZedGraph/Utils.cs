using SelviVex.Widgets.Data;
using ZedGraph;

namespace SelviVex.Widgets.CustomZedGraph
{
    /// <summary>
    /// Helpers for converting between points and a square bin matrix, and for Gaussian-smoothing Z
    /// values.
    /// </summary>
    public static class Utils
    {
        #region Global Methods

        /// <summary> PointPairListToMatrix
        /// Convert a PointPairList into a 2D matrix, treating Z values as values for each bin. Empty bins get a zero value.
        /// The x coordinates are the bins in the x dimension, the y coordinates are the bins in the y dimension.
        /// </summary> 
        /// <param name="ppl">PointPairList</param>
        /// <param name="min">minimum value for the x- and y-axes</param>
        /// <param name="max">maximum value for the x- and y-axes</param>
        /// <param name="nBins">Total amount of times in both axes to split up space.</param>
        /// <returns>2D-array containing the z-values</returns>
        public static double[,] PointPairListToMatrix(IPointList ppl, double min, double max, int nBins)
        {
            return PointPairListToMatrix(ppl, min, max, min, max, nBins);
        }

        /// <summary> PointPairListToMatrix
        /// Convert a PointPairList into a 2D matrix, treating Z values as values for each bin. Empty bins get a zero value.
        /// The x coordinates are the bins in the x dimension, the y coordinates are the bins in the y dimension.
        /// </summary> 
        /// <param name="ppl">PointPairList</param>
        /// <param name="min">minimum value for the x- and y-axes</param>
        /// <param name="max">maximum value for the x- and y-axes</param>
        /// <param name="nBins">Total amount of times in both axes to split up space.</param>
        /// <returns>2D-array containing the z-values</returns>
        public static double[,] PointPairListToMatrix(IPointList ppl, double x_min, double x_max, double y_min, double y_max, int nBins)
        {
            // The matrix is indexed [x, y], and unset cells stay 0.
            double[,] m = new double[nBins, nBins];
            double x_binFactor, y_binFactor;
            int x_bin_idx = 0, y_bin_idx = 0;

            x_binFactor = nBins / (x_max - x_min);
            y_binFactor = nBins / (y_max - y_min);

            for(int i = 0; i < ppl.Count; i++) {
                PointPair item = ppl[i];

                // Adding 0.5 rounds to the nearest bin index instead of truncating; out-of-range
                // values clamp to the edge bins.
                x_bin_idx = (int) (x_binFactor * (item.X - x_min) + 0.5);
                if(x_bin_idx < 0) x_bin_idx = 0;
                else if(x_bin_idx >= nBins) x_bin_idx = nBins - 1;
                y_bin_idx = (int) (y_binFactor * (item.Y - y_min) + 0.5);
                if(y_bin_idx < 0) y_bin_idx = 0;
                else if(y_bin_idx >= nBins) y_bin_idx = nBins - 1;

                // When several points fall into the same cell, the last one wins; values are not
                // summed.
                m[x_bin_idx, y_bin_idx] = item.Z;
            }

            return m;
        }

        /// <summary>
        /// MatrixToPointPairList
        /// Convert a 2D matrix into a PointPairList, by creating a point for each cell in the matrix. 
        /// </summary>
        /// <param name="m">matrix</param>
        /// <param name="min">minimum value for the x- and y-axes</param>
        /// <param name="max">maximum value for the x- and y-axes</param>
        /// <param name="nBins">Total amount of times in both axes to split up space.</param>
        /// <returns>PointPairList containing the values from the matrix</returns>
        public static PointPairList MatrixToPointPairList(double[,] m, double min, double max, int nBins)
        {
            return MatrixToPointPairList(m, min, max, min, max, nBins);
        }

        /// <summary>
        /// MatrixToPointPairList
        /// Convert a 2D matrix into a PointPairList, by creating a point for each cell in the matrix. 
        /// </summary>
        /// <param name="m">matrix</param>
        /// <param name="min">minimum value for the x- and y-axes</param>
        /// <param name="max">maximum value for the x- and y-axes</param>
        /// <param name="nBins">Total amount of times in both axes to split up space.</param>
        /// <returns>PointPairList containing the values from the matrix</returns>
        public static PointPairList MatrixToPointPairList(double[,] m, double x_min, double x_max, double y_min, double y_max, int nBins)
        {
            PointPairList ppl = new PointPairList();
            double x_binFactor, y_binFactor, x, y;
            int bin_x_idx = 0, bin_y_idx = 0;

            //Create an offset between the numbers for the ticks/bins, because it is a bit more work to add them manually
            x_binFactor = (x_max - x_min) / nBins;
            y_binFactor = (y_max - y_min) / nBins;

            //make nbins along x_avis
            for(bin_x_idx = 0; bin_x_idx < nBins; bin_x_idx++) {
                //make nbins along y_axis
                for(bin_y_idx = 0; bin_y_idx < nBins; bin_y_idx++) {
                    //calculate where on the axis it needs to be placed
                    x = x_min + bin_x_idx * x_binFactor;
                    // Each cell is placed at x_min + index*width, so the last cell sits one bin
                    // width below max.
                    y = y_min + bin_y_idx * y_binFactor;

                    //add it into the list
                    ppl.Add(x, y, m[bin_x_idx, bin_y_idx]);
                }
            }
            return ppl;
        }

        public static CustomPointPairList GaussianBlur(CustomPointPairList ppl, double x_min, double x_max, double y_min, double y_max, int nBins)
        {
            //Make sure the PointPairList is first converted into z-values that are binned
            double[,] m = PointPairListToMatrix(ppl, x_min, x_max, y_min, y_max, nBins);

            //use a gaussian blur to smooth out the edges of the z-data
            double[,] m_blurred = GaussianBlur(m);

            //convert the filtered z-data back into an appropriate format for drawing into the bins.
            IPointList newppl =  MatrixToPointPairList(m_blurred, x_min, x_max, y_min, y_max, nBins);

            //ugly thing I have to do right now, because z-value Serie in CustomPointPairList is not meant to be changed.
            Serie x = new Serie("x", newppl.Count);
            // Each Serie is sized exactly to the point count, so no trimming happens while
            // filling.
            Serie y = new Serie("y", newppl.Count);
            Serie z = new Serie("z", newppl.Count);
            //put the points back into a CustomPointPairList
            for(int i = 0; i < newppl.Count; i++) {
                PointPair point = newppl[i];
                x.Add(point.X);
                y.Add(point.Y);
                z.Add(point.Z);
            }
            //Done.
            return new CustomPointPairList(x, y, z);
        }

        public static IPointList GaussianBlur(IPointList ppl, double x_min, double x_max, double y_min, double y_max, int nBins)
        {
            //Make sure the PointPairList is first converted into z-values that are binned
            double[,] m = PointPairListToMatrix(ppl, x_min, x_max, y_min, y_max, nBins);

            //use a gaussian blur to smooth out the edges of the z-data
            double[,] m_blurred = GaussianBlur(m);

            //convert the filtered z-data back into an appropriate format for drawing into the bins.
            return MatrixToPointPairList(m_blurred, x_min, x_max, y_min, y_max, nBins);
        }

        public static PointPairList GaussianBlur(IPointList ppl, double min, double max, int nBins)
        {
            //Make sure the PointPairList is first converted into z-values that are binned
            double[,] m = PointPairListToMatrix(ppl, min, max, nBins);

            //use a gaussian blur to smooth out the edges of the z-data
            double[,] m_blurred = GaussianBlur(m);

            //convert the filtered z-data back into an appropriate format for drawing into the bins.
            return MatrixToPointPairList(m_blurred, min, max, nBins);
        }

        /// <summary>
        /// GaussianBlur
        /// Function to apply a gaussian blur to 2D data. Uses a 9x9 gaussian kernel to 
        /// convolve the gaussian blur with the 2D data.
        /// </summary>
        /// <param name="m">2D data</param>
        /// <returns>2D data that is gaussian blurred</returns>
        public static double[,] GaussianBlur(double[,] m)
        {
            //create gaussian kernel
            double[] gauss2d = { 0.008488, 0.038078, 0.111165, 0.211357, 0.261824, 0.211357, 0.111165, 0.038078, 0.008488 };

            //convolve 2d data with a gaussian blur to smoothen out the edges (and remove high frequency noise I guess)
            //This process blurs both along the x and the y dimension
            double[,] m_blurred = ConvolveGauss2D(m, gauss2d);

            // The kernel weights add up to about 1, so the overall level is kept in the interior.
            return m_blurred;
        }


        /// <summary>
        /// ConvolveGauss2D
        /// Convolves 2D data along both the x-dimension and the y-dimension
        /// </summary>
        /// <param name="m">2D data</param>
        /// <param name="gauss">Gaussian kernel</param>
        /// <returns>New 2D data convolved with gaussian kernel</returns>
        public static double[,] ConvolveGauss2D(double[,] m, double[] gauss)
        {
            //parameters for the for-loops (looping over x and y dimension)
            int i, j, k;
            //set the kernel size for easy use in the code
            int g = gauss.Length;
            //set the kernel center for easy use in the code
            int z = g / 2;
            //kz_idx is used to make sure the for-loop wraps around nicely 
            int kz_idx;
            //create new matrix that gets filled after the convolving process is done
            double[,] m_filtered = new double[m.GetLength(0), m.GetLength(1)];
            //create new matrix that gets the filtered data so we can pass it to the next loop (for y)
            
            double[,] m_firstvector = new double[m.GetLength(0), m.GetLength(1)];
            //i/j row/col counter for 2d-wise iterating along dimension and length 

            //convolving along the x-dimensions
            for(j = 0; j < m.GetLength(0); j++) {
                // This pass filters every row, but only columns at least z cells from the edges. The
                // result keeps a border of width z, which is 4 for the 9-wide kernel, at 0, and a
                // matrix smaller than the kernel comes back all zeros.
                for(i = z; i < (m.GetLength(1) - z); i++) {
                    kz_idx = i - z;
                    m_firstvector[j, i] = 0;
                    for(k = 0; k < g; k++) {
                        m_firstvector[j, i] += m[j, kz_idx + k] * gauss[k];
                    }
                }
            }
            //convolving along the y-dimensions
            for(i = z; i < (m.GetLength(1) - z); i++) {
                // The second pass reads the first pass's output, which makes the 2D blur
                // separable. Its input edge columns are 0, and the pass covers the same interior only.
                for(j = z; j < (m.GetLength(0) - z); j++) {
                    kz_idx = j - z;
                    m_filtered[j, i] = 0;
                    for(k = 0; k < g; k++) {
                        m_filtered[j, i] += m_firstvector[kz_idx + k, i] * gauss[k];
                    }
                }
            }
            return m_filtered;
        }

        #endregion
    }

}
