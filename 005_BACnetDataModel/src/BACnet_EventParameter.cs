/*
 * Models the BACnet event-parameter CHOICE, a value that carries one of nineteen alternatives,
 * each backed by its own generated ASN.1 type or by BACnet_Null. The shared static AsnType
 * registers every alternative once with its name, context tag and element type, and NewObjectASN1
 * lets that descriptor build instances of this class. Each alternative is then reachable through
 * an attributed property for property grids, a typed GetBACnetX reader and two SetBACnetX methods.
 * All of these end in GetIndexValue or SetIndexValue, which hand the alternative's EnumChoice
 * number, not its tag, to the Choice base class.
 */
using System;
using BACnetLogger;
using System.ComponentModel;
namespace BACnetDataModel
{
   public class BACnet_EventParameter : Choice {
      /// <summary>
      /// Numbers each alternative by the order of its AddField call in TypeASN1, not by its context
      /// tag. The first six agree with their tags, but from ChangeOfLifeSafety on they diverge:
      /// ChangeOfLifeSafety is value 6 against tag 8, and None is 16 against tag 20. The accessors
      /// pass these numbers to the base, so this list and the AddField calls are kept in the same
      /// sequence.
      /// </summary>
      public enum EnumChoice : uint {
         ChangeOfBitstring = 0,
         ChangeOfState = 1,
         ChangeOfValue = 2,
         CommandFailure = 3,
         FloatingLimit = 4,
         OutOfRange = 5,
         ChangeOfLifeSafety = 6,
         Extended = 7,
         BufferReady = 8,
         UnsignedRange = 9,
         AccessEvent = 10,
         DoubleOutOfRange = 11,
         SignedOutOfRange = 12,
         UnsignedOutOfRange = 13,
         ChangeOfCharacterstring = 14,
         ChangeOfStatusFlags = 15,
         None = 16,
         ChangeOfDiscreteValue = 17,
         ChangeOfTimer = 18
      }
      /// <summary>
      /// Built once when the class is initialised and shared by every instance made through the
      /// public constructor; the string is the ASN.1 type name.
      /// </summary>
      public static readonly TypeASN1 AsnType = new TypeASN1 ("BACnetEventParameter");
      public class TypeASN1 : Choice.TypeASN1 {
         /// <summary>
         /// Registers the nineteen alternatives in enum order, each with a display name, its
         /// context tag and the descriptor of its element type. Tags 6, 7, 12 and 19 are not
         /// registered, so the tag sequence has gaps while the enum runs without gaps from 0 to 18.
         /// </summary>
         public TypeASN1 (string aClassName) : base (aClassName) {
            AddField ("ChangeOfBitstring", 0, BACnet_EventParameterChangeOfBitstring.AsnType);
            AddField ("ChangeOfState", 1, BACnet_EventParameterChangeOfState.AsnType);
            AddField ("ChangeOfValue", 2, BACnet_EventParameterChangeOfValue.AsnType);
            AddField ("CommandFailure", 3, BACnet_EventParameterCommandFailure.AsnType);
            AddField ("FloatingLimit", 4, BACnet_EventParameterFloatingLimit.AsnType);
            AddField ("OutOfRange", 5, BACnet_EventParameterOutOfRange.AsnType);
            AddField ("ChangeOfLifeSafety", 8, BACnet_EventParameterChangeOfLifeSafety.AsnType);
            AddField ("Extended", 9, BACnet_EventParameterExtended.AsnType);
            AddField ("BufferReady", 10, BACnet_EventParameterBufferReady.AsnType);
            AddField ("UnsignedRange", 11, BACnet_EventParameterUnsignedRange.AsnType);
            AddField ("AccessEvent", 13, BACnet_EventParameterAccessEvent.AsnType);
            AddField ("DoubleOutOfRange", 14, BACnet_EventParameterDoubleOutOfRange.AsnType);
            AddField ("SignedOutOfRange", 15, BACnet_EventParameterSignedOutOfRange.AsnType);
            AddField ("UnsignedOutOfRange", 16, BACnet_EventParameterUnsignedOutOfRange.AsnType);
            AddField ("ChangeOfCharacterstring", 17, BACnet_EventParameterChangeOfCharacterstring.AsnType);
            AddField ("ChangeOfStatusFlags", 18, BACnet_EventParameterChangeOfStatusFlags.AsnType);
            AddField ("None", 20, BACnet_Null.AsnType);
            AddField ("ChangeOfDiscreteValue", 21, BACnet_EventParameterChangeOfDiscreteValue.AsnType);
            AddField ("ChangeOfTimer", 22, BACnet_EventParameterChangeOfTimer.AsnType);
         }
         /// <summary>
         /// Factory override for the ASN.1 layer; passing this binds the new object to the
         /// descriptor instance that was asked, rather than to the static AsnType.
         /// </summary>
         public override ObjectASN1 NewObjectASN1 () {
            return new BACnet_EventParameter (this);
         }
      }
      /// <summary>
      /// Uses the shared descriptor, so a plain new BACnet_EventParameter() has all nineteen
      /// alternatives registered.
      /// </summary>
      public BACnet_EventParameter () : this (AsnType) {
      }
      /// <summary>
      /// Lets TypeASN1.NewObjectASN1 and derived classes supply their own descriptor.
      /// </summary>
      protected BACnet_EventParameter (TypeASN1 aTypeASN1) : base (aTypeASN1)
      {
      }
   /// <summary>
   /// The properties are in alphabetical order. Each one's BACnetTag repeats the tag given to
   /// AddField, while its accessors use the enum number. AccessEvent is enum 10 but tag 13.
   /// </summary>
   [BACnetLabel("AccessEvent")]
   [BACnetTag(13)]
   [Description("BACnet Type = BACnet_EventParameterAccessEvent")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterAccessEvent AccessEvent {
         get { return GetBACnetAccessEvent (); }
         set { SetBACnetAccessEvent (value); }
      }

   /// <summary>
   /// BufferReady: enum 8, tag 10. RefreshProperties.All asks a property grid to requery every
   /// property after this one is set.
   /// </summary>
   [BACnetLabel("BufferReady")]
   [BACnetTag(10)]
   [Description("BACnet Type = BACnet_EventParameterBufferReady")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterBufferReady BufferReady {
         get { return GetBACnetBufferReady (); }
         set { SetBACnetBufferReady (value); }
      }

   /// <summary>
   /// ChangeOfBitstring: enum 0 and tag 0, one of the six alternatives (0 to 5) where both numbers
   /// agree.
   /// </summary>
   [BACnetLabel("ChangeOfBitstring")]
   [BACnetTag(0)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfBitstring")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfBitstring ChangeOfBitstring {
         get { return GetBACnetChangeOfBitstring (); }
         set { SetBACnetChangeOfBitstring (value); }
      }

   /// <summary>
   /// ChangeOfCharacterstring: enum 14 against tag 17, three apart because tags 6, 7 and 12 are
   /// skipped below it.
   /// </summary>
   [BACnetLabel("ChangeOfCharacterstring")]
   [BACnetTag(17)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfCharacterstring")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfCharacterstring ChangeOfCharacterstring {
         get { return GetBACnetChangeOfCharacterstring (); }
         set { SetBACnetChangeOfCharacterstring (value); }
      }

   /// <summary>
   /// ChangeOfDiscreteValue: enum 17 against tag 21, four apart because tags 6, 7, 12 and 19 are
   /// all skipped below it.
   /// </summary>
   [BACnetLabel("ChangeOfDiscreteValue")]
   [BACnetTag(21)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfDiscreteValue")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfDiscreteValue ChangeOfDiscreteValue {
         get { return GetBACnetChangeOfDiscreteValue (); }
         set { SetBACnetChangeOfDiscreteValue (value); }
      }

   /// <summary>
   /// ChangeOfLifeSafety: the first alternative where the numbers split, enum 6 but tag 8, since
   /// tags 6 and 7 are not registered.
   /// </summary>
   [BACnetLabel("ChangeOfLifeSafety")]
   [BACnetTag(8)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfLifeSafety")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfLifeSafety ChangeOfLifeSafety {
         get { return GetBACnetChangeOfLifeSafety (); }
         set { SetBACnetChangeOfLifeSafety (value); }
      }

   /// <summary>
   /// ChangeOfState: enum 1, tag 1. The setter hands the typed value on as object to
   /// SetBACnetChangeOfState(object).
   /// </summary>
   [BACnetLabel("ChangeOfState")]
   [BACnetTag(1)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfState")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfState ChangeOfState {
         get { return GetBACnetChangeOfState (); }
         set { SetBACnetChangeOfState (value); }
      }

   /// <summary>
   /// ChangeOfStatusFlags: enum 15, tag 18. The getter's cast throws InvalidCastException if the
   /// stored object is of another type.
   /// </summary>
   [BACnetLabel("ChangeOfStatusFlags")]
   [BACnetTag(18)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfStatusFlags")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfStatusFlags ChangeOfStatusFlags {
         get { return GetBACnetChangeOfStatusFlags (); }
         set { SetBACnetChangeOfStatusFlags (value); }
      }

   /// <summary>
   /// ChangeOfTimer: the last enum value, 18, with the highest tag, 22.
   /// </summary>
   [BACnetLabel("ChangeOfTimer")]
   [BACnetTag(22)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfTimer")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfTimer ChangeOfTimer {
         get { return GetBACnetChangeOfTimer (); }
         set { SetBACnetChangeOfTimer (value); }
      }

   /// <summary>
   /// ChangeOfValue: enum 2, tag 2, read and written through EnumChoice.ChangeOfValue.
   /// </summary>
   [BACnetLabel("ChangeOfValue")]
   [BACnetTag(2)]
   [Description("BACnet Type = BACnet_EventParameterChangeOfValue")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterChangeOfValue ChangeOfValue {
         get { return GetBACnetChangeOfValue (); }
         set { SetBACnetChangeOfValue (value); }
      }

   /// <summary>
   /// CommandFailure: enum 3, tag 3, read and written through EnumChoice.CommandFailure.
   /// </summary>
   [BACnetLabel("CommandFailure")]
   [BACnetTag(3)]
   [Description("BACnet Type = BACnet_EventParameterCommandFailure")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterCommandFailure CommandFailure {
         get { return GetBACnetCommandFailure (); }
         set { SetBACnetCommandFailure (value); }
      }

   /// <summary>
   /// DoubleOutOfRange: enum 11, tag 14, three apart because of the skipped tags 6, 7 and 12.
   /// </summary>
   [BACnetLabel("DoubleOutOfRange")]
   [BACnetTag(14)]
   [Description("BACnet Type = BACnet_EventParameterDoubleOutOfRange")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterDoubleOutOfRange DoubleOutOfRange {
         get { return GetBACnetDoubleOutOfRange (); }
         set { SetBACnetDoubleOutOfRange (value); }
      }

   /// <summary>
   /// Extended: enum 7, tag 9, two apart because of the skipped tags 6 and 7.
   /// </summary>
   [BACnetLabel("Extended")]
   [BACnetTag(9)]
   [Description("BACnet Type = BACnet_EventParameterExtended")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterExtended Extended {
         get { return GetBACnetExtended (); }
         set { SetBACnetExtended (value); }
      }

   /// <summary>
   /// FloatingLimit: enum 4, tag 4, read and written through EnumChoice.FloatingLimit.
   /// </summary>
   [BACnetLabel("FloatingLimit")]
   [BACnetTag(4)]
   [Description("BACnet Type = BACnet_EventParameterFloatingLimit")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterFloatingLimit FloatingLimit {
         get { return GetBACnetFloatingLimit (); }
         set { SetBACnetFloatingLimit (value); }
      }

   /// <summary>
   /// None: the only alternative typed as BACnet_Null rather than as a dedicated event-parameter
   /// class; enum 16, tag 20.
   /// </summary>
   [BACnetLabel("None")]
   [BACnetTag(20)]
   [Description("BACnet Type = BACnet_Null")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_Null None {
         get { return GetBACnetNone (); }
         set { SetBACnetNone (value); }
      }

   /// <summary>
   /// OutOfRange: enum 5, tag 5, the last alternative whose enum number matches its tag.
   /// </summary>
   [BACnetLabel("OutOfRange")]
   [BACnetTag(5)]
   [Description("BACnet Type = BACnet_EventParameterOutOfRange")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterOutOfRange OutOfRange {
         get { return GetBACnetOutOfRange (); }
         set { SetBACnetOutOfRange (value); }
      }

   /// <summary>
   /// SignedOutOfRange: enum 12, tag 15. The number 12 here is an enum position; tag 12 belongs to
   /// no alternative.
   /// </summary>
   [BACnetLabel("SignedOutOfRange")]
   [BACnetTag(15)]
   [Description("BACnet Type = BACnet_EventParameterSignedOutOfRange")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterSignedOutOfRange SignedOutOfRange {
         get { return GetBACnetSignedOutOfRange (); }
         set { SetBACnetSignedOutOfRange (value); }
      }

   /// <summary>
   /// UnsignedOutOfRange: enum 13, tag 16, read and written through EnumChoice.UnsignedOutOfRange.
   /// </summary>
   [BACnetLabel("UnsignedOutOfRange")]
   [BACnetTag(16)]
   [Description("BACnet Type = BACnet_EventParameterUnsignedOutOfRange")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterUnsignedOutOfRange UnsignedOutOfRange {
         get { return GetBACnetUnsignedOutOfRange (); }
         set { SetBACnetUnsignedOutOfRange (value); }
      }

   /// <summary>
   /// UnsignedRange: enum 9, tag 11, two apart because of the skipped tags 6 and 7.
   /// </summary>
   [BACnetLabel("UnsignedRange")]
   [BACnetTag(11)]
   [Description("BACnet Type = BACnet_EventParameterUnsignedRange")]
   [RefreshProperties(RefreshProperties.All)]
      public BACnet_EventParameterUnsignedRange UnsignedRange {
         get { return GetBACnetUnsignedRange (); }
         set { SetBACnetUnsignedRange (value); }
      }
      /// <summary>
      /// Typed readers: each looks up its alternative by enum number through GetIndexValue and
      /// casts the result. An explicit cast lets null through but throws InvalidCastException for
      /// an object of another type.
      /// </summary>
      public BACnet_EventParameterAccessEvent GetBACnetAccessEvent () {
         return (BACnet_EventParameterAccessEvent) GetIndexValue (EnumChoice.AccessEvent);
      }

      public BACnet_EventParameterBufferReady GetBACnetBufferReady () {
         return (BACnet_EventParameterBufferReady) GetIndexValue (EnumChoice.BufferReady);
      }

      public BACnet_EventParameterChangeOfBitstring GetBACnetChangeOfBitstring () {
         return (BACnet_EventParameterChangeOfBitstring) GetIndexValue (EnumChoice.ChangeOfBitstring);
      }

      public BACnet_EventParameterChangeOfCharacterstring GetBACnetChangeOfCharacterstring () {
         return (BACnet_EventParameterChangeOfCharacterstring) GetIndexValue (EnumChoice.ChangeOfCharacterstring);
      }

      public BACnet_EventParameterChangeOfDiscreteValue GetBACnetChangeOfDiscreteValue () {
         return (BACnet_EventParameterChangeOfDiscreteValue) GetIndexValue (EnumChoice.ChangeOfDiscreteValue);
      }

      public BACnet_EventParameterChangeOfLifeSafety GetBACnetChangeOfLifeSafety () {
         return (BACnet_EventParameterChangeOfLifeSafety) GetIndexValue (EnumChoice.ChangeOfLifeSafety);
      }

      public BACnet_EventParameterChangeOfState GetBACnetChangeOfState () {
         return (BACnet_EventParameterChangeOfState) GetIndexValue (EnumChoice.ChangeOfState);
      }

      public BACnet_EventParameterChangeOfStatusFlags GetBACnetChangeOfStatusFlags () {
         return (BACnet_EventParameterChangeOfStatusFlags) GetIndexValue (EnumChoice.ChangeOfStatusFlags);
      }

      public BACnet_EventParameterChangeOfTimer GetBACnetChangeOfTimer () {
         return (BACnet_EventParameterChangeOfTimer) GetIndexValue (EnumChoice.ChangeOfTimer);
      }

      public BACnet_EventParameterChangeOfValue GetBACnetChangeOfValue () {
         return (BACnet_EventParameterChangeOfValue) GetIndexValue (EnumChoice.ChangeOfValue);
      }

      public BACnet_EventParameterCommandFailure GetBACnetCommandFailure () {
         return (BACnet_EventParameterCommandFailure) GetIndexValue (EnumChoice.CommandFailure);
      }

      public BACnet_EventParameterDoubleOutOfRange GetBACnetDoubleOutOfRange () {
         return (BACnet_EventParameterDoubleOutOfRange) GetIndexValue (EnumChoice.DoubleOutOfRange);
      }

      public BACnet_EventParameterExtended GetBACnetExtended () {
         return (BACnet_EventParameterExtended) GetIndexValue (EnumChoice.Extended);
      }

      public BACnet_EventParameterFloatingLimit GetBACnetFloatingLimit () {
         return (BACnet_EventParameterFloatingLimit) GetIndexValue (EnumChoice.FloatingLimit);
      }

      /// <summary>
      /// Reads the None alternative as BACnet_Null, matching its registration with
      /// BACnet_Null.AsnType.
      /// </summary>
      public BACnet_Null GetBACnetNone () {
         return (BACnet_Null) GetIndexValue (EnumChoice.None);
      }

      public BACnet_EventParameterOutOfRange GetBACnetOutOfRange () {
         return (BACnet_EventParameterOutOfRange) GetIndexValue (EnumChoice.OutOfRange);
      }

      public BACnet_EventParameterSignedOutOfRange GetBACnetSignedOutOfRange () {
         return (BACnet_EventParameterSignedOutOfRange) GetIndexValue (EnumChoice.SignedOutOfRange);
      }

      public BACnet_EventParameterUnsignedOutOfRange GetBACnetUnsignedOutOfRange () {
         return (BACnet_EventParameterUnsignedOutOfRange) GetIndexValue (EnumChoice.UnsignedOutOfRange);
      }

      public BACnet_EventParameterUnsignedRange GetBACnetUnsignedRange () {
         return (BACnet_EventParameterUnsignedRange) GetIndexValue (EnumChoice.UnsignedRange);
      }
      /// <summary>
      /// Read path for every typed getter: passes the enum number with false to the base's combined
      /// get/set routine, whereas SetIndexValue(EnumChoice) passes true.
      /// </summary>
      public ObjectASN1 GetIndexValue (EnumChoice aIndex) {
         return InternalGetSetIndexValue ((int)aIndex, false);
      }
      /// <summary>
      /// Set overloads come in pairs. This one takes no value and returns what the base's set path
      /// (flag true) yields for AccessEvent, cast to its type; the next one stores a given value.
      /// </summary>
      public BACnet_EventParameterAccessEvent SetBACnetAccessEvent () {
         return (BACnet_EventParameterAccessEvent) SetIndexValue (EnumChoice.AccessEvent);
      }

      /// <summary>
      /// Takes object, so the typed AccessEvent property setter and untyped callers share it; the
      /// value goes unchanged to SetIndexValue with enum 10.
      /// </summary>
      public void SetBACnetAccessEvent (object aValue) {
         SetIndexValue (EnumChoice.AccessEvent, aValue);
      }

      public BACnet_EventParameterBufferReady SetBACnetBufferReady () {
         return (BACnet_EventParameterBufferReady) SetIndexValue (EnumChoice.BufferReady);
      }

      public void SetBACnetBufferReady (object aValue) {
         SetIndexValue (EnumChoice.BufferReady, aValue);
      }

      public BACnet_EventParameterChangeOfBitstring SetBACnetChangeOfBitstring () {
         return (BACnet_EventParameterChangeOfBitstring) SetIndexValue (EnumChoice.ChangeOfBitstring);
      }

      public void SetBACnetChangeOfBitstring (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfBitstring, aValue);
      }

      public BACnet_EventParameterChangeOfCharacterstring SetBACnetChangeOfCharacterstring () {
         return (BACnet_EventParameterChangeOfCharacterstring) SetIndexValue (EnumChoice.ChangeOfCharacterstring);
      }

      public void SetBACnetChangeOfCharacterstring (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfCharacterstring, aValue);
      }

      public BACnet_EventParameterChangeOfDiscreteValue SetBACnetChangeOfDiscreteValue () {
         return (BACnet_EventParameterChangeOfDiscreteValue) SetIndexValue (EnumChoice.ChangeOfDiscreteValue);
      }

      public void SetBACnetChangeOfDiscreteValue (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfDiscreteValue, aValue);
      }

      public BACnet_EventParameterChangeOfLifeSafety SetBACnetChangeOfLifeSafety () {
         return (BACnet_EventParameterChangeOfLifeSafety) SetIndexValue (EnumChoice.ChangeOfLifeSafety);
      }

      public void SetBACnetChangeOfLifeSafety (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfLifeSafety, aValue);
      }

      public BACnet_EventParameterChangeOfState SetBACnetChangeOfState () {
         return (BACnet_EventParameterChangeOfState) SetIndexValue (EnumChoice.ChangeOfState);
      }

      public void SetBACnetChangeOfState (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfState, aValue);
      }

      public BACnet_EventParameterChangeOfStatusFlags SetBACnetChangeOfStatusFlags () {
         return (BACnet_EventParameterChangeOfStatusFlags) SetIndexValue (EnumChoice.ChangeOfStatusFlags);
      }

      public void SetBACnetChangeOfStatusFlags (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfStatusFlags, aValue);
      }

      public BACnet_EventParameterChangeOfTimer SetBACnetChangeOfTimer () {
         return (BACnet_EventParameterChangeOfTimer) SetIndexValue (EnumChoice.ChangeOfTimer);
      }

      public void SetBACnetChangeOfTimer (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfTimer, aValue);
      }

      public BACnet_EventParameterChangeOfValue SetBACnetChangeOfValue () {
         return (BACnet_EventParameterChangeOfValue) SetIndexValue (EnumChoice.ChangeOfValue);
      }

      public void SetBACnetChangeOfValue (object aValue) {
         SetIndexValue (EnumChoice.ChangeOfValue, aValue);
      }

      public BACnet_EventParameterCommandFailure SetBACnetCommandFailure () {
         return (BACnet_EventParameterCommandFailure) SetIndexValue (EnumChoice.CommandFailure);
      }

      public void SetBACnetCommandFailure (object aValue) {
         SetIndexValue (EnumChoice.CommandFailure, aValue);
      }

      public BACnet_EventParameterDoubleOutOfRange SetBACnetDoubleOutOfRange () {
         return (BACnet_EventParameterDoubleOutOfRange) SetIndexValue (EnumChoice.DoubleOutOfRange);
      }

      public void SetBACnetDoubleOutOfRange (object aValue) {
         SetIndexValue (EnumChoice.DoubleOutOfRange, aValue);
      }

      public BACnet_EventParameterExtended SetBACnetExtended () {
         return (BACnet_EventParameterExtended) SetIndexValue (EnumChoice.Extended);
      }

      public void SetBACnetExtended (object aValue) {
         SetIndexValue (EnumChoice.Extended, aValue);
      }

      public BACnet_EventParameterFloatingLimit SetBACnetFloatingLimit () {
         return (BACnet_EventParameterFloatingLimit) SetIndexValue (EnumChoice.FloatingLimit);
      }

      public void SetBACnetFloatingLimit (object aValue) {
         SetIndexValue (EnumChoice.FloatingLimit, aValue);
      }

      /// <summary>
      /// Returns the None alternative from the set path as BACnet_Null; enum 16 is passed, not tag
      /// 20.
      /// </summary>
      public BACnet_Null SetBACnetNone () {
         return (BACnet_Null) SetIndexValue (EnumChoice.None);
      }

      public void SetBACnetNone (object aValue) {
         SetIndexValue (EnumChoice.None, aValue);
      }

      public BACnet_EventParameterOutOfRange SetBACnetOutOfRange () {
         return (BACnet_EventParameterOutOfRange) SetIndexValue (EnumChoice.OutOfRange);
      }

      public void SetBACnetOutOfRange (object aValue) {
         SetIndexValue (EnumChoice.OutOfRange, aValue);
      }

      public BACnet_EventParameterSignedOutOfRange SetBACnetSignedOutOfRange () {
         return (BACnet_EventParameterSignedOutOfRange) SetIndexValue (EnumChoice.SignedOutOfRange);
      }

      public void SetBACnetSignedOutOfRange (object aValue) {
         SetIndexValue (EnumChoice.SignedOutOfRange, aValue);
      }

      public BACnet_EventParameterUnsignedOutOfRange SetBACnetUnsignedOutOfRange () {
         return (BACnet_EventParameterUnsignedOutOfRange) SetIndexValue (EnumChoice.UnsignedOutOfRange);
      }

      public void SetBACnetUnsignedOutOfRange (object aValue) {
         SetIndexValue (EnumChoice.UnsignedOutOfRange, aValue);
      }

      public BACnet_EventParameterUnsignedRange SetBACnetUnsignedRange () {
         return (BACnet_EventParameterUnsignedRange) SetIndexValue (EnumChoice.UnsignedRange);
      }

      public void SetBACnetUnsignedRange (object aValue) {
         SetIndexValue (EnumChoice.UnsignedRange, aValue);
      }
      /// <summary>
      /// Set path without a value: the true flag is the only difference from GetIndexValue, and the
      /// result comes back as ObjectASN1 for the typed wrappers to cast.
      /// </summary>
      public ObjectASN1 SetIndexValue (EnumChoice aIndex) {
         return InternalGetSetIndexValue ((int)aIndex, true);
      }
      /// <summary>
      /// The base. prefix reaches Choice's int overload directly, with the enum converted to its
      /// number; aValue is forwarded as is.
      /// </summary>
      public void SetIndexValue (EnumChoice aIndex, object aValue) {
         base.SetIndexValue ((int)aIndex, aValue);
      }
   }
}
