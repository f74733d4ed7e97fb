/*
 * Implements the Thrift wire side of a diagnostic query service. A processor routes each incoming
 * call by method name, each remote call has its own argument and result struct, a client shell
 * holds input and output protocols, and an interface names the eight calls.
 * DiagnosticProcessor.Process reads a message header, looks the name up in processMap and passes
 * the sequence id and both protocols to the registered handler. Every struct reads and writes
 * itself through a TProtocol and keeps a public Isset struct, so Write emits only fields that are
 * both set and non-null. Argument structs carry a token as field 1 and, where present, a facility
 * or severity string as field 2; result structs carry the return value as field 0.
 */
namespace Siemens.BT.diagnostic
{
	using System.Collections.Generic;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

	internal sealed partial class DiagnosticService
	{
		public sealed partial class ServiceClient : System.IDisposable, IDiagnosticService
		{
			/// <summary>
			/// Uses one protocol object both for writing requests and for reading replies, so both
			/// directions share a single transport.
			/// </summary>
			public ServiceClient(TProtocol protocol) : this(protocol, protocol)
			{}
			/// <summary>
			/// Accepts separate input and output protocols, so requests and replies may go through
			/// different protocol instances. Neither argument is checked for null here.
			/// </summary>
			public ServiceClient(TProtocol iprot, TProtocol oprot)
			{
				inputProtocol = iprot;
				outputProtocol = oprot;
			}
			/// <summary>
			/// Delegates to the Dispose(bool) overload, passing true to select the managed-dispose
			/// path.
			/// </summary>
			public void Dispose()
			{
				Dispose(true);
			}
			/// <summary>
			/// Protocol the client reads replies from. It is set once by the constructor.
			/// </summary>
			protected TProtocol inputProtocol;
			/// <summary>
			/// Protocol the client writes requests to. It is the same object as inputProtocol when
			/// the single-argument constructor is used.
			/// </summary>
			protected TProtocol outputProtocol;
			protected int seqId;
			private bool isDisposed;
		}
		public sealed partial class DiagnosticProcessor : Thrift.TProcessor
		{
			/// <summary>
			/// Stores the implementation and fills processMap with one handler per remote call
			/// name, eight entries in all. Process compares the incoming message name against
			/// exactly these strings. A new call therefore needs both an interface method and an
			/// entry here, or peers calling it get an UnknownMethod reply.
			/// </summary>
			public DiagnosticProcessor(IDiagnosticService iface)
			{
				this.iface = iface;
				// The dictionary indexer assigns rather than adds. If two entries resolved to the
				// same name, the later handler would silently replace the earlier one and no
				// exception would be thrown.
				processMap[StringTable.Get(1032880781)] = new ProcessFunction(ProcessGetInterfaceVersion);
				processMap[StringTable.Get(1032932690)] = new ProcessFunction(ProcessGetFacilities);
				processMap[StringTable.Get(1032932625)] = new ProcessFunction(ProcessGetSeverities);
				processMap[StringTable.Get(1032932816)] = new ProcessFunction(ProcessGetDiagByFacility);
				processMap[StringTable.Get(1032932759)] = new ProcessFunction(ProcessGetDiagBySeverity);
				processMap[StringTable.Get(1032932444)] = new ProcessFunction(ProcessGetAllDiagnostics);
				processMap[StringTable.Get(1032932355)] = new ProcessFunction(ProcessGetStatByFacility);
				processMap[StringTable.Get(1032932554)] = new ProcessFunction(ProcessGetAllStatistics);
			}
			/// <summary>
			/// Handles exactly one call message per invocation and reports whether serving should
			/// continue. It returns true after a dispatched call or after an unknown-method reply,
			/// and false when an IOException is thrown. Exceptions of any other type are not caught
			/// here and propagate to the caller.
			/// </summary>
			public bool Process(TProtocol iprot, TProtocol oprot)
			{
				try
				{
					TMessage message = iprot.ReadMessageBegin();
					ProcessFunction function;
					// TryGetValue leaves function null when the name is absent, and the next test
					// relies on that. Matching uses the default string comparer, so it is ordinal
					// and case-sensitive.
					processMap.TryGetValue(message.Name, out function);
					if (function == null)
					{
						// The argument struct of an unknown call is still consumed from the input,
						// which leaves the stream positioned at the next message. Without this
						// skip, the unread argument bytes would be parsed as the next message
						// header.
						TProtocolUtil.Skip(iprot, TType.Struct);
						iprot.ReadMessageEnd();
						// Builds an UnknownMethod application exception whose message places the
						// received name between two table strings.
						TApplicationException exception = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + message.Name + StringTable.Get(1032882755));
						// The reply header reuses the caller's method name and SeqID with message
						// type Exception, so the caller can match the error to the call it made.
						oprot.WriteMessageBegin(new TMessage(message.Name, TMessageType.Exception, message.SeqID));
						exception.Write(oprot);
						oprot.WriteMessageEnd();
						// Flushes so that the exception reply leaves any buffering transport
						// before Process returns true.
						oprot.Transport.Flush();
						return true;
					}

					// Only the sequence id and the two protocols are passed. The message header
					// has already been read, so the handler starts reading at the argument struct.
					function(message.SeqID, iprot, oprot);
				}
				catch (System.IO.IOException)
				{
					// An IOException from reading, dispatching or writing ends serving by
					// returning false instead of propagating.
					return false;
				}
				return true;
			}
			/// <summary>
			/// Maps method names to handlers. Only the constructor fills it; Process only reads it.
			/// </summary>
			protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap = new System.Collections.Generic.Dictionary<string, ProcessFunction>();
			/// <summary>
			/// Service implementation handed to the constructor. It is stored without a null check.
			/// </summary>
			private IDiagnosticService iface;
			/// <summary>
			/// Signature shared by every registered handler: the incoming sequence id plus the
			/// input and output protocols.
			/// </summary>
			protected delegate void ProcessFunction(int seqId, TProtocol iprot, TProtocol oprot);
		}
		/// <summary>
		/// Argument struct for the all-diagnostics call. Its only field is the authentication
		/// token, with id 1; that id, not the name, must match the peer's definition.
		/// </summary>
		[System.Serializable]public sealed class getAllDiagnostics_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getAllDiagnostics_args()
			{
			}
			public string GetAuthenticationToken()
			{
				return _authenticationToken;
			}
			/// <summary>
			/// Setting a value raises the Isset flag even when the value is null. Write still omits
			/// the field in that case, because it also checks for null.
			/// </summary>
			public void SetAuthenticationToken(string value)
			{
				__isset.authenticationToken = true;
				_authenticationToken = value;
			}
			/// <summary>
			/// Reads fields until the Stop marker and keeps field 1 only when it arrives as a
			/// string. Any other id or type is passed to TProtocolUtil.Skip, so the reader stays
			/// aligned on the next field. If field 1 appears twice, the later value wins. A missing
			/// token leaves the flag false and the value null, and no error is raised.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				// The depth counter is raised before reading and lowered in finally, so an
				// exception part-way through still restores the protocol's nesting count. The
				// protocol enforces its recursion limit through this counter.
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 1)
						{
							if (field.Type == TType.String)
							{
								SetAuthenticationToken(iprot.ReadString());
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
			/// Records which fields were assigned, whether by Read or by a setter, separately from
			/// whether their values are null.
			/// </summary>
			[System.Serializable]public struct Isset
			{
				public bool authenticationToken;
			}
			/// <summary>
			/// Writes the struct header, then the token as string field 1 when it is set and
			/// non-null, then the Stop marker that Read loops until. With no token the output is
			/// only header, Stop and struct end.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					// One TField instance is reused for every written field. Its name, type and id
					// are overwritten before each WriteFieldBegin.
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032932529));
					oprot.WriteStructBegin(struc);
					if (GetAuthenticationToken() != null && __isset.authenticationToken)
					{
						field.Name = StringTable.Get(1032978232);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthenticationToken());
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
			/// Builds a debug string from a table prefix, then each set and non-null field as a
			/// label followed by its value, then a closing parenthesis. With no token, the result
			/// is just the prefix followed by ')'.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032932526));
				bool first = true;
				if (GetAuthenticationToken() != null && __isset.authenticationToken)
				{
					// first is still true when the only field is reached, so no separator is added
					// before it. The check matters only when another field precedes this one.
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032978305));
					builder.Append(GetAuthenticationToken());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _authenticationToken;
			public Isset __isset;
		}
		/// <summary>
		/// Result struct for the all-diagnostics call. Field 0 carries the returned list of DiagLog
		/// entries.
		/// </summary>
		[System.Serializable]public sealed class getAllDiagnostics_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getAllDiagnostics_result()
			{
			}
			public System.Collections.Generic.List<DiagLog> GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(System.Collections.Generic.List<DiagLog> value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// Field 0 must arrive as a list. The count from the list header drives the loop, and
			/// each element fills itself through DiagLog.Read on the same protocol; a header count
			/// of 3 yields a list of three entries. A count of 0 still leaves an empty, non-null
			/// list with the flag set, whereas an absent field leaves GetSuccess returning null.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.List)
							{
								// A fresh list is assigned before the elements are read, so a
								// repeated field 0 replaces an earlier list instead of extending
								// it.
								SetSuccess(new System.Collections.Generic.List<DiagLog>());
								TList list = iprot.ReadListBegin();
								for (int i = 0; i < list.Count; i++)
								{
									DiagLog element = new DiagLog();
									// The element type in the list header is not compared with
									// Struct; the bytes are read as a DiagLog either way.
									element.Read(iprot);
									GetSuccess().Add(element);
								}
								iprot.ReadListEnd();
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			/// <summary>
			/// The list header announces element type Struct and the current Count, and each
			/// DiagLog then writes itself in list order. The list must not change between
			/// WriteListBegin and the last element write, or the announced count will disagree with
			/// the elements sent.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032933196));
					oprot.WriteStructBegin(struc);
					// Both the flag and a non-null list are required, as in the argument structs;
					// only the order of the two checks differs.
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
						foreach (DiagLog element in GetSuccess())
						{
							element.Write(oprot);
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
			/// The list is appended through List&lt;T&gt;.ToString, which gives its type name
			/// rather than its elements.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032933227));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private System.Collections.Generic.List<DiagLog> _success;
			public Isset __isset;
		}
		/// <summary>
		/// Token-only argument struct for the all-statistics call, laid out like the
		/// all-diagnostics arguments but with its own struct name string.
		/// </summary>
		[System.Serializable]public sealed class getAllStatistics_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getAllStatistics_args()
			{
			}
			public string GetAuthenticationToken()
			{
				return _authenticationToken;
			}
			public void SetAuthenticationToken(string value)
			{
				__isset.authenticationToken = true;
				_authenticationToken = value;
			}
			/// <summary>
			/// Same reading rule as the other token-only structs: a string in field 1 is kept and
			/// every other field is skipped.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 1)
						{
							if (field.Type == TType.String)
							{
								SetAuthenticationToken(iprot.ReadString());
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
			[System.Serializable]public struct Isset
			{
				public bool authenticationToken;
			}
			/// <summary>
			/// Differs from the all-diagnostics argument writer only in the struct name string
			/// passed to TStruct.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032933131));
					oprot.WriteStructBegin(struc);
					if (GetAuthenticationToken() != null && __isset.authenticationToken)
					{
						field.Name = StringTable.Get(1032978232);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthenticationToken());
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
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032933159));
				bool first = true;
				if (GetAuthenticationToken() != null && __isset.authenticationToken)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032978305));
					builder.Append(GetAuthenticationToken());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _authenticationToken;
			public Isset __isset;
		}
		/// <summary>
		/// Result struct for the all-statistics call. Field 0 carries a list of StatLog records.
		/// </summary>
		[System.Serializable]public sealed class getAllStatistics_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getAllStatistics_result()
			{
			}
			public System.Collections.Generic.List<StatLog> GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(System.Collections.Generic.List<StatLog> value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// Reads like the DiagLog results, except that the elements are StatLog records. A
			/// field 0 of any non-list type is skipped, which leaves GetSuccess null and the flag
			/// false.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.List)
							{
								SetSuccess(new System.Collections.Generic.List<StatLog>());
								TList list = iprot.ReadListBegin();
								for (int i = 0; i < list.Count; i++)
								{
									StatLog element = new StatLog();
									element.Read(iprot);
									GetSuccess().Add(element);
								}
								iprot.ReadListEnd();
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			/// <summary>
			/// Writes field 0 as a list of structs sized from Count, with each StatLog serializing
			/// itself in list order.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032933316));
					oprot.WriteStructBegin(struc);
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
						foreach (StatLog element in GetSuccess())
						{
							element.Write(oprot);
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
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032933346));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private System.Collections.Generic.List<StatLog> _success;
			public Isset __isset;
		}
		/// <summary>
		/// Two-field argument struct for the facility-filtered diagnostics call. The token is id 1
		/// and the facility filter is id 2; both are strings.
		/// </summary>
		[System.Serializable]public sealed class getDiagByFacility_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getDiagByFacility_args()
			{
			}
			public string GetAuthenticationToken()
			{
				return _authenticationToken;
			}
			public void SetAuthenticationToken(string value)
			{
				__isset.authenticationToken = true;
				_authenticationToken = value;
			}
			public string GetFacility()
			{
				return _facility;
			}
			/// <summary>
			/// As with the token, setting null raises the flag, but Write skips a null facility.
			/// </summary>
			public void SetFacility(string value)
			{
				__isset.facility = true;
				_facility = value;
			}
			/// <summary>
			/// Switches on the field id. Ids 1 and 2 accept only strings; a non-string under either
			/// id, or any field under another id, is skipped. Because fields are matched by id
			/// rather than position, they may arrive in either order.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String)
								{
									SetAuthenticationToken(iprot.ReadString());
								}
								else
								{
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String)
								{
									SetFacility(iprot.ReadString());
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
			/// One flag per field, so a reader can tell whether the facility was absent from the
			/// message or present.
			/// </summary>
			[System.Serializable]public struct Isset
			{
				public bool authenticationToken;
				public bool facility;
			}
			/// <summary>
			/// Writes the token before the facility, in id order. Each field is omitted on its own
			/// when unset or null, so a struct with only the facility set writes just field 2.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032933249));
					oprot.WriteStructBegin(struc);
					if (GetAuthenticationToken() != null && __isset.authenticationToken)
					{
						field.Name = StringTable.Get(1032978232);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthenticationToken());
						oprot.WriteFieldEnd();
					}

					if (GetFacility() != null && __isset.facility)
					{
						field.Name = StringTable.Get(1032930019);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetFacility());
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
			/// When both fields are set, the table separator goes between them, because first was
			/// cleared after the token. With only the facility set, no separator comes before it.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032933310));
				bool first = true;
				if (GetAuthenticationToken() != null && __isset.authenticationToken)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032978305));
					builder.Append(GetAuthenticationToken());
				}

				if (GetFacility() != null && __isset.facility)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032929968));
					builder.Append(GetFacility());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _authenticationToken;
			private string _facility;
			public Isset __isset;
		}
		/// <summary>
		/// Result struct for the facility-filtered diagnostics call, with the same layout as the
		/// all-diagnostics result: field 0 is a DiagLog list.
		/// </summary>
		[System.Serializable]public sealed class getDiagByFacility_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getDiagByFacility_result()
			{
			}
			public System.Collections.Generic.List<DiagLog> GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(System.Collections.Generic.List<DiagLog> value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// A reply that ends with Stop straight away, having no field 0, leaves the flag false
			/// and GetSuccess null.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.List)
							{
								SetSuccess(new System.Collections.Generic.List<DiagLog>());
								TList list = iprot.ReadListBegin();
								for (int i = 0; i < list.Count; i++)
								{
									DiagLog element = new DiagLog();
									element.Read(iprot);
									GetSuccess().Add(element);
								}
								iprot.ReadListEnd();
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			/// <summary>
			/// When no list was set, only the struct header, the Stop marker and the struct end are
			/// written.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032932956));
					oprot.WriteStructBegin(struc);
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
						foreach (DiagLog element in GetSuccess())
						{
							element.Write(oprot);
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
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032932987));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private System.Collections.Generic.List<DiagLog> _success;
			public Isset __isset;
		}
		/// <summary>
		/// Argument struct for the severity-filtered diagnostics call. It pairs the token (id 1)
		/// with a severity string (id 2).
		/// </summary>
		[System.Serializable]public sealed class getDiagBySeverity_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getDiagBySeverity_args()
			{
			}
			public string GetAuthenticationToken()
			{
				return _authenticationToken;
			}
			public void SetAuthenticationToken(string value)
			{
				__isset.authenticationToken = true;
				_authenticationToken = value;
			}
			public string GetSeverity()
			{
				return _severity;
			}
			public void SetSeverity(string value)
			{
				__isset.severity = true;
				_severity = value;
			}
			/// <summary>
			/// Uses the same id switch as the facility arguments, with field 2 going into the
			/// severity.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String)
								{
									SetAuthenticationToken(iprot.ReadString());
								}
								else
								{
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String)
								{
									SetSeverity(iprot.ReadString());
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
			[System.Serializable]public struct Isset
			{
				public bool authenticationToken;
				public bool severity;
			}
			/// <summary>
			/// Writes the token, then the severity. Field name strings are set as well, but binary
			/// protocols send only each field's type and id, so peers match fields by id.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032932891));
					oprot.WriteStructBegin(struc);
					if (GetAuthenticationToken() != null && __isset.authenticationToken)
					{
						field.Name = StringTable.Get(1032978232);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthenticationToken());
						oprot.WriteFieldEnd();
					}

					if (GetSeverity() != null && __isset.severity)
					{
						field.Name = StringTable.Get(1032929938);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetSeverity());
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
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032932920));
				bool first = true;
				if (GetAuthenticationToken() != null && __isset.authenticationToken)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032978305));
					builder.Append(GetAuthenticationToken());
				}

				if (GetSeverity() != null && __isset.severity)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032929953));
					builder.Append(GetSeverity());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _authenticationToken;
			private string _severity;
			public Isset __isset;
		}
		/// <summary>
		/// Result struct for the severity-filtered call. Field 0 holds the matching DiagLog list.
		/// </summary>
		[System.Serializable]public sealed class getDiagBySeverity_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getDiagBySeverity_result()
			{
			}
			public System.Collections.Generic.List<DiagLog> GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(System.Collections.Generic.List<DiagLog> value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// Any field other than 0 is skipped, so a reply that also carries fields under other
			/// ids is still read.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.List)
							{
								SetSuccess(new System.Collections.Generic.List<DiagLog>());
								TList list = iprot.ReadListBegin();
								for (int i = 0; i < list.Count; i++)
								{
									DiagLog element = new DiagLog();
									element.Read(iprot);
									GetSuccess().Add(element);
								}
								iprot.ReadListEnd();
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032933078));
					oprot.WriteStructBegin(struc);
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
						foreach (DiagLog element in GetSuccess())
						{
							element.Write(oprot);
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
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032933109));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private System.Collections.Generic.List<DiagLog> _success;
			public Isset __isset;
		}
		/// <summary>
		/// Token-only argument struct for the call that returns facility names.
		/// </summary>
		[System.Serializable]public sealed class getFacilities_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getFacilities_args()
			{
			}
			public string GetAuthenticationToken()
			{
				return _authenticationToken;
			}
			public void SetAuthenticationToken(string value)
			{
				__isset.authenticationToken = true;
				_authenticationToken = value;
			}
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 1)
						{
							if (field.Type == TType.String)
							{
								SetAuthenticationToken(iprot.ReadString());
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
			[System.Serializable]public struct Isset
			{
				public bool authenticationToken;
			}
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032933013));
					oprot.WriteStructBegin(struc);
					if (GetAuthenticationToken() != null && __isset.authenticationToken)
					{
						field.Name = StringTable.Get(1032978232);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthenticationToken());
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
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032933006));
				bool first = true;
				if (GetAuthenticationToken() != null && __isset.authenticationToken)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032978305));
					builder.Append(GetAuthenticationToken());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _authenticationToken;
			public Isset __isset;
		}
		/// <summary>
		/// Result struct for the facility-names call. Field 0 is a list of plain strings rather
		/// than structs.
		/// </summary>
		[System.Serializable]public sealed class getFacilities_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getFacilities_result()
			{
			}
			public System.Collections.Generic.List<string> GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(System.Collections.Generic.List<string> value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// Elements are read directly with ReadString, one for each count in the list header;
			/// no nested struct read takes place.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.List)
							{
								SetSuccess(new System.Collections.Generic.List<string>());
								TList list = iprot.ReadListBegin();
								for (int i = 0; i < list.Count; i++)
								{
									string element = iprot.ReadString();
									GetSuccess().Add(element);
								}
								iprot.ReadListEnd();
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			/// <summary>
			/// The list header declares element type String, which matches the ReadString calls on
			/// the reading side.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032933032));
					oprot.WriteStructBegin(struc);
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteListBegin(new TList(TType.String, GetSuccess().Count));
						foreach (string element in GetSuccess())
						{
							oprot.WriteString(element);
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
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032931651));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private System.Collections.Generic.List<string> _success;
			public Isset __isset;
		}
		/// <summary>
		/// Argument struct for the one call without parameters, so it has no fields, no Isset and
		/// no accessors.
		/// </summary>
		[System.Serializable]public sealed class getInterfaceVersion_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getInterfaceVersion_args()
			{
			}
			/// <summary>
			/// Discards every field until the Stop marker, so fields sent by a peer are skipped
			/// without error.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						TProtocolUtil.Skip(iprot, field.Type);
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
			/// Writes only a struct header and the Stop marker.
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
			public override string ToString()
			{
				// The result is the table prefix followed directly by ')'.
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032885525));
				builder.Append(')');
				return builder.ToString();
			}
		}
		/// <summary>
		/// Result struct for the version call. Field 0 is a single string rather than a list.
		/// </summary>
		[System.Serializable]public sealed class getInterfaceVersion_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getInterfaceVersion_result()
			{
			}
			public string GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(string value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// Only a string under id 0 is kept, and a repeated field 0 overwrites the earlier
			/// value.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.String)
							{
								SetSuccess(iprot.ReadString());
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			/// <summary>
			/// Writes field 0 as a string when it is set and non-null; otherwise only the struct
			/// frame and Stop are written.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032885557));
					oprot.WriteStructBegin(struc);
					if (__isset.success && GetSuccess() != null)
					{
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
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032885718));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _success;
			public Isset __isset;
		}
		/// <summary>
		/// Token-only argument struct for the call that returns severity names.
		/// </summary>
		[System.Serializable]public sealed class getSeverities_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getSeverities_args()
			{
			}
			public string GetAuthenticationToken()
			{
				return _authenticationToken;
			}
			public void SetAuthenticationToken(string value)
			{
				__isset.authenticationToken = true;
				_authenticationToken = value;
			}
			/// <summary>
			/// Same single-field parse as the other token-only argument structs.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 1)
						{
							if (field.Type == TType.String)
							{
								SetAuthenticationToken(iprot.ReadString());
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
			[System.Serializable]public struct Isset
			{
				public bool authenticationToken;
			}
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032931711));
					oprot.WriteStructBegin(struc);
					if (GetAuthenticationToken() != null && __isset.authenticationToken)
					{
						field.Name = StringTable.Get(1032978232);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthenticationToken());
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
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032931608));
				bool first = true;
				if (GetAuthenticationToken() != null && __isset.authenticationToken)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032978305));
					builder.Append(GetAuthenticationToken());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _authenticationToken;
			public Isset __isset;
		}
		/// <summary>
		/// Result struct for the severity-names call. Field 0 is a list of strings, laid out like
		/// the facility-names result.
		/// </summary>
		[System.Serializable]public sealed class getSeverities_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getSeverities_result()
			{
			}
			public System.Collections.Generic.List<string> GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(System.Collections.Generic.List<string> value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// With a header count of zero the loop body never runs, and an empty but non-null list
			/// stays set.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.List)
							{
								SetSuccess(new System.Collections.Generic.List<string>());
								TList list = iprot.ReadListBegin();
								for (int i = 0; i < list.Count; i++)
								{
									string element = iprot.ReadString();
									GetSuccess().Add(element);
								}
								iprot.ReadListEnd();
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			/// <summary>
			/// The element type String and the list Count go into the header before the strings
			/// themselves.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032931634));
					oprot.WriteStructBegin(struc);
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteListBegin(new TList(TType.String, GetSuccess().Count));
						foreach (string element in GetSuccess())
						{
							oprot.WriteString(element);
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
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032931629));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private System.Collections.Generic.List<string> _success;
			public Isset __isset;
		}
		/// <summary>
		/// Argument struct for the per-facility statistics call. The token is id 1 and the facility
		/// is id 2, the same layout as the facility-filtered diagnostics arguments.
		/// </summary>
		[System.Serializable]public sealed class getStatByFacility_args : Thrift.Protocol.TBase, TAbstractBase
		{
			public getStatByFacility_args()
			{
			}
			public string GetAuthenticationToken()
			{
				return _authenticationToken;
			}
			public void SetAuthenticationToken(string value)
			{
				__isset.authenticationToken = true;
				_authenticationToken = value;
			}
			public string GetFacility()
			{
				return _facility;
			}
			public void SetFacility(string value)
			{
				__isset.facility = true;
				_facility = value;
			}
			/// <summary>
			/// Reads the two string fields by id and skips anything else, including strings under
			/// other ids.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						switch (field.ID)
						{
							case 1:
								if (field.Type == TType.String)
								{
									SetAuthenticationToken(iprot.ReadString());
								}
								else
								{
									TProtocolUtil.Skip(iprot, field.Type);
								}
								break;
							case 2:
								if (field.Type == TType.String)
								{
									SetFacility(iprot.ReadString());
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
			[System.Serializable]public struct Isset
			{
				public bool authenticationToken;
				public bool facility;
			}
			/// <summary>
			/// Writes the present fields in id order, token then facility, each only when set and
			/// non-null.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032931785));
					oprot.WriteStructBegin(struc);
					if (GetAuthenticationToken() != null && __isset.authenticationToken)
					{
						field.Name = StringTable.Get(1032978232);
						field.Type = TType.String;
						field.ID = 1;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetAuthenticationToken());
						oprot.WriteFieldEnd();
					}

					if (GetFacility() != null && __isset.facility)
					{
						field.Name = StringTable.Get(1032930019);
						field.Type = TType.String;
						field.ID = 2;
						oprot.WriteFieldBegin(field);
						oprot.WriteString(GetFacility());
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
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032931814));
				bool first = true;
				if (GetAuthenticationToken() != null && __isset.authenticationToken)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032978305));
					builder.Append(GetAuthenticationToken());
				}

				if (GetFacility() != null && __isset.facility)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032929968));
					builder.Append(GetFacility());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private string _authenticationToken;
			private string _facility;
			public Isset __isset;
		}
		/// <summary>
		/// Result struct for the per-facility statistics call. Field 0 is a StatLog list.
		/// </summary>
		[System.Serializable]public sealed class getStatByFacility_result : Thrift.Protocol.TBase, TAbstractBase
		{
			public getStatByFacility_result()
			{
			}
			public System.Collections.Generic.List<StatLog> GetSuccess()
			{
				return _success;
			}
			public void SetSuccess(System.Collections.Generic.List<StatLog> value)
			{
				__isset.success = true;
				_success = value;
			}
			/// <summary>
			/// Parses a StatLog list in field 0 the same way as the all-statistics result.
			/// </summary>
			public void Read(TProtocol iprot)
			{
				iprot.IncrementRecursionDepth();
				try
				{
					iprot.ReadStructBegin();
					while (true)
					{
						TField field = iprot.ReadFieldBegin();
						if (field.Type == TType.Stop)
						{
							break;
						}

						if (field.ID == 0)
						{
							if (field.Type == TType.List)
							{
								SetSuccess(new System.Collections.Generic.List<StatLog>());
								TList list = iprot.ReadListBegin();
								for (int i = 0; i < list.Count; i++)
								{
									StatLog element = new StatLog();
									element.Read(iprot);
									GetSuccess().Add(element);
								}
								iprot.ReadListEnd();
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
			[System.Serializable]public struct Isset
			{
				public bool success;
			}
			/// <summary>
			/// Writes a struct-typed list header with the current Count, then each StatLog in
			/// order.
			/// </summary>
			public void Write(TProtocol oprot)
			{
				oprot.IncrementRecursionDepth();
				try
				{
					TField field = new TField();
					TStruct struc = new TStruct(StringTable.Get(1032931716));
					oprot.WriteStructBegin(struc);
					if (__isset.success && GetSuccess() != null)
					{
						field.Name = StringTable.Get(1032882874);
						field.Type = TType.List;
						field.ID = 0;
						oprot.WriteFieldBegin(field);
						oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
						foreach (StatLog element in GetSuccess())
						{
							element.Write(oprot);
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
			public override string ToString()
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.Get(1032931747));
				bool first = true;
				if (GetSuccess() != null && __isset.success)
				{
					if (!first)
					{
						builder.Append(StringTable.Get(1032881985));
					}

					first = false;
					builder.Append(StringTable.Get(1032885574));
					builder.Append(GetSuccess());
				}

				builder.Append(')');
				return builder.ToString();
			}

			private System.Collections.Generic.List<StatLog> _success;
			public Isset __isset;
		}
		/// <summary>
		/// Calls that a service implementation provides and that the processor dispatches to. Every
		/// call except GetInterfaceVersion takes the authentication token first, which matches
		/// field 1 of its argument struct; a second string parameter matches field 2.
		/// </summary>
		public interface IDiagnosticService
		{
			/// <summary>
			/// The only call without a token; its argument struct has no fields and its result is a
			/// single string.
			/// </summary>
			string GetInterfaceVersion();
			System.Collections.Generic.List<string> GetFacilities(string authenticationToken);
			/// <summary>
			/// Returns the list that getDiagByFacility_result carries as field 0.
			/// </summary>
			System.Collections.Generic.List<DiagLog> GetDiagByFacility(string authenticationToken, string facility);
			System.Collections.Generic.List<string> GetSeverities(string authenticationToken);
			System.Collections.Generic.List<DiagLog> GetDiagBySeverity(string authenticationToken, string severity);
			System.Collections.Generic.List<DiagLog> GetAllDiagnostics(string authenticationToken);
			/// <summary>
			/// Returns the StatLog list that getStatByFacility_result carries as field 0.
			/// </summary>
			System.Collections.Generic.List<StatLog> GetStatByFacility(string authenticationToken, string facility);
			System.Collections.Generic.List<StatLog> GetAllStatistics(string authenticationToken);
		}
		/// <summary>
		/// The outer class has an empty parameterless constructor and holds no fields of its own;
		/// it groups the nested types.
		/// </summary>
		public DiagnosticService()
		{
		}
	}
}
