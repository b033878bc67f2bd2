using System;
using System.IO;
using System.Runtime.CompilerServices;
namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Walks a quest-giver reply as a sequence of top-level records. Mode 0 returns a text
        /// dump. Mode 1 fills the DataGameUser.Task.Tasking npc_ arrays from record 6 and returns
        /// an empty string. Any other mode walks the stream and returns an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_npc(MemoryStream ret, int smode)
        {
            // The dump text. It is returned only in mode 0.
            string text = "";
            // Nothing assigns this, so mode 1 always returns an empty string and its results exist
            // only in the tables.
            string text2 = "";
            // Holds the byte read after each record to test for the separator.
            int num = 0;
            if (ret.Length >= 1L)
            {
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                int num5 = 0;
                int num6 = 0;
                string text3 = "";
                // Skips a fixed 6-byte header. If the stream is shorter than 6 bytes, the loop
                // never runs and mode 0 returns an empty dump.
                ret.Seek(6L, SeekOrigin.Begin);
                // Index of the top-level record. The record's meaning comes from this index, not
                // from its key: 6 is the quest-giver list, and 11 and 13 use their own end keys.
                int num7 = 0;
                while (ret.Position < ret.Length)
                {
                    num2 = 0;
                    num3 = 0;
                    num4 = 0;
                    num6 = 0;
                    text3 = "";
                    text = string.Concat(new object[]
                    {
                        text,
                        GameData.GameText.GetString(338834),
                        ret.Position,
                        GameData.GameText.GetString(338840)
                    });
                    // Key-width byte. 1 means a 1-byte key and 2 means an Int16 key. Any other
                    // value reads no key bytes and leaves the key at 0.
                    num2 = Util.ReadByte(ret);
                    switch (num2)
                    {
                        case 1:
                            num3 = Util.ReadByte(ret);
                            break;
                        case 2:
                            num3 = Util.ReadInt16(ret);
                            break;
                    }
                    // Value type. 1 is a byte, 2 is Int16, 3 is Int32, 4 is a string with an Int16
                    // length, and 5 is a list with a byte count of elements.
                    num4 = Util.ReadByte(ret);
                    if (num4 == 4)
                    {
                        // The string length comes before the string body, so it must be read
                        // first.
                        num6 = Util.ReadInt16(ret);
                    }
                    if (num4 == 1)
                    {
                        text3 = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        text3 = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        text3 = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        text3 = Util.ReadString(ret, num6);
                    }
                    else if (num4 == 5)
                    {
                        int num8 = 0;
                        int num9 = 0;
                        bool flag = false;
                        // Element count, one byte, so at most 255 elements per list.
                        int num10 = Util.ReadByte(ret);
                        int num11;
                        text = text + GameData.GameText.GetString(338846) + num7.ToString() + GameData.GameText.GetString(338852) + Convert.ToString(num7, 16) + GameData.GameText.GetString(338858) + num3.ToString() + GameData.GameText.GetString(338864) + num10.ToString() + GameData.GameText.GetString(338884);
                        for (int i = 0; i < num10; i++)
                        {
                            flag = false;
                            num8 = 0;
                            num5 = 0;
                            text = text + GameData.GameText.GetString(338896) + ret.Position.ToString() + GameData.GameText.GetString(338902) + i.ToString() + GameData.GameText.GetString(338912);
                            // Reads the fields of one element until its end key or the end of the
                            // stream. If the stream runs out early, the remaining elements read
                            // nothing.
                            while (ret.Position < ret.Length)
                            {
                                num2 = 0;
                                num3 = 0;
                                num5 = 0;
                                num6 = 0;
                                text3 = "";
                                num9 = 0;
                                text = text + GameData.GameText.GetString(338924) + ret.Position.ToString() + GameData.GameText.GetString(338930);
                                // Field key block length. The two seeks skip num2 - 1 bytes and
                                // then read the last byte of the block as the key. Example: the
                                // length byte at 10 holds 3, so bytes 11 and 12 are skipped and
                                // the key is read from 13. With a length of 0, the key read is the
                                // length byte itself.
                                num2 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num9 = Util.ReadByte(ret);
                                num5 = Util.ReadByte(ret);
                                if (num5 == 4)
                                {
                                    num6 = Util.ReadInt16(ret);
                                }
                                if (num5 == 1)
                                {
                                    text3 = Util.ReadByte(ret).ToString();
                                }
                                else if (num5 == 2)
                                {
                                    text3 = Util.ReadInt16(ret).ToString();
                                }
                                else if (num5 == 3)
                                {
                                    text3 = Util.ReadInt32(ret).ToString();
                                }
                                else if (num5 == 4)
                                {
                                    text3 = Util.ReadString(ret, num6);
                                }
                                else if (num5 == 5)
                                {
                                    // Nested list inside an element. num12 numbers its fields,
                                    // while num8 still names the parent field.
                                    int num12 = 0;
                                    int num13 = 0;
                                    bool flag2 = false;
                                    int i2 = 0;
                                    int num14 = 0;
                                    num11 = Util.ReadByte(ret);
                                    text = text + GameData.GameText.GetString(338936) + num8.ToString() + GameData.GameText.GetString(338950) + Convert.ToString(num8, 16) + GameData.GameText.GetString(338956) + Convert.ToString(num9, 16) + GameData.GameText.GetString(338962) + num11.ToString() + GameData.GameText.GetString(338982);
                                    num13 = 0;
                                    while (num13 < num11)
                                    {
                                        flag2 = false;
                                        num12 = 0;
                                        num14 = 0;
                                        text = text + GameData.GameText.GetString(338994) + ret.Position.ToString() + GameData.GameText.GetString(339000) + num13.ToString() + GameData.GameText.GetString(339014);
                                        // A nested element ends only on the index-11 / key-2 /
                                        // inner-key-52 match or at the end of the stream. In any
                                        // other record, one nested element consumes the rest of
                                        // the stream.
                                        while (ret.Position < ret.Length)
                                        {
                                            num2 = 0;
                                            num3 = 0;
                                            num14 = 0;
                                            num6 = 0;
                                            text3 = "";
                                            i2 = 0;
                                            text = text + GameData.GameText.GetString(339026) + ret.Position.ToString() + GameData.GameText.GetString(339032);
                                            num2 = Util.ReadByte(ret);
                                            ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
                                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                            i2 = Util.ReadByte(ret);
                                            num14 = Util.ReadByte(ret);
                                            if (num14 == 4)
                                            {
                                                num6 = Util.ReadInt16(ret);
                                            }
                                            if (num14 == 1)
                                            {
                                                text3 = Util.ReadByte(ret).ToString();
                                            }
                                            else if (num14 == 2)
                                            {
                                                text3 = Util.ReadInt16(ret).ToString();
                                            }
                                            else if (num14 == 3)
                                            {
                                                text3 = Util.ReadInt32(ret).ToString();
                                            }
                                            else if (num14 == 4)
                                            {
                                                text3 = Util.ReadString(ret, num6);
                                            }
                                            else if (num14 == 5)
                                            {
                                                // Only the count byte of a list at this depth is
                                                // consumed. None of its elements are read.
                                                Util.ReadByte(ret);
                                            }
                                            text = string.Concat(new string[]
                                            {
                                                text,
                                                GameData.GameText.GetString(339038),
                                                num12.ToString(),
                                                GameData.GameText.GetString(339056),
                                                Convert.ToString(num12, 16),
                                                GameData.GameText.GetString(339062),
                                                Convert.ToString(i2, 16),
                                                GameData.GameText.GetString(339068),
                                                num14.ToString(),
                                                GameData.GameText.GetString(339090),
                                                num6.ToString(),
                                                GameData.GameText.GetString(339108),
                                                text3,
                                                GameData.GameText.GetString(339124)
                                            });
                                            num12++;
                                            if (num7 == 11 && num9 == 2 && i2 == 52)
                                            {
                                                flag2 = true;
                                            }
                                            if (flag2 || ret.Position >= ret.Length)
                                            {
                                                break;
                                            }
                                        }
                                        num13++;
                                    }
                                }
                                // List fields already wrote their heading, so only scalar fields
                                // get a summary line.
                                if (num5 != 5)
                                {
                                    text = string.Concat(new string[]
                                    {
                                        text,
                                        GameData.GameText.GetString(339134),
                                        num8.ToString(),
                                        GameData.GameText.GetString(339148),
                                        Convert.ToString(num8, 16),
                                        GameData.GameText.GetString(339154),
                                        Convert.ToString(num9, 16),
                                        GameData.GameText.GetString(339160),
                                        num5.ToString(),
                                        GameData.GameText.GetString(339184),
                                        num6.ToString(),
                                        GameData.GameText.GetString(339202),
                                        text3,
                                        GameData.GameText.GetString(339218)
                                    });
                                }
                                // Fields are stored by their position in the element (num8), not
                                // by their key. Only npc_id's length is checked, so every other
                                // npc_ array must be at least as long.
                                if (smode == 1 && num7 == 6 && i < DataGameUser.Task.Tasking.npc_id.Length)
                                {
                                    switch (num8)
                                    {
                                        case 0:
                                            DataGameUser.Task.Tasking.npc_id[i] = text3;
                                            break;
                                        case 1:
                                            // Markup is stripped only from the name. The other
                                            // npc_ fields are stored as read.
                                            DataGameUser.Task.Tasking.npc_name[i] = Util.ClearHTML(text3);
                                            break;
                                        case 2:
                                            DataGameUser.Task.Tasking.npc_level[i] = text3;
                                            break;
                                        case 9:
                                            DataGameUser.Task.Tasking.npc_desc[i] = text3;
                                            break;
                                        case 11:
                                            DataGameUser.Task.Tasking.npc_city_id[i] = text3;
                                            break;
                                        case 13:
                                            DataGameUser.Task.Tasking.npc_task_id[i] = text3;
                                            break;
                                        case 17:
                                            DataGameUser.Task.Tasking.npc_status[i] = text3;
                                            break;
                                        case 18:
                                            DataGameUser.Task.Tasking.npc_zhanli[i] = text3;
                                            break;
                                    }
                                }
                                // Counted after storing, so the first field of an element is
                                // position 0.
                                num8++;
                                // End key of an element, chosen by top-level record. Record 6 ends
                                // on key 22, 11 on key 2, and 13 on key 1. In any other record an
                                // element runs to the end of the stream.
                                if (num7 == 6 && num9 == 22)
                                {
                                    flag = true;
                                }
                                else if (num7 == 11 && num9 == 2)
                                {
                                    flag = true;
                                }
                                else if (num7 == 13 && num9 == 1)
                                {
                                    flag = true;
                                }
                                if (flag || ret.Position >= ret.Length)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // List records already wrote their heading, so only scalar records get a
                    // summary line.
                    if (num4 != 5)
                    {
                        text = string.Concat(new string[]
                        {
                            text,
                            GameData.GameText.GetString(339228),
                            num7.ToString(),
                            GameData.GameText.GetString(339234),
                            Convert.ToString(num7, 16),
                            GameData.GameText.GetString(339240),
                            num3.ToString(),
                            GameData.GameText.GetString(339246),
                            num2.ToString(),
                            GameData.GameText.GetString(339270),
                            num3.ToString(),
                            GameData.GameText.GetString(339286),
                            num4.ToString(),
                            GameData.GameText.GetString(339304),
                            num6.ToString(),
                            GameData.GameText.GetString(339322),
                            text3,
                            GameData.GameText.GetString(339338)
                        });
                    }
                    // Separator check between records. A byte that is not 1 or 2, with more than 5
                    // bytes after it, is skipped along with the next 5 bytes, 6 in total. Example:
                    // at 40 a 0 is read and the stream moves to 46. Otherwise the position is
                    // rewound so the byte is read again as the next key width.
                    if (ret.Position < ret.Length)
                    {
                        num = Util.ReadByte(ret);
                        if (num != 1 && num != 2 && ret.Position + 5L < ret.Length)
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                    // Advances even when the separator is skipped, so the record indexes assume
                    // the separator layout does not change.
                    num7++;
                }
                if (smode == 0)
                {
                    return text;
                }
                if (smode == 1)
                {
                    return text2;
                }
            }
            return "";
        }
        /// <summary>
        /// Dump-only overload. It forwards with mode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_tasking(MemoryStream ret)
        {
            return TestFx.code_fx_task_tasking(ret, 0);
        }
        /// <summary>
        /// Same record walk as code_fx_task_npc, for the player's quest list. Mode 1 fills
        /// DataGameUser.Task.List: records 1 to 5 set page and count fields, and record 6 fills the
        /// task_ arrays. Any other mode walks the stream and returns an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_tasking(MemoryStream ret, int smode)
        {
            string text = "";
            // Nothing assigns this, so mode 1 always returns an empty string and its results exist
            // only in DataGameUser.Task.List.
            string text2 = "";
            int num = 0;
            if (ret.Length >= 1L)
            {
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                int num5 = 0;
                int num6 = 0;
                string text3 = "";
                // Skips the 6-byte header. A stream shorter than that yields an empty result.
                ret.Seek(6L, SeekOrigin.Begin);
                int num7 = 0;
                while (ret.Position < ret.Length)
                {
                    num2 = 0;
                    num3 = 0;
                    num4 = 0;
                    num6 = 0;
                    text3 = "";
                    text = string.Concat(new object[]
                    {
                        text,
                        GameData.GameText.GetString(339348),
                        ret.Position,
                        GameData.GameText.GetString(339354)
                    });
                    num2 = Util.ReadByte(ret);
                    switch (num2)
                    {
                        case 1:
                            num3 = Util.ReadByte(ret);
                            break;
                        case 2:
                            num3 = Util.ReadInt16(ret);
                            break;
                    }
                    num4 = Util.ReadByte(ret);
                    if (num4 == 4)
                    {
                        num6 = Util.ReadInt16(ret);
                    }
                    if (num4 == 1)
                    {
                        text3 = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        text3 = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        text3 = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        text3 = Util.ReadString(ret, num6);
                    }
                    else if (num4 == 5)
                    {
                        int num8 = 0;
                        int num9 = 0;
                        bool flag = false;
                        // One-byte element count, so at most 255 quests per reply.
                        int num10 = Util.ReadByte(ret);
                        text = text + GameData.GameText.GetString(339360) + num7.ToString() + GameData.GameText.GetString(339366) + Convert.ToString(num7, 16) + GameData.GameText.GetString(339372) + num3.ToString() + GameData.GameText.GetString(339378) + num10.ToString() + GameData.GameText.GetString(339398);
                        for (int i = 0; i < num10; i++)
                        {
                            flag = false;
                            num8 = 0;
                            num5 = 0;
                            text = text + GameData.GameText.GetString(339410) + ret.Position.ToString() + GameData.GameText.GetString(339416) + i.ToString() + GameData.GameText.GetString(339426);
                            // Reads the fields of one quest until key 8 in record 6. In any other
                            // record an element runs to the end of the stream.
                            while (ret.Position < ret.Length)
                            {
                                num2 = 0;
                                num3 = 0;
                                num5 = 0;
                                num6 = 0;
                                text3 = "";
                                num9 = 0;
                                text = text + GameData.GameText.GetString(339438) + ret.Position.ToString() + GameData.GameText.GetString(339444);
                                num2 = Util.ReadByte(ret);
                                // The key is the last byte of a num2-byte block, so num2 - 1 bytes
                                // are skipped first. With a length of 0, the length byte is read
                                // back as the key.
                                ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num9 = Util.ReadByte(ret);
                                num5 = Util.ReadByte(ret);
                                if (num5 == 4)
                                {
                                    num6 = Util.ReadInt16(ret);
                                }
                                if (num5 == 1)
                                {
                                    text3 = Util.ReadByte(ret).ToString();
                                }
                                else if (num5 == 2)
                                {
                                    text3 = Util.ReadInt16(ret).ToString();
                                }
                                else if (num5 == 3)
                                {
                                    text3 = Util.ReadInt32(ret).ToString();
                                }
                                else if (num5 == 4)
                                {
                                    text3 = Util.ReadString(ret, num6);
                                }
                                else if (num5 == 5)
                                {
                                    // A nested list here has only its count byte consumed. None of
                                    // its elements are read.
                                    Util.ReadByte(ret);
                                }
                                if (num5 != 5)
                                {
                                    text = string.Concat(new string[]
                                    {
                                        text,
                                        GameData.GameText.GetString(339450),
                                        num8.ToString(),
                                        GameData.GameText.GetString(339464),
                                        Convert.ToString(num8, 16),
                                        GameData.GameText.GetString(339470),
                                        Convert.ToString(num9, 16),
                                        GameData.GameText.GetString(339476),
                                        num5.ToString(),
                                        GameData.GameText.GetString(339500),
                                        num6.ToString(),
                                        GameData.GameText.GetString(339518),
                                        text3,
                                        GameData.GameText.GetString(339534)
                                    });
                                }
                                // Fields are stored by position in the element (num8), not by key.
                                // The bound is Capacity, so every task_ array must hold at least
                                // Capacity entries.
                                if (smode == 1 && num7 == 6 && i < DataGameUser.Task.List.Capacity)
                                {
                                    switch (num8)
                                    {
                                        case 0:
                                            // TryParse sets num to 0 when parsing fails, so a
                                            // non-numeric value is stored as 0. num is reused
                                            // later as the separator byte, so it carries nothing
                                            // across records.
                                            int.TryParse(text3, out num);
                                            DataGameUser.Task.List.task_lid[i] = num;
                                            break;
                                        case 1:
                                            int.TryParse(text3, out num);
                                            DataGameUser.Task.List.task_id[i] = num;
                                            break;
                                        case 2:
                                            DataGameUser.Task.List.task_name[i] = text3;
                                            break;
                                        case 3:
                                            int.TryParse(text3, out num);
                                            DataGameUser.Task.List.task_level[i] = num;
                                            break;
                                        case 4:
                                            DataGameUser.Task.List.task_target[i] = text3;
                                            break;
                                        case 5:
                                            DataGameUser.Task.List.task_map[i] = text3;
                                            break;
                                        case 6:
                                            DataGameUser.Task.List.task_object[i] = text3;
                                            break;
                                        case 7:
                                            // The reward text is passed through a substitution of
                                            // one fixed string for another before it is stored.
                                            DataGameUser.Task.List.task_reward[i] = text3.Replace(GameData.GameText.GetString(339544), GameData.GameText.GetString(339550));
                                            break;
                                        case 8:
                                            int.TryParse(text3, out num);
                                            DataGameUser.Task.List.task_status[i] = num;
                                            break;
                                    }
                                }
                                num8++;
                                // Key 8 ends a quest element in record 6. Other records have no
                                // end key here.
                                if (num7 == 6 && num9 == 8)
                                {
                                    flag = true;
                                }
                                if (flag || ret.Position >= ret.Length)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    if (num4 != 5)
                    {
                        text = string.Concat(new string[]
                        {
                            text,
                            GameData.GameText.GetString(339556),
                            num7.ToString(),
                            GameData.GameText.GetString(339562),
                            Convert.ToString(num7, 16),
                            GameData.GameText.GetString(339568),
                            num3.ToString(),
                            GameData.GameText.GetString(339574),
                            num2.ToString(),
                            GameData.GameText.GetString(339598),
                            num3.ToString(),
                            GameData.GameText.GetString(339614),
                            num4.ToString(),
                            GameData.GameText.GetString(339632),
                            num6.ToString(),
                            GameData.GameText.GetString(339650),
                            text3,
                            GameData.GameText.GetString(339666)
                        });
                    }
                    // Header records 1 to 5 store the scalar value of the record just read. A
                    // record that fails to parse sets its numeric field to 0.
                    if (smode == 1)
                    {
                        switch (num7)
                        {
                            case 1:
                                int.TryParse(text3, out num);
                                DataGameUser.Task.List.pagemax = num;
                                break;
                            case 2:
                                DataGameUser.Task.List.dire_id = text3;
                                break;
                            case 3:
                                DataGameUser.Task.List.dire_name = text3;
                                break;
                            case 4:
                                int.TryParse(text3, out num);
                                DataGameUser.Task.List.num_max = num;
                                break;
                            case 5:
                                int.TryParse(text3, out num);
                                DataGameUser.Task.List.num = num;
                                break;
                        }
                    }
                    // Separator handling matches code_fx_task_npc. A byte that is not 1 or 2 is
                    // skipped with the next 5 bytes when more than 5 bytes remain. Otherwise the
                    // position is rewound so the byte is read again as the next key width.
                    if (ret.Position < ret.Length)
                    {
                        num = Util.ReadByte(ret);
                        if (num != 1 && num != 2 && ret.Position + 5L < ret.Length)
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                    num7++;
                }
                if (smode == 0)
                {
                    return text;
                }
                if (smode == 1)
                {
                    return text2;
                }
            }
            return "";
        }
        /// <summary>
        /// Dump-only overload. It forwards to the two-argument form with mode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_taskday(MemoryStream ret)
        {
            return TestFx.code_fx_taskday(ret, 0);
        }
    }
}
