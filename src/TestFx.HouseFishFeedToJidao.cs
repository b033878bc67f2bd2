/*
 * Decodes binary messages held in a MemoryStream into either a tagged trace string or one
 * extracted value. Each parser skips a fixed header and then walks the top-level fields in order.
 * For each field, a width byte selects a one- or two-byte index, and a type byte selects a byte,
 * Int16, Int32, length-prefixed string or a list of nested entries; after certain field ordinals a
 * fixed gap is skipped. The smode argument picks the result: 0 returns the trace, 1 returns text
 * captured from a chosen list entry, and any other value returns an empty string. The three
 * two-argument parsers share one walk and differ only in header length, gap positions and which
 * field feeds the capture; the single-argument overloads pass mode 0.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// code_fx_house_fish_feed
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_fish_feed(MemoryStream ret, int smode)
        {
            // mess collects the trace for mode 0 and words holds the captured value for mode 1;
            // both build up across the whole walk.
            string mess = "";
            string words = "";
            // An empty stream returns "" without seeking. A stream of 1 to 6 bytes is seeked to or
            // past its end, which MemoryStream allows, so the loop never runs and mode 0 returns
            // an empty trace.
            if (ret.Length >= 1)
            {
                int unknow1 = 0;
                int index1 = 0;
                int unknow2 = 0;
                int unknow3 = 0;
                int datalen = 0;
                string datasize = "";
                // The first 6 bytes are treated as a header and are never parsed.
                ret.Seek(6, System.IO.SeekOrigin.Begin);
                // n1 counts top-level fields from 0 and drives the gaps and the capture below; the
                // loop ends only when the position reaches the stream length.
                for (int n1 = 0; ret.Position < ret.Length; n1++)
                {
                    // Per-field state is reset so that values from the previous field never reach
                    // this field's closing tag.
                    unknow1 = 0;
                    index1 = 0;
                    unknow2 = 0;
                    datalen = 0;
                    datasize = "";
                    // The opening tag records the field's byte offset, e.g. "<field_6>" for the
                    // first field.
                    mess += "<field_" + ret.Position.ToString() + ">";
                    // This is the width byte: 1 reads a one-byte index, 2 reads a two-byte index,
                    // and any other value reads nothing and leaves index1 at 0.
                    unknow1 = Util.ReadByte(ret);
                    if (unknow1 == 1)
                    {
                        index1 = Util.ReadByte(ret);
                    }
                    else if (unknow1 == 2)
                    {
                        index1 = Util.ReadInt16(ret);
                    }
                    // The type byte decides how the value is read; for type 4 the Int16 length
                    // must be consumed before the string itself.
                    unknow2 = Util.ReadByte(ret);
                    if (unknow2 == 4)
                    {
                        // datalen is read only for type 4 but is printed in every closing tag, so
                        // it shows 0 for all other types.
                        datalen = Util.ReadInt16(ret);
                    }
                    // Types outside 1 to 5 read no value bytes and leave datasize empty, so the
                    // next field starts at the following byte.
                    if (unknow2 == 1)
                    {
                        datasize = Util.ReadByte(ret).ToString();
                    }
                    else if (unknow2 == 2)
                    {
                        datasize = Util.ReadInt16(ret).ToString();
                    }
                    else if (unknow2 == 3)
                    {
                        datasize = Util.ReadInt32(ret).ToString();
                    }
                    else if (unknow2 == 4)
                    {
                        datasize = Util.ReadString(ret, datalen);
                    }
                    else if (unknow2 == 5)
                    {
                        int n2 = 0;
                        int index2 = 0;
                        bool breakFlag = false;
                        // The element count is one byte, so a list holds at most 255 elements; a
                        // count of 0 skips the element loop entirely.
                        int total = Util.ReadByte(ret);
                        // The list header tag holds the ordinal, the ordinal in hex, the index and
                        // the count; e.g. n1 14, index 3 and total 2 give "<field_14_e_3_2>".
                        mess += "<field_" + n1 + "_" + Convert.ToString(n1, 16) + "_" + index1 + "_" + total + ">";
                        // The for-iterator resets index2, n2 and breakFlag for each element, so
                        // every element numbers its entries from 0.
                        for (int i2 = 0; i2 < total; i2++, index2=0,n2=0,breakFlag=false)
                        {
                            unknow3 = 0;
                            mess += "<field_" + ret.Position + "_" + i2 + ">";
                            // An element ends at the end of the stream or when breakFlag is set.
                            // breakFlag is set only for field ordinal 4, so in any other list
                            // field the first element reads entries until the stream ends.
                            while (ret.Position < ret.Length && breakFlag == false)
                            {
                                // unknow1 and index1 are reused here, so after a list they no
                                // longer hold the outer field's width and index.
                                unknow1 = 0;
                                index1 = 0;
                                unknow3 = 0;
                                datalen = 0;
                                datasize = "";
                                index2 = 0;
                                mess += "<field_" + ret.Position.ToString() + ">";
                                // The entry's first byte is a skip count. The two seeks move
                                // forward that many bytes and then back one, so index2 is the last
                                // byte of the skipped span. Example: at offset 20 with count 3,
                                // the position goes to 21, then 24, then 23; index2 is the byte at
                                // 23 and reading resumes at 24. A count of 0 rereads the count
                                // byte itself, giving index2 0.
                                unknow1 = Util.ReadByte(ret);
                                ret.Seek(unknow1 + ret.Position, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                                index2 = Util.ReadByte(ret);
                                // The entry type uses the same codes as the top-level type; a
                                // nested type 5 reads nothing further and emits no entry tag.
                                unknow3 = Util.ReadByte(ret);
                                if (unknow3 == 4)
                                {
                                    datalen = Util.ReadInt16(ret);
                                }
                                if (unknow3 == 1)
                                {
                                    datasize = Util.ReadByte(ret).ToString();
                                }
                                else if (unknow3 == 2)
                                {
                                    datasize = Util.ReadInt16(ret).ToString();
                                }
                                else if (unknow3 == 3)
                                {
                                    datasize = Util.ReadInt32(ret).ToString();
                                }
                                else if (unknow3 == 4)
                                {
                                    datasize = Util.ReadString(ret, datalen);
                                }
                                // The entry tag shows the entry number within the element, the
                                // type and the string length, then the value; e.g. the second
                                // entry holding Int16 300 gives "<field_1_2_0>300".
                                if (unknow3 != 5)
                                {
                                    mess += "<field_" + n2 + "_" + unknow3 + "_" + datalen + ">" + datasize;
                                }
                                // Mode 1 captures from field 4, element 0, entries whose index
                                // byte is 0; if several such entries occur, the last one wins.
                                if (smode == 1 && n1 == 4 && i2 == 0 && index2 == 0)
                                {
                                    words = datasize;
                                }
                                n2++;
                                // In field 4, an entry with index byte 1 ends the current element
                                // after it has been logged.
                                if (n1 == 4 && index2 == 1)
                                {
                                    breakFlag = true;
                                }
                            }
                        }
                    }
                    // Scalar fields get a closing tag with the ordinal, hex ordinal, index, width
                    // byte, index again, type and string length, followed by the value; list
                    // fields get no closing tag.
                    if (unknow2 != 5)
                    {
                        mess += "</field_" + n1 + "_" + Convert.ToString(n1, 16) + "_" + index1 + "_" + unknow1 + "_" + index1 + "_" + unknow2 + "_" + datalen + ">" + datasize;
                    }
                    // Fixed gaps follow specific fields: 19 bytes after field 2 and 6 bytes after
                    // fields 5 and 14, before the next field is read.
                    if (n1 == 2)
                    {
                        ret.Seek(ret.Position + 19, System.IO.SeekOrigin.Begin);
                    }
                    else if (n1 == 5) {
                        ret.Seek(ret.Position + 6, System.IO.SeekOrigin.Begin);
                    }
                    else if (n1 == 14)
                    {
                        ret.Seek(ret.Position + 6, System.IO.SeekOrigin.Begin);
                    }
                }
                // Modes other than 0 and 1 fall through to the empty string below.
                if (smode == 0)
                {
                    return mess;
                }
                else if (smode == 1)
                {
                    return words;
                }
            }
            return "";
        }

        /// <summary>
        /// code_fx_house_fish_feedreward
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_fish_feedreward(MemoryStream ret)
        {
            // Passing mode 0 makes this overload return the trace string.
            return code_fx_house_fish_feedreward(ret, 0);
        }
        /// <summary>
        /// code_fx_house_fish_feedreward
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_fish_feedreward(MemoryStream ret,int smode)
        {
            string mess = "";
            string words = "";
            if (ret.Length >= 1)
            {
                int unknow1 = 0;
                int index1 = 0;
                int unknow2 = 0;
                int unknow3 = 0;
                int datalen = 0;
                string datasize = "";
                // This message has an 8-byte header, two bytes more than the feed and fishing
                // parsers.
                ret.Seek(8, System.IO.SeekOrigin.Begin);
                // The top-level walk is the same as in code_fx_house_fish_feed; only the gaps and
                // the mode 1 capture differ.
                for (int n1 = 0; ret.Position < ret.Length; n1++)
                {
                    unknow1 = 0;
                    index1 = 0;
                    unknow2 = 0;
                    datalen = 0;
                    datasize = "";
                    mess += "<field_" + ret.Position.ToString() + ">";
                    unknow1 = Util.ReadByte(ret);
                    if (unknow1 == 1)
                    {
                        index1 = Util.ReadByte(ret);
                    }
                    else if (unknow1 == 2)
                    {
                        index1 = Util.ReadInt16(ret);
                    }
                    unknow2 = Util.ReadByte(ret);
                    if (unknow2 == 4)
                    {
                        datalen = Util.ReadInt16(ret);
                    }
                    if (unknow2 == 1)
                    {
                        datasize = Util.ReadByte(ret).ToString();
                    }
                    else if (unknow2 == 2)
                    {
                        datasize = Util.ReadInt16(ret).ToString();
                    }
                    else if (unknow2 == 3)
                    {
                        datasize = Util.ReadInt32(ret).ToString();
                    }
                    else if (unknow2 == 4)
                    {
                        datasize = Util.ReadString(ret, datalen);
                    }
                    else if (unknow2 == 5)
                    {
                        int n2 = 0;
                        int index2 = 0;
                        bool breakFlag = false;
                        int total = Util.ReadByte(ret);
                        mess += "<field_" + n1 + "_" + Convert.ToString(n1, 16) + "_" + index1 + "_" + total + ">";
                        for (int i2 = 0; i2 < total; i2++,n2=0,index2 = 0, breakFlag = false)
                        {
                            unknow3 = 0;
                            mess += "<field_" + ret.Position + "_" + i2 + ">";
                            while(ret.Position < ret.Length && breakFlag == false)
                            {
                                unknow1 = 0;
                                index1 = 0;
                                unknow3 = 0;
                                datalen = 0;
                                datasize = "";
                                index2 = 0;
                                mess += "<field_" + ret.Position.ToString() + ">";
                                unknow1 = Util.ReadByte(ret);
                                ret.Seek(unknow1 + ret.Position, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                                index2 = Util.ReadByte(ret);
                                unknow3 = Util.ReadByte(ret);
                                if (unknow3 == 4)
                                {
                                    datalen = Util.ReadInt16(ret);
                                }
                                if (unknow3 == 1)
                                {
                                    datasize = Util.ReadByte(ret).ToString();
                                }
                                else if (unknow3 == 2)
                                {
                                    datasize = Util.ReadInt16(ret).ToString();
                                }
                                else if (unknow3 == 3)
                                {
                                    datasize = Util.ReadInt32(ret).ToString();
                                }
                                else if (unknow3 == 4)
                                {
                                    datasize = Util.ReadString(ret, datalen);
                                }
                                if (unknow3 != 5)
                                {
                                    mess += "<field_" + n2 + "_" + unknow3 + "_" + datalen + ">" + datasize;
                                }
                                // Mode 1 gathers values from field 4. An index-0 entry of element
                                // 0 replaces words, and an index-0 entry of element 1 is appended;
                                // each is followed by CRLF. Example: values 12 then 30 give
                                // "12\r\n30\r\n".
                                if (smode == 1)
                                {
                                    if ((n1 == 4 && i2 == 0 && index2 == 0))
                                    {
                                        words = datasize + "\r\n";
                                    }
                                    else if (n1 == 4 && i2 == 1 && index2 == 0)
                                    {
                                        words = words + datasize + "\r\n";
                                    }
                                }
                                n2++;
                                // As in the feed parser, only field 4 has an element terminator,
                                // which is the entry with index byte 1.
                                if (n1 == 4 && index2 == 1)
                                {
                                    breakFlag = true;
                                }
                            }
                        }
                    }
                    if (unknow2 != 5)
                    {
                        mess += "</field_" + n1 + "_" + Convert.ToString(n1, 16) + "_" + index1 + "_" + unknow1 + "_" + index1 + "_" + unknow2 + "_" + datalen + ">" + datasize;
                    }
                    // This message skips 6 bytes after fields 0 and 2.
                    switch (n1)
                    {
                        case 0:
                            ret.Seek(ret.Position + 6, System.IO.SeekOrigin.Begin);
                            break;
                        case 2:
                            ret.Seek(ret.Position + 6, System.IO.SeekOrigin.Begin);
                            break;
                        default:
                            break;
                    }
                }
                if (smode == 0)
                {
                    return mess;
                }
                else if (smode == 1)
                {
                    return words;
                }
            }
            return "";
        }

        /// <summary>
        /// code_fx_house_fish_fishing
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_fish_fishing(MemoryStream ret)
        {
            // Passing mode 0 makes this overload return the trace string.
            return code_fx_house_fish_fishing(ret, 0);
        }
        /// <summary>
        /// code_fx_house_fish_fishing
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_fish_fishing(MemoryStream ret, int smode)
        {
            string mess = "";
            string words = "";
            if (ret.Length >= 1)
            {
                int unknow1 = 0;
                int index1 = 0;
                int unknow2 = 0;
                int unknow3 = 0;
                int datalen = 0;
                string datasize = "";
                // The header here is 6 bytes, the same as in the feed parser.
                ret.Seek(6, System.IO.SeekOrigin.Begin);
                for (int n1 = 0; ret.Position < ret.Length; n1++)
                {
                    unknow1 = 0;
                    index1 = 0;
                    unknow2 = 0;
                    datalen = 0;
                    datasize = "";
                    mess += "<field_" + ret.Position.ToString() + ">";
                    unknow1 = Util.ReadByte(ret);
                    if (unknow1 == 1)
                    {
                        index1 = Util.ReadByte(ret);
                    }
                    else if (unknow1 == 2)
                    {
                        index1 = Util.ReadInt16(ret);
                    }
                    unknow2 = Util.ReadByte(ret);
                    if (unknow2 == 4)
                    {
                        datalen = Util.ReadInt16(ret);
                    }
                    if (unknow2 == 1)
                    {
                        datasize = Util.ReadByte(ret).ToString();
                    }
                    else if (unknow2 == 2)
                    {
                        datasize = Util.ReadInt16(ret).ToString();
                    }
                    else if (unknow2 == 3)
                    {
                        datasize = Util.ReadInt32(ret).ToString();
                    }
                    else if (unknow2 == 4)
                    {
                        datasize = Util.ReadString(ret, datalen);
                    }
                    else if (unknow2 == 5)
                    {
                        int n2 = 0;
                        int index2 = 0;
                        bool breakFlag = false;
                        int total = Util.ReadByte(ret);
                        mess += "<field_" + n1 + "_" + Convert.ToString(n1, 16) + "_" + index1 + "_" + total + ">";
                        for (int i2 = 0; i2 < total; i2++, index2 = 0, n2 = 0, breakFlag = false)
                        {
                            unknow3 = 0;
                            mess += "<field_" + ret.Position + "_" + i2 + ">";
                            while (ret.Position < ret.Length && breakFlag == false)
                            {
                                unknow1 = 0;
                                index1 = 0;
                                unknow3 = 0;
                                datalen = 0;
                                datasize = "";
                                index2 = 0;
                                mess += "<field_" + ret.Position.ToString() + ">";
                                unknow1 = Util.ReadByte(ret);
                                ret.Seek(unknow1 + ret.Position, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                                index2 = Util.ReadByte(ret);
                                unknow3 = Util.ReadByte(ret);
                                if (unknow3 == 4)
                                {
                                    datalen = Util.ReadInt16(ret);
                                }
                                if (unknow3 == 1)
                                {
                                    datasize = Util.ReadByte(ret).ToString();
                                }
                                else if (unknow3 == 2)
                                {
                                    datasize = Util.ReadInt16(ret).ToString();
                                }
                                else if (unknow3 == 3)
                                {
                                    datasize = Util.ReadInt32(ret).ToString();
                                }
                                else if (unknow3 == 4)
                                {
                                    datasize = Util.ReadString(ret, datalen);
                                }
                                if (unknow3 != 5)
                                {
                                    mess += "<field_" + n2 + "_" + unknow3 + "_" + datalen + ">" + datasize;
                                }
                                // Here the captured value and the element terminator come from
                                // field 10 rather than field 4.
                                if (smode == 1 && n1 == 10 && i2 == 0 && index2 == 0)
                                {
                                    words = datasize;
                                }
                                n2++;
                                if (n1 == 10 && index2 == 1)
                                {
                                    breakFlag = true;
                                }
                            }
                        }
                    }
                    if (unknow2 != 5)
                    {
                        mess += "</field_" + n1 + "_" + Convert.ToString(n1, 16) + "_" + index1 + "_" + unknow1 + "_" + index1 + "_" + unknow2 + "_" + datalen + ">" + datasize;
                    }
                    // This message skips 6 bytes after fields 6 and 8.
                    switch (n1)
                    {
                        case 6:
                            ret.Seek(ret.Position + 6, System.IO.SeekOrigin.Begin);
                            break;
                        case 8:
                            ret.Seek(ret.Position + 6, System.IO.SeekOrigin.Begin);
                            break;
                        default:
                            break;
                    }
                }
                if (smode == 0)
                {
                    return mess;
                }
                else if (smode == 1)
                {
                    return words;
                }
            }
            return "";
        }
        /// <summary>
        /// code_fx_house_jidao_jiangli
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_jidao_jiangli(MemoryStream ret)
        {
            // Passing mode 0 makes this overload return the trace string.
            return code_fx_house_jidao_jiangli(ret, 0);
        }
    }
}
