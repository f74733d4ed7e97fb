/*
 * Holds the fileRecordData list of a record-access AtomicWriteFile request as a SequenceOf whose
 * element type, BACnet_OctetString, is passed to the base in the TypeASN1 constructor.
 * GetBACnetElement reads one element by index and casts it to BACnet_OctetString, while
 * NewObjectASN1 and the public constructor bind instances to a descriptor.
 */
using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	public class BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData : SequenceOf
	{ 
		public static readonly TypeASN1 AsnType = new TypeASN1("AtomicWriteFile-Request.accessMethod.recordAccess.fileRecordData"); 
		public class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName, BACnet_OctetString.AsnType, null) 
			{
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData(this);
			}
		}
		/**
		 * @brief Initializes a new instance of the BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData class.
		 */
		public BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData() : this(AsnType) {}
		protected BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
		public BACnet_OctetString GetBACnetElement(uint aIndex)
		{
			return (BACnet_OctetString)GetIndexValue((uint)aIndex);
		}
	}
}
