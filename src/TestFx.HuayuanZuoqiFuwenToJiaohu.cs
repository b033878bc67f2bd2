/*
 * Walks a binary buffer held in a MemoryStream, starting after a fixed 6-byte header, as a
 * sequence of typed entries. It either renders a text dump of every entry or copies chosen entry
 * values into the static DataGameUser.Huayuan.Zuoqi tree. Each entry has an optional
 * marker-and-number prefix, a type byte and a value. In the fuwen and jiaohu parsers, type 5 opens
 * a list of records whose fields are read until a terminating key byte is met. Entries are
 * identified only by their running index k and record fields by their running index l, so every
 * write depends on the exact order of entries in the stream. smode 0 returns the dump, 1 writes
 * the data and returns an empty string, and any other value parses without writing and returns an
 * empty string.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System;
using System.IO;
using System.Net.Security;
using System.Windows;
using System.Web;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using melnonia;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Reads the stream from offset 6 to its end and leaves the position wherever parsing
        /// stopped. In mode 1, top-level entries 0, 1, 2 and 6 fill zhuti, num, lasttime and
        /// nummax, and the record lists in entries 4 and 5 fill the per-slot arrays of Fuwen and
        /// Fuwen.List. The dump is still built in str in mode 1, where it is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_fuwen(MemoryStream ret, int smode)
        {
            // Nothing is ever appended to ret2 in this method, so the mode 1 result is always the
            // empty string.
            string ret2 = default(string);
            // Per-entry scratch: a1 is the marker, b1 the prefix number, c1 and d1 the entry and
            // field types, e1 the string length, f1 the value text, k the entry index, j the
            // record index, l the field ordinal, m the key byte, i the record count and h the
            // record-done flag.
            int a1 = 0;
            int b1 = default;
            int c1 = default;
            int d1 = default;
            int e1 = default;
            string f1 = default;
            int k = default;
            int l = default;
            int j = default;
            bool h = default;
            int i = default;
            int m = default;

            string str = "";
            ret2 = "";
            // n receives every parsed integer and later the separator byte. int.TryParse sets it
            // to 0 when the text is not a number, so an empty or non-numeric value is stored as 0.
            int n = 0;
            // An empty stream yields "" in every mode and leaves the user data untouched.
            if (ret.Length < 1L)
            {
                return "";
            }
            a1 = 0;
            b1 = 0;
            c1 = 0;
            d1 = 0;
            e1 = 0;
            f1 = "";
            // The first 6 bytes are skipped as a header, so a stream of 1 to 6 bytes produces no
            // entries and the loop body never runs.
            ret.Seek(6L, SeekOrigin.Begin);
            k = 0;
            // One pass per top-level entry; k counts passes, so the k-th entry in the stream is
            // the one matched by the switches below.
            while (ret.Position < ret.Length)
            {
                // Per-entry state is reset so that a value from the previous entry cannot leak
                // into this entry's dump line or writes.
                a1 = 0;
                b1 = 0;
                c1 = 0;
                e1 = 0;
                f1 = "";
                // Each entry's dump starts with the stream position at which the entry begins.
                str = str + GameData.GameText.GetString(323652) + ret.Position.ToString() + GameData.GameText.GetString(323658);
                // Prefix: marker 1 is followed by a one-byte number and marker 2 by a two-byte
                // number. Any other marker byte is followed by nothing, leaving b1 at 0.
                a1 = Util.ReadByte(ret);
                if (a1 == 1)
                {
                    b1 = Util.ReadByte(ret);
                }
                else if (a1 == 2)
                {
                    b1 = Util.ReadInt16(ret);
                }
                // Type byte: 1, 2 and 3 are 1-, 2- and 4-byte integers, 4 is a string preceded by
                // a two-byte length, and 5 is a record list. Any other type reads no value, and f1
                // stays empty.
                c1 = Util.ReadByte(ret);
                // The string length must be read before the value, which is why this test comes
                // ahead of the value branch.
                if (c1 == 4)
                {
                    e1 = Util.ReadInt16(ret);
                }
                if (c1 == 1)
                {
                    f1 = Util.ReadByte(ret).ToString();
                }
                else if (c1 == 2)
                {
                    f1 = Util.ReadInt16(ret).ToString();
                }
                else if (c1 == 3)
                {
                    f1 = Util.ReadInt32(ret).ToString();
                }
                else if (c1 == 4)
                {
                    f1 = Util.ReadString(ret, e1);
                }
                else if (c1 == 5)
                {
                    l = 0;
                    m = 0;
                    h = false;
                    // A single byte gives the number of records, so a list holds at most 255
                    // records.
                    i = Util.ReadByte(ret);
                    // The list header line reports the entry index in decimal and hex, b1 and the
                    // record count.
                    str = str + GameData.GameText.GetString(323664) + k.ToString() + GameData.GameText.GetString(323670) + Convert.ToString(k, 16) + GameData.GameText.GetString(323676) + b1.ToString() + GameData.GameText.GetString(323682) + i.ToString() + GameData.GameText.GetString(323702);
                    j = 0;
                    // j is the record index and also the array slot written in mode 1.
                    while (j < i)
                    {
                        h = false;
                        l = 0;
                        d1 = 0;
                        str = str + GameData.GameText.GetString(323714) + ret.Position.ToString() + GameData.GameText.GetString(323720) + j.ToString() + GameData.GameText.GetString(323730);
                        // Fields of one record are read until the terminating key is seen or the
                        // stream runs out, so a truncated stream ends the record early.
                        while (!(h == true || ret.Position >= ret.Length))
                        {
                            a1 = 0;
                            b1 = 0;
                            d1 = 0;
                            e1 = 0;
                            f1 = "";
                            m = 0;
                            str = str + GameData.GameText.GetString(323742) + ret.Position.ToString() + GameData.GameText.GetString(323748);
                            // Each field starts with a key-length byte, and the two seeks move a1
                            // - 1 bytes forward so that m is the last key byte. For example, a1 =
                            // 3 read at position 50 leaves the position at 51, seeks to 53, and m
                            // is the byte at 53. If a1 is 0, the position goes back one and m is
                            // the length byte itself.
                            a1 = Util.ReadByte(ret);
                            ret.Seek(ret.Position + a1, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            m = Util.ReadByte(ret);
                            // Field type byte, using the same codes as the top level except that
                            // type 5 here is a single byte value rather than a nested list.
                            d1 = Util.ReadByte(ret);
                            if (d1 == 4)
                            {
                                e1 = Util.ReadInt16(ret);
                            }
                            if (d1 == 1)
                            {
                                f1 = Util.ReadByte(ret).ToString();
                            }
                            else if (d1 == 2)
                            {
                                f1 = Util.ReadInt16(ret).ToString();
                            }
                            else if (d1 == 3)
                            {
                                f1 = Util.ReadInt32(ret).ToString();
                            }
                            else if (d1 == 4)
                            {
                                f1 = Util.ReadString(ret, e1);
                            }
                            else if (d1 == 5)
                            {
                                f1 = Util.ReadByte(ret).ToString();
                            }
                            // Type 5 fields are left out of the dump but still reach the writes
                            // below.
                            if (d1 != 5)
                            {
                                str = str + GameData.GameText.GetString(323754) + l.ToString() + GameData.GameText.GetString(323768) + Convert.ToString(l, 16) + GameData.GameText.GetString(323774) + Convert.ToString(m, 16) + GameData.GameText.GetString(323780) + d1.ToString() + GameData.GameText.GetString(323804) + e1.ToString() + GameData.GameText.GetString(323822) + f1 + GameData.GameText.GetString(323838);
                            }
                            // Fields are mapped by their ordinal l within the record, not by the
                            // key byte m, and ordinal 1 is never stored.
                            if (smode == 1)
                            {
                                if (k == 4)
                                {
                                    // For entry 4, j is checked against the length of level before
                                    // any of the six slot arrays is written, so records past that
                                    // length are parsed but dropped.
                                    if (j < DataGameUser.Huayuan.Zuoqi.Fuwen.level.Length)
                                    {
                                        switch (l)
                                        {
                                            case 0:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.type[j] = n;
                                                break;
                                            case 2:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.level[j] = n;
                                                break;
                                            case 3:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.levelmax[j] = n;
                                                break;
                                            case 4:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.jiacheng[j] = n;
                                                break;
                                            case 5:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.exp[j] = n;
                                                break;
                                            case 6:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.expmax[j] = n;
                                                break;                                                        
                                        }
                                    }
                                }
                                else if (k == 5)
                                {
                                    // Entry 5 fills Fuwen.List: id and name are stored as raw
                                    // text, and the other fields as parsed integers.
                                    if (j < DataGameUser.Huayuan.Zuoqi.Fuwen.List.id.Length)
                                    {
                                        switch (l)
                                        {
                                            case 0:
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.List.id[j] = f1;
                                                break;
                                            case 2:
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.List.name[j] = f1;
                                                break;
                                            case 3:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[j] = n;
                                                break;
                                            case 5:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[j] = n;
                                                break;
                                            case 6:
                                                int.TryParse(f1, out n);
                                                DataGameUser.Huayuan.Zuoqi.Fuwen.List.exp[j] = n;
                                                break;
                                        }
                                    }
                                }
                            }
                            // l advances after every field, so the first field read in a record is
                            // ordinal 0.
                            l++;
                            // A record ends after the field whose key byte is 7 in entry 4 or 6 in
                            // entry 5. In any other list entry no key ends a record, so one record
                            // consumes the rest of the stream.
                            if (k == 4 & m == 7)
                            {
                                h = true;
                            }
                            else if (k == 5 & m == 6)
                            {
                                h = true;
                            }
                        }
                        j++;
                    }
                }
                // List entries were already dumped through their own header and field lines.
                if (c1 != 5)
                {
                    str = str + GameData.GameText.GetString(323848) + k.ToString() + GameData.GameText.GetString(323854) + Convert.ToString(k, 16) + GameData.GameText.GetString(323860) + b1.ToString() + GameData.GameText.GetString(323866) + a1.ToString() + GameData.GameText.GetString(323890) + b1.ToString() + GameData.GameText.GetString(323906) + c1.ToString() + GameData.GameText.GetString(323924) + e1.ToString() + GameData.GameText.GetString(323942) + f1 + GameData.GameText.GetString(323958);
                }
                // For a list entry f1 still holds the last field value, but k 4 and 5 have no case
                // here, so it is not stored.
                if (smode == 1)
                {
                    switch (k)
                    {
                        case 0:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Fuwen.zhuti = n;
                            break;
                        case 1:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Fuwen.num = n;
                            break;
                        case 2:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Fuwen.lasttime = n;
                            break;
                        case 6:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Fuwen.nummax = n;
                            break;
                    }
                }
                // Between entries, the next byte is checked. If it is not a 1 or 2 marker and more
                // than 5 bytes follow it, that byte and the next 5 are skipped as a separator;
                // otherwise the byte is put back to start the next entry. For example, a 0 at
                // position 40 in a 100-byte stream moves the position to 46, while a 2 at 40
                // leaves it at 40.
                if (ret.Position < ret.Length)
                {
                    n = Util.ReadByte(ret);
                    if (!(n == 1 | n == 2 | ret.Position + 5L >= ret.Length))
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
                k++;
            }
            // Mode 0 returns the dump; mode 1 returns ret2, which is still empty here.
            if (smode == 0)
            {
                return str;
            }
            
            if (smode == 1)
            {
                return ret2;
            }
            
            return "";
        }

        
        /// <summary>
        /// Forwards with smode 0, returning the text dump without touching the user data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_jiaohu(MemoryStream ret)
        {
            return code_fx_huayuan_zuoqi_jiaohu(ret, 0);
        }

        
        /// <summary>
        /// Uses the same entry and record walk as the fuwen parser, but builds the dump in ret2. In
        /// mode 1, entries 0 to 3 fill Base.hunnum and Jiaohu num, nummax and lasttime, entry 8
        /// sets lasttimeRed, and the records of entry 4 fill Jiaohu.value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_jiaohu(MemoryStream ret, int smode)
        {
            string ret2 = default(string);
            int a1 = 0;
            int b1 = default;
            int c1 = default;
            int d1 = default;
            int e1 = default;
            string f1 = default;
            int k = default;
            int l = default;
            int j = default;
            bool h = default;
            int i = default;
            int m = default;

            // ret2 holds the dump here; mode 1 discards it and returns "".
            ret2 = "";
            int n = 0;
            // An empty stream returns "" before any seek, in every mode.
            if (ret.Length < 1L)
            {
                return "";
            }
            a1 = 0;
            b1 = 0;
            c1 = 0;
            d1 = 0;
            e1 = 0;
            f1 = "";
            // Header skip and entry loop match the fuwen parser, so the same entry indices k
            // apply.
            ret.Seek(6L, SeekOrigin.Begin);
            k = 0;
            while (ret.Position < ret.Length)
            {
                a1 = 0;
                b1 = 0;
                c1 = 0;
                e1 = 0;
                f1 = "";
                ret2 = ret2 + GameData.GameText.GetString(323968) + ret.Position.ToString() + GameData.GameText.GetString(323974);
                a1 = Util.ReadByte(ret);
                if (a1 == 1)
                {
                    b1 = Util.ReadByte(ret);
                }
                else if (a1 == 2)
                {
                    b1 = Util.ReadInt16(ret);
                }
                c1 = Util.ReadByte(ret);
                if (c1 == 4)
                {
                    e1 = Util.ReadInt16(ret);
                }
                if (c1 == 1)
                {
                    f1 = Util.ReadByte(ret).ToString();
                }
                else if (c1 == 2)
                {
                    f1 = Util.ReadInt16(ret).ToString();
                }
                else if (c1 == 3)
                {
                    f1 = Util.ReadInt32(ret).ToString();
                }
                else if (c1 == 4)
                {
                    f1 = Util.ReadString(ret, e1);
                }
                else if (c1 == 5)
                {
                    l = 0;
                    m = 0;
                    h = false;
                    i = Util.ReadByte(ret);
                    ret2 = ret2 + GameData.GameText.GetString(323980) + k.ToString() + GameData.GameText.GetString(323986) + Convert.ToString(k, 16) + GameData.GameText.GetString(323992) + b1.ToString() + GameData.GameText.GetString(323998) + i.ToString() + GameData.GameText.GetString(324018);
                    j = 0;
                    while (j < i)
                    {
                        h = false;
                        l = 0;
                        d1 = 0;
                        ret2 = ret2 + GameData.GameText.GetString(324030) + ret.Position.ToString() + GameData.GameText.GetString(324036) + j.ToString() + GameData.GameText.GetString(324046);
                        while (!(h == true || ret.Position >= ret.Length))
                        {
                            a1 = 0;
                            b1 = 0;
                            d1 = 0;
                            e1 = 0;
                            f1 = "";
                            m = 0;
                            ret2 = ret2 + GameData.GameText.GetString(324058) + ret.Position.ToString() + GameData.GameText.GetString(324064);
                            a1 = Util.ReadByte(ret);
                            // Same key skip as in the fuwen parser: a1 - 1 bytes forward, then m
                            // is the last key byte.
                            ret.Seek(ret.Position + a1, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            m = Util.ReadByte(ret);
                            d1 = Util.ReadByte(ret);
                            if (d1 == 4)
                            {
                                e1 = Util.ReadInt16(ret);
                            }
                            if (d1 == 1)
                            {
                                f1 = Util.ReadByte(ret).ToString();
                            }
                            else if (d1 == 2)
                            {
                                f1 = Util.ReadInt16(ret).ToString();
                            }
                            else if (d1 == 3)
                            {
                                f1 = Util.ReadInt32(ret).ToString();
                            }
                            else if (d1 == 4)
                            {
                                f1 = Util.ReadString(ret, e1);
                            }
                            else if (d1 == 5)
                            {
                                f1 = Util.ReadByte(ret).ToString();
                            }
                            if (d1 != 5)
                            {
                                ret2 = ret2 + GameData.GameText.GetString(324070) + l.ToString() + GameData.GameText.GetString(324084) + Convert.ToString(l, 16) + GameData.GameText.GetString(324090) + Convert.ToString(m, 16) + GameData.GameText.GetString(324096) + d1.ToString() + GameData.GameText.GetString(324120) + e1.ToString() + GameData.GameText.GetString(324138) + f1 + GameData.GameText.GetString(324154);
                            }
                            if (smode == 1)
                            {
                                // Only the field with ordinal 2 of each entry-4 record is stored,
                                // into slot j, and only while j is within the length of value.
                                if (k == 4 & l == 2 & j < DataGameUser.Huayuan.Zuoqi.Jiaohu.value.Length)
                                {
                                    int.TryParse(f1, out n);
                                    DataGameUser.Huayuan.Zuoqi.Jiaohu.value[j] = n;
                                }
                            }
                            l++;
                            // An entry-4 record ends after the field whose key byte is 2; for any
                            // other list entry the field loop runs to the end of the stream.
                            if (k == 4 & m == 2)
                            {
                                h = true;
                            }
                        }
                        j++;
                    }
                }
                if (c1 != 5)
                {
                    ret2 = ret2 + GameData.GameText.GetString(324164) + k.ToString() + GameData.GameText.GetString(324170) + Convert.ToString(k, 16) + GameData.GameText.GetString(324176) + b1.ToString() + GameData.GameText.GetString(324182) + a1.ToString() + GameData.GameText.GetString(324206) + b1.ToString() + GameData.GameText.GetString(324222) + c1.ToString() + GameData.GameText.GetString(324240) + e1.ToString() + GameData.GameText.GetString(324258) + f1 + GameData.GameText.GetString(324274);
                }
                if (smode == 1)
                {
                    switch (k)
                    {
                        case 0:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Base.hunnum = n;
                            break;
                        case 1:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Jiaohu.num = n;
                            break;
                        case 2:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Jiaohu.nummax = n;
                            break;
                        case 3:
                            int.TryParse(f1, out n);
                            DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime = n;
                            break;
                        // Entry 8 is compared as text against a fixed game string. On a match,
                        // lasttimeRed copies lasttime, which entry 3 set earlier in the same pass
                        // because entries arrive in index order. If no entry 3 came first,
                        // whatever lasttime held before the call is copied.
                        case 8:
                            if (f1 == GameData.GameText.GetString(324284))
                            {
                                DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed = DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime;
                            }
                            else
                            {
                                DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed = 0;
                            }
                            break;
                    }
                }
                // Same separator rule as in the fuwen parser: a non-marker byte with more than 5
                // bytes after it starts a 6-byte skip.
                if (ret.Position < ret.Length)
                {
                    n = Util.ReadByte(ret);
                    if (!(n == 1 | n == 2 | ret.Position + 5L >= ret.Length))
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
                k++;
            }
            // Mode 0 returns the dump; every other mode returns "".
            if (smode == 0)
            {
                return ret2;
            }
            if (smode == 1)
            {
                return "";
            }
            
            return "";
        }

        /// <summary>
        /// Forwards with smode 0, so only the dump is produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_jiaohu_cai(MemoryStream ret)
        {
            return code_fx_huayuan_zuoqi_jiaohu_cai(ret, 0);
        }
        /// <summary>
        /// Flat variant without record lists: a type 5 entry is a single byte value, so every entry
        /// is just a prefix, a type and a value. Mode 1 stores only entry 0, into Base.hunnum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_jiaohu_cai(MemoryStream ret, int smode)
        {
            string ret2 = default(string);
            int a1 = 0;
            int b1 = default;
            int c1 = default;
            int d1 = default;
            string e1 = default;
            int k = default;

            ret2 = "";
            // f1 is an integer here, used both for the parsed hunnum and for the separator byte;
            // e1 holds the value text and d1 the string length.
            int f1 = 0;
            if (ret.Length < 1L)
            {
                return "";
            }
            a1 = 0;
            b1 = 0;
            c1 = 0;
            d1 = 0;
            e1 = "";
            ret.Seek(6L, SeekOrigin.Begin);
            k = 0;
            while (ret.Position < ret.Length)
            {
                a1 = 0;
                b1 = 0;
                c1 = 0;
                d1 = 0;
                e1 = "";
                ret2 = ret2 + GameData.GameText.GetString(324290) + ret.Position.ToString() + GameData.GameText.GetString(324296);
                a1 = Util.ReadByte(ret);
                if (a1 == 1)
                {
                    b1 = Util.ReadByte(ret);
                }
                else if (a1 == 2)
                {
                    b1 = Util.ReadInt16(ret);
                }
                c1 = Util.ReadByte(ret);
                // d1 takes the string-length role that e1 has in the other two parsers.
                if (c1 == 4)
                {
                    d1 = Util.ReadInt16(ret);
                }
                if (c1 == 1)
                {
                    e1 = Util.ReadByte(ret).ToString();
                }
                else if (c1 == 2)
                {
                    e1 = Util.ReadInt16(ret).ToString();
                }
                else if (c1 == 3)
                {
                    e1 = Util.ReadInt32(ret).ToString();
                }
                else if (c1 == 4)
                {
                    e1 = Util.ReadString(ret, d1);
                }
                else if (c1 == 5)
                {
                    // Type 5 is read as one byte and, as with record fields elsewhere, left out of
                    // the dump.
                    e1 = Util.ReadByte(ret).ToString();
                }
                if (c1 != 5)
                {
                    ret2 = ret2 + GameData.GameText.GetString(324302) + k.ToString() + GameData.GameText.GetString(324308) + Convert.ToString(k, 16) + GameData.GameText.GetString(324314) + b1.ToString() + GameData.GameText.GetString(324320) + a1.ToString() + GameData.GameText.GetString(324344) + b1.ToString() + GameData.GameText.GetString(324360) + c1.ToString() + GameData.GameText.GetString(324378) + d1.ToString() + GameData.GameText.GetString(324396) + e1 + GameData.GameText.GetString(324412);
                }
                if (smode == 1)
                {
                    // Empty or non-numeric text for entry 0 stores 0, because TryParse resets f1
                    // on failure.
                    if (k == 0)
                    {
                        int.TryParse(e1, out f1);
                        DataGameUser.Huayuan.Zuoqi.Base.hunnum = f1;
                    }
                }
                // Same separator rule: the byte is put back when it is a 1 or 2 marker or when 5
                // or fewer bytes follow it.
                if (ret.Position < ret.Length)
                {
                    f1 = Util.ReadByte(ret);
                    if (!(f1 == 1 | f1 == 2 | ret.Position + 5L >= ret.Length))
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
                k++;
            }
            // Only mode 0 returns the dump; mode 1 has already written hunnum.
            if (smode == 0)
            {
                return ret2;
            }
            if (smode == 1)
            {
                return "";
            }
            
            return "";
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with smode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_jiaohu_clearlasttime(MemoryStream ret)
        {
            return code_fx_huayuan_zuoqi_jiaohu_clearlasttime(ret, 0);
        }
        
    }
    
}
