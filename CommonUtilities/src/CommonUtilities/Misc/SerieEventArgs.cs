using System;

namespace CommonUtilities.Misc {
    /// <summary>
    /// Provide the values for a serie data update event
    /// </summary>
    public class SerieEventArgs : EventArgs {
        /// <summary>
        /// Both fields are set once in the constructor, so every handler sees the values as raised.
        /// Subclasses can read them directly.
        /// </summary>
        protected readonly double _value;
        protected readonly int _index;
        /// <summary>
        /// Constructor
        /// </summary>
        public SerieEventArgs(int index, double value) {
            _index = index;
            _value = value;
        }

        /// <summary>
        /// Get the index of the data
        /// within the series
        /// </summary>
        public int Index { 
            get { 
                return _index; 
            } 
        }

        /// <summary>
        /// Get the raw data value 
        /// from the series
        /// </summary>
        public double Value { 
            get { 
                return _value; 
            } 
        }
    }
}
