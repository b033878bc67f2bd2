/*
 * Decodes reply buffers from a byte stream into either a text trace or DataGameUser state. Each
 * parser seeks to offset 6 and then reads fields in sequence: a width byte that picks a one-byte
 * or Util.ReadInt16 label, a type byte, and a value whose reader the type selects (1 byte, 2
 * ReadInt16, 3 ReadInt32, 4 a string preceded by a ReadInt16 length, 5 a byte or a nested array).
 * With smode 0 the parsers return the trace, each field tagged with its stream offset; with smode
 * 1 they store or capture values by field position and return str2. The one-argument overloads
 * pass smode 0. The stream is left wherever parsing stopped, and mode 1 overwrites the shared
 * DataGameUser fields in place.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Reads at most six top-level fields, i from 0 to 5, and in mode 1 maps each one by
        /// position onto DataGameUser.HouyaoReward; nested arrays are not followed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huoyaoreward(MemoryStream ret, int smode)
        {
            // Trace text accumulated for mode 0.
            string str = "";
            // Returned for mode 1; this method never assigns it, so mode 1 yields an empty string
            // and its results reach callers only through HouyaoReward.
            string str2 = "";
            // Scratch target for int.TryParse; a failed parse leaves 0, so a non-numeric value
            // text stores 0.
            int num = 0;
            // An empty stream skips parsing entirely; lengths 1 to 6 also parse nothing, because
            // the loop starts at offset 6 and needs Position < Length.
            if (ret.Length >= 1L)
            {
                int num2 = 0;
                int width = 0;
                int num4 = 0;
                int num5 = 0;
                string str3 = "";
                // The first six bytes are treated as a header; seeking to 6 ignores any position
                // the caller left on the stream.
                ret.Seek(6L, SeekOrigin.Begin);
                // Stops after the sixth field or at the end of data, whichever comes first, so
                // bytes after field 5 are ignored.
                for (int i = 0; (ret.Position < ret.Length) && (i <= 5); i++)
                {
                    // Reset per field so a label, length or value from the previous field never
                    // carries over when a width or type byte is unrecognised.
                    num2 = 0;
                    width = 0;
                    num4 = 0;
                    num5 = 0;
                    str3 = "";
                    // Each trace entry begins with the field's start offset in brackets.
                    str = str + "  [" + ret.Position.ToString() + "]";
                    // Width byte: 1 means a one-byte label, 2 a ReadInt16 label, and any other
                    // value means no label bytes are read and the label stays 0.
                    num2 = Util.ReadByte(ret);
                    if (num2 == 1)
                    {
                        width = Util.ReadByte(ret);
                    }
                    else if (num2 == 2)
                    {
                        width = Util.ReadInt16(ret);
                    }
                    // Type byte selecting how the value is read; for type 4 a ReadInt16 length is
                    // read first and sizes the string.
                    num4 = Util.ReadByte(ret);
                    if (num4 == 4)
                    {
                        num5 = Util.ReadInt16(ret);
                    }
                    // An unknown type reads no value bytes and leaves str3 empty, so the next
                    // field starts right after the type byte.
                    if (num4 == 1)
                    {
                        str3 = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        str3 = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        str3 = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        str3 = Util.ReadString(ret, num5);
                    }
                    else if (num4 == 5)
                    {
                        // Type 5 is read as a single byte here, unlike the killbeast parsers,
                        // which treat it as an array.
                        str3 = Util.ReadByte(ret).ToString();
                    }
                    // Type-5 fields are consumed but left out of the trace.
                    if (num4 != 5)
                    {
                        string str4 = str;
                        // For field 2 with width byte 1, label 7, type 3 and value 40 the entry
                        // reads " _columnId 2 0x2 _sxLabelId 7 _datatype 1 _sxLabelId 7
                        // _sxLabelType 3 labelLen 0 value 40".
                        str = str4 + " _columnId " + i.ToString() + " 0x" + Convert.ToString(i, 16) + " _sxLabelId " + width.ToString() + " _datatype " + num2.ToString() + " _sxLabelId " + width.ToString() + " _sxLabelType " + num4.ToString() + " labelLen " + num5.ToString() + " value " + str3;
                    }
                    if (smode == 1)
                    {
                        // Field position alone decides the target member; labels and types are not
                        // checked against it.
                        switch (i)
                        {
                            case 0:
                                int.TryParse(str3, out num);
                                DataGameUser.HouyaoReward.level = num;
                                break;

                            case 1:
                                int.TryParse(str3, out num);
                                DataGameUser.HouyaoReward.num = num;
                                break;

                            case 2:
                                int.TryParse(str3, out num);
                                DataGameUser.HouyaoReward.nummax = num;
                                break;

                            case 3:
                                int.TryParse(str3, out num);
                                DataGameUser.HouyaoReward.daynum = num;
                                break;

                            case 4:
                                // Fields 4 and 5 become true only when the value text exactly
                                // equals the literal, otherwise false; if the stream ends before a
                                // field is reached, that member keeps its earlier value.
                                DataGameUser.HouyaoReward.dayreward = (str3 == "6b");
                                break;

                            case 5:
                                DataGameUser.HouyaoReward.upreward = (str3 == "6b");
                                break;
                        }
                    }
                }
            }
            // Any smode other than 0 or 1 still runs the parse but returns an empty string.
            if (smode == 0)
            {
                return str;
            }
            if (smode == 1)
            {
                return str2;
            }
            return "";
        }

        /// <summary>
        /// Shortcut for the trace mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_killbeast(MemoryStream ret)
        {
            return code_fx_killbeast(ret, 0);
        }

        /// <summary>
        /// Reads an open-ended sequence of top-level fields numbered by value, where type-5 fields
        /// are arrays whose elements are runs of sub-fields. Mode 1 fills KillBeast.List from
        /// column 0, KillBeast.ShuiPian from column 1, peifang_row and peifang_col from column 2,
        /// and lasttime and num from columns 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_killbeast(MemoryStream ret, int smode)
        {
            string str = "";
            string str2 = "";
            int num = 0;
            // An empty stream falls through to the final return and yields an empty string in
            // every mode.
            if (ret.Length >= 1L)
            {
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                int num5 = 0;
                int num6 = 0;
                string str3 = "";
                ret.Seek(6L, SeekOrigin.Begin);
                // Top-level field counter; it selects both the DataGameUser target and the rule
                // that closes each array element.
                int value = 0;
                // No field limit: parsing runs until the stream is exhausted.
                while (ret.Position < ret.Length)
                {
                    num2 = 0;
                    num3 = 0;
                    num4 = 0;
                    num6 = 0;
                    str3 = "";
                    str = str + " [" + ret.Position.ToString() + "]";
                    // Same width-byte rule as in huoyaoreward: 1 reads a one-byte label, 2 a
                    // ReadInt16 label, anything else no label.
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
                    if (num4 == 4)
                    {
                        num6 = Util.ReadInt16(ret);
                    }
                    if (num4 == 1)
                    {
                        str3 = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        str3 = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        str3 = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        str3 = Util.ReadString(ret, num6);
                    }
                    else if (num4 == 5)
                    {
                        // Type 5 is an array here: a count byte gives the number of elements, and
                        // each element is parsed as a run of sub-fields.
                        int num7 = 0;
                        int num8 = 0;
                        bool flag = false;
                        // Element count; a count of 0 adds only the ary entry to the trace and
                        // reads nothing more for this field.
                        int num10 = Util.ReadByte(ret);
                        str = str + " _columnId " + value.ToString() + " 0x" + Convert.ToString(value, 16) + " _sxLabelId " + num3.ToString() + " ary " + num10.ToString() + " ";
                        // num11 is the element index that picks the array slot in mode 1.
                        for (int num11 = 0; num11 < num10; num11++)
                        {
                            // Per-element reset: num7 restarts at 0 so sub-field positions are
                            // counted within each element.
                            flag = false;
                            num7 = 0;
                            num5 = 0;
                            str = str + " idx " + ret.Position.ToString() + " j " + num11.ToString() + " ";
                            // An element ends when its closing sub-field is seen or the stream
                            // runs out; columns other than 0, 1, 2 and 5 have no closing rule, so
                            // their first element consumes everything to the end.
                            while (!flag && (ret.Position < ret.Length))
                            {
                                num2 = 0;
                                num3 = 0;
                                num5 = 0;
                                num6 = 0;
                                str3 = "";
                                num8 = 0;
                                str = str + " [" + ret.Position.ToString() + "]";
                                // Sub-field width byte, with the same meaning as the top-level
                                // one.
                                num2 = Util.ReadByte(ret);
                                // The two seeks move forward num2 - 1 bytes from where the width
                                // read left the stream, so num8 comes from the last byte of a
                                // label num2 bytes wide: width 1 skips nothing, width 2 skips the
                                // first label byte and keeps the second. A width of 0 steps back
                                // and rereads the width byte itself as the label.
                                ret.Seek(ret.Position + num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num8 = Util.ReadByte(ret);
                                // Sub-field type, decoded with the same value rules as the top
                                // level.
                                num5 = Util.ReadByte(ret);
                                if (num5 == 4)
                                {
                                    num6 = Util.ReadInt16(ret);
                                }
                                if (num5 == 1)
                                {
                                    str3 = Util.ReadByte(ret).ToString();
                                }
                                else if (num5 == 2)
                                {
                                    str3 = Util.ReadInt16(ret).ToString();
                                }
                                else if (num5 == 3)
                                {
                                    str3 = Util.ReadInt32(ret).ToString();
                                }
                                else if (num5 == 4)
                                {
                                    str3 = Util.ReadString(ret, num6);
                                }
                                else if (num5 == 5)
                                {
                                    // A type-5 sub-field consumes one byte and discards it, so
                                    // str3 stays empty and the trace skips this sub-field.
                                    Util.ReadByte(ret).ToString();
                                }
                                if (num5 != 5)
                                {
                                    string str4 = str;
                                    str = str4 + " _columnId " + num7.ToString() + " 0x" + Convert.ToString(num7, 16) + " _sxLabelId " + Convert.ToString(num8, 16) + " _sxLabelType " + num5.ToString() + " labelLen " + num6.ToString() + " valueStr " + str3;
                                }
                                if (smode == 1)
                                {
                                    // In mode 1 each sub-field is stored by column, element index
                                    // and sub-field position; extra elements beyond the guarded
                                    // array lengths are parsed but not stored.
                                    switch (value)
                                    {
                                        case 0:
                                            // The guard uses id.Length for all five List arrays,
                                            // so name, level, pinzhi and type each need at least
                                            // that many slots.
                                            if (num11 < DataGameUser.KillBeast.List.id.Length)
                                            {
                                                // Positions 2, 3, 5, 6 and any past 8 are read but
                                                // not stored.
                                                switch (num7)
                                                {
                                                    case 0:
                                                        DataGameUser.KillBeast.List.name[num11] = str3;
                                                        break;

                                                    case 1:
                                                        int.TryParse(str3, out num);
                                                        DataGameUser.KillBeast.List.level[num11] = num;
                                                        break;

                                                    case 4:
                                                        int.TryParse(str3, out num);
                                                        DataGameUser.KillBeast.List.pinzhi[num11] = num;
                                                        break;

                                                    case 7:
                                                        DataGameUser.KillBeast.List.id[num11] = str3;
                                                        break;

                                                    case 8:
                                                        int.TryParse(str3, out num);
                                                        DataGameUser.KillBeast.List.type[num11] = num;
                                                        break;
                                                }
                                            }
                                            break;

                                        case 1:
                                            // Guarded by pinzhi.Length, which also bounds the type
                                            // and level writes.
                                            if (num11 < DataGameUser.KillBeast.ShuiPian.pinzhi.Length)
                                            {
                                                switch (num7)
                                                {
                                                    case 0:
                                                        int.TryParse(str3, out num);
                                                        DataGameUser.KillBeast.ShuiPian.pinzhi[num11] = num;
                                                        break;

                                                    case 1:
                                                        int.TryParse(str3, out num);
                                                        DataGameUser.KillBeast.ShuiPian.type[num11] = num;
                                                        break;

                                                    case 2:
                                                        int.TryParse(str3, out num);
                                                        DataGameUser.KillBeast.ShuiPian.level[num11] = num;
                                                        break;
                                                }
                                            }
                                            break;

                                        case 2:
                                            // Only two cells of column 2 are kept: sub-field 1 of
                                            // element 0 gives the row and sub-field 3 of element 1
                                            // the column.
                                            if ((num11 == 0) && (num7 == 1))
                                            {
                                                int.TryParse(str3, out num);
                                                DataGameUser.KillBeast.peifang_row = num;
                                            }
                                            else if ((num11 == 1) && (num7 == 3))
                                            {
                                                int.TryParse(str3, out num);
                                                DataGameUser.KillBeast.peifang_col = num;
                                            }
                                            break;
                                    }
                                }
                                // Incremented after storing, so the first sub-field of an element
                                // is position 0.
                                num7++;
                                // Element end is keyed on the label byte num8, not on a count:
                                // column 0 closes at label 9, column 1 at 2, column 2 at 4, column
                                // 5 at 1. For example, a column-1 element with labels 0, 1, 2
                                // stores pinzhi, type and level, then closes on the third
                                // sub-field.
                                if ((value == 0) && (num8 == 9))
                                {
                                    flag = true;
                                }
                                else if ((value == 1) && (num8 == 2))
                                {
                                    flag = true;
                                }
                                else if ((value == 2) && (num8 == 4))
                                {
                                    flag = true;
                                }
                                else if ((value == 5) && (num8 == 1))
                                {
                                    flag = true;
                                }
                            }
                        }
                    }
                    // Array fields have already written their own trace entries; only scalar
                    // fields are traced here.
                    if (num4 != 5)
                    {
                        string str5 = str;
                        str = str5 + " _columnId " + value.ToString() + " 0x" + Convert.ToString(value, 16) + " _sxLabelId " + num3.ToString() + " _datatype " + num2.ToString() + " _sxLabelId " + num3.ToString() + " _sxLabelType " + num4.ToString() + " labelLen " + num6.ToString() + " value " + str3;
                    }
                    // Columns 3 and 4 use str3 as left by the field read above; for an array field
                    // that would be the last sub-field's text.
                    if (smode == 1)
                    {
                        switch (value)
                        {
                            case 3:
                                int.TryParse(str3, out num);
                                DataGameUser.KillBeast.lasttime = num;
                                break;

                            case 4:
                                int.TryParse(str3, out num);
                                DataGameUser.KillBeast.num = num;
                                break;
                        }
                    }
                    // One byte is read between top-level fields: if it is 1 or 2 it is taken as
                    // the next field's width and stepped back over; otherwise it and the next five
                    // bytes are skipped. For example, byte 0 read at offset 40 moves to offset 46
                    // when the stream is longer than 46 bytes, and steps back to 40 when it is
                    // not.
                    if (ret.Position < ret.Length)
                    {
                        num = Util.ReadByte(ret);
                        if ((num == 1) || (num == 2) || ((ret.Position + 5L) >= ret.Length))
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                    }
                    value++;
                }
                // Mode 1 returns str2, which this overload never assigns, so its results reach
                // callers only through KillBeast.
                if (smode == 0)
                {
                    return str;
                }
                if (smode == 1)
                {
                    return str2;
                }
            }
            return "";
        }

        /// <summary>
        /// Shortcut for the trace mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_killbeast_ShuipianHechen(MemoryStream ret)
        {
            return code_fx_killbeast_ShuipianHechen(ret, 0);
        }

        /// <summary>
        /// Parses the same layout as the two-argument killbeast overload, but mode 1 writes nothing
        /// to DataGameUser and instead returns one value: sub-field 1 of element 0 in top-level
        /// column 4. Array elements in column 4 close by sub-field count rather than by label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_killbeast_ShuipianHechen(MemoryStream ret, int smode)
        {
            string str = "";
            string str2 = "";
            int num = 0;
            if (ret.Length >= 1L)
            {
                int num2 = 0;
                int num3 = 0;
                int num4 = 0;
                int num5 = 0;
                int num6 = 0;
                string str3 = "";
                ret.Seek(6L, SeekOrigin.Begin);
                int value = 0;
                while (ret.Position < ret.Length)
                {
                    num2 = 0;
                    num3 = 0;
                    num4 = 0;
                    num6 = 0;
                    str3 = "";
                    str = str + "  [" + ret.Position.ToString() + "]";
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
                    if (num4 == 4)
                    {
                        num6 = Util.ReadInt16(ret);
                    }
                    if (num4 == 1)
                    {
                        str3 = Util.ReadByte(ret).ToString();
                    }
                    else if (num4 == 2)
                    {
                        str3 = Util.ReadInt16(ret).ToString();
                    }
                    else if (num4 == 3)
                    {
                        str3 = Util.ReadInt32(ret).ToString();
                    }
                    else if (num4 == 4)
                    {
                        str3 = Util.ReadString(ret, num6);
                    }
                    else if (num4 == 5)
                    {
                        int num7 = 0;
                        int num8 = 0;
                        bool flag = false;
                        // Element count byte for this array.
                        int num10 = Util.ReadByte(ret);
                        string str4 = str;
                        str = str4 + " _columnId " + value.ToString() + " 0x" + Convert.ToString(value, 16) + " _sxLabelId " + num3.ToString() + " ary " + num10.ToString() + " ";
                        for (int num11 = 0; num11 < num10; num11++)
                        {
                            flag = false;
                            num7 = 0;
                            num5 = 0;
                            str = str + " idx " + ret.Position.ToString() + " j " + num11.ToString() + " ";
                            while (!flag && (ret.Position < ret.Length))
                            {
                                num2 = 0;
                                num3 = 0;
                                num5 = 0;
                                num6 = 0;
                                str3 = "";
                                num8 = 0;
                                str = str + " [" + ret.Position.ToString() + "]";
                                num2 = Util.ReadByte(ret);
                                // Same seek pair as in killbeast: a net move of num2 - 1 bytes, so
                                // num8 is the last byte of the sub-field label.
                                ret.Seek(ret.Position + num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num8 = Util.ReadByte(ret);
                                num5 = Util.ReadByte(ret);
                                if (num5 == 4)
                                {
                                    num6 = Util.ReadInt16(ret);
                                }
                                if (num5 == 1)
                                {
                                    str3 = Util.ReadByte(ret).ToString();
                                }
                                else if (num5 == 2)
                                {
                                    str3 = Util.ReadInt16(ret).ToString();
                                }
                                else if (num5 == 3)
                                {
                                    str3 = Util.ReadInt32(ret).ToString();
                                }
                                else if (num5 == 4)
                                {
                                    str3 = Util.ReadString(ret, num6);
                                }
                                else if (num5 == 5)
                                {
                                    // Unlike killbeast, a type-5 sub-field's byte is kept as text
                                    // and appears in the trace.
                                    str3 = Util.ReadByte(ret).ToString();
                                }
                                str4 = str;
                                // Every sub-field is traced here, type 5 included.
                                str = str4 + " _columnId " + num7.ToString() + " 0x" + Convert.ToString(num7, 16) + " _sxLabelId " + Convert.ToString(num8, 16) + " _sxLabelType " + num5.ToString() + " labelLen " + num6.ToString() + " valueStr " + str3;
                                // Checked before num7 is incremented, so num7 == 1 means the
                                // second sub-field of the first element; only one capture can
                                // happen, because that element closes right after it.
                                if ((smode == 1) && (value == 4) && (num11 == 0) && (num7 == 1))
                                {
                                    str2 = str3;
                                }
                                num7++;
                                // Column 4 elements close by count: elements 0 and 1 after two
                                // sub-fields, element 2 after 52 (0x34); other elements and other
                                // columns have no closing rule and run until the stream ends.
                                if (((value == 4) && (num11 == 0)) && (num7 == 2))
                                {
                                    flag = true;
                                }
                                else if (((value == 4) && (num11 == 1)) && (num7 == 2))
                                {
                                    flag = true;
                                }
                                else if (((value == 4) && (num11 == 2)) && (num7 == 0x34))
                                {
                                    flag = true;
                                }
                            }
                        }
                    }
                    if (num4 != 5)
                    {
                        string str5 = str;
                        str = str5 + " _columnId " + value.ToString() + " 0x" + Convert.ToString(value, 16) + " _sxLabelId " + num3.ToString() + " _datatype " + num2.ToString() + " _sxLabelId " + num3.ToString() + " _sxLabelType " + num4.ToString() + " labelLen " + num6.ToString() + " value " + str3;
                    }
                    // Same separator rule as in killbeast: a byte of 1 or 2 is stepped back over,
                    // otherwise six bytes in all are skipped unless that would reach the end.
                    if (ret.Position < ret.Length)
                    {
                        num = Util.ReadByte(ret);
                        if ((num == 1) || (num == 2) || ((ret.Position + 5L) >= ret.Length))
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                    }
                    value++;
                }
                // Mode 1 returns the captured value, or an empty string if column 4 never produced
                // it.
                if (smode == 0)
                {
                    return str;
                }
                if (smode == 1)
                {
                    return str2;
                }
            }
            return "";
        }

        /// <summary>
        /// Forwards to the two-argument overload with smode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_kuafuzhengba(MemoryStream ret)
        {
            return code_fx_kuafuzhengba(ret, 0);
        }
    }
}
