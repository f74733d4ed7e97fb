/*
 * Models the access-event alternative of the event-parameter choice as a two-field sequence: a
 * list of access events and a device object property reference. The shared AsnType registers both
 * fields in order, and the properties, typed getters and setters all reach them by EnumChoice
 * number. Setting a field writes into the field object the sequence already holds rather than
 * putting a new object in its place.
 */
using System;
using BACnetLogger;
using System.ComponentModel;
namespace BACnetDataModel
{
   public class BACnet_EventParameterAccessEvent : Sequence {
      /// <summary>
      /// Here the enum numbers equal both the AddField order and the context tags, 0 and 1.
      /// </summary>
      public enum EnumChoice : uint {
         ListOfAccessEvents = 0,
         AccessEventTimeReference = 1
      }
      public static readonly TypeASN1 AsnType = new TypeASN1 ("BACnetEventParameter.access-event");
      public class TypeASN1 : Sequence.TypeASN1 {
         public TypeASN1 (string aClassName) : base (aClassName) {
            // Registered in tag order, 0 then 1, so the enum values above line up with the field
            // positions.
            AddField ("ListOfAccessEvents", 0, BACnet_EventParameterAccessEventListOfAccessEvents.AsnType, false);
            AddField ("AccessEventTimeReference", 1, BACnet_DeviceObjectPropertyReference.AsnType, false);
         }
         public override ObjectASN1 NewObjectASN1 () {
            return new BACnet_EventParameterAccessEvent (this);
         }
      }
      public BACnet_EventParameterAccessEvent () : this (AsnType) {
      }
      protected BACnet_EventParameterAccessEvent (TypeASN1 aTypeASN1) : base (aTypeASN1)
      {
      }
   /// <summary>
   /// Declared first, but its PropertyOrder 1 and tag 1 follow the field order, not the order of
   /// declaration here.
   /// </summary>
   [BACnetLabel("AccessEventTimeReference")]
   [BACnetTag(1)]
   [PropertyOrder(1)]
   [Description("BACnet Type = BACnet_DeviceObjectPropertyReference")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_DeviceObjectPropertyReference AccessEventTimeReference {
         get { return GetBACnetAccessEventTimeReference (); }
         set { SetBACnetAccessEventTimeReference (value); }
      }

   [BACnetLabel("ListOfAccessEvents")]
   [BACnetTag(0)]
   [PropertyOrder(0)]
   [Description("BACnet Type = BACnet_EventParameter_access_event_list_of_access_events")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterAccessEventListOfAccessEvents ListOfAccessEvents {
         get { return GetBACnetListOfAccessEvents (); }
         set { SetBACnetListOfAccessEvents (value); }
      }
      public BACnet_DeviceObjectPropertyReference GetBACnetAccessEventTimeReference () {
         return (BACnet_DeviceObjectPropertyReference) GetIndexValue (EnumChoice.AccessEventTimeReference);
      }

      public BACnet_EventParameterAccessEventListOfAccessEvents GetBACnetListOfAccessEvents () {
         return (BACnet_EventParameterAccessEventListOfAccessEvents) GetIndexValue (EnumChoice.ListOfAccessEvents);
      }
      /// <summary>
      /// Unlike the choice class, reads through InternalGetIndexValue, with no get/set flag.
      /// </summary>
      public ObjectASN1 GetIndexValue (EnumChoice aIndex) {
         return InternalGetIndexValue ((int)aIndex);
      }
      public void SetBACnetAccessEventTimeReference (object aValue) {
         SetIndexValue (EnumChoice.AccessEventTimeReference, aValue);
      }

      public void SetBACnetListOfAccessEvents (object aValue) {
         SetIndexValue (EnumChoice.ListOfAccessEvents, aValue);
      }
      /// <summary>
      /// Fetches the field object the sequence already holds and calls SetValue on it, instead of
      /// storing aValue in its place.
      /// </summary>
      public void SetIndexValue (EnumChoice aIndex, object aValue) {
         InternalGetIndexValue ((int)aIndex).SetValue (aValue);
      }
   }
}
