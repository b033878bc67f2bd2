/*
 * Parses a binary reply held in a MemoryStream into a readable trace string and, when smode is 1,
 * copies selected values into the shared DataGameUser.Task state. Both parsers skip a 6-byte
 * header, then read top-level fields one after another, each made of a key-size marker, a type tag
 * and a value; tag 5 opens an array of elements whose fields are read in sequence.
 * code_fx_task_list fills the paged Task.List arrays and the list header values, and
 * code_fx_task_map fills Task.Dire and Task.Tasking. The one-argument overloads pass smode 0, so
 * they only build the trace. Fields are recognised only by their running position in the stream,
 * so the parse depends on the reply keeping that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// 代码说明 - 任务解析
        /// </summary>
        /// <param name="ret">MS</param>
        /// <returns></returns>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_list(MemoryStream ret, int smode, int page)
        {
            // text collects a position-tagged trace of every value read and is what smode 0
            // returns; tet2 is never assigned, so smode 1 returns an empty string and its result
            // lives only in DataGameUser.Task.List.
            string text = "";
            string tet2 = "";

            // Num is shared scratch: it receives each int.TryParse result and later the separator
            // byte; TryParse leaves 0 when T5 is empty or not a number.
            int Num = 0;
            // An empty stream skips parsing entirely, so nothing in the task state changes and
            // smode 0 returns "".
            if (ret.Length >= 1)      //大于一个字节
            {
                int T1 = 0;
                int T2 = 0;
                int T3 = 0;
                int T4 = 0;
                int T6 = 0;
                int I = 0;
                int T = 0;
                int O = 0;
                bool F = false;

                int N = 0;
                string T5 = "";
                // Parsing always restarts at offset 6 whatever Position the caller left. The loop
                // then runs until Position reaches Length, with i counting top-level fields, which
                // is the only thing that identifies them.
                ret.Seek(6, SeekOrigin.Begin);  // 跳过 6 字节

                for (int i = 0; ret.Position < ret.Length; i++)
                {
                    // Per-field values are cleared so a field with an unknown tag leaves T5 empty
                    // instead of carrying over the previous value.
                    T1 = 0; T = 0; N = 0; I = 0; T5 = "";

                    // The "<SB" marker records the byte offset where each top-level field starts,
                    // so the trace can be lined up with the raw bytes.
                    text += "<SB" + ret.Position + ">";

                    // The first byte chooses the width of T: 1 reads one more byte, 2 reads an
                    // Int16, and any other value reads nothing and leaves T at 0.
                    T1 = Util.ReadByte(ret);
                    switch (T1)
                    {
                        case 1:
                            T = Util.ReadByte(ret);          // 读取字节  
                            break;
                        case 2:
                            T = Util.ReadInt16(ret);         // 读取字节
                            break;
                    }
                    // N is the value's type tag: 1 byte, 2 Int16, 3 Int32, 4 string preceded by an
                    // Int16 length, 5 array; any other tag reads no value.
                    N = Util.ReadByte(ret);

                    if (N == 4)
                    {
                        I = Util.ReadInt16(ret);
                    }
                    if (N == 1)
                    {
                        T5 = Util.ReadByte(ret).ToString();
                    }
                    else if (N == 2)
                    {
                        T5 = Util.ReadInt16(ret).ToString();
                    }
                    else if (N == 3)
                    {
                        T5 = Util.ReadInt32(ret).ToString();
                    }
                    else if (N == 4)
                    {
                        T5 = Util.ReadString(ret, I);        // 读取字符串
                    }
                    else if (N == 5)
                    {
                        // Tag 5 is an array: one count byte T6, then T6 elements, each made of
                        // consecutive key/value fields.
                        T2 = 0;
                        T3 = 0;
                        F = false;

                        T6 = Util.ReadByte(ret);
                        text += " [";
                        text += i + " - a (" + Convert.ToString(i, 16) + "-a) a  : " + T + " [" + T6 + "] ";

                        // T4 is the element index within the array and becomes the row offset
                        // inside the current page.
                        for (T4 = 0; T4 < T6; T4++)
                        {

                            F = false;
                            T2 = 0;
                            O = 0;

                            text += "<" + ret.Position + "." + T4 + ">";

                            // An element ends only when, inside top-level field 6, a key's last
                            // byte is 8; in any other array the inner loop keeps reading to the
                            // end of the stream, so all remaining bytes form one element.
                            for (int j = 0; ret.Position < ret.Length && F == false; j++)
                            {
                                T1 = 0; T = 0; O = 0; I = 0; T5 = ""; T3 = 0;

                                text += "<" + ret.Position + ">";

                                // T1 is the key length. Seeking forward T1 and back one lands on
                                // the key's last byte, which is read into T3; for T1 = 3 the
                                // position moves 2 bytes and the third key byte becomes T3.
                                T1 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + T1, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                T3 = Util.ReadByte(ret);
                                // O is the element field's type tag, using the same codes as N.
                                O = Util.ReadByte(ret);
                                if (O == 4)
                                {
                                    I = Util.ReadInt16(ret);
                                }
                                if (O == 1)
                                {
                                    T5 = Util.ReadByte(ret).ToString();
                                }
                                else if (O == 2)
                                {
                                    T5 = Util.ReadInt16(ret).ToString();
                                }
                                else if (O == 3)
                                {
                                    T5 = Util.ReadInt32(ret).ToString();
                                }
                                else if (O == 4)
                                {
                                    T5 = Util.ReadString(ret, I);        // 读取字符串
                                }
                                else if (O == 5)
                                {
                                    // A nested array inside an element only has its count byte
                                    // consumed, and no trace line is written for it.
                                    Util.ReadByte(ret).ToString();
                                }

                                if (O != 5)
                                {
                                    // The trace shows the field's position in decimal and hex, the
                                    // key's last byte in hex, the tag, the string length and the
                                    // value.
                                    text += " <" + T2 + ":" + Convert.ToString(T2, 16) + " - " + Convert.ToString(T3, 16) + ": " + O + " < " + I + ":" + T5 + "> >";
                                }

                                // Only top-level field 6 holds the task rows, and only smode 1
                                // stores them.
                                if (smode == 1 && i == 6)
                                {
                                    // Rows are stored 18 per page; page 2 with T4 = 3 gives index
                                    // 21. With page 0 the offset is -18, so elements 0 to 17 fail
                                    // the range check and are dropped.
                                    int index = T4 + (page - 1) * 18;
                                    if (index >= 0 && index < DataGameUser.Task.List.Capacity)
                                    {
                                        // T2 is the field's position inside the element, not its
                                        // key, so values are mapped by order: 0 lid, 1 id, 2 name,
                                        // through 8 status. Positions past 8 are only traced.
                                        switch (T2)
                                        {
                                            case 0:
                                                int.TryParse(T5, out Num);
                                                DataGameUser.Task.List.task_lid[index] = Num;
                                                break;
                                            case 1:
                                                int.TryParse(T5, out Num);
                                                DataGameUser.Task.List.task_id[index] = Num;
                                                break;
                                            case 2:
                                                DataGameUser.Task.List.task_name[index] = T5;
                                                break;
                                            case 3:
                                                int.TryParse(T5, out Num);
                                                DataGameUser.Task.List.task_level[index] = Num;
                                                break;
                                            case 4:
                                                DataGameUser.Task.List.task_target[index] = T5;
                                                break;
                                            case 5:
                                                DataGameUser.Task.List.task_map[index] = T5;
                                                break;
                                            case 6:
                                                DataGameUser.Task.List.task_object[index] = T5;
                                                break;
                                            case 7:
                                                // Reward text keeps its line breaks by turning
                                                // "<br>" into CRLF.
                                                DataGameUser.Task.List.task_reward[index] = T5.Replace("<br>", "\r\n");
                                                break;
                                            case 8:
                                                int.TryParse(T5, out Num);
                                                DataGameUser.Task.List.task_status[index] = Num;
                                                break;
                                        }
                                    }
                                }

                                T2++;
                                // A key ending in byte 8 closes the element; the outer loop then
                                // resets T2 so the next element's positions start at 0 again.
                                if (i == 6 && T3 == 8)
                                {
                                    F = true;
                                }
                            }
                        }
                    }

                    // Arrays already wrote their own trace lines, so only scalar fields get this
                    // summary line.
                    if (N != 5)
                    {
                        text += "<" + i + ":" + Convert.ToString(i, 16) + " - " + T + ": " + T1 + " / " + T + " / " + N + " < " + I + ":" + T5 + "> >";
                    }

                    // Top-level fields 1 to 5 carry the list header values, each taken from the T5
                    // of its own field.
                    if (smode == 1)
                    {
                        if (i == 1)
                        {
                            // The page count is stored only on a page-0 call, so calls for later
                            // pages keep the value from that call.
                            if (page == 0)
                            {
                                int.TryParse(T5, out Num);
                                DataGameUser.Task.List.pagemax = Num;
                            }
                        }
                        else if (i == 2)
                        {
                            DataGameUser.Task.List.dire_id = T5;
                        }
                        else if (i == 3)
                        {
                            DataGameUser.Task.List.dire_name = T5;
                        }
                        else if (i == 4)
                        {
                            int.TryParse(T5, out Num);
                            DataGameUser.Task.List.num_max = Num;
                        }
                        else if (i == 5)
                        {
                            int.TryParse(T5, out Num);
                            DataGameUser.Task.List.num = Num;
                        }
                    }

                    // A separator may sit between fields. The next byte is read, and the read is
                    // undone if it is 1 or 2 (a key-size marker) or if five or fewer bytes remain
                    // after it. Otherwise five more bytes are skipped, six in all, matching the
                    // header size.
                    if (ret.Position < ret.Length)
                    {

                        Num = Util.ReadByte(ret);// 读取字节

                        if (Num == 1 || Num == 2 || ret.Position + 5 >= ret.Length)
                        {
                            // 让指针回退一步
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                    }
                }
            }


            // smode 0 returns the trace. Values other than 0 and 1 parse without storing anything
            // and return "".
            if (smode == 0)
            {
                return text;
            }
            else if (smode == 1)
            {
                return tet2;
            }
            return "";	    // 失败返回空
        }



        ///////////////////////////////////////////////////



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_map(MemoryStream ret)
        {
            // Builds the trace only; smode 0 stores nothing.
            return code_fx_task_map(ret, 0);
        }

        /// <summary>
        /// Uses the same stream layout and separator handling as code_fx_task_list. With smode 1 it
        /// fills DataGameUser.Task.Dire and Task.Tasking from fixed top-level positions, and it
        /// does no paging.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_map(MemoryStream ret, int smode)
        {
            string text = "";
            // Never assigned, so smode 1 returns "" and the result exists only as updated task
            // state.
            string tet2 = "";

            int Num = 0;
            if (ret.Length >= 1)      //大于一个字节
            {
                int T1 = 0;
                int T2 = 0;
                int T3 = 0;
                int T4 = 0;
                int T6 = 0;
                int T = 0;
                bool F = false;

                int N = 0;
                int O = 0;
                int S = 0;
                string T5 = "";
                // Starts at offset 6 regardless of the current Position.
                ret.Seek(6, SeekOrigin.Begin);  // 跳过 6 字节

                for (int i = 0; ret.Position < ret.Length; i++)
                {
                    T1 = 0; T = 0; N = 0; O = 0; T5 = "";

                    text += "<SB" + ret.Position + ">";

                    T1 = Util.ReadByte(ret);
                    switch (T1)
                    {
                        case 1:
                            T = Util.ReadByte(ret);          // 读取字节  
                            break;
                        case 2:
                            T = Util.ReadInt16(ret);         // 读取字节
                            break;
                    }
                    N = Util.ReadByte(ret);

                    // Here O holds the string length, and inside arrays S takes the type-tag role
                    // that O had in code_fx_task_list.
                    if (N == 4)
                    {
                        O = Util.ReadInt16(ret);
                    }
                    if (N == 1)
                    {
                        T5 = Util.ReadByte(ret).ToString();
                    }
                    else if (N == 2)
                    {
                        T5 = Util.ReadInt16(ret).ToString();
                    }
                    else if (N == 3)
                    {
                        T5 = Util.ReadInt32(ret).ToString();
                    }
                    else if (N == 4)
                    {
                        T5 = Util.ReadString(ret, O);        // 读取字符串
                    }
                    else if (N == 5)
                    {
                        T2 = 0;
                        T3 = 0;
                        F = false;

                        T6 = Util.ReadByte(ret);
                        text += " [";
                        text += i + " - a (" + Convert.ToString(i, 16) + "-a) a  : " + T + " [" + T6 + "] ";


                        for (T4 = 0; T4 < T6; T4++)
                        {

                            F = false;
                            T2 = 0;
                            S = 0;

                            text += "<" + ret.Position + "." + T4 + ">";

                            // An element ends only when, inside top-level field 6, a key's last
                            // byte is 22; in other arrays the loop reads to the end of the stream.
                            for (int j = 0; ret.Position < ret.Length && F == false; j++)
                            {
                                T1 = 0; T = 0; S = 0; O = 0; T5 = ""; T3 = 0;

                                text += "<" + ret.Position + ">";

                                // Same key skip as in the list parser: advance T1 - 1 bytes and
                                // keep the key's last byte in T3.
                                T1 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + T1, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                T3 = Util.ReadByte(ret);
                                S = Util.ReadByte(ret);
                                if (S == 4)
                                {
                                    O = Util.ReadInt16(ret);
                                }
                                if (S == 1)
                                {
                                    T5 = Util.ReadByte(ret).ToString();
                                }
                                else if (S == 2)
                                {
                                    T5 = Util.ReadInt16(ret).ToString();
                                }
                                else if (S == 3)
                                {
                                    T5 = Util.ReadInt32(ret).ToString();
                                }
                                else if (S == 4)
                                {
                                    T5 = Util.ReadString(ret, O);        // 读取字符串
                                }
                                else if (S == 5)
                                {
                                    // A nested array count is consumed without any trace line.
                                    Util.ReadByte(ret).ToString();
                                }

                                // Array elements are only traced in this method; none of their
                                // values are stored.
                                if (S != 5)
                                {
                                    text += " <" + T2 + ":" + Convert.ToString(T2, 16) + " - " + Convert.ToString(T3, 16) + ": " + S + " < " + O + ":" + T5 + "> >";
                                }

                                T2++;
                                if (i == 6 && T3 == 22)
                                {
                                    F = true;
                                }
                            }
                        }
                    }

                    if (N != 5)
                    {
                        text += "<" + i + ":" + Convert.ToString(i, 16) + " - " + T + ": " + T1 + " / " + T + " / " + N + " < " + O + ":" + T5 + "> >";
                    }

                    if (smode == 1)
                    {
                        // Field 10 is a 1-based number turned into a 0-based dire_index. "3" gives
                        // 2, while "0", an empty value, or a result at or past
                        // DataConfig.Task_Dire.dire_id.Length falls back to 0.
                        if (i == 10)
                        {
                            int.TryParse(T5, out Num);
                            Num -= 1;

                            if (Num < 0 || Num >= DataConfig.Task_Dire.dire_id.Length)
                            {
                                DataGameUser.Task.Dire.dire_index = 0;
                            }
                            else
                            {
                                DataGameUser.Task.Dire.dire_index = Num;
                            }
                        }
                        else if (i == 11)
                        {
                            // The title goes through Util.ClearHTML before it is stored.
                            DataGameUser.Task.Tasking.task_title = Util.ClearHTML(T5);
                        }
                        else if (i == 12)
                        {
                            // City, name, task id and NPC id are stored as the raw text of T5, so
                            // numeric values stay as digit strings.
                            DataGameUser.Task.Tasking.task_city_id = T5;
                        }
                        else if (i == 17)
                        {
                            DataGameUser.Task.Tasking.task_name = T5;
                        }
                        else if (i == 18)
                        {
                            DataGameUser.Task.Tasking.task_id = T5;
                        }
                        else if (i == 19)
                        {
                            DataGameUser.Task.Tasking.task_npc_id = T5;
                        }
                        else if (i == 20)
                        {
                            // The task type is parsed to an int and becomes 0 if the value is not
                            // numeric.
                            int.TryParse(T5, out Num);
                            DataGameUser.Task.Tasking.task_type = Num;
                        }
                    }

                    // Same separator rule as in code_fx_task_list: a 1 or 2, or being near the
                    // end, undoes the byte read; anything else skips six bytes in total.
                    if (ret.Position < ret.Length)
                    {

                        Num = Util.ReadByte(ret);// 读取字节

                        if (Num == 1 || Num == 2 || ret.Position + 5 >= ret.Length)
                        {
                            // 让指针回退一步
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                    }
                }
            }


            // smode 0 returns the trace; smode 1 and any other value return "".
            if (smode == 0)
            {
                return text;
            }
            else if (smode == 1)
            {
                return tet2;
            }
            return "";	    // 失败返回空
        }

        ///////////////////////////////////////////////////



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_task_npc(MemoryStream ret)
        {
            // Passes smode 0, so only the trace text is wanted.
            return code_fx_task_npc(ret, 0);
        }
    }
}
