/*
 * Decodes binary records held in a MemoryStream into a string-keyed dictionary or, for escort
 * data, into fields of DataGameUser.Escort along with an HTML-style trace string. All readers
 * share one value encoding read through Util: a type byte where 1 is a byte, 2 an Int16, 3 an
 * Int32, 4 an Int16 length followed by a string of that length, and 5 a single byte (at the escort
 * readers' top level, a row count). The dictionary readers keep every record and give repeated
 * keys a suffix instead of replacing them. The escort readers walk numbered top-level sections,
 * choose values by section number and field position, and skip a separator between sections. Every
 * reader except code_fx_dic starts at offset 6, past a header it does not read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using MSXML2;
using System.Web;
using SHDocVw;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace melnonia
{
	partial class TestFx {
		/// <summary>
		/// Parses a stream made of blocks and stores every entry in dic under "&lt;block
		/// index&gt;-&lt;key&gt;". Each block opens with an Int16 length that counts the block's
		/// own 6-byte header, which is that Int16 plus 4 skipped bytes. For example, a block at
		/// offset 0 with length 20 has its entries read from offset 6 up to offset 20, and block 1
		/// then starts at 20. A repeated key does not replace its first value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void code_fx_dic(Dictionary<string, object> dic, MemoryStream ret) {
			int int_len = 0;
			int i = 0;
			int int_j = 0;
			// val is not reset between entries, so an entry with an unrecognised type byte stores
			// the previous entry's value, or this placeholder object if it is the first entry.
			object val = new object();
			int int_key = 0;
			string str_key = "";
			// An empty stream adds nothing to dic.
			if (ret.Length >= 1) {
                // Reading always starts at offset 0, whatever position the caller left the stream
                // at.
                ret.Seek(0, System.IO.SeekOrigin.Begin);
                int int_bak = 0;
                int int_itemsStart = 0;
                while (ret.Position < (ret.Length))  {
                    // Block header: the Int16 block length, then 4 bytes that are skipped unread.
                    int_len = Util.ReadInt16(ret);
                    ret.Seek(ret.Position + 4, System.IO.SeekOrigin.Begin);
                    // Six header bytes have been consumed, so subtracting 6 gets back to the block
                    // start, and adding the length gives the offset where the block ends.
                    int_bak = (int)ret.Position - 6 + int_len;
                    // Entries are read until the block end or the stream end, so a block length
                    // larger than the remaining data is cut off at the end of the stream.
                    while (ret.Position < ret.Length &&ret.Position < int_bak)  {

                        str_key = "";
                        // A key is a length byte followed by that many bytes, each appended as
                        // decimal text, with 0xFF appended as "End". For example, length 3 with
                        // bytes 1, 2, 0xFF gives the key "12End".
                        int_len = Util.ReadByte(ret);
                        for (i = 0; i < int_len; i++) {
                            int_j = Util.ReadByte(ret);
                            if (int_j == 0xFF) {
                                str_key += "End";
                            } else {
                                str_key += int_j.ToString();
                            }
                        }
                        // The type byte selects how many payload bytes follow; type 4 reads its
                        // own Int16 length first.
                        int int_type = Util.ReadByte(ret);
                        switch (int_type) {
                            case 1:
                                val = Util.ReadByte(ret);
                                break;
                            case 2:
                                val = Util.ReadInt16(ret);
                                break;
                            case 3:
                                val = Util.ReadInt32(ret);
                                break;
                            case 4:
                                int_key = Util.ReadInt16(ret);
                                val = Util.ReadString(ret, int_key);
                                break;
                            case 5:
                                val = Util.ReadByte(ret);
                                break;
                            // No payload is read for an unknown type, so the next entry's key is
                            // read from the byte that follows the type byte.
                            default:
                                break;
                        }
                        if (str_key == "Code")
                        {
                            str_key = "Codeclass";
                        }
                        // The block-index prefix keeps equal keys from different blocks apart, for
                        // example "0-7" and "1-7".
                        if (!dic.ContainsKey(int_itemsStart + "-" + str_key))
                        {
                            dic[int_itemsStart + "-" + str_key] = val;
                        }
                        else
                        {
                            // dic.Count at insert time makes the suffix. For example, if "0-7"
                            // appears again when dic already holds two entries, the value goes
                            // under "0-7-231-2".
                            dic[int_itemsStart + "-" + str_key + "-231-" + dic.Count.ToString() ] = val;
                        }
                    }
                    // The block index goes up after every block, including a block with no
                    // entries.
                    int_itemsStart++;
                }
            }
		}
        //=======DataPK["Go"]=======
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void code_fx_dic_pk_go(Dictionary<string, object> dic, MemoryStream ret)
        {
            // Reads one flat list of entries from offset 6 to the end of the stream, using the
            // same key and value encoding as code_fx_dic. Keys carry no block prefix, and a
            // repeated key is stored with a suffix built from dic.Count.
            int int_len = 0;
            int i = 0;
            int int_j = 0;
            object val = new object();
            int int_key = 0;
            string str_key = "";
            if (ret.Length >= 1)
            {
                // The first 6 bytes are a header that this method does not read.
                ret.Seek(6, System.IO.SeekOrigin.Begin);
                while (ret.Position < (ret.Length))
                {
                    str_key = "";
                    // The key is a length byte and that many bytes, written as decimal text, with
                    // 0xFF becoming "End".
                    int_len = Util.ReadByte(ret);
                    for (i = 0; i < int_len; i++)
                    {
                        int_j = Util.ReadByte(ret);
                        if (int_j == 0xFF)
                        {
                            str_key += "End";
                        }
                        else
                        {
                            str_key += int_j.ToString();
                        }
                    }
                    if (str_key == "True")
                    {
                        break;
                    }
                    // The type byte selects the payload width; type 4 is an Int16 length followed
                    // by the string.
                    int int_type = Util.ReadByte(ret);
                    switch (int_type)
                    {
                        case 1:
                            val = Util.ReadByte(ret);
                            break;
                        case 2:
                            val = Util.ReadInt16(ret);
                            break;
                        case 3:
                            val = Util.ReadInt32(ret);
                            break;
                        case 4:
                            int_key = Util.ReadInt16(ret);
                            val = Util.ReadString(ret, int_key);
                            break;
                        case 5:
                            val = Util.ReadByte(ret);
                            break;
                        // An unknown type reads no payload, and val keeps the previous entry's
                        // value.
                        default:
                            break;
                    }
                    if (str_key == "MapName")
                    {
                        str_key = "MapNameName";
                    }
                    // The first occurrence of a key is stored under the plain key.
                    if (!dic.ContainsKey(str_key))
                    {
                        dic[str_key] = val;
                    }
                    else
                    {
                        // A later occurrence is stored with a suffix. For example, key "5"
                        // arriving when dic holds 4 entries is stored as "5-231-4".
                        dic[str_key + "-231-" + dic.Count.ToString()] = val;
                    }
                }
            }
        }
        /// <summary>
        /// Calls the full overload with mode 0 and page 0, so it only builds and returns the trace
        /// text and leaves DataGameUser.Escort untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_escort(MemoryStream ret)
        {
            return code_fx_escort(ret, 0, 0);
        }
        /// <summary>
        /// Walks top-level sections from offset 6. Each section is a tag, a type byte and a value;
        /// a type-5 section holds a count of rows, and each row is a run of fields. With smode 0
        /// the method returns a trace of offsets and values. With smode 1 it writes values into
        /// DataGameUser.Escort, choosing them by section number and field position. page selects
        /// the slice of the player arrays, at 20 entries per page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_escort(MemoryStream ret, int smode, int page)
        {
            string str = "";
            string strback = "";
            int int_h = 0;
            if (ret.Length >= 1)
            {
                int i = 0;
                int int_i = 0;
                int int_j = 0;
                int int_k = 0;
                int int_ord = 0;
                int int_key = 0;
                int int_type = 0;
                int int_row = 0;
                string str_ord = "";
                // Set when the current row's terminating field has been read, which ends that row.
                bool boolRewardCount = false;
                ret.Seek(6, System.IO.SeekOrigin.Begin);
                // int_ii numbers the top-level sections from 0, and every mapping below is keyed
                // on it.
                int int_ii = 0;
                while (ret.Position < ret.Length)
                {
                    i = 0;
                    int_i = 0;
                    int_j = 0;
                    int_ord = 0;
                    str_ord = "";

                    // Trace output records the stream offset before each section, as HTML line
                    // breaks.
                    str += "Pos:" + ret.Position.ToString() + "<br>";
                    // Tag: a length byte of 1 is followed by a byte and 2 by an Int16. Any other
                    // length reads no tag, and int_i stays 0.
                    i = Util.ReadByte(ret);
                    switch (i)
                    {
                        case 1:
                            int_i = Util.ReadByte(ret);
                            break;
                        case 2:
                            int_i = Util.ReadInt16(ret);
                            break;
                        default:
                            break;
                    }
                    // int_j is the section's type byte. Type 4 reads its Int16 length before the
                    // string is read below.
                    int_j = Util.ReadByte(ret);
                    if (int_j == 4)
                    {
                        int_ord = Util.ReadInt16(ret);
                    }
                    if (int_j == 1)
                    {
                        str_ord = Util.ReadByte(ret).ToString();
                    }
                    else if (int_j == 2)
                    {
                        str_ord = Util.ReadInt16(ret).ToString();
                    }
                    else if (int_j == 3)
                    {
                        str_ord = Util.ReadInt32(ret).ToString();
                    }
                    else if (int_j == 4)
                    {
                        str_ord = Util.ReadString(ret, int_ord);
                    }
                    else if (int_j == 5)
                    {
                        // Type 5: a count byte follows, so a section holds at most 255 rows.
                        int_k = Util.ReadByte(ret);
                        str += " Space type = <" + int_ii.ToString() + ">" + " <" + Convert.ToString(int_ii, 16) + ">" + " 2-<" + int_i.ToString() + "> num=<" + int_k.ToString() + ">\r\n";
                        for (int_row = 0; int_row < int_k; int_row++)
                        {
                            boolRewardCount = false;
                            int_i = 0;
                            int_type = 0;
                            str += "  Pos:" + ret.Position.ToString() + " row=<" + int_row.ToString() + "><br>";
                            // Fields of one row are read until the terminating key seen below, or
                            // until the stream ends.
                            while (boolRewardCount == false && ret.Position < ret.Length)
                            {
                                str_ord = "";
                                i = 0;
                                int_type = 0;
                                int_ord = 0;
                                int_key = 0;
                                str += "   Pos:" + ret.Position.ToString() + "<br>";
                                // Field key: the length byte i, then a seek forward i and back
                                // one, which lands on the key's last byte. Only that byte becomes
                                // int_key. For example, i = 2 with bytes 0x01 0x17 gives int_key
                                // 0x17 = 23. With i = 0 the seek lands back on the length byte
                                // itself, which is then read as the key.
                                i = Util.ReadByte(ret);
                                ret.Seek(ret.Position + i, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                                int_key = Util.ReadByte(ret);
                                int_type = Util.ReadByte(ret);
                                if (int_type == 4)
                                {
                                    int_ord = Util.ReadInt16(ret);
                                }
                                if (int_type == 1)
                                {
                                    str_ord = Util.ReadByte(ret).ToString();
                                }
                                else if (int_type == 2)
                                {
                                    str_ord = Util.ReadInt16(ret).ToString();
                                }
                                else if (int_type == 3)
                                {
                                    str_ord = Util.ReadInt32(ret).ToString();
                                }
                                else if (int_type == 4)
                                {
                                    str_ord = Util.ReadString(ret, int_ord);
                                }
                                else if (int_type == 5)
                                {
                                    // A type-5 field inside a row is one byte, read and discarded,
                                    // so str_ord stays "".
                                    Util.ReadByte(ret).ToString();
                                }
                                // Fields are traced with their position within the row, their last
                                // key byte in hex, and their value.
                                if (int_type != 5)
                                {
                                    str += "   readtype key1-<" + int_i.ToString() + "> <" + Convert.ToString(int_i, 16) + "> key2-<" + Convert.ToString(int_key, 16) + "> len=<" + int_type.ToString() + "> <" + int_ord.ToString() + "> :" + str_ord + "<br>";
                                }
                                if (smode == 1)
                                {
                                    // Section 19, row 0, field 1 sets YunbiaoReward to true when
                                    // the field produced a non-empty value. A type-5 or
                                    // unknown-type field produces "" and so sets it to false.
                                    if (int_ii == 19 && int_row == 0 && int_i == 1)
                                    {
                                        if (str_ord != "")
                                        {
                                            DataGameUser.Escort.YunbiaoReward = true;
                                        }
                                        else
                                        {
                                            DataGameUser.Escort.YunbiaoReward = false;
                                        }
                                    }
                                    if (int_ii == 3)
                                    {
                                        // The slot index is page * 20 + row; for example, page 2,
                                        // row 5 uses slot 45. Only Player_id.Length is checked, so
                                        // every other Player_ array must be at least as long.
                                        if (page * 20 + int_row < DataGameUser.Escort.Player_id.Length)
                                            switch (int_i)
                                            {
                                                case 0:
                                                    DataGameUser.Escort.Player_id[page * 20 + int_row] = str_ord;
                                                    break;
                                                case 1:
                                                    // int.TryParse sets int_h to 0 when parsing fails,
                                                    // so a value that is not a number is stored as 0.
                                                    if (int.TryParse(str_ord, out int_h)) ;
                                                    DataGameUser.Escort.Player_lasttime[page * 20 + int_row] = int_h;
                                                    break;
                                                case 3:
                                                    if (int.TryParse(str_ord, out int_h)) ;
                                                    DataGameUser.Escort.Player_level[page * 20 + int_row] = int_h;
                                                    break;
                                                case 4:
                                                    if (int.TryParse(str_ord, out int_h)) ;
                                                    DataGameUser.Escort.Player_Hubiao_Level[page * 20 + int_row] = int_h;
                                                    break;
                                                case 5:
                                                    if (int.TryParse(str_ord, out int_h)) ;
                                                    DataGameUser.Escort.Player_num[page * 20 + int_row] = int_h;
                                                    break;
                                                case 6:
                                                    if (int.TryParse(str_ord, out int_h)) ;
                                                    DataGameUser.Escort.Player_nummax[page * 20 + int_row] = int_h;
                                                    break;
                                                case 10:
                                                    if (int.TryParse(str_ord, out int_h)) ;
                                                    DataGameUser.Escort.Player_biaozheLevel[page * 20 + int_row] = int_h;
                                                    break;
                                                case 11:
                                                    DataGameUser.Escort.Player_biaozhe[page * 20 + int_row] = str_ord;
                                                    break;
                                                case 13:
                                                    DataGameUser.Escort.Player_name[page * 20 + int_row] = str_ord;
                                                    break;
                                                case 14:
                                                    DataGameUser.Escort.Player_Hubiao_Id[page * 20 + int_row] = str_ord;
                                                    break;
                                                case 15:
                                                    DataGameUser.Escort.Player_Hubiao_Name[page * 20 + int_row] = str_ord;
                                                    break;
                                                case 16:
                                                    // Own level comes from Base.level, or 0 if it is not
                                                    // a number. A player whose stored level is above 0
                                                    // and below own level minus 10 gets silver 0; anyone
                                                    // else gets 20% of the value, truncated. For
                                                    // example, with own level 50, a player at level 35
                                                    // gets 0, and a player at level 45 with value 1234
                                                    // gets 246. This uses the level stored from field 3
                                                    // earlier in the same row.
                                                    int.TryParse(DataGameUser.Base.level, out int_h);
                                                    if (DataGameUser.Escort.Player_level[page * 20 + int_row] > 0 && DataGameUser.Escort.Player_level[page * 20 + int_row] < (int_h - 10))
                                                    {
                                                        DataGameUser.Escort.Player_silver[page * 20 + int_row] = 0;
                                                    }
                                                    else
                                                    {
                                                        if (int.TryParse(str_ord, out int_h)) ;
                                                        int_h = (int)(int_h * 0.2);
                                                        DataGameUser.Escort.Player_silver[page * 20 + int_row] = int_h;
                                                    }
                                                    break;
                                                case 17:
                                                    // The same level rule and 20% truncation as field
                                                    // 16, applied to Player_shengwang.
                                                    int.TryParse(DataGameUser.Base.level, out int_h);
                                                    if (DataGameUser.Escort.Player_level[page * 20 + int_row] > 0 && DataGameUser.Escort.Player_level[page * 20 + int_row] < (int_h - 10))
                                                    {
                                                        DataGameUser.Escort.Player_shengwang[page * 20 + int_row] = 0;
                                                    }
                                                    else
                                                    {
                                                        if (int.TryParse(str_ord, out int_h)) ;
                                                        int_h = (int)(int_h * 0.2);
                                                        DataGameUser.Escort.Player_shengwang[page * 20 + int_row] = int_h;
                                                    }
                                                    break;
                                                case 18:
                                                    DataGameUser.Escort.Player_Banghui[page * 20 + int_row] = str_ord;
                                                    break;
                                                default:
                                                    break;
                                            }
                                    }
                                }
                                // Moves to the next field position within the row.
                                int_i++;
                                // Rows end only on these pairs of section number and last key
                                // byte. A type-5 section with any other number keeps reading
                                // fields into its first row until the stream ends.
                                if ((int_ii == 3 && int_key == 23) || (int_ii == 17 && int_key == 3) || (int_ii == 18 && int_key == 5) || (int_ii == 19 && int_key == 3))
                                    boolRewardCount = true;
                            }
                        }
                    }
                    // Trace line for sections that are not a row list.
                    if (int_j != 5)
                    {
                        str += "TYPE <" + int_ii.ToString() + ">" + " <" + Convert.ToString(int_ii, 16) + ">" + " key1-<" + int_i.ToString() + "> <" + i.ToString() + "> key2-<" + int_i.ToString() + "> readtype <" + int_j.ToString() + "> len=<" + int_ord.ToString() + "> :" + str_ord + "<br>";
                    }

                    // Scalar sections are mapped by number. A type-5 section reaches this point
                    // with str_ord holding the last field read in its rows.
                    if (smode == 1)
                    {
                        if (int_ii == 2)
                        {
                            // A failed parse leaves int_h at 0, so pagemax becomes 0.
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.pagemax = int_h;
                        }
                        else if (int_ii == 4)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.JiebiaoLasttime = int_h;
                        }
                        else if (int_ii == 5)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.JiebiaoNum = int_h;
                        }
                        else if (int_ii == 6)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.JiebiaoNumMax = int_h;
                        }
                        else if (int_ii == 7)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.HubiaoNum = int_h;
                        }
                        else if (int_ii == 8)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.HubiaoNumMax = int_h;
                        }
                        else if (int_ii == 9)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.YunbiaoNum = int_h;
                        }
                        else if (int_ii == 10)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.YunbiaoLasttime = int_h;
                        }
                        else if (int_ii == 11)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.YunbiaoBiaocheLevel = int_h;
                        }
                        else if (int_ii == 14)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.YunbiaoTime = int_h;
                        }
                    }

                    // Separator: a byte of 0x01 means the next section starts at that byte, so the
                    // position steps back one. Any other byte is skipped together with the 5 bytes
                    // after it, as long as more than 5 bytes remain. For example, byte 0x00 at
                    // offset 100 in a 120-byte stream moves the next section to offset 106.
                    if (ret.Position < ret.Length)
                    {
                        if (Util.ReadByte(ret) != 0x01 && ret.Position + 5 < ret.Length)
                        {
                            ret.Seek(ret.Position + 5, System.IO.SeekOrigin.Begin);
                        }
                        else
                        {
                            // If too few bytes remain, the separator byte is re-read as the next
                            // section's tag length.
                            ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                        }
                    }
                    // The section number goes up once per top-level record, including row-list
                    // sections.
                    int_ii++;
                }
                if (smode == 1)
                {
                    // Remaining counts are the maximum minus the used count, and they go negative
                    // if the used count is larger.
                    DataGameUser.Escort.YunbiaoLastnum = DataGameUser.Escort.YunbiaoNumMax - DataGameUser.Escort.YunbiaoNum;
                    DataGameUser.Escort.HubiaoLastNum = DataGameUser.Escort.HubiaoNumMax - DataGameUser.Escort.HubiaoNum;
                    DataGameUser.Escort.JiebiaoLastNum = DataGameUser.Escort.JiebiaoNumMax - DataGameUser.Escort.JiebiaoNum;
                    // Action is true only when YunbiaoLasttime was parsed as a positive number.
                    if (DataGameUser.Escort.YunbiaoLasttime > 0)
                    {
                        DataGameUser.Escort.Action = true;
                    }
                    else
                    {
                        DataGameUser.Escort.Action = false;
                    }
                }
            }
            // strback is never assigned in this method, so mode 1 returns "" and its effect is
            // only the writes into DataGameUser.Escort.
            if (smode == 0)
                return str;
            if (smode == 1)
                return strback;
            return "";
        }
        /// <summary>
        /// Calls the full overload with mode 0 and page 0, returning only the trace text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_escort_infoforme(MemoryStream ret)
        {
            return code_fx_escort_infoforme(ret, 0, 0);
        }
        /// <summary>
        /// Uses the same section, row and separator layout as code_fx_escort. Here section 1 gives
        /// InfoForMe.pagemax, and section 2 lists rows at 10 per page, whose fields 0 to 3 fill
        /// time, title, status and id. An empty stream returns "" in every mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_escort_infoforme(MemoryStream ret, int smode, int page)
        {
            string str = "";
            string strback = "";
            int int_h = 0;
            if (ret.Length >= 1)
            {
                int i = 0;
                int int_i = 0;
                int int_j = 0;
                int int_k = 0;
                int int_ord = 0;
                int int_key = 0;
                int int_type = 0;
                int int_row = 0;
                string str_ord = "";
                bool boolRewardCount = false;
                ret.Seek(6, System.IO.SeekOrigin.Begin);
                int int_ii = 0;
                while (ret.Position < ret.Length)
                {
                    i = 0;
                    int_i = 0;
                    int_j = 0;
                    int_ord = 0;
                    str_ord = "";

                    str += "Pos:" + ret.Position.ToString() + "<br>";
                    i = Util.ReadByte(ret);
                    switch (i)
                    {
                        case 1:
                            int_i = Util.ReadByte(ret);
                            break;
                        case 2:
                            int_i = Util.ReadInt16(ret);
                            break;
                        default:
                            break;
                    }
                    int_j = Util.ReadByte(ret);
                    if (int_j == 4)
                    {
                        int_ord = Util.ReadInt16(ret);
                    }
                    if (int_j == 1)
                    {
                        str_ord = Util.ReadByte(ret).ToString();
                    }
                    else if (int_j == 2)
                    {
                        str_ord = Util.ReadInt16(ret).ToString();
                    }
                    else if (int_j == 3)
                    {
                        str_ord = Util.ReadInt32(ret).ToString();
                    }
                    else if (int_j == 4)
                    {
                        str_ord = Util.ReadString(ret, int_ord);
                    }
                    else if (int_j == 5)
                    {
                        int_k = Util.ReadByte(ret);
                        str += " Space type = <" + int_ii.ToString() + ">" + " <" + Convert.ToString(int_ii, 16) + ">" + " 2-<" + int_i.ToString() + "> num=<" + int_k.ToString() + ">\r\n";
                        for (int_row = 0; int_row < int_k; int_row++)
                        {
                            boolRewardCount = false;
                            int_i = 0;
                            int_type = 0;
                            str += "  Pos:" + ret.Position.ToString() + " row=<" + int_row.ToString() + "><br>";
                            // Fields of one row are read until the terminating key or the end of
                            // the stream.
                            while (boolRewardCount == false && ret.Position < ret.Length)
                            {
                                str_ord = "";
                                i = 0;
                                int_type = 0;
                                int_ord = 0;
                                int_key = 0;
                                str += "   Pos:" + ret.Position.ToString() + "<br>";
                                // Seeking forward by the key length and back one byte leaves only
                                // the key's last byte as int_key.
                                i = Util.ReadByte(ret);
                                ret.Seek(ret.Position + i, System.IO.SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                                int_key = Util.ReadByte(ret);
                                int_type = Util.ReadByte(ret);
                                if (int_type == 4)
                                {
                                    int_ord = Util.ReadInt16(ret);
                                }
                                if (int_type == 1)
                                {
                                    str_ord = Util.ReadByte(ret).ToString();
                                }
                                else if (int_type == 2)
                                {
                                    str_ord = Util.ReadInt16(ret).ToString();
                                }
                                else if (int_type == 3)
                                {
                                    str_ord = Util.ReadInt32(ret).ToString();
                                }
                                else if (int_type == 4)
                                {
                                    str_ord = Util.ReadString(ret, int_ord);
                                }
                                else if (int_type == 5)
                                {
                                    Util.ReadByte(ret).ToString();
                                }
                                if (int_type != 5)
                                {
                                    str += "   readtype key1-<" + int_i.ToString() + "> <" + Convert.ToString(int_i, 16) + "> key2-<" + Convert.ToString(int_key, 16) + "> len=<" + int_type.ToString() + "> <" + int_ord.ToString() + "> :" + str_ord + "<br>";
                                }
                                // The slot index is page * 10 + row. Only InfoForMe.id.Length is
                                // checked, so time, title and status must be at least as long.
                                if (smode == 1 && int_ii == 2)
                                {
                                    if (page * 10 + int_row < DataGameUser.Escort.InfoForMe.id.Length)
                                        switch (int_i)
                                        {
                                            case 0:
                                                DataGameUser.Escort.InfoForMe.time[page * 10 + int_row] = str_ord;
                                                break;
                                            case 1:
                                                // The title is passed through Util.ClearHTML before
                                                // it is stored.
                                                DataGameUser.Escort.InfoForMe.title[page * 10 + int_row] = Util.ClearHTML(str_ord);
                                                break;
                                            case 2:
                                                DataGameUser.Escort.InfoForMe.status[page * 10 + int_row] = str_ord;
                                                break;
                                            case 3:
                                                DataGameUser.Escort.InfoForMe.id[page * 10 + int_row] = str_ord;
                                                break;
                                            default:
                                                break;
                                        }
                                }
                                int_i++;
                                // A row in section 2 ends at the field whose last key byte is 5.
                                // Any other type-5 section reads its first row until the stream
                                // ends.
                                if (int_ii == 2 && int_key == 5)
                                    boolRewardCount = true;
                            }
                        }
                    }
                    if (int_j != 5)
                    {
                        str += "TYPE <" + int_ii.ToString() + ">" + " <" + Convert.ToString(int_ii, 16) + ">" + " key1-<" + int_i.ToString() + "> <" + i.ToString() + "> key2-<" + int_i.ToString() + "> readtype <" + int_j.ToString() + "> len=<" + int_ord.ToString() + "> :" + str_ord + "<br>";
                    }
                    if (smode == 1)
                    {
                        // Section 1 holds the page count. A failed parse stores 0.
                        if (int_ii == 1)
                        {
                            if (int.TryParse(str_ord, out int_h)) ;
                            DataGameUser.Escort.InfoForMe.pagemax = int_h;
                        }
                    }
                    // The same separator rule as code_fx_escort: 0x01 steps back, and any other
                    // byte is skipped together with the 5 bytes after it when enough data remains.
                    if (ret.Position < ret.Length)
                    {
                        if (Util.ReadByte(ret) != 0x01 && ret.Position + 5 < ret.Length)
                        {
                            ret.Seek(ret.Position + 5, System.IO.SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1, System.IO.SeekOrigin.Begin);
                        }
                    }
                    int_ii++;
                }
                // These returns sit inside the non-empty branch; a smode other than 0 or 1 falls
                // through to "".
                if (smode == 0)
                    return str;
                if (smode == 1)
                    return strback;
            }
            return "";
        }
		/// <summary>
		/// Calls the two-argument overload with 0 as the second argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string code_fx_escort_select(MemoryStream ret) {
			return code_fx_escort_select(ret, 0);
		}
	}
}
