/*
 * Describes one catalog text by string ID, number and value.
 */
namespace Siemens.SelvoLor.Basics.Interfaces
{
    public interface IText
    {
        string Id { get; }
        uint TextNumber { get; }
        string Value { get; }
    }
}
