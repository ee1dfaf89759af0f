using System;

namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// Event data for a heat: the header of the heat's sheet plus where and how large the
    /// triggering element was, so a handler can place details or a pop-up next to it.
    /// </summary>
    public class CustomHeatEventArgs : EventArgs
    {
        private HeatSheetHeader _hsh;
        /// <summary>
        /// The field names show the position is held in client coordinates, as from PointToClient,
        /// so handlers should treat it as relative to a control rather than the screen.
        /// </summary>
        private int _pointToClientX;
        private int _pointToClientY;
        private int _width;
        private int _height;

        /// <summary>
        /// Gets or sets the HSH.
        /// </summary>
        /// <value>The HSH.</value>
        public HeatSheetHeader heatHeader
        {
            get { return _hsh; }
            set { _hsh = value; }
        }

        /// <summary>
        /// Gets or sets the position X.
        /// </summary>
        /// <value>The position X.</value>
        public int PositionX
        {
            get { return _pointToClientX; }
            set { _pointToClientX = value; }
        }

        /// <summary>
        /// Gets or sets the position Y.
        /// </summary>
        /// <value>The position Y.</value>
        public int PositionY
        {
            get { return _pointToClientY; }
            set { _pointToClientY = value; }
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomHeatEventArgs"/> class.
        /// </summary>
        /// <param name="hsh">The HSH.</param>
        public CustomHeatEventArgs(HeatSheetHeader hsh)
        {
            // Position and size default to zero here, so a handler cannot tell "at the origin with
            // no size" from "not set".
            _hsh = hsh;
            _pointToClientX = 0;
            _pointToClientY = 0;
            _height = 0;
            _width = 0;
        }

        public CustomHeatEventArgs()
        {
            // The heat header may be null after this constructor until a caller sets heatHeader,
            // so handlers should check it first.
            _hsh = null;
            _pointToClientX = 0;
            _pointToClientY = 0;
            _width = 0;
            _height = 0;
        }


        public CustomHeatEventArgs(HeatSheetHeader hsh, int positionX, int positionY, int width, int height)
        {
            _hsh = hsh;
            _pointToClientX = positionX;
            _pointToClientY = positionY;
            _width = width;
            _height = height;

        }

    }
}
