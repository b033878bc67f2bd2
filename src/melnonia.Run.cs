/*
 * Reads a typed, length-prefixed record stream from a MemoryStream and either builds a readable
 * trace of it or, in one mode, copies chosen values into the task and NPC data held under
 * DataGameUser.Task. code_fx_task_npc and code_fx_task_tasking walk the stream the same way. They
 * skip the first six bytes, then read records one after another, each a key, a type byte and a
 * value, where type 5 opens a list of elements whose fields use the same typed layout. Every step
 * appends a line built from GameData.GameText labels to a dump string. With smode 1, selected
 * fields, chosen by record position and field position, are also written into shared static arrays
 * and fields. On return the stream position is at or past its end.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Walks the whole stream and returns the trace for smode 0. For smode 1 it returns the
        /// result string, which stays empty, so the data reaches callers only through the writes
        /// into the npc_ arrays of DataGameUser.Task.Tasking for record 6. Any other smode still
        /// moves through the stream but returns an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_npc(MemoryStream ret, int smode)
        {
            // dump collects the trace text, and separator holds the byte read between records.
            string dump = "";
            string result = "";
            int separator = 0;
            // An empty stream skips all parsing and reaches the final return of an empty string,
            // whatever smode is.
            if (ret.Length >= 1L)
            {
                // These locals are shared by the top-level record and by every nested level, so
                // after a list record they hold the last inner field's values, not the record's
                // own.
                int keyWidth = 0;
                int key = 0;
                int valueType = 0;
                int fieldType = 0;
                int length = 0;
                string value = "";
                // Parsing starts at offset 6 and the first six bytes are never read here. A stream
                // of six bytes or fewer holds no records, so the loop body never runs.
                ret.Seek(6L, SeekOrigin.Begin);
                // recordIndex counts top-level records from 0. It, not the key found in the data,
                // decides which keys end an element and which record is stored in smode 1.
                int recordIndex = 0;
                while (ret.Position < ret.Length)
                {
                    keyWidth = 0;
                    key = 0;
                    valueType = 0;
                    length = 0;
                    value = "";
                    dump = string.Concat(new object[]
                    {
                        dump,
                        GameData.GameText.GetString(338834),
                        ret.Position,
                        GameData.GameText.GetString(338840)
                    });
                    // Record header: a width byte, then the key as one byte for width 1 or an
                    // Int16 for width 2. Any other width reads no key bytes and leaves key at 0,
                    // so the very next byte is taken as the value type.
                    keyWidth = Util.ReadByte(ret);
                    switch (keyWidth)
                    {
                        case 1:
                            key = Util.ReadByte(ret);
                            break;
                        case 2:
                            key = Util.ReadInt16(ret);
                            break;
                    }
                    // The type byte picks the value encoding: 1 is a byte, 2 an Int16, 3 an Int32,
                    // 4 a string preceded by an Int16 length, 5 a list. For any other type no
                    // value bytes are read and value stays empty. Example: bytes 01 07 04, then an
                    // Int16 length of 3, give key 7 and type 4, and the string is read by
                    // Util.ReadString for length 3.
                    valueType = Util.ReadByte(ret);
                    if (valueType == 4)
                    {
                        // The string length is read ahead of the value chain, so it is already set
                        // when the type 4 branch calls Util.ReadString.
                        length = Util.ReadInt16(ret);
                    }
                    if (valueType == 1)
                    {
                        value = Util.ReadByte(ret).ToString();
                    }
                    else if (valueType == 2)
                    {
                        value = Util.ReadInt16(ret).ToString();
                    }
                    else if (valueType == 3)
                    {
                        value = Util.ReadInt32(ret).ToString();
                    }
                    else if (valueType == 4)
                    {
                        value = Util.ReadString(ret, length);
                    }
                    else if (valueType == 5)
                    {
                        int fieldIndex = 0;
                        int fieldKey = 0;
                        bool elementEnded = false;
                        // A list carries a one-byte element count, so it holds at most 255
                        // elements. A count of 0 reads no elements, and the next byte goes
                        // straight to the separator check.
                        int elementCount = Util.ReadByte(ret);
                        int nestedCount;
                        // The list header line is written here, before its elements, because the
                        // summary line after the value chain is skipped for type 5.
                        dump = dump + GameData.GameText.GetString(338846) + recordIndex.ToString() + GameData.GameText.GetString(338852) + Convert.ToString(recordIndex, 16) + GameData.GameText.GetString(338858) + key.ToString() + GameData.GameText.GetString(338864) + elementCount.ToString() + GameData.GameText.GetString(338884);
                        // Elements have no length of their own. Each one reads fields until a key
                        // that ends elements for this recordIndex turns up or the stream ends, and
                        // the next element starts wherever that left off.
                        for (int i = 0; i < elementCount; i++)
                        {
                            elementEnded = false;
                            fieldIndex = 0;
                            fieldType = 0;
                            dump = dump + GameData.GameText.GetString(338896) + ret.Position.ToString() + GameData.GameText.GetString(338902) + i.ToString() + GameData.GameText.GetString(338912);
                            // For a recordIndex with no ending key, the first element reads fields
                            // up to the end of the stream and every later element then reads none,
                            // because this loop tests the same position.
                            while (ret.Position < ret.Length)
                            {
                                keyWidth = 0;
                                key = 0;
                                fieldType = 0;
                                length = 0;
                                value = "";
                                fieldKey = 0;
                                dump = dump + GameData.GameText.GetString(338924) + ret.Position.ToString() + GameData.GameText.GetString(338930);
                                // Field key block length. The two seeks skip keyWidth - 1 bytes and
                                // then read the last byte of the block as the key. Example: the
                                // length byte at 10 holds 3, so bytes 11 and 12 are skipped and
                                // the key is read from 13. With a length of 0, the key read is the
                                // length byte itself.
                                keyWidth = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)keyWidth, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                // Only one byte is read as the field key, so a field key never
                                // exceeds 255, whatever the width byte says.
                                fieldKey = Util.ReadByte(ret);
                                // Field values use the same type codes and encodings as top-level
                                // records; only the key header differs.
                                fieldType = Util.ReadByte(ret);
                                if (fieldType == 4)
                                {
                                    length = Util.ReadInt16(ret);
                                }
                                if (fieldType == 1)
                                {
                                    value = Util.ReadByte(ret).ToString();
                                }
                                else if (fieldType == 2)
                                {
                                    value = Util.ReadInt16(ret).ToString();
                                }
                                else if (fieldType == 3)
                                {
                                    value = Util.ReadInt32(ret).ToString();
                                }
                                else if (fieldType == 4)
                                {
                                    value = Util.ReadString(ret, length);
                                }
                                else if (fieldType == 5)
                                {
                                    // Nested list inside an element. nestedFieldIndex numbers its fields,
                                    // while fieldIndex still names the parent field.
                                    int nestedFieldIndex = 0;
                                    // nestedIndex counts the nested elements against nestedCount,
                                    // which is a one-byte count like elementCount.
                                    int nestedIndex = 0;
                                    bool nestedEnded = false;
                                    int nestedKey = 0;
                                    int nestedType = 0;
                                    // The nested list's own count byte. Each nested element, like
                                    // an outer element, runs until its end condition or the end of
                                    // the stream.
                                    nestedCount = Util.ReadByte(ret);
                                    // The nested list header is labelled with the parent's
                                    // fieldIndex and fieldKey, so its lines in the trace can be
                                    // matched to the field that holds them.
                                    dump = dump + GameData.GameText.GetString(338936) + fieldIndex.ToString() + GameData.GameText.GetString(338950) + Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(338956) + Convert.ToString(fieldKey, 16) + GameData.GameText.GetString(338962) + nestedCount.ToString() + GameData.GameText.GetString(338982);
                                    nestedIndex = 0;
                                    // A nested element ends early only when recordIndex is 11, the
                                    // parent fieldKey is 2 and a nested field key is 52. In every
                                    // other case the first nested element reads to the end of the
                                    // stream.
                                    while (nestedIndex < nestedCount)
                                    {
                                        nestedEnded = false;
                                        nestedFieldIndex = 0;
                                        nestedType = 0;
                                        dump = dump + GameData.GameText.GetString(338994) + ret.Position.ToString() + GameData.GameText.GetString(339000) + nestedIndex.ToString() + GameData.GameText.GetString(339014);
                                        while (ret.Position < ret.Length)
                                        {
                                            keyWidth = 0;
                                            key = 0;
                                            nestedType = 0;
                                            length = 0;
                                            value = "";
                                            nestedKey = 0;
                                            dump = dump + GameData.GameText.GetString(339026) + ret.Position.ToString() + GameData.GameText.GetString(339032);
                                            // Nested field keys use the same
                                            // skip-then-read-last-byte header as the element
                                            // fields above.
                                            keyWidth = Util.ReadByte(ret);
                                            ret.Seek(ret.Position + (long)keyWidth, SeekOrigin.Begin);
                                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                            nestedKey = Util.ReadByte(ret);
                                            nestedType = Util.ReadByte(ret);
                                            if (nestedType == 4)
                                            {
                                                length = Util.ReadInt16(ret);
                                            }
                                            if (nestedType == 1)
                                            {
                                                value = Util.ReadByte(ret).ToString();
                                            }
                                            else if (nestedType == 2)
                                            {
                                                value = Util.ReadInt16(ret).ToString();
                                            }
                                            else if (nestedType == 3)
                                            {
                                                value = Util.ReadInt32(ret).ToString();
                                            }
                                            else if (nestedType == 4)
                                            {
                                                value = Util.ReadString(ret, length);
                                            }
                                            else if (nestedType == 5)
                                            {
                                                // A list one level deeper is not walked. Only its
                                                // count byte is consumed, and the bytes after it are
                                                // read as further fields of the same nested element.
                                                Util.ReadByte(ret);
                                            }
                                            dump = string.Concat(new string[]
                                            {
                                                dump,
                                                GameData.GameText.GetString(339038),
                                                nestedFieldIndex.ToString(),
                                                GameData.GameText.GetString(339056),
                                                Convert.ToString(nestedFieldIndex, 16),
                                                GameData.GameText.GetString(339062),
                                                Convert.ToString(nestedKey, 16),
                                                GameData.GameText.GetString(339068),
                                                nestedType.ToString(),
                                                GameData.GameText.GetString(339090),
                                                length.ToString(),
                                                GameData.GameText.GetString(339108),
                                                value,
                                                GameData.GameText.GetString(339124)
                                            });
                                            nestedFieldIndex++;
                                            // Key 52 is the only key that ends a nested element,
                                            // and only inside field key 2 of record 11. Because
                                            // field key 2 also ends record 11's elements, the
                                            // parent element ends as soon as this nested list is
                                            // done.
                                            if (recordIndex == 11 && fieldKey == 2 && nestedKey == 52)
                                            {
                                                nestedEnded = true;
                                            }
                                            // Reaching the end of the stream also stops the nested
                                            // element, and every outer loop then stops too,
                                            // because each tests the same position.
                                            if (nestedEnded || ret.Position >= ret.Length)
                                            {
                                                break;
                                            }
                                        }
                                        nestedIndex++;
                                    }
                                }
                                // List fields were traced by the nested branch, so the plain field
                                // line is written only for the other types.
                                if (fieldType != 5)
                                {
                                    dump = string.Concat(new string[]
                                    {
                                        dump,
                                        GameData.GameText.GetString(339134),
                                        fieldIndex.ToString(),
                                        GameData.GameText.GetString(339148),
                                        Convert.ToString(fieldIndex, 16),
                                        GameData.GameText.GetString(339154),
                                        Convert.ToString(fieldKey, 16),
                                        GameData.GameText.GetString(339160),
                                        fieldType.ToString(),
                                        GameData.GameText.GetString(339184),
                                        length.ToString(),
                                        GameData.GameText.GetString(339202),
                                        value,
                                        GameData.GameText.GetString(339218)
                                    });
                                }
                                // Fields are stored by their position in the element (fieldIndex), not
                                // by their key. Only npc_id's length is checked, so every other
                                // npc_ array must be at least as long.
                                if (smode == 1 && recordIndex == 6 && i < DataGameUser.Task.Tasking.npc_id.Length)
                                {
                                    // Only positions 0, 1, 2, 9, 11, 13, 17 and 18 are stored;
                                    // other positions are traced but not kept. Example: in smode
                                    // 1, the field at fieldIndex 9 of element 3 of record 6 goes
                                    // to npc_desc[3].
                                    switch (fieldIndex)
                                    {
                                        case 0:
                                            // Values are stored as the text the value chain
                                            // produced, with numbers already converted by
                                            // ToString, so numeric fields stay strings in these
                                            // arrays.
                                            DataGameUser.Task.Tasking.npc_id[i] = value;
                                            break;
                                        case 1:
                                            // npc_name is the only field passed through
                                            // Util.ClearHTML before it is stored; the others keep
                                            // the text as read.
                                            DataGameUser.Task.Tasking.npc_name[i] = Util.ClearHTML(value);
                                            break;
                                        case 2:
                                            DataGameUser.Task.Tasking.npc_level[i] = value;
                                            break;
                                        case 9:
                                            DataGameUser.Task.Tasking.npc_desc[i] = value;
                                            break;
                                        case 11:
                                            DataGameUser.Task.Tasking.npc_city_id[i] = value;
                                            break;
                                        case 13:
                                            DataGameUser.Task.Tasking.npc_task_id[i] = value;
                                            break;
                                        case 17:
                                            DataGameUser.Task.Tasking.npc_status[i] = value;
                                            break;
                                        case 18:
                                            DataGameUser.Task.Tasking.npc_zhanli[i] = value;
                                            break;
                                    }
                                }
                                // fieldIndex moves forward only after the store, so the first
                                // field of each element is position 0. It is reset for each
                                // element.
                                fieldIndex++;
                                // Ending keys close an element after that field has been traced
                                // and stored: key 22 for record 6, key 2 for record 11, key 1 for
                                // record 13. Any field with that key ends the element wherever it
                                // falls among the fields.
                                if (recordIndex == 6 && fieldKey == 22)
                                {
                                    elementEnded = true;
                                }
                                else if (recordIndex == 11 && fieldKey == 2)
                                {
                                    elementEnded = true;
                                }
                                else if (recordIndex == 13 && fieldKey == 1)
                                {
                                    elementEnded = true;
                                }
                                // The end of the stream also ends the element, and the outer for
                                // loop then runs out its remaining counts without reading.
                                if (elementEnded || ret.Position >= ret.Length)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // List records were traced while they were read, so the summary line is
                    // written only for the other types. key appears twice in it and shows 0 when
                    // the width was neither 1 nor 2.
                    if (valueType != 5)
                    {
                        dump = string.Concat(new string[]
                        {
                            dump,
                            GameData.GameText.GetString(339228),
                            recordIndex.ToString(),
                            GameData.GameText.GetString(339234),
                            Convert.ToString(recordIndex, 16),
                            GameData.GameText.GetString(339240),
                            key.ToString(),
                            GameData.GameText.GetString(339246),
                            keyWidth.ToString(),
                            GameData.GameText.GetString(339270),
                            key.ToString(),
                            GameData.GameText.GetString(339286),
                            valueType.ToString(),
                            GameData.GameText.GetString(339304),
                            length.ToString(),
                            GameData.GameText.GetString(339322),
                            value,
                            GameData.GameText.GetString(339338)
                        });
                    }
                    // One byte between records is checked. If it is 1 or 2, it is the next
                    // record's width and the position steps back onto it. Any other byte marks a
                    // six-byte gap: the byte itself plus five skipped. Example: a byte 9 at offset
                    // 40, in a stream longer than 46 bytes, moves the position to 46. If those
                    // five bytes would not fit, the position steps back and the byte is read as a
                    // width.
                    if (ret.Position < ret.Length)
                    {
                        separator = Util.ReadByte(ret);
                        if (separator != 1 && separator != 2 && ret.Position + 5L < ret.Length)
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                    // Every record is counted, including one reached after a skipped gap, so the
                    // gaps do not shift the recordIndex values that the ending keys and the stores
                    // depend on.
                    recordIndex++;
                }
                // smode picks the return: 0 gives the trace, 1 gives result, and any other value
                // falls through to an empty string.
                if (smode == 0)
                {
                    return dump;
                }
                if (smode == 1)
                {
                    return result;
                }
            }
            return "";
        }
        /// <summary>
        /// Forwards with smode 0, so callers get the trace text and no task data is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_tasking(MemoryStream ret)
        {
            return TestFx.code_fx_task_tasking(ret, 0);
        }
        /// <summary>
        /// Walks the stream the same way as code_fx_task_npc but follows only one level of lists.
        /// In smode 1 it stores record 6's elements into the task_ arrays of
        /// DataGameUser.Task.List, and records 1 to 5 into its single-value fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_tasking(MemoryStream ret, int smode)
        {
            string dump = "";
            string result = "";
            // num is both the int.TryParse output and the separator byte. Each use assigns it
            // before reading it, so neither use leaks into the other.
            int num = 0;
            if (ret.Length >= 1L)
            {
                int keyWidth = 0;
                int key = 0;
                int valueType = 0;
                int fieldType = 0;
                int length = 0;
                string value = "";
                // As in code_fx_task_npc, the first six bytes are not parsed, and a stream of six
                // bytes or fewer yields no records.
                ret.Seek(6L, SeekOrigin.Begin);
                int recordIndex = 0;
                while (ret.Position < ret.Length)
                {
                    keyWidth = 0;
                    key = 0;
                    valueType = 0;
                    length = 0;
                    value = "";
                    dump = string.Concat(new object[]
                    {
                        dump,
                        GameData.GameText.GetString(339348),
                        ret.Position,
                        GameData.GameText.GetString(339354)
                    });
                    // A width of 1 or 2 reads a one- or two-byte key. Any other width reads
                    // nothing and leaves key at 0.
                    keyWidth = Util.ReadByte(ret);
                    switch (keyWidth)
                    {
                        case 1:
                            key = Util.ReadByte(ret);
                            break;
                        case 2:
                            key = Util.ReadInt16(ret);
                            break;
                    }
                    // Same type codes as in code_fx_task_npc: 1 byte, 2 Int16, 3 Int32, 4
                    // length-prefixed string, 5 list, and no value bytes for any other code.
                    valueType = Util.ReadByte(ret);
                    if (valueType == 4)
                    {
                        length = Util.ReadInt16(ret);
                    }
                    if (valueType == 1)
                    {
                        value = Util.ReadByte(ret).ToString();
                    }
                    else if (valueType == 2)
                    {
                        value = Util.ReadInt16(ret).ToString();
                    }
                    else if (valueType == 3)
                    {
                        value = Util.ReadInt32(ret).ToString();
                    }
                    else if (valueType == 4)
                    {
                        value = Util.ReadString(ret, length);
                    }
                    else if (valueType == 5)
                    {
                        int fieldIndex = 0;
                        int fieldKey = 0;
                        bool elementEnded = false;
                        // The element count is one byte, and a count of 0 moves straight on to the
                        // separator check.
                        int elementCount = Util.ReadByte(ret);
                        dump = dump + GameData.GameText.GetString(339360) + recordIndex.ToString() + GameData.GameText.GetString(339366) + Convert.ToString(recordIndex, 16) + GameData.GameText.GetString(339372) + key.ToString() + GameData.GameText.GetString(339378) + elementCount.ToString() + GameData.GameText.GetString(339398);
                        // Each element reads fields until its ending key or the end of the stream,
                        // and the next element starts right where the last one stopped.
                        for (int i = 0; i < elementCount; i++)
                        {
                            elementEnded = false;
                            fieldIndex = 0;
                            fieldType = 0;
                            dump = dump + GameData.GameText.GetString(339410) + ret.Position.ToString() + GameData.GameText.GetString(339416) + i.ToString() + GameData.GameText.GetString(339426);
                            while (ret.Position < ret.Length)
                            {
                                keyWidth = 0;
                                key = 0;
                                fieldType = 0;
                                length = 0;
                                value = "";
                                fieldKey = 0;
                                dump = dump + GameData.GameText.GetString(339438) + ret.Position.ToString() + GameData.GameText.GetString(339444);
                                keyWidth = Util.ReadByte(ret);
                                // The key is the last byte of a keyWidth-byte block, so keyWidth - 1 bytes
                                // are skipped first. With a length of 0, the length byte is read
                                // back as the key.
                                ret.Seek(ret.Position + (long)keyWidth, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                fieldKey = Util.ReadByte(ret);
                                // A field's value is decoded with the same type codes as a
                                // top-level record.
                                fieldType = Util.ReadByte(ret);
                                if (fieldType == 4)
                                {
                                    length = Util.ReadInt16(ret);
                                }
                                if (fieldType == 1)
                                {
                                    value = Util.ReadByte(ret).ToString();
                                }
                                else if (fieldType == 2)
                                {
                                    value = Util.ReadInt16(ret).ToString();
                                }
                                else if (fieldType == 3)
                                {
                                    value = Util.ReadInt32(ret).ToString();
                                }
                                else if (fieldType == 4)
                                {
                                    value = Util.ReadString(ret, length);
                                }
                                else if (fieldType == 5)
                                {
                                    // A list inside an element is not walked here. Only its count
                                    // byte is read, and the bytes after it are read as further
                                    // fields of the same element.
                                    Util.ReadByte(ret);
                                }
                                if (fieldType != 5)
                                {
                                    dump = string.Concat(new string[]
                                    {
                                        dump,
                                        GameData.GameText.GetString(339450),
                                        fieldIndex.ToString(),
                                        GameData.GameText.GetString(339464),
                                        Convert.ToString(fieldIndex, 16),
                                        GameData.GameText.GetString(339470),
                                        Convert.ToString(fieldKey, 16),
                                        GameData.GameText.GetString(339476),
                                        fieldType.ToString(),
                                        GameData.GameText.GetString(339500),
                                        length.ToString(),
                                        GameData.GameText.GetString(339518),
                                        value,
                                        GameData.GameText.GetString(339534)
                                    });
                                }
                                // Fields are stored by position in the element (fieldIndex), not by key.
                                // The bound is Capacity, so every task_ array must hold at least
                                // Capacity entries.
                                if (smode == 1 && recordIndex == 6 && i < DataGameUser.Task.List.Capacity)
                                {
                                    // Positions 0 to 8 are stored. The numeric ones go through
                                    // int.TryParse, which sets num to 0 when the text is not a
                                    // number, so a value such as abc stores 0 and no exception is
                                    // raised.
                                    switch (fieldIndex)
                                    {
                                        case 0:
                                            int.TryParse(value, out num);
                                            DataGameUser.Task.List.task_lid[i] = num;
                                            break;
                                        case 1:
                                            int.TryParse(value, out num);
                                            DataGameUser.Task.List.task_id[i] = num;
                                            break;
                                        case 2:
                                            DataGameUser.Task.List.task_name[i] = value;
                                            break;
                                        case 3:
                                            int.TryParse(value, out num);
                                            DataGameUser.Task.List.task_level[i] = num;
                                            break;
                                        case 4:
                                            DataGameUser.Task.List.task_target[i] = value;
                                            break;
                                        case 5:
                                            DataGameUser.Task.List.task_map[i] = value;
                                            break;
                                        case 6:
                                            DataGameUser.Task.List.task_object[i] = value;
                                            break;
                                        case 7:
                                            // Before task_reward is stored, every occurrence of
                                            // one GameData.GameText string in it is replaced by
                                            // another.
                                            DataGameUser.Task.List.task_reward[i] = value.Replace(GameData.GameText.GetString(339544), GameData.GameText.GetString(339550));
                                            break;
                                        case 8:
                                            int.TryParse(value, out num);
                                            DataGameUser.Task.List.task_status[i] = num;
                                            break;
                                    }
                                }
                                fieldIndex++;
                                // Record 6 is the only one with an ending key here: a field with
                                // key 8 ends its element. Lists at any other recordIndex read
                                // their first element to the end of the stream.
                                if (recordIndex == 6 && fieldKey == 8)
                                {
                                    elementEnded = true;
                                }
                                if (elementEnded || ret.Position >= ret.Length)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // The summary line is written only for non-list records, because list records
                    // were traced field by field.
                    if (valueType != 5)
                    {
                        dump = string.Concat(new string[]
                        {
                            dump,
                            GameData.GameText.GetString(339556),
                            recordIndex.ToString(),
                            GameData.GameText.GetString(339562),
                            Convert.ToString(recordIndex, 16),
                            GameData.GameText.GetString(339568),
                            key.ToString(),
                            GameData.GameText.GetString(339574),
                            keyWidth.ToString(),
                            GameData.GameText.GetString(339598),
                            key.ToString(),
                            GameData.GameText.GetString(339614),
                            valueType.ToString(),
                            GameData.GameText.GetString(339632),
                            length.ToString(),
                            GameData.GameText.GetString(339650),
                            value,
                            GameData.GameText.GetString(339666)
                        });
                    }
                    // In smode 1, the values of records 1 to 5 go to the list's single-value
                    // fields. pagemax, num_max and num are parsed and set to 0 when the text is
                    // not a number. This runs after the list branch as well, so for a list record
                    // value holds whatever its last field read left there.
                    if (smode == 1)
                    {
                        switch (recordIndex)
                        {
                            case 1:
                                int.TryParse(value, out num);
                                DataGameUser.Task.List.pagemax = num;
                                break;
                            case 2:
                                DataGameUser.Task.List.dire_id = value;
                                break;
                            case 3:
                                DataGameUser.Task.List.dire_name = value;
                                break;
                            case 4:
                                int.TryParse(value, out num);
                                DataGameUser.Task.List.num_max = num;
                                break;
                            case 5:
                                int.TryParse(value, out num);
                                DataGameUser.Task.List.num = num;
                                break;
                        }
                    }
                    // Same separator rule as in code_fx_task_npc: a 1 or 2 byte is stepped back
                    // onto as the next width, and any other byte is skipped along with the five
                    // bytes after it, if they fit.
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
                    recordIndex++;
                }
                // smode 0 returns the trace, smode 1 returns result, and any other value ends with
                // an empty string.
                if (smode == 0)
                {
                    return dump;
                }
                if (smode == 1)
                {
                    return result;
                }
            }
            return "";
        }
        /// <summary>
        /// Forwards to the two-argument code_fx_taskday overload with smode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_taskday(MemoryStream ret)
        {
            return TestFx.code_fx_taskday(ret, 0);
        }
    }
}
