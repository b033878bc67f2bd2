/*
 * Decodes a tagged binary record held in a MemoryStream, starting after a 6-byte header, as a run
 * of top-level entries whose values are bytes, 16-bit or 32-bit integers, length-prefixed strings,
 * or nested lists up to three levels deep. Each decoded piece is appended to a text trace
 * assembled from numbered StringTable strings, so one pass both walks and dumps the layout. In
 * mode 1, fields inside the nested lists are also copied into the arrays under
 * DataGameUser.Xialv.List, with the list element number i as the slot. Stop rules keyed on field
 * numbers apply only inside the first top-level entry, and Application.DoEvents runs between
 * fields and entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this method into its callers. The method reads ret
        /// from offset 6 to its end and returns the trace text for smode 0, run for smode 1 and an
        /// empty string otherwise; with smode 1 it also fills DataGameUser.Xialv.List arrays as a
        /// side effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_xialv(MemoryStream ret, int smode)
        {
            // str accumulates the trace text that mode 0 returns; run is the value mode 1 returns.
            string str = "", run = "";
            // Shared scratch integer for every int.TryParse below; TryParse sets it to 0 when val
            // is not a number, so a non-numeric or empty value stores 0 into the target array.
            int iDuanWei = 0;
            // An empty stream returns at once, before any seek or read.
            if (ret.Length < 1 )
                return "";
            // temp holds the byte looked at after each top-level entry to decide whether padding
            // is skipped.
            int temp = 0;
            // These counters are shared by all three nesting levels; the nested loops overwrite
            // len, lenextend, vallen and val, so each level clears them at the start of its own
            // pass.
            int len = 0,
            lenextend = 0,
            typecode = 0,
            vallen = 0,
            index2 = 0,
            typecode2 = 0;
            // Every value, whatever its wire type, is kept as text in val, so the same variable
            // feeds both the trace and the parsing switches.
            string val = "";
            // Skip the 6-byte header; for a stream shorter than that, MemoryStream puts the
            // position past the end and the loop body never runs.
            ret.Seek(6, SeekOrigin.Begin);
            // index numbers the top-level entries from 0; only entry 0 uses the stop keys and the
            // pattern search in the nested loops.
            int index = 0;
            // Each pass decodes one top-level entry: a length byte, an optional extension, a type
            // byte and then a typed value.
            while (ret.Position < ret.Length)
            {
                // Clear per-entry state so an unknown type code leaves val empty rather than
                // carrying over the previous entry's value.
                len = 0;
                lenextend = 0;
                typecode = 0;
                vallen = 0;
                val = "";
                // Record the entry's starting offset in the trace before any of its bytes are
                // consumed.
                str = str + StringTable.StringTable.GetString(343098) + ret.Position.ToString() + StringTable.StringTable.GetString(343104);
                // At this level the length byte only decides what comes next: 1 means one
                // extension byte, 2 means a 16-bit extension, and any other value means the type
                // byte follows directly.
                len = Util.ReadByte(ret);
                switch (len)
                {
                    // One-byte extension; its value is only shown in the trace.
                    case 1:
                        lenextend = Util.ReadByte(ret);
                        break;
                    // Two-byte extension read through Util.ReadInt16.
                    case 2:
                        lenextend = Util.ReadInt16(ret);
                        break;
                }
                // Type codes used at every level: 1 byte, 2 Int16, 3 Int32, 4 string with an Int16
                // length, 5 nested list. Any other code reads no payload and leaves val empty.
                typecode = Util.ReadByte(ret);
                // For strings the 16-bit length comes before the text and is read first, so the
                // chain below can pass it to ReadString.
                if (typecode == 4)//str
                {
                    vallen = Util.ReadInt16(ret);
                }
                if (typecode == 1)
                {
                    // Numeric payloads are turned to decimal text so later code can parse them
                    // back with int.TryParse.
                    val = Util.ReadByte(ret).ToString();
                }
                else if (typecode == 2)
                {
                    val = Util.ReadInt16(ret).ToString();
                }
                else if (typecode == 3)
                {
                    val = Util.ReadInt32(ret).ToString();
                }
                else if (typecode == 4)
                {
                    // The string body follows its length at once and is read using vallen from
                    // just above.
                    val = Util.ReadString(ret, vallen);
                }
                else if (typecode == 5)
                {
                    #region val
                    // index2extend counts fields within the current element i and is used only in
                    // the trace; index2abc is the key byte of the field being read.
                    int index2extend = 0,
                        index2abc = 0;
                    // BreakVal2 ends the field loop of element i once its closing key has been
                    // read.
                    bool BreakVal2 = false;
                    // The first byte of a nested list is its element count.
                    index2 = Util.ReadByte(ret);
                    // Trace header for the list: entry index in decimal and hex, the extension
                    // value and the element count.
                    str = str + StringTable.StringTable.GetString(343110) + index.ToString() + StringTable.StringTable.GetString(343116) + Convert.ToString(index, 16) + StringTable.StringTable.GetString(343122) + lenextend.ToString() + StringTable.StringTable.GetString(343128) + index2.ToString() + StringTable.StringTable.GetString(343148);
                    // Elements are numbered i from 0, and in mode 1 i is the slot written in every
                    // DataGameUser.Xialv.List array.
                    for (int i = 0; i < index2; i++)
                    {
                        // Reset per-element state; index2extend restarting at 0 makes the trace's
                        // field numbering start again for each element.
                        BreakVal2 = false;
                        index2extend = 0;
                        typecode2 = 0;
                        index2abc = 0;
                        // Trace the element's starting offset and its number i.
                        str = str + StringTable.StringTable.GetString(343160) + ret.Position.ToString() + StringTable.StringTable.GetString(343166) + i.ToString() + StringTable.StringTable.GetString(343176);
                        // Read the fields of element i until its closing key (entry 0 only) or the
                        // end of the stream; for later entries only the stream end stops this
                        // loop.
                        while (ret.Position < ret.Length)
                        {
                            // Clear the shared field state so the trace and the storing switch
                            // never see the previous field's value.
                            len = 0;
                            lenextend = 0;
                            typecode2 = 0;
                            vallen = 0;
                            val = "";
                            index2abc = 0;
                            // Trace the field's starting offset before its header is read.
                            str = str + StringTable.StringTable.GetString(343188) + ret.Position.ToString() + StringTable.StringTable.GetString(343194);
                            // Unlike the top level, here the length byte gives how many header
                            // bytes follow it, and the field's key is the last of them.
                            len = Util.ReadByte(ret);
                            // Jump past the header and step back one, so the next read takes its
                            // last byte. Example: length byte 3 at offset 100; after reading,
                            // position 101; seek to 104, back to 103; the key is read from 103 and
                            // the type byte from 104.
                            ret.Seek(ret.Position + len, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            index2abc = Util.ReadByte(ret);
                            // The type byte follows the key and uses the same codes as the top
                            // level.
                            typecode2 = Util.ReadByte(ret);
                            // As at the top level, a string's length is read before the value
                            // chain.
                            if (typecode2 == 4)//str
                            {
                                vallen = Util.ReadInt16(ret);
                            }
                            // Plain values are decoded exactly as at the top level; only code 5
                            // opens a third level.
                            if (typecode2 == 1)
                            {
                                val = Util.ReadByte(ret).ToString();
                            }
                            else if (typecode2 == 2)
                            {
                                val = Util.ReadInt16(ret).ToString();
                            }
                            else if (typecode2 == 3)
                            {
                                val = Util.ReadInt32(ret).ToString();
                            }
                            else if (typecode2 == 4)
                            {
                                val = Util.ReadString(ret, vallen);
                            }
                            else if (typecode2 == 5)
                            {
                                // vb counts fields in the current sub-element for the trace;
                                // index3abc is each field's key and typecode3 its type.
                                int vb = 0,
                                    index3abc = 0,
                                    typecode3 = 0;
                                // BreakVal3 ends the field loop of sub-element j.
                                bool BreakVal3 = false;
                                // Number of sub-elements in this block; the byte is consumed in
                                // every case, even when the count is overridden next.
                                int iType = Util.ReadByte(ret);
                                // For key 26 the count is forced to 1, so only j equal to 0 is
                                // walked and only the j == 0 branch of case 26 below can match.
                                if (index2abc == 26)
                                    iType = 1;
                                // Trace header for the block with the field number, the key in hex
                                // and the sub-element count.
                                str = str + StringTable.StringTable.GetString(343200) + index2extend.ToString() + StringTable.StringTable.GetString(343214) + Convert.ToString(index2extend, 16) + StringTable.StringTable.GetString(343220) + Convert.ToString(index2abc, 16) + StringTable.StringTable.GetString(343226) + iType.ToString() + StringTable.StringTable.GetString(343246);
                                #region data
                                // Each j is one sub-element; for key 27 the value of j picks which
                                // skill_ arrays, 0 to 6, receive the fields.
                                for (int j = 0; j < iType; j++)
                                {
                                    // Clear the stop flag so a stop seen in the previous
                                    // sub-element does not end this one at once.
                                    BreakVal3 = false;
                                    //data
                                    vb = 0;
                                    typecode3 = 0;
                                    // Trace the sub-element's offset and its number j.
                                    str = str + StringTable.StringTable.GetString(343258) + ret.Position.ToString() + StringTable.StringTable.GetString(343264) + j.ToString() + StringTable.StringTable.GetString(343274);
                                    // Read the fields of sub-element j until its stop key (entry 0
                                    // only) or the end of the stream.
                                    while (ret.Position < ret.Length)
                                    {
                                        // Trace each field's offset before its header.
                                        str = str + StringTable.StringTable.GetString(343286) + ret.Position.ToString() + StringTable.StringTable.GetString(343292);
                                        len = 0;
                                        lenextend = 0;
                                        typecode3 = 0;
                                        vallen = 0;
                                        val = "";
                                        index3abc = 0;
                                        // Same header scheme as the middle level: the key is the
                                        // byte len positions after the length byte.
                                        len = Util.ReadByte(ret);
                                        ret.Seek(ret.Position + len, SeekOrigin.Begin);
                                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                        // This key decides both the storing switch and the stop
                                        // rules below.
                                        index3abc = Util.ReadByte(ret);
                                        // Eight-byte pattern built from the current element number
                                        // i and parent key index2abc, cast to byte so only their
                                        // low 8 bits take part; its last byte is '4', which is 52,
                                        // the stop key for parent keys 0x25 to 0x27.
                                        byte[] bhead = new byte[]{7,0,(byte)i,0xff,(byte)index2abc,0,0xff,(byte)'4'};
                                        // Only in the first top-level entry, under parent keys
                                        // 0x25, 0x26 and 0x27, does a field with key 15 start a
                                        // forward search instead of being decoded.
                                        if (index==0 
                                            && (index2abc== 0x25 || index2abc == 0x26 || index2abc == 0x27) 
                                            && index3abc == 15)
                                        {
                                            // Trace line for the search, with vb in decimal and
                                            // hex and the key in hex.
                                            str = str + StringTable.StringTable.GetString(343298) + vb.ToString() + StringTable.StringTable.GetString(343312) + Convert.ToString(vb, 16) + StringTable.StringTable.GetString(343318) + Convert.ToString(index3abc, 16) + StringTable.StringTable.GetString(343324);
                                            // Search a copy of the stream's bytes for the pattern,
                                            // from the current position up to the stream length.
                                            int ret1 = Util.findIndex(ret.ToArray(), bhead, (int)ret.Position, (int)ret.Length);
                                            // Only a result above 1 counts as found; otherwise the
                                            // key-15 field is decoded like any other field.
                                            if (ret1 > 1)
                                            {
                                                // Go back 8 bytes, the pattern's length, from the
                                                // result. If that lands on the pattern's first byte,
                                                // the next pass reads 7 as the length byte and takes
                                                // the byte 7 positions later, '4' (52), as the key,
                                                // which meets the stop rule below and ends this
                                                // sub-element.
                                                ret.Seek(ret1 - 8, SeekOrigin.Begin);
                                                index3abc = 52;
                                                // The skipped span counts as one field in the trace
                                                // numbering.
                                                vb++;
                                                // continue goes back to the loop head, which clears
                                                // the field state and reads a header at the new
                                                // position; the stop checks below are not run for
                                                // this pass.
                                                continue;
                                            }
                                        }
                                        
                                        // Type byte of a third-level field; its codes match the
                                        // outer levels.
                                        typecode3 = Util.ReadByte(ret);
                                        if (typecode3 == 4)//str
                                        {
                                            vallen = Util.ReadInt16(ret);
                                        }
                                        // Plain values are decoded as at the outer levels.
                                        if (typecode3 == 1)
                                        {
                                            val = Util.ReadByte(ret).ToString();
                                        }
                                        else if (typecode3 == 2)
                                        {
                                            val = Util.ReadInt16(ret).ToString();
                                        }
                                        else if (typecode3 == 3)
                                        {
                                            val = Util.ReadInt32(ret).ToString();
                                        }
                                        else if (typecode3 == 4)
                                        {
                                            val = Util.ReadString(ret, vallen);
                                        }
                                        else if (typecode3 == 5)
                                        {
                                            // No fourth level is decoded: a type-5 field here
                                            // reads no payload, keeps an empty value, and the next
                                            // bytes are read as a new field header.
                                            val = "";
                                        }
                                        // Every field except a type-5 marker gets one trace line
                                        // with counter, key, type, string length and value.
                                        if(typecode3 != 5)
                                        str = str + StringTable.StringTable.GetString(343366) + vb.ToString() + StringTable.StringTable.GetString(343380) + Convert.ToString(vb, 16) + StringTable.StringTable.GetString(343386) + Convert.ToString(index3abc, 16) + StringTable.StringTable.GetString(343392) + typecode3.ToString() + StringTable.StringTable.GetString(343414) + vallen.ToString() + StringTable.StringTable.GetString(343432) + val + StringTable.StringTable.GetString(343448);
                                 
                                        //person
                                        if (smode == 1 && i < DataGameUser.Xialv.List.id.Length)
                                        switch (index2abc)
                                        {
                                            // Key 26 block, sub-element 0 only: field 0 fills
                                            // xingpan_hp, field 2 fills both xingpan_weifang and
                                            // xingpan_neifang, field 4 fills both xingpan_waigong
                                            // and xingpan_neigong, and field 3 is matched but not
                                            // stored. Writes happen only in mode 1 and while i is
                                            // below List.id.Length.
                                            case 26:
                                                {
                                                    if (j == 0)
                                                    {
                                                        switch (index3abc)
                                                        {
                                                            case 0:
                                                                {
                                                                    // A failed parse leaves 0, and that 0 is stored.
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.xingpan_hp[i] = iDuanWei;

                                                                    break;
                                                                }
                                                            // Field 3 is read and traced but no array receives
                                                            // it.
                                                            case 3:
                                                                {
                                                                    break;
                                                                }
                                                            // One parsed value is written to two arrays.
                                                            case 2:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.xingpan_weifang[i] = iDuanWei;
                                                                    DataGameUser.Xialv.List.xingpan_neifang[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            // Like field 2, one value fills two arrays.
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.xingpan_waigong[i] = iDuanWei;
                                                                    DataGameUser.Xialv.List.xingpan_neigong[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    }
                                                    break;
                                                }

                                                // Key 27 block: sub-element j from 0 to 6 selects
                                                // the skill_j arrays, and within each one field 1 is
                                                // the position, 2 the name, 3 the level and 4 the
                                                // maximum level. Sub-elements with j of 7 or more
                                                // are traced but not stored.
                                                case 27:
                                                    {
                                                        if(j==0)
                                                        switch (index3abc)
                                                        {
                                                            // Same four-field layout is repeated for each j
                                                            // below, only the array names change.
                                                            case 1:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_0_pos[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            // Names are stored as the raw string value, with no
                                                            // parsing.
                                                            case 2:
                                                                {
                                                                    DataGameUser.Xialv.List.skill_0_name[i] = val;
                                                                    break;
                                                                }
                                                            case 3:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_0_level[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_0_level_max[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    else if (j == 1)
                                                        switch (index3abc)
                                                        {
                                                            // Sub-element 1 fills the skill_1 arrays with the
                                                            // same field numbers as sub-element 0.
                                                            case 1:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_1_pos[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 2:
                                                                {
                                                                    DataGameUser.Xialv.List.skill_1_name[i] = val;
                                                                    break;
                                                                }
                                                            case 3:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_1_level[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_1_level_max[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    else if (j == 2)
                                                        switch (index3abc)
                                                        {
                                                            // Sub-element 2, same layout, skill_2 arrays.
                                                            case 1:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_2_pos[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 2:
                                                                {
                                                                    DataGameUser.Xialv.List.skill_2_name[i] = val;
                                                                    break;
                                                                }
                                                            case 3:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_2_level[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_2_level_max[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    else if (j == 3)
                                                        switch (index3abc)
                                                        {
                                                            // Sub-element 3, same layout, skill_3 arrays.
                                                            case 1:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_3_pos[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 2:
                                                                {
                                                                    DataGameUser.Xialv.List.skill_3_name[i] = val;
                                                                    break;
                                                                }
                                                            case 3:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_3_level[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_3_level_max[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    else if (j == 4)
                                                        switch (index3abc)
                                                        {
                                                            // Sub-element 4, same layout, skill_4 arrays.
                                                            case 1:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_4_pos[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 2:
                                                                {
                                                                    DataGameUser.Xialv.List.skill_4_name[i] = val;
                                                                    break;
                                                                }
                                                            case 3:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_4_level[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_4_level_max[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    else if (j == 5)
                                                        switch (index3abc)
                                                        {
                                                            // Sub-element 5, same layout, skill_5 arrays.
                                                            case 1:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_5_pos[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 2:
                                                                {
                                                                    DataGameUser.Xialv.List.skill_5_name[i] = val;
                                                                    break;
                                                                }
                                                            case 3:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_5_level[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_5_level_max[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    else if (j == 6)
                                                        switch (index3abc)
                                                        {
                                                            // Sub-element 6, the last one stored, skill_6
                                                            // arrays.
                                                            case 1:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_6_pos[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 2:
                                                                {
                                                                    DataGameUser.Xialv.List.skill_6_name[i] = val;
                                                                    break;
                                                                }
                                                            case 3:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_6_level[i] = iDuanWei;
                                                                    break;
                                                                }
                                                            case 4:
                                                                {
                                                                    int.TryParse(val, out iDuanWei);
                                                                    DataGameUser.Xialv.List.skill_6_level_max[i] = iDuanWei;
                                                                    break;
                                                                }
                                                        }
                                                    // Leaves the case-27 branch after at most one of the
                                                    // j switches above has run.
                                                    break;
                                                }
                                            // Keys 37, 38 and 39 share one layout for sub-element
                                            // 0: field 3 is the name text, field 13 is parsed into
                                            // a pingzhi array and field 14 into a level array,
                                            // under baowu_mianju, baowu_wenshen and baowu_anqi
                                            // respectively.
                                            case 37:
                                                if (j == 0)
                                                    switch (index3abc)
                                                    {
                                                        // The name field is copied as text.
                                                        case 3:
                                                            {
                                                                DataGameUser.Xialv.List.baowu_mianju_name[i] = val;
                                                                break;
                                                            }
                                                        // Fields 13 and 14 are parsed as integers.
                                                        case 13:
                                                            {
                                                                int.TryParse(val, out iDuanWei);
                                                                DataGameUser.Xialv.List.baowu_mianju_pingzhi[i] = iDuanWei;
                                                                break;
                                                            }
                                                        case 14:
                                                            {
                                                                int.TryParse(val, out iDuanWei);
                                                                DataGameUser.Xialv.List.baowu_mianju_level[i] = iDuanWei;
                                                                break;
                                                            }
                                                    }
                                                break;
                                            // Same field layout as case 37, stored in the
                                            // baowu_wenshen arrays.
                                            case 38:
                                                if (j == 0)
                                                    switch (index3abc)
                                                    {
                                                        case 3:
                                                            {
                                                                DataGameUser.Xialv.List.baowu_wenshen_name[i] = val;
                                                                break;
                                                            }
                                                        case 13:
                                                            {
                                                                int.TryParse(val, out iDuanWei);
                                                                DataGameUser.Xialv.List.baowu_wenshen_pingzhi[i] = iDuanWei;
                                                                break;
                                                            }
                                                        case 14:
                                                            {
                                                                int.TryParse(val, out iDuanWei);
                                                                DataGameUser.Xialv.List.baowu_wenshen_level[i] = iDuanWei;
                                                                break;
                                                            }
                                                    }
                                                break;
                                            // Same field layout as case 37, stored in the
                                            // baowu_anqi arrays.
                                            case 39:
                                                if (j == 0)
                                                    switch (index3abc)
                                                    {
                                                        case 3:
                                                            {
                                                                DataGameUser.Xialv.List.baowu_anqi_name[i] = val;
                                                                break;
                                                            }
                                                        case 13:
                                                            {
                                                                int.TryParse(val, out iDuanWei);
                                                                DataGameUser.Xialv.List.baowu_anqi_pingzhi[i] = iDuanWei;
                                                                break;
                                                            }
                                                        case 14:
                                                            {
                                                                int.TryParse(val, out iDuanWei);
                                                                DataGameUser.Xialv.List.baowu_anqi_level[i] = iDuanWei;
                                                                break;
                                                            }
                                                    }
                                                break;
                                        }
                                        // Advance the trace's field counter after each decoded
                                        // field.
                                        vb++;
                                        // Stop keys for sub-elements, used only in the first
                                        // top-level entry: field 5 ends a key-26 block, field 11
                                        // ends a key-27 sub-element, and field 52 ends
                                        // sub-elements of keys 0x25 to 0x27. The field carrying
                                        // the stop key has already been decoded and stored before
                                        // the loop exits.
                                        if (index == 0 && index2abc == 0x1a && index3abc == 5)
                                            BreakVal3 = true;
                                        else if (index == 0 && index2abc == 0x1b && index3abc == 11)
                                            BreakVal3 = true;
                                        else if (index == 0 && index2abc == 0x25 && index3abc == 52)
                                            BreakVal3 = true;
                                        else if (index == 0 && index2abc == 0x26 && index3abc == 52)
                                            BreakVal3 = true;
                                        else if (index == 0 && index2abc == 0x27 && index3abc == 52)
                                            BreakVal3 = true;
                                        
                                        // Also leave at the stream end so a short block cannot
                                        // read past it.
                                        if (BreakVal3 || ret.Position >= ret.Length)
                                            break;
                                    }
                                }
                                #endregion
                            }
                            #region "type_person"
                            // A type-5 field has already traced its own contents, so only plain
                            // values get a trace line here.
                            if (typecode2 != 5)
                                str = str + StringTable.StringTable.GetString(343458) + index2extend.ToString() + StringTable.StringTable.GetString(343472) + Convert.ToString(index2extend, 16) + StringTable.StringTable.GetString(343478) + Convert.ToString(index2abc, 16) + StringTable.StringTable.GetString(343484) + typecode2.ToString() + StringTable.StringTable.GetString(343508) + vallen.ToString() + StringTable.StringTable.GetString(343526) + val + StringTable.StringTable.GetString(343542);

                            
                            //person
                            if (smode == 1 && i < DataGameUser.Xialv.List.id.Length)
                                switch (index2abc)
                                {
                                    // Second-level fields of element i map key to array: 0 id, 1
                                    // name and 12 desc as text, the other listed keys as parsed
                                    // integers. Keys that carry nested blocks (26, 27, 37 to 39)
                                    // are not listed, so the last value a nested block leaves in
                                    // val is never stored here; unlisted keys such as 5, 8 and 9
                                    // are traced only. Writes happen only in mode 1 and while i is
                                    // below List.id.Length.
                                    case 0:
                                        // Text fields are copied as read, with no parsing.
                                        DataGameUser.Xialv.List.id[i] = val;
                                        break;
                                    case 1:
                                        DataGameUser.Xialv.List.name[i] = val;
                                        break;
                                    case 2:
                                        // Integer fields are parsed from val, so a failed parse
                                        // stores 0.
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.level[i] = iDuanWei;
                                        break;
                                    case 3:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.pingzhi[i] = iDuanWei;
                                        break;
                                    case 4:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.zhizhi[i] = iDuanWei;
                                        break;
                                    // Key 5 has no case, so it is traced but not stored.
                                    case 6:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.duanwei[i] = iDuanWei;
                                        break;
                                    case 7:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.zhanli[i] = iDuanWei;
                                        break;
                                    case 10:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.status[i] = iDuanWei;
                                        break;
                                    case 11:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.type[i] = iDuanWei;
                                        break;
                                    case 12:
                                        DataGameUser.Xialv.List.desc[i] = val;
                                        break;
                                    case 13:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.hp[i] = iDuanWei;
                                        break;
                                    case 14:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.hp_max[i] = iDuanWei;
                                        break;
                                    case 15:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.waigong[i] = iDuanWei;
                                        break;
                                    case 16:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.waigong_max[i] = iDuanWei;
                                        break;
                                    case 17:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.neigong[i] = iDuanWei;
                                        break;
                                    case 18:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.neigong_max[i] = iDuanWei;
                                        break;
                                    case 19:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.waifang[i] = iDuanWei;
                                        break;
                                    case 20:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.neifang[i] = iDuanWei;
                                        break;
                                    case 21:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.sudu[i] = iDuanWei;
                                        break;
                                    case 22:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.mingzhong[i] = iDuanWei;
                                        break;
                                    case 23:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.shanbi[i] = iDuanWei;
                                        break;
                                    case 24:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.baoji[i] = iDuanWei;
                                        break;
                                    case 25:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.renxin[i] = iDuanWei;
                                        break;
                                    // Keys 26 to 39 are handled in the nested switch or not
                                    // stored; numbering here resumes at 40.
                                    case 40:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.bengjia[i] = iDuanWei;
                                        break;
                                    case 41:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.xiejing[i] = iDuanWei;
                                        break;
                                    case 42:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.fanshang[i] = iDuanWei;
                                        break;
                                    case 43:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.zhiliao[i] = iDuanWei;
                                        break;
                                    case 44:
                                        int.TryParse(val, out iDuanWei);
                                        DataGameUser.Xialv.List.huayuan[i] = iDuanWei;
                                        break;
                                }
                            #endregion

                            // Count this field for the trace numbering within element i.
                            index2extend++;
                            // Key 0x30 closes an element, but only in the first top-level entry;
                            // elsewhere fields keep being read.
                            if (index2abc == 0x30 && index == 0)
                                BreakVal2 = true;
                            
                            // Let the WinForms message loop run after every field so the window
                            // keeps handling messages during a long parse.
                            Application.DoEvents();
                            // The field with key 0x30 has been stored already; now leave the loop,
                            // or stop at the stream end.
                            if (BreakVal2 || ret.Position >= ret.Length)
                                break;
                        }
                        // Another message-loop pass after each element.
                        Application.DoEvents();
                    }
                    #endregion
                }
                // Plain top-level values get one trace line with index, extension, length byte,
                // type, string length and value; type-5 lists have traced their own contents.
                if (typecode != 5)
                    str = str + StringTable.StringTable.GetString(343552) + index.ToString() + StringTable.StringTable.GetString(343558) + Convert.ToString(index, 16) + StringTable.StringTable.GetString(343564) + lenextend.ToString() + StringTable.StringTable.GetString(343570) + len.ToString() + StringTable.StringTable.GetString(343594) + lenextend.ToString() + StringTable.StringTable.GetString(343610) + typecode.ToString() + StringTable.StringTable.GetString(343628) + vallen.ToString() + StringTable.StringTable.GetString(343646) + val + StringTable.StringTable.GetString(343662);

                //skip
                if (ret.Position < ret.Length)
                {
                    // Look at the byte after an entry: 1 or 2 is taken as the length byte of the
                    // next entry and left in place.
                    temp = Util.ReadByte(ret);
                    // Any other byte is skipped together with the 5 after it when enough data
                    // remains. Example: value 0 at offset 200 of a 300-byte stream; position 201,
                    // 206 is below 300, so the seek goes to 206 and 6 bytes are dropped. When the
                    // stream ends within those 5 bytes the position steps back instead and nothing
                    // is dropped.
                    if (temp == 1 || temp == 2 || ret.Position + 5 >= ret.Length)
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    else
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);//skip very very strange byte
                }
                // Next entry number; from here on the stop keys no longer apply.
                index++;
                // Message-loop pass after each top-level entry.
                Application.DoEvents();
            }
            // Mode 0 returns the trace and mode 1 returns run; any other mode still runs the whole
            // parse and then returns an empty string.
            if (smode == 0) return str;
            else if (smode == 1) return run;
            return "";
        }
        /// <summary>
        /// Single-argument entry point that passes ret on with 0 as the second argument and returns
        /// that call's result unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_xialv_duanwei(MemoryStream ret)
        {
            return code_fx_xialv_duanwei(ret, 0);
        }
    }
}
