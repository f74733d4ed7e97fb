/*
 * Models the stream-access form of an AtomicWriteFile request as a two-field sequence: a
 * BACnet_Integer start position and a BACnet_OctetString of file data. Its layout follows the
 * record-access sequence, with one shared static AsnType, a NewObjectASN1 factory and typed
 * properties that reach their fields through GetIndexValue and SetIndexValue by EnumChoice index.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel
{
	
	public class BACnet_AtomicWriteFileRequestAccessMethodStreamAccess : Sequence
	{ 
		public static readonly TypeASN1 AsnType = new TypeASN1("AtomicWriteFile-Request.accessMethod.streamAccess"); 
		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName) 
			{
				// EnumChoice gives fileStartPosition 0 and fileData 1, the order of these AddField
				// calls, and the accessors use that number as the lookup index. Both fields pass
				// null and false, as the record-access fields do.
				AddField("fileStartPosition", null, BACnet_Integer.AsnType, false); 
				AddField("fileData", null, BACnet_OctetString.AsnType, false); 
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_AtomicWriteFileRequestAccessMethodStreamAccess(this);
			}
		}
		public enum EnumChoice : uint
		{
			FileStartPosition = 0,
			FileData = 1
		}
		/**
		 * @brief Initializes a new instance of the BACnet_AtomicWriteFileRequestAccessMethodStreamAccess class.
		 */
		public BACnet_AtomicWriteFileRequestAccessMethodStreamAccess() : this(AsnType) {}
		protected BACnet_AtomicWriteFileRequestAccessMethodStreamAccess(TypeASN1 aTypeASN1) : base(aTypeASN1) {}
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int)aIndex);
		}
		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Delegates to SetValue on the child already stored at the index, and does not replace
			// the object held in the slot.
			this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
		}
		/**
		 * @brief BACnetLabel("fileStartPosition")
		 * BACnet Type = BACnet_Integer
		 * @return BACnet_Integer
		 */
		[BACnetLabel("fileStartPosition")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_Integer")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Integer FileStartPosition 
		{
			get { return GetBACnetFileStartPosition(); }
			set { SetBACnetFileStartPosition(value); }
		}
		/**
		 * @brief BACnetLabel("fileData")
		 * BACnet Type = BACnet_OctetString
		 * @return BACnet_OctetString
		 */
		[BACnetLabel("fileData")]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_OctetString FileData 
		{
			get { return GetBACnetFileData(); }
			set { SetBACnetFileData(value); }
		}
		public BACnet_Integer GetBACnetFileStartPosition ()
		{
			return (BACnet_Integer)GetIndexValue(EnumChoice.FileStartPosition); 
		}
		public BACnet_OctetString GetBACnetFileData ()
		{
			// Returns null if the slot holds null, and throws InvalidCastException if it holds any
			// type other than BACnet_OctetString.
			return (BACnet_OctetString)GetIndexValue(EnumChoice.FileData); 
		}
		public void SetBACnetFileStartPosition(object aValue)
		{
			SetIndexValue(EnumChoice.FileStartPosition, aValue); 
		}
		
		public void SetBACnetFileData(object aValue)
		{
			SetIndexValue(EnumChoice.FileData, aValue); 
		}
	}
}
