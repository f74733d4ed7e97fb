/*
 * Sends DICP requests using the argument structs of DICPServiceProxy, so the bytes on the wire
 * match those written by that proxy's client. Each Handle overload is picked at compile time by
 * the data type passed in; it writes a Call message under the StringTable name shared with the
 * matching proxy call, writes the one data field, ends the message and flushes. No Handle overload
 * reads a reply. SendSetTime only forwards to the SetTimeServiceData overload.
 */
using System;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  /// <summary>
  /// Send-only client of the DICP service: the same calls and wire names as DICPServiceProxy, but
  /// each request goes out as one datagram and no reply is read here, because devices answer
  /// through the identification events.
  /// </summary>
  internal sealed partial class DICPService
  {
    public sealed partial class DICPClient : IDisposable
    {
      /// <summary>
      /// Kept for disposal; none of the Handle methods read from it.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sequence id written into every message header; the Handle methods never change it.
      /// </summary>
      protected int SeqId;
      private bool _isDisposed;

      /// <summary>
      /// Passes one protocol for both directions, so both fields then reference the same object.
      /// </summary>
      public DICPClient(TProtocol prot) : this(prot, prot)
      {
      }

      public DICPClient(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }


      public void Handle(WinkServiceData data)
      {
        // The message type is Call even though nothing here waits for the answer; the name entry
        // is the one that ServiceClient.send_Wink also uses.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856325), TMessageType.Call, SeqId));
        // Reusing the proxy's wink_args keeps the field layout identical to the proxy client's
        // Wink request.
        var args = new DICPServiceProxy.wink_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public void Handle(DiscoverServiceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856342), TMessageType.Call, SeqId));
        var args = new DICPServiceProxy.discover_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public void Handle(ConfigureServiceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856368), TMessageType.Call, SeqId));
        var args = new DICPServiceProxy.configure_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public void Handle(UnconfigureServiceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856352), TMessageType.Call, SeqId));
        var args = new DICPServiceProxy.unconfigure_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public void Handle(SetTimeServiceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856530), TMessageType.Call, SeqId));
        var args = new DICPServiceProxy.settime_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public void Handle(SetPasswordServiceData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856512), TMessageType.Call, SeqId));
        var args = new DICPServiceProxy.setpassword_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// The static type SetTimeServiceData selects the Handle overload that writes the set-time
      /// message.
      /// </summary>
      public void SendSetTime(SetTimeServiceData data)
      {
        Handle(data);
      }

      public void Dispose()
      {
        Dispose(true);
      }

      /// <summary>
      /// Disposes each non-null protocol once; the flag is set on every path, so a repeated call
      /// does nothing.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_isDisposed)
        {
          if (disposing)
          {
            if (InputProtocol != null)
            {
              InputProtocol.Dispose();
            }
            if (OutputProtocol != null)
            {
              OutputProtocol.Dispose();
            }
          }
        }
        _isDisposed = true;
      }
    }
  }
}
