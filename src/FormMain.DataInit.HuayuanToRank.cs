/*
 * Resets the per-user game state held in the static DataGameUser tree back to empty values, for
 * the Huayuan.Zuoqi, Hunshi, HouyaoReward, KillBeast, KuafuZhengba, Kungfu, LoginReward, Mail and
 * Rank groups. Each leaf method walks one group of parallel arrays in a single loop, writing "" to
 * text slots, 0 to numbers and false to flags, then clears that group's counters or page count.
 * Several resets run only when GameData.GameText.Check returns true for a given code, and a few
 * others return early when it does, so which groups get cleared depends on that call. Small
 * aggregator methods such as DataInit_Hunshi, DataInit_Kungfu, DataInit_Mail, DataInit_Only and
 * DataInit_Rank fix the order in which the groups are cleared.
 */
namespace melnonia {
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Windows.Forms;

    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// The loop is bounded by id.Length but also writes name, pinzhi, exp and type at the same
        /// index, so each of those arrays must be at least as long as id, or the loop throws
        /// IndexOutOfRangeException partway and leaves earlier slots cleared and later ones not.
        /// Text slots get "" rather than null, so later reads of them need no null check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Zuoqi_FuwenList()
        {
            for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Fuwen.List.id.Length; i++)
            {
                DataGameUser.Huayuan.Zuoqi.Fuwen.List.id[i] = "";
                DataGameUser.Huayuan.Zuoqi.Fuwen.List.name[i] = "";
                DataGameUser.Huayuan.Zuoqi.Fuwen.List.pinzhi[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Fuwen.List.exp[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Fuwen.List.type[i] = 0;
            }
        }

        /// <summary>
        /// Clears the four scalar counters first, then every element of value; there is no parallel
        /// array here, so value's own length is the only bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Zuoqi_Jiaohu()
        {
            DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttime = 0;
            DataGameUser.Huayuan.Zuoqi.Jiaohu.lasttimeRed = 0;
            DataGameUser.Huayuan.Zuoqi.Jiaohu.num = 0;
            DataGameUser.Huayuan.Zuoqi.Jiaohu.nummax = 0;
            for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Jiaohu.value.Length; i++)
            {
                DataGameUser.Huayuan.Zuoqi.Jiaohu.value[i] = 0;
            }
        }

        /// <summary>
        /// jiachengnext is indexed with the bound of jiacheng, so it must have at least
        /// jiacheng.Length elements; uphunnum is reset after the loop and does not depend on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Zuoqi_Level()
        {
            for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Level.jiacheng.Length; i++)
            {
                DataGameUser.Huayuan.Zuoqi.Level.jiacheng[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Level.jiachengnext[i] = 0;
            }
            DataGameUser.Huayuan.Zuoqi.Level.uphunnum = 0;
        }

