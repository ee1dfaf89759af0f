using System;
using System.Net.Sockets;
using System.IO;
using System.Diagnostics;
using System.Globalization;

using SelviVex.Diagnostics;

namespace SelviVex.Win.ProxyServer
{
    /// <summary>
    /// This class implement a TCP client to request time to the master clock server
    /// </summary>
    public class TimeClient
    {
        #region ========== Statics ==========

        /// <summary>
        /// Created eagerly when the class is first used. Offsets stay zero until RequestSync
        /// succeeds.
        /// </summary>
        static TimeClient _instance = new TimeClient();
        public static TimeClient Instance
        {
            get
            {
                return TimeClient._instance;
            }
        }

        /// TCP Port in which GARBETRO listen for Time requests
        const int Port = 10001;

        /// Version of the TCP protocol
        const byte ProtocolVersion = 1;

        /// Timeout waiting for GARBETRO response in milliseconds
        const int Timeout = 10000; // Ten seconds

        /// Hours per day
        public const double HoursPerDay = 24.0;

        /// Minutes per day
        public const double MinutesPerDay = HoursPerDay * 60;

        /// Seconds per day
        public const double SecondsPerDay = MinutesPerDay * 60;

        /// Milliseconds per day
        public const double MillisecondsPerDay = SecondsPerDay * 1000;


        bool _dateTimeSynchronized = false;
        public bool DateTimeSynchronized 
        {
            get { return this._dateTimeSynchronized; }
        }

        /// <summary>
        /// Local time is Windows UTC plus _utcOffset plus _serverTimeZone. For example, with
        /// offsets of 2.5 s and 3600 s, 10:00:00 UTC becomes 11:00:02.5, marked Local.
        /// </summary>
        public DateTime DateTimeNow
        {
            get
            {
                if (this._dateTimeSynchronized)
                {
                    DateTime utcNow = DateTime.UtcNow;

                    // Add global offset and master time zone offset
                    DateTime clientNow = utcNow.Add(this._utcOffset);
                    return new DateTime(clientNow.Add(this._serverTimeZone).Ticks, DateTimeKind.Local);
                }
                else
                {
                    // If not sync we just return local now.
                    return DateTime.Now;
                }
            }
        }

        public DateTime DateTimeUtcNow
        {
            get
            {
                if (this._dateTimeSynchronized)
                {
                    // Client UTC=WindowsUTC+ClientDiff
                    return System.DateTime.UtcNow.Add(this._utcOffset);
                }
                else
                {
                    // If not sync we just return windows UTC
                    return DateTime.UtcNow;
                }
            }
        }

