/*
 * Carries a user name and an optional password for a login request, serialized as Thrift string
 * fields 1 and 2. Setters mark fields in __isset. Write sends a field only when it is marked and
 * non-null, and Read fills fields through the same setters. ToString prints *** in place of the
 * password.
 */
using System; 
using System.Text; 

namespace Siemens.BT.OAM
{
	/// <summary>
	/// Structure for login payload
	/// </summary>
	[System.Serializable]
	internal sealed class UserLoginParameters : Thrift.Protocol.TBase
	{
		private string _userName;
		/// <summary>
		/// Username used to login
		/// </summary>
		public string UserName()
		{
			return _userName;
		}

		public void SetUserName(string value)
		{
			__isset.userName = true;
			this._userName = value;
		}

		private string _password;
		/// <summary>
		/// Optional password to authenticate client
		/// </summary>
		public string Password()
		{
			return _password;
		}

		public void SetPassword(string value)
		{
			__isset.password = true;
			this._password = value;
		}


		public Isset __isset;
		[System.Serializable]
		public struct Isset {
			public bool userName;
			public bool password;
		}

		public UserLoginParameters() {
		}

		/// <summary>
		/// Fields may arrive in any order and are matched by id and wire type. A field with an
		/// unknown id or a non-string type is skipped, and a field missing from the stream leaves
		/// the earlier value and flag untouched.
		/// </summary>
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
							if (field.Type == Thrift.Protocol.TType.String) {
								SetUserName(iprot.ReadString());
							} else { 
								Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
							}
							break;
						case 2:
							if (field.Type == Thrift.Protocol.TType.String) {
								SetPassword(iprot.ReadString());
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
				Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UserLoginParameters");
				oprot.WriteStructBegin(struc);
				Thrift.Protocol.TField field = new Thrift.Protocol.TField();
				if (UserName() != null && __isset.userName) {
					field.Name = "userName";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 1;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(UserName());
					oprot.WriteFieldEnd();
				}
				// A password that was set to null is left out entirely, so the receiver sees the
				// same absence as when SetPassword was never called.
				if (Password() != null && __isset.password) {
					field.Name = "password";
					field.Type = Thrift.Protocol.TType.String;
					field.ID = 2;
					oprot.WriteFieldBegin(field);
					oprot.WriteString(Password());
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
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("UserLoginParameters(");
			bool __first = true;
			if (UserName() != null && __isset.userName) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("UserName: ");
				__sb.Append(UserName());
			}
			// Only the password's presence shows: a set password prints as *** whatever its length
			// or content, and an unset or null one prints nothing.
			if (Password() != null && __isset.password) {
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Password: ");
				__sb.Append("***");
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
