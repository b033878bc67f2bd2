/*
 * Reads a binary message from a MemoryStream as a series of tagged top-level fields, starting at
 * offset 6, and builds a text trace of each field's stream position, header and value. Each field
 * has a header byte that sets the key size, a value-type byte, and a value, which can be a number,
 * a length-prefixed string or a counted list of sub-field runs. The smode argument chooses between
 * returning that trace (0) and copying selected fields into static DataGameUser state (1). Which
 * field is copied where depends on ColMaybe2, a running count of top-level fields, so the mapping
 * relies on the order of fields in the stream. The one-line overloads forward to a worker overload
 * with a fixed mode.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace melnonia
{

    partial class TestFx
    {
        /// <summary>
        /// Decodes a stream in the tagged-field layout. With smode 1 it picks a value to store in
        /// DataGameUser.Tianguan.GoReturn. It prefers field 4, passed through Util.ClearHTML. If
        /// that is empty it falls back to the first sub-field of the first element of list field 2.
        /// With smode 0 it returns the trace text instead. The stream position is moved throughout
        /// and is left at or past the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_tianguango(MemoryStream ret, int smode)
        {
            // re collects the trace text. re1 and re2 are the two candidates for GoReturn, checked
            // in that order at the end.
            string re = "";
            string re1 = "";
            string re2 = "";
            string re3 = "";

            // An empty stream is never parsed, so GoReturn is left alone and both modes return an
            // empty string.
            if (ret.Length >= 1)
            {
                int type = 0;
                int key = 0;
                int ColMaybe2 = 0;
                int type2 = 0;
                int sub_type2 = 0;
                int len = 0;
                string value = "";

                // The first six bytes are skipped without being read. If the stream has fewer than
                // six bytes, MemoryStream allows seeking past the end, and the while test below
                // then fails at once.
                ret.Seek(6, SeekOrigin.Begin);

                while (ret.Position < ret.Length)
                {
                    // The per-field values are reset so a field that reads no value does not carry
                    // over the previous field's value or length. ColMaybe2 is deliberately not
                    // reset, because it counts fields.
                    type = 0;
                    key = 0;
                    type2 = 0;
                    len = 0;
                    value = "";

                    re += "pos:" + ret.Position + "\t";
                    // A header byte of 1 means a one-byte key follows and 2 means a two-byte key.
                    // Any other value is consumed but reads no key, so key stays 0.
                    type = Util.ReadByte(ret);
                    switch (type)
                    {
                        case 1:
                        {
                            key = Util.ReadByte(ret);
                            break;
                        }
                        case 2:
                        {
                            key = Util.ReadInt16(ret);
                            break;
                        }
                    }
                    // Value types: 1 is a byte, 2 an Int16, 3 an Int32, 4 a string whose Int16
                    // length comes first, and 5 a list. Any other type reads nothing and leaves
                    // value empty.
                    type2 = Util.ReadByte(ret); //类型
                    if (type2 == 4)
                    {
                        // The string length has to be read before the branch below, because
                        // ReadString needs it.
                        len = Util.ReadInt16(ret);
                    }
                    if (type2 == 1)
                    {
                        value = Util.ReadByte(ret).ToString();
                    }
                    else if (type2 == 2)
                    {
                        value = Util.ReadInt16(ret).ToString();
                    }
                    else if (type2 == 3)
                    {
                        value = Util.ReadInt32(ret).ToString();
                    }
                    else if (type2 == 4)
                    {
                        value = Util.ReadString(ret, len);
                    }
                    else if (type2 == 5)
                    {
                        // Inside the list, ret_step3 counts sub-fields within the current element,
                        // and ret_step2 holds the marker byte taken from each sub-field's key.
                        int ret_step2 = 0;
                        int ret_step3 = 0;
                        bool smode_stop = false;

                        // The element count is a single byte, so a list holds at most 255
                        // elements.
                        int ret_step3_value = Util.ReadByte(ret);
                        // The list header line is written to the trace before any element is read.
                        // Individual sub-fields are traced below.
                        re += "ColMaybe())" + ColMaybe2 + "_" + Convert.ToString(ColMaybe2, 16) + "|" +
                            "key())" + key + "|" +
                            "ret_step3_value())" + ret_step3_value +
                            "\n";

                        // iii is the element index. Only element 0 matters for picking re2.
                        for (int iii = 0; iii < ret_step3_value; iii++)
                        {
                            // smode_stop and ret_step3 are reset for each element, so the
                            // three-sub-field limit for field 2 applies to each element
                            // separately.
                            smode_stop = false;
                            ret_step3 = 0;
                            sub_type2 = 0;
                            ret_step2 = 0;
                            re += "<<" + ret.Position + ">>" + iii + "\t";
                            while (ret.Position < ret.Length)
                            {
                                type = 0;
                                key = 0;
                                sub_type2 = 0;
                                len = 0;
                                value = "";
                                ret_step2 = 0;
                                re += "<<" + ret.Position + ">>\t";

                                // The header byte is used as a key size. The code skips that many
                                // bytes and then steps back one, so the last key byte is re-read
                                // below as the marker. For example, with header 1 the net move is
                                // zero and the marker is the one key byte. With header 2 the first
                                // key byte is skipped and the second becomes the marker. With
                                // header 0 the header byte itself is read again as the marker.
                                type = Util.ReadByte(ret);
                                ret.Seek(ret.Position + type, SeekOrigin.Begin);

                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);

                                ret_step2 = Util.ReadByte(ret); //标记
                                // Sub-fields use the same value types as top-level fields. The
                                // difference is that type 5 here reads one byte as the value
                                // instead of opening a nested list.
                                sub_type2 = Util.ReadByte(ret);
                                if (sub_type2 == 4)
                                {
                                    len = Util.ReadInt16(ret);
                                }
                                if (sub_type2 == 1)
                                {
                                    value = Util.ReadByte(ret).ToString();
                                }
                                else if (sub_type2 == 2)
                                {
                                    value = Util.ReadInt16(ret).ToString();
                                }
                                else if (sub_type2 == 3)
                                {
                                    value = Util.ReadInt32(ret).ToString();
                                }
                                else if (sub_type2 == 4)
                                {
                                    value = Util.ReadString(ret, len);
                                }
                                else if (sub_type2 == 5)
                                {
                                    value = Util.ReadByte(ret).ToString();
                                }

                                // Sub-fields of type 5 are left out of the trace, even though
                                // their byte is still consumed.
                                if (sub_type2 != 5)
                                {
                                    re += "ColMaybe))" + ret_step3 + "_" + Convert.ToString(ret_step3, 16) + "|" +
                                        "ret_step2))" + Convert.ToString(ret_step2, 16) + "|" +
                                        "type2))" + sub_type2 + "|" +
                                        "len))" + len + "|" +
                                        "value))" + value + "" + "\n";
                                }

                                // re2 takes the value of the first sub-field of the first element,
                                // and only when the list is top-level field 2.
                                if (smode == 1)
                                {
                                    //和宗门怪对战的宗门
                                    if (ColMaybe2 == 2 && iii == 0 && ret_step3 == 0)
                                    {
                                        re2 = value;
                                    }
                                }

                                // Only field 2 has a stop rule, ending each element after its
                                // third sub-field, when ret_step3 is 0, 1 and then 2. For any
                                // other list field, the first element reads sub-fields until the
                                // end of the stream. Later elements then find no bytes left.
                                if (ColMaybe2 == 2 && ret_step3 == 2)
                                {
                                    smode_stop = true;
                                }

                                // The counter is raised after the stop test above, so the test at
                                // 2 fires on the third sub-field and not the second.
                                ret_step3++;
                                // DoEvents runs pending UI messages in the middle of the parse.
                                // Any handler it triggers sees this stream at a partly read
                                // position.
                                System.Windows.Forms.Application.DoEvents();

                                if (smode_stop == true || ret.Position >= ret.Length)
                                {
                                    break;
                                }
                            }
                            // UI messages are also pumped once after each element.
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }

                    // List fields are traced by their header line above, so only plain fields get
                    // this line. The key is written twice.
                    if (type2 != 5)
                    {
                        re += "ColMaybe))" + ColMaybe2 + "_" + Convert.ToString(ColMaybe2, 16) + "|" +
                            "key))" + key + "|" +
                            "type))" + type + "|" +
                            "key))" + key + "|" +
                            "type2))" + type2 + "|" +
                            "len))" + len + "|" +
                            "value))" + value +
                            "\n";

                    }

                    // Field 4 is stripped of HTML for GoReturn. If field 4 is a list, value holds
                    // the last sub-field's value.
                    if (smode == 1)
                    {
                        if (ColMaybe2 == 4)
                        {
                            re1 = Util.ClearHTML(value);
                        }
                    }

                    // The code looks ahead one byte. A 1 or 2 looks like the next field's header,
                    // so the stream steps back to it. For example, at position 100 in a 120-byte
                    // stream, a byte of 7 moves the position to 101 and then to 106, so six bytes
                    // are dropped. In a 104-byte stream, 106 is not below 104, so the position
                    // returns to 100 and 7 is read next as a header with no key.
                    if (ret.Position < ret.Length)
                    {
                        int next_type = Util.ReadByte(ret);
                        if (next_type == 1 || next_type == 2)
                        {
                            //不会超出范围的片段
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            //检查是不是在尾巴
                            if ((ret.Position + 5) < ret.Length)
                            {
                                //可以
                                ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                            }
                            else
                            {
                                //已经到了尾巴，把指针移动回起始位置
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            }
                        }
                    }

                    // ColMaybe2 advances once per loop, for list fields and plain fields alike.
                    // Bytes dropped by the look-ahead do not shift the count.
                    ColMaybe2++;
                    // UI messages are pumped once per top-level field.
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            // GoReturn changes only when one of the candidates is non-empty. If both are empty, it
            // keeps its earlier value.
            if (smode == 1)
            {
                //跳转界面
                if (re1 != "")
                {
                    DataGameUser.Tianguan.GoReturn = re1;
                }
                else if (re2 != "")
                {
                    DataGameUser.Tianguan.GoReturn = re2;
                }
            }

            // Mode 0 returns the trace. Mode 1 returns re3, and any other mode returns an empty
            // string after parsing, with nothing kept.
            if (smode == 0)
            {
                return re;
            }
            if (smode == 1)
            {
                return re3;
            }

            return "";
        }

        //天罡战战报解码，一次
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_tianguanlogall(MemoryStream ret, int smode)
        {
            // Forwards to code_fx_tianguan_log with a third argument of 1. The player variant
            // below passes 2 instead.
            return code_fx_tianguan_log(ret, smode, 1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_tianguanlogplayer(MemoryStream ret, int smode)
        {
            return code_fx_tianguan_log(ret, smode, 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_toplist(MemoryStream ret)
        {
            // The single-argument form runs the top-list decoder in trace mode, so it changes no
            // DataGameUser state.
            return code_fx_toplist(ret, 0);
        }


        //竞技场快速解码
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_toplist(MemoryStream ret, int smode)
        {
            // Walks the same tagged-field layout as code_fx_tianguango. With smode 1 it fills
            // DataGameUser.TopList. Top-level fields 1 to 10, 12, 13 and 22 become scalar
            // properties. List field 16 becomes per-player rows, and the first element of list
            // field 27 becomes the bird fields. Unlike the decoder above, it never calls DoEvents.
            string re2 = "";

            string re = "";
            // num is shared. It is the TryParse target, and it also holds the look-ahead byte near
            // the end of the loop. TryParse sets it to 0 on failure, so unparsable or empty values
            // are stored as 0.
            int num = 0;
            // id is the list element index. It is declared here because it selects the row in the
            // TopList.List arrays.
            int id = 0;

            if (ret.Length >= 1)
            {
                int type = 0;
                int key = 0;
                int ColMaybe2 = 0;
                int type2 = 0;
                int sub_type2 = 0;
                int len = 0;
                string value = "";

                // Parsing starts at offset 6, as in the decoder above.
                ret.Seek(6, SeekOrigin.Begin);

                while (ret.Position < ret.Length)
                {
                    type = 0;
                    key = 0;
                    type2 = 0;
                    len = 0;
                    value = "";

                    re += "pos:" + ret.Position + "\t";
                    // Header handling is the same as above: 1 means a one-byte key, 2 a two-byte
                    // key, and anything else no key.
                    type = Util.ReadByte(ret);
                    switch (type)
                    {
                        case 1:
                        {
                            key = Util.ReadByte(ret);
                            break;
                        }
                        case 2:
                        {
                            key = Util.ReadInt16(ret);
                            break;
                        }
                    }
                    type2 = Util.ReadByte(ret); //类型
                    if (type2 == 4)
                    {
                        len = Util.ReadInt16(ret);
                    }
                    if (type2 == 1)
                    {
                        value = Util.ReadByte(ret).ToString();
                    }
                    else if (type2 == 2)
                    {
                        value = Util.ReadInt16(ret).ToString();
                    }
                    else if (type2 == 3)
                    {
                        value = Util.ReadInt32(ret).ToString();
                    }
                    else if (type2 == 4)
                    {
                        value = Util.ReadString(ret, len);
                    }
                    else if (type2 == 5)
                    {
                        int ret_step2 = 0;
                        int ret_step3 = 0;
                        bool smode_stop = false;

                        // A one-byte element count, so at most 255 rows.
                        int ret_step3_value = Util.ReadByte(ret);
                        re += "ColMaybe())" + ColMaybe2 + "_" + Convert.ToString(ColMaybe2, 16) + "|" +
                            "key())" + key + "|" +
                            "ret_step3_value())" + ret_step3_value +
                            "\n";

                        // For field 16, each element is one player row, and id is its row index.
                        for (id = 0; id < ret_step3_value; id++)
                        {
                            smode_stop = false;
                            ret_step3 = 0;
                            sub_type2 = 0;
                            re += "<<" + ret.Position + ">>" + id + "\t";
                            while (ret.Position < ret.Length)
                            {
                                type = 0;
                                key = 0;
                                sub_type2 = 0;
                                len = 0;
                                value = "";
                                ret_step2 = 0;
                                re += "<<" + ret.Position + ">>\t";
                                // As above, the header byte gives a key size, and the last key
                                // byte is re-read as the marker in ret_step2.
                                type = Util.ReadByte(ret);
                                ret.Seek(ret.Position + type, SeekOrigin.Begin);

                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);

                                ret_step2 = Util.ReadByte(ret); //标记
                                sub_type2 = Util.ReadByte(ret);
                                if (sub_type2 == 4)
                                {
                                    len = Util.ReadInt16(ret);
                                }
                                if (sub_type2 == 1)
                                {
                                    value = Util.ReadByte(ret).ToString();
                                }
                                else if (sub_type2 == 2)
                                {
                                    value = Util.ReadInt16(ret).ToString();
                                }
                                else if (sub_type2 == 3)
                                {
                                    value = Util.ReadInt32(ret).ToString();
                                }
                                else if (sub_type2 == 4)
                                {
                                    value = Util.ReadString(ret, len);
                                }
                                else if (sub_type2 == 5)
                                {
                                    // A type-5 sub-field byte is consumed and discarded, so value
                                    // stays empty for it.
                                    Util.ReadByte(ret);
                                }

                                // As above, type-5 sub-fields are left out of the trace.
                                if (sub_type2 != 5)
                                {
                                    re += "ColMaybe))" + ret_step3 + "_" + Convert.ToString(ret_step3, 16) + "|" +
                                        "ret_step2))" + Convert.ToString(ret_step2, 16) + "|" +
                                        "type2))" + sub_type2 + "|" +
                                        "len))" + len + "|" +
                                        "value))" + value + "" + "\n";
                                }

                                if (smode == 1)
                                {
                                    // Player rows are matched by marker byte, not by the
                                    // sub-field's position. Markers 0, 1, 3, 4, 7 and 8 are used
                                    // and other markers are ignored. Rows beyond the length of the
                                    // id array are parsed but not stored. Rows that are not
                                    // overwritten keep values from earlier calls.
                                    if (ColMaybe2 == 16)
                                    {
                                        //是选手信息
                                        if (id < DataGameUser.TopList.List.id.Length)
                                        {
                                            // Only the name is passed through Util.ClearHTML. The
                                            // id is stored as the raw string, and the other fields
                                            // are stored as parsed integers.
                                            switch (ret_step2)
                                            {
                                                case 0:
                                                {
                                                    //id
                                                    DataGameUser.TopList.List.id[id] = value;
                                                    break;
                                                }
                                                case 1:
                                                {
                                                    //昵称
                                                    DataGameUser.TopList.List.name[id] = Util.ClearHTML(value);
                                                    break;
                                                }
                                                case 3:
                                                {
                                                    //排名
                                                    Int32.TryParse(value, out num);
                                                    DataGameUser.TopList.List.rank[id] = num;
                                                    break;
                                                }
                                                case 4:
                                                {
                                                    //身价
                                                    Int32.TryParse(value, out num);
                                                    DataGameUser.TopList.List.shenjia[id] = num;
                                                    break;
                                                }
                                                case 7:
                                                {
                                                    //等级
                                                    Int32.TryParse(value, out num);
                                                    DataGameUser.TopList.List.level[id] = num;
                                                    break;
                                                }
                                                case 8:
                                                {
                                                    //战力
                                                    Int32.TryParse(value, out num);
                                                    DataGameUser.TopList.List.zhanli[id] = num;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else if (ColMaybe2 == 27 && id == 0)
                                    {
                                        //是灵鸟冠军
                                        switch (ret_step3)
                                        {
                                            // The bird fields are matched by sub-field position
                                            // (ret_step3 0, 1 and 7), not by marker. This differs
                                            // from the player rows above, and only element 0 is
                                            // used. The name is stored without HTML stripping.
                                            case 0:
                                            {
                                                //id
                                                DataGameUser.TopList.birdid = value;
                                                break;
                                            }
                                            case 1:
                                            {
                                                //名字
                                                DataGameUser.TopList.birdname = value;
                                                break;
                                            }
                                            case 7:
                                            {
                                                //品质
                                                Int32.TryParse(value, out num);
                                                DataGameUser.TopList.birdpingzhi = num;
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Here the counter is raised before the stop test. That order does
                                // not matter, because the stop rules below test the marker and not
                                // the counter.
                                ret_step3++;
                                // A player row ends at its sub-field with marker 9, and the bird
                                // element ends at marker 8. If that marker never appears, the
                                // first element reads to the end of the stream, and the later rows
                                // keep their old data.
                                if (ColMaybe2 == 16 && ret_step2 == 9)
                                {
                                    smode_stop = true;
                                }
                                else if (ColMaybe2 == 27 && ret_step2 == 8)
                                {
                                    smode_stop = true;
                                }

                                if (smode_stop == true || ret.Position >= ret.Length)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    // Plain fields get one trace line. List fields were traced through their
                    // header and sub-fields.
                    if (type2 != 5)
                    {
                        re += "ColMaybe))" + ColMaybe2 + "_" + Convert.ToString(ColMaybe2, 16) + "|" +
                            "key))" + key + "|" +
                            "type))" + type + "|" +
                            "key))" + key + "|" +
                            "type2))" + type2 + "|" +
                            "len))" + len + "|" +
                            "value))" + value +
                            "\n";
                    }

                    // Scalars are matched by top-level field index. If a matched field is a list,
                    // value holds its last sub-field's value, and that value is what gets stored.
                    if (smode == 1)
                    {
                        switch (ColMaybe2)
                        {
                            case 1:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.rongyu = num;
                                break;
                            }
                            case 2:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.rongyumax = num;
                                break;
                            }
                            case 3:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.shenwang = num;
                                break;
                            }
                            case 4:
                            {
                                DataGameUser.TopList.chenhao = value;
                                break;
                            }
                            case 5:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.rank = num;
                                break;
                            }
                            case 6:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.rankhighest = num;
                                break;
                            }
                            case 7:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.shenjia = num;
                                break;
                            }
                            case 8:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.lianshen = num;
                                break;
                            }
                            case 9:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.num = num;
                                break;
                            }
                            case 10:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.lasttime = num;
                                break;
                            }
                            case 12:
                            {
                                // reward is true only when field 12's value is empty, for example
                                // for an unknown value type. Any non-empty string, including "0",
                                // gives false.
                                DataGameUser.TopList.reward = value == "";
                                break;
                            }
                            case 13:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.rewardlasttime = num;
                                break;
                            }
                            case 22:
                            {
                                Int32.TryParse(value, out num);
                                DataGameUser.TopList.lasttimeRed = num;
                                break;
                            }
                        }
                    }

                    // The same look-ahead as in the decoder above: step back onto a 1 or 2,
                    // otherwise skip five more bytes if that stays inside the stream.
                    if (ret.Position < ret.Length)
                    {
                        num = Util.ReadByte(ret);
                        if (num == 1 || num == 2)
                        {
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            //检查是不是在尾巴
                            if ((ret.Position + 5) < ret.Length)
                            {
                                ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                            }
                            else
                            {
                                //已经到了尾巴，把指针移动回起始位置
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            }
                        }
                    }

                    // The field index counts every top-level field. The case numbers in the switch
                    // above depend on it.
                    ColMaybe2++;
                }
            }

            // Mode 0 returns the trace. Mode 1 returns re2, and any other mode returns an empty
            // string.
            if (smode == 0)
            {
                return re;
            }
            if (smode == 1)
            {
                return re2;
            }

            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_toplist_reward(MemoryStream ret)
        {
            // Forwards to the two-argument reward decoder with mode 0.
            return code_fx_toplist_reward(ret, 0);
        }
    }
}
