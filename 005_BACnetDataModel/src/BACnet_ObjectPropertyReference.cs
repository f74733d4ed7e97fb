/*
 * Models the BACnetObjectPropertyReference sequence: an object identifier, a property identifier
 * and an optional unsigned array index. The nested TypeASN1 declares the three fields once, in the
 * shared static AsnType, and NewObjectASN1 builds instances bound to that descriptor. The typed
 * properties, getters and setters all go through GetIndexValue and SetIndexValue, which turn an
 * EnumChoice member into the integer position used by the base Sequence.
 */
using System;

namespace BACnetDataModel
{

	#region Class BACnet_ObjectPropertyReference



	public class BACnet_ObjectPropertyReference : Sequence
	{
		/* Every class derived from "ObjectASN1" must have theses 2 fields */
		new public static readonly TypeASN1 AsnType = new TypeASN1( "BACnetObjectPropertyReference");

		#region Class TypeASN1



		new public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base( aClassName )
			{
				// Field numbers 0, 1 and 2 match the EnumChoice values below, and the last
				// argument is true only for PropertyArrayIndex, the one property marked
				// BACnetOptional.
				AddField( "ObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false );
				
				AddField( "PropertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType, false );
				
				AddField( "PropertyArrayIndex", 2, BACnet_Unsigned.AsnType, true );
				
			}
			
			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ObjectPropertyReference( this );
			}
		}
		
		#endregion

		#region EnumChoice


		/// <summary>
		/// Each value is the number given to AddField for the same field. The typed getters cast
		/// whatever is stored at that number, so reordering one without the other makes those casts
		/// throw InvalidCastException.
		/// </summary>
		public enum EnumChoice : uint
		{
			ObjectIdentifier=0,
			PropertyIdentifier=1,
			PropertyArrayIndex=2
		}


		#endregion

		public BACnet_ObjectPropertyReference() : this( AsnType )
		{
		}

		protected BACnet_ObjectPropertyReference( TypeASN1 aTypeASN1) : base( aTypeASN1)
		{
		}

		#region Properties



		/// <summary>
		/// PropertyOrder sets the display order 0, 1, 2, which differs from the order in which
		/// these properties are declared. Optional fields get an asterisk in DisplayName.
		/// </summary>
		[ BACnetLabel( "ObjectIdentifier" ), 
			BACnetTag(0),
			PropertyOrder(0), 
			System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All) ]
		public BACnet_ObjectIdentifier ObjectIdentifier
		{
			get
			{
				return( GetBACnetObjectIdentifier() );
			}
			set
			{
				SetBACnetObjectIdentifier( value );
			}
		}
		
		
		[ BACnetLabel( "PropertyArrayIndex" ), 
			BACnetTag(2),
			BACnetOptional(true),
			System.ComponentModel.DisplayName("PropertyArrayIndex*"),
			PropertyOrder(2), 
			System.ComponentModel.Description("BACnet Type = BACnet_Unsigned"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All) ]
		public BACnet_Unsigned PropertyArrayIndex
		{
			get
			{
				return( GetBACnetPropertyArrayIndex() );
			}
			set
			{
				SetBACnetPropertyArrayIndex( value );
			}
		}
		
		
		[ BACnetLabel( "PropertyIdentifier" ), 
			BACnetTag(1),
			PropertyOrder(1), 
			System.ComponentModel.Description("BACnet Type = BACnet_PropertyIdentifier"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All) ]
		public BACnet_PropertyIdentifier PropertyIdentifier
		{
			get
			{
				return( GetBACnetPropertyIdentifier() );
			}
			set
			{
				SetBACnetPropertyIdentifier( value );
			}
		}


		#endregion
		
		
		#region GetBACnet

		public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
		{
            return( (BACnet_ObjectIdentifier)GetIndexValue( EnumChoice.ObjectIdentifier ) );
		}
		
		
		public BACnet_Unsigned GetBACnetPropertyArrayIndex()
		{
            return( (BACnet_Unsigned)GetIndexValue( EnumChoice.PropertyArrayIndex ) );
		}
		
		
		public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
		{
            return( (BACnet_PropertyIdentifier)GetIndexValue( EnumChoice.PropertyIdentifier ) );
		}
		
		
		public ObjectASN1 GetIndexValue( EnumChoice aIndex)
		{
			return InternalGetIndexValue( (int)aIndex );
		}
		
		#endregion
		
		
		#region SetBACnet

		public void SetBACnetObjectIdentifier( object aValue)
		{
			SetIndexValue( EnumChoice.ObjectIdentifier, aValue );
		}
		
		
		public void SetBACnetPropertyArrayIndex( object aValue)
		{
			SetIndexValue( EnumChoice.PropertyArrayIndex, aValue );
		}
		
		
		public void SetBACnetPropertyIdentifier( object aValue)
		{
			SetIndexValue( EnumChoice.PropertyIdentifier, aValue );
		}
		
		
		/// <summary>
		/// Passes aValue to the SetValue of the element held at that position instead of storing
		/// aValue itself, so the element's own type decides how the value is converted.
		/// </summary>
		public void SetIndexValue( EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue( (int)aIndex ).SetValue( aValue );
		}
		
		#endregion
	}
	
	#endregion
}
