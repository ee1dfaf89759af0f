using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// İstemci makinenin Cihazın ntp server la sync olup olmadığının kontrol edilmesi ve
///  gelen zamanı istemcinin tarih-saat değerlerinde ayarlayabilmek için
/// </summary>
public class NtpClient
{
    //Webserver IP 
    private static string _IPWebServer = "";

    /// <summary>
    /// The address is held in a static field, so the latest constructor or setter call applies to
    /// every instance.
    /// </summary>
    public NtpClient(string IPWS)
    {
        _IPWebServer = IPWS;
    }

    public string IPWebServer
    {
        set { _IPWebServer = value; }
        get { return _IPWebServer; }
    }

    /// <summary>
    /// Cihazın Ntp ile sync olduğnu kontrol et.
    /// </summary>
    /// <returns></returns>
    public bool isNTPWorking()
    {
        bool retVal = false;
        Process proc;
        string outp = "";

        // Returns false without running w32tm when the stored value is not a valid host name or
        // address.
        if (Uri.CheckHostName(_IPWebServer) == UriHostNameType.Unknown)
        {
            return retVal;
        }

        proc = new Process();

        proc.StartInfo = new ProcessStartInfo("cmd");
        proc.StartInfo.FileName = "w32tm";
        proc.StartInfo.UseShellExecute = false;
        proc.StartInfo.RedirectStandardOutput = true;
        proc.StartInfo.CreateNoWindow = true;
        proc.StartInfo.Arguments = " /stripchart /computer:" + _IPWebServer + " /dataonly /samples:1";
        proc.Start();
        proc.WaitForExit();
        outp = proc.StandardOutput.ReadToEnd();

        // Success means only that the w32tm output contains no "error:" text; the process exit
        // code is not checked.
        if (!outp.Contains("error:"))
        {
            retVal = true;
        }
        return retVal;
    }

    public DateTime GetNetworkTime(string ntpServer)
    {
        try
        {
            // Only a literal IP address is accepted; a host name makes Parse throw, and the
            // exception reaches the caller unchanged.
            IPAddress ipAdr = IPAddress.Parse(ntpServer);
            IPEndPoint ipEndPoint = new IPEndPoint(ipAdr, 123);
            return GetNetworkTime(ipEndPoint);
        }
        catch
        {
            throw;
        }
    }

    /// <summary>
    /// GetNetworkTime getting time from NTP server
    /// </summary>
    /// <param name="ep">End Point</param>
    /// <returns>Converted UTC DateTime</returns>
    public static DateTime GetNetworkTime(IPEndPoint ep)
    {
        Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

        // Both timeouts are 900 ms, so an unreachable server makes Send or Receive throw a
        // SocketException rather than block.
        s.SendTimeout = 900;
        s.ReceiveTimeout = 900;
        s.Connect(ep);

        byte[] ntpData = new byte[48];

        // Set the first byte's bits to 00,011,011 for li = 0, vn = 3, and mode = 3. The rest will be left set to zero.
        ntpData[0] = 0x1B;

        for (int i = 1; i < 48; i++)
        {
            ntpData[i] = 0;
        }

        // Send the request.
        s.Send(ntpData);

        // Receive the response
        s.Receive(ntpData);

        const byte serverReplyTime = 40;

        ulong intpart = 0;
        ulong fractpart = 0;

        // Bytes 40 to 47 of the reply hold the server's transmit timestamp, big-endian: four bytes
        // of whole seconds, then four of fraction.
        for (int i = 0; i <= 3; i++)
        {
            intpart = 256 * intpart + ntpData[serverReplyTime + i];
        }

        for (int i = 4; i <= 7; i++)
        {
            fractpart = 256 * fractpart + ntpData[serverReplyTime + i];
        }

        // Seconds count from 1900 and the 32-bit fraction is scaled to milliseconds; for example,
        // a fraction of 0x80000000 adds 500 ms.
        ulong milliseconds = (intpart * 1000 + (fractpart * 1000) / 0x100000000L);

        s.Close();

        TimeSpan timeSpan = TimeSpan.FromTicks((long)milliseconds * TimeSpan.TicksPerMillisecond);


        // The NTP epoch is 1900-01-01; the result is marked UTC and is not converted to local
        // time.
        DateTime dateTime = new DateTime(1900, 1, 1);
        dateTime += timeSpan;
        dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);

        return dateTime;
    }
}
