/*
 * Turns binary responses held in a MemoryStream into text for ranking lists, a shenbing record and
 * a shop request. Most methods are thin entry points. Each ranking category has a one-argument
 * form that passes smode 0 and page 0 to a three-argument overload. That overload hands two
 * string-table entries, plus smode and page, to the shared code_fx_rank. code_fx_shenbing instead
 * parses the stream itself as up to ten tagged records after a six-byte prefix; it builds a log of
 * what it read and, when smode is 1, copies chosen record values into DataGameUser.Shenbing.
 * Because it seeks the stream itself, the caller's position is ignored and left moved.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;


namespace melnonia
{
    partial class TestFx
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_banghui(MemoryStream ret)
        {
            // Root entries like this one pass an empty second key and fix smode and page at 0, so
            // unlike the paired categories there is no overload for choosing a mode or page.
            return code_fx_rank(ret, StringTable.GetString(334810), "", 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_banghui_level(MemoryStream ret)
        {
            // One-argument forms default to smode 0 and page 0; callers that need another mode or
            // page call the three-argument overload directly.
            return code_fx_rank_banghui_level(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_banghui_level(MemoryStream ret, int smode, int page)
        {
            // A category is identified only by the pair of string-table ids given to code_fx_rank,
            // so changing an id redirects the request while the calling pattern stays the same.
            return code_fx_rank(ret, StringTable.GetString(334828), StringTable.GetString(334846), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_banghui_money(MemoryStream ret)
        {
            return code_fx_rank_banghui_money(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_banghui_money(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(334860), StringTable.GetString(334878), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_banghui_num(MemoryStream ret)
        {
            return code_fx_rank_banghui_num(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_banghui_num(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(334892), StringTable.GetString(334910), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_bangzhan(MemoryStream ret)
        {
            // Same shape as code_fx_rank_banghui: second key empty, smode and page fixed at 0.
            return code_fx_rank(ret, StringTable.GetString(334920), "", 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_bangzhan_linan(MemoryStream ret)
        {
            return code_fx_rank_bangzhan_linan(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_bangzhan_linan(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(334940), StringTable.GetString(334960), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_bangzhan_luoyang(MemoryStream ret)
        {
            return code_fx_rank_bangzhan_luoyang(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_bangzhan_luoyang(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(334974), StringTable.GetString(334994), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_bangzhan_xiangyang(MemoryStream ret)
        {
            return code_fx_rank_bangzhan_xiangyang(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_bangzhan_xiangyang(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335012), StringTable.GetString(335032), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_mizhen(MemoryStream ret)
        {
            // The one-argument form is the only place mizhen's smode and page are fixed at 0.
            return code_fx_rank_mizhen(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_mizhen(MemoryStream ret, int smode, int page)
        {
            // Unlike the other empty-second-key entries, mizhen still forwards the caller's smode
            // and page.
            return code_fx_rank(ret, StringTable.GetString(335054), "", smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player(MemoryStream ret)
        {
            // Root entry for the player group, built the same way as the banghui and bangzhan
            // roots.
            return code_fx_rank(ret, StringTable.GetString(335070), "", 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_level(MemoryStream ret)
        {
            return code_fx_rank_player_level(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_level(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335086), StringTable.GetString(335102), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_shenwang(MemoryStream ret)
        {
            return code_fx_rank_player_shenwang(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_shenwang(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335116), StringTable.GetString(335132), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_toplist(MemoryStream ret)
        {
            return code_fx_rank_player_toplist(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_toplist(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335152), StringTable.GetString(335168), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_vip(MemoryStream ret)
        {
            return code_fx_rank_player_vip(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_vip(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335186), StringTable.GetString(335202), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_xianhua(MemoryStream ret)
        {
            return code_fx_rank_player_xianhua(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_xianhua(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335212), StringTable.GetString(335228), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_zhanxia(MemoryStream ret)
        {
            return code_fx_rank_player_zhanxia(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_player_zhanxia(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335246), StringTable.GetString(335262), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli(MemoryStream ret)
        {
            // Root entry for the zhanli group, with an empty second key and zeroed smode and page.
            return code_fx_rank(ret, StringTable.GetString(335280), "", 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_all(MemoryStream ret)
        {
            return code_fx_rank_zhanli_all(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_all(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335296), StringTable.GetString(335312), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_beast(MemoryStream ret)
        {
            return code_fx_rank_zhanli_beast(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_beast(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335322), StringTable.GetString(335338), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_kungfu(MemoryStream ret)
        {
            return code_fx_rank_zhanli_kungfu(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_kungfu(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335352), StringTable.GetString(335368), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_xialv(MemoryStream ret)
        {
            return code_fx_rank_zhanli_xialv(ret, 0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_rank_zhanli_xialv(MemoryStream ret, int smode, int page)
        {
            return code_fx_rank(ret, StringTable.GetString(335384), StringTable.GetString(335400), smode, page);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_shenbing(MemoryStream ret)
        {
            // Defaults to smode 0, which returns the log text and leaves DataGameUser.Shenbing
            // untouched.
            return code_fx_shenbing(ret, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_shenbing(MemoryStream ret, int smode)
        {
            // num accumulates the log text returned for smode 0.
            String num = "";
            String text2 = "";
            // num2 is shared scratch, reused for parsed integers and for the byte peeked after
            // each record.
            int num2 = 0;
            // An empty stream skips parsing entirely, and smode 0 then returns an empty string.
            if (ret.Length >= 1L)
            {
                int num3 = 0;
                int num4 = 0;
                int num5 = 0;
                int num6 = 0;
                string text3 = "";
                // Parsing always starts at offset 6, whatever the caller's position was; with six
                // bytes or fewer the loop condition fails at once and nothing is logged.
                ret.Seek(6L, SeekOrigin.Begin);
                // At most ten records are read, indexed 0 to 9, and the loop also stops once the
                // stream is exhausted; the index, not any tag in the data, decides which Shenbing
                // field a record fills.
                for (int i = 0; i < 10 && ret.Position < ret.Length; i++)
                {
                    // Resetting per record keeps a tag that reads nothing from reusing the
                    // previous record's values.
                    num3 = 0;
                    num4 = 0;
                    num5 = 0;
                    num6 = 0;
                    text3 = "";
                    // Each record's log entry begins with its starting stream offset, which shows
                    // where a misaligned parse drifted.
                    num = num + StringTable.GetString(335414) + ret.Position.ToString() + StringTable.GetString(335420);
                    // The first tag sets the width of num4: 1 reads a byte, 2 reads an Int16, and
                    // any other value reads nothing and leaves num4 at 0. Example: bytes 01 07
                    // give num3 1 and num4 7.
                    num3 = Util.ReadByte(ret);
                    if (num3 == 1)
                    {
                        num4 = Util.ReadByte(ret);
                    }
                    else if (num3 == 2)
                    {
                        num4 = Util.ReadInt16(ret);
                    }
                    // The second tag picks the value encoding: 1 a byte, 2 an Int16, 3 an Int32, 4
                    // a string preceded by an Int16 length, and 5 a byte that is read but not
                    // logged. Any other tag reads nothing and leaves text3 empty.
                    num5 = Util.ReadByte(ret);
                    // For tag 4 the Int16 read here is passed to ReadString below, so it must be
                    // read before the string itself.
                    if (num5 == 4)
                    {
                        num6 = Util.ReadInt16(ret);
                    }
                    if (num5 == 1)
                    {
                        text3 = Util.ReadByte(ret).ToString();
                    }
                    else if (num5 == 2)
                    {
                        text3 = Util.ReadInt16(ret).ToString();
                    }
                    else if (num5 == 3)
                    {
                        text3 = Util.ReadInt32(ret).ToString();
                    }
                    else if (num5 == 4)
                    {
                        text3 = Util.ReadString(ret, num6);
                    }
                    else if (num5 == 5)
                    {
                        text3 = Util.ReadByte(ret).ToString();
                    }
                    // Tag 5 records still advance the stream and can still fill a Shenbing field,
                    // but add no detail line to the log.
                    if (num5 != 5)
                    {
                        // The index is logged in decimal and in hex; since i never exceeds 9, both
                        // forms read the same.
                        num = num + StringTable.GetString(335426) + i.ToString() + StringTable.GetString(335432) + Convert.ToString(i, 16) + StringTable.GetString(335438) + num4.ToString() + StringTable.GetString(335444) + num3.ToString() + StringTable.GetString(335468) + num4.ToString() + StringTable.GetString(335484) + num5.ToString() + StringTable.GetString(335502) + num6.ToString() + StringTable.GetString(335520) + text3 + StringTable.GetString(335536);
                    }
                    // In smode 1 values are stored by record index; records 0 and 2 are read but
                    // not stored.
                    if (smode == 1)
                    {
                        switch (i)
                        {
                        case 1:
                            DataGameUser.Shenbing.name = text3;
                            break;
                        case 3:
                            DataGameUser.Shenbing.jingjie = text3;
                            break;
                        case 4:
                            // TryParse sets num2 to 0 on failure, so a non-numeric value here
                            // stores pingzhi 0.
                            Int32.TryParse(text3, out num2);
                            DataGameUser.Shenbing.pingzhi = num2;
                            break;
                        case 5:
                            Int32.TryParse(text3, out num2);
                            // Maps the raw value into grades 2 to 5 in steps of eight. Examples:
                            // 25 gives 5, 20 gives 4, 9 gives 3, and 8 or an unparsable value (0)
                            // gives 2.
                            if (num2 > 24)
                            {
                                num2 = 5;
                            }
                            else if (num2 > 16)
                            {
                                num2 = 4;
                            }
                            else if (num2 > 8)
                            {
                                num2 = 3;
                            }
                            else
                            {
                                num2 = 2;
                            }
                            DataGameUser.Shenbing.tieji_pingzhi = num2;
                            break;
                        case 6:
                            DataGameUser.Shenbing.tieji = text3;
                            break;
                        case 7:
                            DataGameUser.Shenbing.zhanli = text3;
                            break;
                        case 8:
                            DataGameUser.Shenbing.yinheng = text3;
                            break;
                        case 9:
                            {
                                // Both fields are cleared first, so a malformed record 9 leaves
                                // them at 0 instead of keeping stale values.
                                DataGameUser.Shenbing.exp = 0;
                                DataGameUser.Shenbing.exp_max = 0;
                                // Expects exactly two comma-separated parts. Example: "120,500"
                                // sets exp 120 and exp_max 500; one part or three parts leave both
                                // at 0, and a non-numeric part stores 0.
                                string[] array = text3.Split(",".ToCharArray());
                                if (array.Length == 2)
                                {
                                    Int32.TryParse(array[0], out num2);
                                    DataGameUser.Shenbing.exp = num2;
                                    Int32.TryParse(array[1], out num2);
                                    DataGameUser.Shenbing.exp_max = num2;
                                }
                                break;
                            }
                        }
                    }
                    // After each record one byte is peeked. A 1 or 2 looks like the next record's
                    // width tag, so the stream steps back onto it; any other byte is treated as
                    // the start of a six-byte gap, this byte plus five skipped. Example: peeking
                    // 03 at offset 20 with enough data left moves to offset 26.
                    if ((ret.Position < ret.Length))
                    {
                        num2 = Util.ReadByte(ret);
                        // The skip happens only when more than five bytes remain after the peeked
                        // byte; otherwise the stream steps back and the next pass reads that byte
                        // as a width tag.
                        if (num2 != 1 && num2 != 2 && ((ret.Position + 5L) < ret.Length))
                        {
                            ret.Seek(ret.Position + 5L, SeekOrigin.Begin);
                        }
                        else
                        {
                            ret.Seek(ret.Position - 1L, SeekOrigin.Begin);
                        }
                    }
                }
            }
            // smode picks the output: 0 returns the accumulated log.
            if (smode == 0)
            {
                return num;
            }
            // smode 1 reports through DataGameUser.Shenbing rather than through the log, and any
            // other smode returns an empty string.
            if (smode == 1)
            {
                return text2;
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String code_fx_shop_jhqy(MemoryStream ret)
        {
            // Like the ranking entries, the one-argument form supplies smode 0 to its overload.
            return code_fx_shop_jhqy(ret, 0);
        }

    }

}
