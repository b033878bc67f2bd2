/*
 * Decodes a binary record stream into numbered fields, after skipping a six-byte prefix. Each
 * field's meaning comes from its position in the stream, counted from zero. A field has a header
 * byte, a value-type code and a value: a byte, a 16-bit or 32-bit integer, a length-prefixed
 * string, or a list of sub-records. All three parsers walk the stream the same way: read a field,
 * descend into its sub-records if it has them, then read one separator byte to find the next
 * field. With smode 0 they return a text trace of offsets and values; with smode 1 they write
 * selected values into the static DataGameUser.Xialv.Duanwei or DataGameUser.Xialv.Hotel state.
 */
using System;
using System.IO;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Walks the stream from offset 6, using the loop counter x1_model as the identity of each
        /// top-level field. Each field's value ends up in temp_str and is either traced or, in mode
        /// 1, copied onto a Duanwei property. Returns the trace for smode 0, eStr for smode 1, and
        /// an empty string for an empty stream or any other mode. The caller's stream position does
        /// not matter because the method seeks to an absolute offset.
        /// </summary>
        public static string code_fx_xialv_duanwei(MemoryStream ret, int smode)
        {
            string eStr;
            int temp, type, count, len;
            string temp_str;
            // Ordinal of the current top-level field. The mapping switches below depend only on
            // it, so a field added or dropped earlier in the stream shifts every later assignment.
            int x1_model;
            int temp_i, key;
            bool check_jump;
            // The trace is built in every mode but is returned only when smode is 0.
            string xStr = "";//另存脚本
            eStr = "";//修改脚本
            // Holds parsed integers in mode 1 and is reused for the separator byte after each
            // field. int.TryParse sets it to 0 when temp_str is not a number, so a failed parse
            // stores 0 rather than an older value.
            int number = 0;
            if (ret.Length > 0)
            {
                temp = 0;
                type = 0;
                count = 0;
                len = 0;
                temp_str = "";
                // The first six bytes are never read. Every offset logged below is measured from
                // the start of the stream, so the first logged offset is 6.
                ret.Seek(6, SeekOrigin.Begin);
                // There is no fixed field count: the loop ends only when the position reaches the
                // stream length. x1_model grows by one per field whatever that field's type.
                for (x1_model = 0; ret.Position < ret.Length; x1_model++)
                {
                    // All per-field scratch values are reset so that a field which reads no value
                    // neither logs nor stores the previous field's value.
                    temp = 0;
                    type = 0;
                    count = 0;
                    len = 0;
                    temp_str = "";
                    xStr += "变量：index:" + ret.Position + "\n";
                    // The header byte selects an optional count prefix: 1 means a one-byte count,
                    // 2 a 16-bit count, anything else none. count is only logged and never sizes a
                    // read.
                    type = Util.ReadByte(ret);
                    switch (type)
                    {
                        case 1:
                            count = Util.ReadByte(ret);
                            break;
                        case 2:
                            count = Util.ReadInt16(ret);
                            break;
                        default:
                            break;
                    }
                    // temp is the value-type code: 1 is a byte, 2 an Int16, 3 an Int32, 4 a
                    // string, 5 nested sub-records. Any other code reads no value and leaves
                    // temp_str empty.
                    temp = Util.ReadByte(ret);
                    // For a string the 16-bit length comes before the text, so it is read first.
                    // For example, a length of 5 is followed by five bytes handed to
                    // Util.ReadString.
                    if (temp == 4)
                    {
                        len = Util.ReadInt16(ret);
                    }
                    if (temp == 1)
                    {
                        // Numeric values are converted to decimal text so that every type flows
                        // through temp_str, and they are parsed back with int.TryParse where an
                        // integer is needed.
                        temp_str = Util.ReadByte(ret) + "";
                    }
                    else if (temp == 2)
                    {
                        temp_str = Util.ReadInt16(ret) + "";
                    }
                    else if (temp == 3)
                    {
                        temp_str = Util.ReadInt32(ret) + "";
                    }
                    else if (temp == 4)
                    {
                        temp_str = Util.ReadString(ret, len);
                    }
                    else if (temp == 5)
                    {
                        // A count byte gives the number of entries. Each entry is a run of
                        // sub-records that ends on a field-specific stop rule, not on a length.
                        temp_i = 0;
                        key = 0;
                        check_jump = false;
                        var _vcount_x_1 = Util.ReadByte(ret);
                        // Field 22 is treated as a single entry whatever its count byte says. The
                        // byte is still consumed, so the position stays aligned.
                        if (x1_model == 22)
                        {
                            _vcount_x_1 = 1;
                        }
                        xStr += "弹出变量：" + (x1_model) + "[0x" + Convert.ToString(x1_model, 16) + "] 数量" + count + " count:" + _vcount_x_1 + "\n";
                        // vcount_x_1 is the entry index; for field 21 it decides which money
                        // property is filled.
                        for (int vcount_x_1 = 0; vcount_x_1 < _vcount_x_1; vcount_x_1++)
                        {
                            check_jump = false;
                            // temp_i restarts at 0 for every entry, so it is the sub-record's
                            // ordinal within its entry.
                            temp_i = 0;
                            var argc = 0;
                            xStr += "变量index:" + ret.Position + " temp:" + vcount_x_1 + "\n";
                            // Sub-records are read until this field's stop rule fires or the
                            // stream ends. A nested field whose index is neither 21 nor 22 has no
                            // stop rule, so its first entry reads to the end of the stream.
                            while (!check_jump && ret.Position < ret.Length)
                            {
                                type = 0;
                                count = 0;
                                argc = 0;
                                len = 0;
                                temp_str = "";
                                key = 0;
                                xStr += "变量：index:" + ret.Position + "\n";
                                //读取内部
                                type = Util.ReadByte(ret);
                                // The first byte of a sub-record is a header length. The two seeks
                                // move forward by that length minus one, so the next read returns
                                // the header's last byte as key. For example, bytes 03 AA BB 0F
                                // give type 3, the seeks land on 0F, and key is 0x0F. With length
                                // 1 the seeks cancel and key is the next byte; with length 0 key
                                // is the length byte itself.
                                ret.Seek(ret.Position + type, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                key = Util.ReadByte(ret);
                                // argc is the sub-record's value-type code and uses the same codes
                                // as temp at the top level.
                                argc = Util.ReadByte(ret);
                                if (argc == 4)
                                {
                                    len = Util.ReadInt16(ret);
                                }
                                if (argc == 1)
                                {
                                    temp_str = Util.ReadByte(ret) + "";
                                }
                                else if (argc == 2)
                                {
                                    temp_str = Util.ReadInt16(ret) + "";
                                }
                                else if (argc == 3)
                                {
                                    temp_str = Util.ReadInt32(ret) + "";
                                }
                                else if (argc == 4)
                                {
                                    temp_str = Util.ReadString(ret, len);
                                }
                                else if (argc == 5)
                                {
                                    // A type-5 sub-record carries one byte, which is consumed and
                                    // discarded. No deeper nesting is followed and nothing is
                                    // traced for it.
                                    Util.ReadByte(ret);
                                }

                                if (argc != 5)
                                {
                                    // The trace shows the sub-record's ordinal in decimal and hex,
                                    // followed by the key byte in hex.
                                    xStr += " key:" + temp_i + " 0x" + Convert.ToString(temp_i, 16) + " 0x" + Convert.ToString(key, 16) + " type:" + argc + "[len]" + len + "[val]" + temp_str + "\n";
                                }
                                // For up to four entries of field 21, the sub-record with ordinal
                                // 3 is stored as money1 to money4 according to the entry index.
                                // Entries past the fourth, or entries with fewer than four
                                // sub-records, leave those properties unchanged.
                                if (smode == 1 && x1_model == 21)
                                {
                                    if (vcount_x_1 == 0 && temp_i == 3)
                                    {
                                        DataGameUser.Xialv.Duanwei.money1 = temp_str;
                                    }
                                    else if (vcount_x_1 == 1 && temp_i == 3)
                                    {
                                        DataGameUser.Xialv.Duanwei.money2 = temp_str;
                                    }
                                    else if (vcount_x_1 == 2 && temp_i == 3)
                                    {
                                        DataGameUser.Xialv.Duanwei.money3 = temp_str;
                                    }
                                    else if (vcount_x_1 == 3 && temp_i == 3)
                                    {
                                        DataGameUser.Xialv.Duanwei.money4 = temp_str;
                                    }
                                }
                                // A field 21 entry ends after the sub-record whose key is 3. A
                                // field 22 entry ends after its fifth sub-record, because temp_i
                                // is compared before it is incremented and so runs from 0 to 4.
                                if (x1_model == 21 && key == 3)
                                {
                                    check_jump = true;
                                }
                                else if (x1_model == 22 && temp_i == 4)
                                {
                                    check_jump = true;
                                }
                                temp_i++;
                            }
                        }
                    }
                    // Nested fields were already traced entry by entry, so this summary line is
                    // written only for scalar fields.
                    if (temp != 5)
                    {
                        xStr += "" +
                            "原始_命令:" + x1_model + " 0x" + Convert.ToString(x1_model, 16) + " 变量名称:" + count + " type:" + type + " count:" + count + " 变量类型:" + temp + " 修饰符:" + len + " 数值值:" + temp_str + "\n";
                    }
                    // The mapping depends on field position alone. Indices with no case, such as
                    // 6, 9, 12, 15, 18, 20, 21 and 22, are read but not stored here. Text fields
                    // are stored as read; numeric ones are parsed from temp_str.
                    if (smode == 1)
                    {
                        switch (x1_model)
                        {
                            case 0:
                                DataGameUser.Xialv.Duanwei.xialv_id = temp_str;
                                break;
                            case 1:
                                DataGameUser.Xialv.Duanwei.xialv_name = temp_str;
                                break;
                            case 2:
                                DataGameUser.Xialv.Duanwei.level = temp_str;
                                break;
                            case 3:
                                DataGameUser.Xialv.Duanwei.jingjie = temp_str;
                                break;
                            case 4:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_sudu = number;
                                break;
                            case 5:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_sudu_max = number;
                                break;
                            case 7:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_mingzhong = number;
                                break;
                            case 8:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_mingzhong_max = number;
                                break;
                            case 10:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_shanbi = number;
                                break;
                            case 11:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_shanbi_max = number;
                                break;
                            case 13:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_baoji = number;
                                break;
                            case 14:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_baoji_max = number;
                                break;
                            case 16:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_renxin = number;
                                break;
                            case 17:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_renxin_max = number;
                                break;
                            case 19:
                                int.TryParse(temp_str, out number);
                                // Field 19 writes the same number to both score and shuxing_score.
                                DataGameUser.Xialv.Duanwei.score = number;
                                DataGameUser.Xialv.Duanwei.shuxing_score = number;
                                break;
                            case 23:
                                DataGameUser.Xialv.Duanwei.chaoyue = temp_str;
                                break;

                            case 24:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.num = number;
                                break;
                            default:
                                break;
                        }
                    }
                    // After each field, one separator byte is checked to find the next field
                    // header. A value of 1 or 2 is a valid header type, so the position steps back
                    // and the next pass reads it again. Any other byte starts a six-byte gap: a
                    // byte 0x07 at offset 100 leaves the position at 101, which then moves to 106.
                    // If fewer than six bytes remain after the separator, the position steps back
                    // onto it instead.
                    if (ret.Position < ret.Length)
                    {
                        number = Util.ReadByte(ret);
                        switch (number)
                        {
                            case 1:
                            case 2:
                                //还原
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;

                            default:
                                if (ret.Position + 5 < ret.Length)
                                {
                                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                                }
                                else
                                {
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                }
                                break;
                        }
                    }
                }
                // Mode 0 returns the trace. Mode 1 returns eStr, and its actual result is the
                // values left in DataGameUser.
                if (smode == 0)
                {
                    return xStr;
                }
                else if (smode == 1)
                {
                    return eStr;
                }
            }
            // Reached for an empty stream or an smode other than 0 or 1. In the second case no
            // DataGameUser writes happened, because they all require smode 1.
            return "";
        }
        /// <summary>
        /// Trace-mode shortcut that calls the two-argument overload with smode 0, so it returns
        /// text and changes no state.
        /// </summary>
        public static string code_fx_xialv_duanwei_peiyang(MemoryStream ret)
        {
            return code_fx_xialv_duanwei_peiyang(ret, 0);
        }
        /// <summary>
        /// Walks the stream like code_fx_xialv_duanwei but never descends into sub-records. In mode
        /// 1, fields 1 to 6 fill the Duanwei properties whose names end in 2; field 0 and fields
        /// past 6 are only traced.
        /// </summary>
        public static string code_fx_xialv_duanwei_peiyang(MemoryStream ret, int smode)
        {
            string eStr;
            int temp, type, count, len;
            string temp_str;
            int x1_model;
            string xStr = "";//另存脚本
            eStr = "";//修改脚本
            int number = 0;
            if (ret.Length > 0)
            {
                temp = 0;
                type = 0;
                count = 0;
                len = 0;
                temp_str = "";
                // Skips the same six-byte prefix, so field ordinals start counting at the same
                // place as in the other parsers.
                ret.Seek(6, SeekOrigin.Begin);
                for (x1_model = 0; ret.Position < ret.Length; x1_model++)
                {
                    temp = 0;
                    type = 0;
                    count = 0;
                    len = 0;
                    temp_str = "";
                    xStr += "变量：index:" + ret.Position + "\n";
                    type = Util.ReadByte(ret);
                    switch (type)
                    {
                        case 1:
                            count = Util.ReadByte(ret);
                            break;
                        case 2:
                            count = Util.ReadInt16(ret);
                            break;
                        default:
                            break;
                    }
                    temp = Util.ReadByte(ret);
                    if (temp == 4)
                    {
                        len = Util.ReadInt16(ret);
                    }
                    if (temp == 1)
                    {
                        temp_str = Util.ReadByte(ret) + "";
                    }
                    else if (temp == 2)
                    {
                        temp_str = Util.ReadInt16(ret) + "";
                    }
                    else if (temp == 3)
                    {
                        temp_str = Util.ReadInt32(ret) + "";
                    }
                    else if (temp == 4)
                    {
                        temp_str = Util.ReadString(ret, len);
                    }
                    else if (temp == 5)
                    {
                        // Here type 5 is a single byte, so this parser never enters sub-records.
                        // The summary line below is still skipped for it, even though temp_str now
                        // holds a value.
                        temp_str = Util.ReadByte(ret) + "";
                    }
                    if (temp != 5)
                    {
                        xStr += "" +
                                "原始_命令:" + x1_model + " 0x" + Convert.ToString(x1_model, 16) + " 变量名称:" + count + " type:" + type + " count:" + count + " 变量类型:" + temp + " 修饰符:" + len + " 数值值:" + temp_str + "\n";
                    }
                    // Indices 1 to 6 map one-to-one onto the properties ending in 2. A value that
                    // is not numeric parses to 0 and is stored as 0.
                    if (smode == 1)
                    {
                        switch (x1_model)
                        {
                            case 1:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_sudu2 = number;
                                break;

                            case 2:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_mingzhong2 = number;
                                break;

                            case 3:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_shanbi2 = number;
                                break;

                            case 4:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_baoji2 = number;
                                break;

                            case 5:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_renxin2 = number;
                                break;

                            case 6:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Duanwei.shuxing_score2 = number;
                                break;

                            default:
                                break;
                        }
                    }
                    // Same separator rule as in code_fx_xialv_duanwei. A 1 or 2 is pushed back as
                    // the next header; any other byte skips five more bytes when enough of the
                    // stream remains, and otherwise is pushed back.
                    if (ret.Position < ret.Length)
                    {
                        number = Util.ReadByte(ret);
                        switch (number)
                        {
                            case 1:
                            case 2:
                                //还原
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;

                            default:
                                if (ret.Position + 5 < ret.Length)
                                {
                                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                                }
                                else
                                {
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                }

                                break;
                        }
                    }
                }
                // Returns the trace for mode 0. In mode 1 the parsed values are already stored in
                // the Duanwei properties.
                if (smode == 0)
                {
                    return xStr;
                }
                else if (smode == 1)
                {
                    return eStr;
                }
            }
            return "";
        }
        /// <summary>
        /// Trace-mode shortcut for the save parser: it returns the offset and value text and writes
        /// nothing to DataGameUser.
        /// </summary>
        public static string code_fx_xialv_duanwei_save(MemoryStream ret)
        {
            return code_fx_xialv_duanwei_save(ret, 0);
        }
        /// <summary>
        /// Parses the hotel record stream with the same field walk. In mode 1, field 5 is a list of
        /// entries copied into the parallel arrays of Hotel.List, field 11 appends lines to
        /// batzhaomuinfo, and fields 0, 2, 6 and 7 fill scalar Hotel properties.
        /// </summary>
        public static string code_fx_xialv_duanwei_save(MemoryStream ret, int smode)
        {
            string eStr;
            int temp, type, count, len;
            string temp_str;
            int x1_model;
            int temp_i, e_i, key;
            bool check_jump;
            string xStr = "";//另存脚本
            eStr = "";//修改脚本
            int number = 0;
            if (ret.Length > 0)
            {
                temp = 0;
                type = 0;
                count = 0;
                len = 0;
                temp_str = "";
                ret.Seek(6, SeekOrigin.Begin);
                for (x1_model = 0; ret.Position < ret.Length; x1_model++)
                {
                    temp = 0;
                    type = 0;
                    count = 0;
                    len = 0;
                    temp_str = "";
                    xStr += "变量：index:" + ret.Position + "\n";
                    type = Util.ReadByte(ret);
                    switch (type)
                    {
                        case 1:
                            count = Util.ReadByte(ret);
                            break;
                        case 2:
                            count = Util.ReadInt16(ret);
                            break;
                        default:
                            break;
                    }
                    temp = Util.ReadByte(ret);
                    if (temp == 4)
                    {
                        len = Util.ReadInt16(ret);
                    }
                    if (temp == 1)
                    {
                        temp_str = Util.ReadByte(ret) + "";
                    }
                    else if (temp == 2)
                    {
                        temp_str = Util.ReadInt16(ret) + "";
                    }
                    else if (temp == 3)
                    {
                        temp_str = Util.ReadInt32(ret) + "";
                    }
                    else if (temp == 4)
                    {
                        temp_str = Util.ReadString(ret, len);
                    }
                    else if (temp == 5)
                    {
                        // e_i is the entry index within this nested field and the slot written in
                        // the Hotel.List arrays. It restarts at 0 for each nested field.
                        temp_i = 0;
                        e_i = 0;
                        key = 0;
                        check_jump = false;
                        var vcount = Util.ReadByte(ret);
                        xStr += "弹出变量：" + (x1_model) + "[0x" + Convert.ToString(x1_model, 16) + "] 数量" + count + " count:" + vcount + "\n";
                        // There is no single-entry override here; the count byte alone sets the
                        // number of entries.
                        for (int vcount_x_1 = 0; vcount_x_1 < vcount; vcount_x_1++)
                        {
                            check_jump = false;
                            temp_i = 0;
                            var argc = 0;
                            xStr += "变量index:" + ret.Position + " temp:" + vcount_x_1 + "\n";
                            // An entry ends on a key byte: 15 for field 5 and 1 for field 11. A
                            // nested field with any other index has no stop rule and reads until
                            // the stream ends.
                            while (!check_jump && ret.Position < ret.Length)
                            {
                                type = 0;
                                count = 0;
                                argc = 0;
                                len = 0;
                                temp_str = "";
                                key = 0;
                                xStr += "变量：index:" + ret.Position + "\n";
                                //读取内部
                                type = Util.ReadByte(ret);
                                // Same header-length skip as in code_fx_xialv_duanwei: the last
                                // byte of a header that is type bytes long becomes key.
                                ret.Seek(ret.Position + type, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                key = Util.ReadByte(ret);
                                argc = Util.ReadByte(ret);
                                if (argc == 4)
                                {
                                    len = Util.ReadInt16(ret);
                                }
                                if (argc == 1)
                                {
                                    temp_str = Util.ReadByte(ret) + "";
                                }
                                else if (argc == 2)
                                {
                                    temp_str = Util.ReadInt16(ret) + "";
                                }
                                else if (argc == 3)
                                {
                                    temp_str = Util.ReadInt32(ret) + "";
                                }
                                else if (argc == 4)
                                {
                                    temp_str = Util.ReadString(ret, len);
                                }
                                else if (argc == 5)
                                {
                                    Util.ReadByte(ret);
                                }

                                if (argc != 5)
                                {
                                    xStr += " key:" + temp_i + " 0x" + Convert.ToString(temp_i, 16) + " 0x" + Convert.ToString(key, 16) + " type:" + argc + "[len]" + len + "[val]" + temp_str + "\n";
                                }
                                if (smode == 1)
                                {
                                    if (x1_model == 5)
                                    {
                                        // Only id.Length is checked, so entries beyond it are not
                                        // stored. The other Hotel.List arrays are written at the
                                        // same index, so each must be at least as long as id.
                                        if (e_i < DataGameUser.Xialv.Hotel.List.id.Length)
                                        {
                                            // The sub-record ordinal picks the column: 0 id, 1
                                            // name, 2 pingzhi, 5 type, 6 city, 9 status, 10 pos,
                                            // 11 skill, 14 desc, 15 zhanli. Other ordinals are
                                            // ignored. For example, the third sub-record of the
                                            // second entry is parsed into pingzhi[1].
                                            switch (temp_i)
                                            {

                                                case 0:
                                                    DataGameUser.Xialv.Hotel.List.id[e_i] = temp_str;
                                                    break;

                                                case 1:
                                                    DataGameUser.Xialv.Hotel.List.name[e_i] = temp_str;
                                                    break;


                                                case 2:
                                                    int.TryParse(temp_str, out number);
                                                    DataGameUser.Xialv.Hotel.List.pingzhi[e_i] = number;
                                                    break;



                                                case 5:
                                                    int.TryParse(temp_str, out number);
                                                    DataGameUser.Xialv.Hotel.List.type[e_i] = number;
                                                    break;

                                                case 6:
                                                    DataGameUser.Xialv.Hotel.List.city[e_i] = temp_str;
                                                    break;


                                                case 9:
                                                    int.TryParse(temp_str, out number);
                                                    DataGameUser.Xialv.Hotel.List.status[e_i] = number;
                                                    break;

                                                case 10:
                                                    int.TryParse(temp_str, out number);
                                                    DataGameUser.Xialv.Hotel.List.pos[e_i] = number;
                                                    break;
                                                case 11:
                                                    DataGameUser.Xialv.Hotel.List.skill[e_i] = temp_str;
                                                    break;


                                                case 14:
                                                    DataGameUser.Xialv.Hotel.List.desc[e_i] = temp_str;
                                                    break;

                                                case 15:
                                                    int.TryParse(temp_str, out number);
                                                    DataGameUser.Xialv.Hotel.List.zhanli[e_i] = number;
                                                    break;


                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else if (x1_model == 11)
                                    {
                                        if (temp_i == 0)
                                        {
                                            // Only the first sub-record of each field-11 entry is
                                            // kept, one per line. This method appends to the
                                            // string and never clears it, so each mode-1 call adds
                                            // more lines.
                                            DataGameUser.Xialv.Hotel.batzhaomuinfo += temp_str + "\n";
                                        }
                                    }
                                }
                                // temp_i is incremented before the stop test, but that test looks
                                // only at key, so the order does not change where an entry ends.
                                temp_i++;
                                if (x1_model == 5)
                                {
                                    if (key == 15)
                                    {
                                        check_jump = true;
                                    }
                                }
                                else if (x1_model == 11)
                                {
                                    if (key == 1)
                                    {
                                        check_jump = true;
                                    }
                                }

                            }
                            // e_i advances once per entry, including entries whose slot fell
                            // beyond id.Length.
                            e_i++;
                        }
                    }
                    if (temp != 5)
                    {
                        xStr += "" +
                                "原始_命令:" + x1_model + " 0x" + Convert.ToString(x1_model, 16) + " 变量名称:" + count + " type:" + type + " count:" + count + " 变量类型:" + temp + " 修饰符:" + len + " 数值值:" + temp_str + "\n";
                    }
                    // Top-level mapping: fields 0, 2 and 6 are stored as integers, and field 7 is
                    // stored as text after passing through Util.ClearHTML. Fields 5 and 11 were
                    // already stored during the nested walk.
                    if (smode == 1)
                    {
                        switch (x1_model)
                        {
                            case 0:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Hotel.silver = number;
                                break;


                            case 2:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Hotel.lasttime = number;
                                break;

                            case 6:
                                int.TryParse(temp_str, out number);
                                DataGameUser.Xialv.Hotel.xiahun = number;
                                break;


                            case 7:
                                DataGameUser.Xialv.Hotel.citydesc = Util.ClearHTML(temp_str);
                                break;



                            default:
                                break;
                        }
                    }
                    // Same separator rule as the other parsers: a 1 or 2 is re-read as the next
                    // header, and any other byte opens a six-byte gap when enough of the stream
                    // remains.
                    if (ret.Position < ret.Length)
                    {
                        number = Util.ReadByte(ret);
                        switch (number)
                        {
                            case 1:
                            case 2:
                                //还原
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;

                            default:
                                if (ret.Position + 5 < ret.Length)
                                {
                                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                                }
                                else
                                {
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                }

                                break;
                        }
                    }
                }
                // Mode 0 returns the trace. In mode 1 the Hotel state now holds the parsed values.
                if (smode == 0)
                {
                    return xStr;
                }
                else if (smode == 1)
                {
                    return eStr;
                }
            }
            return "";
        }
        /// <summary>
        /// Convenience overload that forwards to the two-argument code_fx_xialv_hotel with smode 0,
        /// so callers get the trace form.
        /// </summary>
        public static string code_fx_xialv_hotel(MemoryStream ret)
        {
            return code_fx_xialv_hotel(ret, 0);
        }
    }
}
