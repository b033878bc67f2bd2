/*
 * Holds the program's fixed lookup data as public static tables grouped in nested static classes:
 * chat channel names by numeric code, city rows, game server entries, VIP room settings, item
 * category names, challenge room and hall names, and two direction menus. Each nested class fills
 * its fields in its own static constructor, which the runtime runs once, on first access to that
 * class, so no setup call is needed. Many tables are parallel arrays in which one index names one
 * row across several arrays, so an entry must be added or removed at the same position in each.
 * None of the fields is readonly, so a change made by any caller is seen by every other caller.
 */
using System.Collections.Generic;
namespace melnonia
{
    /// <summary>
    /// Has no members of its own, only the nested tables, and carries no access modifier, so it
    /// defaults to internal and the tables are reachable only from within this assembly.
    /// </summary>
    class DataConfig
    {
        /*聊天频道*/
        public static class Chat
        {
            /// <summary>
            /// Keys are multiples of 16 from 16 to 128, and other codes are absent, so a code read
            /// from outside is best looked up with TryGetValue rather than the indexer, which
            /// throws KeyNotFoundException on a missing key.
            /// </summary>
            public static Dictionary<int, string> ChannelName;
            static Chat()
            {
                // Dictionary.Add throws ArgumentException on a duplicate key; inside a static
                // constructor that surfaces as TypeInitializationException and leaves the whole
                // class unusable, which applies to every table built with Add in this file.
                ChannelName = new Dictionary<int, string>();
                 ChannelName.Add(128, @"环球");
                 ChannelName.Add(112, @"全部");
                 ChannelName.Add(96, @"军团");
                 ChannelName.Add(64, @"跨服");
                 ChannelName.Add(48, @"地区");
                 ChannelName.Add(32, @"队伍");
                 ChannelName.Add(16, @"世界");
            }
        }
        /*城市*/
        public static class City
        {
            //5级自定义城市
            public static string[] city_id, city_level, city_name;
            /// <summary>
            /// The three arrays are read by shared index, twelve entries each, so city_name[i]
            /// belongs to city_id[i] and city_level[i]; city_level holds the same strings as
            /// city_id.
            /// </summary>
            static City()
            {
                city_id = new string[]{@"130100",
@"130200",
@"130300",
@"130400",
@"130500",
@"130500",
@"131500",
@"132000",
@"132500",
@"133000",
@"133500",
@"134000"};
                city_level = new string[]{@"130100",
@"130200",
@"130300",
@"130400",
@"130500",
@"130500",
@"131500",
@"132000",
@"132500",
@"133000",
@"133500",
@"134000"};
                city_name = new string[]{@"张家口",
@"唐山",
@"秦皇岛",
@"廊坊 ",
@"保定",
@"保定",
@"定州",
@"邯郸",
@"邢台",
@"雄安",
@"承德",
@"衡水"};//5级城市
            }
        }
        /* GS服 */
        public static class GameServerList
        {
            /// <summary>
            /// Each entry is one comma-separated string; splitting on ',' gives five fields, the
            /// first being the display name ending in a colon, which leaves an empty-looking gap
            /// between the colon and the next comma. The array position is the only key for an
            /// entry.
            /// </summary>
            public static string[] list;
            static GameServerList()
            {
                list = new string[]{@"弼马温1区:,203.0.113.20,8612,85688624431215881599,100141", @"百尺竿头2区:,203.0.113.20,8619,85688630539043372033,110141", 
@"皎皎者不可久3区:,203.0.113.21,8626,85688654433406013441,120141", @"没事不要叫我4区:,203.0.113.21,8633,85688669410233721793,130141", 
@"五瘟使者5区:,203.0.113.21,8640,85688692144194019329,140141", @"向方传奇6区:,203.0.113.20,8647,85688713887223239681,150141", 
@"嘂嘂当7区:,203.0.113.22,8654,85688746130707169793,160141", @"三宝待到臊玐时8区:,203.0.113.22,8661,85688769126575692289,170141", 
@"折花谁家子9区:,203.0.113.21,8668,85688791454870550529,180141", @"胎骨成来血骨有1:,203.0.113.21,8675,85688812475609067521,190141", 
@"水渍3冷泪2区:,203.0.113.24,8682,85688831528913657857,200141", @"戢鳞潜六2002:,203.0.113.28,8689,85688848816647407617,210141", 
@"玉火金木21013:,203.0.113.25,8696,85688869743081959489,220141", @"素女捶鼓试挝鸣1043:,203.0.113.28,8703,85688891388993209409,230141", 
@"十二峰中如削玉1055:,203.0.113.28,8710,120141000572213421633,240141", @"太阳正南阴电生6区:,203.0.113.28,8717,120141022968358247169,250141", 
@"风回云叶通句漏7区:,203.0.113.28,8724,120141045118562294593,260141", @"黄河远上白云间8区:,203.0.113.25,8731,120141066318115090177,270141", 
@"玉门金锁横锋芒9区:,203.0.113.25,8738,120141087775072505089,280141", @"今日美人紫灭殆:,203.0.113.25,8745,120141109856059707393,290141", 
@"旧老郦山人解老1:,203.0.113.27,8752,120141131844711825921,300141", @"情乎我居一腿雕2:,203.0.113.27,8759,120141154218719465473,310141", 
@"鸟中之王人中精3:,203.0.113.27,8766,120141176209057461761,320141", @"人但有生身有恨更5:,203.0.113.27,8773,120141198725023920129,330141", 
@"黄泉路啥子模样老6:,203.0.113.120,8780,120141221834674999297,340141", @"人未死鬼在哪徘徊1:,203.0.113.120,8787,119141244032503916545,350141", 
@"我笑苍天骗世人哈8:,203.0.113.120,8794,119141267283021905921,360141", @"反方向的钟呀慢慢1:,203.0.113.119,8801,119141290256047366145,370141", 
    };
            }
        }
        /*GHOOK*/
        public static class Ghook
        {
            // 自定义VIP日推房间信息
            public static class VipRoom
            {
                /// <summary>
                /// Six parallel arrays describe four rooms, one room per index: index 1, for
                /// example, is id 8002, name vip5房, VIP requirement 5, threshold 0 and count 0.
                /// Every value is a string, so numeric use needs parsing.
                /// </summary>
                public static string[] room_gold, room_id, room_name, room_num, room_viplevel, room_xiaolv;
                static VipRoom()
                {
                    room_gold = new string[]{@"0", @"0", @"0", @"0"};//房间门槛
                    room_id = new string[]{@"8001", @"8002", @"8003", @"8004"};//房间ID
                    room_name = new string[]{@"vip4房", @"vip5房", @"vip6房", @"vip7房"};//名字
                    room_num = new string[]{@"0", @"0", @"0", @"0"};//房间人数
                    room_viplevel = new string[]{@"4", @"5", @"6", @"7"};//房间vip要求
                    // Each entry is itself a comma-separated list of 26 integers, and all four
                    // lists have that length, so a position within a list can be compared across
                    // rooms; for room index 0 the first value is 2250, for index 3 it is 10000.
                    room_xiaolv = new string[]{@"2250,2250,1250,1250,750,750,450,450,300,300,300,150,150,1500,1000,1000,500,500,300,300,300,200,200,150,100,100", @"50000,50000,30000,30000,20000,20000,10000,10000,8000,8000,8000,4000,3000,35000,20000,20000,15000,15000,10000,8000,8000,5000,4000,3000,3000,3000", @"500000,100000,300000,300000,200000,200000,100000,100000,80000,80000,80000,40000,30000,350000,200000,200000,150000,150000,100000,100000,100000,60000,60000,50000,50000,50000", @"10000,10000,5000,5000,3000,3000,2000,2000,1000,1000,1000,800,500,7000,4000,4000,2000,2000,1000,1000,1000,700,500,400,400,400"};//小路
                }
            }
        }

