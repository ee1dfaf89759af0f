/*
 * Keeps this HMI's clock aligned with a controller reached over TCP and answers local and UTC time
 * queries through that alignment. RequestSync runs a sync exchange on a background delegate: it
 * sends the machine's UTC as a Julian day, reads back the server's GMT offset and a correction in
 * seconds, and stores them in _serverTimeZone and _utcOffset, either at once or stepped over up to
 * 60 seconds. RequestControllerTime instead reuses one cached connection to read the controller's
 * own clock into _controllerTime. DateTimeNow, DateTimeUtcNow and the conversion methods read
 * those shared offsets, and the two clock properties fall back to the machine clock until a sync
 * reply has been accepted.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Diagnostics;
using SelviVex.Diagnostics;
using System.Globalization;

namespace SelviVex.Hmi.Client
{
    public class TimeClient
    {
        /// <summary>
        /// Lets PerformRequestSync run asynchronously through BeginInvoke, with the delegate itself
        /// passed as the async state so the callback can call EndInvoke on it.
        /// </summary>
        private delegate void SyncTimeDelegate(bool delay);

        /// <summary>
        /// Private so that the single instance in _instance, exposed through Instance, is the only
        /// one.
        /// </summary>
        private TimeClient()
        {
        }

        /// <summary>
        /// Closes the cached connection used by RequestControllerTime; every exception is swallowed
        /// so the finalizer never throws.
        /// </summary>
        ~TimeClient()
        {
            try
            {
                if (_tcpClient != null)
                {
                    _tcpClient.Client.Close();
                    _tcpClient.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Port, the protocol codes and Timeout apply to every connection; each request and reply
        /// starts with one of the two code bytes, and Timeout is 10 seconds for both send and
        /// receive.
        /// </summary>
        private const int Port = 10001;
        private const byte ProtocolRequestSync = 1;
        private const byte ProtocolRequestTime = 2;
        private const int Timeout = 10 * 1000;
        /// <summary>
        /// These constants supply the day fractions in DateTimeToJulianDay and also the one-day
        /// bound used to reject implausible replies.
        /// </summary>
        public const double HoursPerDay = 24;
        public const double MinutesPerDay = 24 * 60;
        public const double SecondsPerDay = 24 * 60 * 60;
        public const double MillisecondsPerDay = 24 * 60 * 60 * 1000d;
        
        private static TimeClient _instance = new TimeClient();
        private TimeSpan _utcOffset = TimeSpan.Zero; // UTC = UtcNow + _utcOffset
        /// <summary>
        /// Server GMT offset taken from the last accepted reply of either kind; adding it to a UTC
        /// value gives the controller's local time.
        /// </summary>
        private TimeSpan _serverTimeZone = TimeSpan.Zero;
        private TcpClient _tcpClient;
        /// <summary>
        /// Last controller time parsed by GetControllerTime; RequestControllerTime returns it only
        /// when the exchange that set it succeeded.
        /// </summary>
        private DateTime _controllerTime = DateTime.MinValue;
        /// <summary>
        /// Set after the first accepted sync reply and never cleared in this class.
        /// </summary>
        private bool _dateTimeSynchronized = false;

        public static TimeClient Instance
        {
            get { return _instance; }
        }

        public bool DateTimeSynchronized
        {
            get { return _dateTimeSynchronized; }
        }

        //Create an instance of an epoch date at GMT level.
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Controller local time is machine UTC plus _utcOffset plus _serverTimeZone, labelled
        /// Local even though the zone is the server's; for example, 12:00:00 UTC with an offset of
        /// +2 s and a zone of +3600 s gives 13:00:02.
        /// </summary>
        public DateTime DateTimeNow
        {
            get
            {
                if (_dateTimeSynchronized)
                {
                    DateTime adjustedNow = DateTime.UtcNow.Add(_utcOffset);
                    return new DateTime(adjustedNow.Add(_serverTimeZone).Ticks, DateTimeKind.Local);
                }

                // Before any sync this is the machine's own local time in the machine's time zone,
                // not the server's.
                return DateTime.Now;
            }
        }

        public DateTime DateTimeUtcNow
        {
            get
            {
                if (_dateTimeSynchronized)
                {
                    return DateTime.UtcNow.Add(_utcOffset);
                }

                return DateTime.UtcNow;
            }
        }

        /// <summary>
        /// If adding the server zone would leave the DateTime range, the exception is swallowed and
        /// the input is returned unchanged but relabelled Local; for example, DateTime.MaxValue
        /// with a +1 h zone stays MaxValue.
        /// </summary>
        public DateTime ToLocalTime(DateTime utc)
        {
            try
            {
                utc = utc.Add(_serverTimeZone);
            }
            catch(System.ArgumentOutOfRangeException) { }

            return DateTime.SpecifyKind(utc, DateTimeKind.Local);
        }

        /// <summary>
        /// Mirror of ToLocalTime: it subtracts the server zone, and on overflow it returns the
        /// input unchanged and relabelled Utc.
        /// </summary>
        public DateTime ToUniversalTime(DateTime local)
        {
            try
            {
                local = local.Subtract(_serverTimeZone);
            }
            catch(System.ArgumentOutOfRangeException) { }

            return DateTime.SpecifyKind(local, DateTimeKind.Utc);
        }

        public TimeSpan OffsetUTC
        {
          get { return _serverTimeZone; }           
        }
         
        /// <summary>
        /// Returns at once; flag selects the gradual adjustment, and failures show up only in the
        /// log written by PerformRequestSyncCallback.
        /// </summary>
        public void RequestSync(bool flag)
        {
            SyncTimeDelegate d = new SyncTimeDelegate(PerformRequestSync);
            d.BeginInvoke(flag, PerformRequestSyncCallback, d);
        }

        /// <summary>
        /// Opens a fresh connection for each sync and disposes it afterwards, separate from the
        /// cached _tcpClient used for time requests.
        /// </summary>
        private void PerformRequestSync(bool flag)
        {
            using (TcpClient tcpClient = GetControllerConnection())
            {
                if (tcpClient == null || !tcpClient.Connected)
                    return;

                SendProtocolCommand(tcpClient, ProtocolRequestSync, flag);
            }
        }

        /// <summary>
        /// EndInvoke rethrows any exception from PerformRequestSync, so unexpected failures on the
        /// background thread are logged here as errors.
        /// </summary>
        private void PerformRequestSyncCallback(IAsyncResult result)
        {
            try
            {
                SyncTimeDelegate d = result.AsyncState as SyncTimeDelegate;
                d.EndInvoke(result);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Error, DateTimeUtcNow, "HMI.TimeClient", ex, false, true);
            }
        }

        /// <summary>
        /// A SocketException during Connect is swallowed and an unconnected client is returned, so
        /// callers must check Connected; the timeouts are set only after a successful connect.
        /// </summary>
        private TcpClient GetControllerConnection()
        {
            TcpClient tcpClient = new TcpClient();

            try
            {
                tcpClient.Connect(HmiClient.RegulatorHost, Port);
                tcpClient.ReceiveTimeout = Timeout;
                tcpClient.SendTimeout = Timeout;
            }
            catch (SocketException)
            {
            }

            return tcpClient;
        }

        /// <summary>
        /// Reconnects lazily when the cached client is missing or reports not connected; Connected
        /// reflects the socket state as of its last operation, so a dropped peer may only be
        /// noticed when the next exchange fails.
        /// </summary>
        private bool TCPConnectionActive()
        {
            try
            {
                if ((_tcpClient == null) || (_tcpClient.Connected == false))
                    _tcpClient = GetControllerConnection();
            }
            catch (SocketException ex)
            {
                Logger.Instance.Publish(Priority.Debug, DateTimeUtcNow, "HMI.TimeClient", ex, false, true);
            }

            return ((_tcpClient != null) && (_tcpClient.Connected == true));
        }

        /// <summary>
        /// DateTime.MinValue means no connection could be made or the exchange failed.
        /// </summary>
        public DateTime RequestControllerTime()
        {
            if (!TCPConnectionActive())
                return DateTime.MinValue;

            if (SendProtocolCommand(_tcpClient, ProtocolRequestTime, false))
                return _controllerTime;
            else
                return DateTime.MinValue;
        }


        /// <summary>
        /// The stream is created with ownsSocket false, so disposing it leaves the socket open for
        /// the cached connection; exceptions are logged as warnings and turned into a false result,
        /// and an unknown code sends nothing yet returns true.
        /// </summary>
        private bool SendProtocolCommand(System.Net.Sockets.TcpClient tcpClient, byte protocol, bool flag)
        {
            bool success = false;

            try
            {
                using (NetworkStream stream = new NetworkStream(tcpClient.Client, FileAccess.ReadWrite, false))
                {
                    switch (protocol)
                    {
                        case ProtocolRequestSync:
                            SyncWithHMITime(stream, flag);
                            break;

                        case ProtocolRequestTime:
                            GetControllerTime(stream, protocol);
                            break;
                    }
                }

                success = true;
            }
            catch (InvalidDataException ex)
            {
                Logger.Instance.Publish(Priority.Warning, DateTimeUtcNow, "HMI.TimeClient", ex.Message, false, true);
            }
            catch (InvalidOperationException ex)
            {
                Logger.Instance.Publish(Priority.Warning, DateTimeUtcNow, "HMI.TimeClient", ex.Message, false, true);
            }
            catch (Exception ex)
            {
                Logger.Instance.Publish(Priority.Warning, DateTimeUtcNow, "HMI.TimeClient", ex, false, true);
            }

            return success;
        }

        /// <summary>
        /// Request is 9 bytes, the code then a double Julian day in machine byte order; the reply
        /// is 13 bytes, the code, an int32 GMT offset in seconds and a double correction in
        /// seconds.
        /// </summary>
        private void SyncWithHMITime(NetworkStream stream, bool flag)
        {
            byte[] bytes = new byte[9];
            bytes[0] = ProtocolRequestSync;

            double jDate = DateTimeToJulianDay(DateTime.UtcNow);
            Buffer.BlockCopy(BitConverter.GetBytes(jDate), 0, bytes, 1, sizeof(double));
            stream.Write(bytes, 0, bytes.Length);

            bytes = new byte[13];

            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = (byte)stream.ReadByte();
            }

            if (bytes[0] == ProtocolRequestSync)
            {
                int gmtOffset = BitConverter.ToInt32(bytes, 1);
                double delta = BitConverter.ToDouble(bytes, 5);

                // Both values must be under one day (86400 s) in magnitude, otherwise the reply is
                // rejected and the existing offsets and flag stay as they were.
                if (Math.Abs(gmtOffset) < SecondsPerDay && Math.Abs(delta) < SecondsPerDay)
                {
                    _serverTimeZone = TimeSpan.FromSeconds(gmtOffset);

                    if (flag == true)
                    {
                        // offsetDelta is the distance from the offset now in use to the new one,
                        // and it sets how many one-second steps are used.
                        double previousOffset = _utcOffset.TotalSeconds;
                        double offsetDelta = delta - previousOffset;
                        // A difference of 0.5 s or less keeps one step, so small corrections apply
                        // at once; for example, offsetDelta 30 exceeds 15 and gives 30 steps.
                        int secondsRange = 1;

                        // Determine how gradually should cycle the offset based on offsetDelta
                        if (Math.Abs(offsetDelta) > 120)
                        {
                            secondsRange = 60;
                        }
                        else if (Math.Abs(offsetDelta) > 45)
                        {
                            secondsRange = 45;
                        }
                        else if (Math.Abs(offsetDelta) > 15)
                        {
                            secondsRange = 30;
                        }
                        else if (Math.Abs(offsetDelta) > 10)
                        {
                            secondsRange = 20;
                        }
                        else if (Math.Abs(offsetDelta) > 0.5)
                        {
                            secondsRange = 10;
                        }

                        // Example: previous offset 2 s and new correction 32 s give offsetDelta 30
                        // and a step of 1 s, so the offset climbs 3, 4 … 32 and the reported clock
                        // runs two seconds per real second until it catches up.
                        double stepOffset = offsetDelta / secondsRange;
                        StringBuilder detailedLog = DiagnosticsConfiguration.Debug || DiagnosticsConfiguration.ArchiveDebug ? new StringBuilder() : null;

                        if (detailedLog != null)
                            detailedLog.AppendFormat("Last: {0:0.0000} New: {1:0.0000} Diff: {2:0.0000}{3}", previousOffset, delta, offsetDelta, Environment.NewLine);

                        // Apply the offset gradually
                        for (int i = 1; i <= secondsRange; i++)
                        {
                            // Each value is computed from previousOffset rather than accumulated,
                            // so the last step lands on previousOffset + offsetDelta, which is
                            // delta.
                            _utcOffset = TimeSpan.FromSeconds(previousOffset + (stepOffset * i));

                            // The loop holds this background thread for up to 59 s; on the first
                            // sync _dateTimeSynchronized is still false meanwhile, so readers keep
                            // using the machine clock until the loop ends.
                            if (i < secondsRange) // don't sleep if last cycle
                                Thread.Sleep(1000);

                            if (detailedLog != null)
                                detailedLog.AppendFormat("*{0:hh:mm:ss.f tt} S:{1:00} A:{2:0.0000}{3}", DateTimeUtcNow, i, previousOffset + (stepOffset * i), Environment.NewLine);
                        }

                        if (detailedLog != null && secondsRange > 1)
                            Logger.Instance.Publish(Priority.Debug, DateTimeUtcNow, "HMI.TimeClient", "Gradual time synchronization", detailedLog.ToString());
                    }
                    else
                    {
                        // Without the gradual flag the new correction replaces the old one in a
                        // single step.
                        _utcOffset = TimeSpan.FromSeconds(delta);
                    }

                    // Set only after _utcOffset holds its final value, so readers never see the
                    // flag without a completed offset.
                    _dateTimeSynchronized = true;

                    if (DiagnosticsConfiguration.Trace || DiagnosticsConfiguration.ArchiveTrace)
                    {
                        String detailedLog = String.Format(CultureInfo.InvariantCulture, "TimeZone: {0} / UTC-Offset: {1}", _serverTimeZone, _utcOffset);
                        Logger.Instance.Publish(Priority.Trace, DateTimeUtcNow, "HMI.TimeClient", "Date/Time Synchronized", detailedLog);
                    }
                }
                else
                {
                    throw new InvalidDataException("Garbage read");
                }
            }
            else
            {
                throw new InvalidOperationException("Unexpected ProtocolVersion");
            }
        }

        /// <summary>
        /// Request is the code byte alone; the reply is 13 bytes: the code, an int32 GMT offset in
        /// seconds and an int64 time that is divided by 1,000,000 before it is read as seconds
        /// since 1970.
        /// </summary>
        private void GetControllerTime(NetworkStream stream, byte protocol)
        {
            byte[] bytes = new byte[1];
            bytes[0] = protocol;

            stream.Write(bytes, 0, bytes.Length);
            bytes = new byte[13];

            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = (byte)stream.ReadByte();
            }

            if (bytes[0] == protocol)
            {
                int gmtOffset = BitConverter.ToInt32(bytes, 1);
                Int64 unixTime = BitConverter.ToInt64(bytes, 5);

                // Only the offset is range-checked here; the time value is used as read.
                if (Math.Abs(gmtOffset) < SecondsPerDay)
                {
                    _serverTimeZone = TimeSpan.FromSeconds(gmtOffset);
                    // The integer division truncates; for example, 1,000,000,500,000 becomes
                    // 1,000,000 s, which is 1970-01-12 13:46:40 UTC.
                    _controllerTime = TimeClient.FromUnixTime(unixTime / 1000000);
                }
                else
                {
                    throw new InvalidDataException("Garbage read");
                }
            }
            else
            {
                throw new InvalidOperationException("Unexpected ProtocolVersion, expected " + protocol);
            }
        }

        /// <summary>
        /// The Kind of dt is ignored and its fields are used as given. January and February count
        /// as months 13 and 14 of the previous year, b adds the Gregorian correction, and the time
        /// of day is added as a fraction; for example, 2000-01-01 12:00 gives 2451544.5 + 0.5 =
        /// 2451545.0.
        /// </summary>
        public static double DateTimeToJulianDay(DateTime dt)
        {
            int year = dt.Year;
            int month = dt.Month;
            int day = dt.Day;

            int hour = dt.Hour;
            int minute = dt.Minute;
            int second = dt.Second;
            double ms = dt.Millisecond;

            if (month <= 2)
            {
                year -= 1;
                month += 12;
            }

            double a = Math.Floor((double)year / 100);
            double b = 2 - a + Math.Floor(a / 4);

            double jDate = Math.Floor(365.25 * (year + 4716))
               + Math.Floor(30.6001 * (month + 1))
               + day + b - 1524.5;

            jDate += hour / HoursPerDay;
            jDate += minute / MinutesPerDay;
            jDate += second / SecondsPerDay;
            jDate += ms / MillisecondsPerDay;

            return jDate;
        }

        /// <summary>
        /// Treats unixTime as whole seconds after the UTC epoch and returns a Utc-kind DateTime.
        /// </summary>
        public static DateTime FromUnixTime(long unixTime)
        {
            return epoch.AddSeconds(unixTime);
        }
    }
}
