using System;
using System.Collections.Generic;

namespace Siemens.BT.DICP
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal sealed class BDT : Thrift.Protocol.TBase
  {

    public int GetMaxEntries()
    {
      return _maxEntries;
    }

    public void SetMaxEntries(int value)
    {
      __isset.maxEntries = true;
      this._maxEntries = value;
    }

    public List<BDTEntry> GetEntry()
    {
      return _entry;
    }

    public void SetEntry(List<BDTEntry> value)
    {
      __isset.entry = true;
      this._entry = value;
    }

    public string GetNatPubIP()
    {
      return _natPubIP;
    }

    public void SetNatPubIP(string value)
    {
      __isset.natPubIP = true;
      this._natPubIP = value;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetMaxEntries(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  SetEntry(new List<BDTEntry>());
                  Thrift.Protocol.TList _list5 = iprot.ReadListBegin();
                  for( int _i6 = 0; _i6 < _list5.Count; ++_i6)
                  {
                    BDTEntry _elem7;
                    _elem7 = new BDTEntry();
                    _elem7.Read(iprot);
                    GetEntry().Add(_elem7);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetNatPubIP(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BDT");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.maxEntries) {
          field.Name = "MaxEntries";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetMaxEntries());
          oprot.WriteFieldEnd();
        }
        if (GetEntry() != null && __isset.entry) {
          field.Name = "entry";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, GetEntry().Count));
            foreach (BDTEntry _iter8 in GetEntry())
            {
              _iter8.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (GetNatPubIP() != null && __isset.natPubIP) {
          field.Name = "NatPubIP";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetNatPubIP());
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

    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("BDT(");
      bool __first = true;
      if (__isset.maxEntries) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("MaxEntries: ");
        sb.Append(GetMaxEntries());
      }
      if (GetEntry() != null && __isset.entry) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("Entry: ");
        sb.Append(GetEntry());
      }
      if (GetNatPubIP() != null && __isset.natPubIP) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("NatPubIP: ");
        sb.Append(GetNatPubIP());
      }
      sb.Append(")");
      return sb.ToString();
    }

    #region Userdaten
    public Isset __isset;
    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool maxEntries;
      public bool entry;
      public bool natPubIP;
    }
    #endregion Userdaten

    private int _maxEntries;
    private List<BDTEntry> _entry;
    private string _natPubIP;

  }

}
