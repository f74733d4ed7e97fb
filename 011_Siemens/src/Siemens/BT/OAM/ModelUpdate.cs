/*
 * Carries a model update as a Thrift struct made of an optional view-state string (ID 1) and an
 * optional list of ManipulatorCommand instructions (ID 2). Setters turn on the matching __isset
 * flag, and Write and ToString emit a field only when that flag is on and its reference is
 * non-null. Read walks the incoming fields, builds a new list and decodes each element through
 * ManipulatorCommand.Read, so a whole update and its commands travel as one nested struct.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.OAM
{
  [Serializable]
  internal sealed class ModelUpdate : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {

    [Serializable]
    public struct Isset {
      public bool viewstate;
      public bool updateinstruction;
    }

    private string _viewstate;
    /// <summary>
    /// The list is stored by reference: SetUpdateInstructions keeps the caller's list, so later
    /// changes to that list show up in Write.
    /// </summary>
    private System.Collections.Generic.List<global::Siemens.BT.OAM.ManipulatorCommand> _updateinstruction;

    public Isset __isset;

    public ModelUpdate() {
    }

    public string GetViewState() {
      return _viewstate;
    }

    public void SetViewState(string e) {
      __isset.viewstate = true;
      _viewstate = e;
    }

    public System.Collections.Generic.List<global::Siemens.BT.OAM.ManipulatorCommand> GetUpdateInstructions() {
      return _updateinstruction;
    }

    public void SetUpdateInstructions(System.Collections.Generic.List<global::Siemens.BT.OAM.ManipulatorCommand> e) {
      __isset.updateinstruction = true;
      _updateinstruction = e;
    }

    /// <summary>
    /// Uses the same field loop as the other structs here: it stops on Stop, decodes fields 1 and 2
    /// when their wire types match, and skips anything else. Fields absent from the message keep
    /// their earlier values and flags.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                SetViewState(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List) {
                // Each decoded list replaces the previous one instead of being appended to it. For
                // example, an instance that held three commands and then reads a list of two ends
                // up with exactly those two.
                SetUpdateInstructions(new System.Collections.Generic.List<global::Siemens.BT.OAM.ManipulatorCommand>());
                TList list = iprot.ReadListBegin();
                // Only the element count from the list header is used here. Every element is
                // decoded as a ManipulatorCommand.
                for (int i = 0; i < list.Count; i++) {
                  global::Siemens.BT.OAM.ManipulatorCommand elem = new global::Siemens.BT.OAM.ManipulatorCommand();
                  // Each element reads its own nested struct, which raises the protocol's
                  // recursion depth one level further.
                  elem.Read(iprot);
                  GetUpdateInstructions().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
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
    /// Writes the view state, then the instruction list, then the field stop. The list header
    /// declares struct elements and the current Count, after which each element writes itself.
    /// Every element must be non-null, because Write is called on each one. A flagged, non-null but
    /// empty list is still written, as a header with count 0.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct(StringTable.bnp(1032976108));
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetViewState() != null && __isset.viewstate) {
          field.Name = StringTable.bnp(1032976030);
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetViewState());
          oprot.WriteFieldEnd();
        }
        if (GetUpdateInstructions() != null && __isset.updateinstruction) {
          field.Name = StringTable.bnp(1032976014);
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteListBegin(new TList(TType.Struct, GetUpdateInstructions().Count));
          foreach (global::Siemens.BT.OAM.ManipulatorCommand elem in GetUpdateInstructions()) {
            elem.Write(oprot);
          }
          oprot.WriteListEnd();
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
    /// Appends the prefix, then each present field as a label and value with the separator only
    /// between fields, then ')'.
    /// </summary>
    public override string ToString() {
      StringBuilder ep = new StringBuilder(StringTable.bnp(1032976038));
      bool first = true;
      if (GetViewState() != null && __isset.viewstate) {
        if (!first) {
          ep.Append(StringTable.bnp(1032881985));
        }
        first = false;
        ep.Append(StringTable.bnp(1032974681));
        ep.Append(GetViewState());
      }
      if (GetUpdateInstructions() != null && __isset.updateinstruction) {
        if (!first) {
          ep.Append(StringTable.bnp(1032881985));
        }
        first = false;
        ep.Append(StringTable.bnp(1032974667));
        ep.Append(GetUpdateInstructions());
      }
      ep.Append(')');
      return ep.ToString();
    }

  }

}
