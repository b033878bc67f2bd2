using System;
using System.Runtime.CompilerServices;

namespace Core
{
    /// <summary>
    /// Start-up step Program.Main runs first.
    /// </summary>
    internal static class EntryStub
    {
        /// <summary>
        /// Makes the working folder the program's folder, as a start from its own folder gives:
        /// globe.PD_CreateFile creates the relative folder "Data" (DataCommon.Common.SaveIniDire)
        /// and then the file under AppFilePath + "Data", so both must name the same place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Prepare()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
