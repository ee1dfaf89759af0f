#region using

using System;

#endregion //using

namespace SelviVex.Hmi
{
    /// <summary>
    /// Represents metadata information stored in the first record of a Trend file
    /// </summary>
    public sealed class ExternalDataFileInfo
    {
        #region Public Fields
        /// <summary>
        /// A magic number that identifies a trend file
        /// </summary>
        public static readonly uint MagicNumber  = 0x2C0F0781;

        /// <summary>
        /// Time value denoting ISO epoch
        /// </summary>
        public static readonly DateTime IsoTime = new DateTime(1970, 1, 1);
        #endregion //Public Fields

        #region Private Members
        /// <summary>
        /// Every field can be changed through its setter, so one instance can be refilled after it
        /// is built instead of being recreated.
        /// </summary>
        private string _fileName;
        private uint _kindOfFile;
        private DateTime _initTime;
        private DateTime _endTime;
        private uint _scan;
        private string _source;
        private ushort _nTrends;
        private uint _nSamples;
        private uint _nTimestamps;
        /// <summary>
        /// Totals starts at zero here, and the parameterless constructor also passes zero for it.
        /// </summary>
        private int _totals = 0;

        #endregion //Private Members

        #region Constructors
        /// <summary>
        /// Creates a new instance of <see cref="ExternalDataFileInfo"/> 
        /// with the specified parameters
        /// </summary>
        /// <param name="fileName">Name of the file</param>
        /// <param name="kindOfFile">Kind of file</param>
        /// <param name="initTime">Initial time stamp</param>
        /// <param name="endTime">Final time stamp</param>
        /// <param name="scan">Data acquisition rate in milliseconds</param>
        /// <param name="source">Source of information from which data was derived</param>
        /// <param name="nTrends">Number of trends</param>
        /// <param name="nSamples">Number of samples</param>
        public ExternalDataFileInfo(string fileName,uint kindOfFile,DateTime initTime,
            DateTime endTime,uint scan,string source,ushort nTrends,uint nSamples,int totals)
        {
            // Values are stored exactly as given, with no checks. A null name or source, an end
            // time before the start time and a zero scan are all accepted.
            _fileName   = fileName;
            _kindOfFile = kindOfFile;
            _initTime   = initTime;
            _endTime    = endTime;
            _scan       = scan;
            _source     = source;
            _nTrends    = nTrends;
            _nSamples   = nSamples;
            _nTimestamps    = nSamples;
            _totals     = totals;
        }

        /// <summary>
        /// Creates an empty instance of a <see cref="ExternalDataFileInfo"/>
        /// </summary>
        public ExternalDataFileInfo() : 
            this(String.Empty,0,ExternalDataFileInfo.IsoTime,
                  ExternalDataFileInfo.IsoTime,0,String.Empty,0,0,0)
        {
        }
        #endregion //Constructors

        #region Public Properties
        
        #region GET & SET Properties
        /// <summary>
        /// The name of the resource file
        /// </summary>
        public string FileName 
        {
            get {return _fileName;}
            set {_fileName = value;}
        }

        /// <summary>
        /// Descriptor of the Kind of data file (trend, waveform)
        /// </summary>
        public uint KindOfFile 
        {
            get {return _kindOfFile;}
            set {_kindOfFile = value;}
        }

        /// <summary>
        /// Start timestamp for the trend series
        /// </summary>
        public DateTime InitTime 
        {
            get {
                return _initTime;
            }
            set {_initTime = value;}
        }

        /// <summary>
        /// End timestamp for the trend series
        /// </summary>
        public DateTime EndTime 
        {
            get {
                return _endTime;
            }
            set {_endTime = value;}
        }

        /// <summary>
        /// Data acquisition rate (in milliseconds)
        /// </summary>
        public UInt32 Scan 
        {
            get {return _scan;}
            set {_scan = value;}
        }

        /// <summary>
        /// Source of information passed to the data manager for acquisition process
        /// Usually in form IP or IP:Port
        /// </summary>
        public string Source 
        {
            get {return _source;}
            set {_source = value;}
        }
        
        /// <summary>
        /// Total number of trends
        /// </summary>
        public UInt16 TrendsCount 
        {
            get {return _nTrends;}
            set {_nTrends = value;}
        }
        
        /// <summary>
        /// Total number of samples per trend
        /// </summary>
        public UInt32 SamplesCount 
        {
            get {return _nSamples;}
            set {_nSamples = value;}
        }

        /// <summary>
        /// Total number of timestamps stored in the resource
        /// </summary>
        public UInt32 TimestampsCount 
        {
            get {return _nTimestamps;}
            set {_nTimestamps = value;}
        }

        /// <summary>
        /// Totals used to register an index
        /// </summary>
        public int Totals
        {
            get { return _totals; }
            set { _totals = value; }
        }
        
        #endregion //GET and SET Properties
        
        #endregion //Public Properties

        #region Public Members

        /// <summary>
        /// The summary is two lines joined by CRLF, with tab-separated fields. KindOfFile, Scan,
        /// TimestampsCount and Totals are left out of it.
        /// </summary>
        public override string ToString()
        {
            // Dates use the short date pattern and times the long time pattern of the current
            // culture, so the text differs by locale. A null name or source formats as empty text.
            string info = String.Format("File: {0}" +
                                        "\tSource:{1}" +
                                        "\tTime Span:{2} {3} to {4} {5}" +
                                        "\r\nTotal Trends: {6}" +
                                        "\tTotal Samples: {7}",
                                         _fileName,_source,
                                         _initTime.ToShortDateString(),
                                         _initTime.ToLongTimeString(),
                                         _endTime.ToShortDateString(),
                                         _endTime.ToLongTimeString(),
                                         _nTrends,_nSamples);
            return info;
        }
        #endregion //Public Members
    }
}
