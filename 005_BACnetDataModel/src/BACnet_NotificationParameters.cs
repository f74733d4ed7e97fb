using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// Generated from ASN.1
    /// Notification-Parameters ::= CHOICE {
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-bitstring [0] IMPLICIT SEQUENCE {
    ///    -- referenced-bitstring [0] BIT STRING,
    ///    -- status-flags [1] Status-Flags,
    ///    -- referenced-flags [2] BIT STRING
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-state [1] IMPLICIT SEQUENCE {
    ///    -- new-state [0] BACnetPropertyStates,
    ///    -- status-flags [1] Status-Flags
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-value [2] IMPLICIT SEQUENCE {
    ///    -- new-value [0] CHOICE {
    ///       -- changed-bits [0] IMPLICIT SEQUENCE {
    ///          -- referenced-bitstring [0] BIT STRING,
    ///          -- status-flags [1] Status-Flags
    ///       -- },
    ///       -- changed-value [1] Real,
    ///       -- changed-int [2] INTEGER (-2147483648..2147483647)
    ///    -- },
    ///    -- status-flags [1] Status-Flags
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- command-failure [3] IMPLICIT SEQUENCE {
    ///    -- command-value [0] BACnetLIFTCarAssignedDirection,    Use open type
    ///    -- status-flags [1] Status-Flags,
    ///    -- feedback-value [2] BACnetLIFTCarAssignedDirection    Use open type
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- floating-limit [4] IMPLICIT SEQUENCE {
    ///    -- reference-value [0] Real,
    ///    -- status-flags [1] Status-Flags,
    ///    -- setpoint-value [2] Real,
    ///    -- error-limit [3] Real
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- out-of-range [5] IMPLICIT SEQUENCE {
    ///    -- exceeding-value [0] Real,
    ///    -- status-flags [1] Status-Flags,
    ///    -- deadband [2] Real,
    ///    -- exceeded-limit [3] Real
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- complex-event-type [6] IMPLICIT SEQUENCE OF EventValues,
    /// --
    /// -- any [7] IMPLICIT can no longer be used. Any unrecognized type will use tag [7].
    /// --
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-life-safety [8] IMPLICIT SEQUENCE {
    ///    -- new-state [0] BACnetLifeSafetyState,
    ///    -- new-mode [1] BACnetLifeSafetyMode,
    ///    -- status-flags [2] Status-Flags,
    ///    -- operation-expected [3] BACnetLifeSafetyOperation
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- extended [9] IMPLICIT SEQUENCE {
    ///    -- vendor-id [0] Unsigned16,
    ///    -- extended-event-type [1] Unsigned32,
    ///    -- parameters [2] SEQUENCE OF BACnetPropertyValue
    /// -- },  --use Unsigned16 for vendor Id so that no encoding type violation will be introduced
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- buffer-ready [10] IMPLICIT SEQUENCE {
    ///    -- buffer-property [0] BACnetDeviceObjectPropertyReference,
    ///    -- previous-notification [1] Unsigned32,    -- the previous count
    ///    -- current-notification [2] Unsigned32      -- the current absolute count
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- unsigned-range [11] IMPLICIT SEQUENCE {
    ///    -- exceeding-value [0] Unsigned,
    ///    -- status-flags [1] Status-Flags,
    ///    -- exceeded-limit [2] Unsigned
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// --[12] Reserved
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- access-event [13] IMPLICIT SEQUENCE {
    ///    -- access-event [0] BACnetAccessEvent,
    ///    -- status-flags [1] Status-Flags,
    ///    -- access-event-tag [2] Unsigned32,
    ///    -- access-event-time [3] BACnetTimeStamp,
    ///    -- access-credential [4] BACnetDeviceObjectReference OPTIONAL,
    ///    -- authentication-factor [5] BACnetAuthenticationFactor OPTIONAL -- Extensions for Addendum 2010-aa
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- double-out-of-range [14] IMPLICIT SEQUENCE {
    ///    -- exceeding-value [0] Double,
    ///    -- status-flags [1] Status-Flags,
    ///    -- deadband [2] Double,
    ///    -- exceeded-limit [3] Double
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- signed-out-of-range [15] IMPLICIT SEQUENCE {
    ///    -- exceeding-value [0] INTEGER (-2147483648..2147483647),
    ///    -- status-flags [1] Status-Flags,
    ///    -- deadband [2] Unsigned,
    ///    -- exceeded-limit [3] INTEGER (-2147483648..2147483647)
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- unsigned-out-of-range [16] IMPLICIT SEQUENCE {
    ///    -- exceeding-value [0] Unsigned,
    ///    -- status-flags [1] Status-Flags,
    ///    -- deadband [2] Unsigned,
    ///    -- exceeded-limit [3] Unsigned
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-characterstring [17] IMPLICIT SEQUENCE {
    ///    -- changed-value [0] CharacterString,
    ///    -- status-flags [1] Status-Flags
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-status-flags [18] IMPLICIT SEQUENCE {
    ///    -- present-value [0] BACnetPropertyStates,
    ///    -- referenced-flags [1] Status-Flags
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-reliability [19] IMPLICIT SEQUENCE {
    ///    -- reliability [0] BACnetReliability,
    ///    -- status-flags [1] Status-Flags,
    ///    -- property-values [2] SEQUENCE OF BACnetPropertyValue
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// --[20] Reserved
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-discrete-value [21] IMPLICIT SEQUENCE {
    ///    -- new-value [0] BACnetPropertyValue,
    ///    -- status-flags [1] Status-Flags
    /// -- },
    /// --NOTE THESE WILL HAVE CONTEXT TAGS CORRESPONDING TO THE CHOICE NUMBER, NOT
    /// --THE ACTUAL TYPE OF THE data.
    /// -- change-of-timer [22] IMPLICIT SEQUENCE {
    ///    -- new-state [0] BACnetTimerState,
    ///    -- status-flags [1] Status-Flags,
    ///    -- update-time [2] BACnetTimeStamp,
    ///    -- last-state-change [3] BACnetTimerTransition OPTIONAL
    /// -- }
    /// --}
    /// </summary>    
    public class BACnet_NotificationParameters : Choice
    {
        /// <summary>
        /// The values are positions in the field list, not protocol tags. They match the order of
        /// the AddField calls in TypeASN1. Tags 7, 12 and 20 have no field, so from
        /// ChangeOfLifeSafety on each value is lower than its tag. For example, ChangeOfLifeSafety
        /// is position 7 but tag 8, and AccessEvent is position 11 but tag 13. Adding, removing or
        /// reordering a field shifts the positions, so this enum must be changed in step with it.
        /// </summary>
        public enum EnumChoice : uint
        {
            ChangeOfBitstring = 0,
            ChangeOfState = 1,
            ChangeOfValue = 2,
            CommandFailure = 3,
            FloatingLimit = 4,
            OutOfRange = 5,
            ComplexEventType = 6,
            /// <summary>
            /// Position 7 holds tag 8. Tag 7 (any) is not registered, so there is no member for it.
            /// </summary>
            ChangeOfLifeSafety = 7,
            Extended = 8,
            BufferReady = 9,
            UnsignedRange = 10,
            /// <summary>
            /// Position 11 holds tag 13, because tag 12 is reserved and skipped.
            /// </summary>
            AccessEvent = 11,
            DoubleOutOfRange = 12,
            SignedOutOfRange = 13,
            UnsignedOutOfRange = 14,
            ChangeOfCharacterstring = 15,
            ChangeOfStatusFlags = 16,
            ChangeOfReliability = 17,
            /// <summary>
            /// This is the last position, 19, which holds tag 22. Twenty members cover tags 0 to 22
            /// less the three unused tags.
            /// </summary>
            ChangeOfDiscreteValue = 18,
            ChangeOfTimer = 19,
        };

        /// <summary>
        /// The public constructor always uses the shared AsnType, so all alternatives are available
        /// to it.
        /// </summary>
        public BACnet_NotificationParameters() : this(AsnType)
        {
        }

        /// <summary>
        /// This constructor takes the descriptor given by TypeASN1.NewObjectASN1.
        /// </summary>
        protected BACnet_NotificationParameters(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        /// <summary>
        /// The BACnetTag values on these properties are protocol tags, not EnumChoice positions.
        /// They must match the tag passed to AddField for the same name. RefreshProperties.All is
        /// there because setting one alternative can change what the others return.
        /// </summary>
        [BACnetLabel("ChangeOfBitstring")]
        [BACnetTag(0u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfBitstring")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfBitstring ChangeOfBitstring
        {
            get
            {
                return GetBACnetChangeOfBitstring();
            }
            set
            {
                SetBACnetChangeOfBitstring(value);
            }
        }

        [BACnetLabel("ChangeOfState")]
        [BACnetTag(1u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfState")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfState ChangeOfState
        {
            get
            {
                return GetBACnetChangeOfState();
            }
            set
            {
                SetBACnetChangeOfState(value);
            }
        }

        [BACnetLabel("ChangeOfValue")]
        [BACnetTag(2u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfValue")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfValue ChangeOfValue
        {
            get
            {
                return GetBACnetChangeOfValue();
            }
            set
            {
                SetBACnetChangeOfValue(value);
            }
        }

        [BACnetLabel("CommandFailure")]
        [BACnetTag(3u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersCommandFailure")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersCommandFailure CommandFailure
        {
            get
            {
                return GetBACnetCommandFailure();
            }
            set
            {
                SetBACnetCommandFailure(value);
            }
        }

        [BACnetLabel("FloatingLimit")]
        [BACnetTag(4u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersFloatingLimit")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersFloatingLimit FloatingLimit
        {
            get
            {
                return GetBACnetFloatingLimit();
            }
            set
            {
                SetBACnetFloatingLimit(value);
            }
        }

        [BACnetLabel("OutOfRange")]
        [BACnetTag(5u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersOutOfRange")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersOutOfRange OutOfRange
        {
            get
            {
                return GetBACnetOutOfRange();
            }
            set
            {
                SetBACnetOutOfRange(value);
            }
        }

        [BACnetLabel("ComplexEventType")]
        [BACnetTag(6u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersComplexEventType")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersComplexEventType ComplexEventType
        {
            get
            {
                return GetBACnetComplexEventType();
            }
            set
            {
                SetBACnetComplexEventType(value);
            }
        }

        /// <summary>
        /// The tag is 8 while EnumChoice.ChangeOfLifeSafety is 7. The gap is expected, so neither
        /// should be "corrected" to match the other.
        /// </summary>
        [BACnetLabel("ChangeOfLifeSafety")]
        [BACnetTag(8u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfLifeSafety")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfLifeSafety ChangeOfLifeSafety
        {
            get
            {
                return GetBACnetChangeOfLifeSafety();
            }
            set
            {
                SetBACnetChangeOfLifeSafety(value);
            }
        }

        [BACnetLabel("Extended")]
        [BACnetTag(9u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersExtended")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersExtended Extended
        {
            get
            {
                return GetBACnetExtended();
            }
            set
            {
                SetBACnetExtended(value);
            }
        }

        [BACnetLabel("BufferReady")]
        [BACnetTag(10u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersBufferReady")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersBufferReady BufferReady
        {
            get
            {
                return GetBACnetBufferReady();
            }
            set
            {
                SetBACnetBufferReady(value);
            }
        }

        [BACnetLabel("UnsignedRange")]
        [BACnetTag(11u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersUnsignedRange")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersUnsignedRange UnsignedRange
        {
            get
            {
                return GetBACnetUnsignedRange();
            }
            set
            {
                SetBACnetUnsignedRange(value);
            }
        }

        /// <summary>
        /// The tag is 13 while the position is 11, because tags 7 and 12 are skipped.
        /// </summary>
        [BACnetLabel("AccessEvent")]
        [BACnetTag(13u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersAccessEvent")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersAccessEvent AccessEvent
        {
            get
            {
                return GetBACnetAccessEvent();
            }
            set
            {
                SetBACnetAccessEvent(value);
            }
        }

        [BACnetLabel("DoubleOutOfRange")]
        [BACnetTag(14u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersDoubleOutOfRange")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersDoubleOutOfRange DoubleOutOfRange
        {
            get
            {
                return GetBACnetDoubleOutOfRange();
            }
            set
            {
                SetBACnetDoubleOutOfRange(value);
            }
        }

        [BACnetLabel("SignedOutOfRange")]
        [BACnetTag(15u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersSignedOutOfRange")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersSignedOutOfRange SignedOutOfRange
        {
            get
            {
                return GetBACnetSignedOutOfRange();
            }
            set
            {
                SetBACnetSignedOutOfRange(value);
            }
        }

        [BACnetLabel("UnsignedOutOfRange")]
        [BACnetTag(16u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersUnsignedOutOfRange")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersUnsignedOutOfRange UnsignedOutOfRange
        {
            get
            {
                return GetBACnetUnsignedOutOfRange();
            }
            set
            {
                SetBACnetUnsignedOutOfRange(value);
            }
        }

        [BACnetLabel("ChangeOfCharacterstring")]
        [BACnetTag(17u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfCharacterstring")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfCharacterstring ChangeOfCharacterstring
        {
            get
            {
                return GetBACnetChangeOfCharacterstring();
            }
            set
            {
                SetBACnetChangeOfCharacterstring(value);
            }
        }

        [BACnetLabel("ChangeOfStatusFlags")]
        [BACnetTag(18u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfStatusFlags")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfStatusFlags ChangeOfStatusFlags
        {
            get
            {
                return GetBACnetChangeOfStatusFlags();
            }
            set
            {
                SetBACnetChangeOfStatusFlags(value);
            }
        }

        [BACnetLabel("ChangeOfReliability")]
        [BACnetTag(19u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfReliability")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfReliability ChangeOfReliability
        {
            get
            {
                return GetBACnetChangeOfReliability();
            }
            set
            {
                SetBACnetChangeOfReliability(value);
            }
        }

        /// <summary>
        /// The tag is 21 while the position is 18, because tags 7, 12 and 20 are skipped.
        /// </summary>
        [BACnetLabel("ChangeOfDiscreteValue")]
        [BACnetTag(21u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfDiscreteValue")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfDiscreteValue ChangeOfDiscreteValue
        {
            get
            {
                return GetBACnetChangeOfDiscreteValue();
            }
            set
            {
                SetBACnetChangeOfDiscreteValue(value);
            }
        }

        [BACnetLabel("ChangeOfTimer")]
        [BACnetTag(22u)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotificationParametersChangeOfTimer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_NotificationParametersChangeOfTimer ChangeOfTimer
        {
            get
            {
                return GetBACnetChangeOfTimer();
            }
            set
            {
                SetBACnetChangeOfTimer(value);
            }
        }

        /// <summary>
        /// Each typed getter looks up its alternative by field position and casts the result. If
        /// the stored value is of another type, the cast throws InvalidCastException.
        /// </summary>
        public BACnet_NotificationParametersChangeOfBitstring GetBACnetChangeOfBitstring()
        {
            return (BACnet_NotificationParametersChangeOfBitstring)GetIndexValue(EnumChoice.ChangeOfBitstring);
        }

        public BACnet_NotificationParametersChangeOfState GetBACnetChangeOfState()
        {
            return (BACnet_NotificationParametersChangeOfState)GetIndexValue(EnumChoice.ChangeOfState);
        }

        public BACnet_NotificationParametersChangeOfValue GetBACnetChangeOfValue()
        {
            return (BACnet_NotificationParametersChangeOfValue)GetIndexValue(EnumChoice.ChangeOfValue);
        }

        public BACnet_NotificationParametersCommandFailure GetBACnetCommandFailure()
        {
            return (BACnet_NotificationParametersCommandFailure)GetIndexValue(EnumChoice.CommandFailure);
        }

        public BACnet_NotificationParametersFloatingLimit GetBACnetFloatingLimit()
        {
            return (BACnet_NotificationParametersFloatingLimit)GetIndexValue(EnumChoice.FloatingLimit);
        }

        public BACnet_NotificationParametersOutOfRange GetBACnetOutOfRange()
        {
            return (BACnet_NotificationParametersOutOfRange)GetIndexValue(EnumChoice.OutOfRange);
        }

        public BACnet_NotificationParametersComplexEventType GetBACnetComplexEventType()
        {
            return (BACnet_NotificationParametersComplexEventType)GetIndexValue(EnumChoice.ComplexEventType);
        }

        public BACnet_NotificationParametersChangeOfLifeSafety GetBACnetChangeOfLifeSafety()
        {
            return (BACnet_NotificationParametersChangeOfLifeSafety)GetIndexValue(EnumChoice.ChangeOfLifeSafety);
        }

        public BACnet_NotificationParametersExtended GetBACnetExtended()
        {
            return (BACnet_NotificationParametersExtended)GetIndexValue(EnumChoice.Extended);
        }

        public BACnet_NotificationParametersBufferReady GetBACnetBufferReady()
        {
            return (BACnet_NotificationParametersBufferReady)GetIndexValue(EnumChoice.BufferReady);
        }

        public BACnet_NotificationParametersUnsignedRange GetBACnetUnsignedRange()
        {
            return (BACnet_NotificationParametersUnsignedRange)GetIndexValue(EnumChoice.UnsignedRange);
        }
        /// [12] Reserved

        public BACnet_NotificationParametersAccessEvent GetBACnetAccessEvent()
        {
            return (BACnet_NotificationParametersAccessEvent)GetIndexValue(EnumChoice.AccessEvent);
        }

        public BACnet_NotificationParametersDoubleOutOfRange GetBACnetDoubleOutOfRange()
        {
            return (BACnet_NotificationParametersDoubleOutOfRange)GetIndexValue(EnumChoice.DoubleOutOfRange);
        }

        public BACnet_NotificationParametersSignedOutOfRange GetBACnetSignedOutOfRange()
        {
            return (BACnet_NotificationParametersSignedOutOfRange)GetIndexValue(EnumChoice.SignedOutOfRange);
        }

        public BACnet_NotificationParametersUnsignedOutOfRange GetBACnetUnsignedOutOfRange()
        {
            return (BACnet_NotificationParametersUnsignedOutOfRange)GetIndexValue(EnumChoice.UnsignedOutOfRange);
        }

        public BACnet_NotificationParametersChangeOfCharacterstring GetBACnetChangeOfCharacterstring()
        {
            return (BACnet_NotificationParametersChangeOfCharacterstring)GetIndexValue(EnumChoice.ChangeOfCharacterstring);
        }

        public BACnet_NotificationParametersChangeOfStatusFlags GetBACnetChangeOfStatusFlags()
        {
            return (BACnet_NotificationParametersChangeOfStatusFlags)GetIndexValue(EnumChoice.ChangeOfStatusFlags);
        }

        public BACnet_NotificationParametersChangeOfReliability GetBACnetChangeOfReliability()
        {
            return (BACnet_NotificationParametersChangeOfReliability)GetIndexValue(EnumChoice.ChangeOfReliability);
        }
        /// [20] Reserved

        public BACnet_NotificationParametersChangeOfDiscreteValue GetBACnetChangeOfDiscreteValue()
        {
            return (BACnet_NotificationParametersChangeOfDiscreteValue)GetIndexValue(EnumChoice.ChangeOfDiscreteValue);
        }

        public BACnet_NotificationParametersChangeOfTimer GetBACnetChangeOfTimer()
        {
            return (BACnet_NotificationParametersChangeOfTimer)GetIndexValue(EnumChoice.ChangeOfTimer);
        }

        /// <summary>
        /// The enum is cast to int and used as a field position. Passing false routes this through
        /// the shared get/set routine as a read.
        /// </summary>
        public ObjectASN1 GetIndexValue(BACnet_NotificationParameters.EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        /// <summary>
        /// The parameterless Set methods differ from the getters only in the flag passed to the
        /// shared routine. They return the alternative object that the base hands back, cast to its
        /// typed class.
        /// </summary>
        public BACnet_NotificationParametersChangeOfBitstring SetBACnetChangeOfBitstring()
        {
            return (BACnet_NotificationParametersChangeOfBitstring)SetIndexValue(EnumChoice.ChangeOfBitstring);            
        }

        public BACnet_NotificationParametersChangeOfState SetBACnetChangeOfState()
        {
            return (BACnet_NotificationParametersChangeOfState)SetIndexValue(EnumChoice.ChangeOfState);            
        }

        public BACnet_NotificationParametersChangeOfValue SetBACnetChangeOfValue()
        {
            return (BACnet_NotificationParametersChangeOfValue)SetIndexValue(EnumChoice.ChangeOfValue);            
        }

        public BACnet_NotificationParametersCommandFailure SetBACnetCommandFailure()
        {
            return (BACnet_NotificationParametersCommandFailure)SetIndexValue(EnumChoice.CommandFailure);            
        }

        public BACnet_NotificationParametersFloatingLimit SetBACnetFloatingLimit()
        {
            return (BACnet_NotificationParametersFloatingLimit)SetIndexValue(EnumChoice.FloatingLimit);            
        }

        public BACnet_NotificationParametersOutOfRange SetBACnetOutOfRange()
        {
            return (BACnet_NotificationParametersOutOfRange)SetIndexValue(EnumChoice.OutOfRange);            
        }

        public BACnet_NotificationParametersComplexEventType SetBACnetComplexEventType()
        {
            return (BACnet_NotificationParametersComplexEventType)SetIndexValue(EnumChoice.ComplexEventType);            
        }
        /// [7] any

        public BACnet_NotificationParametersChangeOfLifeSafety SetBACnetChangeOfLifeSafety()
        {
            return (BACnet_NotificationParametersChangeOfLifeSafety)SetIndexValue(EnumChoice.ChangeOfLifeSafety);            
        }

        public BACnet_NotificationParametersExtended SetBACnetExtended()
        {
            return (BACnet_NotificationParametersExtended)SetIndexValue(EnumChoice.Extended);            
        }

        public BACnet_NotificationParametersBufferReady SetBACnetBufferReady()
        {
            return (BACnet_NotificationParametersBufferReady)SetIndexValue(EnumChoice.BufferReady);            
        }

        public BACnet_NotificationParametersUnsignedRange SetBACnetUnsignedRange()
        {
            return (BACnet_NotificationParametersUnsignedRange)SetIndexValue(EnumChoice.UnsignedRange);            
        }
        ///[12] Reserved

        public BACnet_NotificationParametersAccessEvent SetBACnetAccessEvent()
        {
            return (BACnet_NotificationParametersAccessEvent)SetIndexValue(EnumChoice.AccessEvent);            
        }

        public BACnet_NotificationParametersDoubleOutOfRange SetBACnetDoubleOutOfRange()
        {
            return (BACnet_NotificationParametersDoubleOutOfRange)SetIndexValue(EnumChoice.DoubleOutOfRange);            
        }

        public BACnet_NotificationParametersSignedOutOfRange SetBACnetSignedOutOfRange()
        {
            return (BACnet_NotificationParametersSignedOutOfRange)SetIndexValue(EnumChoice.SignedOutOfRange);            
        }

        public BACnet_NotificationParametersUnsignedOutOfRange SetBACnetUnsignedOutOfRange()
        {
            return (BACnet_NotificationParametersUnsignedOutOfRange)SetIndexValue(EnumChoice.UnsignedOutOfRange);            
        }

        public BACnet_NotificationParametersChangeOfCharacterstring SetBACnetChangeOfCharacterstring()
        {
            return (BACnet_NotificationParametersChangeOfCharacterstring)SetIndexValue(EnumChoice.ChangeOfCharacterstring);            
        }

        public BACnet_NotificationParametersChangeOfStatusFlags SetBACnetChangeOfStatusFlags()
        {
            return (BACnet_NotificationParametersChangeOfStatusFlags)SetIndexValue(EnumChoice.ChangeOfStatusFlags);            
        }

        public BACnet_NotificationParametersChangeOfReliability SetBACnetChangeOfReliability()
        {
            return (BACnet_NotificationParametersChangeOfReliability)SetIndexValue(EnumChoice.ChangeOfReliability);            
        }
        ///[20] Reserved

        public BACnet_NotificationParametersChangeOfDiscreteValue SetBACnetChangeOfDiscreteValue()
        {
            return (BACnet_NotificationParametersChangeOfDiscreteValue)SetIndexValue(EnumChoice.ChangeOfDiscreteValue);            
        }

        public BACnet_NotificationParametersChangeOfTimer SetBACnetChangeOfTimer()
        {
            return (BACnet_NotificationParametersChangeOfTimer)SetIndexValue(EnumChoice.ChangeOfTimer);            
        }

        /// <summary>
        /// Passing true routes this through the same routine as GetIndexValue, as a set.
        /// </summary>
        public ObjectASN1 SetIndexValue(BACnet_NotificationParameters.EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        /// <summary>
        /// This forwards the enum as a field position to the base Choice setter. aValue is not
        /// type-checked here.
        /// </summary>
        public void SetIndexValue(BACnet_NotificationParameters.EnumChoice aIndex, Object aValue)
        {
            base.SetIndexValue((int)aIndex, aValue);
        }

        /// <summary>
        /// The value is taken as Object and passed through unchecked. A mismatched type would only
        /// surface later, when the typed getter casts it.
        /// </summary>
        public void SetBACnetChangeOfBitstring(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfBitstring, aValue);
        }

        public void SetBACnetChangeOfState(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfState, aValue);
        }

        public void SetBACnetChangeOfValue(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfValue, aValue);
        }

        public void SetBACnetCommandFailure(Object aValue) 
        {
            SetIndexValue(EnumChoice.CommandFailure, aValue);
        }

        public void SetBACnetFloatingLimit(Object aValue) 
        {
            SetIndexValue(EnumChoice.FloatingLimit, aValue);
        }

        public void SetBACnetOutOfRange(Object aValue) 
        {
            SetIndexValue(EnumChoice.OutOfRange, aValue);
        }

        public void SetBACnetComplexEventType(Object aValue) 
        {
            SetIndexValue(EnumChoice.ComplexEventType, aValue);
        }
        /// [7] any

        public void SetBACnetChangeOfLifeSafety(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfLifeSafety, aValue);
        }

        public void SetBACnetExtended(Object aValue) 
        {
            SetIndexValue(EnumChoice.Extended, aValue);
        }

        public void SetBACnetBufferReady(Object aValue) 
        {
            SetIndexValue(EnumChoice.BufferReady, aValue);
        }

        public void SetBACnetUnsignedRange(Object aValue) 
        {
            SetIndexValue(EnumChoice.UnsignedRange, aValue);
        }
        ///[12] Reserved

        public void SetBACnetAccessEvent(Object aValue) 
        {
            SetIndexValue(EnumChoice.AccessEvent, aValue);
        }

        public void SetBACnetDoubleOutOfRange(Object aValue) 
        {
            SetIndexValue(EnumChoice.DoubleOutOfRange, aValue);
        }

        public void SetBACnetSignedOutOfRange(Object aValue) 
        {
            SetIndexValue(EnumChoice.SignedOutOfRange, aValue);
        }

        public void SetBACnetUnsignedOutOfRange(Object aValue) 
        {
            SetIndexValue(EnumChoice.UnsignedOutOfRange, aValue);
        }

        public void SetBACnetChangeOfCharacterstring(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfCharacterstring, aValue);
        }

        public void SetBACnetChangeOfStatusFlags(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfStatusFlags, aValue);
        }

        public void SetBACnetChangeOfReliability(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfReliability, aValue);
        }
        ///[20] Reserved

        public void SetBACnetChangeOfDiscreteValue(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfDiscreteValue, aValue);
        }

        public void SetBACnetChangeOfTimer(Object aValue) 
        {
            SetIndexValue(EnumChoice.ChangeOfTimer, aValue);
        }
        /// <summary>
        /// This is the single descriptor used by the public constructor. It is a static field, so
        /// its field list is built once, when the type is initialised.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetNotificationParameters");

        /// <summary>
        /// The new modifier hides Choice.TypeASN1, so AsnType and the protected constructor refer
        /// to this derived descriptor.
        /// </summary>
        public new class TypeASN1 : Choice.TypeASN1
        {
            /// <summary>
            /// The order of the AddField calls fixes the positions used by EnumChoice. The first
            /// call is position 0, the eighth (ChangeOfLifeSafety, tag 8) is position 7, and so on.
            /// The second argument is the protocol tag, which is not the position.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName) 
            {
                // The first registered field is position 0, matching EnumChoice.ChangeOfBitstring.
                AddField("ChangeOfBitstring", 0u, BACnet_NotificationParametersChangeOfBitstring.AsnType);
                AddField("ChangeOfState", 1u, BACnet_NotificationParametersChangeOfState.AsnType);
                AddField("ChangeOfValue", 2u, BACnet_NotificationParametersChangeOfValue.AsnType);
                AddField("CommandFailure", 3u, BACnet_NotificationParametersCommandFailure.AsnType);
                AddField("FloatingLimit", 4u, BACnet_NotificationParametersFloatingLimit.AsnType);
                AddField("OutOfRange", 5u, BACnet_NotificationParametersOutOfRange.AsnType);
                AddField("ComplexEventType", 6u, BACnet_NotificationParametersComplexEventType.AsnType);
                /// [7] any
                AddField("ChangeOfLifeSafety", 8u, BACnet_NotificationParametersChangeOfLifeSafety.AsnType);
                // The skip at tag 7 happens just before this point, so from here each tag is one
                // above its position. Extended is tag 9 at position 8.
                AddField("Extended", 9u, BACnet_NotificationParametersExtended.AsnType);
                AddField("BufferReady", 10u, BACnet_NotificationParametersBufferReady.AsnType);
                AddField("UnsignedRange", 11u, BACnet_NotificationParametersUnsignedRange.AsnType);
                ///[12] Reserved
                AddField("AccessEvent", 13u, BACnet_NotificationParametersAccessEvent.AsnType);
                // After the skip at 12, each tag is two above its position. DoubleOutOfRange is
                // tag 14 at position 12.
                AddField("DoubleOutOfRange", 14u, BACnet_NotificationParametersDoubleOutOfRange.AsnType);
                AddField("SignedOutOfRange", 15u, BACnet_NotificationParametersSignedOutOfRange.AsnType);
                AddField("UnsignedOutOfRange", 16u, BACnet_NotificationParametersUnsignedOutOfRange.AsnType);
                AddField("ChangeOfCharacterstring", 17u, BACnet_NotificationParametersChangeOfCharacterstring.AsnType);
                AddField("ChangeOfStatusFlags", 18u, BACnet_NotificationParametersChangeOfStatusFlags.AsnType);
                AddField("ChangeOfReliability", 19u, BACnet_NotificationParametersChangeOfReliability.AsnType);
                ///[20] Reserved
                AddField("ChangeOfDiscreteValue", 21u, BACnet_NotificationParametersChangeOfDiscreteValue.AsnType);
                // After the skip at 20, each tag is three above its position. ChangeOfTimer is tag
                // 22 at position 19, the last.
                AddField("ChangeOfTimer", 22u, BACnet_NotificationParametersChangeOfTimer.AsnType);
            }

            /// <summary>
            /// The factory goes through the protected constructor so the new object keeps this
            /// descriptor and its field list.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NotificationParameters(this);
            }
        }


    }
}
