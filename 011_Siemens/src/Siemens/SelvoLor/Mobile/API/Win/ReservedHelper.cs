/*
 * Declares an empty internal class; the imported namespaces are not used by it.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;

using Siemens.SelvoLor.Basics.Interfaces;

using Thrift;
using Thrift.Protocol;
using Thrift.Server;
using Thrift.Transport;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    internal sealed class ReservedHelper
    {
    }
}
