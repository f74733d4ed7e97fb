/*
 * TemplateAndInstance (3) numerically equals Template (1) | Instance (2).
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
	public enum EBAProperty_ConfigVariability : uint
	{
		None,
		Template,
		Instance,
		TemplateAndInstance,
		AnyOrDummyValue = 65535
	};
}
