/*
 * Walks a binary reply held in a MemoryStream as a flat run of fields, starting at offset 6. Each
 * field has an optional 1- or 2-byte key, a type byte, and a value: a byte, Int16, Int32,
 * Int16-length string, or (type 5) a counted list of entries made of sub-fields. With smode 0 each
 * method builds a text dump from GameText fragments, stream positions and decoded values. With
 * smode 1 code_fx_fb_reward returns one picked value and code_fx_fb_update stores fields into
 * DataGameUser.FB. Both read fields the same way and use the same 6-byte resync step between
 * fields; the short overloads forward fixed mode arguments.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// Parses the stream and returns either the full dump (smode 0) or, with smode 1, the text
        /// of the first sub-field of entry 0 of field 3 (only if field 3 is a list) or of field 4.
        /// Any other smode, or an empty stream, gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_fb_reward(MemoryStream ret, int smode)
        {
            // ret_str gathers the dump; reward keeps the last value chosen in mode 1.
            string ret_str = "";
            string reward = "";
            if (ret.Length >= 1)
            {
                int j = 0;
                // j ends as the first index whose map_name is empty, or 0 when none is empty.
                for (int i = 0; i < DataGameUser.FB.map_name.Length; i++)
                {
                    if (DataGameUser.FB.map_name[i] == "")
                    {
                        j = i;
                        break;
                    }
                }

                // bexit is set only when field index 3 is a list, and it allows that list to
                // provide the mode-1 reward.
                bool bexit = false;
                // Slots used: 0 key kind (later the sub-field header length), 1 key, 2 type, 3
                // string length, 4 sub-field type, 5 sub-field string length.
                int[] value = new int[16];
                for (int k = 0; k < 16; k++)
                {
                    value[k] = 0;
                }
                int nValue = 0;
                string sValue = "";


                // The first 6 bytes are skipped; this matches the 6 bytes skipped between fields
                // further down.
                ret.Seek(6, SeekOrigin.Begin);

                // i counts top-level fields, and the mode-1 picks and list exit rules depend on
                // it.
                for (int i = 0; ret.Position < ret.Length; i++)
                {
                    for (int k = 0; k < 16; k++)
                    {
                        value[k] = 0;
                    }
                    nValue = 0;
                    sValue = "";

                    // Each field's dump starts with its byte offset in the stream.
                    ret_str += GameData.GameText.GetString(310282) + ret.Position.ToString() + GameData.GameText.GetString(310288);

                    // Key kind 1 reads a byte key and 2 reads an Int16 key; any other kind reads
                    // nothing and leaves the key at 0.
                    value[0] = Util.ReadByte(ret);
                    if (value[0] == 1)
                    {
                        value[1] = Util.ReadByte(ret);
                    }
                    else if (value[0] == 2)
                    {
                        value[1] = Util.ReadInt16(ret);
                    }

                    // Type 4 is the only type with a length prefix, and it is read here before the
                    // string itself.
                    value[2] = Util.ReadByte(ret);
                    if (value[2] == 4)
                    {
                        value[3] = Util.ReadInt16(ret);
                    }

                    // Decided before the value is read, so the flag is already set while the list
                    // below is walked.
                    if (i == 3 && value[2] == 5)
                    {
                        bexit = true;
                    }

                    if (value[2] == 1)
                    {
                        sValue = Util.ReadByte(ret).ToString();
                    }
                    else if (value[2] == 2)
                    {
                        sValue = Util.ReadInt16(ret).ToString();
                    }
                    else if (value[2] == 3)
                    {
                        sValue = Util.ReadInt32(ret).ToString();
                    }
                    else if (value[2] == 4)
                    {
                        sValue = Util.ReadString(ret, value[3]);
                    }
                    else if (value[2] == 5)
                    {
                        // A type-5 value begins with one count byte; each of that many entries is
                        // then read as a run of sub-fields.
                        int r0pos = 0;
                        bool nexit = false;
                        int nsize = Util.ReadByte(ret);
                        ret_str += GameData.GameText.GetString(310294) + i + GameData.GameText.GetString(310300) + Convert.ToString(i, 16) + GameData.GameText.GetString(310306) + value[1] + GameData.GameText.GetString(310312) + nsize + GameData.GameText.GetString(310332);

                        for (int n = 0; n < nsize; n++)
                        {
                            nexit = false;
                            nValue = 0;
                            value[4] = 0;
                            ret_str += GameData.GameText.GetString(310344) + ret.Position.ToString() + GameData.GameText.GetString(310350) + n + GameData.GameText.GetString(310360);

                            // Reads sub-fields until an exit rule fires or the stream ends. Only
                            // fields 2 and 4 have exit rules, so the list of any other field runs
                            // to the end of the stream.
                            while (!nexit && ret.Position < ret.Length)
                            {
                                value[0] = 0;
                                value[1] = 0;
                                value[4] = 0;
                                value[5] = 0;
                                r0pos = 0;
                                sValue = "";
                                ret_str += GameData.GameText.GetString(310372) + ret.Position.ToString() + GameData.GameText.GetString(310378);

                                // This byte is a header length L. Reading it, jumping L bytes
                                // forward, stepping back one and reading again gives r0pos as the
                                // byte L positions past the length byte. Example: L = 3 at offset
                                // p yields r0pos from offset p+3, and the position ends at p+4,
                                // just past the header.
                                value[0] = Util.ReadByte(ret);

                                ret.Seek(ret.Position + value[0], SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                r0pos = Util.ReadByte(ret);


                                byte[] bytArr = new byte[5];
                                // In field 2, at the sixteenth sub-field, normal parsing is
                                // replaced by a search for a fixed 5-byte pattern from the current
                                // position.
                                if (i == 2 && nValue == 15)
                                {
                                    ret_str += GameData.GameText.GetString(310384) + nValue + GameData.GameText.GetString(310398) + Convert.ToString(nValue, 16) + GameData.GameText.GetString(310404) + Convert.ToString(r0pos, 16) + GameData.GameText.GetString(310410);

                                    bytArr[0] = 04;
                                    bytArr[1] = 00;
                                    bytArr[2] = 00;
                                    bytArr[3] = 255;
                                    bytArr[4] = 16;

                                    // On a hit the stream moves to 5 bytes before the returned
                                    // index and the count moves on; on a miss nothing moves and
                                    // the next pass reads from where the stream is.
                                    int index = Util.findIndex(ret.ToArray(), bytArr, (int)ret.Position, (int)ret.Length);
                                    if (index > 1)
                                    {
                                        ret.Seek(index - 5, SeekOrigin.Begin);
                                        r0pos = 15;
                                        nValue += 1;
                                    }
                                }
                                else
                                {
                                    // Sub-field values use the same type codes as top-level
                                    // fields, with the type in value[4] and the string length in
                                    // value[5].
                                    value[4] = Util.ReadByte(ret);
                                    if (value[4] == 4)
                                    {
                                        value[5] = Util.ReadInt16(ret);
                                    }

                                    if (value[4] == 1)
                                    {
                                        sValue = Util.ReadByte(ret).ToString();
                                    }
                                    else if (value[4] == 2)
                                    {
                                        sValue = Util.ReadInt16(ret).ToString();
                                    }
                                    else if (value[4] == 3)
                                    {
                                        sValue = Util.ReadInt32(ret).ToString();
                                    }
                                    else if (value[4] == 4)
                                    {
                                        sValue = Util.ReadString(ret, value[5]);
                                    }
                                    else if (value[4] == 5)
                                    {
                                        // A type-5 sub-field is a single byte that is read and
                                        // discarded; it produces no dump line and leaves sValue
                                        // empty.
                                        Util.ReadByte(ret);
                                    }

                                    if (value[4] != 5)
                                    {
                                        ret_str += GameData.GameText.GetString(310452) + nValue + GameData.GameText.GetString(310466) + Convert.ToString(nValue, 16) + GameData.GameText.GetString(310472) + Convert.ToString(r0pos, 16) + GameData.GameText.GetString(310478) + value[4] + GameData.GameText.GetString(310502) + value[5] + GameData.GameText.GetString(310520) + sValue + GameData.GameText.GetString(310536);
                                    }

                                    // nValue is still the index of this sub-field, because the
                                    // increment below has not yet run, so nValue == 0 means the
                                    // first sub-field.
                                    if (smode == 1)
                                    {
                                        // When field 3 is a list its first value is taken. If
                                        // field 4 is reached later, its first value replaces it,
                                        // because reward is simply overwritten.
                                        if (bexit && i == 3 && n == 0 && nValue == 0)
                                        {
                                            reward = sValue;
                                        }
                                        else if (i == 4 && n == 0 && nValue == 0)
                                        {
                                            reward = sValue;
                                        }
                                    }


                                    // nValue counts sub-fields across the whole entry, and the
                                    // header byte r0pos decides whether the entry ends.
                                    nValue += 1;
                                    // Field 2 entries end on header byte 52, and field 4 entries
                                    // end on header byte 1.
                                    if (i == 2 && r0pos == 52)
                                    {
                                        nexit = true;
                                    }
                                    else if (i == 4 && r0pos == 1)
                                    {
                                        nexit = true;
                                    }
                                }
                            }
                        }
                    }
                    // Lists are dumped entry by entry above, so only scalar fields get this
                    // summary line.
                    if (value[2] != 5)
                    {
                        ret_str += GameData.GameText.GetString(310546) + i + GameData.GameText.GetString(310552) + Convert.ToString(i, 16) + GameData.GameText.GetString(310558) + value[1] + GameData.GameText.GetString(310564) + value[0] + GameData.GameText.GetString(310588) + value[1] + GameData.GameText.GetString(310604) + value[2] + GameData.GameText.GetString(310622) + value[3] + GameData.GameText.GetString(310640) + sValue + GameData.GameText.GetString(310656);
                    }

                    // Between fields one byte is peeked. If it is 1 or 2 it is taken as the next
                    // key kind and kept, and it is also kept when the stream is nearly at its end.
                    // Otherwise it and the next 5 bytes are skipped: a byte 7 at offset q moves
                    // the next field to q+6.
                    if (ret.Position < ret.Length)
                    {
                        int tpos = Util.ReadByte(ret);
                        if (tpos == 1 || tpos == 2 || ret.Position + 5 >= ret.Length)
                        {
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                    }
                }

                // Both results are always built during the walk, and smode only decides which one
                // is returned.
                if (smode == 0)
                {
                    return ret_str;
                }
                else if (smode == 1)
                {
                    return reward;
                }
            }

            // Reached for an empty stream or for any smode other than 0 or 1.
            return "";
        }

        /// <summary>
        /// Same as calling the two-argument form with smode 0, which returns the text dump.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_fb_update(MemoryStream ret)
        {
            return code_fx_fb_update(ret, 0);
        }

        /// <summary>
        /// Same field walk as code_fx_fb_reward, with its own list exit and skip rules. In mode 1
        /// the results are written into DataGameUser.FB: field 1 to fb_name, fields 13 and 14 to
        /// the rate values, and the entries of field 6 to the npc arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_fb_update(MemoryStream ret, int smode)
        {
            string ret_str = "";
            string reward = "";
            if (ret.Length >= 1)
            {
                int j = 0, index = 0;
                int[] value = new int[16];
                for (int k = 0; k < 16; k++)
                {
                    value[k] = 0;
                }
                int nValue = 0;
                int nDx = 0;
                string sValue = "";


                // Fields start at offset 6, the same as in code_fx_fb_reward.
                ret.Seek(6, SeekOrigin.Begin);

                for (int i = 0; ret.Position < ret.Length; i++)
                {
                    for (int k = 0; k < 16; k++)
                    {
                        value[k] = 0;
                    }
                    nValue = 0;
                    nDx = 0;
                    sValue = "";

                    ret_str += GameData.GameText.GetString(310666) + ret.Position.ToString() + GameData.GameText.GetString(310672);

                    value[0] = Util.ReadByte(ret);
                    if (value[0] == 1)
                    {
                        value[1] = Util.ReadByte(ret);
                    }
                    else if (value[0] == 2)
                    {
                        value[1] = Util.ReadInt16(ret);
                    }

                    value[2] = Util.ReadByte(ret);
                    if (value[2] == 4)
                    {
                        value[3] = Util.ReadInt16(ret);
                    }

                    if (value[2] == 1)
                    {
                        sValue = Util.ReadByte(ret).ToString();
                    }
                    else if (value[2] == 2)
                    {
                        sValue = Util.ReadInt16(ret).ToString();
                    }
                    else if (value[2] == 3)
                    {
                        sValue = Util.ReadInt32(ret).ToString();
                    }
                    else if (value[2] == 4)
                    {
                        sValue = Util.ReadString(ret, value[3]);
                    }
                    else if (value[2] == 5)
                    {
                        // Here the count byte of a list is read together with the other value
                        // types, and it is kept in nDx until the list is walked.
                        nDx = Util.ReadByte(ret);
                    }

                    if (value[2] == 5)
                    {
                        int r0pos = 0;
                        bool nexit = false;
                        int nsize = nDx;
                        ret_str += GameData.GameText.GetString(310678) + i + GameData.GameText.GetString(310684) + Convert.ToString(i, 16) + GameData.GameText.GetString(310690) + value[1] + GameData.GameText.GetString(310696) + nsize + GameData.GameText.GetString(310716);
                        for (int n = 0; n < nsize; n++)
                        {
                            nexit = false;
                            nValue = 0;
                            value[4] = 0;
                            ret_str += GameData.GameText.GetString(310728) + ret.Position.ToString() + GameData.GameText.GetString(310734) + n + GameData.GameText.GetString(310744);

                            // The only exit rule is header byte 9 in field 19. Field 1 leaves each
                            // entry through the breaks below, and the lists of all other fields
                            // run until the stream ends.
                            while (!nexit && ret.Position < ret.Length)
                            {
                                value[0] = 0;
                                value[1] = 0;
                                value[4] = 0;
                                value[5] = 0;
                                r0pos = 0;
                                ret_str += GameData.GameText.GetString(310756) + ret.Position.ToString() + GameData.GameText.GetString(310762);

                                value[0] = Util.ReadByte(ret);

                                // Same header skip as in code_fx_fb_reward: r0pos is the byte
                                // header-length positions past the length byte.
                                ret.Seek(ret.Position + value[0], SeekOrigin.Begin);
                                ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                                r0pos = Util.ReadByte(ret);


                                // Pattern used to find the start of the next entry of field 1. Its
                                // third byte is set to the next entry number before each search.
                                byte[] bytArr = { 04, 01, 00, 255, 00 };
                                // In field 1, after two sub-fields of an entry, the rest of the
                                // entry is not parsed. The stream jumps to the next entry by
                                // pattern search, and the while loop is left.
                                if (i == 1 && nValue == 2)
                                {
                                    ret_str += GameData.GameText.GetString(310768) + nValue + GameData.GameText.GetString(310782) + Convert.ToString(nValue, 16) + GameData.GameText.GetString(310788) + Convert.ToString(r0pos, 16) + GameData.GameText.GetString(310794);

                                    // The last entry has no next-entry pattern to find, so a
                                    // different 4-byte pattern is searched instead, and the stream
                                    // lands 4 bytes before it.
                                    if (n == nsize - 1)
                                    {
                                        byte[] bytArr2 = { 01, 02, 01, 00 };
                                        index = Util.findIndex(ret.ToArray(), bytArr2, (int)ret.Position, (int)ret.Length);
                                        if (index > 1)
                                        {
                                            ret.Seek(index - 4, SeekOrigin.Begin);
                                            r0pos = 0;
                                            nValue += 1;
                                        }
                                        // Leaves the while loop whether or not the pattern was
                                        // found, and moves on to the next entry, or ends the list.
                                        break;
                                    }

                                    // Example: while entry n = 0 is read, the search looks for
                                    // entry number 1.
                                    bytArr[2] = (byte)(n + 1);

                                    index = Util.findIndex(ret.ToArray(), bytArr, (int)ret.Position, (int)ret.Length);
                                    if (index > 1)
                                    {
                                        ret.Seek(index - 5, SeekOrigin.Begin);
                                        r0pos = 0;
                                        nValue += 1;
                                    }
                                    break;
                                }

                                // Cleared after the field-1 break, so that break keeps the last
                                // sub-field's text for the dungeon name.
                                sValue = "";
                                value[4] = Util.ReadByte(ret);
                                if (value[4] == 4)
                                {
                                    value[5] = Util.ReadInt16(ret);
                                }

                                if (value[4] == 1)
                                {
                                    sValue = Util.ReadByte(ret).ToString();
                                }
                                else if (value[4] == 2)
                                {
                                    sValue = Util.ReadInt16(ret).ToString();
                                }
                                else if (value[4] == 3)
                                {
                                    sValue = Util.ReadInt32(ret).ToString();
                                }
                                else if (value[4] == 4)
                                {
                                    sValue = Util.ReadString(ret, value[5]);
                                }
                                else if (value[4] == 5)
                                {
                                    // Type 5 at sub-field level is a single byte that is
                                    // discarded.
                                    Util.ReadByte(ret).ToString();
                                }

                                if (value[4] != 5)
                                {
                                    ret_str += GameData.GameText.GetString(310836) + nValue + GameData.GameText.GetString(310850) + Convert.ToString(nValue, 16) + GameData.GameText.GetString(310856) + Convert.ToString(r0pos, 16) + GameData.GameText.GetString(310862) + value[4] + GameData.GameText.GetString(310886) + value[5] + GameData.GameText.GetString(310904) + sValue + GameData.GameText.GetString(310920);
                                }

                                if (smode == 1)
                                {
                                    // Entry n of field 6 fills slot n of the npc arrays. Only
                                    // npc_id.Length is checked, so the other arrays need at least
                                    // that many slots.
                                    if (i == 6 && n < DataGameUser.FB.npc_id.Length)
                                    {
                                        // nValue picks the array: sub-field 0 to id, 1 to name
                                        // (passed through Util.ClearHTML), 2 to level, 5 to
                                        // status, 9 to desc, 11 to city id, 18 to zhanli. All
                                        // other sub-fields are ignored.
                                        if (nValue == 0)
                                        {
                                            DataGameUser.FB.npc_id[n] = sValue;
                                        }
                                        else if (nValue == 1)
                                        {
                                            DataGameUser.FB.npc_name[n] = Util.ClearHTML(sValue);
                                        }
                                        else if (nValue == 2)
                                        {
                                            DataGameUser.FB.npc_level[n] = sValue;
                                        }
                                        else if (nValue == 5)
                                        {
                                            DataGameUser.FB.npc_status[n] = sValue;
                                        }
                                        else if (nValue == 9)
                                        {
                                            DataGameUser.FB.npc_desc[n] = sValue;
                                        }
                                        else if (nValue == 11)
                                        {
                                            DataGameUser.FB.npc_city_id[n] = sValue;
                                        }
                                        else if (nValue == 18)
                                        {
                                            DataGameUser.FB.npc_zhanli[n] = sValue;
                                        }
                                    }
                                }


                                // Counts sub-fields within the current entry and is reset to 0 for
                                // each new entry.
                                nValue += 1;
                                if (i == 19 && r0pos == 9)
                                {
                                    nexit = true;
                                }
                            }
                        }
                    }
                    if (value[2] != 5)
                    {
                        ret_str += GameData.GameText.GetString(310930) + i + GameData.GameText.GetString(310936) + Convert.ToString(i, 16) + GameData.GameText.GetString(310942) + value[1] + GameData.GameText.GetString(310948) + value[0] + GameData.GameText.GetString(310972) + value[1] + GameData.GameText.GetString(310988) + value[2] + GameData.GameText.GetString(311006) + value[3] + GameData.GameText.GetString(311024) + sValue + GameData.GameText.GetString(311040);
                    }

                    // These picks run after the field is fully read, so field 1 uses the sValue
                    // left from its last parsed sub-field.
                    if (smode == 1)
                    {
                        if (i == 13)
                        {
                            // If the text does not parse, TryParse sets j to 0, so the stored rate
                            // becomes 0.
                            int.TryParse(sValue, out j);
                            DataGameUser.FB.fb_rate = j;
                        }
                        else if (i == 14)
                        {
                            int.TryParse(sValue, out j);
                            DataGameUser.FB.fb_ratemax = j;
                        }
                        else if (i == 1)
                        {
                            DataGameUser.FB.fb_name = sValue;
                        }
                    }

                    // Same 6-byte resync between fields as in code_fx_fb_reward.
                    if (ret.Position < ret.Length)
                    {
                        int tpos = Util.ReadByte(ret);
                        if (tpos == 1 || tpos == 2 || ret.Position + 5 >= ret.Length)
                        {
                            ret.Seek(ret.Position - 1, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position + 5, SeekOrigin.Begin);
                        }
                    }
                }

                // reward is not assigned in this method, so mode 1 returns "" and its results are
                // the values written to DataGameUser.FB.
                if (smode == 0)
                {
                    return ret_str;
                }
                else if (smode == 1)
                {
                    return reward;
                }
            }

            return "";
        }

        /// <summary>
        /// Forwards with both extra arguments set to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string code_fx_friend_dongtai(MemoryStream ret)
        {
            return code_fx_friend_dongtai(ret, 0, 0);
        }
    }
}
