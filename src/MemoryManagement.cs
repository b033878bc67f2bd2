using System;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// 内存整理. Managed only: a full collection with finalizers run, then a second collection
    /// for what the finalizers freed.
    /// </summary>
    internal class MemoryManagement
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
