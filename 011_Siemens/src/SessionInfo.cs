/*
 * Mutable value type grouping a session's address, label, mode, enabled flag and two
 * property-write lists; assignment copies the struct but shares the lists.
 */
using System.Collections.Generic;

/// <summary>
/// Information of a session
/// </summary>
internal struct SessionInfo
{
	public string Address { get; set; }

	public string Label { get; set; }

	public IList<PropertyWriteArguments> Entries { get; set; }

	public IList<PropertyWriteArguments> Alternatives { get; set; }

	public AddressInfo Mode { get; set; }

	public bool IsEnabled { get; set; }
}