        /// <summary>
        /// level, levelmax, name and desc are parallel arrays bounded by level.Length; for example
        /// with level.Length of 4, slots 0 to 3 of the four arrays end as 0, 0, "" and "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Huayuan_Zuoqi_Skill()
        {
            for (int i = 0; i < DataGameUser.Huayuan.Zuoqi.Skill.level.Length; i++)
            {
                DataGameUser.Huayuan.Zuoqi.Skill.level[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Skill.levelmax[i] = 0;
                DataGameUser.Huayuan.Zuoqi.Skill.name[i] = "";
                DataGameUser.Huayuan.Zuoqi.Skill.desc[i] = "";
            }
        }

        /// <summary>
        /// Clears the Puhun group, which also empties Hunshi.List, before the Bao group; each of
        /// the two calls decides for itself through GameData.GameText.Check whether to do anything,
        /// so either one may leave its data untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Hunshi()
        {
            this.DataInit_Hunshi_Puhun();
            this.DataInit_Hunshi_Bao();
        }

        /// <summary>
        /// Nothing is reset unless GameData.GameText.Check(1548) returns true; when it returns
        /// false every Bao field keeps its previous value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Hunshi_Bao()
        {
            if (GameData.GameText.Check(1548))
            {
                DataGameUser.Hunshi.Bao.num1 = 0;
                DataGameUser.Hunshi.Bao.num1lock = 0;
                DataGameUser.Hunshi.Bao.num2 = 0;
                DataGameUser.Hunshi.Bao.num2lock = 0;
                DataGameUser.Hunshi.Bao.numfull = false;
                // Fourteen parallel arrays are cleared per slot, all bounded by id.Length, so each
                // must be at least as long as id; page and row are per-slot numbers set to 0
                // alongside the text columns.
                for (int i = 0; i < DataGameUser.Hunshi.Bao.id.Length; i++)
                {
                    DataGameUser.Hunshi.Bao.page[i] = 0;
                    DataGameUser.Hunshi.Bao.row[i] = 0;
                    DataGameUser.Hunshi.Bao.rank[i] = 0;
                    DataGameUser.Hunshi.Bao.id[i] = "";
                    DataGameUser.Hunshi.Bao.jiacheng[i] = "";
                    DataGameUser.Hunshi.Bao.exp[i] = 0;
                    DataGameUser.Hunshi.Bao.expmax[i] = 0;
                    DataGameUser.Hunshi.Bao.level[i] = 0;
                    DataGameUser.Hunshi.Bao.levelStr[i] = "";
                    DataGameUser.Hunshi.Bao.name[i] = "";
                    DataGameUser.Hunshi.Bao.pingzhi[i] = 0;
                    DataGameUser.Hunshi.Bao.type[i] = "";
                    DataGameUser.Hunshi.Bao.zhanli[i] = "";
                    // ismygongji is set to true rather than false, so after a reset every slot
                    // reports true for that flag, not the default false a new bool array would
                    // hold.
                    DataGameUser.Hunshi.Bao.ismygongji[i] = true;
                }
            }
        }

        /// <summary>
        /// Guarded by GameData.GameText.Check(0x610) in the same way as the Bao reset: true clears,
        /// false leaves everything as it was. Besides the three Puhun scalars it also clears the
        /// Hunshi.List counters and slots, so Hunshi.List is emptied only when this check passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Hunshi_Puhun()
        {
            if (GameData.GameText.Check(0x610))
            {
                DataGameUser.Hunshi.Puhun.lastnum = 0;
                DataGameUser.Hunshi.Puhun.shuipian = 0;
                DataGameUser.Hunshi.Puhun.silver = 0;
                DataGameUser.Hunshi.List.num = 0;
                DataGameUser.Hunshi.List.numfull = false;
                // id.Length bounds all ten parallel arrays of Hunshi.List; exp, expmax, level and
                // pingzhi are numeric and go to 0, while levelStr, zhanli, type and jiacheng are
                // strings and go to "".
                for (int i = 0; i < DataGameUser.Hunshi.List.id.Length; i++)
                {
                    DataGameUser.Hunshi.List.id[i] = "";
                    DataGameUser.Hunshi.List.jiacheng[i] = "";
                    DataGameUser.Hunshi.List.exp[i] = 0;
                    DataGameUser.Hunshi.List.expmax[i] = 0;
                    DataGameUser.Hunshi.List.level[i] = 0;
                    DataGameUser.Hunshi.List.levelStr[i] = "";
                    DataGameUser.Hunshi.List.name[i] = "";
                    DataGameUser.Hunshi.List.pingzhi[i] = 0;
                    DataGameUser.Hunshi.List.type[i] = "";
                    DataGameUser.Hunshi.List.zhanli[i] = "";
                }
            }
        }

        /// <summary>
        /// Unconditional reset with no arrays: the three counters and daynum go to 0 and both
        /// reward flags to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_HuoyaoReward()
        {
            DataGameUser.HouyaoReward.level = 0;
            DataGameUser.HouyaoReward.num = 0;
            DataGameUser.HouyaoReward.nummax = 0;
            DataGameUser.HouyaoReward.daynum = 0;
            DataGameUser.HouyaoReward.dayreward = false;
            DataGameUser.HouyaoReward.upreward = false;
        }

        /// <summary>
        /// The guard is the reverse of the Hunshi and KuafuZhengba resets: when
        /// GameData.GameText.Check(1556) returns true the method returns with nothing cleared, and
        /// only a false result lets the reset run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_KillBeast()
        {
            if (GameData.GameText.Check(1556))
                return;
            DataGameUser.KillBeast.num = 0;
            DataGameUser.KillBeast.lasttime = 0;
            // List.name.Length bounds the loop while id and level are written at the same index,
            // so both must be at least that long.
            for (int i = 0; i < DataGameUser.KillBeast.List.name.Length; i++)
            {
                DataGameUser.KillBeast.List.id[i] = "";
                DataGameUser.KillBeast.List.name[i] = "";
                DataGameUser.KillBeast.List.level[i] = 0;
            }
            // peifang_row and peifang_col are cleared between the two loops; ShuiPian uses its own
            // type.Length as the bound, independent of the List length above, and pinzhi and level
            // must match it.
            DataGameUser.KillBeast.peifang_row = 0;
            DataGameUser.KillBeast.peifang_col = 0;
            for (int j = 0; j < DataGameUser.KillBeast.ShuiPian.type.Length; j++)
            {
                DataGameUser.KillBeast.ShuiPian.type[j] = 0;
                DataGameUser.KillBeast.ShuiPian.pinzhi[j] = 0;
                DataGameUser.KillBeast.ShuiPian.level[j] = 0;
            }
        }

        /// <summary>
        /// Clears only when GameData.GameText.Check(0x618) returns true. Every list column,
        /// including level, top, zhanli and serverid, is a string, so the reset writes "" to all of
        /// them rather than 0, and num at the group level is a string too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_KuafuZhengba()
        {
            if (GameData.GameText.Check(0x618))
            {
                DataGameUser.KuafuZhengba.action = false;
                DataGameUser.KuafuZhengba.jiachen = "";
                DataGameUser.KuafuZhengba.num = "";
                // The bound is level.Length, not id.Length, so id and the other six arrays must be
                // at least as long as level.
                for (int i = 0; i < DataGameUser.KuafuZhengba.List.level.Length; i++)
                {
                    DataGameUser.KuafuZhengba.List.id[i] = "";
                    DataGameUser.KuafuZhengba.List.level[i] = "";
                    DataGameUser.KuafuZhengba.List.name[i] = "";
                    DataGameUser.KuafuZhengba.List.server[i] = "";
                    DataGameUser.KuafuZhengba.List.serverid[i] = "";
                    DataGameUser.KuafuZhengba.List.top[i] = "";
                    DataGameUser.KuafuZhengba.List.zhanli[i] = "";
                    DataGameUser.KuafuZhengba.List.desc[i] = "";
                }
            }
        }

        /// <summary>
        /// Fixed order Base, then Waigong, then Neigong; Base always clears its scalars and
        /// lasttime, while the two skill resets may each return early on their own Check result.
        /// Waigong also owns the SetKungfu reset, so SetKungfu is cleared only when that reset
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Kungfu()
        {
            this.DataInit_Kungfu_Base();
            this.DataInit_Kungfu_Waigong();
            this.DataInit_Kungfu_Neigong();
        }

        /// <summary>
        /// No guard: ganwu and jingjie become "", num, nummax and zhanli become 0, and every
        /// lasttime entry becomes 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Kungfu_Base()
        {
            DataGameUser.Kungfu.ganwu = "";
            DataGameUser.Kungfu.jingjie = "";
            DataGameUser.Kungfu.num = 0;
            DataGameUser.Kungfu.nummax = 0;
            DataGameUser.Kungfu.zhanli = 0;
            for (int i = 0; i < DataGameUser.Kungfu.lasttime.Length; i++)
            {
                DataGameUser.Kungfu.lasttime[i] = 0;
            }
        }

        /// <summary>
        /// Returns without clearing anything when GameData.GameText.Check(0x61c) is true; the
        /// thirteen-array reset below runs only on false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Kungfu_Neigong()
        {
            if (GameData.GameText.Check(0x61c))
            {
                return;
            }
            // Bounded by name.Length; level, levelmax and upneedtime are numeric and set to 0,
            // while the other upneed columns are strings set to "".
            for (int i = 0; i < DataGameUser.Kungfu.Neigong.name.Length; i++)
            {
                DataGameUser.Kungfu.Neigong.name[i] = "";
                DataGameUser.Kungfu.Neigong.skill_id[i] = "";
                DataGameUser.Kungfu.Neigong.xiaoguo[i] = "";
                DataGameUser.Kungfu.Neigong.xiaoguonext[i] = "";
                DataGameUser.Kungfu.Neigong.desc[i] = "";
                DataGameUser.Kungfu.Neigong.level[i] = 0;
                DataGameUser.Kungfu.Neigong.levelmax[i] = 0;
                DataGameUser.Kungfu.Neigong.upneedbackkungfu[i] = "";
                DataGameUser.Kungfu.Neigong.upneedganwu[i] = "";
                DataGameUser.Kungfu.Neigong.upneedjingjie[i] = "";
                DataGameUser.Kungfu.Neigong.upneedlevel[i] = "";
                DataGameUser.Kungfu.Neigong.upneedmiji[i] = "";
                DataGameUser.Kungfu.Neigong.upneedtime[i] = 0;
            }
        }

        /// <summary>
        /// Same early-return guard shape as the Neigong reset, with code 0x620; a true result skips
        /// both loops, SetKungfu included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Kungfu_Waigong()
        {
            if (GameData.GameText.Check(0x620))
            {
                return;
            }
            for (int i = 0; i < DataGameUser.Kungfu.Waigong.name.Length; i++)
            {
                DataGameUser.Kungfu.Waigong.name[i] = "";
                DataGameUser.Kungfu.Waigong.skill_id[i] = "";
                DataGameUser.Kungfu.Waigong.xiaoguo[i] = "";
                DataGameUser.Kungfu.Waigong.xiaoguonext[i] = "";
                DataGameUser.Kungfu.Waigong.desc[i] = "";
                DataGameUser.Kungfu.Waigong.level[i] = 0;
                DataGameUser.Kungfu.Waigong.levelmax[i] = 0;
                DataGameUser.Kungfu.Waigong.upneedbackkungfu[i] = "";
                DataGameUser.Kungfu.Waigong.upneedganwu[i] = "";
                DataGameUser.Kungfu.Waigong.upneedjingjie[i] = "";
                DataGameUser.Kungfu.Waigong.upneedlevel[i] = "";
                DataGameUser.Kungfu.Waigong.upneedmiji[i] = "";
                DataGameUser.Kungfu.Waigong.upneedtime[i] = 0;
            }
            // SetKungfu is cleared with its own bound skill_id.Length, paired with pos; because it
            // sits inside the Waigong reset, it depends on the same Check result.
            for (int j = 0; j < DataGameUser.Kungfu.SetKungfu.skill_id.Length; j++)
            {
                DataGameUser.Kungfu.SetKungfu.skill_id[j] = "";
                DataGameUser.Kungfu.SetKungfu.pos[j] = 0;
            }
        }

        /// <summary>
        /// Clears only when GameData.GameText.Check(0x624) returns true. year, month and day are
        /// reset to 0 along with lasttime and mode, so after a reset the stored date parts all read
        /// 0 rather than any real day.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_LoginReward()
        {
            if (GameData.GameText.Check(0x624))
            {
                DataGameUser.LoginReward.toDayLogin = false;
                DataGameUser.LoginReward.toMonthLoginNum = 0;
                DataGameUser.LoginReward.year = 0;
                DataGameUser.LoginReward.month = 0;
                DataGameUser.LoginReward.day = 0;
                DataGameUser.LoginReward.lasttime = 0;
                DataGameUser.LoginReward.mode = 0;
                // lasttimeArr.Length bounds both lasttimeArr and modeArr, so modeArr must be at
                // least as long; LoginNums is cleared in a separate loop with its own length.
                for (int i = 0; i < DataGameUser.LoginReward.lasttimeArr.Length; i++)
                {
                    DataGameUser.LoginReward.lasttimeArr[i] = 0;
                    DataGameUser.LoginReward.modeArr[i] = 0;
                }
                for (int j = 0; j < DataGameUser.LoginReward.LoginNums.Length; j++)
                {
                    DataGameUser.LoginReward.LoginNums[j] = 0;
                }
            }
        }

        /// <summary>
        /// System mail is reset before player mail; only the system-mail reset is guarded by a
        /// Check call, so player mail is cleared every time this runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Mail()
        {
            this.DataInit_Mail_List_System();
            this.DataInit_Mail_List_Player();
        }

        /// <summary>
        /// Unconditional: pagemax and num go to 0, then every slot of the six parallel arrays
        /// bounded by id.Length; sendtime is numeric and becomes 0 while the other columns become
        /// "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Mail_List_Player()
        {
            DataGameUser.Mail.List_Player.pagemax = 0;
            DataGameUser.Mail.List_Player.num = 0;
            for (int i = 0; i < DataGameUser.Mail.List_Player.id.Length; i++)
            {
                DataGameUser.Mail.List_Player.id[i] = "";
                DataGameUser.Mail.List_Player.sendname[i] = "";
                DataGameUser.Mail.List_Player.sendtime[i] = 0;
                DataGameUser.Mail.List_Player.status[i] = "";
                DataGameUser.Mail.List_Player.title[i] = "";
                DataGameUser.Mail.List_Player.content[i] = "";
            }
        }

        /// <summary>
        /// Runs only when GameData.GameText.Check(0x628) returns true. System mail carries three
        /// more columns than player mail, gold, silver and file, all strings, all bounded by
        /// id.Length with the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Mail_List_System()
        {
            if (GameData.GameText.Check(0x628))
            {
                DataGameUser.Mail.List_System.pagemax = 0;
                DataGameUser.Mail.List_System.num = 0;
                for (int i = 0; i < DataGameUser.Mail.List_System.id.Length; i++)
                {
                    DataGameUser.Mail.List_System.id[i] = "";
                    DataGameUser.Mail.List_System.sendname[i] = "";
                    DataGameUser.Mail.List_System.sendtime[i] = 0;
                    DataGameUser.Mail.List_System.status[i] = "";
                    DataGameUser.Mail.List_System.title[i] = "";
                    DataGameUser.Mail.List_System.content[i] = "";
                    DataGameUser.Mail.List_System.gold[i] = "";
                    DataGameUser.Mail.List_System.silver[i] = "";
                    DataGameUser.Mail.List_System.file[i] = "";
                }
            }
        }

        /// <summary>
        /// Runs three resets in a fixed order; the Kungfu step is the aggregate above, so its Base
        /// part is always cleared while Waigong and Neigong depend on their checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Only()
        {
            this.DataInit_AutoTask_List();
            this.DataInit_Kungfu();
            this.DataInit_FB();
        }

        /// <summary>
        /// Only the player level ranking is cleared here; each other Rank reset in this file has to
        /// be called on its own to empty its table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank()
        {
            this.DataInit_Rank_Player_Level();
        }

        /// <summary>
        /// The Banghui ranking resets share one shape: when their Check returns true every column
        /// of each row, all strings, becomes "" and pagemax becomes 0; on false the table is kept.
        /// This one uses code 0x62c.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Banghui_Level()
        {
            if (GameData.GameText.Check(0x62c))
            {
                for (int i = 0; i < DataGameUser.Rank.Banghui.Level.id.Length; i++)
                {
                    DataGameUser.Rank.Banghui.Level.id[i] = "";
                    DataGameUser.Rank.Banghui.Level.top[i] = "";
                    DataGameUser.Rank.Banghui.Level.name[i] = "";
                    DataGameUser.Rank.Banghui.Level.master[i] = "";
                    DataGameUser.Rank.Banghui.Level.level[i] = "";
                    DataGameUser.Rank.Banghui.Level.num[i] = "";
                    DataGameUser.Rank.Banghui.Level.nummax[i] = "";
                    DataGameUser.Rank.Banghui.Level.money[i] = "";
                }
                // pagemax is an int, unlike the string columns, and is zeroed only inside the
                // guard, so a false Check keeps the old page count as well as the rows.
                DataGameUser.Rank.Banghui.Level.pagemax = 0;
            }
        }

        /// <summary>
        /// Same shape as the level table with code 0x630; money, num and nummax are string columns,
        /// so they are reset to "" rather than 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Banghui_Money()
        {
            if (GameData.GameText.Check(0x630))
            {
                for (int i = 0; i < DataGameUser.Rank.Banghui.Money.id.Length; i++)
                {
                    DataGameUser.Rank.Banghui.Money.id[i] = "";
                    DataGameUser.Rank.Banghui.Money.top[i] = "";
                    DataGameUser.Rank.Banghui.Money.name[i] = "";
                    DataGameUser.Rank.Banghui.Money.master[i] = "";
                    DataGameUser.Rank.Banghui.Money.level[i] = "";
                    DataGameUser.Rank.Banghui.Money.num[i] = "";
                    DataGameUser.Rank.Banghui.Money.nummax[i] = "";
                    DataGameUser.Rank.Banghui.Money.money[i] = "";
                }
                DataGameUser.Rank.Banghui.Money.pagemax = 0;
            }
        }

        /// <summary>
        /// Same guarded shape with code 0x634, clearing the eight Num columns bounded by id.Length
        /// before zeroing pagemax.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Banghui_Num()
        {
            if (GameData.GameText.Check(0x634))
            {
                for (int i = 0; i < DataGameUser.Rank.Banghui.Num.id.Length; i++)
                {
                    DataGameUser.Rank.Banghui.Num.id[i] = "";
                    DataGameUser.Rank.Banghui.Num.top[i] = "";
                    DataGameUser.Rank.Banghui.Num.name[i] = "";
                    DataGameUser.Rank.Banghui.Num.master[i] = "";
                    DataGameUser.Rank.Banghui.Num.level[i] = "";
                    DataGameUser.Rank.Banghui.Num.num[i] = "";
                    DataGameUser.Rank.Banghui.Num.nummax[i] = "";
                    DataGameUser.Rank.Banghui.Num.money[i] = "";
                }
                DataGameUser.Rank.Banghui.Num.pagemax = 0;
            }
        }

        /// <summary>
        /// The Bangzhan tables have no Check guard and six string columns each, zhanji among them,
        /// all bounded by id.Length, followed by pagemax set to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Bangzhan_Linan()
        {
            for (int i = 0; i < DataGameUser.Rank.Bangzhan.Linan.id.Length; i++)
            {
                DataGameUser.Rank.Bangzhan.Linan.id[i] = "";
                DataGameUser.Rank.Bangzhan.Linan.top[i] = "";
                DataGameUser.Rank.Bangzhan.Linan.name[i] = "";
                DataGameUser.Rank.Bangzhan.Linan.master[i] = "";
                DataGameUser.Rank.Bangzhan.Linan.zhanji[i] = "";
                DataGameUser.Rank.Bangzhan.Linan.num[i] = "";
            }
            DataGameUser.Rank.Bangzhan.Linan.pagemax = 0;
        }

        /// <summary>
        /// Identical in shape to the Linan reset, for the Luoyang table; the three Bangzhan resets
        /// differ only in which table they clear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Bangzhan_Luoyang()
        {
            for (int i = 0; i < DataGameUser.Rank.Bangzhan.Luoyang.id.Length; i++)
            {
                DataGameUser.Rank.Bangzhan.Luoyang.id[i] = "";
                DataGameUser.Rank.Bangzhan.Luoyang.top[i] = "";
                DataGameUser.Rank.Bangzhan.Luoyang.name[i] = "";
                DataGameUser.Rank.Bangzhan.Luoyang.master[i] = "";
                DataGameUser.Rank.Bangzhan.Luoyang.zhanji[i] = "";
                DataGameUser.Rank.Bangzhan.Luoyang.num[i] = "";
            }
            DataGameUser.Rank.Bangzhan.Luoyang.pagemax = 0;
        }

        /// <summary>
        /// Xiangyang table: the same unconditional six-column reset and pagemax clear.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Bangzhan_Xiangyang()
        {
            for (int i = 0; i < DataGameUser.Rank.Bangzhan.Xiangyang.id.Length; i++)
            {
                DataGameUser.Rank.Bangzhan.Xiangyang.id[i] = "";
                DataGameUser.Rank.Bangzhan.Xiangyang.top[i] = "";
                DataGameUser.Rank.Bangzhan.Xiangyang.name[i] = "";
                DataGameUser.Rank.Bangzhan.Xiangyang.master[i] = "";
                DataGameUser.Rank.Bangzhan.Xiangyang.zhanji[i] = "";
                DataGameUser.Rank.Bangzhan.Xiangyang.num[i] = "";
            }
            DataGameUser.Rank.Bangzhan.Xiangyang.pagemax = 0;
        }

        /// <summary>
        /// Unconditional seven-column reset of Rank.Mizhen; score and zhanli are strings like the
        /// rest, so they become "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Mizhen()
        {
            for (int i = 0; i < DataGameUser.Rank.Mizhen.id.Length; i++)
            {
                DataGameUser.Rank.Mizhen.id[i] = "";
                DataGameUser.Rank.Mizhen.top[i] = "";
                DataGameUser.Rank.Mizhen.name[i] = "";
                DataGameUser.Rank.Mizhen.level[i] = "";
                DataGameUser.Rank.Mizhen.banghui[i] = "";
                DataGameUser.Rank.Mizhen.zhanli[i] = "";
                DataGameUser.Rank.Mizhen.score[i] = "";
            }
            DataGameUser.Rank.Mizhen.pagemax = 0;
        }

        /// <summary>
        /// The one ranking reset reached from DataInit_Rank; clears seven columns per row, with
        /// shenwang last, then pagemax.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Player_Level()
        {
            for (int i = 0; i < DataGameUser.Rank.Player.Level.id.Length; i++)
            {
                DataGameUser.Rank.Player.Level.id[i] = "";
                DataGameUser.Rank.Player.Level.top[i] = "";
                DataGameUser.Rank.Player.Level.name[i] = "";
                DataGameUser.Rank.Player.Level.level[i] = "";
                DataGameUser.Rank.Player.Level.banghui[i] = "";
                DataGameUser.Rank.Player.Level.zhanli[i] = "";
                DataGameUser.Rank.Player.Level.shenwang[i] = "";
            }
            DataGameUser.Rank.Player.Level.pagemax = 0;
        }

        /// <summary>
        /// Same seven columns as the player level table, applied to the Shenwang table and bounded
        /// by its id.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Player_Shenwang()
        {
            for (int i = 0; i < DataGameUser.Rank.Player.Shenwang.id.Length; i++)
            {
                DataGameUser.Rank.Player.Shenwang.id[i] = "";
                DataGameUser.Rank.Player.Shenwang.top[i] = "";
                DataGameUser.Rank.Player.Shenwang.name[i] = "";
                DataGameUser.Rank.Player.Shenwang.level[i] = "";
                DataGameUser.Rank.Player.Shenwang.banghui[i] = "";
                DataGameUser.Rank.Player.Shenwang.zhanli[i] = "";
                DataGameUser.Rank.Player.Shenwang.shenwang[i] = "";
            }
            DataGameUser.Rank.Player.Shenwang.pagemax = 0;
        }

        /// <summary>
        /// Unguarded like the other player tables, but the last column is money instead of
        /// shenwang.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Player_TopList()
        {
            for (int i = 0; i < DataGameUser.Rank.Player.TopList.id.Length; i++)
            {
                DataGameUser.Rank.Player.TopList.id[i] = "";
                DataGameUser.Rank.Player.TopList.top[i] = "";
                DataGameUser.Rank.Player.TopList.name[i] = "";
                DataGameUser.Rank.Player.TopList.level[i] = "";
                DataGameUser.Rank.Player.TopList.banghui[i] = "";
                DataGameUser.Rank.Player.TopList.zhanli[i] = "";
                DataGameUser.Rank.Player.TopList.money[i] = "";
            }
            DataGameUser.Rank.Player.TopList.pagemax = 0;
        }

        /// <summary>
        /// Same pattern, with vip as the last column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Player_Vip()
        {
            for (int i = 0; i < DataGameUser.Rank.Player.Vip.id.Length; i++)
            {
                DataGameUser.Rank.Player.Vip.id[i] = "";
                DataGameUser.Rank.Player.Vip.top[i] = "";
                DataGameUser.Rank.Player.Vip.name[i] = "";
                DataGameUser.Rank.Player.Vip.level[i] = "";
                DataGameUser.Rank.Player.Vip.banghui[i] = "";
                DataGameUser.Rank.Player.Vip.zhanli[i] = "";
                DataGameUser.Rank.Player.Vip.vip[i] = "";
            }
            DataGameUser.Rank.Player.Vip.pagemax = 0;
        }

        /// <summary>
        /// The Xianhua table has houselevel, nvpupinzhi and xianhua where the other player tables
        /// have banghui, zhanli and a score column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Player_Xianhua()
        {
            for (int i = 0; i < DataGameUser.Rank.Player.Xianhua.id.Length; i++)
            {
                DataGameUser.Rank.Player.Xianhua.id[i] = "";
                DataGameUser.Rank.Player.Xianhua.top[i] = "";
                DataGameUser.Rank.Player.Xianhua.name[i] = "";
                DataGameUser.Rank.Player.Xianhua.level[i] = "";
                DataGameUser.Rank.Player.Xianhua.houselevel[i] = "";
                DataGameUser.Rank.Player.Xianhua.nvpupinzhi[i] = "";
                DataGameUser.Rank.Player.Xianhua.xianhua[i] = "";
            }
            DataGameUser.Rank.Player.Xianhua.pagemax = 0;
        }

        /// <summary>
        /// Same pattern, with score as the last column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Player_Zhanxia()
        {
            for (int i = 0; i < DataGameUser.Rank.Player.Zhanxia.id.Length; i++)
            {
                DataGameUser.Rank.Player.Zhanxia.id[i] = "";
                DataGameUser.Rank.Player.Zhanxia.top[i] = "";
                DataGameUser.Rank.Player.Zhanxia.name[i] = "";
                DataGameUser.Rank.Player.Zhanxia.level[i] = "";
                DataGameUser.Rank.Player.Zhanxia.banghui[i] = "";
                DataGameUser.Rank.Player.Zhanxia.zhanli[i] = "";
                DataGameUser.Rank.Player.Zhanxia.score[i] = "";
            }
            DataGameUser.Rank.Player.Zhanxia.pagemax = 0;
        }

        /// <summary>
        /// Rank.Zhanli.All carries the same seven columns as the player level table and is cleared
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Zhanli_All()
        {
            for (int i = 0; i < DataGameUser.Rank.Zhanli.All.id.Length; i++)
            {
                DataGameUser.Rank.Zhanli.All.id[i] = "";
                DataGameUser.Rank.Zhanli.All.top[i] = "";
                DataGameUser.Rank.Zhanli.All.name[i] = "";
                DataGameUser.Rank.Zhanli.All.level[i] = "";
                DataGameUser.Rank.Zhanli.All.banghui[i] = "";
                DataGameUser.Rank.Zhanli.All.zhanli[i] = "";
                DataGameUser.Rank.Zhanli.All.shenwang[i] = "";
            }
            DataGameUser.Rank.Zhanli.All.pagemax = 0;
        }

        /// <summary>
        /// The Beast table has tianhulevel and master in place of banghui and shenwang.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Zhanli_Beast()
        {
            for (int i = 0; i < DataGameUser.Rank.Zhanli.Beast.id.Length; i++)
            {
                DataGameUser.Rank.Zhanli.Beast.id[i] = "";
                DataGameUser.Rank.Zhanli.Beast.top[i] = "";
                DataGameUser.Rank.Zhanli.Beast.name[i] = "";
                DataGameUser.Rank.Zhanli.Beast.level[i] = "";
                DataGameUser.Rank.Zhanli.Beast.tianhulevel[i] = "";
                DataGameUser.Rank.Zhanli.Beast.zhanli[i] = "";
                DataGameUser.Rank.Zhanli.Beast.master[i] = "";
            }
            DataGameUser.Rank.Zhanli.Beast.pagemax = 0;
        }

        /// <summary>
        /// The Kungfu table ends with zhanliall beside zhanli, both reset to "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataInit_Rank_Zhanli_Kungfu()
        {
            for (int i = 0; i < DataGameUser.Rank.Zhanli.Kungfu.id.Length; i++)
            {
                DataGameUser.Rank.Zhanli.Kungfu.id[i] = "";
                DataGameUser.Rank.Zhanli.Kungfu.top[i] = "";
                DataGameUser.Rank.Zhanli.Kungfu.name[i] = "";
                DataGameUser.Rank.Zhanli.Kungfu.level[i] = "";
                DataGameUser.Rank.Zhanli.Kungfu.banghui[i] = "";
                DataGameUser.Rank.Zhanli.Kungfu.zhanli[i] = "";
                DataGameUser.Rank.Zhanli.Kungfu.zhanliall[i] = "";
            }
            DataGameUser.Rank.Zhanli.Kungfu.pagemax = 0;
        }
    }
}
