/*
 * Decodes binary packets held in a MemoryStream into a readable trace of nested tag strings or a
 * short summary, and copies selected values into the shared DataGameUser.GHookOffline.Room state.
 * Both decoders skip a 6-byte header and then walk a run of records. Each record has an index
 * whose width comes from a leading size byte, a type byte, and a value whose encoding that type
 * selects; type 5 opens a list of rows of sub-records. Records are numbered in the order they
 * appear, and that ordinal, not the index read from the stream, decides which values reach Room.
 * The info decoder in mode 1 also sets Room.action from the stored values and
 * DataGameUser.Base.ghook_room_id.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
    namespace melnonia
    {
        internal partial class TestFx
        {
            /// <summary>
            /// Decodes an end packet. smode 0 returns the trace r and smode 1 returns the summary
            /// rv; any other smode, or an empty stream, returns an empty string. Room.exp and
            /// Room.ganwu are written whatever smode is, because the trace and the summary are
            /// built in the same pass.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string code_fx_ghook_offline_end(MemoryStream ret, int smode)
            {
                // r collects the trace and rv the summary, and both are built on every call; only
                // the return picks one of them.
                string r = "";
                string rv = "";
                if (ret.Length > 0)
                {
                    int byte_len = 0;
                    int KIndex = 0;
                    int KType = 0;
                    int SubType = 0;
                    int Klen = 0;
                    int State1 = 0;
                    string StrValue = "";
                    // Bytes 0 to 5 are never read, so decoding starts at offset 6.
                    ret.Seek(6, SeekOrigin.Begin);
                    // len_i is the ordinal of the current top-level record, starting at 0. The
                    // special cases below key on it rather than on KIndex.
                    int len_i = 0;
                    while (ret.Position < ret.Length)
                    {
                        byte_len = 0;
                        KIndex = 0;
                        KType = 0;
                        Klen = 0;
                        StrValue = "";
                        r = r + "<輸出 起始位置='" + ret.Position.ToString() + "'>" ;
                        //類別
                        byte_len = Util.ReadByte(ret);
                        // The size byte sets the index width: 1 reads a byte and 2 reads a 16-bit
                        // value. Any other value leaves KIndex at 0 and reads no index bytes, so
                        // the next byte is taken as the type.
                        if (byte_len == 1)
                        {
                            KIndex = Util.ReadByte(ret);
                        }
                        else if (byte_len == 2)
                        {
                            KIndex = Util.ReadInt16(ret);
                        }
                        //內容類型
                        KType = Util.ReadByte(ret);
                        //字串長度
                        if (KType == 4)
                        {
                            // Only strings carry an explicit length, read before the value; for
                            // every other type Klen stays 0 in the trace.
                            Klen =  Util.ReadInt16(ret);
                        }
                        //內容
                        if (KType == 1)
                        {
                            // Types 1, 2 and 3 are 1-, 2- and 4-byte integers kept as decimal
                            // text. An unknown type reads no value bytes, so the following byte
                            // starts the next record.
                            StrValue = Util.ReadByte(ret).ToString();
                        }
                        else if (KType == 2)
                        {
                            StrValue = Util.ReadInt16(ret).ToString();
                        }
                        else if (KType == 3)
                        {
                            StrValue = Util.ReadInt32(ret).ToString();
                        }
                        else if (KType == 4)
                        {
                            StrValue = Util.ReadString(ret, Klen);
                        }
                        else if (KType == 5)
                        {
                            int lopa1, lopa2;
                            bool bostop = false;
                            // lopa1, the row count, is a single byte, so a list holds at most 255
                            // rows; with zero rows nothing more is read for this record.
                            lopa1 = Util.ReadByte(ret);
                            // Opens the list entry with the record ordinal in decimal and hex, the
                            // index and the row count. For ordinal 10 the value reads 10(a).
                            r = r + "<訊息內容值 值='" + len_i + "(" + System.Convert.ToString(len_i, 16) + ")' 輸入='" + KIndex + "' 數值數量='" + lopa1  + "'>";
                            for (int i_lopa1=0; i_lopa1 < lopa1;i_lopa1++)
                            {
                                bostop = false;
                                lopa2 = 0;
                                SubType = 0;
                                r = r + "<輸出 起始位置='" + ret.Position.ToString() + "' 行數='" + i_lopa1 + "'>";
                                // A row has no sub-record count; it ends at the stream end or when
                                // a sub-record's state byte meets the stop rule below.
                                while (ret.Position < ret.Length && !bostop)
                                {
                                    byte_len = 0;
                                    KIndex = 0;
                                    SubType = 0;
                                    Klen = 0;
                                    StrValue = "";
                                    State1 = 0;
                                    r = r + "<輸出 起始位置='" + ret.Position.ToString() + "'>";
                                    //類別
                                    byte_len = Util.ReadByte(ret);
                                    // With the next two lines this skips byte_len - 1 bytes and
                                    // reads the block's last byte as State1. For byte_len 3 read
                                    // just before offset p, the stream seeks to p + 3, back to p +
                                    // 2, and reads the byte at p + 2. With byte_len 0 it steps
                                    // back onto the size byte and reads that 0 again as State1.
                                    ret.Seek(ret.Position + byte_len, SeekOrigin.Begin);
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                    State1 = Util.ReadByte(ret);
                                    //內容類型
                                    SubType = Util.ReadByte(ret);
                                    //字串長度
                                    if (SubType == 4)
                                    {
                                        Klen =  Util.ReadInt16(ret);
                                    }
                                    //內容
                                    if (SubType == 1)
                                    {
                                        StrValue = Util.ReadByte(ret).ToString();
                                    }
                                    else if (SubType == 2)
                                    {
                                        StrValue = Util.ReadInt16(ret).ToString();
                                    }
                                    else if (SubType == 3)
                                    {
                                        StrValue = Util.ReadInt32(ret).ToString();
                                    }
                                    else if (SubType == 4)
                                    {
                                        StrValue = Util.ReadString(ret, Klen);
                                    }else if (SubType == 5)
                                    {
                                        // Sub-type 5 consumes one byte, discards it and adds no
                                        // trace entry.
                                        Util.ReadByte(ret).ToString();
                                    }
                                    if (SubType != 5)
                                    {
                                        // lopa2 is the sub-record's ordinal within its row, shown
                                        // in decimal and hex, with State1 in hex.
                                        r = r + "<sub  值='" + lopa2 + "(" + System.Convert.ToString(lopa2, 16) + ")' 狀態='" + System.Convert.ToString(State1, 16) + "' 類型='" + SubType + "' 長度='" + Klen + "' 數值='" + StrValue + "'>";
                                    }
                                    //經驗
                                    if (len_i == 8 && i_lopa1 == 0 && lopa2 == 0)
                                    {
                                        int g;
                                        // The first sub-record of row 0 in record 8 becomes
                                        // Room.exp after a literal (M) is removed, so 120(M)
                                        // stores 120. If parsing still fails, TryParse leaves g at
                                        // 0 and exp is overwritten with 0.
                                        string h = StrValue.Replace("(M)", "");
                                        int.TryParse(h, out g);
                                        DataGameUser.GHookOffline.Room.exp = g;

                                        // rv is assigned here and the row-1 branch appends to it,
                                        // so the summary holds only the latest values from record
                                        // 8.
                                        rv = StrValue + "經驗獲得";
                                    }else if (len_i == 8 && i_lopa1 == 1 && lopa2 == 0)
                                    {
                                        int g;
                                        string h = StrValue.Replace("(M)", "");
                                        int.TryParse(h, out g);
                                        DataGameUser.GHookOffline.Room.ganwu = g;

                                        rv = rv + StrValue + "感悟獲得";
                                    }
                                    lopa2 = lopa2 + 1;
                                    // The stop rule depends on the record ordinal. Rows of record
                                    // 4 end after a sub-record with state 3, and rows of record 8
                                    // end after state 1. Rows of any other record run until the
                                    // stream ends.
                                    if (len_i == 4 && State1 == 3)
                                    {
                                        bostop = true;
                                    }else if (len_i == 8 && State1 == 1)
                                    {
                                        bostop = true;
                                    }
                                }
                            }
                        }
                        // A list record already got its trace entry when it was opened, so only
                        // scalar records get this self-closing entry.
                        if (KType != 5)
                        {
                            r = r + "<訊息內容值 值='" + len_i + "(" + System.Convert.ToString(len_i,16) + ")' 輸入='" + KIndex + "' 長度='" + byte_len + "' 索引='" + KIndex + "' 類型='" + KType + "' 字串長度='" + Klen + "' 數值='" + StrValue + "' />";
                        }
                        // After records 0 and 6, the next six bytes are skipped without being
                        // decoded. The info decoder has no such skip.
                        switch (len_i)
                        {
                            case 0:
                                ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                                break;
                            case 6:
                                ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                                break;
                        }
                        len_i = len_i + 1;
                    }
                    // Any smode other than 0 or 1 falls through to the empty return.
                    if (smode == 0)
                    {
                        return r;
                    }else if (smode == 1)
                    {
                        return rv;
                    }

                }
                return "";
            }
            /// <summary>
            /// Decodes in trace mode 0, which leaves Room untouched because every Room write in the
            /// two-argument form is guarded by smode 1.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string code_fx_ghook_offline_info(MemoryStream ret)
            {
                return code_fx_ghook_offline_info(ret, 0);
            }
            /// <summary>
            /// Decodes an info packet with the same record layout as the end decoder, but without
            /// the skips after records 0 and 6 and without the (M) handling. Mode 0 returns the
            /// trace. Mode 1 stores the first three records in Room, sets Room.action and returns
            /// rv, which this method leaves empty.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string code_fx_ghook_offline_info(MemoryStream ret,int smode)
            {
                string r = "";
                string rv = "";
                if (ret.Length > 0)
                {
                    int byte_len = 0;
                    int KIndex = 0;
                    int KType = 0;
                    int SubType = 0;
                    int Klen = 0;
                    int State1 = 0;
                    string StrValue = "";
                    // The same 6-byte header is skipped before the first record.
                    ret.Seek(6, SeekOrigin.Begin);
                    int len_i = 0;
                    while (ret.Position < ret.Length)
                    {
                        byte_len = 0;
                        KIndex = 0;
                        KType = 0;
                        Klen = 0;
                        StrValue = "";
                        r = r + "<輸出 起始位置='" + ret.Position.ToString() + "'>";
                        //類別
                        byte_len = Util.ReadByte(ret);
                        if(byte_len == 1)
                        {
                            KIndex = Util.ReadByte(ret);
                        }else if(byte_len == 2)
                        {
                            KIndex = Util.ReadInt16(ret);
                        }
                        //內容類型
                        KType = Util.ReadByte(ret);
                        if (KType == 4)
                        {
                            //字串長度
                            Klen = Util.ReadInt16(ret);
                        }
                        //內容
                        if(KType == 1)
                        {
                            StrValue = Util.ReadByte(ret).ToString();
                        }else if (KType == 2)
                        {
                            StrValue = Util.ReadInt16(ret).ToString();
                        }
                        else if (KType == 3)
                        {
                            StrValue = Util.ReadInt32(ret).ToString();
                        }
                        else if (KType == 4)
                        {
                            StrValue = Util.ReadString(ret, Klen);
                        }
                        else if (KType == 5)
                        {
                            int lopa1, lopa2;
                            bool bostop = false;
                            lopa1 = Util.ReadByte(ret);
                            r = r + "<訊息內容值 值='" + len_i + "(" + System.Convert.ToString(len_i, 16) + ")' 輸入='" + KIndex + "' 數值數量='" + lopa1  + "'>";
                            for (int i_lopa1 = 0; i_lopa1 < lopa1; i_lopa1++)
                            {
                                bostop = false;
                                lopa2 = 0;
                                SubType = 0;
                                r = r + "<輸出 起始位置='" + ret.Position.ToString() + "' 行數='" + i_lopa1 + "'>";
                                // Sub-records use the same block skip and value decoding as in the
                                // end decoder. Nothing in this method sets bostop, so each row's
                                // loop runs until the stream is used up.
                                while (ret.Position < ret.Length && !bostop)
                                {
                                    byte_len = 0;
                                    KIndex = 0;
                                    SubType = 0;
                                    Klen = 0;
                                    StrValue = "";
                                    State1 = 0;
                                    r = r + "<輸出 起始位置='" + ret.Position.ToString() + "'>";
                                    //類別
                                    byte_len = Util.ReadByte(ret);
                                    // Skips byte_len - 1 bytes and reads the block's last byte as
                                    // State1, as in the end decoder.
                                    ret.Seek(ret.Position + byte_len, SeekOrigin.Begin);
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                    State1 = Util.ReadByte(ret);
                                    //內容類型
                                    SubType = Util.ReadByte(ret);
                                    //字串長度
                                    if (SubType == 4)
                                    {
                                        Klen = Util.ReadInt16(ret);
                                    }
                                    //內容
                                    if (SubType == 1)
                                    {
                                        StrValue = Util.ReadByte(ret).ToString();
                                    }
                                    else if (SubType == 2)
                                    {
                                        StrValue = Util.ReadInt16(ret).ToString();
                                    }
                                    else if (SubType == 3)
                                    {
                                        StrValue = Util.ReadInt32(ret).ToString();
                                    }
                                    else if (SubType == 4)
                                    {
                                        StrValue = Util.ReadString(ret, Klen);
                                    }
                                    else if (SubType == 5)
                                    {
                                        Util.ReadByte(ret).ToString();
                                    }
                                    if (SubType != 5)
                                    {
                                        r = r + "<sub  值='" + lopa2 + "(" + System.Convert.ToString(lopa2, 16) + ")' 狀態='" + System.Convert.ToString(State1, 16) + "' 類型='" + SubType + "' 長度='" + Klen + "' 數值='" + StrValue + "'>";
                                    }
                                    lopa2 = lopa2 + 1;
                                }
                            }
                        }

                        if (KType != 5)
                        {
                            r = r + "<訊息內容值 值='" + len_i + "(" + System.Convert.ToString(len_i,16) + ")' 輸入='" + KIndex + "' 長度='" + byte_len + "' 索引='" + KIndex + "' 類型='" + KType + "' 字串長度='" + Klen + "' 數值='" + StrValue + "' />";
                        }

                        // Mode 1 maps records by ordinal: record 0 to Room.exp, 1 to Room.ganwu
                        // and 2 to Room.lasttime. The values are plain integer text, and text that
                        // does not parse makes TryParse store 0.
                        if(smode == 1)
                        {
                            int g;
                            switch (len_i)
                            {
                                case 0:
                                    int.TryParse(StrValue, out g);
                                    DataGameUser.GHookOffline.Room.exp = g;
                                    break;
                                case 1:
                                    //感悟
                                    int.TryParse(StrValue, out g);
                                    DataGameUser.GHookOffline.Room.ganwu = g;
                                    break;
                                case 2:
                                    int.TryParse(StrValue, out g);
                                    DataGameUser.GHookOffline.Room.lasttime = g;
                                    break;
                            }
                        }
                        len_i = len_i + 1;
                    }

                    if (smode == 1)
                    {
                        // Fields not set in this call keep their earlier values, so a packet with
                        // fewer than three records is judged partly on older data. action is false
                        // when all three values are zero or negative, or when the base room id is
                        // empty or "0"; otherwise it is true. For example, exp 0, ganwu 5 and
                        // lasttime 0 with room id "12" give true.
                        if(DataGameUser.GHookOffline.Room.exp <= 0 && DataGameUser.GHookOffline.Room.ganwu <= 0 && DataGameUser.GHookOffline.Room.lasttime <= 0)
                        {
                            DataGameUser.GHookOffline.Room.action = false;
                        }else if(DataGameUser.Base.ghook_room_id == "" || DataGameUser.Base.ghook_room_id == "0")
                        {
                            DataGameUser.GHookOffline.Room.action = false;
                        }else
                        {
                            DataGameUser.GHookOffline.Room.action = true;
                        }
                    }

                    // The trace r is built in both modes but is returned only in mode 0.
                    if (smode == 0)
                    {
                        return r;
                    }else if (smode == 1)
                    {
                        return rv;
                    }
                }
                return "";
            }
            /// <summary>
            /// Decodes a room packet through the two-argument form in trace mode 0.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string code_fx_ghook_offline_room(MemoryStream ret)
            {

                return code_fx_ghook_offline_room(ret, 0);
            }
        }
    }
