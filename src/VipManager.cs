/*
 * Talks to a remote VIP service and keeps the results in shared static state on DataGame.VIP and
 * DataCommon.Common. Each outgoing call builds newline-separated key=value text, wraps it with
 * VipStrEn, sends it as the code query parameter, and passes the reply to a matching fx_ parser
 * that decodes it with VipStrDe. checkvip sends a fresh random token and only accepts a reply
 * whose agent field echoes it. It fills the licence, big-account and binding fields, then derives
 * the post code through actionTiezhenma. Flags in DataCommon.Common stop a second check or card
 * registration from starting while one is still running.
 */
using System;
using System.Collections;

namespace melnonia
{
    class VipManager {
        /// <summary>
        /// 生成帖子认证码信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void actionTiezhenma() {
            // The code is cleared first, so a user without a name or server, or with a VipType
            // other than 1 or 2, ends with an empty code. It is encrypted with the local key, not
            // the key used for server traffic.
            DataGame.VIP.Tiezhenma = "";
            if (DataGameUser.Base.username != "" && DataGame.ServerDomain != "" && (DataGame.VIP.VipType == 1 || DataGame.VIP.VipType == 2)) {
                DataGame.VIP.Tiezhenma = DES.DESEnCode(DataGameUser.Base.username + "||" + DataGame.ServerDomain, DataCommon.Soft.LocalDESKey);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool binding(string uname, string server, string smalllist) {
            try {
                if (uname == "" || server == "") {
                    return false;
                }
                Boolean ret = false;
                string code = "";
                string text = "";
                // The agent field carries the current game server time. The list value is sent as
                // given, with no escaping of the newline separators.
                code = VipStrEn("agent=" + DataGame.servertime + "\r\nuname=" + uname + "\r\nserver=" + server + "\r\nlist=" + smalllist);
                text = globe.xmlReqest(DataCommon.Server.VipPage1 + "?code=" + code + "&ver=" + DataCommon.Soft.Ver_Str + "&t=" + Util.getTimeStamp().ToString(), "", "");
                // An empty reply or a reply that fx_binding cannot decode gives false. The
                // server's numeric status is left in getVipBindingReturnStatus for the caller.
                if (text != "") {
                    if (fx_binding(text)) {
                        ret = true;
                    }
                }
                return ret;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 检查VIP
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool checkvip() {
            try {
                // Gathers the logged-in player's name, server, vip level, level, zhanli, gold and
                // server time, then delegates. An exception while reading them gives false.
                return checkvip(DataGameUser.Base.username, DataGame.ServerDomain, DataGameUser.Base.vip, DataGameUser.Base.level, DataGameUser.Base.zhanli, DataGameUser.Base.gold, DataGame.servertime.ToString());
            } catch {
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool checkvip(string uname, string server, string viplv, string lv, string zhanli, string gold, string servertime) {
            try {
                // servertime must be exactly 10 characters long, the width of a seconds timestamp.
                // Any other length is rejected before the busy flag is taken.
                if (uname == "" || server == "" || servertime.Length != 10) {
                    return false;
                }
                // A check already in progress makes this call return false at once instead of
                // waiting for it.
                if (DataCommon.Common.getVip) {
                    return false;
                }
                DataCommon.Common.getVip = true;
                // The 10-character random token is sent as the random field. fx_checkvip_ later
                // requires the reply's agent field to equal it, so a reply to an earlier request
                // is rejected.
                DataCommon.Common.getVipRandom = globe.RandomStr(10);
                string code = "";
                string text = "";

                code = VipStrEn("agent=" + servertime + "\r\nuname=" + uname + "\r\nserver=" + server + "\r\nvip=" + viplv + "\r\nlevel=" + lv + "\r\nzhanli=" + zhanli + "\r\ngold=" + gold + "\r\nrandom=" + DataCommon.Common.getVipRandom);
                text = globe.xmlReqestVip(DataCommon.Server.VipPage1 + "?code=" + code + "&ver=" + DataCommon.Soft.Ver_Str + "&t=" + Util.getTimeStamp().ToString(), "", "");
                Boolean ret = false;
                if (text != "") {
                    if (fx_checkvip(text)) {
                        ret = true;
                        actionTiezhenma();
                    } else if (DataGame.VIP.ReName == "") {
                        text = globe.xmlReqestVip(DataCommon.Server.VipPage2 + "?code=" + code + "&ver=" + DataCommon.Soft.Ver_Str + "&t=" + Util.getTimeStamp().ToString(), "", "");
                        if (text != "") {
                            if (fx_checkvip(text)) {
                                ret = true;
                                actionTiezhenma();
                            }
                        }
                    }
                }
                // The busy flag is released on the normal path and in the catch. Parse errors
                // thrown deeper, such as a bad date or a duplicate key, end up there.
                DataCommon.Common.getVip = false;
                return ret;
            } catch {
                DataCommon.Common.getVip = false;
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool clearbig(string uname, string server) {
            try {
                if (uname == "" || server == "") {
                    return false;
                }
                Boolean ret = false;
                string code = "";
                string text = "";
                // Sends only the agent, uname and server fields. The reply's status lands in
                // getVipClearBigReturnStatus through fx_clearbig.
                code = VipStrEn("agent=" + DataGame.servertime + "\r\nuname=" + uname + "\r\nserver=" + server);
                text = globe.xmlReqest(DataCommon.Server.VipPage1 + "?code=" + code + "&ver=" + DataCommon.Soft.Ver_Str + "&t=" + Util.getTimeStamp().ToString(), "", "");
                if (text != "") {
                    if (fx_clearbig(text)) {
                        ret = true;
                    }
                }
                return ret;
            } catch {
                return false;
            }
        }
        /// <summary>
        /// 处理绑定返回信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool fx_binding(string code) {
            // The status is reset to 0 before decoding, so a failed decode never leaves a stale
            // value.
            DataCommon.Common.getVipBindingReturnStatus = 0;

            string text = VipStrDe(code);
            if (text != "") {
                // Returns true for any non-empty decoded text. Text that is not a number still
                // returns true, and the status is set to 0 because TryParse writes 0 on failure.
                int.TryParse(text, out DataCommon.Common.getVipBindingReturnStatus);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 处理检查返回信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool fx_checkvip(string code) {
            string text = VipStrDe(code);
            if (text != "") {
                // Fewer than four parsed pairs is treated as a bad reply. fx_checkvip_ still
                // requires six keys: agent, user, server, expiretime, type and status.
                Hashtable vht = getHT(text);
                if (vht != null && vht.Count >= 4) {
                    return fx_checkvip_(vht);
                }
            }
            return false;
        }
        /// <summary>
        /// 处理检查返回信息
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool fx_checkvip_(Hashtable ht) {
            Boolean big = false;

            string keyname = "";

            keyname = "agent";
            string text = "";
            int i = 0;
            big = false;

            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                // The agent must match the token from the current checkvip call. An empty reply
                // agent is rejected even if the stored token were also empty.
                if (text == "" || text != DataCommon.Common.getVipRandom) {
                    return false;
                }
            } else {
                return false;
            }

            // 绑定
            keyname = "user";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text == "") {
                    return false;
                }
                // These Re fields are written step by step. A reply that fails a later check still
                // leaves the earlier fields overwritten.
                DataGame.VIP.ReName = text;
            } else {
                return false;
            }
            keyname = "server";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text == "") {
                    return false;
                }
                DataGame.VIP.ReServer = text;
            } else {
                return false;
            }
            keyname = "expiretime";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text == "") {
                    return false;
                }
                // DateTime.Parse throws on text it cannot read. The exception is not caught here
                // but in the calling checkvip.
                DataGame.VIP.ReExpiretime = Util.getTimeStamp(DateTime.Parse(text));
            } else {
                return false;
            }
            keyname = "type";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text == "") {
                    return false;
                }
                // A non-numeric type becomes 0 and is still accepted.
                int.TryParse(text, out i);
                DataGame.VIP.ReType = i;
            } else {
                return false;
            }
            keyname = "status";
            if (ht.ContainsKey(keyname)) {
                // Only the exact lowercase string "true" counts. "True" or "1" leave big false.
                if (ht[keyname].ToString() == "true") {
                    big = true;
                }
            } else {
                return false;
            }