        /*物品*/
        public static class Item
        {
            public static Dictionary<int, string> itemClass;//物品大类
            public static Dictionary<int, string> itemClass2;//物品小类

            /// <summary>
            /// itemClass has keys 1 to 21 with no gaps, so any value in that range resolves.
            /// </summary>
            static Item()
            {
                itemClass = new Dictionary<int, string>();
                // itemClass2 has gaps in its keys (16, 22, 28 to 30, 39 to 40, 47, 79 to 80, 93 to
                // 100, and 105 to 500), so reading one of those codes through the indexer throws
                // KeyNotFoundException; TryGetValue avoids that.
                itemClass2 = new Dictionary<int, string>();
                //物品大类
                itemClass.Add(1, @"合成材料");
                itemClass.Add(2, @"宠物道具");
                itemClass.Add(3, @"礼包道具");
                itemClass.Add(4, @"辅助道具");
                itemClass.Add(5, @"装备");
                itemClass.Add(6, @"宝石");
                itemClass.Add(7, @"时装");
                itemClass.Add(8, @"特殊道具");
                itemClass.Add(9, @"改造道具");
                itemClass.Add(10, @"时装染色剂");
                itemClass.Add(11, @"魂石");
                itemClass.Add(12, @"魂戒");
                itemClass.Add(13, @"称号道具");
                itemClass.Add(14, @"时装部件");
                itemClass.Add(15, @"技能石");
                itemClass.Add(16, @"锻造道具");
                itemClass.Add(17, @"技能书");
                itemClass.Add(18, @"伙伴经验石");
                itemClass.Add(19, @"幻兽技能书");
                itemClass.Add(20, @"临时技能书");
                itemClass.Add(21, @"随机技能书");

                //物品小类
                itemClass2.Add(1, @"合成配方");
                itemClass2.Add(2, @"宠物成长丹");
                itemClass2.Add(3, @"宠蛋");
                itemClass2.Add(4, @"道具包");
                itemClass2.Add(5, @"装备盒");
                itemClass2.Add(6, @"体力道具");
                itemClass2.Add(7, @"传送道具");
                itemClass2.Add(8, @"钥匙");
                itemClass2.Add(9, @"任务");
                itemClass2.Add(10, @"祝福修改卷");
                itemClass2.Add(11, @"武器");
                itemClass2.Add(12, @"衣服");
                itemClass2.Add(13, @"帽子");
                itemClass2.Add(14, @"鞋子");
                itemClass2.Add(15, @"护手");
                itemClass2.Add(17, @"羽毛");
                itemClass2.Add(18, @"玉佩");
                itemClass2.Add(19, @"马铠");
                itemClass2.Add(20, @"头盔");
                itemClass2.Add(21, @"鞍鞯");
                itemClass2.Add(23, @"攻击宝石");
                itemClass2.Add(24, @"魔法宝石");
                itemClass2.Add(25, @"护身符");
                itemClass2.Add(26, @"普通衣服");
                itemClass2.Add(27, @"条纹衣服");
                itemClass2.Add(31, @"紫电开石");
                itemClass2.Add(32, @"100%开石");
                itemClass2.Add(33, @"幸运克星");
                itemClass2.Add(34, @"制魂液");
                itemClass2.Add(35, @"显示高属性");
                itemClass2.Add(36, @"再造属性条目");
                itemClass2.Add(37, @"守护液");
                itemClass2.Add(38, @"强化石");
                itemClass2.Add(41, @"染色剂");
                itemClass2.Add(42, @"领悟识别");
                itemClass2.Add(43, @"斩魔符");
                itemClass2.Add(44, @"神之光");
                itemClass2.Add(45, @"幸运符");
                itemClass2.Add(46, @"山海灵石");
                itemClass2.Add(48, @"复制雕纹");
                itemClass2.Add(49, @"再造宝石");
                itemClass2.Add(50, @"洗练石");
                itemClass2.Add(51, @"改造石");
                itemClass2.Add(52, @"黄金时装染色剂");
                itemClass2.Add(53, @"翡翠时装染色剂");
                itemClass2.Add(54, @"白银时装染色剂");
                itemClass2.Add(55, @"混沌时装染色剂");
                itemClass2.Add(56, @"+1时装染色剂");
                itemClass2.Add(57, @"+2时装染色剂");
                itemClass2.Add(58, @"+3时装染色剂");
                itemClass2.Add(59, @"+4时装染色剂");
                itemClass2.Add(60, @"+5时装染色剂");
                itemClass2.Add(61, @"+1魂石");
                itemClass2.Add(62, @"+2魂石");
                itemClass2.Add(63, @"+3魂石");
                itemClass2.Add(64, @"+4魂石");
                itemClass2.Add(65, @"+5魂石");
                itemClass2.Add(66, @"+1魂戒");
                itemClass2.Add(67, @"+2魂戒");
                itemClass2.Add(68, @"+3魂戒");
                itemClass2.Add(69, @"+4魂戒");
                itemClass2.Add(70, @"+5魂戒");
                itemClass2.Add(71, @"称号道具");
                itemClass2.Add(72, @"绿飘带");
                itemClass2.Add(73, @"粉飘带");
                itemClass2.Add(74, @"金飘带");
                itemClass2.Add(75, @"白精灵");
                itemClass2.Add(76, @"松果小饼干");
                itemClass2.Add(77, @"紫电开石-临时");
                itemClass2.Add(78, @"提炼精华");
                itemClass2.Add(81, @"时装眼纹");
                itemClass2.Add(82, @"眸色");
                itemClass2.Add(83, @"时装光翼");
                itemClass2.Add(84, @"时装足迹");
                itemClass2.Add(85, @"时装尾部");
                itemClass2.Add(86, @"法宝锦囊");
                itemClass2.Add(87, @"翅膀精华");
                itemClass2.Add(88, @"能看到对方物品");
                itemClass2.Add(89, @"彩虹开石");
                itemClass2.Add(90, @"创世光影开石");
                itemClass2.Add(91, @"物品锁");
                itemClass2.Add(92, @"领悟石");
                itemClass2.Add(101, @"时装排行");
                itemClass2.Add(102, @"时装染色");
                itemClass2.Add(103, @"时装特殊");
                itemClass2.Add(104, @"兽决");
                itemClass2.Add(501, @"专有装备");
            }

        }


