using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// The obfuscator's string call that TestFx.KungfuToLoginReward.cs uses. Its data is not in the source, so,
    /// like the hidden string table, it gives the placeholder "#" + n and decodes nothing.
    /// </summary>
    internal class Globals
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string cDE(string s, int n)
        {
            return "#" + n;
        }
    }
}
