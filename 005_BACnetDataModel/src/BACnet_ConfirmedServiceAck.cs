/*
 * Models the acknowledgement body of a confirmed service as a CHOICE with twelve alternatives. The
 * nested TypeASN1 registers each alternative by label, context tag and element type, and the order
 * of its AddField calls fixes the position numbers that EnumChoice mirrors. Every typed accessor
 * turns its EnumChoice member into an int position and goes through the base Choice methods, then
 * casts the result to the element type registered at that position. A property grid sees each
 * alternative as a labelled, tagged property whose getter and setter delegate to those accessors.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnet-Confirmed-Service-ACK ::= CHOICE; each tag is the confirmed service choice code.
    /// </summary>
    public class BACnet_ConfirmedServiceAck : Choice
    {
        public BACnet_ConfirmedServiceAck() : this(AsnType) { }
        protected BACnet_ConfirmedServiceAck(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// Reads the alternative at the AddField position named by aIndex, passing false to the
        /// base lookup; the typed GetBACnet... readers cast what this returns.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        /// <summary>
        /// Same base lookup as GetIndexValue but with true as the flag; the parameterless
        /// SetBACnet... methods use it and cast its result to the alternative's element type.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        /// <summary>
        /// The int cast routes the call to the base Choice overload that takes a position and a
        /// value, rather than back into this method.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            SetIndexValue((int)aIndex, aValue);
        }

        /// <summary>
        /// Each alternative follows one pattern: a property for the property grid, a typed reader,
        /// a parameterless SetBACnet... that returns the alternative's object, and a SetBACnet...
        /// that takes any value. RefreshProperties.All asks a property grid to re-read all
        /// properties after this one is set.
        /// </summary>
        [BACnetLabel("getAlarmSummary")]
        [BACnetTag(3)]
        [Description("BACnet Type = BACnet_GetAlarmSummaryAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetAlarmSummaryAck GetAlarmSummary
        {
            get { return GetBACnetGetAlarmSummary(); }
            set { SetBACnetGetAlarmSummary(value); }
        }

        /// <summary>
        /// The cast holds only while EnumChoice.GetAlarmSummary (0) names the first AddField, whose
        /// element type is BACnet_GetAlarmSummaryAck; reordering the AddField list without a
        /// matching enum change would make this cast fail for a non-null result.
        /// </summary>
        public BACnet_GetAlarmSummaryAck GetBACnetGetAlarmSummary()
        {
            return (BACnet_GetAlarmSummaryAck)GetIndexValue(EnumChoice.GetAlarmSummary);
        }

        public BACnet_GetAlarmSummaryAck SetBACnetGetAlarmSummary()
        {
            return (BACnet_GetAlarmSummaryAck)SetIndexValue(EnumChoice.GetAlarmSummary);
        }

        /// <summary>
        /// aValue is typed object, so both the property setter's typed ack and any other value the
        /// base SetIndexValue takes end up here.
        /// </summary>
        public void SetBACnetGetAlarmSummary(object aValue)
        {
            SetIndexValue(EnumChoice.GetAlarmSummary, aValue);
        }

        [BACnetLabel("getEnrollmentSummary")]
        [BACnetTag(4)]
        [Description("BACnet Type = BACnet_GetEnrollmentSummaryAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetEnrollmentSummaryAck GetEnrollmentSummary
        {
            get { return GetBACnetGetEnrollmentSummary(); }
            set { SetBACnetGetEnrollmentSummary(value); }
        }

        public BACnet_GetEnrollmentSummaryAck GetBACnetGetEnrollmentSummary()
        {
            return (BACnet_GetEnrollmentSummaryAck)GetIndexValue(EnumChoice.GetEnrollmentSummary);
        }

        public BACnet_GetEnrollmentSummaryAck SetBACnetGetEnrollmentSummary()
        {
            return (BACnet_GetEnrollmentSummaryAck)SetIndexValue(EnumChoice.GetEnrollmentSummary);
        }

        public void SetBACnetGetEnrollmentSummary(object aValue)
        {
            SetIndexValue(EnumChoice.GetEnrollmentSummary, aValue);
        }

        /// <summary>
        /// Tag 29 is the third AddField, so its position is 2: EnumChoice.GetEventInformation is 2,
        /// not 29, and passing the tag as a position would not reach this alternative.
        /// </summary>
        [BACnetLabel("getEventInformation")]
        [BACnetTag(29)]
        [Description("BACnet Type = BACnet_GetEventInformationAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_GetEventInformationAck GetEventInformation
        {
            get { return GetBACnetGetEventInformation(); }
            set { SetBACnetGetEventInformation(value); }
        }

        public BACnet_GetEventInformationAck GetBACnetGetEventInformation()
        {
            return (BACnet_GetEventInformationAck)GetIndexValue(EnumChoice.GetEventInformation);
        }

        public BACnet_GetEventInformationAck SetBACnetGetEventInformation()
        {
            return (BACnet_GetEventInformationAck)SetIndexValue(EnumChoice.GetEventInformation);
        }

        public void SetBACnetGetEventInformation(object aValue)
        {
            SetIndexValue(EnumChoice.GetEventInformation, aValue);
        }

        /// <summary>
        /// atomicReadFile and atomicWriteFile, tags 6 and 7, are positions 3 and 4.
        /// </summary>
        [BACnetLabel("atomicReadFile")]
        [BACnetTag(6)]
        [Description("BACnet Type = BACnet_AtomicReadFileAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AtomicReadFileAck AtomicReadFile
        {
            get { return GetBACnetAtomicReadFile(); }
            set { SetBACnetAtomicReadFile(value); }
        }

        public BACnet_AtomicReadFileAck GetBACnetAtomicReadFile()
        {
            return (BACnet_AtomicReadFileAck)GetIndexValue(EnumChoice.AtomicReadFile);
        }

        public BACnet_AtomicReadFileAck SetBACnetAtomicReadFile()
        {
            return (BACnet_AtomicReadFileAck)SetIndexValue(EnumChoice.AtomicReadFile);
        }

        public void SetBACnetAtomicReadFile(object aValue)
        {
            SetIndexValue(EnumChoice.AtomicReadFile, aValue);
        }

        [BACnetLabel("atomicWriteFile")]
        [BACnetTag(7)]
        [Description("BACnet Type = BACnet_AtomicWriteFileAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AtomicWriteFileAck AtomicWriteFile
        {
            get { return GetBACnetAtomicWriteFile(); }
            set { SetBACnetAtomicWriteFile(value); }
        }

        public BACnet_AtomicWriteFileAck GetBACnetAtomicWriteFile()
        {
            return (BACnet_AtomicWriteFileAck)GetIndexValue(EnumChoice.AtomicWriteFile);
        }

        public BACnet_AtomicWriteFileAck SetBACnetAtomicWriteFile()
        {
            return (BACnet_AtomicWriteFileAck)SetIndexValue(EnumChoice.AtomicWriteFile);
        }

        public void SetBACnetAtomicWriteFile(object aValue)
        {
            SetIndexValue(EnumChoice.AtomicWriteFile, aValue);
        }

        /// <summary>
        /// createObject, tag 10, is position 5.
        /// </summary>
        [BACnetLabel("createObject")]
        [BACnetTag(10)]
        [Description("BACnet Type = BACnet_CreateObjectAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CreateObjectAck CreateObject
        {
            get { return GetBACnetCreateObject(); }
            set { SetBACnetCreateObject(value); }
        }

        public BACnet_CreateObjectAck GetBACnetCreateObject()
        {
            return (BACnet_CreateObjectAck)GetIndexValue(EnumChoice.CreateObject);
        }

        public BACnet_CreateObjectAck SetBACnetCreateObject()
        {
            return (BACnet_CreateObjectAck)SetIndexValue(EnumChoice.CreateObject);
        }

        public void SetBACnetCreateObject(object aValue)
        {
            SetIndexValue(EnumChoice.CreateObject, aValue);
        }

        /// <summary>
        /// Worked example: ReadProperty has tag 12 but is the seventh AddField, so
        /// GetBACnetReadProperty passes EnumChoice.ReadProperty = 6 to InternalGetSetIndexValue and
        /// casts the result to BACnet_ReadPropertyAck.
        /// </summary>
        [BACnetLabel("readProperty")]
        [BACnetTag(12)]
        [Description("BACnet Type = BACnet_ReadPropertyAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ReadPropertyAck ReadProperty
        {
            get { return GetBACnetReadProperty(); }
            set { SetBACnetReadProperty(value); }
        }

        public BACnet_ReadPropertyAck GetBACnetReadProperty()
        {
            return (BACnet_ReadPropertyAck)GetIndexValue(EnumChoice.ReadProperty);
        }

        public BACnet_ReadPropertyAck SetBACnetReadProperty()
        {
            return (BACnet_ReadPropertyAck)SetIndexValue(EnumChoice.ReadProperty);
        }

        public void SetBACnetReadProperty(object aValue)
        {
            SetIndexValue(EnumChoice.ReadProperty, aValue);
        }

        [BACnetLabel("readPropertyMultiple")]
        [BACnetTag(14)]
        [Description("BACnet Type = BACnet_ReadPropertyMultipleAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ReadPropertyMultipleAck ReadPropertyMultiple
        {
            get { return GetBACnetReadPropertyMultiple(); }
            set { SetBACnetReadPropertyMultiple(value); }
        }

        public BACnet_ReadPropertyMultipleAck GetBACnetReadPropertyMultiple()
        {
            return (BACnet_ReadPropertyMultipleAck)GetIndexValue(EnumChoice.ReadPropertyMultiple);
        }

        public BACnet_ReadPropertyMultipleAck SetBACnetReadPropertyMultiple()
        {
            return (BACnet_ReadPropertyMultipleAck)SetIndexValue(EnumChoice.ReadPropertyMultiple);
        }

        public void SetBACnetReadPropertyMultiple(object aValue)
        {
            SetIndexValue(EnumChoice.ReadPropertyMultiple, aValue);
        }

        /// <summary>
        /// readRange, tag 26, is position 8 because it is registered right after
        /// readPropertyMultiple, even though confirmedPrivateTransfer (tag 18) comes later;
        /// position follows AddField order, not tag order.
        /// </summary>
        [BACnetLabel("readRange")]
        [BACnetTag(26)]
        [Description("BACnet Type = BACnet_ReadRangeAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ReadRangeAck ReadRange
        {
            get { return GetBACnetReadRange(); }
            set { SetBACnetReadRange(value); }
        }

        public BACnet_ReadRangeAck GetBACnetReadRange()
        {
            return (BACnet_ReadRangeAck)GetIndexValue(EnumChoice.ReadRange);
        }

        public BACnet_ReadRangeAck SetBACnetReadRange()
        {
            return (BACnet_ReadRangeAck)SetIndexValue(EnumChoice.ReadRange);
        }

        public void SetBACnetReadRange(object aValue)
        {
            SetIndexValue(EnumChoice.ReadRange, aValue);
        }

        [BACnetLabel("confirmedPrivateTransfer")]
        [BACnetTag(18)]
        [Description("BACnet Type = BACnet_ConfirmedPrivateTransferAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ConfirmedPrivateTransferAck ConfirmedPrivateTransfer
        {
            get { return GetBACnetConfirmedPrivateTransfer(); }
            set { SetBACnetConfirmedPrivateTransfer(value); }
        }

        public BACnet_ConfirmedPrivateTransferAck GetBACnetConfirmedPrivateTransfer()
        {
            return (BACnet_ConfirmedPrivateTransferAck)GetIndexValue(EnumChoice.ConfirmedPrivateTransfer);
        }

        public BACnet_ConfirmedPrivateTransferAck SetBACnetConfirmedPrivateTransfer()
        {
            return (BACnet_ConfirmedPrivateTransferAck)SetIndexValue(EnumChoice.ConfirmedPrivateTransfer);
        }

        public void SetBACnetConfirmedPrivateTransfer(object aValue)
        {
            SetIndexValue(EnumChoice.ConfirmedPrivateTransfer, aValue);
        }

        /// <summary>
        /// The vt alternatives end the list: vtOpen (tag 21) is position 10 and vtData (tag 23) is
        /// position 11, the last EnumChoice member.
        /// </summary>
        [BACnetLabel("vtOpen")]
        [BACnetTag(21)]
        [Description("BACnet Type = BACnet_VtOpenAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_VtOpenAck VtOpen
        {
            get { return GetBACnetVtOpen(); }
            set { SetBACnetVtOpen(value); }
        }

        public BACnet_VtOpenAck GetBACnetVtOpen()
        {
            return (BACnet_VtOpenAck)GetIndexValue(EnumChoice.VtOpen);
        }

        public BACnet_VtOpenAck SetBACnetVtOpen()
        {
            return (BACnet_VtOpenAck)SetIndexValue(EnumChoice.VtOpen);
        }

        public void SetBACnetVtOpen(object aValue)
        {
            SetIndexValue(EnumChoice.VtOpen, aValue);
        }

        [BACnetLabel("vtData")]
        [BACnetTag(23)]
        [Description("BACnet Type = BACnet_VtDataAck")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_VtDataAck VtData
        {
            get { return GetBACnetVtData(); }
            set { SetBACnetVtData(value); }
        }

        public BACnet_VtDataAck GetBACnetVtData()
        {
            return (BACnet_VtDataAck)GetIndexValue(EnumChoice.VtData);
        }

        public BACnet_VtDataAck SetBACnetVtData()
        {
            return (BACnet_VtDataAck)SetIndexValue(EnumChoice.VtData);
        }

        public void SetBACnetVtData(object aValue)
        {
            SetIndexValue(EnumChoice.VtData, aValue);
        }

        /// <summary>
        /// One descriptor shared by every instance built through the parameterless constructor;
        /// creating it runs the TypeASN1 constructor below, which reads each element class's own
        /// AsnType.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnet-Confirmed-Service-ACK");

        public class TypeASN1 : Choice.TypeASN1
        {
            /// <summary>
            /// AddField takes the label, the context tag and the element descriptor. The order of
            /// these calls defines the positions EnumChoice uses, so inserting or moving a line
            /// shifts every later position and needs the matching enum change.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("getAlarmSummary", 3, BACnet_GetAlarmSummaryAck.AsnType);
                AddField("getEnrollmentSummary", 4, BACnet_GetEnrollmentSummaryAck.AsnType);
                AddField("getEventInformation", 29, BACnet_GetEventInformationAck.AsnType);
                AddField("atomicReadFile", 6, BACnet_AtomicReadFileAck.AsnType);
                AddField("atomicWriteFile", 7, BACnet_AtomicWriteFileAck.AsnType);
                AddField("createObject", 10, BACnet_CreateObjectAck.AsnType);
                AddField("readProperty", 12, BACnet_ReadPropertyAck.AsnType);
                AddField("readPropertyMultiple", 14, BACnet_ReadPropertyMultipleAck.AsnType);
                AddField("readRange", 26, BACnet_ReadRangeAck.AsnType);
                AddField("confirmedPrivateTransfer", 18, BACnet_ConfirmedPrivateTransferAck.AsnType);
                AddField("vtOpen", 21, BACnet_VtOpenAck.AsnType);
                AddField("vtData", 23, BACnet_VtDataAck.AsnType);
            }

            /// <summary>
            /// Lets code that holds only the descriptor create a BACnet_ConfirmedServiceAck bound
            /// to it through the protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ConfirmedServiceAck(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above, not tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Each value counts AddField calls from zero; tags such as 5, 8, 9, 11 and 13 have no
            /// alternative and leave no gap in these numbers.
            /// </summary>
            GetAlarmSummary = 0,
            GetEnrollmentSummary = 1,
            GetEventInformation = 2,
            AtomicReadFile = 3,
            AtomicWriteFile = 4,
            CreateObject = 5,
            ReadProperty = 6,
            ReadPropertyMultiple = 7,
            ReadRange = 8,
            ConfirmedPrivateTransfer = 9,
            VtOpen = 10,
            VtData = 11
        }
    }
}
