/*
 * Models a choice with three alternatives, numbered by EnumChoice: a log status (0), a sequence of
 * log-data elements (1) or a real time change (2). Each typed property forwards to a GetBACnet…
 * and SetBACnet… pair. The getters and the parameterless setters pass the alternative's number to
 * InternalGetSetIndexValue, with false to read or true for the returning set form, and cast the
 * result. The setters that take a value hand it to Choice's int-indexed SetIndexValue. The nested
 * TypeASN1 registers the three alternatives under the same numbers, and the public constructor
 * binds new instances to the static AsnType descriptor.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Class type for 'BACnetLogData'
    /// </summary>
    public class BACnet_LogData : Choice
    {
        /// <summary>Property for <see cref="BACnet_LogData"/> type</summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLogData");

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogData"/> with ASN.1 Type definition: "BACnetLogData"
        /// </summary>
        public BACnet_LogData() : this(AsnType)
        {
        }

        /// <summary>
        /// Create new object of type <see cref="BACnet_LogData"/> with given ASN.1 Type definition
        /// </summary>
        protected BACnet_LogData(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The BACnetTag number is the same EnumChoice value the getter and setter pass, so the
        /// attribute, the accessors and the AddField registration all refer to alternative 1.
        /// Description and RefreshProperties are System.ComponentModel metadata, and
        /// RefreshProperties.All asks a property grid to refresh every property after an edit.
        /// </summary>
        [BACnetLabel("LogData")]
        [BACnetTag((uint) EnumChoice.LogData)]
        [Description("BACnet Type = BACnet_LogData_log_data")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LogDataBACnetLogData LogData
        {
            get { return GetBACnetLogData(); }
            set { SetBACnetLogData(value); }
        }

        [BACnetLabel("LogStatus")]
        [BACnetTag((uint) EnumChoice.LogStatus)]
        [Description("BACnet Type = BACnet_LogStatus")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LogStatus LogStatus
        {
            get { return GetBACnetLogStatus(); }
            set { SetBACnetLogStatus(value); }
        }

        [BACnetLabel("TimeChange")]
        [BACnetTag((uint) EnumChoice.TimeChange)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real TimeChange
        {
            get { return GetBACnetTimeChange(); }
            set { SetBACnetTimeChange(value); }
        }

        /// <summary>
        /// Casts the object returned for alternative 1. A null result passes through the cast as
        /// null, while an object of another class raises InvalidCastException.
        /// </summary>
        public BACnet_LogDataBACnetLogData GetBACnetLogData()
        {
            return (BACnet_LogDataBACnetLogData) GetIndexValue(EnumChoice.LogData);
        }

        public BACnet_LogStatus GetBACnetLogStatus()
        {
            return (BACnet_LogStatus) GetIndexValue(EnumChoice.LogStatus);
        }

        public BACnet_Real GetBACnetTimeChange()
        {
            return (BACnet_Real) GetIndexValue(EnumChoice.TimeChange);
        }

        /// <summary>
        /// Read path with the flag false. The uint-based enum is widened to int? because
        /// InternalGetSetIndexValue takes a nullable int index, so TimeChange becomes 2.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int?) aIndex, false);
        }

        /// <summary>
        /// Returning set form: it calls InternalGetSetIndexValue with the flag true and casts what
        /// comes back to the alternative's class, unlike the overload that takes a value and
        /// returns nothing.
        /// </summary>
        public BACnet_LogDataBACnetLogData SetBACnetLogData()
        {
            return (BACnet_LogDataBACnetLogData) SetIndexValue(EnumChoice.LogData);
        }

        public void SetBACnetLogData(object aValue)
        {
            SetIndexValue(EnumChoice.LogData, aValue);
        }

        public BACnet_LogStatus SetBACnetLogStatus()
        {
            return (BACnet_LogStatus) SetIndexValue(EnumChoice.LogStatus);
        }

        public void SetBACnetLogStatus(object aValue)
        {
            SetIndexValue(EnumChoice.LogStatus, aValue);
        }

        public BACnet_Real SetBACnetTimeChange()
        {
            return (BACnet_Real) SetIndexValue(EnumChoice.TimeChange);
        }

        public void SetBACnetTimeChange(object aValue)
        {
            SetIndexValue(EnumChoice.TimeChange, aValue);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int?) aIndex, true);
        }

        /// <summary>
        /// Converts the uint-based enum to int for Choice's index-based setter; the values 0 to 2
        /// fit without loss.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int) aIndex, aValue);
        }

        /// <summary>
        /// Class type for ASN.1 definition: "BACnetLogData"
        /// </summary>
        public class TypeASN1 : Choice.TypeASN1
        {
            /// <summary>
            /// Registers the alternatives in tag order 0, 1, 2, using the EnumChoice numbers that
            /// the accessors and the BACnetTag attributes also use, so these numbers have to change
            /// together.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("LogStatus", (uint) EnumChoice.LogStatus, BACnet_LogStatus.AsnType);
                AddField("LogData", (uint) EnumChoice.LogData, BACnet_LogDataBACnetLogData.AsnType);
                AddField("TimeChange", (uint) EnumChoice.TimeChange, BACnet_Real.AsnType);
            }

            /// <summary>
            /// Creates an instance bound to this descriptor through the protected constructor, so
            /// code holding only a TypeASN1 can produce a matching BACnet_LogData.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LogData(this);
            }
        }

        /// <summary>
        /// Enum for ASN.1 BACnetLogData index elements
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Corresponds to Choice Field: "BACnet_LogStatus LogStatus"
            /// </summary>
            LogStatus = 0,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_LogData_log_data LogData"
            /// </summary>
            LogData = 1,

            /// <summary>
            /// Corresponds to Choice Field: "BACnet_Real TimeChange"
            /// </summary>
            TimeChange = 2
        }
    }
}
