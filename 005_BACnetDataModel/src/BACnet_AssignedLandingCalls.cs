/*
 * Describes an assigned landing calls record as a Sequence with a single field, LandingCalls, at
 * number 0, holding a BACnet_AssignedLandingCallsLandingCalls list. The descriptor registers that
 * field with AddField. The typed property and its getter and setter go through the EnumChoice
 * overloads of GetIndexValue and SetIndexValue, which convert the enum to int for
 * InternalGetIndexValue.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace  BACnetDataModel  
{ 
    public  class BACnet_AssignedLandingCalls : Sequence
    {
        #region ' Contructors '

        public BACnet_AssignedLandingCalls()
            : this(AsnType)
        {
        }

        protected BACnet_AssignedLandingCalls(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        #region index 0 Methods

   		public BACnet_AssignedLandingCallsLandingCalls GetBACnetLandingCalls()
        {
            return (BACnet_AssignedLandingCallsLandingCalls)GetIndexValue(EnumChoice.LandingCalls);
        }

        #endregion

        /// <summary>
        /// Turns the enum into its int number (LandingCalls gives 0) and fetches that field.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        #region index 0 Methods

        /// <summary>
        /// RefreshProperties.All makes a property grid requery all properties after this one is
        /// set.
        /// </summary>
        [BACnetLabelAttribute("LandingCalls")]
        [BACnetTagAttribute(0)]
    	[PropertyOrder(0)]
        [Description("BACnet Type = BACnet_AssignedLandingCallsLandingCalls")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_AssignedLandingCallsLandingCalls LandingCalls
        {
            get
            {
                return GetBACnetLandingCalls();
            }
            set
            {
                SetBACnetLandingCalls(value);
            }
        }
        public void SetBACnetLandingCalls(object aValue)
        {
            SetIndexValue(EnumChoice.LandingCalls, aValue);
        }

        #endregion

        /// <summary>
        /// Does not replace the field object: it fetches the existing one and calls its SetValue,
        /// so that field's own SetValue decides how aValue is taken.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        /// <summary>
        /// These numbers match the AddField and BACnetTag numbers.
        /// </summary>
        public enum EnumChoice: uint
        {
            LandingCalls = 0,
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAssignedLandingCalls");

        #region ' TypeASN.1 class '

        public class TypeASN1 : Sequence.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                AddField("LandingCalls", 0, BACnet_AssignedLandingCallsLandingCalls.AsnType, false);
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AssignedLandingCalls(this);
            }

            #endregion
        }

        #endregion
    }
}
