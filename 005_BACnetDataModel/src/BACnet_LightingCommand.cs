/*
 * Models the BACnet lighting command as a Sequence of six fields: a required lighting operation
 * and five optional ones for target level, ramp rate, step increment, fade time and priority. The
 * TypeASN1 constructor registers each field with an index, a type descriptor and an optional flag,
 * and the nested EnumChoice supplies those indexes. Every typed getter, setter and property goes
 * through GetIndexValue and SetIndexValue, which reach the stored field objects via
 * InternalGetIndexValue. The attributed properties show the same fields in a property grid,
 * ordered by PropertyOrder, with optional fields marked by an asterisk.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_LightingCommand : Sequence
    {
        /// <summary>
        /// Hides any EnumChoice on Sequence. The values 0 to 5 are both the field indexes passed to
        /// AddField and the indexes cast to int in GetIndexValue, so renumbering one side breaks
        /// the other.
        /// </summary>
        public new enum EnumChoice : uint
        {
            Operation = 0x00,
            TargetLevel = 0x01,
            RampRate = 0x02,
            StepIncrement = 0x03,
            FadeTime = 0x04,
            Priority = 0x05,
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The last argument marks a field optional, and Operation is the only field passed
                // false. The calls run in index order 0 to 5, matching the BACnetTag numbers on
                // the properties.
                AddField("Operation", (uint)EnumChoice.Operation, BACnet_LightingOperation.AsnType, false);
                AddField("TargetLevel", (uint)EnumChoice.TargetLevel, BACnet_Real.AsnType, true);
                AddField("RampRate", (uint)EnumChoice.RampRate, BACnet_Real.AsnType, true);
                AddField("StepIncrement", (uint)EnumChoice.StepIncrement, BACnet_Real.AsnType, true);
                AddField("FadeTime", (uint)EnumChoice.FadeTime, BACnet_Unsigned.AsnType, true);
                AddField("Priority", (uint)EnumChoice.Priority, BACnet_LightingCommandPriority.AsnType, true);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LightingCommand(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLightingCommand");

        public BACnet_LightingCommand()
            : this(AsnType)
        {
        }

        protected BACnet_LightingCommand(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// This property only forwards to GetBACnetOperation and SetBACnetOperation.
        /// RefreshProperties.All asks a property grid to reread every value after an edit.
        /// </summary>
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_LightingOperation")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("Operation")]
        [BACnetTag(0)]
        public BACnet_LightingOperation Operation
        {
            get { return this.GetBACnetOperation(); }
            set { this.SetBACnetOperation(value); }
        }

        /// <summary>
        /// BACnetOptional(true) and the asterisk in DisplayName repeat the optional flag that
        /// AddField sets, so change them together.
        /// </summary>
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("TargetLevel")]
        [BACnetTag(1)]
        [BACnetOptional(true)]
        [DisplayName("TargetLevel*")]
        public BACnet_Real TargetLevel
        {
            get { return this.GetBACnetTargetLevel(); }
            set { this.SetBACnetTargetLevel(value); }
        }

        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("RampRate")]
        [BACnetTag(2)]
        [BACnetOptional(true)]
        [DisplayName("RampRate*")]
        public BACnet_Real RampRate
        {
            get { return this.GetBACnetRampRate(); }
            set { this.SetBACnetRampRate(value); }
        }

        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("StepIncrement")]
        [BACnetTag(3)]
        [BACnetOptional(true)]
        [DisplayName("StepIncrement*")]
        public BACnet_Real StepIncrement
        {
            get { return this.GetBACnetStepIncrement(); }
            set { this.SetBACnetStepIncrement(value); }
        }

        [PropertyOrder(4)]
        [Description("BACnet Type = BACnet_Unsigned")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("FadeTime")]
        [BACnetTag(4)]
        [BACnetOptional(true)]
        [DisplayName("FadeTime*")]
        public BACnet_Unsigned FadeTime
        {
            get { return this.GetBACnetFadeTime(); }
            set { this.SetBACnetFadeTime(value); }
        }

        /// <summary>
        /// Priority is typed as BACnet_LightingCommandPriority, so the field carries that type's 1
        /// to 16 limits instead of a plain unsigned.
        /// </summary>
        [PropertyOrder(5)]
        [Description("BACnet Type = BACnet_LightingCommand_priority")]
        [RefreshProperties(RefreshProperties.All)]
        [BACnetLabel("Priority")]
        [BACnetTag(5)]
        [BACnetOptional(true)]
        [DisplayName("Priority*")]
        public BACnet_LightingCommandPriority Priority
        {
            get { return this.GetBACnetPriority(); }
            set { this.SetBACnetPriority(value); }
        }

        /// <summary>
        /// The cast assumes index 0 holds a BACnet_LightingOperation, which is the type registered
        /// for it in TypeASN1. Any other object throws InvalidCastException.
        /// </summary>
        public BACnet_LightingOperation GetBACnetOperation()
        {
            return (BACnet_LightingOperation)this.GetIndexValue((EnumChoice.Operation));
        }

        public BACnet_Real GetBACnetTargetLevel()
        {
            return (BACnet_Real)this.GetIndexValue((EnumChoice.TargetLevel));
        }

        public BACnet_Real GetBACnetRampRate()
        {
            return (BACnet_Real)this.GetIndexValue((EnumChoice.RampRate));
        }

        public BACnet_Real GetBACnetStepIncrement()
        {
            return (BACnet_Real)this.GetIndexValue((EnumChoice.StepIncrement));
        }

        public BACnet_Unsigned GetBACnetFadeTime()
        {
            return (BACnet_Unsigned)this.GetIndexValue((EnumChoice.FadeTime));
        }

        public BACnet_LightingCommandPriority GetBACnetPriority()
        {
            return (BACnet_LightingCommandPriority)this.GetIndexValue((EnumChoice.Priority));
        }

        /// <summary>
        /// Takes Object so a caller may pass anything the field's own SetValue accepts. If the
        /// field is a BACnet_LightingOperation, BACnet_LightingOperation.EnumChoice.FadeTo is
        /// turned into 1 by that class's override.
        /// </summary>
        public void SetBACnetOperation(Object aValue)
        {
            this.SetIndexValue(EnumChoice.Operation, aValue);
        }

        public void SetBACnetTargetLevel(Object aValue)
        {
            this.SetIndexValue(EnumChoice.TargetLevel, aValue);
        }

        public void SetBACnetRampRate(Object aValue)
        {
            this.SetIndexValue(EnumChoice.RampRate, aValue);
        }

        public void SetBACnetStepIncrement(Object aValue)
        {
            this.SetIndexValue(EnumChoice.StepIncrement, aValue);
        }

        public void SetBACnetFadeTime(Object aValue)
        {
            this.SetIndexValue(EnumChoice.FadeTime, aValue);
        }

        public void SetBACnetPriority(Object aValue)
        {
            this.SetIndexValue(EnumChoice.Priority, aValue);
        }

        /// <summary>
        /// Converts the enum to the int index that InternalGetIndexValue expects, so field access
        /// stays tied to EnumChoice rather than raw numbers.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return this.InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Does not replace the field object. It fetches the existing one and calls its SetValue,
        /// so how the value is converted follows that field's type. This relies on
        /// InternalGetIndexValue returning an object for the index.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            this.InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
