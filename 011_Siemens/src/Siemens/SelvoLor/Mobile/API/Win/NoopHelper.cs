/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace Siemens.SelvoLor.Mobile.API.Win
{
    internal sealed class NoopHelper
    {
    }
}
