using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// This method walks a reply field by field and builds position-tagged debug text. In mode
        /// 1 it extracts one message value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_bag_use_error(MemoryStream ret, int smode)
        {
            string text = "";
            string text2 = "";
            int num = 0;
            // An empty stream returns an empty string before any seek, whatever the mode.
            bool flag2 = ret.Length < 1L;
            if (flag2)
            {
                return "";
            }
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            string text3 = "";
            // The first six bytes are skipped without being decoded. A reply of six bytes or fewer
            // produces no fields, so the result is empty in every mode.
            ret.Seek(6L, SeekOrigin.Begin);
            int num7 = 0;
            while (ret.Position < ret.Length)
            {
                // Once the message is found, the scan stops at the next field boundary. The
                // field's trailer byte has already been handled at that point.
                bool flag3 = text2 != "";
                if (flag3)
                {
                    break;
                }
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num6 = 0;
                text3 = "";
                text = text + "位置:" + ret.Position.ToString() + " 类型:";
                num2 = Util.ReadByte(ret);
                // The header byte sets the width of the field's index number: 1 reads a byte, 2
                // reads an Int16, and any other value reads nothing and leaves the index at 0.
                bool flag4 = num2 == 1;
                if (flag4)
                {
                    num3 = Util.ReadByte(ret);
                }
                else
                {
                    bool flag5 = num2 == 2;
                    if (flag5)
                    {
                        num3 = Util.ReadInt16(ret);
                    }
                }
                num4 = Util.ReadByte(ret);
                // For type 4 an Int16 length comes before the text and is passed to
                // Util.ReadString.
                bool flag6 = num4 == 4;
                if (flag6)
                {
                    num6 = Util.ReadInt16(ret);
                }
                // Value types are 1 for a byte, 2 for an Int16, 3 for an Int32, 4 for a string and
                // 5 for a list. Any other type reads no value and leaves it empty.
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
                    bool flag12 = false;
                    // A count byte gives the number of list elements. Each element is a run of
                    // sub-entries that ends at a terminating index or at the end of the stream.
                    int num10 = Util.ReadByte(ret);
                    text = string.Concat(new string[]
                    {
                        text,
                        " 开始:",
                        num7.ToString(),
                        "(",
                        Convert.ToString(num7, 16),
                        ") 结束:",
                        num3.ToString(),
                        " 标记:",
                        num10.ToString(),
                        " 数据: "
                    });
                    for (int i = 0; i < num10; i++)
                    {
                        // This ends the remaining list elements after the message has been
                        // captured in the inner loop.
                        bool flag13 = text2 != "";
                        if (flag13)
                        {
                            break;
                        }
                        flag12 = false;
                        num8 = 0;
                        num5 = 0;
                        text = text + "位置:" + ret.Position.ToString() + "#" + i.ToString();
                        while (!flag12 && ret.Position < ret.Length)
                        {
                            num2 = 0;
                            num3 = 0;
                            num5 = 0;
                            num6 = 0;
                            text3 = "";
                            num9 = 0;
                            text = text + " " + ret.Position.ToString() + " ";
                            num2 = Util.ReadByte(ret);
                            // The length byte and this pair of seeks skip ahead by one less than
                            // its value, so the next read takes the last byte of that span as the
                            // sub-entry index. For example, a length byte 2 at offset 10 skips
                            // offset 11 and reads the index from 12. A length of 0 re-reads the
                            // length byte itself, giving index 0.
                            ret.Seek(ret.Position + num2, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            num9 = Util.ReadByte(ret);
                            num5 = Util.ReadByte(ret);
                            bool flag14 = num5 == 4;
                            if (flag14)
                            {
                                num6 = Util.ReadInt16(ret);
                            }
                            bool flag15 = num5 == 1;
                            if (flag15)
                            {
                                text3 = Util.ReadByte(ret).ToString();
                            }
                            else
                            {
                                bool flag16 = num5 == 2;
                                if (flag16)
                                {
                                    text3 = Util.ReadInt16(ret).ToString();
                                }
                                else
                                {
                                    bool flag17 = num5 == 3;
                                    if (flag17)
                                    {
                                        text3 = Util.ReadInt32(ret).ToString();
                                    }
                                    else
                                    {
                                        bool flag18 = num5 == 4;
                                        if (flag18)
                                        {
                                            text3 = Util.ReadString(ret, num6);
                                        }
                                        else
                                        {
                                            bool flag19 = num5 == 5;
                                            // Subtype 5 consumes one byte and keeps no value, and
                                            // no line is written for it.
                                            if (flag19)
                                            {
                                                Util.ReadByte(ret).ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // The message is the value of sub-entry index 0 in the first element
                            // of field 1. It is captured before that sub-entry is logged, so mode
                            // 0 appends it after the debug text. An empty value leaves the message
                            // unset and the scan goes on with the next element.
                            bool flag20 = num7 == 1 && i == 0 && num9 == 0;
                            if (flag20)
                            {
                                text2 = text3;
                                break;
                            }
                            bool flag21 = num5 != 5;
                            if (flag21)
                            {
                                text = string.Concat(new string[]
                                {
                                    text,
                                    " 子开始:",
                                    num8.ToString(),
                                    "(",
                                    Convert.ToString(num8, 16),
                                    ") 子位置:",
                                    Convert.ToString(num9, 16),
                                    " 子类型:",
                                    num5.ToString(),
                                    " 子结束:",
                                    num6.ToString(),
                                    " 值:",
                                    text3,
                                    " "
                                });
                            }
                            num8++;
                            // Only field 1 has a terminating sub-entry, index 2. A list at any
                            // other field index reads sub-entries until the stream ends, which
                            // leaves later elements empty.
                            bool flag22 = num7 == 1 && num9 == 2;
                            if (flag22)
                            {
                                flag12 = true;
                            }
                        }
                    }
                }
                // List fields already wrote their header and sub-entries above, so only scalar
                // fields get this summary.
                bool flag24 = num4 != 5;
                if (flag24)
                {
                    text = string.Concat(new string[]
                    {
                        text,
                        " 开始:",
                        num7.ToString(),
                        "(",
                        Convert.ToString(num7, 16),
                        ") 位置:",
                        num3.ToString(),
                        "(",
                        num2.ToString(),
                        " ",
                        num3.ToString(),
                        ") 类型:",
                        num4.ToString(),
                        " 结束:",
                        num6.ToString(),
                        " 值:",
                        text3,
                        " "
                    });
                }
                bool flag25 = ret.Position < ret.Length;
                if (flag25)
                {
                    // This peeks one byte after each field. A 1 or 2 is taken as the next field's
                    // header byte and is stepped back over. Any other byte skips five more bytes,
                    // six in all. If fewer than six bytes remain from the peeked byte, it steps
                    // back instead, and that byte is read as the next header. For example, a peek
                    // at 40 of length 50 moves to 46, while a length of 45 returns to 40.
                    num = Util.ReadByte(ret);
                    switch (num)
                    {
                        case 1:
                        case 2:
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            break;
                        default:
                            {
                                bool flag26 = ret.Position + 5L < ret.Length;
                                if (flag26)
                                {
                                    ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                                }
                                else
                                {
                                    ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                }
                                break;
                            }
                    }
                }
                // The field counter goes up once per field, including one reached after skipped
                // bytes. The capture and terminator rules key on this counter, not on the index
                // read from the header.
                num7++;
            }
            // Mode 0 returns the debug text plus any captured message, mode 1 returns only the
            // message, and any other mode returns an empty string.
            bool flag28 = smode == 0;
            if (flag28)
            {
                return text + text2;
            }
            bool flag29 = smode == 1;
            if (flag29)
            {
                return text2;
            }
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui(MemoryStream ret)
        {
            // This overload only forwards with mode 0, so it produces debug text and never writes
            // the guild record.
            return TestFx.code_fx_banghui(ret, 0);
        }
        /// <summary>
        /// The guild reply layout is the same as the item-use reply, but there is no early stop.
        /// Every field is read to the end of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui(MemoryStream ret, int smode)
        {
            string text = "";
            string text2 = "";
            int num = 0;
            // An empty stream returns an empty string before any seek and leaves the guild record
            // untouched.
            bool flag2 = ret.Length < 1L;
            if (flag2)
            {
                return "";
            }
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            string text3 = "";
            ret.Seek(6L, SeekOrigin.Begin);
            int num7 = 0;
            while (ret.Position < ret.Length)
            {
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num6 = 0;
                text3 = "";
                text = text + "位置:" + ret.Position.ToString() + " 类型:";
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
                bool flag3 = num4 == 4;
                if (flag3)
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
                    bool flag9 = false;
                    int num10 = Util.ReadByte(ret);
                    text = string.Concat(new string[]
                    {
                        text,
                        " 开始:",
                        num7.ToString(),
                        "(",
                        Convert.ToString(num7, 16),
                        ") 结束:",
                        num3.ToString(),
                        " 标记:",
                        num10.ToString(),
                        " 数据: "
                    });
                    for (int i = 0; i < num10; i++)
                    {
                        flag9 = false;
                        num8 = 0;
                        num5 = 0;
                        text = text + "位置:" + ret.Position.ToString() + "#" + i.ToString();
                        while (!flag9 && ret.Position < ret.Length)
                        {
                            num2 = 0;
                            num3 = 0;
                            num5 = 0;
                            num6 = 0;
                            text3 = "";
                            num9 = 0;
                            text = text + " " + ret.Position.ToString() + " ";
                            num2 = Util.ReadByte(ret);
                            ret.Seek(ret.Position + num2, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            num9 = Util.ReadByte(ret);
                            num5 = Util.ReadByte(ret);
                            bool flag10 = num5 == 4;
                            if (flag10)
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
                                // Subtype 5 consumes one byte and keeps no value, and no line is
                                // written for it.
                                Util.ReadByte(ret).ToString();
                            }
                            bool flag16 = num5 != 5;
                            if (flag16)
                            {
                                text = string.Concat(new string[]
                                {
                                    text,
                                    " 子开始:",
                                    num8.ToString(),
                                    "(",
                                    Convert.ToString(num8, 16),
                                    ") 子位置:",
                                    Convert.ToString(num9, 16),
                                    " 子类型:",
                                    num5.ToString(),
                                    " 子结束:",
                                    num6.ToString(),
                                    " 值:",
                                    text3,
                                    " "
                                });
                            }
                            num8++;
                            // Each of fields 11, 16 and 17 ends its element at its own sub-entry
                            // index: 3, 1 and 4. A list at any other field index reads sub-entries
                            // until the stream ends.
                            bool flag17 = num7 == 11 && num9 == 3;
                            if (flag17)
                            {
                                flag9 = true;
                            }
                            else
                            {
                                bool flag18 = num7 == 16 && num9 == 1;
                                if (flag18)
                                {
                                    flag9 = true;
                                }
                                else
                                {
                                    bool flag19 = num7 == 17 && num9 == 4;
                                    if (flag19)
                                    {
                                        flag9 = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // List fields already wrote their header and sub-entries above, so only scalar
                // fields get this summary.
                bool flag21 = num4 != 5;
                if (flag21)
                {
                    text = string.Concat(new string[]
                    {
                        text,
                        " 开始:",
                        num7.ToString(),
                        "(",
                        Convert.ToString(num7, 16),
                        ") 位置:",
                        num3.ToString(),
                        "(",
                        num2.ToString(),
                        " ",
                        num3.ToString(),
                        ") 类型:",
                        num4.ToString(),
                        " 结束:",
                        num6.ToString(),
                        " 值:",
                        text3,
                        " "
                    });
                }
                // Mode 1 copies each field's final text3 into the guild record by field order 0 to
                // 10, and field 11 onward is ignored. A list field leaves the value of its last
                // logged sub-entry, and an unknown type leaves an empty string.
                bool flag22 = smode == 1;
                if (flag22)
                {
                    switch (num7)
                    {
                        case 0:
                            DataGameUser.BangHui.id = text3;
                            break;
                        case 1:
                            DataGameUser.BangHui.name = text3;
                            break;
                        case 2:
                            DataGameUser.BangHui.level = text3;
                            break;
                        case 3:
                            DataGameUser.BangHui.top = text3;
                            break;
                        case 4:
                            DataGameUser.BangHui.num = text3;
                            break;
                        case 5:
                            DataGameUser.BangHui.nummax = text3;
                            break;
                        case 6:
                            DataGameUser.BangHui.exp = text3;
                            break;
                        case 7:
                            DataGameUser.BangHui.expmax = text3;
                            break;
                        case 8:
                            DataGameUser.BangHui.money = text3;
                            break;
                        case 9:
                            DataGameUser.BangHui.master = text3;
                            break;
                        case 10:
                            DataGameUser.BangHui.desc = text3;
                            break;
                    }
                }
                bool flag23 = ret.Position < ret.Length;
                if (flag23)
                {
                    num = Util.ReadByte(ret);
                    switch (num)
                    {
                        case 1:
                        case 2:
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            break;
                        default:
                            {
                                bool flag24 = ret.Position + 5L < ret.Length;
                                if (flag24)
                                {
                                    ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                                }
                                else
                                {
                                    ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                }
                                break;
                            }
                    }
                }
                // The counter picks both the guild property filled in mode 1 and the list
                // terminator rules, so the field order in the reply must not shift.
                num7++;
            }
            bool flag26 = smode == 0;
            if (flag26)
            {
                return text;
            }
            bool flag27 = smode == 1;
            if (flag27)
            {
                return text2;
            }
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_banghui_boss(MemoryStream ret)
        {
            return TestFx.code_fx_banghui_boss(ret, 0);
        }
    }
}
