/*
 * Keeps one game account's state and the options of its automated tasks as process-wide static
 * data, grouped into nested static classes reached by type name, with no instance needed. Most
 * tables are sets of parallel fixed-length arrays inside one class: slot i of every array in that
 * class describes the same entry, so readers and writers must use the same index and stay below
 * the shared length. AutoTask groups option values (FastSet, Set), a 50-slot task table (List) and
 * running counters (Stat), while the other nested classes hold values and tables whose sizes and
 * starting values are fixed here and whose contents are written elsewhere. Several nested classes
 * fill themselves on first use from GameData.GameText.GetString, DataCommon.Common or
 * DateTime.Parse, so those sources must be ready by then. No member takes a lock, so threads share
 * every field without coordination.
 */
using System;
namespace melnonia
{
    /// <summary>
    /// Every member apart from the constructor is static, so each value exists once per process and
    /// two objects of this class would see the same data.
    /// </summary>
    internal class DataGameUser
    {
        /// <summary>
        /// Empty constructor: the class has no instance fields, so creating an object adds no
        /// state.
        /// </summary>
        public DataGameUser()
        {
        }
        /// <summary>
        /// Codes of the systems whose data the views wait for. SystemRead[code] is set once a reply
        /// of that system has been read (DataGameFx), and Already tells whether it has.
        /// </summary>
        public static int SystemCodeHunshi = 0;
        /// <summary>
        /// The two codes double as indices into SystemRead, which has exactly two slots. Neither
        /// field is readonly, so a code reassigned outside 0 to 1 makes Already, and any write to
        /// SystemRead with that code, throw IndexOutOfRangeException.
        /// </summary>
        public static int SystemCodeKuafuzhengba = 1;
        /// <summary>
        /// A new bool array is all false, so both systems count as not yet read until something
        /// sets their slot.
        /// </summary>
        public static bool[] SystemRead = new bool[2];
        /// <summary>
        /// Indexes the array directly with no range check. Example: Already(SystemCodeHunshi) reads
        /// SystemRead[0], but Already(2) or Already(-1) throws IndexOutOfRangeException instead of
        /// returning false, so callers should pass one of the two code fields above.
        /// </summary>
        public static bool Already(int code) { return SystemRead[code]; }

        /// <summary>
        /// Whether each ranking view is drawn when its data is shown.
        /// </summary>
        public static class FaceShow
        {
            /// <summary>
            /// The seven flags on this line and the seven on the next all start true, so every
            /// listed view is drawn until something clears its flag. Most flag names match, after
            /// the Rank prefix, a ranking class under DataGameUser.Rank, and the last one matches
            /// DataGameUser.Shenbing.
            /// </summary>
            public static bool RankBangzhanLuoyang = true, RankBangzhanXiangyang = true, RankMizhen = true, RankPlayerLevel = true, RankPlayerShenwang = true, RankPlayerTopList = true, RankPlayerVip = true;
            public static bool RankPlayerXianhua = true, RankPlayerZhanxia = true, RankZhanliAll = true, RankZhanliBeast = true, RankZhanliKungfu = true, RankZhanliXialv = true, Shenbing = true;
        }
        /// <summary>
        /// autotaskdataTypeList is built with Enumerable.Repeat and ToArray, and each of its 51
        /// entries holds the same literal tag. Indices 0 to 50 are therefore valid there, while the
        /// arrays in List stop at 49, so index 50 exists in the tag list but in no List array. The
        /// Linq calls use full names because only System is imported.
        /// </summary>
        public static class AutoTask
        {
            /// <summary>
            /// Log tag of each auto-task type, by type number.
            /// </summary>
            public static string[] autotaskdataTypeList = global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Repeat("自动任务", 51));

            /// <summary>
            /// Eight option values with no initializers: action starts false and the seven ints
            /// start at 0. Code that reads maxtili, runtime or the other ints before anything
            /// writes them therefore gets 0.
            /// </summary>
            public static class FastSet
            {
                public static bool action;
                public static int gettype;
                public static int lasttili;
                public static int maxtili;
                public static int playertype;
                public static int runtime;
                public static int usegold;
                public static int usetili;
            }
            
            /// <summary>
            /// Maps group numbers 1 to 4 to text from GameData.GameText.GetString. Key 0, and any
            /// number above 4, is absent, so the indexer throws KeyNotFoundException for those keys
            /// and TryGetValue returns false.
            /// </summary>
            public static class Group
            {
                public static global::System.Collections.Generic.Dictionary<int, string> GroupClass;

                /// <summary>
                /// Runs once, on the first access to Group, and calls GetString four times. If any
                /// of those calls throws, the runtime wraps the error in
                /// TypeInitializationException and every later access to Group throws again.
                /// Dictionary.Add throws ArgumentException on a duplicate key, so each group number
                /// can be added only once.
                /// </summary>
                static Group()
                {
                    GroupClass = new global::System.Collections.Generic.Dictionary<int, string>();
                    GroupClass.Add(1, GameData.GameText.GetString(380934));
                    GroupClass.Add(2, GameData.GameText.GetString(380942));
                    GroupClass.Add(3, GameData.GameText.GetString(380950));
                    GroupClass.Add(4, GameData.GameText.GetString(380958));
                }
            }
            
            /// <summary>
            /// Fifty task slots stored as parallel arrays. Slot k of id, name, desc, group, check,
            /// tili, the time arrays and the counters together describe one task. A new per-task
            /// field needs its own 50-long allocation in the static constructor below. Without it
            /// the array stays null and any index into it throws NullReferenceException.
            /// </summary>
            public static class List
            {
                public static string[] actionResult;
                public static int[] actionTime;
                public static bool[] check;
                public static string[] desc;
                public static int[] group;
                /// <summary>
                /// The six i_ fields are plain ints, not arrays. They have no initializer, so each
                /// starts at 0.
                /// </summary>
                public static int i_banghui_ganwu;
                public static int i_bed;
                public static int i_chumo;
                public static int i_kuafu;
                public static int i_mizhen;
                public static int i_shezhan;
                public static string[] id;
                public static int[] index;
                public static int[] intervalTime;
                public static int[] lastNum;
                public static int[] maxNum;
                public static string[] name;
                public static int[] nextTime;
                public static int[] Num;
                public static int[] tili;
                public static int[] waitTime;
                public static int[] waitTimeRed;

                /// <summary>
                /// Allocates each array with length 50, so valid slots run from 0 to 49. Int and
                /// bool slots start at 0 and false. String slots start null rather than "", so
                /// reading name[k] or actionResult[k] before anything writes it returns null.
                /// </summary>
                static List()
                {
                    actionResult = new string[50];
                    actionTime = new int[50];
                    check = new bool[50];
                    desc = new string[50];
                    group = new int[50];
                    id = new string[50];
                    index = new int[50];
                    intervalTime = new int[50];
                    lastNum = new int[50];
                    maxNum = new int[50];
                    name = new string[50];
                    nextTime = new int[50];
                    Num = new int[50];
                    tili = new int[50];
                    waitTime = new int[50];
                    waitTimeRed = new int[50];
                }
            }
            
            /// <summary>
            /// Holds one nested class per automated feature, each keeping that feature's option
            /// values. Classes with only field initializers take fixed starting values. Those with
            /// a static constructor compute defaults from game text or DataCommon.Common the first
            /// time they are touched.
            /// </summary>
            public static class Set
            {
                public static class Anmo
                {
                    /// <summary>
                    /// A single option, 80 at start. Nothing here limits its range.
                    /// </summary>
                    public static int mintilivalue = 80;
                }
                
                /// <summary>
                /// Bag options. The strings with a trailing underscore (sellitemname_,
                /// tostorageitemname_, useitemname_) start as "" and sit beside a bool of the same
                /// stem. tostorageitemclass_ and useitemclass_ are bool arrays that start all
                /// false.
                /// </summary>
                public static class Bag
                {
                    public static int actiontime;
                    public static int actiontime_def;
                    public static bool[] fenjie;
                    public static int[] fenjielv;
                    public static bool order;
                    public static bool sellitemclass;
                    public static bool sellitemclassfuzhen;
                    public static int sellitemclassfuzhenlevel;
                    public static bool sellitemclassmijidao;
                    public static bool sellitemclassmijijian;
                    public static bool sellitemclassmijineigong;
                    public static bool sellitemclassmijiqiang;
                    public static bool sellitemclassmijiren;
                    public static bool sellitemclassmijishan;
                    public static bool sellitemclasswhitezhuangbei;
                    public static bool sellitemname;
                    public static string sellitemname_;
                    public static bool tostorageitemclass;
                    public static bool[] tostorageitemclass_;
                    public static bool tostorageitemname;
                    public static string tostorageitemname_;
                    public static bool useitemclass;
                    public static bool[] useitemclass_;
                    public static bool useitemname;
                    public static string useitemname_;

                    /// <summary>
                    /// actiontime_def must be set before actiontime copies it. If the two lines
                    /// were swapped, actiontime would copy the still-zero default and start at 0
                    /// instead of 180. Assigning actiontime = actiontime_def later puts the
                    /// starting value back.
                    /// </summary>
                    static Bag()
                    {
                        actiontime_def = 180;
                        actiontime = actiontime_def;
                        // fenjie and fenjielv both hold 4 slots, so the flag at fenjie[i] and the
                        // number at fenjielv[i] share every index i from 0 to 3.
                        fenjie = new bool[4];
                        fenjielv = new int[4];
                        sellitemname_ = "";
                        // The storage-class flags number 14, while useitemclass_ two lines down
                        // holds only 4. A loop over one of these arrays must take its bound from
                        // that same array, not from the other.
                        tostorageitemclass_ = new bool[14];
                        tostorageitemname_ = "";
                        useitemclass_ = new bool[4];
                        useitemname_ = "";
                    }
                }
                
                /// <summary>
                /// Guild-task options. taskpingzhi and taskzhuti each hold 6 flags, starting false.
                /// duobao and shangxiang are ints starting at 0, and ganwu0reward starts false.
                /// </summary>
                public static class BangHui
                {
                    public static int duobao;
                    public static bool ganwu0reward;
                    public static int shangxiang;
                    public static bool[] taskpingzhi;
                    public static global::System.DateTime tasktimeout;
                    public static bool[] taskzhuti;

                    static BangHui()
                    {
                        taskpingzhi = new bool[6];
                        // Copies the DateTime held by DataCommon.Common.AutoTask_OutTime_Def.
                        // DateTime is a value type, so later writes to tasktimeout leave that
                        // default unchanged.
                        tasktimeout = DataCommon.Common.AutoTask_OutTime_Def;
                        taskzhuti = new bool[6];
                    }
                    
                    /// <summary>
                    /// A nested class is a type of its own, so touching Boss runs only Boss's
                    /// static constructor and not the one of the enclosing BangHui class.
                    /// </summary>
                    public static class Boss
                    {
                        public static bool kill;
                        public static global::System.DateTime killtimeend;
                        public static global::System.DateTime killtimestart;
                        public static bool open;
                        public static global::System.DateTime opentime;

                        static Boss()
                        {
                            killtimeend = DataCommon.Common.AutoTask_BanghuiBoss_EndTime_Def;
                            killtimestart = DataCommon.Common.AutoTask_BanghuiBoss_StartTime_Def;
                            // opentime takes the same default as killtimestart, so the two begin
                            // equal. After that they change independently, because each field
                            // holds its own DateTime value.
                            opentime = DataCommon.Common.AutoTask_BanghuiBoss_StartTime_Def;
                        }
                    }
                }
                
                /// <summary>
                /// checktime starts at 10 and waittimeExitroom at 30. nexttimeExitroom has no
                /// initializer and starts at 0, and kongzhushijoin starts false.
                /// </summary>
                public static class Bed
                {
                    public static int checktime = 10;
                    public static bool kongzhushijoin;
                    public static int nexttimeExitroom;
                    public static int waittimeExitroom = 30;
                }
                