        public static class Task_Dire
        {
            //大富翁方位对应
            public static string[] dire_id, dire_name;
            static Task_Dire()
            {
                // Each entry has the form code:index, and the part after the colon is a position
                // in dire_name; "778:1" splits into 778 and 1, pointing at dire_name[1], the first
                // numbered challenge, while "793:0" points at the header at index 0. The codes are
                // not in ascending order, so search the array rather than assume sorting.
                dire_id = new string[]{@"793:0", @"778:1", @"775:2", @"776:3", @"798:4", @"795:5", @"777:6", @"779:7", @"791:8", @"787:9", @"790:10", @"796:11", @"792:12", @"794:13"};
                // Index 0 is a header line and indexes 1 to 13 are indented, numbered menu lines,
                // so this array is fourteen long, the same length as dire_id.
                dire_name = new string[]{@"四方魔窟:", @"    1.挑战四方魔窟｜每日0:00/5:00/12:00/20:00刷新", @"    2.挑战五方生死劫｜每日1:00刷新", @"    3.挑战十方炼狱殿｜每日2:00刷新", @"    4.挑战万仙诛魔殿｜每日3:00刷新", @"    5.挑战洪荒十界殿｜每日7:00刷新", @"    6.挑战黄泉七界殿 ｜每日14:00刷新", @"    7.挑战真武四圣殿｜每日23:00刷新", @"    8.挑战太极两仪殿｜每日23:30刷新", @"    9.挑战九霄天玄殿｜每日21:00刷新", @"    10.挑战玄冥三境殿｜每日18:00刷新", @"    11.挑战万魔血狱殿｜每日22:00刷新", @"    12.挑战亿界诛魔殿｜每日18:30刷新", @"    13.挑战洪荒太古殿｜每日20:00刷新"};//方位对应
            }
        }

