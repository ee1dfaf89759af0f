using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace SelviVex.Hmi
{
    /// <summary>
    /// Written from its caller (ConfigurationControl): the versions list's filter, kept as the shared
    /// preference ConfigurationControl/ConfigurationVersionsList.xml. Each change raises PropertyChanged.
    /// </summary>
    public class ConfCtrlPreferencesModel : INotifyPropertyChanged
    {
        private bool _showAllVersions;
        private DateRange _dateRange = DateRange.OneMonth;
        private DateTime _from;
        private DateTime _to;

        public event PropertyChangedEventHandler PropertyChanged;

        public static ConfCtrlPreferencesModel Default
        {
            get { return new ConfCtrlPreferencesModel(); }
        }

        public bool ShowAllVersions
        {
            get { return _showAllVersions; }
            set { _showAllVersions = value; OnPropertyChanged("ShowAllVersions"); }
        }

        public DateRange DateRange
        {
            get { return _dateRange; }
            set { _dateRange = value; OnPropertyChanged("DateRange"); }
        }

        public DateTime From
        {
            get { return _from; }
            set { _from = value; OnPropertyChanged("From"); }
        }

        public DateTime To
        {
            get { return _to; }
            set { _to = value; OnPropertyChanged("To"); }
        }

        public static ConfCtrlPreferencesModel Deserialize(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (ConfCtrlPreferencesModel)new XmlSerializer(typeof(ConfCtrlPreferencesModel)).Deserialize(reader);
            }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }
    }
}
