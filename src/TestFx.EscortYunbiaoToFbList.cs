/*
 * Two parsers walk a byte stream of tagged entries and build a readable trace of every entry, row
 * and field. The second one, in mode 1, also copies values into DataGameUser.TopList. Both start
 * reading at offset 6 and take entries one after another. Each entry is a head byte, an optional
 * key, a type byte and a value, or a counted table of rows whose fields are found by skipping
 * ahead. A zero-based entry counter picks which tables get special row endings and which values
 * are stored. The label text in the trace is looked up by number through
 * GameData.GameText.GetString.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Parses the stream and returns the trace when smode is 0, or the value of the entry at
        /// index 1 when smode is 1. Any other smode, or an empty stream, gives "". The stream
        /// position is moved, and the stream is left wherever parsing stopped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_escort_yunbiao_start(System.IO.MemoryStream ret, int smode)
        {
            // log only grows by appending. Each entry, row and field adds its position and decoded
            // fields, wrapped in the looked-up label strings.
            string log = "";
            string value = "";
            // A stream of 1 to 6 bytes passes this check, but after the seek below the loop never
            // runs, so mode 0 returns an empty trace.
            if (ret.Length >= 1L)
            {
                int head = 0;
                int key = 0;
                int type = 0;
                int tag = 0;
                int strLen = 0;
                int fieldType = 0;
                string val = "";
                // The first six bytes are never read by this parser.
                ret.Seek(6L, System.IO.SeekOrigin.Begin);
                // index is the zero-based number of the top-level entry. It decides the table row
                // endings below (entries 5 and 19) and which value mode 1 keeps (entry 1).
                int index = 0;
                while (ret.Position < ret.Length)
                {
                    head = 0;
                    key = 0;
                    type = 0;
                    strLen = 0;
                    val = "";
                    log = log + GameData.GameText.GetString(308020) + ret.Position.ToString() + GameData.GameText.GetString(308026);
                    head = Util.ReadByte(ret);
                    // A head of 1 means a one-byte key and a head of 2 means a two-byte key. Any
                    // other head byte is still consumed, but key stays 0 and the next byte is read
                    // as the type.
                    switch (head)
                    {
                        case 1:
                            key = Util.ReadByte(ret);
                            break;
                        case 2:
                            key = (int)Util.ReadInt16(ret);
                            break;
                        default:
                            break;
                    }

                    type = Util.ReadByte(ret);
                    // For strings (type 4) a two-byte length comes before the text, so it must be
                    // read before the value. For other types strLen stays 0 in the trace.
                    if (type == 4)
                    {
                        strLen = (int)Util.ReadInt16(ret);
                    }

                    // Types 1, 2 and 3 read a byte, an Int16 and an Int32. An unknown type reads
                    // nothing and leaves val empty, so the next byte is taken as the separator or
                    // the next head.
                    if (type == 1)
                    {
                        val = Util.ReadByte(ret).ToString();
                    }
                    else if (type == 2)
                    {
                        val = Util.ReadInt16(ret).ToString();
                    }
                    else if (type == 3)
                    {
                        val = Util.ReadInt32(ret).ToString();
                    }
                    else if (type == 4)
                    {
                        val = Util.ReadString(ret, strLen);
                    }
                    else if (type == 5)
                    {
                        int fieldIndex = 0;
                        tag = 0;
                        bool done = false;
                        // A table gives a one-byte row count, so it holds 0 to 255 rows. With a
                        // count of 0 the row loop is skipped and no field bytes are read.
                        int count = Util.ReadByte(ret);
                        log = log + GameData.GameText.GetString(308032) + index.ToString() + GameData.GameText.GetString(308038) + System.Convert.ToString(index, 16) + GameData.GameText.GetString(308044) + key.ToString() + GameData.GameText.GetString(308050) + count.ToString() + GameData.GameText.GetString(308070);
                        for (int row = 0; row < count; row++)
                        {
                            done = false;
                            fieldIndex = 0;
                            fieldType = 0;
                            log = log + GameData.GameText.GetString(308082) + ret.Position.ToString() + GameData.GameText.GetString(308088) + row.ToString() + GameData.GameText.GetString(308098);
                            // Fields in a row are not counted. The loop runs until a terminator
                            // tag matches or the stream ends, so a row without one uses up the
                            // rest of the stream.
                            while (ret.Position < ret.Length)
                            {
                                head = 0;
                                key = 0;
                                fieldType = 0;
                                strLen = 0;
                                val = "";
                                tag = 0;
                                log = log + GameData.GameText.GetString(308110) + ret.Position.ToString() + GameData.GameText.GetString(308116);
                                head = Util.ReadByte(ret);
                                // The two seeks together move forward head minus 1 bytes, and the
                                // byte after that is read as the tag. For example, head 1 reads
                                // the very next byte as the tag, and head 3 skips two bytes first.
                                ret.Seek(ret.Position + head, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                                tag = Util.ReadByte(ret);
                                fieldType = Util.ReadByte(ret);
                                if (fieldType == 4)
                                {
                                    strLen = (int)Util.ReadInt16(ret);
                                }

                                if (fieldType == 1)
                                {
                                    val = Util.ReadByte(ret).ToString();
                                }
                                else if (fieldType == 2)
                                {
                                    val = Util.ReadInt16(ret).ToString();
                                }
                                else if (fieldType == 3)
                                {
                                    val = Util.ReadInt32(ret).ToString();
                                }
                                else if (fieldType == 4)
                                {
                                    val = Util.ReadString(ret, strLen);
                                }
                                else if (fieldType == 5)
                                {
                                    // A nested table field reads only its one count byte. Its rows
                                    // are not read here, and the field is left out of the trace.
                                    Util.ReadByte(ret);
                                }

                                if (fieldType != 5)
                                {
                                    log = log + GameData.GameText.GetString(308122) + fieldIndex.ToString() + GameData.GameText.GetString(308136) + System.Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(308142) + System.Convert.ToString(tag, 16) + GameData.GameText.GetString(308148) + fieldType.ToString() + GameData.GameText.GetString(308172) + strLen.ToString() + GameData.GameText.GetString(308190) + val + GameData.GameText.GetString(308206);
                                }

                                fieldIndex++;
                                // Rows in the table at entry 5 end after a field tagged 23, and
                                // rows in the table at entry 19 end after a field tagged 4. Tables
                                // at other entries end only at the end of the stream.
                                if (index == 5 && tag == 23)
                                {
                                    done = true;
                                }
                                else if (index == 19 && tag == 4)
                                {
                                    done = true;
                                }

                                if (done == true)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (type != 5)
                    {
                        log = log + GameData.GameText.GetString(308216) + index.ToString() + GameData.GameText.GetString(308222) + System.Convert.ToString(index, 16) + GameData.GameText.GetString(308228) + key.ToString() + GameData.GameText.GetString(308234) + head.ToString() + GameData.GameText.GetString(308258) + key.ToString() + GameData.GameText.GetString(308274) + type.ToString() + GameData.GameText.GetString(308292) + strLen.ToString() + GameData.GameText.GetString(308310) + val + GameData.GameText.GetString(308326);
                    }

                    // val is reset at the start of each entry. So value holds whatever entry 1
                    // decoded, or the last field value read if entry 1 is a table.
                    if (smode == 1)
                    {
                        if (index == 1)
                        {
                            value = val;
                        }
                    }

                    // A separator byte may follow an entry. If it is not 1 and more than five
                    // bytes remain after it, it and the next five bytes are skipped. Otherwise the
                    // position steps back so the byte is read again as the next entry's head.
                    if (ret.Position < ret.Length)
                    {
                        head = Util.ReadByte(ret);
                        if (head != 1 && ret.Position + 5L < ret.Length)
                        {
                            ret.Seek(ret.Position + 5L, System.IO.SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                        }
                    }

                    // index increases once per entry, counting tables as a single entry.
                    index++;
                }

                if (smode == 0)
                {
                    return log;
                }
                else if (smode == 1)
                {
                    return value;
                }
            }

            return "";
        }
        /// <summary>
        /// Shorthand for the parser below in trace mode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_fb(System.IO.MemoryStream ret)
        {
            return code_fx_fb(ret, 0);
        }
        /// <summary>
        /// This parser reads the same entry format as the escort parser. Mode 0 returns the trace.
        /// Mode 1 writes top-level values 1 to 10 into DataGameUser.TopList and the rows of the
        /// table at entry 16 into TopList.List. An empty stream or any other mode returns "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_fb(System.IO.MemoryStream ret, int smode)
        {
            string log = "";
            string value = "";
            // foundAt holds the last result of Util.findIndex. It is kept across rows and entries
            // and is only read right after it is set.
            int foundAt = 0;
            if (ret.Length >= 1L)
            {
                int head = 0;
                int key = 0;
                int type = 0;
                int tag = 0;
                int strLen = 0;
                int fieldType = 0;
                string val = "";
                ret.Seek(6L, System.IO.SeekOrigin.Begin);
                int index = 0;
                while (ret.Position < ret.Length)
                {
                    head = 0;
                    key = 0;
                    type = 0;
                    strLen = 0;
                    val = "";
                    log = log + GameData.GameText.GetString(308336) + ret.Position.ToString() + GameData.GameText.GetString(308342);
                    head = Util.ReadByte(ret);
                    // No default branch is needed: any head other than 1 or 2 leaves key at 0, and
                    // the head byte has already been consumed.
                    switch (head)
                    {
                        case 1:
                            key = Util.ReadByte(ret);
                            break;
                        case 2:
                            key = (int)Util.ReadInt16(ret);
                            break;
                    }

                    type = Util.ReadByte(ret);
                    if (type == 4)
                    {
                        strLen = (int)Util.ReadInt16(ret);
                    }

                    if (type == 1)
                    {
                        var byteValue = Util.ReadByte(ret);
                        val = byteValue.ToString();
                    }
                    else if (type == 2)
                    {
                        val = Util.ReadInt16(ret).ToString();
                    }
                    else if (type == 3)
                    {
                        val = Util.ReadInt32(ret).ToString();
                    }
                    else if (type == 4)
                    {
                        val = Util.ReadString(ret, strLen);
                    }
                    else if (type == 5)
                    {
                        tag = 0;
                        int fieldIndex = 0;
                        bool done = false;
                        int count = Util.ReadByte(ret);
                        log = log + GameData.GameText.GetString(308348) + index.ToString() + GameData.GameText.GetString(308354) + System.Convert.ToString(index, 16) + GameData.GameText.GetString(308360) + key.ToString() + GameData.GameText.GetString(308366) + count.ToString() + GameData.GameText.GetString(308386);
                        for (int row = 0; row < count; row++)
                        {
                            done = false;
                            fieldIndex = 0;
                            fieldType = 0;
                            log = log + GameData.GameText.GetString(308398) + ret.Position.ToString() + GameData.GameText.GetString(308404) + row.ToString() + GameData.GameText.GetString(308414);
                            while (ret.Position < ret.Length)
                            {
                                head = 0;
                                key = 0;
                                fieldType = 0;
                                strLen = 0;
                                val = "";
                                tag = 0;
                                log = log + GameData.GameText.GetString(308426) + ret.Position.ToString() + GameData.GameText.GetString(308432);
                                head = Util.ReadByte(ret);
                                ret.Seek(ret.Position + head, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                                tag = Util.ReadByte(ret);
                                // pattern is filled only in the non-last-row branch for entry 1.
                                // For every other field it stays unused.
                                byte[] pattern = new byte[5];
                                // In the table at entry 1, the third field of each row (fieldIndex
                                // 2) is not decoded. The parser searches ahead for a marker, moves
                                // the stream there, and then ends the row through the break below.
                                // The tag is logged before that.
                                if (index == 1 && fieldIndex == 2)
                                {
                                    log = log + GameData.GameText.GetString(308438) + fieldIndex.ToString() + GameData.GameText.GetString(308452) + System.Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(308458) + System.Convert.ToString(tag, 16) + GameData.GameText.GetString(308464);
                                    // The last row searches for the fixed bytes 1,2,1,0. Earlier
                                    // rows search for a marker carrying the next row number.
                                    if (row == count - 1)
                                    {
                                        byte[] endPattern = { 1, 2, 1, 0 };
                                        // The search covers the whole stream buffer from the
                                        // current position to the end. The seek below moves back
                                        // four bytes, the length of this pattern, from the
                                        // returned index.
                                        foundAt = Util.findIndex(ret.ToArray(), endPattern, (int)ret.Position, (int)ret.Length);
                                        // Returns of 0 or 1 are treated as no match. The position
                                        // then stays just after the tag, and the row still ends.
                                        if (foundAt > 1)
                                        {
                                            ret.Seek(foundAt - 4, System.IO.SeekOrigin.Begin);
                                            tag = 0;
                                            fieldIndex = fieldIndex + 1;
                                        }
                                    }
                                    else
                                    {
                                        pattern[0] = 4;
                                        pattern[1] = 1;
                                        // For row 0 the pattern is 4,1,1,0xFF,0, and for row 2 it
                                        // is 4,1,3,0xFF,0. The row count is at most 255, so row+1
                                        // always fits in a byte.
                                        pattern[2] = (byte)(row + 1);
                                        pattern[3] = 0xFF;
                                        pattern[4] = 0;
                                        foundAt = Util.findIndex(ret.ToArray(), pattern, (int)ret.Position, (int)ret.Length);
                                        if (foundAt > 1)
                                        {
                                            // Same as the last-row case, but the five-byte pattern
                                            // means moving back five bytes from the returned
                                            // index.
                                            ret.Seek(foundAt - 5, System.IO.SeekOrigin.Begin);
                                            tag = 0;
                                            fieldIndex = fieldIndex + 1;
                                        }
                                    }

                                    // Leaves the field loop whether or not a marker was found. The
                                    // remaining fields of this row are never decoded.
                                    break;
                                }

                                fieldType = Util.ReadByte(ret);
                                if (fieldType == 4)
                                {
                                    strLen = (int)Util.ReadInt16(ret);
                                }

                                if (fieldType == 1)
                                {
                                    var byteValue = Util.ReadByte(ret);
                                    val = byteValue.ToString();
                                }
                                else if (fieldType == 2)
                                {
                                    val = Util.ReadInt16(ret).ToString();
                                }
                                else if (fieldType == 3)
                                {
                                    val = Util.ReadInt32(ret).ToString();
                                }
                                else if (fieldType == 4)
                                {
                                    val = Util.ReadString(ret, strLen);
                                }
                                else if (fieldType == 5)
                                {
                                    var byteValue = Util.ReadByte(ret);
                                    // The nested count byte is read only to advance past it, and
                                    // the field is not logged.
                                    byteValue.ToString();
                                }

                                if (fieldType != 5)
                                {
                                    log = log + GameData.GameText.GetString(308506) + fieldIndex.ToString() + GameData.GameText.GetString(308520) + System.Convert.ToString(fieldIndex, 16) + GameData.GameText.GetString(308526) + System.Convert.ToString(tag, 16) + GameData.GameText.GetString(308532) + fieldType.ToString() + GameData.GameText.GetString(308556) + strLen.ToString() + GameData.GameText.GetString(308574) + val + GameData.GameText.GetString(308590);
                                }

                                if (smode == 1)
                                {
                                    // Only the table at entry 16 is copied into TopList.List, one
                                    // array slot per row.
                                    if (index == 16)
                                    {
                                        // Rows at or past the length of the id array are parsed
                                        // and logged but not stored. This check keeps row inside
                                        // the bounds of id; the other arrays are indexed by the
                                        // same row.
                                        if (row < DataGameUser.TopList.List.id.Length)
                                        {
                                            // fieldIndex counts fields from 0 in stream order.
                                            // Fields 0 and 1 are stored as text, with the name
                                            // passed through Util.ClearHTML. Fields 3, 4, 7 and 8
                                            // are parsed as integers. Fields 2, 5, 6 and any above
                                            // 8 are skipped.
                                            switch (fieldIndex)
                                            {
                                                case 0:
                                                    DataGameUser.TopList.List.id[row] = val;
                                                    break;
                                                case 1:
                                                    DataGameUser.TopList.List.name[row] = Util.ClearHTML(val);
                                                    break;
                                                case 3:
                                                    // head is reused as scratch space. int.TryParse sets
                                                    // it to 0 when val is not a valid integer, so bad or
                                                    // empty text stores 0.
                                                    int.TryParse(val, out head);
                                                    DataGameUser.TopList.List.rank[row] = head;
                                                    break;
                                                case 4:
                                                    int.TryParse(val, out head);
                                                    DataGameUser.TopList.List.shenjia[row] = head;
                                                    break;
                                                case 7:
                                                    int.TryParse(val, out head);
                                                    DataGameUser.TopList.List.level[row] = head;
                                                    break;
                                                case 8:
                                                    int.TryParse(val, out head);
                                                    DataGameUser.TopList.List.zhanli[row] = head;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }

                                fieldIndex++;
                                // In the tables at entry indexes 1 and 16, a field tagged 9 also
                                // ends the row.
                                if ((index == 1 || index == 16) && tag == 9)
                                {
                                    done = true;
                                }

                                if (done == true)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (type != 5)
                    {
                        // head here is the entry's head byte. It is logged before the mode 1
                        // switch below reuses head as a parse target.
                        log = log + GameData.GameText.GetString(308600) + index.ToString() + GameData.GameText.GetString(308606) + System.Convert.ToString(index, 16) + GameData.GameText.GetString(308612) + key.ToString() + GameData.GameText.GetString(308618) + head.ToString() + GameData.GameText.GetString(308642) + key.ToString() + GameData.GameText.GetString(308658) + type.ToString() + GameData.GameText.GetString(308676) + strLen.ToString() + GameData.GameText.GetString(308694) + val + GameData.GameText.GetString(308710);
                    }

                    if (smode == 1)
                    {
                        // Entries 1 to 10 map in order to the TopList fields below. Entry 4 is
                        // stored as text and the rest are parsed as integers, with 0 when parsing
                        // fails. Entries 0 and above 10 are not stored.
                        switch (index)
                        {
                            case 1:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.rongyu = head;
                                break;
                            case 2:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.rongyumax = head;
                                break;
                            case 3:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.shenwang = head;
                                break;
                            case 4:
                                DataGameUser.TopList.chenhao = val;
                                break;
                            case 5:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.rank = head;
                                break;
                            case 6:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.rankhighest = head;
                                break;
                            case 7:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.shenjia = head;
                                break;
                            case 8:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.lianshen = head;
                                break;
                            case 9:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.num = head;
                                break;
                            case 10:
                                int.TryParse(val, out head);
                                DataGameUser.TopList.lasttime = head;
                                break;
                            default:
                                break;
                        }
                    }

                    if (ret.Position < ret.Length)
                    {
                        head = Util.ReadByte(ret);
                        // Unlike the escort parser, a separator byte of 1 or 2 is also stepped
                        // back over and read as the next head. Any other byte with more than five
                        // bytes after it is skipped, together with the next five bytes.
                        if (head == 1 || head == 2 || ret.Position + 5L >= ret.Length)
                        {
                            ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5L, System.IO.SeekOrigin.Begin);
                        }
                    }

                    index++;
                }

                if (smode == 0)
                {
                    return log;
                }
                else if (smode == 1)
                {
                    return value;
                }
            }

            return "";
        }
        /// <summary>
        /// Forwards to the two-argument code_fx_fb_list overload with smode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_fb_list(System.IO.MemoryStream ret)
        {
            return code_fx_fb_list(ret, 0);
        }
    }
}
