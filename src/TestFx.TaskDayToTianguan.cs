using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using mshtml;
using SHDocVw;
using melnonia;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Media;
namespace melnonia
{
    internal partial class TestFx
    {
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_taskday(MemoryStream ret,int smode)
        {
            string ret_s="";
            int p = 0;
            // An empty stream returns at once, leaving DataGameUser untouched even in mode 1.
            if (ret.Length < 1)
            {
                return "";
            }
            int type = 0;
            int n = 0;
            int _typevalue = 0;
            int _typevalue2 = 0;
            int strlenb = 0;
            string string1 = "";
            string responseByteCommand = "";
            // The first 6 bytes are a header and are never decoded. Fields start at offset 6,
            // whatever the stream position was on entry.
            ret.Seek(6, SeekOrigin.Begin);
            int iteminr = 0;
            while (ret.Position < ret.Length)
            {
                type = 0;
                n = 0;
                _typevalue = 0;
                strlenb = 0;
                string1 = "";
                // Each field's stream offset goes into the dump so the byte layout can be matched
                // by hand.
                responseByteCommand = responseByteCommand + "\r\n=====================" + ret.Position.ToString() + "\r\n";
                type = Util.ReadByte(ret);
                switch (type)
                {
                    case 1:
                        n = Util.ReadByte(ret);
                        break;
                    case 2:
                        n = Util.ReadInt16(ret);
                        break;
                }
                _typevalue = Util.ReadByte(ret);
                if (_typevalue == 4)
                {
                    strlenb = Util.ReadInt16(ret);
                }
                if (_typevalue == 1)
                {
                    // Numbers become decimal text so one string1 serves both the dump and the
                    // stores, which parse it back.
                    string1 = Util.ReadByte(ret).ToString();
                }
                else if (_typevalue == 2)
                {
                    string1 = Util.ReadInt16(ret).ToString();
                }
                else if (_typevalue == 3)
                {
                    string1 = Util.ReadInt32(ret).ToString();
                }
                else if (_typevalue == 4)
                {
                    string1 = Util.ReadString(ret, strlenb);
                }
                else if (_typevalue == 5)
                {
                    //arr
                    int aindex = 0;
                    int type2 = 0;
                    bool ishad15 = false;
                    // The element count is a single byte, so at most 255 elements are read.
                    int arrlen = Util.ReadByte(ret);
                    responseByteCommand += "  Arr" + iteminr.ToString() + "  0x" + Convert.ToString(iteminr, 16) + "  type" + n.ToString() + "  strlen" + arrlen.ToString() + "  ";
                    for (int j = 0; j < arrlen; j++)
                    {
                        ishad15 = false;
                        aindex = 0;
                        _typevalue2 = 0;
                        responseByteCommand += "\r\n=====" + ret.Position.ToString() + "-" + j.ToString() + "======\r\n";
                        while (!ishad15 && ret.Position < ret.Length)
                        {
                            _typevalue2 = 0;
                            strlenb = 0;
                            string1 = "";
                            type2 = 0;
                            responseByteCommand += "\r\n---" + ret.Position.ToString() + "---\r\n";
                            // Each array record starts with a skip byte p. The next read lands at
                            // p bytes past that byte. For example, p at offset 20 holding 3 sends
                            // type2 to offset 23. With p of 0, the skip byte itself is read again
                            // as type2.
                            p = Util.ReadByte(ret);
                            ret.Seek(ret.Position + p, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            type2 = Util.ReadByte(ret);
                            _typevalue2 = Util.ReadByte(ret);
                            if (_typevalue2 == 4)
                            {
                                strlenb = Util.ReadInt16(ret);
                            }
                            if (_typevalue2 == 1)
                            {
                                string1 = Util.ReadByte(ret).ToString();
                            }
                            else if (_typevalue2 == 2)
                            {
                                string1 = Util.ReadInt16(ret).ToString();
                            }
                            else if (_typevalue2 == 3)
                            {
                                string1 = Util.ReadInt32(ret).ToString();
                            }
                            else if (_typevalue2 == 4)
                            {
                                string1 = Util.ReadString(ret, strlenb);
                            }
                            else if (_typevalue2 == 5)
                            {
                                Util.ReadByte(ret);
                            }
                            if (_typevalue2 != 5)
                            {
                                responseByteCommand += "    Att" + aindex.ToString() + "  0x" + Convert.ToString(aindex, 16) + "  type" + Convert.ToString(type2,16) + "  _typevalue" + _typevalue2.ToString() + "  strlen" + strlenb.ToString() + "  " + string1 + "  ";
                            }
                            // The j bound keeps writes inside the fixed-size TaskDay.List arrays.
                            // Elements beyond the slots are still parsed and dumped but not
                            // stored.
                            if (smode == 1 && iteminr == 3&&j<DataGameUser.TaskDay.List.id.Length)
                            {
                                // Attribute positions 2, 11, 12 and 13 are read but not stored.
                                switch (aindex)
                                {
                                    case 0:
                                        DataGameUser.TaskDay.List.id[j] = string1; break;
                                    case 1:
                                        DataGameUser.TaskDay.List.name[j] = Util.ClearHTML(string1); break;
                                    case 3:
                                        // TryParse leaves 0 in n when string1 is empty or not a
                                        // number. A missing or text value therefore stores 0, not
                                        // the old value.
                                        int.TryParse(string1, out n);
                                        DataGameUser.TaskDay.List.level[j] = n; break;
                                    case 4:
                                        int.TryParse(string1, out n);
                                        DataGameUser.TaskDay.List.mode[j] = n; break;
                                    case 5:
                                        DataGameUser.TaskDay.List.desc[j] = string1; break;
                                    case 6:
                                        DataGameUser.TaskDay.List.work[j] = Util.ClearHTML(string1); break;
                                    case 7:
                                        int.TryParse(string1, out n);
                                        DataGameUser.TaskDay.List.num[j] = n; break;
                                    case 8:
                                        int.TryParse(string1, out n);
                                        DataGameUser.TaskDay.List.nummax[j] = n; break;
                                    case 9:
                                        int.TryParse(string1, out n);
                                        DataGameUser.TaskDay.List.exp[j] = n; break;
                                    case 10:
                                        int.TryParse(string1, out n);
                                        DataGameUser.TaskDay.List.lasttime[j] = n; break;
                                    case 14:
                                        int.TryParse(string1, out n);
                                        DataGameUser.TaskDay.List.silver[j] = n; break;
                                }
                            }
                            aindex++;
                            // Only item 3 has an end marker, a record with type 0x0F, which closes
                            // one element. For an array at any other index, ishad15 stays false,
                            // so the first element's loop runs on to the end of the stream.
                            if (iteminr == 3 && type2 == 0x0f)
                            {
                                ishad15 = true;
                            }
                        }
                    }
                }
                // Array fields get their own Arr line instead. Here string1 would hold only the
                // last inner value.
                if (_typevalue != 5)
                {
                    responseByteCommand += "  Att" + iteminr.ToString() + "  0x" + Convert.ToString(iteminr, 16) + "  type" + n.ToString() + "  0x" + type.ToString() + "  " + n.ToString() + "  " + _typevalue.ToString() + "  strlen" + strlenb.ToString() + "  " + string1 + "  ";
                }
                if (smode == 1)
                {
                    // Top-level fields are identified purely by their order. Field 0 is lasttime
                    // and field 1 is num, so an extra or missing field shifts every later store.
                    switch (iteminr)
                    {
                        case 0:
                            int.TryParse(string1, out n);
                            DataGameUser.TaskDay.lasttime = n;
                            break;
                        case 1:
                            int.TryParse(string1, out n);
                            DataGameUser.TaskDay.num = n;
                            break;
                    }
                }
                // Fields may be followed by filler. If the next byte is 1 or 2, it is taken as the
                // key-type byte of the next field. It is also left for the next field when fewer
                // than 6 bytes follow it. Otherwise that byte and the 5 after it are skipped. For
                // example, byte 0x07 at offset 40 in a 100-byte stream resumes reading at 46.
                if (ret.Position < ret.Length)
                {
                    n = Util.ReadByte(ret);
                    if (n == 0x01 || n == 0x02 || ret.Position + 5 >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                }
                iteminr++;
            }
            // Mode 0 returns the text dump. Mode 1 fills DataGameUser and returns an empty string.
            // Any other mode parses the stream, but stores nothing and returns empty.
            if (smode == 0)
            {
                return responseByteCommand;
            }
            else if (smode == 1)
            {
                return ret_s;
            }
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_taskdayreward(MemoryStream ret)
        {
            // Defaults to mode 0, which builds the text dump.
            return code_fx_taskdayreward(ret, 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_taskdayreward(MemoryStream ret, int smode)
        {
            if (ret.Length < 1)
            {
                return "";
            }
            int index = 0;
            int last = 0;
            string str = "";
            byte[] _one = { 0xE7, 0xBB, 0x8F, 0xE9, 0xAA, 0x8C, 0xE6, 0x8F, 0x90, 0xE5, 0x8D, 0x87 };
            // Searches start at the current position and move it forward on each match. The
            // markers are therefore expected in this order. The stream is not rewound first.
            index = Util.findIndex(ret.ToArray(), _one, (int)ret.Position, (int)ret.Length);
            // A match at offset 0 is ignored, the same as no match.
            if (index > 0)
            {
                ret.Seek(index, SeekOrigin.Begin);
                str = "[" + Util.ReadString(ret, 5) + "]";
            }
            byte[] _two = { 0xE9, 0x93, 0xB6, 0xE4, 0xB8, 0xA4, 0xE5, 0xA2, 0x9E, 0xE5, 0x8A, 0xA0 };
            index = Util.findIndex(ret.ToArray(), _two, (int)ret.Position, (int)ret.Length);
            if (index > 0)
            {
                ret.Seek(index, SeekOrigin.Begin);
                str += "\n[" + Util.ReadString(ret, 4) + "]";
            }
            byte[] _tem = { 0xE8, 0x8E, 0xB7, 0xE5, 0xBE, 0x97, 0xE9, 0x81, 0x93, 0xE5, 0x85, 0xB7 };
            index = Util.findIndex(ret.ToArray(), _tem, (int)ret.Position, (int)ret.Length);
            if (index > 0)
            {
                byte[] _tem2 = { 0x04, 0x01, 0x02, 0xFF, 0x01 }; //多道具的处理方法
                // This pattern marks where the third text ends. It is only used when it is found
                // after the marker.
                last = Util.findIndex(ret.ToArray(), _tem2, (int)ret.Position, (int)ret.Length);
                if(last > index)
                {
                    ret.Seek(index, SeekOrigin.Begin);
                    // The read runs from the marker to 5 units before the end pattern. For
                    // example, a marker at 100 and the end pattern at 140 reads 35.
                    str += "\n[" + Util.ReadString(ret, last - index - 5) + "]";
                }
            }
            return str;
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_tianguan(MemoryStream ret)
        {
            // Defaults to mode 0, which returns the field dump and stores nothing.
            return code_fx_tianguan(ret, 0);
        }
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_tianguan(MemoryStream ret, int smode)
        {
            string ret_s = "";
            if (ret.Length < 1)
            {
                return "";
            }
            int type = 0;
            int n = 0;
            int _typevalue = 0;
            int strlenb = 0;
            string string1 = "";
            string responseByteCommand = "";
            ret.Seek(6, SeekOrigin.Begin);
            int iteminr = 0;
            while (ret.Position < ret.Length)
            {
                type = 0;
                n = 0;
                _typevalue = 0;
                strlenb = 0;
                string1 = "";
                responseByteCommand = responseByteCommand + "\r\n=====================" + ret.Position.ToString() + "\r\n";
                type = Util.ReadByte(ret);
                switch (type)
                {
                    case 1:
                        n = Util.ReadByte(ret);
                        break;
                    case 2:
                        n = Util.ReadInt16(ret);
                        break;
                }
                _typevalue = Util.ReadByte(ret);
                if (_typevalue == 4)
                {
                    strlenb = Util.ReadInt16(ret);
                }
                if (_typevalue == 1)
                {
                    string1 = Util.ReadByte(ret).ToString();
                }
                else if (_typevalue == 2)
                {
                    string1 = Util.ReadInt16(ret).ToString();
                }
                else if (_typevalue == 3)
                {
                    string1 = Util.ReadInt32(ret).ToString();
                }
                else if (_typevalue == 4)
                {
                    string1 = Util.ReadString(ret, strlenb);
                }
                if (_typevalue != 5)
                {
                    responseByteCommand += "  Att" + iteminr.ToString() + "  0x" + Convert.ToString(iteminr, 16) + "  type" + n.ToString() + "  0x" + type.ToString() + "  " + n.ToString() + "  " + _typevalue.ToString() + "  strlen" + strlenb.ToString() + "  " + string1 + "  ";
                }
                if (smode == 1)
                { 
                    // Fields 0–13, 15 and 16 map to Tianguan members by order. Field 14 is read
                    // but not stored. Field 15 is the only text value and is stored without
                    // ClearHTML.
                    switch (iteminr)
                    {
                        case 0:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.score = n;
                            break;
                        case 1:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.scoremax = n;
                            break;
                        case 2:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.OpenNum = n;
                            break;
                        case 3:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.OpenGold = n;
                            break;
                        case 4:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.GetRewardSuccess = n;
                            break;
                        case 5:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.num = n;
                            break;
                        case 6:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.nummax = n;
                            break;
                        case 7:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.GetReward = n;
                            break;
                        case 8:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.jf_clear = n;
                            break;
                        case 9:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.jf_clearmax = n;
                            break;
                        case 10:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.jf_fuhuo = n;
                            break;
                        case 11:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.jf_fuhuomax = n;
                            break;
                        case 12:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.jf_refresh = n;
                            break;
                        case 13:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.jf_refreshmax = n;
                            break;
                        case 15:
                            DataGameUser.Tianguan.PlayerDesc = string1;
                            break;
                        case 16:
                            int.TryParse(string1, out n);
                            DataGameUser.Tianguan.RefreshGold = n;
                            break;
                    }
                }

                if (ret.Position < ret.Length)
                {
                    n = Util.ReadByte(ret);
                    if (n == 0x01 || n == 0x02 || ret.Position + 5 >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                }
                iteminr++;
                // This runs the Windows Forms message loop between fields so the UI stays
                // responsive. Any handler that fires here sees Tianguan only partly updated.
                Application.DoEvents();
            }
            if (smode == 0)
            {
                return responseByteCommand;
            }
            else if (smode == 1)
            {
                return ret_s;
            }
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_tianguan_log(MemoryStream ret, int smode, int logtype)
        {
            string ret_s = "";
            int p = 0;
            if (ret.Length < 1)
            {
                return "";
            }
            int type = 0;
            int n = 0;
            int _typevalue = 0;
            int _typevalue2 = 0;
            int strlenb = 0;
            string string1 = "";
            string responseByteCommand = "";
            ret.Seek(6, SeekOrigin.Begin);
            int iteminr = 0;
            while (ret.Position < ret.Length)
            {
                type = 0;
                n = 0;
                _typevalue = 0;
                strlenb = 0;
                string1 = "";
                responseByteCommand = responseByteCommand + "\r\n=====================" + ret.Position.ToString() + "\r\n";
                type = Util.ReadByte(ret);
                switch (type)
                {
                    case 1:
                        n = Util.ReadByte(ret);
                        break;
                    case 2:
                        n = Util.ReadInt16(ret);
                        break;
                }
                _typevalue = Util.ReadByte(ret);
                if (_typevalue == 4)
                {
                    strlenb = Util.ReadInt16(ret);
                }
                if (_typevalue == 1)
                {
                    string1 = Util.ReadByte(ret).ToString();
                }
                else if (_typevalue == 2)
                {
                    string1 = Util.ReadInt16(ret).ToString();
                }
                else if (_typevalue == 3)
                {
                    string1 = Util.ReadInt32(ret).ToString();
                }
                else if (_typevalue == 4)
                {
                    string1 = Util.ReadString(ret, strlenb);
                }
                else if (_typevalue == 5)
                {
                    //arr
                    int aindex = 0;
                    int type2 = 0;
                    bool ishad1 = false;
                    int arrlen = Util.ReadByte(ret);
                    responseByteCommand += "  Arr" + iteminr.ToString() + "  0x" + Convert.ToString(iteminr, 16) + "  type" + n.ToString() + "  strlen" + arrlen.ToString() + "  ";
                    for (int j = 0; j < arrlen; j++)
                    {
                        ishad1 = false;
                        aindex = 0;
                        _typevalue2 = 0;
                        responseByteCommand += "\r\n=====" + ret.Position.ToString() + "-" + j.ToString() + "======\r\n";
                        while (!ishad1 && ret.Position < ret.Length)
                        {
                            _typevalue2 = 0;
                            strlenb = 0;
                            string1 = "";
                            type2 = 0;
                            responseByteCommand += "\r\n---" + ret.Position.ToString() + "---\r\n";
                            p = Util.ReadByte(ret);
                            ret.Seek(ret.Position + p, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            type2 = Util.ReadByte(ret);
                            _typevalue2 = Util.ReadByte(ret);
                            if (_typevalue2 == 4)
                            {
                                strlenb = Util.ReadInt16(ret);
                            }
                            if (_typevalue2 == 1)
                            {
                                string1 = Util.ReadByte(ret).ToString();
                            }
                            else if (_typevalue2 == 2)
                            {
                                string1 = Util.ReadInt16(ret).ToString();
                            }
                            else if (_typevalue2 == 3)
                            {
                                string1 = Util.ReadInt32(ret).ToString();
                            }
                            else if (_typevalue2 == 4)
                            {
                                string1 = Util.ReadString(ret, strlenb);
                            }
                            else if (_typevalue2 == 5)
                            {
                                Util.ReadByte(ret);
                            }
                            if (_typevalue2 != 5)
                            {
                                responseByteCommand += "    Att" + aindex.ToString() + "  0x" + Convert.ToString(aindex, 16) + "  type" + Convert.ToString(type2, 16) + "  _typevalue" + _typevalue2.ToString() + "  strlen" + strlenb.ToString() + "  " + string1 + "  ";
                            }
                            // Only the element's first two attributes are kept, time then item
                            // text. Each target array's length bounds j independently.
                            if (smode == 1 && iteminr == 2)
                            {
                                if (logtype == 1)
                                {
                                    if (j < DataGameUser.Tianguan.Log_all.time.Length)
                                    {
                                        switch (aindex) 
                                        {
                                            case 0://时间
                                                int.TryParse(string1, out n);
                                                DataGameUser.Tianguan.Log_all.time[j] = n; break;
                                            case 1://物品
                                                DataGameUser.Tianguan.Log_all.title[j] = Util.ClearHTML(string1); break;
                                        }
                                    }
                                }
                                else if (logtype == 2)
                                {
                                    if (j < DataGameUser.Tianguan.Log_player.time.Length)
                                    {
                                        switch (aindex)
                                        {
                                            case 0://时间
                                                int.TryParse(string1, out n);
                                                DataGameUser.Tianguan.Log_player.time[j] = n; break;
                                            case 1://物品
                                                DataGameUser.Tianguan.Log_player.title[j] = Util.ClearHTML(string1); break;
                                        }
                                    }
                                }
                            }
                            aindex++;
                            // The 0x01 end test applies only to field 2. Arrays elsewhere read to
                            // the end of the stream in their first element.
                            if (iteminr == 2 && type2 == 0x01)
                            {
                                ishad1 = true;
                            }
                        }
                    }
                }
                if (_typevalue != 5)
                {
                    responseByteCommand += "  Att" + iteminr.ToString() + "  0x" + Convert.ToString(iteminr, 16) + "  type" + n.ToString() + "  0x" + type.ToString() + "  " + n.ToString() + "  " + _typevalue.ToString() + "  strlen" + strlenb.ToString() + "  " + string1 + "  ";
                }

                if (ret.Position < ret.Length)
                {
                    n = Util.ReadByte(ret);
                    // Same filler rule as the daily task parser: a following 1 or 2, or fewer than
                    // 6 bytes left, means the next field starts here.
                    if (n == 0x01 || n == 0x02 || ret.Position + 5 >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                }
                iteminr++;
            }
            if (smode == 0)
            {
                return responseByteCommand;
            }
            else if (smode == 1)
            {
                return ret_s;
            }
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_tianguango(MemoryStream ret)
        {
            return code_fx_tianguango(ret, 0);
        }
    }
}