        /// <summary>
        /// Converts a UTC <see cref="T:System.DateTime"/> to a DateTimeKind.Local time by adding the master time zone offset.
        /// The offset is obtained by <see cref="RequestSync"/>; before a successful sync it is zero.
        /// </summary>
        /// <returns>The shifted value with its <see cref="P:System.DateTime.Kind"/> set to DateTimeKind.Local.</returns>
        public DateTime ToLocalTime(DateTime utc)
        {
            // If adding the offset would leave the DateTime range, the value is returned unshifted
            // and only its Kind changes.
            try
            {
                utc = utc.Add(this._serverTimeZone);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            return DateTime.SpecifyKind(utc, DateTimeKind.Local);
        }

        /// <summary>
        /// Converts a local <see cref="T:System.DateTime"/> to a DateTimeKind.Utc time by subtracting the master time zone offset.
        /// The offset is obtained by <see cref="RequestSync"/>; before a successful sync it is zero.
        /// </summary>
        /// <returns>The shifted value with its <see cref="P:System.DateTime.Kind"/> set to DateTimeKind.Utc.</returns>
        public DateTime ToUniversalTime(DateTime local)
        {
            try
            {
                local = local.Subtract(this._serverTimeZone);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            return DateTime.SpecifyKind(local, DateTimeKind.Utc);
        }
        #endregion ========== Statics ==========

        string _GARBETROHost = Util.GARBETROHost;

        TimeSpan _utcOffset = TimeSpan.Zero;   // Stores client TimeOffset difference

        TimeSpan _serverTimeZone = TimeSpan.Zero;   // Stores GARBETRO server/current machine TimeZone difference

        /// <summary>
        /// Private to keep Singleton pattern
        /// </summary>        
        private TimeClient()
        {

        }

        /// <summary>
        /// Request a client sync to the master clock
        /// </summary>
        public void RequestSync()
        {
            // On a connection failure this returns quietly, and the earlier offsets and sync state
            // stay as they were.
            TcpClient c = new TcpClient();

            try
            {
                c.Connect(this._GARBETROHost, Port);
                // Set after Connect, so they limit reads and writes, not the connection attempt.
                c.ReceiveTimeout = Timeout;
                c.SendTimeout = Timeout;
            }
            catch (SocketException)
            {
                c.Close();
                return;
            }
            try
            {
                
                using (NetworkStream ns = new NetworkStream(c.Client, FileAccess.ReadWrite))
                {
                    #region Build Request

                    // The request is 9 bytes: the version byte, then the request time as an 8-byte
                    // double Julian day in machine byte order.
                    byte[] buffer = new byte[8 + 1];
                    buffer[0] = ProtocolVersion;

                    double requestTime = SelviVex.Win.ProxyServer.TimeClient.DateTimeToJulianDay(DateTime.UtcNow);

                    Buffer.BlockCopy(BitConverter.GetBytes(requestTime), 0, buffer, 1, 8);

                    #endregion

                    ns.Write(buffer, 0, buffer.Length);


                    #region Read Response

                    // The response is 13 bytes: version (byte 0), Int32 zone offset in seconds
                    // (bytes 1–4), and double time offset in seconds (bytes 5–12). ReadByte
                    // returns -1 at end of stream, which is stored as 255.
                    buffer = new byte[13];
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        buffer[i] = (byte)ns.ReadByte();
                    }

                    #endregion

                    if (buffer[0] == ProtocolVersion)
                    {
                        #region Parse Reponse

                        int zoneOffset = BitConverter.ToInt32(buffer, 1);
                        double timeOffset = BitConverter.ToDouble(buffer, 5);

                        // Both offsets must be under 86,400 seconds in magnitude. Otherwise
                        // nothing is stored and the error is logged.
                        if (!(Math.Abs(zoneOffset) < SecondsPerDay && Math.Abs(timeOffset) < SecondsPerDay))
                        {
                            throw new InvalidDataException("Garbage read");
                        }

                        this._serverTimeZone = TimeSpan.FromSeconds(zoneOffset);
                        this._utcOffset = TimeSpan.FromSeconds(timeOffset);
                        // Set only after both offsets have been stored.
                        this._dateTimeSynchronized = true;
                        if (Properties.Settings.Default.Trace)
                        {
                            string debug = String.Format(
                                CultureInfo.InvariantCulture,
                                "TimeZone: {0} / UTC-Offset: {1}",
                                _serverTimeZone, _utcOffset);
                            Logger.Instance.Publish(
                                Priority.Information, DateTimeUtcNow, "Win.Proxy",
                                "Date/Time Synchronized",
                                debug);
                       }

                        #endregion
                    }
                    else
                    {
                        throw new InvalidOperationException("Unexpected ProtocolVersion");
                    }
                }
            }
            catch (InvalidDataException ide)
            {
                Logger.Instance.Publish(Priority.Error, DateTimeUtcNow, "Win.Proxy", ide.Message);
            }
            catch (InvalidOperationException ioe)
            {
                Logger.Instance.Publish(Priority.Error, DateTimeUtcNow, "Win.Proxy", ioe.Message);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, DateTimeUtcNow, "Win.Proxy", ex);
            }
            finally
            {
                c.Close();
            }
        }


        /// <summary>
        /// Converts DateTime object to its corresponding Julian Day.
        /// </summary>
        /// <param name="dt">DateTime object</param>
        /// <returns></returns>
        public static double DateTimeToJulianDay(DateTime dt)
        {
            #region Convert to Gregorian

            // Uses the components as given and never checks Kind, so callers pass UTC. Example:
            // 2000-01-01 12:00:00 gives 2451545.0.
            Int32 year = dt.Year;
            Int32 month = dt.Month;
            Int32 day = dt.Day;
            Int32 hour = dt.Hour;
            Int32 minute = dt.Minute;
            Int32 second = dt.Second;
            double millisecond = dt.Millisecond;

            // January and February count as months 13 and 14 of the previous year. For 2000-01,
            // this gives year 1999 and month 13.
            if (month <= 2)
            {
                year--;
                month += 12;
            }

            // Gregorian correction. For year 1999, a = 19 and b = 2 - 19 + 4 = -13.
            double a = Math.Floor((double)year / 100);
            double b = 2 - a + Math.Floor(a / 4);

            #endregion

            #region Calculate Julian Day

            return
                Math.Floor(365.25 * (year + 4716)) +
                Math.Floor(30.6001 * (month + 1)) +
                day + b - 1524.5 +
                hour / HoursPerDay +
                minute / MinutesPerDay +
                second / SecondsPerDay +
                (double)millisecond / MillisecondsPerDay;

            #endregion
        }
    }
}
