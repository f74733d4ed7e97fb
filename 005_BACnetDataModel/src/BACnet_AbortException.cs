using System;

namespace BACnetDataModel
{
    /// <summary>
    /// This exception is launch each time that a BACnet Abort is generated.
    /// </summary>
    public class BACnet_AbortException : Exception
    {
        #region<< Members >>
        /// <summary>
        /// Always set by the constructors; the one-argument constructor uses Other.
        /// </summary>
        protected BACnet_AbortReason AbortReason;
        #endregion

        #region<< Constructors >>
        /// <summary>
        /// Creates a new BACnet_AbortException.
        /// </summary>
        /// <param name="message">Message.</param>
        public BACnet_AbortException(string message)
            : this(BACnet_AbortReason.EnumChoice.Other, message)
        {
        }

        /// <summary>
        /// Creates a new BACnet_AbortException.
        /// </summary>
        /// <param name="aAbortReason">Reason of the Abort.</param>
        /// <param name="aMessage">Message.</param>
        public BACnet_AbortException(BACnet_AbortReason.EnumChoice aAbortReason, string aMessage)
            : base(aMessage)
        {
            AbortReason = new BACnet_AbortReason(aAbortReason);
        }
        #endregion

        #region<< Static >>
        /// <summary>
        /// Save memory.
        /// </summary>
        /// <param name="aMessage">Message.</param>
        /// <returns>
        /// BACnet_AbortException.</returns>
        public static BACnet_AbortException NewAbortBufferOverflowException(string aMessage)
        {
            // Each factory fixes one abort reason so callers need not build the enum value
            // themselves.
            return new BACnet_AbortException(BACnet_AbortReason.EnumChoice.BufferOverflow, aMessage);
        }

        /// <summary>
        /// Save memory.
        /// </summary>
        /// <param name="aMessage">Message.</param>
        /// <returns>
        /// BACnet_AbortException.</returns>
        public static BACnet_AbortException NewAbortInvalidApduInThisStateException(string aMessage)
        {
            return new BACnet_AbortException(BACnet_AbortReason.EnumChoice.InvalidApduInThisState, aMessage);
        }

        /// <summary>
        /// Save memory.
        /// </summary>
        /// <param name="aMessage">Message.</param>
        /// <returns>
        /// BACnet_AbortException.</returns>
        public static BACnet_AbortException NewAbortOtherException(string aMessage)
        {
            return new BACnet_AbortException(BACnet_AbortReason.EnumChoice.Other, aMessage);
        }

        /// <summary>
        /// Save memory.
        /// </summary>
        /// <param name="aMessage">Message.</param>
        /// <returns>
        /// BACnet_AbortException.</returns>
        public static BACnet_AbortException NewAbortPreemptedByHigherPriorityTaskException(string aMessage)
        {
            return new BACnet_AbortException(BACnet_AbortReason.EnumChoice.PreemptedByHigherPriorityTask, aMessage);
        }

        /// <summary>
        /// Save memory.
        /// </summary>
        /// <param name="aMessage">"segmentation-not-supported".</param>
        /// <returns>
        /// BACnet_AbortException.</returns>
        public static BACnet_AbortException NewAbortSegmentationNotSupportedException(string aMessage)
        {
            return new BACnet_AbortException(BACnet_AbortReason.EnumChoice.SegmentationNotSupported, aMessage);
        }
        #endregion

        #region<< Public Methods >>
        /// <summary>
        /// Gets the AbortReason.
        /// </summary>
        /// <returns>
        /// AbortReason.</returns>
        public BACnet_AbortReason GetAbortReason()
        {
            // Returns the reason object created in the constructor.
            return AbortReason;
        }
        #endregion
    }
}
