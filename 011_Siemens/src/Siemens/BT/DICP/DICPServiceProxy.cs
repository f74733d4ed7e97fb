/*
 * Carries remote procedure calls over Thrift. ServiceProcessor reads an incoming message name,
 * looks it up in a table of handler delegates and hands on the sequence id and both protocols. The
 * paired _args and _result classes serialize each call's single argument struct and its single
 * return value. Every argument sits in field 1 and every return value in field 0. Each class keeps
 * an Isset flag for its field, so Write can leave out unset values while Read skips any field it
 * does not expect. ServiceClient holds one input and one output protocol, which may be the same
 * object.
 */
namespace Siemens.BT.DICP
{
	using System;
	using System.Collections.Generic;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;



	internal sealed partial class DICPServiceProxy
	{
		public sealed partial class ServiceClient : System.IDisposable, DICPServiceProxy.IDICPService
		{
			/// <summary>
			/// The input and output protocols are held separately so reads and writes can go
			/// through different transports. Both are assigned in the constructor.
			/// </summary>
			protected TProtocol InputProtocol;
			protected TProtocol OutputProtocol;
			protected int SequenceId;
			private bool _isDisposed;
			/// <summary>
			/// Constructor for a single two-way protocol. The same instance is stored as both input
			/// and output, so it must support reading and writing.
			/// </summary>
			public ServiceClient(TProtocol protocol) : this(protocol, protocol)
			{
			}

			/// <summary>
			/// Stores both protocols exactly as given and does no null check here. A null protocol
			/// surfaces only when something later uses it.
			/// </summary>
			public ServiceClient(TProtocol inputProtocol, TProtocol outputProtocol)
			{
				this.InputProtocol = inputProtocol;
				this.OutputProtocol = outputProtocol;
			}

			/// <summary>
			/// Public disposal entry point. It forwards true to the Dispose(bool) overload,
			/// following the standard .NET disposal pattern.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
			}
		}

		/// <summary>
		/// Contract shared by both sides: ServiceProcessor dispatches to an implementation of it,
		/// and ServiceClient implements it. Each method takes one request struct, which travels in
		/// field 1 of its _args class, and returns a value carried in field 0 of its _result class.
		/// Eight methods return a bare int, six return a result struct, and GetInterfaceVersion
		/// returns a string and takes nothing, matching the field-less getInterfaceVersion_args.
		/// </summary>
		public interface IDICPService
		{
			string GetInterfaceVersion();
			/// <summary>
			/// The int-returning methods' results are wrapped in _result classes whose Isset flag
			/// separates a returned 0 from a reply that carried no value.
			/// </summary>
			int Discover(DiscoverServiceData p0);
			int Wink(WinkServiceData p0);
			int Configure(ConfigureServiceData p0);
			int Unconfigure(UnconfigureServiceData p0);
			int SetTime(SetTimeServiceData p0);
			int SetPassword(SetPasswordServiceData p0);
			GetIdentificationsResult GetIdentifications(GetIdentificationsData p0);
			WhoAreYouResult WhoAreYou(WhoAreYouServiceData p0);
			int SetMSTPBaudRate(SetMSTPBaudRateData p0);
			int SetMSTPMaxMaster(SetMSTPMaxMasterData p0);
			GetBaudRateErrorsResult GetBaudRateErrors(GetBaudRateErrorsData p0);
			GetMaxMasterErrorsResult GetMaxMasterErrors(GetMaxMasterErrorsData p0);
			WhoIsResult WhoIs(WhoIsData p0);
			GetMSTPInfoResult GetMSTPInfo(GetMSTPInfoData p0);
		}

