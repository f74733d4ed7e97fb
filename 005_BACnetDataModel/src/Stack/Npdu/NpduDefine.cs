/*
 * Defines the flag bits of the update-key-set control byte, the four network priority levels and
 * three router states.
 */
using System;
using System.Collections.Generic;

namespace BACnetDataModel.Stack.Npdu
{
    // BITS 0..7
    [Flags]
    public enum UpdateKeySetControl : byte
    {
        /// <summary>
        /// Each member is one bit from 0x80 down to 0x01, so the flags combine by OR, for example
        /// 0x80 | 0x40 = 0xC0.
        /// </summary>
        KetSet1InfoPresent = 0x80,
        KeySet1IdsPresent = 0x40,
        KetSet1ClearBeforeUpdate = 0x20,
        KetSet2InfoPresent = 0x10,
        KeySet2IdsPresent = 0x08,
        KetSet2ClearBeforeUpdate = 0x04,
        MoreUpdateKeySetFollow = 0x02,
        RemoveKeysInsteadAddKeys = 0x01
    }

    // Network Priority level
    //
    public enum NetworkPriority : byte
    {
        NetworkPriorityLifeSafetyMessage = 0x03,
        NetworkPriorityCriticalEquipementMessage = 0x02,
        NetworkPriorityUrgentMessage = 0x01,
        NetworkPriorityNormalMessage = 0x00
    };

    public enum RouterState
    {
        RouterUnreachable,
        RouterNormal,
        RouterBusy
    };
}
