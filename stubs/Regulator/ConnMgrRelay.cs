// Stand-in for the regulator (see Program.cs): the hub between the HMIs and the server PC's ConnMgr (SelviVex.Win.ConnMgr, TCP 10002 by
// default; Program's --conn-mgr), in SelviVex.Hmi.Server's framing (a 4-byte length, then the MessageHandler bytes). The HMI's requests
// for the server's services go on as ConnMgr reads them: WinUpgrade as UpgradeServices (UpgradeFile), LanguageUpgrade
// as UpgradeLanguages (UpgradeFileLanguages), ResetCustomHistogram (Stage: the regulator's RegStatus.HeatStage,
// ShellNumber), UpdateErrorHistogram as ErrorHistogramRequest (ShellNumber). Whatever ConnMgr sends goes to every
// logged-on HMI as it comes, its AccumErrorHistogram as the model at that path. The Updater (SelviVex.Win.Updater) that an upgrade
// starts waits for the regulator on its port 10004 of the same host: after an UpgradeServices the relay connects
// there (for up to two minutes) and passes its messages on likewise. Without ConnMgr the request is dropped; the next
// one tries again.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Kernel.Message;

namespace Regulator
{
    internal sealed class ConnMgrRelay
    {
        /// <summary>SelviVex.Win.Updater's UpdaterConnectionManager.UpdaterPort.</summary>
        private const int UpdaterPort = 10004;

        private readonly RegulatorHost _host;
        private readonly string _address;
        private readonly int _port;
        private NetworkStream _connMgr;
        private int _updaterWaiting;

        /// <param name="endPoint">ConnMgr's address and port, e.g. 127.0.0.1:10002.</param>
        public ConnMgrRelay(RegulatorHost host, string endPoint)
        {
            _host = host;
            string[] parts = endPoint.Split(':');
            _address = parts[0];
            _port = int.Parse(parts[1]);
        }

        /// <summary>Carries an HMI request to ConnMgr under the name and properties ConnMgr reads.</summary>
        public void Relay(Composite message)
        {
            Composite request;
            switch (message.Name)
            {
                case "WinUpgrade":
                    request = new Composite("UpgradeServices");
                    request.Add("UpgradeFile", message["Arg0"]);
                    break;
                case "LanguageUpgrade":
                    request = new Composite("UpgradeLanguages");
                    request.Add("UpgradeFileLanguages", message["Arg0"]);
                    break;
                case "ResetCustomHistogram":
                    request = new Composite("ResetCustomHistogram");
                    request.Properties.Add("Stage", _host.Models.GetValue("RegStatus.HeatStage"));
                    request.Properties.Add("ShellNumber", message.Properties["Arg0"]);
                    break;
                case "UpdateErrorHistogram":
                    request = new Composite("ErrorHistogramRequest");
                    request.Properties.Add("ShellNumber", message.Properties["Arg0"]);
                    break;
                default:
                    return;
            }
            if (Send(request) && request.Name == "UpgradeServices" && Interlocked.Exchange(ref _updaterWaiting, 1) == 0)
                new Thread(LinkUpdater) { IsBackground = true, Name = "Updater link" }.Start();
        }

        private bool Send(Composite request)
        {
            byte[] data = MessageHandler.Serialize(request);
            lock (this)
            {
                try
                {
                    if (_connMgr == null)
                        _connMgr = Listen(new TcpClient(_address, _port), "ConnMgr");
                    _connMgr.Write(BitConverter.GetBytes(data.Length), 0, 4);
                    _connMgr.Write(data, 0, data.Length);
                    return true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Regulator stand-in: ConnMgr {0}:{1}: {2}", _address, _port, ex.Message);
                    _connMgr = null;
                    return false;
                }
            }
        }

        private void LinkUpdater()
        {
            for (int second = 0; second < 120; second++)
            {
                try
                {
                    Listen(new TcpClient(_address, UpdaterPort), "Updater");
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(1000);
                }
            }
            _updaterWaiting = 0;
        }

        /// <summary>Passes the messages of a link on to the HMIs until it closes.</summary>
        private NetworkStream Listen(TcpClient client, string name)
        {
            NetworkStream stream = client.GetStream();
            new Thread(() =>
            {
                BinaryReader reader = new BinaryReader(stream);
                try
                {
                    while (true)
                    {
                        Composite message = MessageHandler.Unserialize(reader.ReadBytes(reader.ReadInt32()));
                        if (message.Name == "AccumErrorHistogram")
                        {
                            Composite model = message;
                            message = new Composite("ModelUpdated");
                            message.Properties.Add("Path", model.Name);
                            message.Add("Model", model);
                        }
                        _host.Broadcast(message);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Regulator stand-in: {0} link closed ({1})", name, ex.Message);
                    lock (this)
                        if (_connMgr == stream)
                            _connMgr = null;
                    client.Close();
                }
            }) { IsBackground = true, Name = name + " link" }.Start();
            return stream;
        }
    }
}