		public sealed partial class ServiceProcessor : TProcessor
		{
			/// <summary>
			/// The implementation that the registered process functions work against. It is stored
			/// once by the constructor; ServiceProcessor itself keeps no other per-call state.
			/// </summary>
			private DICPServiceProxy.IDICPService _handler;
			/// <summary>
			/// Maps an incoming message name to the delegate that handles it. Lookup uses the
			/// Dictionary default comparer, which is ordinal and case-sensitive for strings. The
			/// name in the received TMessage must therefore match a registered key exactly, or
			/// Process takes its UnknownMethod branch.
			/// </summary>
			protected Dictionary<string, ProcessFunction> ProcessMap = new Dictionary<string, ProcessFunction>();
			/// <summary>
			/// Registers fifteen entries, one for each interface method. Indexer assignment
			/// overwrites rather than throwing, so if two keys ever resolved to the same string the
			/// later registration would replace the earlier one without error.
			/// </summary>
			public ServiceProcessor(DICPServiceProxy.IDICPService handler)
			{
				_handler = handler;
				ProcessMap[StringTable.Get(1032880781)] = new ProcessFunction(this.ProcessGetInterfaceVersion);
				ProcessMap[StringTable.Get(1032856342)] = new ProcessFunction(this.ProcessDiscover);
				ProcessMap[StringTable.Get(1032856325)] = new ProcessFunction(this.ProcessWink);
				ProcessMap[StringTable.Get(1032856368)] = new ProcessFunction(this.ProcessConfigure);
				ProcessMap[StringTable.Get(1032856352)] = new ProcessFunction(this.ProcessUnconfigure);
				ProcessMap[StringTable.Get(1032856530)] = new ProcessFunction(this.ProcessSetTime);
				ProcessMap[StringTable.Get(1032856512)] = new ProcessFunction(this.ProcessSetPassword);
				ProcessMap[StringTable.Get(1032859090)] = new ProcessFunction(this.ProcessGetIdentifications);
				ProcessMap[StringTable.Get(1032859035)] = new ProcessFunction(this.ProcessWhoAreYou);
				ProcessMap[StringTable.Get(1032858706)] = new ProcessFunction(this.ProcessSetMSTPBaudRate);
				ProcessMap[StringTable.Get(1032858645)] = new ProcessFunction(this.ProcessSetMSTPMaxMaster);
				ProcessMap[StringTable.Get(1032858842)] = new ProcessFunction(this.ProcessGetBaudRateErrors);
				ProcessMap[StringTable.Get(1032858753)] = new ProcessFunction(this.ProcessGetMaxMasterErrors);
				ProcessMap[StringTable.Get(1032859466)] = new ProcessFunction(this.ProcessWhoIs);
				ProcessMap[StringTable.Get(1032859417)] = new ProcessFunction(this.ProcessGetMSTPInfo);
			}

			/// <summary>
			/// Handles exactly one message per call, starting from the message header. If the name
			/// is registered, the matching delegate is invoked. If not, the arguments are consumed
			/// and an exception reply is written. Returns false only when an IOException escapes,
			/// letting a caller tell transport failure apart from a handled call. Any other
			/// exception type propagates out of this method unchanged.
			/// </summary>
			public bool Process(TProtocol iprot, TProtocol oprot)
			{
				try
				{
					// ReadMessageBegin yields the method name and the sequence id that the reply
					// has to echo.
					TMessage message = iprot.ReadMessageBegin();
					ProcessFunction processFunction;
					// On a miss, TryGetValue sets processFunction to null, and the check below
					// depends on that.
					ProcessMap.TryGetValue(message.Name, out processFunction);
					if (processFunction == null)
					{
						// The unread argument struct must be consumed before replying. Otherwise
						// its bytes would be taken as the start of the next message on the same
						// input.
						TProtocolUtil.Skip(iprot, TType.Struct);
						iprot.ReadMessageEnd();
						// The error text is built by joining two string-table fragments around the
						// received method name.
						TApplicationException appException = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + message.Name + StringTable.Get(1032882755));
						// The reply keeps the request's name and SeqID but uses the Exception
						// message type, so the caller can match it to the call it made.
						oprot.WriteMessageBegin(new TMessage(message.Name, TMessageType.Exception, message.SeqID));
						appException.Write(oprot);
						oprot.WriteMessageEnd();
						// Flushing here sends the buffered reply immediately, because Process
						// returns right after and writes nothing more for this message.
						oprot.Transport.Flush();
						return true;
					}
					// The sequence id is passed along because only the header read above holds it.
					// The argument struct is still unread on iprot at this point.
					processFunction(message.SeqID, iprot, oprot);
				}
				catch (System.IO.IOException)
				{
					// Any IOException raised while reading, dispatching or answering an unknown
					// method ends up here, and the method reports false.
					return false;
				}
				return true;
			}

