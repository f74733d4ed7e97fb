/*
 * Narrows BACnet_Unsigned to the priority used in BACnetObjectPropertyValue by setting a minimum
 * of 1 and a maximum of 16 on its shared descriptor.
 */
namespace BACnetDataModel
{
	#region Class BACnet_ObjectPropertyValuePriority



	public class BACnet_ObjectPropertyValuePriority : BACnet_Unsigned
	{
		/* Every class derived from "ObjectASN1" must have theses 2 fields */
		new public static readonly TypeASN1 AsnType = new TypeASN1( "BACnetObjectPropertyValue.priority");

		#region Class TypeASN1



		new public class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName) : base( aClassName )
			{
				SetMinValue( 1 );
				
				SetMaxValue( 16 );
				
			}
			
			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_ObjectPropertyValuePriority( this );
			}
		}
		
		#endregion

		#region EnumChoice



		#endregion

		public BACnet_ObjectPropertyValuePriority() : this( AsnType )
		{
		}

		/// <summary>
		/// Builds the instance on the shared AsnType first and then passes aObject to SetValue, so
		/// the 1 to 16 bounds are already on the descriptor when the value arrives.
		/// </summary>
		public BACnet_ObjectPropertyValuePriority( object aObject) : this()
		{
			SetValue( aObject );
		}
		
		
		protected BACnet_ObjectPropertyValuePriority( TypeASN1 aTypeASN1) : base( aTypeASN1)
		{
		}
	}
	
	#endregion
}
