/*
 * Parses a binary record stream held in a MemoryStream into a debug trace and, in mode 1, into the
 * item arrays of DataGameUser.Bag or DataGameUser.Storage. Parsing starts at offset 6. An outer
 * loop reads records, each made of an optional length prefix, a type byte and a value. Type 0x05
 * opens a list whose count byte drives a per-item loop that reads fields in order and counts them
 * in valnum. On the first record only, some valnum values trigger a forward search for a marker
 * that repositions the stream. Between records a separator byte decides whether to skip five bytes
 * or to step back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class TestFx
    {

        /// <summary>
        /// Uses smode 0 and sclass 1, so the caller gets the debug trace. In mode 0 nothing is
        /// written to DataGameUser, so the sclass value has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_bag(MemoryStream ret)
        {
            return TestFx.code_fx_bag(ret, 0, 1);
        }
        /// <summary>
        /// smode 0 returns the debug trace, and smode 1 writes parsed fields into DataGameUser and
        /// returns ret2. Any other smode still parses the whole stream but returns "". In mode 1,
        /// sclass 1 targets Bag and sclass 2 targets Storage; any other sclass writes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_bag(MemoryStream ret, int smode, int sclass)
        {
            // Collects a line-by-line trace of positions, record numbers and values; it is the
            // return value in mode 0.
            string debug = "";
            string ret2 = "";
            // Holds the value of the optional length prefix; it only appears in the trace.
            int high = 0;
            // Within a list this is the byte read just before each field's type code. On the first
            // record, a value of 0x34 ends the current item.
            int c_class = 0;
            // Type code of a list field. It uses the same codes as c_type: 1 byte, 2 Int16, 3
            // Int32, 4 string.
            int c_len = 0;
            int c_type = 0;
            int len = 0;
            string f_type = "";
            // String length read ahead of a string value and passed to Util.ReadString.
            int lenjson = 0;
            // Ordinal of the current field within the current list item. It selects which
            // DataGameUser array receives the value.
            int valnum = 0;
            // Item count of a list. It is read from one byte, so it is 0 to 255, and a therefore
            // fits the (byte) cast used in the marker.
            int valtype = 0;
            // Number of outer records processed so far. Only record 0 gets the marker search and
            // the 0x34 end-of-item check.
            int record = 0;
            // Set when a marker search has moved the stream, so the current pass reads nothing.
            bool flag = false;
            bool done = false;
            int iFind = 0;
            // Used both as the TryParse output and as the separator byte read after each record.
            int Nfind = 0;
            byte[] eflag;

            // An empty stream returns at once. A stream of length 1 to 6 passes this check, but
            // after the seek to offset 6 the loop never runs, so it returns an empty trace or "".
            if (ret.Length < 1)
            {
                return "";
            }

            // The first six bytes are not parsed.
            ret.Seek(6, SeekOrigin.Begin);

            while (ret.Position < ret.Length)
            {
                // Reset per record so that a type code with no value leaves f_type empty instead
                // of holding the previous record's value.
                len = 0;
                high = 0;
                c_type = 0;
                lenjson = 0;
                f_type = "";

                debug += "ret.Position:" + ret.Position + "\r\n";

                // A selector byte of 0x01 reads a one-byte prefix and 0x02 reads an Int16. Any
                // other value reads nothing more, and the next byte is taken as the type. Example:
                // bytes 01 07 03 ... give high = 7 and c_type = 3, and then an Int32 is read.
                len = Util.ReadByte(ret);
                switch (len)
                {
                    case 0x01:
                        high = Util.ReadByte(ret);
                        break;
                    case 0x02:
                        high = Util.ReadInt16(ret);
                        break;
                }
                c_type = Util.ReadByte(ret); //0x01byte,0x02int16,0x03int32,0x04string,0x05list
                if (c_type == 0x04)
                {
                    // The string length is read before the branch below, so the value follows its
                    // length.
                    lenjson = Util.ReadInt16(ret);
                }

                // Numeric values are turned into decimal text so that every kind of value travels
                // in the same string f_type. An unknown type code consumes no value bytes.
                if (c_type == 0x01)
                {
                    f_type = Util.ReadByte(ret).ToString();
                }
                else if (c_type == 0x02)
                {
                    f_type = Util.ReadInt16(ret).ToString();
                }
                else if (c_type == 0x03)
                {
                    f_type = Util.ReadInt32(ret).ToString();
                }
                else if (c_type == 0x04)
                {
                    f_type = Util.ReadString(ret, lenjson);
                }
                else if (c_type == 0x05)
                {
                    valnum = 0;
                    c_class = 0;
                    done = false;

                    // The list begins with one count byte. After it, each item's fields follow
                    // with no per-item header.
                    valtype = Util.ReadByte(ret);
                    debug += "0x05\r\n  -[" + record + "][" + Convert.ToString(record, 16) + "]  -[" + high + "]\r\n  \r\n -{" + valtype + "}\r\n";

                    // a is the item index. It is used as the index into the DataGameUser arrays
                    // and as the third byte of the search marker.
                    for (int a = 0; a < valtype; a++)
                    {
                        done = false;
                        valnum = 0;
                        c_len = 0;
                        c_class = 0;

                        debug += "List.ret.Position:" + ret.Position + "             i=" + a + "\r\n  ";

                        // The loop stops when done is set or the stream ends. Only record 0 can
                        // set done, so for any later record the first item reads fields up to the
                        // end of the stream and the remaining items find the stream already
                        // exhausted.
                        while (!done && ret.Position < ret.Length)
                        {
                            len = 0;
                            high = 0;
                            c_len = 0;
                            lenjson = 0;
                            f_type = "";
                            c_class = 0;

                            debug += "  -pos:" + ret.Position + "\r\n  ";

                            // A fresh five-byte marker is built on each pass. Its layout is 0x04,
                            // 0x00, the item index, 0xFF, then a tag byte that depends on the
                            // case.
                            eflag = new byte[5];

                            if (record == 0)
                            {
                                flag = false;
                                // Cases 15, 29, 30, 31, 32, 33, 43 and 44 each search forward from
                                // the current position for the marker. On a hit the stream moves
                                // to five bytes before the found index and valnum advances, and
                                // the pass repeats without reading. Hits can chain. A hit at 30
                                // makes valnum 31, which searches again, and so on through 32 and
                                // 33 up to 34, which matches no case.
                                switch (valnum)
                                {
                                    case 29:
                                        debug += " # 字符串(status):[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x34;

                                        // The search works on a copy of the stream contents from
                                        // ToArray and looks from the current Position to Length. A
                                        // result of 1 or less is treated as no match, and the
                                        // position stays where it was.
                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x34;
                                            // Case 29 jumps valnum by 0x10 instead of 1. A hit at
                                            // 29 gives 45, which matches no case, so the next pass
                                            // reads a field normally.
                                            valnum = valnum + 0x10;
                                            flag = true;
                                        }

                                        break;
                                    case 30:
                                        debug += " # name(name):[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x1f;

                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x1f;

                                            valnum = valnum + 0x01;

                                            flag = true;
                                        }

                                        break;
                                    case 31:
                                        debug += " # index(title):[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x20;

                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x22;
                                            valnum = valnum + 0x01;
                                            flag = true;
                                        }

                                        break;
                                    // Cases 32 and 33 search with the same tag byte, 0x22. If both
                                    // hit, the stream moves twice and valnum goes from 32 to 34.
                                    case 32:
                                        debug += " id(#):[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x22;

                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x21;
                                            valnum = valnum + 0x01;
                                            flag = true;
                                        }

                                        break;
                                    case 33:
                                        debug += " id(*):[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x22;

                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x22;
                                            valnum = valnum + 0x01;
                                            flag = true;
                                        }

                                        break;
                                    // This case searches with tag 0x10. A hit moves valnum from 15
                                    // to 16, which is not one of the search cases.
                                    case 15:
                                        debug += " # type():[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x10;

                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x10;

                                            valnum = valnum + 0x01;

                                            flag = true;
                                        }

                                        break;
                                    // A hit here moves valnum to 44, which runs the case below.
                                    // That case uses the same tag as case 29.
                                    case 43:
                                        debug += " # d_name(d_name):[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x33;

                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x33;

                                            valnum = valnum + 0x01;

                                            flag = true;
                                        }
                                        break;
                                    case 44:
                                        debug += " # status(44):[ vn" + valnum + "][" + Convert.ToString(valnum, 16) + "]  -[se " + Convert.ToString(c_class, 16) + "]\r\n";

                                        eflag[0] = 0x04;
                                        eflag[1] = 0x00;
                                        eflag[2] = (byte)a;
                                        eflag[3] = 0xFF;
                                        eflag[4] = 0x34;

                                        iFind = Util.findIndex(ret.ToArray(), eflag, (int)ret.Position, (int)ret.Length);

                                        if (iFind > 1)
                                        {
                                            ret.Seek(iFind - 5, SeekOrigin.Begin);
                                            c_class = 0x34;

                                            valnum = valnum + 0x01;

                                            flag = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                // A repositioned pass skips the read and the valnum++ below. The
                                // next pass re-enters the switch with the updated valnum at the
                                // new position.
                                if (flag)
                                {
                                    continue;
                                }
                            }

                            // The field starts with a byte len. The two seeks advance len - 1
                            // bytes in total, so c_class is the last of the len bytes after it.
                            // Example: with len 3 at position p, the bytes at p+1 and p+2 are
                            // skipped and c_class is read at p+3. With len 0, the len byte itself
                            // is read again as c_class.
                            len = Util.ReadByte(ret);
                            ret.Seek(ret.Position + len, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);

                            c_class = Util.ReadByte(ret);
                            // A code of 0x04 reads a 16-bit length and then that string. Codes 1
                            // to 3 read numbers. Any other code, 0x05 included, reads no value and
                            // leaves f_type empty.
                            c_len = Util.ReadByte(ret);
                            if (c_len == 0x04)
                            {
                                lenjson = Util.ReadInt16(ret);
                            }
                            if (c_len == 0x01)
                            {
                                f_type = Util.ReadByte(ret).ToString();
                            }
                            else if (c_len == 0x02)
                            {
                                f_type = Util.ReadInt16(ret).ToString();
                            }
                            else if (c_len == 0x03)
                            {
                                f_type = Util.ReadInt32(ret).ToString();
                            }
                            else if (c_len == 0x04)
                            {
                                f_type = Util.ReadString(ret, lenjson);
                            }

                            // Fields with code 0x05 are left out of the trace.
                            if (c_len != 0x05)
                            {
                                debug += "**list**:[vnum:" + valnum + "][" + Convert.ToString(valnum, 16) + "] --c_class[" + Convert.ToString(c_class, 16) + "]--type[" + c_len + "][" + lenjson + "][" + f_type + "]*";
                            }

                            if (smode == 1)
                            {
                                if (sclass == 1)
                                {
                                    // An item index past the end of the Bag arrays is parsed but
                                    // not stored. The length of id is used as the bound for every
                                    // array written below.
                                    if (a < DataGameUser.Bag.List.id.Length)
                                    {
                                        // Only ordinals 0, 3, 4, 6, 7, 9, 10, 13, 14, 18, 19, 21
                                        // and 22 are stored; other fields are read and dropped.
                                        // Numeric fields go through Int32.TryParse, which sets
                                        // Nfind to 0 when it fails. For example, an empty f_type
                                        // at ordinal 21 stores a num of 0.
                                        switch (valnum)
                                        {
                                            case 0:

                                                DataGameUser.Bag.List.id[a] = f_type;  //Id
                                                break;

                                            case 3:

                                                DataGameUser.Bag.List.name[a] = f_type;  //物品
                                                break;

                                            case 4:

                                                DataGameUser.Bag.List.title[a] = f_type;  //标题
                                                break;

                                            case 6:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Bag.List.type[a] = Nfind; //type
                                                break;

                                            case 7:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Bag.List.type2[a] = Nfind; //type2
                                                break;

                                            case 9:

                                                DataGameUser.Bag.List.desc[a] = f_type;  //描述
                                                break;

                                            case 10:

                                                DataGameUser.Bag.List.xiaoguo[a] = f_type;  //使用效果
                                                break;

                                            case 13:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Bag.List.pingzhi[a] = Nfind;  //物品属性
                                                break;

                                            case 14:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Bag.List.level[a] = Nfind;  //等级
                                                break;

                                            case 18:
                                                DataGameUser.Bag.List.row[a] = f_type;  //分类
                                                break;
                                            case 19:
                                                DataGameUser.Bag.List.rank[a] = f_type;  //普通/稀有物品
                                                break;
                                            case 21:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Bag.List.num[a] = Nfind;  //数量
                                                break;
                                            case 22:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Bag.List.silver[a] = Nfind;  //价格
                                                break;
                                        }
                                    }
                                }
                                else if (sclass == 2)
                                {
                                    // Uses the same ordinal-to-array mapping as the Bag branch,
                                    // checked against the length of Storage.List.id.
                                    if (a < DataGameUser.Storage.List.id.Length)
                                    {
                                        switch (valnum)
                                        {
                                            case 0:

                                                DataGameUser.Storage.List.id[a] = f_type;  //Id
                                                break;

                                            case 3:

                                                DataGameUser.Storage.List.name[a] = f_type;  //物品
                                                break;
                                            case 4:

                                                DataGameUser.Storage.List.title[a] = f_type;  //标题
                                                break;
                                            case 6:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Storage.List.type[a] = Nfind; //type
                                                break;
                                            case 7:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Storage.List.type2[a] = Nfind; //type2
                                                break;
                                            case 9:

                                                DataGameUser.Storage.List.desc[a] = f_type;  //描述
                                                break;
                                            case 10:

                                                DataGameUser.Storage.List.xiaoguo[a] = f_type;  //使用效果
                                                break;
                                            case 13:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Storage.List.pingzhi[a] = Nfind;  //物品属性
                                                break;
                                            case 14:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Storage.List.level[a] = Nfind;  //等级
                                                break;
                                            case 18:
                                                DataGameUser.Storage.List.row[a] = f_type;  //分类
                                                break;
                                            case 19:
                                                DataGameUser.Storage.List.rank[a] = f_type;  //普通/稀有物品
                                                break;
                                            case 21:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Storage.List.num[a] = Nfind;  //数量
                                                break;
                                            case 22:
                                                Int32.TryParse(f_type, out Nfind);
                                                DataGameUser.Storage.List.silver[a] = Nfind;  //价格
                                                break;
                                        }
                                    }
                                }
                            }

                            // Counts every field read, stored or not, so the ordinals above depend
                            // on how many fields came before, including any marker jumps.
                            valnum++;

                            // On the first record, a field whose c_class is 0x34 ends the current
                            // item, and the for loop moves on to the next index a.
                            if (record == 0 && c_class == 0x34)
                            {
                                done = true;
                            }
                            // Processes pending window messages during long parses, so UI event
                            // handlers can run before this method returns.
                            Application.DoEvents();
                        }
                        Application.DoEvents();
                    }
                }

                // List records were already traced field by field, so only scalar records get this
                // summary line.
                if (c_type != 0x05)
                {
                    debug += "**item**:[" + record + "][" + Convert.ToString(record, 16) + "]  -[" + high + "]--len[" + len + "]--high[" + high + "]--type[" + c_type + "][" + lenjson + "][" + f_type + "]\r\n";
                }

                // After each record one byte is checked. A byte of 0x01 or 0x02, the same values
                // the length selector accepts, is stepped back over so the next record reads it.
                // Any other byte is followed by a five-byte skip, unless that would reach the end.
                // Example: position 100, length 110, byte 0x07 moves to 106. With length 105 the
                // stream steps back to 100 instead.
                if (ret.Position < ret.Length)
                {
                    bool back = false;
                    Nfind = Util.ReadByte(ret);
                    switch (Nfind)
                    {
                        case 0x01:
                        case 0x02:
                            back = true;
                            break;
                        default:
                            back = ret.Position + 5 >= ret.Length;
                            break;
                    }
                    if (!back)
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }

                // Counts this record even when it was a list.
                record++;
                Application.DoEvents();
            }

            // In mode 1 this method leaves ret2 at its initial "", so the parsed data reaches
            // callers through the DataGameUser arrays.
            if (smode == 0)
            {
                return debug;
            }
            else if (smode == 1)
            {
                return ret2;
            }
            return "";
        }

        /// <summary>
        /// Passes 0 as the second argument, the same pattern the one-argument code_fx_bag uses to
        /// select trace mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_bag_use_error(MemoryStream ret)
        {
            return code_fx_bag_use_error(ret, 0);
        }
    }
}
