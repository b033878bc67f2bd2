/*
 * Walks a binary response held in a MemoryStream and decodes a run of tagged records. Each call
 * returns a text trace, and the list parser can also store values in fields of
 * DataGameUser.WulinShenghui. Both parsers skip a six-byte header. They then read each record as a
 * length byte, an optional one- or two-byte opcode, a type byte and a typed value; type 5 opens a
 * nested list of sub-field groups. Records are known only by their running index:
 * code_fx_wulinshenghui_action1 takes record 4 as its smode 1 result, and
 * code_fx_wulinshenghui_list maps records 2 to 9 onto the group chosen by sclass. On a non-empty
 * stream each call seeks to offset 6 first and ends with the position at or past the end, so a
 * caller reusing the stream must seek again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.ConstrainedExecution;
using System.Web;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class TestFx
    {
        // 进入武林邦会
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_wulinshenghui_action1(System.IO.MemoryStream ret, int smode)
        {
            // mtmp builds the readable trace returned for smode 0; mtmp2 holds the single cleaned
            // value returned for smode 1.
            String mtmp = "";
            String mtmp2 = "";

            // mbegin receives the separator byte read after each record.
            int mbegin = 0;
            // An empty stream skips all parsing, so every mode returns an empty string.
            if (ret.Length >= 1)
            {


                // These working variables are shared by the top-level record and the nested
                // sub-field loop. The nested loop overwrites mylength, mydatatype2, mylen2 and
                // mydata, so after a type 5 record they hold the last sub-field's values.
                int mys = 0;
                int mylen2 = 0;
                int mydata2 = 0;
                int mydatatype2 = 0;

                int mybegin = 0;
                int mylength = 0;
                int mydatatype = 0;
                String mydata = "";
                // mycount is the zero-based index of the current top-level record, and all
                // record-specific handling below keys on it.
                int mycount = 0;
                bool mybreak = false;
                // The first six bytes are a header the parser never reads. For a stream of at most
                // six bytes, MemoryStream lets this seek land at or past the end, so the loop
                // below does not run and the trace stays empty.
                ret.Seek(6, SeekOrigin.Begin);
                // mybuydata counts the items inside a type 5 list and is reset for each list.
                int mybuydata = 0;
                while (ret.Position < ret.Length)
                {
                    mylength = 0;
                    mydatatype2 = 0;
                    mydatatype = 0;
                    mylen2 = 0;
                    mydata = "";
                    // Trace marker with the record's starting offset, so the decoded output can be
                    // lined up with the raw bytes.
                    mtmp = mtmp + "\r\nbegin:" + ret.Position.ToString() + "\r\n";
                    // The first byte gives the opcode width: 1 reads a byte and 2 reads a 16-bit
                    // value. Any other value reads no opcode, leaves mydatatype2 at 0 and goes
                    // straight to the type byte.
                    mylength = Util.ReadByte(ret);
                    switch (mylength)
                    {
                        case 1:
                            mydatatype2 = Util.ReadByte(ret);
                            break;
                        case 2:
                            mydatatype2 = Util.ReadInt16(ret);
                            break;
                    }

                    // The type byte selects the value encoding. Types 1, 2 and 3 are byte, 16-bit
                    // and 32-bit integers turned into decimal text, 4 is a string preceded by a
                    // 16-bit length, and 5 is a nested list. Any other type reads no value and
                    // leaves mydata empty.
                    mydatatype = Util.ReadByte(ret);
                    // A string's length comes before the string itself, so this check runs ahead
                    // of the value chain below.
                    if (mydatatype == 4)
                    {
                        mylen2 = Util.ReadInt16(ret);
                    }
                    // Every encoding ends up as text in mydata, which is what the trace and the
                    // stored fields use.
                    if (mydatatype == 0x01)
                    {
                        mydata = Util.ReadByte(ret).ToString();
                    }
                    else if (mydatatype == 0x02)
                    {
                        mydata = Util.ReadInt16(ret).ToString();
                    }
                    else if (mydatatype == 0x03)
                    {
                        mydata = Util.ReadInt32(ret).ToString();
                    }
                    else if (mydatatype == 4)
                    {
                        mydata = Util.ReadString(ret, mylen2);
                    }
                    else if (mydatatype == 0x05)
                    {
                        // Type 5 has a count byte giving the number of items, and each item is a
                        // run of sub-fields read by the loop below.
                        mys = 0;
                        mybegin = 0;
                        mybreak = false;
                        int mybuycount = Util.ReadByte(ret);
                        mtmp = mtmp + "mpos:" + mycount + ":" + Convert.ToString(mycount, 16) + " opcode:" + mydatatype2 + "  use:" + mybuycount + "\r\n";
                        mybuydata = 0;
                        // mys counts sub-fields within the current item and is reset for each
                        // item. Because of that, the record 10 special case below applies only to
                        // sub-field 15, counted from zero, of the first item.
                        while (mybuydata < mybuycount)
                        {
                            mybreak = false;
                            mys = 0;
                            mydata2 = 0;
                            mtmp = mtmp + "second   " + ret.Position + "   buydata:" + mybuydata + "\r\n";
                            // An item ends only through the break test at the bottom of this loop
                            // or when the stream runs out. Outside record 1 there is no break, so
                            // the first item reads on to the end of the stream and later items
                            // find no data.
                            while (!mybreak && ret.Position < ret.Length)
                            {
                                mylength = 0;
                                mydatatype2 = 0;
                                mydata2 = 0;
                                mylen2 = 0;
                                mydata = "";
                                mybegin = 0;
                                mtmp = mtmp + "ss " + ret.Position + "\r\n";
                                // Each sub-field starts with a length byte. The seek pair moves to
                                // the last of the next mylength bytes and reads that byte into
                                // mybegin, leaving the position just past the span. For example, a
                                // length byte of 3 at offset 40 makes mybegin the byte at 43, and
                                // the next read starts at 44; a length of 0 reads the length byte
                                // itself back.
                                mylength = Util.ReadByte(ret);
                                ret.Seek(ret.Position + mylength, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                mybegin = Util.ReadByte(ret);
                                // mymark is the five-byte pattern searched for in the special
                                // case, and it is filled only when that case fires.
                                Byte[] mymark = new Byte[5];
                                // Special case for record 10, first item, sub-field 15: instead of
                                // decoding at this point, the parser searches forward from the
                                // current position for the fixed five-byte pattern.
                                if ((mycount == 0x0a) && (mybuydata == 0x00))
                                {
                                    if (mys == 0x0f)
                                    {
                                        mtmp = mtmp + "mfind1   " + mys + "    " + Convert.ToString(mys, 16) + "    " + Convert.ToString(mybegin, 16) + "\r\n";
                                        mymark[0] = 4;
                                        mymark[1] = 0x0a;
                                        mymark[2] = 0;
                                        mymark[3] = 255;
                                        mymark[4] = 16;
                                        int mj = 0;
                                        // findIndex receives a full copy of the buffer from
                                        // ToArray, with the current position and the stream length
                                        // as its range arguments.
                                        mj = Util.findIndex(ret.ToArray(), mymark, (int)ret.Position, (int)ret.Length);
                                        // When the result is above 1, the stream jumps to five
                                        // bytes before the returned index and restarts the
                                        // sub-field loop without decoding a value. mys has already
                                        // moved past 15, so the jump can happen only once per
                                        // item. Any other result lets decoding continue from the
                                        // current position.
                                        if (mj > 1)
                                        {
                                            ret.Seek(mj - 5, SeekOrigin.Begin);
                                            mys++;
                                            continue;
                                        }
                                    }
                                }

                                // After the skipped span comes a type byte that uses the same
                                // encodings as top-level records.
                                mydata2 = Util.ReadByte(ret);

                                if (mydata2 == 4)
                                {
                                    mylen2 = Util.ReadInt16(ret);
                                }
                                if (mydata2 == 0x01)
                                {
                                    mydata = Util.ReadByte(ret).ToString();
                                }
                                else if (mydata2 == 0x02)
                                {
                                    mydata = Util.ReadInt16(ret).ToString();
                                }
                                else if (mydata2 == 0x03)
                                {
                                    mydata = Util.ReadInt32(ret).ToString();
                                }
                                else if (mydata2 == 4)
                                {
                                    mydata = Util.ReadString(ret, mylen2);
                                }
                                else if (mydata2 == 0x05)
                                {
                                    // A nested type 5 carries one byte of data rather than a
                                    // further list. Its trace gets only the fixed marker text and
                                    // no "mmm" line.
                                    mydata = Util.ReadByte(ret).ToString();
                                    mtmp = mtmp + ",value=52;";
                                }
                                if (mydata2 != 5)
                                {
                                    mtmp = mtmp + "mmm @" + mys + ":" + Convert.ToString(mys, 16) + ", bs" + Convert.ToString(mybegin, 16) + ",use:" + mydata2 + ",len:" + mylen2 + ", data:" + mydata + "\r\n";
                                }

                                mys++;
                                // Ends the item when, in record 1, the last byte of a sub-field's
                                // length span is 1. mybreak is reset before the next item starts.
                                if ((mycount == 1) && (mybegin == 1))
                                {
                                    mybreak = true;
                                }
                            }
                            mybuydata++;
                        }
                    }
                    // Type 5 records wrote their header line before the nested loop, so only other
                    // types get this summary line.
                    if (mydatatype != 0x05)
                    {
                        mtmp = mtmp + "mpos:" + mycount + ":" + Convert.ToString(mycount, 16) + " opcode:" + mydatatype2 + ", len:" + mylength + ",opcode:" + mydatatype2 + ", type:" + mydatatype + ", datalen:" + mylen2 + ", data:" + mydata + "\r\n";
                    }
                    // In smode 1 the result is record 4's value with HTML stripped by
                    // Util.ClearHTML. If the stream holds no record 4, the result is an empty
                    // string.
                    if ((smode == 1) && (mycount == 4))
                    {
                        mtmp2 = Util.ClearHTML(mydata);
                    }
                    // Records are separated by a marker. A byte of 1 or 2, or one followed by five
                    // bytes or fewer before the end, is taken as the next record's length byte and
                    // pushed back; otherwise it and the five bytes after it are skipped. For
                    // example, at offset 30 in a 100-byte stream, a byte of 9 moves the position
                    // to 36, while a byte of 2 leaves it at 30.
                    if (ret.Position < ret.Length)
                    {
                        mbegin = Util.ReadByte(ret);
                        if ((mbegin == 1) || (mbegin == 2) || (ret.Position + 5 >= ret.Length))
                        {
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                    }
                    // The record index advances once per record, type 5 lists included.
                    mycount++;
                }
            }
            // smode 0 returns the trace and 1 returns the cleaned record 4 value. Any other mode
            // returns an empty string, even though the stream was fully parsed.
            if (smode == 0)
            {
                return mtmp;
            }
            else if (smode == 1)
            {
                return mtmp2;
            }
            else
            {
                return "";
            }
        }


        // 捕获武林邦会
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_wulinshenghui_list(System.IO.MemoryStream ret)
        {
            // Passes smode 0 and sclass 0, so this call only returns the trace and stores nothing.
            return code_fx_wulinshenghui_list(ret, 0, 0);
        }

        // 捕获武林邦会
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_wulinshenghui_list(System.IO.MemoryStream ret, int smode, int sclass)
        {
            // The record loop, nested list handling and separator logic match
            // code_fx_wulinshenghui_action1. The differences are an extra stop rule for record 10
            // items and storing values instead of returning one.
            String mtmp = "";
            // mtmp2 is never assigned in this method, so smode 1 returns an empty string and the
            // parsed values reach callers only through DataGameUser.WulinShenghui.
            String mtmp2 = "";
            // mbegin also serves as the int.TryParse output for record 8, and the separator read
            // then overwrites it.
            int mbegin = 0;
            if (ret.Length >= 1)
            {

                int mys = 0;
                int mylen2 = 0;
                int mydata2 = 0;
                int mydatatype2 = 0;

                int mybegin = 0;
                int mylength = 0;
                int mydatatype = 0;
                String mydata = "";
                int mycount = 0;
                bool mybreak = false;
                // Skips the same six-byte header as code_fx_wulinshenghui_action1.
                ret.Seek(6, SeekOrigin.Begin);
                int mybuydata = 0;
                while (ret.Position < ret.Length)
                {
                    mylength = 0;
                    mydatatype2 = 0;
                    mydatatype = 0;
                    mylen2 = 0;
                    mydata = "";
                    mtmp = mtmp + "\r\nbegin:" + ret.Position.ToString() + "\r\n";
                    // The opcode width rule is the same as in code_fx_wulinshenghui_action1: 1 or
                    // 2 bytes, otherwise none.
                    mylength = Util.ReadByte(ret);
                    switch (mylength)
                    {
                        case 1:
                            mydatatype2 = Util.ReadByte(ret);
                            break;
                        case 2:
                            mydatatype2 = Util.ReadInt16(ret);
                            break;
                    }
                    mydatatype = Util.ReadByte(ret);
                    if (mydatatype == 4)
                    {
                        mylen2 = Util.ReadInt16(ret);
                    }
                    if (mydatatype == 0x01)
                    {
                        mydata = Util.ReadByte(ret).ToString();
                    }
                    else if (mydatatype == 0x02)
                    {
                        mydata = Util.ReadInt16(ret).ToString();
                    }
                    else if (mydatatype == 0x03)
                    {
                        mydata = Util.ReadInt32(ret).ToString();
                    }
                    else if (mydatatype == 4)
                    {
                        mydata = Util.ReadString(ret, mylen2);
                    }
                    else if (mydatatype == 0x05)
                    {
                        mys = 0;
                        mybegin = 0;
                        mybreak = false;
                        int mybuycount = Util.ReadByte(ret);
                        mtmp = mtmp + "mpos:" + mycount + ":" + Convert.ToString(mycount, 16) + " opcode:" + mydatatype2 + "  use:" + mybuycount + "\r\n";
                        mybuydata = 0;
                        while (mybuydata < mybuycount)
                        {
                            mybreak = false;
                            mys = 0;
                            mydata2 = 0;
                            mtmp = mtmp + "second   " + ret.Position + "   buydata:" + mybuydata + "\r\n";
                            // Items end through the record 1 or record 10 stop rules below, or
                            // else at the end of the stream, so only the first item of any other
                            // list is decoded.
                            while (!mybreak && ret.Position < ret.Length)
                            {

                                mylength = 0;
                                mydatatype2 = 0;
                                mydata2 = 0;
                                mylen2 = 0;
                                mydata = "";
                                mybegin = 0;
                                mtmp = mtmp + "ss " + ret.Position + "\r\n";
                                // The seek pair leaves mybegin holding the last byte of the
                                // sub-field's length span, and the stop rules below test that
                                // byte.
                                mylength = Util.ReadByte(ret);
                                ret.Seek(ret.Position + mylength, SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                mybegin = Util.ReadByte(ret);
                                Byte[] mymark = new Byte[5];
                                // Same pattern jump as in code_fx_wulinshenghui_action1 for record
                                // 10, first item, sub-field 15. Its continue skips the stop test,
                                // so the record 10 stop rule can only take effect from the jump
                                // target onward.
                                if ((mycount == 0x0a) && (mybuydata == 0x00))
                                {
                                    if (mys == 0x0f)
                                    {
                                        mtmp = mtmp + "mfind1   " + mys + "    " + Convert.ToString(mys, 16) + "    " + Convert.ToString(mybegin, 16) + "\r\n";
                                        mymark[0] = 4;
                                        mymark[1] = 0x0a;
                                        mymark[2] = 0;
                                        mymark[3] = 255;
                                        mymark[4] = 16;
                                        int mj = 0;
                                        mj = Util.findIndex(ret.ToArray(), mymark, (int)ret.Position, (int)ret.Length);
                                        if (mj > 1)
                                        {
                                            ret.Seek(mj - 5, SeekOrigin.Begin);
                                            mys++;
                                            continue;
                                        }
                                    }
                                }
                                // After the span comes a type byte with the same encodings as
                                // top-level records, except that a nested type 5 reads a single
                                // byte.
                                mydata2 = Util.ReadByte(ret);

                                if (mydata2 == 4)
                                {
                                    mylen2 = Util.ReadInt16(ret);
                                }
                                if (mydata2 == 0x01)
                                {
                                    mydata = Util.ReadByte(ret).ToString();
                                }
                                else if (mydata2 == 0x02)
                                {
                                    mydata = Util.ReadInt16(ret).ToString();
                                }
                                else if (mydata2 == 0x03)
                                {
                                    mydata = Util.ReadInt32(ret).ToString();
                                }
                                else if (mydata2 == 4)
                                {
                                    mydata = Util.ReadString(ret, mylen2);
                                }
                                else if (mydata2 == 0x05)
                                {
                                    mydata = Util.ReadByte(ret).ToString();
                                    mtmp = mtmp + ",value=52;";
                                }
                                if (mydata2 != 5)
                                {
                                    mtmp = mtmp + "mmm @" + mys + ":" + Convert.ToString(mys, 16) + ", bs" + Convert.ToString(mybegin, 16) + ",use:" + mydata2 + ",len:" + mylen2 + ", data:" + mydata + "\r\n";
                                }
                                mys++;
                                // An item of record 1 stops when the last byte of a sub-field's
                                // length span is 1, and an item of record 10 stops when that byte
                                // is 52. Both rules test mybegin, not the decoded value.
                                if ((mycount == 1) && (mybegin == 1))
                                {
                                    mybreak = true;
                                }
                                else if ((mycount == 0x0a) && (mybegin == 52))
                                {
                                    mybreak = true;
                                }
                            }
                            mybuydata++;
                        }
                    }
                    // Type 5 records already logged their header before the nested loop, so only
                    // other types get this summary line.
                    if (mydatatype != 0x05)
                    {
                        mtmp = mtmp + "mpos:" + mycount + ":" + Convert.ToString(mycount, 16) + " opcode:" + mydatatype2 + ", len:" + mylength + ",opcode:" + mydatatype2 + ", type:" + mydatatype + ", datalen:" + mylen2 + ", data:" + mydata + "\r\n";
                    }

                    // In smode 1, records 2 to 9 are copied into one of four groups chosen by
                    // sclass: 1 Shenren, 2 Mengzhu, 3 Tianwang, 4 Hufa. Any other sclass, or any
                    // other smode, stores nothing. Each record is stored as soon as it is decoded,
                    // so a stream that ends early leaves the later fields at their previous
                    // values.
                    if (smode == 1)
                    {
                        // Field layout for each group: records 2 and 3 give action1shenwang and
                        // action1silver as text, and 4 gives the action1 flag. Records 5 and 6
                        // give action2exp and action2silver as text, and 7 gives the action2 flag.
                        // Record 8 gives action3num as an integer, and 9 gives the action3 flag.
                        if (sclass == 1)
                        {
                            if (mycount == 0x02)
                            {
                                DataGameUser.WulinShenghui.Shenren.action1shenwang = mydata;
                            }
                            else if (mycount == 0x03)
                            {
                                DataGameUser.WulinShenghui.Shenren.action1silver = mydata;
                            }
                            else if (mycount == 0x04)
                            {
                                // A flag is false only for the exact text "0". Any other value,
                                // including the empty string left by an unrecognised type, sets it
                                // true.
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Shenren.action1 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Shenren.action1 = true;
                                }
                            }
                            else if (mycount == 0x05)
                            {
                                DataGameUser.WulinShenghui.Shenren.action2exp = mydata;
                            }
                            else if (mycount == 0x06)
                            {
                                DataGameUser.WulinShenghui.Shenren.action2silver = mydata;
                            }
                            else if (mycount == 0x07)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Shenren.action2 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Shenren.action2 = true;
                                }
                            }
                            else if (mycount == 0x08)
                            {
                                // If mydata is not an integer, int.TryParse sets mbegin to 0, so
                                // action3num becomes 0. For example, "12" stores 12 and an empty
                                // string stores 0.
                                int.TryParse(mydata, out mbegin);
                                DataGameUser.WulinShenghui.Shenren.action3num = mbegin;
                            }
                            else if (mycount == 0x09)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Shenren.action3 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Shenren.action3 = true;
                                }
                            }
                        }
                        else if (sclass == 2)
                        {
                            // Mengzhu uses the same record-to-field layout and the same flag and
                            // number rules as Shenren.
                            if (mycount == 0x02)
                            {
                                DataGameUser.WulinShenghui.Mengzhu.action1shenwang = mydata;
                            }
                            else if (mycount == 0x03)
                            {
                                DataGameUser.WulinShenghui.Mengzhu.action1silver = mydata;
                            }
                            else if (mycount == 0x04)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Mengzhu.action1 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Mengzhu.action1 = true;
                                }
                            }
                            else if (mycount == 0x05)
                            {
                                DataGameUser.WulinShenghui.Mengzhu.action2exp = mydata;
                            }
                            else if (mycount == 0x06)
                            {
                                DataGameUser.WulinShenghui.Mengzhu.action2silver = mydata;
                            }
                            else if (mycount == 0x07)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Mengzhu.action2 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Mengzhu.action2 = true;
                                }
                            }
                            else if (mycount == 0x08)
                            {
                                int.TryParse(mydata, out mbegin);
                                DataGameUser.WulinShenghui.Mengzhu.action3num = mbegin;
                            }
                            else if (mycount == 0x09)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Mengzhu.action3 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Mengzhu.action3 = true;
                                }
                            }
                        }
                        else if (sclass == 3)
                        {
                            // Tianwang uses the same layout and rules as Shenren.
                            if (mycount == 0x02)
                            {
                                DataGameUser.WulinShenghui.Tianwang.action1shenwang = mydata;
                            }
                            else if (mycount == 0x03)
                            {
                                DataGameUser.WulinShenghui.Tianwang.action1silver = mydata;
                            }
                            else if (mycount == 0x04)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Tianwang.action1 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Tianwang.action1 = true;
                                }
                            }
                            else if (mycount == 0x05)
                            {
                                DataGameUser.WulinShenghui.Tianwang.action2exp = mydata;
                            }
                            else if (mycount == 0x06)
                            {
                                DataGameUser.WulinShenghui.Tianwang.action2silver = mydata;
                            }
                            else if (mycount == 0x07)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Tianwang.action2 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Tianwang.action2 = true;
                                }
                            }
                            else if (mycount == 0x08)
                            {
                                int.TryParse(mydata, out mbegin);
                                DataGameUser.WulinShenghui.Tianwang.action3num = mbegin;
                            }
                            else if (mycount == 0x09)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Tianwang.action3 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Tianwang.action3 = true;
                                }
                            }
                        }
                        else if (sclass == 4)
                        {
                            // Hufa uses the same layout and rules as Shenren.
                            if (mycount == 0x02)
                            {
                                DataGameUser.WulinShenghui.Hufa.action1shenwang = mydata;
                            }
                            else if (mycount == 0x03)
                            {
                                DataGameUser.WulinShenghui.Hufa.action1silver = mydata;
                            }
                            else if (mycount == 0x04)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Hufa.action1 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Hufa.action1 = true;
                                }
                            }
                            else if (mycount == 0x05)
                            {
                                DataGameUser.WulinShenghui.Hufa.action2exp = mydata;
                            }
                            else if (mycount == 0x06)
                            {
                                DataGameUser.WulinShenghui.Hufa.action2silver = mydata;
                            }
                            else if (mycount == 0x07)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Hufa.action2 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Hufa.action2 = true;
                                }
                            }
                            else if (mycount == 0x08)
                            {
                                int.TryParse(mydata, out mbegin);
                                DataGameUser.WulinShenghui.Hufa.action3num = mbegin;
                            }
                            else if (mycount == 0x09)
                            {
                                if (mydata == "0")
                                {
                                    DataGameUser.WulinShenghui.Hufa.action3 = false;
                                }
                                else
                                {
                                    DataGameUser.WulinShenghui.Hufa.action3 = true;
                                }
                            }
                        }
                    }
                    // Same separator handling as code_fx_wulinshenghui_action1. A 1 or 2, or a
                    // byte with five bytes or fewer left after it, is pushed back as the next
                    // length byte; otherwise six bytes are skipped in total.
                    if (ret.Position < ret.Length)
                    {
                        mbegin = Util.ReadByte(ret);
                        if ((mbegin == 1) || (mbegin == 2) || (ret.Position + 5 >= ret.Length))
                        {
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                    }
                    // Advances the record index that the stop rules and the sclass field layout
                    // depend on.
                    mycount++;
                }
            }
            // smode 0 returns the trace, while smode 1 and every other mode return an empty
            // string.
            if (smode == 0)
            {
                return mtmp;
            }
            else if (smode == 1)
            {
                return mtmp2;
            }
            else
            {
                return "";
            }
        }



        // 捕获武林邦会
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_wulinshenghui_mengzhulist(System.IO.MemoryStream ret)
        {
            // Forwards to the two-argument overload with 0 as the second argument.
            return code_fx_wulinshenghui_mengzhulist(ret, 0);
        }





    }
}
