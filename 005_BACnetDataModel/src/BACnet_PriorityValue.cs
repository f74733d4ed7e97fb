using System;
using System.Linq;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// A choice value for command priorities: at most one of the fifteen alternatives below is held
    /// at a time, and the alternative's position is its EnumChoice value.
    /// </summary>
    public class BACnet_PriorityValue : BACnetDataModel.Choice
    {

        /// <summary>
        /// Variable that stores all the characteristics associated with the class.
        /// </summary>
        static public readonly BACnet_PriorityValue.TypeASN1 AsnType = new BACnet_PriorityValue.TypeASN1("BACnetPriorityValue");

        /// <summary>
        /// Describes the alternatives of the choice. The order of the AddField calls matters, since
        /// each field's position must match the EnumChoice value used to reach it.
        /// </summary>
        public class TypeASN1 : BACnetDataModel.Choice.TypeASN1
        {           
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // A null tag means the alternative is taken from the value's own application tag,
                // not from a context tag.
                this.AddField("Null", null, BACnet_Null.AsnType);
                this.AddField("Real", null, BACnet_Real.AsnType);
                this.AddField("Enumerated", null, BACnet_Enumerated.AsnType);
                this.AddField("Unsigned", null, BACnet_Unsigned.AsnType);
                this.AddField("Boolean", null, BACnet_Boolean.AsnType);
                this.AddField("Signed", null, BACnet_Integer.AsnType);
                this.AddField("Double", null, BACnet_Double.AsnType);
                this.AddField("Time", null, BACnet_Time.AsnType);
                this.AddField("CharacterString", null, BACnet_CharacterString.AsnType);
                this.AddField("OctetString", null, BACnet_OctetString.AsnType);
                // The bit string alternative uses BACnet_PriorityValueBitString rather than the
                // plain bit string type, so GetBACnetBitString can cast its result to that class.
                this.AddField("BitString", null, BACnet_PriorityValueBitString.AsnType);
                this.AddField("Date", null, BACnet_Date.AsnType);
                this.AddField("Objectid", null, BACnet_ObjectIdentifier.AsnType);
                // Only the last two alternatives carry context tags, 0 and 1. These must agree
                // with the BACnetTag attributes on ConstructedValue and Datetime.
                this.AddField("ConstructedValue", 0, BACnet_Any.AsnType);
                this.AddField("Datetime", 1, BACnet_DateTime.AsnType);
            }
            /// <summary>
            /// Lets the base type machinery create an instance of this class from the type
            /// description.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                // Passes this description, not the static AsnType, so a derived description also
                // builds a matching object.
                return new BACnet_PriorityValue(this);
            }
        }

        /// <summary>
        /// Enum that contains all the available choices.
        /// </summary>        
        public enum EnumChoice : UInt32
        {
            /// <summary>
            /// These values are field positions. Keep them in step with the AddField order above:
            /// for example, BitString = 10 must be the eleventh field added.
            /// </summary>
            Null = 0,
            Real = 1,
            Enumerated = 2,
            Unsigned = 3,
            Boolean = 4,
            Signed = 5,
            Double = 6,
            Time = 7,
            CharacterString = 8,
            OctetString = 9,
            BitString = 10,
            Date = 11,
            Objectid = 12,
            ConstructedValue = 13,
            Datetime = 14, 
        } 

        /// <summary>
        /// Publically available constructor with no parameters.
        /// </summary>
        public BACnet_PriorityValue()
            : this(AsnType)
        {
        }
        /// <summary>
        /// Used by the public constructor, and by derived classes that supply their own type
        /// description.
        /// </summary>
        protected BACnet_PriorityValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
		/// This function returns an element from the current choice.
		/// </summary>
		[BACnetLabel("BitString")]
        [Description("BACnet Type = BACnet_PriorityValue_bitString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_PriorityValueBitString BitString
        {
          // Reads through the getter method. A cast in that method fails if the stored value is
          // not of the expected class.
          get { return this.GetBACnetBitString(); }
          set { this.SetBACnetBitString(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Boolean")]
        [Description("BACnet Type = BACnet_Boolean")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean Boolean
        {
          get { return this.GetBACnetBoolean(); }
          set { this.SetBACnetBoolean(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("characterString")]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString CharacterString
        {
          get { return this.GetBACnetCharacterString(); }
          set { this.SetBACnetCharacterString(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("ConstructedValue")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any ConstructedValue
        {
          // ConstructedValue holds any value, as BACnet_Any, inside context tag 0.
          get { return this.GetBACnetConstructedValue(); }
          set { this.SetBACnetConstructedValue(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Date")]
        [Description("BACnet Type = BACnet_Date")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Date Date
        {
          get { return this.GetBACnetDate(); }
          set { this.SetBACnetDate(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Datetime")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_DateTime")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_DateTime Datetime
        {
          // Datetime is sent inside context tag 1.
          get { return this.GetBACnetDatetime(); }
          set { this.SetBACnetDatetime(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Double")]
        [Description("BACnet Type = BACnet_Double")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Double Double
        {
          get { return this.GetBACnetDouble(); }
          set { this.SetBACnetDouble(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Enumerated")]
        [Description("BACnet Type = BACnet_Enumerated")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Enumerated Enumerated
        {
          get { return this.GetBACnetEnumerated(); }
          set { this.SetBACnetEnumerated(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Null")]
        [Description("BACnet Type = BACnet_Null")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Null Null
        {
          get { return this.GetBACnetNull(); }
          set { this.SetBACnetNull(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Objectid")]
        [Description("BACnet Type = BACnet_ObjectIdentifier")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_ObjectIdentifier Objectid
        {
          get { return this.GetBACnetObjectid(); }
          set { this.SetBACnetObjectid(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("OctetString")]
        [Description("BACnet Type = BACnet_OctetString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OctetString OctetString
        {
          get { return this.GetBACnetOctetString(); }
          set { this.SetBACnetOctetString(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Real")]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Real
        {
          get { return this.GetBACnetReal(); }
          set { this.SetBACnetReal(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Signed")]
        [Description("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer Signed
        {
          get { return this.GetBACnetSigned(); }
          set { this.SetBACnetSigned(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Time")]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time Time
        {
          get { return this.GetBACnetTime(); }
          set { this.SetBACnetTime(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("Unsigned")]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Unsigned
        {
          get { return this.GetBACnetUnsigned(); }
          set { this.SetBACnetUnsigned(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_PriorityValueBitString GetBACnetBitString()
        {
          // Each typed getter casts the element at its EnumChoice position. A wrong position gives
          // an InvalidCastException, not a null.
          return (BACnet_PriorityValueBitString)this.GetIndexValue (EnumChoice.BitString);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Boolean GetBACnetBoolean()
        {
          return (BACnet_Boolean)this.GetIndexValue (EnumChoice.Boolean);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_CharacterString GetBACnetCharacterString()
        {
          return (BACnet_CharacterString)this.GetIndexValue (EnumChoice.CharacterString);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Any GetBACnetConstructedValue()
        {
          return (BACnet_Any)this.GetIndexValue (EnumChoice.ConstructedValue);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Date GetBACnetDate()
        {
          return (BACnet_Date)this.GetIndexValue (EnumChoice.Date);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_DateTime GetBACnetDatetime()
        {
          return (BACnet_DateTime)this.GetIndexValue (EnumChoice.Datetime);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Double GetBACnetDouble()
        {
          return (BACnet_Double)this.GetIndexValue (EnumChoice.Double);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Enumerated GetBACnetEnumerated()
        {
          return (BACnet_Enumerated)this.GetIndexValue (EnumChoice.Enumerated);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Null GetBACnetNull()
        {
          return (BACnet_Null)this.GetIndexValue (EnumChoice.Null);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_ObjectIdentifier GetBACnetObjectid()
        {
          return (BACnet_ObjectIdentifier)this.GetIndexValue (EnumChoice.Objectid);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_OctetString GetBACnetOctetString()
        {
          return (BACnet_OctetString)this.GetIndexValue (EnumChoice.OctetString);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Real GetBACnetReal()
        {
          return (BACnet_Real)this.GetIndexValue (EnumChoice.Real);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Integer GetBACnetSigned()
        {
          return (BACnet_Integer)this.GetIndexValue (EnumChoice.Signed);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Time GetBACnetTime()
        {
          return (BACnet_Time)this.GetIndexValue (EnumChoice.Time);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Unsigned GetBACnetUnsigned()
        {
          return (BACnet_Unsigned)this.GetIndexValue (EnumChoice.Unsigned);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <param name="aIndex">The enumerated index of the structure to be returned</param>
        /// <returns>The value to be read</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Passing false reads the alternative without making it the current choice.
            return this.InternalGetSetIndexValue((int?)aIndex, false);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_PriorityValueBitString SetBACnetBitString()
        {
          // Each parameterless setter selects its alternative and returns that element, cast to
          // the alternative's class, so the caller can fill it in.
          return (BACnet_PriorityValueBitString)this.SetIndexValue (EnumChoice.BitString);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetBitString(object aValue)
        {
          // Each setter with a value selects its alternative and assigns aValue to it through
          // SetIndexValue.
          this.SetIndexValue (EnumChoice.BitString, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Boolean SetBACnetBoolean()
        {
          return (BACnet_Boolean)this.SetIndexValue (EnumChoice.Boolean);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetBoolean(object aValue)
        {
          this.SetIndexValue (EnumChoice.Boolean, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_CharacterString SetBACnetCharacterString()
        {
          return (BACnet_CharacterString)this.SetIndexValue (EnumChoice.CharacterString);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetCharacterString(object aValue)
        {
          this.SetIndexValue (EnumChoice.CharacterString, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Any SetBACnetConstructedValue()
        {
          return (BACnet_Any)this.SetIndexValue (EnumChoice.ConstructedValue);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetConstructedValue(object aValue)
        {
          this.SetIndexValue (EnumChoice.ConstructedValue, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Date SetBACnetDate()
        {
          return (BACnet_Date)this.SetIndexValue (EnumChoice.Date);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetDate(object aValue)
        {
          this.SetIndexValue (EnumChoice.Date, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_DateTime SetBACnetDatetime()
        {
          return (BACnet_DateTime)this.SetIndexValue (EnumChoice.Datetime);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetDatetime(object aValue)
        {
          this.SetIndexValue (EnumChoice.Datetime, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Double SetBACnetDouble()
        {
          return (BACnet_Double)this.SetIndexValue (EnumChoice.Double);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetDouble(object aValue)
        {
          this.SetIndexValue (EnumChoice.Double, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Enumerated SetBACnetEnumerated()
        {
          return (BACnet_Enumerated)this.SetIndexValue (EnumChoice.Enumerated);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetEnumerated(object aValue)
        {
          this.SetIndexValue (EnumChoice.Enumerated, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Null SetBACnetNull()
        {
          return (BACnet_Null)this.SetIndexValue (EnumChoice.Null);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetNull(object aValue)
        {
          this.SetIndexValue (EnumChoice.Null, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_ObjectIdentifier SetBACnetObjectid()
        {
          return (BACnet_ObjectIdentifier)this.SetIndexValue (EnumChoice.Objectid);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetObjectid(object aValue)
        {
          this.SetIndexValue (EnumChoice.Objectid, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_OctetString SetBACnetOctetString()
        {
          return (BACnet_OctetString)this.SetIndexValue (EnumChoice.OctetString);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetOctetString(object aValue)
        {
          this.SetIndexValue (EnumChoice.OctetString, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Real SetBACnetReal()
        {
          return (BACnet_Real)this.SetIndexValue (EnumChoice.Real);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetReal(object aValue)
        {
          this.SetIndexValue (EnumChoice.Real, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Integer SetBACnetSigned()
        {
          return (BACnet_Integer)this.SetIndexValue (EnumChoice.Signed);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetSigned(object aValue)
        {
          this.SetIndexValue (EnumChoice.Signed, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Time SetBACnetTime()
        {
          return (BACnet_Time)this.SetIndexValue (EnumChoice.Time);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetTime(object aValue)
        {
          this.SetIndexValue (EnumChoice.Time, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Unsigned SetBACnetUnsigned()
        {
          return (BACnet_Unsigned)this.SetIndexValue (EnumChoice.Unsigned);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetUnsigned(object aValue)
        {
          this.SetIndexValue (EnumChoice.Unsigned, aValue);
        }

        /// <summary>
        /// This function returns an element from the current choice after setting it.
        /// </summary>
        /// <param name="aIndex">The enumerated index of the structure to be returned</param>
        /// <returns>The value to be set</returns>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            // Passing true makes aIndex the current choice before the element is returned.
            return this.InternalGetSetIndexValue((int?)aIndex, true);
        }

        /// <summary>
        /// This function sets an element in the current choice.
        /// </summary>
        /// <param name="aIndex">The enumerated index of the structure to be set</param>
        /// <param name="aValue">The variable with the current value to assign to the structure</param>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Converts the enum to its int position, which is how the base class addresses fields.
            base.SetIndexValue ((int)aIndex, aValue);
        }
    }
}
