/*
 * Parses binary shop reply packets held in a MemoryStream into an HTML-formatted trace string and,
 * in smode 1, into fields of DataGameUser.Shop. Each two-argument method seeks past the first six
 * bytes and walks a sequence of records: a header byte, an optional UID, a type byte and a typed
 * value, where type 5 holds a counted list of items built from size-prefixed child entries. Which
 * record and child positions are copied out depends on the method. The jhqy parse fills the Jhqy
 * counters, the daoxin purchase parse returns one string, the ganwu purchase parse reuses it, and
 * the rongyu parse fills parallel Rongyu arrays from their first empty id slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace melnonia
{
    partial class TestFx
    {
        #region 发包解析
        #region 积唤气云
        /// <summary>
        /// 发包解析积唤气云
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_shop_jhqy(System.IO.MemoryStream ret, int smode)
        {
            // s collects the HTML trace returned in smode 0; ss is returned in smode 1 but is
            // never assigned here, so this method's smode 1 result is the Jhqy fields it writes,
            // not the string.
            string s = "", ss = "";
            int var_byteHeader = 0; //包头第一字节
            int var_byteUID = 0; //UID大小
            int var_bytetagfind = 0; //tagfind类型
            int var_childtagfind = 0; //子tagfind类型
            int var_wordtagfindsize = 0; //字节大小
            string var_desc = ""; //值
            // Target of int.TryParse, which sets it to 0 when the text is not a number, so a
            // non-numeric child value stores 0.
            int var_value = 0;

            // An empty stream returns an empty string before any Jhqy field is reset or any byte
            // is read.
            if (ret.Length < 1)
            {
                return "";
            }

            // smode 1 zeroes all eight Jhqy counters first, so a counter whose child entry is not
            // reached in this packet reads 0 rather than a value left from an earlier packet.
            if (smode == 1)
            {
                DataGameUser.Shop.Jhqy.daoxin_num = 0;
                DataGameUser.Shop.Jhqy.daoxin_nummax = 0;
                DataGameUser.Shop.Jhqy.daoxin_value = 0;
                DataGameUser.Shop.Jhqy.daoxin_gold = 0;

                DataGameUser.Shop.Jhqy.ganwu_num = 0;
                DataGameUser.Shop.Jhqy.ganwu_nummax = 0;
                DataGameUser.Shop.Jhqy.ganwu_value = 0;
                DataGameUser.Shop.Jhqy.ganwu_gold = 0;
            }

            var_byteHeader = 0;
            var_byteUID = 0;
            var_bytetagfind = 0;
            var_childtagfind = 0;
            var_wordtagfindsize = 0;
            var_desc = "";

            // countRead numbers the top-level records from 0; only record 0 feeds the Jhqy fields
            // and only record 0 ends its items on a marker byte.
            int countRead = 0;
            // The first six bytes are skipped unread. A stream of 1 to 6 bytes leaves Position at
            // or past Length, so the loop never runs and the trace stays empty.
            ret.Seek(6, SeekOrigin.Begin);
            while (ret.Position < ret.Length)
            {
                var_byteHeader = 0;
                var_byteUID = 0;
                var_bytetagfind = 0;
                var_wordtagfindsize = 0;
                var_desc = "";

                // Each record opens a trace block showing its start offset; the trace uses <br />
                // line breaks and coloured font tags.
                s += "++++++++++++++++++++++++++++++++++++++++<br />\r\n+ pos:" + ret.Position + "<br />\r\n";
                // Header 1 is followed by a one-byte UID, header 2 by a 16-bit UID; any other
                // header reads no UID and leaves it 0.
                var_byteHeader = Util.ReadByte(ret);
                if (var_byteHeader == 1)
                {
                    var_byteUID = Util.ReadByte(ret);
                }
                else if (var_byteHeader == 2)
                {
                    var_byteUID = Util.ReadInt16(ret);
                }
                // The type byte picks the value layout: 1, 2 and 3 read a byte, an Int16 and an
                // Int32, 4 reads an Int16 length and then a string of that length, and 5 opens a
                // nested item list. Any other type reads no value and leaves var_desc empty.
                var_bytetagfind = Util.ReadByte(ret);
                if (var_bytetagfind == 4)
                {
                    // The length is read before the value branch so that the type 4 ReadString
                    // below knows how many bytes to take.
                    var_wordtagfindsize = Util.ReadInt16(ret);
                }


                if (var_bytetagfind == 1)
                {
                    var_desc = Util.ReadByte(ret).ToString();
                }
                else if (var_bytetagfind == 2)
                {
                    var_desc = Util.ReadInt16(ret).ToString();
                }
                else if (var_bytetagfind == 3)
                {
                    var_desc = Util.ReadInt32(ret).ToString();
                }
                else if (var_bytetagfind == 4)
                {
                    var_desc = Util.ReadString(ret, var_wordtagfindsize);
                }
                else if (var_bytetagfind == 5)
                {
                    // var_childindex counts the children read within the current item and is reset
                    // for each item.
                    int var_childsize = 0, var_childbyte = 0, var_childindex = 0;
                    bool dowhile = false;
                    // Item count of the nested list, read as one byte, so a list holds at most 255
                    // items.
                    int var_bytesize = Util.ReadByte(ret);
                    // Header trace line for a nested record: record number in decimal and hex, the
                    // UID and the item count.
                    s += "+ <font color='blue'><b>string[" + countRead + "]=" + Convert.ToString(countRead, 16) + " - " + var_byteUID + "," + var_bytesize + "</b></font><br />\r\n";
                    for (int i = 0; i < var_bytesize; i++)
                    {
                        dowhile = false;
                        var_childindex = 0;
                        var_childtagfind = 0;
                        s += "+ <font color='blue'>c-string " + ret.Position + "[" + i + "]" + "</font><br />\r\n";
                        #region 包内容
                        // Reads child entries of item i until a marker byte sets dowhile or the
                        // stream runs out. The marker check applies only in record 0, so in any
                        // other record the first item reads to the end of the stream and later
                        // items find nothing left.
                        while (!dowhile && ret.Position < ret.Length)
                        {
                            var_childsize = 0;
                            var_childtagfind = 0;
                            var_wordtagfindsize = 0;
                            var_desc = "";
                            var_childbyte = 0;
                            s += "+ c-pos:" + ret.Position + "<br />\r\n";
                            // Each child begins with a size byte; the two seeks land on the last
                            // of the next var_childsize bytes, which is kept as var_childbyte
                            // while the bytes before it are skipped. Example: size 3 read at
                            // position 10 leaves Position 11, the seeks go to 14 and back to 13,
                            // byte 13 becomes var_childbyte and reading resumes at 14, so bytes 11
                            // and 12 are passed over.
                            var_childsize = Util.ReadByte(ret);
                            ret.Seek(ret.Position + var_childsize, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            var_childbyte = Util.ReadByte(ret);
                            // The child type uses the same layouts as the top-level type, except
                            // that a type 5 child reads one byte and does not open a deeper list.
                            var_childtagfind = Util.ReadByte(ret);
                            if (var_childtagfind == 4)
                            {
                                var_wordtagfindsize = Util.ReadInt16(ret);
                            }

                            if (var_childtagfind == 1)
                            {
                                var_desc = Util.ReadByte(ret).ToString();
                            }
                            else if (var_childtagfind == 2)
                            {
                                var_desc = Util.ReadInt16(ret).ToString();
                            }
                            else if (var_childtagfind == 3)
                            {
                                var_desc = Util.ReadInt32(ret).ToString();
                            }
                            else if (var_childtagfind == 4)
                            {
                                var_desc = Util.ReadString(ret, var_wordtagfindsize);
                            }
                            else if (var_childtagfind == 5)
                            {
                                // The single byte of a type 5 child is read and dropped.
                                Util.ReadByte(ret).ToString();
                            }
                            // Type 5 children are left out of the trace.
                            if (var_childtagfind != 5)
                            {
                                s += "+ <font color='red'><b>cstring[" + var_childindex + "]=" + Convert.ToString(var_childindex, 16) + " - " + Convert.ToString(var_childbyte, 16) + " - " + var_childtagfind + "," + var_wordtagfindsize + "," + var_desc + "</b></font><br />\r\n";
                            }
                            // In smode 1 only record 0 is mapped: item 0 feeds the ganwu fields
                            // and item 1 the daoxin fields, with child positions 1 to 4 giving
                            // value, gold, num and nummax. Child 0, positions above 4 and items
                            // past 1 are ignored.
                            if (smode == 1 && countRead == 0)
                            {
                                if (i == 0)//感悟
                                {
                                    if (var_childindex == 1)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.ganwu_value = var_value;
                                    }
                                    else if (var_childindex == 2)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.ganwu_gold = var_value;
                                    }
                                    else if (var_childindex == 3)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.ganwu_num = var_value;
                                    }
                                    else if (var_childindex == 4)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.ganwu_nummax = var_value;
                                    }
                                }
                                else if (i == 1)//道心
                                {
                                    if (var_childindex == 1)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.daoxin_value = var_value;
                                    }
                                    else if (var_childindex == 2)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.daoxin_gold = var_value;
                                    }
                                    else if (var_childindex == 3)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.daoxin_num = var_value;
                                    }
                                    else if (var_childindex == 4)
                                    {
                                        int.TryParse(var_desc, out var_value);
                                        DataGameUser.Shop.Jhqy.daoxin_nummax = var_value;
                                    }
                                }
                            }
                            // Every child read counts, including type 5 children and the one
                            // carrying the marker, so positions follow the order of children
                            // within the item.
                            var_childindex++;
                            // A var_childbyte of 6 ends the current item in record 0; the child
                            // carrying it has already been decoded and mapped.
                            if (countRead == 0 && var_childbyte == 6)
                            {
                                dowhile = true;
                            }
                        }
                        #endregion
                    }
                }
                // Nested records were traced by their header line; other types get one line with
                // the header, UID, type, string length and value.
                if (var_bytetagfind != 5)
                {
                    s += "+ <font color='blue'><b>string[" + countRead + "]=" + Convert.ToString(countRead, 16) + " - " + var_byteUID + " - " + var_byteHeader + "," + var_byteUID + " - " + var_bytetagfind + "," + var_wordtagfindsize + "," + var_desc + "</b></font><br />\r\n";
                }
                countRead++;
                // Between records one byte is peeked. A 1 is rewound and read as the next header;
                // any other value is skipped together with five more bytes, a six-byte gap like
                // the one at the start. When five more bytes do not remain after it, the byte is
                // rewound and read as a header instead.
                if (ret.Position < ret.Length)
                {
                    if (Util.ReadByte(ret) != 1 && ret.Position + 5 < ret.Length)
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
            }

            // smode 0 returns the trace and smode 1 returns ss; any other mode parses the whole
            // stream and returns an empty string.
            if (smode == 0)
            {
                return s;
            }
            else if (smode == 1)
            {
                return ss;
            }

            return "";
        }
        #endregion

        #region 积唤气云-购买道心
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_shop_jhqy_buy_daoxin(System.IO.MemoryStream ret)
        {
            // The single-argument form parses in trace mode.
            return TestFx.code_fx_shop_jhqy_buy_daoxin(ret, 0);
        }
        /// <summary>
        /// 发包解析积唤气云-购买道心
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_shop_jhqy_buy_daoxin(System.IO.MemoryStream ret, int smode)
        {
            // Runs the same record walk as the jhqy parse but writes no shared state; in smode 1
            // it returns one captured child value instead of the trace.
            string s = "", ss = "";
            int var_byteHeader = 0; //包头第一字节
            int var_byteUID = 0; //UID大小
            int var_bytetagfind = 0; //tagfind类型
            int var_childtagfind = 0; //子tagfind类型
            int var_wordtagfindsize = 0; //字节大小
            string var_desc = ""; //值

            // An empty stream returns an empty string in every mode.
            if (ret.Length < 1)
            {
                return "";
            }

            var_byteHeader = 0;
            var_byteUID = 0;
            var_bytetagfind = 0;
            var_childtagfind = 0;
            var_wordtagfindsize = 0;
            var_desc = "";

            int countRead = 0;
            // Six leading bytes are skipped as in the other parses; a stream of six bytes or fewer
            // yields no records.
            ret.Seek(6, SeekOrigin.Begin);
            while (ret.Position < ret.Length)
            {
                var_byteHeader = 0;
                var_byteUID = 0;
                var_bytetagfind = 0;
                var_wordtagfindsize = 0;
                var_desc = "";

                s += "++++++++++++++++++++++++++++++++++++++++<br />\r\n+ pos:" + ret.Position + "<br />\r\n";
                // Header 1 adds a one-byte UID, header 2 a 16-bit UID, other values none.
                var_byteHeader = Util.ReadByte(ret);
                if (var_byteHeader == 1)
                {
                    var_byteUID = Util.ReadByte(ret);
                }
                else if (var_byteHeader == 2)
                {
                    var_byteUID = Util.ReadInt16(ret);
                }
                // Type 4 reads its Int16 length here, ahead of the value branch.
                var_bytetagfind = Util.ReadByte(ret);
                if (var_bytetagfind == 4)
                {
                    var_wordtagfindsize = Util.ReadInt16(ret);
                }

                if (var_bytetagfind == 1)
                {
                    var_desc = Util.ReadByte(ret).ToString();
                }
                else if (var_bytetagfind == 2)
                {
                    var_desc = Util.ReadInt16(ret).ToString();
                }
                else if (var_bytetagfind == 3)
                {
                    var_desc = Util.ReadInt32(ret).ToString();
                }
                else if (var_bytetagfind == 4)
                {
                    var_desc = Util.ReadString(ret, var_wordtagfindsize);
                }
                else if (var_bytetagfind == 5)
                {
                    int var_childsize = 0, var_childbyte = 0, var_childindex = 0;
                    bool dowhile = false;
                    // One-byte item count for a type 5 record.
                    int var_bytesize = Util.ReadByte(ret);
                    s += "+ <font color='blue'><b>string[" + countRead + "]=" + Convert.ToString(countRead, 16) + " - " + var_byteUID + "," + var_bytesize + "</b></font><br />\r\n";

                    for (int i = 0; i < var_bytesize; i++)
                    {
                        dowhile = false;
                        var_childindex = 0;
                        var_childtagfind = 0;
                        s += "+ <font color='blue'>c-string " + ret.Position + "[" + i + "]" + "</font><br />\r\n";
                        #region 包内容
                        // Here the marker check is tied to record 3 instead of record 0, so items
                        // in any other record read until the stream ends.
                        while (!dowhile && ret.Position < ret.Length)
                        {
                            var_childsize = 0;
                            var_childtagfind = 0;
                            var_wordtagfindsize = 0;
                            var_desc = "";
                            var_childbyte = 0;
                            s += "+ c-pos:" + ret.Position + "<br />\r\n";
                            // Same size-byte skip as the jhqy parse: only the last byte of the
                            // sized run is kept, as var_childbyte.
                            var_childsize = Util.ReadByte(ret);
                            ret.Seek(ret.Position + var_childsize, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            var_childbyte = Util.ReadByte(ret);
                            var_childtagfind = Util.ReadByte(ret);
                            if (var_childtagfind == 4)
                            {
                                var_wordtagfindsize = Util.ReadInt16(ret);
                            }

                            if (var_childtagfind == 1)
                            {
                                var_desc = Util.ReadByte(ret).ToString();
                            }
                            else if (var_childtagfind == 2)
                            {
                                var_desc = Util.ReadInt16(ret).ToString();
                            }
                            else if (var_childtagfind == 3)
                            {
                                var_desc = Util.ReadInt32(ret).ToString();
                            }
                            else if (var_childtagfind == 4)
                            {
                                var_desc = Util.ReadString(ret, var_wordtagfindsize);
                            }
                            else if (var_childtagfind == 5)
                            {
                                // The single byte of a type 5 child is read and dropped.
                                Util.ReadByte(ret).ToString();
                            }
                            if (var_childtagfind != 5)
                            {
                                s += "+ <font color='red'><b>cstring[" + var_childindex + "]=" + Convert.ToString(var_childindex, 16) + " - " + Convert.ToString(var_childbyte, 16) + " - " + var_childtagfind + "," + var_wordtagfindsize + "," + var_desc + "</b></font><br />\r\n";
                            }

                            // smode 1 keeps the value of child 0 of item 0 in record 3. For a type
                            // 5 child or an unrecognised type that value is the empty string, and
                            // if record 3 or that child is never reached, ss stays empty.
                            if (smode == 1 && countRead == 3 && i == 0 && var_childindex == 0)
                            {
                                ss = var_desc;
                            }
                            var_childindex++;
                            // A var_childbyte of 1 ends the current item, but only inside record
                            // 3.
                            if (countRead == 3 && var_childbyte == 1)
                            {
                                dowhile = true;
                            }
                        }
                        #endregion
                    }
                }
                if (var_bytetagfind != 5)
                {
                    s += "+ <font color='blue'><b>string[" + countRead + "]=" + Convert.ToString(countRead, 16) + " - " + var_byteUID + " - " + var_byteHeader + "," + var_byteUID + " - " + var_bytetagfind + "," + var_wordtagfindsize + "," + var_desc + "</b></font><br />\r\n";
                }
                countRead++;
                if (ret.Position < ret.Length)
                {
                    // Same one-byte separator peek as the jhqy parse: only a 1 is treated as the
                    // next header byte.
                    if (Util.ReadByte(ret) != 1 && ret.Position + 5 < ret.Length)
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
            }

            // smode 0 returns the trace, smode 1 the captured value, any other mode an empty
            // string.
            if (smode == 0)
            {
                return s;
            }
            else if (smode == 1)
            {
                return ss;
            }

            return "";
        }
        #endregion

        #region 积唤气云-购买感悟
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_shop_jhqy_buy_ganwu(System.IO.MemoryStream ret)
        {
            // The single-argument form parses in trace mode.
            return TestFx.code_fx_shop_jhqy_buy_ganwu(ret, 0);
        }
        /// <summary>
        /// 发包解析积唤气云-购买感悟
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_shop_jhqy_buy_ganwu(System.IO.MemoryStream ret, int smode)
        {
            // Delegates to the daoxin parse, so this returns the same trace or the same record 3
            // value.
            return code_fx_shop_jhqy_buy_daoxin(ret, smode);
        }
        #endregion

        #region 荣誉商店
        /// <summary>
        /// 发包解析荣誉商店
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_shop_rongyu(System.IO.MemoryStream ret)
        {
            // The single-argument form parses in trace mode, which still scans for a start slot
            // but writes nothing to the Rongyu arrays.
            return TestFx.code_fx_shop_rongyu(ret, 0);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_shop_rongyu(System.IO.MemoryStream ret, int smode)
        {
            // s collects the HTML trace; ss is returned in smode 1 but is never assigned here, so
            // smode 1's output is the Rongyu arrays.
            string s = "", ss = "";
            int var_byteHeader = 0; //包头第一字节
            int var_byteUID = 0; //UID大小
            int var_bytetagfind = 0; //tagfind类型
            int var_childtagfind = 0; //子tagfind类型
            int var_wordtagfindsize = 0; //字节大小
            string var_desc = ""; //值
            // Receives int.TryParse results; a value that is not a number stores 0.
            int var_value = 0;

            if (ret.Length < 1)
            {
                return "";
            }

            // var_nodeIndex is the slot in the parallel Rongyu arrays that the first parsed item
            // goes to, chosen as the first slot whose id is empty. If every slot has an id, the
            // loop ends without a break and the index stays 0. Example: ids "a", "b", "", "" give
            // slot 2.
            int var_nodeIndex = 0;
            int var_nodeFor = 0;
            while (var_nodeFor < DataGameUser.Shop.Rongyu.id.Length)
            {
                if (DataGameUser.Shop.Rongyu.id[var_nodeFor] == "")
                {
                    var_nodeIndex = var_nodeFor;
                    break;
                }
                var_nodeFor++;
            }

            // Holds the Util.findIndex result computed when child 15 is reached.
            int varport_itemid = 0;
            var_byteHeader = 0;
            var_byteUID = 0;
            var_bytetagfind = 0;
            var_childtagfind = 0;
            var_wordtagfindsize = 0;
            var_desc = "";

            int countRead = 0;
            // Six leading bytes are skipped; a stream of six bytes or fewer yields no records and
            // leaves the arrays untouched.
            ret.Seek(6, SeekOrigin.Begin);
            while (ret.Position < ret.Length)
            {
                var_byteHeader = 0;
                var_byteUID = 0;
                var_bytetagfind = 0;
                var_wordtagfindsize = 0;
                var_desc = "";

                s += "++++++++++++++++++++++++++++++++++++++++<br />\r\n+ pos:" + ret.Position + "<br />\r\n";
                // Header 1 adds a one-byte UID, header 2 a 16-bit UID, other values none.
                var_byteHeader = Util.ReadByte(ret);
                if (var_byteHeader == 1)
                {
                    var_byteUID = Util.ReadByte(ret);
                }
                else if (var_byteHeader == 2)
                {
                    var_byteUID = Util.ReadInt16(ret);
                }
                var_bytetagfind = Util.ReadByte(ret);
                if (var_bytetagfind == 4)
                {
                    var_wordtagfindsize = Util.ReadInt16(ret);
                }


                if (var_bytetagfind == 1)
                {
                    var_desc = Util.ReadByte(ret).ToString();
                }
                else if (var_bytetagfind == 2)
                {
                    var_desc = Util.ReadInt16(ret).ToString();
                }
                else if (var_bytetagfind == 3)
                {
                    var_desc = Util.ReadInt32(ret).ToString();
                }
                else if (var_bytetagfind == 4)
                {
                    var_desc = Util.ReadString(ret, var_wordtagfindsize);
                }
                else if (var_bytetagfind == 5)
                {
                    int var_childsize = 0, var_childbyte = 0, var_childindex = 0;
                    bool dowhile = false;
                    // One-byte item count for a type 5 record.
                    int var_bytesize = Util.ReadByte(ret);
                    s += "+ <font color='blue'><b>string[" + countRead + "]=" + Convert.ToString(countRead, 16) + " - " + var_byteUID + "," + var_bytesize + "</b></font><br />\r\n";
                    // var_nodeFor, used above for the slot scan, is reused here as the item
                    // counter.
                    for (var_nodeFor = 0; var_nodeFor < var_bytesize; var_nodeFor++)
                    {
                        dowhile = false;
                        var_childindex = 0;
                        var_childtagfind = 0;
                        s += "+ <font color='blue'>c-string " + ret.Position + "[" + var_nodeFor + "]" + "</font><br />\r\n";
                        #region 包内容
                        // Child entries of one item are read until the marker byte or the end of
                        // the stream.
                        while (!dowhile && ret.Position < ret.Length)
                        {
                            var_childsize = 0;
                            var_childtagfind = 0;
                            var_wordtagfindsize = 0;
                            var_desc = "";
                            var_childbyte = 0;
                            s += "+ c-pos:" + ret.Position + "<br />\r\n";
                            // Same size-byte skip as the other parses; var_childbyte is the last
                            // byte of the sized run.
                            var_childsize = Util.ReadByte(ret);
                            ret.Seek(ret.Position + var_childsize, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            var_childbyte = Util.ReadByte(ret);
                            #region 数据池查询
                            // Two-byte pattern handed to Util.findIndex for child 15.
                            byte[] varport_shop_buffer = new byte[2];
                            // Child 15 is not decoded. After tracing its var_childbyte, the stream
                            // bytes are searched from the current position to Length for the
                            // pattern, and when the result is above 1 the stream seeks five bytes
                            // before it; otherwise the position stays where the size skip left it.
                            // continue then moves to the next child without reading a type or
                            // value.
                            if (var_childindex == 15)
                            {
                                s += "+ <font color='red'><b>cstring[" + var_childindex + "]=" + Convert.ToString(var_childindex, 16) + " - " + Convert.ToString(var_childbyte, 16) + "</b></font><br />\r\n";
                                varport_shop_buffer[0] = 0xFF;
                                varport_shop_buffer[1] = 0x10;
                                varport_itemid = Util.findIndex(ret.ToArray(), varport_shop_buffer, (int)ret.Position, (int)ret.Length);
                                if (varport_itemid > 1)
                                {
                                    ret.Seek(varport_itemid - 5, SeekOrigin.Begin);
                                }
                                // Child 15 still counts, so later children keep their positions.
                                var_childindex++;
                                continue;
                            }
                            #endregion

                            // Child type and value layouts match the top-level record; type 4
                            // reads its length first.
                            var_childtagfind = Util.ReadByte(ret);
                            if (var_childtagfind == 4)
                            {
                                var_wordtagfindsize = Util.ReadInt16(ret);
                            }

                            if (var_childtagfind == 1)
                            {
                                var_desc = Util.ReadByte(ret).ToString();
                            }
                            else if (var_childtagfind == 2)
                            {
                                var_desc = Util.ReadInt16(ret).ToString();
                            }
                            else if (var_childtagfind == 3)
                            {
                                var_desc = Util.ReadInt32(ret).ToString();
                            }
                            else if (var_childtagfind == 4)
                            {
                                var_desc = Util.ReadString(ret, var_wordtagfindsize);
                            }
                            else if (var_childtagfind == 5)
                            {
                                Util.ReadByte(ret).ToString();
                            }

                            // Type 5 children are left out of the trace.
                            if (var_childtagfind != 5)
                            {
                                s += "+ <font color='red'><b>cstring[" + var_childindex + "]=" + Convert.ToString(var_childindex, 16) + " - " + Convert.ToString(var_childbyte, 16) + " - " + var_childtagfind + "," + var_wordtagfindsize + "," + var_desc + "</b></font><br />\r\n";
                            }
                            // In smode 1, children of record 0's items are stored into slot
                            // var_nodeIndex, kept within the bounds of the id array.
                            if (smode == 1 && countRead == 0 && (var_nodeIndex < DataGameUser.Shop.Rongyu.id.Length && var_nodeIndex > -1))
                            {
                                // Position 1 gives the id, 3 the name after Util.ClearHTML, 10 the
                                // description, and 39 a numeric value.
                                if (var_childindex == 1)//物品
                                {
                                    DataGameUser.Shop.Rongyu.id[var_nodeIndex] = var_desc;
                                }
                                else if (var_childindex == 3)
                                {
                                    DataGameUser.Shop.Rongyu.name[var_nodeIndex] = Util.ClearHTML(var_desc);
                                }
                                else if (var_childindex == 10)
                                {
                                    DataGameUser.Shop.Rongyu.desc[var_nodeIndex] = var_desc;
                                }
                                else if (var_childindex == 39)
                                {
                                    int.TryParse(var_desc, out var_value);
                                    DataGameUser.Shop.Rongyu.value[var_nodeIndex] = var_value;
                                }
                            }
                            // Every child, including type 5 ones, moves the position count on by
                            // one.
                            var_childindex++;
                            // A var_childbyte of 52 ends the current item in record 0; in other
                            // records items read to the end of the stream.
                            if (countRead == 0 && var_childbyte == 52)
                            {
                                dowhile = true;
                            }
                        }
                        #endregion
                        // Each item moves on to the next slot whether or not anything was written,
                        // so item k of record 0 lands in the start slot plus k. Example: starting
                        // at slot 2, three items fill slots 2, 3 and 4.
                        var_nodeIndex++;
                    }
                }
                // Non-nested records get one trace line with header, UID, type, string length and
                // value.
                if (var_bytetagfind != 5)
                {
                    s += "+ <font color='blue'><b>string[" + countRead + "]=" + Convert.ToString(countRead, 16) + " - " + var_byteUID + " - " + var_byteHeader + "," + var_byteUID + " - " + var_bytetagfind + "," + var_wordtagfindsize + "," + var_desc + "</b></font><br />\r\n";
                }
                countRead++;
                if (ret.Position < ret.Length)
                {
                    // Unlike the other two parses, both 1 and 2 are accepted as the next header
                    // and rewound; any other byte is skipped with five more when more than five
                    // bytes remain after it.
                    int var_nextHeader = Util.ReadByte(ret);
                    if (var_nextHeader != 1 && var_nextHeader != 2 && ret.Position + 5 < ret.Length)
                    {
                        ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                    }
                    else
                    {
                        ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                    }
                }
            }

            // smode 0 returns the trace and smode 1 returns ss; any other mode returns an empty
            // string.
            if (smode == 0)
            {
                return s;
            }
            else if (smode == 1)
            {
                return ss;
            }

            return "";
        }
        #endregion
        #endregion
    }
}
