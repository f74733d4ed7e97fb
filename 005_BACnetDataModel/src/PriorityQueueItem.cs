/*
 * Pairs a value with its priority. Both are settable, and the constructor is internal to this
 * assembly.
 */
using System;

namespace BACnetDataModel
{
	[Serializable]
	[System.Runtime.InteropServices.ComVisible(false)]
	public struct PriorityQueueItem<TValue, TPriority>
	{
		internal PriorityQueueItem(TValue val, TPriority pri) : this()
		{
			this.Value = val;
			this.Priority = pri;
		}

		public TPriority Priority { get; set; }

		public TValue Value { get; set; }
	}
}
