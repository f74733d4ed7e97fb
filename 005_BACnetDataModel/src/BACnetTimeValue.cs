/*
 * Holds a time paired with a value of any type as a two-field sequence, exposes each field as a
 * property, and converts to and from a comma-separated text form. SetValue sorts its input. Null
 * clears the sequence, and the marker string that ToString writes for an empty value maps back to
 * null. JSON text goes to the base, other text is split at its first comma, and another
 * BACnetTimeValue is copied through its GetValue result.
 */
using BACnetDataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetTimeValue ::= SEQUENCE
    ///   {
    ///   time   [0] Time,
    ///   value  [1] ABSTRACT-SYNTAX.&Type
    ///   }
    /// </summary>
    [JsonObject]
    public class BACnetTimeValue : Sequence
    {
        /// <summary>
        /// Each property reads and writes the component object at its field position rather than
        /// keeping a separate copy.
        /// </summary>
        [BACnetLabel("Time")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Time")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Time Time
        {
            get { return GetBACnetTime(); }
            set { SetBACnetTime(value); }
        }

        [BACnetLabel("Value")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Any")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Any Value
        {
            get { return GetBACnetValue(); }
            set { SetBACnetValue(value); }
        }

        #region public class TypeASN1

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddField("Time", null, BACnet_Time.AsnType, false);
                AddField("Value", null, BACnet_Any.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnetTimeValue(this);
            }
        }
        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetTimeValue");

        #region public enum EnumChoice

        /// <summary>
        /// The numbers 0 and 1 must match the order of the AddField calls in TypeASN1, because
        /// every accessor reaches a field by casting this enum to a position.
        /// </summary>
        public enum EnumChoice : uint
        {
            Time,
            Value          
        }

        public ObjectASN1 GetIndexValue(BACnetTimeValue.EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        #endregion

        /// <summary>
        /// This field is static, so one lock object is shared by every instance. Only the null
        /// branch of SetValue takes it.
        /// </summary>
        private static readonly object ObjectToLock = new object();

        public BACnetTimeValue()
            : this(AsnType)
        {
        }

        #region constructor
        protected BACnetTimeValue(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnetTimeValue(object time, object aValue)
            : this()
        {
            SetValue(time, aValue);
        }
        #endregion

        public BACnet_Time GetBACnetTime()
        {
            return (BACnet_Time)GetIndexValue(EnumChoice.Time);
        }

        public BACnet_Any GetBACnetValue()
        {
            return (BACnet_Any)GetIndexValue(EnumChoice.Value);
        }

        #region public void SetTime/Value()
        public void SetBACnetTime(object aValue)
        {
            SetIndexValue(EnumChoice.Time, aValue);
        }

        public void SetBACnetValue(object aValue)
        {
            SetIndexValue(EnumChoice.Value, aValue);
        }

        public void SetIndexValue(BACnetTimeValue.EnumChoice aIndex, object aValue)
        {
            // Sets the value on the component object already held at that position instead of
            // replacing that object.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public void SetValue(object aTime, object aValue)
        {
            SetBACnetTime(aTime);
            SetBACnetValue(aValue);
        } 
        #endregion   

        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    base.SetValue(null);
                }
                return;
            }
            string lTempValue;
            lTempValue = aObject as string;
            if (lTempValue != null)
            {

                // This is the text ToString returns for an empty value, so reading it back clears
                // the sequence through the null branch.
                if (lTempValue == "ÏÑVÃLÎÐ VÅLÜË")
                {
                    SetValue(null);
                    return;
                }

                if (CommonResources.IsJsonString(lTempValue))
                {
                    base.SetValue(aObject);
                    return;
                }

                StringBuilder lTimeBuilder;
                StringBuilder lValueBuilder;

                lTimeBuilder = new StringBuilder();
                lValueBuilder = new StringBuilder();
                const char comma = ',';
                // Counts the characters before the first comma, and Remove(0, aPos + 1) then drops
                // those characters and the comma. For "12:00:00,5", aPos is 8 at the comma, so
                // Time gets "12:00:00" and Value gets "5". Later commas stay in the value text,
                // and text without a comma leaves the value builder with no characters.
                int aPos = 0;
                foreach (char lChar in lTempValue)
                {

                    if (lChar == comma)
                    {
                        lValueBuilder.Append(lTempValue.Remove(0,(aPos+1))); break;
                    }
                    else
                    {
                        lTimeBuilder.Append(lChar);
                        aPos++;
                    }
                }

                Time.SetValue(lTimeBuilder.ToString());
                Value.SetValue(lValueBuilder.ToString());
                return;

            }

            if (aObject is BACnetTimeValue)
            {
                BACnetTimeValue lGivenObject;

                lGivenObject = (BACnetTimeValue)aObject;
                // Recurses with the other object's GetValue result, so the copy takes whichever
                // branch matches that result's type.
                SetValue(lGivenObject.GetValue());
                return;               
            }
            base.SetValue(aObject);
        }

        public override string ToString()
        {
            if (GetValue() == null)
            {
                return "ÏÑVÃLÎÐ VÅLÜË";
            }
            // Produces the form that the string branch of SetValue splits at the first comma.
            return Time.ToString() + "," + Value.ToString();
        }

    }
}
