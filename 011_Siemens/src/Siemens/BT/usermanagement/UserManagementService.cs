using System;
using System.Collections.Generic;
using Thrift.Protocol;
using System.Linq;
using System.Text;
using Thrift;
using System.IO;
using Siemens.BT.commonerror;
using Siemens.BT.authentication;


namespace Siemens.BT.usermanagement {
	/// <summary>
	/// Manages Users
	/// </summary>	
  internal sealed partial class UserManagementService {

    public sealed partial class UserManagementClient : IDisposable, UserManagementService.IUserManagementService {
			protected TProtocol Input;
			protected TProtocol Output;
			protected int SeqId;
			private bool _disposed;

			public UserManagementClient(TProtocol prot) : this(prot, prot) {}
			public UserManagementClient(TProtocol iprot, TProtocol oprot) {
				this.Input = iprot;
				this.Output = oprot;
			}

			public void Dispose() {
				Dispose(true);
			}
		}

		public sealed partial class UserManagementProcessor : TProcessor {
			private UserManagementService.IUserManagementService _iface;
			protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

			protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

			public UserManagementProcessor(UserManagementService.IUserManagementService iface) {
				this._iface = iface;
				processMap[StringTable.Get(1032880781)] = new ProcessFunction(getInterfaceVersion_Process);
				processMap[StringTable.Get(1032931978)] = new ProcessFunction(updateUser_Process);
				processMap[StringTable.Get(1032934723)] = new ProcessFunction(createUser_Process);
				processMap[StringTable.Get(1032934686)] = new ProcessFunction(readUserByID_Process);
				processMap[StringTable.Get(1032934875)] = new ProcessFunction(readAllUsers_Process);
				processMap[StringTable.Get(1032934804)] = new ProcessFunction(readUsersByRole_Process);
				processMap[StringTable.Get(1032934469)] = new ProcessFunction(updateUserPasswordById_Process);
				processMap[StringTable.Get(1032934522)] = new ProcessFunction(deleteUserByID_Process);
				processMap[StringTable.Get(1032934511)] = new ProcessFunction(deleteAllUsers_Process);
				processMap[StringTable.Get(1032934401)] = new ProcessFunction(readUsersByUserField_Process);
				processMap[StringTable.Get(1032934620)] = new ProcessFunction(setSettings_Process);
				processMap[StringTable.Get(1032934549)] = new ProcessFunction(getSettings_Process);
				processMap[StringTable.Get(1032935250)] = new ProcessFunction(createRole_Process);
				processMap[StringTable.Get(1032935273)] = new ProcessFunction(updateRole_Process);
				processMap[StringTable.Get(1032935202)] = new ProcessFunction(readRoleByID_Process);
				processMap[StringTable.Get(1032935383)] = new ProcessFunction(listRoles_Process);
				processMap[StringTable.Get(1032935372)] = new ProcessFunction(deleteRoleByID_Process);
				processMap[StringTable.Get(1032935301)] = new ProcessFunction(deleteAllRoles_Process);
				processMap[StringTable.Get(1032935026)] = new ProcessFunction(listUserIDs_Process);
				processMap[StringTable.Get(1032934927)] = new ProcessFunction(pollEvents_Process);
			}

			public bool Process(TProtocol iprot, TProtocol oprot) {
				try {
					TMessage msg = iprot.ReadMessageBegin();
					ProcessFunction fn;
					processMap.TryGetValue(msg.Name, out fn);
					if (fn == null) {
						TProtocolUtil.Skip(iprot, TType.Struct);
						iprot.ReadMessageEnd();
						TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
						oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
						x.Write(oprot);
						oprot.WriteMessageEnd();
						oprot.Transport.Flush();
						return true;
					}
					fn(msg.SeqID, iprot, oprot);
				} catch (IOException) {
					return false;
				}
				return true;
			}

		}

		
		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class createRole_args : TBase {
			private string _authToken;
			private Role _role;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool role;
			}

			public createRole_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public Role GetRole() {
			  return _role;
			}

