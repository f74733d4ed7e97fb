/*
 * Carries a BACnet reject reason as an exception. The public constructor wraps the chosen enum
 * value in a new BACnet_RejectReason and passes the message to Exception unchanged. Each New…
 * factory only picks the reason, and GetRejectReason hands the stored object to whoever catches
 * the exception.
 */
using System;

namespace BACnetDataModel
{
	public class BACnet_RejectException : Exception
	{
		/// <summary>
		/// Both constructors end in the second one, which replaces this null, so every instance has
		/// a reason once constructed.
		/// </summary>
		protected BACnet_RejectReason RejectReason = null;

		/// <summary>
		/// Message-only callers get reason Other. Unlike BACnet_ErrorException, the text is not
		/// wrapped or prefixed.
		/// </summary>
		public BACnet_RejectException(string message) : this(BACnet_RejectReason.EnumChoice.Other, message ) 
		  { }

		public BACnet_RejectException(BACnet_RejectReason.EnumChoice aRejectReason, string aMessage) : base( aMessage)
		{
			RejectReason = new BACnet_RejectReason(aRejectReason);
		}

		/// <summary>
		/// The factories differ only in the reason value. Each forwards the message as is, null
		/// included.
		/// </summary>
		public static BACnet_RejectException NewRejectBufferOverflowException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.BufferOverflow, 
				aMessage);
		}
		
		public static BACnet_RejectException NewRejectInconsistentParametersException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.InconsistentParameters, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectInvalidParameterDataTypeException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.InvalidParameterDataType, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectInvalidTagException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.InvalidTag, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectMissingRequiredParameterException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.MissingRequiredParameter, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectOtherException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.Other, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectParameterOutOfRangeException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.ParameterOutOfRange, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectTooManyArgumentsException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.TooManyArguments, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectUndefinedEnumerationException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.UndefinedEnumeration, 
				aMessage);
		}
		public static BACnet_RejectException NewRejectUnrecognizedServiceException(string aMessage)
		{
			return new BACnet_RejectException( 
				BACnet_RejectReason.EnumChoice.UnrecognizedService, 
				aMessage);
		}

        /// <summary>
        /// Returns the stored instance itself, so a change made through it is seen by later
        /// callers.
        /// </summary>
        public BACnet_RejectReason GetRejectReason()
        {
            return RejectReason;
        }
    }
}
