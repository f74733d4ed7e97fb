/*
 * Event arguments exposing changed service bundles, their source device descriptor and data
 * options as public fields.
 */
using Siemens.SelvoLor.Basics.Basics.Common;
using System;
using System.Collections.Generic;

internal sealed class DataChangedEventArgs : EventArgs
{
	public List<ServiceBundle> items;

	public DeviceDescriptor source;

	public DataOptions options;

	public DataChangedEventArgs()
	{
	}
}