                /// <summary>
                /// The three fields start empty: both strings as "" and the index as 0. Code
                /// reading set_city_index before any choice has been stored therefore gets 0, which
                /// is also a valid first index.
                /// </summary>
                public static class City
                {
                    public static string set_city_id = "";
                    public static int set_city_index;
                    public static string set_city_name = "";
                }
                
                /// <summary>
                /// killfriend and reward start true, while killtype and rewardNextTime start at 0.
                /// </summary>
                public static class Daozei
                {
                    public static bool killfriend = true;
                    public static int killtype;
                    public static bool reward = true;
                    public static int rewardNextTime;
                }
                
                /// <summary>
                /// Each of the four time options is stored twice. The _Def field keeps the value
                /// parsed at start, and the plain field is the working copy, so a reset means
                /// copying the _Def field back. jiebiaopingzhi holds 5 flags, and
                /// jiebiaowhiteliststr starts as "".
                /// </summary>
                public static class Escort
                {
                    public static bool jiebiao;
                    public static bool jiebiaobanghui;
                    public static bool jiebiaohavehubiaoren;
                    public static int jiebiaohavehubiaorenlevel;
                    public static bool[] jiebiaopingzhi;
                    public static int jiebiaoplayerlevel;
                    public static int jiebiaoplayershengwang;
                    public static int jiebiaoplayersilver;
                    public static int jiebiaoplayerzhanli;
                    public static bool jiebiaowhitelist;
                    public static string jiebiaowhiteliststr;
                    public static int morenum;
                    public static bool yunbiaojiasu;
                    public static bool yunbiaoqianghui;
                    public static bool yunbiaotime1;
                    public static global::System.DateTime yunbiaotime1end;
                    public static global::System.DateTime yunbiaotime1end_Def;
                    public static global::System.DateTime yunbiaotime1start;
                    public static global::System.DateTime yunbiaotime1start_Def;
                    public static bool yunbiaotime2;
                    public static global::System.DateTime yunbiaotime2end;
                    public static global::System.DateTime yunbiaotime2end_Def;
                    public static global::System.DateTime yunbiaotime2start;
                    public static global::System.DateTime yunbiaotime2start_Def;

                    /// <summary>
                    /// Each _Def field is assigned before the working field that copies it. With a
                    /// pair swapped, the working field would copy an unset DateTime, that is
                    /// DateTime.MinValue.
                    /// </summary>
                    static Escort()
                    {
                        jiebiaopingzhi = new bool[5];
                        jiebiaowhiteliststr = "";
                        // DateTime.Parse reads the text with the current culture. Text it cannot
                        // read throws FormatException and null throws ArgumentNullException;
                        // either failure inside this static constructor makes every access to
                        // Escort throw TypeInitializationException. If the text holds only a time
                        // of day, Parse fills in the current date, so the stored date is the day
                        // Escort was first touched and does not move forward by itself.
                        yunbiaotime1end_Def = global::System.DateTime.Parse(GameData.GameText.GetString(380966));
                        yunbiaotime1end = yunbiaotime1end_Def;
                        yunbiaotime1start_Def = global::System.DateTime.Parse(GameData.GameText.GetString(380986));
                        yunbiaotime1start = yunbiaotime1start_Def;
                        yunbiaotime2end_Def = global::System.DateTime.Parse(GameData.GameText.GetString(381006));
                        yunbiaotime2end = yunbiaotime2end_Def;
                        yunbiaotime2start_Def = global::System.DateTime.Parse(GameData.GameText.GetString(381026));
                        yunbiaotime2start = yunbiaotime2start_Def;
                    }
                }
                
                /// <summary>
                /// map_selectid starts at -1, which no array index can take, so code must test for
                /// -1 before using it as an index. morenum and type start at 0.
                /// </summary>
                public static class FB
                {
                    public static int map_selectid = -1;
                    public static int morenum;
                    /// <summary>
                    /// Uses the same DataCommon.Common.AutoTask_StartTime_Def as KillBaest,
                    /// TopList, Xialv.Zhaomu and Zhanxia. FB has no explicit static constructor, so
                    /// the runtime may run this initializer at any point before the first field
                    /// access, and DataCommon.Common must be usable by then.
                    /// </summary>
                    public static global::System.DateTime starttime = DataCommon.Common.AutoTask_StartTime_Def;
                    public static int type;
                }
                
                /// <summary>
                /// Four ints, all starting at 0.
                /// </summary>
                public static class Fish
                {
                    public static int goldnum;
                    public static int nextTime_FishFeed;
                    public static int nextTime_FishFeed_Friend;
                    public static int nextTime_Reward;
                }
                
                public static class FudaiReward
                {
                    public static int type;
                }
                
                /// <summary>
                /// room_id, room_name and room_pwd each have 5 slots and are read by the same
                /// index. Their entries start null, while the single createroom_pwd starts as "".
                /// notime holds 10 flags, starting false.
                /// </summary>
                public static class Ghook
                {
                    public static bool createroom;
                    public static bool createroom_addtime;
                    public static int createroom_lasttime;
                    public static int createroom_num;
                    public static string createroom_pwd;
                    public static int createroom_type;
                    public static bool noaction;
                    public static bool[] notime;
                    public static global::System.DateTime notime101;
                    public static global::System.DateTime notime102;
                    public static bool room_entervip;
                    public static string[] room_id;
                    public static string[] room_name;
                    public static string[] room_pwd;

                    static Ghook()
                    {
                        createroom_pwd = "";
                        notime = new bool[10];
                        // Parsed the same way as Escort's times. A failure here makes Ghook throw
                        // TypeInitializationException on this access and on every later one.
                        notime101 = global::System.DateTime.Parse(GameData.GameText.GetString(381046));
                        notime102 = global::System.DateTime.Parse(GameData.GameText.GetString(381066));
                        room_id = new string[5];
                        room_name = new string[5];
                        room_pwd = new string[5];
                    }
                }
                
                public static class HotKey
                {
                    /// <summary>
                    /// Starts as "", so string calls on Key work before anything sets it.
                    /// </summary>
                    public static string Key = "";
                }
                
                public static class Huayuan
                {
                    public static class Puyi
                    {
                        /// <summary>
                        /// Both ints start at 0.
                        /// </summary>
                        public static int goldnum;
                        public static int paixingtype;
                    }
                    
                    public static class Zuoqi
                    {
                        public static class Fuwen
                        {
                            /// <summary>
                            /// pingzhi and zhuti start as five false flags, while type starts as
                            /// five true ones. Untouched, every type slot is on and every pingzhi
                            /// or zhuti slot is off.
                            /// </summary>
                            public static bool[] pingzhi = new bool[5];
                            public static bool[] type = new bool[] { true, true, true, true, true };
                            public static bool[] zhuti = new bool[5];
                        }
                        
                        public static class Jiaohu
                        {
                            /// <summary>
                            /// Starts false.
                            /// </summary>
                            public static bool AutoWeiyang;
                        }
                    }
                }
                
                public static class Hunshi
                {
                    public static class Bao
                    {
                        /// <summary>
                        /// actiontype starts at 0.
                        /// </summary>
                        public static int actiontype;
                        /// <summary>
                        /// Bao keeps 3 flags in savepingzhi while Puhun keeps 4. The arrays share a
                        /// name but not a length: index 3 is valid in Puhun's array and throws
                        /// IndexOutOfRangeException in Bao's.
                        /// </summary>
                        public static bool[] savepingzhi = new bool[3];
                    }
                    
                    public static class Puhun
                    {
                        public static bool puhun;
                        public static bool[] savepingzhi = new bool[4];
                    }
                }
                
                public static class HuoyaoReward
                {
                    /// <summary>
                    /// Both flags start false. DataGameUser.HouyaoReward further down has fields
                    /// with the same two names, but it is a separate class with its own storage, so
                    /// writing one does not change the other.
                    /// </summary>
                    public static bool dayreward;
                    public static bool upreward;
                }
                
                public static class Jiepu
                {
                    /// <summary>
                    /// enemyLevel, enemyZhanli and goldnum start at 0, killenemy starts false, and
                    /// type holds 3 flags.
                    /// </summary>
                    public static int enemyLevel;
                    public static int enemyZhanli;
                    public static int goldnum;
                    public static bool killenemy;
                    public static bool[] type = new bool[3];
                }
                
                public static class KillBaest
                {
                    /// <summary>
                    /// Six flags, starting false. Valid indices run from 0 to 5.
                    /// </summary>
                    public static bool[] level = new bool[6];
                    public static int morenum;
                    /// <summary>
                    /// Copies the shared DataCommon.Common.AutoTask_StartTime_Def when KillBaest is
                    /// initialized. As a DateTime value, it changes independently of FB.starttime
                    /// and the others that copy the same default.
                    /// </summary>
                    public static global::System.DateTime starttime = DataCommon.Common.AutoTask_StartTime_Def;
                }
                
                public static class KuafuZhengba
                {
                    /// <summary>
                    /// Starts at 0.
                    /// </summary>
                    public static int stype;
                }
                
                public static class Kungfu
                {
                    public static int mode;
                    /// <summary>
                    /// Both selection arrays hold 100 flags, the same length as the arrays in
                    /// DataGameUser.Kungfu.Neigong and Waigong. A skill at slot i there can
                    /// therefore be marked at slot i here.
                    /// </summary>
                    public static bool[] neigonglist_select = new bool[100];
                    public static bool neigongup;
                    public static bool[] waigonglist_select = new bool[100];
                    public static bool waigongup;
                }
                
                public static class LixianReward
                {
                    /// <summary>
                    /// Starts at 0.
                    /// </summary>
                    public static int type;
                }
                
                public static class Log
                {
                    /// <summary>
                    /// AutoSave and ClassShow start false.
                    /// </summary>
                    public static bool AutoSave;
                    public static bool ClassShow;
                }
                
                public static class LoginReward
                {
                    /// <summary>
                    /// Both flags start false.
                    /// </summary>
                    public static bool onlinereward;
                    public static bool qiandao;
                }
                
                public static class Shop
                {
                    public static class Jhqy
                    {
                        /// <summary>
                        /// Both counts start at 0.
                        /// </summary>
                        public static int BuyDaoxinNum;
                        public static int BuyGanwuNum;
                    }
                }
                
                public static class Socket
                {
                    /// <summary>
                    /// conn starts true and reconn false, so untouched options read as connect on
                    /// and reconnect off.
                    /// </summary>
                    public static bool conn = true;
                    public static bool reconn;
                }
                
                public static class Storage
                {
                    /// <summary>
                    /// Starts false.
                    /// </summary>
                    public static bool order;
                }
                
                public static class TaskDay
                {
                    public static int goldnum;
                    public static int level;
                    public static int morenum;
                    public static global::System.DateTime timeout;
                    /// <summary>
                    /// type_check holds 30 ints, not bools, all starting at 0.
                    /// </summary>
                    public static int[] type_check;

                    static TaskDay()
                    {
                        // Parsed from game text as in Escort. Unreadable or null text makes
                        // TaskDay throw TypeInitializationException from then on.
                        timeout = global::System.DateTime.Parse(GameData.GameText.GetString(381086));
                        type_check = new int[30];
                    }
                }
                
                public static class Tianguan
                {
                    /// <summary>
                    /// room and type start at 0.
                    /// </summary>
                    public static int room;
                    public static int type;
                }
                
                public static class TopList
                {
                    public static bool buyitem;
                    /// <summary>
                    /// Starts at -1. Shop.Rongyu holds 50 entries at slots 0 to 49, so -1 matches
                    /// none of them.
                    /// </summary>
                    public static int buyrongyuobjectid = -1;
                    public static bool killbird;
                    public static int morenum;
                    public static bool reward;
                    /// <summary>
                    /// Copies the shared start default like FB and KillBaest; reward, buyitem and
                    /// killbird start false, and morenum at 0.
                    /// </summary>
                    public static global::System.DateTime starttime = DataCommon.Common.AutoTask_StartTime_Def;
                }
                
