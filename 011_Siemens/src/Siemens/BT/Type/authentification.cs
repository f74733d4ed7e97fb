/*
 * Declares int-backed enums for write priorities, configuration commands, terminal types,
 * application kinds, session states and authentication states. Both imported namespaces declare an
 * AuthenticationState, so an unqualified use of that name inside Siemens.BT.Type would be
 * ambiguous.
 */
using Siemens.BT.authentication;
using Siemens.BT.authenticationBasic;
namespace Siemens.BT.Type
{
    /// <summary>
    /// Members run from 1 to 16 with no zero, so default(Write_Priority) is 0, which is not a named
    /// member.
    /// </summary>
    internal enum Write_Priority : int
    {
        BA_PRIO_MANUAL_LIFE_SAFETY          = 1,
        BA_PRIO_MANUAL_AUTOMATIC_LIFE_SAFETY= 2,
        BA_PRIO_AVAILABLE3                  = 3,
        BA_PRIO_AVAILABLE4                  = 4,
        BA_PRIO_CRITICAL_EQUIPT_CTRL        = 5,
        BA_PRIO_MIN_ON_OFF                  = 6,
        BA_PRIO_AVAILABLE7                  = 7,
        BA_PRIO_MANUAL_OPERATOR             = 8,
        BA_PRIO_AVAILABLE9                  = 9,
        BA_PRIO_AVAILABLE10                 = 10,
        BA_PRIO_AVAILABLE11                 = 11,
        BA_PRIO_AVAILABLE12                 = 12,
        BA_PRIO_AVAILABLE13                 = 13,
        BA_PRIO_AVAILABLE14                 = 14,
        BA_PRIO_AVAILABLE15                 = 15,
        BA_PRIO_AVAILABLE16                 = 16
    }
}


namespace Siemens.BT.configureandload
{
    /// <summary>
    /// Numbering starts at 1, so a default CommandType is the unnamed value 0.
    /// </summary>
    internal enum CommandType : int
    {
        CMD_ADD_ELEMENTS         = 1,
        CMD_REMOVE_ELEMENTS      = 2,
        CMD_REARRANGE_ELEMENTS   = 3
    }

    internal enum TermType : int
    {
        SSH      = 0,
        CONSOLE  = 1
    }
}


namespace Siemens.BT.device
{
    internal enum ApplicationType : int
    {
        /* do not change these values! */
        APP_APPLICATION     = 0,
        APP_DEVICE          = 1,
        APP_HARDWARE        = 2,
        APP_SSA             = 3,
        APP_WEBTP           = 4,
        APP_DAILY_OPERATION = 5,
        APP_ASSIGNED_DEVICES= 6,
        APP_SETTINGS        = 7,
        APP_GLOBAL          = 8,

        /* use these values internal OS only*/
        APP_DEFAULT         = 20,
        APP_RUT             = 21
    }

    /// <summary>
    /// SessionState uses the same numbers 0 to 3 as the first four AuthenticationState members, but
    /// converting between them needs an explicit cast.
    /// </summary>
    internal enum SessionState : int
    {
        INVALID = 0,
        VALID = 1,
        EXPIRING = 2,
        RENEWED = 3
    }
}


namespace Siemens.BT.authentication
{
    internal enum AuthenticationState : int
    {
        INVALID = 0,
        VALID = 1,
        EXPIRING = 2,
        RENEWED = 3,
        PWCHANGEREQUIRED = 4
    }

    internal enum PasswordType : int
    {
        PW_PLAIN = 0,
        PW_BASE64 = 1
    }
}


namespace Siemens.BT.authenticationBasic
{
    /// <summary>
    /// Numbers match Siemens.BT.authentication.AuthenticationState one to one, so a cast through
    /// int maps, for example, PWCHANGEREQUIRED (4) to AUTHSTAT_PWCHANGEREQUIRED.
    /// </summary>
    internal enum AuthenticationState : int
    {
        AUTHSTAT_INVALID          = 0,
        AUTHSTAT_VALID            = 1,
        AUTHSTAT_EXPIRING         = 2,
        AUTHSTAT_RENEWED          = 3,
        AUTHSTAT_PWCHANGEREQUIRED = 4
    }
}