            // 大客
            keyname = "bigusername";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text != "") {
                    DataGame.VIP.BigName = text;
                }
            }
            // The big-account server is read from the same server key as the bound server, so
            // BigServer takes the same value as ReServer.
            keyname = "server";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text != "") {
                    DataGame.VIP.BigServer = text;
                }
            }

            keyname = "bigexpiretime";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text != "") {
                    DataGame.VIP.BigExpiretime = Util.getTimeStamp(DateTime.Parse(text));
                }
            }

            keyname = "bindingstr";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text != "") {
                    // Expects entries such as "name@srv,name2@srv2". Entries past the length of
                    // BindingName are ignored. An entry without exactly one @ is skipped, and its
                    // slot keeps its previous value.
                    string[] bindinglist = text.Split(',');
                    for (int j = 0; j < bindinglist.Length; j++) {
                        if (j < DataGame.VIP.BindingName.Length) {
                            string[] onebinging = bindinglist[j].Split('@');
                            if (onebinging.Length == 2) {
                                DataGame.VIP.BindingName[j] = onebinging[0].ToString();
                                DataGame.VIP.BindingServer[j] = onebinging[1].ToString();
                            }
                        }
                    }
                }
            }

            keyname = "bindingtime";
            if (ht.ContainsKey(keyname)) {
                text = ht[keyname].ToString();
                if (text != "") {
                    DataGame.VIP.BindingTime = (int)Util.getTimeStamp(DateTime.Parse(text));
                }
            }

            // VipType and VipExpiretime are updated even when the method goes on to return false
            // below. actionTiezhenma is only called on success, though.
            DataGame.VIP.VipType = DataGame.VIP.ReType;
            // Example with the bound licence expired (ReExpiretime 100, servertime 200): a
            // BigExpiretime of 300 and status true give Vip true and VipExpiretime 300. A
            // BigExpiretime of 150, or status false, gives false. Vip is only ever set to true
            // here, and a false result leaves it unchanged.
            if (DataGame.VIP.ReExpiretime > 0 ) {
                DataGame.VIP.VipExpiretime = DataGame.VIP.ReExpiretime;
            }
            // 绑定到期
            if (DataGame.VIP.ReExpiretime < DataGame.servertime) {
                // 是否存在大客
                if (DataGame.VIP.BigExpiretime >= DataGame.servertime) {
                    if (!big) {
                        return false;
                    } else {
                        DataGame.VIP.Vip = true;
                    }
                    DataGame.VIP.VipExpiretime = DataGame.VIP.BigExpiretime;
                } else {
                    return false;
                }
            } else {
                if (!big) {
                    return false;
                } else {
                    DataGame.VIP.Vip = true;
                }
            }

            return true;
        }
        /// <summary>
        /// 处理清理返回信息
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool fx_clearbig(string code) {
            DataCommon.Common.getVipClearBigReturnStatus = 0;

            string text = VipStrDe(code);
            if (text != "") {
                // Works like fx_binding: non-numeric decoded text still returns true, with status
                // 0.
                int.TryParse(text, out DataCommon.Common.getVipClearBigReturnStatus);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 处理充值返回信息
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool fx_reg(string code) {
            string text = VipStrDe(code);
            // Both outputs are reset before parsing, so callers see status 0 and an empty expiry
            // on failure.
            DataCommon.Common.getVipRegReturnStatus = 0;
            DataCommon.Common.getVipRegReturnExpiretime = "";

            if (text != "") {
                // Expects exactly "status|expiry". For example, "1|abc" gives status 1 and expiry
                // "abc". Text with two pipes gives three parts and returns false.
                string[] textlist = text.Split('|');
                if (textlist.Length == 2) {
                    int i = 0;
                    int.TryParse(textlist[0], out i);
                    DataCommon.Common.getVipRegReturnStatus = i;
                    DataCommon.Common.getVipRegReturnExpiretime = textlist[1];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 转为数组
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Hashtable getHT(string ret) {
            Hashtable okdatas = null;

            string[] mday;
            if (ret == "") {
                return null;
            }
            okdatas = new Hashtable();
            // For example, "a#1|b#2|c" gives {a:1, b:2}. "c", and any piece with more than one #,
            // are dropped. A repeated key makes Hashtable.Add throw, and the exception is caught
            // in checkvip.
            string[] texts = ret.Split('|');
            
            foreach (string text in texts) {
                mday = text.Split('#');

                if (mday.Length == 2) {
                    okdatas.Add(mday[0], mday[1]);
                }
            }
            return okdatas;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool RegisterCardFromUser(string cardid) {
            try {
                // Registers the card against the logged-in player, with the same profile fields
                // that checkvip sends.
                return RegisterCardRemote(cardid, DataGameUser.Base.username, DataGame.ServerDomain, DataGameUser.Base.vip, DataGameUser.Base.level, DataGameUser.Base.zhanli, DataGameUser.Base.gold, DataGame.servertime.ToString());
            } catch {
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool RegisterCardForUser(string cardid, string uname, string server) {
            try {
                // Registers for any named user with an empty vip level and zero level, zhanli and
                // gold. It uses the local timestamp, because there may be no game server time.
                return RegisterCardRemote(cardid, uname, server, "", "0", "0", "0", Util.getTimeStamp().ToString());
            } catch {
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool RegisterCardRemote(string cardid, string uname, string server, string viplv, string lv, string zhanli, string gold, string servertime) {
            try {
                // The card id must be exactly 32 characters and servertime exactly 10. Checking
                // cardid.Length throws on null, and the outer catch turns that into false.
                if (cardid.Length != 32 || uname == "" || server == "" || servertime.Length != 10) {
                    return false;
                }
                // Same busy-flag pattern as checkvip, but with its own flag, so a registration and
                // a VIP check can run at the same time.
                if (DataCommon.Common.getVipReg) {
                    return false;
                }
                DataCommon.Common.getVipReg = true;
                Boolean ret = false;
                string code = "";
                string text = "";
                // Unlike checkvip, no random token is sent. fx_reg does not check the reply
                // against the request.
                code = VipStrEn("agent=" + servertime + "\r\nuname=" + uname + "\r\nserver=" + server + "\r\nvip=" + viplv + "\r\nlevel=" + lv + "\r\nzhanli=" + zhanli + "\r\ngold=" + gold + "\r\nkami=" + cardid);
                text = globe.xmlReqest(DataCommon.Server.VipPage1 + "?code=" + code + "&ver=" + DataCommon.Soft.Ver_Str + "&t=" + Util.getTimeStamp().ToString(), "", "");
                if (text != "") {
                    if (fx_reg(text)) {
                        ret = true;
                    }
                }
                DataCommon.Common.getVipReg = false;
                return ret;
            } catch {
                DataCommon.Common.getVipReg = false;
                return false;
            }
        }



        /// <summary>
        /// 返回信息解码
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VipStrDe(string code) {
            try {
                code = code.Trim();
                // Anything shorter than 10 characters after trimming counts as no reply.
                if (code.Length < 10) {
                    return "";
                }
                // Drops the last 8 characters, decrypts the rest with DESKey, then drops the first
                // decrypted character. VipStrEn builds its own output in the same shape: one
                // random leading character inside the cipher, and 8 random characters appended
                // after it. For example, a 30-character reply has 22 characters decrypted.
                code = code.Substring(0, code.Length - 8);
                string text = "";
                text = DES.DESDeCode(code, DataCommon.Soft.DESKey);
                if (text != "") {
                    text = text.Substring(1);
                }
                return text;
            } catch {
                return "";
            }
        }
        /// <summary>
        /// 发包编码
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VipStrEn(string code) {
            try {
                if (code == "") {
                    return "";
                }
                code = code.Trim();
                string text = "";
                // The random leading character makes identical requests encrypt differently.
                code = globe.RandomStr16(1) + code;
                text = DES.DESEnCode(code, DataCommon.Soft.DESKey);
                // The 8 random characters are appended after encryption and are not part of the
                // cipher text.
                string data = globe.RandomStr16(8);
                return text + data;
            } catch {
                return "";
            }
        }
    }
}
