/*
 * Adapts a VersionInfo for the configuration list. It copies the code name, base version,
 * timestamp, user and description into itself, shows the timestamp in local time, and adds
 * selection flags. Assigning BoundedObject copies another version's fields in place.
 */
using System;
using System.ComponentModel;
using SelviVex.Hmi.Compounds;
using SelviVex.LogPackage;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
	public class VersionItem : VersionInfo, IConfigurationItem
	{
		public VersionItem(VersionInfo info) : base(info.CodeName, info.BaseVersion, info.Timestamp, info.User, info.Description)
		{
		}

        public DateTime TimestampLocal
        {
            // Converted through the shared TimeClient on every read and never cached.
            get { return TimeClient.Instance.ToLocalTime(Timestamp); }
        }

		#region IConfigurationItem Members

		public INotifyPropertyChanged BoundedObject
		{
			get { return this; }
			set 
			{ 
				// A value that is not a VersionInfo, null included, is ignored and leaves the item
				// unchanged.
				if(value is VersionInfo)
				{
					VersionInfo info = value as VersionInfo;
					this.CodeName = info.CodeName;
					this.BaseVersion = info.BaseVersion;
					this.Timestamp = info.Timestamp;
					this.User = info.User;
					this.Description = info.Description;
				}
			}
		}

		/// <summary>
		/// Both selection flags are plain fields, and their setters raise no change notification
		/// here.
		/// </summary>
		private bool _isSeleccionable;
		public bool IsSelectionable
		{
			get { return _isSeleccionable; }
			set { _isSeleccionable = value; }
		}

		private bool _isSelected;
		public bool IsSelected
		{
			get { return _isSelected; }
			set { _isSelected = value; }
		}

		#endregion
	}
}