                public static class Tree
                {
                    /// <summary>
                    /// Six arrays of 5 slots, three for drop and three for get. They have the same
                    /// length as the arrays in DataGameUser.House.Tree, so slot i here lines up
                    /// with tree slot i there.
                    /// </summary>
                    public static int[] drop_ji = new int[5];
                    public static int[] drop_level = new int[5];
                    public static bool[] drop_type = new bool[5];
                    public static int[] get_ji = new int[5];
                    public static int[] get_level = new int[5];
                    public static bool[] get_type = new bool[5];
                }
                
                public static class WulinShenghui
                {
                    /// <summary>
                    /// Four flags starting false, named like the four role classes under
                    /// DataGameUser.WulinShenghui.
                    /// </summary>
                    public static bool hufa;
                    public static bool mengzhu;
                    public static bool shenren;
                    public static bool tianwang;
                }
                
                public static class Xialv
                {
                    public static class Drop
                    {
                        /// <summary>
                        /// Four flags, starting false.
                        /// </summary>
                        public static bool[] pingzhi = new bool[4];
                    }
                    
                    public static class Duanwei
                    {
                        /// <summary>
                        /// duanweiSave holds 6 flags. ganwu_nexttime and morenum start at 0, and
                        /// the two strings start as "".
                        /// </summary>
                        public static bool[] duanweiSave = new bool[6];
                        public static int ganwu_nexttime;
                        public static int morenum;
                        public static bool peiyang;
                        /// <summary>
                        /// Starts at 1 rather than 0, unlike the other int options in this class.
                        /// </summary>
                        public static int stype = 1;
                        public static string xialv_id = "";
                        public static string xialv_name = "";
                    }
                    
                    public static class Zhaomu
                    {
                        public static int city;
                        public static int mode;
                        public static int morenum;
                        /// <summary>
                        /// pingzhi holds 4 flags and pos holds 5, so they cannot share an index
                        /// past 3.
                        /// </summary>
                        public static bool[] pingzhi = new bool[4];
                        public static bool[] pos = new bool[5];
                        /// <summary>
                        /// time1end and time1start both copy AutoTask_StartTime_Def, so an
                        /// untouched window starts and ends at the same moment. time1next, city,
                        /// mode and morenum start at 0.
                        /// </summary>
                        public static global::System.DateTime time1end = DataCommon.Common.AutoTask_StartTime_Def;
                        public static int time1next;
                        public static global::System.DateTime time1start = DataCommon.Common.AutoTask_StartTime_Def;
                        public static bool zhisheSkill;
                    }
                }
                
                public static class Yanyi
                {
                    /// <summary>
                    /// Starts at 0.
                    /// </summary>
                    public static int match;
                }
                
                public static class Zhanxia
                {
                    public static bool enforcekill;
                    public static int goldnum;
                    public static int killnum;
                    /// <summary>
                    /// Starts at -1, like FB.map_selectid, and must be tested before use as an
                    /// index. xing holds 5 flags, and starttime copies the shared start default.
                    /// </summary>
                    public static int map_selectid = -1;
                    public static int mode;
                    public static global::System.DateTime starttime = DataCommon.Common.AutoTask_StartTime_Def;
                    public static bool[] xing = new bool[5];
                }
            }
            
            /// <summary>
            /// Nine counters starting at 0. Four of them have a Day twin, and time stands alone.
            /// Each is a 32-bit int, so adding past 2147483647 wraps to a negative number unless
            /// the code runs in a checked context, where it throws OverflowException instead.
            /// </summary>
            public static class Stat
            {
                public static int exp;
                public static int expDay;
                public static int ganwu;
                public static int ganwuDay;
                public static int gold;
                public static int goldDay;
                public static int silver;
                public static int silverDay;
                public static int time;
            }
        }
        
        /// <summary>
        /// num, nummax and numfull are stored independently. Nothing here keeps numfull in step
        /// with num and nummax, so each must be written on its own.
        /// </summary>
        public static class Bag
        {
            public static int num;
            public static bool numfull;
            public static int nummax;
            
            /// <summary>
            /// Up to 250 items in parallel arrays. n is private, so outside code takes the length
            /// from one of the arrays, for example id.Length, which is 250.
            /// </summary>
            public static class List
            {
                public static string[] desc;
                public static string[] id;
                public static int[] level;
                private static int n;
                public static string[] name;
                public static int[] num;
                public static int[] pingzhi;
                public static string[] rank;
                public static string[] row;
                public static int[] silver;
                public static string[] title;
                public static int[] type;
                public static int[] type2;
                public static string[] xiaoguo;

                /// <summary>
                /// Sets n before the allocations that read it. If n were still 0, every array would
                /// be empty and any index would throw. Storage.List further down uses the same
                /// columns and the same 250 slots, so slot i of one can be copied into slot i of
                /// the other.
                /// </summary>
                static List()
                {
                    n = 250;
                    desc = new string[n];
                    id = new string[n];
                    level = new int[n];
                    name = new string[n];
                    num = new int[n];
                    pingzhi = new int[n];
                    rank = new string[n];
                    row = new string[n];
                    silver = new int[n];
                    title = new string[n];
                    type = new int[n];
                    type2 = new int[n];
                    xiaoguo = new string[n];
                }
            }
        }
        
        /// <summary>
        /// Every field here is a string starting as "", including counts such as num and nummax, so
        /// arithmetic on them needs a parse first. For example, int.TryParse("") returns false and
        /// gives 0.
        /// </summary>
        public static class BangHui
        {
            public static string desc = "";
            public static string exp = "";
            public static string expmax = "";
            public static string gongxian = "";
            public static string id = "";
            public static string level = "";
            public static string master = "";
            public static string money = "";
            public static string name = "";
            public static string num = "";
            public static string nummax = "";
            public static string top = "";
            
            public static class Boss
            {
                /// <summary>
                /// The three flags start false. boss_hp and boss_hpmax start at 0, and boss_name,
                /// killboss_ret and map_id are set to "" in the static constructor below.
                /// </summary>
                public static bool action;
                public static bool actionkill;
                public static bool actionReward;
                public static int boss_hp;
                public static int boss_hpmax;
                public static string boss_name;
                public static string boss_target;
                /// <summary>
                /// killboss_cd, killboss_lasttime and the two reward ints start at 0. They are
                /// plain ints, independent of each other.
                /// </summary>
                public static int killboss_cd;
                public static int killboss_lasttime;
                public static string killboss_ret;
                public static int killboss_reward_ganwu;
                public static int killboss_reward_silver;
                public static string map_id;
                public static int money;
                public static int num;
                public static int nummax;

                /// <summary>
                /// boss_target starts from text returned by GameData.GameText.GetString, not "".
                /// nummax starts at 1 while num starts at 0.
                /// </summary>
                static Boss()
                {
                    boss_name = "";
                    boss_target = GameData.GameText.GetString(381106);
                    killboss_ret = "";
                    map_id = "";
                    nummax = 1;
                }
                
                /// <summary>
                /// Six 100-slot string columns matching KillTopList's columns by name, plus three
                /// single strings for one separate entry. Every value, including rank and damage
                /// figures, is kept as text.
                /// </summary>
                public static class BackKillTopList
                {
                    public static string lastKilllevel = "";
                    public static string lastKillname = "";
                    public static string lastKillzhiwu = "";
                    public static string[] level = new string[100];
                    public static string[] name = new string[100];
                    public static string[] shanghai = new string[100];
                    public static string[] shanghaibilie = new string[100];
                    public static string[] top = new string[100];
                    public static string[] zhiwu = new string[100];
                }
                
                public static class KillLog_All
                {
                    /// <summary>
                    /// Twenty entries: time[i] and title[i] form entry i. KillLog_Player below has
                    /// the same shape and size but its own arrays.
                    /// </summary>
                    public static int[] time = new int[20];
                    public static string[] title = new string[20];
                }
                
                public static class KillLog_Player
                {
                    public static int[] time = new int[20];
                    public static string[] title = new string[20];
                }
                
                public static class KillTopList
                {
                    public static string[] level = new string[100];
                    public static string[] name = new string[100];
                    public static string[] shanghai = new string[100];
                    public static string[] shanghaibilie = new string[100];
                    public static string[] top = new string[100];
                    public static string[] zhiwu = new string[100];
                }
            }
            
            public static class Ganwuchi
            {
                /// <summary>
                /// level and reward start as "", while num, size and sizemax start at 0.
                /// </summary>
                public static bool action;
                public static string level = "";
                public static int num;
                public static string reward = "";
                public static int size;
                public static int sizemax;
            }
            
            public static class Jubaopen
            {
                public static bool action;
                /// <summary>
                /// duobao_name and duobao_pos pair by index over 2 slots, and log and logtime pair
                /// over 5. nummax starts at 3 while num starts at 0.
                /// </summary>
                public static string[] duobao_name = new string[2];
                public static string[] duobao_pos = new string[2];
                public static int lasttime;
                public static string level = "";
                public static string[] log = new string[5];
                public static string[] logtime = new string[5];
                public static int num;
                public static int nummax = 3;
            }
            
            public static class PlayerList
            {
                /// <summary>
                /// One hundred member slots across ten arrays. online is the only bool column;
                /// every other column, including counts and levels, is a string that starts null.
                /// </summary>
                public static string[] gongxian = new string[100];
                public static string[] gongxianall = new string[100];
                public static string[] id = new string[100];
                public static string[] level = new string[100];
                public static string[] logintime = new string[100];
                public static string[] name = new string[100];
                public static bool[] online = new bool[100];
                public static string[] toplist = new string[100];
                public static string[] vip = new string[100];
                public static string[] zhiwu = new string[100];
            }
            
            public static class Task
            {
                /// <summary>
                /// action starts false; num, nummax, score, zhuti and lasttime start at 0; level
                /// and zhutiname start as "".
                /// </summary>
                public static bool action;
                public static int lasttime;
                public static string level = "";
                public static int num;
                public static int nummax;
                public static int score;
                public static int zhuti;
                public static string zhutiname = "";
                
                public static class List
                {
                    /// <summary>
                    /// Four task slots across eight arrays. The ints start at 0 and the strings id
                    /// and name start null.
                    /// </summary>
                    public static int[] exp = new int[4];
                    public static int[] gongxian = new int[4];
                    public static string[] id = new string[4];
                    public static int[] lasttime = new int[4];
                    public static string[] name = new string[4];
                    public static int[] pingzhi = new int[4];
                    public static int[] status = new int[4];
                    public static int[] type = new int[4];
                }
                
                public static class ScoreTopList
                {
                    /// <summary>
                    /// Ten rows, all strings, starting null.
                    /// </summary>
                    public static string[] level = new string[10];
                    public static string[] name = new string[10];
                    public static string[] reward = new string[10];
                    public static string[] score = new string[10];
                    public static string[] top = new string[10];
                }
            }
            
            public static class Zhuxiangtai
            {
                /// <summary>
                /// action starts false, level as "" and num at 0.
                /// </summary>
                public static bool action;
                public static string level = "";
                public static int num;
            }
        }
        
        public static class Base
        {
            /// <summary>
            /// The account's values are stored as strings. pk_win and zhiyeid are the only fields
            /// of another type, and the static constructor below does not set them, so they start
            /// false and 0.
            /// </summary>
            public static string baoji;
            public static string bili;
            public static string chenghao;
            public static string city_id;
            public static string daoxin;
            public static string daoxin_max;
            public static string exp;
            public static string exp_max;
            public static string ganwu;
            public static string gengu;
            public static string ghook_room_id;
            public static string gold;
            public static string hp;
            public static string jingjie;
            public static string jingu;
            /// <summary>
            /// Kept as text. The lv property below parses it on every read, with no caching.
            /// Example: "57" gives 57, and " 57 " also gives 57 because int.TryParse allows white
            /// space around the digits. "", null and "99999999999" (which overflows an int) all
            /// give 0.
            /// </summary>
            public static string level;
            /// <summary>
            /// level as a number; text that does not parse gives 0.
            /// </summary>
            public static int lv { get { int n; int.TryParse(level, out n); return n; } }
            public static string mingzhong;
            public static string neifang;
            public static string neigong_max;
            public static string neigong_min;
            public static string neili;
            public static string pk_date;
            public static string pk_id;
            public static bool pk_win;
            public static string renxing;
            public static string shanbi;
            public static string sid;
            public static string silver;
            public static string sudu;
            public static string tili;
            public static string tili_max;
            public static string tizhi;
            public static string uid;
            public static string username;
            public static string usernameTrue;
            public static string vip;
            public static string waifang;
            public static string waigong_max;
            public static string waigong_min;
            public static string xiaming;
            public static string zhanli;
            public static string zhiye;
            public static int zhiyeid;

