namespace BACnetDataModel
{
   /// <summary>
   /// Declares no instance fields of its own: every property reads and writes a slot in the
   /// AbstractObject base chosen by a BACnet_PropertyIdentifier value. The identifier passed in
   /// each accessor is therefore the only link between a property and its stored value.
   /// </summary>
   public class BACnet_LOOP : AbstractObject
   {
      /// <summary>
      /// Protected, so instances are created only by derived classes or by code inside this type.
      /// Inside this class the name TypeASN1 resolves to the nested BACnet_LOOP.TypeASN1, which
      /// hides the inherited AbstractObject.TypeASN1. Callers must therefore pass a loop descriptor
      /// such as AsnType, not just any base descriptor.
      /// </summary>
      protected BACnet_LOOP (TypeASN1 aTypeASN1) : base(aTypeASN1) {}
      /// <summary>
      /// PresentValue is mandatory, so it has neither BACnetOptional nor an asterisked DisplayName,
      /// and the grid shows its plain property name. PropertyOrder 4 places it first among this
      /// class's properties, matching its place as the first AddField call in the nested TypeASN1.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("PresentValue")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue)]
      [PropertyOrder(4)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real PresentValue
      {
         // Delegating to GetBACnetPresentValue keeps a single read path, so a change to how this
         // value is fetched is made in one method and seen by both the property and direct
         // callers.
         get { return GetBACnetPresentValue(); }
         // The property setter accepts only a BACnet_Real, which gives the compile-time type check
         // that the object-typed SetBACnetPresentValue does not.
         set { SetBACnetPresentValue(value); }
      }
      public BACnet_Real GetBACnetPresentValue()
      {
         // GetIndexValue returns object. The explicit cast succeeds only when the stored value is
         // a BACnet_Real or derives from it; any other stored type makes this read throw
         // InvalidCastException.
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
      }
      /// <summary>
      /// Public and typed as object, so callers can write without going through the property. They
      /// must still pass a BACnet_Real, because every later read of PresentValue casts to that
      /// type.
      /// </summary>
      public void SetBACnetPresentValue(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
      }

      /// <summary>
      /// Description is the first optional property. BACnetOptional(true), the trailing asterisk in
      /// DisplayName and the true fourth argument of its AddField call all express the same status,
      /// so changing whether it is optional means changing all three together.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("Description")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Description)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("Description*")]
      [PropertyOrder(5)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_CharacterString))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_CharacterString Description
      {
         get { return GetBACnetDescription(); }
         set { SetBACnetDescription(value); }
      }
      public BACnet_CharacterString GetBACnetDescription()
      {
         // What this returns for an optional entry that was never written is decided by
         // GetIndexValue in the base class; this method only casts the result.
         return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
      }
      public void SetBACnetDescription(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
      }

      /// <summary>
      /// StatusFlags is mandatory. Its type is spelled BACnetStatusFlags, without the underscore
      /// most value types here use, and nameof in the Description attribute reproduces that
      /// spelling exactly.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("StatusFlags")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags)]
      [PropertyOrder(6)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnetStatusFlags))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnetStatusFlags StatusFlags
      {
         get { return GetBACnetStatusFlags(); }
         set { SetBACnetStatusFlags(value); }
      }
      public BACnetStatusFlags GetBACnetStatusFlags()
      {
         return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
      }
      public void SetBACnetStatusFlags(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
      }

      /// <summary>
      /// Unlike its neighbours, this Description is a literal string rather than nameof. The grid
      /// text therefore reads BACnet_EventState while the declared and cast type is
      /// BACnetEventState, and renaming that type will not update the text.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventState")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventState)]
      [PropertyOrder(7)]
      [System.ComponentModel.Description("BACnet Type = BACnet_EventState")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnetEventState EventState
      {
         get { return GetBACnetEventState(); }
         set { SetBACnetEventState(value); }
      }
      public BACnetEventState GetBACnetEventState()
      {
         // The cast target must match the property type BACnetEventState, not the name shown in
         // the Description attribute above.
         return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
      }
      public void SetBACnetEventState(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
      }

      /// <summary>
      /// Reliability is optional at order 8 and, like StatusFlags and EventState, uses a value type
      /// named without the BACnet_ underscore. Its AddField entry passes BACnetReliability.AsnType
      /// to match.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("Reliability")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Reliability)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("Reliability*")]
      [PropertyOrder(8)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnetReliability))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnetReliability Reliability
      {
         get { return GetBACnetReliability(); }
         set { SetBACnetReliability(value); }
      }
      public BACnetReliability GetBACnetReliability()
      {
         return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
      }
      public void SetBACnetReliability(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
      }

