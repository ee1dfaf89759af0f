/*
 * Holds one regulator profile as a mutable value: an identifying number, a name and a description,
 * ten integer settings in all counting the number, and a validity flag. Every property simply
 * reads or writes its backing field, and only Description changes what it returns.
 */
namespace SelviVex.Hmi.Compounds
{
    /// <summary>
    /// As a struct it is copied on assignment, so changing a copy leaves the original unchanged; a
    /// default instance has all integers zero, both strings null and Valid false.
    /// </summary>
    public struct RegulatorProfileValues
    {
        private int _number;
        private string _name;
        private string _description;
        private int _shaper;
        private int _caveIn;
        private int _autoLower;
        private int _ramps;
        private int _ncc;
        private int _integral;
        private int _extLoop;
        private int _filters;
        private int _advancedControl;
        private bool _valid;

        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get 
            {
                // A null description comes back as string.Empty. Name has no such guard, so it
                // returns null on a default instance.
                return string.IsNullOrEmpty(_description) ? string.Empty : _description; 
            }
            set { _description = value; }
        }

        public int Shaper
        {
            get { return _shaper; }
            set { _shaper = value; }
        }

        public int CaveIn
        {
            get { return _caveIn; }
            set { _caveIn = value; }
        }

        public int AutoLower
        {
            get { return _autoLower; }
            set { _autoLower = value; }
        }

        public int Ramps
        {
            get { return _ramps; }
            set { _ramps = value; }
        }

        public int Ncc
        {
            get { return _ncc; }
            set { _ncc = value; }
        }

        public int Integral
        {
            get { return _integral; }
            set { _integral = value; }
        }

        public int ExtLoop
        {
            get { return _extLoop; }
            set { _extLoop = value; }
        }

        public int Filters
        {
            get { return _filters; }
            set { _filters = value; }
        }

        public int AdvancedControl
        {
            get { return _advancedControl; }
            set { _advancedControl = value; }
        }

        /// <summary>
        /// Only a caller sets this flag; nothing in the struct checks the other fields to derive
        /// it.
        /// </summary>
        public bool Valid
        {
            get { return _valid; }
            set { _valid = value; }
        }
    }
}
