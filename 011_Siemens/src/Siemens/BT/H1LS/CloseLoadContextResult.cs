/*
 * Holds one optional 32-bit result code and converts it to and from Thrift protocol messages. The
 * Isset flag records whether the code was assigned, either by the setter or by Read finding field
 * 1 typed I32. Write and ToString emit the field only when that flag is set, so an unassigned code
 * is left out rather than sent as zero.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.H1LS
{
	[Serializable]
	internal sealed class CloseLoadContextResult : TBase
	{
		private int _resultCode;

		/// <summary>
		/// Only SetResultCode sets this flag, and nothing here clears it.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool resultCode;
		}

		public int GetResultCode() => _resultCode;

		public void SetResultCode(int e)
		{
			__isset.resultCode = true;
			_resultCode = e;
		}

		public void Read(TProtocol iprot)
		{
			// The finally block restores the depth even if reading throws.
			iprot.IncrementRecursionDepth();
			try
			{
				TField tField;
				iprot.ReadStructBegin();
				while (true)
				{
					tField = iprot.ReadFieldBegin();
					if (tField.Type == TType.Stop)
					{
						break;
					}
					// If field 1 arrives with any other wire type, it is skipped and the flag
					// stays unchanged.
					if (tField.ID == 1 && tField.Type == TType.I32)
					{
						SetResultCode(iprot.ReadI32());
					}
					else
					{
						TProtocolUtil.Skip(iprot, tField.Type);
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

		public void Write(TProtocol oprot)
		{
			oprot.IncrementRecursionDepth();
			try
			{
				TStruct structure = new TStruct("CloseLoadContextResult");
				oprot.WriteStructBegin(structure);
				TField field = default(TField);
				if (__isset.resultCode)
				{
					field.Name = "resultCode";
					field.Type = TType.I32;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteI32(GetResultCode());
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

		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder("CloseLoadContextResult(");
			bool flag = true;
			if (__isset.resultCode)
			{
				if (!flag)
				{
					stringBuilder.Append(", ");
				}
				flag = false;
				stringBuilder.Append("ResultCode: ");
				// With a code of 5, the output is "CloseLoadContextResult(ResultCode: 5)".
				stringBuilder.Append(GetResultCode());
			}
			stringBuilder.Append(')');
			return stringBuilder.ToString();
		}
	}
}
