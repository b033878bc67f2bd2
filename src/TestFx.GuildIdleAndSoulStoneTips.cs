using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    /// <summary>
    /// Readers for the guild score list and reward, the guild incense altar, online idle training
    /// and the soul-stone feed tips. Each one-argument form gives the trace (smode 0); smode 1
    /// stores what the screen shows in DataGameUser, or returns the reply's message text.
    /// </summary>
    internal partial class TestFx
    {
        /// <summary>
        /// The walk of the readers beside this file, done once: the first 6 bytes are skipped, then
        /// each field is a key-width byte (1 or 2), the key, a type byte and the value (1 byte, 2
        /// Int16, 3 Int32, 4 Int16 length plus text, 5 a row count and rows of sub-fields). A row
        /// ends at the sub-field whose last key byte is rowEnd. After a field, a byte other than 1
        /// or 2 starts a 6-byte block that is skipped. Top-level values are added to values by
        /// position (a type-5 field adds its row count), every row to rows; the trace is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string code_fx_fields(MemoryStream ret, int rowEnd, List<string> values, List<List<string>> rows)
        {
            string log = "";
            if (ret.Length < 1L)
            {
                return log;
            }
            ret.Seek(6L, SeekOrigin.Begin);
            int i = 0;
            while (ret.Position < ret.Length)
            {
                int head = Util.ReadByte(ret);
                int key = 0;
                if (head == 1)
                {
                    key = Util.ReadByte(ret);
                }
                else if (head == 2)
                {
                    key = Util.ReadInt16(ret);
                }
                int type = Util.ReadByte(ret);
                string value;
                if (type == 5)
                {
                    int count = Util.ReadByte(ret);
                    value = count.ToString();
                    log = log + "mode=" + i.ToString() + " cmd=" + key.ToString() + " size=" + value + " \r\n";
                    for (int j = 0; j < count; j++)
                    {
                        List<string> row = new List<string>();
                        int tag = -1;
                        while (tag != rowEnd && ret.Position < ret.Length)
                        {
                            // Only the last byte of the sub-field's key is kept, as in the readers
                            // beside this file.
                            int skip = Util.ReadByte(ret);
                            ret.Seek(ret.Position + skip - 1L, SeekOrigin.Begin);
                            tag = Util.ReadByte(ret);
                            int subType = Util.ReadByte(ret);
                            string sub = code_fx_value(ret, subType);
                            if (subType != 5)
                            {
                                log = log + "v=" + row.Count.ToString() + " tag=" + Convert.ToString(tag, 16) + " type=" + subType.ToString() + " val=" + sub + " \r\n";
                            }
                            row.Add(sub);
                        }
                        rows.Add(row);
                    }
                }
                else
                {
                    value = code_fx_value(ret, type);
                    log = log + "mode=" + i.ToString() + " cmd=" + key.ToString() + " head=" + head.ToString() + " type=" + type.ToString() + " val=" + value + " \r\n";
                }
                values.Add(value);
                if (ret.Position < ret.Length)
                {
                    int marker = Util.ReadByte(ret);
                    if (marker != 1 && marker != 2 && ret.Position + 5L < ret.Length)
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                    }
                }
                i++;
            }
            return log;
        }

        /// <summary>
        /// One value of the given type as text. Type 5 inside a row reads its one byte; an unknown
        /// type reads nothing and gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string code_fx_value(MemoryStream ret, int type)
        {
            switch (type)
            {
                case 1:
                case 5:
                    return Util.ReadByte(ret).ToString();
                case 2:
                    return Util.ReadInt16(ret).ToString();
                case 3:
                    return Util.ReadInt32(ret).ToString();
                case 4:
                    return Util.ReadString(ret, Util.ReadInt16(ret));
            }
            return "";
        }

        /// <summary>
        /// The value at index, or "" when the reply is shorter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string code_fx_at(List<string> list, int index)
        {
            return index < list.Count ? list[index] : "";
        }

        /// <summary>
        /// The readers whose reply is one message: field 0 is the text, which smode 1 returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string code_fx_text(MemoryStream ret, int smode)
        {
            List<string> values = new List<string>();
            string log = code_fx_fields(ret, 0, values, new List<List<string>>());
            if (smode == 1)
            {
                return code_fx_at(values, 0);
            }
            return smode == 0 ? log : "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task_scorereward(MemoryStream ret)
        {
            return code_fx_banghui_task_scorereward(ret, 0);
        }

        /// <summary>
        /// Field 0 is the reward text, which smode 1 returns. Nothing is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task_scorereward(MemoryStream ret, int smode)
        {
            return code_fx_text(ret, smode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task_scoretoplist(MemoryStream ret)
        {
            return code_fx_banghui_task_scoretoplist(ret, 0);
        }

        /// <summary>
        /// One type-5 field of up to ten rows, each row top, name, level, score and reward (sub-keys
        /// 1 to 5). smode 1 stores them in DataGameUser.BangHui.Task.ScoreTopList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task_scoretoplist(MemoryStream ret, int smode)
        {
            List<List<string>> rows = new List<List<string>>();
            string log = code_fx_fields(ret, 5, new List<string>(), rows);
            if (smode == 1)
            {
                for (int i = 0; i < rows.Count && i < DataGameUser.BangHui.Task.ScoreTopList.name.Length; i++)
                {
                    DataGameUser.BangHui.Task.ScoreTopList.top[i] = code_fx_at(rows[i], 0);
                    DataGameUser.BangHui.Task.ScoreTopList.name[i] = code_fx_at(rows[i], 1);
                    DataGameUser.BangHui.Task.ScoreTopList.level[i] = code_fx_at(rows[i], 2);
                    DataGameUser.BangHui.Task.ScoreTopList.score[i] = code_fx_at(rows[i], 3);
                    DataGameUser.BangHui.Task.ScoreTopList.reward[i] = code_fx_at(rows[i], 4);
                }
                return "";
            }
            return smode == 0 ? log : "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_zhuxiangtai(MemoryStream ret)
        {
            return code_fx_banghui_zhuxiangtai(ret, 0);
        }

        /// <summary>
        /// Field 0 is the altar level and field 1 the count. As in code_fx_banghui_ganwuchi, only a
        /// count of exactly 1 sets the active flag. smode 1 stores them in
        /// DataGameUser.BangHui.Zhuxiangtai.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_zhuxiangtai(MemoryStream ret, int smode)
        {
            List<string> values = new List<string>();
            string log = code_fx_fields(ret, 0, values, new List<List<string>>());
            if (smode == 1)
            {
                int num = 0;
                int.TryParse(code_fx_at(values, 1), out num);
                DataGameUser.BangHui.Zhuxiangtai.level = code_fx_at(values, 0);
                DataGameUser.BangHui.Zhuxiangtai.num = num;
                DataGameUser.BangHui.Zhuxiangtai.action = num == 1;
                return "";
            }
            return smode == 0 ? log : "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_zhuxiangtai_shangxiang(MemoryStream ret)
        {
            return code_fx_banghui_zhuxiangtai_shangxiang(ret, 0);
        }

        /// <summary>
        /// Field 0 is the text of what the incense gave, which smode 1 returns. The altar itself
        /// is read again by code_fx_banghui_zhuxiangtai.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_zhuxiangtai_shangxiang(MemoryStream ret, int smode)
        {
            return code_fx_text(ret, smode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_ghook_online_start(MemoryStream ret)
        {
            return code_fx_ghook_online_start(ret, 0);
        }

        /// <summary>
        /// Fields 0 to 2 are exp, ganwu and the seconds left, in the order code_fx_player_me_update
        /// reads them. smode 1 stores them in DataGameUser.GHookOnline; training is on while
        /// seconds are left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_ghook_online_start(MemoryStream ret, int smode)
        {
            List<string> values = new List<string>();
            string log = code_fx_fields(ret, 0, values, new List<List<string>>());
            if (smode == 1)
            {
                int.TryParse(code_fx_at(values, 0), out DataGameUser.GHookOnline.exp);
                int.TryParse(code_fx_at(values, 1), out DataGameUser.GHookOnline.ganwu);
                int.TryParse(code_fx_at(values, 2), out DataGameUser.GHookOnline.lasttime);
                DataGameUser.GHookOnline.action = DataGameUser.GHookOnline.lasttime > 0;
                return "";
            }
            return smode == 0 ? log : "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_ghook_online_end(MemoryStream ret)
        {
            return code_fx_ghook_online_end(ret, 0);
        }

        /// <summary>
        /// Fields 0 and 1 are the exp and ganwu gained, "(M)" dropped as in
        /// code_fx_ghook_offline_end. smode 1 stores them in DataGameUser.GHookOnline, ends the
        /// training and returns the gain as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_ghook_online_end(MemoryStream ret, int smode)
        {
            List<string> values = new List<string>();
            string log = code_fx_fields(ret, 0, values, new List<List<string>>());
            if (smode == 1)
            {
                int.TryParse(code_fx_at(values, 0).Replace("(M)", ""), out DataGameUser.GHookOnline.exp);
                int.TryParse(code_fx_at(values, 1).Replace("(M)", ""), out DataGameUser.GHookOnline.ganwu);
                DataGameUser.GHookOnline.lasttime = 0;
                DataGameUser.GHookOnline.action = false;
                return code_fx_at(values, 0) + "經驗獲得" + code_fx_at(values, 1) + "感悟獲得";
            }
            return smode == 0 ? log : "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_bao_tunbing_all_tip(MemoryStream ret)
        {
            return code_fx_hunshi_bao_tunbing_all_tip(ret, 0);
        }

        /// <summary>
        /// Field 0 is the tip for the one-click feed of a page, which smode 1 returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_bao_tunbing_all_tip(MemoryStream ret, int smode)
        {
            return code_fx_text(ret, smode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_bao_tunbing_tip(MemoryStream ret)
        {
            return code_fx_hunshi_bao_tunbing_tip(ret, 0);
        }

        /// <summary>
        /// Field 0 is the tip for feeding one stone into another, which smode 1 returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_bao_tunbing_tip(MemoryStream ret, int smode)
        {
            return code_fx_text(ret, smode);
        }
    }
}
