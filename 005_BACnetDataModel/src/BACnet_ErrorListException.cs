/*
 * Pairs a BACnet_ErrorException with an index. The error is also passed to Exception as
 * InnerException, and a null message yields the framework's default text.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_ErrorListException : Exception
    {
        protected BACnet_ErrorException Error;
        protected int Index;

        public BACnet_ErrorListException(int aIndex, BACnet_ErrorException aError, string aMessage = null)
            : base(aMessage, aError)
        {
            Index = aIndex;
            Error = aError;
        }

        public int GetIndex()
        {
            return Index;
        }

        public BACnet_ErrorException GetThrowableError()
        {
            return Error;
        }
    }
}
