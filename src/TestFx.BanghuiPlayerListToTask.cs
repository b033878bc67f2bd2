/*
 * Parses a tagged binary reply held in a MemoryStream, starting after a six-byte prefix, as a
 * sequence of top-level fields. Each field is a head byte with an optional length, then a type
 * byte, then a value: one byte, a 16-bit or 32-bit number, a length-prefixed string, or a counted
 * list of entries made of sub-fields. Both parsers walk the stream the same way. With smode 0 they
 * return a text trace of positions and decoded values. With smode 1 they copy chosen fields into
 * the static DataGameUser.BangHui tables and return an empty string. The single-argument overloads
 * pass smode 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Walks the stream until its end, moving its position along the way, and returns the trace
        /// for smode 0 or "" for any other smode. With smode 1 it also fills
        /// DataGameUser.BangHui.PlayerList from the list carried in the first top-level field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_playerlist(MemoryStream ret, int smode)
        {
            // value collects the trace. result is never assigned, so smode 1 hands back "" and
            // delivers its data only through the PlayerList arrays.
            string value = "";
            string result = "";
            int num = 0;
            // An empty stream skips parsing and returns "". A stream of 1 to 6 bytes is seeked
            // past its end, which MemoryStream allows, so the loop never runs and "" is returned
            // as well.
            bool flag = ret.Length >= 1L;
            if (flag)
            {
                // num2 counts top-level fields from 0. It decides which field's list is stored and
                // is printed as mode in the trace.
                int num2 = 0;
                // The first six bytes are skipped without being read.
                ret.Seek(6L, SeekOrigin.Begin);
                while (ret.Position < ret.Length)
                {
                    // Per-field reset, so a value left from the previous field does not show up in
                    // this field's trace line.
                    num = 0;
                    int num3 = 0;
                    int num4 = 0;
                    int num5 = 0;
                    string str = "";
                    value = value + "ret.Position=" + ret.Position.ToString() + "\r\n\r\n";
                    // A head of 1 gives a one-byte num3 and a head of 2 gives a 16-bit num3. Any
                    // other head leaves num3 at 0, and the next byte is read directly as the type.
                    byte b = Util.ReadByte(ret);
                    switch (b)
                    {
                        case 1:
                            num3 = Util.ReadByte(ret);
                            break;
                        case 2:
                            num3 = (int)Util.ReadInt16(ret);
                            break;
                    }
                    // The type byte picks the value encoding: 1 byte, 2 Int16, 3 Int32, 4 string,
                    // 5 list.
                    num4 = Util.ReadByte(ret);
                    if (num4 == 4)
                    {
                        // The 16-bit length of a type 4 string comes before the string, so it is
                        // read before the branch that calls ReadString.
                        num5 = (int)Util.ReadInt16(ret);
                    }
                    if (num4 == 1)
                    {
                        str = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        str = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        str = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        str = Util.ReadString(ret, num5);
                    }
                    else if (num4 == 5)
                    {
                        int num6 = 0;
                        int num7 = 0;
                        bool flag2 = false;
                        // The entry count is a single byte, so a list holds at most 255 entries. A
                        // count of 0 reads no entries.
                        int num8 = Util.ReadByte(ret);
                        value = string.Concat(new string[]
						{
							value,
							"mode=",
							num2.ToString(),
							" ",
							Convert.ToString(num2, 16),
							" cmd=",
							num3.ToString(),
							" size=",
							num8.ToString(),
							" \r\n"
						});
                        int num9 = 0;
                        // Each outer pass reads one entry. The inner loop reads that entry's
                        // sub-fields until the end-of-entry tag appears or the stream runs out.
                        while (num9 < num8)
                        {
                            flag2 = false;
                            // num6 is the position of a sub-field within the current entry, so it
                            // restarts at 0 for every entry.
                            num6 = 0;
                            num = 0;
                            value = value + "ret.Position=" + ret.Position.ToString() + " v=" + num9.ToString() + " \r\n";
                            while (!flag2 && ret.Position < ret.Length)
                            {
                                num = 0;
                                num3 = 0;
                                num = 0;
                                num5 = 0;
                                str = "";
                                num7 = 0;
                                value = value + "ret.Position=" + ret.Position.ToString() + "\r\n";
                                // Each sub-field opens with a length byte n, and the two seeks
                                // land n-1 bytes past it. For example, n = 3 read at position 20
                                // leaves the position at 21, the seeks go to 24 and back to 23,
                                // and the tag is read at 23, so bytes 21 and 22 are skipped. With
                                // n = 0 the seeks return to the length byte, and that byte is read
                                // again as the tag.
                                num3 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)num3, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num7 = Util.ReadByte(ret);
                                // Sub-field types use the same codes as top-level fields, except
                                // that type 5 here reads one byte instead of a nested list.
                                num = Util.ReadByte(ret);
                                if (num == 4)
                                {
                                    num5 = (int)Util.ReadInt16(ret);
                                }
                                if (num == 1)
                                {
                                    str = Util.ReadByte(ret).ToString();
                                }
                                else if (num == 2)
                                {
                                    str = Util.ReadInt16(ret).ToString();
                                }
                                else if (num == 3)
                                {
                                    str = Util.ReadInt32(ret).ToString();
                                }
                                else if (num == 4)
                                {
                                    str = Util.ReadString(ret, num5);
                                }
                                else if (num == 5)
                                {
                                    str = Util.ReadByte(ret).ToString();
                                }
                                // Type 5 sub-fields consume a byte but write no trace line. num6
                                // still advances for them.
                                bool flag3 = num == 5;
                                if (!flag3)
                                {
                                    value = string.Concat(new string[]
									{
										value,
										"v=",
										num6.ToString(),
										" ",
										Convert.ToString(num6, 16),
										" tag=",
										Convert.ToString(num7, 16),
										" type=",
										num.ToString(),
										" size=",
										num5.ToString(),
										" val=",
										str,
										" \r\n"
									});
                                }
                                // Values are stored only in smode 1, only for the first top-level
                                // field (num2 0), and only for entries whose index fits the id
                                // array. The other PlayerList arrays are indexed with the same
                                // num9, so they must be at least as long as id.
                                bool flag4 = smode == 1 && num2 == 0 && num9 < DataGameUser.BangHui.PlayerList.id.Length;
                                if (flag4)
                                {
                                    // The store slot follows the sub-field's position, not its
                                    // tag. For example, the third sub-field of an entry (num6 2)
                                    // goes to level. Positions above 9 are read but not stored.
                                    switch (num6)
                                    {
                                        case 0:
                                            DataGameUser.BangHui.PlayerList.id[num9] = str;
                                            break;
                                        case 1:
                                            DataGameUser.BangHui.PlayerList.name[num9] = str;
                                            break;
                                        case 2:
                                            DataGameUser.BangHui.PlayerList.level[num9] = str;
                                            break;
                                        case 3:
                                            DataGameUser.BangHui.PlayerList.zhiwu[num9] = str;
                                            break;
                                        case 4:
                                            DataGameUser.BangHui.PlayerList.gongxian[num9] = str;
                                            break;
                                        case 5:
                                            DataGameUser.BangHui.PlayerList.gongxianall[num9] = str;
                                            break;
                                        case 6:
                                            DataGameUser.BangHui.PlayerList.toplist[num9] = str;
                                            break;
                                        case 7:
                                            DataGameUser.BangHui.PlayerList.logintime[num9] = str;
                                            break;
                                        case 8:
                                            // online is true only for the exact text "1". "0", ""
                                            // or any other text gives false.
                                            DataGameUser.BangHui.PlayerList.online[num9] = (str == "1");
                                            break;
                                        case 9:
                                            DataGameUser.BangHui.PlayerList.vip[num9] = str;
                                            break;
                                    }
                                }
                                // num6 advances once per sub-field, stored or not, so the next
                                // sub-field maps to the next slot.
                                num6++;
                                // An entry ends after the sub-field whose tag byte is 10, and only
                                // while num2 is 0. In a list under any other top-level field, the
                                // first entry's inner loop reads until the stream ends, and the
                                // remaining entries add only position lines to the trace.
                                bool flag5 = num2 == 0 && num7 == 10;
                                if (flag5)
                                {
                                    flag2 = true;
                                }
                            }
                            num9++;
                        }
                    }
                    // A list field already wrote its header line, so this summary line is written
                    // only for scalar fields. Both cmd and len print num3.
                    bool flag6 = num4 == 5;
                    if (!flag6)
                    {
                        value = string.Concat(new string[]
						{
							value,
							"mode=",
							num2.ToString(),
							" ",
							Convert.ToString(num2, 16),
							" cmd=",
							num3.ToString(),
							" head=",
							b.ToString(),
							" len=",
							num3.ToString(),
							" type=",
							num4.ToString(),
							" size=",
							num5.ToString(),
							" val=",
							str,
							" \r\n"
						});
                    }
                    // The byte after a field is peeked. If it is 1 or 2, the position is rewound
                    // so the byte is read next as a head. Any other byte is skipped along with the
                    // five bytes after it, but only while more than five bytes remain. For
                    // example, byte 7 at position 40 with length 100 moves the position to 41 and
                    // then to 46, where the next head is read. Otherwise the byte is rewound and
                    // treated as a head, which gives num3 0.
                    bool flag7 = ret.Position < ret.Length;
                    if (flag7)
                    {
                        num = Util.ReadByte(ret);
                        bool flag8 = num != 1 && num != 2 && ret.Position + 5L < ret.Length;
                        if (flag8)
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                    // num2 advances once per top-level field, list fields included.
                    num2++;
                }
                // smode 0 returns the trace. smode 1 returns result, which is "". Any other smode
                // falls through to the final "".
                bool flag9 = smode == 0;
                if (flag9)
                {
                    return value;
                }
                bool flag10 = smode == 1;
                if (flag10)
                {
                    return result;
                }
            }
            return "";
        }

        /// <summary>
        /// Always asks for the trace (smode 0), so no DataGameUser.BangHui.Task values are written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task(MemoryStream ret)
        {
            return TestFx.code_fx_banghui_task(ret, 0);
        }

        /// <summary>
        /// Walks the stream exactly like the player-list parser and returns the same kind of trace
        /// or "". In smode 1 it stores the list carried in top-level field 15 into Task.List,
        /// ending each entry on tag 9, and it stores scalar fields at several other indexes into
        /// DataGameUser.BangHui.Task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task(MemoryStream ret, int smode)
        {
            // value collects the trace. result is never assigned, so smode 1 returns "".
            string value = "";
            string result = "";
            int num = 0;
            // An empty stream returns "". A stream of six bytes or fewer is seeked past its end
            // and yields "" as well.
            bool flag = ret.Length >= 1L;
            if (flag)
            {
                int num2 = 0;
                // The first six bytes are skipped without being read.
                ret.Seek(6L, SeekOrigin.Begin);
                while (ret.Position < ret.Length)
                {
                    num = 0;
                    int num3 = 0;
                    int num4 = 0;
                    int num5 = 0;
                    string str = "";
                    value = value + "ret.Position=" + ret.Position.ToString() + "\r\n\r\n";
                    // A head of 1 or 2 gives a one-byte or 16-bit num3. Any other head leaves it
                    // at 0.
                    byte b = Util.ReadByte(ret);
                    switch (b)
                    {
                        case 1:
                            num3 = Util.ReadByte(ret);
                            break;
                        case 2:
                            num3 = (int)Util.ReadInt16(ret);
                            break;
                    }
                    // Same type codes as above: 1 byte, 2 Int16, 3 Int32, 4 string with a 16-bit
                    // length in front, 5 list.
                    num4 = Util.ReadByte(ret);
                    if (num4 == 4)
                    {
                        num5 = (int)Util.ReadInt16(ret);
                    }
                    if (num4 == 1)
                    {
                        str = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        str = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        str = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        str = Util.ReadString(ret, num5);
                    }
                    else if (num4 == 5)
                    {
                        int num6 = 0;
                        int num7 = 0;
                        bool flag2 = false;
                        // A one-byte entry count caps the list at 255 entries.
                        int num8 = Util.ReadByte(ret);
                        value = string.Concat(new string[]
						{
							value,
							"mode=",
							num2.ToString(),
							" ",
							Convert.ToString(num2, 16),
							" cmd=",
							num3.ToString(),
							" size=",
							num8.ToString(),
							" \r\n"
						});
                        int num9 = 0;
                        while (num9 < num8)
                        {
                            flag2 = false;
                            // num6 restarts at 0 for each entry and selects the Task.List slot.
                            num6 = 0;
                            num = 0;
                            value = value + "ret.Position=" + ret.Position.ToString() + " v=" + num9.ToString() + " \r\n";
                            while (!flag2 && ret.Position < ret.Length)
                            {
                                num = 0;
                                num3 = 0;
                                num = 0;
                                num5 = 0;
                                str = "";
                                num7 = 0;
                                value = value + "ret.Position=" + ret.Position.ToString() + "\r\n";
                                // The length byte n skips n-1 bytes, and the byte after them is
                                // the tag. A length of 0 rereads the length byte as the tag.
                                num3 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)num3, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num7 = Util.ReadByte(ret);
                                num = Util.ReadByte(ret);
                                if (num == 4)
                                {
                                    num5 = (int)Util.ReadInt16(ret);
                                }
                                if (num == 1)
                                {
                                    str = Util.ReadByte(ret).ToString();
                                }
                                else if (num == 2)
                                {
                                    str = Util.ReadInt16(ret).ToString();
                                }
                                else if (num == 3)
                                {
                                    str = Util.ReadInt32(ret).ToString();
                                }
                                else if (num == 4)
                                {
                                    str = Util.ReadString(ret, num5);
                                }
                                else if (num == 5)
                                {
                                    // A type 5 sub-field yields one byte, with no nested list, and
                                    // writes no trace line.
                                    str = Util.ReadByte(ret).ToString();
                                }
                                bool flag3 = num == 5;
                                if (!flag3)
                                {
                                    value = string.Concat(new string[]
									{
										value,
										"v=",
										num6.ToString(),
										" ",
										Convert.ToString(num6, 16),
										" tag=",
										Convert.ToString(num7, 16),
										" type=",
										num.ToString(),
										" size=",
										num5.ToString(),
										" val=",
										str,
										" \r\n"
									});
                                }
                                // Values are stored only in smode 1, only for the sixteenth
                                // top-level field (num2 15), and only for entries whose index is
                                // within the id array. The other Task.List arrays share that
                                // index, so they need at least the same length.
                                bool flag4 = smode == 1 && num2 == 15 && num9 < DataGameUser.BangHui.Task.List.id.Length;
                                if (flag4)
                                {
                                    // Slots follow sub-field position. Positions 2 and 8, and any
                                    // position above 9, are read but not stored.
                                    switch (num6)
                                    {
                                        case 0:
                                            DataGameUser.BangHui.Task.List.id[num9] = str;
                                            break;
                                        case 1:
                                            // The name text passes through Util.ClearHTML before
                                            // it is stored.
                                            DataGameUser.BangHui.Task.List.name[num9] = Util.ClearHTML(str);
                                            break;
                                        case 3:
                                            // num is reused as the parse target. TryParse sets it
                                            // to 0 when the text is not a number, so such a value
                                            // is stored as 0. num is set again before the next
                                            // type byte is read, so this reuse does not affect
                                            // decoding.
                                            num = 0;
                                            int.TryParse(str, out num);
                                            DataGameUser.BangHui.Task.List.pingzhi[num9] = num;
                                            break;
                                        case 4:
                                            num = 0;
                                            int.TryParse(str, out num);
                                            DataGameUser.BangHui.Task.List.status[num9] = num;
                                            break;
                                        case 5:
                                            num = 0;
                                            int.TryParse(str, out num);
                                            DataGameUser.BangHui.Task.List.lasttime[num9] = num;
                                            break;
                                        case 6:
                                            num = 0;
                                            int.TryParse(str, out num);
                                            DataGameUser.BangHui.Task.List.gongxian[num9] = num;
                                            break;
                                        case 7:
                                            num = 0;
                                            int.TryParse(str, out num);
                                            DataGameUser.BangHui.Task.List.exp[num9] = num;
                                            break;
                                        case 9:
                                            num = 0;
                                            int.TryParse(str, out num);
                                            DataGameUser.BangHui.Task.List.type[num9] = num;
                                            break;
                                    }
                                }
                                num6++;
                                // An entry ends after a sub-field tagged 9, and only while num2 is
                                // 15. A list under any other field keeps reading until the stream
                                // ends.
                                bool flag5 = num2 == 15 && num7 == 9;
                                if (flag5)
                                {
                                    flag2 = true;
                                }
                            }
                            num9++;
                        }
                    }
                    // List fields wrote their own header, so only scalar fields get this summary
                    // line.
                    bool flag6 = num4 == 5;
                    if (!flag6)
                    {
                        value = string.Concat(new string[]
						{
							value,
							"mode=",
							num2.ToString(),
							" ",
							Convert.ToString(num2, 16),
							" cmd=",
							num3.ToString(),
							" head=",
							b.ToString(),
							" len=",
							num3.ToString(),
							" type=",
							num4.ToString(),
							" size=",
							num5.ToString(),
							" val=",
							str,
							" \r\n"
						});
                    }
                    // In smode 1 the top-level field index picks a Task property, and this runs
                    // for every field, lists included. For example, field 5 with text "12" sets
                    // Task.num to 12, and non-numeric text gives 0. After list field 15, str holds
                    // the last sub-field value, but index 15 falls to the default branch, which
                    // acts only on 17.
                    bool flag7 = smode == 1;
                    if (flag7)
                    {
                        switch (num2)
                        {
                            case 0:
                                DataGameUser.BangHui.Task.level = str;
                                break;
                            // Fields 1 to 4 are parsed and traced but not stored.
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                break;
                            case 5:
                                num = 0;
                                int.TryParse(str, out num);
                                DataGameUser.BangHui.Task.num = num;
                                break;
                            case 6:
                                num = 0;
                                int.TryParse(str, out num);
                                DataGameUser.BangHui.Task.nummax = num;
                                break;
                            case 7:
                                num = 0;
                                int.TryParse(str, out num);
                                DataGameUser.BangHui.Task.zhuti = num;
                                break;
                            case 8:
                                DataGameUser.BangHui.Task.zhutiname = str;
                                break;
                            // Fields 9 and 10 are parsed but not stored.
                            case 9:
                            case 10:
                                break;
                            case 11:
                                num = 0;
                                int.TryParse(str, out num);
                                DataGameUser.BangHui.Task.lasttime = num;
                                break;
                            case 12:
                                num = 0;
                                int.TryParse(str, out num);
                                DataGameUser.BangHui.Task.score = num;
                                break;
                            // Indexes 13 to 16 and those above 17 are ignored. Field 17 sets
                            // action to true only for the text "1".
                            default:
                                if (num2 == 17)
                                {
                                    DataGameUser.BangHui.Task.action = (str == "1");
                                }
                                break;
                        }
                    }
                    // After each field, a byte of 1 or 2 is rewound to be read as the next head.
                    // Any other byte is skipped along with five more, provided more than five
                    // bytes remain.
                    bool flag8 = ret.Position < ret.Length;
                    if (flag8)
                    {
                        num = Util.ReadByte(ret);
                        bool flag9 = num != 1 && num != 2 && ret.Position + 5L < ret.Length;
                        if (flag9)
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                    // num2 advances once per top-level field, so the indexes in the switch above
                    // count fields in stream order.
                    num2++;
                }
                // smode 0 returns the trace. smode 1 and any other value return "".
                bool flag10 = smode == 0;
                if (flag10)
                {
                    return value;
                }
                bool flag11 = smode == 1;
                if (flag11)
                {
                    return result;
                }
            }
            return "";
        }

        /// <summary>
        /// Passes smode 0 to the two-argument overload and returns its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_task_reward(MemoryStream ret)
        {
            return TestFx.code_fx_banghui_task_reward(ret, 0);
        }
    }
}
