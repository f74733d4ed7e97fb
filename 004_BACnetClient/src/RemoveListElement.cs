/*
 * Declares three callback signatures taking a source object and EventArgs;
 * ClientGetEventInformation passes an object array as the source.
 */
using System;

namespace BACnet.Client
{
	public delegate void AddListElementAckDelegate(Object aSource, EventArgs aEventArgs);

	public delegate void GetEventInformationAckDelegate(Object aSource, EventArgs aEventArgs);

	public delegate void RemoveListElementAckDelegate(Object aSource, EventArgs aEventArgs);
}
