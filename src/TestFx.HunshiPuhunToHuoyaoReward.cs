/*
 * Parses a binary reply held in a MemoryStream and either returns a readable trace of its fields
 * or stores selected values in the shared DataGameUser.Hunshi state. Both parsers skip a 6-byte
 * header and then walk a run of top-level fields. Each field has a type byte with an optional one-
 * or two-byte value, then a value-kind byte that selects a byte, an Int16, an Int32, a
 * length-prefixed string or a nested list. Nested lists go two levels deeper. Fields and elements
 * are identified only by running counters (frameid, num1, frameid2), so the smode 1 mappings
 * depend on field order. The overloads without smode forward to the two-argument forms with smode
 * 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;
namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// End marker searched for in a lowercased name string; only the text before it is kept as
        /// the name, so "abcname_endxyz" gives "abc".
        /// </summary>
        private const string HunshiNameEnd = "NAME_END";
        /// <summary>
        /// Prefix for the display form of a level; a parsed level of 7 is stored in levelStr as
        /// "LEVEL 7".
        /// </summary>
        private const string HunshiLevelPrefix = "LEVEL ";

        /// <summary>
        /// Parses a reply in one of two modes. smode 0 returns the trace string. smode 1 fills the
        /// Hunshi.List arrays from the entries of top-level field 3 and sets the Hunshi.Puhun
        /// counters from fields 0 to 2. An empty stream returns an empty string, and so does any
        /// smode other than 0 or 1. NoInlining stops the JIT from inlining the method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_puhun(System.IO.MemoryStream ret, int smode)
        {
            string str = "";
            string result = "";
            int n = 0;
            // A zero-length stream skips all parsing, including the numfull update below.
            if (ret.Length >= 1)
            {
                int type = 0;
                int lenoffset = 0;
                int len_type = 0;
                int type1 = 0;
                int len_short = 0;
                string strx = "";

                int frameid = 0;
                // The seek is absolute, so the 6-byte header is skipped no matter where the caller
                // left the stream position.
                ret.Seek(6, System.IO.SeekOrigin.Begin);
                // Each pass consumes one top-level field. frameid counts fields from 0, and smode
                // 1 uses that index alone to decide where a value goes.
                while (ret.Position < ret.Length)
                {
                    type = 0;
                    lenoffset = 0;
                    len_type = 0;
                    len_short = 0;
                    strx = "";
                    // Each field's trace starts with the stream offset where it begins.
                    str += "报文分段" + ret.Position.ToString() + "[startbyte]";
                    type = Util.ReadByte(ret);
                    // A type of 1 reads a one-byte value into lenoffset and a type of 2 reads an
                    // Int16. Any other type reads nothing more, so the next byte is taken as the
                    // value kind.
                    switch (type)
                    {
                        case 0x01:
                            lenoffset = Util.ReadByte(ret);
                            break;
                        case 0x02:
                            lenoffset = Util.ReadInt16(ret);
                            break;
                    }

                    // Value kinds are 1 byte, 2 Int16, 3 Int32, 4 string and 5 nested list. Any
                    // other kind reads no value and leaves strx empty.
                    len_type = Util.ReadByte(ret);
                    // For kind 4 the Int16 length comes before the text, so it must be read first
                    // for ReadString to know how many bytes to take.
                    if (len_type == 0x04)
                    {
                        len_short = Util.ReadInt16(ret);
                    }
                    if (len_type == 0x01)
                    {
                        strx = Util.ReadByte(ret).ToString();
                    }
                    else if (len_type == 0x02)
                    {
                        strx = Util.ReadInt16(ret).ToString();
                    }
                    else if (len_type == 0x03)
                    {
                        strx = Util.ReadInt32(ret).ToString();
                    }
                    else if (len_type == 0x04)
                    {
                        strx = Util.ReadString(ret, len_short);
                    }
                    else if (len_type == 0x05)
                    {
                        int num1 = 0;
                        int db = 0;
                        bool fb = false;
                        int num3 = 0;
                        // A single byte gives the entry count, so a list holds 0 to 255 entries.
                        // With a count of zero, nothing of the list is read.
                        num3 = Util.ReadByte(ret);
                        str += "[frameid=" + frameid + "|" + Convert.ToString(frameid, 16) + "][人数=" + lenoffset + "][cli=" + num3 + "]";
                        for (int j = 0; j < num3; j++)
                        {
                            fb = false;
                            num1 = 0;
                            type1 = 0;
                            str += "[份=" + ret.Position + "][j=" + j + "]";
                            // Reads the elements of entry j until the end marker or the end of the
                            // stream. fb is set only when the top-level field is 3 and an
                            // element's prefix byte is 11. For any other field this loop runs
                            // until the stream ends, and the later j iterations then read nothing.
                            while (!fb && ret.Position < ret.Length)
                            {
                                type = 0;
                                lenoffset = 0;
                                type1 = 0;
                                len_short = 0;
                                strx = "";
                                db = 0;
                                str += "[份=" + ret.Position + "]";
                                type = Util.ReadByte(ret);
                                // The byte just read is a prefix length. The two seeks move
                                // forward by that length and then back one, so db is the last
                                // prefix byte and reading continues right after the prefix.
                                // Example: with the length byte at offset 9, position is 10, so
                                // the seeks go to 13 and then 12, db is read from offset 12, and
                                // position ends at 13. With a length of 0, db re-reads the length
                                // byte itself and gets 0.
                                ret.Seek(ret.Position + type, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
                                db = Util.ReadByte(ret);
                                // The element uses the same value-kind coding as a top-level
                                // field.
                                type1 = Util.ReadByte(ret);
                                if (type1 == 0x04)
                                {
                                    len_short = Util.ReadInt16(ret);
                                }
                                if (type1 == 0x01)
                                {
                                    strx = Util.ReadByte(ret).ToString();
                                }
                                else if (type1 == 0x02)
                                {
                                    strx = Util.ReadInt16(ret).ToString();
                                }
                                else if (type1 == 0x03)
                                {
                                    strx = Util.ReadInt32(ret).ToString();
                                }
                                else if (type1 == 0x04)
                                {
                                    strx = Util.ReadString(ret, len_short);
                                }
                                else if (type1 == 0x05)
                                {
                                    int frameid2 = 0;
                                    int CS = 0;
                                    bool fb2 = false;
                                    int type2 = 0;
                                    int num2 = 0;
                                    // Sub-list count byte, 0 to 255; each of its k groups is read
                                    // by the loop below.
                                    num2 = Util.ReadByte(ret);
                                    str += "[frameid=" + num1 + "字符|" + Convert.ToString(num1, 16) + "][data字符=" + Convert.ToString(db, 16) + "][num2=" + num2 + "]";
                                    for (int k = 0; k < num2; k++)
                                    {
                                        fb2 = false;
                                        frameid2 = 0;
                                        type2 = 0;
                                        str += "[份=" + ret.Position + "][k=" + k + "]";
                                        // Reads the items of one sub-list group. fb2 is set only
                                        // in field 3, element 11, after item 3, so each group
                                        // there holds four items. Anywhere else this loop runs
                                        // until the stream ends.
                                        while (!fb2 && ret.Position < ret.Length)
                                        {
                                            type = 0;
                                            lenoffset = 0;
                                            type2 = 0;
                                            len_short = 0;
                                            strx = "";
                                            CS = 0;
                                            str += "[份=" + ret.Position + "]";
                                            type = Util.ReadByte(ret);
                                            ret.Seek(ret.Position + type, System.IO.SeekOrigin.Begin);
                                            ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
                                            // CS is the last byte of the item's prefix, found with
                                            // the same seek-forward-then-back step used at the
                                            // level above.
                                            CS = Util.ReadByte(ret);
                                            type2 = Util.ReadByte(ret);
                                            if (type2 == 0x04)
                                            {
                                                len_short = Util.ReadInt16(ret);
                                            }
                                            if (type2 == 0x01)
                                            {
                                                strx = Util.ReadByte(ret).ToString();
                                            }
                                            else if (type2 == 0x02)
                                            {
                                                strx = Util.ReadInt16(ret).ToString();
                                            }
                                            else if (type2 == 0x03)
                                            {
                                                strx = Util.ReadInt32(ret).ToString();
                                            }
                                            else if (type2 == 0x04)
                                            {
                                                strx = Util.ReadString(ret, len_short);
                                            }
                                            else if (type2 == 0x05)
                                            {
                                                // At this depth kind 5 reads a single byte instead
                                                // of another list, which limits nesting to three
                                                // levels.
                                                strx = Util.ReadByte(ret).ToString();
                                            }

                                            str += "[k=" + frameid2 + "|" + Convert.ToString(frameid2, 16) + "][csoffset=" + Convert.ToString(CS, 16) + "][lentype=" + type2 + "][lenValue=" + len_short + "][string=" + strx + "]";

                                            // In smode 1, items 0 and 1 of element 11 of field 3
                                            // go to type[j] and jiacheng[j]. The slot is chosen by
                                            // the entry index j, not by k, so every group writes
                                            // the same slot and the last group's values stay.
                                            if (smode == 1)
                                            {
                                                if (frameid == 3 && num1 == 11 && j < DataGameUser.Hunshi.List.id.Length)
                                                {
                                                    switch (frameid2)
                                                    {
                                                        case 0:
                                                            DataGameUser.Hunshi.List.type[j] = strx;
                                                            break;
                                                        case 1:
                                                            DataGameUser.Hunshi.List.jiacheng[j] = strx;
                                                            break;
                                                    }
                                                }
                                            }

                                            // Ends the group after four items (frameid2 0 to 3);
                                            // frameid2 is reset to 0 for the next k.
                                            if (frameid == 3 && num1 == 11 && frameid2 == 3) { fb2 = true; }

                                            frameid2++;
                                        }
                                    }
                                }

                                // A nested element has already been traced item by item, so only
                                // scalar elements get this summary.
                                if (type1 != 0x05)
                                {
                                    str += "[frameid" + num1 + "字符|" + Convert.ToString(num1, 16) + "][data字符=" + Convert.ToString(db, 16) + "][type2=" + type1 + "][ilen2=" + len_short + "][" + strx + "]";
                                }

                                // In smode 1 the element index num1 of each entry in field 3 picks
                                // a Hunshi.List array, and the entry index j picks the slot. j is
                                // checked against id.Length before any array is indexed. A failed
                                // TryParse sets n to 0, so a non-numeric value is stored as 0.
                                if (smode == 1)
                                {
                                    if (frameid == 3 && j < DataGameUser.Hunshi.List.id.Length)
                                    {
                                        switch (num1)
                                        {
                                            case 0:
                                                // num goes up once for each entry whose element 0 is
                                                // seen. This method never resets it, so it adds to
                                                // whatever count num already held.
                                                DataGameUser.Hunshi.List.num++;
                                                DataGameUser.Hunshi.List.id[j] = strx;
                                                break;
                                            case 1:
                                                // The text is lowercased before the marker search.
                                                // nameEnd > 0 needs the marker to be present and not
                                                // at index 0; otherwise name[j] keeps its earlier
                                                // value.
                                                strx = strx.ToLower();
                                                int nameEnd = strx.IndexOf(HunshiNameEnd, StringComparison.OrdinalIgnoreCase);
                                                if (nameEnd > 0)
                                                {
                                                    string name = strx.Substring(0, nameEnd);
                                                    DataGameUser.Hunshi.List.name[j] = name;
                                                }
                                                break;
                                            case 3:
                                                int.TryParse(strx, out n);
                                                DataGameUser.Hunshi.List.level[j] = n;
                                                DataGameUser.Hunshi.List.levelStr[j] = HunshiLevelPrefix + n.ToString();
                                                break;
                                            case 4:
                                                int.TryParse(strx, out n);
                                                DataGameUser.Hunshi.List.pingzhi[j] = n;
                                                break;
                                            case 5:
                                                DataGameUser.Hunshi.List.zhanli[j] = strx;
                                                break;
                                            case 6:
                                                int.TryParse(strx, out n);
                                                DataGameUser.Hunshi.List.exp[j] = n;
                                                break;
                                            case 7:
                                                int.TryParse(strx, out n);
                                                DataGameUser.Hunshi.List.expmax[j] = n;
                                                break;
                                        }
                                    }
                                }

                                // num1 counts elements within the current entry, so the element
                                // after element 7 is element 8, and so on, until fb ends the
                                // entry.
                                num1++;
                                // The end of an entry depends on the prefix byte db equalling 11,
                                // not on num1, so entries may hold any number of elements.
                                if (frameid == 3 && db == 11) { fb = true; }
                            }
                        }
                    }

                    // A nested-list field has already been traced through its entries, so only
                    // scalar fields get this summary line.
                    if (len_type != 0x05)
                    {
                        str += "[frameid" + frameid + "字符|" + Convert.ToString(frameid, 16) + "][frameid1=" + lenoffset + "][len_frame=" + type + "][abid=" + lenoffset + "][type=" + len_type + "][len" + len_short + "][string=" + strx + "]";
                    }
                    // In smode 1, top-level fields 0, 1 and 2 are parsed into shuipian, silver and
                    // lastnum. Text that is not a number stores 0. For these fields strx holds the
                    // field's own value when its kind is 1 to 4.
                    if (smode == 1)
                    {
                        if (frameid == 0)
                        {
                            int xd = 0;
                            int.TryParse(strx,out xd);
                            DataGameUser.Hunshi.Puhun.shuipian = xd;
                        }
                        else if (frameid == 1)
                        {
                            int xd = 0;
                            int.TryParse(strx, out xd);
                            DataGameUser.Hunshi.Puhun.silver = xd;
                        }
                        else if (frameid == 2)
                        {
                            int xd = 0;
                            int.TryParse(strx, out xd);
                            DataGameUser.Hunshi.Puhun.lastnum = xd;
                        }
                    }

                    // After each field, one byte is read to decide where the next field starts. A
                    // value of 1 or 2 is taken as the next field's type byte, so the stream steps
                    // back one. Otherwise that byte and the next 5 are skipped, unless that would
                    // reach the end, in which case it also steps back. Example: in a 40-byte
                    // stream, reading 0x10 at offset 20 puts position at 21, and 26 < 40, so
                    // parsing continues at 26.
                    if (ret.Position < ret.Length)
                    {
                        n = Util.ReadByte(ret);
                        bool stepBack = n == 1 || n == 2 || ret.Position + 5L >= ret.Length;
                        if (!stepBack)
                        {
                            ret.Seek(ret.Position + 5L, System.IO.SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
                        }
                    }

                    frameid++;
                }

                // numfull compares num with nummax in every mode. Since num only grows in smode 1,
                // smode 0 just refreshes the flag from the count already held.
                if (DataGameUser.Hunshi.List.num < DataGameUser.Hunshi.List.nummax)
                {
                    DataGameUser.Hunshi.List.numfull = false;
                }
                else
                {
                    DataGameUser.Hunshi.List.numfull = true;
                }
                // Any smode other than 0 or 1 leaves this block and returns the empty string
                // below.
                if (smode == 0)
                {
                    return str;
                }
                else if (smode == 1)
                {
                    return result;
                }
            }
            return "";
        }
        /// <summary>
        /// Trace-mode shortcut that calls the two-argument overload with smode 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_puhun_start(System.IO.MemoryStream ret)
        {
            return code_fx_hunshi_puhun_start(ret, 0);
        }
        /// <summary>
        /// Uses the same field grammar and header skip as code_fx_hunshi_puhun, with different
        /// field indices. In smode 1 it sets the Puhun counters from top-level fields 4, 5 and 6
        /// and builds an HTML-coloured result string from the entries of field 8. After parsing, an
        /// empty result is replaced by a fixed fallback string. smode 0 returns the trace, and an
        /// empty stream or any other smode returns an empty string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_puhun_start(System.IO.MemoryStream ret, int smode)
        {
            string str = "";
            string result = "";
            int n = 0;
            if (ret.Length >= 1)
            {
                int type = 0;
                int lenoffset = 0;
                int len_type = 0;
                int type1 = 0;
                int len_short = 0;
                string strx = "";

                int frameid = 0;
                ret.Seek(6, System.IO.SeekOrigin.Begin);
                while (ret.Position < ret.Length)
                {
                    type = 0;
                    lenoffset = 0;
                    len_type = 0;
                    len_short = 0;
                    strx = "";
                    str += "报文分段" + ret.Position.ToString() + "[startbyte]";
                    type = Util.ReadByte(ret);
                    switch (type)
                    {
                        case 0x01:
                            lenoffset = Util.ReadByte(ret);
                            break;
                        case 0x02:
                            lenoffset = Util.ReadInt16(ret);
                            break;
                    }

                    len_type = Util.ReadByte(ret);
                    if (len_type == 0x04)
                    {
                        len_short = Util.ReadInt16(ret);
                    }
                    if (len_type == 0x01)
                    {
                        strx = Util.ReadByte(ret).ToString();
                    }
                    else if (len_type == 0x02)
                    {
                        strx = Util.ReadInt16(ret).ToString();
                    }
                    else if (len_type == 0x03)
                    {
                        strx = Util.ReadInt32(ret).ToString();
                    }
                    else if (len_type == 0x04)
                    {
                        strx = Util.ReadString(ret, len_short);
                    }
                    else if (len_type == 0x05)
                    {
                        int num1 = 0;
                        int math = 0;
                        bool fb = false;
                        int num3 = 0;
                        // Entry count byte for a nested list, 0 to 255.
                        num3 = Util.ReadByte(ret);
                        str += "[frameid=" + frameid + "|" + Convert.ToString(frameid, 16) + "][人数=" + lenoffset + "][cli=" + num3 + "]";
                        for (int j = 0; j < num3; j++)
                        {
                            fb = false;
                            num1 = 0;
                            type1 = 0;
                            str += "[份=" + ret.Position + "][j=" + j + "]";
                            // Entries of field 8 end when the element's prefix byte (math) is 11.
                            // In any other field this loop runs until the stream ends.
                            while (!fb && ret.Position < ret.Length)
                            {
                                type = 0;
                                lenoffset = 0;
                                type1 = 0;
                                // The shared scratch values are cleared per element so a value
                                // never carries over from the one before.
                                len_short = 0;
                                strx = "";
                                math = 0;
                                str += "[份=" + ret.Position + "]";
                                type = Util.ReadByte(ret);
                                ret.Seek(ret.Position + type, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
                                // math is the last byte of the element's prefix, found with the
                                // same seek-forward-then-back step as in code_fx_hunshi_puhun.
                                math = Util.ReadByte(ret);
                                type1 = Util.ReadByte(ret);
                                if (type1 == 0x04)
                                {
                                    len_short = Util.ReadInt16(ret);
                                }
                                if (type1 == 0x01)
                                {
                                    strx = Util.ReadByte(ret).ToString();
                                }
                                else if (type1 == 0x02)
                                {
                                    strx = Util.ReadInt16(ret).ToString();
                                }
                                else if (type1 == 0x03)
                                {
                                    strx = Util.ReadInt32(ret).ToString();
                                }
                                else if (type1 == 0x04)
                                {
                                    strx = Util.ReadString(ret, len_short);
                                }
                                else if (type1 == 0x05)
                                {
                                    int frameid2 = 0;
                                    int CS = 0;
                                    bool fb2 = false;
                                    int type2 = 0;
                                    int num2 = 0;
                                    num2 = Util.ReadByte(ret);
                                    str += "[frameid=" + num1 + "字符|" + Convert.ToString(num1, 16) + "][data字符=" + Convert.ToString(math, 16) + "][num2=" + num2 + "]";
                                    for (int k = 0; k < num2; k++)
                                    {
                                        fb2 = false;
                                        frameid2 = 0;
                                        type2 = 0;
                                        str += "[份=" + ret.Position + "][k=" + k + "]";
                                        while (!fb2 && ret.Position < ret.Length)
                                        {
                                            type = 0;
                                            lenoffset = 0;
                                            type2 = 0;
                                            len_short = 0;
                                            strx = "";
                                            CS = 0;
                                            str += "[份=" + ret.Position + "]";
                                            type = Util.ReadByte(ret);
                                            ret.Seek(ret.Position + type, System.IO.SeekOrigin.Begin);
                                            ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
                                            CS = Util.ReadByte(ret);
                                            type2 = Util.ReadByte(ret);
                                            if (type2 == 0x04)
                                            {
                                                len_short = Util.ReadInt16(ret);
                                            }
                                            if (type2 == 0x01)
                                            {
                                                strx = Util.ReadByte(ret).ToString();
                                            }
                                            else if (type2 == 0x02)
                                            {
                                                strx = Util.ReadInt16(ret).ToString();
                                            }
                                            else if (type2 == 0x03)
                                            {
                                                strx = Util.ReadInt32(ret).ToString();
                                            }
                                            else if (type2 == 0x04)
                                            {
                                                strx = Util.ReadString(ret, len_short);
                                            }
                                            else if (type2 == 0x05)
                                            {
                                                // Kind 5 at the deepest level reads one byte, so
                                                // parsing goes no further down.
                                                strx = Util.ReadByte(ret).ToString();
                                            }

                                            str += "[k=" + frameid2 + "|" + Convert.ToString(frameid2, 16) + "][csoffset=" + Convert.ToString(CS, 16) + "][lentype=" + type2 + "][lenValue=" + len_short + "][string=" + strx + "]";

                                            // A group ends after its fourth item only inside
                                            // element 11 of field 8. Elsewhere this loop reads
                                            // until the stream ends.
                                            if (frameid == 8 && num1 == 11 && frameid2 == 3)
                                            {
                                                fb2 = true;
                                            }

                                            frameid2++;
                                        }
                                    }
                                }

                                if (type1 != 0x05)
                                {
                                    str += "[frameid" + num1 + "字符|" + Convert.ToString(num1, 16) + "][data字符=" + Convert.ToString(math, 16) + "][type2=" + type1 + "][ilen2=" + len_short + "][" + strx + "]";
                                }

                                // In smode 1, for each entry of field 8, element 1's text is
                                // appended to result. Element 4 is then parsed as n, and the whole
                                // accumulated result is wrapped in a font tag coloured by
                                // ToColorString(n - 1) and followed by a full-width colon. result
                                // is not cleared between entries, so a later entry's text is added
                                // after the earlier wrapped text and the whole string is wrapped
                                // again. Example: entry 0 with "a" and 2 gives "<font
                                // color='#c'>a</font>：", where c is ToColorString(1).
                                if (smode == 1)
                                {
                                    if (frameid == 8 && j < DataGameUser.Hunshi.List.id.Length)
                                    {
                                        switch (num1)
                                        {
                                            case 1:
                                                result += strx;
                                                break;
                                            case 4:
                                                // If the text is not a number, n becomes 0 and the
                                                // colour lookup gets -1.
                                                int.TryParse(strx, out n);
                                                string color = DataGameFx.Common.ToColorString(n - 1);
                                                result = "<font color='#" + color + "'>" + result + "</font>：";
                                                break;
                                        }
                                    }
                                }

                                num1++;
                                if (frameid == 8 && math == 11)
                                {
                                    fb = true;
                                }
                            }
                        }
                    }

                    if (len_type != 0x05)
                    {
                        str += "[frameid" + frameid + "字符|" + Convert.ToString(frameid, 16) + "][frameid1=" + lenoffset + "][len_frame=" + type + "][abid=" + lenoffset + "][type=" + len_type + "][len" + len_short + "][string=" + strx + "]";
                    }
                    // Same counters as the other parser, taken from top-level fields 4, 5 and 6;
                    // non-numeric text stores 0.
                    if (smode == 1)
                    {
                        if (frameid == 4)
                        {
                            int xd = 0;
                            int.TryParse(strx, out xd);
                            DataGameUser.Hunshi.Puhun.shuipian = xd;
                        }
                        else if (frameid == 5)
                        {
                            int xd = 0;
                            int.TryParse(strx, out xd);
                            DataGameUser.Hunshi.Puhun.silver = xd;
                        }
                        else if (frameid == 6)
                        {
                            int xd = 0;
                            int.TryParse(strx, out xd);
                            DataGameUser.Hunshi.Puhun.lastnum = xd;
                        }
                    }

                    // The next-field step is the same as in code_fx_hunshi_puhun: a byte of 1 or
                    // 2, or a stream end within 5 bytes, causes a step back, and any other byte is
                    // skipped along with the next five.
                    if (ret.Position < ret.Length)
                    {
                        n = Util.ReadByte(ret);
                        bool stepBack = n == 1 || n == 2 || ret.Position + 5L >= ret.Length;
                        if (!stepBack)
                        {
                            ret.Seek(ret.Position + 5L, System.IO.SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, System.IO.SeekOrigin.Begin);
                        }
                    }

                    frameid++;
                }

                // The fallback is set in every mode, but only smode 1 returns result.
                if (result == "")
                {
                    result = "联通";
                }

                if (smode == 0)
                {
                    return str;
                }
                else if (smode == 1)
                {
                    return result;
                }
            }
            return "";
        }
        /// <summary>
        /// Calls the two-argument overload of code_fx_huoyaoreward with smode 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_huoyaoreward(System.IO.MemoryStream ret)
        {
            return code_fx_huoyaoreward(ret, 0);
        }
    }
}
