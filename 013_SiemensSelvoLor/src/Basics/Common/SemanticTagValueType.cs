namespace Siemens.SelvoLor.Basics.Common
{
    /// <summary>
    /// Used to describe semantic information of a BACnet Property value, currently in an specific language
    /// </summary>
    public enum SemanticTagValueType
    {
        /// <summary>
        /// Unknown is 0, so a default-initialised value reads as Unknown; the other members count
        /// up implicitly from 1 in declaration order.
        /// </summary>
        Unknown = 0,
        Null,
        Real,
        Bool,
        Enum,
        Int,
        String,
        Bitstring,
        /// <summary>
        /// From BlindIn on, members name application kinds rather than primitive types; inserting
        /// before them renumbers everything after.
        /// </summary>
        BlindIn,
        BlindOut,
        BlindOutPos,
        LightIn,
        LightOut,
        NotificationClass,
        EventParameter,
        FaultParameter,
        EventMessageTextsConfig
    }
}