			/// <summary>
			/// Shape every ProcessMap entry must have: the sequence id, then the input protocol,
			/// then the output protocol.
			/// </summary>
			protected delegate void ProcessFunction(int p0, TProtocol p1, TProtocol p2);
		}

		/// <summary>
		/// Argument envelope for Configure, holding one ConfigureServiceData in field 1. A new
		/// instance has no data and writes as an empty struct. [Serializable] is applied to the
		/// Isset struct as well, so the flags travel with the object under .NET runtime
		/// serialization.
		/// </summary>
		[Serializable]
		public sealed class configure_args : TBase, TAbstractBase
		{
			private ConfigureServiceData _data;
			/// <summary>
			/// __isset is a public field, so callers can set or clear the flag directly without
			/// going through SetData. Write trusts the flag, together with a null check.
			/// </summary>
			public configure_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public configure_args() {}
			public ConfigureServiceData GetData()
			{
				return _data;
			}

			/// <summary>
			/// SetData marks the field present even for null. Write still leaves it out because it
			/// also tests for null, so null and unset produce the same bytes.
			/// </summary>
			public void SetData(ConfigureServiceData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// Decodes fields until the Stop marker. Field 1 with type Struct replaces _data with a
			/// new instance filled from the stream. Field 1 with any other type, and every other
			/// id, is skipped whole, so a peer that sends extra fields still parses. The recursion
			/// depth is raised first and lowered in finally, so a throwing nested Read cannot leave
			/// the counter too high.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								// SetData runs before the nested Read, so __isset.data is already
								// true if that Read throws partway through.
								this.SetData(new ConfigureServiceData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						// ReadFieldEnd runs after both the decoded path and the skipped path,
						// keeping the framing of each field balanced.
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
			/// Writes the struct header, then field 1 only when it is both set and non-null, then
			/// the Stop marker and struct end. Stop is written even for an empty struct because
			/// Read keeps looping until it meets one.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032856562));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
			/// Builds debug text from a string-table prefix, the field label and the nested
			/// struct's own ToString, closed with ')'. When data is unset or null, only the prefix
			/// and ')' appear.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032856551));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for Configure, an int in field 0. The int defaults to 0, so
		/// __isset.success is the only way to tell a returned 0 from a reply with no value.
		/// </summary>
		[Serializable]
		public sealed class configure_result : TBase, TAbstractBase
		{
			private int _success;
			public configure_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public configure_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			/// <summary>
			/// Sets the flag before the value. No range check is made, so any int, negative ones
			/// included, is accepted and later written as-is.
			/// </summary>
			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// Accepts field 0 only when it is typed I32. A mismatched type is skipped rather than
			/// converted, which leaves the flag false. Read never clears the flag or value first,
			/// so an instance reused for a second reply keeps the earlier result when the new reply
			/// lacks field 0.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Only the flag gates the field here, since an int cannot be null. For example, after
			/// SetSuccess(0) the field is written with value 0, while a fresh instance writes
			/// nothing but Stop.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032859604));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
			/// Appends the label and the int's decimal text through StringBuilder.Append(int), and
			/// does so only when the flag is set.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032859595));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for Discover, the same shape as configure_args but holding
		/// DiscoverServiceData. It differs only in the struct and debug names taken from the string
		/// table, so field id 1 must stay in step with the peer's definition.
		/// </summary>
		[Serializable]
		public sealed class discover_args : TBase, TAbstractBase
		{
			private DiscoverServiceData _data;
			public discover_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public discover_args() {}
			public DiscoverServiceData GetData()
			{
				return _data;
			}

			/// <summary>
			/// The same rule as the other _args setters applies: the flag becomes true whatever the
			/// value is.
			/// </summary>
			public void SetData(DiscoverServiceData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// If the Stop marker comes first, the loop exits at once and __isset.data stays false.
			/// If field 1 appears twice, the second occurrence replaces the instance made for the
			/// first.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new DiscoverServiceData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The field label comes from the same string-table entry every _args class uses. With
			/// the binary and compact protocols only the id and type go on the wire, so id 1 is
			/// what the reader matches.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032856477));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
			/// Prints the nested DiscoverServiceData through its own ToString. How much detail
			/// appears depends entirely on that type.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032856497));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for Discover, an int in field 0. It follows the same flag rules as
		/// configure_result.
		/// </summary>
		[Serializable]
		public sealed class discover_result : TBase, TAbstractBase
		{
			private int _success;
			public discover_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public discover_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// Any id other than 0 goes to TProtocolUtil.Skip, which walks nested structs and
			/// containers so the whole value is consumed before the next header.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Write does not reset or check the value. Whatever int was last set goes out
			/// unchanged, and an unset value is omitted rather than written as 0.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032859619));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
			/// With the flag false, the result is just the prefix followed by ')', even though the
			/// int field holds 0.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032859545));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for GetBaudRateErrors, holding GetBaudRateErrorsData in field 1. Its
		/// encode and decode rules match the other single-struct _args classes.
		/// </summary>
		[Serializable]
		public sealed class getBaudRateErrors_args : TBase, TAbstractBase
		{
			private GetBaudRateErrorsData _data;
			public getBaudRateErrors_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public getBaudRateErrors_args() {}
			public GetBaudRateErrorsData GetData()
			{
				return _data;
			}

			public void SetData(GetBaudRateErrorsData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// Nested reads share this protocol's recursion-depth counter. Each struct level adds
			/// one, so a deeply nested argument may hit whatever limit the protocol enforces.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new GetBaudRateErrorsData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The struct name passed to TStruct comes from the string table. It is a label only; a
			/// reader matches by field id, not by this name.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032859568));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032859565));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for GetBaudRateErrors, holding a GetBaudRateErrorsResult struct in field
		/// 0. Because the value is a reference, Write checks both the flag and null. After
		/// SetSuccess(null), the reply therefore has no field 0, and a reader sees no value.
		/// </summary>
		[Serializable]
		public sealed class getBaudRateErrors_result : TBase, TAbstractBase
		{
			private GetBaudRateErrorsResult _success;
			public getBaudRateErrors_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public getBaudRateErrors_result() {}
			public GetBaudRateErrorsResult GetSuccess()
			{
				return _success;
			}

			public void SetSuccess(GetBaudRateErrorsResult value)
			{
				this.__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// A new result object is created for each field 0 that arrives and is filled in place
			/// through GetSuccess(). An object returned by an earlier GetSuccess call is not
			/// updated.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.Struct)
							{
								this.SetSuccess(new GetBaudRateErrorsResult());
								this.GetSuccess().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Field 0 is written with type Struct, and the nested value writes its own fields and
			/// Stop before WriteFieldEnd closes the field.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032859211));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.GetSuccess().Write(oprot);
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
			/// The label and nested text appear only for a set, non-null result. Otherwise the
			/// output is the prefix and ')'.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032859242));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append((GetSuccess() == null) ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for GetIdentifications, holding GetIdentificationsData in field 1.
		/// Like the other _args classes, it neither validates nor copies the struct it holds; it
		/// keeps the reference it was given.
		/// </summary>
		[Serializable]
		public sealed class getIdentifications_args : TBase, TAbstractBase
		{
			private GetIdentificationsData _data;
			public getIdentifications_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public getIdentifications_args() {}
			public GetIdentificationsData GetData()
			{
				return _data;
			}

			public void SetData(GetIdentificationsData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// The data instance is created by Read itself, so anything the caller placed in the
			/// field beforehand is discarded once field 1 arrives.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new GetIdentificationsData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// When __isset.data is true but the data is null, Write produces the same bytes as an
			/// unset field: the header, Stop and end.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032859146));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032859176));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for GetIdentifications, holding a GetIdentificationsResult in field 0
		/// and gated on both flag and non-null value.
		/// </summary>
		[Serializable]
		public sealed class getIdentifications_result : TBase, TAbstractBase
		{
			private GetIdentificationsResult _success;
			public getIdentifications_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public getIdentifications_result() {}
			public GetIdentificationsResult GetSuccess()
			{
				return _success;
			}

			public void SetSuccess(GetIdentificationsResult value)
			{
				this.__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// Because the loop continues until Stop, an unexpected field after field 0 is skipped
			/// and does not cut the read short.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.Struct)
							{
								this.SetSuccess(new GetIdentificationsResult());
								this.GetSuccess().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The recursion depth is lowered in finally, so the counter is restored even when the
			/// nested result's Write throws.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032859335));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.GetSuccess().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032859367));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append((GetSuccess() == null) ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for GetInterfaceVersion, the only method without a parameter. It has
		/// no Isset struct. Read still walks and skips any fields a peer sends, and Write emits
		/// only the header, Stop and end.
		/// </summary>
		[Serializable]
		public sealed class getInterfaceVersion_args : TBase, TAbstractBase
		{
			public getInterfaceVersion_args() {}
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
						// A switch with only a default case skips every field, whatever its id.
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

			/// <summary>
			/// Stop is still written so that a reader's field loop has an end marker, even though
			/// no field comes before it.
			/// </summary>
			public void Write(TProtocol oprot)
			{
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

			/// <summary>
			/// Only the prefix and ')' are produced, since the struct has no fields.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032885525));
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for the GetInterfaceVersion string, carried in field 0. A string can be
		/// null, so, as with the struct results, Write checks the value as well as the flag.
		/// </summary>
		[Serializable]
		public sealed class getInterfaceVersion_result : TBase, TAbstractBase
		{
			private string _success;
			public getInterfaceVersion_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public getInterfaceVersion_result() {}
			public string GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(string value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// Only a String-typed field 0 is accepted and is decoded with ReadString. Any other
			/// type is skipped and leaves the flag unchanged.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.String)
							{
								this.SetSuccess(iprot.ReadString());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// SetSuccess(null) sets the flag, but the non-null test here drops the field, so the
			/// reader sees the same bytes as an unset result.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032885557));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.String;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(this.GetSuccess());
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
			/// The string is appended as-is, without quotes or escaping, after the label.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032885718));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for GetMSTPInfo, holding GetMSTPInfoData in field 1. It follows the
		/// same rules for field id, presence flag and skipping as configure_args.
		/// </summary>
		[Serializable]
		public sealed class getMSTPInfo_args : TBase, TAbstractBase
		{
			private GetMSTPInfoData _data;
			public getMSTPInfo_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public getMSTPInfo_args() {}
			public GetMSTPInfoData GetData()
			{
				return _data;
			}

			public void SetData(GetMSTPInfoData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// If field 1 arrives with a type other than Struct, it is skipped, and the flag keeps
			/// whatever value it had before this Read.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new GetMSTPInfoData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The depth counter is raised before WriteStructBegin, so the nested
			/// GetMSTPInfoData.Write runs one level deeper.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032859272));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032859327));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for GetMSTPInfo, holding a GetMSTPInfoResult in field 0. Its presence is
		/// tracked by __isset.success together with a null check.
		/// </summary>
		[Serializable]
		public sealed class getMSTPInfo_result : TBase, TAbstractBase
		{
			private GetMSTPInfoResult _success;
			public getMSTPInfo_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public getMSTPInfo_result() {}
			public GetMSTPInfoResult GetSuccess()
			{
				return _success;
			}

			public void SetSuccess(GetMSTPInfoResult value)
			{
				this.__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// A reply with field 0 but a non-Struct type leaves the result unset. It does not
			/// raise an error.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.Struct)
							{
								this.SetSuccess(new GetMSTPInfoResult());
								this.GetSuccess().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Nothing is written for an unset or null result besides the header, Stop and end. A
			/// reader then sees no success value.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857943));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.GetSuccess().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857968));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append((GetSuccess() == null) ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for GetMaxMasterErrors, holding GetMaxMasterErrorsData in field 1. Its
		/// Isset flag is public, so setting it without a value still writes nothing, because Write
		/// also requires non-null data.
		/// </summary>
		[Serializable]
		public sealed class getMaxMasterErrors_args : TBase, TAbstractBase
		{
			private GetMaxMasterErrorsData _data;
			public getMaxMasterErrors_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public getMaxMasterErrors_args() {}
			public GetMaxMasterErrorsData GetData()
			{
				return _data;
			}

			public void SetData(GetMaxMasterErrorsData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// Field ids other than 1 are skipped whole, including nested lists, maps and structs,
			/// so the stream stays aligned for the Stop check.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new GetMaxMasterErrorsData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The field is written with type Struct and id 1, the same pairing that Read checks
			/// before decoding.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857962));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857864));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for GetMaxMasterErrors, holding a GetMaxMasterErrorsResult in field 0
		/// with the usual flag and null gating.
		/// </summary>
		[Serializable]
		public sealed class getMaxMasterErrors_result : TBase, TAbstractBase
		{
			private GetMaxMasterErrorsResult _success;
			public getMaxMasterErrors_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public getMaxMasterErrors_result() {}
			public GetMaxMasterErrorsResult GetSuccess()
			{
				return _success;
			}

			public void SetSuccess(GetMaxMasterErrorsResult value)
			{
				this.__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// If field 0 appears twice, the second result object replaces the first, and only the
			/// last one remains reachable.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.Struct)
							{
								this.SetSuccess(new GetMaxMasterErrorsResult());
								this.GetSuccess().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The nested result writes its own Stop. The outer Stop that follows closes this
			/// envelope.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857895));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.GetSuccess().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032858055));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append((GetSuccess() == null) ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for SetMSTPBaudRate, holding SetMSTPBaudRateData in field 1. No value
		/// inside the struct is checked here; whatever the struct writes goes out unchanged.
		/// </summary>
		[Serializable]
		public sealed class setMSTPBaudRate_args : TBase, TAbstractBase
		{
			private SetMSTPBaudRateData _data;
			public setMSTPBaudRate_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public setMSTPBaudRate_args() {}
			public SetMSTPBaudRateData GetData()
			{
				return _data;
			}

			public void SetData(SetMSTPBaudRateData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// Both the decoded path and the skipped path end with ReadFieldEnd, so field framing
			/// stays balanced whichever branch runs.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new SetMSTPBaudRateData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Only set, non-null data is written. A default instance produces an empty argument
			/// struct.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032858088));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857987));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for SetMSTPBaudRate, an int in field 0 gated only by __isset.success.
		/// </summary>
		[Serializable]
		public sealed class setMSTPBaudRate_result : TBase, TAbstractBase
		{
			private int _success;
			public setMSTPBaudRate_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public setMSTPBaudRate_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// An I32 field 0 sets both the value and the flag. A reply without it leaves the int
			/// at 0 and the flag false.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Write uses WriteI32 directly, so the value is encoded by the protocol's own integer
			/// encoding with no conversion.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032858047));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857692));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for SetMSTPMaxMaster, holding SetMSTPMaxMasterData in field 1, with
		/// the same field-id and flag rules as the other _args classes.
		/// </summary>
		[Serializable]
		public sealed class setMSTPMaxMaster_args : TBase, TAbstractBase
		{
			private SetMSTPMaxMasterData _data;
			public setMSTPMaxMaster_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public setMSTPMaxMaster_args() {}
			public SetMSTPMaxMasterData GetData()
			{
				return _data;
			}

			public void SetData(SetMSTPMaxMasterData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// Decoding stops only at Stop. A stream that ends before Stop makes the protocol's
			/// read call fail, and the finally block still lowers the depth.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new SetMSTPMaxMasterData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// A freshly constructed instance writes an empty argument struct, because __isset.data
			/// is false until SetData runs.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857722));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857622));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for SetMSTPMaxMaster, an int in field 0. A returned 0 and a missing
		/// value differ only in __isset.success.
		/// </summary>
		[Serializable]
		public sealed class setMSTPMaxMaster_result : TBase, TAbstractBase
		{
			private int _success;
			public setMSTPMaxMaster_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public setMSTPMaxMaster_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// Field 0 with a type other than I32 is skipped, so the int keeps its earlier value
			/// and the flag stays as it was.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// No null check is needed here because the value is an int; the flag alone decides
			/// whether field 0 is written.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857651));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857809));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for SetPassword, holding SetPasswordServiceData in field 1. It passes
		/// the struct through unchanged, with no transformation of its contents here.
		/// </summary>
		[Serializable]
		public sealed class setpassword_args : TBase, TAbstractBase
		{
			private SetPasswordServiceData _data;
			public setpassword_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public setpassword_args() {}
			public SetPasswordServiceData GetData()
			{
				return _data;
			}

			public void SetData(SetPasswordServiceData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// As in the other _args readers, the field is accepted only as id 1 with type Struct,
			/// and everything else is skipped.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new SetPasswordServiceData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The nested struct writes its own fields, so this method controls only whether field
			/// 1 appears at all.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032856486));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
			/// Embeds SetPasswordServiceData.ToString() in the result, so this text is exactly as
			/// detailed as that type's ToString.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032856157));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for SetPassword, an int in field 0 with the same flag rules as the other
		/// int results.
		/// </summary>
		[Serializable]
		public sealed class setpassword_result : TBase, TAbstractBase
		{
			private int _success;
			public setpassword_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public setpassword_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// When reused, the instance is not cleared. A missing field 0 in a later reply leaves
			/// the earlier value and flag in place.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Writes field 0 as I32 only after SetSuccess or a direct flag assignment has set
			/// __isset.success.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857840));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857833));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for SetTime, holding SetTimeServiceData in field 1. Presence is
		/// tracked the same way as in configure_args.
		/// </summary>
		[Serializable]
		public sealed class settime_args : TBase, TAbstractBase
		{
			private SetTimeServiceData _data;
			public settime_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public settime_args() {}
			public SetTimeServiceData GetData()
			{
				return _data;
			}

			public void SetData(SetTimeServiceData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// Read creates a new SetTimeServiceData for field 1 and lets it decode itself. Any
			/// field it does not know is that type's own concern.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new SetTimeServiceData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The Stop marker is written after the optional field and before the struct end, in
			/// the order that Read's loop expects.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032856181));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032856168));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for SetTime, an int in field 0 gated only by __isset.success.
		/// </summary>
		[Serializable]
		public sealed class settime_result : TBase, TAbstractBase
		{
			private int _success;
			public settime_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public settime_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// The depth counter is incremented here even though an int result has no nested
			/// struct, keeping the same bracket as every other reader.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Example: SetSuccess(5) followed by Write produces the header, field 0 as I32 5, then
			/// Stop and end.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857731));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032857784));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for Unconfigure, holding UnconfigureServiceData in field 1. It has a
		/// public __isset field like the other _args classes.
		/// </summary>
		[Serializable]
		public sealed class unconfigure_args : TBase, TAbstractBase
		{
			private UnconfigureServiceData _data;
			public unconfigure_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public unconfigure_args() {}
			public UnconfigureServiceData GetData()
			{
				return _data;
			}

			public void SetData(UnconfigureServiceData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// With several field-1 entries, each one builds a fresh instance, and the last one
			/// decoded is kept.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new UnconfigureServiceData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Write leaves the held struct unchanged and only serializes it, so the same instance
			/// can be written more than once.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032856092));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032856115));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for Unconfigure, an int in field 0. The int defaults to 0, so
		/// __isset.success marks whether a value was actually received or set.
		/// </summary>
		[Serializable]
		public sealed class unconfigure_result : TBase, TAbstractBase
		{
			private int _success;
			public unconfigure_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public unconfigure_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// Only field 0 typed I32 is decoded. Every other field is skipped so that the loop
			/// reaches Stop.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Field 0 is left out whenever the flag is false, whatever the int currently holds.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032857774));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032858439));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for WhoAreYou, holding WhoAreYouServiceData in field 1. Encoding,
		/// decoding and debug text follow the same pattern as configure_args.
		/// </summary>
		[Serializable]
		public sealed class whoAreYou_args : TBase, TAbstractBase
		{
			private WhoAreYouServiceData _data;
			public whoAreYou_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public whoAreYou_args() {}
			public WhoAreYouServiceData GetData()
			{
				return _data;
			}

			public void SetData(WhoAreYouServiceData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// The nested Read runs inside this method's depth bracket, so its own increment sits
			/// on top of the one made here.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new WhoAreYouServiceData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Null data with the flag set still produces an empty argument struct, because the
			/// non-null test gates the field.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032858465));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032858390));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for WhoAreYou, holding a WhoAreYouResult struct in field 0 gated on both
		/// flag and non-null value.
		/// </summary>
		[Serializable]
		public sealed class whoAreYou_result : TBase, TAbstractBase
		{
			private WhoAreYouResult _success;
			public whoAreYou_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public whoAreYou_result() {}
			public WhoAreYouResult GetSuccess()
			{
				return _success;
			}

			public void SetSuccess(WhoAreYouResult value)
			{
				this.__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// SetSuccess runs before the nested Read, so a failure partway through leaves a
			/// flagged but partly filled result.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.Struct)
							{
								this.SetSuccess(new WhoAreYouResult());
								this.GetSuccess().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The result struct writes its own content, and this method adds only the field-0
			/// frame around it.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032858380));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.GetSuccess().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032858403));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append((GetSuccess() == null) ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for WhoIs, holding WhoIsData in field 1 under the same presence rules
		/// as the other argument classes.
		/// </summary>
		[Serializable]
		public sealed class whoIs_args : TBase, TAbstractBase
		{
			private WhoIsData _data;
			public whoIs_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public whoIs_args() {}
			public WhoIsData GetData()
			{
				return _data;
			}

			public void SetData(WhoIsData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// A WhoIsData is created only when field 1 arrives with type Struct. Otherwise the
			/// field keeps whatever the caller set before Read.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new WhoIsData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The write order is fixed: struct begin, optional field 1, Stop, struct end. A reader
			/// depends on that order to find the end.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032858587));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032858572));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for WhoIs, holding a WhoIsResult in field 0. Presence requires both the
		/// flag and a non-null value.
		/// </summary>
		[Serializable]
		public sealed class whoIs_result : TBase, TAbstractBase
		{
			private WhoIsResult _success;
			public whoIs_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public whoIs_result() {}
			public WhoIsResult GetSuccess()
			{
				return _success;
			}

			public void SetSuccess(WhoIsResult value)
			{
				this.__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// Ids other than 0 are skipped, so a reply carrying additional fields still yields the
			/// success value when one is present.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.Struct)
							{
								this.SetSuccess(new WhoIsResult());
								this.GetSuccess().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// SetSuccess(null) followed by Write yields an envelope without field 0,
			/// indistinguishable from a fresh instance.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032858622));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.Struct;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						this.GetSuccess().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032858513));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append((GetSuccess() == null) ? StringTable.Get(1032882938) : this.GetSuccess().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Argument envelope for Wink, holding WinkServiceData in field 1, built and read exactly
		/// like the other single-struct argument classes.
		/// </summary>
		[Serializable]
		public sealed class wink_args : TBase, TAbstractBase
		{
			private WinkServiceData _data;
			public wink_args.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool data;
			}

			public wink_args() {}
			public WinkServiceData GetData()
			{
				return _data;
			}

			public void SetData(WinkServiceData value)
			{
				this.__isset.data = true;
				this._data = value;
			}

			/// <summary>
			/// Reaching Stop without field 1 leaves __isset.data false and _data unchanged.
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
						if (field.ID == 1)
						{
							if (field.Type == TType.Struct)
							{
								this.SetData(new WinkServiceData());
								this.GetData().Read(iprot);
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// The data is written through its own Write, so any change to WinkServiceData's fields
			/// changes these bytes without changing this method.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032856107));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.data && GetData() != null)
					{
						field.Name = StringTable.Get(1032886433);
						field.Type = TType.Struct;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						this.GetData().Write(oprot);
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032856283));
				bool first = true;
				if (GetData() != null && __isset.data)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032887135));
					sb.Append((GetData() == null) ? StringTable.Get(1032882938) : this.GetData().ToString());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}

		/// <summary>
		/// Return envelope for Wink, an int in field 0. A returned 0 is told apart from an absent
		/// value only by __isset.success.
		/// </summary>
		[Serializable]
		public sealed class wink_result : TBase, TAbstractBase
		{
			private int _success;
			public wink_result.Isset __isset;
			[Serializable]
			public struct Isset
			{
				public bool success;
			}

			public wink_result() {}
			public int GetSuccess()
			{
				return this._success;
			}

			public void SetSuccess(int value)
			{
				__isset.success = true;
				this._success = value;
			}

			/// <summary>
			/// An I32 field 0 sets both the value and the flag. A mismatched type is skipped and
			/// leaves both unchanged.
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
						if (field.ID == 0)
						{
							if (field.Type == TType.I32)
							{
								this.SetSuccess(iprot.ReadI32());
							}
							else
							{
								TProtocolUtil.Skip(iprot, field.Type);
							}
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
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
			/// Only the flag decides whether field 0 is written, so a reset to the default instance
			/// writes just Stop.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TStruct struc = new TStruct(StringTable.Get(1032858501));
					oprot.WriteStructBegin(struc);
					TField field = new TField();
					if (__isset.success)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.I32;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteI32(this.GetSuccess());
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
			/// Prints the prefix, then the label and decimal value when set, then ')'.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Get(1032858551));
				bool first = true;
				if (__isset.success)
				{
					if (!first)
					{
						sb.Append(StringTable.Get(1032881985));
					}
					first = false;
					sb.Append(StringTable.Get(1032885574));
					sb.Append(this.GetSuccess());
				}
				sb.Append(')');
				return sb.ToString();
			}
		}
	}
}
