// The obfuscator's hidden string and flag table. The first commit reads it through
// GameData.GameText, StringTable and StringTable.StringTable; its data is not in
// the first commit, so nothing here decodes anything. One class, StringTable.StringTable, holds
// every member; the other names derive from it so its static members are reachable through each.
namespace StringTable
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class StringTable
    {
        // The ids Base.cs passes to DateTime.Parse in static constructors (Escort, Ghook,
        // TaskDay): a neutral time so that those classes load.
        private static readonly HashSet<int> TimeIds = new HashSet<int> { 380966, 380986, 381006, 381026, 381046, 381066, 381086 };

        // One entry per flag id the files use: the value that lets the code it guards run
        // ("if (F) return;" -> false, "if (F) { body }" and "if (!F) return;" -> true).
        private static readonly Dictionary<int, bool> Flags = new Dictionary<int, bool>
        {
            // FormMain.cs
            { 316, false }, { 320, true }, { 324, true }, { 328, true }, { 332, true }, { 336, false },
            { 340, false }, { 344, true },
            // FormMain.Buttons.BangHuiToDebugCookies.cs
            { 816, false }, { 820, true }, { 824, false }, { 828, false }, { 832, true }, { 836, false },
            { 840, true }, { 844, true }, { 848, true },
            // FormMain.Buttons.GhookToHouseFriend.cs
            { 1092, false }, { 1096, false }, { 1100, false }, { 1104, false }, { 1108, true },
            { 1112, true }, { 1116, true }, { 1120, false }, { 1124, false }, { 1128, false }, { 1132, true },
            { 1136, true }, { 1140, true }, { 1144, false }, { 1148, false }, { 1152, false }, { 1156, true },
            // FormMain.Buttons.HouseXianhuaToLoginReward.cs
            { 1160, true }, { 1164, false }, { 1168, true }, { 1172, false }, { 1176, false }, { 1180, true },
            { 1184, true }, { 1188, true }, { 1192, false }, { 1196, true }, { 1200, false }, { 1204, true },
            { 1208, true }, { 1212, true }, { 1216, false }, { 1220, false }, { 1224, false },
            { 1228, false }, { 1232, true },
            // FormMain.Changes.ChatToDataInit.cs
            { 1460, true }, { 1464, true }, { 1468, false }, { 1472, true },
            // FormMain.DataInit.HuayuanToRank.cs
            { 1548, true }, { 1552, true }, { 1556, false }, { 1560, true }, { 1564, false }, { 1568, false },
            { 1572, true }, { 1576, true }, { 1580, true }, { 1584, true }, { 1588, true },
            // FormMain.DataUpdate.HouseToKuafuZhengba.cs
            { 1704, true }, { 1708, true }, { 1712, true }, { 1716, false }, { 1720, true }, { 1724, true },
            { 1728, false }, { 1732, true }, { 1736, true }, { 1740, true },
            // FormMain.DataUpdate.KungfuToXialv.cs
            { 1744, false }, { 1748, true }, { 1752, true }, { 1756, false }, { 1760, true }, { 1764, false },
            { 1768, false }, { 1772, false }, { 1776, true }, { 1780, true }, { 1784, true },
            // FormMain.Clear.AutoTaskToGhook.cs
            { 1788, true }, { 1792, true }, { 1796, false }, { 1800, false }, { 1804, true }, { 1808, true },
            { 1812, true }, { 1816, true }, { 1820, true },
            // FormMain.Clear.GhookOfflineToKillBeast.cs
            { 1824, false }, { 1828, false }, { 1832, true }, { 1836, false },
            // FormMain.Show.BangHuiTaskToEscort.cs
            { 2004, false }, { 2008, true }, { 2012, true }, { 2016, false }, { 2020, true }, { 2024, true },
            { 2028, true }, { 2032, true },
            // FormMain.Show.HouseAnmoToFish.cs
            { 2068, false }, { 2072, true }, { 2076, false },
            // FormMain.Show.HouseJiepu.cs
            { 2080, true },
            // FormMain.Show.HouseTreeToHuayuan.cs
            { 2084, true }, { 2088, true }, { 2092, false }, { 2096, false }, { 2100, false }, { 2104, true },
            { 2108, true }, { 2112, false }, { 2116, false },
            // FormMain.Show.WulinShenghuiToXialvHotel.cs
            { 2324, false }, { 2328, false }, { 2332, false }, { 2336, false },
            // FormMain.Show.XialvListToZhanxia.cs
            { 2340, true }, { 2344, true },
            // FormMain.Labels.AutoTaskToGhookLog.cs
            { 2364, false }, { 2368, false }, { 2372, false }, { 2376, false }, { 2380, false },
            { 2384, true }, { 2388, true }, { 2392, true }, { 2396, true }, { 2400, true }, { 2404, true },
            { 2408, false },
            // FormMain.Menus.BagToBangHuiTask.cs
            { 2620, false }, { 2624, true }, { 2628, false }, { 2632, false }, { 2636, true },
            { 2640, false }, { 2644, true }, { 2648, false }, { 2652, false }, { 2656, false },
            { 2660, true }, { 2664, true }, { 2668, false },
            // FormMain.Menus.BangHuiTaskToGhookOfflineRoom.cs
            { 2672, false }, { 2676, false }, { 2680, false }, { 2684, false }, { 2688, false },
            { 2692, true }, { 2696, true }, { 2700, false }, { 2704, false }, { 2708, false },
            { 2712, false }, { 2716, true }, { 2720, true }, { 2724, false },
            // FormMain.Menus.GhookOfflineRoomToMailListSystem.cs
            { 2728, false }, { 2732, true }, { 2736, false }, { 2740, true }, { 2744, false },
            { 2748, false }, { 2752, false }, { 2756, false }, { 2760, false }, { 2764, false },
            { 2768, false }, { 2772, false }, { 2776, true }, { 2780, false }, { 2784, false },
            // FormMain.Config.LogAndSaveIni.cs
            { 2948, false }, { 2952, false }, { 2956, true }, { 2960, false }, { 2964, false },
            { 2968, true },
        };

        /// <summary>A hidden string: the placeholder "#" + id (the seven time ids give "00:00:00").</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(int id)
        {
            return TimeIds.Contains(id) ? "00:00:00" : "#" + id;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get(int id) { return GetString(id); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Decode(int id) { return GetString(id); }

        /// <summary>A hidden flag. An id missing from the table is an unset flag (false).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Check(int id)
        {
            bool value;
            return Flags.TryGetValue(id, out value) && value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsValid(int id) { return Check(id); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetFlag(int id) { return Check(id); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetBool(int id) { return Check(id); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEnabled(int id) { return Check(id); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSet(int id) { return Check(id); }
    }
}

// FormMain.Show.HouseJiepu.cs writes melnonia.GameData.GameText, so GameData sits in melnonia; inside
// namespace melnonia, GameData.GameText and "using GameData;" name it as well.
namespace melnonia.GameData
{
    public class GameText : global::StringTable.StringTable
    {
        // Inside namespace melnonia "StringTable" names melnonia.StringTable, which inherits this
        // nested class, so StringTable.StringTable.X reaches the table there too.
        public class StringTable : global::StringTable.StringTable { }
    }
}

namespace melnonia
{
    public class StringTable : GameData.GameText { }
}