        /*挑战*/
        //天官
        public static class Tianguan
        {
            /// <summary>
            /// Nine display names, paired by index with Roomo.
            /// </summary>
            public static string[] Room;
            /// <summary>
            /// room_id sent for each room of Room, by the same index.
            /// </summary>
            public static string[] Roomo = { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            /// <summary>
            /// Roomo is set by a field initializer, which runs before this constructor body, so
            /// both arrays are filled by the first access; Room[2] pairs with Roomo[2], which is
            /// "3".
            /// </summary>
            static Tianguan()
            {
                Room = new string[]{@"新手挑战所", @"少年挑战所", @"英雄挑战所", @"先锋挑战所", @"中期挑战所", @"高阶挑战所", @"精英挑战所", @"大乘挑战所", @"超越挑战所"};
            }
        }

        public static class Xiaming
        {
            /// <summary>
            /// Keys run from 1 to 20 with no gaps, so any value in that range resolves through the
            /// indexer.
            /// </summary>
            public static Dictionary<int, string> sName;
            static Xiaming()
            {
                sName = new Dictionary<int, string>();
                sName.Add(1, @"英雄五灵禁魂殿");
                sName.Add(2, @"先驱者回魂殿");
                sName.Add(3, @"混沌九曜护魂殿");
                sName.Add(4, @"曜天九黎护魂殿");
                sName.Add(5, @"启天九曜护魂殿");
                sName.Add(6, @"乾坤御天圣魂殿");
                sName.Add(7, @"日月圣烛魂神殿");
                sName.Add(8, @"河图洛书神辉殿");
                sName.Add(9, @"先天八卦天机殿");
                sName.Add(10, @"八卦天机五灵殿");
                sName.Add(11, @"八卦天机炼魂殿");
                sName.Add(12, @"创世造化逆天殿");
                sName.Add(13, @"鸿蒙开辟逆天殿");
                sName.Add(14, @"盘古开天逆天殿");
                sName.Add(15, @"传世无双万象殿");
                sName.Add(16, @"定制幻真回魂殿");
                sName.Add(17, @"八荒蚩神炼魂殿");
                sName.Add(18, @"黄金神魔神级殿");
                sName.Add(19, @"封神之战祁公殿");
                sName.Add(20, @"钻石无暇鸿蒙殿");
            }
        }

        /*斩夏*/
        public static class Zhanxia_Dire
        {
            //战侠方位对应
            public static string[] dire_name;
            static Zhanxia_Dire()
            {
                // Uses the same layout as Task_Dire.dire_name, a header at index 0 followed by
                // four numbered challenges at 1 to 4, but has no companion id array, so callers
                // work from the position alone.
                dire_name = new string[]{@"时空乱境:", @"    1.挑战无间天炉｜每日0:00/12:00/17:00刷新", @"    2.挑战幽冥古洞｜每日16:00刷新", @"    3.挑战九天雷壑｜每日21:00刷新", @"    4.挑战北俱诸天｜每日0:20/17:00刷新"};
            }
        }



    }
}
