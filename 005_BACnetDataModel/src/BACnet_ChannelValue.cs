/*
 * Models a channel value as a Choice among fourteen alternatives, ranging from null, real,
 * enumerated and unsigned through time, strings, date and object identifier to a lighting command.
 * Each alternative has a typed property that forwards to a Get method. It also has a parameterless
 * Set method that returns the element and a Set method that takes a value. All of them reach the
 * base Choice through an EnumChoice index cast to int. The static AsnType registers the
 * alternatives and builds instances through NewObjectASN1. Only LightingCommand carries a tag; the
 * other thirteen are registered without one.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_ChannelValue : Choice
    { 
        #region Constructors
        /// <summary>
        /// Uses the static AsnType declared further down; static fields are set during type
        /// initialization, before any instance constructor runs.
        /// </summary>
        public BACnet_ChannelValue()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Protected so that NewObjectASN1, or a derived type, can supply the descriptor.
        /// </summary>
        protected BACnet_ChannelValue(BACnet_ChannelValue.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion
        #region Properties getter/setter

        /// <summary>
        /// Neither this property nor the others carry a BACnetTag, except LightingCommand; this
        /// matches TypeASN1, where only LightingCommand is given a tag.
        /// </summary>
        [Description("BACnet Type = BACnet_ChannelValue_bitString"), BACnetLabel("BitString"), RefreshProperties(RefreshProperties.All)]
        public BACnet_ChannelValueBitString BitString
        {
            get { return GetBACnetBitString(); }
            set { SetBACnetBitString(value); }
        }

        [Description("BACnet Type = BACnet_Boolean"), BACnetLabel("Boolean"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Boolean
        {
            get { return GetBACnetBoolean(); }
            set { SetBACnetBoolean(value); }
        }

        [RefreshProperties(RefreshProperties.All), BACnetLabel("CharacterString"), Description("BACnet Type = BACnet_CharacterString")]
        public BACnet_CharacterString CharacterString
        {
            get { return GetBACnetCharacterString(); }
            set { SetBACnetCharacterString(value); }
        }

        [RefreshProperties(RefreshProperties.All), BACnetLabel("Date"), Description("BACnet Type = BACnet_Date")]
        public BACnet_Date Date
        {
            get { return GetBACnetDate(); }
            set { SetBACnetDate(value); }
        }

        [BACnetLabel("Double"), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Double")]
        public BACnet_Double Double
        {
            get { return GetBACnetDouble(); }
            set { SetBACnetDouble(value); }
        }

        [RefreshProperties(RefreshProperties.All), BACnetLabel("Enumerated"), Description("BACnet Type = BACnet_Enumerated")]
        public BACnet_Enumerated Enumerated
        {
            get { return GetBACnetEnumerated(); }
            set { SetBACnetEnumerated(value); }
        }

        /// <summary>
        /// BACnetTag(0U) matches the tag 0 that TypeASN1 gives LightingCommand, even though its
        /// EnumChoice value is 13.
        /// </summary>
        [Description("BACnet Type = BACnet_LightingCommand"), BACnetTag(0U), BACnetLabel("LightingCommand"), RefreshProperties(RefreshProperties.All)]
        public BACnet_LightingCommand LightingCommand
        {
            get { return GetBACnetLightingCommand(); }
            set { SetBACnetLightingCommand(value); }
        }

        [BACnetLabel("Null"), Description("BACnet Type = BACnet_Null"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Null Null
        {
            get { return GetBACnetNull(); }
            set { SetBACnetNull(value); }
        }

        [RefreshProperties(RefreshProperties.All), BACnetLabel("Objectid"), Description("BACnet Type = BACnet_ObjectIdentifier")]
        public BACnet_ObjectIdentifier Objectid
        {
            get { return GetBACnetObjectid(); }
            set { SetBACnetObjectid(value); }
        }

        [Description("BACnet Type = BACnet_OctetString"), BACnetLabel("OctetString"), RefreshProperties(RefreshProperties.All)]
        public BACnet_OctetString OctetString
        {
            get { return GetBACnetOctetString(); }
            set { SetBACnetOctetString(value); }
        }

        [Description("BACnet Type = BACnet_Real"), BACnetLabel("Real"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Real
        {
            get { return GetBACnetReal(); }
            set { SetBACnetReal(value); }
        }

        [RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Integer"), BACnetLabel("Signed")]
        public BACnet_Integer Signed
        {
            get { return GetBACnetSigned(); }
            set { SetBACnetSigned(value); }
        }

        [BACnetLabel("Time"), Description("BACnet Type = BACnet_Time"), RefreshProperties(RefreshProperties.All)]
        public BACnet_Time Time
        {
            get { return GetBACnetTime(); }
            set { SetBACnetTime(value); }
        }

        [BACnetLabel("Unsigned"), RefreshProperties(RefreshProperties.All), Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned Unsigned
        {
            get { return GetBACnetUnsigned(); }
            set { SetBACnetUnsigned(value); }
        }
        #endregion
        /// <summary>
        /// One descriptor serves every instance made by the public constructor; building it
        /// registers all fourteen alternatives once.
        /// </summary>
        public static readonly BACnet_ChannelValue.TypeASN1 AsnType = new BACnet_ChannelValue.TypeASN1("BACnetChannelValue");

        /// <summary>
        /// Each typed getter passes its EnumChoice member to GetIndexValue and casts the returned
        /// ObjectASN1. BitString is cast to BACnet_ChannelValueBitString, the type registered for
        /// it in TypeASN1.
        /// </summary>
        public BACnet_ChannelValueBitString GetBACnetBitString()
        {
            return (BACnet_ChannelValueBitString)GetIndexValue(BACnet_ChannelValue.EnumChoice.BitString);
        }

        public BACnet_Boolean GetBACnetBoolean()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_ChannelValue.EnumChoice.Boolean);
        }

        public BACnet_CharacterString GetBACnetCharacterString()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_ChannelValue.EnumChoice.CharacterString);
        }

        public BACnet_Date GetBACnetDate()
        {
            return (BACnet_Date)GetIndexValue(BACnet_ChannelValue.EnumChoice.Date);
        }

        public BACnet_Double GetBACnetDouble()
        {
            return (BACnet_Double)GetIndexValue(BACnet_ChannelValue.EnumChoice.Double);
        }

        public BACnet_Enumerated GetBACnetEnumerated()
        {
            return (BACnet_Enumerated)GetIndexValue(BACnet_ChannelValue.EnumChoice.Enumerated);
        }

        public BACnet_LightingCommand GetBACnetLightingCommand()
        {
            return (BACnet_LightingCommand)GetIndexValue(BACnet_ChannelValue.EnumChoice.LightingCommand);
        }

        public BACnet_Null GetBACnetNull()
        {
            return (BACnet_Null)GetIndexValue(BACnet_ChannelValue.EnumChoice.Null);
        }

        public BACnet_ObjectIdentifier GetBACnetObjectid()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(BACnet_ChannelValue.EnumChoice.Objectid);
        }

        public BACnet_OctetString GetBACnetOctetString()
        {
            return (BACnet_OctetString)GetIndexValue(BACnet_ChannelValue.EnumChoice.OctetString);
        }

        public BACnet_Real GetBACnetReal()
        {
            return (BACnet_Real)GetIndexValue(BACnet_ChannelValue.EnumChoice.Real);
        }

        /// <summary>
        /// Signed is cast to BACnet_Integer, the type registered for the Signed alternative, so the
        /// cast target differs from the member name.
        /// </summary>
        public BACnet_Integer GetBACnetSigned()
        {
            return (BACnet_Integer)GetIndexValue(BACnet_ChannelValue.EnumChoice.Signed);
        }

        public BACnet_Time GetBACnetTime()
        {
            return (BACnet_Time)GetIndexValue(BACnet_ChannelValue.EnumChoice.Time);
        }

        public BACnet_Unsigned GetBACnetUnsigned()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_ChannelValue.EnumChoice.Unsigned);
        }

        /// <summary>
        /// Read access passes false to InternalGetSetIndexValue, while the parameterless Set
        /// methods pass true for the same index. Casting the result to a type other than the
        /// element's throws InvalidCastException.
        /// </summary>
        public ObjectASN1 GetIndexValue(BACnet_ChannelValue.EnumChoice aIndex)
        {
            return this.InternalGetSetIndexValue(new int?((int)aIndex), false);
        }

        /// <summary>
        /// Parameterless form: it calls InternalGetSetIndexValue with true for index 10 and returns
        /// the element typed as BACnet_ChannelValueBitString.
        /// </summary>
        public BACnet_ChannelValueBitString SetBACnetBitString()
        {
            return (BACnet_ChannelValueBitString)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.BitString);
        }

        /// <summary>
        /// Value form: it hands aValue, typed as object, to the base Choice SetIndexValue with
        /// index 10.
        /// </summary>
        public void SetBACnetBitString(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.BitString, aValue);
        }

        public BACnet_Boolean SetBACnetBoolean()
        {
            return (BACnet_Boolean)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Boolean);
        }

        public void SetBACnetBoolean(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Boolean, aValue);
        }

        public BACnet_CharacterString SetBACnetCharacterString()
        {
            return (BACnet_CharacterString)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.CharacterString);
        }

        public void SetBACnetCharacterString(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.CharacterString, aValue);
        }

        public BACnet_Date SetBACnetDate()
        {
            return (BACnet_Date)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Date);
        }

        public void SetBACnetDate(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Date, aValue);
        }

        public BACnet_Double SetBACnetDouble()
        {
            return (BACnet_Double)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Double);
        }

        public void SetBACnetDouble(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Double, aValue);
        }

        public BACnet_Enumerated SetBACnetEnumerated()
        {
            return (BACnet_Enumerated)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Enumerated);
        }

        public void SetBACnetEnumerated(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Enumerated, aValue);
        }

        /// <summary>
        /// Index 13 is passed here, not the tag 0 that TypeASN1 gives LightingCommand.
        /// </summary>
        public BACnet_LightingCommand SetBACnetLightingCommand()
        {
            return (BACnet_LightingCommand)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.LightingCommand);
        }

        public void SetBACnetLightingCommand(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.LightingCommand, aValue);
        }

        /// <summary>
        /// Calls InternalGetSetIndexValue with true for index 0, the first alternative registered.
        /// </summary>
        public BACnet_Null SetBACnetNull()
        {
            return (BACnet_Null)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Null);
        }

        public void SetBACnetNull(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Null, aValue);
        }

        public BACnet_ObjectIdentifier SetBACnetObjectid()
        {
            return (BACnet_ObjectIdentifier)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Objectid);
        }

        public void SetBACnetObjectid(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Objectid, aValue);
        }

        public BACnet_OctetString SetBACnetOctetString()
        {
            return (BACnet_OctetString)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.OctetString);
        }

        public void SetBACnetOctetString(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.OctetString, aValue);
        }

        public BACnet_Real SetBACnetReal()
        {
            return (BACnet_Real)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Real);
        }

        public void SetBACnetReal(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Real, aValue);
        }

        public BACnet_Integer SetBACnetSigned()
        {
            return (BACnet_Integer)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Signed);
        }

        public void SetBACnetSigned(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Signed, aValue);
        }

        public BACnet_Time SetBACnetTime()
        {
            return (BACnet_Time)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Time);
        }

        public void SetBACnetTime(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Time, aValue);
        }

        public BACnet_Unsigned SetBACnetUnsigned()
        {
            return (BACnet_Unsigned)this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Unsigned);
        }

        public void SetBACnetUnsigned(object aValue)
        {
            this.SetIndexValue(BACnet_ChannelValue.EnumChoice.Unsigned, aValue);
        }

        /// <summary>
        /// Shared by every parameterless Set method: the enum value becomes an int? and the flag is
        /// true.
        /// </summary>
        public ObjectASN1 SetIndexValue(BACnet_ChannelValue.EnumChoice aIndex)
        {
            return this.InternalGetSetIndexValue(new int?((int)aIndex), true);
        }

        /// <summary>
        /// Shared by every value Set method: the enum value is cast to int and base.SetIndexValue
        /// receives the value as given.
        /// </summary>
        public void SetIndexValue(BACnet_ChannelValue.EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)aIndex, aValue);
        }

        /// <summary>
        /// Values 0 to 13 follow the order in which TypeASN1 registers the alternatives, not their
        /// tags. For example, LightingCommand is registered fourteenth with tag 0 and has value 13.
        /// </summary>
        public enum EnumChoice : uint
        {
            Null = 0U,
            Real = 1U,
            Enumerated = 2U,
            Unsigned = 3U,
            Boolean = 4U,
            Signed = 5U,
            Double = 6U,
            Time = 7U,
            CharacterString = 8U,
            OctetString = 9U,
            BitString = 10U,
            Date = 11U,
            Objectid = 12U,
            LightingCommand = 13U
        }

        public class TypeASN1 : Choice.TypeASN1
        {

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // An empty uint? registers an alternative with no tag; thirteen alternatives are
                // added this way, each with its own element AsnType.
                this.AddField("Null", new uint?(), BACnet_Null.AsnType);
                this.AddField("Real", new uint?(), BACnet_Real.AsnType);
                this.AddField("Enumerated", new uint?(), BACnet_Enumerated.AsnType);
                this.AddField("Unsigned", new uint?(), BACnet_Unsigned.AsnType);
                this.AddField("Boolean", new uint?(), BACnet_Boolean.AsnType);
                this.AddField("Signed", new uint?(), BACnet_Integer.AsnType);
                this.AddField("Double", new uint?(), BACnet_Double.AsnType);
                this.AddField("Time", new uint?(), BACnet_Time.AsnType);
                this.AddField("CharacterString", new uint?(), BACnet_CharacterString.AsnType);
                this.AddField("OctetString", new uint?(), BACnet_OctetString.AsnType);
                // Registers BACnet_ChannelValueBitString.AsnType for BitString, which is why
                // GetBACnetBitString casts to that class.
                this.AddField("BitString", new uint?(), BACnet_ChannelValueBitString.AsnType);
                this.AddField("Date", new uint?(), BACnet_Date.AsnType);
                this.AddField("Objectid", new uint?(), BACnet_ObjectIdentifier.AsnType);
                // The only tagged alternative, with tag 0; because it is added last, it sits at
                // position 13, the value of EnumChoice.LightingCommand.
                this.AddField("LightingCommand", new uint?((uint)0U), BACnet_LightingCommand.AsnType);
            }

            /// <summary>
            /// Builds a BACnet_ChannelValue from this descriptor through the protected constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChannelValue(this);
            }
        }
    }
}
