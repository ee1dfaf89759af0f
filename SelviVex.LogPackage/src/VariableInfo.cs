/*
 * A plain value type holding one variable's metadata as GetVariable reads it from the definition
 * XML.
 */
using System;

namespace SelviVex.LogPackage
{
    /// <summary>
    /// Manipulates information about variables
    /// </summary>
    public struct VariableInfo
    {
        public VariableInfo(String name)
        {
            Name = name;
            DataType = String.Empty;
            Units = String.Empty;
            EventLog = false;
            Log = false;
            Div = String.Empty;
            Display = false;
            // -1 means the variable has no known position; the name-only constructor gives this
            // for names that are not found.
            Position = -1;
        }

        public VariableInfo(String name, String dataType, String units, Boolean eventLog, Boolean log, String div, Boolean display, Int32 position)
        {
            Name = name;
            DataType = dataType;
            Units = units;
            EventLog = eventLog;
            Log = log;
            Div = div;
            Display = display;
            Position = position;
        }

        public string Name;
        public string DataType;
        public string Units;
        public bool EventLog;
        public bool Log;
        /// <summary>
        /// Raw div attribute text, such as "I|E" or a number, not the parsed divisor.
        /// </summary>
        public string Div;
        public bool Display;
        /// <summary>
        /// Encodes the 1-based field position × 100, plus the 1-based child index for matrix
        /// entries.
        /// </summary>
        public Int32 Position;
    }
}
