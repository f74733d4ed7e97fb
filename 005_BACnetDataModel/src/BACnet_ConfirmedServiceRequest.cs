/*
 * Models the BACnet confirmed-service-request choice, where one instance holds one of 27 request
 * alternatives, each reachable through a typed property. A property getter goes through a
 * GetBACnet method to GetIndexValue, which passes the alternative's EnumChoice number to the
 * inherited InternalGetSetIndexValue with false. A setter goes through a SetBACnet(object) method
 * to SetIndexValue, which hands the same number to the inherited int-indexed SetIndexValue. The
 * static AsnType, built once by the nested TypeASN1, registers every alternative with its name,
 * tag and element type. NewObjectASN1 uses the protected constructor to produce instances bound to
 * that descriptor.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
  /// <summary>
  /// Each alternative appears four times here: as a tagged property, a typed getter, a pair of
  /// setters, and an AddField call plus an EnumChoice member. Keep all four in step when adding or
  /// changing an alternative.
  /// </summary>
  public class BACnet_ConfirmedServiceRequest
  : Choice
  {
    /// <summary>
    /// Chains to the protected constructor with the shared static AsnType, so every directly
    /// created instance uses the same registered field table.
    /// </summary>
    public BACnet_ConfirmedServiceRequest() : this(AsnType) {}

    /// <summary>
    /// Lets TypeASN1.NewObjectASN1 bind a new instance to whichever descriptor it is called on,
    /// rather than always to the static AsnType.
    /// </summary>
    protected BACnet_ConfirmedServiceRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    /// <summary>
    /// BACnetLabel and BACnetTag repeat the name and tag that the matching AddField call registers,
    /// here "acknowledgeAlarm" and 0. Description is shown in property grids, and
    /// RefreshProperties.All tells a System.ComponentModel designer to re-read every property after
    /// this one changes.
    /// </summary>
    [BACnetLabel("acknowledgeAlarm")]
    [BACnetTag(0)]
    [Description("BACnet Type = BACnet_AcknowledgeAlarm_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_AcknowledgeAlarmRequest AcknowledgeAlarm
    {
      // Reads through GetBACnetAcknowledgeAlarm, then GetIndexValue(EnumChoice.AcknowledgeAlarm),
      // that is position 0. The result is cast to the request type.
      get { return GetBACnetAcknowledgeAlarm(); }
      // The typed value is widened to object and forwarded unchanged; no type check happens in
      // this class before the base SetIndexValue receives it.
      set { SetBACnetAcknowledgeAlarm(value); }
    }

    /// <summary>
    /// Tag 8 in the attribute is not the index used by the accessors. AddListElement is EnumChoice
    /// value 11 because it is the twelfth AddField call, so tag and index differ here.
    /// </summary>
    [BACnetLabel("addListElement")]
    [BACnetTag(8)]
    [Description("BACnet Type = BACnet_AddListElement_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_AddListElementRequest AddListElement
    {
      get { return GetBACnetAddListElement(); }
      set { SetBACnetAddListElement(value); }
    }

    /// <summary>
    /// Tag 6 is used for the wire label, while the accessors reach this alternative through
    /// EnumChoice.AtomicReadFile, which is 9.
    /// </summary>
    [BACnetLabel("atomicReadFile")]
    [BACnetTag(6)]
    [Description("BACnet Type = BACnet_AtomicReadFile_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_AtomicReadFileRequest AtomicReadFile
    {
      get { return GetBACnetAtomicReadFile(); }
      set { SetBACnetAtomicReadFile(value); }
    }

    /// <summary>
    /// Registered with tag 7 directly after atomicReadFile, so its EnumChoice value is 10.
    /// </summary>
    [BACnetLabel("atomicWriteFile")]
    [BACnetTag(7)]
    [Description("BACnet Type = BACnet_AtomicWriteFile_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_AtomicWriteFileRequest AtomicWriteFile
    {
      get { return GetBACnetAtomicWriteFile(); }
      set { SetBACnetAtomicWriteFile(value); }
    }

    /// <summary>
    /// Tag and EnumChoice value are both 1 here. Only the first five alternatives, tags 0 through
    /// 4, have matching tag and index, so equal numbers here are no guide for the others.
    /// </summary>
    [BACnetLabel("confirmedCOVNotification")]
    [BACnetTag(1)]
    [Description("BACnet Type = BACnet_ConfirmedCOVNotification_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ConfirmedCovNotificationRequest ConfirmedCovNotification
    {
      get { return GetBACnetConfirmedCovNotification(); }
      set { SetBACnetConfirmedCovNotification(value); }
    }

    [BACnetLabel("confirmedEventNotification")]
    [BACnetTag(2)]
    [Description("BACnet Type = BACnet_ConfirmedEventNotification_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ConfirmedEventNotificationRequest ConfirmedEventNotification
    {
      get { return GetBACnetConfirmedEventNotification(); }
      set { SetBACnetConfirmedEventNotification(value); }
    }

    /// <summary>
    /// Tag 18, EnumChoice value 21. The properties are declared in alphabetical order, which
    /// matches neither the tag order nor the registration order.
    /// </summary>
    [BACnetLabel("confirmedPrivateTransfer")]
    [BACnetTag(18)]
    [Description("BACnet Type = BACnet_ConfirmedPrivateTransfer_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ConfirmedPrivateTransferRequest ConfirmedPrivateTransfer
    {
      get { return GetBACnetConfirmedPrivateTransfer(); }
      set { SetBACnetConfirmedPrivateTransfer(value); }
    }

    [BACnetLabel("confirmedTextMessage")]
    [BACnetTag(19)]
    [Description("BACnet Type = BACnet_ConfirmedTextMessage_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ConfirmedTextMessageRequest ConfirmedTextMessage
    {
      get { return GetBACnetConfirmedTextMessage(); }
      set { SetBACnetConfirmedTextMessage(value); }
    }

    /// <summary>
    /// Tag 10 maps to EnumChoice value 13 because createObject is the fourteenth AddField call.
    /// </summary>
    [BACnetLabel("createObject")]
    [BACnetTag(10)]
    [Description("BACnet Type = BACnet_CreateObject_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_CreateObjectRequest CreateObject
    {
      get { return GetBACnetCreateObject(); }
      set { SetBACnetCreateObject(value); }
    }

    [BACnetLabel("deleteObject")]
    [BACnetTag(11)]
    [Description("BACnet Type = BACnet_DeleteObject_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_DeleteObjectRequest DeleteObject
    {
      get { return GetBACnetDeleteObject(); }
      set { SetBACnetDeleteObject(value); }
    }

    /// <summary>
    /// Tag 17, EnumChoice value 20.
    /// </summary>
    [BACnetLabel("deviceCommunicationControl")]
    [BACnetTag(17)]
    [Description("BACnet Type = BACnet_DeviceCommunicationControl_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_DeviceCommunicationControlRequest DeviceCommunicationControl
    {
      get { return GetBACnetDeviceCommunicationControl(); }
      set { SetBACnetDeviceCommunicationControl(value); }
    }

    [BACnetLabel("getAlarmSummary")]
    [BACnetTag(3)]
    [Description("BACnet Type = BACnet_GetAlarmSummary_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_GetAlarmSummaryRequest GetAlarmSummary
    {
      get { return GetBACnetGetAlarmSummary(); }
      set { SetBACnetGetAlarmSummary(value); }
    }

    [BACnetLabel("getEnrollmentSummary")]
    [BACnetTag(4)]
    [Description("BACnet Type = BACnet_GetEnrollmentSummary_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_GetEnrollmentSummaryRequest GetEnrollmentSummary
    {
      get { return GetBACnetGetEnrollmentSummary(); }
      set { SetBACnetGetEnrollmentSummary(value); }
    }

    /// <summary>
    /// A worked case of tag and index differing. Tag 29 is the highest tag registered, yet
    /// getEventInformation is the sixth AddField call, so EnumChoice.GetEventInformation is 5.
    /// </summary>
    [BACnetLabel("getEventInformation")]
    [BACnetTag(29)]
    [Description("BACnet Type = BACnet_GetEventInformation_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_GetEventInformationRequest GetEventInformation
    {
      get { return GetBACnetGetEventInformation(); }
      set { SetBACnetGetEventInformation(value); }
    }

    /// <summary>
    /// Tag 27, registered seventh, so EnumChoice value 6.
    /// </summary>
    [BACnetLabel("lifeSafetyOperation")]
    [BACnetTag(27)]
    [Description("BACnet Type = BACnet_LifeSafetyOperation_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_LifeSafetyOperationRequest LifeSafetyOperation
    {
      get { return GetBACnetLifeSafetyOperation(); }
      set { SetBACnetLifeSafetyOperation(value); }
    }

    /// <summary>
    /// Tag 12, EnumChoice value 15. No alternative is registered with tag 13, so the tags cannot be
    /// used as a dense index.
    /// </summary>
    [BACnetLabel("readProperty")]
    [BACnetTag(12)]
    [Description("BACnet Type = BACnet_ReadProperty_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ReadPropertyRequest ReadProperty
    {
      get { return GetBACnetReadProperty(); }
      set { SetBACnetReadProperty(value); }
    }

    /// <summary>
    /// Tag 14 follows tag 12 with no alternative registered for 13 in between.
    /// </summary>
    [BACnetLabel("readPropertyMultiple")]
    [BACnetTag(14)]
    [Description("BACnet Type = BACnet_ReadPropertyMultiple_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ReadPropertyMultipleRequest ReadPropertyMultiple
    {
      get { return GetBACnetReadPropertyMultiple(); }
      set { SetBACnetReadPropertyMultiple(value); }
    }

    /// <summary>
    /// Tag 26 is registered between readPropertyMultiple (14) and writeProperty (15), giving it
    /// EnumChoice value 17.
    /// </summary>
    [BACnetLabel("readRange")]
    [BACnetTag(26)]
    [Description("BACnet Type = BACnet_ReadRange_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ReadRangeRequest ReadRange
    {
      get { return GetBACnetReadRange(); }
      set { SetBACnetReadRange(value); }
    }

    /// <summary>
    /// Tag 20, EnumChoice value 23.
    /// </summary>
    [BACnetLabel("reinitializeDevice")]
    [BACnetTag(20)]
    [Description("BACnet Type = BACnet_ReinitializeDevice_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_ReinitializeDeviceRequest ReinitializeDevice
    {
      get { return GetBACnetReinitializeDevice(); }
      set { SetBACnetReinitializeDevice(value); }
    }

    [BACnetLabel("removeListElement")]
    [BACnetTag(9)]
    [Description("BACnet Type = BACnet_RemoveListElement_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_RemoveListElementRequest RemoveListElement
    {
      get { return GetBACnetRemoveListElement(); }
      set { SetBACnetRemoveListElement(value); }
    }

    /// <summary>
    /// Tag 5, EnumChoice value 7, because getEventInformation and lifeSafetyOperation are
    /// registered before it.
    /// </summary>
    [BACnetLabel("subscribeCOV")]
    [BACnetTag(5)]
    [Description("BACnet Type = BACnet_SubscribeCOV_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_SubscribeCovRequest SubscribeCov
    {
      get { return GetBACnetSubscribeCov(); }
      set { SetBACnetSubscribeCov(value); }
    }

    /// <summary>
    /// Tag 28, EnumChoice value 8.
    /// </summary>
    [BACnetLabel("subscribeCOVProperty")]
    [BACnetTag(28)]
    [Description("BACnet Type = BACnet_SubscribeCOVProperty_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_SubscribeCovPropertyRequest SubscribeCovProperty
    {
      get { return GetBACnetSubscribeCovProperty(); }
      set { SetBACnetSubscribeCovProperty(value); }
    }

    /// <summary>
    /// Tag 22, EnumChoice value 25. The three VT alternatives sit alphabetically here but are
    /// registered open, close, data in the type descriptor.
    /// </summary>
    [BACnetLabel("vtClose")]
    [BACnetTag(22)]
    [Description("BACnet Type = BACnet_VT_Close_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_VtCloseRequest VtClose
    {
      get { return GetBACnetVtClose(); }
      set { SetBACnetVtClose(value); }
    }

    [BACnetLabel("vtData")]
    [BACnetTag(23)]
    [Description("BACnet Type = BACnet_VT_Data_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_VtDataRequest VtData
    {
      get { return GetBACnetVtData(); }
      set { SetBACnetVtData(value); }
    }

    /// <summary>
    /// Tag 21, registered before vtClose, so EnumChoice value 24.
    /// </summary>
    [BACnetLabel("vtOpen")]
    [BACnetTag(21)]
    [Description("BACnet Type = BACnet_VT_Open_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_VtOpenRequest VtOpen
    {
      get { return GetBACnetVtOpen(); }
      set { SetBACnetVtOpen(value); }
    }

    [BACnetLabel("writeProperty")]
    [BACnetTag(15)]
    [Description("BACnet Type = BACnet_WriteProperty_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_WritePropertyRequest WriteProperty
    {
      get { return GetBACnetWriteProperty(); }
      set { SetBACnetWriteProperty(value); }
    }

    /// <summary>
    /// Tag 16, EnumChoice value 19.
    /// </summary>
    [BACnetLabel("writePropertyMultiple")]
    [BACnetTag(16)]
    [Description("BACnet Type = BACnet_WritePropertyMultiple_Request")]
    [RefreshProperties(RefreshProperties.All)]
    public BACnet_WritePropertyMultipleRequest WritePropertyMultiple
    {
      get { return GetBACnetWritePropertyMultiple(); }
      set { SetBACnetWritePropertyMultiple(value); }
    }

    /// <summary>
    /// Each typed getter casts the ObjectASN1 from GetIndexValue to one request type. A null result
    /// casts to null, while an object of another type throws InvalidCastException.
    /// </summary>
    public BACnet_AcknowledgeAlarmRequest GetBACnetAcknowledgeAlarm() { return (BACnet_AcknowledgeAlarmRequest)GetIndexValue(EnumChoice.AcknowledgeAlarm); }
    public BACnet_AddListElementRequest GetBACnetAddListElement() { return (BACnet_AddListElementRequest)GetIndexValue(EnumChoice.AddListElement); }
    public BACnet_AtomicReadFileRequest GetBACnetAtomicReadFile() { return (BACnet_AtomicReadFileRequest)GetIndexValue(EnumChoice.AtomicReadFile); }
    public BACnet_AtomicWriteFileRequest GetBACnetAtomicWriteFile() { return (BACnet_AtomicWriteFileRequest)GetIndexValue(EnumChoice.AtomicWriteFile); }
    public BACnet_ConfirmedCovNotificationRequest GetBACnetConfirmedCovNotification() { return (BACnet_ConfirmedCovNotificationRequest)GetIndexValue(EnumChoice.ConfirmedCovNotification); }
    public BACnet_ConfirmedEventNotificationRequest GetBACnetConfirmedEventNotification() { return (BACnet_ConfirmedEventNotificationRequest)GetIndexValue(EnumChoice.ConfirmedEventNotification); }
    public BACnet_ConfirmedPrivateTransferRequest GetBACnetConfirmedPrivateTransfer() { return (BACnet_ConfirmedPrivateTransferRequest)GetIndexValue(EnumChoice.ConfirmedPrivateTransfer); }
    public BACnet_ConfirmedTextMessageRequest GetBACnetConfirmedTextMessage() { return (BACnet_ConfirmedTextMessageRequest)GetIndexValue(EnumChoice.ConfirmedTextMessage); }
    public BACnet_CreateObjectRequest GetBACnetCreateObject() { return (BACnet_CreateObjectRequest)GetIndexValue(EnumChoice.CreateObject); }
    public BACnet_DeleteObjectRequest GetBACnetDeleteObject() { return (BACnet_DeleteObjectRequest)GetIndexValue(EnumChoice.DeleteObject); }
    public BACnet_DeviceCommunicationControlRequest GetBACnetDeviceCommunicationControl() { return (BACnet_DeviceCommunicationControlRequest)GetIndexValue(EnumChoice.DeviceCommunicationControl); }
    public BACnet_GetAlarmSummaryRequest GetBACnetGetAlarmSummary() { return (BACnet_GetAlarmSummaryRequest)GetIndexValue(EnumChoice.GetAlarmSummary); }
    public BACnet_GetEnrollmentSummaryRequest GetBACnetGetEnrollmentSummary() { return (BACnet_GetEnrollmentSummaryRequest)GetIndexValue(EnumChoice.GetEnrollmentSummary); }
    public BACnet_GetEventInformationRequest GetBACnetGetEventInformation() { return (BACnet_GetEventInformationRequest)GetIndexValue(EnumChoice.GetEventInformation); }
    public BACnet_LifeSafetyOperationRequest GetBACnetLifeSafetyOperation() { return (BACnet_LifeSafetyOperationRequest)GetIndexValue(EnumChoice.LifeSafetyOperation); }
    public BACnet_ReadPropertyRequest GetBACnetReadProperty() { return (BACnet_ReadPropertyRequest)GetIndexValue(EnumChoice.ReadProperty); }
    /// <summary>
    /// Follows the same pattern as the other getters, reading EnumChoice.ReadPropertyMultiple,
    /// which is position 16.
    /// </summary>
    public BACnet_ReadPropertyMultipleRequest GetBACnetReadPropertyMultiple() { return (BACnet_ReadPropertyMultipleRequest)GetIndexValue(EnumChoice.ReadPropertyMultiple); }
    public BACnet_ReadRangeRequest GetBACnetReadRange() { return (BACnet_ReadRangeRequest)GetIndexValue(EnumChoice.ReadRange); }
    public BACnet_ReinitializeDeviceRequest GetBACnetReinitializeDevice() { return (BACnet_ReinitializeDeviceRequest)GetIndexValue(EnumChoice.ReinitializeDevice); }
    public BACnet_RemoveListElementRequest GetBACnetRemoveListElement() { return (BACnet_RemoveListElementRequest)GetIndexValue(EnumChoice.RemoveListElement); }
    public BACnet_SubscribeCovRequest GetBACnetSubscribeCov() { return (BACnet_SubscribeCovRequest)GetIndexValue(EnumChoice.SubscribeCov); }
    public BACnet_SubscribeCovPropertyRequest GetBACnetSubscribeCovProperty() { return (BACnet_SubscribeCovPropertyRequest)GetIndexValue(EnumChoice.SubscribeCovProperty); }
    public BACnet_VtCloseRequest GetBACnetVtClose() { return (BACnet_VtCloseRequest)GetIndexValue(EnumChoice.VtClose); }
    public BACnet_VtDataRequest GetBACnetVtData() { return (BACnet_VtDataRequest)GetIndexValue(EnumChoice.VtData); }
    public BACnet_VtOpenRequest GetBACnetVtOpen() { return (BACnet_VtOpenRequest)GetIndexValue(EnumChoice.VtOpen); }
    public BACnet_WritePropertyRequest GetBACnetWriteProperty() { return (BACnet_WritePropertyRequest)GetIndexValue(EnumChoice.WriteProperty); }
    public BACnet_WritePropertyMultipleRequest GetBACnetWritePropertyMultiple() { return (BACnet_WritePropertyMultipleRequest)GetIndexValue(EnumChoice.WritePropertyMultiple); }
    /// <summary>
    /// Converts the uint-backed enum to int for the inherited InternalGetSetIndexValue. All values
    /// 0 to 26 fit in int. Passing false is the only difference from the parameterless
    /// SetIndexValue below.
    /// </summary>
    public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetSetIndexValue((int)aIndex, false); }

    /// <summary>
    /// The parameterless SetBACnet form returns the result of SetIndexValue(EnumChoice), which
    /// calls InternalGetSetIndexValue with true, cast to the request type. The same cast rules as
    /// the getters apply.
    /// </summary>
    public BACnet_AcknowledgeAlarmRequest SetBACnetAcknowledgeAlarm() { return (BACnet_AcknowledgeAlarmRequest)SetIndexValue(EnumChoice.AcknowledgeAlarm); }
    /// <summary>
    /// The object-taking SetBACnet form is the one the AcknowledgeAlarm property setter uses. It
    /// returns nothing and forwards the value as is.
    /// </summary>
    public void SetBACnetAcknowledgeAlarm(object aValue) { SetIndexValue(EnumChoice.AcknowledgeAlarm, aValue); }
    public BACnet_AddListElementRequest SetBACnetAddListElement() { return (BACnet_AddListElementRequest)SetIndexValue(EnumChoice.AddListElement); }
    public void SetBACnetAddListElement(object aValue) { SetIndexValue(EnumChoice.AddListElement, aValue); }
    public BACnet_AtomicReadFileRequest SetBACnetAtomicReadFile() { return (BACnet_AtomicReadFileRequest)SetIndexValue(EnumChoice.AtomicReadFile); }
    public void SetBACnetAtomicReadFile(object aValue) { SetIndexValue(EnumChoice.AtomicReadFile, aValue); }
    public BACnet_AtomicWriteFileRequest SetBACnetAtomicWriteFile() { return (BACnet_AtomicWriteFileRequest)SetIndexValue(EnumChoice.AtomicWriteFile); }
    public void SetBACnetAtomicWriteFile(object aValue) { SetIndexValue(EnumChoice.AtomicWriteFile, aValue); }
    public BACnet_ConfirmedCovNotificationRequest SetBACnetConfirmedCovNotification() { return (BACnet_ConfirmedCovNotificationRequest)SetIndexValue(EnumChoice.ConfirmedCovNotification); }
    public void SetBACnetConfirmedCovNotification(object aValue) { SetIndexValue(EnumChoice.ConfirmedCovNotification, aValue); }
    public BACnet_ConfirmedEventNotificationRequest SetBACnetConfirmedEventNotification() { return (BACnet_ConfirmedEventNotificationRequest)SetIndexValue(EnumChoice.ConfirmedEventNotification); }
    public void SetBACnetConfirmedEventNotification(object aValue) { SetIndexValue(EnumChoice.ConfirmedEventNotification, aValue); }
    public BACnet_ConfirmedPrivateTransferRequest SetBACnetConfirmedPrivateTransfer() { return (BACnet_ConfirmedPrivateTransferRequest)SetIndexValue(EnumChoice.ConfirmedPrivateTransfer); }
    public void SetBACnetConfirmedPrivateTransfer(object aValue) { SetIndexValue(EnumChoice.ConfirmedPrivateTransfer, aValue); }
    public BACnet_ConfirmedTextMessageRequest SetBACnetConfirmedTextMessage() { return (BACnet_ConfirmedTextMessageRequest)SetIndexValue(EnumChoice.ConfirmedTextMessage); }
    public void SetBACnetConfirmedTextMessage(object aValue) { SetIndexValue(EnumChoice.ConfirmedTextMessage, aValue); }
    public BACnet_CreateObjectRequest SetBACnetCreateObject() { return (BACnet_CreateObjectRequest)SetIndexValue(EnumChoice.CreateObject); }
    public void SetBACnetCreateObject(object aValue) { SetIndexValue(EnumChoice.CreateObject, aValue); }
    public BACnet_DeleteObjectRequest SetBACnetDeleteObject() { return (BACnet_DeleteObjectRequest)SetIndexValue(EnumChoice.DeleteObject); }
    public void SetBACnetDeleteObject(object aValue) { SetIndexValue(EnumChoice.DeleteObject, aValue); }
    public BACnet_DeviceCommunicationControlRequest SetBACnetDeviceCommunicationControl() { return (BACnet_DeviceCommunicationControlRequest)SetIndexValue(EnumChoice.DeviceCommunicationControl); }
    public void SetBACnetDeviceCommunicationControl(object aValue) { SetIndexValue(EnumChoice.DeviceCommunicationControl, aValue); }
    public BACnet_GetAlarmSummaryRequest SetBACnetGetAlarmSummary() { return (BACnet_GetAlarmSummaryRequest)SetIndexValue(EnumChoice.GetAlarmSummary); }
    public void SetBACnetGetAlarmSummary(object aValue) { SetIndexValue(EnumChoice.GetAlarmSummary, aValue); }
    public BACnet_GetEnrollmentSummaryRequest SetBACnetGetEnrollmentSummary() { return (BACnet_GetEnrollmentSummaryRequest)SetIndexValue(EnumChoice.GetEnrollmentSummary); }
    public void SetBACnetGetEnrollmentSummary(object aValue) { SetIndexValue(EnumChoice.GetEnrollmentSummary, aValue); }
    public BACnet_GetEventInformationRequest SetBACnetGetEventInformation() { return (BACnet_GetEventInformationRequest)SetIndexValue(EnumChoice.GetEventInformation); }
    public void SetBACnetGetEventInformation(object aValue) { SetIndexValue(EnumChoice.GetEventInformation, aValue); }
    /// <summary>
    /// Both LifeSafetyOperation setters address EnumChoice value 6, not tag 27.
    /// </summary>
    public BACnet_LifeSafetyOperationRequest SetBACnetLifeSafetyOperation() { return (BACnet_LifeSafetyOperationRequest)SetIndexValue(EnumChoice.LifeSafetyOperation); }
    public void SetBACnetLifeSafetyOperation(object aValue) { SetIndexValue(EnumChoice.LifeSafetyOperation, aValue); }
    public BACnet_ReadPropertyRequest SetBACnetReadProperty() { return (BACnet_ReadPropertyRequest)SetIndexValue(EnumChoice.ReadProperty); }
    public void SetBACnetReadProperty(object aValue) { SetIndexValue(EnumChoice.ReadProperty, aValue); }
    public BACnet_ReadPropertyMultipleRequest SetBACnetReadPropertyMultiple() { return (BACnet_ReadPropertyMultipleRequest)SetIndexValue(EnumChoice.ReadPropertyMultiple); }
    public void SetBACnetReadPropertyMultiple(object aValue) { SetIndexValue(EnumChoice.ReadPropertyMultiple, aValue); }
    public BACnet_ReadRangeRequest SetBACnetReadRange() { return (BACnet_ReadRangeRequest)SetIndexValue(EnumChoice.ReadRange); }
    public void SetBACnetReadRange(object aValue) { SetIndexValue(EnumChoice.ReadRange, aValue); }
    public BACnet_ReinitializeDeviceRequest SetBACnetReinitializeDevice() { return (BACnet_ReinitializeDeviceRequest)SetIndexValue(EnumChoice.ReinitializeDevice); }
    public void SetBACnetReinitializeDevice(object aValue) { SetIndexValue(EnumChoice.ReinitializeDevice, aValue); }
    public BACnet_RemoveListElementRequest SetBACnetRemoveListElement() { return (BACnet_RemoveListElementRequest)SetIndexValue(EnumChoice.RemoveListElement); }
    public void SetBACnetRemoveListElement(object aValue) { SetIndexValue(EnumChoice.RemoveListElement, aValue); }
    public BACnet_SubscribeCovRequest SetBACnetSubscribeCov() { return (BACnet_SubscribeCovRequest)SetIndexValue(EnumChoice.SubscribeCov); }
    public void SetBACnetSubscribeCov(object aValue) { SetIndexValue(EnumChoice.SubscribeCov, aValue); }
    public BACnet_SubscribeCovPropertyRequest SetBACnetSubscribeCovProperty() { return (BACnet_SubscribeCovPropertyRequest)SetIndexValue(EnumChoice.SubscribeCovProperty); }
    public void SetBACnetSubscribeCovProperty(object aValue) { SetIndexValue(EnumChoice.SubscribeCovProperty, aValue); }
    public BACnet_VtCloseRequest SetBACnetVtClose() { return (BACnet_VtCloseRequest)SetIndexValue(EnumChoice.VtClose); }
    public void SetBACnetVtClose(object aValue) { SetIndexValue(EnumChoice.VtClose, aValue); }
    public BACnet_VtDataRequest SetBACnetVtData() { return (BACnet_VtDataRequest)SetIndexValue(EnumChoice.VtData); }
    public void SetBACnetVtData(object aValue) { SetIndexValue(EnumChoice.VtData, aValue); }
    public BACnet_VtOpenRequest SetBACnetVtOpen() { return (BACnet_VtOpenRequest)SetIndexValue(EnumChoice.VtOpen); }
    public void SetBACnetVtOpen(object aValue) { SetIndexValue(EnumChoice.VtOpen, aValue); }
    public BACnet_WritePropertyRequest SetBACnetWriteProperty() { return (BACnet_WritePropertyRequest)SetIndexValue(EnumChoice.WriteProperty); }
    public void SetBACnetWriteProperty(object aValue) { SetIndexValue(EnumChoice.WriteProperty, aValue); }
    public BACnet_WritePropertyMultipleRequest SetBACnetWritePropertyMultiple() { return (BACnet_WritePropertyMultipleRequest)SetIndexValue(EnumChoice.WritePropertyMultiple); }
    public void SetBACnetWritePropertyMultiple(object aValue) { SetIndexValue(EnumChoice.WritePropertyMultiple, aValue); }
    /// <summary>
    /// Shares the int conversion with GetIndexValue and differs only in passing true to
    /// InternalGetSetIndexValue.
    /// </summary>
    public ObjectASN1 SetIndexValue(EnumChoice aIndex) { return InternalGetSetIndexValue((int)aIndex, true); }
    /// <summary>
    /// The base prefix sends the call to the inherited overload that takes an int index, rather
    /// than to this EnumChoice overload of the same name.
    /// </summary>
    public void SetIndexValue(EnumChoice aIndex, object aValue) { base.SetIndexValue((int)aIndex, aValue); }

    /// <summary>
    /// Created once when the class is first used. Building it runs the TypeASN1 constructor, which
    /// reads the AsnType of each of the 27 request classes.
    /// </summary>
    public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-Confirmed-Service-Request");
    /// <summary>
    /// The descriptor for this choice: it holds the registered alternatives and acts as the factory
    /// for new instances.
    /// </summary>
    public class TypeASN1
    : Choice.TypeASN1
    {
      /// <summary>
      /// The order of the AddField calls fixes each alternative's position, and the EnumChoice
      /// values below follow that order exactly. Inserting or reordering a call without renumbering
      /// EnumChoice would leave the enum pointing at different alternatives.
      /// </summary>
      public TypeASN1(string aClassName) : base(aClassName)
      {
        // Each call passes the ASN.1 name, the tag number, and the element type's descriptor. Tag
        // 0 lands at position 0.
        AddField("acknowledgeAlarm", 0, BACnet_AcknowledgeAlarmRequest.AsnType);
        AddField("confirmedCOVNotification", 1, BACnet_ConfirmedCovNotificationRequest.AsnType);
        AddField("confirmedEventNotification", 2, BACnet_ConfirmedEventNotificationRequest.AsnType);
        AddField("getAlarmSummary", 3, BACnet_GetAlarmSummaryRequest.AsnType);
        AddField("getEnrollmentSummary", 4, BACnet_GetEnrollmentSummaryRequest.AsnType);
        // Position 5 with tag 29, which is why EnumChoice.GetEventInformation is 5.
        AddField("getEventInformation", 29, BACnet_GetEventInformationRequest.AsnType);
        AddField("lifeSafetyOperation", 27, BACnet_LifeSafetyOperationRequest.AsnType);
        AddField("subscribeCOV", 5, BACnet_SubscribeCovRequest.AsnType);
        AddField("subscribeCOVProperty", 28, BACnet_SubscribeCovPropertyRequest.AsnType);
        AddField("atomicReadFile", 6, BACnet_AtomicReadFileRequest.AsnType);
        AddField("atomicWriteFile", 7, BACnet_AtomicWriteFileRequest.AsnType);
        AddField("addListElement", 8, BACnet_AddListElementRequest.AsnType);
        AddField("removeListElement", 9, BACnet_RemoveListElementRequest.AsnType);
        AddField("createObject", 10, BACnet_CreateObjectRequest.AsnType);
        AddField("deleteObject", 11, BACnet_DeleteObjectRequest.AsnType);
        // Position 15 with tag 12.
        AddField("readProperty", 12, BACnet_ReadPropertyRequest.AsnType);
        AddField("readPropertyMultiple", 14, BACnet_ReadPropertyMultipleRequest.AsnType);
        // Position 17 with tag 26, registered between the read and write property alternatives.
        AddField("readRange", 26, BACnet_ReadRangeRequest.AsnType);
        AddField("writeProperty", 15, BACnet_WritePropertyRequest.AsnType);
        AddField("writePropertyMultiple", 16, BACnet_WritePropertyMultipleRequest.AsnType);
        // Position 20 with tag 17. From here through vtData, each position is three more than its
        // tag.
        AddField("deviceCommunicationControl", 17, BACnet_DeviceCommunicationControlRequest.AsnType);
        AddField("confirmedPrivateTransfer", 18, BACnet_ConfirmedPrivateTransferRequest.AsnType);
        AddField("confirmedTextMessage", 19, BACnet_ConfirmedTextMessageRequest.AsnType);
        AddField("reinitializeDevice", 20, BACnet_ReinitializeDeviceRequest.AsnType);
        AddField("vtOpen", 21, BACnet_VtOpenRequest.AsnType);
        AddField("vtClose", 22, BACnet_VtCloseRequest.AsnType);
        // The last registration, at position 26, matching EnumChoice.VtData = 26. Tags 24 and 25
        // are not registered.
        AddField("vtData", 23, BACnet_VtDataRequest.AsnType);
      }
      /// <summary>
      /// Builds instances through the protected constructor with this descriptor, so a descriptor
      /// created with another class name still yields BACnet_ConfirmedServiceRequest objects.
      /// </summary>
      public override ObjectASN1 NewObjectASN1() { return new BACnet_ConfirmedServiceRequest(this); }
    }

    /// <summary>
    /// Values are positions in the AddField sequence, not BACnet tags. The accessors cast them to
    /// int before passing them to the base class.
    /// </summary>
    public enum EnumChoice :uint
    {
      /// <summary>
      /// 0 through 4 follow the first five AddField calls, which are also tags 0 through 4.
      /// </summary>
      AcknowledgeAlarm = 0,
      ConfirmedCovNotification = 1,
      ConfirmedEventNotification = 2,
      GetAlarmSummary = 3,
      GetEnrollmentSummary = 4,
      /// <summary>
      /// 5 is the position of getEventInformation (tag 29). From here on, the enum value and tag
      /// differ.
      /// </summary>
      GetEventInformation = 5,
      LifeSafetyOperation = 6,
      SubscribeCov = 7,
      SubscribeCovProperty = 8,
      AtomicReadFile = 9,
      AtomicWriteFile = 10,
      AddListElement = 11,
      RemoveListElement = 12,
      CreateObject = 13,
      DeleteObject = 14,
      /// <summary>
      /// 15 is the position of readProperty, whose tag is 12.
      /// </summary>
      ReadProperty = 15,
      ReadPropertyMultiple = 16,
      ReadRange = 17,
      WriteProperty = 18,
      WritePropertyMultiple = 19,
      DeviceCommunicationControl = 20,
      /// <summary>
      /// 21 is the position of confirmedPrivateTransfer, whose tag is 18.
      /// </summary>
      ConfirmedPrivateTransfer = 21,
      ConfirmedTextMessage = 22,
      ReinitializeDevice = 23,
      VtOpen = 24,
      VtClose = 25,
      /// <summary>
      /// 26 is the last position, matching the final AddField call for vtData (tag 23).
      /// </summary>
      VtData = 26,
    }

  }
}
