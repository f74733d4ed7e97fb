/*
 * Models a Choice named "BACnetFaultParameter" with six alternatives: a BACnet_Null called None
 * and five fault-parameter classes, numbered 0 to 5. The static descriptor registers each
 * alternative with its index and type, and NewObjectASN1 builds instances bound to that
 * descriptor. Reads go through GetIndexValue, which calls InternalGetSetIndexValue with false. The
 * parameterless setters call InternalGetSetIndexValue with true and return the resulting element
 * cast to the alternative's class. The setters that take an object pass the value on to the base
 * SetIndexValue with the int index.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_FaultParameter : Choice
    {
        /// <summary>
        /// A single shared descriptor, built on first use; its constructor fixes the six
        /// alternatives and their indexes for every default-constructed instance.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter");

        public BACnet_FaultParameter()
            :this(AsnType)
        {
        }

        protected BACnet_FaultParameter(TypeASN1 aTypeASN1)
            :base(aTypeASN1)
        {
        }

        /// <summary>
        /// Each number is both the alternative's index for the base Choice methods and its
        /// BACnetTag, and it must equal the number passed to AddField for that alternative.
        /// </summary>
        public enum EnumChoice : uint
        {
            None = 0,
            FaultCharacterstring = 1,
            FaultExtended = 2,
            FaultLifeSafety = 3,
            FaultState = 4,
            FaultStatusFlags = 5
        }

        #region Attributes

        /// <summary>
        /// These properties carry no PropertyOrder attribute, unlike the Sequence-based types; they
        /// appear in the order declared here, with None last although its tag is 0.
        /// </summary>
        [BACnetLabel("FaultCharacterstring")]
        [BACnetTag((uint)1)]
        [Description("BACnet Type = BACnet_FaultParameter_fault_characterstring")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FaultParameterFaultCharacterstring FaultCharacterstring
        {
            get { return GetBACnetFaultCharacterstring(); }
            set { SetBACnetFaultCharacterstring(value); }
        }

        [BACnetLabel("FaultExtended")]
        [BACnetTag((uint)2)]
        [Description("BACnet Type = BACnet_FaultParameter_fault_extended")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FaultParameterFaultExtended FaultExtended
        {
            get { return GetBACnetFaultExtended(); }
            set { SetBACnetFaultExtended(value); }
        }

        [BACnetLabel("FaultLifeSafety")]
        [BACnetTag((uint)3)]
        [Description("BACnet Type = BACnet_FaultParameter_fault_life_safety")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FaultParameterFaultLifeSafety FaultLifeSafety
        {
            get { return GetBACnetFaultLifeSafety(); }
            set { SetBACnetFaultLifeSafety(value); }
        }

        [BACnetLabel("FaultState")]
        [BACnetTag((uint)4)]
        [Description("BACnet Type = BACnet_FaultParameter_fault_state")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FaultParameterFaultState FaultState
        {
            get { return GetBACnetFaultState(); }
            set { SetBACnetFaultState(value); }
        }

        [BACnetLabel("FaultStatusFlags")]
        [BACnetTag((uint)5)]
        [Description("BACnet Type = BACnet_FaultParameter_fault_status_flags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FaultParameterFaultStatusFlags FaultStatusFlags
        {
            get { return GetBACnetFaultStatusFlags(); }
            set { SetBACnetFaultStatusFlags(value); }
        }

        /// <summary>
        /// Tag 0 holds a BACnet_Null, so this alternative has no payload of its own.
        /// </summary>
        [BACnetLabel("None")]
        [BACnetTag((uint)0)]
        [Description("BACnet Type = BACnet_Null")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Null None
        {
            get { return GetBACnetNone(); }
            set { SetBACnetNone(value); }
        }
        #endregion

        #region Get / Set

        public BACnet_FaultParameterFaultCharacterstring GetBACnetFaultCharacterstring()
        {
            // Goes through InternalGetSetIndexValue with false; the cast to
            // BACnet_FaultParameterFaultCharacterstring matches the type registered at index 1.
            return (BACnet_FaultParameterFaultCharacterstring)GetIndexValue(EnumChoice.FaultCharacterstring);
        }

        /// <summary>
        /// Shares the setter's name but takes no value: it calls SetIndexValue(EnumChoice) with the
        /// flag true and returns the element for that index, so a caller can fill its fields
        /// afterwards.
        /// </summary>
        public BACnet_FaultParameterFaultCharacterstring SetBACnetFaultCharacterstring()
        {
            return (BACnet_FaultParameterFaultCharacterstring)SetIndexValue(EnumChoice.FaultCharacterstring);
        }

        /// <summary>
        /// Passes the value, unconverted, to the base SetIndexValue at index 1; the base Choice
        /// decides what a value of the wrong type does.
        /// </summary>
        public void SetBACnetFaultCharacterstring(object aValue)
        {
            SetIndexValue(EnumChoice.FaultCharacterstring, aValue);
        }

        public BACnet_FaultParameterFaultExtended GetBACnetFaultExtended()
        {
            return (BACnet_FaultParameterFaultExtended)GetIndexValue(EnumChoice.FaultExtended);
        }

        public BACnet_FaultParameterFaultExtended SetBACnetFaultExtended()
        {
            return (BACnet_FaultParameterFaultExtended)SetIndexValue(EnumChoice.FaultExtended);
        }

        public void SetBACnetFaultExtended(object aValue)
        {
            SetIndexValue(EnumChoice.FaultExtended, aValue);
        }

        public BACnet_FaultParameterFaultLifeSafety GetBACnetFaultLifeSafety()
        {
            return (BACnet_FaultParameterFaultLifeSafety)GetIndexValue(EnumChoice.FaultLifeSafety);
        }

        public BACnet_FaultParameterFaultLifeSafety SetBACnetFaultLifeSafety()
        {
            return (BACnet_FaultParameterFaultLifeSafety)SetIndexValue(EnumChoice.FaultLifeSafety);
        }

        public void SetBACnetFaultLifeSafety(object aValue)
        {
            SetIndexValue(EnumChoice.FaultLifeSafety, aValue);
        }

        public BACnet_FaultParameterFaultState GetBACnetFaultState()
        {
            return (BACnet_FaultParameterFaultState)GetIndexValue(EnumChoice.FaultState);
        }

        public BACnet_FaultParameterFaultState SetBACnetFaultState()
        {
            return (BACnet_FaultParameterFaultState)SetIndexValue(EnumChoice.FaultState);
        }

        public void SetBACnetFaultState(object aValue)
        {
            SetIndexValue(EnumChoice.FaultState, aValue);
        }

        public BACnet_FaultParameterFaultStatusFlags GetBACnetFaultStatusFlags()
        {
            return (BACnet_FaultParameterFaultStatusFlags)GetIndexValue(EnumChoice.FaultStatusFlags);
        }

        public BACnet_FaultParameterFaultStatusFlags SetBACnetFaultStatusFlags()
        {
            return (BACnet_FaultParameterFaultStatusFlags)SetIndexValue(EnumChoice.FaultStatusFlags);
        }

        public void SetBACnetFaultStatusFlags(object aValue)
        {
            SetIndexValue(EnumChoice.FaultStatusFlags, aValue);
        }

        public BACnet_Null GetBACnetNone()
        {
            return (BACnet_Null)GetIndexValue(EnumChoice.None);
        }

        /// <summary>
        /// Same pattern for tag 0: selects None through the flag-true call and returns it cast to
        /// BACnet_Null.
        /// </summary>
        public BACnet_Null SetBACnetNone()
        {
            return (BACnet_Null)SetIndexValue(EnumChoice.None);
        }

        public void SetBACnetNone(object aValue)
        {
            SetIndexValue(EnumChoice.None, aValue);
        }
        #endregion

        #region Values

        /// <summary>
        /// Method to get value with the help of of the Enumerator
        /// </summary>
        /// <param name="aIndex">The enumerator</param>
        /// <returns>The decoded value</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Reading and the value-less setters share one base method; only the boolean differs,
            // false here and true in SetIndexValue(EnumChoice).
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        /// <summary>
        /// Method to set the value with the help of the Enumerator
        /// </summary>
        /// <param name="aIndex">The enumerator specifying the value.</param>
        /// <param name="aValue">The new value</param>
        public new void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Declared new and taking the enum, it casts the enum to int and calls the base
            // int-indexed SetIndexValue, so FaultState becomes index 4.
            base.SetIndexValue((int)aIndex, aValue);
        }

        /// <summary>
        /// Method to set the value with the help of the Enumerartor
        /// </summary>
        /// <param name="aIndex">The new enumerated value.</param>
        /// <returns>the new instantiated </returns>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            // Called by every value-less SetBACnetX method. For example, SetBACnetFaultState()
            // reaches InternalGetSetIndexValue(4, true).
            return InternalGetSetIndexValue((int)aIndex, true);
        }
        #endregion

        public class TypeASN1 : Choice.TypeASN1
        {

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // These registrations set the alternative numbers 0 to 5 that EnumChoice, the
                // BACnetTag attributes and the casts in the getters all depend on.
                AddField("None", 0, BACnet_Null.AsnType);
                AddField("FaultCharacterstring", 1, BACnet_FaultParameterFaultCharacterstring.AsnType);
                AddField("FaultExtended", 2, BACnet_FaultParameterFaultExtended.AsnType);
                AddField("FaultLifeSafety", 3, BACnet_FaultParameterFaultLifeSafety.AsnType);
                AddField("FaultState", 4, BACnet_FaultParameterFaultState.AsnType);
                AddField("FaultStatusFlags", 5, BACnet_FaultParameterFaultStatusFlags.AsnType);
            } // of constructor

            /// <summary>
            /// Used where an instance must be created from the descriptor; it goes through the
            /// protected constructor so the instance keeps this descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_FaultParameter(this);
            } // of NewObjectASN1
        }
    } // of class BACnet_FaultParameter
}
