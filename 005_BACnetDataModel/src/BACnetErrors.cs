/*
 * Models the BACnet-Error choice: 28 alternatives, each an error structure with its own context
 * tag, declared once in the nested TypeASN1 descriptor and exposed through typed properties. A
 * read goes property getter → GetBACnetX → GetIndexValue → the inherited InternalGetSetIndexValue
 * with the flag false. A write goes property setter → SetBACnetX(object) → SetIndexValue →
 * base.SetIndexValue, and each step passes the EnumChoice number as an int index. The static
 * AsnType descriptor is shared by every instance made with the public constructor, and its
 * NewObjectASN1 creates further instances bound to that descriptor. The EnumChoice numbers follow
 * the order of the AddField calls, not the tag numbers, and every accessor passes those numbers to
 * the base as indexes, so an alternative added or moved in one list needs the same position in the
 * other.
 */
using System;
using BACnetLogger;
using BACnetDataModel;

namespace BACnetDataModel
{
   /// <summary>
   /// Each member is a thin typed layer over three inherited operations: reading an alternative by
   /// int index, calling the same helper with the flag set to true, and storing a value by index.
   /// What this class adds to those calls is the typed casts and the EnumChoice numbers.
   /// </summary>
   public class BACnetErrors : Choice
   {
      /// <summary>
      /// Binds the new instance to the shared static AsnType descriptor. The static field
      /// initializer that builds AsnType runs before the first instance is constructed, so it has
      /// already run when this chained call reads the field.
      /// </summary>
      public BACnetErrors():
         this(AsnType) { }
      /// <summary>
      /// Takes the descriptor explicitly. NewObjectASN1 uses this constructor so that an object
      /// made from a descriptor is bound to that same descriptor rather than to the static AsnType.
      /// </summary>
      protected BACnetErrors(TypeASN1 aTypeASN1):
         base(aTypeASN1) { }
      /// <summary>
      /// Tag 0 here is the same tag given to AcknowledgeAlarm in the TypeASN1 constructor, while
      /// its EnumChoice number is 1; keep the label and tag in step with that AddField entry.
      /// RefreshProperties.All makes a PropertyGrid re-read every property after this one is
      /// edited, so the other alternatives are shown again as well.
      /// </summary>
      [BACnetLabel("AcknowledgeAlarm")]
      [BACnetTag(0)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error AcknowledgeAlarm
      {
         get { return GetBACnetAcknowledgeAlarm(); } //Get the module value from the Module
         // The typed value is passed as object, so overload resolution picks the one-argument
         // SetBACnetAcknowledgeAlarm and not the no-argument overload that returns the
         // alternative.
         set { SetBACnetAcknowledgeAlarm(value); } //Load the Module with the module value.
      } //AcknowledgeAlarm
      /// <summary>
      /// Tag 8 maps to EnumChoice 12. The Description text spells the type as
      /// BACnet_ChangeList_Error while the property type is BACnet_ChangeListError; the text is
      /// built at compile time from two constant strings, and the declared type is what the
      /// compiler checks.
      /// </summary>
      [BACnetLabel("AddListElement")]
      [BACnetTag(8)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_ChangeList_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_ChangeListError AddListElement
      {
         get { return GetBACnetAddListElement(); } //Get the module value from the Module
         set { SetBACnetAddListElement(value); } //Load the Module with the module value.
      } //AddListElement
      /// <summary>
      /// Tag 6 maps to EnumChoice 10 because four fields with larger tags are added ahead of it
      /// (Other 127, GetEventInformation 29, SubscribeCovProperty 28, LifeSafetyOperation 27). The
      /// same +4 offset holds for the tags 6 through 12.
      /// </summary>
      [BACnetLabel("AtomicReadFile")]
      [BACnetTag(6)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error AtomicReadFile
      {
         get { return GetBACnetAtomicReadFile(); } //Get the module value from the Module
         set { SetBACnetAtomicReadFile(value); } //Load the Module with the module value.
      } //AtomicReadFile
      [BACnetLabel("AtomicWriteFile")]
      [BACnetTag(7)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error AtomicWriteFile
      {
         get { return GetBACnetAtomicWriteFile(); } //Get the module value from the Module
         set { SetBACnetAtomicWriteFile(value); } //Load the Module with the module value.
      } //AtomicWriteFile
      /// <summary>
      /// Tag 1 maps to EnumChoice 2, because only Other comes before it among the AddField calls.
      /// Tags 0 through 4 each sit one above their tag in the enum.
      /// </summary>
      [BACnetLabel("ConfirmedCovNotification")]
      [BACnetTag(1)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error ConfirmedCovNotification
      {
         get { return GetBACnetConfirmedCovNotification(); } //Get the module value from the Module
         set { SetBACnetConfirmedCovNotification(value); } //Load the Module with the module value.
      } //ConfirmedCovNotification
      [BACnetLabel("ConfirmedEventNotification")]
      [BACnetTag(2)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error ConfirmedEventNotification
      {
         get { return GetBACnetConfirmedEventNotification(); } //Get the module value from the Module
         set { SetBACnetConfirmedEventNotification(value); } //Load the Module with the module value.
      } //ConfirmedEventNotification
      /// <summary>
      /// One of six alternatives whose type is not BACnet_Error; tag 18, EnumChoice 22. The
      /// getter's cast expects a BACnet_ConfirmedPrivateTransferError back from index 22, so a
      /// value of another type stored there makes reading this property throw.
      /// </summary>
      [BACnetLabel("ConfirmedPrivateTransfer")]
      [BACnetTag(18)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_ConfirmedPrivateTransfer_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_ConfirmedPrivateTransferError ConfirmedPrivateTransfer
      {
         get { return GetBACnetConfirmedPrivateTransfer(); } //Get the module value from the Module
         set { SetBACnetConfirmedPrivateTransfer(value); } //Load the Module with the module value.
      } //ConfirmedPrivateTransfer
      [BACnetLabel("ConfirmedTextMessage")]
      [BACnetTag(19)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error ConfirmedTextMessage
      {
         get { return GetBACnetConfirmedTextMessage(); } //Get the module value from the Module
         set { SetBACnetConfirmedTextMessage(value); } //Load the Module with the module value.
      } //ConfirmedTextMessage
      /// <summary>
      /// Tag 10 and EnumChoice 14. CreateObject has an error type of its own,
      /// BACnet_CreateObjectError, which is also what the TypeASN1 constructor registers for it.
      /// </summary>
      [BACnetLabel("CreateObject")]
      [BACnetTag(10)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_CreateObject_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_CreateObjectError CreateObject
      {
         get { return GetBACnetCreateObject(); } //Get the module value from the Module
         set { SetBACnetCreateObject(value); } //Load the Module with the module value.
      } //CreateObject
      [BACnetLabel("DeleteObject")]
      [BACnetTag(11)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error DeleteObject
      {
         get { return GetBACnetDeleteObject(); } //Get the module value from the Module
         set { SetBACnetDeleteObject(value); } //Load the Module with the module value.
      } //DeleteObject
      [BACnetLabel("DeviceCommunicationControl")]
      [BACnetTag(17)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error DeviceCommunicationControl
      {
         get { return GetBACnetDeviceCommunicationControl(); } //Get the module value from the Module
         set { SetBACnetDeviceCommunicationControl(value); } //Load the Module with the module value.
      } //DeviceCommunicationControl
      [BACnetLabel("GetAlarmSummary")]
      [BACnetTag(3)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error GetAlarmSummary
      {
         get { return GetBACnetGetAlarmSummary(); } //Get the module value from the Module
         set { SetBACnetGetAlarmSummary(value); } //Load the Module with the module value.
      } //GetAlarmSummary
      [BACnetLabel("GetEnrollmentSummary")]
      [BACnetTag(4)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error GetEnrollmentSummary
      {
         get { return GetBACnetGetEnrollmentSummary(); } //Get the module value from the Module
         set { SetBACnetGetEnrollmentSummary(value); } //Load the Module with the module value.
      } //GetEnrollmentSummary
      /// <summary>
      /// Tag 29 is the second-largest tag, yet its EnumChoice number is 6, because this is the
      /// seventh AddField call. Sorting the alternatives by tag would give a different order from
      /// the enum.
      /// </summary>
      [BACnetLabel("GetEventInformation")]
      [BACnetTag(29)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error GetEventInformation
      {
         get { return GetBACnetGetEventInformation(); } //Get the module value from the Module
         set { SetBACnetGetEventInformation(value); } //Load the Module with the module value.
      } //GetEventInformation
      /// <summary>
      /// Tag 27 and EnumChoice 9. It is added right after SubscribeCovProperty (tag 28, enum 8), so
      /// the tags here run downward while the enum numbers run upward.
      /// </summary>
      [BACnetLabel("LifeSafetyOperation")]
      [BACnetTag(27)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error LifeSafetyOperation
      {
         get { return GetBACnetLifeSafetyOperation(); } //Get the module value from the Module
         set { SetBACnetLifeSafetyOperation(value); } //Load the Module with the module value.
      } //LifeSafetyOperation
      /// <summary>
      /// Tag 127 is the largest tag, but Other is the first AddField call, which makes it
      /// EnumChoice 0 and index 0 for GetIndexValue and SetIndexValue.
      /// </summary>
      [BACnetLabel("Other")]
      [BACnetTag(127)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error Other
      {
         get { return GetBACnetOther(); } //Get the module value from the Module
         set { SetBACnetOther(value); } //Load the Module with the module value.
      } //Other
      [BACnetLabel("ReadProperty")]
      [BACnetTag(12)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error ReadProperty
      {
         get { return GetBACnetReadProperty(); } //Get the module value from the Module
         set { SetBACnetReadProperty(value); } //Load the Module with the module value.
      } //ReadProperty
      /// <summary>
      /// Tag 14 and EnumChoice 17. It directly follows ReadProperty (tag 12, enum 16), so
      /// consecutive enum numbers here have tags two apart.
      /// </summary>
      [BACnetLabel("ReadPropertyMultiple")]
      [BACnetTag(14)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error ReadPropertyMultiple
      {
         get { return GetBACnetReadPropertyMultiple(); } //Get the module value from the Module
         set { SetBACnetReadPropertyMultiple(value); } //Load the Module with the module value.
      } //ReadPropertyMultiple
      /// <summary>
      /// Tag 26 and EnumChoice 18. It is registered between ReadPropertyMultiple and WriteProperty,
      /// so its enum position comes from where it sits in the list, not from its tag.
      /// </summary>
      [BACnetLabel("ReadRange")]
      [BACnetTag(26)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error ReadRange
      {
         get { return GetBACnetReadRange(); } //Get the module value from the Module
         set { SetBACnetReadRange(value); } //Load the Module with the module value.
      } //ReadRange
      [BACnetLabel("ReinitializeDevice")]
      [BACnetTag(20)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error ReinitializeDevice
      {
         get { return GetBACnetReinitializeDevice(); } //Get the module value from the Module
         set { SetBACnetReinitializeDevice(value); } //Load the Module with the module value.
      } //ReinitializeDevice
      /// <summary>
      /// Uses the same BACnet_ChangeListError type as AddListElement. The two differ only in tag (9
      /// here, 8 there) and EnumChoice number (13 here, 12 there).
      /// </summary>
      [BACnetLabel("RemoveListElement")]
      [BACnetTag(9)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_ChangeList_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_ChangeListError RemoveListElement
      {
         get { return GetBACnetRemoveListElement(); } //Get the module value from the Module
         set { SetBACnetRemoveListElement(value); } //Load the Module with the module value.
      } //RemoveListElement
      [BACnetLabel("SubscribeCov")]
      [BACnetTag(5)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error SubscribeCov
      {
         get { return GetBACnetSubscribeCov(); } //Get the module value from the Module
         set { SetBACnetSubscribeCov(value); } //Load the Module with the module value.
      } //SubscribeCov
      /// <summary>
      /// Tag 28 and EnumChoice 8, registered right after SubscribeCov (tag 5, enum 7).
      /// </summary>
      [BACnetLabel("SubscribeCovProperty")]
      [BACnetTag(28)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error SubscribeCovProperty
      {
         get { return GetBACnetSubscribeCovProperty(); } //Get the module value from the Module
         set { SetBACnetSubscribeCovProperty(value); } //Load the Module with the module value.
      } //SubscribeCovProperty
      /// <summary>
      /// Tag 22 and EnumChoice 26, with its own BACnet_VtCloseError type. VtOpen (tag 21, enum 25)
      /// and VtData (tag 23, enum 27) stay BACnet_Error.
      /// </summary>
      [BACnetLabel("VtClose")]
      [BACnetTag(22)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_VTClose_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_VtCloseError VtClose
      {
         get { return GetBACnetVtClose(); } //Get the module value from the Module
         set { SetBACnetVtClose(value); } //Load the Module with the module value.
      } //VtClose
      [BACnetLabel("VtData")]
      [BACnetTag(23)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error VtData
      {
         get { return GetBACnetVtData(); } //Get the module value from the Module
         set { SetBACnetVtData(value); } //Load the Module with the module value.
      } //VtData
      [BACnetLabel("VtOpen")]
      [BACnetTag(21)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error VtOpen
      {
         get { return GetBACnetVtOpen(); } //Get the module value from the Module
         set { SetBACnetVtOpen(value); } //Load the Module with the module value.
      } //VtOpen
      /// <summary>
      /// Tag 15 and EnumChoice 19. From here through VtData (tag 23, enum 27) every enum number is
      /// again its tag plus 4; ReadRange's entry before WriteProperty accounts for the offset.
      /// </summary>
      [BACnetLabel("WriteProperty")]
      [BACnetTag(15)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Error WriteProperty
      {
         get { return GetBACnetWriteProperty(); } //Get the module value from the Module
         set { SetBACnetWriteProperty(value); } //Load the Module with the module value.
      } //WriteProperty
      /// <summary>
      /// Tag 16 and EnumChoice 20, with its own BACnet_WritePropertyMultipleError type, which
      /// matches the AddField entry for WritePropertyMultiple.
      /// </summary>
      [BACnetLabel("WritePropertyMultiple")]
      [BACnetTag(16)]
      [System.ComponentModel.Description("BACnet Type = " + "BACnet_WritePropertyMultiple_Error")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_WritePropertyMultipleError WritePropertyMultiple
      {
         get { return GetBACnetWritePropertyMultiple(); } //Get the module value from the Module
         set { SetBACnetWritePropertyMultiple(value); } //Load the Module with the module value.
      } //WritePropertyMultiple
      /// <summary>
      /// The cast is an explicit reference cast. If the object stored at index 1 is of another
      /// type, it throws InvalidCastException, and a null returned by the base passes through as
      /// null.
      /// </summary>
      public BACnet_Error GetBACnetAcknowledgeAlarm()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.AcknowledgeAlarm);
      } //GetBACnetAcknowledgeAlarm
      public BACnet_ChangeListError GetBACnetAddListElement()
      {
         return (BACnet_ChangeListError)GetIndexValue(BACnetErrors.EnumChoice.AddListElement);
      } //GetBACnetAddListElement
      public BACnet_Error GetBACnetAtomicReadFile()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.AtomicReadFile);
      } //GetBACnetAtomicReadFile
      public BACnet_Error GetBACnetAtomicWriteFile()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.AtomicWriteFile);
      } //GetBACnetAtomicWriteFile
      public BACnet_Error GetBACnetConfirmedCovNotification()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.ConfirmedCovNotification);
      } //GetBACnetConfirmedCovNotification
      public BACnet_Error GetBACnetConfirmedEventNotification()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.ConfirmedEventNotification);
      } //GetBACnetConfirmedEventNotification
      public BACnet_ConfirmedPrivateTransferError GetBACnetConfirmedPrivateTransfer()
      {
         return (BACnet_ConfirmedPrivateTransferError)GetIndexValue(BACnetErrors.EnumChoice.ConfirmedPrivateTransfer);
      } //GetBACnetConfirmedPrivateTransfer
      public BACnet_Error GetBACnetConfirmedTextMessage()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.ConfirmedTextMessage);
      } //GetBACnetConfirmedTextMessage
      public BACnet_CreateObjectError GetBACnetCreateObject()
      {
         // Reads index 14, the EnumChoice number for CreateObject, even though CreateObject's wire
         // tag is 10.
         return (BACnet_CreateObjectError)GetIndexValue(BACnetErrors.EnumChoice.CreateObject);
      } //GetBACnetCreateObject
      public BACnet_Error GetBACnetDeleteObject()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.DeleteObject);
      } //GetBACnetDeleteObject
      public BACnet_Error GetBACnetDeviceCommunicationControl()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.DeviceCommunicationControl);
      } //GetBACnetDeviceCommunicationControl
      public BACnet_Error GetBACnetGetAlarmSummary()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.GetAlarmSummary);
      } //GetBACnetGetAlarmSummary
      public BACnet_Error GetBACnetGetEnrollmentSummary()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.GetEnrollmentSummary);
      } //GetBACnetGetEnrollmentSummary
      public BACnet_Error GetBACnetGetEventInformation()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.GetEventInformation);
      } //GetBACnetGetEventInformation
      public BACnet_Error GetBACnetLifeSafetyOperation()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.LifeSafetyOperation);
      } //GetBACnetLifeSafetyOperation
      public BACnet_Error GetBACnetOther()
      {
         // Reads index 0, which pairs with tag 127 in the descriptor.
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.Other);
      } //GetBACnetOther
      public BACnet_Error GetBACnetReadProperty()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.ReadProperty);
      } //GetBACnetReadProperty
      public BACnet_Error GetBACnetReadPropertyMultiple()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.ReadPropertyMultiple);
      } //GetBACnetReadPropertyMultiple
      public BACnet_Error GetBACnetReadRange()
      {
         // Example: passes 18 (EnumChoice.ReadRange) to GetIndexValue, not the tag 26 that the
         // property's BACnetTag attribute carries.
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.ReadRange);
      } //GetBACnetReadRange
      public BACnet_Error GetBACnetReinitializeDevice()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.ReinitializeDevice);
      } //GetBACnetReinitializeDevice
      public BACnet_ChangeListError GetBACnetRemoveListElement()
      {
         return (BACnet_ChangeListError)GetIndexValue(BACnetErrors.EnumChoice.RemoveListElement);
      } //GetBACnetRemoveListElement
      public BACnet_Error GetBACnetSubscribeCov()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.SubscribeCov);
      } //GetBACnetSubscribeCov
      public BACnet_Error GetBACnetSubscribeCovProperty()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.SubscribeCovProperty);
      } //GetBACnetSubscribeCovProperty
      public BACnet_VtCloseError GetBACnetVtClose()
      {
         return (BACnet_VtCloseError)GetIndexValue(BACnetErrors.EnumChoice.VtClose);
      } //GetBACnetVtClose
      public BACnet_Error GetBACnetVtData()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.VtData);
      } //GetBACnetVtData
      public BACnet_Error GetBACnetVtOpen()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.VtOpen);
      } //GetBACnetVtOpen
      public BACnet_Error GetBACnetWriteProperty()
      {
         return (BACnet_Error)GetIndexValue(BACnetErrors.EnumChoice.WriteProperty);
      } //GetBACnetWriteProperty
      public BACnet_WritePropertyMultipleError GetBACnetWritePropertyMultiple()
      {
         // Reads index 20 and casts to BACnet_WritePropertyMultipleError. This is one of the six
         // getters whose cast target is not BACnet_Error.
         return (BACnet_WritePropertyMultipleError)GetIndexValue(BACnetErrors.EnumChoice.WritePropertyMultiple);
      } //GetBACnetWritePropertyMultiple
      /// <summary>
      /// Converts the uint-backed enum to int by way of uint. The values 0 through 27 fit in int,
      /// so they arrive unchanged; ReadRange, for example, becomes 18. The flag false is what sets
      /// this apart from the one-argument SetIndexValue, which calls the same helper with true.
      /// </summary>
      public ObjectASN1 GetIndexValue(EnumChoice aIndex)
      {
         return InternalGetSetIndexValue(((int)(uint)aIndex), false);
      }
      /// <summary>
      /// Calls the same helper as the getter but with the flag true, and casts what comes back for
      /// index 1 to BACnet_Error. A result of another type throws InvalidCastException here.
      /// </summary>
      public BACnet_Error SetBACnetAcknowledgeAlarm()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.AcknowledgeAlarm);
      } //SetBACnetAcknowledgeAlarm
      /// <summary>
      /// The parameter is typed object, so the compiler accepts any value. Whatever checking the
      /// stored object gets happens in base.SetIndexValue, and the typed getter casts it back
      /// later.
      /// </summary>
      public void SetBACnetAcknowledgeAlarm(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.AcknowledgeAlarm, aValue);
      } //SetBACnetAcknowledgeAlarm
      public BACnet_ChangeListError SetBACnetAddListElement()
      {
         return (BACnet_ChangeListError)SetIndexValue(BACnetErrors.EnumChoice.AddListElement);
      } //SetBACnetAddListElement
      public void SetBACnetAddListElement(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.AddListElement, aValue);
      } //SetBACnetAddListElement
      public BACnet_Error SetBACnetAtomicReadFile()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.AtomicReadFile);
      } //SetBACnetAtomicReadFile
      public void SetBACnetAtomicReadFile(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.AtomicReadFile, aValue);
      } //SetBACnetAtomicReadFile
      public BACnet_Error SetBACnetAtomicWriteFile()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.AtomicWriteFile);
      } //SetBACnetAtomicWriteFile
      public void SetBACnetAtomicWriteFile(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.AtomicWriteFile, aValue);
      } //SetBACnetAtomicWriteFile
      public BACnet_Error SetBACnetConfirmedCovNotification()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.ConfirmedCovNotification);
      } //SetBACnetConfirmedCovNotification
      public void SetBACnetConfirmedCovNotification(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ConfirmedCovNotification, aValue);
      } //SetBACnetConfirmedCovNotification
      public BACnet_Error SetBACnetConfirmedEventNotification()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.ConfirmedEventNotification);
      } //SetBACnetConfirmedEventNotification
      public void SetBACnetConfirmedEventNotification(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ConfirmedEventNotification, aValue);
      } //SetBACnetConfirmedEventNotification
      public BACnet_ConfirmedPrivateTransferError SetBACnetConfirmedPrivateTransfer()
      {
         // Same pattern as the other no-argument setters, but the cast target is
         // BACnet_ConfirmedPrivateTransferError for index 22.
         return (BACnet_ConfirmedPrivateTransferError)SetIndexValue(BACnetErrors.EnumChoice.ConfirmedPrivateTransfer);
      } //SetBACnetConfirmedPrivateTransfer
      public void SetBACnetConfirmedPrivateTransfer(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ConfirmedPrivateTransfer, aValue);
      } //SetBACnetConfirmedPrivateTransfer
      public BACnet_Error SetBACnetConfirmedTextMessage()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.ConfirmedTextMessage);
      } //SetBACnetConfirmedTextMessage
      public void SetBACnetConfirmedTextMessage(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ConfirmedTextMessage, aValue);
      } //SetBACnetConfirmedTextMessage
      public BACnet_CreateObjectError SetBACnetCreateObject()
      {
         return (BACnet_CreateObjectError)SetIndexValue(BACnetErrors.EnumChoice.CreateObject);
      } //SetBACnetCreateObject
      public void SetBACnetCreateObject(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.CreateObject, aValue);
      } //SetBACnetCreateObject
      public BACnet_Error SetBACnetDeleteObject()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.DeleteObject);
      } //SetBACnetDeleteObject
      public void SetBACnetDeleteObject(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.DeleteObject, aValue);
      } //SetBACnetDeleteObject
      public BACnet_Error SetBACnetDeviceCommunicationControl()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.DeviceCommunicationControl);
      } //SetBACnetDeviceCommunicationControl
      public void SetBACnetDeviceCommunicationControl(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.DeviceCommunicationControl, aValue);
      } //SetBACnetDeviceCommunicationControl
      public BACnet_Error SetBACnetGetAlarmSummary()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.GetAlarmSummary);
      } //SetBACnetGetAlarmSummary
      public void SetBACnetGetAlarmSummary(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.GetAlarmSummary, aValue);
      } //SetBACnetGetAlarmSummary
      public BACnet_Error SetBACnetGetEnrollmentSummary()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.GetEnrollmentSummary);
      } //SetBACnetGetEnrollmentSummary
      public void SetBACnetGetEnrollmentSummary(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.GetEnrollmentSummary, aValue);
      } //SetBACnetGetEnrollmentSummary
      public BACnet_Error SetBACnetGetEventInformation()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.GetEventInformation);
      } //SetBACnetGetEventInformation
      public void SetBACnetGetEventInformation(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.GetEventInformation, aValue);
      } //SetBACnetGetEventInformation
      public BACnet_Error SetBACnetLifeSafetyOperation()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.LifeSafetyOperation);
      } //SetBACnetLifeSafetyOperation
      public void SetBACnetLifeSafetyOperation(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.LifeSafetyOperation, aValue);
      } //SetBACnetLifeSafetyOperation
      public BACnet_Error SetBACnetOther()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.Other);
      } //SetBACnetOther
      public void SetBACnetOther(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.Other, aValue);
      } //SetBACnetOther
      public BACnet_Error SetBACnetReadProperty()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.ReadProperty);
      } //SetBACnetReadProperty
      public void SetBACnetReadProperty(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ReadProperty, aValue);
      } //SetBACnetReadProperty
      public BACnet_Error SetBACnetReadPropertyMultiple()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.ReadPropertyMultiple);
      } //SetBACnetReadPropertyMultiple
      public void SetBACnetReadPropertyMultiple(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ReadPropertyMultiple, aValue);
      } //SetBACnetReadPropertyMultiple
      public BACnet_Error SetBACnetReadRange()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.ReadRange);
      } //SetBACnetReadRange
      public void SetBACnetReadRange(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ReadRange, aValue);
      } //SetBACnetReadRange
      public BACnet_Error SetBACnetReinitializeDevice()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.ReinitializeDevice);
      } //SetBACnetReinitializeDevice
      public void SetBACnetReinitializeDevice(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.ReinitializeDevice, aValue);
      } //SetBACnetReinitializeDevice
      public BACnet_ChangeListError SetBACnetRemoveListElement()
      {
         // Index 13 is cast to BACnet_ChangeListError, the same type returned for AddListElement
         // at index 12.
         return (BACnet_ChangeListError)SetIndexValue(BACnetErrors.EnumChoice.RemoveListElement);
      } //SetBACnetRemoveListElement
      public void SetBACnetRemoveListElement(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.RemoveListElement, aValue);
      } //SetBACnetRemoveListElement
      public BACnet_Error SetBACnetSubscribeCov()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.SubscribeCov);
      } //SetBACnetSubscribeCov
      public void SetBACnetSubscribeCov(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.SubscribeCov, aValue);
      } //SetBACnetSubscribeCov
      public BACnet_Error SetBACnetSubscribeCovProperty()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.SubscribeCovProperty);
      } //SetBACnetSubscribeCovProperty
      public void SetBACnetSubscribeCovProperty(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.SubscribeCovProperty, aValue);
      } //SetBACnetSubscribeCovProperty
      public BACnet_VtCloseError SetBACnetVtClose()
      {
         return (BACnet_VtCloseError)SetIndexValue(BACnetErrors.EnumChoice.VtClose);
      } //SetBACnetVtClose
      public void SetBACnetVtClose(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.VtClose, aValue);
      } //SetBACnetVtClose
      public BACnet_Error SetBACnetVtData()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.VtData);
      } //SetBACnetVtData
      public void SetBACnetVtData(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.VtData, aValue);
      } //SetBACnetVtData
      public BACnet_Error SetBACnetVtOpen()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.VtOpen);
      } //SetBACnetVtOpen
      public void SetBACnetVtOpen(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.VtOpen, aValue);
      } //SetBACnetVtOpen
      public BACnet_Error SetBACnetWriteProperty()
      {
         return (BACnet_Error)SetIndexValue(BACnetErrors.EnumChoice.WriteProperty);
      } //SetBACnetWriteProperty
      public void SetBACnetWriteProperty(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.WriteProperty, aValue);
      } //SetBACnetWriteProperty
      public BACnet_WritePropertyMultipleError SetBACnetWritePropertyMultiple()
      {
         // Uses index 20 with a BACnet_WritePropertyMultipleError cast, matching the type that
         // AddField registers for that position.
         return (BACnet_WritePropertyMultipleError)SetIndexValue(BACnetErrors.EnumChoice.WritePropertyMultiple);
      } //SetBACnetWritePropertyMultiple
      public void SetBACnetWritePropertyMultiple(object aValue)
      {
         SetIndexValue(BACnetErrors.EnumChoice.WritePropertyMultiple, aValue);
      } //SetBACnetWritePropertyMultiple
      /// <summary>
      /// Differs from GetIndexValue only in passing true to InternalGetSetIndexValue. The
      /// conversion from enum to int is identical, so both reach the same index for a given
      /// alternative.
      /// </summary>
      public ObjectASN1 SetIndexValue(EnumChoice aIndex)
      {
         return InternalGetSetIndexValue(((int)(uint)aIndex), true);
      }
      /// <summary>
      /// base. targets Choice's int-indexed overload directly. The enum is converted through uint
      /// to int, as in the other two index methods.
      /// </summary>
      public void SetIndexValue(EnumChoice aIndex, object aValue)
      {
         base.SetIndexValue((int)(uint)aIndex, aValue);
      }
      /// <summary>
      /// The numbers are positions in the AddField list of the TypeASN1 constructor, not BACnet
      /// tags. Other is 0 because it is added first, and VtData is 27 because it is added last. All
      /// 28 members are needed so that every index from 0 through 27 has a name.
      /// </summary>
      public enum EnumChoice : uint
      {
         /// <summary>
         /// Position 0 pairs with tag 127 in the descriptor.
         /// </summary>
         Other = 0,
         AcknowledgeAlarm = 1,
         ConfirmedCovNotification = 2,
         ConfirmedEventNotification = 3,
         GetAlarmSummary = 4,
         GetEnrollmentSummary = 5,
         GetEventInformation = 6,
         SubscribeCov = 7,
         SubscribeCovProperty = 8,
         LifeSafetyOperation = 9,
         AtomicReadFile = 10,
         AtomicWriteFile = 11,
         AddListElement = 12,
         RemoveListElement = 13,
         CreateObject = 14,
         DeleteObject = 15,
         ReadProperty = 16,
         ReadPropertyMultiple = 17,
         ReadRange = 18,
         WriteProperty = 19,
         WritePropertyMultiple = 20,
         DeviceCommunicationControl = 21,
         ConfirmedPrivateTransfer = 22,
         ConfirmedTextMessage = 23,
         ReinitializeDevice = 24,
         VtOpen = 25,
         VtClose = 26,
         VtData = 27,
      }
      /// <summary>
      /// One descriptor named BACnet-Error, created once when the type is initialized and shared by
      /// every instance made with the public constructor. Building it runs the TypeASN1 constructor
      /// below, which reads the AsnType fields of each alternative's type.
      /// </summary>
      public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-Error");
      /// <summary>
      /// Extends Choice's descriptor. Inside BACnetErrors the name TypeASN1 refers to this nested
      /// class, which is why the constructors and AsnType use it without qualification.
      /// </summary>
      public class TypeASN1 : Choice.TypeASN1
      {
         /// <summary>
         /// Registers each alternative with its name, its context tag and the descriptor of its
         /// element type. The order of these calls sets the position that each EnumChoice number
         /// refers to.
         /// </summary>
         public TypeASN1(string aClassName):
            base(aClassName)
         {
            // Added first, so it takes position 0 even though its tag is 127.
            AddField("Other", 127u, BACnet_Error.AsnType);
            AddField("AcknowledgeAlarm", 0u, BACnet_Error.AsnType);
            AddField("ConfirmedCovNotification", 1u, BACnet_Error.AsnType);
            AddField("ConfirmedEventNotification", 2u, BACnet_Error.AsnType);
            AddField("GetAlarmSummary", 3u, BACnet_Error.AsnType);
            AddField("GetEnrollmentSummary", 4u, BACnet_Error.AsnType);
            // The seventh call, giving position 6 for tag 29, which matches
            // EnumChoice.GetEventInformation = 6.
            AddField("GetEventInformation", 29u, BACnet_Error.AsnType);
            AddField("SubscribeCov", 5u, BACnet_Error.AsnType);
            AddField("SubscribeCovProperty", 28u, BACnet_Error.AsnType);
            AddField("LifeSafetyOperation", 27u, BACnet_Error.AsnType);
            AddField("AtomicReadFile", 6u, BACnet_Error.AsnType);
            AddField("AtomicWriteFile", 7u, BACnet_Error.AsnType);
            // This entry and the next both use BACnet_ChangeListError.AsnType, at positions 12 and
            // 13 with tags 8 and 9.
            AddField("AddListElement", 8u, BACnet_ChangeListError.AsnType);
            AddField("RemoveListElement", 9u, BACnet_ChangeListError.AsnType);
            AddField("CreateObject", 10u, BACnet_CreateObjectError.AsnType);
            AddField("DeleteObject", 11u, BACnet_Error.AsnType);
            AddField("ReadProperty", 12u, BACnet_Error.AsnType);
            AddField("ReadPropertyMultiple", 14u, BACnet_Error.AsnType);
            // Placed between ReadPropertyMultiple and WriteProperty, so it takes position 18
            // although its tag is 26.
            AddField("ReadRange", 26u, BACnet_Error.AsnType);
            AddField("WriteProperty", 15u, BACnet_Error.AsnType);
            AddField("WritePropertyMultiple", 16u, BACnet_WritePropertyMultipleError.AsnType);
            AddField("DeviceCommunicationControl", 17u, BACnet_Error.AsnType);
            AddField("ConfirmedPrivateTransfer", 18u, BACnet_ConfirmedPrivateTransferError.AsnType);
            AddField("ConfirmedTextMessage", 19u, BACnet_Error.AsnType);
            AddField("ReinitializeDevice", 20u, BACnet_Error.AsnType);
            AddField("VtOpen", 21u, BACnet_Error.AsnType);
            AddField("VtClose", 22u, BACnet_VtCloseError.AsnType);
            AddField("VtData", 23u, BACnet_Error.AsnType);
         } //constructor
         /// <summary>
         /// Factory override that returns a BACnetErrors bound to this descriptor instance through
         /// the protected constructor, so code that holds only the descriptor can create a matching
         /// object.
         /// </summary>
         public override ObjectASN1 NewObjectASN1()
         {
            return new BACnetErrors(this);
         }
      } //class TypeASN1
   } //class BACnetErrors
}//BACnetDataModel
