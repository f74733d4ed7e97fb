/*
 * Wraps a BACnet_CreateObjectError in an exception so a create-object failure can be thrown and
 * its error value retrieved.
 */
using System;

namespace BACnetDataModel
{
  public class ThrowableCreateObjectError : Exception
  {
    private readonly BACnet_CreateObjectError createObjectError;

    public ThrowableCreateObjectError(BACnet_CreateObjectError aCreateObjectError)
    {
      createObjectError = aCreateObjectError;
    }

    public BACnet_CreateObjectError GetBacnetCreateObjectError()
    {
      return createObjectError;
    }
  }
}
