// Stand-in controller: a plain stand-in for the POS3.57 air-handling controller that TelvoNix and
// the ExampleAPICalls sample talk to, so the device-access library can run on this machine. It is
// not a rebuild of the device: it holds the objects the program and the sample read and write, and
// answers the requests they send, nothing more.
//   - BACnet/IP on <address>:47808 through the project's own stack (002 BACnetApi, 009 local device
//     and its object database), answering through the BACnetApi events;
//   - DICP on <address>:30000: a discover is answered with an identify sent to the caller's event
//     port, echoing the caller's origin;
//   - the Thrift services tunnelled in ConfirmedPrivateTransfer (522: the invoke envelope with
//     authentication and application selection; 527/528: file transfer and configuration) through
//     the generated processors of 011 (compiled in, so the message names agree with the client).
// Arguments: [address (127.0.0.2)] [password of user Administrator (YOUR_PASSWORD)]
//            [device instance (2098177)] [log file].
// Prints "READY" once listening; stops when its standard input closes.
using System;
using System.IO;
using BACnetLogger;

namespace Controller
{
    public static class Program
    {
        public const string UserName = "Administrator";
        public const string ModelName = "POS3.57";
        public const string SerialNumber = "SN0000001";
        public const string FirmwareVersion = "300.6";

        public static string Address = "127.0.0.2";
        public static string Password = "YOUR_PASSWORD";
        public static uint Instance = 2098177;

        public static int Main(string[] args)
        {
            if (args.Length > 0) Address = args[0];
            if (args.Length > 1) Password = args[1];
            if (args.Length > 2) Instance = uint.Parse(args[2]);
            Logger.LogFilePath = args.Length > 3 ? args[3] : Path.Combine(Path.GetTempPath(), "Controller.log");

            var device = new Device();
            device.Start();
            var dicp = new Dicp(device);
            dicp.Start();
            Console.WriteLine("READY");
            Console.Out.Flush();
            while (Console.ReadLine() != null)
            {
            }
            dicp.Stop();
            device.Stop();
            return 0;
        }

        /// <summary>
        /// One line per request handled, for the caller (tests) to follow.
        /// </summary>
        public static void Report(string line)
        {
            lock (Console.Out)
            {
                Console.WriteLine(line);
                Console.Out.Flush();
            }
        }
    }
}
