/*
 * Decodes binary replies held in a MemoryStream. Each reply is read from offset 6 as a run of
 * tagged entries: a key byte, an optional one- or two-byte type, a value-type byte, and then a
 * value. The value is a byte, an Int16, an Int32, a length-prefixed string or a list of records.
 * The three parsers share the same entry walk, value decoding and between-entry probe, and differ
 * only in which entry index and fields they pick up. With smode 0 each returns a trace string of
 * positions and decoded values; with smode 1 the first and third write fields of
 * DataGameUser.Huayuan.Puyi, while the reward parser returns selected values as text.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;//MethodImplAttribute
using System.Windows.Forms;//Form相关类
using System.Drawing;//Size类放在这下面


namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Walks the entries in order and counts them with i, so an entry's meaning comes only from
        /// its position in the stream. In mode 1, entry 0 goes to num, entry 1 to nummax, and the
        /// records of entry 2 fill the paixinreward arrays. s_shu is never appended here, so mode 1
        /// returns an empty string and its result lies in the shared fields. An smode other than 0
        /// or 1 still parses but writes nothing and returns "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] 
        public static string code_fx_huayuan_puyi(MemoryStream ret, int smode)//code_fx_huayuan_puyi
        {
            // s_out collects the trace; it grows on every entry and field whatever the mode,
            // though only mode 0 returns it.
            string s_out = "";
            string s_shu=string.Empty;
            // An empty stream skips all parsing. A stream of 1 to 6 bytes also reads nothing,
            // because after the seek to offset 6 the loop condition is already false.
            if (ret.Length >= 1)
            {
                int i_key;
                int i_type;
                int i_fangwei;
                int i_valuetype;
                int i_valuelong;
                string s_value;
                
                int i_pos;
                int i_itype;
                int i_cishu;
                int i_end;
                bool b_zhix;
                int i;
                int j;
                int l;

                // The first six bytes are never read; decoding always begins at offset 6.
                ret.Seek(6, SeekOrigin.Begin);
                // i counts entries, not bytes, and is the index the mode 1 checks below match
                // against; the loop ends only when Position reaches Length.
                for (i = 0; ret.Position < ret.Length; i++)
                {
                    // Locals are reset per entry so a value left from the previous entry cannot
                    // reach the trace or the mode 1 writes when this entry carries no value.
                    i_key = 0;
                    i_type = 0;
                    i_valuetype = 0;
                    i_valuelong = 0;
                    s_value = "";
                    // Each entry's trace begins with its start offset so the values after it can
                    // be located in the reply bytes.
                    s_out += "ret.Position.first=" + ret.Position.ToString() + "__";
                    i_key = Util.ReadByte(ret);
                    // A key of 1 is followed by a one-byte type and a key of 2 by an Int16 type;
                    // any other key reads no type, leaves i_type at 0, and the next byte is taken
                    // as the value type.
                    switch (i_key)
                    {
                        case 1:
                            i_type = Util.ReadByte(ret);
                            break;
                        case 2:
                            i_type = Util.ReadInt16(ret);
                            break;
                    }
                    // Value types: 1 byte, 2 Int16, 3 Int32, 4 string preceded by an Int16 length,
                    // 5 record list; any other code reads no value and leaves s_value empty.
                    i_valuetype = Util.ReadByte(ret);
                    // The length is read ahead of the chain below so that the type 4 branch can
                    // hand it to ReadString.
                    if (i_valuetype == 4)
                    {
                        //4是string
                        i_valuelong = Util.ReadInt16(ret);
                    }
                    if (i_valuetype == 1)
                    {
                        s_value = Util.ReadByte(ret).ToString();
                    }
                    else if (i_valuetype == 2)
                    {
                        s_value = Util.ReadInt16(ret).ToString();
                    }
                    else if (i_valuetype == 3)
                    {
                        s_value = Util.ReadInt32(ret).ToString();
                    }
                    else if (i_valuetype == 4)
                    {
                        s_value = Util.ReadString(ret, i_valuelong);
                    }
                    else if (i_valuetype == 5)
                    {
                        // A type 5 value is a count byte followed by that many records, each made
                        // of fields walked by the while loop; l numbers records and j numbers
                        // fields within one record.
                        j = 0;
                        b_zhix = false;

                        i_cishu = Util.ReadByte(ret);
                        s_out += "i_cishu" + Convert.ToString(i) + "_" + Convert.ToString(i, 16) + "_" + Convert.ToString(i_type) + "_" + i_cishu + "_";
                        // If the stream ends inside a record, the later records read nothing,
                        // since the while condition checks the position first.
                        for (l = 0; l < i_cishu; l++)
                        {
                            b_zhix = false;
                            j = 0;
                            i_itype = 0;
                            s_out += "i_itype.first_" + ret.Position + "_" + l + "_";
                            // Each field starts with a length byte; the byte at that offset from
                            // the field start becomes i_end, and a value-type byte and the value
                            // follow it. For example, at position 10 holding 3, i_itype is 3, the
                            // seeks land on 13, i_end is the byte at 13 and the value type is read
                            // at 14. A record stops only when the entry index and i_end pass the
                            // test below, or at the end of the stream.
                            while (!b_zhix && ret.Position < ret.Length)
                            {
                                i_end = -1;
                                i_valuelong = 0;
                                s_value = "";
                                s_out += "ret.Position.second=" + ret.Position.ToString() + "__";
                                i_itype = Util.ReadByte(ret);
                                // Seeking forward by the length and back by one puts the cursor at
                                // field start plus i_itype, so the bytes in between are skipped
                                // unread.
                                ret.Seek(ret.Position + i_itype, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                i_end = Util.ReadByte(ret);
                                i_pos = Util.ReadByte(ret);

                                if (i_pos == 4)
                                {
                                    //4是string
                                    i_valuelong = Util.ReadInt16(ret);
                                }
                                if (i_pos == 1)
                                {
                                    s_value = Util.ReadByte(ret).ToString();
                                }
                                else if (i_pos == 2)
                                {
                                    s_value = Util.ReadInt16(ret).ToString();
                                }
                                else if (i_pos == 3)
                                {
                                    s_value = Util.ReadInt32(ret).ToString();
                                }
                                else if (i_pos == 4)
                                {
                                    s_value = Util.ReadString(ret, i_valuelong);
                                }
                                else if (i_pos == 5)
                                {
                                    // Type 5 inside a record reads a single byte and is left out
                                    // of the trace below.
                                    s_value = Util.ReadByte(ret).ToString();
                                }
                                if (i_pos != 5)
                                {
                                    s_out += "i_pos" + j + "_" + Convert.ToString(j, 16) + "_" + Convert.ToString(i_end, 16) + "_" + i_pos + "_" + i_valuelong + "_"
                                           + s_value + "_";
                                }
                                // Only entry 2's records are copied, and only while l is inside
                                // paixinreward_name; the other four arrays are indexed by the same
                                // l, so they must be at least that long. Field j picks the target:
                                // 0 type, 1 name, 2 paixin, 3 ganwu, 4 exp; fields past 4 are not
                                // stored.
                                if (smode == 1 && i == 2 && l < DataGameUser.Huayuan.Puyi.paixinreward_name.Length)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            // A failed parse leaves i_fangwei at 0, so a
                                            // non-numeric value stores 0; for the name and paixin
                                            // fields the parse result goes unused and the raw text
                                            // is stored.
                                            int.TryParse(s_value, out i_fangwei);
                                            DataGameUser.Huayuan.Puyi.paixinreward_type[l] = i_fangwei;
                                            break;
                                        case 1:
                                            int.TryParse(s_value, out i_fangwei);
                                            DataGameUser.Huayuan.Puyi.paixinreward_name[l] = s_value;
                                            break;
                                        case 2:
                                            int.TryParse(s_value, out i_fangwei);
                                            DataGameUser.Huayuan.Puyi.paixinreward_paixin[l] = s_value;
                                            break;
                                        case 3:
                                            int.TryParse(s_value, out i_fangwei);
                                            DataGameUser.Huayuan.Puyi.paixinreward_ganwu[l] = i_fangwei;
                                            break;
                                        case 4:
                                            int.TryParse(s_value, out i_fangwei);
                                            DataGameUser.Huayuan.Puyi.paixinreward_exp[l] = i_fangwei;
                                            break;
                                    }
                                }
                                j++;
                                // For entry 2 a record ends at the field whose i_end byte is 4;
                                // for any other entry this test never passes, and the loop reads
                                // fields until the end of the stream.
                                if (i == 2 && i_end == 4)
                                {
                                    b_zhix = true;
                                }
                            }
                        }

                    }
                    // Record lists were traced field by field above, so only scalar entries get
                    // this summary.
                    if (i_valuetype != 5)
                    {
                        s_out += "i.type" + i + "_" + Convert.ToString(i, 16) + "_" + Convert.ToString(i_type) + "_" + i_key + "_"
                               + Convert.ToString(i_type) + "_" + i_valuetype + "_"
                               + i_valuelong + "_" + s_value + "_";
                    }
                    // Only entries 0 and 1 are stored; if either one's value does not parse as an
                    // int, 0 is stored.
                    if (smode == 1)
                    {
                        int.TryParse(s_value, out i_fangwei);
                        switch (i)
                        {
                            case 0:
                                DataGameUser.Huayuan.Puyi.num = i_fangwei;
                                break;
                            case 1:
                                DataGameUser.Huayuan.Puyi.nummax = i_fangwei;
                                break;
                        }
                    }
                    // After an entry the next byte is peeked. A 1 or 2 is taken as the next key
                    // and the cursor steps back onto it. Any other byte is skipped with five more
                    // when more than five bytes follow it; otherwise the cursor steps back and
                    // that byte is read as a key. For example, at position 40 in a 50-byte stream
                    // a byte of 9 moves the cursor to 46.
                    if (ret.Position < ret.Length)
                    {
                        i_type = Util.ReadByte(ret);
                        switch (i_type)
                        {
                            case 1:
                            case 2:
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;
                            default:
                                if (ret.Position + 5 < ret.Length)
                                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                                else
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;
                        }
                    }
                }
            }
            // Mode 0 returns the trace, mode 1 returns s_shu, and any other mode returns an empty
            // string even though the stream was parsed.
            if (smode == 0)
            {
                return s_out;
            }
            else if (smode == 1)
            {
                return s_shu;
            }
            return "";
        }
        /// <summary>
        /// Returns the trace of a reward reply by calling the two-argument overload with smode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_puyi_reward(MemoryStream ret)
        {
            return code_fx_huayuan_puyi_reward(ret, 0);
        }
        /// <summary>
        /// Uses the same entry walk as code_fx_huayuan_puyi, but mode 1 writes no shared fields.
        /// Instead it returns the first field of records 0 and 1 of entry 4 as text: with first
        /// fields 7 and 12 the result is "7_12|". Records after the second add nothing, and a
        /// missing record leaves its part out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_puyi_reward(MemoryStream ret, int smode)
        {
            string s_out = "";
            string s_shu = string.Empty;
            if (ret.Length >= 1)
            {
                int i_key;
                int i_type;
                int i_valuetype;
                int i_valuelong;
                string s_value;

                int i_pos;
                int i_itype;
                int i_cishu;
                int i_end;
                bool b_zhix;
                int i;
                int j;
                int l;

                // As in the other parsers, reading starts at offset 6 and i indexes entries from
                // 0.
                ret.Seek(6, SeekOrigin.Begin);
                for (i = 0; ret.Position < ret.Length; i++)
                {
                    i_key = 0;
                    i_type = 0;
                    i_valuetype = 0;
                    i_valuelong = 0;
                    s_value = "";
                    s_out += "ret.Position.first=" + ret.Position.ToString() + "__";
                    i_key = Util.ReadByte(ret);
                    switch (i_key)
                    {
                        case 1:
                            i_type = Util.ReadByte(ret);
                            break;
                        case 2:
                            i_type = Util.ReadInt16(ret);
                            break;
                    }
                    i_valuetype = Util.ReadByte(ret);
                    if (i_valuetype == 4)
                    {
                        //4是string
                        i_valuelong = Util.ReadInt16(ret);
                    }
                    if (i_valuetype == 1)
                    {
                        s_value = Util.ReadByte(ret).ToString();
                    }
                    else if (i_valuetype == 2)
                    {
                        s_value = Util.ReadInt16(ret).ToString();
                    }
                    else if (i_valuetype == 3)
                    {
                        s_value = Util.ReadInt32(ret).ToString();
                    }
                    else if (i_valuetype == 4)
                    {
                        s_value = Util.ReadString(ret, i_valuelong);
                    }
                    else if (i_valuetype == 5)
                    {
                        j = 0;
                        b_zhix = false;

                        i_cishu = Util.ReadByte(ret);
                        s_out += "i_cishu" + Convert.ToString(i) + "_" + Convert.ToString(i, 16) + "_" + Convert.ToString(i_type) + "_" + i_cishu + "_";
                        // When the entry is number 4, each record reads fields until an i_end of
                        // 1; in any other entry the loop stops only at the end of the stream.
                        for (l = 0; l < i_cishu; l++)
                        {
                            b_zhix = false;
                            j = 0;
                            i_itype = 0;
                            s_out += "i_itype.first_" + ret.Position + "_" + l + "_";
                            while (!b_zhix && ret.Position < ret.Length)
                            {
                                i_end = -1;
                                i_valuelong = 0;
                                s_value = "";
                                s_out += "ret.Position.second=" + ret.Position.ToString() + "__";
                                i_itype = Util.ReadByte(ret);
                                // The length byte acts as an offset: i_end is read at field start
                                // plus i_itype, and the value-type byte comes right after it.
                                ret.Seek(ret.Position + i_itype, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                i_end = Util.ReadByte(ret);
                                i_pos = Util.ReadByte(ret);

                                if (i_pos == 4)
                                {
                                    //4是string
                                    i_valuelong = Util.ReadInt16(ret);
                                }
                                if (i_pos == 1)
                                {
                                    s_value = Util.ReadByte(ret).ToString();
                                }
                                else if (i_pos == 2)
                                {
                                    s_value = Util.ReadInt16(ret).ToString();
                                }
                                else if (i_pos == 3)
                                {
                                    s_value = Util.ReadInt32(ret).ToString();
                                }
                                else if (i_pos == 4)
                                {
                                    s_value = Util.ReadString(ret, i_valuelong);
                                }
                                else if (i_pos == 5)
                                {
                                    s_value = Util.ReadByte(ret).ToString();
                                }
                                if (i_pos != 5)
                                {
                                    s_out += "i_pos" + j + "_" + Convert.ToString(j, 16) + "_"
                                           + Convert.ToString(i_end, 16) + "_" + i_pos + "_" + i_valuelong + "_"
                                           + s_value + "_";
                                }
                                // Only field 0 of records 0 and 1 in entry 4 reaches s_shu; every
                                // other field goes only to the trace.
                                if (smode == 1 && i==4)
                                {
                                    if (l == 0 && j == 0)
                                    {
                                        s_shu = s_shu + s_value + "_";
                                    }
                                    else if (l == 1 && j == 0)
                                    {
                                        s_shu = s_shu + s_value + "|";
                                    }
                                }
                                j++;
                                // Entry 4 closes a record on an i_end of 1, where the first
                                // parser's entry 2 uses 4.
                                if (i == 4 && i_end == 1)
                                {
                                    b_zhix = true;
                                }
                            }
                        }

                    }
                    if (i_valuetype != 5)
                    {
                        s_out += "i.type" + i + "_" + Convert.ToString(i, 16) + "_" + Convert.ToString(i_type) + "_" + i_key + "_"
                               + Convert.ToString(i_type) + "_" + i_valuetype + "_"
                               + i_valuelong + "_" + s_value + "_";
                    }

                    // Uses the same probe as the first parser: bytes 1 and 2 are stepped back onto
                    // as keys, and other bytes are skipped with five more when room allows.
                    if (ret.Position < ret.Length)
                    {
                        i_type = Util.ReadByte(ret);
                        switch (i_type)
                        {
                            case 1:
                            case 2:
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;
                            default:
                                if (ret.Position + 5 < ret.Length)
                                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                                else
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;
                        }
                    }
                }
            }
            // In mode 1, s_shu stays empty when the reply has fewer than five entries or entry 4
            // is not a record list.
            if (smode == 0)
            {
                return s_out;
            }
            else if (smode == 1)
            {
                return s_shu;
            }
            return "";
        }
        /// <summary>
        /// Returns the trace of a start reply by calling the two-argument overload with smode 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_puyi_start(MemoryStream ret)
        {
            return code_fx_huayuan_puyi_start(ret,0);
        }
        /// <summary>
        /// Uses the same entry walk again. In mode 1, entries 0, 2, 3 and 5 set paixin,
        /// rewardganwu, rewardexp and huanpaigold, and the first field of each record in entry 8
        /// fills pai. s_shu is never appended, so mode 1 returns an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_puyi_start(MemoryStream ret, int smode)
        {
            string s_out = string.Empty;
            string s_shu = string.Empty;
            if (ret.Length >= 1)
            {
                int i_key;
                int i_type;
                int i_fangwei;
                int i_valuetype;
                int i_valuelong;
                string s_value = "";

                int i_pos;
                int i_itype;
                int i_cishu;
                int i_end;
                bool b_zhix;
                int i;
                int j;
                int l;

                ret.Seek(6, SeekOrigin.Begin);
                for (i = 0; ret.Position < ret.Length; i++)
                {
                    i_key = 0;
                    i_type = 0;
                    i_valuetype = 0;
                    i_valuelong = 0;
                    s_value = "";
                    s_out += "ret.Position.first=" + ret.Position.ToString() + "__";
                    i_key = Util.ReadByte(ret);
                    switch (i_key)
                    {
                        case 1:
                            i_type = Util.ReadByte(ret);
                            break;
                        case 2:
                            i_type = Util.ReadInt16(ret);
                            break;
                    }
                    i_valuetype = Util.ReadByte(ret);
                    if (i_valuetype == 4)
                    {
                        //4是string
                        i_valuelong = Util.ReadInt16(ret);
                    }
                    if (i_valuetype == 1)
                    {
                        s_value = Util.ReadByte(ret).ToString();
                    }
                    else if (i_valuetype == 2)
                    {
                        s_value = Util.ReadInt16(ret).ToString();
                    }
                    else if (i_valuetype == 3)
                    {
                        long l_value;
                        l_value = Util.ReadInt32(ret);
                        s_value = l_value.ToString();
                    }
                    else if (i_valuetype == 4)
                    {
                        s_value = Util.ReadString(ret, i_valuelong);
                    }
                    else if (i_valuetype == 5)
                    {
                        j = 0;
                        b_zhix = false;

                        i_cishu = Util.ReadByte(ret);
                        s_out += "i_cishu" + Convert.ToString(i) + "_" + Convert.ToString(i, 16) + "_" + Convert.ToString(i_type) + "_" + i_cishu + "_";
                        // Every record of entry 8 is scanned field by field, but only field 0 is
                        // copied, and only for records whose index fits in pai; extra records are
                        // traced and dropped.
                        for (l = 0; l < i_cishu; l++)
                        {
                            b_zhix = false;
                            j = 0;
                            i_itype = 0;
                            s_out += "i_itype.first_" + ret.Position + "_" + l + "_";
                            while (!b_zhix && ret.Position < ret.Length)
                            {
                                i_end = -1;
                                i_valuelong = 0;
                                s_value = "";
                                s_out += "ret.Position.second=" + ret.Position.ToString() + "__";
                                i_itype = Util.ReadByte(ret);
                                ret.Seek(ret.Position + i_itype, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                i_end = Util.ReadByte(ret);
                                i_pos = Util.ReadByte(ret);

                                if (i_pos == 4)
                                {
                                    //4是string
                                    i_valuelong = Util.ReadInt16(ret);
                                }
                                if (i_pos == 1)
                                {
                                    s_value = Util.ReadByte(ret).ToString();
                                }
                                else if (i_pos == 2)
                                {
                                    s_value = Util.ReadInt16(ret).ToString();
                                }
                                else if (i_pos == 3)
                                {
                                    long l_value;
                                    l_value = Util.ReadInt32(ret);
                                    s_value = l_value.ToString();
                                }
                                else if (i_pos == 4)
                                {
                                    s_value = Util.ReadString(ret, i_valuelong);
                                }
                                else if (i_pos == 5)
                                {
                                    s_value = Util.ReadByte(ret).ToString();
                                }
                                if (i_pos != 5)
                                {
                                    s_out += "i_pos" + j + "_" + Convert.ToString(j, 16) + "_" + Convert.ToString(i_end, 16) + "_" + i_pos + "_" + i_valuelong + "_"
                                           + s_value + "_";
                                }
                                // A field 0 value that does not parse as an int stores 0 in pai.
                                if (smode == 1 && i==8 && l < DataGameUser.Huayuan.Puyi.pai.Length && j == 0)
                                {
                                    int.TryParse(s_value, out i_fangwei);
                                    DataGameUser.Huayuan.Puyi.pai[l] = i_fangwei;
                                }
                                j++;
                                // Entry 8 closes a record on an i_end of 0; in other entries the
                                // loop runs to the end of the stream.
                                if (i == 8 && i_end == 0)
                                {
                                    b_zhix = true;
                                }
                            }
                        }

                    }
                    if (i_valuetype != 5)
                    {
                        s_out += "i.type" + i + "_" + Convert.ToString(i, 16) + "_" + Convert.ToString(i_type) + "_" + i_key + "_"
                               + Convert.ToString(i_type) + "_" + i_valuetype + "_"
                               + i_valuelong + "_" + s_value + "_";
                    }
                    // Scalar entries 0, 2, 3 and 5 are stored, with 0 for a value that does not
                    // parse as an int; all other entries are only traced.
                    if (smode == 1)
                    {
                        switch (i)
                        {
                            case 0:
                                int.TryParse(s_value, out i_fangwei);
                                DataGameUser.Huayuan.Puyi.paixin = i_fangwei;
                                break;
                            case 2:
                                int.TryParse(s_value, out i_fangwei);
                                DataGameUser.Huayuan.Puyi.rewardganwu = i_fangwei;
                                break;
                            case 3:
                                int.TryParse(s_value, out i_fangwei);
                                DataGameUser.Huayuan.Puyi.rewardexp = i_fangwei;
                                break;
                            case 5:
                                int.TryParse(s_value, out i_fangwei);
                                DataGameUser.Huayuan.Puyi.huanpaigold = i_fangwei;
                                break;
                        }
                    }

                    // Peeks between entries as in the other parsers, so the next key byte is kept
                    // and other bytes skip five more when room allows.
                    if (ret.Position < ret.Length)
                    {
                        i_type = Util.ReadByte(ret);
                        switch (i_type)
                        {
                            case 1:
                            case 2:
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;
                            default:
                                if (ret.Position + 5 < ret.Length)
                                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                                else
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                break;
                        }
                    }
                }
            }
            // Mode 1 has already done its work through the shared fields, so its empty s_shu
            // carries no data.
            if (smode == 0)
            {
                return s_out;
            }
            else if (smode == 1)
            {
                return s_shu;
            }
            return "";
        }

        /// <summary>
        /// Calls the two-argument code_fx_huayuan_zuoqi overload with smode 0 and returns its
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi(MemoryStream ret)
        {
            return code_fx_huayuan_zuoqi(ret,0);
        }
    }
}
