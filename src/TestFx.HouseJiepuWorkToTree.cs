using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Walks a length-tagged record stream that starts after a 6-byte prefix, and returns one
        /// of three results by smode: 0 gives a position-annotated trace of every record and nested
        /// field, 1 gives a string collected from selected records, and any other value gives "".
        /// Top-level records are numbered by ivg. Records whose value kind is 5 hold a counted list
        /// of items, and each item is read field by field until a record-specific end tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static string code_fx_house_jiepu_work(MemoryStream ret,int smode)
        {
            // sxx accumulates the smode 0 trace and returnstr the smode 1 result; both are built
            // in every mode and only one is returned.
            string sxx = "";
            string returnstr = "";
            // An empty stream returns "" whatever smode is.
            if (ret.Length < 1) return "";
            int vgq = 0;
            int btype = 0;
            int blen = 0;
            int lenpw = 0;
            int lenpw2 = 0;
            int slen = 0;
            string bvalue = "";

            // The first six bytes are skipped unread; a MemoryStream of six bytes or fewer leaves
            // Position at or past Length, so the loop never runs and smode 0 yields "".
            ret.Seek(6, SeekOrigin.Begin);
           
            // ivg counts top-level records and is the only key the special cases below use, so a
            // record's handling depends solely on its position in the stream; the loop ends once
            // Position reaches Length.
            for (int ivg=0; ret.Position < ret.Length; ivg++)
            {
                btype = 0;
                blen = 0;
                lenpw = 0;
                slen = 0;
                bvalue = "";
                //
                sxx = sxx + "[" + ret.Position.ToString() + "]";
                //
                btype = Util.ReadByte(ret);
                // A leading kind byte of 1 or 2 is followed by a one- or two-byte length in blen;
                // any other kind reads no length, and blen only feeds the trace.
                switch (btype)
                {
                    case 1: blen = Util.ReadByte(ret); break;
                    case 2: blen = Util.ReadInt16(ret); break;
                }

                // lenpw selects the value encoding: 1, 2 and 3 read a byte, Int16 or Int32 as
                // decimal text, 4 reads an Int16 length then that many bytes as a string, 5 starts
                // a nested list, and any other value reads nothing, leaving bvalue empty.
                lenpw = Util.ReadByte(ret);
                if (lenpw == 4) slen = Util.ReadInt16(ret);//value flag

                //
                switch (lenpw)
                {
                    case 1: bvalue = Util.ReadByte(ret).ToString(); break;
                    case 2: bvalue = Util.ReadInt16(ret).ToString(); break;
                    case 3: bvalue = Util.ReadInt32(ret).ToString(); break;
                    case 4: bvalue = Util.ReadString(ret, slen); break;
                }
                if (lenpw == 5)
                {
                    int fieldid = 0;
                    int ftag = 0;
                    bool isok = false;
                    // xa is the item count, read as a single byte.
                    int xa = Util.ReadByte(ret);
                    sxx = sxx + GameData.GameText.GetString(319192) + ivg.ToString() + GameData.GameText.GetString(319198) + System.Convert.ToString(ivg, 16) + GameData.GameText.GetString(319204) + blen.ToString() + GameData.GameText.GetString(319210) + xa.ToString() + GameData.GameText.GetString(319230);
                    for (int xab = 0; xab < xa; xab++)
                    {
                        isok = false;
                        fieldid = 0;
                        lenpw2 = 0;
                        sxx = sxx + GameData.GameText.GetString(319242) + ret.Position.ToString() + GameData.GameText.GetString(319248) + xab.ToString() + GameData.GameText.GetString(319258);
                        // Items carry no length of their own; fields are read until a terminating
                        // ftag sets isok, so an item in a record index with no end tag listed
                        // below runs to the end of the stream.
                        while (!isok && ret.Position < ret.Length)
                        {
                            btype = 0;
                            blen = 0;
                            lenpw2 = 0;
                            slen = 0;
                            bvalue = "";
                            ftag = 0;
                            sxx = sxx + GameData.GameText.GetString(319270) + ret.Position.ToString() + GameData.GameText.GetString(319276);
                            // The header byte works as an offset: after reading it at p, the two
                            // seeks land on p + btype and ftag is the byte there. For btype 2 at
                            // position 40, ftag comes from 42; for btype 0, ftag rereads the
                            // header byte itself.
                            btype = Util.ReadByte(ret);
                            ret.Seek(ret.Position + btype, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            ftag = Util.ReadByte(ret);
                            byte[] pw = new byte[5];
                            // For the first item of records 4 and 5, tags 15 and 29 are not parsed
                            // as fields; the stream is moved by a byte-pattern search and fieldid
                            // is advanced by 1 or 5 so later field numbers stay in step. continue
                            // skips the end-tag check for these fields.
                            if (ivg == 4 && xab == 0 && ftag == 15)
                            {
                                sxx = sxx + GameData.GameText.GetString(319282) + fieldid.ToString() + GameData.GameText.GetString(319296) + System.Convert.ToString(fieldid, 16) + GameData.GameText.GetString(319302) + System.Convert.ToString(ftag, 16) + GameData.GameText.GetString(319308);
                                pw[0] = 4;pw[1] = 4;pw[2] = 0;pw[3] = 255;pw[4] = 16;
                                // ToArray copies the whole buffer on every search, and the search
                                // starts at the current Position.
                                vgq = Util.findIndex(ret.ToArray(), pw, (int)ret.Position, (int)ret.Length);
                                // The stream moves only when the returned index exceeds 1, landing
                                // five bytes before it; otherwise reading resumes right after
                                // ftag.
                                if (vgq > 1) ret.Seek(vgq - 5, SeekOrigin.Begin);
                                fieldid++;
                                continue;
                            }
                            if (ivg == 4 && xab == 0 && ftag == 29)
                            {
                                sxx = sxx + GameData.GameText.GetString(319350) + fieldid.ToString() + GameData.GameText.GetString(319364) + System.Convert.ToString(fieldid, 16) + GameData.GameText.GetString(319370) + System.Convert.ToString(ftag, 16) + GameData.GameText.GetString(319376);
                                pw[0] = 4;pw[1] = 4;pw[2] = 0;pw[3] = 255;pw[4] = 34;
                                vgq = Util.findIndex(ret.ToArray(), pw, (int)ret.Position, (int)ret.Length);
                                if (vgq > 1) ret.Seek(vgq - 5, SeekOrigin.Begin);
                                fieldid += 5;
                                continue;
                            }
                            if (ivg == 5 && xab == 0 && ftag == 15)
                            {
                                sxx = sxx + GameData.GameText.GetString(319418) + fieldid.ToString() + GameData.GameText.GetString(319432) + System.Convert.ToString(fieldid, 16) + GameData.GameText.GetString(319438) + System.Convert.ToString(ftag, 16) + GameData.GameText.GetString(319444);
                                pw[0] = 4;pw[1] = 4;pw[2] = 0;pw[3] = 255;pw[4] = 16;
                                vgq = Util.findIndex(ret.ToArray(), pw, (int)ret.Position, (int)ret.Length);
                                if (vgq > 1) ret.Seek(vgq - 5, SeekOrigin.Begin);
                                fieldid++;
                                continue;
                            }
                            if (ivg == 5 && xab == 0 && ftag == 29)
                            {
                                sxx = sxx + GameData.GameText.GetString(319486) + fieldid.ToString() + GameData.GameText.GetString(319500) + System.Convert.ToString(fieldid, 16) + GameData.GameText.GetString(319506) + System.Convert.ToString(ftag, 16) + GameData.GameText.GetString(319512);
                                pw[0] = 4;pw[1] = 4;pw[2] = 0;pw[3] = 255;pw[4] = 34;
                                vgq = Util.findIndex(ret.ToArray(), pw, (int)ret.Position, (int)ret.Length);
                                if (vgq > 1) ret.Seek(vgq - 5, SeekOrigin.Begin);
                                fieldid += 5;
                                continue;
                            }
                            // Nested fields use the same encodings as top-level values, plus kind
                            // 5, which here consumes one byte and is left out of the trace.
                            lenpw2 = Util.ReadByte(ret);
                            if (lenpw2 == 4) slen = Util.ReadInt16(ret);
                            switch (lenpw2)
                            {
                                case 1: bvalue = Util.ReadByte(ret).ToString(); break;
                                case 2: bvalue = Util.ReadInt16(ret).ToString(); break;
                                case 3: bvalue = Util.ReadInt32(ret).ToString(); break;
                                case 4: bvalue = Util.ReadString(ret, slen); break;
                                case 5: Util.ReadByte(ret); break;
                            }
                            if (lenpw2 != 5)
                            {
                                sxx = sxx + GameData.GameText.GetString(319554) + fieldid.ToString() + GameData.GameText.GetString(319568) + System.Convert.ToString(fieldid, 16) + GameData.GameText.GetString(319574) + System.Convert.ToString(ftag, 16) + GameData.GameText.GetString(319580) + lenpw2.ToString() + GameData.GameText.GetString(319604) + slen.ToString() + GameData.GameText.GetString(319622) + bvalue + GameData.GameText.GetString(319638);
                            }
                            // With smode 1, the value of field 3 of the first item in record 4 is
                            // appended raw; because the jumps above raise fieldid, this number
                            // counts those jumps as well as fields actually read.
                            if (smode == 1 && ivg == 4 && xab == 0 && fieldid == 3) returnstr += bvalue;
                            fieldid++;
                            // End tags: 49 closes an item in records 4 and 5, and 4 closes one in
                            // record 7.
                            if (ivg == 4 && ftag == 49) isok = true;
                            else if (ivg == 5 && ftag == 49) isok = true;
                            else if (ivg == 7 && ftag == 4) isok = true;
                        }
                    }
                }
                // List records were traced item by item above, so only scalar records get a
                // summary line here.
                if (lenpw != 5)
                {
                    sxx = sxx + GameData.GameText.GetString(319648) + ivg.ToString() + GameData.GameText.GetString(319654) + System.Convert.ToString(ivg, 16) + GameData.GameText.GetString(319660) + blen.ToString() + GameData.GameText.GetString(319666) + btype.ToString() + GameData.GameText.GetString(319690) + blen.ToString() + GameData.GameText.GetString(319706) + lenpw.ToString() + GameData.GameText.GetString(319724) + slen.ToString() + GameData.GameText.GetString(319742) + bvalue + GameData.GameText.GetString(319758);
                }
                // For records 1, 2 and 3, smode 1 appends bvalue wrapped in GameText pieces unless
                // it equals a record-specific GameText string.
                if (smode == 1)
                {
                    if (ivg == 1 && bvalue != GameData.GameText.GetString(319768))
                    {
                        returnstr = returnstr + GameData.GameText.GetString(319774) + bvalue + GameData.GameText.GetString(319786);
                    }
                    else if (ivg == 2 && bvalue != GameData.GameText.GetString(319792))
                    {
                        returnstr = returnstr + GameData.GameText.GetString(319798) + bvalue + GameData.GameText.GetString(319810);
                    }
                    else if (ivg == 3 && bvalue != GameData.GameText.GetString(319816))
                    {
                        returnstr = returnstr + GameData.GameText.GetString(319822) + bvalue + GameData.GameText.GetString(319834);
                    }
                }
                //
                //定位 下一个 6
                if (ivg == 4)
                {
                    // Records 4, 5 and 7 are each followed by six bytes that are skipped before
                    // the next header; every other record is followed directly by the next header.
                    ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                }
                else if (ivg == 5)
                {
                    ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                }
                else if (ivg == 7) 
                {
                    ret.Seek(ret.Position + 6, SeekOrigin.Begin);
                }
            }
            // smode 0 returns the trace, 1 the collected string, and any other value "".
            if (smode == 0) return sxx;
            if (smode == 1) return returnstr;
            return "";
        }
        /// <summary>
        /// Overload that calls the two-argument form with smode 0, so it returns the trace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static string code_fx_house_tree(MemoryStream ret) { return code_fx_house_tree(ret, 0); }
        //
        //fx
        //
        [MethodImpl(MethodImplOptions.NoInlining)] public static string code_fx_house_tree(MemoryStream ret,int smode)
        {
            // id receives each int.TryParse result; a failed parse sets it to 0, so an empty or
            // non-numeric value is stored as 0.
            int id = 0;
            string sxx = "";
            string returnstr = "";
            if (ret.Length < 1) return "";
            //
            int btype = 0;
            int blen = 0;
            int lenpw = 0;
            int lenpw2 = 0;
            int slen = 0;
            string bvalue = "";
            //
            ret.Seek(6, SeekOrigin.Begin);
            for (int ivg=0; ret.Position < ret.Length; ivg++)
            {
                btype = 0;
                blen = 0;
                lenpw = 0;
                slen = 0;
                bvalue = "";
                //
                sxx = sxx + "[" + ret.Position.ToString() + "]";
                //
                btype = Util.ReadByte(ret);
                switch (btype)
                {
                    case 1: blen = Util.ReadByte(ret); break;
                    case 2: blen = Util.ReadInt16(ret); break;
                }

                lenpw = Util.ReadByte(ret);
                if (lenpw == 4) slen = Util.ReadInt16(ret);//value flag
                //
                switch (lenpw)
                {
                    case 1: bvalue = Util.ReadByte(ret).ToString(); break;
                    case 2: bvalue = Util.ReadInt16(ret).ToString(); break;
                    case 3: bvalue = Util.ReadInt32(ret).ToString(); break;
                    case 4: bvalue = Util.ReadString(ret, slen); break;
                }
                if (lenpw == 5)
                {
                    int fieldid = 0;
                    int ftag = 0;
                    bool isok = false;
                    int xa = Util.ReadByte(ret);
                    sxx = sxx + GameData.GameText.GetString(319852) + ivg.ToString() + GameData.GameText.GetString(319858) + System.Convert.ToString(ivg, 16) + GameData.GameText.GetString(319864) + blen.ToString() + GameData.GameText.GetString(319870) + xa.ToString() + GameData.GameText.GetString(319890);
                    for (int xab = 0; xab < xa; xab++)
                    {
                        isok = false;
                        fieldid = 0;
                        lenpw2 = 0;
                        sxx = sxx + GameData.GameText.GetString(319902) + ret.Position.ToString() + GameData.GameText.GetString(319908) + xab.ToString() + GameData.GameText.GetString(319918);
                        // Fields are read until tag 10 in record 2 or tag 1 in record 3; list
                        // items at any other record index run to the end of the stream.
                        while (!isok && ret.Position < ret.Length)
                        {
                            btype = 0;
                            blen = 0;
                            lenpw2 = 0;
                            slen = 0;
                            bvalue = "";
                            ftag = 0;
                            sxx = sxx + GameData.GameText.GetString(319930) + ret.Position.ToString() + GameData.GameText.GetString(319936);
                            btype = Util.ReadByte(ret);
                            // As in code_fx_house_jiepu_work, ftag is the byte btype positions
                            // past the header byte.
                            ret.Seek(ret.Position + btype, SeekOrigin.Begin);
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                            ftag = Util.ReadByte(ret);
                            lenpw2 = Util.ReadByte(ret);
                            if (lenpw2 == 4) slen = Util.ReadInt16(ret);
                            // Unlike code_fx_house_jiepu_work, kind 5 reads no value byte here, so
                            // the next field header follows the kind byte directly.
                            switch (lenpw2)
                            {
                                case 1: bvalue = Util.ReadByte(ret).ToString(); break;
                                case 2: bvalue = Util.ReadInt16(ret).ToString(); break;
                                case 3: bvalue = Util.ReadInt32(ret).ToString(); break;
                                case 4: bvalue = Util.ReadString(ret, slen); break;
                            }
                            if (lenpw2 != 5)
                            {
                                sxx = sxx + GameData.GameText.GetString(319942) + fieldid.ToString() + GameData.GameText.GetString(319954) + lenpw2.ToString() + GameData.GameText.GetString(319974) + slen.ToString() + GameData.GameText.GetString(319992) + bvalue + GameData.GameText.GetString(320008);
                            }
                            //
                            if (smode == 1 && ivg == 2 && xab < 5)
                            {
                                // Only items 0 to 4 of record 2 are stored, each into slot xab of
                                // the Tree arrays; fieldid picks the array, and fields 3 and 7 are
                                // read but not kept.
                                switch (fieldid)
                                {
                                    case 0:
                                    int.TryParse(bvalue, out id); DataGameUser.House.Tree.listid[xab] = id;
                                    break;
                                    case 1:
                                    int.TryParse(bvalue, out id); DataGameUser.House.Tree.type[xab] = id;
                                    break;
                                    case 2:
                                    // name, revalue and revalue2 keep bvalue as text; the other
                                    // stored fields go through int.TryParse.
                                    DataGameUser.House.Tree.name[xab] = bvalue;
                                    break;
                                    case 4:
                                    DataGameUser.House.Tree.revalue[xab] = bvalue;
                                    break;
                                    case 5:
                                    int.TryParse(bvalue, out id); DataGameUser.House.Tree.ji[xab] = id;
                                    break;
                                    case 6:
                                    int.TryParse(bvalue, out id); DataGameUser.House.Tree.lasttime[xab] = id;
                                    break;
                                    case 8:
                                    int.TryParse(bvalue, out id); DataGameUser.House.Tree.level[xab] = id;
                                    break;
                                    case 9:
                                    int.TryParse(bvalue, out id); DataGameUser.House.Tree.jimax[xab] = id;
                                    break;
                                    case 10:
                                    DataGameUser.House.Tree.revalue2[xab] = bvalue;
                                    break;
                                }
                            }
                            // fieldid restarts at 0 for each item and counts every field read,
                            // including the terminating one.
                            fieldid++;
                            if (ivg == 2 && ftag == 10) isok = true;
                            else if (ivg == 3 && ftag == 1) isok = true;
                        }
                    }
                }
                if (lenpw != 5)
                {
                    sxx = sxx + GameData.GameText.GetString(320018) + ivg.ToString() + GameData.GameText.GetString(320024) + System.Convert.ToString(ivg, 16) + GameData.GameText.GetString(320030) + blen.ToString() + GameData.GameText.GetString(320036) + btype.ToString() + GameData.GameText.GetString(320060) + blen.ToString() + GameData.GameText.GetString(320076) + lenpw.ToString() + GameData.GameText.GetString(320094) + slen.ToString() + GameData.GameText.GetString(320112) + bvalue + GameData.GameText.GetString(320128);
                }
                //
                if (smode == 1)
                {
                    // Records 0 and 1 set num and nummax from the value that record left in
                    // bvalue; for a list record that is the last nested field's value, because the
                    // nested loop reuses bvalue.
                    switch (ivg)
                    {
                        case 0:
                        int.TryParse(bvalue, out id); DataGameUser.House.Tree.num = id;
                        break;
                        case 1:
                        int.TryParse(bvalue, out id); DataGameUser.House.Tree.nummax = id;
                        break;
                    }
                }
            }
            // An smode of 1 falls through to return the still-empty returnstr.
            if (smode == 0) return sxx;
            //
            if (smode == 1) return returnstr;
            return "";
        }
        /// <summary>
        /// Overload that passes smode 0 to the two-argument code_fx_house_tree_drop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public static string code_fx_house_tree_drop(MemoryStream ret) { return code_fx_house_tree_drop(ret, 0); }
    }
}
