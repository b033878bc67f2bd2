/*
 * Decodes a binary reply held in a MemoryStream into a tab-separated trace of its records and,
 * depending on a mode argument, either returns that trace or pulls chosen values out of it. Each
 * two-argument parser skips a 6-byte header, then walks top-level records made of an optional id,
 * a type byte and a value, where type 5 opens a list of entries whose fields are read until a
 * record-specific terminating field id appears. Mode 0 returns the trace. Mode 1 gathers values:
 * as a returned string in the clear-last-time parser, and as writes into static
 * DataGameUser.Huayuan.Zuoqi fields in the level and skill parsers. The single-argument methods
 * pass mode 0 to a two-argument form, and each parser seeks the stream itself, so callers need not
 * position it first.
 */
using System;
using System.IO;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Passes mode 0 to the two-argument overload of the same name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_hunshi_bao(MemoryStream ret)
        {
            return TestFx.code_fx_hunshi_bao(ret, 0);
        }

        /// <summary>
        /// In mode 0 this returns the full trace. In mode 1 it returns only the first field of the
        /// first list entry in record 3, followed by a newline. Any other mode still parses the
        /// whole stream but returns an empty string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_jiaohu_clearlasttime(MemoryStream ret, int smode)
        {
            // text collects the trace in every mode, and text2 collects the mode 1 result, so the
            // trace is built even when it is not returned.
            string text = "";
            string text2 = "";
            // num receives the separator byte read between records.
            int num = 0;
            // An empty stream returns before any seek, so its position is left untouched.
            if (ret.Length < 1L)
            {
                return "";
            }
            // Scratch values for the current record: num2 is the id-width byte, num3 the id, num4
            // the type, num5 a list field's type, num6 a string length and text3 the value as
            // text.
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            string text3 = "";
            // Records start at byte offset 6. For a stream of 1 to 6 bytes the position is already
            // at or past Length, so the loop never runs and mode 0 returns an empty trace.
            ret.Seek(6L, SeekOrigin.Begin);
            // i counts top-level records in stream order, and both the mode 1 extraction and the
            // list terminators select records by this index, so an extra record earlier in the
            // stream shifts which record is matched.
            for (int i = 0; ret.Position < ret.Length; i++)
            {
                // These are reset for each record so that a value from the previous record cannot
                // appear in this record's trace line.
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num6 = 0;
                text3 = "";
                // The offset is logged before anything is read, so each trace line starts with the
                // position where its record began.
                text += "pos=" + ret.Position.ToString() + "\t";
                // The first byte gives the width of the record id: 1 reads a one-byte id, 2 reads
                // a 16-bit id, and any other value reads no id and leaves num3 at 0.
                num2 = Util.ReadByte(ret);
                switch (num2)
                {
                    case 1:
                        num3 = Util.ReadByte(ret);
                        break;
                    case 2:
                        num3 = (int)Util.ReadInt16(ret);
                        break;
                }
                // The type byte decides how the value is read. Type 4 carries a 16-bit length in
                // front of the string bytes, and that length is read here so the switch below can
                // use it.
                num4 = Util.ReadByte(ret);
                if (num4 == 4)
                {
                    num6 = (int)Util.ReadInt16(ret);
                }
                // Types 1, 2 and 3 are integers of 1, 2 and 4 bytes, type 4 is a string of num6
                // bytes and type 5 is a list. An unknown type reads nothing, so the byte that
                // follows is handled as the separator.
                switch (num4)
                {
                    case 1:
                        text3 = Util.ReadByte(ret).ToString();
                        break;
                    case 2:
                        text3 = Util.ReadInt16(ret).ToString();
                        break;
                    case 3:
                        text3 = Util.ReadInt32(ret).ToString();
                        break;
                    case 4:
                        text3 = Util.ReadString(ret, num6);
                        break;
                    // A list writes its own header line with the record index, the id and the
                    // entry count. The record-level trace line further down is skipped for it.
                    case 5:
                    {
                        int num7 = 0;
                        int num8 = 0;
                        bool flag = false;
                        // The entry count is one byte, so a list holds 0 to 255 entries. With 0
                        // the loop body never runs and no fields are read.
                        int num9 = Util.ReadByte(ret);
                        string text4 = text;
                        text = string.Concat(new string[]
                        {
                            text4,
                            "key=",
                            i.ToString(),
                            "\tchunkidhex=",
                            Convert.ToString(i, 16),
                            "\tlen=",
                            num3.ToString(),
                            "\tlensum=",
                            num9.ToString(),
                            "\n"
                        });
                        // num7 restarts at 0 for each entry j, so field positions are counted
                        // within one entry.
                        for (int j = 0; j < num9; j++)
                        {
                            flag = false;
                            num7 = 0;
                            num5 = 0;
                            text4 = text;
                            text = string.Concat(new string[]
                            {
                                text4,
                                "subpos=",
                                ret.Position.ToString(),
                                "\tii=",
                                j.ToString(),
                                "\n"
                            });
                            // Fields are read until this record's terminating field id is seen or
                            // the stream ends. Only record 3 (id 2) and record 4 (id 5) have a
                            // terminator. In any other list record, flag stays false, so the first
                            // entry reads to the end of the stream and the later entries read
                            // nothing.
                            while (!flag && ret.Position < ret.Length)
                            {
                                num2 = 0;
                                num3 = 0;
                                num5 = 0;
                                num6 = 0;
                                text3 = "";
                                num8 = 0;
                                text = text + "subpos=" + ret.Position.ToString() + "\t";
                                // A field begins with a width byte n. The two seeks land on the
                                // last of the n bytes that follow it, and that byte is read as the
                                // field id. For example, at position 50 with n = 2 the seeks go to
                                // 53 and then 52, the id is read at 52 and the type at 53. With n
                                // = 0 the seeks return to the width byte, which is then read again
                                // as the id.
                                num2 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num8 = Util.ReadByte(ret);
                                num5 = Util.ReadByte(ret);
                                // Field types use the same codes as record types, except that a
                                // type 5 field is a single byte and not a nested list, so lists
                                // nest only one level deep.
                                if (num5 == 4)
                                {
                                    num6 = (int)Util.ReadInt16(ret);
                                }
                                switch (num5)
                                {
                                    case 1:
                                        text3 = Util.ReadByte(ret).ToString();
                                        break;
                                    case 2:
                                        text3 = Util.ReadInt16(ret).ToString();
                                        break;
                                    case 3:
                                        text3 = Util.ReadInt32(ret).ToString();
                                        break;
                                    case 4:
                                        text3 = Util.ReadString(ret, num6);
                                        break;
                                    case 5:
                                        text3 = Util.ReadByte(ret).ToString();
                                        break;
                                }
                                // Type 5 fields are read and counted but get no trace line.
                                if (num5 != 5)
                                {
                                    text4 = text;
                                    text = string.Concat(new string[]
                                    {
                                        text4,
                                        "\tii=",
                                        num7.ToString(),
                                        "\tiihex=",
                                        Convert.ToString(num7, 16),
                                        "\tid=",
                                        Convert.ToString(num8, 16),
                                        "\ttype=",
                                        num5.ToString(),
                                        "\tusize=",
                                        num6.ToString(),
                                        "\tvalue=",
                                        text3,
                                        "\n"
                                    });
                                }
                                // Mode 1 keeps a single value: field position 0 of entry 0 in
                                // record 3, followed by a newline. If record 3 is not a list,
                                // text2 stays empty.
                                if (smode == 1 && i == 3 && (j == 0 && num7 == 0))
                                {
                                    text2 = text2 + text3 + "\n";
                                }
                                // The counter advances for every field, including untraced type 5
                                // ones, so the positions used for extraction count all fields.
                                num7++;
                                // The check runs after the field has been read, so the terminating
                                // field is itself consumed and traced before the entry ends.
                                if (i == 3 && num8 == 2)
                                {
                                    flag = true;
                                }
                                else if (i == 4 && num8 == 5)
                                {
                                    flag = true;
                                }
                            }
                        }
                        break;
                    }
                }
                // A non-list record gets one trace line with the record index, id, width byte,
                // type, string length and value.
                if (num4 != 5)
                {
                    string text4 = text;
                    text = string.Concat(new string[]
                    {
                        text4,
                        "key=",
                        i.ToString(),
                        "\tchunkidhex=",
                        Convert.ToString(i, 16),
                        "\tid=",
                        num3.ToString(),
                        "\tidhex=",
                        num2.ToString(),
                        "\tdata=",
                        num3.ToString(),
                        "\ttype=",
                        num4.ToString(),
                        "\tusize=",
                        num6.ToString(),
                        "\tvalue=",
                        text3,
                        "\n"
                    });
                }
                // Between records the code reads one separator byte. If that byte is 1 or 2, or at
                // most five bytes follow it, the position steps back so the byte is read as the
                // next record's id width. Otherwise the byte and the next 5 bytes are skipped. For
                // example, at position 40 of a 100-byte stream a byte of 7 moves the position to
                // 46, while a byte of 2 moves it back to 40.
                if (ret.Position < ret.Length)
                {
                    num = Util.ReadByte(ret);
                    if ((num == 1 || num == 2) || ret.Position + 5L >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                }
            }
            // The mode only picks which string to return; the stream has been parsed in full
            // either way.
            if (smode == 0)
            {
                return text;
            }
            if (smode == 1)
            {
                return text2;
            }
            return "";
        }

        /// <summary>
        /// Passes mode 0, so the result is the trace text and no DataGameUser field is written.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_level(MemoryStream ret)
        {
            return TestFx.code_fx_huayuan_zuoqi_level(ret, 0);
        }

        /// <summary>
        /// Walks records in the same way as the clear-last-time parser, with record 2 as the only
        /// list that ends on a field id (6). In mode 1 the values are written to
        /// DataGameUser.Huayuan.Zuoqi fields and the returned string is empty. Any mode other than
        /// 0 or 1 also returns an empty string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_level(MemoryStream ret, int smode)
        {
            string text = "";
            string text2 = "";
            int num = 0;
            // An empty stream returns at once, and in mode 1 it leaves every DataGameUser field
            // unchanged.
            if (ret.Length < 1L)
            {
                return "";
            }
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            string text3 = "";
            // The 6-byte header is skipped, so record indexes count from the first record after
            // it.
            ret.Seek(6L, SeekOrigin.Begin);
            // i selects the records used below: 0 and 1 give scalar values, and 2 is the list that
            // holds the two arrays.
            for (int i = 0; ret.Position < ret.Length; i++)
            {
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num6 = 0;
                text3 = "";
                text += "pos=" + ret.Position.ToString() + "\t";
                // Id width works as in the other parsers: 1 means a byte id, 2 means a 16-bit id,
                // and any other value means no id.
                num2 = Util.ReadByte(ret);
                switch (num2)
                {
                    case 1:
                        num3 = Util.ReadByte(ret);
                        break;
                    case 2:
                        num3 = (int)Util.ReadInt16(ret);
                        break;
                }
                // The string length for type 4 is read ahead of the value switch.
                num4 = Util.ReadByte(ret);
                if (num4 == 4)
                {
                    num6 = (int)Util.ReadInt16(ret);
                }
                switch (num4)
                {
                    case 1:
                        text3 = Util.ReadByte(ret).ToString();
                        break;
                    case 2:
                        text3 = Util.ReadInt16(ret).ToString();
                        break;
                    case 3:
                        text3 = Util.ReadInt32(ret).ToString();
                        break;
                    case 4:
                        text3 = Util.ReadString(ret, num6);
                        break;
                    case 5:
                    {
                        int num7 = 0;
                        int num8 = 0;
                        bool flag = false;
                        // The entry count byte limits record 2 to 255 entries, but only entries 0
                        // and 1 are stored in mode 1.
                        int num9 = Util.ReadByte(ret);
                        string text4 = text;
                        text = string.Concat(new string[]
                        {
                            text4,
                            "key=",
                            i.ToString(),
                            "\tchunkidhex=",
                            Convert.ToString(i, 16),
                            "\tlen=",
                            num3.ToString(),
                            "\tlensum=",
                            num9.ToString(),
                            "\n"
                        });
                        for (int j = 0; j < num9; j++)
                        {
                            flag = false;
                            num7 = 0;
                            num5 = 0;
                            text4 = text;
                            text = string.Concat(new string[]
                            {
                                text4,
                                "subpos=",
                                ret.Position.ToString(),
                                "\tii=",
                                j.ToString(),
                                "\n"
                            });
                            // An entry of record 2 ends after its field with id 6. Every other
                            // list record reads to the end of the stream in its first entry.
                            while (!flag && ret.Position < ret.Length)
                            {
                                num2 = 0;
                                num3 = 0;
                                num5 = 0;
                                num6 = 0;
                                text3 = "";
                                num8 = 0;
                                text = text + "subpos=" + ret.Position.ToString() + "\t";
                                // The width byte n is followed by n bytes, and the last of them is
                                // the field id. The type byte comes right after the id.
                                num2 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num8 = Util.ReadByte(ret);
                                num5 = Util.ReadByte(ret);
                                if (num5 == 4)
                                {
                                    num6 = (int)Util.ReadInt16(ret);
                                }
                                switch (num5)
                                {
                                    case 1:
                                        text3 = Util.ReadByte(ret).ToString();
                                        break;
                                    case 2:
                                        text3 = Util.ReadInt16(ret).ToString();
                                        break;
                                    case 3:
                                        text3 = Util.ReadInt32(ret).ToString();
                                        break;
                                    case 4:
                                        text3 = Util.ReadString(ret, num6);
                                        break;
                                    case 5:
                                        text3 = Util.ReadByte(ret).ToString();
                                        break;
                                }
                                if (num5 != 5)
                                {
                                    text4 = text;
                                    text = string.Concat(new string[]
                                    {
                                        text4,
                                        "\tii=",
                                        num7.ToString(),
                                        "\tiihex=",
                                        Convert.ToString(num7, 16),
                                        "\tid=",
                                        Convert.ToString(num8, 16),
                                        "\ttype=",
                                        num5.ToString(),
                                        "\tusize=",
                                        num6.ToString(),
                                        "\tvalue=",
                                        text3,
                                        "\n"
                                    });
                                }
                                // In mode 1, entry 0 of record 2 fills jiacheng and Base.level,
                                // and entry 1 fills jiachengnext. Field positions 1 to 5 go to
                                // array indexes 0, 2, 1, 4 and 3, so positions 2 and 3 trade
                                // places, as do 4 and 5. Position 0 is never stored, and position
                                // 6 is stored as Base.level only in entry 0.
                                if (smode == 1 && i == 2)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            switch (num7)
                                            {
                                                case 1:
                                                    // When the text is not a number, int.TryParse sets
                                                    // num to 0, so a string field or an unknown type
                                                    // stores 0 here.
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiacheng[0] = num;
                                                    break;
                                                case 2:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiacheng[2] = num;
                                                    break;
                                                case 3:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiacheng[1] = num;
                                                    break;
                                                case 4:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiacheng[4] = num;
                                                    break;
                                                case 5:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiacheng[3] = num;
                                                    break;
                                                case 6:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Base.level = num;
                                                    break;
                                            }
                                            break;
                                        case 1:
                                            switch (num7)
                                            {
                                                case 1:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[0] = num;
                                                    break;
                                                case 2:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[2] = num;
                                                    break;
                                                case 3:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[1] = num;
                                                    break;
                                                case 4:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[4] = num;
                                                    break;
                                                case 5:
                                                    int.TryParse(text3, out num);
                                                    DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[3] = num;
                                                    break;
                                            }
                                            break;
                                    }
                                }
                                // The counter advances for every field, including type 5 ones that
                                // get no trace line, so the mapping above counts them.
                                num7++;
                                // The terminating field is read, traced and, at position 6 of
                                // entry 0, stored before the entry ends.
                                if (i == 2 && num8 == 6)
                                {
                                    flag = true;
                                }
                            }
                        }
                        break;
                    }
                }
                // Scalar records get one trace line. A list record already wrote its header and
                // field lines.
                if (num4 != 5)
                {
                    string text4 = text;
                    text = string.Concat(new string[]
                    {
                        text4,
                        "key=",
                        i.ToString(),
                        "\tchunkidhex=",
                        Convert.ToString(i, 16),
                        "\tid=",
                        num3.ToString(),
                        "\tidhex=",
                        num2.ToString(),
                        "\tdata=",
                        num3.ToString(),
                        "\ttype=",
                        num4.ToString(),
                        "\tusize=",
                        num6.ToString(),
                        "\tvalue=",
                        text3,
                        "\n"
                    });
                }
                // Runs after every record in mode 1: record 0's value goes to Level.uphunnum and
                // record 1's value to Base.hunnum, each parsed with a fallback of 0. If either
                // record were a list, text3 would hold the last field read inside it.
                if (smode == 1)
                {
                    switch (i)
                    {
                        case 0:
                            int.TryParse(text3, out num);
                            DataGameUser.Huayuan.Zuoqi.Level.uphunnum = num;
                            break;
                        case 1:
                            int.TryParse(text3, out num);
                            DataGameUser.Huayuan.Zuoqi.Base.hunnum = num;
                            break;
                    }
                }
                if (ret.Position < ret.Length)
                {
                    // Same separator rule as the other parsers: a byte of 1 or 2, or at most five
                    // bytes remaining after it, makes the position step back; otherwise 6 bytes
                    // are skipped in total.
                    num = Util.ReadByte(ret);
                    if ((num == 1 || num == 2) || ret.Position + 5L >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                }
            }
            // Mode 1 returns an empty string because its results are stored in DataGameUser and
            // not in text2.
            if (smode == 0)
            {
                return text;
            }
            if (smode == 1)
            {
                return text2;
            }
            return "";
        }

        /// <summary>
        /// Passes mode 0, so the result is the trace text and the Skill arrays are not touched.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_skill(MemoryStream ret)
        {
            return TestFx.code_fx_huayuan_zuoqi_skill(ret, 0);
        }

        /// <summary>
        /// Here record 0 is the list whose entries end on field id 7. In mode 1 the fields of each
        /// entry are copied into the DataGameUser.Huayuan.Zuoqi.Skill arrays at the entry's index,
        /// and the returned string is empty.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string code_fx_huayuan_zuoqi_skill(MemoryStream ret, int smode)
        {
            string text = "";
            string text2 = "";
            int num = 0;
            // An empty stream returns before any seek or array write.
            if (ret.Length < 1L)
            {
                return "";
            }
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            string text3 = "";
            // Parsing starts after the 6-byte header, and record 0 is the first record after it.
            ret.Seek(6L, SeekOrigin.Begin);
            for (int i = 0; ret.Position < ret.Length; i++)
            {
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num6 = 0;
                text3 = "";
                text += "pos=" + ret.Position.ToString() + "\t";
                // Id width: 1 means a byte id, 2 means a 16-bit id, and any other value means no
                // id, leaving num3 at 0.
                num2 = Util.ReadByte(ret);
                switch (num2)
                {
                    case 1:
                        num3 = Util.ReadByte(ret);
                        break;
                    case 2:
                        num3 = (int)Util.ReadInt16(ret);
                        break;
                }
                // Type 4 records read their 16-bit string length before the value switch uses it.
                num4 = Util.ReadByte(ret);
                if (num4 == 4)
                {
                    num6 = (int)Util.ReadInt16(ret);
                }
                switch (num4)
                {
                    case 1:
                        text3 = Util.ReadByte(ret).ToString();
                        break;
                    case 2:
                        text3 = Util.ReadInt16(ret).ToString();
                        break;
                    case 3:
                        text3 = Util.ReadInt32(ret).ToString();
                        break;
                    case 4:
                        text3 = Util.ReadString(ret, num6);
                        break;
                    case 5:
                    {
                        int num7 = 0;
                        int num8 = 0;
                        bool flag = false;
                        // The entry count is one byte, so record 0 can list up to 255 entries.
                        int num9 = Util.ReadByte(ret);
                        string text4 = text;
                        text = string.Concat(new string[]
                        {
                            text4,
                            "key=",
                            i.ToString(),
                            "\tchunkidhex=",
                            Convert.ToString(i, 16),
                            "\tlen=",
                            num3.ToString(),
                            "\tlensum=",
                            num9.ToString(),
                            "\n"
                        });
                        // Entry index j is also the index into the Skill arrays in mode 1.
                        for (int j = 0; j < num9; j++)
                        {
                            flag = false;
                            num7 = 0;
                            num5 = 0;
                            text4 = text;
                            text = string.Concat(new string[]
                            {
                                text4,
                                "subpos=",
                                ret.Position.ToString(),
                                "\tii=",
                                j.ToString(),
                                "\n"
                            });
                            // Record 0 is the only list here with a terminator. A list in any
                            // other record reads to the end of the stream in its first entry.
                            while (!flag && ret.Position < ret.Length)
                            {
                                num2 = 0;
                                num3 = 0;
                                num5 = 0;
                                num6 = 0;
                                text3 = "";
                                num8 = 0;
                                text = text + "subpos=" + ret.Position.ToString() + "\t";
                                // The field id is the last of the n bytes after the width byte n,
                                // and the type byte comes directly after it.
                                num2 = Util.ReadByte(ret);
                                ret.Seek(ret.Position + (long)num2, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                                num8 = Util.ReadByte(ret);
                                num5 = Util.ReadByte(ret);
                                if (num5 == 4)
                                {
                                    num6 = (int)Util.ReadInt16(ret);
                                }
                                switch (num5)
                                {
                                    case 1:
                                        text3 = Util.ReadByte(ret).ToString();
                                        break;
                                    case 2:
                                        text3 = Util.ReadInt16(ret).ToString();
                                        break;
                                    case 3:
                                        text3 = Util.ReadInt32(ret).ToString();
                                        break;
                                    case 4:
                                        text3 = Util.ReadString(ret, num6);
                                        break;
                                    case 5:
                                        text3 = Util.ReadByte(ret).ToString();
                                        break;
                                }
                                // Type 5 fields are read as one byte and get no trace line, but
                                // they still count toward the field position.
                                if (num5 != 5)
                                {
                                    text4 = text;
                                    text = string.Concat(new string[]
                                    {
                                        text4,
                                        "\tii=",
                                        num7.ToString(),
                                        "\tiihex=",
                                        Convert.ToString(num7, 16),
                                        "\tid=",
                                        Convert.ToString(num8, 16),
                                        "\ttype=",
                                        num5.ToString(),
                                        "\tusize=",
                                        num6.ToString(),
                                        "\tvalue=",
                                        text3,
                                        "\n"
                                    });
                                }
                                // Only entries whose index is below Skill.name's length are
                                // stored; later entries are still parsed and traced. Field
                                // position 1 is stored as text in name and position 2 as text in
                                // desc. Positions 3 and 4 are parsed into levelmax and level, and
                                // text that is not a number becomes 0.
                                if (smode == 1 && i == 0 && (j < DataGameUser.Huayuan.Zuoqi.Skill.name.Length))
                                {
                                    if (num7 == 1)
                                    {
                                        int.TryParse(text3, out num);
                                        DataGameUser.Huayuan.Zuoqi.Skill.name[j] = text3;
                                    }
                                    else if (num7 == 2)
                                    {
                                        DataGameUser.Huayuan.Zuoqi.Skill.desc[j] = text3;
                                    }
                                    else if (num7 == 3)
                                    {
                                        int.TryParse(text3, out num);
                                        DataGameUser.Huayuan.Zuoqi.Skill.levelmax[j] = num;
                                    }
                                    else if (num7 == 4)
                                    {
                                        int.TryParse(text3, out num);
                                        DataGameUser.Huayuan.Zuoqi.Skill.level[j] = num;
                                    }
                                }
                                num7++;
                                // The entry ends once its field with id 7 has been read and
                                // counted, so the next entry's fields start at the following byte.
                                if (i == 0 && num8 == 7)
                                {
                                    flag = true;
                                }
                            }
                        }
                        break;
                    }
                }
                // Scalar records get one trace line. A list record already logged its header and
                // fields.
                if (num4 != 5)
                {
                    string text4 = text;
                    text = string.Concat(new string[]
                    {
                        text4,
                        "key=",
                        i.ToString(),
                        "\tchunkidhex=",
                        Convert.ToString(i, 16),
                        "\tid=",
                        num3.ToString(),
                        "\tidhex=",
                        num2.ToString(),
                        "\tdata=",
                        num3.ToString(),
                        "\ttype=",
                        num4.ToString(),
                        "\tusize=",
                        num6.ToString(),
                        "\tvalue=",
                        text3,
                        "\n"
                    });
                }
                // A byte of 1 or 2, or a stream with at most five bytes left after the byte, makes
                // the position step back so the byte starts the next record; otherwise the byte
                // and the next 5 bytes are skipped.
                if (ret.Position < ret.Length)
                {
                    num = Util.ReadByte(ret);
                    if ((num == 1 || num == 2) || ret.Position + 5L >= ret.Length)
                    {
                        ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                }
            }
            // The stream is fully parsed before the mode picks which string to return.
            if (smode == 0)
            {
                return text;
            }
            if (smode == 1)
            {
                return text2;
            }
            return "";
        }
    }
}
