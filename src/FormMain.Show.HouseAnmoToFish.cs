/*
 * Copies house state from the static DataGameUser data into labels, a list view and the
 * mail-recipient combo box on the main form. The display strings and colours come from StringTable
 * lookups. Each refresh runs only while DataGame.ingame is true and is further gated by a
 * StringTable flag. FaceShow_House_Base refreshes its own labels and then calls
 * FaceShow_House_Daozei and FaceShow_House_Xianhua, so Daozei is refreshed under Base's checks.
 * FaceShow_House_Fish takes a selector that picks the pond statistics, the friend list, or both.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace melnonia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 更新按摩的显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_House_Anmo()
        {
            // The method returns here when the flag lookup is true, so the labels keep whatever
            // they last showed.
            if (StringTable.StringTable.GetFlag(2068)) return;

            if (DataGame.ingame)
            {
                // The count is shown as current, a looked-up separator string, then the maximum.
                this.labHouseAnmoNum.Text = DataGameUser.House.Anmo.num.ToString() + StringTable.StringTable.GetString(63636) + DataGameUser.House.Anmo.nummax.ToString();
                this.labHouseAnmoTime.Text = Util.getTimeFromSec(DataGameUser.House.Anmo.lasttime);
                // The colour follows lasttimeRed, not the time value itself, so a countdown can
                // show in black while lasttimeRed is zero.
                if (DataGameUser.House.Anmo.lasttimeRed > 0)
                {
                    this.labHouseAnmoTime.ForeColor = Color.Red;
                }
                else
                {
                    this.labHouseAnmoTime.ForeColor = Color.Black;
                }
            }
        }
        /// <summary>
        /// 更新房屋基础的显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_House_Base()
        {
            // The gate is the opposite of the Anmo and Fish methods: this method runs only when
            // its flag is true.
            if (StringTable.StringTable.GetFlag(2072))
            {
                if (DataGame.ingame)
                {
                    this.labHouseCaidieNum.Text = DataGameUser.House.Caidie.lastnum.ToString();
                    this.labHouseCaidieTime.Text = Util.getTimeFromSec(DataGameUser.House.Caidie.lasttime);
                    if (DataGameUser.House.Caidie.lasttimeRed > 0)
                    {
                        this.labHouseCaidieTime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHouseCaidieTime.ForeColor = Color.Black;
                    }
                    // Each of stype 1 to 5 sets both the text and an HTML-style colour string
                    // parsed by ColorTranslator.FromHtml. Any other value matches no case, so the
                    // label keeps its previous text and colour.
                    switch (DataGameUser.House.Base.stype)
                    {
                        case 1:
                            this.labHouseBaseType.Text = StringTable.StringTable.GetString(63646);
                            this.labHouseBaseType.ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63654));
                            break;
                        case 2:
                            this.labHouseBaseType.Text = StringTable.StringTable.GetString(63672);
                            this.labHouseBaseType.ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63680));
                            break;
                        case 3:
                            this.labHouseBaseType.Text = StringTable.StringTable.GetString(63698);
                            this.labHouseBaseType.ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63710));
                            break;
                        case 4:
                            this.labHouseBaseType.Text = StringTable.StringTable.GetString(63728);
                            this.labHouseBaseType.ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63736));
                            break;
                        case 5:
                            this.labHouseBaseType.Text = StringTable.StringTable.GetString(63754);
                            this.labHouseBaseType.ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63766));
                            break;
                    }
                    // Both calls are inside the ingame check, so the thief and flower displays
                    // refresh only when the base display does.
                    FaceShow_House_Daozei();
                    FaceShow_House_Xianhua();
                }
            }
        }
        /// <summary>
        /// 更新盗贼相关的显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_House_Daozei()
        {
            // There is no flag or ingame check here, so callers must ensure the house data is
            // loaded.
            this.labHouseDaozeiHouseNum.Text = DataGameUser.House.DaoZei.housenum.ToString();
            this.labHouseDaozeiNum.Text = DataGameUser.House.DaoZei.num.ToString() + StringTable.StringTable.GetString(63784) + DataGameUser.House.DaoZei.nummax.ToString();
        }
        /// <summary>
        /// 更新房屋鱼塘的显示
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaceShow_House_Fish(int stype)
        {
            // stype selects the work: 1 refreshes the pond statistics, 2 refreshes the friend
            // list, and 0 does both. Any other value passes the gates but changes nothing.
            if (StringTable.StringTable.GetFlag(2076)) return;

            if (DataGame.ingame)
            {
                if (stype == 1 || stype == 0)
                {
                    // The label shows what is left rather than the stored count. For example,
                    // nummax 10 and num 3 display 7.
                    this.labHouseFishNum.Text = (DataGameUser.House.Fish.nummax - DataGameUser.House.Fish.num).ToString();
                    this.labHouseFishLevel.Text = DataGameUser.House.Fish.level.ToString();
                    this.labHouseFishExp.Text = DataGameUser.House.Fish.exp.ToString() + StringTable.StringTable.GetString(63794) + DataGameUser.House.Fish.expmax.ToString();
                    if (DataGameUser.House.Fish.shouhuo)
                    {
                        this.labHouseFishShouhuo.Text = StringTable.StringTable.GetString(63804);
                    }
                    else
                    {
                        this.labHouseFishShouhuo.Text = StringTable.StringTable.GetString(63810);
                    }
                    this.labHouseFishTime.Text = Util.getTimeFromSec(DataGameUser.House.Fish.lasttime);
                    // Unlike the other timers, the colour here depends on lasttime itself, so any
                    // time still remaining shows in red.
                    if (DataGameUser.House.Fish.lasttime > 0)
                    {
                        this.labHouseFishTime.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labHouseFishTime.ForeColor = Color.Black;
                    }
                    this.labHouseFishGoldNum.Text = DataGameUser.House.Fish.gold.ToString();
                    this.labHouseFishGoldToSilver.Text = DataGameUser.House.Fish.silver.ToString();
                }
                if (stype == 2 || stype == 0)
                {
                    //鱼塘的朋友列表
                    this.lvHouseFriendList.Items.Clear();
                    // The list view and the combo box are cleared before their BeginUpdate calls.
                    // Each update is closed by an EndUpdate after the loop.
                    this.lvHouseFriendList.BeginUpdate();
                    this.cbMailSendFriendList.Items.Clear();
                    this.cbMailSendFriendList.BeginUpdate();
                    // GetLength(0) is the number of friend rows. Every row must have at least nine
                    // columns, indices 0 to 8, or building the item throws.
                    for (int i = 0; i < DataGameUser.Friend.friendlist.GetLength(0); i++)
                    {
                        // The first row with a null or empty column 0 ends the loop. Any filled
                        // rows after such a gap are never shown.
                        if (DataGameUser.Friend.friendlist[i, 0] == null || DataGameUser.Friend.friendlist[i, 0] == "")
                        {
                            break;
                        }
                        else
                        {
                            // Column 1 becomes the mail-recipient entry, so the combo box and the
                            // list view stay in the same order.
                            this.cbMailSendFriendList.Items.Add(DataGameUser.Friend.friendlist[i, 1]);
                            this.lvHouseFriendList.Items.Add(new ListViewItem(new string[]{DataGameUser.Friend.friendlist[i,0],
                                                                                           DataGameUser.Friend.friendlist[i,1],
                                                                                           DataGameUser.Friend.friendlist[i,2],
                                                                                           DataGameUser.Friend.friendlist[i,3],
                                                                                           DataGameUser.Friend.friendlist[i,4],
                                                                                           DataGameUser.Friend.friendlist[i,5],
                                                                                           DataGameUser.Friend.friendlist[i,6],
                                                                                           DataGameUser.Friend.friendlist[i,7],
                                                                                           DataGameUser.Friend.friendlist[i,8]}));
                            // Items[i] is the item just added, because the list was cleared and
                            // each earlier row added exactly one item. Turning off item style lets
                            // the sub-item ForeColor set below take effect.
                            this.lvHouseFriendList.Items[i].UseItemStyleForSubItems = false;
                            int tmpStype = 0;
                            // If column 2 is not an integer, TryParse leaves tmpStype at 0. No
                            // case then matches and the raw column text stays visible.
                            int.TryParse(DataGameUser.Friend.friendlist[i, 2], out tmpStype);
                            // Codes 1 to 5 replace the raw code in column 2 with looked-up text
                            // and a colour, as in the base-type switch above.
                            switch (tmpStype)
                            {
                                case 1:
                                    this.lvHouseFriendList.Items[i].SubItems[2].Text = StringTable.StringTable.GetString(63816);
                                    this.lvHouseFriendList.Items[i].SubItems[2].ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63824));
                                    break;
                                case 2:
                                    this.lvHouseFriendList.Items[i].SubItems[2].Text = StringTable.StringTable.GetString(63842);
                                    this.lvHouseFriendList.Items[i].SubItems[2].ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63850));
                                    break;
                                case 3:
                                    this.lvHouseFriendList.Items[i].SubItems[2].Text = StringTable.StringTable.GetString(63868);
                                    this.lvHouseFriendList.Items[i].SubItems[2].ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63880));
                                    break;
                                case 4:
                                    this.lvHouseFriendList.Items[i].SubItems[2].Text = StringTable.StringTable.GetString(63898);
                                    this.lvHouseFriendList.Items[i].SubItems[2].ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63906));
                                    break;
                                case 5:
                                    this.lvHouseFriendList.Items[i].SubItems[2].Text = StringTable.StringTable.GetString(63924);
                                    this.lvHouseFriendList.Items[i].SubItems[2].ForeColor = ColorTranslator.FromHtml(StringTable.StringTable.GetString(63936));
                                    break;
                            }
                        }
                    }
                    // The count is taken from the list view, so it reflects only the rows before
                    // the first empty one.
                    this.labHouseFriendNum.Text = this.lvHouseFriendList.Items.Count.ToString();
                    this.lvHouseFriendList.EndUpdate();
                    this.cbMailSendFriendList.EndUpdate();
                    // The first friend is preselected only when at least one was added. An empty
                    // list leaves the combo box with no items and nothing to select.
                    if (this.cbMailSendFriendList.Items.Count > 0)
                    {
                        this.cbMailSendFriendList.SelectedIndex = 0;
                    }

                }
            }
        }
    }
}
