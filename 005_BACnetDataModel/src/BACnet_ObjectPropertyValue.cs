/*
 * Models the BACnetObjectPropertyValue sequence: object identifier, property identifier, optional
 * array index, a value of any type and an optional priority. As in the reference sequence,
 * TypeASN1 registers five numbered fields in the static AsnType, and NewObjectASN1 creates
 * instances tied to it. Every property getter and setter goes through GetIndexValue or
 * SetIndexValue, which cast an EnumChoice member to the field number held by the base Sequence, so
 * the enum and the AddField numbers must agree.
 */
using System;

namespace BACnetDataModel
{

	#region Class BACnet_ObjectPropertyValue



	public class BACnet_ObjectPropertyValue : Sequence
	{
		/* Every class derived from "ObjectASN1" must have theses 2 fields */
		new public static readonly TypeASN1 AsnType = new TypeASN1( "BACnetObjectPropertyValue");

		#region Class TypeASN1



		new public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base( aClassName )
			{
				AddField( "ObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false );
				
				AddField( "PropertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType, false );
				
				AddField( "PropertyArrayIndex", 2, BACnet_Unsigned.AsnType, true );
				
				// Value uses BACnet_Any, so this field is typed only as a generic BACnet value. It
				// is registered as required, while fields 2 and 4 are optional.
				AddField( "Value", 3, BACnet_Any.AsnType, false );
				
				// Priority uses its own subtype of BACnet_Unsigned, whose descriptor sets the
				// range 1 to 16, rather than plain BACnet_Unsigned.
				AddField( "Priority", 4, BACnet_ObjectPropertyValuePriority.AsnType, true );
				
			}
			
			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ObjectPropertyValue( this );
			}
		}
		
		#endregion

		#region EnumChoice


		/// <summary>
		/// Values 0 to 4 are the AddField numbers. GetBACnetPriority, for instance, reads position
		/// 4 and casts it to BACnet_ObjectPropertyValuePriority, so a mismatch would throw
		/// InvalidCastException.
		/// </summary>
		public enum EnumChoice : uint
		{
			ObjectIdentifier=0,
			PropertyIdentifier=1,
			PropertyArrayIndex=2,
			Value=3,
			Priority=4
		}


		#endregion

		public BACnet_ObjectPropertyValue() : this( AsnType )
		{
		}

		protected BACnet_ObjectPropertyValue( TypeASN1 aTypeASN1) : base( aTypeASN1)
		{
		}

		#region Properties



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
		
		
		/// <summary>
		/// Declared out of numeric order, but PropertyOrder(4) still places Priority last when
		/// shown, and the asterisk in DisplayName marks it as optional.
		/// </summary>
		[ BACnetLabel( "Priority" ), 
			BACnetTag(4),
			BACnetOptional(true),
			System.ComponentModel.DisplayName("Priority*"),
			PropertyOrder(4), 
			System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyValue_priority"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All) ]
		public BACnet_ObjectPropertyValuePriority Priority
		{
			get
			{
				return( GetBACnetPriority() );
			}
			set
			{
				SetBACnetPriority( value );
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
		
		
		[ BACnetLabel( "Value" ), 
			BACnetTag(3),
			PropertyOrder(3), 
			System.ComponentModel.Description("BACnet Type = BACnet_Any"),
			System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All) ]
		public BACnet_Any Value
		{
			get
			{
				return( GetBACnetValue() );
			}
			set
			{
				SetBACnetValue( value );
			}
		}


		#endregion
		
		
		#region GetBACnet

		public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
		{
            return ((BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier));
        }
		
		
		public BACnet_ObjectPropertyValuePriority GetBACnetPriority()
		{
            return( (BACnet_ObjectPropertyValuePriority)GetIndexValue( EnumChoice.Priority ) );
		}
		
		
		public BACnet_Unsigned GetBACnetPropertyArrayIndex()
		{
            return( (BACnet_Unsigned)GetIndexValue( EnumChoice.PropertyArrayIndex ) );
		}
		
		
		public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
		{
            return( (BACnet_PropertyIdentifier)GetIndexValue( EnumChoice.PropertyIdentifier ) );
		}
		
		
		public BACnet_Any GetBACnetValue()
		{
            return( (BACnet_Any)GetIndexValue( EnumChoice.Value ) );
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
		
		
		/// <summary>
		/// Accepts object, so a plain number or an existing priority instance can be passed.
		/// Conversion is left to the SetValue of the element at field 4.
		/// </summary>
		public void SetBACnetPriority( object aValue)
		{
			SetIndexValue( EnumChoice.Priority, aValue );
		}
		
		
		public void SetBACnetPropertyArrayIndex( object aValue)
		{
			SetIndexValue( EnumChoice.PropertyArrayIndex, aValue );
		}
		
		
		public void SetBACnetPropertyIdentifier( object aValue)
		{
			SetIndexValue( EnumChoice.PropertyIdentifier, aValue );
		}
		
		
		public void SetBACnetValue( object aValue)
		{
			SetIndexValue( EnumChoice.Value, aValue );
		}
		
		
		/// <summary>
		/// Delegates to SetValue on the element at that field number, so a priority written here
		/// goes through BACnet_ObjectPropertyValuePriority's own SetValue rather than being stored
		/// raw.
		/// </summary>
		public void SetIndexValue( EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue( (int)aIndex ).SetValue( aValue );
		}
		
		#endregion
	}
	
	#endregion
}
