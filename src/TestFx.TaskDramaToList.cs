/*
 * Walks a binary buffer of numbered records, each a head byte, an optional sub index, a type byte
 * and a value, and writes a trace log of every field it reads. Both parsers start reading at
 * offset 6 and use the same record loop and the same rule for the gap between records. In mode 0
 * they return the log. In mode 1 they copy chosen record or list-item values, picked by record
 * index i, into DataGameUser.Task.Tasking. The dialog parser also reads lists nested inside list
 * items and then derives task_status from the task name and two captured labels.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.IO;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Parses a task drama buffer from the current stream, moving its position. In smode 0 it
        /// returns the log of every record read. In smode 1 it fills title, city id, name, id and
        /// npc id on Tasking and returns an empty string. An empty stream, or any other smode,
        /// returns "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string code_fx_task_dotask_drama(MemoryStream ret, int smode)
        {
            // Trace log built up while parsing; only the smode 0 path returns it.
            string vout1 = "";

            // Nothing in this method assigns to vout, so the smode 1 return is always "".
            string vout = "";

            // Holds the byte peeked after each record, which decides whether a 5-byte gap is
            // skipped.
            int zcmd_t = 0;

            // A zero-length stream skips all parsing and Tasking is left untouched.
            if (ret.Length >= 1L)
            {
                int head = 0;
                int subIndex = 0;
                int valueType = 0;
                int itemType = 0;
                int textLength = 0;
                string text = "";
                // Parsing starts at absolute offset 6 whatever the stream's current position, so
                // bytes 0 to 5 are never read here.
                ret.Seek(6L, SeekOrigin.Begin);
                // Zero-based record counter; the smode 1 field mapping and the list stop rule both
                // key on it.
                int i = 0;
                while (ret.Position < ret.Length)
                {
                    // Every per-record field is reset so that a record lacking a sub index or
                    // value logs zeros and an empty text, not the previous record's values.
                    head = 0;
                    subIndex = 0;
                    valueType = 0;
                    textLength = 0;
                    text = "";
                    vout1 = vout1 + "--------------->(" + ret.Position.ToString() + ")查找的HEX字符\r\n";
                    // The head byte gives the width of the sub index: 1 reads one byte, 2 reads an
                    // Int16, and any other value reads nothing and leaves subIndex at 0.
                    head = Util.ReadByte(ret);
                    if (head == 1)
                    {
                        subIndex = Util.ReadByte(ret);
                    }
                    else if (head == 2)
                    {
                        subIndex = Util.ReadInt16(ret);
                    }
                    // Type codes: 1, 2 and 3 are numbers read at growing widths, 4 is a
                    // length-prefixed string and 5 is a list; any other code reads no value.
                    valueType = Util.ReadByte(ret);
                    // The string length is read before the dispatch below, so the type 4 branch
                    // relies on textLength already being set.
                    if (valueType == 4)
                    {
                        textLength = Util.ReadInt16(ret);
                    }
                    if (valueType == 1)
                    {
                        text = Util.ReadByte(ret).ToString();
                    }
                    else if (valueType == 2)
                    {
                        text = Util.ReadInt16(ret).ToString();
                    }
                    else if (valueType == 3)
                    {
                        text = Util.ReadInt32(ret).ToString();
                    }
                    else if (valueType == 4)
                    {
                        text = Util.ReadString(ret, textLength);
                    }
                    else if (valueType == 5)
                    {
                        // A type 5 value is a count byte followed by that many lists, and each
                        // list is a run of keyed items.
                        int itemIndex = 0;
                        int itemKey = 0;
                        bool done = false;
                        // The count is one byte, so at most 255 lists; a count of 0 reads no lists
                        // at all.
                        int listCount = Util.ReadByte(ret);
                        vout1 = vout1 + "--------------->(第" + i.ToString() + "个长度" + Convert.ToString(i, 16) + ")将查找(第" + subIndex.ToString() + "个子项的list数量" + listCount.ToString() + "个)`\r\n";
                        for (int listIndex = 0; listIndex < listCount; listIndex++)
                        {
                            done = false;
                            itemIndex = 0;
                            itemType = 0;
                            vout1 = string.Concat(new string[]
                            {
                                vout1,
                                "--------------->(第",
                                ret.Position.ToString(),
                                "个list,位置",
                                listIndex.ToString(),
                                ")开始查找`\r\n"
                            });
                            // The item loop ends only when record 6 yields an item whose key is 8.
                            // In every other case it keeps reading items until the end of the
                            // stream, so the first list of any other record uses up the rest of
                            // the buffer.
                            while (!done && ret.Position < ret.Length)
                            {
                                head = 0;
                                subIndex = 0;
                                itemType = 0;
                                textLength = 0;
                                text = "";
                                itemKey = 0;
                                vout1 = vout1 + "--------------->(" + ret.Position.ToString() + ")查找的HEX字符\r\n";
                                // The item head byte gives the length of the key field. The two
                                // seeks land on its last byte: with head 2 the position moves +2
                                // then -1, skipping one byte before the key is read. With head 1
                                // the position does not move. With head 0 it steps back onto the
                                // head byte itself, so the key equals 0.
                                head = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)head, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                itemKey = Util.ReadByte(ret);
                                // Item values use the same type codes as records, but a type 5
                                // item is not expanded here.
                                itemType = Util.ReadByte(ret);
                                if (itemType == 4)
                                {
                                    textLength = Util.ReadInt16(ret);
                                }
                                if (itemType == 1)
                                {
                                    text = Util.ReadByte(ret).ToString();
                                }
                                else if (itemType == 2)
                                {
                                    text = Util.ReadInt16(ret).ToString();
                                }
                                else if (itemType == 3)
                                {
                                    text = Util.ReadInt32(ret).ToString();
                                }
                                else if (itemType == 4)
                                {
                                    text = Util.ReadString(ret, textLength);
                                }
                                else if (itemType == 5)
                                {
                                    // A type 5 item here consumes only a single byte and discards
                                    // it, and its text stays empty.
                                    Util.ReadByte(ret).ToString();
                                }
                                // Type 5 items are left out of the log, so itemIndex values in the
                                // log can skip numbers.
                                if (itemType != 5)
                                {
                                    vout1 = string.Concat(new string[]
                                    {
                                        vout1,
                                        "--------------->(第",
                                        itemIndex.ToString(),
                                        "个子项的,长度) 类型值",
                                        Convert.ToString(itemIndex, 16),
                                        " 原型",
                                        Convert.ToString(itemKey, 16),
                                        " 数值类型",
                                        itemType.ToString(),
                                        " 字符总长度",
                                        textLength.ToString(),
                                        " 字符",
                                        text,
                                        "`\r\n"
                                    });
                                }
                                itemIndex++;
                                // Checked before itemIndex is incremented. It is the only way to
                                // stop an item run short of the end of the stream.
                                if (i == 6 && itemKey == 8)
                                {
                                    done = true;
                                }
                            }
                        }
                    }
                    // List records are already logged item by item, so only scalar records get a
                    // summary line.
                    if (valueType != 5)
                    {
                        vout1 = string.Concat(new string[]
                        {
                            vout1,
                            "--------------->(第",
                            i.ToString(),
                            "个长度)类型值",
                            Convert.ToString(i, 16),
                            " 子项",
                            subIndex.ToString(),
                            " 原型",
                            head.ToString(),
                            " 子项值",
                            subIndex.ToString(),
                            " 数值类型",
                            valueType.ToString(),
                            " 字符总长度",
                            textLength.ToString(),
                            " 字符",
                            text,
                            "`\r\n"
                        });
                    }
                    // Mapping by record order: 4 is the title, 5 the city id, 10 the name, 11 the
                    // id and 12 the npc id. If one of these records is a list, text holds the last
                    // list item's text.
                    if (smode == 1)
                    {
                        if (i == 4)
                        {
                            // The title is stored after Util.ClearHTML. The other fields are
                            // stored as read, and numbers are stored as their decimal strings.
                            DataGameUser.Task.Tasking.task_title = Util.ClearHTML(text);
                        }
                        else if (i == 5)
                        {
                            DataGameUser.Task.Tasking.task_city_id = text;
                        }
                        else if (i == 10)
                        {
                            DataGameUser.Task.Tasking.task_name = text;
                        }
                        else if (i == 11)
                        {
                            DataGameUser.Task.Tasking.task_id = text;
                        }
                        else if (i == 12)
                        {
                            DataGameUser.Task.Tasking.task_npc_id = text;
                        }
                    }
                    // Gap rule between records. The next byte is peeked: if it is 1 or 2, a valid
                    // head value, the position steps back so it is read as the next head.
                    // Otherwise 5 more bytes are skipped, a 6-byte gap in all, unless that would
                    // reach or pass the end.
                    if (ret.Position < ret.Length)
                    {
                        zcmd_t = Util.ReadByte(ret);
                        // Example: with length 100 and the position at 96 after the peek, 96 + 5 ≥
                        // 100, so the reader steps back to 95 and parses the leftover bytes as a
                        // record rather than skipping past the end.
                        if (zcmd_t == 1 || zcmd_t == 2 || ret.Position + 5L >= ret.Length)
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                    }
                    // i counts every parsed record, including list records, so the field indices
                    // above count lists as one record each.
                    i++;
                }
                // Only smode 0 returns the trace.
                if (smode == 0)
                {
                    return vout1;
                }
                if (smode == 1)
                {
                    return vout;
                }
            }
            // Reached for an empty stream and for any smode other than 0 or 1.
            return "";
        }

        /// <summary>
        /// Log-only form: forwards with smode 0, which returns the trace text and writes nothing to
        /// Tasking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string code_fx_task_getdialog(MemoryStream ret)
        {
            return code_fx_task_getdialog(ret, 0);
        }

        /// <summary>
        /// Parses a task dialog buffer with the same record and gap format as the drama parser, but
        /// it also expands a type 5 list item into its own nested lists. In smode 1 it stores the
        /// npc id and name from records 0 and 2 and the task id and name from record 6. It captures
        /// two labels from a nested list and then sets task_status. It returns the log for smode 0
        /// and "" otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string code_fx_task_getdialog(MemoryStream ret, int smode)
        {
            string vout1 = "";

            string vout = "";

            int zcmd_t = 0;

            // Two labels taken from record 6, list 0, item 2, first nested list, children 1 and 2.
            // Both stay null if that spot is never reached, and a null label matches none of the
            // status strings.
            string[] labels = new string[2];
            if (ret.Length >= 1L)
            {
                int head = 0;
                int subIndex = 0;
                int valueType = 0;
                int itemType = 0;
                int textLength = 0;
                string text = "";
                // Same fixed start offset as the drama parser; bytes 0 to 5 are not read.
                ret.Seek(6L, SeekOrigin.Begin);
                int i = 0;
                while (ret.Position < ret.Length)
                {
                    head = 0;
                    subIndex = 0;
                    valueType = 0;
                    textLength = 0;
                    text = "";
                    vout1 = vout1 + "--------------->(" + ret.Position.ToString() + ")查找的HEX字符\r\n";
                    head = Util.ReadByte(ret);
                    if (head == 1)
                    {
                        subIndex = Util.ReadByte(ret);
                    }
                    else if (head == 2)
                    {
                        subIndex = Util.ReadInt16(ret);
                    }
                    valueType = Util.ReadByte(ret);
                    if (valueType == 4)
                    {
                        textLength = Util.ReadInt16(ret);
                    }
                    if (valueType == 1)
                    {
                        text = Util.ReadByte(ret).ToString();
                    }
                    else if (valueType == 2)
                    {
                        text = Util.ReadInt16(ret).ToString();
                    }
                    else if (valueType == 3)
                    {
                        text = Util.ReadInt32(ret).ToString();
                    }
                    else if (valueType == 4)
                    {
                        text = Util.ReadString(ret, textLength);
                    }
                    else if (valueType == 5)
                    {
                        // List items follow the same keyed item layout as in the drama parser.
                        int itemIndex = 0;
                        int itemKey = 0;
                        bool done = false;
                        int listCount = Util.ReadByte(ret);
                        vout1 = vout1 + "--------------->(第" + i.ToString() + "个长度" + Convert.ToString(i, 16) + ")查找(第" + subIndex.ToString() + "个子项的list数量" + listCount.ToString() + "个)`\r\n";
                        for (int listIndex = 0; listIndex < listCount; listIndex++)
                        {
                            done = false;
                            itemIndex = 0;
                            itemType = 0;
                            vout1 = string.Concat(new string[]
                            {
                                vout1,
                                "--------------->(第",
                                ret.Position.ToString(),
                                "个list,位置",
                                listIndex.ToString(),
                                ")开始查找`\r\n"
                            });
                            // Unlike the drama parser, these item runs stop at item 2 of records 5
                            // and 6, as set below. Lists in any other record read items until the
                            // end of the stream.
                            while (!done && ret.Position < ret.Length)
                            {
                                head = 0;
                                subIndex = 0;
                                itemType = 0;
                                textLength = 0;
                                text = "";
                                itemKey = 0;
                                vout1 = vout1 + "--------------->(" + ret.Position.ToString() + ")查找的HEX字符\r\n";
                                // Same head and key arithmetic as above: the net move is head
                                // minus 1 bytes, then the key byte is read.
                                head = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)head, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                itemKey = Util.ReadByte(ret);
                                itemType = Util.ReadByte(ret);
                                if (itemType == 4)
                                {
                                    textLength = Util.ReadInt16(ret);
                                }
                                if (itemType == 1)
                                {
                                    text = Util.ReadByte(ret).ToString();
                                }
                                else if (itemType == 2)
                                {
                                    text = Util.ReadInt16(ret).ToString();
                                }
                                else if (itemType == 3)
                                {
                                    text = Util.ReadInt32(ret).ToString();
                                }
                                else if (itemType == 4)
                                {
                                    text = Util.ReadString(ret, textLength);
                                }
                                else if (itemType == 5)
                                {
                                    // A type 5 item holds a count byte and that many nested lists
                                    // of keyed items, parsed with the same layout as one level up.
                                    int childIndex = 0;
                                    int childKey = 0;
                                    bool childDone = false;
                                    int childType = 0;
                                    // One byte, so at most 255 nested lists; 0 reads none.
                                    int childCount = Util.ReadByte(ret);
                                    vout1 = vout1 + "--------------->(第" + itemIndex.ToString() + "个长度" + Convert.ToString(itemIndex, 16) + ")查找(第" + Convert.ToString(itemKey, 16) + "个子项的list数量" + childCount.ToString() + "个)`\r\n";
                                    for (int childListIndex = 0; childListIndex < childCount; childListIndex++)
                                    {
                                        childDone = false;
                                        childIndex = 0;
                                        childType = 0;
                                        vout1 = string.Concat(new string[]
                                        {
                                            vout1,
                                            "--------------->(第",
                                            ret.Position.ToString(),
                                            "个list,位置",
                                            childListIndex.ToString(),
                                            ")开始查找`\r\n"
                                        });
                                        // A nested run stops only at child 2 of item 2 in record
                                        // 6. Everywhere else it reads children until the end of
                                        // the stream.
                                        while (!childDone && ret.Position < ret.Length)
                                        {
                                            head = 0;
                                            subIndex = 0;
                                            childType = 0;
                                            textLength = 0;
                                            text = "";
                                            childKey = 0;
                                            vout1 = vout1 + "--------------->(" + ret.Position.ToString() + ")查找的HEX字符\r\n";
                                            head = Util.ReadByte(ret);
                                            ret.Seek(ret.Position + (long)head, SeekOrigin.Begin);
                                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                            childKey = Util.ReadByte(ret);
                                            // Child type codes match the item codes, and type 5
                                            // goes no deeper.
                                            childType = Util.ReadByte(ret);
                                            if (childType == 4)
                                            {
                                                textLength = Util.ReadInt16(ret);
                                            }
                                            if (childType == 1)
                                            {
                                                text = Util.ReadByte(ret).ToString();
                                            }
                                            else if (childType == 2)
                                            {
                                                text = Util.ReadInt16(ret).ToString();
                                            }
                                            else if (childType == 3)
                                            {
                                                text = Util.ReadInt32(ret).ToString();
                                            }
                                            else if (childType == 4)
                                            {
                                                text = Util.ReadString(ret, textLength);
                                            }
                                            else if (childType == 5)
                                            {
                                                // A type 5 child consumes one byte and discards it.
                                                Util.ReadByte(ret);
                                            }
                                            // Children are always logged, type 5 included, unlike
                                            // list items one level up.
                                            vout1 = string.Concat(new string[]
                                            {
                                                vout1,
                                                "--------------->(第",
                                                childIndex.ToString(),
                                                "个子项的,长度) 类型值",
                                                Convert.ToString(childIndex, 16),
                                                " 原型",
                                                Convert.ToString(childKey, 16),
                                                " 数值类型",
                                                childType.ToString(),
                                                " 字符总长度",
                                                textLength.ToString(),
                                                " 字符",
                                                text,
                                                "`\r\n"
                                            });
                                            // Label capture is limited to record 6, its first
                                            // list, item 2 and that item's first nested list.
                                            // Children 1 and 2 become labels[0] and labels[1].
                                            if (smode == 1 && i == 6 && listIndex == 0 && itemIndex == 2 && childListIndex == 0)
                                            {
                                                if (childIndex == 1)
                                                {
                                                    labels[0] = text;
                                                }
                                                else if (childIndex == 2)
                                                {
                                                    labels[1] = text;
                                                }
                                            }
                                            // Checked before childIndex is incremented, so the run
                                            // ends right after child 2 (the third child) is read.
                                            if (i == 6 && itemIndex == 2 && childIndex == 2)
                                            {
                                                childDone = true;
                                            }
                                            childIndex++;
                                        }
                                    }
                                }
                                // A type 5 item is only logged through its children. After its
                                // nested lists, text holds the last child's text.
                                if (itemType != 5)
                                {
                                    vout1 = string.Concat(new string[]
                                    {
                                        vout1,
                                        "--------------->(第",
                                        itemIndex.ToString(),
                                        "个子项的,长度) 类型值",
                                        Convert.ToString(itemIndex, 16),
                                        " 原型",
                                        Convert.ToString(itemKey, 16),
                                        " 数值类型",
                                        itemType.ToString(),
                                        " 字符总长度",
                                        textLength.ToString(),
                                        " 字符",
                                        text,
                                        "`\r\n"
                                    });
                                }
                                // Items 0 and 1 of record 6's first list supply the task id and
                                // task name.
                                if (smode == 1 && i == 6 && listIndex == 0)
                                {
                                    if (itemIndex == 0)
                                    {
                                        DataGameUser.Task.Tasking.task_id = text;
                                    }
                                    else if (itemIndex == 1)
                                    {
                                        DataGameUser.Task.Tasking.task_name = text;
                                    }
                                }
                                // Both checks run before itemIndex is incremented, so items 0, 1
                                // and 2 are read and the run then ends.
                                if (i == 5 && itemIndex == 2)
                                {
                                    done = true;
                                }
                                else if (i == 6 && itemIndex == 2)
                                {
                                    done = true;
                                }
                                itemIndex++;
                            }
                        }
                    }
                    if (valueType != 5)
                    {
                        vout1 = string.Concat(new string[]
                        {
                            vout1,
                            "--------------->(第",
                            i.ToString(),
                            "个长度)类型值",
                            Convert.ToString(i, 16),
                            " 子项",
                            subIndex.ToString(),
                            " 原型",
                            head.ToString(),
                            " 子项值",
                            subIndex.ToString(),
                            " 数值类型",
                            valueType.ToString(),
                            " 字符总长度",
                            textLength.ToString(),
                            " 字符",
                            text,
                            "`\r\n"
                        });
                    }
                    // Record-level fields: record 0 is the npc id and record 2 the npc name, taken
                    // from text as read.
                    if (smode == 1)
                    {
                        if (i == 0)
                        {
                            DataGameUser.Task.Tasking.task_npc_id = text;
                        }
                        else if (i == 2)
                        {
                            DataGameUser.Task.Tasking.task_npc_name = text;
                        }
                    }
                    // Same peek-and-skip rule between records as in the drama parser.
                    if (ret.Position < ret.Length)
                    {
                        zcmd_t = Util.ReadByte(ret);
                        if (zcmd_t == 1 || zcmd_t == 2 || ret.Position + 5L >= ret.Length)
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                    }
                    i++;
                }
                // Status is decided in a fixed order. Phrases found in task_name come first, then
                // an exact match on labels[0], then on labels[1]. Each phrase group maps to 1, 3
                // or 255 in the same order.
                if (smode == 1)
                {
                    // task_name can come from an earlier call if record 6 did not set it, because
                    // only this call's assignments overwrite it.
                    if (DataGameUser.Task.Tasking.task_name.Contains("可放弃"))
                    {
                        DataGameUser.Task.Tasking.task_status = 1;
                    }
                    else if (DataGameUser.Task.Tasking.task_name.Contains("未完成"))
                    {
                        DataGameUser.Task.Tasking.task_status = 3;
                    }
                    else if (DataGameUser.Task.Tasking.task_name.Contains("还能做"))
                    {
                        DataGameUser.Task.Tasking.task_status = 255;
                    }
                    else if (labels[0] == "任务已完成")
                    {
                        DataGameUser.Task.Tasking.task_status = 1;
                    }
                    else if (labels[0] == "已达到今日上限")
                    {
                        DataGameUser.Task.Tasking.task_status = 3;
                    }
                    else if (labels[0] == "领取")
                    {
                        DataGameUser.Task.Tasking.task_status = 255;
                    }
                    else if (labels[1] == "任务已完成")
                    {
                        DataGameUser.Task.Tasking.task_status = 1;
                    }
                    else if (labels[1] == "已达到今日上限")
                    {
                        DataGameUser.Task.Tasking.task_status = 3;
                    }
                    else if (labels[1] == "领取")
                    {
                        DataGameUser.Task.Tasking.task_status = 255;
                    }
                    else if (DataGameUser.Task.Tasking.task_status != 0)
                    {
                        DataGameUser.Task.Tasking.task_status = 255;
                    }
                }
                // Only smode 0 returns the trace. For smode 1, vout is never assigned, so it
                // returns "".
                if (smode == 0)
                {
                    return vout1;
                }
                if (smode == 1)
                {
                    return vout;
                }
            }
            // Reached for an empty stream and for any smode other than 0 or 1.
            return "";
        }

        /// <summary>
        /// Forwards to the three-argument code_fx_task_list with both extra arguments set to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string code_fx_task_list(MemoryStream ret)
        {
            return code_fx_task_list(ret, 0, 0);
        }
    }
}