			public void SetRole(Role value) {
			  __isset.role = true;
			  this._role = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetRole(new Role());
									GetRole().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032935154));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetRole() != null && __isset.role) {
						field.Name = StringTable.Get(1032956225);
						field.Type = TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						GetRole().Write(oprot);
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032935144));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetRole() != null && __isset.role) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956376));
					__sb.Append(this.GetRole() == null ? StringTable.Get(1032882938) : this.GetRole().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class createRole_result : TBase {
			private Role _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public createRole_result() {
			}

			public Role GetSuccess() {
			  return _success;
			}

			public void SetSuccess(Role value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new Role());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032935071));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032935095));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class createUser_args : TBase {
			private string _authToken;
			private Siemens.BT.Type.User _user;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool user;
			}

			public createUser_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public Siemens.BT.Type.User GetUser() {
			  return _user;
			}

			public void SetUser(Siemens.BT.Type.User value) {
			  __isset.user = true;
			  this._user = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetUser(new Siemens.BT.Type.User());
									GetUser().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933712));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetUser() != null && __isset.user) {
						field.Name = StringTable.Get(1032968672);
						field.Type = TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						GetUser().Write(oprot);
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933702));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetUser() != null && __isset.user) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032955022));
					__sb.Append(this.GetUser() == null ? StringTable.Get(1032882938) : this.GetUser().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class createUser_result : TBase {
			private Siemens.BT.Type.User _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public createUser_result() {
			}

			public Siemens.BT.Type.User GetSuccess() {
			  return _success;
			}

			public void SetSuccess(Siemens.BT.Type.User value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new Siemens.BT.Type.User());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933757));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933653));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteAllRoles_args : TBase {
			private string _authToken;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
			}

			public deleteAllRoles_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933646));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933672));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteAllRoles_result : TBase {
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool userException;
				public bool systemException;
			}

			public deleteAllRoles_result() {
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933827));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933887));
				bool __first = true;
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteAllUsers_args : TBase {
			private string _authToken;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
			}

			public deleteAllUsers_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933788));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933814));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteAllUsers_result : TBase {
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool userException;
				public bool systemException;
			}

			public deleteAllUsers_result() {
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933457));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933453));
				bool __first = true;
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteRoleByID_args : TBase {
			private string _authToken;
			private string _uid;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool uid;
			}

			public deleteRoleByID_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public string GetUid() {
			  return _uid;
			}

			public void SetUid(string value) {
			  __isset.uid = true;
			  this._uid = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String) {
									SetUid(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933482));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetUid() != null && __isset.uid) {
						field.Name = StringTable.Get(1032956247);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetUid());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933380));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetUid() != null && __isset.uid) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956204));
					__sb.Append(this.GetUid());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteRoleByID_result : TBase {
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool userException;
				public bool systemException;
			}

			public deleteRoleByID_result() {
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933439));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933595));
				bool __first = true;
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteUserByID_args : TBase {
			private string _authToken;
			private string _uid;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool uid;
			}

			public deleteUserByID_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public string GetUid() {
			  return _uid;
			}

			public void SetUid(string value) {
			  __isset.uid = true;
			  this._uid = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String) {
									SetUid(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933624));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetUid() != null && __isset.uid) {
						field.Name = StringTable.Get(1032956247);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetUid());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933522));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetUid() != null && __isset.uid) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956204));
					__sb.Append(this.GetUid());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class deleteUserByID_result : TBase {
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool userException;
				public bool systemException;
			}

			public deleteUserByID_result() {
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933517));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933545));
				bool __first = true;
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class getInterfaceVersion_args : TBase {

			public getInterfaceVersion_args() {
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032885622));
					oprot.WriteStructBegin(struc);
					oprot.WriteFieldStop();
					oprot.WriteStructEnd();
				}
				finally
				{
					oprot.DecrementRecursionDepth();
				}
			}

			public override string ToString() {
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032885525));
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class getInterfaceVersion_result : TBase {
			private string _success;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
			}

			public getInterfaceVersion_result() {
			}

			public string GetSuccess() {
			  return _success;
			}

			public void SetSuccess(string value) {
			  __isset.success = true;
			  this._success = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.String) {
									SetSuccess(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032885557));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success && GetSuccess() != null) {
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.String;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetSuccess());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032885718));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class getSettings_args : TBase {
			private string _authToken;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
			}

			public getSettings_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934214));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032934269));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class getSettings_result : TBase {
			private UserManagementSettings _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public getSettings_result() {
			}

			public UserManagementSettings GetSuccess() {
			  return _success;
			}

			public void SetSuccess(UserManagementSettings value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new UserManagementSettings());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934165));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032934158));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class listRoles_args : TBase {
			private string _authToken;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
			}

			public listRoles_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934184));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032934365));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class listRoles_result : TBase {
			private  List<Role> _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public listRoles_result() {
			}

			public  List<Role> GetSuccess() {
			  return _success;
			}

			public void SetSuccess(List<Role> value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.List) {
									{
										SetSuccess(new List<Role>());
										TList _list84 = iprot.ReadListBegin();
										for( int _i85 = 0; _i85 < _list84.Count; ++_i85)
										{
											Role _elem86;
											_elem86 = new Role();
											_elem86.Read(iprot);
											GetSuccess().Add(_elem86);
										}
										iprot.ReadListEnd();
									}
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934387));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.List;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							{
								oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
								foreach (Role _iter87 in GetSuccess())
								{
									_iter87.Write(oprot);
								}
								oprot.WriteListEnd();
							}
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032934378));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class listUserIDs_args : TBase {
			private string _authToken;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
			}

			public listUserIDs_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934274));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032934329));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class listUserIDs_result : TBase {
			private  List<string> _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public listUserIDs_result() {
			}

			public  List<string> GetSuccess() {
			  return _success;
			}

			public void SetSuccess(List<string> value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.List) {
									{
										SetSuccess(new List<string>());
										TList _list88 = iprot.ReadListBegin();
										for( int _i89 = 0; _i89 < _list88.Count; ++_i89)
										{
											string _elem90;
											_elem90 = iprot.ReadString();
											GetSuccess().Add(_elem90);
										}
										iprot.ReadListEnd();
									}
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933969));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.List;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							{
								oprot.WriteListBegin(new TList(TType.String, GetSuccess().Count));
								foreach (string _iter91 in GetSuccess())
								{
									oprot.WriteString(_iter91);
								}
								oprot.WriteListEnd();
							}
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933962));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class pollEvents_args : TBase {
			private string _authToken;
			private EventSet _subscription;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool subscription;
			}

			public pollEvents_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public EventSet GetSubscription() {
			  return _subscription;
			}

			public void SetSubscription(EventSet value) {
			  __isset.subscription = true;
			  this._subscription = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSubscription(new EventSet());
									GetSubscription().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032933988));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetSubscription() != null && __isset.subscription) {
						field.Name = StringTable.Get(1032933914);
						field.Type = TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						GetSubscription().Write(oprot);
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032933901));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetSubscription() != null && __isset.subscription) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032933924));
					__sb.Append(this.GetSubscription() == null ? StringTable.Get(1032882938) : this.GetSubscription().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class pollEvents_result : TBase {
			private EventSet _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public pollEvents_result() {
			}

			public EventSet GetSuccess() {
			  return _success;
			}

			public void SetSuccess(EventSet value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new EventSet());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934105));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032934129));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readAllUsers_args : TBase {
			private string _authToken;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
			}

			public readAllUsers_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934122));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032934018));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readAllUsers_result : TBase {
			private  List<Siemens.BT.Type.User> _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public readAllUsers_result() {
			}

			public  List<Siemens.BT.Type.User> GetSuccess() {
			  return _success;
			}

			public void SetSuccess(List<Siemens.BT.Type.User> value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.List) {
									{
										SetSuccess(new List<Siemens.BT.Type.User>());
										TList _list92 = iprot.ReadListBegin();
										for( int _i93 = 0; _i93 < _list92.Count; ++_i93)
										{
											Siemens.BT.Type.User _elem94;
											_elem94 = new Siemens.BT.Type.User();
											_elem94.Read(iprot);
											GetSuccess().Add(_elem94);
										}
										iprot.ReadListEnd();
									}
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032934075));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.List;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							{
								oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
								foreach (Siemens.BT.Type.User _iter95 in GetSuccess())
								{
									_iter95.Write(oprot);
								}
								oprot.WriteListEnd();
							}
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936789));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readRoleByID_args : TBase {
			private string _authToken;
			private string _uid;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool uid;
			}

			public readRoleByID_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public string GetUid() {
			  return _uid;
			}

			public void SetUid(string value) {
			  __isset.uid = true;
			  this._uid = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String) {
									SetUid(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936816));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetUid() != null && __isset.uid) {
						field.Name = StringTable.Get(1032956247);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetUid());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936808));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetUid() != null && __isset.uid) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956204));
					__sb.Append(this.GetUid());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readRoleByID_result : TBase {
			private Role _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public readRoleByID_result() {
			}

			public Role GetSuccess() {
			  return _success;
			}

			public void SetSuccess(Role value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new Role());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936705));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936763));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readUserByID_args : TBase {
			private string _authToken;
			private string _uid;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool uid;
			}

			public readUserByID_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public string GetUid() {
			  return _uid;
			}

			public void SetUid(string value) {
			  __isset.uid = true;
			  this._uid = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String) {
									SetUid(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936918));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetUid() != null && __isset.uid) {
						field.Name = StringTable.Get(1032956247);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetUid());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936910));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetUid() != null && __isset.uid) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956204));
					__sb.Append(this.GetUid());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readUserByID_result : TBase {
			private Siemens.BT.Type.User _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public readUserByID_result() {
			}

			public Siemens.BT.Type.User GetSuccess() {
			  return _success;
			}

			public void SetSuccess(Siemens.BT.Type.User value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new Siemens.BT.Type.User());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936935));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936833));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readUsersByRole_args : TBase {
			private string _authToken;
			private string _role;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool role;
			}

			public readUsersByRole_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public string GetRole() {
			  return _role;
			}

			public void SetRole(string value) {
			  __isset.role = true;
			  this._role = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String) {
									SetRole(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936892));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetRole() != null && __isset.role) {
						field.Name = StringTable.Get(1032956225);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetRole());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936535));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetRole() != null && __isset.role) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956376));
					__sb.Append(this.GetRole());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readUsersByRole_result : TBase {
			private  List<Siemens.BT.Type.User> _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public readUsersByRole_result() {
			}

			public  List<Siemens.BT.Type.User> GetSuccess() {
			  return _success;
			}

			public void SetSuccess(List<Siemens.BT.Type.User> value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.List) {
									{
										SetSuccess(new List<Siemens.BT.Type.User>());
										TList _list96 = iprot.ReadListBegin();
										for( int _i97 = 0; _i97 < _list96.Count; ++_i97)
										{
											Siemens.BT.Type.User _elem98;
											_elem98 = new Siemens.BT.Type.User();
											_elem98.Read(iprot);
											GetSuccess().Add(_elem98);
										}
										iprot.ReadListEnd();
									}
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936563));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.List;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							{
								oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
								foreach (Siemens.BT.Type.User _iter99 in GetSuccess())
								{
									_iter99.Write(oprot);
								}
								oprot.WriteListEnd();
							}
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936464));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readUsersByUserField_args : TBase {
			private string _authToken;
			private string _key;
			private string _value;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool key;
				public bool value;
			}

			public readUsersByUserField_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public string GetKey() {
			  return _key;
			}

			public void SetKey(string value) {
			  __isset.key = true;
			  this._key = value;
			}

			public string GetValue() {
			  return _value;
			}

			public void SetValue(string value) {
			  __isset.value = true;
			  this._value = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String) {
									SetKey(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 3:
								if (field.Type == TType.String) {
									SetValue(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936462));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetKey() != null && __isset.key) {
						field.Name = StringTable.Get(1032848945);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetKey());
						oprot.WriteFieldEnd();
					}
					if (GetValue() != null && __isset.value) {
						field.Name = StringTable.Get(1032887874);
						field.Type = TType.String;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetValue());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936494));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetKey() != null && __isset.key) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032849095));
					__sb.Append(this.GetKey());
				}
				if (GetValue() != null && __isset.value) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032887915));
					__sb.Append(this.GetValue());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class readUsersByUserField_result : TBase {
			private  List<Siemens.BT.Type.User> _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public readUsersByUserField_result() {
			}

			public  List<Siemens.BT.Type.User> GetSuccess() {
			  return _success;
			}

			public void SetSuccess(List<Siemens.BT.Type.User> value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.List) {
									{
										SetSuccess(new List<Siemens.BT.Type.User>());
										TList _list100 = iprot.ReadListBegin();
										for( int _i101 = 0; _i101 < _list100.Count; ++_i101)
										{
											Siemens.BT.Type.User _elem102;
											_elem102 = new Siemens.BT.Type.User();
											_elem102.Read(iprot);
											GetSuccess().Add(_elem102);
										}
										iprot.ReadListEnd();
									}
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936655));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.List;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							{
								oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
								foreach (Siemens.BT.Type.User _iter103 in GetSuccess())
								{
									_iter103.Write(oprot);
								}
								oprot.WriteListEnd();
							}
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032936593));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class setSettings_args : TBase {
			private string _authToken;
			private UserManagementSettings _settings;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool settings;
			}

			public setSettings_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public UserManagementSettings GetSettings() {
			  return _settings;
			}

			public void SetSettings(UserManagementSettings value) {
			  __isset.settings = true;
			  this._settings = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSettings(new UserManagementSettings());
									GetSettings().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936628));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetSettings() != null && __isset.settings) {
						field.Name = StringTable.Get(1032936619);
						field.Type = TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						GetSettings().Write(oprot);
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937306));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetSettings() != null && __isset.settings) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032937330));
					__sb.Append(this.GetSettings() == null ? StringTable.Get(1032882938) : this.GetSettings().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class setSettings_result : TBase {
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool userException;
				public bool systemException;
			}

			public setSettings_result() {
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032937315));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937244));
				bool __first = true;
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class updateRole_args : TBase {
			private string _authToken;
			private Role _role;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool role;
			}

			public updateRole_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public Role GetRole() {
			  return _role;
			}

			public void SetRole(Role value) {
			  __isset.role = true;
			  this._role = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetRole(new Role());
									GetRole().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032937270));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetRole() != null && __isset.role) {
						field.Name = StringTable.Get(1032956225);
						field.Type = TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						GetRole().Write(oprot);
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937260));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetRole() != null && __isset.role) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956376));
					__sb.Append(this.GetRole() == null ? StringTable.Get(1032882938) : this.GetRole().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class updateRole_result : TBase {
			private Role _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public updateRole_result() {
			}

			public Role GetSuccess() {
			  return _success;
			}

			public void SetSuccess(Role value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new Role());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032937411));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937467));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class updateUserPasswordById_args : TBase {
			private string _authToken;
			private string _uid;
			private string _newPassword;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool uid;
				public bool newPassword;
			}

			public updateUserPasswordById_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public string GetUid() {
			  return _uid;
			}

			public void SetUid(string value) {
			  __isset.uid = true;
			  this._uid = value;
			}

			public string GetNewPassword() {
			  return _newPassword;
			}

			public void SetNewPassword(string value) {
			  __isset.newPassword = true;
			  this._newPassword = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String) {
									SetUid(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 3:
								if (field.Type == TType.String) {
									SetNewPassword(iprot.ReadString());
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032937364));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetUid() != null && __isset.uid) {
						field.Name = StringTable.Get(1032956247);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetUid());
						oprot.WriteFieldEnd();
					}
					if (GetNewPassword() != null && __isset.newPassword) {
						field.Name = StringTable.Get(1032957253);
						field.Type = TType.String;
						field.ID = 3;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetNewPassword());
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937398));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetUid() != null && __isset.uid) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032956204));
					__sb.Append(this.GetUid());
				}
				if (GetNewPassword() != null && __isset.newPassword) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032957196));
					__sb.Append(this.GetNewPassword());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class updateUserPasswordById_result : TBase {
			private Siemens.BT.Type.User _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public updateUserPasswordById_result() {
			}

			public Siemens.BT.Type.User GetSuccess() {
			  return _success;
			}

			public void SetSuccess(Siemens.BT.Type.User value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new Siemens.BT.Type.User());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032937049));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937085));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class updateUser_args : TBase {
			private string _authToken;
			private Siemens.BT.Type.User _user;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool authToken;
				public bool user;
			}

			public updateUser_args() {
			}

			public string GetAuthToken() {
			  return _authToken;
			}

			public void SetAuthToken(string value) {
			  __isset.authToken = true;
			  this._authToken = value;
			}

			public Siemens.BT.Type.User GetUser() {
			  return _user;
			}

			public void SetUser(Siemens.BT.Type.User value) {
			  __isset.user = true;
			  this._user = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String) {
									SetAuthToken(iprot.ReadString());
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetUser(new Siemens.BT.Type.User());
									GetUser().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032936962));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (GetAuthToken() != null && __isset.authToken) {
						field.Name = StringTable.Get(1032882790);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthToken());
						oprot.WriteFieldEnd();
					}
					if (GetUser() != null && __isset.user) {
						field.Name = StringTable.Get(1032968672);
						field.Type = TType.Struct;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						GetUser().Write(oprot);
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937016));
				bool __first = true;
				if (GetAuthToken() != null && __isset.authToken) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032882902));
					__sb.Append(this.GetAuthToken());
				}
				if (GetUser() != null && __isset.user) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032955022));
					__sb.Append(this.GetUser() == null ? StringTable.Get(1032882938) : this.GetUser().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}


		#if !SILVERLIGHT
		[Serializable]
		#endif
		public sealed class updateUser_result : TBase {
			private Siemens.BT.Type.User _success;
			private Siemens.BT.commonerror.UserException _userException;
			private Siemens.BT.commonerror.SystemException _systemException;

			public Isset __isset;
			#if !SILVERLIGHT
			[Serializable]
			#endif
			public struct Isset {
				public bool success;
				public bool userException;
				public bool systemException;
			}

			public updateUser_result() {
			}

			public Siemens.BT.Type.User GetSuccess() {
			  return _success;
			}

			public void SetSuccess(Siemens.BT.Type.User value) {
			  __isset.success = true;
			  this._success = value;
			}

			public Siemens.BT.commonerror.UserException GetUserException() {
			  return _userException;
			}

			public void SetUserException(Siemens.BT.commonerror.UserException value) {
			  __isset.userException = true;
			  this._userException = value;
			}

			public Siemens.BT.commonerror.SystemException GetSystemException() {
			  return _systemException;
			}

			public void SetSystemException(Siemens.BT.commonerror.SystemException value) {
			  __isset.systemException = true;
			  this._systemException = value;
			}

			public void Read (TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					TField field;
					iprot.ReadStructBegin();
					while (true)
					{
						field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop) { 
							break;
						}
						switch (field.ID)
						{
							case 0:
								if (field.Type == TType.Struct) {
									SetSuccess(new Siemens.BT.Type.User());
									GetSuccess().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 1:
								if (field.Type == TType.Struct) {
									SetUserException(new Siemens.BT.commonerror.UserException());
									GetUserException().Read(iprot);
								} else { 
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.Struct) {
									SetSystemException(new Siemens.BT.commonerror.SystemException());
									GetSystemException().Read(iprot);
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

			public void Write(TProtocol oprot) {
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032937007));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					
					if (this.__isset.success) {
						if (GetSuccess() != null) {
							field.Name = StringTable.Get(1032882874);
							field.Type = TType.Struct;
							field.ID = 0;
							oprot.WriteFieldBegin(field);
							GetSuccess().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.userException) {
						if (this.GetUserException() != null) {
							field.Name = StringTable.Get(1032847702);
							field.Type = TType.Struct;
							field.ID = 1;
							oprot.WriteFieldBegin(field);
							GetUserException().Write(oprot);
							oprot.WriteFieldEnd();
						}
					} else if (this.__isset.systemException) {
						if (this.GetSystemException() != null) {
							field.Name = StringTable.Get(1032849139);
							field.Type = TType.Struct;
							field.ID = 2;
							oprot.WriteFieldBegin(field);
							GetSystemException().Write(oprot);
							oprot.WriteFieldEnd();
						}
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
				StringBuilder __sb = new StringBuilder(StringTable.Get(1032937159));
				bool __first = true;
				if (GetSuccess() != null && __isset.success) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032885574));
					__sb.Append(this.GetSuccess() == null ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				if (GetUserException() != null && __isset.userException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954043));
					__sb.Append(this.GetUserException()== null ? StringTable.Get(1032882938) : this.GetUserException().ToString());
				}
				if (GetSystemException() != null && __isset.systemException) {
					if(!__first) { __sb.Append(StringTable.Get(1032881985)); }
					__first = false;
					__sb.Append(StringTable.Get(1032954705));
					__sb.Append(this.GetSystemException()== null ? StringTable.Get(1032882938) : this.GetSystemException().ToString());
				}
				__sb.Append(")");
				return __sb.ToString();
			}

		}
    public interface IUserManagementService {
      string GetInterfaceVersion();
      Siemens.BT.Type.User CreateUser(string authToken, Siemens.BT.Type.User user);
      Siemens.BT.Type.User UpdateUser(string authToken, Siemens.BT.Type.User user);
      void SetSettings(string authToken, UserManagementSettings settings);
      Role CreateRole(string authToken, Role role);
      Role UpdateRole(string authToken, Role role);
      void DeleteRoleByID(string authToken, string uid);
      void DeleteAllRoles(string authToken);
      EventSet PollEvents(string authToken, EventSet subscription);
      Siemens.BT.Type.User ReadUserByID(string authToken, string uid);
      List<Siemens.BT.Type.User> ReadAllUsers(string authToken);
      List<Siemens.BT.Type.User> ReadUsersByRole(string authToken, string role);
      Siemens.BT.Type.User UpdateUserPasswordById(string authToken, string uid, string newPassword);
      void DeleteUserByID(string authToken, string uid);
      void DeleteAllUsers(string authToken);
      List<Siemens.BT.Type.User> ReadUsersByUserField(string authToken, string key, string value);
      UserManagementSettings GetSettings(string authToken);
      Role ReadRoleByID(string authToken, string uid);
      List<Role> ListRoles(string authToken);
      List<string> ListUserIDs(string authToken);
    }
  }
}
