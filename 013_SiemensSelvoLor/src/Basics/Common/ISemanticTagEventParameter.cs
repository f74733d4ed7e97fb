/*
 * Describes event and fault parameters as nested interfaces: an event value holds a
 * change-of-state with a time delay and a list of property states, each an unsigned value; a fault
 * value holds such a list directly.
 */
using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Common
{
    public interface ISemanticTagBACnetPropertyStates
    {
        uint BACnetUnsignedValue { get; set; }
    }

    public interface ISemanticTagChangeOfState
    {
        uint TimeDelay { get; set; }
        IList<ISemanticTagBACnetPropertyStates> ListOfValues { get; set; }
    }

    public interface ISemanticTagEventParameterValue
    {
        ISemanticTagChangeOfState ChangeOfState { get; set; }
    }

    public interface ISemanticTagFaultParameterValue
    {
        IList<ISemanticTagBACnetPropertyStates> ListOfBACnetPropertyStates { get; set; }
    }
}
