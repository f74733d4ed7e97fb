/*
 * Models the blinds input operation as a BACnet enumerated value, converting between the
 * EnumChoice codes and the uint the base class stores. The nested TypeASN1 registers each
 * hyphenated name against its EnumChoice code, and the static AsnType instance is the descriptor
 * every public constructor binds to. SetValue turns an EnumChoice into its uint code before the
 * base enumerated logic handles it. GetEnumValue reads the stored uint back and returns null when
 * nothing is set.
 */
using System.Linq;

namespace BACnetDataModel
{
    // from ANNEX Q
    public class BACnet_BA_BlindsInputOperation : BACnet_Enumerated
    {
        public BACnet_BA_BlindsInputOperation() : this(AsnType)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the descriptor is attached before
        /// SetValue runs on the supplied value.
        /// </summary>
        public BACnet_BA_BlindsInputOperation(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_BA_BlindsInputOperation(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice o = (EnumChoice)aObject;
                // Casting to uint and boxing as object sends the recursive call to the base branch
                // on its second pass; passing o unchanged would re-enter this branch without end.
                SetValue((object)(uint)o);
                return;
            }
            base.SetValue(aObject);
        }

        public EnumChoice? GetEnumValue()
        {
            uint? i = GetUInt32Value();
            if (!i.HasValue)    // Is set empty?
                return null;
            // The cast does not check membership, so a stored 12, which lies in the gap between 8
            // and 20, comes back as an EnumChoice value with no name.
            return (EnumChoice?)i;
        }
        
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_BlindsInputOperation");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)    // BACnet version
            {
                // Each name is paired with the numeric code of its EnumChoice member, so
                // "no-command" is registered as 20 and "action-1" as 21.
                AddValue("stop", (uint)EnumChoice.Stop);
                AddValue("move-up", (uint)EnumChoice.MoveUp);
                AddValue("move-down", (uint)EnumChoice.MoveDown);
                AddValue("stop-or-step-up", (uint)EnumChoice.StopOrStepUp);
                AddValue("stop-or-step-down", (uint)EnumChoice.StopOrStepDown);
                AddValue("goto-height", (uint)EnumChoice.GotoHeight);
                AddValue("goto-angle", (uint)EnumChoice.GotoAngle);
                AddValue("goto-position", (uint)EnumChoice.GotoPosition);
                AddValue("goto-predefined-position", (uint)EnumChoice.GotoPredefinedPosition);
                AddValue("no-command", (uint)EnumChoice.NoCommand);
                AddValue("action-1", (uint)EnumChoice.Action1);
                AddValue("action-2", (uint)EnumChoice.Action2);
                AddValue("action-3", (uint)EnumChoice.Action3);
                AddValue("action-4", (uint)EnumChoice.Action4);
                AddValue("action-5", (uint)EnumChoice.Action5);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_BlindsInputOperation(this);
            }
        }

        // The order is important
        public enum EnumChoice : uint
        {
            Stop, MoveUp, MoveDown, StopOrStepUp, StopOrStepDown, 
            GotoHeight, GotoAngle, GotoPosition, GotoPredefinedPosition, 
            /// <summary>
            /// Stop through GotoPredefinedPosition take 0 to 8; NoCommand is pinned to 20, so
            /// Action1 to Action5 become 21 to 25.
            /// </summary>
            NoCommand=20,  Action1, Action2, Action3, Action4, Action5 
        }
    }
}
