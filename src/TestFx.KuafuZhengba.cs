/*
 * Decodes binary reply packets held in a MemoryStream for three message kinds into either a text
 * trace or values kept in DataGameUser.KuafuZhengba. Each parser skips six header bytes and then
 * walks a sequence of top-level records. Each record is a type byte with an optional one- or
 * two-byte number, then a tag byte and a value; tag 5 opens a list whose entries are runs of
 * fields read until an end-of-entry field tag or the stream end. The smode argument picks the
 * output: 0 builds a position-by-position trace string, and 1 writes selected fields into the
 * shared static data or, for canbai1, builds an assignment string. Records are counted by tagidx,
 * and which field goes where is chosen by that count and by each field's ordinal within an entry.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class TestFx
    {
        #region 10900 BoardData
        /// <summary>
        /// Parses the board packet in one pass. With smode 0 it returns a trace. With smode 1 it
        /// fills DataGameUser.KuafuZhengba.List from the entries of record 2 and sets num, action
        /// and jiachen from records 3, 4 and 6, then returns msg_txt, which this method never
        /// fills, so the result is an empty string. Any other smode still decodes but returns an
        /// empty string. The stream is left positioned where parsing stopped, not where it started.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_kuafuzhengba(MemoryStream ret, Int32 smode)
        {
            // msg collects the trace text returned for smode 0; msg_txt is what smode 1 returns.
            String msg = "";
            String msg_txt = "";
            Int32 roleid = 0;
            Int32 boarditemidx = 0;
            // tmp_byte is reused: first as the record-type byte, then as the entry count of a tag
            // 5 list, then as the byte peeked after each record, so the trace shows whichever of
            // these it last held.
            Int32 tmp_byte = 0;
            Int32 tmp_int = 0;
            String tmp_txt = "";
            Int32 tagidx = 0;
            Int32 tagroot = 0;
            Int32 tagkeep = 0;
            bool isbreak = false;
            Int32 rolesize = 0;
            // An empty stream returns before anything is read or stored, so smode 1 leaves the
            // shared data as it was.
            if (ret.Length < 1) return "";
            msg = "";
            msg_txt = "";
            Int32 nextcode = 0;
            // The first six bytes are never read; decoding starts at offset 6 whatever the
            // stream's current position was.
            ret.Seek(6, SeekOrigin.Begin);
            tagidx = 0;    //第几个TAG
            // One iteration per top-level record; the smode 1 assignments depend on the record
            // count, so an extra or missing record shifts every later assignment.
            while (ret.Position < ret.Length) // main rolevalues
            {
                boarditemidx = 0;
                tagroot = 0;
                tagkeep = 0;
                tmp_int = 0;
                tmp_txt = "";
                msg += "position -- " + ret.Position.ToString() + System.Environment.NewLine;
                // Type byte 1 carries a one-byte number and 2 a two-byte number, kept in tmp_int
                // only for the trace; any other value is followed directly by the tag byte.
                tmp_byte = Util.ReadByte(ret); // RecordType
                if (tmp_byte == 1)
                {
                    tmp_int = Util.ReadByte(ret);
                }
                else if (tmp_byte == 2)
                {
                    tmp_int
                     = Util.ReadInt16(ret);
                }

                // The tag byte says how the value is encoded: 1 a byte, 2 an Int16, 3 an Int32, 4
                // a string preceded by an Int16 length, 5 a list of entries. Any other tag reads
                // no value and leaves tmp_txt empty.
                tagroot = Util.ReadByte(ret); // stag
                if (tagroot == 4)
                {
                    // The string length comes before the text, so it is read here and passed to
                    // ReadString below.
                    boarditemidx = Util.ReadInt16(ret);
                }

                if (tagroot == 1)
                {
                    // Numeric values are kept as decimal text so every field type can go into the
                    // same string arrays.
                    tmp_txt = Util.ReadByte(ret).ToString();
                }
                else if (tagroot == 2)
                {
                    tmp_txt = Util.ReadInt16(ret).ToString();
                }
                else if (tagroot == 3)
                {
                    tmp_txt = Util.ReadInt32(ret).ToString();
                }
                else if (tagroot == 4)
                {
                    tmp_txt = Util.ReadString(ret, boarditemidx);
                }
                else if (tagroot == 5)
                {
                    // A tag 5 value is a one-byte entry count followed by that many entries; an
                    // entry has no length or count of its own, so its end is found from field
                    // tags.
                    roleid = 0;
                    rolesize = 0;
                    isbreak = false;
                    tmp_byte = Util.ReadByte(ret);
                    msg += "rolevalues -- " + tagidx.ToString() + " , 0x" + Convert.ToString(tagidx, 16) + " , " + tmp_int.ToString() + " , " + tmp_byte.ToString() + System.Environment.NewLine;
                    // k is both the entry index and the array slot written below.
                    for (int k = 0; k < tmp_byte; k++) // roles
                    {
                        isbreak = false;
                        roleid = 0;
                        nextcode = 0;

                        msg += "role -- " + ret.Position.ToString() + " , " + k.ToString() + System.Environment.NewLine;

                        // Fields are read until the end-of-entry check below succeeds or the
                        // stream runs out; that check exists only for record 2, so a list in any
                        // other record reads fields up to the stream end within its first entry.
                        while (!isbreak && ret.Position < ret.Length) // datatag
                        {
                            rolesize = 0;
                            tmp_int = 0;
                            nextcode = 0;
                            boarditemidx = 0;
                            tmp_txt = "";
                            tagkeep = 0;
                            msg += "position -- " + ret.Position.ToString() + System.Environment.NewLine;
                            // The length byte is followed by rolesize minus one skipped bytes and
                            // then the field tag. For example, with bytes 03 AA BB 0A at position
                            // p, rolesize is 3, the two seeks leave the position at p+3 and
                            // tagkeep reads 0x0A. A length of 1 skips nothing, and a length of 0
                            // makes tagkeep reread the length byte.
                            rolesize = Util.ReadByte(ret);
                            ret.Seek(ret.Position + rolesize, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            tagkeep = Util.ReadByte(ret);
                            // nextcode uses the same value encoding as the top-level tag byte.
                            nextcode = Util.ReadByte(ret);
                            if (nextcode == 4)
                            {
                                boarditemidx = Util.ReadInt16(ret);
                            }

                            if (nextcode == 1)
                            {
                                tmp_txt = Util.ReadByte(ret).ToString();
                            }
                            else if (nextcode == 2)
                            {
                                tmp_txt = Util.ReadInt16(ret).ToString();
                            }
                            else if (nextcode == 3)
                            {
                                tmp_txt = Util.ReadInt32(ret).ToString();
                            }
                            else if (nextcode == 4)
                            {
                                tmp_txt = Util.ReadString(ret, boarditemidx);
                            }
                            else if (nextcode == 5)
                            {
                                // For a nested list only its one-byte count is consumed; its
                                // contents are then read as ordinary following fields of the same
                                // entry, and no trace line is written for the marker.
                                Util.ReadByte(ret);
                            }
                            if (!(nextcode == 5))
                            {
                                msg += "rolevalues -- " + roleid.ToString() + " , 0x" + Convert.ToString(roleid, 16) + " , " + System.Convert.ToString(tagkeep, 16) + " , " + nextcode.ToString() + " , " + boarditemidx.ToString() + " , " + tmp_txt + System.Environment.NewLine;
                            }

                            // Only record 2 fills the List arrays, and only for entry indexes
                            // below the length of List.id; extra entries are decoded but dropped.
                            // The bound comes from id alone, so the other arrays must be at least
                            // as long.
                            if (smode == 1 && tagidx == 2 && k < DataGameUser.KuafuZhengba.List.id.Length)
                            {
                                // roleid is the field's ordinal within the entry, nested-list
                                // markers included; ordinals 7 and 9 or higher are read but not
                                // stored.
                                switch (roleid)
                                {
                                    case 0:
                                        DataGameUser.KuafuZhengba.List.top[k] = tmp_txt;
                                        break;
                                    case 1:
                                        DataGameUser.KuafuZhengba.List.id[k] = tmp_txt;
                                        break;
                                    case 2:
                                        DataGameUser.KuafuZhengba.List.serverid[k] = tmp_txt;
                                        break;
                                    case 3:
                                        DataGameUser.KuafuZhengba.List.level[k] = tmp_txt;
                                        break;
                                    case 4:
                                        DataGameUser.KuafuZhengba.List.name[k] = tmp_txt;
                                        break;
                                    case 5:
                                        DataGameUser.KuafuZhengba.List.server[k] = tmp_txt;
                                        break;
                                    case 6:
                                        DataGameUser.KuafuZhengba.List.zhanli[k] = tmp_txt;
                                        break;
                                    case 8:
                                        DataGameUser.KuafuZhengba.List.desc[k] = tmp_txt;
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // roleid advances for every field, stored or not, so the mapping
                            // depends on the exact field order within an entry.
                            roleid++;
                            // An entry of record 2 ends after its field tagged 10, and the next
                            // entry starts at the following byte.
                            if (tagidx == 2 && tagkeep == 10)
                            {
                                isbreak = true;
                            }
                        } // datatag
                    }
                }
                // A tag 5 record already logged its header when its list began, so only the other
                // records get this summary line.
                if (tagroot != 5)
                {
                    msg += "rolevalues -- " + tagidx.ToString() + " , 0x" + Convert.ToString(tagidx, 16) + " , " + tmp_int.ToString() + " , " + tmp_byte.ToString() + " , " + tmp_int.ToString() + " , " + tagroot.ToString() + " , " + boarditemidx.ToString() + " , " + tmp_txt + System.Environment.NewLine;
                }
                // Records 3, 6 and 4 give num, jiachen and action; the value is whatever tmp_txt
                // holds here, which after a tag 5 list is the text of its last field.
                if (smode == 1)
                {
                    switch (tagidx)
                    {
                        case 3:
                            DataGameUser.KuafuZhengba.num = tmp_txt;
                            break;
                        case 6:
                            DataGameUser.KuafuZhengba.jiachen = tmp_txt;
                            break;
                        case 4:
                            // action becomes true only for the exact text "True"; a numeric record
                            // yields digit text and so gives false.
                            DataGameUser.KuafuZhengba.action = tmp_txt == "True";
                            break;
                        default:
                            break;
                    }

                }
                // After each record one byte is peeked. If it is 1 or 2, or five bytes or fewer
                // remain after it, the position steps back so it is read as the next type byte;
                // otherwise it and the next five bytes are skipped. For example, reading 0x08 at
                // position 100 of a 200-byte stream moves to 106.
                if (ret.Position < ret.Length)
                {
                    tmp_byte = Util.ReadByte(ret);
                    if (tmp_byte == 1 || tmp_byte == 2 || ret.Position + 5 >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                }
                // tagidx counts every record, whatever its type byte.
                tagidx++;
            } // main rolevalues
            // If jiachen is still empty after decoding, action is cleared whatever record 4 held.
            if (smode == 1 && DataGameUser.KuafuZhengba.jiachen == "")
            {
                DataGameUser.KuafuZhengba.action = false;
            }
            if (smode == 0)
            {
                return msg;
            }
            else if (smode == 1)
            {

                return msg_txt;
            }

            return "";
        }
        #endregion
        #region 12620 canbai
        /// <summary>
        /// The one-argument form returns the trace by calling with smode 0, and stores nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_kuafuzhengba_canbai_list(MemoryStream ret)
        {
            return code_fx_kuafuzhengba_canbai_list(ret, 0);
        }
        /// <summary>
        /// Parses the canbai list packet with the same record and field layout as the board parser.
        /// With smode 1 it writes name, reward and xiaohao of each entry of record 3 into
        /// DataGameUser.KuafuZhengba.Canbai and returns the empty msg_txt; with smode 0 it returns
        /// the trace. Unlike the board parser it stores nothing from top-level scalar records.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_kuafuzhengba_canbai_list(MemoryStream ret, Int32 smode)
        {
            String msg = "";
            String msg_txt = "";
            Int32 roleid = 0;
            Int32 boarditemidx = 0;
            Int32 tmp_byte = 0;
            Int32 tmp_int = 0;
            String tmp_txt = "";
            Int32 tagidx = 0;
            Int32 tagroot = 0;
            Int32 tagkeep = 0;
            bool isbreak = false;
            Int32 rolesize = 0;
            if (ret.Length < 1) return "";
            msg = "";
            msg_txt = "";
            Int32 nextcode = 0;
            ret.Seek(6, SeekOrigin.Begin);
            tagidx = 0;    //第几个TAG
            while (ret.Position < ret.Length) // main rolevalues
            {
                boarditemidx = 0;
                tagroot = 0;
                tagkeep = 0;
                tmp_int = 0;
                tmp_txt = "";
                msg += "position -- " + ret.Position.ToString() + System.Environment.NewLine;
                tmp_byte = Util.ReadByte(ret); // RecordType
                // Type bytes other than 1 and 2 read nothing more before the tag byte.
                switch (tmp_byte)
                {
                    case 1:
                        tmp_int = Util.ReadByte(ret);
                        break;
                    case 2:
                        tmp_int = Util.ReadInt16(ret);
                        break;
                }
                tagroot = Util.ReadByte(ret); // stag
                if (tagroot == 4)
                {
                    boarditemidx = Util.ReadInt16(ret);
                }

                if (tagroot == 1)
                {
                    tmp_txt = Util.ReadByte(ret).ToString();
                }
                else if (tagroot == 2)
                {
                    tmp_txt = Util.ReadInt16(ret).ToString();
                }
                else if (tagroot == 3)
                {
                    tmp_txt = Util.ReadInt32(ret).ToString();
                }
                else if (tagroot == 4)
                {
                    tmp_txt = Util.ReadString(ret, boarditemidx);
                }
                // This is a separate if rather than another else branch, but tags 1 to 4 and 5
                // exclude each other, so the flow matches the board parser.
                if (tagroot == 5)
                {

                    roleid = 0;
                    rolesize = 0;
                    isbreak = false;
                    tmp_byte = Util.ReadByte(ret);
                    msg += "rolevalues -- " + tagidx.ToString() + " , 0x" + Convert.ToString(tagidx, 16) + " , " + tmp_int.ToString() + " , " + tmp_byte.ToString() + System.Environment.NewLine;
                    for (int k = 0; k < tmp_byte; k++) // roles
                    {
                        isbreak = false;
                        roleid = 0;
                        nextcode = 0;

                        msg += "role -- " + ret.Position.ToString() + " , " + k.ToString() + System.Environment.NewLine;

                        // Entries end only in records 2 and 3, through the checks after roleid is
                        // advanced; a list in any other record reads fields to the stream end
                        // within its first entry.
                        while (!isbreak && ret.Position < ret.Length) // datatag
                        {
                            rolesize = 0;
                            tmp_int = 0;
                            nextcode = 0;
                            boarditemidx = 0;
                            tmp_txt = "";
                            tagkeep = 0;
                            msg += "position -- " + ret.Position.ToString() + System.Environment.NewLine;
                            // Same layout as in the board parser: rolesize minus one bytes are
                            // skipped and the byte just before the new position is the field tag.
                            rolesize = Util.ReadByte(ret);
                            ret.Seek(ret.Position + rolesize, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            tagkeep = Util.ReadByte(ret);
                            nextcode = Util.ReadByte(ret);
                            if (nextcode == 4)
                            {
                                boarditemidx = Util.ReadInt16(ret);
                            }

                            if (nextcode == 1)
                            {
                                tmp_txt = Util.ReadByte(ret).ToString();
                            }
                            else if (nextcode == 2)
                            {
                                tmp_txt = Util.ReadInt16(ret).ToString();
                            }
                            else if (nextcode == 3)
                            {
                                tmp_txt = Util.ReadInt32(ret).ToString();
                            }
                            else if (nextcode == 4)
                            {
                                tmp_txt = Util.ReadString(ret, boarditemidx);
                            }
                            else if (nextcode == 5)
                            {
                                Util.ReadByte(ret);
                            }
                            if (!(nextcode == 5))
                            {
                                msg += "rolevalues -- " + roleid.ToString() + " , 0x" + Convert.ToString(roleid, 16) + " , " + System.Convert.ToString(tagkeep, 16) + " , " + nextcode.ToString() + " , " + boarditemidx.ToString() + " , " + tmp_txt + System.Environment.NewLine;
                            }

                            // Only record 3 fills Canbai, for entry indexes below the length of
                            // Canbai.name, so reward and xiaohao must be at least that long.
                            if (smode == 1 && tagidx == 3 && k < DataGameUser.KuafuZhengba.Canbai.name.Length)
                            {
                                switch (roleid)
                                {
                                    // Field ordinals 0, 3 and 5 or higher are read but not stored.
                                    case 1:
                                        DataGameUser.KuafuZhengba.Canbai.name[k] = tmp_txt;
                                        break;
                                    case 2:
                                        // Commas in the reward text become line breaks; for
                                        // example "a,b" is stored as "a" and "b" on two lines.
                                        DataGameUser.KuafuZhengba.Canbai.reward[k] = tmp_txt.Replace(System.Convert.ToString(","), System.Convert.ToString(System.Environment.NewLine));
                                        break;
                                    case 4:
                                        DataGameUser.KuafuZhengba.Canbai.xiaohao[k] = tmp_txt;
                                        break;
                                    default:
                                        break;
                                }
                            }

                            roleid++;
                            // Record 2 entries end at a field tagged 1 and record 3 entries at a
                            // field tagged 5; the test follows the store, so the ending field is
                            // still stored if its ordinal is mapped.
                            if (tagidx == 2 && tagkeep == 1)
                            {
                                isbreak = true;
                            }
                            else if (tagidx == 3 && tagkeep == 5)
                            {
                                isbreak = true;
                            }
                        } // datatag
                    }
                }
                if (tagroot != 5)
                {
                    msg += "rolevalues -- " + tagidx.ToString() + " , 0x" + Convert.ToString(tagidx, 16) + " , " + tmp_int.ToString() + " , " + tmp_byte.ToString() + " , " + tmp_int.ToString() + " , " + tagroot.ToString() + " , " + boarditemidx.ToString() + " , " + tmp_txt + System.Environment.NewLine;
                }
                // Same peek-and-skip step between records as in the board parser.
                if (ret.Position < ret.Length)
                {
                    tmp_byte = Util.ReadByte(ret);
                    if (tmp_byte == 1 || tmp_byte == 2 || ret.Position + 5 >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                }
                tagidx++;
            } // main rolevalues
            // smode 1 returns the empty msg_txt; results are read from DataGameUser instead.
            if (smode == 0)
            {
                return msg;
            }
            else if (smode == 1)
            {

                return msg_txt;
            }

            return "";
        }
        #endregion 

        #region 12622 canbai 1
        /// <summary>
        /// The one-argument form returns the trace by calling with smode 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_kuafuzhengba_canbai1(MemoryStream ret)
        {
            return code_fx_kuafuzhengba_canbai1(ret, 0);
        }
        /// <summary>
        /// Parses the canbai 1 reply. With smode 1 it builds a text of the form
        /// guo_ctrl_list_boarddata = [[...]] from the first field of record 1's first entry and the
        /// first field of each entry in record 3, and stores nothing in shared data; with smode 0
        /// it returns the trace.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static string code_fx_kuafuzhengba_canbai1(MemoryStream ret, Int32 smode)
        {
            String msg = "";
            String msg_txt = "";
            Int32 roleid = 0;
            Int32 boarditemidx = 0;
            Int32 tmp_byte = 0;
            Int32 tmp_int = 0;
            String tmp_txt = "";
            Int32 tagidx = 0;
            Int32 tagroot = 0;
            Int32 tagkeep = 0;
            bool isbreak = false;
            Int32 rolesize = 0;
            if (ret.Length < 1) return "";
            msg = "";
            msg_txt = "";
            Int32 nextcode = 0;
            ret.Seek(6, SeekOrigin.Begin);
            tagidx = 0;    //第几个TAG
            while (ret.Position < ret.Length) // main rolevalues
            {
                boarditemidx = 0;
                tagroot = 0;
                tagkeep = 0;
                tmp_int = 0;
                tmp_txt = "";
                msg += "position -- " + ret.Position.ToString() + System.Environment.NewLine;
                tmp_byte = Util.ReadByte(ret); // RecordType
                switch (tmp_byte)
                {
                    case 1:
                        tmp_int = Util.ReadByte(ret);
                        break;
                    case 2:
                        tmp_int = Util.ReadInt16(ret);
                        break;
                }

                tagroot = Util.ReadByte(ret); // stag
                if (tagroot == 4)
                {
                    boarditemidx = Util.ReadInt16(ret);
                }

                if (tagroot == 1)
                {
                    tmp_txt = Util.ReadByte(ret).ToString();
                }
                else if (tagroot == 2)
                {
                    tmp_txt = Util.ReadInt16(ret).ToString();
                }
                else if (tagroot == 3)
                {
                    tmp_txt = Util.ReadInt32(ret).ToString();
                }
                else if (tagroot == 4)
                {
                    tmp_txt = Util.ReadString(ret, boarditemidx);
                }
                if (tagroot == 5)
                {
                    roleid = 0;
                    rolesize = 0;
                    isbreak = false;
                    tmp_byte = Util.ReadByte(ret);
                    msg += "rolevalues -- " + tagidx.ToString() + " , 0x" + Convert.ToString(tagidx, 16) + " , " + tmp_int.ToString() + " , " + tmp_byte.ToString() + System.Environment.NewLine;
                    for (int k = 0; k < tmp_byte; k++) // roles
                    {
                        isbreak = false;
                        roleid = 0;
                        nextcode = 0;

                        msg += "role -- " + ret.Position.ToString() + " , " + k.ToString() + System.Environment.NewLine;

                        while (!isbreak && ret.Position < ret.Length) // datatag
                        {
                            rolesize = 0;
                            tmp_int = 0;
                            nextcode = 0;
                            boarditemidx = 0;
                            tmp_txt = "";
                            tagkeep = 0;
                            msg += "position -- " + ret.Position.ToString() + System.Environment.NewLine;
                            rolesize = Util.ReadByte(ret);
                            ret.Seek(ret.Position + rolesize, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            tagkeep = Util.ReadByte(ret);
                            nextcode = Util.ReadByte(ret);
                            if (nextcode == 4)
                            {
                                boarditemidx = Util.ReadInt16(ret);
                            }

                            if (nextcode == 1)
                            {
                                tmp_txt = Util.ReadByte(ret).ToString();
                            }
                            else if (nextcode == 2)
                            {
                                tmp_txt = Util.ReadInt16(ret).ToString();
                            }
                            else if (nextcode == 3)
                            {
                                tmp_txt = Util.ReadInt32(ret).ToString();
                            }
                            else if (nextcode == 4)
                            {
                                tmp_txt = Util.ReadString(ret, boarditemidx);
                            }
                            else if (nextcode == 5)
                            {
                                Util.ReadByte(ret);
                            }
                            if (!(nextcode == 5))
                            {
                                msg += "rolevalues -- " + roleid.ToString() + " , 0x" + Convert.ToString(roleid, 16) + " , " + System.Convert.ToString(tagkeep, 16) + " , " + nextcode.ToString() + " , " + boarditemidx.ToString() + " , " + tmp_txt + System.Environment.NewLine;
                            }

                            if (smode == 1)
                            {
                                // The first field of the first entry in record 1 starts a fresh
                                // msg_txt, dropping any text built earlier in this call.
                                if (tagidx == 1 && k == 0 && roleid == 0)
                                {
                                    msg_txt = "guo_ctrl_list_boarddata = [[" + tmp_txt;
                                }
                                else if (tagidx == 3 && roleid == 0)
                                {
                                    // Each entry of record 3 appends its first field and a closing
                                    // "]]". For example, 7 from record 1 and one record 3 entry
                                    // holding 12 give "guo_ctrl_list_boarddata = [[712]]"; a
                                    // second entry holding 15 would add "15]]". Without that
                                    // record 1 field the text begins with the bare value.
                                    msg_txt += tmp_txt + "]]";
                                }
                            }

                            roleid++;
                            // Record 1 entries end at a field tagged 2 and record 3 entries at a
                            // field tagged 1; lists in any other record run to the stream end.
                            if (tagidx == 1 && tagkeep == 2)
                            {
                                isbreak = true;
                            }
                            else if (tagidx == 3 && tagkeep == 1)
                            {
                                isbreak = true;
                            }
                        } // datatag
                    }
                }
                if (tagroot != 5)
                {
                    msg += "rolevalues -- " + tagidx.ToString() + " , 0x" + Convert.ToString(tagidx, 16) + " , " + tmp_int.ToString() + " , " + tmp_byte.ToString() + " , " + tmp_int.ToString() + " , " + tagroot.ToString() + " , " + boarditemidx.ToString() + " , " + tmp_txt + System.Environment.NewLine;
                }
                // Same peek-and-skip step between records as in the other parsers.
                if (ret.Position < ret.Length)
                {
                    tmp_byte = Util.ReadByte(ret);
                    if (tmp_byte == 1 || tmp_byte == 2 || ret.Position + 5 >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                }
                tagidx++;
            } // main rolevalues
            // smode 1 returns msg_txt, which stays empty if neither record 1 nor record 3 supplied
            // a value.
            if (smode == 0)
            {
                return msg;
            }
            else if (smode == 1)
            {

                return msg_txt;
            }

            return "";
        }
        #endregion 
    }
}
