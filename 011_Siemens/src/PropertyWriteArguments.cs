/*
 * Holds the arguments of a property write: a copied payload, a slot, a priority index kept between
 * 1 and 16, and a sequence number.
 */
using Siemens.SelvoLor.SDUDefinitions.BADefs;
using System;

internal sealed class PropertyWriteArguments
{
	private byte[] payload;

	private uint slot;

	private EBA_Present_Priority_Array_Index? presentPriorityIndex;

	private int sequence;

	public PropertyWriteArguments()
	{
	}

	public uint GetSlot()
	{
		return slot;
	}

	public void SetSlot(uint value)
	{
		slot = value;
	}

	public EBA_Present_Priority_Array_Index? GetPresentPriorityIndex()
	{
		// An unset index reads as ManualOperator, so this getter never returns null.
		if (presentPriorityIndex.HasValue)
		{
			return presentPriorityIndex;
		}
		return EBA_Present_Priority_Array_Index.ManualOperator;
	}

	public void SetPresentPriorityIndex(EBA_Present_Priority_Array_Index? value)
	{
		// Values are compared as unsigned, so numeric 0 becomes LifeSafetyLocal and 17 becomes
		// ProgramProcess. A negative value such as -1 turns into 4294967295 and also maps to
		// ProgramProcess. Null is stored as given.
		if (value.HasValue && (uint)(int)value.Value < 1u)
		{
			presentPriorityIndex = EBA_Present_Priority_Array_Index.LifeSafetyLocal;
			return;
		}
		if (value.HasValue && (uint)(int)value.Value > 16u)
		{
			presentPriorityIndex = EBA_Present_Priority_Array_Index.ProgramProcess;
			return;
		}
		presentPriorityIndex = value;
	}

	public int GetSequence()
	{
		return sequence;
	}

	public void SetSequence(int value)
	{
		sequence = value;
	}

	public byte[] GetPayload()
	{
		return payload;
	}

	public void SetPayload(byte[] value)
	{
		// Null leaves the previous payload in place. Otherwise a copy is kept, so later changes to
		// the caller's array don't show here, but GetPayload hands out the stored array itself.
		if (value != null)
		{
			payload = new byte[value.Length];
			Array.Copy(value, payload, value.Length);
		}
	}
}
