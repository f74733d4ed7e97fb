/*
 * Models the BACnetShedLevel CHOICE, where one of three alternatives carries the shed value:
 * percent and level as Unsigned, and amount as REAL. The static AsnType descriptor registers the
 * alternatives by index, and every accessor turns an EnumChoice into an int index for the base
 * Choice. Reads call InternalGetSetIndexValue with false, while the parameterless setters call it
 * with true and return the alternative's object typed. The value setters hand the argument to
 * base.SetIndexValue. The Display properties expose the three alternatives to a property grid.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    /*	BACnetShedLevel        ::= CHOICE {         -- indicates a discrete value -- representing specific quantities of reduction of the
     *                                              -- controlled property. Written into Analog Value object
     *   percent           [0]   Unsigned,          -- 0 = no load shedding; 100 = maximum load shedding capability.
     *                                              -- Adjusts present-value property in Analog Value Object
     *   level             [1]   Unsigned,           -- Adjusts present-value property in Multi-state Value object
     *   amount            [2]   REAL                -- Units used are as specified in the controlled object's present-value property
     }
	
    */
    public class BACnet_ShedLevel : Choice
    {
        #region DataType

        //BACnet DataType which can be sent by ASN.1 (sequence)
        new public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Percent and Level share BACnet_Unsigned, so only their indices 0 and 1 tell them
                // apart. The BACnetTag values below repeat these indices.
                AddField("Percent", (uint)EnumChoice.Percent, BACnet_Unsigned.AsnType);
                AddField("Level", (uint)EnumChoice.Level, BACnet_Unsigned.AsnType);
                AddField("Amount", (uint)EnumChoice.Amount, BACnet_Real.AsnType);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ShedLevel(this);
            }
        }
        #endregion

        #region EnumChoice 

        public enum EnumChoice : uint
        {
            Percent,    // CONTEXT [0] Unsigned
            Level,  // CONTEXT [1] Unsigned
            Amount, // CONTEXT [2] REAL
        }
        #endregion

        #region Constructor

        public readonly static TypeASN1 AsnType = new TypeASN1("BACnetShedLevel");

        public BACnet_ShedLevel() : this(AsnType) { }

        //Overidable constructor
        protected BACnet_ShedLevel(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Methods

        /// <summary>
        /// These are explicit casts: a stored object of another type throws InvalidCastException,
        /// and null stays null.
        /// </summary>
        public BACnet_Real GetBACnetAmount() { return (BACnet_Real)GetIndexValue(EnumChoice.Amount); }
        public BACnet_Unsigned GetBACnetLevel() { return (BACnet_Unsigned)GetIndexValue(EnumChoice.Level); }
        public BACnet_Unsigned GetBACnetPercent() { return (BACnet_Unsigned)GetIndexValue(EnumChoice.Percent); }
        /// <summary>
        /// Casting through uint and then int turns Amount into index 2.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex) { return InternalGetSetIndexValue((int)(uint)aIndex, false); }
        /// <summary>
        /// Two overloads share this name. With no argument it returns the Amount object from the
        /// true-flag lookup; with an argument it writes that value.
        /// </summary>
        public BACnet_Real SetBACnetAmount() { return (BACnet_Real)SetIndexValue(EnumChoice.Amount); }
        public void SetBACnetAmount(Object aValue) { SetIndexValue(EnumChoice.Amount, aValue); }
        public BACnet_Unsigned SetBACnetLevel() { return (BACnet_Unsigned)SetIndexValue(EnumChoice.Level); }
        public void SetBACnetLevel(Object aValue) { SetIndexValue(EnumChoice.Level, aValue); }
        public BACnet_Unsigned SetBACnetPercent() { return (BACnet_Unsigned)SetIndexValue(EnumChoice.Percent); }
        public void SetBACnetPercent(Object aValue) { SetIndexValue(EnumChoice.Percent, aValue); }
        public ObjectASN1 SetIndexValue(EnumChoice aIndex) { return InternalGetSetIndexValue((int)(uint)aIndex, true); }
        public void SetIndexValue(EnumChoice aIndex, Object aValue) { base.SetIndexValue((int)(uint)aIndex, aValue); }
        #endregion

        #region Display

        /// <summary>
        /// RefreshProperties.All makes the grid re-read every property after this one is set, so
        /// the other alternatives show their current state too.
        /// </summary>
        [BACnetLabel("Amount")]
        [BACnetTag(2)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Amount { get { return GetBACnetAmount(); } set { SetBACnetAmount(value); } }

        [BACnetLabel("Level")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Level { get { return GetBACnetLevel(); } set { SetBACnetLevel(value); } }

        /// <summary>
        /// Assigning a BACnet_Unsigned here resolves to the Object overload of SetBACnetPercent, so
        /// the value goes to base.SetIndexValue at index 0.
        /// </summary>
        [BACnetLabel("Percent")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned Percent { get { return GetBACnetPercent(); } set { SetBACnetPercent(value); } }

        #endregion
    }
}
