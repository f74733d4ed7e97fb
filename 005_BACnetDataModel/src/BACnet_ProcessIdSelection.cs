using System;
using System.Linq;
using System.ComponentModel;
using Newtonsoft.Json;

using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// A choice of either a process identifier or a null, placed at positions 0 and 1.
    /// </summary>
    public class BACnet_ProcessIdSelection : BACnetDataModel.Choice
    {

        /// <summary>
        /// Variable that stores all the characteristics associated with the class.
        /// </summary>
        static public readonly BACnet_ProcessIdSelection.TypeASN1 AsnType = new BACnet_ProcessIdSelection.TypeASN1("BACnetProcessIdSelection");

        /// <summary>
        /// The order of the AddField calls must match EnumChoice: ProcessIdentifier first,
        /// NullValue second.
        /// </summary>
        public class TypeASN1 : BACnetDataModel.Choice.TypeASN1
        {
            
            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // The identifier is held as BACnet_Unsigned32, and no context tag is given.
                this.AddField("ProcessIdentifier", null, BACnet_Unsigned32.AsnType);
                this.AddField("NullValue", null, BACnet_Null.AsnType);
            }
            /// <summary>
            /// Lets the base type machinery create a BACnet_ProcessIdSelection.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ProcessIdSelection(this);
            }
        }

        /// <summary>
        /// Enum that contains all the available choices.
        /// </summary>        
        public enum EnumChoice : UInt32
        {
            ProcessIdentifier = 0,
            NullValue = 1, 
        } 

        /// <summary>
        /// Publically available constructor with no parameters.
        /// </summary>
        public BACnet_ProcessIdSelection()
            : this(AsnType)
        {
        }
        /// <summary>
        /// Used by the public constructor, and by derived classes that supply their own type
        /// description.
        /// </summary>
        protected BACnet_ProcessIdSelection(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
		/// This function returns an element from the current choice.
		/// </summary>
		[BACnetLabel("NullValue")]
        [Description("BACnet Type = BACnet_Null")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Null NullValue
        {
          get { return this.GetBACnetNullValue(); }
          // The setter method is spelled SetBACnetNullValu. Anything that looks it up by name has
          // to use that spelling.
          set { this.SetBACnetNullValu(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        [BACnetLabel("ProcessIdentifier")]
        [Description("BACnet Type = BACnet_Unsigned32")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned32 ProcessIdentifier
        {
          get { return this.GetBACnetProcessIdentifier(); }
          set { this.SetBACnetProcessIdentifier(value); }
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Null GetBACnetNullValue()
        {
          return (BACnet_Null)this.GetIndexValue (EnumChoice.NullValue);
        }

        /// <summary>
        /// This function returns an element from the current choice.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Unsigned32 GetBACnetProcessIdentifier()
        {
          // Casts the element at position 0. This fails if the stored element is not a
          // BACnet_Unsigned32.
          return (BACnet_Unsigned32)this.GetIndexValue (EnumChoice.ProcessIdentifier);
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
        public BACnet_Null SetBACnetNullValu()
        {
          // Makes NullValue the current choice and returns its element.
          return (BACnet_Null)this.SetIndexValue (EnumChoice.NullValue);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetNullValu(object aValue)
        {
          this.SetIndexValue (EnumChoice.NullValue, aValue);
        }

        /// <summary>
        /// This function returns the current choice after setting it.
        /// </summary>
        /// <returns>The value to be read</returns>
        public BACnet_Unsigned32 SetBACnetProcessIdentifier()
        {
          return (BACnet_Unsigned32)this.SetIndexValue (EnumChoice.ProcessIdentifier);
        }

        /// <summary>
        /// This function sets the current choice from the inputvalue.
        /// </summary>
        /// <param name="aValue">The variable with the current value to switch the choice with</param>
        public void SetBACnetProcessIdentifier(object aValue)
        {
          this.SetIndexValue (EnumChoice.ProcessIdentifier, aValue);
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
