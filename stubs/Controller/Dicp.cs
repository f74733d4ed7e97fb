// Stand-in controller (see Program.cs): device discovery (DICP). Each datagram on UDP 30000 holds
// one Thrift call for the generated DICP processor; a discover is answered with an identify,
// sent as a one-way Thrift call to the caller's event port and echoing the caller's origin.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Siemens.BT.DICP;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace Controller
{
    internal sealed class Dicp : DICPServiceProxy.IDICPService
    {
        public const int ServerPort = 30000;
        public const int EventPort = 30001;

        private readonly Device device;
        private UdpClient udp;
        private Thread thread;
        private IPEndPoint caller;

        public Dicp(Device device)
        {
            this.device = device;
        }

        public void Start()
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Parse(Program.Address), ServerPort));
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            udp.Close();
        }

        private void Serve()
        {
            var processor = new DICPServiceProxy.ServiceProcessor(this);
            while (true)
            {
                byte[] datagram;
                var from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    datagram = udp.Receive(ref from);
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    caller = from;
                    // Replies of the calls go nowhere: the client sends them one way.
                    var protocol = new TBinaryProtocol(new TStreamTransport(new MemoryStream(datagram), new MemoryStream()));
                    processor.Process(protocol, protocol);
                }
                catch (Exception e)
                {
                    Program.Report("dicp " + e.Message);
                }
            }
        }

        public int Discover(DiscoverServiceData data)
        {
            var identification = new IdentificationServiceData();
            identification.SetAuthToken(string.Empty);
            identification.SetOrigin(data.Origin);
            identification.SetReason(0);
            identification.SetDevIdent(new DevIdent { ModelNam = Program.ModelName, SerNr = Program.SerialNumber });
            var ba = new BaDevData();
            ba.SetDeviceInst((int)Program.Instance);
            ba.SetDeviceName(Program.ModelName);
            ba.SetDeviceStatus(0);
            ba.SetDeviceVersion(Program.FirmwareVersion);
            ba.SetDeviceAddr(Program.Address + ":47808");
            ba.SetDeviceNetworkNum(0);
            identification.SetBaDev(ba);
            // The netmask and MAC address are fixed values and the gateway is empty, where a
            // device reports the settings of its own interface.
            var lan = new Lan();
            lan.SetIpAddr(Program.Address);
            lan.SetNetmask("255.0.0.0");
            lan.SetGtWay(string.Empty);
            lan.SetMacAddr("00:00:00:00:00:02");
            identification.SetLanItf(lan);
            var node = new ITNode();
            node.SetHostName(Program.ModelName);
            identification.SetItNode(node);
            identification.SetUtctime(DateTimeOffset.UtcNow.ToUnixTimeSeconds());

            // identify(data, senderId), one way, through the generated client.
            var stream = new MemoryStream();
            new DICPEventService.IdentificationClient(new TBinaryProtocol(new TStreamTransport(null, stream))).Identify(identification, Program.SerialNumber);
            var target = new IPEndPoint(caller.Address, EventPort);
            udp.Send(stream.ToArray(), (int)stream.Length, target);
            Program.Report("discover from " + caller + ", identify to " + target);
            return 0;
        }

        public int Configure(ConfigureServiceData data)
        {
            // Network settings are taken as given; the stand-in keeps its loopback address.
            Program.Report("configure");
            return 0;
        }

        public int Wink(WinkServiceData data)
        {
            Program.Report("wink");
            return 0;
        }

        public int SetTime(SetTimeServiceData data)
        {
            Program.Report("settime");
            return 0;
        }

        public string GetInterfaceVersion() => Program.FirmwareVersion;

        public int Unconfigure(UnconfigureServiceData p0) => throw new NotSupportedException();
        public int SetPassword(SetPasswordServiceData p0) => throw new NotSupportedException();
        public GetIdentificationsResult GetIdentifications(GetIdentificationsData p0) => throw new NotSupportedException();
        public WhoAreYouResult WhoAreYou(WhoAreYouServiceData p0) => throw new NotSupportedException();
        public int SetMSTPBaudRate(SetMSTPBaudRateData p0) => throw new NotSupportedException();
        public int SetMSTPMaxMaster(SetMSTPMaxMasterData p0) => throw new NotSupportedException();
        public GetBaudRateErrorsResult GetBaudRateErrors(GetBaudRateErrorsData p0) => throw new NotSupportedException();
        public GetMaxMasterErrorsResult GetMaxMasterErrors(GetMaxMasterErrorsData p0) => throw new NotSupportedException();
        public WhoIsResult WhoIs(WhoIsData p0) => throw new NotSupportedException();
        public GetMSTPInfoResult GetMSTPInfo(GetMSTPInfoData p0) => throw new NotSupportedException();
    }
}
