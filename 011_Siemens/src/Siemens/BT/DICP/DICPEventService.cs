/*
 * Defines the event side of DICP on Thrift: a client that writes identify messages, a processor
 * that reads them and hands the data to an IIdentificationService, and the identify_args struct
 * that both serialize. IdentificationClient.Identify builds identify_args, writes it inside a
 * oneway message and flushes without reading anything back. On the receiving side
 * IdentificationProcessor.Process reads the message header, looks up the name in processMap, and
 * identify_Process reads the same struct before calling the handler. Each side must keep the same
 * field IDs and types, 1 for the data struct and 2 for the sender string, or values are skipped
 * instead of read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  /// <summary>
  /// Event side of DICP: a device announces itself with a oneway identify call carrying its
  /// identification data and the sender id. The name is defined once in Names, for the client and
  /// the processor alike.
  /// </summary>
  internal sealed partial class DICPEventService
  {
    /// <summary>
    /// The client writes this string as the message name and the processor registers it as the
    /// lookup key, so changing it here changes both sides of this code together; a peer using
    /// another string gets the UnknownMethod reply.
    /// </summary>
    public static class Names
    {
      public static readonly string Identify = "DICPEventService#1";
    }

    public interface IIdentificationService
    {
      void Identify(IdentificationServiceData data, string senderId);
    }

    public sealed partial class IdentificationClient : IDisposable, IIdentificationService
    {
      /// <summary>
      /// Sequence id stamped into each outgoing message header; nothing in Identify changes it.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      protected int SeqId;
      private bool _isDisposed;

      /// <summary>
      /// Uses one protocol for both directions, so InputProtocol and OutputProtocol then reference
      /// the same object.
      /// </summary>
      public IdentificationClient(TProtocol prot) : this(prot, prot)
      {
      }

      public IdentificationClient(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Order matters: message begin, the args struct, message end, then Flush to push the
      /// buffered bytes out; nothing is read afterwards, so the call returns as soon as the write
      /// completes.
      /// </summary>
      public void Identify(IdentificationServiceData data, string senderId)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.Identify, TMessageType.Oneway, SeqId));
        var args = new identify_args();
        // Each setter also marks its isset flag; Write still drops a value that is null, so a null
        // senderId leaves field 2 off the wire entirely.
        args.SetData(data);
        args.SetSenderId(senderId);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public void Dispose()
      {
        Dispose(true);
      }

      /// <summary>
      /// Disposes each non-null protocol only on the first call; later calls find _isDisposed set
      /// and do nothing.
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

    /// <summary>
    /// Dispatches identify calls to the handler. Identify is oneway, so Process writes no reply and
    /// returns false after it; the server then sends nothing back.
    /// </summary>
    public sealed partial class IdentificationProcessor : TProcessor
    {
      /// <summary>
      /// Handler that receives the decoded data and sender id for each identify message.
      /// </summary>
      private IIdentificationService iface;
      /// <summary>
      /// Maps a message name to the method that reads its arguments; only the identify name is
      /// registered.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      public IdentificationProcessor(IIdentificationService iface)
      {
        this.iface = iface;
        processMap[Names.Identify] = identify_Process;
      }

      /// <summary>
      /// Reads one message header and dispatches it. An unregistered name gets an Exception reply
      /// carrying the request's sequence id and returns true; a registered one runs its handler and
      /// returns false, as does an IOException while reading or dispatching.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // Skipping the whole argument struct, then ending the message, leaves the input
            // positioned at the next message before the error reply is written.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            return true;
          }
          // Exceptions other than IOException, including any thrown by the handler, leave Process
          // uncaught.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          return false;
        }
        return false;
      }

      /// <summary>
      /// The message is fully consumed with ReadMessageEnd before the handler runs; a field that
      /// was missing or had the wrong type reaches the handler as null.
      /// </summary>
      public void identify_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new identify_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        iface.Identify(args.GetData(), args.GetSenderId());
      }
    }

    /// <summary>
    /// Argument struct for identify: field 1 holds the identification data as a nested struct,
    /// field 2 the sender id as a string.
    /// </summary>
    [Serializable]
    public sealed class identify_args : TBase
    {
      private IdentificationServiceData _data;
      private string _senderId;
  
      /// <summary>
      /// Records which fields were set through the setters or read from the wire; Write and
      /// ToString consult these flags together with a null check.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
        public bool senderId;
      }
  
      public identify_args()
      {
      }
  
      public IdentificationServiceData GetData()
      {
        return _data;
      }
  
      public void SetData(IdentificationServiceData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      public string GetSenderId()
      {
        return _senderId;
      }
  
      public void SetSenderId(string value)
      {
        __isset.senderId = true;
        _senderId = value;
      }
  
      /// <summary>
      /// Loops until the Stop marker. A field whose ID matches but whose type does not is skipped
      /// rather than failing, so a peer sending senderId with another type leaves it null here.
      /// </summary>
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct)
                {
                  IdentificationServiceData _v1;
                  _v1 = new IdentificationServiceData();
                  // The nested struct is read completely before SetData stores it, so a read that
                  // throws part way leaves _data and its flag unchanged.
                  _v1.Read(iprot);
                  SetData(_v1);
                }
                else
                {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.String)
                {
                  string _v2;
                  _v2 = iprot.ReadString();
                  SetSenderId(_v2);
                }
                else
                {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }
  
      /// <summary>
      /// Writes only fields that are both set and non-null, then the Stop marker that Read needs to
      /// end its loop.
      /// </summary>
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("identify_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetData().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (GetSenderId() != null && __isset.senderId)
          {
            field.Name = "senderId";
            field.Type = TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSenderId());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }
  
      /// <summary>
      /// Example: with only senderId set to "A", the first block is skipped and __first is still
      /// true at the second, giving "identify_args(senderId: A)" with no leading comma.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("identify_args(");
        bool __first = true;
        if (GetData() != null && __isset.data)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("data: ");
          __sb.Append(GetData());
        }
        if (GetSenderId() != null && __isset.senderId)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("senderId: ");
          __sb.Append(GetSenderId());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }
  }
}
