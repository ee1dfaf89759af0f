/*
 * Adapts a RevisionInfo for the configuration list. It copies the five revision fields into
 * itself, shows the modified time in local time, and adds selection flags. Assigning BoundedObject
 * copies another revision's fields in place.
 */
using System;
using System.ComponentModel;
using SelviVex.Hmi.Compounds;
using SelviVex.Data.Entities;
using SelviVex.Hmi.Client;

namespace SelviVex.Hmi
{
	public class RevisionItem : RevisionInfo, IConfigurationItem
	{
		public RevisionItem(RevisionInfo info) : base(info.CodeName, info.ModelName, info.Revision, info.Modified, info.User)
		{
		}

		public DateTime ModifiedLocal
		{
			// Converted through the shared TimeClient on every read and never cached.
			get { return TimeClient.Instance.ToLocalTime(Modified); }
		}

		#region IConfigurationItem Members

		public INotifyPropertyChanged BoundedObject
		{
			get { return this; }
			set 
			{ 
				// A value that is not a RevisionInfo, null included, is ignored and leaves the
				// item unchanged.
				if(value is RevisionInfo)
				{
					RevisionInfo info = value as RevisionInfo;
					this.CodeName = info.CodeName;
					this.ModelName = info.ModelName;
					this.Modified = info.Modified;
					this.Revision = info.Revision;
					this.User = info.User;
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
