/*
 * Holds a model revision record (code name, model name, revision number, modification time and
 * user). It notifies binding listeners when a property changes and round-trips through a
 * '$'-separated text form. Parse splits such text into five fields, and ToString writes them back
 * in the same order. Equals, GetHashCode and CompareTo rest only on code name, model name and
 * revision, so records that differ only in time or user count as the same. GetSorter supplies a
 * property-based comparer for sorting lists.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using CommonUtilities.Misc;

namespace SelviVex.Data.Entities
{
	/// <summary>
	/// 机型信息类
	/// </summary>
	[Serializable]
	public class RevisionInfo : INotifyPropertyChanged, IComparable
	{
		#region 事件
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region 属性

		#region Revision
		private int _revision;
		/// <summary>
		/// 版本
		/// </summary>
		public int Revision
		{
			get { return _revision; }
			set
			{
				// Each setter writes the field and raises PropertyChanged only when the value
				// actually differs, so assigning the same value again is silent.
				if (_revision != value)
				{
					_revision = value;
					OnPropertyChanged("Revision");
				}
			}
		}
		#endregion

		#region ModelName
		private string _modelName;
		/// <summary>
		/// 机型
		/// </summary>
		public string ModelName
		{
			get { return _modelName; }
			set
			{
				if (_modelName != value)
				{
					_modelName = value;
					OnPropertyChanged("ModelName");
				}
			}
		}
		#endregion

		#region CodeName
		private string _codeName;
		/// <summary>
		///　代码
		/// </summary>
		public string CodeName
		{
			get { return _codeName; }
			set
			{
				if (_codeName != value)
				{
					_codeName = value;
					OnPropertyChanged("CodeName");
				}
			}
		}
		#endregion

		#region Modified
		private DateTime _modified;
		/// <summary>
		/// 最终修改时间
		/// </summary>
		public DateTime Modified
		{
			get { return _modified; }
			set
			{
				if (_modified != value)
				{
					_modified = value;
					OnPropertyChanged("Modified");
				}
			}
		}
		#endregion

		#region User
		private string _user;
		/// <summary>
		/// 唯一配置文件生成者
		/// </summary>
		public string User
		{
			get { return _user; }
			set
			{
				if (_user != value)
				{
					_user = value;
					OnPropertyChanged("User");
				}
			}
		}
		#endregion
		#endregion

		#region 方法

		/// <summary>
		/// Leaves every field at its default and can only be called from inside the class.
		/// </summary>
		private RevisionInfo() { }

		/// <summary>
		/// Chains down with DateTime.MinValue as the modification time and a null user.
		/// </summary>
		public RevisionInfo(string codeName, string modelName, int rev)
			: this(codeName, modelName, rev, DateTime.MinValue) { }

		public RevisionInfo(string codeName, string modelName, int rev, DateTime modified)
			: this(codeName, modelName, rev, modified, null) { }

		/// <summary>
		/// Assigns the backing fields directly, so construction raises no PropertyChanged events.
		/// </summary>
		public RevisionInfo(string codeName, string modelName, int rev, DateTime modified, string user)
		{
			_codeName = codeName;
			_modelName = modelName;
			_revision = rev;
			_modified = modified;
			_user = user;
		}

		#region OnPropertyChanged
		protected void OnPropertyChanged(string name)
		{
			// Copying to a local keeps a handler that unsubscribes between the check and the call
			// from causing a null invocation.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region 解析字符串
		/// <summary>
		/// 解析字符串
		/// </summary>
		public static RevisionInfo Parse(string values)
		{
			// The limit of 5 keeps any further '$' inside the user field, and input with fewer
			// than five fields fails at the index reads below. The time must match the compact
			// pattern exactly. The revision may carry leading zeros. A '+' in the model name
			// becomes '.', so "A+B" is read as "A.B".
			string[] node = values.Split(new char[] { '$' }, 5);
			// CodeName
			string codeName = node[0];
			// Date
			DateTime modified = DateTime.ParseExact(node[1], "yyyyMMddTHHmmssZ", System.Globalization.CultureInfo.InvariantCulture,
				DateTimeStyles.RoundtripKind);
			// Revision
			int rev = Convert.ToInt32(node[2]);
			//机型
			string model = node[3].Replace('+', '.');
			//user
			string user = node[4];
			// create instance
			return new RevisionInfo(codeName, model, rev, modified, user);
		}
		#endregion

		#region 重写ToString
		/// <summary>
		/// 重写ToString
		/// </summary>
		public override string ToString()
		{
			// Pads the revision to at least four digits, so 7 is written as 0007, which Parse
			// reads back as 7; the model name is written as it stands.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{0}${1:yyyyMMddTHHmmssZ}${2:0000}${3}${4}", _codeName, _modified, _revision, _modelName, _user);
		}
		#endregion

		#region 重写Equals
		/// <summary>
		/// 重写Equals
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || !(obj is RevisionInfo)) return false;
			RevisionInfo info2 = obj as RevisionInfo;

			// Modified and User take no part in equality.
			if ((CodeName.Equals(info2.CodeName))
				&& (ModelName.Equals(info2.ModelName))
				&& (Revision.Equals(info2.Revision))
				)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region 重写标识函数
		/// <summary>
		/// 重写标识函数
		/// </summary>
		public override int GetHashCode()
		{
			// XORs the same three fields that Equals compares, so equal records get equal hash
			// codes.
			return _codeName.GetHashCode() ^ _modelName.GetHashCode() ^ _revision.GetHashCode();
		}
		#endregion

		#region GetSorter
		/// <summary>
		/// GetSorter
		/// </summary>
		public static SortableMemberComparer<RevisionInfo> GetSorter(string property, ListSortDirection direction)
		{
			// Builds a new comparer on each call from the property name and sort direction.
			return new SortableMemberComparer<RevisionInfo>(property, direction);
		}
		#endregion

		#region CompareTo
		public int CompareTo(object o)
		{
			if (o != null && o is RevisionInfo)
			{
				RevisionInfo other = o as RevisionInfo;
				// Orders by code name, then model name, then revision number, the same fields
				// Equals uses, so CompareTo returns 0 exactly for equal records.
				int result = _codeName.CompareTo(other._codeName);
				if (result == 0)
				{
					result = _modelName.CompareTo(other._modelName);
					if (result == 0)
					{
						result = _revision.CompareTo(other._revision);
					}
				}
				return result;
			}
			else
			{
				// A null or a non-RevisionInfo argument throws instead of sorting first or last.
				throw new ArgumentException("otherVersion is not a VersionInfo");
			}
		}
		#endregion

		#endregion
	}
}
