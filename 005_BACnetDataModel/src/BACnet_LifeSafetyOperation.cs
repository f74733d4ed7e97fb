using System;
using BACnetLogger;


namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_Enumerated Type
    /// Values: 
    ///     <para>0: none = none</para>
    ///     <para>1: silence = silence</para>
    ///     <para>2: silence-audible = silence-audible</para>
    ///     <para>3: silence-visual = silence-visual</para>
    ///     <para>4: reset = reset</para>
    ///     <para>5: reset-alarm = reset-alarm</para>
    ///     <para>6: reset-fault = reset-fault</para>
    ///     <para>7: unsilence = unsilence</para>
    ///     <para>8: unsilence-audible = unsilence-audible</para>
    ///     <para>9: unsilence-visual = unsilence-visual</para>
    /// </summary>
    public class BACnet_LifeSafetyOperation : BACnet_Enumerated  // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.5_Enumerated_Type.htm
    {
        /// <summary>
        /// Shared descriptor that holds the name-to-number table registered below.
        /// </summary>
        public static readonly BACnet_LifeSafetyOperation.TypeASN1 AsnType = new TypeASN1("BACnetLifeSafetyOperation");

        #region + Enum Choices
        /// <summary>
        /// Members must keep the same numbers as the AddValue calls, because GetEnumValue converts
        /// the raw number directly.
        /// </summary>
        public enum EnumChoice : uint
        {
            None = 0, // index value for none
            Silence = 1, // index value for silence
            SilenceAudible = 2, // index value for silence-audible
            SilenceVisual = 3, // index value for silence-visual
            Reset = 4, // index value for reset
            ResetAlarm = 5, // index value for reset-alarm
            ResetFault = 6, // index value for reset-fault
            Unsilence = 7, // index value for unsilence
            UnsilenceAudible = 8, // index value for unsilence-audible
            UnsilenceVisual = 9, // index value for unsilence-visual
        }
        #endregion

        #region + ASN1 Type Class

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(
                string aClassName )
                : base( aClassName )
            {
                // Each name and number pair must match the EnumChoice member of the same value.
                AddValue( "none", 0 );  // [0]
                AddValue( "silence", 1 );   // [1]
                AddValue( "silence-audible", 2 );   // [2]
                AddValue( "silence-visual", 3 ); // [3]
                AddValue( "reset", 4 ); // [4]
                AddValue( "reset-alarm", 5 );   // [5]
                AddValue( "reset-fault", 6 );   // [6]
                AddValue( "unsilence", 7 ); // [7]
                AddValue( "unsilence-audible", 8 ); // [8]
                AddValue( "unsilence-visual", 9 );  // [9]
            }
            
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyOperation( this );
            }
        }
        #endregion

        #region + Constructors

        public BACnet_LifeSafetyOperation()
            : this( AsnType )
        {
        }

        /// <summary>
        /// Sends the argument through the overridden SetValue, so an EnumChoice can be passed in
        /// directly.
        /// </summary>
        public BACnet_LifeSafetyOperation(
            object aObject )
            : this()
        {
            SetValue( aObject );
        }

        protected BACnet_LifeSafetyOperation(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion

        /// <summary>
        /// Returns null when no number is held. Any other number is cast without a range check, so
        /// 12 comes back as (EnumChoice)12.
        /// </summary>
        public BACnet_LifeSafetyOperation.EnumChoice? GetEnumValue()
        {
            uint? tmpValue = GetUInt32Value();

            return ( tmpValue == null ) ? null : (BACnet_LifeSafetyOperation.EnumChoice?)(uint)tmpValue;
        }

        public override void SetValue(
            object aObject )
        {
            // An EnumChoice is turned into its uint value first, for example ResetFault becomes 6.
            if ( aObject is BACnet_LifeSafetyOperation.EnumChoice )
            {
                BACnet_LifeSafetyOperation.EnumChoice tEnumValue = (BACnet_LifeSafetyOperation.EnumChoice)aObject;
                // The recursive call takes the else branch, because a boxed uint is not an
                // EnumChoice.
                SetValue( (object)(uint)tEnumValue );
            }
            else
            {
                base.SetValue( aObject );
            }
        }
    }
}