      /// <summary>
      /// OutOfService is mandatory and holds a BACnet_Boolean value rather than a plain bool, so
      /// callers set it with a BACnet_Boolean instance and read one back.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("OutOfService")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService)]
      [PropertyOrder(9)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Boolean))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Boolean OutOfService
      {
         get { return GetBACnetOutOfService(); }
         set { SetBACnetOutOfService(value); }
      }
      public BACnet_Boolean GetBACnetOutOfService()
      {
         return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
      }
      public void SetBACnetOutOfService(object aValue)
      {
         // The write goes straight to the base store under the OutOfService identifier. No other
         // property of this class is read or updated here when the value changes.
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
      }

      /// <summary>
      /// UpdateInterval is optional and typed BACnet_Unsigned. It is one of four unsigned
      /// properties, along with TimeDelay, NotificationClass and TimeDelayNormal, and all four are
      /// optional.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("UpdateInterval")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.UpdateInterval)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("UpdateInterval*")]
      [PropertyOrder(10)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Unsigned))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Unsigned UpdateInterval
      {
         get { return GetBACnetUpdateInterval(); }
         set { SetBACnetUpdateInterval(value); }
      }
      public BACnet_Unsigned GetBACnetUpdateInterval()
      {
         return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateInterval);
      }
      public void SetBACnetUpdateInterval(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.UpdateInterval, aValue);
      }

      /// <summary>
      /// OutputUnits is the first of five BACnet_EngineeringUnits properties. Only it and
      /// ControlledVariableUnits are mandatory; the units for the proportional, integral and
      /// derivative constants are optional.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("OutputUnits")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.OutputUnits)]
      [PropertyOrder(11)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_EngineeringUnits))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_EngineeringUnits OutputUnits
      {
         get { return GetBACnetOutputUnits(); }
         set { SetBACnetOutputUnits(value); }
      }
      public BACnet_EngineeringUnits GetBACnetOutputUnits()
      {
         // Returns only the value stored under OutputUnits. ControlledVariableUnits is a separate
         // slot, and nothing in this class keeps the two in step.
         return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutputUnits);
      }
      public void SetBACnetOutputUnits(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutputUnits, aValue);
      }

      /// <summary>
      /// ManipulatedVariableReference and ControlledVariableReference share the
      /// BACnet_ObjectPropertyReference type and are both mandatory. They are told apart only by
      /// the identifier each accessor passes, so copying one block to create the other means
      /// updating every identifier in it.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ManipulatedVariableReference")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ManipulatedVariableReference)]
      [PropertyOrder(12)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_ObjectPropertyReference))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_ObjectPropertyReference ManipulatedVariableReference
      {
         get { return GetBACnetManipulatedVariableReference(); }
         set { SetBACnetManipulatedVariableReference(value); }
      }
      public BACnet_ObjectPropertyReference GetBACnetManipulatedVariableReference()
      {
         return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ManipulatedVariableReference);
      }
      public void SetBACnetManipulatedVariableReference(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ManipulatedVariableReference, aValue);
      }

      /// <summary>
      /// Order 13, which is the tenth AddField call; like the reference just above it, this one is
      /// mandatory.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ControlledVariableReference")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ControlledVariableReference)]
      [PropertyOrder(13)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_ObjectPropertyReference))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_ObjectPropertyReference ControlledVariableReference
      {
         get { return GetBACnetControlledVariableReference(); }
         set { SetBACnetControlledVariableReference(value); }
      }
      public BACnet_ObjectPropertyReference GetBACnetControlledVariableReference()
      {
         return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlledVariableReference);
      }
      public void SetBACnetControlledVariableReference(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlledVariableReference, aValue);
      }

      /// <summary>
      /// ControlledVariableValue is a mandatory BACnet_Real, the same type as PresentValue and
      /// Setpoint. A wrong identifier in any of these accessors would still pass the cast and
      /// return the other property's value without any error.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ControlledVariableValue")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ControlledVariableValue)]
      [PropertyOrder(14)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real ControlledVariableValue
      {
         get { return GetBACnetControlledVariableValue(); }
         set { SetBACnetControlledVariableValue(value); }
      }
      public BACnet_Real GetBACnetControlledVariableValue()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlledVariableValue);
      }
      public void SetBACnetControlledVariableValue(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlledVariableValue, aValue);
      }

      /// <summary>
      /// ControlledVariableUnits, order 15, sits right after ControlledVariableValue; both are
      /// mandatory and stored in separate slots.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ControlledVariableUnits")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ControlledVariableUnits)]
      [PropertyOrder(15)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_EngineeringUnits))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_EngineeringUnits ControlledVariableUnits
      {
         get { return GetBACnetControlledVariableUnits(); }
         set { SetBACnetControlledVariableUnits(value); }
      }
      public BACnet_EngineeringUnits GetBACnetControlledVariableUnits()
      {
         return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlledVariableUnits);
      }
      public void SetBACnetControlledVariableUnits(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ControlledVariableUnits, aValue);
      }

      /// <summary>
      /// SetpointReference is mandatory and typed BACnet_SetpointReference, the only property of
      /// that type in this class.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("SetpointReference")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.SetpointReference)]
      [PropertyOrder(16)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_SetpointReference))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_SetpointReference SetpointReference
      {
         get { return GetBACnetSetpointReference(); }
         set { SetBACnetSetpointReference(value); }
      }
      public BACnet_SetpointReference GetBACnetSetpointReference()
      {
         return (BACnet_SetpointReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SetpointReference);
      }
      public void SetBACnetSetpointReference(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.SetpointReference, aValue);
      }

      /// <summary>
      /// Setpoint, order 17, is the fourteenth AddField call. PropertyOrder starts at 4 and both
      /// sequences follow the same order, so every property's call position is its order minus
      /// three.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("Setpoint")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Setpoint)]
      [PropertyOrder(17)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real Setpoint
      {
         get { return GetBACnetSetpoint(); }
         set { SetBACnetSetpoint(value); }
      }
      public BACnet_Real GetBACnetSetpoint()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Setpoint);
      }
      public void SetBACnetSetpoint(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Setpoint, aValue);
      }

      /// <summary>
      /// Action is mandatory and typed BACnet_Action. It comes just before the run of optional
      /// properties that begins with ProportionalConstant.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("Action")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Action)]
      [PropertyOrder(18)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Action))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Action Action
      {
         get { return GetBACnetAction(); }
         set { SetBACnetAction(value); }
      }
      public BACnet_Action GetBACnetAction()
      {
         // Casts to BACnet_Action; a value of any other type written through SetBACnetAction makes
         // this read fail.
         return (BACnet_Action)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Action);
      }
      public void SetBACnetAction(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Action, aValue);
      }

      /// <summary>
      /// ProportionalConstant opens three optional constant-and-units pairs, at orders 19-20, 21-22
      /// and 23-24. In each pair a BACnet_Real constant is followed by its BACnet_EngineeringUnits.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ProportionalConstant")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProportionalConstant)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("ProportionalConstant*")]
      [PropertyOrder(19)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real ProportionalConstant
      {
         get { return GetBACnetProportionalConstant(); }
         set { SetBACnetProportionalConstant(value); }
      }
      public BACnet_Real GetBACnetProportionalConstant()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProportionalConstant);
      }
      public void SetBACnetProportionalConstant(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProportionalConstant, aValue);
      }

      /// <summary>
      /// ProportionalConstantUnits is optional and stored separately from ProportionalConstant;
      /// nothing here requires one to be set when the other is.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ProportionalConstantUnits")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProportionalConstantUnits)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("ProportionalConstantUnits*")]
      [PropertyOrder(20)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_EngineeringUnits))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_EngineeringUnits ProportionalConstantUnits
      {
         get { return GetBACnetProportionalConstantUnits(); }
         set { SetBACnetProportionalConstantUnits(value); }
      }
      public BACnet_EngineeringUnits GetBACnetProportionalConstantUnits()
      {
         return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProportionalConstantUnits);
      }
      public void SetBACnetProportionalConstantUnits(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProportionalConstantUnits, aValue);
      }

      /// <summary>
      /// IntegralConstant follows the same pattern at order 21. Because it is a BACnet_Real like
      /// the other constants, the cast cannot tell it apart from them, so its identifier is the
      /// only thing that selects the right slot.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("IntegralConstant")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.IntegralConstant)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("IntegralConstant*")]
      [PropertyOrder(21)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real IntegralConstant
      {
         get { return GetBACnetIntegralConstant(); }
         set { SetBACnetIntegralConstant(value); }
      }
      public BACnet_Real GetBACnetIntegralConstant()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntegralConstant);
      }
      public void SetBACnetIntegralConstant(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntegralConstant, aValue);
      }

      /// <summary>
      /// IntegralConstantUnits, order 22, is the nineteenth AddField call and is registered as
      /// optional with BACnet_EngineeringUnits.AsnType.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("IntegralConstantUnits")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.IntegralConstantUnits)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("IntegralConstantUnits*")]
      [PropertyOrder(22)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_EngineeringUnits))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_EngineeringUnits IntegralConstantUnits
      {
         get { return GetBACnetIntegralConstantUnits(); }
         set { SetBACnetIntegralConstantUnits(value); }
      }
      public BACnet_EngineeringUnits GetBACnetIntegralConstantUnits()
      {
         return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntegralConstantUnits);
      }
      public void SetBACnetIntegralConstantUnits(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.IntegralConstantUnits, aValue);
      }

      /// <summary>
      /// DerivativeConstant, order 23, closes the constant group and is optional like the other
      /// two.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("DerivativeConstant")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DerivativeConstant)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("DerivativeConstant*")]
      [PropertyOrder(23)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real DerivativeConstant
      {
         get { return GetBACnetDerivativeConstant(); }
         set { SetBACnetDerivativeConstant(value); }
      }
      public BACnet_Real GetBACnetDerivativeConstant()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DerivativeConstant);
      }
      public void SetBACnetDerivativeConstant(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DerivativeConstant, aValue);
      }

      /// <summary>
      /// DerivativeConstantUnits, order 24, is the last of the five engineering-units properties in
      /// this class.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("DerivativeConstantUnits")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.DerivativeConstantUnits)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("DerivativeConstantUnits*")]
      [PropertyOrder(24)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_EngineeringUnits))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_EngineeringUnits DerivativeConstantUnits
      {
         get { return GetBACnetDerivativeConstantUnits(); }
         set { SetBACnetDerivativeConstantUnits(value); }
      }
      public BACnet_EngineeringUnits GetBACnetDerivativeConstantUnits()
      {
         return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DerivativeConstantUnits);
      }
      public void SetBACnetDerivativeConstantUnits(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DerivativeConstantUnits, aValue);
      }

      /// <summary>
      /// Bias is optional. Like every optional property, it pairs BACnetOptional(true) with a
      /// DisplayName ending in an asterisk, which is how the grid marks optional entries to the
      /// user.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("Bias")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Bias)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("Bias*")]
      [PropertyOrder(25)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real Bias
      {
         get { return GetBACnetBias(); }
         set { SetBACnetBias(value); }
      }
      public BACnet_Real GetBACnetBias()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Bias);
      }
      public void SetBACnetBias(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Bias, aValue);
      }

      /// <summary>
      /// MaximumOutput and MinimumOutput are separate optional BACnet_Real slots. Neither setter
      /// reads the other, so nothing in this class keeps the maximum above the minimum.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("MaximumOutput")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MaximumOutput)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("MaximumOutput*")]
      [PropertyOrder(26)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real MaximumOutput
      {
         get { return GetBACnetMaximumOutput(); }
         set { SetBACnetMaximumOutput(value); }
      }
      public BACnet_Real GetBACnetMaximumOutput()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaximumOutput);
      }
      public void SetBACnetMaximumOutput(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MaximumOutput, aValue);
      }

      /// <summary>
      /// MinimumOutput, order 27, is the twenty-fourth AddField call.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("MinimumOutput")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.MinimumOutput)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("MinimumOutput*")]
      [PropertyOrder(27)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real MinimumOutput
      {
         get { return GetBACnetMinimumOutput(); }
         set { SetBACnetMinimumOutput(value); }
      }
      public BACnet_Real GetBACnetMinimumOutput()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOutput);
      }
      public void SetBACnetMinimumOutput(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MinimumOutput, aValue);
      }

      /// <summary>
      /// PriorityForWriting is the last mandatory property and has a loop-specific type,
      /// BACnet_LoopPriorityForWriting. From here to the end of the class, every property and every
      /// AddField entry is optional.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("PriorityForWriting")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting)]
      [PropertyOrder(28)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_LoopPriorityForWriting))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_LoopPriorityForWriting PriorityForWriting
      {
         get { return GetBACnetPriorityForWriting(); }
         set { SetBACnetPriorityForWriting(value); }
      }
      public BACnet_LoopPriorityForWriting GetBACnetPriorityForWriting()
      {
         // Casts to the loop-specific type, so any other type stored under this identifier fails
         // the cast.
         return (BACnet_LoopPriorityForWriting)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting);
      }
      public void SetBACnetPriorityForWriting(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting, aValue);
      }

      /// <summary>
      /// CovIncrement is an optional BACnet_Real and starts the run of twenty optional properties,
      /// orders 29 through 48, that closes the class.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("CovIncrement")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.CovIncrement)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("CovIncrement*")]
      [PropertyOrder(29)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real CovIncrement
      {
         get { return GetBACnetCovIncrement(); }
         set { SetBACnetCovIncrement(value); }
      }
      public BACnet_Real GetBACnetCovIncrement()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement);
      }
      public void SetBACnetCovIncrement(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CovIncrement, aValue);
      }

      /// <summary>
      /// TimeDelay is an optional BACnet_Unsigned. TimeDelayNormal, later in the class, is a
      /// distinct slot of the same type, so their accessors must not swap identifiers.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("TimeDelay")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("TimeDelay*")]
      [PropertyOrder(30)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Unsigned))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Unsigned TimeDelay
      {
         get { return GetBACnetTimeDelay(); }
         set { SetBACnetTimeDelay(value); }
      }
      public BACnet_Unsigned GetBACnetTimeDelay()
      {
         return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
      }
      public void SetBACnetTimeDelay(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
      }

      /// <summary>
      /// NotificationClass is an optional BACnet_Unsigned stored exactly as given; this class does
      /// not check it against anything else.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("NotificationClass")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("NotificationClass*")]
      [PropertyOrder(31)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Unsigned))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Unsigned NotificationClass
      {
         get { return GetBACnetNotificationClass(); }
         set { SetBACnetNotificationClass(value); }
      }
      public BACnet_Unsigned GetBACnetNotificationClass()
      {
         return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
      }
      public void SetBACnetNotificationClass(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
      }

      /// <summary>
      /// ErrorLimit, order 32, is the twenty-ninth AddField call. It is an optional BACnet_Real
      /// stored independently of Deadband, which follows it.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ErrorLimit")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ErrorLimit)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("ErrorLimit*")]
      [PropertyOrder(32)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real ErrorLimit
      {
         get { return GetBACnetErrorLimit(); }
         set { SetBACnetErrorLimit(value); }
      }
      public BACnet_Real GetBACnetErrorLimit()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ErrorLimit);
      }
      public void SetBACnetErrorLimit(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ErrorLimit, aValue);
      }

      /// <summary>
      /// Deadband is optional and typed BACnet_Real; nothing in this class relates it to ErrorLimit
      /// or Setpoint.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("Deadband")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Deadband)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("Deadband*")]
      [PropertyOrder(33)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Real))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Real Deadband
      {
         get { return GetBACnetDeadband(); }
         set { SetBACnetDeadband(value); }
      }
      public BACnet_Real GetBACnetDeadband()
      {
         return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband);
      }
      public void SetBACnetDeadband(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Deadband, aValue);
      }

      /// <summary>
      /// EventEnable and AckedTransitions share BACnet_EventTransitionBits, and their accessors
      /// differ only in identifier. The same copy-and-edit care as for the two variable references
      /// applies here.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventEnable")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("EventEnable*")]
      [PropertyOrder(34)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_EventTransitionBits EventEnable
      {
         get { return GetBACnetEventEnable(); }
         set { SetBACnetEventEnable(value); }
      }
      public BACnet_EventTransitionBits GetBACnetEventEnable()
      {
         return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
      }
      public void SetBACnetEventEnable(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
      }

      /// <summary>
      /// AckedTransitions is optional. Reading it returns whatever BACnet_EventTransitionBits value
      /// was last stored, because this class computes nothing from it.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("AckedTransitions")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("AckedTransitions*")]
      [PropertyOrder(35)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_EventTransitionBits))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_EventTransitionBits AckedTransitions
      {
         get { return GetBACnetAckedTransitions(); }
         set { SetBACnetAckedTransitions(value); }
      }
      public BACnet_EventTransitionBits GetBACnetAckedTransitions()
      {
         return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
      }
      public void SetBACnetAckedTransitions(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
      }

      /// <summary>
      /// NotifyType is optional and is the only property of type BACnet_NotifyType in this class.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("NotifyType")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("NotifyType*")]
      [PropertyOrder(36)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_NotifyType))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_NotifyType NotifyType
      {
         get { return GetBACnetNotifyType(); }
         set { SetBACnetNotifyType(value); }
      }
      public BACnet_NotifyType GetBACnetNotifyType()
      {
         return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
      }
      public void SetBACnetNotifyType(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
      }

      /// <summary>
      /// EventTimeStamps uses the loop-specific BACnet_LoopEventTimeStamps. It is one of five
      /// properties whose type name starts with BACnet_Loop; the others are PriorityForWriting,
      /// EventMessageTexts, EventMessageTextsConfig and Tags.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventTimeStamps")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("EventTimeStamps*")]
      [PropertyOrder(37)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_LoopEventTimeStamps))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_LoopEventTimeStamps EventTimeStamps
      {
         get { return GetBACnetEventTimeStamps(); }
         set { SetBACnetEventTimeStamps(value); }
      }
      public BACnet_LoopEventTimeStamps GetBACnetEventTimeStamps()
      {
         return (BACnet_LoopEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
      }
      public void SetBACnetEventTimeStamps(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
      }

      /// <summary>
      /// EventMessageTexts is optional. Its type differs from the EventMessageTextsConfig type that
      /// follows, so neither slot can hold the other's value without the read failing its cast.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventMessageTexts")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("EventMessageTexts*")]
      [PropertyOrder(38)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_LoopEventMessageTexts))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_LoopEventMessageTexts EventMessageTexts
      {
         get { return GetBACnetEventMessageTexts(); }
         set { SetBACnetEventMessageTexts(value); }
      }
      public BACnet_LoopEventMessageTexts GetBACnetEventMessageTexts()
      {
         return (BACnet_LoopEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
      }
      public void SetBACnetEventMessageTexts(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
      }

      /// <summary>
      /// EventMessageTextsConfig, order 39, is the thirty-sixth AddField call and is registered
      /// with BACnet_LoopEventMessageTextsConfig.AsnType.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventMessageTextsConfig")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
      [PropertyOrder(39)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_LoopEventMessageTextsConfig))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_LoopEventMessageTextsConfig EventMessageTextsConfig
      {
         get { return GetBACnetEventMessageTextsConfig(); }
         set { SetBACnetEventMessageTextsConfig(value); }
      }
      public BACnet_LoopEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
      {
         return (BACnet_LoopEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
      }
      public void SetBACnetEventMessageTextsConfig(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
      }

      /// <summary>
      /// EventDetectionEnable is the first of three optional BACnet_Boolean flags, along with
      /// EventAlgorithmInhibit and ReliabilityEvaluationInhibit; OutOfService is the only mandatory
      /// Boolean.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventDetectionEnable")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("EventDetectionEnable*")]
      [PropertyOrder(40)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Boolean))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Boolean EventDetectionEnable
      {
         get { return GetBACnetEventDetectionEnable(); }
         set { SetBACnetEventDetectionEnable(value); }
      }
      public BACnet_Boolean GetBACnetEventDetectionEnable()
      {
         return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
      }
      public void SetBACnetEventDetectionEnable(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
      }

      /// <summary>
      /// EventAlgorithmInhibitRef is the only optional BACnet_ObjectPropertyReference in this
      /// class; the manipulated and controlled variable references are both mandatory.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventAlgorithmInhibitRef")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*")]
      [PropertyOrder(41)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_ObjectPropertyReference))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
      {
         get { return GetBACnetEventAlgorithmInhibitRef(); }
         set { SetBACnetEventAlgorithmInhibitRef(value); }
      }
      public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
      {
         return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
      }
      public void SetBACnetEventAlgorithmInhibitRef(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
      }

      /// <summary>
      /// EventAlgorithmInhibit is stored separately from EventAlgorithmInhibitRef; setting the
      /// reference does not change this flag anywhere in this class.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("EventAlgorithmInhibit")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("EventAlgorithmInhibit*")]
      [PropertyOrder(42)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Boolean))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Boolean EventAlgorithmInhibit
      {
         get { return GetBACnetEventAlgorithmInhibit(); }
         set { SetBACnetEventAlgorithmInhibit(value); }
      }
      public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
      {
         return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
      }
      public void SetBACnetEventAlgorithmInhibit(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
      }

      /// <summary>
      /// TimeDelayNormal is an optional BACnet_Unsigned at order 43, the fortieth AddField call.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("TimeDelayNormal")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("TimeDelayNormal*")]
      [PropertyOrder(43)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Unsigned))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Unsigned TimeDelayNormal
      {
         get { return GetBACnetTimeDelayNormal(); }
         set { SetBACnetTimeDelayNormal(value); }
      }
      public BACnet_Unsigned GetBACnetTimeDelayNormal()
      {
         return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
      }
      public void SetBACnetTimeDelayNormal(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
      }

      /// <summary>
      /// ReliabilityEvaluationInhibit is the last Boolean flag; it is optional and independent of
      /// Reliability, whose slot and type are different.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ReliabilityEvaluationInhibit")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
      [PropertyOrder(44)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_Boolean))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_Boolean ReliabilityEvaluationInhibit
      {
         get { return GetBACnetReliabilityEvaluationInhibit(); }
         set { SetBACnetReliabilityEvaluationInhibit(value); }
      }
      public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
      {
         return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
      }
      public void SetBACnetReliabilityEvaluationInhibit(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
      }

      /// <summary>
      /// This Description is a literal string, so its text BACnet_OptionalREAL differs in case from
      /// the property type BACnet_OptionalReal and will not follow a rename of that type.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("LowDiffLimit")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.LowDiffLimit)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("LowDiffLimit*")]
      [PropertyOrder(45)]
      [System.ComponentModel.Description("BACnet Type = BACnet_OptionalREAL")]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_OptionalReal LowDiffLimit
      {
         get { return GetBACnetLowDiffLimit(); }
         set { SetBACnetLowDiffLimit(value); }
      }
      public BACnet_OptionalReal GetBACnetLowDiffLimit()
      {
         // Casts to BACnet_OptionalReal, not BACnet_Real, so a plain BACnet_Real stored under
         // LowDiffLimit fails this read unless it derives from BACnet_OptionalReal.
         return (BACnet_OptionalReal)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowDiffLimit);
      }
      public void SetBACnetLowDiffLimit(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowDiffLimit, aValue);
      }

      /// <summary>
      /// Tags is optional and typed BACnet_LoopTags, the last of the loop-specific types.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("Tags")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.Tags)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("Tags*")]
      [PropertyOrder(46)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_LoopTags))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_LoopTags Tags
      {
         get { return GetBACnetTags(); }
         set { SetBACnetTags(value); }
      }
      public BACnet_LoopTags GetBACnetTags()
      {
         return (BACnet_LoopTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
      }
      public void SetBACnetTags(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
      }

      /// <summary>
      /// ProfileLocation and ProfileName are optional BACnet_CharacterString properties, the same
      /// type as Description, so here too only the identifier keeps the three apart.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ProfileLocation")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("ProfileLocation*")]
      [PropertyOrder(47)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_CharacterString))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_CharacterString ProfileLocation
      {
         get { return GetBACnetProfileLocation(); }
         set { SetBACnetProfileLocation(value); }
      }
      public BACnet_CharacterString GetBACnetProfileLocation()
      {
         return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
      }
      public void SetBACnetProfileLocation(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
      }

      /// <summary>
      /// ProfileName, order 48, is the last property and the last AddField call. A new property
      /// would take order 49 and a new AddField call after this one, so the offset of three still
      /// holds.
      /// </summary>
      [System.ComponentModel.Category("BACnet")]
      [BACnetLabel("ProfileName")]
      [BACnetTag((uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName)]
      [BACnetOptional(true)]
      [System.ComponentModel.DisplayName("ProfileName*")]
      [PropertyOrder(48)]
      [System.ComponentModel.Description("BACnet Type = " + nameof(BACnet_CharacterString))]
      [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
      public BACnet_CharacterString ProfileName
      {
         get { return GetBACnetProfileName(); }
         set { SetBACnetProfileName(value); }
      }
      public BACnet_CharacterString GetBACnetProfileName()
      {
         return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
      }
      public void SetBACnetProfileName(object aValue)
      {
         SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
      }

      /// <summary>
      /// Built once when the class is first initialised. Constructing it runs every AddField call
      /// below, and each call reads another type's static AsnType, which initialises that type's
      /// descriptor on first use from here.
      /// </summary>
      public static readonly TypeASN1 AsnType = new TypeASN1("LOOP");
      /// <summary>
      /// Declaring a nested type with the inherited name hides AbstractObject.TypeASN1 inside this
      /// class. That is why the constructor signature and AsnType both refer to this loop-specific
      /// descriptor.
      /// </summary>
      public class TypeASN1 : AbstractObject.TypeASN1
      {
         /// <summary>
         /// Registers each property with its name, its identifier cast to uint, the AsnType of its
         /// value type, and a flag. The calls follow PropertyOrder exactly. The flag is true for
         /// exactly the 32 properties that carry BACnetOptional(true) and false for the other 13.
         /// </summary>
         public TypeASN1(string aClassName) : base(aClassName)
         {
            // Each name string equals its property's name and BACnetLabel text, and each
            // identifier equals the one that property's accessors use. A rename or retag must
            // change the property, its two methods and this entry together.
            AddField("PresentValue", (uint)BACnet_PropertyIdentifier.EnumChoice.PresentValue, BACnet_Real.AsnType, false);
            // Description is registered with true, matching its BACnetOptional(true) attribute and
            // asterisked DisplayName.
            AddField("Description", (uint)BACnet_PropertyIdentifier.EnumChoice.Description, BACnet_CharacterString.AsnType, true);
            AddField("StatusFlags", (uint)BACnet_PropertyIdentifier.EnumChoice.StatusFlags, BACnetStatusFlags.AsnType, false);
            AddField("EventState", (uint)BACnet_PropertyIdentifier.EnumChoice.EventState, BACnetEventState.AsnType, false);
            AddField("Reliability", (uint)BACnet_PropertyIdentifier.EnumChoice.Reliability, BACnetReliability.AsnType, true);
            AddField("OutOfService", (uint)BACnet_PropertyIdentifier.EnumChoice.OutOfService, BACnet_Boolean.AsnType, false);
            AddField("UpdateInterval", (uint)BACnet_PropertyIdentifier.EnumChoice.UpdateInterval, BACnet_Unsigned.AsnType, true);
            AddField("OutputUnits", (uint)BACnet_PropertyIdentifier.EnumChoice.OutputUnits, BACnet_EngineeringUnits.AsnType, false);
            AddField("ManipulatedVariableReference", (uint)BACnet_PropertyIdentifier.EnumChoice.ManipulatedVariableReference, BACnet_ObjectPropertyReference.AsnType, false);
            AddField("ControlledVariableReference", (uint)BACnet_PropertyIdentifier.EnumChoice.ControlledVariableReference, BACnet_ObjectPropertyReference.AsnType, false);
            AddField("ControlledVariableValue", (uint)BACnet_PropertyIdentifier.EnumChoice.ControlledVariableValue, BACnet_Real.AsnType, false);
            AddField("ControlledVariableUnits", (uint)BACnet_PropertyIdentifier.EnumChoice.ControlledVariableUnits, BACnet_EngineeringUnits.AsnType, false);
            AddField("SetpointReference", (uint)BACnet_PropertyIdentifier.EnumChoice.SetpointReference, BACnet_SetpointReference.AsnType, false);
            AddField("Setpoint", (uint)BACnet_PropertyIdentifier.EnumChoice.Setpoint, BACnet_Real.AsnType, false);
            AddField("Action", (uint)BACnet_PropertyIdentifier.EnumChoice.Action, BACnet_Action.AsnType, false);
            AddField("ProportionalConstant", (uint)BACnet_PropertyIdentifier.EnumChoice.ProportionalConstant, BACnet_Real.AsnType, true);
            AddField("ProportionalConstantUnits", (uint)BACnet_PropertyIdentifier.EnumChoice.ProportionalConstantUnits, BACnet_EngineeringUnits.AsnType, true);
            AddField("IntegralConstant", (uint)BACnet_PropertyIdentifier.EnumChoice.IntegralConstant, BACnet_Real.AsnType, true);
            AddField("IntegralConstantUnits", (uint)BACnet_PropertyIdentifier.EnumChoice.IntegralConstantUnits, BACnet_EngineeringUnits.AsnType, true);
            AddField("DerivativeConstant", (uint)BACnet_PropertyIdentifier.EnumChoice.DerivativeConstant, BACnet_Real.AsnType, true);
            AddField("DerivativeConstantUnits", (uint)BACnet_PropertyIdentifier.EnumChoice.DerivativeConstantUnits, BACnet_EngineeringUnits.AsnType, true);
            AddField("Bias", (uint)BACnet_PropertyIdentifier.EnumChoice.Bias, BACnet_Real.AsnType, true);
            AddField("MaximumOutput", (uint)BACnet_PropertyIdentifier.EnumChoice.MaximumOutput, BACnet_Real.AsnType, true);
            AddField("MinimumOutput", (uint)BACnet_PropertyIdentifier.EnumChoice.MinimumOutput, BACnet_Real.AsnType, true);
            // PriorityForWriting is the thirteenth and last entry passed false; every call after
            // it passes true.
            AddField("PriorityForWriting", (uint)BACnet_PropertyIdentifier.EnumChoice.PriorityForWriting, BACnet_LoopPriorityForWriting.AsnType, false);
            AddField("CovIncrement", (uint)BACnet_PropertyIdentifier.EnumChoice.CovIncrement, BACnet_Real.AsnType, true);
            AddField("TimeDelay", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelay, BACnet_Unsigned.AsnType, true);
            AddField("NotificationClass", (uint)BACnet_PropertyIdentifier.EnumChoice.NotificationClass, BACnet_Unsigned.AsnType, true);
            AddField("ErrorLimit", (uint)BACnet_PropertyIdentifier.EnumChoice.ErrorLimit, BACnet_Real.AsnType, true);
            AddField("Deadband", (uint)BACnet_PropertyIdentifier.EnumChoice.Deadband, BACnet_Real.AsnType, true);
            AddField("EventEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventEnable, BACnet_EventTransitionBits.AsnType, true);
            AddField("AckedTransitions", (uint)BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, BACnet_EventTransitionBits.AsnType, true);
            AddField("NotifyType", (uint)BACnet_PropertyIdentifier.EnumChoice.NotifyType, BACnet_NotifyType.AsnType, true);
            AddField("EventTimeStamps", (uint)BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, BACnet_LoopEventTimeStamps.AsnType, true);
            AddField("EventMessageTexts", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, BACnet_LoopEventMessageTexts.AsnType, true);
            AddField("EventMessageTextsConfig", (uint)BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, BACnet_LoopEventMessageTextsConfig.AsnType, true);
            AddField("EventDetectionEnable", (uint)BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, BACnet_Boolean.AsnType, true);
            AddField("EventAlgorithmInhibitRef", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, BACnet_ObjectPropertyReference.AsnType, true);
            AddField("EventAlgorithmInhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, BACnet_Boolean.AsnType, true);
            AddField("TimeDelayNormal", (uint)BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, BACnet_Unsigned.AsnType, true);
            AddField("ReliabilityEvaluationInhibit", (uint)BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, BACnet_Boolean.AsnType, true);
            // LowDiffLimit registers BACnet_OptionalReal.AsnType, matching its property type
            // rather than the BACnet_Real used by the other real-valued entries.
            AddField("LowDiffLimit", (uint)BACnet_PropertyIdentifier.EnumChoice.LowDiffLimit, BACnet_OptionalReal.AsnType, true);
            AddField("Tags", (uint)BACnet_PropertyIdentifier.EnumChoice.Tags, BACnet_LoopTags.AsnType, true);
            AddField("ProfileLocation", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, BACnet_CharacterString.AsnType, true);
            // ProfileName is the forty-fifth and last call, matching PropertyOrder 48.
            AddField("ProfileName", (uint)BACnet_PropertyIdentifier.EnumChoice.ProfileName, BACnet_CharacterString.AsnType, true);
         }
      }
   }
}
