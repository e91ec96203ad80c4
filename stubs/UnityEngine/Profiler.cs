// Stand-in for UnityEngine.Profiling.Profiler: memory figures of this process.
using System;

namespace UnityEngine.Profiling
{
	public sealed class Profiler
	{
		/// <summary>Bytes held on the managed heap.</summary>
		public static uint GetTotalAllocatedMemory() { return (uint)GC.GetTotalMemory(false); }

		/// <summary>Bytes of the process in memory (its working set), never less than allocated: allocated pages not yet touched are outside the working set.</summary>
		public static uint GetTotalReservedMemory() { return Math.Max((uint)Environment.WorkingSet, GetTotalAllocatedMemory()); }

		public static uint GetTotalUnusedReservedMemory()
		{
			uint allocated = GetTotalAllocatedMemory();
			return Math.Max((uint)Environment.WorkingSet, allocated) - allocated;
		}
	}
}
