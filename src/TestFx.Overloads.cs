using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// The reader overloads that the files call and that no other file has: the soul-stone
    /// treasure store, and forwarders to readers that already do the work.
    /// </summary>
    internal partial class TestFx
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house(MemoryStream ret)
        {
            return code_fx_house(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_puhun(MemoryStream ret)
        {
            return code_fx_hunshi_puhun(ret, 0);
        }

        /// <summary>
        /// The start reply holds the offline training state (exp, ganwu, seconds left) as the info
        /// reply does, so the info reader reads it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_ghook_offline_start(MemoryStream ret, int smode)
        {
            return code_fx_ghook_offline_info(ret, smode);
        }

        /// <summary>
        /// Field 0 is the reward text, as in the score reward reply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task_reward(MemoryStream ret, int smode)
        {
            return code_fx_banghui_task_scorereward(ret, smode);
        }

        /// <summary>
        /// Fields 0 and 1 are the locked slots of page 1 and page 2, field 2 the stones, one row
        /// each: id, page, row, rank, name, level, pingzhi, zhanli, exp, expmax, type and jiacheng
        /// (sub-keys 1 to 12). smode 1 stores them in DataGameUser.Hunshi.Bao, counts the stones
        /// per page and sets numfull when both pages have no free slot left; it returns "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_bao(MemoryStream ret, int smode)
        {
            List<string> values = new List<string>();
            List<List<string>> rows = new List<List<string>>();
            string log = code_fx_fields(ret, 12, values, rows);
            if (smode == 1)
            {
                int.TryParse(code_fx_at(values, 0), out DataGameUser.Hunshi.Bao.num1lock);
                int.TryParse(code_fx_at(values, 1), out DataGameUser.Hunshi.Bao.num2lock);
                DataGameUser.Hunshi.Bao.num1 = 0;
                DataGameUser.Hunshi.Bao.num2 = 0;
                for (int i = 0; i < rows.Count && i < DataGameUser.Hunshi.Bao.id.Length; i++)
                {
                    DataGameUser.Hunshi.Bao.id[i] = code_fx_at(rows[i], 0);
                    int.TryParse(code_fx_at(rows[i], 1), out DataGameUser.Hunshi.Bao.page[i]);
                    int.TryParse(code_fx_at(rows[i], 2), out DataGameUser.Hunshi.Bao.row[i]);
                    int.TryParse(code_fx_at(rows[i], 3), out DataGameUser.Hunshi.Bao.rank[i]);
                    DataGameUser.Hunshi.Bao.name[i] = code_fx_at(rows[i], 4);
                    int.TryParse(code_fx_at(rows[i], 5), out DataGameUser.Hunshi.Bao.level[i]);
                    DataGameUser.Hunshi.Bao.levelStr[i] = HunshiLevelPrefix + DataGameUser.Hunshi.Bao.level[i].ToString();
                    int.TryParse(code_fx_at(rows[i], 6), out DataGameUser.Hunshi.Bao.pingzhi[i]);
                    DataGameUser.Hunshi.Bao.zhanli[i] = code_fx_at(rows[i], 7);
                    int.TryParse(code_fx_at(rows[i], 8), out DataGameUser.Hunshi.Bao.exp[i]);
                    int.TryParse(code_fx_at(rows[i], 9), out DataGameUser.Hunshi.Bao.expmax[i]);
                    DataGameUser.Hunshi.Bao.type[i] = code_fx_at(rows[i], 10);
                    DataGameUser.Hunshi.Bao.jiacheng[i] = code_fx_at(rows[i], 11);
                    if (DataGameUser.Hunshi.Bao.page[i] == 2)
                    {
                        DataGameUser.Hunshi.Bao.num2++;
                    }
                    else
                    {
                        DataGameUser.Hunshi.Bao.num1++;
                    }
                }
                DataGameUser.Hunshi.Bao.numfull = DataGameUser.Hunshi.Bao.num1 >= DataGameUser.Hunshi.Bao.num1max - DataGameUser.Hunshi.Bao.num1lock && DataGameUser.Hunshi.Bao.num2 >= DataGameUser.Hunshi.Bao.num2max - DataGameUser.Hunshi.Bao.num2lock;
                return "";
            }
            return smode == 0 ? log : "";
        }
    }
}
