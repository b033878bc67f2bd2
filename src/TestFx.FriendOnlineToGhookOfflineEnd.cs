/*
 * Decodes binary game packets held in a MemoryStream into an HTML-style text trace, with "<br/>"
 * separating the lines. Each of the three parsing bodies skips a 6-byte header and then reads
 * records until the end of the stream. A record is a marker byte (1 or 2, for a one-byte or Int16
 * field), then a type byte, then a value in the form the type byte picks: byte, Int16, Int32, a
 * string with an Int16 length, or a counted set of nested groups. Nested entries share one shape:
 * a skip-count byte, a tag byte, a type byte and a value. Fixed record indexes decide the extra
 * seeks and when a nested group ends, so the output depends on the exact packet layout. The reward
 * parsers take a mode that switches the result from the trace to extracted data.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Web;

namespace melnonia
{
    /// <summary>
    /// 包名 code
    /// 函数名 code_选项编号_子选项编号_
    /// 选项代表抓的数据包和数据包的特殊数据项目
    /// </summary>
    partial class TestFx
    {
        /// <summary>
        /// 友点在线用户查看
        /// </summary>
        /// <param name="ret"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_friend_online(System.IO.MemoryStream ret)
        {
            // Collects the trace text; an empty stream returns an empty string before any seek.
            string rets = "";
            if (ret.Length < 1)
            { return ""; }

            // j1 holds the pattern-search result for record 10, d and dd hold the marker byte and
            // its field, len the type byte, len2 a string length, idx2 a nested type byte, and
            // sskey the decoded value as text.
            int j1 = 0;
            int d = 0;
            int dd = 0;
            int len = 0;
            int idx2 = 0;
            int len2 = 0;
            string sskey = "";
            // Decoding starts at offset 6, so the first six bytes are never read; a stream of 1 to
            // 6 bytes leaves Position at or past Length, the loop never runs, and "" is returned.
            ret.Seek(6, SeekOrigin.Begin);

            // i counts records and is compared with fixed indexes below; the loop ends only when
            // the position reaches or passes the end of the stream.
            for (int i =0;ret.Position<ret.Length;i++)
            {
                // Resetting per record makes a record that reads no value print zeros and an empty
                // name, not the previous record's values.
                d = 0;
                dd = 0;
                len = 0;
                len2 = 0;
                sskey = "";
                rets = rets + " 当前位置："+ret.Position.ToString()+" ：";
                // Record 10 is not decoded: the code searches from the current position for the
                // bytes 01 0B and jumps two bytes before the match, e.g. a match at 120 moves the
                // position to 118. If the returned index is not above 1, the position stays put
                // and record 11 is decoded from the same spot.
                if (i == 10)
                {
                    rets = rets + " 查看下一组" + i.ToString() +" 十六进制:"+ Convert.ToString(i, 16) + "<br/>";
                    byte[] d2 = new byte[] { 0x01, 0x0b };
                    j1 = Util.findIndex(ret.ToArray(), d2, (int)ret.Position, (int)ret.Length);
                    if (j1 > 1)
                    {
                        ret.Seek(j1-2, SeekOrigin.Begin);
                    }
                    
                    continue;

                }
                // A marker of 1 reads a one-byte field and 2 reads an Int16; any other value reads
                // nothing and dd stays 0.
                d = Util.ReadByte(ret);
                switch (d)
                {
                    case 1:
                        dd = Util.ReadByte(ret);
                        break;
                    case 2:
                        dd = Util.ReadInt16(ret);
                        break;
                }

                // Type 4 reads an Int16 length first and then a string of that length; types
                // outside 1 to 5 read no value and leave sskey empty.
                len = Util.ReadByte(ret);
                if (len == 4)
                {
                    len2 = Util.ReadInt16(ret);
                }
                if (len == 1)
                {
                    sskey = Util.ReadByte(ret).ToString();
                }
                else if (len == 2)
                {
                    sskey = Util.ReadInt16(ret).ToString();
                }
                else if (len == 3)
                {
                    sskey = Util.ReadInt32(ret).ToString();
                }
                else if (len == 4)
                {
                    sskey = Util.ReadString(ret, len2);
                }
                else if(len == 5)
                {
                    int j = 0;
                    int j2 = 0;
                    
                    bool v2 = false;
                    // For type 5 this byte is the number of nested groups that follow.
                    int d2 = Util.ReadByte(ret);
                    
                    rets = rets +"d2:"+ret.Position.ToString()+"值"+i.ToString()+" 16:"+Convert.ToString(i, 16) +"d:"+ dd.ToString() + "d2:" + d2.ToString()+"<br/>"; 
                    for (int ii = 0; ii < d2; ii++)
                    {
                        // Each group restarts its entry counter and its end flag.
                        v2 = false;
                        j = 0;
                        idx2 = 0;
                        rets = rets + "start position:" + ret.Position.ToString() + " ij:" + ii.ToString() + "<br/>";
                        // Entries are read until the group's end flag is set or the stream runs
                        // out.
                        while (!v2&&ret.Position < ret.Length)
                        {
                            d = 0;
                            dd = 0;
                            idx2 = 0;
                            len2 = 0;
                            sskey = "";
                            j2 = 0;
                            rets = rets + " k:" + ret.Position.ToString() + ";<br/>";
                            // Each entry starts with a count byte d. The two seeks move forward by
                            // d and back by one, a net skip of d minus one from where the stream
                            // stands after d is read, so the tag j2 is the last byte of that span;
                            // d = 4 skips three bytes.
                            d = Util.ReadByte(ret);
                            ret.Seek(ret.Position + d, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            j2 = Util.ReadByte(ret);
                            // Uses the same type codes as the outer record, but type 5 reads
                            // nothing here and its entry is left out of the trace.
                            idx2 = Util.ReadByte(ret);
                            if (idx2 == 4)
                            {
                                len2 = Util.ReadInt16(ret);
                            }
                            if (idx2 == 1)
                            {
                                sskey = Util.ReadByte(ret).ToString();
                            }
                            else if (idx2 == 2)
                            {
                                sskey = Util.ReadInt16(ret).ToString();
                            }
                            else if (idx2 == 3)
                            {
                                sskey = Util.ReadInt32(ret).ToString();
                            }
                            else if (idx2 == 4)
                            {
                                sskey = Util.ReadString(ret, len2);
                            }
                            if (idx2 != 5)
                                rets = rets + " j:" + j.ToString() + " len:" + idx2.ToString() + " len2:" + len2.ToString() + " name:" + sskey + "<br/>";
                            j++;
                            // Only record 1 has an end rule: a group ends after the entry whose
                            // tag is 4. In other records the group reads until the end of the
                            // stream, so later groups and records get no bytes.
                            if (i == 1 && j2 == 4)
                            {
                                v2 = true;
                            }


                        }
                    }
                   
                }
                // Type-5 records have already written their own trace lines inside the group loop.
                if (len != 5)
                {
                    rets = rets + " 值" + i.ToString() + "8 " + Convert.ToString(i, 16) + " 长度" + dd.ToString() + "d:" + d.ToString() + " idx:" + dd.ToString() + "len:" + len.ToString() + "len2:" + len2.ToString() + " name:" + sskey + "<br/>";
                }

                // After records 12, 27, 29 and 36, six bytes are skipped unread before the next
                // record.
                if (i == 12)
                {
                    ret.Seek(ret.Position + 6, SeekOrigin.Begin);

                }
                else if (i == 27)
                {

                    ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                }
                else if (i == 29)
                {
                    ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                }
                else if (i == 36)
                {
                    ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                }
            }
            return rets;
        }

        /// <summary>
        /// 符卡奖励
        /// </summary>
        /// <param name="ret"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_fudaireward(System.IO.MemoryStream ret)
        {
            // Mode 0 makes the overload return the text trace.
            return code_fx_fudaireward(ret, 0);
        }

        /// <summary>
        /// 符卡奖励
        /// </summary>
        /// <param name="ret"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_fudaireward(System.IO.MemoryStream ret,int smode)
        {
            // rets holds the trace returned in mode 0; id holds the single value returned in mode
            // 1.
            string rets = "";
            string id = "";
            if (ret.Length < 1)
            { return ""; }

            int d = 0;
            int dd = 0;
            int len = 0;
            int idx2 = 0;
            int len2 = 0;
            string sskey = "";
            // Uses the same 6-byte header skip as the friend-online parser; streams of 1 to 6
            // bytes return "" in every mode.
            ret.Seek(6, SeekOrigin.Begin);

            for (int i = 0; ret.Position < ret.Length; i++)
            {
                d = 0;
                dd = 0;
                len = 0;
                len2 = 0;
                sskey = "";
                rets = rets + " 当前位置：" + ret.Position.ToString() + " ：";
             
                // The marker, type and value reads below follow the same rules as in
                // code_fx_friend_online.
                d = Util.ReadByte(ret);
                switch (d)
                {
                    case 1:
                        dd = Util.ReadByte(ret);
                        break;
                    case 2:
                        dd = Util.ReadInt16(ret);
                        break;
                }

                len = Util.ReadByte(ret);
                if (len == 4)
                {
                    len2 = Util.ReadInt16(ret);
                }
                if (len == 1)
                {
                    sskey = Util.ReadByte(ret).ToString();
                }
                else if (len == 2)
                {
                    sskey = Util.ReadInt16(ret).ToString();
                }
                else if (len == 3)
                {
                    sskey = Util.ReadInt32(ret).ToString();
                }
                else if (len == 4)
                {
                    sskey = Util.ReadString(ret, len2);
                }
                else if (len == 5)
                {
                    int j = 0;
                    int j2 = 0;
                    
                    bool v2 = false;
                    // v3 is a five-byte search pattern rebuilt for each group of record 1.
                    byte[] v3 = new byte[5];
                    int d2 = Util.ReadByte(ret);

                    rets = rets + " i:" + i.ToString() + " Convert:" + Convert.ToString(i, 16) + " dd:" + dd.ToString() + " d2:" + d2.ToString() + "<br/>";
                    for (int ii = 0; ii < d2; ii++)
                    {
                        v2 = false;
                        j = 0;
                        idx2 = 0;
                        j2 = 0;
                        rets = rets + "start position:" + ret.Position.ToString() + " ii:" + ii.ToString() + "<br/>";

                        while (!v2 && ret.Position < ret.Length)
                        {
                            d = 0;
                            dd = 0;
                            idx2 = 0;
                            len2 = 0;
                            sskey = "";
                            j2 = 0;
                            rets = rets + " k:" + ret.Position.ToString() + ";<br/>";

                            // For record 1, the first pass of each group searches ahead for 04 00,
                            // the group index, FF, 52 and moves five bytes before the match; e.g.
                            // group 2 found at 200 moves to 195. Incrementing j makes the search
                            // run once per group; with no match above index 1, the pass falls
                            // through to a normal entry read.
                            if (i == 1)
                            {
                                if (j == 0)
                                {
                                    rets = rets + "符卡奖励单个" + " j:" + j.ToString() + " conv:" + Convert.ToString(j, 16) + " conv:" + Convert.ToString(j2, 16) + "<br/>";
                                    v3[0] = 0x04;
                                    v3[1] = 0x00;
                                    v3[2] =(byte)ii;
                                    v3[3] = 0xff;
                                    v3[4] = 52;
                                    int idx1 = Util.findIndex(ret.ToArray(), v3, (int)ret.Position, (int)ret.Length);
                                    if (idx1 > 1)
                                    {
                                        ret.Seek(idx1 - 5, SeekOrigin.Begin);
                                        // j2 is reset at the top of the next pass, so this value
                                        // does not end the group; only a tag read from the stream
                                        // does.
                                        j2 = 52;
                                        j++;
                                        continue;
                                    }
                                }
                            }
                            d = Util.ReadByte(ret);
                            ret.Seek(ret.Position + d, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            j2 = Util.ReadByte(ret);
                            idx2 = Util.ReadByte(ret);
                            if (idx2 == 4)
                            {
                                len2 = Util.ReadInt16(ret);
                            }
                            if (idx2 == 1)
                            {
                                sskey = Util.ReadByte(ret).ToString();
                            }
                            else if (idx2 == 2)
                            {
                                sskey = Util.ReadInt16(ret).ToString();
                            }
                            else if (idx2 == 3)
                            {
                                sskey = Util.ReadInt32(ret).ToString();
                            }
                            else if (idx2 == 4)
                            {
                                sskey = Util.ReadString(ret, len2);
                            }
                            else if (idx2 == 5)
                            {
                                // Unlike the friend-online parser, type 5 here reads one byte as
                                // the value, although the trace still leaves it out.
                                sskey = Util.ReadByte(ret).ToString();
                            }

                            if (idx2 != 5)
                                rets = rets + " j:" + j.ToString() + " j1:" + Convert.ToString(j, 16) + "j2:" + Convert.ToString(j2, 16) + " len:" + idx2.ToString() + " len2:" + len2.ToString() + " name:" + sskey + "<br/>";
                            // Mode 1 keeps only the first value of the first group of record 3 as
                            // id; all other values serve only the trace.
                            if (smode == 1
                                && i == 3
                                && ii == 0
                                && j == 0)
                            {
                                id = sskey;
                            }
                            // Groups of record 1 end after an entry tagged 52; groups of other
                            // records read to the end of the stream.
                            if (i == 1 && j2 == 52)
                            {
                                v2 = true;
                            }

                            j++;
                            // Lets the WinForms message loop handle pending messages during long
                            // parses, so event handlers can run while ret is partly read.
                            System.Windows.Forms.Application.DoEvents();
                            


                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                if (len != 5)
                {
                    rets = rets + " i:" + i.ToString() + " 16:" + Convert.ToString(i, 16) + " dd:" + dd.ToString() + " d:" + d.ToString() + " dd:" + dd.ToString() + " len:" + len.ToString() + " len2:" + len2.ToString() + " name:" + sskey + "<br/>";
                }

                // Peeks at the byte after each record. A 1 or 2 is a valid marker, so the code
                // steps back for the next record to read it. Otherwise it skips five more bytes if
                // that stays inside the stream. E.g. at position 100 with length 103 and a byte of
                // 9, the peek ends at 101 and 106 is not below 103, so it steps back to 100.
                if (ret.Position<ret.Length)
                {
                    int refByte = Util.ReadByte(ret);
                    if (refByte == 1 || refByte == 2)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        if (ret.Position + 5 < ret.Length)
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                        else
                        {
                           ret.Seek(ret.Position-1, SeekOrigin.Begin);
                        }
                    }
                }
                
                System.Windows.Forms.Application.DoEvents();
            }
            // Mode 0 returns the trace and mode 1 the captured id; any other mode parses the whole
            // stream and returns "".
            if (smode == 0)
            {

                return rets;
            }
            else if (smode == 1)
            {

                return id;
            }
                return "";
            
        }


        /// <summary>
        /// 符卡奖励一览
        /// </summary>
        /// <param name="ret"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_fudaireward_list(System.IO.MemoryStream ret)
        {
            // Mode 0 makes the overload return the text trace.
            return code_fx_fudaireward_list(ret, 0);
        }

        /// <summary>
        /// 符卡奖励一览
        /// </summary>
        /// <param name="ret"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_fudaireward_list(System.IO.MemoryStream ret, int smode)
        {
            // rets is the mode-0 trace; id is returned in mode 1.
            string rets = "";
            string id = "";
            if (ret.Length < 1)
            { return ""; }

            int d = 0;
            int dd = 0;
            int len = 0;
            int idx2 = 0;
            int len2 = 0;
            string sskey = "";
            // The header skip, record loop and type codes match the single-reward parser; only the
            // group end rule and the mode-1 output differ.
            ret.Seek(6, SeekOrigin.Begin);

            for (int i = 0; ret.Position < ret.Length; i++)
            {
                d = 0;
                dd = 0;
                len = 0;
                len2 = 0;
                sskey = "";
                rets = rets + " 当前位置：" + ret.Position.ToString() + " ：";

                d = Util.ReadByte(ret);
                switch (d)
                {
                    case 1:
                        dd = Util.ReadByte(ret);
                        break;
                    case 2:
                        dd = Util.ReadInt16(ret);
                        break;
                }

                len = Util.ReadByte(ret);
                if (len == 4)
                {
                    len2 = Util.ReadInt16(ret);
                }
                if (len == 1)
                {
                    sskey = Util.ReadByte(ret).ToString();
                }
                else if (len == 2)
                {
                    sskey = Util.ReadInt16(ret).ToString();
                }
                else if (len == 3)
                {
                    sskey = Util.ReadInt32(ret).ToString();
                }
                else if (len == 4)
                {
                    sskey = Util.ReadString(ret, len2);
                }
                else if (len == 5)
                {
                    int j = 0;
                    int j2 = 0;

                    bool v2 = false;
                    // Gives the number of nested groups; in record 0 each group is one reward.
                    int d2 = Util.ReadByte(ret);

                    rets = rets + " i:" + i.ToString() + " Convert:" + Convert.ToString(i, 16) + " dd:" + dd.ToString() + " d2:" + d2.ToString() + "<br/>";
                    for (int ii = 0; ii < d2; ii++)
                    {
                        v2 = false;
                        j = 0;
                        idx2 = 0;
                        j2 = 0;
                        rets = rets + "start position:" + ret.Position.ToString() + " ii:" + ii.ToString() + "<br/>";

                        // Unlike the single-reward parser, no pattern search runs first; each
                        // group is read from where the previous one ended.
                        while (!v2 && ret.Position < ret.Length)
                        {
                            d = 0;
                            dd = 0;
                            idx2 = 0;
                            len2 = 0;
                            sskey = "";
                            j2 = 0;
                            rets = rets + " k:" + ret.Position.ToString() + ";<br/>";
                           
                            d = Util.ReadByte(ret);
                            ret.Seek(ret.Position + d, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            j2 = Util.ReadByte(ret);
                            idx2 = Util.ReadByte(ret);
                            if (idx2 == 4)
                            {
                                len2 = Util.ReadInt16(ret);
                            }
                            if (idx2 == 1)
                            {
                                sskey = Util.ReadByte(ret).ToString();
                            }
                            else if (idx2 == 2)
                            {
                                sskey = Util.ReadInt16(ret).ToString();
                            }
                            else if (idx2 == 3)
                            {
                                sskey = Util.ReadInt32(ret).ToString();
                            }
                            else if (idx2 == 4)
                            {
                                sskey = Util.ReadString(ret, len2);
                            }
                            else if (idx2 == 5)
                            {
                                // Type 5 reads one byte as the value, as in the single-reward
                                // parser.
                                sskey = Util.ReadByte(ret).ToString();
                            }

                            if (idx2 != 5)
                                rets = rets + " j:" + j.ToString() + " j1:" + Convert.ToString(j, 16) + "j2:" + Convert.ToString(j2, 16) + " len:" + idx2.ToString() + " len2:" + len2.ToString() + " name:" + sskey + "<br/>";
                            // Mode 1 copies the first three values of each group into the
                            // DataGameUser.FudaiReward arrays at the group's index: entry 0 to id,
                            // 1 to gold, 2 to desc. Later entries are ignored, and groups whose
                            // index is at or past id.Length are skipped.
                            if (smode == 1)
                            {
                                if (ii < DataGameUser.FudaiReward.id.Length)
                                {
                                    switch (j)
                                    {

                                        case 0:

                                            DataGameUser.FudaiReward.id[ii] = sskey;

                                            break;
                                        case 1:

                                            DataGameUser.FudaiReward.gold[ii] = sskey;

                                            break;
                                        case 2:

                                            DataGameUser.FudaiReward.desc[ii] = sskey;

                                            break;
                                        default:

                                            break;

                                    }
                                }
                            }
                            // Only record 0 has an end rule: each group ends after three entries
                            // (j 0 to 2). Groups of other records read to the end of the stream.
                            if (i == 0 && j == 2)
                            {
                                v2 = true;
                            }

                            j++;
                            // Pumps the WinForms message queue between entries, so UI event
                            // handlers may run while the arrays are only partly filled.
                            System.Windows.Forms.Application.DoEvents();
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                if (len != 5)
                {
                    rets = rets + " i:" + i.ToString() + " 16:" + Convert.ToString(i, 16) + " dd:" + dd.ToString() + " d:" + d.ToString() + " dd:" + dd.ToString() + " len:" + len.ToString() + " len2:" + len2.ToString() + " name:" + sskey + "<br/>";
                }

                // Uses the same next-marker peek and five-byte skip as the single-reward parser.
                if (ret.Position < ret.Length)
                {
                    int refByte = Util.ReadByte(ret);
                    if (refByte == 1 || refByte == 2)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {

                        if (ret.Position + 5 < ret.Length)
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }


                    }
                }
                
                System.Windows.Forms.Application.DoEvents();
            }
            // id is never assigned in this method, so mode 1 returns "" and its results are only
            // in the FudaiReward arrays.
            if (smode == 0)
            {
                return rets;
            }
            else if (smode == 1)
            {

                return id;
            }
            return "";

        }

        /// <summary>
        /// The one-argument form calls the two-argument overload with mode 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_ghook_offline_end(System.IO.MemoryStream ret)
        {
            return code_fx_ghook_offline_end(ret, 0);
        }

    }
}
