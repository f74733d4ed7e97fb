/*
 * Base for BACnet application data types, tying each value to the application tag held by its
 * TypeASN1 descriptor. The constructor records a short class name in the JSON-required type field.
 * Static helpers map a tag number or its text label to the matching descriptor or to a fresh
 * instance, and return null or -1 for unknown input. Tag numbers, TagLabels positions and the
 * switch cases all follow the ApplicationTagChoice order 0 to 12.
 */
using Newtonsoft.Json;

namespace BACnetDataModel
{
	[JsonObject]
	public abstract class BACnet_DataType : ObjectASN1
	{
		/// <summary>
		/// Holds the class name without its namespace, e.g. BACnet_Real. Newtonsoft.Json requires
		/// it to be present when deserializing, and it stays null when no descriptor is passed.
		/// </summary>
		[JsonRequiredAttribute]
		public string type;
		protected BACnet_DataType(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
			if (aTypeASN1 != null)
			{
				type = aTypeASN1.GetType().ToString();
				int n = 0;
				// The runtime name has the form BACnetDataModel.<Class>+TypeASN1, so the array is
				// sized to <Class>: for BACnetDataModel.BACnet_Real+TypeASN1 that is 36 - (16 + 9)
				// = 11 characters.
				char[] c = new char[type.Length - ("BACnetDataModel.".Length + "+TypeASN1".Length)];
				// Copies from just after the 16-character namespace prefix up to the '+' that
				// starts the nested type name.
				for (n = "BACnetDataModel.".Length; n < type.Length && type[n] != '+'; n++)
				{
					c[n - "BACnetDataModel.".Length] = type[n];
				}

				type = new string(c);
			}
		}

		public abstract class TypeASN1 : ObjectASN1.TypeASN1
		{
			public abstract override ObjectASN1 NewObjectASN1(); 
		
			private readonly ApplicationTagChoice applicationTag;

			protected TypeASN1(string aClassName, ApplicationTagChoice aApplicationTag) : base(aClassName)
			{
				applicationTag = aApplicationTag;
			}

			public ApplicationTagChoice GetApplicationTag()
			{
				return applicationTag;
			}
		}

		public enum ApplicationTagChoice : byte
		{
			TagNull, TagBoolean, TagUnsigned, TagInteger, TagReal, TagDouble, TagOctetString, TagCharacterString,
			TagBitString, TagEnumerated, TagDate, TagTime, TagBacnetObjectIdentifier
		};

		/// <summary>
		/// Falls back to TagNull when the descriptor is not a BACnet_DataType.TypeASN1, so a result
		/// of TagNull does not by itself show that the value is a BACnet Null.
		/// </summary>
		public ApplicationTagChoice GetApplicationTag()
		{
			TypeASN1 typeASN1 = GetTypeASN1() as TypeASN1;
			return (typeASN1 == null) ? ApplicationTagChoice.TagNull : typeASN1.GetApplicationTag();
		}

		/// <summary>
		/// Indexed by ApplicationTagChoice, so GetIndexTag("real") returns 4, which is TagReal.
		/// </summary>
		private static readonly string[] TagLabels = {"null", "boolean", "unsigned", "signed", "real", "double", "octet-string",
			"character-string", "bit-string", "enumerated", "date", "time", "object-identifier"};
		protected static int GetIndexTag(string aLabel)
		{
			for (int n = 0; n < TagLabels.Length; n++)
			{
				if (TagLabels[n] == aLabel)
					return n;
			}
			return -1;
		}

		/// <summary>
		/// Any number outside 0 to 12 falls through the switch and yields null.
		/// </summary>
		internal static TypeASN1 GetApplicationTagType(int aTag)
		{
			switch((ApplicationTagChoice) aTag)
			{
			case ApplicationTagChoice.TagNull:	
				return BACnet_Null.AsnType;
			case ApplicationTagChoice.TagBoolean:	
				return BACnet_Boolean.AsnType;
			case ApplicationTagChoice.TagUnsigned:
				return BACnet_Unsigned.AsnType;
			case ApplicationTagChoice.TagInteger:
				return BACnet_Integer.AsnType;
			case ApplicationTagChoice.TagReal:	
				return BACnet_Real.AsnType;
			case ApplicationTagChoice.TagDouble:	
				return BACnet_Double.AsnType;
			case ApplicationTagChoice.TagOctetString:
				return BACnet_OctetString.AsnType;
			case ApplicationTagChoice.TagCharacterString:
				return BACnet_CharacterString.AsnType;
			case ApplicationTagChoice.TagBitString:
				return BACnet_BitString.AsnType;
			case ApplicationTagChoice.TagEnumerated:
				return BACnet_Enumerated.AsnType;
			case ApplicationTagChoice.TagDate:	
				return BACnet_Date.AsnType;
			case ApplicationTagChoice.TagTime:	
				return BACnet_Time.AsnType;
			case ApplicationTagChoice.TagBacnetObjectIdentifier:	
				return BACnet_ObjectIdentifier.AsnType;
			}
			return null;
		}

		/// <summary>
		/// Uses the same mapping as GetApplicationTagType but returns a new instance. The as-cast
		/// also yields null if a descriptor builds something that is not a BACnet_DataType.
		/// </summary>
		internal static BACnet_DataType NewApplicationTag(int aTag)
		{	
			switch((ApplicationTagChoice) aTag)
			{
			case ApplicationTagChoice.TagNull:	
				return BACnet_Null.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagBoolean:	
				return BACnet_Boolean.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagUnsigned:
				return BACnet_Unsigned.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagInteger:
				return BACnet_Integer.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagReal:	
				return BACnet_Real.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagDouble:	
				return BACnet_Double.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagOctetString:
				return BACnet_OctetString.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagCharacterString:
				return BACnet_CharacterString.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagBitString:
				return BACnet_BitString.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagEnumerated:
				return BACnet_Enumerated.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagDate:	
				return BACnet_Date.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagTime:	
				return BACnet_Time.AsnType.NewObjectASN1() as BACnet_DataType;
			case ApplicationTagChoice.TagBacnetObjectIdentifier:	
				return BACnet_ObjectIdentifier.AsnType.NewObjectASN1() as BACnet_DataType;
			}
			return null;
		}
	}
}
