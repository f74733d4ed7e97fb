using System;
using BACnetLogger;


namespace BACnetDataModel
{
    /// <summary>
    /// BACnet_Enumerated Type
    /// Values: 
    ///     <para>0: off = off</para>
    ///     <para>1: on = on</para>
    ///     <para>2: test = test</para>
    ///     <para>3: manned = manned</para>
    ///     <para>4: unmanned = unmanned</para>
    ///     <para>5: armed = armed</para>
    ///     <para>6: disarmed = disarmed</para>
    ///     <para>7: prearmed = prearmed</para>
    ///     <para>8: slow = slow</para>
    ///     <para>9: fast = fast</para>
    ///     <para>10: disconnected = disconnected</para>
    ///     <para>11: enabled = enabled</para>
    ///     <para>12: disabled = disabled</para>
    ///     <para>13: automatic-release-disabled = automatic-release-disabled</para>
    ///     <para>14: default = default</para>
    /// </summary>
    public class BACnet_LifeSafetyMode : BACnet_Enumerated  // ../../BACnet Standard/Clause 20/20.2/20.2.1_General_Type_Definition/20.2.1.5_Enumerated_Type.htm
    {
        /// <summary>
        /// Shared descriptor that holds the name-to-number table registered below.
        /// </summary>
        public static readonly BACnet_LifeSafetyMode.TypeASN1 AsnType = new TypeASN1("BACnetLifeSafetyMode");

        #region + Enum Choices
        /// <summary>
        /// Members must keep the same numbers as the AddValue calls, because GetEnumValue converts
        /// the raw number directly.
        /// </summary>
        public enum EnumChoice : uint
        {
            Off = 0, // index value for off
            On = 1, // index value for on
            Test = 2, // index value for test
            Manned = 3, // index value for manned
            Unmanned = 4, // index value for unmanned
            Armed = 5, // index value for armed
            Disarmed = 6, // index value for disarmed
            Prearmed = 7, // index value for prearmed
            Slow = 8, // index value for slow
            Fast = 9, // index value for fast
            Disconnected = 10, // index value for disconnected
            Enabled = 11, // index value for enabled
            Disabled = 12, // index value for disabled
            AutomaticReleaseDisabled = 13, // index value for automatic-release-disabled
            Default = 14, // index value for default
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
                AddValue( "off", 0 );   // [0]
                AddValue( "on", 1 );    // [1]
                AddValue( "test", 2 );  // [2]
                AddValue( "manned", 3 );    // [3]
                AddValue( "unmanned", 4 );  // [4]
                AddValue( "armed", 5 ); // [5]
                AddValue( "disarmed", 6 );  // [6]
                AddValue( "prearmed", 7 );  // [7]
                AddValue( "slow", 8 );  // [8]
                AddValue( "fast", 9 );  // [9]
                AddValue( "disconnected", 10 ); // [10]
                AddValue( "enabled", 11 );  // [11]
                AddValue( "disabled", 12 ); // [12]
                AddValue( "automatic-release-disabled", 13 );   // [13]
                AddValue( "default", 14 );  // [14]
            }
            
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LifeSafetyMode( this );
            }
        }
        #endregion

        #region + Constructors

        public BACnet_LifeSafetyMode()
            : this( AsnType )
        {
        }

        /// <summary>
        /// Sends the argument through the overridden SetValue, so an EnumChoice can be passed in
        /// directly.
        /// </summary>
        public BACnet_LifeSafetyMode(
            object aObject )
            : this()
        {
            SetValue( aObject );
        }

        protected BACnet_LifeSafetyMode(
            TypeASN1 aTypeASN1 )
            : base( aTypeASN1 )
        {
        }
        #endregion

        /// <summary>
        /// Returns null when no number is held. Any other number is cast without a range check, so
        /// 20 comes back as (EnumChoice)20 and not as a named member.
        /// </summary>
        public BACnet_LifeSafetyMode.EnumChoice? GetEnumValue()
        {
            uint? tmpValue = GetUInt32Value();

            return ( tmpValue == null ) ? null : (BACnet_LifeSafetyMode.EnumChoice?)(uint)tmpValue;
        }

        public override void SetValue(
            object aObject )
        {
            // An EnumChoice is turned into its uint value first, for example Armed becomes 5.
            if ( aObject is BACnet_LifeSafetyMode.EnumChoice )
            {
                BACnet_LifeSafetyMode.EnumChoice tEnumValue = (BACnet_LifeSafetyMode.EnumChoice)aObject;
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
