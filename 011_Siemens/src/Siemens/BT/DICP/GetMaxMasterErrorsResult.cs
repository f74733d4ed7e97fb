/*
 * Holds an integer status and an optional list of UnsupportedDevice records, and converts them to
 * and from the Thrift wire format. Setters record presence in __isset, and Write and ToString emit
 * only fields whose flag is set, so a value placed in a backing field without its setter is never
 * sent. Read walks the incoming fields by ID until the stop marker and fills them through the same
 * setters. Each nested device is read and written through its own Read and Write.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


namespace Siemens.BT.DICP
{
    [Serializable]
    internal sealed class GetMaxMasterErrorsResult : TBase
    {
        private int _returnStatus;
        private List<UnsupportedDevice> _unsupportedDeviceList;

        /// <summary>
        /// Presence flags, all false after construction. Write and ToString test these rather than
        /// the values, so a status of 0 that was never set is left out while one set to 0 is
        /// written.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset {
            public bool returnStatus;
            public bool unsupportedDeviceList;
        }

        public GetMaxMasterErrorsResult() {
        }

        public int GetReturnStatus() {
            return this._returnStatus;
        }

        public void SetReturnStatus(int value) {
            this.__isset.returnStatus = true;
            this._returnStatus = value;
        }

        public List<UnsupportedDevice> GetUnsupportedDeviceList() {
            return this._unsupportedDeviceList;
        }

        public void SetUnsupportedDeviceList(List<UnsupportedDevice> value) {
            this.__isset.unsupportedDeviceList = true;
            this._unsupportedDeviceList = value;
        }

        /// <summary>
        /// Reads fields in any order until a Stop field. An unknown ID, or a known ID with an
        /// unexpected wire type, is skipped with TProtocolUtil.Skip rather than failing. Fields
        /// absent from the input keep whatever value and flag this object already had.
        /// </summary>
        public void Read (TProtocol protocol)
		{
			// Counts nesting depth so the protocol can reject input nested beyond its limit; the
			// finally block lowers it again even when reading throws.
			protocol.IncrementRecursionDepth();
			try
			{
				protocol.ReadStructBegin();
				while (true)
				{
					TField field = protocol.ReadFieldBegin();
					if (field.Type == TType.Stop) { 
						break;
					}
					short fieldId = field.ID;
					switch (fieldId) {
						case 1:
							if (field.Type == TType.I32) {
								this.SetReturnStatus(protocol.ReadI32());
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						case 2:
							if (field.Type == TType.List) {
								// A fresh list replaces any earlier one. A count of zero still
								// leaves an empty, flagged list, which Write then sends as a list
								// of zero items.
								this.SetUnsupportedDeviceList(new List<UnsupportedDevice>());
								TList list = protocol.ReadListBegin();
								for (int i = 0; i < list.Count; i++) {
									UnsupportedDevice item = new UnsupportedDevice();
									item.Read(protocol);
									this.GetUnsupportedDeviceList().Add(item);
								}
								protocol.ReadListEnd();
							} else { 
								TProtocolUtil.Skip(protocol, field.Type);
							}
							break;
						default: 
							TProtocolUtil.Skip(protocol, field.Type);
							break;
					}
					protocol.ReadFieldEnd();
				}
				protocol.ReadStructEnd();
			}
			finally
			{
				protocol.DecrementRecursionDepth();
			}
		}

        public void Write(TProtocol protocol)
        {
            protocol.IncrementRecursionDepth();
            try
            {
                TStruct structDef = new TStruct(StringTable.bnp(1032861315));
                protocol.WriteStructBegin(structDef);
                TField field = default(TField);
                if (this.__isset.returnStatus) {
                    field.Name = StringTable.bnp(1032860685);
                    field.Type = TType.I32;
                    field.ID = 1;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteI32(this.GetReturnStatus());
                    protocol.WriteFieldEnd();
                }
                // Both tests are needed, because the setter flags presence even when passed null;
                // a null list is left out instead of being dereferenced.
                if (this.GetUnsupportedDeviceList() != null && this.__isset.unsupportedDeviceList) {
                    field.Name = StringTable.bnp(1032860704);
                    field.Type = TType.List;
                    field.ID = 2;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteListBegin(new TList(TType.Struct, this.GetUnsupportedDeviceList().Count));
                    foreach (UnsupportedDevice device in this.GetUnsupportedDeviceList()) {
                        device.Write(protocol);
                    }
                    protocol.WriteListEnd();
                    protocol.WriteFieldEnd();
                }
                // The stop marker is what ends the field loop in the reading side's Read.
                protocol.WriteFieldStop();
                protocol.WriteStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(StringTable.bnp(1032861346));
            // flag stays true until a field has been appended, so the StringTable separator goes
            // between fields but never before the first.
            bool flag = true;
            if (this.__isset.returnStatus) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032860923));
                sb.Append(this.GetReturnStatus());
            }
            if (this.GetUnsupportedDeviceList() != null && this.__isset.unsupportedDeviceList) {
                if (!flag) { 
                    sb.Append(StringTable.bnp(1032881985));
                }
                flag = false;
                sb.Append(StringTable.bnp(1032860816));
                sb.Append(this.GetUnsupportedDeviceList());
            }
            sb.Append(')');
            return sb.ToString();
        }
    }
}
