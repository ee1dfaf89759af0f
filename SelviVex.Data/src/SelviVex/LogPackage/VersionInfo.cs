/*
 * Describes one version by code name, base version, UTC timestamp, user and description, and
 * raises PropertyChanged on each property set. Identity is the code name alone: Equals,
 * GetHashCode and CompareTo all use it, so two records with the same code name match whatever else
 * differs. ToString and Parse convert to and from a '$'-separated line in the order code name,
 * base version, timestamp, description, user.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;

using CommonUtilities.Misc;

namespace SelviVex.LogPackage
{
	[Serializable]
	public class VersionInfo : INotifyPropertyChanged, IComparable
	{
		string _codeName;
		string _baseVersion;
		DateTime _timestamp;
		string _user;
		string _description;
		public event PropertyChangedEventHandler PropertyChanged;

		#region Constructors

		private VersionInfo() { }

		public VersionInfo(string codeName)
		{
			this._codeName = codeName;
		}

		public VersionInfo(string codeName, string baseVersion, DateTime utcTimestamp, string user, string description) : this(codeName)
		{
			this._codeName = codeName;
			this._baseVersion = baseVersion;
			this._timestamp = utcTimestamp;
			this._user = user;
			this._description = description;
		}

		/// <summary>
		/// Stamps the current UTC time and leaves User null.
		/// </summary>
		public VersionInfo(string codeName, string baseVersion, string description) : this(codeName, baseVersion, DateTime.UtcNow, null, description) { }

		#endregion

		public string CodeName
		{
			get { return _codeName; }
			set { _codeName = value; OnPropertyChanged("CodeName"); }
		}
		public string BaseVersion
		{
			get { return _baseVersion; }
			// The change is announced under the name "Parent".
			set { _baseVersion = value; OnPropertyChanged("Parent"); }
		}
		public DateTime Timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; OnPropertyChanged("Timestamp"); }
		}
		public string User
		{
			get { return _user; }
			set { _user = value; OnPropertyChanged("User"); }
		}
		public string Description
		{
			get { return _description; }
			set { _description = value; OnPropertyChanged("Description"); }
		}

		protected void OnPropertyChanged(string name)
		{
			// Copied to a local so an unsubscribe between the null check and the call cannot leave
			// a null delegate.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(name));
			}
		}

		public static VersionInfo Parse(string values)
		{

			// The split makes at most five parts, so any '$' after the fourth separator stays in
			// the user field, and fewer than five parts makes the indexing throw. Here items[4] is
			// the user and items[3] the description, matching the order ToString writes.
			string[] items = values.Split(new char[] { '$' }, 5);   // $ no es un caracter utlizable en ningun idioma
			return new VersionInfo(items[0], items[1], DateTime.ParseExact(items[2], "yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind), items[4],items[3]);
		}

		public override string ToString()
		{
			// A null user or description is written as an empty string and parses back as empty,
			// not null.
			return string.Format("{0}${1}${2:yyyyMMddTHHmmssZ}${3}${4}", _codeName, _baseVersion, _timestamp, _description, _user);
		}

		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is VersionInfo)) return false;
			VersionInfo item = obj as VersionInfo;
			return this.CodeName.Equals(item.CodeName);
		}

		public override int GetHashCode()
		{
			return _codeName.GetHashCode(); ;
		}

		public static SortableMemberComparer<VersionInfo> GetSorter(string property, System.ComponentModel.ListSortDirection direction)
		{
			return new SortableMemberComparer<VersionInfo>(property, direction);
		}

		#region IComparable Members

		/// <summary>
		/// string.CompareTo compares by the current culture; a null or non-VersionInfo argument
		/// throws ArgumentException.
		/// </summary>
		public int CompareTo(object o)
		{
			if (o != null && o is VersionInfo)
			{
				VersionInfo vi = o as VersionInfo;
				return this._codeName.CompareTo(vi._codeName);
			}
			else throw new ArgumentException("otherVersion is not a VersionInfo");
		}

		#endregion
	}
}
