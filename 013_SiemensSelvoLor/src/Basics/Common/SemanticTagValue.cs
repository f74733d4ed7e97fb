/*
 * Plain data carriers for a tagged property value read from a device object, plus specialised
 * value shapes: a height and angle pair, notification class transitions, event message texts, and
 * change-of-state event and fault parameters. ISemanticTagValue holds the common fields, and
 * SemanticTagValue adds nothing of its own but is the base the specialised classes derive from. No
 * class validates or copies what is assigned to it, so lists and dictionaries set on these objects
 * stay shared with the caller.
 */
namespace Siemens.SelvoLor.Basics.Common
{
    using System.Collections.Generic;

    public class SemanticTagValue : ISemanticTagValue
    {
    }

    public class ISemanticTagValue
    {
        public string Tag { get; set; }

        public string ObjectName { get; set; }

        public int PropertyID { get; set; }

        public SemanticTagValueType TagValueType { get; set; }

        /// <summary>
        /// The unsigned type number and the match flag are set independently, and nothing here
        /// derives one from the other.
        /// </summary>
        public uint BACnetValueType { get; set; }

        public bool BACnetValueTypeMatchesRequest { get; set; }

        public int BACnetUnit { get; set; }

        /// <summary>
        /// Value is untyped and ValueString is a separate field, so this class does not keep the
        /// two in step.
        /// </summary>
        public object Value { get; set; }

        public string ValueString { get; set; }

        /// <summary>
        /// Maps unsigned numbers to display texts and stays null until assigned, because there is
        /// no initialiser.
        /// </summary>
        public Dictionary<uint, string> ValueTexts { get; set; }

        public bool IsPriorityArray { get; set; }

        public int DeviceInstanceNumber { get; set; }
    }

    public class SemanticTagBldsOutValue : SemanticTagValue
    {
        public double Height { get; set; }

        public double Angle { get; set; }
    }

    public class SemanticTagNotificationClassValue : SemanticTagValue
    {
        /// <summary>
        /// The three transitions are held here as unsigned numbers, while
        /// SemanticTagEventMessageTextsConfigValue holds the same three names as strings.
        /// </summary>
        public uint ToOffnormal { get; set; }

        public uint ToFault { get; set; }

        public uint ToNormal { get; set; }
    }

    public class SemanticTagEventMessageTextsConfigValue : SemanticTagValue
    {
        public string ToOffnormal { get; set; }

        public string ToFault { get; set; }

        public string ToNormal { get; set; }
    }

    public class SemanticTagChangeOfState : ISemanticTagChangeOfState
    {
        /// <summary>
        /// The explicit backing fields behave exactly like auto-properties and start at zero and
        /// null.
        /// </summary>
        uint timeDelay;

        IList<ISemanticTagBACnetPropertyStates> listOfValues;

        public uint TimeDelay
        {
            get
            {
                return this.timeDelay;
            }

            set
            {
                this.timeDelay = value;
            }
        }

        public IList<ISemanticTagBACnetPropertyStates> ListOfValues
        {
            get
            {
                return this.listOfValues;
            }

            set
            {
                this.listOfValues = value;
            }
        }
    }

    public class SemanticTagBACnetPropertyStates : ISemanticTagBACnetPropertyStates
    {
        public uint BACnetUnsignedValue { get; set; }
    }

    public class SemanticTagEventParameterValue : SemanticTagValue, ISemanticTagEventParameterValue
    {
        /// <summary>
        /// Stays null until assigned, so readers must check it before use.
        /// </summary>
        ISemanticTagChangeOfState changeOfState;

        public ISemanticTagChangeOfState ChangeOfState
        {
            get
            {
                return this.changeOfState;
            }

            set
            {
                this.changeOfState = value;
            }
        }
    }

    public class SemanticTagFaultParameterValue : SemanticTagValue, ISemanticTagFaultParameterValue
    {
        /// <summary>
        /// Null until assigned, and the list set here is the caller's own instance.
        /// </summary>
        IList<ISemanticTagBACnetPropertyStates> listOfBACnetPropertyStates;

        public IList<ISemanticTagBACnetPropertyStates> ListOfBACnetPropertyStates
        {
            get
            {
                return this.listOfBACnetPropertyStates;
            }

            set
            {
                this.listOfBACnetPropertyStates = value;
            }
        }
    }
}
