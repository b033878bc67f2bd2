/*
 * Parses raw game packets into the shared DataGameUser.Bed state and raises events so other code
 * can refresh or act on it. HandleBedPacket updates one seat's timer, per-seat experience or the
 * whole seat roster, depending on bytes 12 and 13. It relies on Bed_getRoomid having set a
 * positive room_id first. HandleExpTimestampPacket stamps the time while in a room, and Chat turns
 * a chat packet into one display line. Every method absorbs exceptions, so a malformed packet
 * leaves the state partly updated or unchanged instead of failing.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace melnonia
{
    internal class SocketFx
    {
        public event BedAutoJoinChangedEventHandler BedAutoJoinChanged;

        public event BedChangedEventHandler BedChanged;

        public event BedJoinChangedEventHandler BedJoinChanged;

        /// <summary>
        /// Handles only buffers longer than 14 bytes with byte 5 equal to 0x05, and only while
        /// room_id is positive. The length test keeps bytes 12 and 13 readable for choosing the
        /// branch. The three events are raised without null checks, so a missing handler throws
        /// into the catch and stops that packet.
        /// </summary>
        public void HandleBedPacket(byte[] buffer)
        {
            if (!ClassBed.SocketBedStatus) return;
            try
            {
                if (buffer.Length > 14 && buffer[5] == 0x05 && DataGameUser.Bed.room_id > 0)
                {
                    int i = 0;
                    if (buffer[12] == 0x41 && buffer[13] == 0x05)
                    {
                        // Byte 0 gates reading bytes 17 and 21. The position is kept as text so it
                        // can be compared with the string entries in Room.pos.
                        if (buffer[0] >= 26)
                        {
                            DataGameUser.Bed.zhushipos = buffer[17].ToString();
                            DataGameUser.Bed.zhushilasttime = buffer[21];
                            // Loops over Room.id.Length but indexes pos and zhushi, so all three
                            // arrays are assumed to be at least that long. Only the first seat
                            // whose position matches is updated, because of the break.
                            for (i = 0; i < DataGameUser.Bed.Room.id.Length; i++)
                            {
                                if (DataGameUser.Bed.Room.pos[i] != "" && DataGameUser.Bed.Room.pos[i] == DataGameUser.Bed.zhushipos)
                                {
                                    DataGameUser.Bed.Room.zhushi[i] = DataGameUser.Bed.zhushilasttime;
                                    BedChanged();
                                    // An auto-join is requested only when the matched seat is
                                    // empty (id "" or "0"), the kongzhushijoin setting is on and
                                    // the cooldown has reached zero or below.
                                    if ((DataGameUser.Bed.Room.id[i] == "" || DataGameUser.Bed.Room.id[i] == "0") && (DataGameUser.AutoTask.Set.Bed.kongzhushijoin && DataGameUser.Bed.cdlasttime <= 0)) BedJoinChanged(DataGameUser.Bed.Room.pos[i]);
                                    break;
                                }
                            }
                        }
                    }
                    else if (buffer[12] == 0x41 && buffer[13] == 0x06)
                    {
                        // The payload after the 14-byte header is copied into a fresh stream, and
                        // TestFx.code_fx_socket_dic decodes it into keys such as "pos0_len" and
                        // "pos0_val".
                        MemoryStream m = new MemoryStream();
                        m.Write(buffer, 14, buffer.Length - 14);
                        Dictionary<string, object> fields = new Dictionary<string, object>();
                        TestFx.code_fx_socket_dic(fields, m);
                        int count = 0;
                        if (fields.ContainsKey("count"))
                        {
                            int.TryParse(fields["count"].ToString(), out count);
                            if (count > 0)
                            {
                                string p = "", id = "";
                                int chair, j;
                                int ml_exp = 0, exp = 0;
                                int seat;
                                for (i = 0; i < count; i++)
                                {
                                    seat = -1;
                                    p = ""; id = ""; ml_exp = 0; exp = 0;
                                    // String fields are read only when their "_len" key exists,
                                    // and numbers only when their "_val" key exists. Anything
                                    // missing stays "" or 0, because every variable is reset at
                                    // the top of each pass.
                                    if (fields.ContainsKey("pos" + i.ToString() + "_len")) p = fields["pos" + i.ToString() + "_val"].ToString();
                                    if (fields.ContainsKey("uid" + i.ToString() + "_len")) id = fields["uid" + i.ToString() + "_val"].ToString();
                                    if (fields.ContainsKey("ml_exp" + i.ToString() + "_val")) int.TryParse(fields["ml_exp" + i.ToString() + "_val"].ToString(), out ml_exp);
                                    if (fields.ContainsKey("exp" + i.ToString() + "_val")) int.TryParse(fields["exp" + i.ToString() + "_val"].ToString(), out exp);
                                    chair = -1;
                                    // Worked example: p "3" gives chair 2. An empty or unparsable
                                    // p makes TryParse set 0, which the decrement turns into -1
                                    // and the clamp turns back into 0.
                                    int.TryParse(p, out chair);
                                    chair--;//因为服务端的 chair 是从1开始的，而底层数组是从0开始的
                                    if (chair < 0) chair = 0;
                                    // The expected slot is tried first, then a linear search. If
                                    // neither matches, seat stays -1 and the entry is skipped. A
                                    // chair past the end of pos throws, and the outer catch drops
                                    // the rest of the packet.
                                    if (DataGameUser.Bed.Room.pos[chair] == p)
                                    {
                                        seat = chair;
                                    }
                                    else
                                    {
                                        for (j = 0; j < DataGameUser.Bed.Room.pos.Length; j++)
                                        {
                                            if (DataGameUser.Bed.Room.pos[j] == p)
                                            {
                                                seat = j;
                                                break;
                                            }
                                        }
                                    }
                                    if (seat > -1 && p != "")
                                    {
                                        DataGameUser.Bed.Room.expmin[seat] = ml_exp;
                                        DataGameUser.Bed.Room.exp[seat] = exp;
                                    }
                                    // The user's own entry is also copied into the top-level Bed
                                    // fields, whether or not a seat matched.
                                    if (id != "" && id == DataGameUser.Base.uid)
                                    {
                                        DataGameUser.Bed.exp = exp;
                                        DataGameUser.Bed.expmin = ml_exp;
                                    }
                                }
                                // BedChanged fires once after all entries are applied, not once
                                // per entry.
                                BedChanged();
                            }
                        }
                    }
                    else if (buffer[12] == 0x41 && buffer[13] == 0x07)
                    {
                        MemoryStream m = new MemoryStream();
                        m.Write(buffer, 14, buffer.Length - 14);
                        Dictionary<string, object> fields = new Dictionary<string, object>();
                        TestFx.code_fx_socket_dic(fields, m);
                        int count = 0;
                        // This branch takes its entry count from the "kkk" fields rather than from
                        // "count".
                        if (fields.ContainsKey("kkk_len"))
                        {
                            int.TryParse(fields["kkk_val"].ToString(), out count);
                            if (count > 0)
                            {
                                string p = "", id = "", name = "";
                                int hp = 0, hpmax = 0, zhiye = 0;
                                int chair, j;
                                int seat;
                                for (i = 0; i < count; i++)
                                {
                                    seat = -1;
                                    p = ""; id = ""; name = ""; hp = 0; hpmax = 0; zhiye = 0;
                                    if (fields.ContainsKey("pos" + i.ToString() + "_len")) p = fields["pos" + i.ToString() + "_val"].ToString();
                                    if (fields.ContainsKey("uid" + i.ToString() + "_len")) id = fields["uid" + i.ToString() + "_val"].ToString();
                                    if (fields.ContainsKey("name" + i.ToString() + "_len")) name = fields["name" + i.ToString() + "_val"].ToString();
                                    if (fields.ContainsKey("hp" + i.ToString() + "_val")) int.TryParse(fields["hp" + i.ToString() + "_val"].ToString(), out hp);
                                    if (fields.ContainsKey("hp_max" + i.ToString() + "_val")) int.TryParse(fields["hp_max" + i.ToString() + "_val"].ToString(), out hpmax);
                                    if (fields.ContainsKey("zhiye" + i.ToString() + "_val")) int.TryParse(fields["zhiye" + i.ToString() + "_val"].ToString(), out zhiye);
                                    chair = -1;
                                    int.TryParse(p, out chair);
                                    chair--;//因为服务端的 chair 是从1开始的，而底层数组是从0开始的
                                    if (chair < 0) chair = 0;
                                    if (DataGameUser.Bed.Room.pos[chair] == p)
                                    {
                                        seat = chair;
                                    }
                                    else
                                    {
                                        for (j = 0; j < DataGameUser.Bed.Room.pos.Length; j++)
                                        {
                                            if (DataGameUser.Bed.Room.pos[j] == p)
                                            {
                                                seat = j;
                                                break;
                                            }
                                        }
                                    }
                                    // The whole seat record is overwritten, so an entry without
                                    // uid or name clears those fields for that seat.
                                    if (seat > -1 && p != "")
                                    {
                                        DataGameUser.Bed.Room.pos[seat] = p;
                                        DataGameUser.Bed.Room.id[seat] = id;
                                        DataGameUser.Bed.Room.name[seat] = name;
                                        DataGameUser.Bed.Room.hp[seat] = hp;
                                        DataGameUser.Bed.Room.hpmax[seat] = hpmax;
                                        DataGameUser.Bed.Room.zhiye[seat] = zhiye;
                                    }
                                }
                                BedChanged();
                                // Auto-join is asked for only when the user holds no seat and the
                                // cooldown is exactly 0. The single-seat branch instead accepts
                                // values of zero or below.
                                if (DataGameUser.Bed.mypos == "" && DataGameUser.Bed.cdlasttime == 0) BedAutoJoinChanged();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the last two bytes of the buffer as a 16-bit value. Only a positive result
        /// replaces room_id, so zero or a negative value keeps the previous room. A buffer shorter
        /// than two bytes makes Write throw, and room_id is left unchanged.
        /// </summary>
        public void Bed_getRoomid(byte[] buffer)
        {
            try
            {
                int i = 0;
                MemoryStream m = new MemoryStream();
                m.Write(buffer, buffer.Length - 2, 2);
                // Write leaves the position at the end, so rewinding is needed before reading.
                m.Seek(0, SeekOrigin.Begin);
                i = Util.ReadInt16(m);
                if (i > 0) DataGameUser.Bed.room_id = i;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The buffer's contents are ignored. While in a room, the current timestamp from
        /// Util.getTimeStamp, cast to int, overwrites Bed.exp.
        /// </summary>
        public void HandleExpTimestampPacket(byte[] buffer)
        {
            try
            {
                if (DataGameUser.Bed.room_id > 0)
                {
                    DataGameUser.Bed.exp = (int)Util.getTimeStamp();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds one display line: a channel tag, then the sender and the message text. Returns ""
        /// if any read throws.
        /// </summary>
        public string Chat(byte[] buffer)
        {
            try
            {
                string str = "";
                int l = 0;
                int ch_id = 0;
                int time;
                bool end = true;
                string uid = "";
                string uname = "";
                string fs = "";
                string fname = "";
                string text = "";
                MemoryStream m = new MemoryStream();
                m.Write(buffer, 0, buffer.Length);
                // The first five bytes are skipped. The channel byte at offset 5 selects the
                // layout that follows.
                m.Seek(5, SeekOrigin.Begin);
                // When even the channel byte is missing, every later check fails. A 5-byte buffer
                // therefore returns just "：" from the default path.
                if (m.Length - m.Position >= 1)
                {
                    ch_id = Util.ReadByte(m);
                    if (DataConfig.Chat.ChannelName.ContainsKey(ch_id)) str += "[" + DataConfig.Chat.ChannelName[ch_id] + "]";
                    end = false;
                }
                else
                {
                    //字节不够读，跳出
                    end = true;
                }
                if (ch_id == 128)
                {
                    // Channel 128 reads a length-prefixed name, a byte, a 30-byte field, a 4-byte
                    // value and length-prefixed text, none of them guarded. A short packet throws
                    // into the catch, and the method returns "".
                    l = Util.ReadInt16(m);//name_len
                    Util.ReadString(m, l);//name
                    Util.ReadByte(m);
                    Util.ReadString(m, 30);
                    Util.ReadInt32(m);
                    l = Util.ReadInt16(m);//text_len
                    str += Util.ClearUbbShow(Util.ClearHTML(Util.ReadString(m, l)));//text
                }
                else
                {
                    // Other channels use fixed-width fields in order. Once one remaining-length
                    // check fails, end stays true, and every later field keeps its empty default
                    // while the line is still composed.
                    if (m.Length - m.Position >= 30 && end == false)
                    {
                        uid = Util.ReadString(m, 30);
                    }
                    else
                    {
                        end = true;
                    }
                    if (m.Length - m.Position >= 18 && end == false)
                    {
                        // Only the sender name is HTML-encoded. The text instead goes through
                        // ClearHTML and ClearUbbShow.
                        uname = WebUtility.HtmlEncode(Util.ReadString(m, 18));
                    }
                    else
                    {
                        end = true;
                    }
                    // The first byte is skipped. The second indexes DataConfig.Xiaming.sName to
                    // form a bracketed prefix, which stays empty for an unknown index.
                    if (m.Length - m.Position >= 2 && end == false)
                    {
                        Util.ReadByte(m);
                        l = Util.ReadByte(m);
                        if (DataConfig.Xiaming.sName.ContainsKey(l)) fs = "[" + DataConfig.Xiaming.sName[l] + "]";
                    }
                    else
                    {
                        end = true;
                    }
                    if (m.Length - m.Position >= 1 && end == false)
                    {
                        m.Seek(m.Position + 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        end = true;
                    }
                    if (m.Length - m.Position >= 30 && end == false)
                    {
                        fname = Util.ReadString(m, 30);
                    }
                    else
                    {
                        end = true;
                    }
                    // The four-byte value is read only to move past it.
                    if (m.Length - m.Position >= 4 && end == false)
                    {
                        time = (int)Util.ReadInt32(m);
                    }
                    else
                    {
                        end = true;
                    }
                    // Three bytes are required, two for the length and at least one for the text.
                    if (m.Length - m.Position >= 3 && end == false)
                    {
                        l = Util.ReadInt16(m);//text_len
                        text = Util.ClearUbbShow(Util.ClearHTML(Util.ReadString(m, l)));//text
                    }
                    else
                    {
                        end = true;
                    }
                    // Channel 16 picks between two whisper phrasings. The first is used when the
                    // 30-byte target field equals the user's own uid.
                    if (ch_id == 16)
                    {
                        if (fname == DataGameUser.Base.uid)
                        {
                            str += fs + uname + "（<span class=\"mydata\">您</span>）悄悄说：";
                        }
                        else
                        {
                            str += fs + uname + "（<span class=\"mydata\">您</span>）悄悄的对你说：";
                        }
                    }
                    else
                    {
                        str += fs + uname + "：";
                    }
                    str += text;
                }
                return str;
            }
            catch
            {
                return "";
            }
        }
    }
}
