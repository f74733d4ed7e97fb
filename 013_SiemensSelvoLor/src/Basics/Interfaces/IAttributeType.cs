/*
 * Describes one attribute entry: its BAAttributes id plus dependency, reference and target
 * details.
 */
namespace Siemens.SelvoLor.Basics.Interfaces
{
    public interface IAttributeType
    {
        BAAttributes AttributeId { get; }
        string DependencyRef { get; }
        uint ReferencedPropertyId { get; }
        string Target { get; }
    }
}
