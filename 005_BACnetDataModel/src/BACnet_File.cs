/*
 * Exposes the nine file-specific properties of a BACnet FILE object, both as typed accessors and
 * as annotated properties for a System.ComponentModel property editor. Each property getter
 * delegates to a GetBACnetX method, which reads a value from the base object's store keyed by a
 * BACnet_PropertyIdentifier choice and casts it to the declared type. Each setter delegates to a
 * SetBACnetX method, which writes through SetIndexValue under the same key. The nested TypeASN1
 * describes the same fields for encoding, so labels, tags and optional flags must agree between
 * the attributes and the AddField calls.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_File: AbstractObject
    {
        /// <summary>
        /// Built once per process with the class name "FILE"; its constructor registers the field
        /// list below, so every instance shares this one descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("FILE");

        /// <summary>
        /// Protected, so instances come only from derived types or code inside this hierarchy,
        /// which supply the descriptor (normally AsnType).
        /// </summary>
        protected BACnet_File(TypeASN1 aTypeASN1): base(aTypeASN1) { }

        /// <summary>
        /// The BACnetLabel and BACnetTag values here must match the "archive" AddField call (tag
        /// 13). PropertyOrder values 4 to 12 follow the order of the AddField calls, starting with
        /// Description at 4. RefreshProperties.All makes a property grid re-query every property
        /// after an edit.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("archive")]
        [BACnetTag(13)]
        [PropertyOrder(8)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Archive
        {
            get { return (GetBACnetArchive()); }
            set { SetBACnetArchive((BACnet_Boolean)value); }
        }

        /// <summary>
        /// Optional fields carry BACnetOptional(true) and a DisplayName ending in "*"; they match
        /// the AddField calls whose last argument is true, here and for RecordCount and
        /// ProfileName.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get { return (GetBACnetDescription()); }
            set { SetBACnetDescription((BACnet_CharacterString)value); }
        }

        [Category("BACnet")]
        [BACnetLabel("file-access-method")]
        [BACnetTag(41)]
        [PropertyOrder(10)]
        [Description("BACnet Type = BACnet_FileAccessMethod")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FileAccessMethod FileAccessMethod
        {
            get { return (GetBACnetFileAccessMethod()); }
            set { SetBACnetFileAccessMethod((BACnet_FileAccessMethod)value); }
        }

        [Category("BACnet")]
        [BACnetLabel("file-size")]
        [BACnetTag(42)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned FileSize
        {
            get { return (GetBACnetFileSize()); }
            set { SetBACnetFileSize((BACnet_Unsigned)value); }
        }

        [Category("BACnet")]
        [BACnetLabel("file-type")]
        [BACnetTag(43)]
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString FileType
        {
            get { return (GetBACnetFileType()); }
            set { SetBACnetFileType((BACnet_CharacterString)value); }
        }

        [Category("BACnet")]
        [BACnetLabel("modification-date")]
        [BACnetTag(71)]
        [PropertyOrder(7)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime ModificationDate
        {
            get { return (GetBACnetModificationDate()); }
            set { SetBACnetModificationDate((BACnet_DateTime)value); }
        }

        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(12)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get { return (GetBACnetProfileName()); }
            set { SetBACnetProfileName((BACnet_CharacterString)value); }
        }

        [Category("BACnet")]
        [BACnetLabel("read-only")]
        [BACnetTag(99)]
        [PropertyOrder(9)]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean ReadOnly
        {
            get { return (GetBACnetReadOnly()); }
            set { SetBACnetReadOnly((BACnet_Boolean)value); }
        }

        [Category("BACnet")]
        [BACnetLabel("record-count")]
        [BACnetTag(141)]
        [BACnetOptional(true)]
        [DisplayName("RecordCount*")]
        [PropertyOrder(11)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned RecordCount
        {
            get { return (GetBACnetRecordCount()); }
            set { SetBACnetRecordCount((BACnet_Unsigned)value); }
        }

        /// <summary>
        /// Every getter below has the same shape: it looks up the value stored under the property
        /// identifier and casts it. A stored value of another type makes the cast throw at read
        /// time rather than at write time.
        /// </summary>
        public BACnet_Boolean GetBACnetArchive()
        {
            return ((BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Archive));
        }

        public BACnet_CharacterString GetBACnetDescription()
        {
            return ((BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description));
        }

        public BACnet_FileAccessMethod GetBACnetFileAccessMethod()
        {
            return ((BACnet_FileAccessMethod)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FileAccessMethod));
        }

        public BACnet_Unsigned GetBACnetFileSize()
        {
            return ((BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FileSize));
        }

        public BACnet_CharacterString GetBACnetFileType()
        {
            return ((BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FileType));
        }

        public BACnet_DateTime GetBACnetModificationDate()
        {
            return ((BACnet_DateTime)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ModificationDate));
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            return ((BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName));
        }

        public BACnet_Boolean GetBACnetReadOnly()
        {
            return ((BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReadOnly));
        }

        public BACnet_Unsigned GetBACnetRecordCount()
        {
            return ((BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordCount));
        }

        /// <summary>
        /// Every setter takes object and passes it on without a type check. The typed property
        /// setters are the only path here that constrains the value to the declared type.
        /// </summary>
        public void SetBACnetArchive(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Archive, aValue);
        }

        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public void SetBACnetFileAccessMethod(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FileAccessMethod, aValue);
        }

        public void SetBACnetFileSize(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FileSize, aValue);
        }

        public void SetBACnetFileType(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FileType, aValue);
        }

        public void SetBACnetModificationDate(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ModificationDate, aValue);
        }

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        public void SetBACnetReadOnly(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReadOnly, aValue);
        }

        public void SetBACnetRecordCount(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RecordCount, aValue);
        }

        /// <summary>
        /// Field descriptor for FILE objects. It extends the base descriptor's field list with the
        /// file properties, each given as label, property tag, value type descriptor and optional
        /// flag.
        /// </summary>
        public class TypeASN1: AbstractObject.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                // The call order here sets the field sequence. It matches the PropertyOrder values
                // 4 to 12 on the properties above, so reordering one side means renumbering the
                // other.
                AddField("description", 28, BACnet_CharacterString.AsnType, true);
                AddField("file-type", 43, BACnet_CharacterString.AsnType, false);
                AddField("file-size", 42, BACnet_Unsigned.AsnType, false);
                AddField("modification-date", 71, BACnet_DateTime.AsnType, false);
                AddField("archive", 13, BACnet_Boolean.AsnType, false);
                AddField("read-only", 99, BACnet_Boolean.AsnType, false);
                AddField("file-access-method", 41, BACnet_FileAccessMethod.AsnType, false);
                // The record-count, description and profile-name fields are the three flagged
                // optional (true). The other six fields are required.
                AddField("record-count", 141, BACnet_Unsigned.AsnType, true);
                AddField("profile-name", 168, BACnet_CharacterString.AsnType, true);
            }
        }
    }
}
