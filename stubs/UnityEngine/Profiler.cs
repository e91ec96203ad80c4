// Stand-in for UnityEngine.Profiling.Profiler: memory figures of this process.
using System;

namespace UnityEngine.Profiling
{
	public sealed class Profiler
	{
		/// <summary>Bytes held on the managed heap.</summary>
		public static uint GetTotalAllocatedMemory() { return (uint)GC.GetTotalMemory(false); }

		/// <summary>Bytes of the process in memory (its working set).</summary>
		public static uint GetTotalReservedMemory() { return (uint)Environment.WorkingSet; }

		public static uint GetTotalUnusedReservedMemory() { return GetTotalReservedMemory() - GetTotalAllocatedMemory(); }
	}
}
