/*
 * Copies the fields of one player-update message into shared static game state. The message is
 * first turned into a string-keyed dictionary by passing it to code_fx_dic along with ret. Each
 * field is then written only if its key is present; missing keys leave the earlier value in place.
 * Most values are stored as text as they arrive. A few are reduced to integers before storing:
 * zhiye, city, time, zhanli and the three ghook fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace melnonia
{
    partial class TestFx
    {
        /// <summary>
        /// No value is returned, and any exception is swallowed. Fields assigned before a failure
        /// keep their new values, and all later fields keep their old ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void code_fx_playerupdate(MemoryStream ret)
        {
            try
            {
                // Every value read below comes from this dictionary after code_fx_dic has been
                // called with it and ret.
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                code_fx_dic(dictionary, ret);
                // num is scratch space shared by every integer parse below. A failed int.TryParse
                // leaves it at 0, so a bad value is stored as 0, not skipped.
                int num = 0;
                string str = "";
                // The username is stored before the check below. When the key is absent, the
                // username already held decides whether the rest of the update runs.
                if (dictionary.ContainsKey("username"))
                {
                    DataGameUser.Base.username = dictionary["username"].ToString();
                }
                // If the resulting username is empty, nothing else in the message is applied.
                if (DataGameUser.Base.username != "")
                {
                    if (dictionary.ContainsKey("zhiye"))
                    {
                        // Only the first character is parsed, so "3x" gives 3 and a non-digit
                        // gives 0. An empty value makes Substring throw, which lands in the catch
                        // and abandons every field that follows.
                        int.TryParse(dictionary["zhiye"].ToString().Substring(0, 1), out num);
                        DataGameUser.Base.zhiyeid = num;
                        DataGameUser.Base.zhiye = DataGameFx.Common.ZhiYeToStr(num);
                    }
                    if (dictionary.ContainsKey("level"))
                    {
                        DataGameUser.Base.level = dictionary["level"].ToString();
                    }
                    if (dictionary.ContainsKey("bangpaiid"))
                    {
                        DataGameUser.BangHui.id = dictionary["bangpaiid"].ToString();
                    }
                    if (dictionary.ContainsKey("bangpainame"))
                    {
                        DataGameUser.BangHui.name = dictionary["bangpainame"].ToString();
                    }
                    if (dictionary.ContainsKey("exp"))
                    {
                        DataGameUser.Base.exp = dictionary["exp"].ToString();
                    }
                    if (dictionary.ContainsKey("exp_max"))
                    {
                        DataGameUser.Base.exp_max = dictionary["exp_max"].ToString();
                    }
                    if (dictionary.ContainsKey("jingjie"))
                    {
                        DataGameUser.Base.jingjie = dictionary["jingjie"].ToString();
                    }
                    // Several message keys feed fields with a different name, for example daohang
                    // goes to daoxin, jingli to tili, lili to neili and neili to hp. Keep both
                    // sides in step when renaming either one.
                    if (dictionary.ContainsKey("daohang"))
                    {
                        DataGameUser.Base.daoxin = dictionary["daohang"].ToString();
                    }
                    if (dictionary.ContainsKey("daohang_max"))
                    {
                        DataGameUser.Base.daoxin_max = dictionary["daohang_max"].ToString();
                    }
                    if (dictionary.ContainsKey("xiaming"))
                    {
                        DataGameUser.Base.xiaming = dictionary["xiaming"].ToString();
                    }
                    if (dictionary.ContainsKey("jingli"))
                    {
                        DataGameUser.Base.tili = dictionary["jingli"].ToString();
                    }
                    if (dictionary.ContainsKey("jingli_max"))
                    {
                        DataGameUser.Base.tili_max = dictionary["jingli_max"].ToString();
                    }
                    if (dictionary.ContainsKey("tizhi"))
                    {
                        DataGameUser.Base.tizhi = dictionary["tizhi"].ToString();
                    }
                    if (dictionary.ContainsKey("bili"))
                    {
                        DataGameUser.Base.bili = dictionary["bili"].ToString();
                    }
                    if (dictionary.ContainsKey("lili"))
                    {
                        DataGameUser.Base.neili = dictionary["lili"].ToString();
                    }
                    if (dictionary.ContainsKey("genguge"))
                    {
                        DataGameUser.Base.gengu = dictionary["genguge"].ToString();
                    }
                    if (dictionary.ContainsKey("jinguge"))
                    {
                        DataGameUser.Base.jingu = dictionary["jinguge"].ToString();
                    }
                    if (dictionary.ContainsKey("neili"))
                    {
                        DataGameUser.Base.hp = dictionary["neili"].ToString();
                    }
                    if (dictionary.ContainsKey("waigong_min"))
                    {
                        DataGameUser.Base.waigong_min = dictionary["waigong_min"].ToString();
                    }
                    if (dictionary.ContainsKey("waigong_max"))
                    {
                        DataGameUser.Base.waigong_max = dictionary["waigong_max"].ToString();
                    }
                    if (dictionary.ContainsKey("neigong_min"))
                    {
                        DataGameUser.Base.neigong_min = dictionary["neigong_min"].ToString();
                    }
                    if (dictionary.ContainsKey("neigong_max"))
                    {
                        DataGameUser.Base.neigong_max = dictionary["neigong_max"].ToString();
                    }
                    if (dictionary.ContainsKey("waifang"))
                    {
                        DataGameUser.Base.waifang = dictionary["waifang"].ToString();
                    }
                    if (dictionary.ContainsKey("neifang"))
                    {
                        DataGameUser.Base.neifang = dictionary["neifang"].ToString();
                    }
                    if (dictionary.ContainsKey("sudu"))
                    {
                        DataGameUser.Base.sudu = dictionary["sudu"].ToString();
                    }
                    if (dictionary.ContainsKey("mingzhong"))
                    {
                        DataGameUser.Base.mingzhong = dictionary["mingzhong"].ToString();
                    }
                    if (dictionary.ContainsKey("shanbi"))
                    {
                        DataGameUser.Base.shanbi = dictionary["shanbi"].ToString();
                    }
                    if (dictionary.ContainsKey("baoji"))
                    {
                        DataGameUser.Base.baoji = dictionary["baoji"].ToString();
                    }
                    if (dictionary.ContainsKey("renxing"))
                    {
                        DataGameUser.Base.renxing = dictionary["renxing"].ToString();
                    }
                    if (dictionary.ContainsKey("silver"))
                    {
                        DataGameUser.Base.silver = dictionary["silver"].ToString();
                    }
                    if (dictionary.ContainsKey("gold"))
                    {
                        DataGameUser.Base.gold = dictionary["gold"].ToString();
                    }
                    if (dictionary.ContainsKey("ganwu"))
                    {
                        DataGameUser.Base.ganwu = dictionary["ganwu"].ToString();
                    }
                    if (dictionary.ContainsKey("city"))
                    {
                        // city_id always gets the raw text. room_id is derived from its numeric
                        // value.
                        DataGameUser.Base.city_id = dictionary["city"].ToString();
                        int.TryParse(DataGameUser.Base.city_id, out num);
                        // The range is 9002 to 9099 inclusive. For example, "9050" sets room_id to
                        // 9050, while "9100", "abc" or "" set it to 0.
                        if ((num >= 0x232a) && (num < 0x238c))
                        {
                            DataGameUser.Bed.room_id = num;
                        }
                        else
                        {
                            DataGameUser.Bed.room_id = 0;
                        }
                    }
                    if (dictionary.ContainsKey("vip"))
                    {
                        DataGameUser.Base.vip = dictionary["vip"].ToString();
                    }
                    if (dictionary.ContainsKey("time"))
                    {
                        // An unparseable time sets servertime to 0.
                        int.TryParse(dictionary["time"].ToString(), out num);
                        DataGame.servertime = num;
                    }
                    if (dictionary.ContainsKey("guaji_room_id"))
                    {
                        DataGameUser.Base.ghook_room_id = dictionary["guaji_room_id"].ToString();
                    }
                    if (dictionary.ContainsKey("zhanli"))
                    {
                        // The text is cut at its first "." before parsing, so "1234.56" becomes
                        // "1234", then 1234.0, and is stored as "1234". A value with no dot, such
                        // as "1e5", is parsed whole and gives 100000.
                        str = dictionary["zhanli"].ToString();
                        int dot = str.IndexOf(".");
                        if (dot >= 0)
                        {
                            str = str.Substring(0, dot);
                        }
                        double result = 0.0;
                        double.TryParse(str, out result);
                        // The cast drops any fraction, and zhanli is stored back as text.
                        num = (int)result;
                        DataGameUser.Base.zhanli = num.ToString();
                    }
                    if (dictionary.ContainsKey("chenghao"))
                    {
                        DataGameUser.Base.chenghao = dictionary["chenghao"].ToString();
                    }
                    if (dictionary.ContainsKey("boss_mapid"))
                    {
                        DataGameUser.BangHui.Boss.map_id = dictionary["boss_mapid"].ToString();
                    }
                    if (dictionary.ContainsKey("token"))
                    {
                        DataGame.login_token = dictionary["token"].ToString();
                    }
                    // action is cleared on every update that gets this far. It is then set again
                    // only from the ghook values as they stand after this message.
                    DataGameUser.GHookOnline.action = false;
                    if (dictionary.ContainsKey("exp_ghook"))
                    {
                        // A present but unparseable exp_ghook is stored as 0. exp_ghook takes no
                        // part in the action test below.
                        int.TryParse(dictionary["exp_ghook"].ToString(), out num);
                        DataGameUser.GHookOnline.exp = num;
                    }
                    if (dictionary.ContainsKey("ganwu_ghook"))
                    {
                        int.TryParse(dictionary["ganwu_ghook"].ToString(), out num);
                        DataGameUser.GHookOnline.ganwu = num;
                    }
                    if (dictionary.ContainsKey("time_ghook"))
                    {
                        int.TryParse(dictionary["time_ghook"].ToString(), out num);
                        // When time_ghook or ganwu_ghook is absent, the test below uses the values
                        // left by an earlier update.
                        DataGameUser.GHookOnline.lasttime = num;
                    }
                    // Both values must be positive. For example, lasttime 120 with ganwu 0 leaves
                    // action false.
                    if ((DataGameUser.GHookOnline.lasttime > 0) && (DataGameUser.GHookOnline.ganwu > 0))
                    {
                        DataGameUser.GHookOnline.action = true;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
