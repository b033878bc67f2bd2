/*
 * Decodes a binary record stream held in a MemoryStream. After a 6-byte prefix, each top-level
 * record is a length byte, a 1- or 2-byte id, a type byte and a value: 1 byte, 16-bit, 32-bit, a
 * string with a 16-bit length, or a counted array of entry runs. code_fx_house_tree_drop,
 * code_fx_house_tree_get and code_fx_house_xianhua share this reader but differ in three ways:
 * which records are followed by a 6-byte skip, how an array element's run of entries is judged
 * finished, and which values they pick out. With smode 0 each returns a '##'-delimited trace; with
 * smode 1 it returns selected values; any other smode, or an empty stream, yields an empty string.
 * Every call reseeks the caller's stream and leaves its Position where parsing stopped.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.CompilerServices;


namespace melnonia
{
    internal partial class TestFx
    {
        #region code_fx_house_tree_drop
        /// <summary>
        /// Walks all top-level records from offset 6 onward. Array records are read entry by entry
        /// until a record-specific terminator. In smode 1 it concatenates the values of record 3's
        /// entries whose last id byte is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_tree_drop(MemoryStream ret, int smode)
        {
            // ret_rec_text accumulates the smode 0 trace and return_text the smode 1 result; both
            // are built in the same pass, and only one is returned.
            string ret_rec_text = "";
            string return_text = "";
            // An empty stream skips all parsing and falls through to the final empty-string
            // return.
            if (ret.Length >= 1)
            {
                int str_len = 0;
                int var_id = 0;
                int var_length = 0;
                int var_data_len = 0;
                int var_datas = 0;
                string str_val = "";
                byte[] ret_buf = new byte[2];
                // The first 6 bytes are never parsed. A stream of 6 bytes or fewer has Position >=
                // Length here, so the loop never runs and both modes return "".
                ret.Seek(6, SeekOrigin.Begin);
                // i is the zero-based index of the top-level record. The 6-byte skips, the array
                // terminators and the smode 1 selection all test fixed values of i, so inserting
                // or removing a record shifts every one of them.
                for (int i = 0; ret.Position < ret.Length; i++)
                {
                    str_len = 0;
                    var_id = 0;
                    var_length = 0;
                    var_data_len = 0;
                    str_val = "";
                    // Each record's trace starts with its byte offset, which makes a misaligned
                    // read visible in smode 0 output.
                    ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##";
                    // The first byte gives the width of the id field. Widths other than 1 or 2
                    // read no id bytes, so var_id stays 0 and the very next byte is taken as the
                    // type code.
                    str_len = Util.ReadByte(ret);
                    switch (str_len)
                    {
                        case 1:
                            var_id = Util.ReadByte(ret);
                            break;
                        case 2:
                            var_id = Util.ReadInt16(ret);
                            break;
                    }
                    // Despite its name, var_length holds the type code: 1 byte, 2 Int16, 3 Int32,
                    // 4 string, 5 array. Other codes read no value and leave str_val empty.
                    var_length = Util.ReadByte(ret);
                    // A string's 16-bit length sits between the type byte and the text, so it must
                    // be read before the value branch below.
                    if (var_length == 4)
                    {
                        var_data_len = Util.ReadInt16(ret);
                    }
                    if (var_length == 1)
                    {
                        str_val = Util.ReadByte(ret).ToString();
                    }
                    else if (var_length == 2)
                    {
                        str_val = Util.ReadInt16(ret).ToString();
                    }
                    else if (var_length == 3)
                    {
                        str_val = Util.ReadInt32(ret).ToString();
                    }
                    else if (var_length == 4)
                    {
                        str_val = Util.ReadString(ret, var_data_len);
                    }
                    else if (var_length == 5)//array????
                    {
                        int array_char = 0;
                        int var_type = 0;
                        bool end = false;
                        // A single byte gives the number of array elements, so at most 255. Each
                        // element is an open-ended run of entries rather than a fixed-size block.
                        int array_len = Util.ReadByte(ret);
                        // The trace prints var_id after the array_len label, followed by the real
                        // element count.
                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##array_len:" + var_id.ToString() + "||" + array_len.ToString() + "##";
                        for (int k = 0; k < array_len; k++)
                        {

                            end = false;
                            array_char = 0;
                            var_type = 0;
                            ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##array:" + k.ToString() + "##";
                            // The run ends either when a terminator sets end or when the stream
                            // runs out. For a record index with no terminator listed below, the
                            // first element swallows the rest of the stream.
                            while (!end && ret.Position < ret.Length)
                            {
                                str_len = 0;
                                var_id = 0;
                                var_type = 0;
                                var_data_len = 0;
                                str_val = "";
                                var_datas = 0;
                                ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##";
                                // Entries repeat the id-width byte, but only the last id byte is
                                // kept. Example: the width byte 2 at offset 100 leaves Position
                                // 101; the seek goes to 103, steps back to 102, and the read there
                                // yields the id's last byte, ending at 103. A width of 0 steps
                                // back onto the width byte itself and reads it as var_datas.
                                str_len = Util.ReadByte(ret);
                                ret.Seek(ret.Position + str_len, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                var_datas = Util.ReadByte(ret);
                                // Entry types use the same codes as top-level records. Type 5 here
                                // reads no element count, so parsing continues straight after the
                                // type byte.
                                var_type = Util.ReadByte(ret);
                                if (var_type == 4)
                                {
                                    var_data_len = Util.ReadInt16(ret);
                                }
                                if (var_type == 1)
                                {

                                    str_val = Util.ReadByte(ret).ToString();
                                }
                                else if (var_type == 2)
                                {
                                    str_val = Util.ReadInt16(ret).ToString();
                                }
                                else if (var_type == 3)
                                {
                                    str_val = Util.ReadInt32(ret).ToString();
                                }
                                else if (var_type == 4)
                                {
                                    str_val = Util.ReadString(ret, var_data_len);
                                }
                                // Type-5 entries carry no value and are left out of the trace.
                                if (var_type != 5)
                                {
                                    ret_rec_text += "##rec_id:" + array_char.ToString() + "##var_type:" + var_type.ToString()
                                        + "##var_data_len:" + var_data_len.ToString() + "##str_val:" + str_val + "##";
                                }
                                // smode 1 appends, so matching entries from every element of
                                // record 3 are joined with no separator.
                                if (smode == 1 && i == 3 && var_datas == 0)
                                {
                                    return_text += str_val;
                                }
                                // array_char only numbers entries for the trace label and resets
                                // for each element.
                                array_char++;
                                // The element ends after the entry whose last id byte matches its
                                // record's terminator: 1 for record 3, 5 for record 5, 1 for
                                // record 6. That terminating entry is still traced and counted.
                                if (i == 3 && var_datas == 1)
                                {
                                    end = true;
                                }
                                else if (i == 5 && var_datas == 5)
                                {
                                    end = true;
                                }
                                else if (i == 6 && var_datas == 1)
                                {
                                    end = true;
                                }
                            }
                        }
                    }
                    if (var_length != 5)
                    {
                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##var_id:"
                            + var_id.ToString() + "##str_len:" + str_len.ToString() + "##var_id:" + var_id.ToString() + "##var_type:" + var_length.ToString()
                            + "##var_data_len:" + var_data_len.ToString() + "##str_val:" + str_val + "##";
                    }
                    // Only after record 0 are 6 bytes skipped before the next record header.
                    if (i == 0)
                    {
                        ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                    }

                }
                // Selects which accumulated text to return. Any other smode falls through to the
                // empty-string return even though the stream was fully parsed.
                if (smode == 0)
                {
                    return ret_rec_text;
                }
                else if (smode == 1)
                {
                    return return_text;
                }
            }
            return "";
        }

        /// <summary>
        /// Forwards with smode 0, so callers get the trace rather than extracted values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_tree_get(MemoryStream ret)
        {
            return code_fx_house_tree_get(ret, 0);
        }
        /// <summary>
        /// Uses the same record reader as code_fx_house_tree_drop. Inside arrays, the last id byte
        /// of the previous entry also drives a jump: after an entry ending in 15 or 29, the parser
        /// searches forward for a five-byte pattern and resumes 5 bytes before the found index. In
        /// smode 1 it collects only the first element of record 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_tree_get(MemoryStream ret, int smode)
        {
            string ret_rec_text = "";
            string return_text = "";
            if (ret.Length >= 1)
            {
                int str_len = 0;
                int var_id = 0;
                int var_length = 0;
                int var_data_len = 0;
                int var_type = 0;
                string str_val = "";
                byte[] ret_buf = new byte[2];
                // Holds the five-byte search pattern. It is refilled in each jump case, so the two
                // cases can share it.
                byte[] ret_buf2 = new byte[5];
                ret.Seek(6, SeekOrigin.Begin);
                for (int i = 0; ret.Position < ret.Length; i++)
                {
                    str_len = 0;
                    var_id = 0;
                    var_length = 0;
                    var_data_len = 0;
                    str_val = "";
                    ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##";
                    str_len = Util.ReadByte(ret);
                    switch (str_len)
                    {
                        case 1:
                            var_id = Util.ReadByte(ret);
                            break;
                        case 2:
                            var_id = Util.ReadInt16(ret);
                            break;
                    }
                    var_length = Util.ReadByte(ret);
                    if (var_length == 4)
                    {
                        var_data_len = Util.ReadInt16(ret);
                    }
                    if (var_length == 1)
                    {
                        str_val = Util.ReadByte(ret).ToString();
                    }
                    else if (var_length == 2)
                    {
                        str_val = Util.ReadInt16(ret).ToString();
                    }
                    else if (var_length == 3)
                    {
                        str_val = Util.ReadInt32(ret).ToString();
                    }
                    else if (var_length == 4)
                    {
                        str_val = Util.ReadString(ret, var_data_len);
                    }
                    else if (var_length == 5)//array????
                    {
                        // array_rec counts entries for the trace. array_char holds the last id
                        // byte read; it is not reset per element, so a 15 or 29 at the end of one
                        // element triggers the jump at the start of the next.
                        int array_rec = 0;
                        int array_char = 0;
                        int j = 0;
                        bool end = false;
                        int array_len = Util.ReadByte(ret);
                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##array_len:" + var_id.ToString() + "||" + array_len.ToString() + "##";
                        while (j < array_len)
                        {
                            end = false;
                            array_rec = 0;
                            var_type = 0;
                            int pos = 0;
                            ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##array:" + j.ToString() + "##";
                            while (!end && ret.Position < ret.Length)
                            {
                                // This check runs before any entry is read. When the previous
                                // entry's last id byte was 15 or 29, the parser searches instead
                                // of reading the next entry.
                                switch (array_char)
                                {
                                    case 15:
                                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##";
                                        ret_buf2[0] = 0x04;
                                        ret_buf2[1] = 0x00;
                                        ret_buf2[2] = 0x00;
                                        ret_buf2[3] = 0xff;
                                        ret_buf2[4] = 0x10;
                                        // MemoryStream.ToArray copies the whole buffer on every
                                        // jump. The search covers the range from the current
                                        // Position to the stream's Length.
                                        pos = Util.findIndex(ret.ToArray(), ret_buf2, (int)ret.Position, (int)ret.Length);
                                        // When the returned index is 1 or less, Position is left
                                        // unchanged and normal reading resumes from there.
                                        if (pos > 1)
                                        {
                                            // Resumes 5 bytes before the returned index.
                                            ret.Seek(pos - 5, SeekOrigin.Begin);
                                        }
                                        // A value outside the switch cases makes the continue fall
                                        // through to a normal read on the next pass, so each
                                        // trigger jumps only once. The continue also rechecks that
                                        // bytes remain.
                                        array_char = 16;//0x10
                                        continue;
                                    // Same as case 15; only the final pattern byte and the next
                                    // state differ.
                                    case 29:
                                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##";
                                        ret_buf2[0] = 0x04;
                                        ret_buf2[1] = 0x00;
                                        ret_buf2[2] = 0x00;
                                        ret_buf2[3] = 0xff;
                                        ret_buf2[4] = 0x22;
                                        pos = Util.findIndex(ret.ToArray(), ret_buf2, (int)ret.Position, (int)ret.Length);
                                        if (pos > 1)
                                        {
                                            ret.Seek(pos - 5, SeekOrigin.Begin);
                                        }
                                        array_char = 34;//0x22
                                        continue;
                                }

                                str_len = 0;
                                var_id = 0;
                                var_type = 0;
                                var_data_len = 0;
                                str_val = "";
                                // Cleared here, then overwritten at the next read with the new
                                // entry's last id byte.
                                array_char = 0;
                                ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##";
                                str_len = Util.ReadByte(ret);
                                ret.Seek(ret.Position + str_len, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                array_char = Util.ReadByte(ret);
                                var_type = Util.ReadByte(ret);
                                if (var_type == 4)
                                {
                                    var_data_len = Util.ReadInt16(ret);
                                }
                                if (var_type == 1)
                                {

                                    str_val = Util.ReadByte(ret).ToString();
                                }
                                else if (var_type == 2)
                                {
                                    str_val = Util.ReadInt16(ret).ToString();
                                }
                                else if (var_type == 3)
                                {
                                    str_val = Util.ReadInt32(ret).ToString();
                                }
                                else if (var_type == 4)
                                {
                                    str_val = Util.ReadString(ret, var_data_len);
                                }
                                if (var_type != 5)
                                {
                                    ret_rec_text += "##rec_id:" + array_rec.ToString() + "||0x" + Convert.ToString(array_rec, 16) + "##var_type:" + var_type.ToString()
                                        + "##var_data_len:" + var_data_len.ToString() + "##str_val:" + str_val + "##";
                                }
                                // Collects only the first element (j == 0) of record 3, appending
                                // each entry whose last id byte is 0.
                                if (smode == 1 && i == 3 && j == 0 && array_char == 0)
                                {
                                    return_text += str_val;
                                }
                                array_rec++;
                                // Terminators per record index are a last id byte of 49 for record
                                // 1 and 1 for record 3. Array records at other indices run to the
                                // end of the stream.
                                if (i == 1 && array_char == 49)
                                {
                                    end = true;
                                }
                                else if (i == 3 && array_char == 01)
                                {
                                    end = true;
                                }
                            }
                            // j advances only after an element's run finishes, so the outer while
                            // needs no separate guard.
                            j++;
                        }
                    }
                    // Both records 0 and 1 are followed by a 6-byte skip, which happens before the
                    // record's trace line is written.
                    if (i == 0)
                    {
                        ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                    } else if (i == 1)
                    {
                        ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                    }
                    if (var_length != 5)
                    {
                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##var_id:"
                            + var_id.ToString() + "##str_len:" + str_len.ToString() + "##var_id:" + var_id.ToString() + "##var_type:" + var_length.ToString()
                            + "##var_data_len:" + var_data_len.ToString() + "##str_val:" + str_val + "##";
                    }

                }
                if (smode == 0)
                {
                    return ret_rec_text;
                }
                else if (smode == 1)
                {
                    return return_text;
                }
            }
            return "";
        }


        /// <summary>
        /// Forwards with smode 0, so callers get the trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_xianhua(MemoryStream ret)
        {
            return code_fx_house_xianhua(ret, 0);
        }
        /// <summary>
        /// Uses the same record and entry reader as code_fx_house_tree_drop. Record 2's array ends
        /// its elements on a last id byte of 1. Records 0, 2 and 4 are each followed by a 6-byte
        /// skip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_xianhua(MemoryStream ret, int smode)
        {
            string ret_rec_text = "";
            string return_text = "";
            if (ret.Length >= 1)
            {
                int str_len = 0;
                int var_id = 0;
                int var_length = 0;
                int var_data_len = 0;
                int var_datas = 0;
                string str_val = "";
                byte[] ret_buf = new byte[2];
                ret.Seek(6, SeekOrigin.Begin);
                for (int i = 0; ret.Position < ret.Length; i++)
                {
                    str_len = 0;
                    var_id = 0;
                    var_length = 0;
                    var_data_len = 0;
                    str_val = "";
                    ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##";
                    str_len = Util.ReadByte(ret);
                    switch (str_len)
                    {
                        case 1:
                            var_id = Util.ReadByte(ret);
                            break;
                        case 2:
                            var_id = Util.ReadInt16(ret);
                            break;
                    }
                    var_length = Util.ReadByte(ret);
                    if (var_length == 4)
                    {
                        var_data_len = Util.ReadInt16(ret);
                    }
                    if (var_length == 1)
                    {
                        str_val = Util.ReadByte(ret).ToString();
                    }
                    else if (var_length == 2)
                    {
                        str_val = Util.ReadInt16(ret).ToString();
                    }
                    else if (var_length == 3)
                    {
                        str_val = Util.ReadInt32(ret).ToString();
                    }
                    else if (var_length == 4)
                    {
                        str_val = Util.ReadString(ret, var_data_len);
                    }
                    else if (var_length == 5)//array????
                    {
                        // j numbers entries within the current element for the trace and restarts
                        // at 0 for each element.
                        int j = 0;
                        int var_type = 0;
                        bool end = false;
                        int array_len = Util.ReadByte(ret);
                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##array_len:" + var_id.ToString() + "||" + array_len.ToString() + "##";
                        for (int k = 0; k < array_len; k++)
                        {

                            end = false;
                            j = 0;
                            var_type = 0;
                            ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##array:" + k.ToString() + "##";
                            while (!end && ret.Position < ret.Length)
                            {
                                str_len = 0;
                                var_id = 0;
                                var_type = 0;
                                var_data_len = 0;
                                str_val = "";
                                var_datas = 0;
                                ret_rec_text += "##rec_pos:" + ret.Position.ToString() + "##";
                                str_len = Util.ReadByte(ret);
                                ret.Seek(ret.Position + str_len, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                var_datas = Util.ReadByte(ret);
                                var_type = Util.ReadByte(ret);
                                if (var_type == 4)
                                {
                                    var_data_len = Util.ReadInt16(ret);
                                }
                                if (var_type == 1)
                                {

                                    str_val = Util.ReadByte(ret).ToString();
                                }
                                else if (var_type == 2)
                                {
                                    str_val = Util.ReadInt16(ret).ToString();
                                }
                                else if (var_type == 3)
                                {
                                    str_val = Util.ReadInt32(ret).ToString();
                                }
                                else if (var_type == 4)
                                {
                                    str_val = Util.ReadString(ret, var_data_len);
                                }
                                if (var_type != 5)
                                {
                                    ret_rec_text += "##rec_id:" + j.ToString() + "##var_type:" + var_type.ToString()
                                        + "##var_data_len:" + var_data_len.ToString() + "##str_val:" + str_val + "##";
                                }
                                // Assigns rather than appends, so the last entry with id byte 0 in
                                // the second element (k == 1) of record 2 becomes the whole
                                // result.
                                if (smode == 1 && i == 2 && k == 1 && var_datas == 0)
                                {
                                    return_text = str_val;
                                }
                                j++;
                                // Record 2 is the only one given a terminator. An array at any
                                // other index reads entries until the stream ends.
                                if (i == 2 && var_datas == 1)
                                {
                                    end = true;
                                }
                            }

                        }
                    }
                    if (var_length != 5)
                    {
                        ret_rec_text += "##rec_id:" + i.ToString() + "||0x" + Convert.ToString(i, 16) + "##var_id:"
                            + var_id.ToString() + "##str_len:" + str_len.ToString() + "##var_id:" + var_id.ToString() + "##var_type:" + var_length.ToString()
                            + "##var_data_len:" + var_data_len.ToString() + "##str_val:" + str_val + "##";
                    }
                    // Skips 6 bytes after records 0, 2 and 4; this must happen after the record is
                    // read, or the next header is misread.
                    if (i == 0)
                    {
                        ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                    }
                    else if (i == 2)
                    {
                        ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                    }
                    else if (i == 4)
                    {
                        ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                    }
                }
                // As in the other readers, an smode other than 0 or 1 returns "" after full
                // parsing.
                if (smode == 0)
                {
                    return ret_rec_text;
                }
                else if(smode == 1)
                {
                    return return_text;
                }
            }
            return "";
        }

        /// <summary>
        /// Forwards to the two-argument overload with smode 0, like the other single-argument entry
        /// points in this region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_house_yanyi(MemoryStream ret)
        {
            return code_fx_house_yanyi(ret, 0);
        }
        #endregion

    }
}
