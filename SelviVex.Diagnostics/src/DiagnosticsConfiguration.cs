namespace SelviVex.Diagnostics
{
    /// <summary>
    /// Diagnostics configuration class.
    /// </summary>
    public class DiagnosticsConfiguration
    {
        #region Fields

        /// <summary>
        /// Show only loggings that have the same level priority.
        /// </summary>
        private static bool _displayFatal = true;
        /// <summary>
        /// These flags are static, so they apply to the whole process. All of them start true, so
        /// every priority is shown until it is switched off.
        /// </summary>
        private static bool _displayCritical = true;
        private static bool _displayError = true;
        private static bool _displayWarning = true;
        private static bool _displayNotice = true;
        private static bool _displayInformation = true;
        private static bool _displayDebug = true;
        private static bool _displayTrace = true;

        /// <summary>
        /// Archive only loggings that have the same level priority.
        /// </summary>
        private static bool _archiveFatal = true;
        /// <summary>
        /// Archiving is switched independently of display. A message can be archived without ever
        /// being shown, and shown without being archived.
        /// </summary>
        private static bool _archiveCritical = true;
        private static bool _archiveError = true;
        private static bool _archiveWarning = true;
        private static bool _archiveNotice = true;
        private static bool _archiveInformation = true;
        private static bool _archiveDebug = true;
        private static bool _archiveTrace = true;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or Sets display logging with Fatal priority.
        /// </summary>        
        public static bool Fatal
        {
            // The unprefixed properties (Fatal, Critical, ... Trace) control display, while the
            // Archive* properties control archiving. Each property reads and writes the same
            // static field that IsDisplayable or IsArchivable consults.
            get
            {
                return _displayFatal;
            }
            set
            {
                _displayFatal = value;
            }
        }

        /// <summary>
        /// Gets or Sets display logging with Critical priority.
        /// </summary>
        public static bool Critical
        {
            get
            {
                return _displayCritical;
            }
            set
            {
                _displayCritical = value;
            }
        }

        /// <summary>
        /// Gets or Sets display logging with Error priority.
        /// </summary>
        public static bool Error
        {
            get
            {
                return _displayError;
            }
            set
            {
                _displayError = value;
            }
        }

        /// <summary>
        /// Gets or Sets display logging with Warning priority.
        /// </summary>
        public static bool Warning
        {
            get
            {
                return _displayWarning;
            }
            set
            {
                _displayWarning = value;
            }
        }

        /// <summary>
        /// Gets or Sets display logging with Notice priority.
        /// </summary>
        public static bool Notice
        {
            // Logger checks this flag before publishing its own "Couldn't archive" notices.
            // Turning it off therefore also silences those, in addition to filtering Notice
            // entries out of the display.
            get
            {
                return _displayNotice;
            }
            set
            {
                _displayNotice = value;
            }
        }

        /// <summary>
        /// Gets or Sets display logging with Information priority.
        /// </summary>
        public static bool Information
        {
            get
            {
                return _displayInformation;
            }
            set
            {
                _displayInformation = value;
            }
        }

        /// <summary>
        /// Gets or Sets display logging with Debug priority.
        /// </summary>
        public static bool Debug
        {
            // Logger checks this flag before publishing its "Retrying archive" debug entry.
            get
            {
                return _displayDebug;
            }
            set
            {
                _displayDebug = value;
            }
        }

        /// <summary>
        /// Gets or Sets display logging with Trace priority.
        /// </summary>
        public static bool Trace
        {
            get
            {
                return _displayTrace;
            }
            set
            {
                _displayTrace = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Fatal priority.
        /// </summary>
        public static bool ArchiveFatal
        {
            get
            {
                return _archiveFatal;
            }
            set
            {
                _archiveFatal = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Critical priority.
        /// </summary>
        public static bool ArchiveCritical
        {
            get
            {
                return _archiveCritical;
            }
            set
            {
                _archiveCritical = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Error priority.
        /// </summary>
        public static bool ArchiveError
        {
            get
            {
                return _archiveError;
            }
            set
            {
                _archiveError = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Warning priority.
        /// </summary>
        public static bool ArchiveWarning
        {
            get
            {
                return _archiveWarning;
            }
            set
            {
                _archiveWarning = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Notice priority.
        /// </summary>
        public static bool ArchiveNotice
        {
            get
            {
                return _archiveNotice;
            }
            set
            {
                _archiveNotice = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Information priority.
        /// </summary>
        public static bool ArchiveInformation
        {
            get
            {
                return _archiveInformation;
            }
            set
            {
                _archiveInformation = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Debug priority.
        /// </summary>
        public static bool ArchiveDebug
        {
            get
            {
                return _archiveDebug;
            }
            set
            {
                _archiveDebug = value;
            }
        }

        /// <summary>
        /// Gets or Sets archive logging with Trace priority.
        /// </summary>
        public static bool ArchiveTrace
        {
            get
            {
                return _archiveTrace;
            }
            set
            {
                _archiveTrace = value;
            }
        }

        #endregion

        #region Methods   

        /// <summary>
        /// Returns if the logging with the specified priority is displayable.
        /// </summary>
        /// <param name="p">Logging priolity.</param>
        public static bool IsDisplayable(Priority p)
        {
            // Each listed priority maps one-to-one to its display flag.
            switch (p)
            {
                case Priority.Fatal:
                    return _displayFatal;
                case Priority.Critical:
                    return _displayCritical;
                case Priority.Error:
                    return _displayError;
                case Priority.Warning:
                    return _displayWarning;
                case Priority.Notice:
                    return _displayNotice;
                case Priority.Information:
                    return _displayInformation;
                case Priority.Debug:
                    return _displayDebug;
                case Priority.Trace:
                    return _displayTrace;
                // Any priority without a case, such as Unknown, is always displayable. A new
                // Priority value needs its own case here, or it cannot be hidden.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Returns if the logging with the specified priority is archivable.
        /// </summary>
        /// <param name="p">Logging priolity.</param>
        public static bool IsArchivable(Priority p)
        {
            // Each listed priority maps one-to-one to its archive flag.
            switch (p)
            {
                case Priority.Fatal:
                    return _archiveFatal;
                case Priority.Critical:
                    return _archiveCritical;
                case Priority.Error:
                    return _archiveError;
                case Priority.Warning:
                    return _archiveWarning;
                case Priority.Notice:
                    return _archiveNotice;
                case Priority.Information:
                    return _archiveInformation;
                case Priority.Debug:
                    return _archiveDebug;
                case Priority.Trace:
                    return _archiveTrace;
                // Any priority without a case is always archived. A new Priority value needs its
                // own case here, or it cannot be kept out of the archive.
                default:
                    return true;
            }
        }

        #endregion
    }
}
