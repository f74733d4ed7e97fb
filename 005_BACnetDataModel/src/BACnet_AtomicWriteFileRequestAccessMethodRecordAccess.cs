/*
 * Models the record-access form of an AtomicWriteFile request as a three-field sequence: a
 * BACnet_Integer start record, a BACnet_Unsigned record count and a list of octet-string records.
 * The nested TypeASN1 registers the fields once in the shared static AsnType, and NewObjectASN1
 * builds instances bound to a descriptor. Every typed property and GetBACnet/SetBACnet pair goes
 * through GetIndexValue and SetIndexValue with an EnumChoice value, which is cast to the integer
 * index handed to the base lookup.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	
	public class BACnet_AtomicWriteFileRequestAccessMethodRecordAccess : Sequence
	{ 
		/// <summary>
		/// Built once when the class is first used, and the public parameterless constructor binds
		/// each new instance to it, so all instances share one field layout.
		/// </summary>
		public static readonly TypeASN1 AsnType = new TypeASN1("AtomicWriteFile-Request.accessMethod.recordAccess"); 
		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// EnumChoice numbers the fields 0, 1 and 2 in the order they are added here, and
				// that number is the index the accessors look up, so the two orders must stay in
				// step. Each field passes null and false, where the optional fields of the PDU
				// sequence pass a tag and true.
				AddField("fileStartRecord", null, BACnet_Integer.AsnType, false); 
				AddField("recordCount", null, BACnet_Unsigned.AsnType, false); 
				AddField("fileRecordData", null, BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData.AsnType, false); 
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_AtomicWriteFileRequestAccessMethodRecordAccess(this);
			}
		}
		public enum EnumChoice : uint
		{
			FileStartRecord = 0,
			RecordCount = 1,
			FileRecordData = 2
		}
		/**
		 * @brief Initializes a new instance of the BACnet_AtomicWriteFileRequestAccessMethodRecordAccess class.
		 */
		public BACnet_AtomicWriteFileRequestAccessMethodRecordAccess() : this(AsnType) {}
		/// <summary>
		/// Lets a TypeASN1, through NewObjectASN1, create an instance bound to itself rather than
		/// to the static AsnType.
		/// </summary>
		protected BACnet_AtomicWriteFileRequestAccessMethodRecordAccess(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Calls SetValue on the child already stored at that index, rather than putting aValue
			// itself into the slot.
			this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		/**
		 * @brief BACnetLabel("fileStartRecord")
		 * BACnet Type = BACnet_Integer
		 * @return BACnet_Integer
		 */
		[BACnetLabel("fileStartRecord")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_Integer")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Integer FileStartRecord 
		{
			get { return GetBACnetFileStartRecord(); }
			set { SetBACnetFileStartRecord(value); }
		}
		/**
		 * @brief BACnetLabel("recordCount")
		 * BACnet Type = BACnet_Unsigned
		 * @return BACnet_Unsigned
		 */
		[BACnetLabel("recordCount")]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned RecordCount 
		{
			get { return GetBACnetRecordCount(); }
			set { SetBACnetRecordCount(value); }
		}
		/**
		 * @brief BACnetLabel("fileRecordData")
		 * BACnet Type = BACnet_AtomicWriteFile_Request_accessMethod_recordAccess_fileRecordData
		 * @return BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData
		 */
		[BACnetLabel("fileRecordData")]
		[PropertyOrder(2)]
		[Description("BACnet Type = BACnet_AtomicWriteFile_Request_accessMethod_recordAccess_fileRecordData")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData FileRecordData 
		{
			get { return GetBACnetFileRecordData(); }
			set { SetBACnetFileRecordData(value); }
		}
		public BACnet_Integer GetBACnetFileStartRecord ()
		{
			// The explicit cast throws InvalidCastException if the stored child is not a
			// BACnet_Integer.
			return (BACnet_Integer)GetIndexValue(EnumChoice.FileStartRecord); 
		}
		public BACnet_Unsigned GetBACnetRecordCount ()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.RecordCount); 
		}
		public BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData GetBACnetFileRecordData ()
		{
			return (BACnet_AtomicWriteFileRequestAccessMethodRecordAccessFileRecordData)GetIndexValue(EnumChoice.FileRecordData); 
		}
		public void SetBACnetFileStartRecord(object aValue)
		{
			SetIndexValue(EnumChoice.FileStartRecord, aValue); 
		}
		
		public void SetBACnetRecordCount(object aValue)
		{
			SetIndexValue(EnumChoice.RecordCount, aValue); 
		}
		
		public void SetBACnetFileRecordData(object aValue)
		{
			SetIndexValue(EnumChoice.FileRecordData, aValue); 
		}
	}
}