            /// <summary>
            /// Runs on first access to Base and sets the string fields one by one. A string field
            /// added to the class but not to this list starts null, unlike its neighbours.
            /// </summary>
            static Base()
            {
                baoji = "";
                bili = "";
                chenghao = "";
                city_id = "";
                daoxin = "";
                daoxin_max = "";
                exp = "";
                exp_max = "";
                ganwu = "";
                gengu = "";
                ghook_room_id = "";
                gold = "";
                hp = "";
                jingjie = "";
                jingu = "";
                level = "";
                mingzhong = "";
                neifang = "";
                neigong_max = "";
                neigong_min = "";
                neili = "";
                pk_date = "";
                pk_id = "";
                renxing = "";
                shanbi = "";
                sid = "";
                silver = "";
                sudu = "";
                tili = "";
                // This is the only field in this class that does not start as "". It takes text
                // returned by GameData.GameText.GetString.
                tili_max = GameData.GameText.GetString(381124);
                tizhi = "";
                uid = "";
                username = "";
                usernameTrue = "";
                vip = "";
                waifang = "";
                waigong_max = "";
                waigong_min = "";
                xiaming = "";
                zhanli = "";
                zhiye = "";
            }
        }
        
        public static class Bed
        {
            /// <summary>
            /// Most counters here start at 0. nummax starts at 15 and status at -1, and these are
            /// the only ints set to anything else; mypos and zhushipos start as "".
            /// </summary>
            public static int cdlasttime;
            public static int exp;
            public static int expmin;
            public static int jiachen1;
            public static int jiachen2;
            public static int joinlasttime;
            public static int kongnum;
            public static int lastcityid;
            public static int lastnum;
            public static int lasttime;
            public static int level;
            public static int levelmax;
            public static string mypos = "";
            public static int num;
            public static int nummax = 15;
            public static bool reward;
            public static int room_id;
            public static int roomnum;
            public static int status = -1;
            public static int zhushilasttime;
            public static string zhushipos = "";
            
            public static class Log_All
            {
                /// <summary>
                /// n is public and set to 100, so callers can loop up to Log_All.n. time[i] and
                /// title[i] form one entry.
                /// </summary>
                public static int n;
                public static int[] time;
                public static string[] title;

                static Log_All()
                {
                    // n has to be set before the two allocations that read it. Otherwise both
                    // arrays would be created with length 0.
                    n = 100;
                    time = new int[n];
                    title = new string[n];
                }
            }
            
            public static class Room
            {
                /// <summary>
                /// Eight room slots across nine arrays. n is public and 8. id, name and pos are
                /// strings that start null, and the other six are ints that start at 0.
                /// </summary>
                public static int[] exp;
                public static int[] expmin;
                public static int[] hp;
                public static int[] hpmax;
                public static string[] id;
                public static int n;
                public static string[] name;
                public static string[] pos;
                public static int[] zhiye;
                public static int[] zhushi;

                static Room()
                {
                    n = 8;
                    exp = new int[n];
                    expmin = new int[n];
                    hp = new int[n];
                    hpmax = new int[n];
                    id = new string[n];
                    name = new string[n];
                    pos = new string[n];
                    zhiye = new int[n];
                    zhushi = new int[n];
                }
            }
            
            public static class Set
            {
                /// <summary>
                /// Starts false.
                /// </summary>
                public static bool Show;
            }
        }
        
        public static class Chat
        {
            public static class Set
            {
                /// <summary>
                /// AutoSaveList and Show start false and ClearRow at 0.
                /// </summary>
                public static bool AutoSaveList;
                public static int ClearRow;
                public static bool Show;
            }
        }
        
        public static class Escort
        {
            /// <summary>
            /// Three lists of different capacity share this class: Friend_* with 100 slots,
            /// Hubiao_Request with its user-id array at 10, and Player_* with 200. An index must
            /// stay within the list it belongs to. The NumMax fields start at 2, 5 and 3, and their
            /// Num counterparts at 0.
            /// </summary>
            public static bool Action;
            public static string[] Friend_id = new string[100];
            public static int[] Friend_level = new int[100];
            public static string[] Friend_name = new string[100];
            public static int[] Friend_num = new int[100];
            public static int[] Friend_nummax = new int[100];
            public static int[] Friend_zhanli = new int[100];
            /// <summary>
            /// Hubiao_Request[i] is a string and Hubiao_Request_UserId[i] is the int at the same
            /// index. Both arrays hold 10.
            /// </summary>
            public static string[] Hubiao_Request = new string[10];
            public static int[] Hubiao_Request_UserId = new int[10];
            public static int HubiaoLastNum;
            public static int HubiaoLasttime;
            public static int HubiaoNum;
            public static int HubiaoNumMax = 2;
            public static int JiebiaoLastNum;
            public static int JiebiaoLasttime;
            public static int JiebiaoNum;
            public static int JiebiaoNumMax = 5;
            public static int pagemax;
            /// <summary>
            /// Fifteen Player_ arrays of 200 slots describe one listed player per index. Names and
            /// ids are strings, and levels, counts and amounts are ints.
            /// </summary>
            public static string[] Player_Banghui = new string[200];
            public static string[] Player_biaozhe = new string[200];
            public static int[] Player_biaozheLevel = new int[200];
            public static string[] Player_Hubiao_Id = new string[200];
            public static int[] Player_Hubiao_Level = new int[200];
            public static string[] Player_Hubiao_Name = new string[200];
            public static string[] Player_id = new string[200];
            public static int[] Player_lasttime = new int[200];
            public static int[] Player_level = new int[200];
            public static string[] Player_name = new string[200];
            public static int[] Player_num = new int[200];
            public static int[] Player_nummax = new int[200];
            public static int[] Player_shengwang = new int[200];
            public static int[] Player_silver = new int[200];
            public static int[] Player_zhanli = new int[200];
            public static int Select_BiaocheLevel;
            public static int YunbiaoBiaocheLevel;
            public static int YunbiaoLastnum;
            public static int YunbiaoLasttime;
            public static int YunbiaoNum;
            public static int YunbiaoNumMax = 3;
            public static bool YunbiaoReward;
            public static int YunbiaoTime;
            
            public static class InfoForMe
            {
                /// <summary>
                /// One hundred entries whose id, status, time and title are all strings. pagemax
                /// starts at 0.
                /// </summary>
                public static string[] id = new string[100];
                public static int pagemax;
                public static string[] status = new string[100];
                public static string[] time = new string[100];
                public static string[] title = new string[100];
            }
        }
        
        public static class FB
        {
            /// <summary>
            /// Three separate tables of strings: dire_* with 14 slots, map_* with 150 and npc_*
            /// with 20. Task.Dire further down also uses 14 for its dire arrays, so direction slots
            /// line up by index. nummax starts at 15 and num at 0.
            /// </summary>
            public static string[] dire_id = new string[14];
            public static string[] dire_name = new string[14];
            public static string fb_city_id = "";
            public static string fb_name = "";
            public static int fb_rate;
            public static int fb_ratemax;
            public static string[] map_cid = new string[150];
            public static string[] map_desc = new string[150];
            public static string[] map_dire = new string[150];
            public static string[] map_id = new string[150];
            public static string[] map_name = new string[150];
            public static string[] map_reward = new string[150];
            public static string[] map_status = new string[150];
            public static string[] npc_city_id = new string[20];
            public static string[] npc_desc = new string[20];
            public static string[] npc_id = new string[20];
            public static string[] npc_level = new string[20];
            public static string[] npc_name = new string[20];
            public static string[] npc_status = new string[20];
            public static string[] npc_zhanli = new string[20];
            public static int num;
            public static int nummax = 15;
        }
        
        public static class Friend
        {
            /// <summary>
            /// A rectangular array of 100 rows and 9 columns, indexed as friendlist[row, col].
            /// friendlist.Length is 900, so a loop over rows uses GetLength(0) for 100, and a loop
            /// over columns uses GetLength(1) for 9.
            /// </summary>
            public static string[,] friendlist = new string[100, 9];
            
            public static class Dongtai
            {
                /// <summary>
                /// Two hundred entries: id, status and title are strings, and time is an int. num,
                /// nummax and pagemax start at 0.
                /// </summary>
                public static string[] id = new string[200];
                public static int num;
                public static int nummax;
                public static int pagemax;
                public static string[] status = new string[200];
                public static int[] time = new int[200];
                public static string[] title = new string[200];
            }
            
            public static class Haoyouzhuhe
            {
                /// <summary>
                /// Two hundred entries pairing exp[i] with name[i], both as strings.
                /// </summary>
                public static string[] exp = new string[200];
                public static string[] name = new string[200];
                public static int num;
                public static int nummax;
            }
        }
            
        public static class FudaiReward
        {
            /// <summary>
            /// Four slots pairing desc, gold and id by index. gold is text, not a number.
            /// </summary>
            public static string[] desc = new string[4];
            public static string[] gold = new string[4];
            public static string[] id = new string[4];
        }
        
        public static class GHookOffline
        {
            public static class Room
            {
                /// <summary>
                /// id, master, name and pwd start as "". The ints and the action flag start at 0
                /// and false.
                /// </summary>
                public static bool action;
                public static int exp;
                public static int ganwu;
                public static string id = "";
                public static int jiacheng_master;
                public static int jiacheng_maxnum;
                public static int jiacheng_renou;
                public static int lasttime;
                public static int lasttime_jiemeng;
                public static int level;
                public static int levelmax;
                public static string master = "";
                public static string name = "";
                public static int num;
                public static int nummax;
                public static string pwd = "";
                public static int time;
                public static int xiaolv;
                
                public static class PlayerList
                {
                    /// <summary>
                    /// Ten player slots across seven parallel arrays. Capacity is private, so
                    /// outside code reads the length from an array. renou_name[i] and renou_pos[i]
                    /// belong to the same slot as name[i] and pos[i].
                    /// </summary>
                    public static string[] banghui;
                    public static string[] id;
                    public static int[] level;
                    private static int Capacity;
                    public static string[] name;
                    public static string[] pos;
                    public static string[] renou_name;
                    public static string[] renou_pos;

                    static PlayerList()
                    {
                        Capacity = 10;
                        banghui = new string[Capacity];
                        id = new string[Capacity];
                        level = new int[Capacity];
                        name = new string[Capacity];
                        pos = new string[Capacity];
                        renou_name = new string[Capacity];
                        renou_pos = new string[Capacity];
                    }
                }
            }
            
            public static class RoomList
            {
                /// <summary>
                /// One hundred rooms across nine arrays, with n private. Here pwd is a bool per
                /// room, while Room.pwd above is a single string.
                /// </summary>
                public static string[] id;
                public static int[] lasttime;
                public static int[] level;
                public static int[] levelmax;
                public static string[] master_id;
                private static int n;
                public static string[] name;
                public static int[] num;
                public static int[] nummax;
                public static int pagemax;
                public static bool[] pwd;

                static RoomList()
                {
                    n = 100;
                    id = new string[n];
                    lasttime = new int[n];
                    level = new int[n];
                    levelmax = new int[n];
                    master_id = new string[n];
                    name = new string[n];
                    num = new int[n];
                    nummax = new int[n];
                    pwd = new bool[n];
                }
            }
        }
        
        public static class GHookOnline
        {
            /// <summary>
            /// action starts false, and exp, ganwu and lasttime start at 0.
            /// </summary>
            public static bool action;
            public static int exp;
            public static int ganwu;
            public static int lasttime;
        }
        
        public static class House
        {
            public static class Anmo
            {
                /// <summary>
                /// Four ints, starting at 0.
                /// </summary>
                public static int lasttime;
                public static int lasttimeRed;
                public static int num;
                public static int nummax;
            }
            
