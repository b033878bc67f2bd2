/*
 * Parses tagged binary records held in a MemoryStream and turns them into either a readable text
 * trace or stored values. Both parsers skip a six-byte header and then read fields in order. Each
 * field has a key-width byte and key, a value-type byte, and a value that is a byte, Int16, Int32,
 * length-prefixed string, or a counted list of sub-field runs. A field is identified by its
 * ordinal position in the stream, not by its key, and that ordinal plus the sub-field step decides
 * where a value goes. Mode 0 returns the trace; mode 1 fills the static DataGameUser.Kungfu
 * structure or builds a reward text from Globals.cDE labels and parsed numbers.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Trace-only entry point: mode 0 never writes DataGameUser, so the kungfutype argument of
        /// 1 has no effect on this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_kungfu(MemoryStream ret)
        {
            return code_fx_kungfu(ret, 0, 1);
        }

        /// <summary>
        /// smode 0 returns the trace; smode 1 stores values and returns an empty string; any other
        /// smode parses the stream and returns an empty string. kungfutype 1 stores into Waigong
        /// and SetKungfu, kungfutype 0 into Neigong only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_kungfu(MemoryStream ret, int smode, int kungfutype)
        {
            // Roles of the locals as used below: i is the key-width byte, num the key, num3 the
            // value type, len a string length, str the value as text, num4 the field ordinal, num5
            // the step within a list element, num6 and num7 a sub-field's value type and last key
            // byte, and j the list element index.
            string retstr;
            int i;
            int num;
            int num3;
            int len;
            string str;
            int num4;
            int num5;
            int n;
            bool allend;
            int j;
            int num6;
            int num7;
            retstr = "";

            // An empty stream returns an empty string without seeking or reading.
            if (ret.Length >= 1L)
            {
                i = 0;
                num = 0;
                num3 = 0;
                len = 0;
                str = "";
                retstr = "";
                // The first six bytes are skipped as a header; the same six-byte skip reappears
                // between fields at the end of the loop.
                ret.Seek(6L, SeekOrigin.Begin);
                num4 = 0;
                // Each pass reads one top-level field. num4 counts passes, so a field's meaning
                // comes from its position in the stream, not from its key.
                while (ret.Position < ret.Length)
                {
                    // Per-field values are reset so that a field with no key or an unknown value
                    // type logs 0 and an empty string instead of the previous field's data.
                    i = 0;
                    num = 0;
                    num3 = 0;
                    len = 0;
                    str = "";
                    // Each field's trace starts with its byte offset, e.g. "6 --" for the first
                    // field of a stream longer than six bytes.
                    retstr = retstr + "\r\n" + ret.Position.ToString() + " --\r\n";
                    // Key width: 1 reads a one-byte key, 2 reads an Int16 key; any other value
                    // means no key bytes follow and num stays 0.
                    i = Util.ReadByte(ret);
                    if (i == 1)
                    {
                        num = Util.ReadByte(ret);
                    }
                    else
                    {
                        if (i == 2)
                        {
                            num = Util.ReadInt16(ret);
                        }
                    }
                    // Value type codes: 1 byte, 2 Int16, 3 Int32, 4 string, 5 counted list. Any
                    // other code reads nothing and leaves str empty.
                    num3 = Util.ReadByte(ret);
                    // A type 4 string stores its Int16 length before the text, so len is read here
                    // and then passed to ReadString.
                    if (num3 == 4)
                    {
                        len = Util.ReadInt16(ret);
                    }
                    if (num3 == 1)
                    {
                        str = Util.ReadByte(ret).ToString();
                    }
                    else if (num3 == 2)
                    {
                        str = Util.ReadInt16(ret).ToString();
                    }
                    else if (num3 == 3)
                    {
                        str = Util.ReadInt32(ret).ToString();
                    }
                    else if (num3 == 4)
                    {
                        str = Util.ReadString(ret, len);
                    }
                    else if (num3 == 5)
                    {
                        // A list holds a one-byte element count. Each element is a run of
                        // sub-fields, each with its own width byte, key, type byte and value, and
                        // it ends at a specific key rather than after a stored length.
                        num5 = 0;
                        num7 = 0;
                        allend = false;
                        int totalnum = Util.ReadByte(ret);
                        // The list header trace gives the ordinal in decimal and hex, the key and
                        // the count, e.g. " display type=5 5 cmd=3 count=2".
                        retstr = string.Concat(new string[]
                        {
                            retstr,
                            " display type=",
                            num4.ToString(),
                            " ",
                            Convert.ToString(num4, 16),
                            " cmd=",
                            num.ToString(),
                            " count=",
                            totalnum.ToString(),
                            "\r\n"
                        });
                        // j indexes list elements and is also the slot index used when storing
                        // into the DataGameUser arrays.
                        j = 0;
                        while (j < totalnum)
                        {
                            allend = false;
                            num5 = 0;
                            num6 = 0;
                            // Each element's trace begins with its start offset and element index.
                            retstr = retstr + " count " + ret.Position.ToString() + " num_count ";
                            retstr = retstr + j.ToString() + "\r\n";
                            // The element loop stops at the terminating key or at stream end. Only
                            // field 5 (last key byte 23) and field 6 (last key byte 1) have a
                            // terminator, so a list at any other ordinal consumes the rest of the
                            // stream inside its first element.
                            while (!allend && ret.Position < ret.Length)
                            {
                                i = 0;
                                num = 0;
                                num6 = 0;
                                len = 0;
                                str = "";
                                num7 = 0;
                                retstr = retstr + " a " + ret.Position.ToString();
                                // Reads the key width, then lands on the last key byte. From
                                // position p with width 2, the seeks go to p+3 and then p+2, so
                                // num7 is the byte at p+2 and reading resumes at p+3 with the type
                                // byte. With width 1, num7 is the key itself.
                                i = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)i, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num7 = Util.ReadByte(ret);
                                // Sub-field value types use the same codes as top-level fields. A
                                // nested type 5 reads only its count byte, discards it, and does
                                // not descend.
                                num6 = Util.ReadByte(ret);
                                if (num6 == 4)
                                {
                                    len = Util.ReadInt16(ret);
                                }
                                if (num6 == 1)
                                {
                                    str = Util.ReadByte(ret).ToString();
                                }
                                else
                                {
                                    if (num6 == 2)
                                    {
                                        str = Util.ReadInt16(ret).ToString();
                                    }
                                    else
                                    {
                                        if (num6 == 3)
                                        {
                                            str = Util.ReadInt32(ret).ToString();
                                        }
                                        else
                                        {
                                            if (num6 == 4)
                                            {
                                                str = Util.ReadString(ret, len);
                                            }
                                            else
                                            {
                                                if (num6 == 5)
                                                {
                                                    Util.ReadByte(ret).ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                                // Nested type 5 entries get no trace line but still advance num5.
                                // A traced example: step 10, key byte 23, type 4, length 5, value
                                // abcde logs " step=10 a end=17  vt=4 vl=5 v=abcde".
                                if (num6 != 5)
                                {
                                    retstr = string.Concat(new string[]
                                    {
                                        retstr,
                                        " step=",
                                        num5.ToString(),
                                        " ",
                                        Convert.ToString(num5, 16),
                                        " end=",
                                        Convert.ToString(num7, 16),
                                        "  vt=",
                                        num6.ToString(),
                                        " vl=",
                                        len.ToString(),
                                        " v=",
                                        str,
                                        "\r\n"
                                    });
                                }
                                // Storage happens only in mode 1 and is keyed on field ordinal,
                                // kungfutype, element index j and step num5. Steps with no
                                // mapping, such as 1, 3 or 9, are parsed and then dropped.
                                if (smode == 1)
                                {
                                    if (num4 == 5)
                                    {
                                        if (kungfutype == 1)
                                        {
                                            // Elements past the length of Waigong.name are parsed
                                            // and traced but not stored; that one bound is used
                                            // for every Waigong array written below.
                                            if (j < DataGameUser.Kungfu.Waigong.name.Length)
                                            {
                                                // Step-to-slot mapping: steps 0, 2, 4, 5, 8, 14, 15,
                                                // 18, 21 and 23 are stored as text. Steps 6, 7 and
                                                // 12 go through int.TryParse, which yields 0 when
                                                // str is not numeric, for example when str is empty
                                                // because the type was unknown.
                                                if (num5 == 0)
                                                {
                                                    DataGameUser.Kungfu.Waigong.skill_id[j] = str;
                                                }
                                                if (num5 == 2)
                                                {
                                                    DataGameUser.Kungfu.Waigong.name[j] = str;
                                                }
                                                if (num5 == 4)
                                                {
                                                    DataGameUser.Kungfu.Waigong.desc[j] = str;
                                                }
                                                if (num5 == 5)
                                                {
                                                    DataGameUser.Kungfu.Waigong.xiaoguo[j] = str;
                                                }
                                                if (num5 == 6)
                                                {
                                                    int.TryParse(str, out n);
                                                    DataGameUser.Kungfu.Waigong.levelmax[j] = n;
                                                }
                                                if (num5 == 7)
                                                {
                                                    int.TryParse(str, out n);
                                                    DataGameUser.Kungfu.Waigong.level[j] = n;
                                                }
                                                if (num5 == 8)
                                                {
                                                    DataGameUser.Kungfu.Waigong.xiaoguonext[j] = str;
                                                }
                                                if (num5 == 12)
                                                {
                                                    int.TryParse(str, out n);
                                                    DataGameUser.Kungfu.Waigong.upneedtime[j] = n;
                                                }
                                                if (num5 == 14)
                                                {
                                                    DataGameUser.Kungfu.Waigong.upneedjingjie[j] = str;
                                                }
                                                if (num5 == 15)
                                                {
                                                    DataGameUser.Kungfu.Waigong.upneedganwu[j] = str;
                                                }
                                                if (num5 == 18)
                                                {
                                                    DataGameUser.Kungfu.Waigong.upneedbackkungfu[j] = str;
                                                }
                                                if (num5 == 21)
                                                {
                                                    DataGameUser.Kungfu.Waigong.upneedmiji[j] = str;
                                                }
                                                if (num5 == 23)
                                                {
                                                    DataGameUser.Kungfu.Waigong.upneedlevel[j] = str;
                                                }
                                            }
                                        }
                                        else if (kungfutype == 0 && j < DataGameUser.Kungfu.Neigong.name.Length)
                                        {
                                            // Neigong uses the same step-to-array mapping as
                                            // Waigong, bounded by Neigong.name.Length.
                                            if (num5 == 0)
                                            {
                                                DataGameUser.Kungfu.Neigong.skill_id[j] = str;
                                            }
                                            if (num5 == 2)
                                            {
                                                DataGameUser.Kungfu.Neigong.name[j] = str;
                                            }
                                            if (num5 == 4)
                                            {
                                                DataGameUser.Kungfu.Neigong.desc[j] = str;
                                            }
                                            if (num5 == 5)
                                            {
                                                DataGameUser.Kungfu.Neigong.xiaoguo[j] = str;
                                            }
                                            if (num5 == 6)
                                            {
                                                int.TryParse(str, out n);
                                                DataGameUser.Kungfu.Neigong.levelmax[j] = n;
                                            }
                                            if (num5 == 7)
                                            {
                                                int.TryParse(str, out n);
                                                DataGameUser.Kungfu.Neigong.level[j] = n;
                                            }
                                            if (num5 == 8)
                                            {
                                                DataGameUser.Kungfu.Neigong.xiaoguonext[j] = str;
                                            }
                                            if (num5 == 12)
                                            {
                                                int.TryParse(str, out n);
                                                DataGameUser.Kungfu.Neigong.upneedtime[j] = n;
                                            }
                                            if (num5 == 14)
                                            {
                                                DataGameUser.Kungfu.Neigong.upneedjingjie[j] = str;
                                            }
                                            if (num5 == 15)
                                            {
                                                DataGameUser.Kungfu.Neigong.upneedganwu[j] = str;
                                            }
                                            if (num5 == 18)
                                            {
                                                DataGameUser.Kungfu.Neigong.upneedbackkungfu[j] = str;
                                            }
                                            if (num5 == 21)
                                            {
                                                DataGameUser.Kungfu.Neigong.upneedmiji[j] = str;
                                            }
                                            if (num5 == 23)
                                            {
                                                DataGameUser.Kungfu.Neigong.upneedlevel[j] = str;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Field 6 with kungfutype 1 fills SetKungfu: step 0 is
                                        // parsed to an int for pos, and step 1 is kept as skill_id
                                        // text. With kungfutype 0 this field is not stored, and
                                        // the bound here is SetKungfu.skill_id.Length.
                                        if (num4 == 6 && kungfutype == 1)
                                        {
                                            if (j < DataGameUser.Kungfu.SetKungfu.skill_id.Length)
                                            {
                                                if (num5 == 0)
                                                {
                                                    int.TryParse(str, out n);
                                                    DataGameUser.Kungfu.SetKungfu.pos[j] = n;
                                                }
                                                if (num5 == 1)
                                                {
                                                    DataGameUser.Kungfu.SetKungfu.skill_id[j] = str;
                                                }
                                            }
                                        }
                                    }
                                }
                                // num5 counts every sub-field in the current element, including
                                // nested lists. The mapping above therefore depends on sub-fields
                                // arriving in a fixed order.
                                num5++;
                                // The terminator is checked after storing, so the sub-field whose
                                // last key byte ends the element is still stored and counted.
                                if (num4 == 5 && num7 == 23)
                                {
                                    allend = true;
                                }
                                else
                                {
                                    if (num4 == 6 && num7 == 1)
                                    {
                                        allend = true;
                                    }
                                }
                            }
                            j++;
                        }
                    }
                    // List fields have already traced their header and sub-fields. Every other
                    // field gets one summary line with its ordinal in decimal and hex, then
                    // width/key/type/length/value. For example, field 3 with one-byte key 9 and
                    // Int16 value 500 logs " type=3 3 key=9 1/9/2/0/500".
                    if (num3 != 5)
                    {
                        retstr = string.Concat(new string[]
                        {
                            retstr,
                            " type=",
                            num4.ToString(),
                            " ",
                            Convert.ToString(num4, 16),
                            " key=",
                            num.ToString(),
                            " ",
                            i.ToString(),
                            "/",
                            num.ToString(),
                            "/",
                            num3.ToString(),
                            "/",
                            len.ToString(),
                            "/",
                            str,
                            "\r\n"
                        });
                    }

                    // In mode 1, scalar fields go to DataGameUser.Kungfu by ordinal: 2 and 4 are
                    // stored as text, and 3, 7 and 8 are parsed to int (0 if not numeric).
                    if (smode == 1)
                    {
                        if (num4 == 2)
                        {
                            DataGameUser.Kungfu.jingjie = str;
                        }
                        else
                        {
                            if (num4 == 3)
                            {
                                int.TryParse(str, out n);
                                DataGameUser.Kungfu.nummax = n;
                            }
                            else
                            {
                                if (num4 == 7)
                                {
                                    int.TryParse(str, out n);
                                    DataGameUser.Kungfu.num = n;
                                }
                                else
                                {
                                    if (num4 == 4)
                                    {
                                        DataGameUser.Kungfu.ganwu = str;
                                    }
                                    else
                                    {
                                        if (num4 == 8)
                                        {
                                            int.TryParse(str, out n);
                                            DataGameUser.Kungfu.zhanli = n;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Peeks at the byte after a field. A 1 or 2 is taken as the next field's key
                    // width, so the read is undone. Anything else is treated as a six-byte
                    // separator like the header: a byte at offset q moves reading to q+6. The skip
                    // happens only when at least one byte remains after it; otherwise reading
                    // rewinds to q and that byte becomes the next width byte.
                    if (ret.Position < ret.Length)
                    {
                        n = Util.ReadByte(ret);
                        if (n != 1 && n != 2 && ret.Position + 5L < ret.Length)
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                    // num4 advances once per pass, so skipping a separator does not shift the
                    // field numbering.
                    num4++;
                }
                // Mode 1's output is the stored values, so it returns an empty string.
                if (smode == 0)
                {
                    return retstr;
                }
                if (smode == 1)
                {
                    return "";
                }
            }
            return "";
        }

        /// <summary>
        /// Trace-only entry point: mode 0 returns the parse trace and builds no reward text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_lixianreward(MemoryStream ret)
        {
            return code_fx_lixianreward(ret, 0);
        }

        /// <summary>
        /// Uses the same field and list format as code_fx_kungfu but writes nothing to
        /// DataGameUser. Mode 0 returns the trace, mode 1 returns a text built from list field 7,
        /// and any other mode returns an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_lixianreward(MemoryStream ret, int smode)
        {
            string retstr;
            // str accumulates the mode 1 result across all elements; num receives each parsed
            // number.
            string str = "";
            int num = 0;
            int num2;
            int num3;
            int num4;
            int len;
            int num7;
            string str2;
            int num9;
            int num10;
            bool allend;
            int i;
            int num12;
            // An empty stream returns an empty string in every mode.
            if (ret.Length >= 1L)
            {
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num7 = 0;
                len = 0;
                str2 = "";
                retstr = "";
                // Same six-byte header skip as the kungfu parser.
                ret.Seek(6L, SeekOrigin.Begin);
                num9 = 0;
                // num9 is the field ordinal and plays the same role as num4 in code_fx_kungfu.
                while (ret.Position < ret.Length)
                {
                    num2 = 0;
                    num3 = 0;
                    num4 = 0;
                    len = 0;
                    str2 = "";
                    retstr = retstr + "\r\n" + ret.Position.ToString() + " --\r\n";
                    // Key width: 1 reads a one-byte key, 2 reads an Int16 key, and any other value
                    // leaves num3 at 0.
                    num2 = Util.ReadByte(ret);
                    if (num2 == 1)
                    {
                        num3 = Util.ReadByte(ret);
                    }
                    else
                    {
                        if (num2 == 2)
                        {
                            num3 = Util.ReadInt16(ret);
                        }
                    }
                    // Value type codes as in the kungfu parser; a type 4 length is read first and
                    // passed to ReadString.
                    num4 = Util.ReadByte(ret);
                    if (num4 == 4)
                    {
                        len = Util.ReadInt16(ret);
                    }
                    if (num4 == 1)
                    {
                        str2 = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        str2 = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        str2 = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        str2 = Util.ReadString(ret, len);
                    }
                    else if (num4 == 5)
                    {
                        // List elements are read as in code_fx_kungfu; trace lines here use the
                        // "ld" and "ld2" prefixes.
                        num10 = 0;
                        num12 = 0;
                        allend = false;
                        int totalnum = Util.ReadByte(ret);
                        retstr = string.Concat(new string[]
                        {
                            retstr,
                            "ld type=",
                            num9.ToString(),
                            " ",
                            Convert.ToString(num9, 16),
                            " cmd=",
                            num3.ToString(),
                            " count=",
                            totalnum.ToString(),
                            "\r\n"
                        });
                        i = 0;
                        // i is the element index, and it selects which reward label an element
                        // contributes in mode 1.
                        while (i < totalnum)
                        {
                            allend = false;
                            num10 = 0;
                            num7 = 0;
                            num12 = 0;
                            retstr = retstr + "ld2 " + ret.Position.ToString() + " num_count ";
                            retstr = retstr + i.ToString() + "\r\n";
                            // Only field ordinal 7 has a terminator (last key byte 2), so a list
                            // at any other ordinal consumes the rest of the stream inside its
                            // first element.
                            while (!allend && ret.Position < ret.Length)
                            {
                                num2 = 0;
                                num3 = 0;
                                num7 = 0;
                                len = 0;
                                str2 = "";
                                num12 = 0;
                                retstr = retstr + "ld2 " + ret.Position.ToString();
                                // Same seek pattern as the kungfu parser: num12 ends up as the
                                // last key byte, and reading resumes at the type byte.
                                num2 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num12 = Util.ReadByte(ret);
                                num7 = Util.ReadByte(ret);
                                if (num7 == 4)
                                {
                                    len = Util.ReadInt16(ret);
                                }
                                if (num7 == 1)
                                {
                                    str2 = Util.ReadByte(ret).ToString();
                                }
                                else
                                {
                                    if (num7 == 2)
                                    {
                                        str2 = Util.ReadInt16(ret).ToString();
                                    }
                                    else
                                    {
                                        if (num7 == 3)
                                        {
                                            str2 = Util.ReadInt32(ret).ToString();
                                        }
                                        else
                                        {
                                            if (num7 == 4)
                                            {
                                                str2 = Util.ReadString(ret, len);
                                            }
                                            else
                                            {
                                                // Unlike the kungfu parser, a nested type 5 keeps
                                                // its count byte as the value text, though it still
                                                // produces no trace line.
                                                if (num7 == 5)
                                                {
                                                    str2 = Util.ReadByte(ret).ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                                if (num7 != 5)
                                {
                                    retstr = string.Concat(new string[]
                                    {
                                        retstr,
                                        " step=",
                                        num10.ToString(),
                                        " ",
                                        Convert.ToString(num10, 16),
                                        " end=",
                                        Convert.ToString(num12, 16),
                                        "  vt=",
                                        num7.ToString(),
                                        " vl=",
                                        len.ToString(),
                                        " v=",
                                        str2,
                                        "\r\n"
                                    });
                                }
                                // In mode 1, step 1 of elements 0, 1 and 2 of field 7 is parsed to
                                // a number and appended after a Globals.cDE label chosen per
                                // element, with second arguments 2, 3 and 4. A non-numeric value
                                // appends 0. Elements after index 2 and other steps add nothing.
                                if (smode == 1)
                                {
                                    if (num9 == 7 && i == 0 && num10 == 1)
                                    {
                                        int.TryParse(str2, out num);
                                        str = str + Globals.cDE("RKFEYu{Yk}IYrlzM]J^AAXGdTrReJWtFVAKD@g@U]HBuJMhkKABeeacABYc_ikEuAJNKJJ[NFFZSLUgkEZEY[OLFbV\\DHEL_CIEUH\\ZV[OTFJYPV@z\\FPhi",2) + num.ToString();
                                    }
                                    else
                                    {
                                        if (num9 == 7 && i == 1 && num10 == 1)
                                        {
                                            int.TryParse(str2, out num);
                                            str = str + Globals.cDE("RKFEYu{Yk}IYrlzM]J^AAXGdTrReJWtFVAKD@g@U]HBuJMhkKABeeacABYc_ikEuOLLOLJOGJOORVY]DZG@{XNS@zMIiq[K]JT\\@JEKE",3) + num.ToString();
                                        }
                                        else
                                        {
                                            if (num9 == 7 && i == 2 && num10 == 1)
                                            {
                                                int.TryParse(str2, out num);
                                                str = str + Globals.cDE("RKFEYu{Yk}IYrlzM]J^AAXGdTrReJWtFVAKD@g@U]HBuJMhkKABeeacABYc_ikEuHKG]I^IBDJKKHD[ZDJCOR@z[\"'QHLbMDVJYmX\\ATIRLXND\\FYqD\\F",4) + num.ToString();
                                            }
                                        }
                                    }
                                }
                                // The terminator is tested after the value has been used and
                                // before num10 advances, so the ending sub-field is still
                                // processed.
                                if (num9 == 7 && num12 == 2)
                                {
                                    allend = true;
                                }
                                num10++;
                                // Application.DoEvents lets the Windows Forms message queue run
                                // during parsing at the sub-field, element and field levels. Any
                                // UI handler it dispatches runs in the middle of a parse.
                                Application.DoEvents();
                            }
                            Application.DoEvents();
                            i++;
                        }
                    }
                    // Non-list fields get the same summary line format as in the kungfu parser,
                    // using num9 as the ordinal.
                    if (num4 != 5)
                    {
                        retstr = string.Concat(new string[]
                        {
                            retstr,
                            " type=",
                            num9.ToString(),
                            " ",
                            Convert.ToString(num9, 16),
                            " key=",
                            num3.ToString(),
                            " ",
                            num2.ToString(),
                            "/",
                            num3.ToString(),
                            "/",
                            num4.ToString(),
                            "/",
                            len.ToString(),
                            "/",
                            str2,
                            "\r\n"
                        });
                    }
                    // Same separator handling as the kungfu parser: a next byte other than 1 or 2
                    // triggers a six-byte skip if at least one byte lies beyond it; otherwise the
                    // read is undone.
                    if (ret.Position < ret.Length)
                    {
                        num2 = Util.ReadByte(ret);
                        if (num2 != 1 && num2 != 2 && ret.Position + 5L < ret.Length)
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                    // num9 advances once per pass, independent of any separator skip.
                    num9++;
                    Application.DoEvents();
                }
                if (smode == 0)
                {
                    return retstr;
                }
                if (smode == 1)
                {
                    // Mode 1 returns the accumulated reward text, which is empty if field 7 had no
                    // matching elements.
                    return str;
                }
            }
            return "";
        }

        /// <summary>
        /// Forwards to the two-argument code_fx_loginreward overload with mode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_loginreward(MemoryStream ret)
        {
            return code_fx_loginreward(ret, 0);
        }
    }
}
