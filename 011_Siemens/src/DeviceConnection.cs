/*
 * Bridges semantic tag reads and writes to a device session. TrySetTag picks a transport by
 * connection type and creates the session. SetSemanticTag turns a tag value into the matching
 * typed Distribute call at a fixed write priority. CollectTagValues fetches property lists and
 * parses the requested property into a new tag value. The session field is shared state: it is
 * created on connect, cleared on a credential failure, Disconnect or Dispose, and every read or
 * write goes through it, so a connect must succeed first. Progress and failures go out through the
 * Reporter callback, formatted with the device name stored at connect time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using Siemens.SelvoLor.Basics.Common;
using Siemens.SelvoLor.DeviceAccessTransports.Interfaces;
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using Siemens.SelvoLor.Services.DeviceAccessServices;
using Siemens.BT.GCMD;
using ValueType = Siemens.BT.GCMD.ValueType;

/// <summary>
/// Connection to a device for reading and writing semantic tag values
/// </summary>
internal sealed class DeviceConnection : ISemanticTagSetter, IDisposable
{
	#region Values
	/// <summary>
	/// Passed as the priority on every write in SetSemanticTag, including the release write built
	/// by WriteTagValue.
	/// </summary>
	const int WritePriority = 8;
	/// <summary>
	/// Passed as the array index argument on each write call that takes one.
	/// </summary>
	const int NoArrayIndex = -1;
	/// <summary>
	/// Unit given to every read value before a units property, if one comes back, overrides it.
	/// </summary>
	const int NoUnits = 95;
	/// <summary>
	/// Unit assigned when no units property came back and the tag contains the
	/// ErrorMessages.BuildingRatios text.
	/// </summary>
	const int PercentUnit = 98;

	/// <summary>
	/// Created by the connect helpers and null before connect, after a credential failure, after
	/// Disconnect or after Dispose. Reads and writes dereference it inside try blocks, so using it
	/// while null surfaces as a reported error status rather than an unhandled exception.
	/// </summary>
	DeviceSession deviceSession;
	/// <summary>
	/// Status sink for every message. RaiseStatus does nothing while it is null, and TrySetTag
	/// overwrites it with the handler given on each connect.
	/// </summary>
	public LogCallback Reporter;
	/// <summary>
	/// Used as the first format argument of every status message.
	/// </summary>
	protected string DeviceName;
	/// <summary>
	/// Assigned only when a connect helper gets InvalidCredentials. Nothing here resets it, so it
	/// keeps that value after a later successful connect.
	/// </summary>
	protected TransportErrorCode LastError;
	/// <summary>
	/// Guards DisposeResources so the session is disposed at most once.
	/// </summary>
	bool disposed;
	#endregion

	#region Public Interface

	/// <summary>
	/// Get Communication Error which is kind of transport errors
	/// </summary>
	/// <returns>TransportErrorCode</returns>
	public TransportErrorCode GetCommunicationError()
	{
		// Returns the last recorded error unchanged; connect failures other than invalid
		// credentials do not update it.
		return LastError;
	}

	/// <summary>
	/// Connect to the device
	/// </summary>
	/// <param name="datagram">Connection configuration</param>
	/// <param name="secureString">First credential</param>
	/// <param name="secureString2">Second credential</param>
	/// <param name="ownerDeviceId">Owner device ID</param>
	/// <param name="endPointStatusHandler">End point status handler</param>
	/// <returns></returns>
	public bool TrySetTag(ConnectionConfig datagram, SecureString secureString, SecureString secureString2, string ownerDeviceId, LogCallback endPointStatusHandler)
	{
		// Stays false for connection types other than the three below, in which case no session is
		// created.
		bool fieldGuid = false;
		// Stored before connecting so failure messages raised during connect already carry the
		// device name and reach the new handler.
		DeviceName = ownerDeviceId;
		Reporter = endPointStatusHandler;

		// IP and serial both end in ApplyParameters, while USB uses StoreParameters; each helper
		// replaces the current session with a new one.
		switch (datagram.GetConnectionType())
		{
			case ConnectionType.ConnectionTypeIP:
				fieldGuid = Engineering_Service_BackEnd_TCP(datagram, secureString, secureString2);
				break;
			case ConnectionType.Mstp485:
				fieldGuid = Engineering_Service_BackEnd_Serial(datagram, secureString, secureString2);
				break;
			case ConnectionType.ConnectionTypeUSB:
				fieldGuid = Engineering_Service_BackEnd_USB(datagram, secureString, secureString2);
				break;
		}
		return fieldGuid;
	}

	/// <summary>
	/// Write property, releasing the value of a priority array
	/// </summary>
	/// <param name="propertyValue">Semantic Tag Value</param>
	/// <returns>bool</returns>
	public bool WriteTagValue(SemanticTagValue propertyValue)
	{
		// A null value returns false without any status message, unlike SetSemanticTag, which
		// reports a write failure.
		if (propertyValue == null)
		{
			return false;
		}

		bool pResult = false;
		if (propertyValue.IsPriorityArray)
		{
			// Releasing is done by writing a fresh value of type Unknown. SetSemanticTag routes
			// that type to DistributeText with only tag and property id, so the caller's value is
			// not sent.
			SemanticTagValue tagValue = new SemanticTagValue();
			tagValue.Tag = propertyValue.Tag;
			tagValue.PropertyID = propertyValue.PropertyID;
			tagValue.TagValueType = SemanticTagValueType.Unknown;
			tagValue.Value = SemanticTagValueType.Unknown.ToString();
			pResult = SetSemanticTag(tagValue);
		}
		else
		{
			// Properties that are not priority arrays are not written; the call only logs an info
			// message and still reports success.
			RaiseStatus(ErrorMessages.NotPriorityArray(), MessageSeverity.Info, propertyValue.Tag);
			pResult = true;
		}
		return pResult;
	}

	/// <summary>
	/// Write property
	/// </summary>
	/// <param name="propertyValue">Semantic tag value</param>
	/// <returns>bool</returns>
	public bool SetSemanticTag(SemanticTagValue propertyValue)
	{
		bool pResult = false;
		// A null value or an empty tag skips the device entirely and reports a generic write
		// failure with no tag details.
		if ((propertyValue != null) && (!string.IsNullOrEmpty(propertyValue.Tag)))
		{
			try
			{
				// Stays null when a case's cast fails or the type is not handled, which the check
				// after the switch counts as a failed write.
				DistributeResult serviceResult = null;

				switch (propertyValue.TagValueType)
				{
					case SemanticTagValueType.Unknown:
						serviceResult = deviceSession.DistributeText(propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.Int:
						// Text such as "42" becomes 42. Text that does not parse throws
						// FormatException, which the catch below turns into an error status and a
						// failed write.
						serviceResult = deviceSession.DistributeInt(Convert.ToInt32(propertyValue.Value, CultureInfo.InvariantCulture), propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.Real:
						float realValue = Convert.ToSingle(propertyValue.Value, CultureInfo.InvariantCulture);
						serviceResult = deviceSession.DistributeFloat(realValue, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.Bool:
						// BACnetValueType picks which Distribute call carries the boolean: 1 sends
						// a bool, 2 or 3 an int, 9 an enum. For example, Value "true" with type 2
						// becomes Convert.ToInt32(true) = 1 and goes out through DistributeInt.
						// Any other type leaves serviceResult null.
						if (propertyValue.BACnetValueType == 1)
							serviceResult = deviceSession.DistributeBool(Convert.ToBoolean(propertyValue.Value, CultureInfo.CurrentCulture), propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						else if ((propertyValue.BACnetValueType == 2) || (propertyValue.BACnetValueType == 3))
							serviceResult = deviceSession.DistributeInt(Convert.ToInt32(Convert.ToBoolean(propertyValue.Value, CultureInfo.CurrentCulture), CultureInfo.InvariantCulture), propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						else if (propertyValue.BACnetValueType == 9)
							serviceResult = deviceSession.DistributeServiceEnum(Convert.ToInt32(Convert.ToBoolean(propertyValue.Value, CultureInfo.CurrentCulture), CultureInfo.InvariantCulture), propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.String:
						// Direct cast, so a Value that is not a string throws
						// InvalidCastException, caught below.
						serviceResult = deviceSession.DistributeTextPair((string)propertyValue.Value, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.Bitstring:
						// A Value that is not a List<bool> arrives at DistributeFlags as null.
						List<bool> boolarrayvalue = propertyValue.Value as List<bool>;
						serviceResult = deviceSession.DistributeFlags(boolarrayvalue, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.Enum:
						// Type 9 goes through DistributeServiceEnum; every other type goes through
						// DistributeInt.
						if (propertyValue.BACnetValueType == 9)
							serviceResult = deviceSession.DistributeServiceEnum(Convert.ToInt32(propertyValue.Value, CultureInfo.CurrentCulture), propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						else
							serviceResult = deviceSession.DistributeInt(Convert.ToInt32(propertyValue.Value, CultureInfo.InvariantCulture), propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.BlindIn:
						// The blind and light cases send fixed constants regardless of
						// propertyValue.Value; only the tag and property id come from the caller.
						serviceResult = deviceSession.DistributeDoubles(0, 1.0, 1.0, 1, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.BlindOut:
						serviceResult = deviceSession.DistributeServiceBlindOut(0, 1.0, 1.0, 1, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.BlindOutPos:
						// Height and angle come only from the SemanticTagBldsOutValue subtype; a
						// plain SemanticTagValue leaves serviceResult null.
						SemanticTagBldsOutValue bldOutValue = propertyValue as SemanticTagBldsOutValue;
						if (bldOutValue != null)
						{
							serviceResult = deviceSession.DistributeDoubleValue(bldOutValue.Height, bldOutValue.Angle, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						}
						break;
					case SemanticTagValueType.LightIn:
						serviceResult = deviceSession.DistributeMixed(0, 1.0, 1.0, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.LightOut:
						serviceResult = deviceSession.DistributeObjects(0, 1.0, 1.0, (object)1.0, (object)1.0, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						break;
					case SemanticTagValueType.NotificationClass:
						SemanticTagNotificationClassValue notificationClassValue = propertyValue as SemanticTagNotificationClassValue;
						if (notificationClassValue != null)
						{
							// Unlike most writes, this call takes no array index argument.
							serviceResult = deviceSession.DistributeTriple(notificationClassValue.ToOffnormal, notificationClassValue.ToFault, notificationClassValue.ToNormal, propertyValue.Tag, propertyValue.PropertyID, WritePriority, Reporter);
						}
						break;
					case SemanticTagValueType.EventParameter:
						ISemanticTagEventParameterValue eventparam = propertyValue as ISemanticTagEventParameterValue;
						if (eventparam != null)
						{
							serviceResult = deviceSession.DistributeEvent(eventparam, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						}
						break;
					case SemanticTagValueType.FaultParameter:
						ISemanticTagFaultParameterValue faultparam = propertyValue as ISemanticTagFaultParameterValue;
						if (faultparam != null)
						{
							serviceResult = deviceSession.DistributeFault(faultparam, propertyValue.Tag, propertyValue.PropertyID, WritePriority, NoArrayIndex, Reporter);
						}
						break;
					case SemanticTagValueType.EventMessageTextsConfig:
						List<string> temp = propertyValue.Value as List<string>;
						if (temp != null)
						{
							// Entries 0 to 2 are read by index. A shorter list throws
							// ArgumentOutOfRangeException, which the catch reports as an error.
							serviceResult = deviceSession.DistributeTextValue(temp[0], temp[1], temp[2], propertyValue.Tag, propertyValue.PropertyID, WritePriority, Reporter);
						}
						break;
					default:
						break;
				}
				// Only a return status of 0 counts as success. Any other status, or no call at
				// all, fails the write.
				if ((serviceResult != null) && (serviceResult.GetReturnStatus() == 0))
				{
					pResult = true;
				}
			}
			catch (Exception ex)
			{
				// Exceptions from conversion, casting or a null session end up here. pResult is
				// still false, so the failure summary below is sent as well.
				RaiseStatus(ex.Message, MessageSeverity.Error, null);
			}

			// Each attempt with a tag produces exactly one summary message, for success or
			// failure, carrying the tag, type and ValueString.
			if (pResult)
			{
				Connection_Read_Write(propertyValue.Tag, propertyValue.ValueString, propertyValue.TagValueType);
			}
			else
			{
				Connection_WriteRead_Error(propertyValue.Tag, propertyValue.ValueString, propertyValue.TagValueType);
			}
		}
		else
		{
			RaiseStatus(ErrorMessages.WriteFailed(), MessageSeverity.Error, null);
		}
		return pResult;
	}

	/// <summary>
	/// Read BACnet property value from the device
	/// </summary>
	/// <param name="propertyValue">Semantic Tag value</param>
	/// <returns>IList</returns>
	public IList<SemanticTagValue> CollectTagValues(SemanticTagValue propertyValue)
	{
		SemanticTagValue tagValue;
		List<SemanticTagValue> resultList = new List<SemanticTagValue>();
		if (propertyValue != null)
		{
			// The request covers one tag and one property id. The result may still carry several
			// CollectInfo entries, and each is parsed separately.
			CollectData collectData = new CollectData();
			collectData.SetSemanticTag(propertyValue.Tag);
			collectData.SetPropId(propertyValue.PropertyID);

			bool resultCode = false;
			try
			{
				CollectResult resultList1 = deviceSession.CollectValues(collectData, null);
				// resultCode becomes true only on status 0 and does not depend on any value being
				// parsed. A successful call with nothing matching therefore returns an empty list
				// and no warning.
				if ((resultList1 != null) && (resultList1.GetReturnStatus() == 0))
				{
					resultCode = true;
					if (resultList1.GetCollectInfoList() != null)
					{
						foreach (CollectInfo collectInfo in resultList1.GetCollectInfoList())
						{
							if (collectInfo.GetPropInfoList() != null && collectInfo.GetPropInfoList().Count > 0)
							{
								PropertyInfo tagplcStatePropertyInfo = null;
								// CollectInfo entries lacking the requested property id are
								// skipped silently.
								if (GetPropertyInfo(collectInfo.GetPropInfoList(), propertyValue.PropertyID, out tagplcStatePropertyInfo))
								{
									tagValue = null;
									// BlindOutPos parsing writes Height and Angle only when the
									// new object is a SemanticTagBldsOutValue. The other subtypes
									// hand the caller the specialised type for the requested kind.
									if (propertyValue.TagValueType == SemanticTagValueType.BlindOutPos)
									{
										tagValue = new SemanticTagBldsOutValue();
									}
									else if (propertyValue.TagValueType == SemanticTagValueType.NotificationClass)
									{
										tagValue = new SemanticTagNotificationClassValue();
									}
									else if (propertyValue.TagValueType == SemanticTagValueType.EventParameter)
									{
										tagValue = new SemanticTagEventParameterValue();
									}
									else if (propertyValue.TagValueType == SemanticTagValueType.FaultParameter)
									{
										tagValue = new SemanticTagFaultParameterValue();
									}
									else if (propertyValue.TagValueType == SemanticTagValueType.EventMessageTextsConfig)
									{
										tagValue = new SemanticTagEventMessageTextsConfigValue();
									}
									else
									{
										tagValue = new SemanticTagValue();
									}

									tagValue.PropertyID = propertyValue.PropertyID;
									tagValue.Tag = propertyValue.Tag;
									// Request fields are copied first, and the parser overwrites
									// Value and ValueString when it succeeds. ValueTexts must be
									// carried over because enum and boolean parsing look up
									// display text in it.
									tagValue.Value = propertyValue.Value;
									tagValue.ValueString = propertyValue.ValueString;
									tagValue.ValueTexts = propertyValue.ValueTexts;
									tagValue.TagValueType = propertyValue.TagValueType;
									tagValue.BACnetValueType = propertyValue.BACnetValueType;
									tagValue.BACnetUnit = NoUnits;
									// Taken from each CollectInfo, so every result records which
									// device it came from.
									tagValue.DeviceInstanceNumber = collectInfo.GetDevObjectId().GetDeviceInstance();

									// Only successfully parsed values are added. Object name and
									// units are then looked up in the same property list.
									if (CheckOperatingrModePropertyValue(tagplcStatePropertyInfo, tagValue))
									{
										if (GetObjectNamePropertyInfo(collectInfo.GetPropInfoList(), out tagplcStatePropertyInfo))
										{
											AssignObjectName(tagplcStatePropertyInfo, tagValue);
										}

										if (GetUnitsPropertyInfo(collectInfo.GetPropInfoList(), out tagplcStatePropertyInfo))
										{
											AssignEngineeringUnit(tagplcStatePropertyInfo, tagValue);
										}
										else if (tagValue.Tag.Contains(ErrorMessages.BuildingRatios()))
										{
											tagValue.BACnetUnit = PercentUnit;
										}
										resultList.Add(tagValue);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				RaiseStatus(ex.Message, MessageSeverity.Error, null);
			}

			// Covers a thrown exception, a null result and a non-zero status alike.
			if (!resultCode)
			{
				// The warning names the tag and the property id cast to EBACnetPropertyIdentifier;
				// an id without a named member prints as its number.
				string errorMsg = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ResultFormat(), propertyValue.Tag + StringTable.Get(1032909663) + ((EBACnetPropertyIdentifier)propertyValue.PropertyID).ToString());
				RaiseStatus(ErrorMessages.ReadStatus(), MessageSeverity.Warning, errorMsg);
			}
		}
		return resultList;
	}

	/// <summary>
	/// Disconnect
	/// </summary>
	public void Disconnect()
	{
		// The null check makes repeated calls harmless. Clearing the field also makes a later
		// Dispose skip the session.
		if (deviceSession != null)
		{
			deviceSession.Disconnect();
			deviceSession = null;
		}
	}
	#endregion

	#region Private Method

	/// <summary>
	/// Engineering_Service_BackEnd_TCP
	/// </summary>
	/// <param name="datagram"></param>
	/// <param name="secureStr"></param>
	/// <param name="secureStr2"></param>
	/// <returns></returns>
	bool Engineering_Service_BackEnd_TCP(ConnectionConfig datagram, SecureString secureStr, SecureString secureStr2)
	{
		// Any result other than Success or InvalidCredentials returns false but keeps the new
		// session and leaves LastError untouched.
		bool isConnected = false;
		deviceSession = new DeviceSession();
		int connectionResult = deviceSession.ApplyParameters(datagram, secureStr, secureStr2, null);
		if (connectionResult == (int)TransportErrorCode.Success)
		{
			isConnected = true;
		}
		else if (connectionResult == (int)TransportErrorCode.InvalidCredentials)
		{
			LastError = TransportErrorCode.InvalidCredentials;
			RaiseStatus(ErrorMessages.ConnectFailure(), MessageSeverity.Error, null);
			// With the session cleared, later reads and writes fail through their catch blocks
			// until a new connect succeeds.
			deviceSession = null;
		}
		return isConnected;
	}

	/// <summary>
	/// Engineering_Service_BackEnd_Serial
	/// </summary>
	/// <param name="datagram"></param>
	/// <param name="secureStr"></param>
	/// <param name="secureStr2"></param>
	/// <returns></returns>
	bool Engineering_Service_BackEnd_Serial(ConnectionConfig datagram, SecureString secureStr, SecureString secureStr2)
	{
		// Same flow as the TCP helper: ApplyParameters on a fresh session, and only
		// InvalidCredentials clears it and records the error.
		bool isSerialConnected = false;
		deviceSession = new DeviceSession();
		int serialConnectionResult = deviceSession.ApplyParameters(datagram, secureStr, secureStr2, null);
		if (serialConnectionResult == (int)TransportErrorCode.Success)
		{
			isSerialConnected = true;
		}
		else if (serialConnectionResult == (int)TransportErrorCode.InvalidCredentials)
		{
			LastError = TransportErrorCode.InvalidCredentials;
			RaiseStatus(ErrorMessages.ConnectFailure(), MessageSeverity.Error, null);
			deviceSession = null;
		}
		return isSerialConnected;
	}

	/// <summary>
	/// Engineering_Service_BackEnd_USB
	/// </summary>
	/// <param name="datagram"></param>
	/// <param name="secureStr"></param>
	/// <param name="secureStr2"></param>
	/// <returns></returns>
	bool Engineering_Service_BackEnd_USB(ConnectionConfig datagram, SecureString secureStr, SecureString secureStr2)
	{
		bool isUSBConnected = false;
		deviceSession = new DeviceSession();
		// USB differs from the other transports only in calling StoreParameters instead of
		// ApplyParameters; the result handling is the same.
		int usbConnectionResult = deviceSession.StoreParameters(datagram, secureStr, secureStr2, null);
		if (usbConnectionResult == (int)TransportErrorCode.Success)
		{
			isUSBConnected = true;
		}
		else if (usbConnectionResult == (int)TransportErrorCode.InvalidCredentials)
		{
			LastError = TransportErrorCode.InvalidCredentials;
			RaiseStatus(ErrorMessages.ConnectFailure(), MessageSeverity.Error, null);
			deviceSession = null;
		}
		return isUSBConnected;
	}

	/// <summary>
	/// Parse the value of the property into the semantic tag value
	/// </summary>
	/// <param name="determineProperty"></param>
	/// <param name="tagValue"></param>
	/// <returns></returns>
	bool CheckOperatingrModePropertyValue(PropertyInfo determineProperty, SemanticTagValue tagValue)
	{
		bool isPropertyTrue = false;
		// determineProperty itself is not checked, because callers pass it only after
		// GetPropertyInfo found it. A null value list returns false with no message.
		if (tagValue != null && determineProperty.GetPropValue() != null)
		{
			int propertyValue = 0;
			byte propertyCount = 16;
			// Chooses which element holds the value: a list of exactly 16 entries is read at index
			// 7, and any other length at index 0. An empty list throws from ElementAt, which the
			// caller's catch reports.
			if (determineProperty.GetPropValue().Count() == (int)propertyCount)
			{
				propertyValue = 7;
			}
			ValueType valueObj = determineProperty.GetPropValue().ElementAt(propertyValue);
			string ValueInfo = string.Empty;
			// A null value is accepted for every tag type before the type switch. Value takes the
			// null marker and ValueString becomes "Unknown".
			if (valueObj.__isset.val_Null)
			{
				isPropertyTrue = true;
				ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueNull());
				tagValue.Value = valueObj.GetValNull();
				tagValue.ValueString = SemanticTagValueType.Unknown.ToString();
			}
			else
			{
				switch (tagValue.TagValueType)
				{
					// Without a null value, an Unknown tag returns false and is left out of read
					// results.
					case SemanticTagValueType.Unknown:
						break;
					case SemanticTagValueType.Int:
						{
							// Each typed case succeeds only when the returned value carries the
							// matching field. Otherwise isPropertyTrue stays false and the caller
							// drops the tag.
							if (valueObj.__isset.val_i32)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								tagValue.Value = valueObj.GetValI32();
								tagValue.ValueString = valueObj.GetValI32().ToString(CultureInfo.InvariantCulture);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueNumber(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.Real:
						{
							if (valueObj.__isset.val_float)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								tagValue.Value = valueObj.GetValFloat();
								tagValue.ValueString = valueObj.GetValFloat().ToString(CultureInfo.InvariantCulture);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueFloat(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.Bool:
						{
							// Boolean parsing accepts enum, bool or int encodings and also applies
							// display texts; see TryAssignBACnetBinaryValue.
							isPropertyTrue = TryAssignBACnetBinaryValue(valueObj, tagValue);
							if (isPropertyTrue)
							{
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueOnOff(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.String:
						{
							if (valueObj.__isset.val_string)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								tagValue.Value = valueObj.GetValString();
								tagValue.ValueString = valueObj.GetValString();
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueString(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.Bitstring:
						{
							if (valueObj.__isset.val_bitstring)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								// Value keeps the bit list. ValueString lists each bit as True or
								// False followed by a space, so [true, false] becomes "True False
								// " with a trailing space.
								tagValue.Value = valueObj.GetValBitString().TheBitList();

								StringBuilder backValueString = new StringBuilder();
								foreach (bool value in valueObj.GetValBitString().TheBitList())
								{
									backValueString.Append(value.ToString(CultureInfo.InvariantCulture));
									backValueString.Append(' ');
								}
								tagValue.ValueString = backValueString.ToString();
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueBitString(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.Enum:
						{
							if (valueObj.__isset.val_i32)
							{
								isPropertyTrue = true;
								// Both encodings are accepted, but the match flag is set only when
								// the request expected that one: int needs BACnetValueType 2, and
								// enum needs 9.
								tagValue.BACnetValueTypeMatchesRequest = (tagValue.BACnetValueType == 2);
								tagValue.Value = valueObj.GetValI32();
								tagValue.ValueString = valueObj.GetValI32().ToString(CultureInfo.InvariantCulture);
							}
							else if (valueObj.__isset.val_enum)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = (tagValue.BACnetValueType == 9);
								tagValue.Value = valueObj.GetValEnum().GetValue();
								tagValue.ValueString = valueObj.GetValEnum().GetValue().ToString(CultureInfo.InvariantCulture);
							}

							uint propertyId;
							// ValueString still holds the number here. For example, value 3 parses
							// to key 3; if ValueTexts has key 3, its text replaces "3" as
							// ValueString while Value keeps 3.
							if (isPropertyTrue && tagValue.ValueTexts != null && uint.TryParse(tagValue.ValueString, out propertyId)
									&& tagValue.ValueTexts.Count >= propertyId)
							{
								string tagplcStateValueText = null;
								if (tagValue.ValueTexts.TryGetValue(propertyId, out tagplcStateValueText))
								{
									tagValue.ValueString = tagplcStateValueText;
								}
							}
							if (isPropertyTrue)
							{
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueNumberWithText(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.BlindIn:
						{
							if (valueObj.__isset.val_blindin)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								tagValue.Value = valueObj.GetValBlindIn();
								// Value keeps the whole structure, and ValueString joins position,
								// priority, urgency and state between table strings.
								tagValue.ValueString = StringTable.Get(1032881321) + valueObj.GetValBlindIn().GetPosition().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValBlindIn().GetPriority().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValBlindIn().GetUrgency().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValBlindIn().GetState().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032882001);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueBlind(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.BlindOut:
						{
							if (valueObj.__isset.val_blindout)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								tagValue.Value = valueObj.GetValBlindOut();
								tagValue.ValueString = StringTable.Get(1032881321) + valueObj.GetValBlindOut().GetPosition().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValBlindOut().GetPriority().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValBlindOut().GetUrgency().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValBlindOut().GetState().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032882001);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueBlindOut(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.BlindOutPos:
						{
							if (valueObj.__isset.val_blindoutpos)
							{
								SemanticTagBldsOutValue bldOutValue = tagValue as SemanticTagBldsOutValue;
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								// When the object is not a SemanticTagBldsOutValue, only
								// ValueString gets height and angle; Value stays as copied from
								// the request.
								if (bldOutValue != null)
								{
									bldOutValue.Height = valueObj.GetValBlindOutPos().PosHeight();
									bldOutValue.Angle = valueObj.GetValBlindOutPos().PosAngle();
								}
								// Formatted with the current culture, unlike most other numeric
								// cases, which use the invariant culture.
								tagValue.ValueString = valueObj.GetValBlindOutPos().PosHeight().ToString(CultureInfo.CurrentCulture) + StringTable.Get(1032882009) + valueObj.GetValBlindOutPos().PosAngle().ToString(CultureInfo.CurrentCulture);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueBlindOutPosition(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.LightIn:
						{
							if (valueObj.__isset.val_lightin)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								tagValue.Value = valueObj.GetValLightIn();
								// The LightIn text has three fields: priority, urgency and state.
								tagValue.ValueString = StringTable.Get(1032881321) + valueObj.GetValLightIn().GetPriority().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValLightIn().GetUrgency().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValLightIn().GetState().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032882001);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueLightIn(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.LightOut:
						{
							if (valueObj.__isset.val_lightout)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								tagValue.Value = valueObj.GetValLightOut();
								// LightOut adds actual and requested brightness between urgency
								// and state.
								tagValue.ValueString = StringTable.Get(1032881321) + valueObj.GetValLightOut().GetPriority().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValLightOut().GetUrgency().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValLightOut().GetActualBrightness().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValLightOut().GetRequestedBrightness().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032907195) + valueObj.GetValLightOut().GetState().ToString(CultureInfo.InvariantCulture) + StringTable.Get(1032882001);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueLightOut(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.NotificationClass:
						{
							// Unlike the single-value cases, this reads every element of the
							// property's value list. One element that is not an int fails the
							// parse, although the ints already collected stay in Value.
							isPropertyTrue = true;
							tagValue.Value = new List<int>();
							tagValue.BACnetValueTypeMatchesRequest = (tagValue.BACnetValueType == 2);
							List<int> tagplcStateValues = tagValue.Value as List<int>;
							foreach (ValueType valueElement in determineProperty.GetPropValue())
							{
								if (valueElement.__isset.val_i32)
								{
									tagplcStateValues.Add(valueElement.GetValI32());
								}
								else
								{
									isPropertyTrue = false;
								}
							}

							// With [1, 2, 3], ValueString becomes the three numbers joined by the
							// table separator. With fewer than three ints the parse still
							// succeeds, and ValueString stays as copied from the request.
							if (isPropertyTrue && (tagplcStateValues.Count >= 3))
							{
								tagValue.ValueString = tagplcStateValues[0].ToString(CultureInfo.CurrentCulture) +
									StringTable.Get(1032882009) + tagplcStateValues[1].ToString(CultureInfo.CurrentCulture) +
									StringTable.Get(1032882009) + tagplcStateValues[2].ToString(CultureInfo.CurrentCulture);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueNotificationClass(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.EventParameter:
						{
							if (valueObj.__isset.val_eventparam)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								// ValueString becomes the time delay followed by each non-null
								// entry's BacUnsigned, separated by spaces, so delay 5 with
								// entries 1 and 2 gives "5 1 2". Without change-of-state data it
								// is empty, but the parse still succeeds.
								if (valueObj.GetValEventParams()?.GetChangeOfState() != null)
								{
									tagValue.ValueString = valueObj.GetValEventParams().GetChangeOfState().GetTimeDelay().ToString(CultureInfo.CurrentCulture);
									StringBuilder valueStr = new StringBuilder();
									valueStr.Append(tagValue.ValueString);
									foreach (BACnetPropertyStates faultparam in valueObj.GetValEventParams().GetChangeOfState().GetListOfValues())
									{
										if (faultparam != null)
										{
											valueStr.Append(' ');
											valueStr.Append(faultparam.BacUnsigned);
										}
									}
									tagValue.ValueString = valueStr.ToString();
								}
								else
								{
									tagValue.ValueString = string.Empty;
								}
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueEventParameter(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.FaultParameter:
						{
							if (valueObj.__isset.val_faultparam)
							{
								isPropertyTrue = true;
								tagValue.BACnetValueTypeMatchesRequest = true;
								// Only the first fault value is shown. An empty or missing list
								// leaves ValueString empty yet still counts as parsed.
								if (valueObj.GetValFaultParams()?.GetListOfFaultValues() != null && valueObj.GetValFaultParams().GetListOfFaultValues().Count > 0)
								{
									tagValue.ValueString = valueObj.GetValFaultParams().GetListOfFaultValues()[0].BacUnsigned.ToString(CultureInfo.InvariantCulture);
								}
								else
								{
									tagValue.ValueString = string.Empty;
								}
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueFaultParameter(), tagValue.ValueString);
							}
						}
						break;
					case SemanticTagValueType.EventMessageTextsConfig:
						{
							isPropertyTrue = true;
							tagValue.Value = new List<string>();
							// Same element-wise scheme as NotificationClass, but for strings, and
							// the flag is set only when BACnetValueType is 7.
							tagValue.BACnetValueTypeMatchesRequest = (tagValue.BACnetValueType == 7);
							List<string> configList = tagValue.Value as List<string>;
							foreach (ValueType configElement in determineProperty.GetPropValue())
							{
								if (configElement.__isset.val_string)
								{
									configList.Add(configElement.GetValString());
								}
								else
								{
									isPropertyTrue = false;
								}
							}

							if (isPropertyTrue && (configList.Count >= 3))
							{
								tagValue.ValueString = configList[0].ToString(CultureInfo.CurrentCulture) +
									StringTable.Get(1032882009) + configList[1].ToString(CultureInfo.CurrentCulture) +
									StringTable.Get(1032882009) + configList[2].ToString(CultureInfo.CurrentCulture);
								ValueInfo = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueEventMessageTexts(), tagValue.ValueString);
							}
						}
						break;
					default:
						// Reports the type name as the value part; isPropertyTrue stays false.
						RaiseStatus(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueUnknown()), MessageSeverity.Error, tagValue.TagValueType.ToString());
						break;
				}
			}
			{
				// The summary below is logged only when the match flag is set. A value in an
				// unexpected encoding is still returned as parsed but produces no log line.
				string determinePropertyMsg = string.Format(CultureInfo.CurrentCulture, ErrorMessages.ResultFormat(), tagValue.Tag + StringTable.Get(1032909663) + ((EBACnetPropertyIdentifier)tagValue.PropertyID).ToString()) + StringTable.Get(1032881985);
				if (tagValue.BACnetValueTypeMatchesRequest)
				{
					if (isPropertyTrue)
					{
						LogMessage(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueSucceeded()), determinePropertyMsg + ValueInfo);
					}
					else
					{
						RaiseStatus(string.Format(CultureInfo.CurrentCulture, ErrorMessages.ParsePresentValueFailed()), MessageSeverity.Warning, determinePropertyMsg + tagValue.TagValueType.ToString());
					}
				}
			}
		}
		return isPropertyTrue;
	}
	#endregion

	#region Assign the Method values

	/// <summary>
	/// Assign the object name value
	/// </summary>
	/// <param name="determineProperty"></param>
	/// <param name="tagValue"></param>
	void AssignObjectName(PropertyInfo determineProperty, SemanticTagValue tagValue)
	{
		if (determineProperty != null && determineProperty.GetPropValue() != null)
		{
			// Only the first element is read, and only if it is a string; otherwise ObjectName
			// keeps its earlier value. An empty list throws from ElementAt.
			ValueType item = determineProperty.GetPropValue().ElementAt(0);
			if (item.__isset.val_string)
			{
				tagValue.ObjectName = item.GetValString();
			}
		}
	}

	/// <summary>
	/// Assign Engineering unit
	/// </summary>
	/// <param name="determineProperty"></param>
	/// <param name="tagValue"></param>
	void AssignEngineeringUnit(PropertyInfo determineProperty, SemanticTagValue tagValue)
	{
		if (determineProperty != null && determineProperty.GetPropValue() != null)
		{
			ValueType item = determineProperty.GetPropValue().ElementAt(0);
			if (item.__isset.val_enum)
			{
				// Replaces the NoUnits default only when the first element is an enum.
				tagValue.BACnetUnit = item.GetValEnum().GetValue();
			}
		}
	}

	/// <summary>
	/// Get specific property info for the asked propertyId
	/// </summary>
	/// <param name="pProperties"></param>
	/// <param name="pPropertyId"></param>
	/// <param name="pResult"></param>
	/// <returns></returns>
	bool GetPropertyInfo(List<PropertyInfo> pProperties, int pPropertyId, out PropertyInfo pResult)
	{
		bool determineProperty = false;
		pResult = null;
		// Returns the first entry with the id and ignores later duplicates; pResult is null when
		// nothing matches.
		foreach (PropertyInfo loopVariable in pProperties)
		{
			if (loopVariable.GetPropId() == pPropertyId)
			{
				pResult = loopVariable;
				determineProperty = true;
				break;
			}
		}
		return determineProperty;
	}

	/// <summary>
	/// Get units property info
	/// </summary>
	/// <param name="pProperties"></param>
	/// <param name="pResult"></param>
	/// <returns></returns>
	bool GetUnitsPropertyInfo(List<PropertyInfo> pProperties, out PropertyInfo pResult)
	{
		// Property id 117 is the only unit lookup CollectTagValues makes; a miss leads to its
		// BuildingRatios fallback.
		return GetPropertyInfo(pProperties, 117, out pResult);
	}

	/// <summary>
	/// Get object name property info
	/// </summary>
	/// <param name="pProperties"></param>
	/// <param name="pResult"></param>
	/// <returns></returns>
	bool GetObjectNamePropertyInfo(List<PropertyInfo> pProperties, out PropertyInfo pResult)
	{
		// Fixed id 77; a miss leaves ObjectName unset in CollectTagValues.
		return GetPropertyInfo(pProperties, 77, out pResult);
	}
	#endregion

	#region Parse PresentValue
	/// <summary>
	/// Tries enum, then bool, then int, and takes the first field present. The match flag is true
	/// only for the expected pairing: enum with 9, bool with 1, int with 2. Returns false when none
	/// of the three is present.
	/// </summary>
	static bool TryAssignBACnetBinaryValue(ValueType item, SemanticTagValue tagValue)
	{
		bool boolean = false;
		if (item.__isset.val_enum)
		{
			boolean = true;
			tagValue.BACnetValueTypeMatchesRequest = tagValue.BACnetValueType == 9;
			tagValue.Value = item.GetValEnum().GetValue();
			tagValue.ValueString = item.GetValEnum().GetValue().ToString(CultureInfo.InvariantCulture);
		}
		else if (item.__isset.val_bool)
		{
			boolean = true;
			tagValue.BACnetValueTypeMatchesRequest = tagValue.BACnetValueType == 1;
			tagValue.Value = item.GetValBool();
			tagValue.ValueString = item.GetValBool().ToString(CultureInfo.InvariantCulture);
		}
		else if (item.__isset.val_i32)
		{
			boolean = true;
			tagValue.BACnetValueTypeMatchesRequest = tagValue.BACnetValueType == 2;
			tagValue.Value = item.GetValI32();
			tagValue.ValueString = item.GetValI32().ToString(CultureInfo.InvariantCulture);
		}

		if (boolean && (tagValue.ValueTexts != null))
		{
			try
			{
				// Convert.ToBoolean maps any non-zero number to true, so enum or int 0 selects
				// text 1 and any other number selects text 0. A bool true also selects text 0.
				bool determineValue = Convert.ToBoolean(tagValue.Value, CultureInfo.InvariantCulture);
				// Text replacement needs at least two entries. A conversion error is swallowed and
				// leaves the numeric or boolean ValueString in place.
				if (tagValue.ValueTexts.Count >= 2)
				{
					string tagplcStateValueText = null;
					if (determineValue && tagValue.ValueTexts.TryGetValue(0, out tagplcStateValueText))
					{
						tagValue.ValueString = tagplcStateValueText;
					}
					else if (!determineValue && tagValue.ValueTexts.TryGetValue(1, out tagplcStateValueText))
					{
						tagValue.ValueString = tagplcStateValueText;
					}
				}
			}
			catch (FormatException)
			{
			}
			catch (InvalidCastException)
			{
			}
		}
		return boolean;
	}
	#endregion

	#region Others

	/// <summary>
	/// Send write messages back to UI
	/// </summary>
	/// <param name="stringTag"></param>
	/// <param name="stringValueType"></param>
	/// <param name="semanticTagValue"></param>
	void Connection_Read_Write(string stringTag, string stringValueType, SemanticTagValueType semanticTagValue)
	{
		// Unknown writes, such as those from WriteTagValue, get a message without type or value.
		// Other types append the type name and ValueString.
		if (semanticTagValue == SemanticTagValueType.Unknown)
		{
			RaiseStatus(ErrorMessages.WriteNullSucceeded(), MessageSeverity.Info, stringTag);
		}
		else
		{
			RaiseStatus(ErrorMessages.WriteSucceeded(), MessageSeverity.Info, stringTag + StringTable.Get(1032881985) + semanticTagValue.ToString() + StringTable.Get(1032900444) + stringValueType);
		}
	}

	/// <summary>
	/// Send write error messages back to UI
	/// </summary>
	/// <param name="stringTag"></param>
	/// <param name="stringValueType"></param>
	/// <param name="semanticTagValue"></param>
	void Connection_WriteRead_Error(string stringTag, string stringValueType, SemanticTagValueType semanticTagValue)
	{
		// Mirrors Connection_Read_Write with failure messages at error severity.
		if (semanticTagValue == SemanticTagValueType.Unknown)
		{
			RaiseStatus(ErrorMessages.WriteNullFailed(), MessageSeverity.Error, stringTag);
		}
		else
		{
			RaiseStatus(ErrorMessages.WriteValueFailed(), MessageSeverity.Error, stringTag + StringTable.Get(1032881985) + semanticTagValue.ToString() + StringTable.Get(1032900444) + stringValueType);
		}
	}

	/// <summary>
	/// Send trace messages back to UI
	/// </summary>
	/// <param name="stringMsg"></param>
	/// <param name="pValueString"></param>
	protected void LogMessage(string stringMsg, string pValueString)
	{
		// Always sent at info severity.
		RaiseStatus(stringMsg, MessageSeverity.Info, pValueString);
	}

	/// <summary>
	/// Send trace messages back to UI
	/// </summary>
	/// <param name="pMessage"></param>
	/// <param name="pLogType"></param>
	/// <param name="pValueString"></param>
	protected void RaiseStatus(string pMessage, MessageSeverity pLogType, string pValueString)
	{
		if (Reporter != null)
		{
			// The numeric value of the severity enum is passed as the status code.
			int statusCode = (int)pLogType;
			// Without a value string, the format gets only DeviceName. Otherwise a table suffix is
			// appended and the value string becomes the second argument. Because pMessage is part
			// of the format string, any placeholders in it are filled too.
			if (string.IsNullOrEmpty(pValueString))
			{
				Reporter(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + pMessage, DeviceName), statusCode);
			}
			else
			{
				Reporter(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032897533) + pMessage + StringTable.Get(1032897513), DeviceName, pValueString), statusCode);
			}
		}
	}
	#endregion

	#region Disposable implementation
	/// <summary>
	/// DisposeResources
	/// </summary>
	/// <param name="disposing"></param>
	protected void DisposeResources(bool disposing)
	{
		if (!disposed)
		{
			// The session is disposed only when disposing is true. disposed is set either way, so
			// later calls do nothing.
			if (disposing && deviceSession != null)
			{
				deviceSession.Dispose();
				deviceSession = null;
			}

			disposed = true;
		}
	}

	/// <summary>
	/// Dispose
	/// </summary>
	public void Dispose()
	{
		// Disposes the session if it is still present; after Disconnect the field is already null.
		DisposeResources(true);
		GC.SuppressFinalize(this);
	}
	#endregion
}
