/*
 * Models the list of access events inside the access-event parameter as a SequenceOf whose element
 * descriptor is BACnet_AccessEvent.AsnType. GetBACnetElement reads one element by its uint
 * position and casts it to BACnet_AccessEvent.
 */
using BACnetLogger;
namespace BACnetDataModel
{
   public class BACnet_EventParameterAccessEventListOfAccessEvents : SequenceOf {
      public static readonly TypeASN1 AsnType = new TypeASN1 ("BACnetEventParameter.access-event.list-of-access-events");
      public class TypeASN1 : SequenceOf.TypeASN1 {
         public TypeASN1 (string aClassName) : base (aClassName, BACnet_AccessEvent.AsnType) {
         }
         public override ObjectASN1 NewObjectASN1 () {
            return new BACnet_EventParameterAccessEventListOfAccessEvents (this);
         }
      }
      public BACnet_EventParameterAccessEventListOfAccessEvents () : this (AsnType) {
      }
      protected BACnet_EventParameterAccessEventListOfAccessEvents (TypeASN1 aTypeASN1) : base (aTypeASN1)
      {
      }
      /// <summary>
      /// The cast throws InvalidCastException if the element at that position has another type.
      /// </summary>
      public BACnet_AccessEvent GetBACnetElement (uint aIndex) {
         return (BACnet_AccessEvent) GetIndexValue (aIndex);
      }
   }
}
