using BACnetLogger;
using Newtonsoft.Json;

namespace BACnetDataModel
{
	/*
		This class was AUTO GENERATED for your convenience.  Review of the
		class is suggested to validate assumptions made by the code tool. 
	*/
	public class BACnet_NotificationClassEventMessageTexts : ArrayOf
	{
		/// <summary>
		/// The default constructor binds to the static AsnType, so all instances made this way
		/// share one element descriptor.
		/// </summary>
		public BACnet_NotificationClassEventMessageTexts()
			: this(AsnType)
		{
		}

		protected BACnet_NotificationClassEventMessageTexts(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		
		public new class TypeASN1 : ArrayOf.TypeASN1
		{
			/// <summary>
			/// Elements are character strings. The third argument is 3 here, while the tags list
			/// passes null.
			/// </summary>
			public TypeASN1(string aClassName)
				: base(aClassName, BACnet_CharacterString.AsnType, 3)
			{

			}
			
			/// <summary>
			/// Returns the concrete list class so that code holding only the descriptor gets this
			/// type back.
			/// </summary>
			public override ObjectASN1 NewObjectASN1() // virtual constructor hack
			{
				return new BACnet_NotificationClassEventMessageTexts(this);
			}
			

		}
		
		/// <summary>
		/// Declared after the nested class but still initialized before any instance exists,
		/// because it is the class's only static field initializer.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-CLASS.event-message-texts");
		#region Value Access Support
		
		/// <summary>
		/// Casts the stored element. A non-string element throws InvalidCastException, and a null
		/// element is returned as null.
		/// </summary>
		public BACnet_CharacterString  GetBACnetElement(uint aIndex)
		{
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}
		
		#endregion // Value Access Support
		#region Extra Support



		#endregion
		
	}
	
	/*
		This class was AUTO GENERATED for your convenience.  Review of the
		class is suggested to validate assumptions made by the code tool. 
	*/
	public class BACnet_NotificationClassEventMessageTextsConfig : ArrayOf
	{
		public BACnet_NotificationClassEventMessageTextsConfig()
			: this(AsnType)
		{
		}

		protected BACnet_NotificationClassEventMessageTextsConfig(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		
		public new class TypeASN1 : ArrayOf.TypeASN1
		{
			/// <summary>
			/// Same shape as the event-message-texts list: character-string elements with a third
			/// argument of 3.
			/// </summary>
			public TypeASN1(string aClassName)
				: base(aClassName, BACnet_CharacterString.AsnType, 3)
			{

			}
			
			public override ObjectASN1 NewObjectASN1() // virtual constructor hack
			{
				return new BACnet_NotificationClassEventMessageTextsConfig(this);
			}
			

		}
		
		public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-CLASS.event-message-texts-config");
		#region Value Access Support
		
		public BACnet_CharacterString  GetBACnetElement(uint aIndex)
		{
			return (BACnet_CharacterString)GetIndexValue(aIndex);
		}
		
		#endregion // Value Access Support
		#region Extra Support



		#endregion
		
	}
	
	/*
		This class was AUTO GENERATED for your convenience.  Review of the
		class is suggested to validate assumptions made by the code tool. 
	*/
	public class BACnet_NotificationClassEventTimeStamps : ArrayOf
	{
		public BACnet_NotificationClassEventTimeStamps()
			: this(AsnType)
		{
		}

		protected BACnet_NotificationClassEventTimeStamps(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		
		public new class TypeASN1 : ArrayOf.TypeASN1
		{
			/// <summary>
			/// Elements are BACnet_TimeStamp values. The third argument is 3, as in the two text
			/// lists.
			/// </summary>
			public TypeASN1(string aClassName)
				: base(aClassName, BACnet_TimeStamp.AsnType, 3)
			{

			}
			
			public override ObjectASN1 NewObjectASN1() // virtual constructor hack
			{
				return new BACnet_NotificationClassEventTimeStamps(this);
			}
			

		}
		
		public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-CLASS.event-time-stamps");
		#region Value Access Support
		
		/// <summary>
		/// Casts to BACnet_TimeStamp. An element of any other type throws InvalidCastException.
		/// </summary>
		public BACnet_TimeStamp  GetBACnetElement(uint aIndex)
		{
			return (BACnet_TimeStamp)GetIndexValue(aIndex);
		}
		
		#endregion // Value Access Support
		#region Extra Support



		#endregion
		
	}
	
	/*
		This class was AUTO GENERATED for your convenience.  Review of the
		class is suggested to validate assumptions made by the code tool. 
	*/
	public class BACnet_NotificationClassTags : ArrayOf
	{
		public BACnet_NotificationClassTags()
			: this(AsnType)
		{
		}

		protected BACnet_NotificationClassTags(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		
		public new class TypeASN1 : ArrayOf.TypeASN1
		{
			/// <summary>
			/// Elements are name/value pairs. Unlike the other three lists, null is passed as the
			/// third argument.
			/// </summary>
			public TypeASN1(string aClassName)
				: base(aClassName, BACnet_NameValue.AsnType, null)
			{

			}
			
			public override ObjectASN1 NewObjectASN1() // virtual constructor hack
			{
				return new BACnet_NotificationClassTags(this);
			}
			

		}
		
		public static readonly TypeASN1 AsnType = new TypeASN1("NOTIFICATION-CLASS.tags");
		#region Value Access Support
		
		/// <summary>
		/// Casts to BACnet_NameValue. A null element is returned unchanged, and a mismatched type
		/// throws.
		/// </summary>
		public BACnet_NameValue  GetBACnetElement(uint aIndex)
		{
			return (BACnet_NameValue)GetIndexValue(aIndex);
		}
		
		#endregion // Value Access Support
		#region Extra Support



		#endregion
		
	}
	
}
