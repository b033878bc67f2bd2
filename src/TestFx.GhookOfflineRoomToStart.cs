/*
 * Parses two binary reply layouts held in a MemoryStream: one room with nested player lists, and
 * one page of a room list. Both parsers skip a 6-byte header and then read typed fields in
 * sequence. Each field is numbered by its place in that sequence, and this number, not any tag in
 * the data, decides which DataGameUser.GHookOffline member a value goes to. With smode 0 they
 * build and return a bracketed trace of stream offsets, indices and values. With smode 1 they
 * write the parsed values into the shared Room or RoomList members and return retstr.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Parses a single room reply. Top-level positions 13 and 16 hold lists whose entries are
        /// read by nested loops, and entries at list 16 can contain a further list. With smode 0 it
        /// returns the trace, with smode 1 it fills Room and Room.PlayerList, and with any other
        /// smode it parses and returns an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string code_fx_ghook_offline_room(System.IO.MemoryStream ret, int smode){
        string str = "";
        string retstr = "";
        string valuestr="";
        int level = 0;
        // Stays -1 until the list at position 13 is read, so the hold on index 14 further down can
        // only start once that list has been seen with zero entries.
        int playercount = -1;
        // pos keeps the ftype of the most recent field read at index 14, and pos_this counts the
        // extra fields that have been kept at index 14.
        byte pos = 0;
        byte pos_this = 0;
        // An empty stream returns before any seek. A stream of six bytes or fewer gets past this
        // check, but the loop below never runs, so it returns an empty trace.
        if (ret.Length < 1)
        {
            return "";
        }
        // The position is set absolutely, so any earlier reads on the stream do not matter.
        ret.Seek((long)6, SeekOrigin.Begin);
        // pos_high is advanced at the end of the body rather than in the for header, so that some
        // fields can share index 14.
        for (int pos_high = 0; ret.Position < ret.Length; )
        {
            valuestr = "";
            str += "[start" + ret.Position.ToString() + "]";
            //
            byte ftype = 0;
            int flen = 0;
            ftype = Util.ReadByte(ret);
            // An ftype of 1 is followed by a one-byte length and an ftype of 2 by an Int16 length.
            // Any other ftype reads no length and leaves flen at 0. flen is only written to the
            // trace.
            switch (ftype)
            {
                case 1:
                    flen = Util.ReadByte(ret);
                    break;
                case 2:
                    flen = Util.ReadInt16(ret);
                    break;
            }
            byte vtype = 0;
            vtype = Util.ReadByte(ret);
            int rlen = 0;
            // A string value carries an Int16 byte count ahead of its text. ReadString below
            // consumes exactly rlen bytes.
            if (vtype == 4)
            {
                rlen = Util.ReadInt16(ret);
            }
            if (pos_high == 14)
            {
                pos = ftype;
            }
            // Value kinds are 1 for a byte, 2 for Int16, 3 for Int32, 4 for a string and 5 for a
            // list. An unknown vtype reads nothing further and leaves valuestr empty.
            if (vtype == 1)
                valuestr = Util.ReadByte(ret).ToString();
            else if (vtype == 2)
                valuestr = Util.ReadInt16(ret).ToString();
            else if (vtype == 3)
                valuestr = Util.ReadInt32(ret).ToString();
            else if (vtype == 4)
                valuestr = Util.ReadString(ret, rlen);
            else if (vtype == 5)
            {
                int pos_high_this = 0;
                bool send = false;
                byte playerlen = 0;
                // The list count is one byte, so a list holds at most 255 entries. At position 13
                // this count also becomes playercount.
                playerlen = Util.ReadByte(ret);
                if (pos_high == 13)
                {
                    playercount = playerlen;
                }
                str = str + "[pos" + pos_high.ToString() + "][" + System.Convert.ToString(pos_high, 16) + "][flen" + flen.ToString() + "][playerlen" + playerlen.ToString() + "]";
                for (int pc = 0; pc < playerlen; pc++)
                {
                    send = false;
                    pos_high_this = 0;
                    str += "[start" + ret.Position.ToString() + "][playerid" + pc.ToString()+ "]";
                    // Fields of one entry are read until that list's stop index or the end of the
                    // stream. List 13 stops after index 7, which is eight fields, and list 16
                    // stops after index 2. Lists at any other position have no stop index, so
                    // their first entry keeps reading until the stream ends.
                    for (; send == false && ret.Position < ret.Length; pos_high_this++)
                    {
                        valuestr = "";
                        str += "[start" + ret.Position.ToString() + "]";
                        byte ftype_this = 0;
                        int flen_this = 0;
                        ftype_this = Util.ReadByte(ret);
                        byte len_tmp = ftype_this;
                        // These two seeks and the read take the last byte of an ftype_this-byte
                        // block as flen_this. For example, with ftype_this 3 read at offset p-1,
                        // the stream moves to p+3 and then back to p+2, reads the byte at p+2 and
                        // continues at p+3. With ftype_this 0 it re-reads the ftype byte itself.
                        ret.Seek(ret.Position + len_tmp, SeekOrigin.Begin);
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        flen_this = Util.ReadByte(ret);
                        //
                        byte vtype_this = 0;
                        vtype_this = Util.ReadByte(ret);
                        int rlen_this = 0;
                        if (vtype_this == 4)
                        {
                            rlen_this = Util.ReadInt16(ret);
                        }
                        if (vtype_this == 1)
                            valuestr = Util.ReadByte(ret).ToString();
                        else if (vtype_this == 2)
                            valuestr = Util.ReadInt16(ret).ToString();
                        else if (vtype_this == 3)
                            valuestr = Util.ReadInt32(ret).ToString();
                        else if (vtype_this == 4)
                            valuestr = Util.ReadString(ret, rlen_this);
                        else if (vtype_this == 5)
                        {
                            // This inner list appears only inside list entries, and its entries
                            // use the same header layout as the entry fields.
                            int pos_high_this_this = 0;
                            bool send_this = false;
                            byte renoulen = 0;
                            renoulen = Util.ReadByte(ret);
                            // For list 16, field 1, the count byte is read but replaced by 1, so
                            // exactly one inner entry is parsed there.
                            if (pos_high == 16 && pos_high_this == 1)
                            {
                                renoulen = 1;
                            }
                            str = str + "[pos" + pos_high_this.ToString() + "][" + System.Convert.ToString(pos_high_this, 16) + "][rlen" + System.Convert.ToString(flen_this, 16) + "][renoulen" + renoulen.ToString() + "]";
                            for (int no = 0; no < renoulen; no++)
                            {
                                send_this = false;
                                pos_high_this_this = 0;
                                str += "[start" + ret.Position.ToString() + "][renou" + no.ToString() + "]";
                                // An inner entry ends only when the stop condition further down is
                                // met or the stream runs out.
                                while (send_this == false && ret.Position < ret.Length)
                                {
                                    valuestr = "";
                                    str += "[start" + ret.Position.ToString() + "]";
                                    byte[] findIndexs = new byte[6];
                                    // At list 16, field 1, inner index 4, the reader searches
                                    // ahead for a six-byte pattern that contains the current
                                    // player index pc. When the search succeeds, the fields
                                    // between are skipped.
                                    if (pos_high == 16 && pos_high_this == 1 && pos_high_this_this == 4)
                                    {
                                        str += "[renousearch][pos" + pos_high_this.ToString() + "][" + System.Convert.ToString(pos_high_this, 16) + "][rlen" + System.Convert.ToString(flen_this, 16) + "]";
                                        findIndexs[0] = 0x05;
                                        findIndexs[1] = 0x10;
                                        findIndexs[2] = (byte)pc;
                                        findIndexs[3] = 0xff;
                                        findIndexs[4] = 0x01;
                                        findIndexs[5] = 0x34;
                                        // MemoryStream.ToArray returns a copy of the whole buffer,
                                        // and the search starts from the current position.
                                        int pp = Util.findIndex(ret.ToArray(), findIndexs, (int)ret.Position, (int)ret.Length);
                                        if (pp > 1)
                                        {
                                            // The index is advanced before continue because
                                            // continue skips the increment at the bottom of the
                                            // loop. Index 5 no longer matches the search
                                            // condition, so the search runs at most once per
                                            // entry.
                                            ret.Seek((pp - 6), SeekOrigin.Begin);
                                            pos_high_this_this++;
                                            continue;
                                        }
                                    }
                                    byte ftype_this_this = 0;
                                    int flen_this_this = 0;
                                    ftype_this_this = Util.ReadByte(ret);
                                    ret.Seek(ret.Position + ftype_this_this, SeekOrigin.Begin);
                                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                    flen_this_this = Util.ReadByte(ret);
                                    //
                                    byte vtype_this_this = 0;
                                    int rlen_this_this = 0;
                                    vtype_this_this = Util.ReadByte(ret);
                                    if (vtype_this_this == 4)
                                    {
                                        rlen_this_this = Util.ReadInt16(ret);
                                    }
                                    // At this depth a vtype 5 only consumes one byte and leaves
                                    // valuestr empty, so no deeper list is walked.
                                    if (vtype_this_this == 1)
                                        valuestr = Util.ReadByte(ret).ToString();
                                    else if (vtype_this_this == 2)
                                        valuestr = Util.ReadInt16(ret).ToString();
                                    else if (vtype_this_this == 3)
                                        valuestr = Util.ReadInt32(ret).ToString();
                                    else if (vtype_this_this == 4)
                                        valuestr = Util.ReadString(ret, rlen_this_this);
                                    else if (vtype_this_this == 5)
                                        Util.ReadByte(ret);
                                    str = str + "[no" + pos_high_this_this.ToString() + "][" + System.Convert.ToString(pos_high_this_this, 16) + "][rlen" + System.Convert.ToString(flen_this_this, 16) + "][vtype" + vtype_this_this.ToString() + "][rlen" + rlen_this_this.ToString() + "][" + valuestr + "]";
                                    // The inner entry name is stored only for the first inner
                                    // entry of list 16, field 1, at inner index 3. It is limited
                                    // to players whose index is below renou_pos.Length.
                                    if (smode == 1 && pos_high == 16 && pc < DataGameUser.GHookOffline.Room.PlayerList.renou_pos.Length && pos_high_this == 1 && no == 0 && pos_high_this_this == 3)
                                    {
                                        DataGameUser.GHookOffline.Room.PlayerList.renou_name[pc] = valuestr;
                                    }
                                    // The inner entry ends when the enclosing field's flen_this is
                                    // 1 and this field's flen is 52. Otherwise the loop continues
                                    // with the next field.
                                    if (pos_high == 16 && flen_this == 1 && flen_this_this == 52)
                                    {
                                        send_this = true;
                                    }
                                    // Each inner field increments the index once, whether or not
                                    // it was stored.
                                    pos_high_this_this++;
                                }
                            }
                        }
                        //打印
                        if (vtype_this != 5)
                        { str = str + "[pc" + pos_high_this.ToString() + "][" + System.Convert.ToString(pos_high_this, 16) + "][rlen" + System.Convert.ToString(flen_this, 16) + "][vtype" + vtype_this.ToString() + "][rlen" + rlen_this.ToString() + "][" + valuestr + "]"; }
                        // Player fields are stored only in mode 1 and only while pc fits the id
                        // array. If more players arrive than the arrays hold, the extra players
                        // are parsed but dropped.
                        if (smode == 1)
                        {
                            if (pos_high == 13)
                            {
                                if (pc < DataGameUser.GHookOffline.Room.PlayerList.id.Length)
                                {
                                    switch (pos_high_this)
                                    {
                                        case 0:
                                            DataGameUser.GHookOffline.Room.PlayerList.id[pc] = valuestr;
                                            break;
                                        case 1:
                                            DataGameUser.GHookOffline.Room.PlayerList.name[pc] = valuestr;
                                            break;
                                        case 3:
                                            // int.TryParse sets level to 0 when valuestr is not a
                                            // number, for example when the field was a string or a
                                            // list.
                                            int.TryParse(valuestr, out level);
                                            DataGameUser.GHookOffline.Room.PlayerList.level[pc] = level;
                                            break;
                                        case 4:
                                            DataGameUser.GHookOffline.Room.PlayerList.pos[pc] = valuestr;
                                            break;
                                        case 6:
                                            DataGameUser.GHookOffline.Room.PlayerList.banghui[pc] = valuestr;
                                            break;
                                    }
                                }
                            }
                            else if (pos_high == 16 && pc < DataGameUser.GHookOffline.Room.PlayerList.renou_pos.Length && pos_high_this == 0)
                            {
                                // For list 16 only field index 0 is stored directly. Inner entries
                                // write renou_name above.
                                DataGameUser.GHookOffline.Room.PlayerList.renou_pos[pc] = valuestr;
                            }
                        }
                        // These stop indices set how many fields make up one player entry, so the
                        // next player starts right after them.
                        if (pos_high == 13 && pos_high_this == 7)
                        {
                            send = true;
                        }
                        else if (pos_high == 16 && pos_high_this == 2)
                        {
                            send = true;
                        }
                    }
                }
            }
            // Top-level values are mapped by index. After a list field, valuestr holds the last
            // value read inside the list, but positions 13 and 16 have no case here, so that value
            // is not stored.
            if (smode == 1)
            {
                switch (pos_high)
                {
                    case 0:
                        DataGameUser.GHookOffline.Room.id = valuestr;
                        break;
                    case 1:
                        DataGameUser.GHookOffline.Room.name = valuestr;
                        break;
                    case 3:
                        DataGameUser.GHookOffline.Room.master = valuestr;
                        break;
                    case 4:
                        // level serves here as a temporary for each numeric field and again as a
                        // scratch byte in the separator check below.
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.time = level;
                        break;
                    case 5:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.level = level;
                        break;
                    case 6:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.levelmax = level;
                        break;
                    case 7:
                        DataGameUser.GHookOffline.Room.pwd = valuestr;
                        break;
                    case 8:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.xiaolv = level;
                        break;
                    case 9:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.jiacheng_maxnum = level;
                        break;
                    case 10:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.jiacheng_master = level;
                        break;
                    // When index 14 is held for several fields, each one overwrites nummax, so the
                    // last of them is what remains.
                    case 14:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.nummax = level;
                        break;
                    case 17:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.jiacheng_renou = level;
                        break;
                    case 19:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.lasttime = level;
                        break;
                    case 20:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.Room.lasttime_jiemeng = level;
                        break;
                }
            }
            //打印
            if (vtype != 5)
            { str = str + "[pos" + pos_high.ToString() + "][" + Convert.ToString(pos_high, 16) + "][flen" + flen.ToString() + "][ftype" + ftype.ToString() + "][len" + flen.ToString() + "][vtype" + vtype.ToString() + "][rlen" + rlen.ToString() + "][" + valuestr + "]"; }
            //
            if (ret.Position < ret.Length)
            {
                // Reads ahead one byte. A value of 1 or 2 is a valid ftype, so the stream steps
                // back and the next field starts there. Any other value is taken as the start of a
                // 6-byte gap: after reading 0 at offset q, the stream moves to q+6. If fewer than
                // six bytes would remain, the stream steps back instead.
                level = Util.ReadByte(ret);
                if (level != 1 && level != 2 && ret.Position + 5 < ret.Length)
                {
                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                }
                else
                {
                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                }
            }
            // When list 13 was empty and the field at index 14 had ftype 2, the index stays at 14
            // for up to ten more fields. Only after that does pos_high advance again.
            if (playercount == 0 && pos == 2 && pos_this < 10)
            {
                pos_this++;
            }
            else
            {
                pos_high++;
            }
        }
        // Mode 1 returns retstr, which nothing in this method assigns, so callers read the results
        // from DataGameUser.GHookOffline.Room.
        if (smode == 0)
        {
            return str;
        }
        else if (smode == 1)
        {
            return retstr;
        }
        return "";
}
/// <summary>
/// Returns the mode 0 trace for a room-list reply without writing any shared state.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string code_fx_ghook_offline_roomlist(System.IO.MemoryStream ret){
return code_fx_ghook_offline_roomlist(ret,0,0);
}
/// <summary>
/// Parses one page of a room list. Position 0 is the list of rooms, and position 2 is the page
/// count. In mode 1 the rooms on page n land at array slots starting at (n-1)*8.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string code_fx_ghook_offline_roomlist(System.IO.MemoryStream ret, int smode, int page){
        string str = "";
        string retstr = "";
        string valuestr = "";
        int level = 0;
        if (ret.Length < 1)
        {
            return "";
        }
        ret.Seek((long)6, SeekOrigin.Begin);
        // Unlike the room parser, every field advances the index by one.
        for (int pos_high = 0; ret.Position < ret.Length; pos_high++)
        {
            valuestr = "";
            str += "[start" + ret.Position.ToString() + "]";
            //
            byte ftype = 0;
            int flen = 0;
            ftype = Util.ReadByte(ret);
            switch (ftype)
            {
                case 1:
                    flen = Util.ReadByte(ret);
                    break;
                case 2:
                    flen = Util.ReadInt16(ret);
                    break;
            }
            byte vtype = 0;
            vtype = Util.ReadByte(ret);
            int rlen = 0;
            if (vtype == 4)
            {
                rlen = Util.ReadInt16(ret);
            }
            if (vtype == 1)
                valuestr = Util.ReadByte(ret).ToString();
            else if (vtype == 2)
                valuestr = Util.ReadInt16(ret).ToString();
            else if (vtype == 3)
                valuestr = Util.ReadInt32(ret).ToString();
            else if (vtype == 4)
                valuestr = Util.ReadString(ret, rlen);
            else if (vtype == 5)
            {
                // Here each room entry is flat: a nested vtype 5 reads only its count byte and
                // does not walk its contents.
                int allplayerlen = 0;
                bool send = false;
                byte playerlen = 0;
                playerlen = Util.ReadByte(ret);
                str = str + "[pos_high" + pos_high.ToString() + "][" + System.Convert.ToString(pos_high, 16) + "][flen" + flen.ToString() + "][playerlen" + playerlen.ToString() + "]";
                for (int pc = 0; pc < playerlen; pc++)
                {
                    send = false;
                    allplayerlen = 0;
                    str += "[start" + ret.Position.ToString() + "][playerid" + pc.ToString() + "]";
                    // Entries at position 0 end after field index 10, which is eleven fields. At
                    // other positions no stop index exists, so the first entry reads to the end of
                    // the stream.
                    for (; send == false && ret.Position < ret.Length; allplayerlen++)
                    {
                        valuestr = "";
                        str += "[start" + ret.Position.ToString() + "]";
                        byte ftype_this = 0;
                        int flen_this = 0;
                        ftype_this = Util.ReadByte(ret);
                        // This uses the same seek pair as the room parser: flen_this is the last
                        // byte of an ftype_this-byte block.
                        ret.Seek(ret.Position + ftype_this, SeekOrigin.Begin);
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        flen_this = Util.ReadByte(ret);
                        //
                        byte vtype_this = 0;
                        vtype_this = Util.ReadByte(ret);
                        int rlen_this = 0;
                        if (vtype_this == 4)
                        {
                            rlen_this = Util.ReadInt16(ret);
                        }
                        // A vtype 5 field stores its count byte as valuestr, but list fields are
                        // left out of the trace line below.
                        if (vtype_this == 1)
                            valuestr = Util.ReadByte(ret).ToString();
                        else if (vtype_this == 2)
                            valuestr = Util.ReadInt16(ret).ToString();
                        else if (vtype_this == 3)
                            valuestr = Util.ReadInt32(ret).ToString();
                        else if (vtype_this == 4)
                            valuestr = Util.ReadString(ret, rlen_this);
                        else if (vtype_this == 5)
                            valuestr = Util.ReadByte(ret).ToString();
                        if (vtype_this != 5)
                        {
                            str = str + "[pc" + allplayerlen.ToString() + "][" + System.Convert.ToString(allplayerlen, 16) + "][rlen" + System.Convert.ToString(flen_this, 16) + "][vtype" + vtype_this.ToString() + "][rlen" + rlen_this.ToString() + "][" + valuestr + "]";
                        }
                        if (smode == 1 && pos_high == 0)
                        {
                            // Page numbers start at 1, eight rooms per page. For example, page 2
                            // with pc 3 gives slot 11. Page 0 gives negative slots, which the
                            // range check skips, as it does slots past the end of the id array.
                            int format_high = pc + (page - 1) * 8;
                            if (format_high >= 0 && format_high < DataGameUser.GHookOffline.RoomList.id.Length)
                            {
                                switch (allplayerlen)
                                {
                                    case 0:
                                        DataGameUser.GHookOffline.RoomList.id[format_high] = valuestr;
                                        break;
                                    case 1:
                                        DataGameUser.GHookOffline.RoomList.name[format_high] = valuestr;
                                        break;
                                    case 2:
                                        int.TryParse(valuestr, out level); 
                                        DataGameUser.GHookOffline.RoomList.level[format_high] = level;
                                        break;
                                    case 3:
                                        int.TryParse(valuestr, out level);
                                        DataGameUser.GHookOffline.RoomList.levelmax[format_high] = level;
                                        break;
                                    case 4:
                                        int.TryParse(valuestr, out level);
                                        DataGameUser.GHookOffline.RoomList.lasttime[format_high] = level;
                                        break;
                                    case 5:
                                        // pwd is true only when the value reads exactly "1".
                                        // Fields 6 and 9 are parsed but not stored.
                                        DataGameUser.GHookOffline.RoomList.pwd[format_high] = valuestr=="1"?true:false;
                                        break;
                                    case 7:
                                        int.TryParse(valuestr, out level);
                                        DataGameUser.GHookOffline.RoomList.nummax[format_high] = level;
                                        break;
                                    case 8:
                                        int.TryParse(valuestr, out level);
                                        DataGameUser.GHookOffline.RoomList.num[format_high] = level;
                                        break;
                                    case 10:
                                        DataGameUser.GHookOffline.RoomList.master_id[format_high] = valuestr;
                                        break;
                                }
                            }
                        }
                        // After field index 10 the entry is complete, and the next room begins
                        // with a fresh allplayerlen of 0.
                        if (pos_high == 0 && allplayerlen == 10)
                        {
                            send = true;
                        }
                    }
                }
            }
            if (smode == 1)
            {
                switch (pos_high)
                {
                    // pagemax is taken from the field at position 2. A non-numeric value stores 0.
                    case 2:
                        int.TryParse(valuestr, out level);
                        DataGameUser.GHookOffline.RoomList.pagemax = level;
                        break;
                    default:
                        break;
                }
            }
            //打印
            if (vtype != 5)
            { str = str + "[pos_high" + pos_high.ToString() + "][" + System.Convert.ToString(pos_high, 16) + "][flen" + flen.ToString() + "][ftype" + ftype.ToString() + "][len" + flen.ToString() + "][vtype" + vtype.ToString() + "][rlen" + rlen.ToString() + "][" + valuestr + "]"; }
            //
            if (ret.Position < ret.Length)
            {
                // This applies the same lookahead as the room parser: 1 or 2 starts the next
                // field, while any other byte is skipped along with the five bytes that follow it,
                // when enough bytes remain.
                level = Util.ReadByte(ret);
                if (level != 1 && level != 2 && ret.Position + 5 < ret.Length)
                {
                    ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                }
                else
                {
                    ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                }
            }
        }
        // In mode 1 the returned retstr stays empty, and the parsed page is read from
        // DataGameUser.GHookOffline.RoomList.
        if (smode == 0)
        {
            return str;
        }
        else if (smode == 1)
        {
            return retstr;
        }
        return "";
        }
/// <summary>
/// Forwards with smode 0, so the call asks for the trace form of the start reply.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string code_fx_ghook_offline_start(System.IO.MemoryStream ret){
return code_fx_ghook_offline_start(ret,0);
}
    }
}