            public static class Base
            {
                /// <summary>
                /// nvpu_name starts as "", and nvpu_level and stype start at 0.
                /// </summary>
                public static int nvpu_level;
                public static string nvpu_name = "";
                public static int stype;
            }
            
            public static class Caidie
            {
                /// <summary>
                /// nummax starts at 50, while lastnum, lasttime and lasttimeRed start at 0.
                /// </summary>
                public static int lastnum;
                public static int lasttime;
                public static int lasttimeRed;
                public static int nummax = 50;
            }
            
            public static class DaoZei
            {
                /// <summary>
                /// All seven strings start as "", and housenum, num and nummax start at 0.
                /// </summary>
                public static string friend_pkdate = "";
                public static string friend_pkid = "";
                public static string friend_pknpcname = "";
                public static int housenum;
                public static string npcname = "";
                public static int num;
                public static int nummax;
                public static string pkdate = "";
                public static string pkid = "";
                public static string pknpcname = "";
            }
            
            public static class Fish
            {
                /// <summary>
                /// Nine ints starting at 0 and one flag, shouhuo, starting false.
                /// </summary>
                public static int exp;
                public static int expmax;
                public static int gold;
                public static int goldnum;
                public static int lasttime;
                public static int level;
                public static int num;
                public static int nummax;
                public static bool shouhuo;
                public static int silver;
            }
            
            public static class Jiepu
            {
                /// <summary>
                /// Three slave groups of 5 slots each, with different columns. Group 1 has listid;
                /// group 2 has no listid; group 3 adds lasttime, listid, taopaojilv and value, plus
                /// the single count slave3num. Code handling all three groups cannot assume the
                /// same arrays exist in each.
                /// </summary>
                public static int hudonglasttime;
                public static int lasttime;
                public static string master = "";
                public static int num;
                public static int nummax;
                public static string pkdate = "";
                public static string pkid = "";
                public static int[] slave1id = new int[5];
                public static int[] slave1level = new int[5];
                public static int[] slave1listid = new int[5];
                public static string[] slave1name = new string[5];
                public static int[] slave1pinzhi = new int[5];
                public static int[] slave1type = new int[5];
                public static int[] slave1zhanli = new int[5];
                public static int[] slave2id = new int[5];
                public static int[] slave2level = new int[5];
                public static string[] slave2name = new string[5];
                public static int[] slave2pinzhi = new int[5];
                public static int[] slave2type = new int[5];
                public static int[] slave2zhanli = new int[5];
                public static int[] slave3id = new int[5];
                public static int[] slave3lasttime = new int[5];
                public static int[] slave3level = new int[5];
                public static int[] slave3listid = new int[5];
                public static string[] slave3name = new string[5];
                public static int slave3num;
                public static int[] slave3pinzhi = new int[5];
                public static int[] slave3taopaojilv = new int[5];
                public static int[] slave3type = new int[5];
                public static int[] slave3value = new int[5];
                public static int[] slave3zhanli = new int[5];
            }
            
            public static class Tree
            {
                /// <summary>
                /// Five tree slots. ji[i] sits beside jimax[i], and revalue and revalue2 are
                /// strings that start null, while the other arrays are ints.
                /// </summary>
                public static int[] ji = new int[5];
                public static int[] jimax = new int[5];
                public static int[] lasttime = new int[5];
                public static int[] level = new int[5];
                public static int[] listid = new int[5];
                public static string[] name = new string[5];
                public static int num;
                public static int nummax;
                public static string[] revalue = new string[5];
                public static string[] revalue2 = new string[5];
                public static int[] type = new int[5];
            }
            
            public static class XianHua
            {
                public static int mynum;
                public static int num;
                public static int nummax;
            }
            
            public static class Yanyi
            {
                /// <summary>
                /// isStart starts false. revalue is a string starting "" and sits beside four int
                /// fields revalue1 to revalue4. xinqin is an int and xinqinStr its string
                /// neighbour.
                /// </summary>
                public static bool isStart;
                public static int jiangli;
                public static int lasttime;
                public static int lasttimeRed;
                public static int num;
                public static int nummax;
                public static int oknum;
                public static string revalue = "";
                public static int revalue1;
                public static int revalue2;
                public static int revalue3;
                public static int revalue4;
                public static int xinqin;
                public static string xinqinStr = "";
            }
        }
        
        public static class HouyaoReward
        {
            /// <summary>
            /// daynum, level, num and nummax start at 0, and the two flags start false.
            /// </summary>
            public static int daynum;
            public static bool dayreward;
            public static int level;
            public static int num;
            public static int nummax;
            public static bool upreward;
        }
        
        public static class Huayuan
        {
            public static class Base
            {
                /// <summary>
                /// name starts as "" and type at 0.
                /// </summary>
                public static string name = "";
                public static int type;
            }
            
            public static class Puyi
            {
                /// <summary>
                /// pai holds 5 ints. The five paixinreward_ arrays each hold 9 and pair by index,
                /// name and paixin as strings, exp, ganwu and type as ints.
                /// </summary>
                public static int huanpaigold;
                public static int num;
                public static int nummax;
                public static int[] pai = new int[5];
                public static int paixin;
                public static int[] paixinreward_exp = new int[9];
                public static int[] paixinreward_ganwu = new int[9];
                public static string[] paixinreward_name = new string[9];
                public static string[] paixinreward_paixin = new string[9];
                public static int[] paixinreward_type = new int[9];
                public static int rewardexp;
                public static int rewardganwu;
            }
            
            public static class Zuoqi
            {
                public static class Base
                {
                    /// <summary>
                    /// name starts as "", and the five ints start at 0.
                    /// </summary>
                    public static int hunnum;
                    public static int level;
                    public static string name = "";
                    public static int status;
                    public static int zhanli;
                    public static int zizhi;
                }
                
                public static class Fangxiang
                {
                    /// <summary>
                    /// Five ints, the same length as Level.jiacheng and Fuwen.jiacheng, so the
                    /// three bonus arrays line up by index.
                    /// </summary>
                    public static int[] jiacheng = new int[5];
                }
                
                public static class Fuwen
                {
                    /// <summary>
                    /// Six 5-slot int arrays pair by index: exp with expmax and level with
                    /// levelmax. num, nummax, lasttime and zhuti are single ints starting at 0.
                    /// </summary>
                    public static int[] exp = new int[5];
                    public static int[] expmax = new int[5];
                    public static int[] jiacheng = new int[5];
                    public static int lasttime;
                    public static int[] level = new int[5];
                    public static int[] levelmax = new int[5];
                    public static int num;
                    public static int nummax;
                    public static int[] type = new int[5];
                    public static int zhuti;
                    
                    public static class List
                    {
                        /// <summary>
                        /// Three entries across five arrays; id and name are strings and the rest
                        /// are ints.
                        /// </summary>
                        public static int[] exp = new int[3];
                        public static string[] id = new string[3];
                        public static string[] name = new string[3];
                        public static int[] pinzhi = new int[3];
                        public static int[] type = new int[3];
                    }
                }
                
                public static class Jiaohu
                {
                    /// <summary>
                    /// value holds 5 ints, and the four scalars start at 0.
                    /// </summary>
                    public static int lasttime;
                    public static int lasttimeRed;
                    public static int num;
                    public static int nummax;
                    public static int[] value = new int[5];
                }
                
                public static class Level
                {
                    /// <summary>
                    /// jiacheng[i] and jiachengnext[i] share an index across 5 slots. uphunnum
                    /// starts at 0.
                    /// </summary>
                    public static int[] jiacheng = new int[5];
                    public static int[] jiachengnext = new int[5];
                    public static int uphunnum;
                }
                
                public static class Skill
                {
                    /// <summary>
                    /// Three skill slots: desc and name are strings, and level and levelmax are
                    /// ints.
                    /// </summary>
                    public static string[] desc = new string[3];
                    public static int[] level = new int[3];
                    public static int[] levelmax = new int[3];
                    public static string[] name = new string[3];
                }
            }
        }
        
        public static class Hunshi
        {
            public static class Bao
            {
                /// <summary>
                /// Forty slots, while the two counts each have a 20 limit: num1max and num2max
                /// start at 20, and 20 + 20 equals the 40-slot arrays. numfull is a separate flag
                /// that nothing here derives from the counts.
                /// </summary>
                public static int[] exp = new int[40];
                public static int[] expmax = new int[40];
                public static string[] id = new string[40];
                public static bool[] ismygongji = new bool[40];
                public static string[] jiacheng = new string[40];
                public static int[] level = new int[40];
                public static string[] levelStr = new string[40];
                public static string[] name = new string[40];
                public static int num1;
                public static int num1lock;
                public static int num1max = 20;
                public static int num2;
                public static int num2lock;
                public static int num2max = 20;
                public static bool numfull;
                public static int[] page = new int[40];
                public static int[] pingzhi = new int[40];
                public static int[] rank = new int[40];
                public static int[] row = new int[40];
                public static string[] type = new string[40];
                public static string[] zhanli = new string[40];
            }
            
            public static class List
            {
                /// <summary>
                /// Twenty slots, while nummax starts at 16, so the arrays have four slots beyond
                /// the starting limit.
                /// </summary>
                public static int[] exp = new int[20];
                public static int[] expmax = new int[20];
                public static string[] id = new string[20];
                public static string[] jiacheng = new string[20];
                public static int[] level = new int[20];
                public static string[] levelStr = new string[20];
                public static string[] name = new string[20];
                public static int num;
                public static bool numfull;
                public static int nummax = 16;
                public static int[] pingzhi = new int[20];
                public static string[] type = new string[20];
                public static string[] zhanli = new string[20];
            }
            
            public static class Puhun
            {
                /// <summary>
                /// nummax starts at 3, and lastnum, shuipian and silver at 0.
                /// </summary>
                public static int lastnum;
                public static int nummax = 3;
                public static int shuipian;
                public static int silver;
            }
        }
        
        public static class KillBeast
        {
            /// <summary>
            /// nummax starts at 15. num, lasttime, peifang_col and peifang_row start at 0.
            /// </summary>
            public static int lasttime;
            public static int num;
            public static int nummax = 15;
            public static int peifang_col;
            public static int peifang_row;
            
            public static class List
            {
                /// <summary>
                /// Three entries across five arrays.
                /// </summary>
                public static string[] id = new string[3];
                public static int[] level = new int[3];
                public static string[] name = new string[3];
                public static int[] pinzhi = new int[3];
                public static int[] type = new int[3];
            }
            
            public static class ShuiPian
            {
                /// <summary>
                /// Nine slots in each of the three int arrays.
                /// </summary>
                public static int[] level = new int[9];
                public static int[] pinzhi = new int[9];
                public static int[] type = new int[9];
            }
        }
        
        public static class KuafuZhengba
        {
            /// <summary>
            /// action starts false, and jiachen and num start as "" even though num is a count held
            /// as text.
            /// </summary>
            public static bool action;
            public static string jiachen = "";
            public static string num = "";
            
            public static class Canbai
            {
                public static string[] name;
                public static string[] reward;
                public static string[] xiaohao;

                static Canbai()
                {
                    // name gets three entries from GameData.GameText.GetString, and its length
                    // comes from this initializer. reward and xiaohao are sized 3 to match by
                    // index, so adding a name also means lengthening those two arrays.
                    name = new string[]
                    {
                        GameData.GameText.GetString(381134),
                        GameData.GameText.GetString(381146),
                        GameData.GameText.GetString(381158)
                    };
                    reward = new string[3];
                    xiaohao = new string[3];
                }
            }
            
            public static class List
            {
                /// <summary>
                /// Three rows in which every column is a string, including level, top and zhanli,
                /// with server and serverid as separate columns.
                /// </summary>
                public static string[] desc = new string[3];
                public static string[] id = new string[3];
                public static string[] level = new string[3];
                public static string[] name = new string[3];
                public static string[] server = new string[3];
                public static string[] serverid = new string[3];
                public static string[] top = new string[3];
                public static string[] zhanli = new string[3];
            }
        }
        
