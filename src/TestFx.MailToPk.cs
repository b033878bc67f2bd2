/*
 * Parses binary reply streams into text and into shared DataGameUser fields. The parsers skip a
 * 6-byte header and walk a sequence of records: an optional type prefix, a length key that picks
 * the value encoding, and, for key 5, a counted list of nested items. code_fx_mail_content and
 * code_fx_pfight_getxialvid share the same loop, including the trailing-byte skip between records,
 * while code_fx_pk_getid reads at most five flat records. The mail overloads forward to
 * code_fx_mail, and code_fx_pk_go works from a dictionary built by code_fx_dic_pk_go. Mode 0
 * returns a trace of positions and values, and mode 1 stores selected record values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

 

using melnonia.Properties;

namespace melnonia
{
    partial class TestFx
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_mail_content(MemoryStream ret, int smode)
        {
            // Every record appends its offset and decoded fields here, so with smode 0 the caller
            // gets one line per record as a dump of the stream.
            var debug_str = "";
            var mail_body = "";
            var fx = 0x00;
            // An empty stream returns "" at once. A non-empty stream shorter than the 6-byte
            // header leaves the position past the end, so the loop body never runs.
            if (ret.Length < 1)
            {
                return "";
            }
            var fx_type = 0x00;
            var fx_val_type = 0x00;
            var len_key = 0x00;
            var item_key = 0x00;
            var fx_len = 0x00;
            string fx_str  = "";
            ret.Seek(6, SeekOrigin.Begin);
            // num counts top-level records and is the only identifier for them, so the smode 1
            // switch below depends on records arriving in a fixed order.
            for (var num = 0x00; ret.Position < ret.Length; num++)
            {
                // Every field is reset per record, so a record whose length key matches no branch
                // reports an empty fx_str instead of the previous record's value.
                fx_type = 0x00;
                fx_val_type = 0x00;
                len_key = 0x00;
                fx_len = 0x00;
                fx_str = "";
                debug_str = debug_str + "Position:" + ret.Position.ToString() + ",";
                fx_type = Util.ReadByte(ret);
                // A type byte of 1 or 2 is followed by a 1- or 2-byte value. Any other type byte
                // has no such value, and the next byte is taken as the length key.
                switch (fx_type)
                {
                    case 1:
                        fx_val_type = Util.ReadByte(ret);
                        break;
                    case 2:
                        fx_val_type = Util.ReadInt16(ret);
                        break;
                }
                // The length key picks the value encoding: 1 is one byte, 2 is Int16, 3 is Int32,
                // 4 is an Int16 length followed by a string of that length, and 5 is a nested
                // list.
                len_key = Util.ReadByte(ret);
                if (len_key == 4)
                {
                    fx_len = Util.ReadInt16(ret);
                }

                if (len_key == 1)
                {
                    fx_str = Util.ReadByte(ret).ToString();
                }
                else if (len_key == 2)
                {
                    fx_str = Util.ReadInt16(ret).ToString();
                }
                else if (len_key == 3)
                {
                    fx_str = Util.ReadInt32(ret).ToString();
                }
                else if (len_key == 4)
                {
                    fx_str = Util.ReadString(ret, fx_len);
                }
                else if (len_key == 5)
                {
                    // Key 5 starts a byte count s_num of nested groups. Each group is read item by
                    // item until an item's value-type byte equals 0x08 or the stream ends.
                    var i2 = 0;
                    var item_val_type = 0;
                    var stop = false;
                    var s_num = Util.ReadByte(ret);
                    debug_str = debug_str + "val_type:" + num + "," + Convert.ToString(num, 16) + ",fx_len" + fx_val_type + "," + "s_num:" + s_num.ToString() + "\r\n";
                    for (var j2 = 0x00; j2 < s_num; j2++)
                    {
                        stop = false;
                        i2 = 0x00;
                        item_key = 0x00;
                        debug_str = debug_str + "Position:" + ret.Position.ToString() + ",for i2 < s_num" + j2 + "\r\n";
                        
                        while ((!stop) && ret.Position < ret.Length)
                        {
                            fx_type = 0x00;
                            fx_val_type = 0x00;
                            item_key = 0x00;
                            fx_len = 0x00;
                            fx_str = "";
                            item_val_type = 0x00;
                            debug_str = debug_str + "Position:" + ret.Position.ToString() + ",while (!stop) && ret.Position < ret.Length\r\n";
                            fx_type = Util.ReadByte(ret);
                            
                            // These two seeks move forward fx_type - 1 bytes in total. For
                            // example, a leading byte of 3 read at offset 20 leaves the position
                            // at 21, the first seek goes to 24, and the step back lands at 23, so
                            // two bytes are skipped before the value-type byte.
                            ret.Seek(ret.Position + fx_type, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);

                            item_val_type = Util.ReadByte(ret);
                            item_key = Util.ReadByte(ret);

                            if (item_key == 4)
                            {
                                fx_len = Util.ReadInt16(ret);
                            }

                            if (item_key == 1)
                            {
                                fx_str = Util.ReadByte(ret).ToString();
                            }
                            else if (item_key == 2)
                            {
                                fx_str = Util.ReadInt16(ret).ToString();
                            }
                            else if (item_key == 3)
                            {
                                fx_str = Util.ReadInt32(ret).ToString();
                            }
                            else if (item_key == 4)
                            {
                                fx_str = Util.ReadString(ret, fx_len);
                            }
                            else if (item_key == 5)
                            {
                                // Nested key 5 here consumes one byte as the value and does not
                                // open a further level of nesting.
                                fx_str = Util.ReadByte(ret).ToString();
                            }

                            if (item_key != 5)
                            {
                                debug_str = debug_str + "val_type:" + i2 + "," + Convert.ToString(i2, 16) + "," + Convert.ToString(item_val_type, 16) + "," + item_key + "," + fx_len + "," + fx_str + "\r\n";
                            }
                            i2 = i2 + 1;
                            // 0x08 ends the current nested group. Without it, one group would keep
                            // reading items until the stream ends.
                            if (item_val_type == 0x08)
                            {
                                stop = true;
                            }
                        }
                    }
                }
                // List records are already traced above, so only flat records get a summary line
                // here. For a key 5 record, fx_str still holds the last nested item's value when
                // the switch below runs.
                if (len_key != 5)
                {
                    debug_str = debug_str + "Color Name:" + num + "," + Convert.ToString(num, 16) + "," + fx_val_type + "," + fx_type + "," + fx_val_type + "," + len_key + "," + fx_len + "," + fx_str + "\r\n";
                }
                if (smode == 1)
                {
                    // Record positions map to outputs: record 4 becomes the returned mail body,
                    // and records 6 and 7 are stored into DataGameUser.Mail as content_gold and
                    // content_silver.
                    switch (num)
                    {
                        case 4:
                            mail_body = fx_str;
                            break;
                        case 6:
                            DataGameUser.Mail.content_gold = fx_str;
                            break;
                        case 7:
                            DataGameUser.Mail.content_silver = fx_str;
                            break;
                    }
                }
                // A separator follows each record. A byte of 1 or 2 is un-read because it is the
                // next record's type byte. Any other byte is treated as padding and five more
                // bytes are skipped, unless fewer than six remain after it. In that case the byte
                // is un-read and parsed as a record.
                if (ret.Position < ret.Length)
                {
                    fx = Util.ReadByte(ret);
                    if (fx == 1 || fx == 2)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else if (ret.Position + 5 < ret.Length)
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
            }
            // Mode 0 returns the trace, mode 1 returns the mail body, and any other mode returns
            // "" after still parsing the stream.
            if (smode == 0)
            {
                return debug_str;
            }
            else if (smode == 1)
            {
                return mail_body;
            }
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_mail_player(MemoryStream ret)
        {
            // The single-argument player overload passes 1 as the second argument of code_fx_mail
            // and 0 for both mode and page.
            return code_fx_mail(ret, 1, 0, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_mail_player(MemoryStream ret, int smode, int page)
        {
            return code_fx_mail(ret, 1, smode, page);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_mail_system(MemoryStream ret)
        {
            // The system overloads differ from the player ones only by passing 0 as the second
            // argument of code_fx_mail.
            return code_fx_mail(ret, 0, 0, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_mail_system(MemoryStream ret, int smode, int page)
        {
            return code_fx_mail(ret, 0, smode, page);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_pfight_getxialvid(MemoryStream ret)
        {
            // Defaults to mode 0, which parses the whole stream and returns the trace without
            // touching task state.
            return code_fx_pfight_getxialvid(ret, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_pfight_getxialvid(MemoryStream ret, int smode)
        {
            var debug_str = "";
            var mail_body = "";
            var fx = 0x00;
            if (ret.Length < 1)
            {
                return "";
            }
            var fx_type = 0x00;
            var fx_val_type = 0x00;
            var len_key = 0x00;
            var item_key = 0x00;
            var fx_len = 0x00;
            string fx_str  = "";
            // Same header skip and record layout as code_fx_mail_content.
            ret.Seek(6, SeekOrigin.Begin);
            for (var num = 0x00; ret.Position < ret.Length; num++)
            {
                fx_type = 0x00;
                fx_val_type = 0x00;
                len_key = 0x00;
                fx_len = 0x00;
                fx_str = "";
                debug_str = debug_str + "Position:" + ret.Position.ToString() + ",";
                fx_type = Util.ReadByte(ret);
                switch (fx_type)
                {
                    case 1:
                        fx_val_type = Util.ReadByte(ret);
                        break;
                    case 2:
                        fx_val_type = Util.ReadInt16(ret);
                        break;
                }
                len_key = Util.ReadByte(ret);
                if (len_key == 4)
                {
                    fx_len = Util.ReadInt16(ret);
                }

                if (len_key == 1)
                {
                    fx_str = Util.ReadByte(ret).ToString();
                }
                else if (len_key == 2)
                {
                    fx_str = Util.ReadInt16(ret).ToString();
                }
                else if (len_key == 3)
                {
                    fx_str = Util.ReadInt32(ret).ToString();
                }
                else if (len_key == 4)
                {
                    fx_str = Util.ReadString(ret, fx_len);
                }
                else if (len_key == 5)
                {
                    var i2 = 0x00;
                    var item_val_type = 0x00;
                    var stop = false;
                    var s_num = Util.ReadByte(ret);
                    debug_str = debug_str + "val_type:" + num + "," + Convert.ToString(num, 16) + ",fx_len" + fx_val_type + "," + "s_num:" + s_num.ToString() + "\r\n";
                    for (var j2 = 0x00; j2 < s_num; j2++)
                    {
                        stop = false;
                        i2 = 0x00;
                        item_key = 0x00;
                        debug_str = debug_str + "Position:" + ret.Position.ToString() + ",for i2 < s_num" + j2 + "\r\n";

                        while ((!stop) && ret.Position < ret.Length)
                        {
                            fx_type = 0x00;
                            fx_val_type = 0x00;
                            item_key = 0x00;
                            fx_len = 0x00;
                            fx_str = "";
                            item_val_type = 0x00;
                            debug_str = debug_str + "Position:" + ret.Position.ToString() + ",while (!stop) && ret.Position < ret.Length\r\n";
                            fx_type = Util.ReadByte(ret);

                            // Net skip of fx_type - 1 bytes past the leading item byte, as in the
                            // mail parser.
                            ret.Seek(ret.Position + fx_type, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);

                            item_val_type = Util.ReadByte(ret);
                            item_key = Util.ReadByte(ret);

                            if (item_key == 4)
                            {
                                fx_len = Util.ReadInt16(ret);
                            }

                            if (item_key == 1)
                            {
                                fx_str = Util.ReadByte(ret).ToString();
                            }
                            else if (item_key == 2)
                            {
                                fx_str = Util.ReadInt16(ret).ToString();
                            }
                            else if (item_key == 3)
                            {
                                fx_str = Util.ReadInt32(ret).ToString();
                            }
                            else if (item_key == 4)
                            {
                                fx_str = Util.ReadString(ret, fx_len);
                            }
                            else if (item_key == 5)
                            {
                                // The byte is consumed to keep the stream aligned, but unlike the
                                // mail parser it is not kept as fx_str.
                                Util.ReadByte(ret);
                            }

                            if (item_key != 5)
                            {
                                debug_str = debug_str + "val_type:" + i2 + "," + Convert.ToString(i2, 16) + "," + Convert.ToString(item_val_type, 16) + "," + item_key + "," + fx_len + "," + fx_str + "\r\n";
                            }
                            // In mode 1, the first item of the first group in record 0 is stored
                            // as task_xialv_id. The method then returns "" at once, so no later
                            // records are read.
                            if (smode == 1 && num == 0 && j2 == 0 & i2 == 0)
                            {
                                DataGameUser.Task.Tasking.task_xialv_id = fx_str;
                                return "";
                            }
                            i2 = i2 + 1;
                            // Groups close on a 0x08 value type only inside record 6. In any other
                            // list record, the inner loop runs until the stream ends, and later
                            // groups of that record read nothing.
                            if (num == 6 && item_val_type == 0x08)
                            {
                                stop = true;
                            }
                        }
                    }
                }
                if (len_key != 5)
                {
                    debug_str = debug_str + "Color Name:" + num + "," + Convert.ToString(num, 16) + "," + fx_val_type + "," + fx_type + "," + fx_val_type + "," + len_key + "," + fx_len + "," + fx_str + "\r\n";
                }
                // Same separator handling as the mail parser: a type byte of 1 or 2 is put back,
                // and anything else triggers a five-byte skip when there is room.
                if (ret.Position < ret.Length)
                {
                    fx = Util.ReadByte(ret);
                    if (fx == 1 || fx == 2)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else if (ret.Position + 5 < ret.Length)
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
            }
            if (smode == 0)
            {
                return debug_str;
            }
            else if (smode == 1)
            {
                return mail_body;
            }
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_pk_getid(MemoryStream ret)
        {
            // Defaults to mode 0, which only builds the trace.
            return code_fx_pk_getid(ret, 0);
        }
        //code_fx_pk_getid 所有字段类型说明
        //0:	pk_id	当前PK的id
        //1:	Val 	t()	PK的时间
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_pk_getid(MemoryStream ret, int smode)
        {
            // In mode 1, both fields are cleared before parsing, so a stream that is empty or too
            // short leaves them empty instead of holding a previous PK's values.
            if(smode==1){
            	DataGameUser.Base.pk_id="";
            	DataGameUser.Base.pk_date="";
            }
            string debug_str = "";
            if (ret.Length < 1)
            {
                return "";
            }
            var fx_type = 0x00;
            var fx_val_type = 0x00;
            var len_key = 0x00;
            var fx_len = 0x00;
            string fx_str;
            ret.Seek(6, SeekOrigin.Begin);
            // At most five records are read, and there is no separator skip, so each record must
            // start right after the previous value.
            for (var num = 0x00; ret.Position < ret.Length && num<5; num++)
            {
                fx_type = 0x00;
                fx_val_type = 0x00;
                len_key = 0x00;
                fx_len = 0x00;
                fx_str = "";
                debug_str = debug_str + "Position:" + ret.Position.ToString() + ",";
                fx_type = Util.ReadByte(ret);
                switch (fx_type)
                {
                    case 1:
                        fx_val_type = Util.ReadByte(ret);
                        break;
                    case 2:
                        fx_val_type = Util.ReadInt16(ret);
                        break;
                }
                len_key = Util.ReadByte(ret);
                // Only keys 1 through 4 are decoded here. A key 5 record reads no list, leaves
                // fx_str empty, and the next read starts on what would be its count byte.
                if (len_key == 4)
                {
                    fx_len = Util.ReadInt16(ret);
                }

                if (len_key == 1)
                {
                    fx_str = Util.ReadByte(ret).ToString();
                }
                else if (len_key == 2)
                {
                    fx_str = Util.ReadInt16(ret).ToString();
                }
                else if (len_key == 3)
                {
                    fx_str = Util.ReadInt32(ret).ToString();
                }
                else if (len_key == 4)
                {
                    fx_str = Util.ReadString(ret, fx_len);
                }
                // Record 0 is stored as pk_id and record 1 as pk_date. Later records are only
                // traced.
                if (smode == 1){
                	switch(num){
                		case 0:
							DataGameUser.Base.pk_id=fx_str;
                			break;
                		case 1:
                			DataGameUser.Base.pk_date=fx_str;
                			break;
                	}
                }
                if (len_key != 5)
                {
                    debug_str = debug_str + "Color Name:" + num + "," + Convert.ToString(num, 16) + "," + fx_val_type + "," + fx_type + "," + fx_val_type + "," + len_key + "," + fx_len + "," + fx_str + "\r\n";
                }
            }
            
            // The trace is returned in every mode, including mode 1.
            return debug_str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_pk_go(MemoryStream ret)
        {
            // Defaults to mode 0 with an empty showtype, which selects the last formatting branch.
            return code_fx_pk_go(ret, 0, "");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_pk_go(MemoryStream ret, int smode, string showtype)
        {
            // Any exception, from the dictionary build or from a null value's ToString, makes the
            // method return "" and leaves pk_win as it was.
            try
            {
                //生成字典
                var dicOut = new Dictionary<string, object>();
                //传入待解析的字符串，生成字典
                code_fx_dic_pk_go(dicOut, ret);
                var msg_out = "";
                var hp = new int[2];

                // Key "1" sets pk_win true only when its value is exactly "vic". Any other value
                // sets it false, and a missing key leaves it unchanged.
                if (dicOut.ContainsKey("1"))
                {
                    if (dicOut["1"].ToString() == "vic")
                    {
                        DataGameUser.Base.pk_win = true;
                    }
                    else
                    {
                        DataGameUser.Base.pk_win = false;
                    }
                }

                if (dicOut.ContainsKey("2"))
                {
                    // A missing key or unparsable text leaves the count at 0, because TryParse
                    // writes 0 on failure. For example, a value of "abc" gives hp[0] = 0.
                    int.TryParse("" + dicOut["2"].ToString(), out hp[0]);
                }
                if (dicOut.ContainsKey("3"))
                {
                    int.TryParse("" + dicOut["3"].ToString(), out hp[1]);
                }

                msg_out = "";
                // showtype picks the layout. L_9A2C puts the larger count first under the matching
                // label, for example hp = {2, 5} gives the second form with 5 then 2. L_9A4C
                // prints only hp[0]. Anything else prints both counts in fixed order.
                if (showtype == "L_9A2C")
                {
                    if (hp[0] > hp[1])
                        msg_out += "[戏夕历史]:胜" + hp[0] + ",败" + hp[1];
                    else
                        msg_out += "[戏夕历史]:负" + hp[1] + ",胜" + hp[0];
                }
                else if (showtype == "L_9A4C")
                {
                    // Only the first count is shown here, and key "3" is parsed but unused in this
                    // layout.
                    msg_out += "[PK]:" + "胜" + hp[0];
                }
                else
                {
                    msg_out += "[戏夕历史]:胜" + hp[0] + ",败" + hp[1];
                }

                return msg_out;
            }
            catch
            {
                // An empty string tells the caller that nothing could be formatted.
                return "";
            }
        }
    }
}
