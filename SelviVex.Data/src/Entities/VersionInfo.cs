using System;
using System.ComponentModel;
using System.Data.SQLite;
using CommonUtilities;
using CommonUtilities.Misc;

namespace SelviVex.Data.Entities {
    /// <summary>
    /// Represents version numbers <see cref="VersionInfo"/>
    /// </summary>
    [Serializable]
    public class VersionInfo: INotifyPropertyChanged, IComparable {
        private string _codeName;
        private string _baseVersion;
        private DateTime _timestamp;
        private string _user;
        private string _description;

        /// <summary>
        /// The setters raise this. The constructors and Parse do not.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Creates a version taking default parameters
        /// </summary>
        private VersionInfo() {}

        public VersionInfo(string codeName) {
            _codeName = codeName;
        }
        public VersionInfo(string codeName, string baseVersion, DateTime utcTimestamp, string user, string description) : this(codeName) {
            _codeName = codeName;
            _baseVersion = baseVersion;
            _timestamp = utcTimestamp;
            _user = user;
            _description = description;
        }

        /// <summary>
        /// Stamps the current UTC time and leaves the user null.
        /// </summary>
        public VersionInfo(string codeName, string baseVersion, string description): this(codeName, baseVersion, DateTime.UtcNow, null, description) { }

        /// <summary>
        /// Gets or sets the code name on a version dependency tree
        /// </summary>
        public string CodeName { get { return _codeName; } set { _codeName = value; OnPropertyChanged("CodeName"); } }

        /// <summary>
        /// Gets or sets the parent version code name
        /// </summary>
        /// <remarks>
        /// Parent version is the core or base Version from where 
        /// this object request stores (indexes, configurations, etc.) to be ready
        /// </remarks>
        public string BaseVersion { get { return _baseVersion; } set { _baseVersion = value; OnPropertyChanged("Parent"); } }

        /// <summary>
        /// Gets or sets the timestamp of creation this object (Version)
        /// </summary>
        public DateTime Timestamp { get { return _timestamp; } set { _timestamp = value; OnPropertyChanged("Timestamp"); } }

        /// <summary>
        /// Gets or sets the user/group that has created this initial Version to ownehrship tracking
        /// </summary>
        public string User { get { return _user; } set { _user = value; OnPropertyChanged("User"); } }

        /// <summary>
        /// Gets or sets the description about what is the version features, platform for what is built, etc.
        /// </summary>
        public string Description { get { return _description; } set { _description = value; OnPropertyChanged("Description"); } }

        // fire up a property as changed event
        protected void OnPropertyChanged(string name) { var handler = PropertyChanged; if (handler != null) handler(this, new PropertyChangedEventArgs(name)); }

        /// <summary>
        /// Converts from data repository values into object representation
        /// </summary>
        /// <param name="values">'$' separated code name, base version, timestamp, description and user</param>
        /// <returns>equivalent <see cref="VersionInfo"/>representation of data values string</returns>
        public static VersionInfo Parse(string values) {
            // The limit of 5 keeps any further '$' inside the user field, so only the user may
            // contain '$'. Fewer than five fields throws IndexOutOfRangeException.
            string[] parts = values.Split(new[] { '$' }, 5);
            string codeName = parts[0], baseVersion = parts[1];
            // Throws FormatException unless the text matches the pattern ToString writes, e.g.
            // 20240131T084500Z.
            DateTime timestamp = DateTime.ParseExact(parts[2], "yyyyMMddTHHmmssZ", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind);
            string description = parts[3];
            string user = parts[4];

            // Field 3 is the description and field 4 the user, the same order ToString writes.
            return new VersionInfo(codeName, baseVersion, timestamp, user, description);
        }

        public override string ToString() {
            // Seconds are the finest unit written, so milliseconds are lost on a round trip
            // through Parse. A null base version, description or user comes back as an empty
            // string.
            return String.Format("{0}${1}${2:yyyyMMddTHHmmssZ}${3}${4}", _codeName, _baseVersion, _timestamp, _description, _user);
        }

        public override bool Equals(object obj) {
            VersionInfo version;

            if (obj == null || !(obj is VersionInfo))
                return false;

            version = obj as VersionInfo;

            // Identity is the code name alone. Two versions with different timestamps or
            // descriptions are equal if their code names match.
            return CodeName.Equals(version.CodeName);
        }

        public override int GetHashCode() {
            // Hashes the same field Equals compares, so equal versions land in the same hash
            // bucket.
            return _codeName.GetHashCode();
        }

        /// <summary>
        /// Returns a member sorter for <see cref="VersionInfo"/> data type
        /// </summary>
        public static SortableMemberComparer<VersionInfo> GetSorter(string property, ListSortDirection direction) {
            return new SortableMemberComparer<VersionInfo>(property, direction);
        }

        #region IComparable Members

        public int CompareTo(object o) {
            if (o != null && o is VersionInfo) {
                var comp = o as VersionInfo;
                // Orders by code name only, with the culture-sensitive string comparison.
                return _codeName.CompareTo(comp._codeName);
            } else
                throw new ArgumentException("otherVersion is not a VersionInfo");
        }

        #endregion
    }
}