        public static class Kungfu
        {
            /// <summary>
            /// ganwu and jingjie start as "". lasttime holds 4 ints, the same length as the
            /// SetKungfu arrays below.
            /// </summary>
            public static string ganwu = "";
            public static string jingjie = "";
            public static int[] lasttime = new int[4];
            public static int num;
            public static int nummax;
            public static int zhanli;
            
            public static class Neigong
            {
                /// <summary>
                /// One hundred skill slots across 13 arrays. n is private, so outside code reads
                /// the length from an array. Besides level and levelmax, upneedtime is the only int
                /// column; the other upneed* requirements are strings.
                /// </summary>
                private static int n;
                public static string[] desc;
                public static int[] level;
                public static int[] levelmax;
                public static string[] name;
                public static string[] skill_id;
                public static string[] upneedbackkungfu;
                public static string[] upneedganwu;
                public static string[] upneedjingjie;
                public static string[] upneedlevel;
                public static string[] upneedmiji;
                public static int[] upneedtime;
                public static string[] xiaoguo;
                public static string[] xiaoguonext;

                static Neigong()
                {
                    // n must be set before the allocations. Otherwise every array would get length
                    // 0.
                    n = 100;
                    desc = new string[n];
                    level = new int[n];
                    levelmax = new int[n];
                    name = new string[n];
                    skill_id = new string[n];
                    upneedbackkungfu = new string[n];
                    upneedganwu = new string[n];
                    upneedjingjie = new string[n];
                    upneedlevel = new string[n];
                    upneedmiji = new string[n];
                    upneedtime = new int[n];
                    xiaoguo = new string[n];
                    xiaoguonext = new string[n];
                }
            }

            public static class SetKungfu
            {
                /// <summary>
                /// pos[i] and skill_id[i] pair over 4 slots.
                /// </summary>
                public static int[] pos = new int[4];
                public static string[] skill_id = new string[4];
            }
            
            public static class Waigong
            {
                /// <summary>
                /// Same 13 columns and 100 slots as Neigong, so code written for one works for the
                /// other with the class name changed.
                /// </summary>
                private static int n;
                public static string[] desc;
                public static int[] level;
                public static int[] levelmax;
                public static string[] name;
                public static string[] skill_id;
                public static string[] upneedbackkungfu;
                public static string[] upneedganwu;
                public static string[] upneedjingjie;
                public static string[] upneedlevel;
                public static string[] upneedmiji;
                public static int[] upneedtime;
                public static string[] xiaoguo;
                public static string[] xiaoguonext;

                static Waigong()
                {
                    n = 100;
                    desc = new string[n];
                    level = new int[n];
                    levelmax = new int[n];
                    name = new string[n];
                    skill_id = new string[n];
                    upneedbackkungfu = new string[n];
                    upneedganwu = new string[n];
                    upneedjingjie = new string[n];
                    upneedlevel = new string[n];
                    upneedmiji = new string[n];
                    upneedtime = new int[n];
                    xiaoguo = new string[n];
                    xiaoguonext = new string[n];
                }
            }
        }
        
        public static class LoginReward
        {
            /// <summary>
            /// LoginNums holds 31 ints. lasttimeArr and modeArr hold 6 each, matching nummax, which
            /// starts at 6.
            /// </summary>
            public static int day;
            public static int lasttime;
            public static int[] lasttimeArr = new int[6];
            public static int[] LoginNums = new int[31];
            public static int mode;
            public static int[] modeArr = new int[6];
            public static int month;
            public static int num;
            public static int nummax = 6;
            public static bool toDayLogin;
            public static int toMonthLoginNum;
            public static int year;
        }
        
        public static class Mail
        {
            /// <summary>
            /// The three content strings start as "". SendBatStop starts true.
            /// </summary>
            public static string content_file = "";
            public static string content_gold = "";
            public static string content_silver = "";
            public static bool SendBatStop = true;
            
            public static class List_Player
            {
                /// <summary>
                /// Up to 500 mails in six arrays; sendtime is the only int column.
                /// </summary>
                public static string[] content = new string[500];
                public static string[] id = new string[500];
                public static int num;
                public static int pagemax;
                public static string[] sendname = new string[500];
                public static int[] sendtime = new int[500];
                public static string[] status = new string[500];
                public static string[] title = new string[500];
            }
            
            public static class List_System
            {
                /// <summary>
                /// Up to 500 mails. Besides List_Player's columns it adds file, gold and silver,
                /// all as strings.
                /// </summary>
                public static string[] content = new string[500];
                public static string[] file = new string[500];
                public static string[] gold = new string[500];
                public static string[] id = new string[500];
                public static int num;
                public static int pagemax;
                public static string[] sendname = new string[500];
                public static int[] sendtime = new int[500];
                public static string[] silver = new string[500];
                public static string[] status = new string[500];
                public static string[] title = new string[500];
            }
        }
        
        public static class Rank
        {
            /// <summary>
            /// Each ranking table is a class of string columns with one pagemax. The Banghui tables
            /// and the Player Level, Shenwang, TopList and Xianhua tables hold 1000 rows, as do all
            /// four Zhanli tables, while the Bangzhan, Mizhen, Player.Vip and Player.Zhanxia tables
            /// hold 100. Ranks, levels and scores are all stored as text.
            /// </summary>
            public static class Banghui
            {
                public static class Level
                {
                    /// <summary>
                    /// Level, Money and Num below share the same eight columns and 1000 rows, so
                    /// one routine can fill any of them given the arrays.
                    /// </summary>
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] master = new string[1000];
                    public static string[] money = new string[1000];
                    public static string[] name = new string[1000];
                    public static string[] num = new string[1000];
                    public static string[] nummax = new string[1000];
                    public static int pagemax;
                    public static string[] top = new string[1000];
                }
                
                public static class Money
                {
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] master = new string[1000];
                    public static string[] money = new string[1000];
                    public static string[] name = new string[1000];
                    public static string[] num = new string[1000];
                    public static string[] nummax = new string[1000];
                    public static int pagemax;
                    public static string[] top = new string[1000];
                }
                
