/*
 * Holds one BACnet enumerated value with seven backup and restore states. Each state appears both
 * as an EnumChoice member and as a name/number pair on the shared descriptor. Values go in as an
 * EnumChoice or anything the base accepts, and come out as a nullable EnumChoice. NewObjectASN1
 * lets descriptor-driven code create this class.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_BackupState : BACnet_Enumerated
    {
        public BACnet_BackupState() : this(AsnType) { }
        /// <summary>
        /// SetValue dispatches virtually to the override here, so an EnumChoice passed to this
        /// constructor is accepted.
        /// </summary>
        public BACnet_BackupState(Object aObject) : this() { SetValue(aObject); }

        protected BACnet_BackupState(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public EnumChoice? GetEnumValue()
        {
            uint? tValue = GetUInt32Value();
            // Null means no value is held. Other numbers are cast unchecked, so 8 returns an
            // EnumChoice with no name.
            return tValue == null ? (EnumChoice?)null : (EnumChoice)tValue;
        }

        public override void SetValue(Object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice tEnum = (EnumChoice)aObject;
                // Only the number is forwarded, so this branch is not taken again.
                SetValue((uint)tEnum);
            }
            else
                base.SetValue(aObject);
        }

        public new enum EnumChoice : uint
        {
            Idle,
            PreparingForBackup,
            PreparingForRestore,
            PerformingABackup,
            PerformingARestore,
            BackupFailure,
            RestoreFailure
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetBackupState");
        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The numbers must track the EnumChoice order because conversion is by cast:
                // BackupFailure is 5 and matches backup-failure.
                AddValue("idle", 0);
                AddValue("preparing-for-backup", 1);
                AddValue("preparing-for-restore", 2);
                AddValue("performing-a-backup", 3);
                AddValue("performing-a-restore", 4);
                AddValue("backup-failure", 5);
                AddValue("restore-failure", 6);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BackupState(this);
            }

        }
    }
}
