/*
 * Turns binary response streams into either a readable text log or values stored in DataGameUser,
 * chosen by the smode argument. Each parser skips six leading bytes and then reads a run of
 * records: a key-width byte, a key, a value-type byte and a value. A type-5 value can hold a
 * counted list of elements made of fields. Records and fields are matched by their position in the
 * stream, not by their key. After each record a one-byte peek decides whether the next six bytes
 * are padding to skip or the start of the next record.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    internal partial class TestFx
    {
        /// <summary>
        /// Parses a stream record by record. With smode 0 it builds and returns a text log of
        /// offsets, keys, types and values. With smode 1 it writes record values into
        /// DataGameUser.Xialv.Hotel and returns str2, which nothing in this method assigns, so the
        /// result is empty. Any other smode still parses the whole stream but returns an empty
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_xialv_hotel(MemoryStream ret, int smode)
        {
            string str = "";
            string str2 = "";
            string str3 = "";
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            bool flag = false;
            int num7 = 0;
            int num8 = 0;
            int num9 = 0;
            int num10 = 0;
            int num11 = 0;
            string[] strArray;
            // An empty stream returns an empty string before any seek. A stream of one to six
            // bytes passes this check, but the loop below never runs because the position after
            // the seek is already at or past the end.
            if (ret.Length < 1L)
            {
                return "";
            }
            // Parsing starts at offset 6, so the first six bytes are never read or checked.
            ret.Seek(6L, SeekOrigin.Begin);
            // num7 is the ordinal of the top-level record. The smode 1 switches use it to decide
            // which field a value belongs to.
            num7 = 0;
            while (ret.Position < ret.Length)
            {
                // These per-record values are reset so that a record missing a key or a value logs
                // zeros and empty text instead of the previous record's data.
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num6 = 0;
                str3 = "";
                // Each log entry starts with the byte offset at which the record begins.
                str = str + GameData.GameText.GetString(344442) + ret.Position.ToString() + GameData.GameText.GetString(344448);
                // The key-width byte chooses how the key is read: 1 reads a one-byte key and 2
                // reads a two-byte key. Any other value reads no key bytes and leaves num3 at 0.
                // The key only goes into the log and never chooses a destination field.
                num2 = Util.ReadByte(ret);
                switch (num2)
                {
                    case 1:
                        {
                            num3 = Util.ReadByte(ret);
                            break;
                        }

                    case 2:
                        {
                            num3 = Util.ReadInt16(ret);
                            break;
                        }
                }
                // The value-type byte: 1, 2 and 3 are integers of one, two and four bytes, 4 is a
                // string and 5 is a list. Any other type reads nothing, so str3 stays empty.
                num4 = Util.ReadByte(ret);
                if (num4 == 4)
                {
                    // Only strings carry a two-byte length in front of their data. That length is
                    // read here first so the string branch below can pass it to Util.ReadString.
                    num6 = Util.ReadInt16(ret);
                }
                if (num4 == 1)
                {
                    // Every scalar is turned into decimal text, so str3 holds one string form for
                    // every type. The smode 1 code then parses it back with int.TryParse where a
                    // number is needed.
                    str3 = Util.ReadByte(ret).ToString();
                }
                else if (num4 == 2)
                {
                    str3 = Util.ReadInt16(ret).ToString();
                }
                else if (num4 == 3)
                {
                    str3 = Util.ReadInt32(ret).ToString();
                }
                else if (num4 == 4)
                {
                    str3 = Util.ReadString(ret, num6);
                }
                else if (num4 == 5)
                {
                    // A type-5 value is a list. One count byte gives the number of elements, and
                    // each element is a run of fields read until a terminator field or the end of
                    // the stream.
                    num5 = 0;
                    num8 = 0;
                    flag = false;
                    // num10 is read as a single byte, so a list can hold at most 255 elements. A
                    // count of 0 skips the element loop entirely.
                    num10 = Util.ReadByte(ret);
                    strArray = new string[]
                    {
                    str,
                    GameData.GameText.GetString(344454),
                    num7.ToString(),
                    GameData.GameText.GetString(344460),
                    Convert.ToString(num7, 16),
                    GameData.GameText.GetString(344466),
                    num3.ToString(),
                    GameData.GameText.GetString(344472),
                    num10.ToString(),
                    GameData.GameText.GetString(344492)
                    };
                    str = string.Concat(strArray);
                    // num9 is the element index. It becomes the array slot in the DataGameUser
                    // lists when smode is 1.
                    for (num9 = 0; num9 < num10; num9++)
                    {
                        // The field ordinal and terminator flag are reset for each element, so
                        // field numbering starts at 0 in every element.
                        flag = false;
                        num5 = 0;
                        num11 = 0;
                        strArray = new string[]
                        {
                        str,
                        GameData.GameText.GetString(344504),
                        ret.Position.ToString(),
                        GameData.GameText.GetString(344510),
                        num9.ToString(),
                        GameData.GameText.GetString(344520)
                        };
                        str = string.Concat(strArray);
                        // Fields are read until a terminator sets flag or the stream runs out. A
                        // terminator is defined only for records 5 and 11, so in any other list
                        // record the first element keeps reading fields until the end of the
                        // stream.
                        while (!flag && ret.Position < ret.Length)
                        {
                            num2 = 0;
                            num3 = 0;
                            num11 = 0;
                            num6 = 0;
                            str3 = "";
                            num8 = 0;
                            str = str + GameData.GameText.GetString(344532) + ret.Position.ToString() + GameData.GameText.GetString(344538);
                            // Inside a list, the first byte of a field is the key length. The two
                            // seeks move to the last key byte, which the next read takes as num8.
                            // For example, a length of 2 skips both key bytes, steps back one and
                            // reads the second byte. The stream ends up just past the key either
                            // way.
                            num2 = Util.ReadByte(ret);
                            ret.Seek(ret.Position + num2, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            num8 = Util.ReadByte(ret);
                            // Field values use the same type codes as top-level values.
                            num11 = Util.ReadByte(ret);
                            if (num11 == 4)
                            {
                                num6 = Util.ReadInt16(ret);
                            }
                            if (num11 == 1)
                            {
                                str3 = Util.ReadByte(ret).ToString();
                            }
                            else if (num11 == 2)
                            {
                                str3 = Util.ReadInt16(ret).ToString();
                            }
                            else if (num11 == 3)
                            {
                                str3 = Util.ReadInt32(ret).ToString();
                            }
                            else if (num11 == 4)
                            {
                                str3 = Util.ReadString(ret, num6);
                            }
                            else if (num11 == 5)
                            {
                                // A type-5 value inside a list element has its one byte read and
                                // thrown away. It is left out of the log, and str3 stays empty for
                                // that field.
                                Util.ReadByte(ret);
                            }
                            if (num11 != 5)
                            {
                                strArray = new string[]
                                {
                                str,
                                GameData.GameText.GetString(344544),
                                num5.ToString(),
                                GameData.GameText.GetString(344558),
                                Convert.ToString(num5, 16),
                                GameData.GameText.GetString(344564),
                                Convert.ToString(num8, 16),
                                GameData.GameText.GetString(344570),
                                num11.ToString(),
                                GameData.GameText.GetString(344594),
                                num6.ToString(),
                                GameData.GameText.GetString(344612),
                                str3,
                                GameData.GameText.GetString(344628)
                                };
                                str = string.Concat(strArray);
                            }
                            // Fields are stored only in smode 1, and only for top-level records 5
                            // and 11. Fields of any other list record are parsed for the log and
                            // then dropped.
                            if (smode == 1)
                            {
                                if (num7 == 5)
                                {
                                    // The slot check uses only the length of List.id. Elements
                                    // whose index is at or past that length are still parsed, so
                                    // the stream stays in step, but nothing is stored for them.
                                    if (num9 < DataGameUser.Xialv.Hotel.List.id.Length)
                                    {
                                        // Destinations are chosen by the field's ordinal within
                                        // the element, not by its key. For example, the third
                                        // field (num5 = 2) is parsed into pingzhi[num9]. Ordinals
                                        // with no case are skipped.
                                        switch (num5)
                                        {
                                            case 0:
                                                {
                                                    DataGameUser.Xialv.Hotel.List.id[num9] = str3;
                                                    break;
                                                }

                                            case 1:
                                                {
                                                    DataGameUser.Xialv.Hotel.List.name[num9] = str3;
                                                    break;
                                                }

                                            case 2:
                                                {
                                                    // int.TryParse sets num to 0 when the text is not a
                                                    // number, so a failed parse stores 0 instead of
                                                    // keeping the old value.
                                                    int.TryParse(str3, out num);
                                                    DataGameUser.Xialv.Hotel.List.pingzhi[num9] = num;
                                                    break;
                                                }

                                            case 5:
                                                {
                                                    int.TryParse(str3, out num);
                                                    DataGameUser.Xialv.Hotel.List.type[num9] = num;
                                                    break;
                                                }

                                            case 6:
                                                {
                                                    DataGameUser.Xialv.Hotel.List.city[num9] = str3;
                                                    break;
                                                }

                                            case 9:
                                                {
                                                    int.TryParse(str3, out num);
                                                    DataGameUser.Xialv.Hotel.List.status[num9] = num;
                                                    break;
                                                }

                                            case 10:
                                                {
                                                    int.TryParse(str3, out num);
                                                    DataGameUser.Xialv.Hotel.List.pos[num9] = num;
                                                    break;
                                                }

                                            case 11:
                                                {
                                                    DataGameUser.Xialv.Hotel.List.skill[num9] = str3;
                                                    break;
                                                }

                                            case 14:
                                                {
                                                    DataGameUser.Xialv.Hotel.List.desc[num9] = str3;
                                                    break;
                                                }

                                            case 15:
                                                {
                                                    int.TryParse(str3, out num);
                                                    DataGameUser.Xialv.Hotel.List.zhanli[num9] = num;
                                                    break;
                                                }
                                        }
                                    }
                                }
                                else if (num7 == 11 && num5 == 0)
                                {
                                    // Only the first field of each element in record 11 is kept.
                                    // It is appended with a separator text, and this method never
                                    // clears batzhaomuinfo, so repeated calls keep adding to it.
                                    DataGameUser.Xialv.Hotel.batzhaomuinfo = DataGameUser.Xialv.Hotel.batzhaomuinfo + str3 + GameData.GameText.GetString(344638);
                                }
                            }
                            // The ordinal goes up for every field, including type-5 fields and
                            // fields that are not stored, so the ordinal always matches the
                            // field's place in the element.
                            num5++;
                            // The terminator is matched against the last key byte read above: 0x0F
                            // ends an element of record 5 and 1 ends an element of record 11. The
                            // terminating field has already been logged and, where its ordinal
                            // maps, stored.
                            if (num7 == 5 && num8 == 0xF)
                            {
                                flag = true;
                            }
                            else if (num7 == 11 && num8 == 1)
                            {
                                flag = true;
                            }
                        }
                    }
                }
                // List records were logged field by field above, so only scalar records get this
                // one-line summary. The key appears in it twice, and the key-width byte once.
                if (num4 != 5)
                {
                    strArray = new string[]
                    {
                        str,
                        GameData.GameText.GetString(344644),
                        num7.ToString(),
                        GameData.GameText.GetString(344650),
                        Convert.ToString(num7, 16),
                        GameData.GameText.GetString(344656),
                        num3.ToString(),
                        GameData.GameText.GetString(344662),
                        num2.ToString(),
                        GameData.GameText.GetString(344686),
                        num3.ToString(),
                        GameData.GameText.GetString(344702),
                        num4.ToString(),
                        GameData.GameText.GetString(344720),
                        num6.ToString(),
                        GameData.GameText.GetString(344738),
                        str3,
                        GameData.GameText.GetString(344754)
                    };
                    str = string.Concat(strArray);
                }
                // Top-level scalars are stored by record ordinal. After a list record, str3 still
                // holds the last field value read inside the list, so a list record at one of
                // these ordinals would store that value.
                if (smode == 1)
                {
                    switch (num7)
                    {
                        case 0:
                            {
                                int.TryParse(str3, out num);
                                // Values that fail to parse become 0, as in the list fields above.
                                DataGameUser.Xialv.Hotel.silver = num;
                                break;
                            }

                        case 2:
                            {
                                int.TryParse(str3, out num);
                                DataGameUser.Xialv.Hotel.lasttime = num;
                                break;
                            }

                        case 6:
                            {
                                int.TryParse(str3, out num);
                                DataGameUser.Xialv.Hotel.xiahun = num;
                                break;
                            }

                        case 7:
                            {
                                // The record-7 text is passed through Util.ClearHTML before it is
                                // stored. The other fields are stored as read.
                                DataGameUser.Xialv.Hotel.citydesc = Util.ClearHTML(str3);
                                break;
                            }
                    }
                }
                // One byte is peeked between records. If it is 1 or 2, it is taken as the key
                // width of the next record and unread. If five or fewer bytes would remain after
                // skipping, it is also unread. Otherwise that byte and the five after it are
                // skipped, six bytes in all.
                if (ret.Position < ret.Length)
                {
                    num = Util.ReadByte(ret);
                    // For example, with the position at 20 in a 40-byte stream and a peeked byte
                    // of 0, the position moves from 21 to 26. With a peeked byte of 2, it goes
                    // back to 20.
                    bool flag2 = num == 1 || num == 2 || ret.Position + 5L >= ret.Length;
                    if (!flag2)
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                    }
                }
                // The ordinal counts every top-level record, list records included, so a record's
                // number is its position in the stream.
                num7++;
            }
            // The text log is returned only for smode 0, even though it is built on every call.
            if (smode == 0)
            {
                return str;
            }
            if (smode == 1)
            {
                return str2;
            }
            return "";
        }

        /// <summary>
        /// Forwards to the two-argument overload with smode 0, so the result is the text log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_xialv_hotel_get(MemoryStream ret)
        {
            return TestFx.code_fx_xialv_hotel_get(ret, 0);
        }

        /// <summary>
        /// Parses the stream with the same top-level record layout as code_fx_xialv_hotel, but
        /// without reading into lists. With smode 0 it returns the text log. With smode 1 it copies
        /// some record values into DataGameUser.Xialv.Hotel.Get and returns the never-assigned
        /// str2, so the result is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_xialv_hotel_get(MemoryStream ret, int smode)
        {
            string str = "";
            string str2 = "";
            string str3 = "";
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            string[] strArray;
            if (ret.Length < 1L)
            {
                return "";
            }
            // Reading starts at offset 6, as in code_fx_xialv_hotel. Streams of six bytes or fewer
            // produce an empty log.
            ret.Seek(6L, SeekOrigin.Begin);
            num6 = 0;
            while (ret.Position < ret.Length)
            {
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num5 = 0;
                str3 = "";
                str = str + GameData.GameText.GetString(344764) + ret.Position.ToString() + GameData.GameText.GetString(344770);
                // A key width of 1 or 2 reads a one- or two-byte key. Any other value reads no
                // key, and num3 stays 0.
                num2 = Util.ReadByte(ret);
                switch (num2)
                {
                    case 1:
                        {
                            num3 = Util.ReadByte(ret);
                            break;
                        }

                    case 2:
                        {
                            num3 = Util.ReadInt16(ret);
                            break;
                        }
                }
                num4 = Util.ReadByte(ret);
                if (num4 == 4)
                {
                    // The two-byte length of a type-4 string is read before its data, and num5
                    // holds it for Util.ReadString.
                    num5 = Util.ReadInt16(ret);
                }
                if (num4 == 1)
                {
                    str3 = Util.ReadByte(ret).ToString();
                }
                else if (num4 == 2)
                {
                    str3 = Util.ReadInt16(ret).ToString();
                }
                else if (num4 == 3)
                {
                    str3 = Util.ReadInt32(ret).ToString();
                }
                else if (num4 == 4)
                {
                    str3 = Util.ReadString(ret, num5);
                }
                else if (num4 == 5)
                {
                    // A type-5 value here reads only its count byte and keeps it as text. No
                    // elements are read, so a list with any elements would leave the stream inside
                    // their data.
                    str3 = Util.ReadByte(ret).ToString();
                }
                // Type-5 records are not logged, even though their count byte was read into str3
                // above.
                if (num4 != 5)
                {
                    strArray = new string[]
                    {
                    str,
                    GameData.GameText.GetString(344776),
                    num6.ToString(),
                    GameData.GameText.GetString(344782),
                    Convert.ToString(num6, 16),
                    GameData.GameText.GetString(344788),
                    num3.ToString(),
                    GameData.GameText.GetString(344794),
                    num2.ToString(),
                    GameData.GameText.GetString(344818),
                    num3.ToString(),
                    GameData.GameText.GetString(344834),
                    num4.ToString(),
                    GameData.GameText.GetString(344852),
                    num5.ToString(),
                    GameData.GameText.GetString(344870),
                    str3,
                    GameData.GameText.GetString(344886)
                    };
                    str = string.Concat(strArray);
                }
                if (smode == 1)
                {
                    // Destinations are chosen by record ordinal. Ordinals with no case, such as 3
                    // and 4, are parsed and logged but not stored.
                    switch (num6)
                    {
                        case 0:
                            {
                                DataGameUser.Xialv.Hotel.Get.id = str3;
                                break;
                            }

                        case 1:
                            {
                                DataGameUser.Xialv.Hotel.Get.name = str3;
                                break;
                            }

                        case 2:
                            {
                                // A value that is not numeric is stored as 0, because int.TryParse
                                // sets num to 0 on failure.
                                int.TryParse(str3, out num);
                                DataGameUser.Xialv.Hotel.Get.pingzhi = num;
                                break;
                            }

                        case 5:
                            {
                                int.TryParse(str3, out num);
                                DataGameUser.Xialv.Hotel.Get.type = num;
                                break;
                            }

                        case 11:
                            {
                                DataGameUser.Xialv.Hotel.Get.skill = str3;
                                break;
                            }

                        case 15:
                            {
                                // zhanli is stored here as the raw text, without a numeric parse,
                                // unlike the other numeric fields in this method.
                                DataGameUser.Xialv.Hotel.Get.zhanli = str3;
                                break;
                            }
                    }
                }
                // The same between-record peek as in code_fx_xialv_hotel: a byte of 1 or 2, or
                // being near the end, rewinds one byte. Any other byte skips six bytes.
                if (ret.Position < ret.Length)
                {
                    num = Util.ReadByte(ret);
                    bool flag2 = num == 1 || num == 2 || ret.Position + 5L >= ret.Length;
                    if (!flag2)
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                    }
                }
                // The record ordinal goes up once per record, so it follows the record's place in
                // the stream.
                num6++;
            }
            if (smode == 0)
            {
                return str;
            }
            if (smode == 1)
            {
                return str2;
            }
            return "";
        }

        /// <summary>
        /// Forwards with smode 0 and page 0, so the result is the text log.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_zhanxia(MemoryStream ret)
        {
            return TestFx.code_fx_zhanxia(ret, 0, 0);
        }

        /// <summary>
        /// Parses a stream with the same record and list layout as code_fx_xialv_hotel, filling
        /// DataGameUser.Zhanxia.List when smode is 1. page shifts where list elements are stored,
        /// ten slots per page. str2 holds the log and is returned for smode 0. smode 1 returns
        /// str3, which nothing in this method assigns, so the result is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_zhanxia(MemoryStream ret, int smode, int page)
        {
            string str2 = "";
            string str3 = "";
            int num = 0;
            string str4 = "";
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int num6 = 0;
            string str5 = "";
            int num7 = 0;
            int num8 = 0;
            int num9 = 0;
            bool flag = false;
            int num10 = 0;
            int num11 = 0;
            int num12 = 0;
            string[] strArray;
            if (ret.Length < 1L)
            {
                return "";
            }
            // Reading starts at offset 6, as in the other parsers. Streams of six bytes or fewer
            // return an empty log.
            ret.Seek(6L, SeekOrigin.Begin);
            num7 = 0;
            while (ret.Position < ret.Length)
            {
                num2 = 0;
                num3 = 0;
                num4 = 0;
                num6 = 0;
                str5 = "";
                str2 = str2 + GameData.GameText.GetString(344896) + ret.Position.ToString() + GameData.GameText.GetString(344902);
                // A key width of 1 or 2 reads a one- or two-byte key into num3. Any other width
                // leaves num3 at 0.
                num2 = Util.ReadByte(ret);
                switch (num2)
                {
                    case 1:
                        {
                            num3 = Util.ReadByte(ret);
                            break;
                        }

                    case 2:
                        {
                            num3 = Util.ReadInt16(ret);
                            break;
                        }
                }
                num4 = Util.ReadByte(ret);
                if (num4 == 4)
                {
                    // As above, only type 4 carries a two-byte length, read here before the string
                    // data.
                    num6 = Util.ReadInt16(ret);
                }
                if (num4 == 1)
                {
                    str5 = Util.ReadByte(ret).ToString();
                }
                else if (num4 == 2)
                {
                    str5 = Util.ReadInt16(ret).ToString();
                }
                else if (num4 == 3)
                {
                    str5 = Util.ReadInt32(ret).ToString();
                }
                else if (num4 == 4)
                {
                    str5 = Util.ReadString(ret, num6);
                }
                else if (num4 == 5)
                {
                    // A type-5 value starts a list: one count byte, then that many elements whose
                    // fields run until a terminator key.
                    num12 = 0;
                    num8 = 0;
                    flag = false;
                    num9 = Util.ReadByte(ret);
                    strArray = new string[]
                    {
                        str2,
                        GameData.GameText.GetString(344908),
                        num7.ToString(),
                        GameData.GameText.GetString(344914),
                        Convert.ToString(num7, 16),
                        GameData.GameText.GetString(344920),
                        num3.ToString(),
                        GameData.GameText.GetString(344926),
                        num9.ToString(),
                        GameData.GameText.GetString(344946)
                    };
                    str2 = string.Concat(strArray);
                    // num10 is the element index within this list. Combined with page below, it
                    // gives the storage slot.
                    for (num10 = 0; num10 < num9; num10++)
                    {
                        flag = false;
                        num12 = 0;
                        num5 = 0;
                        strArray = new string[]
                        {
                            str2,
                            GameData.GameText.GetString(344958),
                            ret.Position.ToString(),
                            GameData.GameText.GetString(344964),
                            num10.ToString(),
                            GameData.GameText.GetString(344974)
                        };
                        str2 = string.Concat(strArray);
                        // Only records 8 and 9 have a terminator. In any other list record, the
                        // first element reads fields until the stream ends.
                        while (!flag && ret.Position < ret.Length)
                        {
                            num2 = 0;
                            num3 = 0;
                            num5 = 0;
                            num6 = 0;
                            str5 = "";
                            num8 = 0;
                            str2 = str2 + GameData.GameText.GetString(344986) + ret.Position.ToString() + GameData.GameText.GetString(344992);
                            // As in code_fx_xialv_hotel, the key-length byte is followed by a skip
                            // to the last key byte, which is then read into num8. With a length of
                            // 1, num8 is the key byte itself.
                            num2 = Util.ReadByte(ret);
                            ret.Seek(ret.Position + num2, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                            num8 = Util.ReadByte(ret);
                            num5 = Util.ReadByte(ret);
                            if (num5 == 4)
                            {
                                num6 = Util.ReadInt16(ret);
                            }
                            if (num5 == 1)
                            {
                                str5 = Util.ReadByte(ret).ToString();
                            }
                            else if (num5 == 2)
                            {
                                str5 = Util.ReadInt16(ret).ToString();
                            }
                            else if (num5 == 3)
                            {
                                str5 = Util.ReadInt32(ret).ToString();
                            }
                            else if (num5 == 4)
                            {
                                str5 = Util.ReadString(ret, num6);
                            }
                            else if (num5 == 5)
                            {
                                // A nested type-5 field consumes one byte, and nothing is logged
                                // or stored for it.
                                Util.ReadByte(ret);
                            }
                            if (num5 != 5)
                            {
                                strArray = new string[]
                                {
                                    str2,
                                    GameData.GameText.GetString(344998),
                                    num12.ToString(),
                                    GameData.GameText.GetString(345012),
                                    Convert.ToString(num12, 16),
                                    GameData.GameText.GetString(345018),
                                    Convert.ToString(num8, 16),
                                    GameData.GameText.GetString(345024),
                                    num5.ToString(),
                                    GameData.GameText.GetString(345048),
                                    num6.ToString(),
                                    GameData.GameText.GetString(345066),
                                    str5,
                                    GameData.GameText.GetString(345082)
                                };
                                str2 = string.Concat(strArray);
                            }
                            // Fields are stored only for list record 8. The fields of record 9 are
                            // parsed and logged only.
                            if (smode == 1 && num7 == 8)
                            {
                                // Each page covers ten slots, so element 3 of page 2 goes to index
                                // 23. Slots at or past the length of List.id are skipped, though
                                // the element is still parsed.
                                num11 = num10 + page * 10;
                                if (num11 < DataGameUser.Zhanxia.List.id.Length)
                                {
                                    switch (num12)
                                    {
                                        case 0:
                                            {
                                                // str4 holds the value of top-level record 0. It is
                                                // set only when smode is 1, and record 0 comes
                                                // before record 8, so every element in this list
                                                // gets the same dire_id. If record 0's value is not
                                                // numeric, int.TryParse stores 0.
                                                int.TryParse(str4, out num);
                                                DataGameUser.Zhanxia.List.dire_id[num11] = num;
                                                DataGameUser.Zhanxia.List.id[num11] = str5;
                                                break;
                                            }

                                        case 1:
                                            {
                                                DataGameUser.Zhanxia.List.name[num11] = str5;
                                                break;
                                            }

                                        case 2:
                                            {
                                                int.TryParse(str5, out num);
                                                DataGameUser.Zhanxia.List.xing[num11] = num;
                                                break;
                                            }

                                        case 3:
                                            {
                                                DataGameUser.Zhanxia.List.desc[num11] = str5;
                                                break;
                                            }

                                        case 6:
                                            {
                                                int.TryParse(str5, out num);
                                                DataGameUser.Zhanxia.List.zhanli[num11] = num;
                                                break;
                                            }

                                        case 7:
                                            {
                                                int.TryParse(str5, out num);
                                                DataGameUser.Zhanxia.List.status[num11] = num;
                                                break;
                                            }

                                        case 8:
                                            {
                                                DataGameUser.Zhanxia.List.reward[num11] = str5;
                                                break;
                                            }
                                    }
                                }
                            }
                            // The field ordinal counts every field, stored or not, so ordinal 8 is
                            // always the ninth field of the element.
                            num12++;
                            // Elements of record 8 end at a field whose last key byte is 8, and
                            // elements of record 9 end at one whose last key byte is 4. The
                            // terminating field is stored first if its ordinal maps.
                            if (num7 == 8 && num8 == 8)
                            {
                                flag = true;
                            }
                            else if (num7 == 9 && num8 == 4)
                            {
                                flag = true;
                            }
                        }
                    }
                }
                // List records were logged field by field, so only scalar records get this summary
                // line.
                if (num4 != 5)
                {
                    strArray = new string[]
                    {
                        str2,
                        GameData.GameText.GetString(345092),
                        num7.ToString(),
                        GameData.GameText.GetString(345098),
                        Convert.ToString(num7, 16),
                        GameData.GameText.GetString(345104),
                        num3.ToString(),
                        GameData.GameText.GetString(345110),
                        num2.ToString(),
                        GameData.GameText.GetString(345134),
                        num3.ToString(),
                        GameData.GameText.GetString(345150),
                        num4.ToString(),
                        GameData.GameText.GetString(345168),
                        num6.ToString(),
                        GameData.GameText.GetString(345186),
                        str5,
                        GameData.GameText.GetString(345202)
                    };
                    str2 = string.Concat(strArray);
                }
                if (smode == 1)
                {
                    switch (num7)
                    {
                        case 0:
                            {
                                // Record 0 is not written to DataGameUser directly. It is kept in
                                // str4 so that record 8 can copy it into dire_id for each element.
                                str4 = str5;
                                break;
                            }

                        case 1:
                            {
                                // Records 1 to 4 are parsed as integers, and a value that is not
                                // numeric becomes 0.
                                int.TryParse(str5, out num);
                                DataGameUser.Zhanxia.List.num = num;
                                break;
                            }

                        case 2:
                            {
                                int.TryParse(str5, out num);
                                DataGameUser.Zhanxia.List.nummax = num;
                                break;
                            }

                        case 3:
                            {
                                int.TryParse(str5, out num);
                                DataGameUser.Zhanxia.List.top = num;
                                break;
                            }

                        case 4:
                            {
                                int.TryParse(str5, out num);
                                DataGameUser.Zhanxia.List.score = num;
                                break;
                            }
                    }
                }
                // The same between-record peek as the other parsers: a byte of 1 or 2, or five or
                // fewer bytes left after a skip, rewinds one byte. Otherwise six bytes are
                // skipped.
                if (ret.Position < ret.Length)
                {
                    num = Util.ReadByte(ret);
                    bool flag2 = num == 1 || num == 2 || ret.Position + 5L >= ret.Length;
                    if (!flag2)
                    {
                        ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                    }
                }
                // The record ordinal counts list records too, which is why the list for this
                // method is found at ordinal 8.
                num7++;
            }
            if (smode == 0)
            {
                return str2;
            }
            if (smode == 1)
            {
                return str3;
            }
            return "";
        }

        /// <summary>
        /// Forwards to the overload taking smode, passing 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_zhanxia_ing(MemoryStream ret)
        {
            return TestFx.code_fx_zhanxia_ing(ret, 0);
        }
    }
}