                public static class Num
                {
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] master = new string[1000];
                    public static string[] money = new string[1000];
                    public static string[] name = new string[1000];
                    public static string[] num = new string[1000];
                    public static string[] nummax = new string[1000];
                    public static int pagemax;
                    public static string[] top = new string[1000];
                }
            }
            
            public static class Bangzhan
            {
                public static class Linan
                {
                    /// <summary>
                    /// Linan, Luoyang and Xiangyang share seven columns of 100 rows, including
                    /// zhanji.
                    /// </summary>
                    public static string[] id = new string[100];
                    public static string[] level = new string[100];
                    public static string[] master = new string[100];
                    public static string[] name = new string[100];
                    public static string[] num = new string[100];
                    public static int pagemax;
                    public static string[] top = new string[100];
                    public static string[] zhanji = new string[100];
                }
                
                public static class Luoyang
                {
                    public static string[] id = new string[100];
                    public static string[] level = new string[100];
                    public static string[] master = new string[100];
                    public static string[] name = new string[100];
                    public static string[] num = new string[100];
                    public static int pagemax;
                    public static string[] top = new string[100];
                    public static string[] zhanji = new string[100];
                }
                
                public static class Xiangyang
                {
                    public static string[] id = new string[100];
                    public static string[] level = new string[100];
                    public static string[] master = new string[100];
                    public static string[] name = new string[100];
                    public static string[] num = new string[100];
                    public static int pagemax;
                    public static string[] top = new string[100];
                    public static string[] zhanji = new string[100];
                }
            }
            
            public static class Mizhen
            {
                /// <summary>
                /// One hundred rows with banghui and score columns; pagemax starts at 0.
                /// </summary>
                public static string[] banghui = new string[100];
                public static string[] id = new string[100];
                public static string[] level = new string[100];
                public static string[] name = new string[100];
                public static int pagemax;
                public static string[] score = new string[100];
                public static string[] top = new string[100];
                public static string[] zhanli = new string[100];
            }
            
            public static class Player
            {
                public static class Level
                {
                    /// <summary>
                    /// Level and Shenwang share the same seven columns of 1000 rows. TopList has
                    /// money in place of shenwang.
                    /// </summary>
                    public static string[] banghui = new string[1000];
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] name = new string[1000];
                    public static int pagemax;
                    public static string[] shenwang = new string[1000];
                    public static string[] top = new string[1000];
                    public static string[] zhanli = new string[1000];
                }

                public static class Shenwang
                {
                    public static string[] banghui = new string[1000];
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] name = new string[1000];
                    public static int pagemax;
                    public static string[] shenwang = new string[1000];
                    public static string[] top = new string[1000];
                    public static string[] zhanli = new string[1000];
                }

                public static class TopList
                {
                    public static string[] banghui = new string[1000];
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] money = new string[1000];
                    public static string[] name = new string[1000];
                    public static int pagemax;
                    public static string[] top = new string[1000];
                    public static string[] zhanli = new string[1000];
                }

                public static class Vip
                {
                    /// <summary>
                    /// Only 100 rows, unlike the 1000-row tables around it. vip is the extra
                    /// column.
                    /// </summary>
                    public static string[] banghui = new string[100];
                    public static string[] id = new string[100];
                    public static string[] level = new string[100];
                    public static string[] name = new string[100];
                    public static int pagemax;
                    public static string[] top = new string[100];
                    public static string[] vip = new string[100];
                    public static string[] zhanli = new string[100];
                }

                public static class Xianhua
                {
                    /// <summary>
                    /// Xianhua has houselevel, nvpupinzhi and xianhua columns and no banghui or
                    /// zhanli column.
                    /// </summary>
                    public static string[] houselevel = new string[1000];
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] name = new string[1000];
                    public static string[] nvpupinzhi = new string[1000];
                    public static int pagemax;
                    public static string[] top = new string[1000];
                    public static string[] xianhua = new string[1000];
                }

                public static class Zhanxia
                {
                    /// <summary>
                    /// One hundred rows with a score column.
                    /// </summary>
                    public static string[] banghui = new string[100];
                    public static string[] id = new string[100];
                    public static string[] level = new string[100];
                    public static string[] name = new string[100];
                    public static int pagemax;
                    public static string[] score = new string[100];
                    public static string[] top = new string[100];
                    public static string[] zhanli = new string[100];
                }
            }
            
            public static class Zhanli
            {
                public static class All
                {
                    /// <summary>
                    /// The four Zhanli tables hold 1000 rows each but differ in columns: Beast and
                    /// Xialv use master, Kungfu adds zhanliall, and Xialv adds duanwei and zhizhi.
                    /// </summary>
                    public static string[] banghui = new string[1000];
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] name = new string[1000];
                    public static int pagemax;
                    public static string[] shenwang = new string[1000];
                    public static string[] top = new string[1000];
                    public static string[] zhanli = new string[1000];
                }
                
                public static class Beast
                {
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] master = new string[1000];
                    public static string[] name = new string[1000];
                    public static int pagemax;
                    public static string[] tianhulevel = new string[1000];
                    public static string[] top = new string[1000];
                    public static string[] zhanli = new string[1000];
                }
                
                public static class Kungfu
                {
                    public static string[] banghui = new string[1000];
                    public static string[] id = new string[1000];
                    public static string[] level = new string[1000];
                    public static string[] name = new string[1000];
                    public static int pagemax;
                    public static string[] top = new string[1000];
                    public static string[] zhanli = new string[1000];
                    public static string[] zhanliall = new string[1000];
                }

                public static class Xialv
                {
                    public static string[] duanwei = new string[1000];
                    public static string[] id = new string[1000];
                    public static string[] master = new string[1000];
                    public static string[] name = new string[1000];
                    public static int pagemax;
                    public static string[] top = new string[1000];
                    public static string[] zhanli = new string[1000];
                    public static string[] zhizhi = new string[1000];
                }
            }
        }
        
        public static class Shenbing
        {
            /// <summary>
            /// exp, exp_max, pingzhi and tieji_pingzhi are ints starting at 0. The other six fields
            /// are strings starting as "".
            /// </summary>
            public static int exp;
            public static int exp_max;
            public static string jingjie = "";
            public static string name = "";
            public static int pingzhi;
            public static string skill = "";
            public static string tieji = "";
            public static int tieji_pingzhi;
            public static string yinheng = "";
            public static string zhanli = "";
        }
        
        public static class Shop
        {
            public static class Jhqy
            {
                /// <summary>
                /// Eight ints in two groups of four, daoxin_* and ganwu_*, all starting at 0.
                /// </summary>
                public static int daoxin_gold;
                public static int daoxin_num;
                public static int daoxin_nummax;
                public static int daoxin_value;
                public static int ganwu_gold;
                public static int ganwu_num;
                public static int ganwu_nummax;
                public static int ganwu_value;
            }
            
            public static class Rongyu
            {
                /// <summary>
                /// Fifty entries pairing desc, id and name with an int value.
                /// </summary>
                public static string[] desc = new string[50];
                public static string[] id = new string[50];
                public static string[] name = new string[50];
                public static int[] value = new int[50];
            }
        }

        public static class Storage
        {
            /// <summary>
            /// Same three counters as Bag, stored separately.
            /// </summary>
            public static int num;
            public static bool numfull;
            public static int nummax;

            public static class List
            {
                public static string[] desc;
                public static string[] id;
                public static int[] level;
                private static int n;
                public static string[] name;
                public static int[] num;
                public static int[] pingzhi;
                public static string[] rank;
                public static string[] row;
                public static int[] silver;
                public static string[] title;
                public static int[] type;
                public static int[] type2;
                public static string[] xiaoguo;

                /// <summary>
                /// Same columns and the same 250 slots as Bag.List. n is private here too, so
                /// outside code reads the length from an array.
                /// </summary>
                static List()
                {
                    n = 250;
                    desc = new string[n];
                    id = new string[n];
                    level = new int[n];
                    name = new string[n];
                    num = new int[n];
                    pingzhi = new int[n];
                    rank = new string[n];
                    row = new string[n];
                    silver = new int[n];
                    title = new string[n];
                    type = new int[n];
                    type2 = new int[n];
                    xiaoguo = new string[n];
                }
            }
        }
        
        public static class Task
        {
            /// <summary>
            /// Starts true.
            /// </summary>
            public static bool Stop = true;
            
            public static class Dire
            {
                /// <summary>
                /// Fourteen direction slots. dire_id, dire_name, num and num_max pair by index, and
                /// dire_index and pagemax start at 0.
                /// </summary>
                public static string[] dire_id = new string[14];
                public static int dire_index;
                public static string[] dire_name = new string[14];
                public static int[] num = new int[14];
                public static int[] num_max = new int[14];
                public static int pagemax;
            }
            
            public static class List
            {
                public static string dire_id;
                public static string dire_name;
                /// <summary>
                /// Capacity is public and 100, unlike the private n of Bag.List, so callers can
                /// loop up to Task.List.Capacity. dire_id and dire_name start as "".
                /// </summary>
                public static int Capacity;
                public static int num;
                public static int num_max;
                public static int pagemax;
                public static int[] task_id;
                public static int[] task_level;
                public static int[] task_lid;
                public static string[] task_map;
                public static string[] task_name;
                public static string[] task_object;
                public static string[] task_reward;
                public static int[] task_status;
                public static string[] task_target;

                static List()
                {
                    dire_id = "";
                    dire_name = "";
                    // Capacity must be set before the nine allocations that read it. Otherwise
                    // each array would have length 0.
                    Capacity = 100;
                    task_id = new int[Capacity];
                    task_level = new int[Capacity];
                    task_lid = new int[Capacity];
                    task_map = new string[Capacity];
                    task_name = new string[Capacity];
                    task_object = new string[Capacity];
                    task_reward = new string[Capacity];
                    task_status = new int[Capacity];
                    task_target = new string[Capacity];
                }
            }
            
            public static class Tasking
            {
                /// <summary>
                /// n is public and 20 and sizes the eight npc_ arrays. The task_ strings start as
                /// "" in the static constructor below, while task_exp, task_level, task_silver,
                /// task_status, task_type and task_pkError keep 0 and false.
                /// </summary>
                public static int n;
                public static string[] npc_city_id;
                public static string[] npc_desc;
                public static string[] npc_id;
                public static string[] npc_level;
                public static string[] npc_name;
                public static string[] npc_status;
                public static string[] npc_task_id;
                public static string[] npc_zhanli;
                public static string task_city_id;
                public static string task_city_name;
                public static string task_desc;
                public static int task_exp;
                public static string task_id;
                public static string task_item_id;
                public static string task_item_name;
                public static string task_kungfu_id;
                public static int task_level;
                public static string task_name;
                public static string task_npc_id;
                public static string task_npc_name;
                public static bool task_pkError;
                public static int task_silver;
                public static string task_skill_id;
                public static string task_skill_name;
                public static int task_status;
                public static string task_title;
                public static int task_type;
                public static string task_xialv_id;

                static Tasking()
                {
                    // n is set first because each npc_ allocation reads it.
                    n = 20;
                    npc_city_id = new string[n];
                    npc_desc = new string[n];
                    npc_id = new string[n];
                    npc_level = new string[n];
                    npc_name = new string[n];
                    npc_status = new string[n];
                    npc_task_id = new string[n];
                    npc_zhanli = new string[n];
                    task_city_id = "";
                    task_city_name = "";
                    task_desc = "";
                    task_id = "";
                    task_item_id = "";
                    task_item_name = "";
                    task_kungfu_id = "";
                    task_name = "";
                    task_npc_id = "";
                    task_npc_name = "";
                    task_skill_id = "";
                    task_skill_name = "";
                    task_title = "";
                    task_xialv_id = "";
                }
            }
        }
        
        public static class TaskDay
        {
            /// <summary>
            /// nummax starts at 15, and num and lasttime at 0.
            /// </summary>
            public static int lasttime;
            public static int num;
            public static int nummax = 15;

            public static class List
            {
                /// <summary>
                /// Four task slots across eleven arrays; num[i] pairs with nummax[i].
                /// </summary>
                public static string[] desc = new string[4];
                public static int[] exp = new int[4];
                public static string[] id = new string[4];
                public static int[] lasttime = new int[4];
                public static int[] level = new int[4];
                public static int[] mode = new int[4];
                public static string[] name = new string[4];
                public static int[] num = new int[4];
                public static int[] nummax = new int[4];
                public static int[] silver = new int[4];
                public static string[] work = new string[4];
            }
        }
        
        public static class Tianguan
        {
            /// <summary>
            /// jf_* counts pair with their jf_*max partners, and all start at 0. nummax starts at 9
            /// and OpenNum at -1, and these are the only ints set to anything else. GoReturn and
            /// PlayerDesc start as "".
            /// </summary>
            public static int GetReward;
            public static int GetRewardSuccess;
            public static string GoReturn = "";
            public static int jf_clear;
            public static int jf_clearmax;
            public static int jf_fuhuo;
            public static int jf_fuhuomax;
            public static int jf_refresh;
            public static int jf_refreshmax;
            public static int num;
            public static int nummax = 9;
            public static int OpenGold;
            public static int OpenNum = -1;
            public static string PlayerDesc = "";
            public static int RefreshGold;
            public static int score;
            public static int scoremax;
            
            public static class Log_all
            {
                /// <summary>
                /// Twenty entries pairing time with title; Log_player has the same shape and size.
                /// </summary>
                public static int[] time = new int[20];
                public static string[] title = new string[20];
            }
            
            public static class Log_player
            {
                public static int[] time = new int[20];
                public static string[] title = new string[20];
            }
        }
        
        public static class TopList
        {
            /// <summary>
            /// birdid, birdname and chenhao start as "", and nummax starts at 15.
            /// </summary>
            public static string birdid = "";
            public static string birdname = "";
            public static int birdpingzhi;
            public static string chenhao = "";
            public static int lasttime;
            public static int lasttimeRed;
            public static int lianshen;
            public static int num;
            public static int nummax = 15;
            /// <summary>
            /// Built with the default string comparer, so keys match ordinally and
            /// case-sensitively. Reading an absent key through the indexer throws
            /// KeyNotFoundException, and TryGetValue returns false instead. Dictionary has no
            /// locking of its own, so writes from more than one thread need outside coordination.
            /// </summary>
            public static global::System.Collections.Generic.Dictionary<string, int> pkmiss = new global::System.Collections.Generic.Dictionary<string, int>();
            public static int rank;
            public static int rankhighest;
            public static bool reward;
            public static int rewardlasttime;
            public static int rongyu;
            public static int rongyumax;
            public static int shenjia;
            public static int shenwang;
            
            public static class List
            {
                /// <summary>
                /// Ten rows across six arrays; id and name are strings and the other four columns
                /// are ints.
                /// </summary>
                public static string[] id = new string[10];
                public static int[] level = new int[10];
                public static string[] name = new string[10];
                public static int[] rank = new int[10];
                public static int[] shenjia = new int[10];
                public static int[] zhanli = new int[10];
            }
        }
        
        public static class UseLevel
        {
            public static class Huayuan
            {
                /// <summary>
                /// Starts at 48, the same as Puyi.puyi below.
                /// </summary>
                public static int huayuan = 48;

                public static class Puyi
                {
                    public static int puyi = 48;
                }
                
                public static class Zuoqi
                {
                    /// <summary>
                    /// fangxiang starts at 58 and fuwen at 62. The other five fields, jiaohu,
                    /// jingjie, qi, skill and weiyang, start at 51.
                    /// </summary>
                    public static int fangxiang = 58;
                    public static int fuwen = 62;
                    public static int jiaohu = 51;
                    public static int jingjie = 51;
                    public static int qi = 51;
                    public static int skill = 51;
                    public static int weiyang = 51;
                }
            }
        }
        
        public static class Vcard
        {
            /// <summary>
            /// Six ints starting at 0.
            /// </summary>
            public static int czjili;
            public static int czsudu;
            public static int czvalue;
            public static int expitetime;
            public static int Level;
            public static int status;
        }
        
        public static class WulinShenghui
        {
            /// <summary>
            /// The four classes Hufa, Mengzhu, Shenren and Tianwang share one layout. Each name
            /// starts from text returned by GameData.GameText.GetString, and the other strings
            /// start as "".
            /// </summary>
            public static class Hufa
            {
                public static bool action1;
                public static string action1shenwang = "";
                public static string action1silver = "";
                public static bool action2;
                public static string action2exp = "";
                public static bool action2quanxian;
                public static string action2silver = "";
                public static bool action3;
                public static int action3num;
                /// <summary>
                /// These classes have field initializers but no explicit static constructor, so the
                /// runtime may run the GetString call at any point before the first field access,
                /// not only at that access. GameData.GameText must be usable by then.
                /// </summary>
                public static string name = GameData.GameText.GetString(381170);
                public static string renqi = "";
            }
            
            public static class Mengzhu
            {
                public static bool action1;
                public static string action1shenwang = "";
                public static string action1silver = "";
                public static bool action2;
                public static string action2exp = "";
                public static bool action2quanxian;
                public static string action2silver = "";
                public static bool action3;
                public static int action3num;
                /// <summary>
                /// Same layout and initialization as Hufa, with its own text key.
                /// </summary>
                public static string name = GameData.GameText.GetString(381182);
                public static string renqi = "";
            }
            
            public static class MengzhuList
            {
                public static string[] chenhao = new string[10];
                public static string[] id = new string[10];
                public static string[] jiachen = new string[10];
                public static string[] level = new string[10];
                public static string[] name = new string[10];
                /// <summary>
                /// server has 20 slots while every other column has 10, so server.Length is 20, and
                /// server rows 10 to 19 have no matching row in the other columns.
                /// </summary>
                public static string[] server = new string[20];
                public static string[] shangzhoushenwang = new string[10];
                public static string[] top = new string[10];
                public static string[] zhanli = new string[10];
            }
            
            public static class Shenren
            {
                public static bool action1;
                public static string action1shenwang = "";
                public static string action1silver = "";
                public static bool action2;
                public static string action2exp = "";
                public static bool action2quanxian;
                public static string action2silver = "";
                public static bool action3;
                public static int action3num;
                /// <summary>
                /// Same layout as Hufa, with its own text key.
                /// </summary>
                public static string name = GameData.GameText.GetString(381194);
                public static string renqi = "";
            }
            
            public static class Tianwang
            {
                public static bool action1;
                public static string action1shenwang = "";
                public static string action1silver = "";
                public static bool action2;
                public static string action2exp = "";
                public static bool action2quanxian;
                public static string action2silver = "";
                public static bool action3;
                public static int action3num;
                /// <summary>
                /// Same layout as Hufa, with its own text key.
                /// </summary>
                public static string name = GameData.GameText.GetString(381206);
                public static string renqi = "";
            }
        }
        
        public static class Xialv
        {
            public static class Duanwei
            {
                /// <summary>
                /// The eight strings start as "". num, score, scorenext, status and xialv_pingzhi
                /// start at 0.
                /// </summary>
                public static string chaoyue = "";
                public static string jiacheng = "";
                public static string jingjie = "";
                public static string level = "";
                public static string money1 = "";
                public static string money2 = "";
                public static string money3 = "";
                public static string money4 = "";
                public static int num;
                public static int score;
                public static int scorenext;
                public static int shuxing_baoji;
                /// <summary>
                /// Each of the six shuxing_ stats uses three fields: the base value starting at 0,
                /// and a _max field and a 2 field both starting at -1. For example, shuxing_baoji
                /// reads 0 while shuxing_baoji_max and shuxing_baoji2 read -1 until set.
                /// </summary>
                public static int shuxing_baoji_max = -1;
                public static int shuxing_baoji2 = -1;
                public static int shuxing_mingzhong;
                public static int shuxing_mingzhong_max = -1;
                public static int shuxing_mingzhong2 = -1;
                public static int shuxing_renxin;
                public static int shuxing_renxin_max = -1;
                public static int shuxing_renxin2 = -1;
                public static int shuxing_score;
                public static int shuxing_score_max = -1;
                public static int shuxing_score2 = -1;
                public static int shuxing_shanbi;
                public static int shuxing_shanbi_max = -1;
                public static int shuxing_shanbi2 = -1;
                public static int shuxing_sudu;
                public static int shuxing_sudu_max = -1;
                public static int shuxing_sudu2 = -1;
                public static int status;
                public static string xialv_id = "";
                public static string xialv_name = "";
                public static int xialv_pingzhi;
                public static string xialv_zhanli = "";
            }
            
            public static class Hotel
            {
                /// <summary>
                /// The two strings start as "", and getnum, lasttime, silver and xiahun start at 0.
                /// </summary>
                public static string batzhaomuinfo = "";
                public static string citydesc = "";
                public static int getnum;
                public static int lasttime;
                public static int silver;
                public static int xiahun;

                public static class Get
                {
                    /// <summary>
                    /// The four strings start as "", and pingzhi and type start at 0.
                    /// </summary>
                    public static string id = "";
                    public static string name = "";
                    public static int pingzhi;
                    public static string skill = "";
                    public static int type;
                    public static string zhanli = "";
                }

                public static class List
                {
                    /// <summary>
                    /// Five slots across ten arrays. n is private, so outside code reads the length
                    /// from an array.
                    /// </summary>
                    public static string[] city;
                    public static string[] desc;
                    public static string[] id;
                    private static int n;
                    public static string[] name;
                    public static int[] pingzhi;
                    public static int[] pos;
                    public static string[] skill;
                    public static int[] status;
                    public static int[] type;
                    public static int[] zhanli;

                    static List()
                    {
                        // n is set first because each allocation reads it.
                        n = 5;
                        city = new string[n];
                        desc = new string[n];
                        id = new string[n];
                        name = new string[n];
                        pingzhi = new int[n];
                        pos = new int[n];
                        skill = new string[n];
                        status = new int[n];
                        type = new int[n];
                        zhanli = new int[n];
                    }
                }
            }
            
            public static class List
            {
                /// <summary>
                /// Twenty companion slots across many arrays. The seven skill groups, skill_0 to
                /// skill_6, each use level, level_max, name and pos. The three baowu groups (anqi,
                /// mianju, wenshen) each use level, name and pingzhi.
                /// </summary>
                public static int[] baoji;
                public static int[] baowu_anqi_level;
                public static string[] baowu_anqi_name;
                public static int[] baowu_anqi_pingzhi;
                public static int[] baowu_mianju_level;
                public static string[] baowu_mianju_name;
                public static int[] baowu_mianju_pingzhi;
                public static int[] baowu_wenshen_level;
                public static string[] baowu_wenshen_name;
                public static int[] baowu_wenshen_pingzhi;
                public static int[] bengjia;
                public static string[] desc;
                public static int[] duanwei;
                public static int[] fanshang;
                public static int[] hp;
                public static int[] hp_max;
                public static int[] huayuan;
                public static string[] id;
                public static int[] level;
                public static int[] mingzhong;
                private static int n;
                public static string[] name;
                public static int[] neifang;
                public static int[] neigong;
                public static int[] neigong_max;
                public static int[] pingzhi;
                public static int[] renxin;
                public static int[] shanbi;
                public static int[] skill_0_level;
                public static int[] skill_0_level_max;
                public static string[] skill_0_name;
                public static int[] skill_0_pos;
                public static int[] skill_1_level;
                public static int[] skill_1_level_max;
                public static string[] skill_1_name;
                public static int[] skill_1_pos;
                public static int[] skill_2_level;
                public static int[] skill_2_level_max;
                public static string[] skill_2_name;
                public static int[] skill_2_pos;
                public static int[] skill_3_level;
                public static int[] skill_3_level_max;
                public static string[] skill_3_name;
                public static int[] skill_3_pos;
                public static int[] skill_4_level;
                public static int[] skill_4_level_max;
                public static string[] skill_4_name;
                public static int[] skill_4_pos;
                public static int[] skill_5_level;
                public static int[] skill_5_level_max;
                public static string[] skill_5_name;
                public static int[] skill_5_pos;
                public static int[] skill_6_level;
                public static int[] skill_6_level_max;
                public static string[] skill_6_name;
                public static int[] skill_6_pos;
                public static int[] status;
                public static int[] sudu;
                public static int[] type;
                public static int[] waifang;
                public static int[] waigong;
                public static int[] waigong_max;
                public static int[] xiejing;
                public static int[] xingpan_hp;
                public static int[] xingpan_neifang;
                public static int[] xingpan_neigong;
                public static int[] xingpan_waigong;
                public static int[] xingpan_weifang;
                public static int[] zhanli;
                public static int[] zhiliao;
                public static int[] zhizhi;

                static List()
                {
                    // n is set to 20 before any allocation, so every array below gets length 20
                    // and one companion index is valid in all of them.
                    n = 20;
                    baoji = new int[n];
                    baowu_anqi_level = new int[n];
                    baowu_anqi_name = new string[n];
                    baowu_anqi_pingzhi = new int[n];
                    baowu_mianju_level = new int[n];
                    baowu_mianju_name = new string[n];
                    baowu_mianju_pingzhi = new int[n];
                    baowu_wenshen_level = new int[n];
                    baowu_wenshen_name = new string[n];
                    baowu_wenshen_pingzhi = new int[n];
                    bengjia = new int[n];
                    desc = new string[n];
                    duanwei = new int[n];
                    fanshang = new int[n];
                    hp = new int[n];
                    hp_max = new int[n];
                    huayuan = new int[n];
                    id = new string[n];
                    level = new int[n];
                    mingzhong = new int[n];
                    name = new string[n];
                    neifang = new int[n];
                    neigong = new int[n];
                    neigong_max = new int[n];
                    pingzhi = new int[n];
                    renxin = new int[n];
                    shanbi = new int[n];
                    skill_0_level = new int[n];
                    skill_0_level_max = new int[n];
                    skill_0_name = new string[n];
                    skill_0_pos = new int[n];
                    skill_1_level = new int[n];
                    skill_1_level_max = new int[n];
                    skill_1_name = new string[n];
                    skill_1_pos = new int[n];
                    skill_2_level = new int[n];
                    skill_2_level_max = new int[n];
                    skill_2_name = new string[n];
                    skill_2_pos = new int[n];
                    skill_3_level = new int[n];
                    skill_3_level_max = new int[n];
                    skill_3_name = new string[n];
                    skill_3_pos = new int[n];
                    skill_4_level = new int[n];
                    skill_4_level_max = new int[n];
                    skill_4_name = new string[n];
                    skill_4_pos = new int[n];
                    skill_5_level = new int[n];
                    skill_5_level_max = new int[n];
                    skill_5_name = new string[n];
                    skill_5_pos = new int[n];
                    skill_6_level = new int[n];
                    skill_6_level_max = new int[n];
                    skill_6_name = new string[n];
                    skill_6_pos = new int[n];
                    status = new int[n];
                    sudu = new int[n];
                    type = new int[n];
                    waifang = new int[n];
                    waigong = new int[n];
                    waigong_max = new int[n];
                    xiejing = new int[n];
                    xingpan_hp = new int[n];
                    xingpan_neifang = new int[n];
                    xingpan_neigong = new int[n];
                    xingpan_waigong = new int[n];
                    xingpan_weifang = new int[n];
                    zhanli = new int[n];
                    zhiliao = new int[n];
                    zhizhi = new int[n];
                }
            }
        }
        
        public static class Zhanxia
        {
            public static class Ing
            {
                /// <summary>
                /// freenum, hp, hpmax and xing start at 0. It is a separate field from
                /// List.freenum, which starts at 3.
                /// </summary>
                public static int freenum;
                public static int hp;
                public static int hpmax;
                public static string map_id;
                public static string map_name;
                public static int n;
                public static string[] npc_desc;
                public static string[] npc_id;
                public static int[] npc_level;
                public static string[] npc_name;
                public static int[] npc_pingzhi;
                public static int[] npc_status;
                public static int[] npc_xing;
                public static int[] npc_zhanli;
                public static string[] reward_name;
                public static int[] reward_pingzhi;
                public static string[] status_desc;
                public static string[] status_id;
                public static string[] status_name;
                public static int xing;

                /// <summary>
                /// n is public and 5 but sizes only the npc_ arrays. reward_* get 3 slots and
                /// status_* get 4, written as literals, so Ing.n is not a bound for those arrays.
                /// </summary>
                static Ing()
                {
                    map_id = "";
                    map_name = "";
                    n = 5;
                    npc_desc = new string[n];
                    npc_id = new string[n];
                    npc_level = new int[n];
                    npc_name = new string[n];
                    npc_pingzhi = new int[n];
                    npc_status = new int[n];
                    npc_xing = new int[n];
                    npc_zhanli = new int[n];
                    reward_name = new string[3];
                    reward_pingzhi = new int[3];
                    status_desc = new string[4];
                    status_id = new string[4];
                    status_name = new string[4];
                }
            }
            
            public static class List
            {
                /// <summary>
                /// n is public and 50 and sizes the seven per-entry arrays.
                /// </summary>
                public static string[] desc;
                public static int[] dire_id;
                public static int freenum;
                public static string[] id;
                public static int n;
                public static string[] name;
                public static int num;
                public static int nummax;
                public static int pagemax;
                public static string[] reward;
                public static int score;
                public static int[] status;
                public static int top;
                public static int[] xing;
                public static int[] zhanli;

                /// <summary>
                /// Besides allocating the 50-slot arrays, this constructor sets two scalars:
                /// freenum to 3 and pagemax to 5. num, nummax, score and top keep 0.
                /// </summary>
                static List()
                {
                    n = 50;
                    desc = new string[n];
                    dire_id = new int[n];
                    freenum = 3;
                    id = new string[n];
                    name = new string[n];
                    pagemax = 5;
                    reward = new string[n];
                    status = new int[n];
                    xing = new int[n];
                    zhanli = new int[n];
                }
            }
        }
    }
}
