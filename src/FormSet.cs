/*
 * Settings dialog that moves options between its tab controls, the shared DataCommon.Common and
 * DataGameUser state, a global INI config and a per-user INI file. LoadIni (through init) fills
 * the controls and shared state from the config, and init_user loads the per-user hotkey and
 * registers it. OK and Apply run SaveIni and SaveIniUser, then settitle, setico and
 * setGameTimeShow, which push the chosen title, icon and game-time display to the owner through
 * the public delegate fields. setico and setGameTimeShow invoke those delegates without null
 * checks, so the owner must assign them before Apply, OK, or a LoadIni with the icon enabled. A
 * global hotkey is registered on the main form's window handle under id 100, parsed back from the
 * text that the hotkey box's key handlers compose. The debug tab is removed at construction and
 * only comes back after six clicks on a small panel, which a separate four-key sequence turns
 * white.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace melnonia
{
    public partial class FormSet : System.Windows.Forms.Form
    {
        /// <summary>
        /// stype is -1 for the first title mode, the selected cbTitleList index for the second
        /// mode, and 100 for custom text; title is only non-empty in the custom case.
        /// </summary>
        public delegate void TitleChangedEventHandler(int stype, String title);
        /// <summary>
        /// Receives an icon built from the imageList1 entry chosen in cbIcoList.
        /// </summary>
        public delegate void IconChangedEventHandler(System.Drawing.Icon icon);
        /// <summary>
        /// show tells whether an icon should be displayed at all; hidden mirrors chkIcoMinHidden
        /// and is only true when show is true.
        /// </summary>
        public delegate void IconShowChangedEventHandler(Boolean show,Boolean hidden);
        /// <summary>
        /// Receives the state of chkGameTimeCheckShowWeb when settings are applied.
        /// </summary>
        public delegate void GameTimeShowChangedEventHandler(Boolean show);


        /// <summary>
        /// Plain public delegate fields rather than events, so the owner assigns them directly.
        /// settitle checks TitleChanged for null, but the other three are called unguarded.
        /// </summary>
        public TitleChangedEventHandler TitleChanged;
        public IconChangedEventHandler IconChanged;
        public IconShowChangedEventHandler IconShowChanged;
        public GameTimeShowChangedEventHandler GameTimeShowChanged;

        /// <summary>
        /// Image combo box hosted inside panel1. It is created once by createIcoList, and its
        /// SelectedIndex doubles as the imageList1 index and the stored WindowListIconNum.
        /// </summary>
        private ComboBoxEx cbIcoList = null;

        /// <summary>
        /// Progress through the four-key sequence handled in PCSet_KeyDown, from 0 to 4. Any key
        /// that does not match the expected one resets it to 0.
        /// </summary>
        private int mm_plshowdebug = 0;
        /// <summary>
        /// Clicks counted on plShowDebug. It stops at 6, the click that re-adds the debug tab.
        /// </summary>
        private int mm_showdebugnum = 0;
        /// <summary>
        /// Virtual key for the global hotkey. tHotKey_KeyDown sets it, but actionHotKey overwrites
        /// it from the box text before registering.
        /// </summary>
        private Keys hotkeyVk;

        /// <summary>
        /// Owner form. Its window handle is where the global hotkey is registered and unregistered.
        /// </summary>
        private FormMain formMain;

        public FormSet(FormMain formMain0)
        {
            // Designer setup must run first, because every later step touches the controls it
            // creates.
            InitializeComponent();

            formMain = formMain0;
            // Hides the debug tab until plShowDebug_Click adds it back. The page object stays
            // alive in the field, so it can be re-added later.
            PCSet.Controls.Remove(PCSet_Debug);

            // Builds the icon combo now, so LoadIni, which runs later through init, can select the
            // saved icon index.
            createIcoList();

            // Gives the title list a valid selection, so SaveIni never writes -1 for the second
            // title mode when no config exists yet.
            cbTitleList.SelectedIndex = 0;

            // Resets the hotkey box and picks the first URL type, so both start from a known state
            // before any INI values arrive.
            FaceClear_All();
        }

        #region 方法
        #region 热键
        /// <summary>
        /// Turns the hotkey text in tHotKey, such as "Ctrl+Alt+S", into modifier flags and a
        /// virtual key, then registers it system-wide as id 100. The old registration is always
        /// dropped first, so an empty or unrecognised text leaves no hotkey at all.
        /// </summary>
        private void actionHotKey()
        {
            string hotkeyText = tHotKey.Text.Trim();
            // Unregistering before parsing stops repeated Apply or OK clicks from stacking
            // registrations. It also means clearing the box removes the hotkey.
            HotKey.UnregisterHotKey(this.formMain.Handle, 100);
            if (hotkeyText != "")
            {
                // Strips a label prefix and a full-width colon that the stored text may carry,
                // leaving only the key combination.
                hotkeyText = hotkeyText.Replace("按键:", "").Replace("：", "");

                // Skips the prompt text that CheckHotkey writes when no complete combination was
                // pressed.
                if (hotkeyText != "按下热键" && hotkeyText != string.Empty)
                {
                    HotKey.KeyModifiers k = HotKey.KeyModifiers.None;
                    // The three-modifier case must be tested first, because every two-modifier
                    // test below would also match it. For example, "Ctrl+Alt+Shift+A" would
                    // otherwise land in the Ctrl+Shift branch and keep "Alt" in the key name.
                    if ((hotkeyText.Contains("Alt") && hotkeyText.Contains("Ctrl")) && hotkeyText.Contains("Shift"))
                    {
                        k = HotKey.KeyModifiers.Alt_Ctrl_Shift;
                        hotkeyText = hotkeyText.Replace("Alt", "").Replace("Ctrl", "").Replace("Shift", "");
                    }
                    else if (hotkeyText.Contains("Ctrl") && hotkeyText.Contains("Shift"))
                    {
                        k = HotKey.KeyModifiers.Ctrl_Shift;
                        hotkeyText = hotkeyText.Replace("Ctrl", "").Replace("Shift", "");
                    }
                    else if (hotkeyText.Contains("Alt") && hotkeyText.Contains("Shift"))
                    {
                        k = HotKey.KeyModifiers.Alt_Shift;
                        hotkeyText = hotkeyText.Replace("Alt", "").Replace("Shift", "");
                    }
                    else if (hotkeyText.Contains("Alt") && hotkeyText.Contains("Ctrl"))
                    {
                        k = HotKey.KeyModifiers.Alt_Ctrl;
                        hotkeyText = hotkeyText.Replace("Alt", "").Replace("Ctrl", "");
                    }
                    else if (hotkeyText.Contains("Shift"))
                    {
                        k = HotKey.KeyModifiers.Shift;
                        hotkeyText = hotkeyText.Replace("Shift", "");
                    }
                    else if (hotkeyText.Contains("Ctrl"))
                    {
                        k = HotKey.KeyModifiers.Ctrl;
                        hotkeyText = hotkeyText.Replace("Ctrl", "");
                    }
                    else if (hotkeyText.Contains("Alt"))
                    {
                        k = HotKey.KeyModifiers.Alt;
                        hotkeyText = hotkeyText.Replace("Alt", "");
                    }
                    // After the modifier names are removed, only separators are left around the
                    // key. For example, "Ctrl+Alt+S" becomes "++S" and then "S", which maps to
                    // Keys.S with Alt_Ctrl.
                    hotkeyText = hotkeyText.Replace("+", "");
                    if (hotkeyText != "")
                    {
                        // Digits and F-keys must match exactly, while letters are compared
                        // upper-cased. Numpad keys only match the "小键盘" form that a stored key may
                        // hold. Anything else maps to Keys.None and is not registered.
                        if (hotkeyText == "0")
                            hotkeyVk = Keys.D0;
                        else if (hotkeyText == "1")
                            hotkeyVk = Keys.D1;
                        else if (hotkeyText == "2")
                            hotkeyVk = Keys.D2;
                        else if (hotkeyText == "3")
                            hotkeyVk = Keys.D3;
                        else if (hotkeyText == "4")
                            hotkeyVk = Keys.D4;
                        else if (hotkeyText == "5")
                            hotkeyVk = Keys.D5;
                        else if (hotkeyText == "6")
                            hotkeyVk = Keys.D6;
                        else if (hotkeyText == "7")
                            hotkeyVk = Keys.D7;
                        else if (hotkeyText == "8")
                            hotkeyVk = Keys.D8;
                        else if (hotkeyText == "9")
                            hotkeyVk = Keys.D9;
                        //功能按键
                        else if (hotkeyText == "F1")
                            hotkeyVk = Keys.F1;
                        else if (hotkeyText == "F2")
                            hotkeyVk = Keys.F2;
                        else if (hotkeyText == "F3")
                            hotkeyVk = Keys.F3;
                        else if (hotkeyText == "F4")
                            hotkeyVk = Keys.F4;
                        else if (hotkeyText == "F5")
                            hotkeyVk = Keys.F5;
                        else if (hotkeyText == "F6")
                            hotkeyVk = Keys.F6;
                        else if (hotkeyText == "F7")
                            hotkeyVk = Keys.F7;
                        else if (hotkeyText == "F8")
                            hotkeyVk = Keys.F8;
                        else if (hotkeyText == "F9")
                            hotkeyVk = Keys.F9;
                        else if (hotkeyText == "F10")
                            hotkeyVk = Keys.F10;
                        else if (hotkeyText == "F11")
                            hotkeyVk = Keys.F11;
                        else if (hotkeyText == "F12")
                            hotkeyVk = Keys.F12;
                        //英文字母
                        else if (hotkeyText.ToUpper() == "A")
                            hotkeyVk = Keys.A;
                        else if (hotkeyText.ToUpper() == "B")
                            hotkeyVk = Keys.B;
                        else if (hotkeyText.ToUpper() == "C")
                            hotkeyVk = Keys.C;
                        else if (hotkeyText.ToUpper() == "D")
                            hotkeyVk = Keys.D;
                        else if (hotkeyText.ToUpper() == "E")
                            hotkeyVk = Keys.E;
                        else if (hotkeyText.ToUpper() == "F")
                            hotkeyVk = Keys.F;
                        else if (hotkeyText.ToUpper() == "G")
                            hotkeyVk = Keys.G;
                        else if (hotkeyText.ToUpper() == "H")
                            hotkeyVk = Keys.H;
                        else if (hotkeyText.ToUpper() == "I")
                            hotkeyVk = Keys.I;
                        else if (hotkeyText.ToUpper() == "J")
                            hotkeyVk = Keys.J;
                        else if (hotkeyText.ToUpper() == "K")
                            hotkeyVk = Keys.K;
                        else if (hotkeyText.ToUpper() == "L")
                            hotkeyVk = Keys.L;
                        else if (hotkeyText.ToUpper() == "M")
                            hotkeyVk = Keys.M;
                        else if (hotkeyText.ToUpper() == "N")
                            hotkeyVk = Keys.N;
                        else if (hotkeyText.ToUpper() == "O")
                            hotkeyVk = Keys.O;
                        else if (hotkeyText.ToUpper() == "P")
                            hotkeyVk = Keys.P;
                        else if (hotkeyText.ToUpper() == "Q")
                            hotkeyVk = Keys.Q;
                        else if (hotkeyText.ToUpper() == "R")
                            hotkeyVk = Keys.R;
                        else if (hotkeyText.ToUpper() == "S")
                            hotkeyVk = Keys.S;
                        else if (hotkeyText.ToUpper() == "T")
                            hotkeyVk = Keys.T;
                        else if (hotkeyText.ToUpper() == "U")
                            hotkeyVk = Keys.U;
                        else if (hotkeyText.ToUpper() == "V")
                            hotkeyVk = Keys.V;
                        else if (hotkeyText.ToUpper() == "W")
                            hotkeyVk = Keys.W;
                        else if (hotkeyText.ToUpper() == "X")
                            hotkeyVk = Keys.X;
                        else if (hotkeyText.ToUpper() == "Y")
                            hotkeyVk = Keys.Y;
                        else if (hotkeyText.ToUpper() == "Z")
                            hotkeyVk = Keys.Z;
                        //小键盘数字
                        else if (hotkeyText == "小键盘0")
                            hotkeyVk = Keys.NumPad0;
                        else if (hotkeyText == "小键盘1")
                            hotkeyVk = Keys.NumPad1;
                        else if (hotkeyText == "小键盘2")
                            hotkeyVk = Keys.NumPad2;
                        else if (hotkeyText == "小键盘3")
                            hotkeyVk = Keys.NumPad3;
                        else if (hotkeyText == "小键盘4")
                            hotkeyVk = Keys.NumPad4;
                        else if (hotkeyText == "小键盘5")
                            hotkeyVk = Keys.NumPad5;
                        else if (hotkeyText == "小键盘6")
                            hotkeyVk = Keys.NumPad6;
                        else if (hotkeyText == "小键盘7")
                            hotkeyVk = Keys.NumPad7;
                        else if (hotkeyText == "小键盘8")
                            hotkeyVk = Keys.NumPad8;
                        else if (hotkeyText == "小键盘9")
                            hotkeyVk = Keys.NumPad9;
                        else
                            hotkeyVk = Keys.None;

                        // An unrecognised key leaves labHotKey untouched, so an older status
                        // message stays visible.
                        if (hotkeyVk != Keys.None)
                        {
                            // Registration fails when another program already owns the same
                            // combination. labHotKey then shows a warning instead of the hotkey
                            // silently doing nothing.
                            if (!HotKey.RegisterHotKey(this.formMain.Handle, 100, k, hotkeyVk))
                            {
                                labHotKey.Text = "快捷键已被占用";
                            }
                            else
                            {
                                labHotKey.Text = "";
                            }
                        }

                    }
                }
            }
        }
        #endregion

        #region createIcoList
        /// <summary>
        /// Runs only once because of the null check. Its 12 items carry image indexes 0 to 11,
        /// which must stay within imageList1's 12 images, because setico indexes the image list by
        /// SelectedIndex.
        /// </summary>
        public void createIcoList()
        {
            if (cbIcoList == null)
            {
                cbIcoList = new ComboBoxEx();
                // Setting Parent places the combo inside panel1, which the designer positions next
                // to label1 on the appearance tab.
                cbIcoList.Parent = this.panel1;

                cbIcoList.ImageList = this.imageList1;
                cbIcoList.DropDownStyle = ComboBoxStyle.DropDownList;
                cbIcoList.Items.Add(new ComboBoxExItem("图标1", 0));
                cbIcoList.Items.Add(new ComboBoxExItem("图标2", 1));
                cbIcoList.Items.Add(new ComboBoxExItem("图标3", 2));
                cbIcoList.Items.Add(new ComboBoxExItem("图标4", 3));
                cbIcoList.Items.Add(new ComboBoxExItem("图标5", 4));
                cbIcoList.Items.Add(new ComboBoxExItem("图标6", 5));
                cbIcoList.Items.Add(new ComboBoxExItem("图标7", 6));
                cbIcoList.Items.Add(new ComboBoxExItem("图标8", 7));
                cbIcoList.Items.Add(new ComboBoxExItem("图标9", 8));
                cbIcoList.Items.Add(new ComboBoxExItem("图标10", 9));
                cbIcoList.Items.Add(new ComboBoxExItem("图标11", 10));
                cbIcoList.Items.Add(new ComboBoxExItem("图标12", 11));
                // Selects the first icon, so SaveIni has a valid index to write even if LoadIni
                // never changes it.
                cbIcoList.SelectedIndex = 0;
                cbIcoList.Enabled = true;
            }
        }
        #endregion

        #region FaceShow?
        /// <summary>
        /// Resets only the hotkey and window-open inputs. The other controls keep their designer
        /// defaults until LoadIni overwrites them.
        /// </summary>
        private void FaceClear_All()
        {
            FaceClear_HotKey();
            FaceClear_WindowOpen();
        }

        private void FaceClear_HotKey()
        {
            labHotKey.Text = "";
            tHotKey.Text = "";
        }

        private void FaceClear_WindowOpen()
        {
            // Index 0 is the URL type that btnSetWindowOpenAdd adds without the "*" prefix.
            cbSetWindowOpenType.SelectedIndex = 0;
        }
        #endregion
        #region FaceShow
        /// <summary>
        /// Shows the per-user hotkey that LoadIniUser put into DataGameUser and registers it
        /// immediately.
        /// </summary>
        private void FaceShow_HotKey()
        {
            labHotKey.Text = "";
            tHotKey.Text = DataGameUser.AutoTask.Set.HotKey.Key;
            // Lets pending window messages run, so the box repaints before the hotkey is
            // registered.
            System.Windows.Forms.Application.DoEvents();
            this.actionHotKey();
        }
        #endregion
        #region Face_Init
        /// <summary>
        /// Clears the time-check results each time the form is shown, so an old comparison is not
        /// mistaken for a fresh one.
        /// </summary>
        private void Face_Init()
        {
            labGameTimeCheckGameTime.Text = "";
            labGameTimeCheckLocalTime.Text = "";
            labGameTimeCheckXiangCha.Text = "";
            labGameTimeCheckJianyi.Text = "";

            labGameTimeCheckInfo.Text = "";
            labGameTimeCheckInfo.ForeColor = System.Drawing.Color.DodgerBlue;
            labGameTimeCheckJianyi.Text = "";
            // Resets the colours that btnGameTimeCheck_Click may have changed to red, orange or
            // green during an earlier check.
            labGameTimeCheckJianyi.ForeColor = System.Drawing.Color.Black;
        }
        #endregion
        #endregion

        #region Ini
        //初始化
        public void init()
        {
            // Loads only the global config. Per-user settings need init_user, which can only
            // succeed once the user file exists and the game is entered.
            LoadIni();
        }
        public void init_user()
        {
            // The hotkey is shown and registered only when the user INI was actually read.
            // Otherwise the box keeps whatever it had.
            if (this.LoadIniUser())
                FaceShow_HotKey();
        }

        #region SaveIni
        /// <summary>
        /// Copies every option on the base, appearance, time and window-open tabs into
        /// DataCommon.Common and writes it to the Base section of the global INI. The running
        /// program therefore sees new values at once, and they survive a restart. Nothing is saved
        /// if the config file cannot be created.
        /// </summary>
        public void SaveIni()
        {
            if (globe.PD_CreateIniConfig_Text())
            {
                INIClass ini = new INIClass(melnonia.DataCommon.Common.SaveIniConfig);

                //Base
                string TitleTxt = this.tTitleTxt.Text;
                // TitleType is stored as text: "-1" for the first mode, the list index ("0" to
                // "2") for the second, and "100" for custom text. "100" is also written if no
                // radio button is checked.
                string TitleType = "100";
                if (rTitle1.Checked)
                {
                    TitleType = "-1";
                }
                else if (rTitle2.Checked)
                {
                    TitleType = cbTitleList.SelectedIndex.ToString();//ComboBoxList
                }
                else if (rTitle3.Checked)
                {
                    TitleType = "100";
                }

                // Each shared flag is updated together with its INI value, so memory and file
                // never disagree after a save.
                DataCommon.Common.TitleShowUserExpireTime = chkTitleShowUserExpireTime.Checked;
                ini.IniWriteValue("Base", "TitleShowUserExpireTime", DataCommon.Common.TitleShowUserExpireTime.ToString());

                String isshow = "";
                String iconnum = "";
                String ishidden = "";
                String isconfirmclose = "";

                Boolean setnettimeoutstopautotask = chkSetNettimeOutStopAutoTask.Checked;
                int setnettimeoutstopautotasknum = 5;
                // Value is a decimal whose text parses as an int, for example 60m gives "60". If
                // parsing fails, TryParse writes 0, which the check below raises to 5.
                int.TryParse(tSetNettimeOutStopAutoTaskNum.Value.ToString(), out setnettimeoutstopautotasknum);
                if (setnettimeoutstopautotasknum < 5)
                    setnettimeoutstopautotasknum = 5;

                DataCommon.Common.SetNettimeOutStopAutoTask = setnettimeoutstopautotask;
                DataCommon.Common.SetNettimeOutStopAutoTaskNum = setnettimeoutstopautotasknum;


                isshow = chkShowIco.Checked.ToString();
                // Stores the combo index, 0 to 11, not the icon's display name.
                iconnum = cbIcoList.SelectedIndex.ToString();
                ishidden = chkIcoMinHidden.Checked.ToString();
                isconfirmclose = chkSetQueryClose.Checked.ToString();

                // Updates only the shared flags that are used at once. The matching INI values are
                // written further below.
                DataCommon.Common.SetQueryWindowClose = chkSetQueryClose.Checked;
                DataCommon.Common.SetWindowShowIco = chkShowIco.Checked;
                String issetquerysaveautotaskset = chkSetQuerySaveAutoTaskSet.Checked.ToString();
                DataCommon.Common.SetQuerySaveAutoTaskSet = chkSetQuerySaveAutoTaskSet.Checked;
                String issetqueryloadautotaskset = chkSetQueryLoadAutoTaskSet.Checked.ToString();
                DataCommon.Common.SetQueryLoadAutoTaskSet = chkSetQueryLoadAutoTaskSet.Checked;

                ini.IniWriteValue("Base", "SetNettimeOutStopAutoTask", setnettimeoutstopautotask.ToString());
                ini.IniWriteValue("Base", "SetNettimeOutStopAutoTaskNum", setnettimeoutstopautotasknum.ToString());

                ini.IniWriteValue("Base", "TitleTxt", TitleTxt);
                ini.IniWriteValue("Base", "TitleType", TitleType);
                ini.IniWriteValue("Base", "WindowListIconNum", iconnum);
                ini.IniWriteValue("Base", "IsWindowShowIco", isshow);
                ini.IniWriteValue("Base", "ShowWindowMinHidden", ishidden);
                ini.IniWriteValue("Base", "ShowQueryWindowClose", isconfirmclose);
                ini.IniWriteValue("Base", "ShowQuerySaveAutoTaskSet", issetquerysaveautotaskset);
                ini.IniWriteValue("Base", "ShowQueryLoadAutoTaskSet", issetqueryloadautotaskset);

                DataCommon.Common.SetQueryItemSell = chkSetQueryItemSell.Checked;
                ini.IniWriteValue("Base", "SetQueryItemSell", DataCommon.Common.SetQueryItemSell.ToString());
                DataCommon.Common.SetQueryItemSellBat = chkSetQueryItemSellBat.Checked;
                ini.IniWriteValue("Base", "SetQueryItemSellBat", DataCommon.Common.SetQueryItemSellBat.ToString());

                DataCommon.Common.SetQueryItemDrop = chkSetQueryItemDrop.Checked;
                ini.IniWriteValue("Base", "SetQueryItemDrop", DataCommon.Common.SetQueryItemDrop.ToString());

                DataCommon.Common.SetQueryItemFenjie = chkSetQueryItemFenjie.Checked;
                ini.IniWriteValue("Base", "SetQueryItemFenjie", DataCommon.Common.SetQueryItemFenjie.ToString());
                DataCommon.Common.SetQueryItemFenjieBat = chkSetQueryItemFenjieBat.Checked;
                ini.IniWriteValue("Base", "SetQueryItemFenjieBat", DataCommon.Common.SetQueryItemFenjieBat.ToString());

                DataCommon.Common.SetQueryXialvGuiyuan = chkSetQueryXialvGuiyuan.Checked;
                ini.IniWriteValue("Base", "SetQueryXialvGuiyuan", DataCommon.Common.SetQueryXialvGuiyuan.ToString());
                DataCommon.Common.SetQueryXialvDrop = chkSetQueryXialvDrop.Checked;
                ini.IniWriteValue("Base", "SetQueryXialvDrop", DataCommon.Common.SetQueryXialvDrop.ToString());
                DataCommon.Common.SetQueryXialvHotelRefresh = chkSetQueryXialvHotelRefresh.Checked;
                ini.IniWriteValue("Base", "SetQueryXialvHotelRefresh", DataCommon.Common.SetQueryXialvHotelRefresh.ToString());

                DataCommon.Common.GameTimeShowWeb = chkGameTimeCheckShowWeb.Checked;
                ini.IniWriteValue("Base", "GameTimeShowWeb", chkGameTimeCheckShowWeb.Checked.ToString());

                //弹窗
                DataCommon.Common.SetWindowOpen = chkSetWindowOpen.Checked;
                ini.IniWriteValue("Base", "SetWindowOpen", chkSetWindowOpen.Checked.ToString());

                // Trimmed first, so blank lines at either end are not saved.
                DataCommon.Common.SetWindowOpenList = tSetWindowOpenList.Text.Trim();
                // INI values hold a single line, so each CRLF is swapped for the "[-@+-]" token.
                // For example, "a\r\nb" is stored as "a[-@+-]b" and LoadIni turns it back. The
                // shared value keeps the token form.
                DataCommon.Common.SetWindowOpenList = DataCommon.Common.SetWindowOpenList.Replace("\r\n", "[-@+-]");
                ini.IniWriteValue("Base", "SetWindowOpenList", DataCommon.Common.SetWindowOpenList);

                ini = null;
            }



        }
        #endregion
        #region
        /// <summary>
        /// Reads the Base section of the global config into the controls and into
        /// DataCommon.Common. It fills in defaults for missing keys and clamps values the controls
        /// could not accept, then re-applies the title. Nothing happens if the config file does not
        /// exist.
        /// </summary>
        public void LoadIni()
        {
            if (melnonia.globe.PD_ExistsIniConfig())
            {
                //Base
                INIClass ini = new INIClass(melnonia.DataCommon.Common.SaveIniConfig);


                string TitleTxt = ini.IniReadValue("Base", "TitleTxt");
                int TitleType = -1;
                // On failure TryParse writes 0 rather than keeping -1, so a missing TitleType
                // selects the second mode with the first list entry.
                int.TryParse(ini.IniReadValue("Base", "TitleType"), out TitleType);
                // An index past the list is reset to the first mode, while 100 is kept for custom
                // text. For example, with 3 items a stored 7 is above 2 and not 100, so it becomes
                // -1.
                if (TitleType != -1 && TitleType > cbTitleList.Items.Count - 1 && TitleType != 100)
                {
                    TitleType = -1;
                }
                // Only a real list index is given to the combo. -1 and 100 leave its current
                // selection, which the constructor set to 0.
                if (TitleType > -1 && TitleType < cbTitleList.Items.Count)
                {
                    cbTitleList.SelectedIndex = TitleType;
                }
                DataCommon.Common.TitleType = TitleType;
                DataCommon.Common.TitleTxt = TitleTxt;
                tTitleTxt.Text = TitleTxt;

                // Picks the radio button that matches the code SaveIni wrote. Any value other than
                // -1 and 100 counts as a list index.
                switch (TitleType)
                {
                    case -1:
                        rTitle1.Checked = true; break;
                    case 100:
                        rTitle3.Checked = true; break;
                    default:
                        rTitle2.Checked = true; break;
                }

                string TitleShowUserExpireTimeStr = ini.IniReadValue("Base", "TitleShowUserExpireTime");
                // A missing key defaults to true. Any stored value other than "true" in any casing
                // counts as false, and bool.ToString() writes "True".
                if (TitleShowUserExpireTimeStr == "")
                {
                    DataCommon.Common.TitleShowUserExpireTime = true;
                    chkTitleShowUserExpireTime.Checked = DataCommon.Common.TitleShowUserExpireTime;
                }
                else
                {
                    DataCommon.Common.TitleShowUserExpireTime = (TitleShowUserExpireTimeStr.ToLower() == "true");
                    chkTitleShowUserExpireTime.Checked = DataCommon.Common.TitleShowUserExpireTime;
                }

                // 60 is the default for a missing key. It also matches the designer value of the
                // numeric box.
                int setnettimeoutstopautotasknum = 60;
                if (ini.IniReadValue("Base", "SetNettimeOutStopAutoTaskNum") == "")
                {
                    DataCommon.Common.SetNettimeOutStopAutoTaskNum = 60;
                }
                else
                {
                    // Clamped to 5..2000, the numeric box's Minimum and Maximum, because assigning
                    // an out-of-range Value to a NumericUpDown throws. Unparsable text gives 0,
                    // which becomes 5.
                    int.TryParse(ini.IniReadValue("Base", "SetNettimeOutStopAutoTaskNum"), out setnettimeoutstopautotasknum);
                    if (setnettimeoutstopautotasknum < 5)
                        setnettimeoutstopautotasknum = 5;
                    if (setnettimeoutstopautotasknum > 2000)
                        setnettimeoutstopautotasknum = 2000;
                    DataCommon.Common.SetNettimeOutStopAutoTaskNum = setnettimeoutstopautotasknum;
                }

                // A missing key turns the timeout stop on. A stored "false" turns it off.
                if (ini.IniReadValue("Base", "SetNettimeOutStopAutoTask") == "")
                {
                    DataCommon.Common.SetNettimeOutStopAutoTask = true;
                }
                else
                {
                    DataCommon.Common.SetNettimeOutStopAutoTask = (ini.IniReadValue("Base", "SetNettimeOutStopAutoTask").ToLower() == "true");
                }
                chkSetNettimeOutStopAutoTask.Checked = DataCommon.Common.SetNettimeOutStopAutoTask;
                tSetNettimeOutStopAutoTaskNum.Value = DataCommon.Common.SetNettimeOutStopAutoTaskNum;

                int iconnum = 0;
                // Missing or unparsable text gives 0, the first icon.
                int.TryParse(ini.IniReadValue("Base", "WindowListIconNum"), out iconnum);
                // Unlike the flags handled with explicit defaults, these booleans are false when
                // their key is missing.
                Boolean isshow = (ini.IniReadValue("Base", "IsWindowShowIco").ToLower() == "true");
                Boolean ishidden = (ini.IniReadValue("Base", "ShowWindowMinHidden").ToLower() == "true");
                Boolean isconfirmclose = (ini.IniReadValue("Base", "ShowQueryWindowClose").ToLower() == "true");
                DataCommon.Common.SetQueryWindowClose = isconfirmclose;
                chkSetQueryClose.Checked = DataCommon.Common.SetQueryWindowClose;

                Boolean issetquerysaveautotaskset = (ini.IniReadValue("Base", "ShowQuerySaveAutoTaskSet").ToLower() == "true");
                DataCommon.Common.SetQuerySaveAutoTaskSet = issetquerysaveautotaskset;
                chkSetQuerySaveAutoTaskSet.Checked = DataCommon.Common.SetQuerySaveAutoTaskSet;

                Boolean issetqueryloadautotaskset = (ini.IniReadValue("Base", "ShowQueryLoadAutoTaskSet").ToLower() == "true");
                DataCommon.Common.SetQueryLoadAutoTaskSet = issetqueryloadautotaskset;
                chkSetQueryLoadAutoTaskSet.Checked = DataCommon.Common.SetQueryLoadAutoTaskSet;

                Boolean issetqueryitemsell = (ini.IniReadValue("Base", "SetQueryItemSell").ToLower() == "true");
                DataCommon.Common.SetQueryItemSell = issetqueryitemsell;
                chkSetQueryItemSell.Checked = DataCommon.Common.SetQueryItemSell;

                Boolean issetqueryitemsellbat = (ini.IniReadValue("Base", "SetQueryItemSellBat").ToLower() == "true");
                DataCommon.Common.SetQueryItemSellBat = issetqueryitemsellbat;
                chkSetQueryItemSellBat.Checked = DataCommon.Common.SetQueryItemSellBat;

                Boolean issetqueryitemdrop = (ini.IniReadValue("Base", "SetQueryItemDrop").ToLower() == "true");
                DataCommon.Common.SetQueryItemDrop = issetqueryitemdrop;
                chkSetQueryItemDrop.Checked = DataCommon.Common.SetQueryItemDrop;

                Boolean issetqueryitemfenjie = (ini.IniReadValue("Base", "SetQueryItemFenjie").ToLower() == "true");
                DataCommon.Common.SetQueryItemFenjie = issetqueryitemfenjie;
                chkSetQueryItemFenjie.Checked = DataCommon.Common.SetQueryItemFenjie;
                Boolean issetqueryitemfenjiebat = (ini.IniReadValue("Base", "SetQueryItemFenjieBat").ToLower() == "true");
                DataCommon.Common.SetQueryItemFenjieBat = issetqueryitemfenjiebat;
                chkSetQueryItemFenjieBat.Checked = DataCommon.Common.SetQueryItemFenjieBat;

                Boolean issetqueryxialvguiyuan = false;
                // The three Xialv confirmations default to true when their key is missing, so the
                // prompts appear until the user turns them off and saves.
                if (ini.IniReadValue("Base", "SetQueryXialvGuiyuan").ToLower() == "")
                {
                    issetqueryxialvguiyuan = true;
                }
                else
                {
                    issetqueryxialvguiyuan = (ini.IniReadValue("Base", "SetQueryXialvGuiyuan").ToLower() == "true");
                }
                DataCommon.Common.SetQueryXialvGuiyuan = issetqueryxialvguiyuan;
                chkSetQueryXialvGuiyuan.Checked = DataCommon.Common.SetQueryXialvGuiyuan;

                Boolean issetqueryxialvdrop = false;
                if (ini.IniReadValue("Base", "SetQueryXialvDrop").ToLower() == "")
                {
                    issetqueryxialvdrop = true;
                }
                else
                {
                    issetqueryxialvdrop = (ini.IniReadValue("Base", "SetQueryXialvDrop").ToLower() == "true");
                }
                DataCommon.Common.SetQueryXialvDrop = issetqueryxialvdrop;
                chkSetQueryXialvDrop.Checked = DataCommon.Common.SetQueryXialvDrop;


                Boolean issetqueryxialvhotelrefresh = false;
                if (ini.IniReadValue("Base", "SetQueryXialvHotelRefresh").ToLower() == "")
                {
                    issetqueryxialvhotelrefresh = true;
                }
                else
                {
                    issetqueryxialvhotelrefresh = (ini.IniReadValue("Base", "SetQueryXialvHotelRefresh").ToLower() == "true");
                }
                DataCommon.Common.SetQueryXialvHotelRefresh = issetqueryxialvhotelrefresh;
                chkSetQueryXialvHotelRefresh.Checked = DataCommon.Common.SetQueryXialvHotelRefresh;

                // An index outside 0..11 leaves the icon combo and the show checkbox unchanged.
                if (iconnum < cbIcoList.Items.Count && iconnum > -1 && cbIcoList != null)
                {
                    cbIcoList.SelectedIndex = iconnum;
                    if (isshow)
                    {
                        chkShowIco.Checked = true;
                        if (cbIcoList != null)
                            cbIcoList.Enabled = true;
                        chkIcoMinHidden.Enabled = true;
                        // Pushes the icon to the owner at once during load. IconShowChanged and
                        // IconChanged must already be assigned at this point.
                        this.setico();
                    }
                    else
                    {
                        chkShowIco.Checked = false;
                        if (cbIcoList != null)
                            cbIcoList.Enabled = false;
                        chkIcoMinHidden.Enabled = false;
                    }
                }

                DataCommon.Common.SetWindowShowIco = isshow;
                // This overwrites whatever setico stored for SetWindowMinHidden with the loaded
                // value, because chkIcoMinHidden is only set on the next line.
                DataCommon.Common.SetWindowMinHidden = ishidden;
                chkIcoMinHidden.Checked = ishidden;

                Boolean gametimeshowweb = (ini.IniReadValue("Base", "GameTimeShowWeb").ToLower() == "true");
                chkGameTimeCheckShowWeb.Checked = gametimeshowweb;
                DataCommon.Common.GameTimeShowWeb = gametimeshowweb;

                //弹窗   
                DataCommon.Common.SetWindowOpen = (ini.IniReadValue("Base", "SetWindowOpen").ToLower() == "true");
                chkSetWindowOpen.Checked = DataCommon.Common.SetWindowOpen;
                tSetWindowOpenList.Text = "";
                DataCommon.Common.SetWindowOpenList = ini.IniReadValue("Base", "SetWindowOpenList");
                // Turns the "[-@+-]" tokens written by SaveIni back into line breaks for the
                // multiline box.
                tSetWindowOpenList.Text = DataCommon.Common.SetWindowOpenList.Replace("[-@+-]", "\r\n");

                ini = null;
                // Re-applies the loaded title through TitleChanged. This only happens if the owner
                // has already assigned that delegate.
                this.settitle();
            }
        }
        #endregion

        #region User
        /// <summary>
        /// Saves the per-user file only while in game and only if the file can be created. The
        /// return value tells OK and Apply whether to re-register the hotkey.
        /// </summary>
        private bool SaveIniUser()
        {
            if (DataGame.ingame)
            {
                if (melnonia.globe.PD_CreateIniUserFile())
                {
                    String FileName = melnonia.DataCommon.Common.SaveIniUserFile();

                    // The overload taking a path does the writing, so the same code works for any
                    // user file.
                    return SaveIniUser(FileName);
                }
            }
            return false;
        }

        /// <summary>
        /// Stores the trimmed hotkey text in DataGameUser and under AutoTaskSet/HotKey. This text
        /// may be the prompt text or an unrecognised combination, which actionHotKey then skips.
        /// </summary>
        private bool SaveIniUser(String filepath)
        {
            INIClass ini = new INIClass(filepath);

            DataGameUser.AutoTask.Set.HotKey.Key = tHotKey.Text.Trim();
            ini.IniWriteValue("AutoTaskSet", "HotKey", melnonia.DataGameUser.AutoTask.Set.HotKey.Key);

            ini = null;
            // Always reports success once the write calls have been made.
            return true;
        }

        /// <summary>
        /// Returns false when the user file is missing, so init_user does not register a hotkey.
        /// </summary>
        private bool LoadIniUser()
        {
            if (!melnonia.globe.PD_ExistsIniUserFile())
            {
                return false;
            }

            String FileName = melnonia.DataCommon.Common.SaveIniUserFile();

            return LoadIniUser(FileName);
        }

        /// <summary>
        /// Requires being in game and an existing file. It only fills DataGameUser and leaves it to
        /// FaceShow_HotKey to show and register the key.
        /// </summary>
        private bool LoadIniUser(String filepath)
        {
            if (!DataGame.ingame)
            {
                return false;
            }
            if (!melnonia.globe.PD_File(filepath))
            {
                return false;
            }

            INIClass ini = new INIClass(filepath);
            DataGameUser.AutoTask.Set.HotKey.Key = ini.IniReadValue("AutoTaskSet", "HotKey");
            return true;
        }
        #endregion
        #endregion

        #region Show
        /// <summary>
        /// Selects a tab by its control name, such as "PCSet_TimeCheck".
        /// </summary>
        public void ShowIndex(String showname)
        {
            try
            {
                // Any failure, for example a name with no tab or the removed debug tab, is
                // swallowed and leaves the current tab selected.
                this.PCSet.SelectTab(showname);
            }
            catch
            {

            }
        }
        #endregion

        #region setico
        /// <summary>
        /// Applies the icon settings to the owner. When shown, it sends the minimise-hidden flag
        /// and then an icon built from the selected image. When hidden, it sends (false, false) and
        /// clears SetWindowMinHidden.
        /// </summary>
        public void setico()
        {
            if (chkShowIco.Checked)
            {
                if (chkIcoMinHidden.Checked)
                {
                    DataCommon.Common.SetWindowMinHidden = true;
                    IconShowChanged(true, true);
                }
                else
                {
                    DataCommon.Common.SetWindowMinHidden = false;
                    IconShowChanged(true, false);
                }

                if (cbIcoList != null)
                {
                    int num = cbIcoList.SelectedIndex;
                    // SelectedIndex must be a valid imageList1 index. The 12 combo items and 12
                    // images keep it within 0..11.
                    Image image = (Image)this.imageList1.Images[num];
                    // The 16×16 image is copied into a Bitmap so that an HICON can be made and
                    // wrapped as an Icon for the owner.
                    System.Drawing.Icon icon = System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap(image).GetHicon());
                    IconChanged(icon);
                }
            }
            else
            {
                DataCommon.Common.SetWindowMinHidden = false;
                IconShowChanged(false, false);
            }
        }
        #endregion
        #region settitle
        /// <summary>
        /// Sends the chosen title mode to the owner and records it in DataCommon.Common. It does
        /// nothing at all when TitleChanged is unassigned, and then the shared title values are not
        /// updated either.
        /// </summary>
        public void settitle()
        {
            if (TitleChanged != null)
            {
                if (rTitle1.Checked)
                {
                    DataCommon.Common.TitleType = -1;
                    DataCommon.Common.TitleTxt = "";
                    this.TitleChanged(-1, "");
                }
                else if (rTitle3.Checked)
                {
                    // Only the custom mode carries text, and it is trimmed.
                    String TitleTxt = this.tTitleTxt.Text.Trim();

                    DataCommon.Common.TitleType = 100;
                    DataCommon.Common.TitleTxt = TitleTxt;
                    this.TitleChanged(100, TitleTxt);
                }
                else if (rTitle2.Checked)
                {
                    DataCommon.Common.TitleType = cbTitleList.SelectedIndex;
                    DataCommon.Common.TitleTxt = "";
                    this.TitleChanged(cbTitleList.SelectedIndex, "");
                }
            }
        }
        #endregion

        #region 游戏时间
        /// <summary>
        /// Runs one synchronous request while in game, reads the server time from the reply and
        /// compares it with the local clock in whole seconds. It then shows both times, the
        /// difference and a rating coloured from blue to red.
        /// </summary>
        private void btnGameTimeCheck_Click(object sender, EventArgs e)
        {
            if (!DataGame.ingame)
            {
                this.labGameTimeCheckInfo.Text = DataCommon.Common.ActionErrorNoEnterGame;
                this.labGameTimeCheckInfo.ForeColor = Color.Red;
            }
            else
            {
                // The button stays disabled until the request and all label updates finish.
                this.btnGameTimeCheck.Enabled = false;
                this.labGameTimeCheckInfo.Text = "";
                this.labGameTimeCheckInfo.ForeColor = Color.DodgerBlue;

                String reinfo = "";
                MemoryStream postbytes = DataGamePost.getPlayerMeUpdate();
                reinfo = DataGameFx.Common.Systeminfo(postbytes);
                if (reinfo == "")
                {
                    // Parses the reply into shared game state. DataGame.servertime is read from
                    // there, and 0 is treated as the reply having no time.
                    DataGameFx.GameBase(postbytes);
                    if (DataGame.servertime == 0)
                    {
                        labGameTimeCheckInfo.Text = "异常数据,服务器返回时间";
                        labGameTimeCheckInfo.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.labGameTimeCheckInfo.Text = "";
                        this.labGameTimeCheckInfo.ForeColor = Color.DodgerBlue;


                        // Both values are Unix timestamps in seconds, so their difference is a
                        // number of seconds.
                        int localtimestamp = (int)Util.getTimeStamp();
                        labGameTimeCheckLocalTime.Text = Util.getDateTimeFromTS(localtimestamp).ToString();
                        labGameTimeCheckGameTime.Text = Util.getDateTimeFromTS(DataGame.servertime).ToString();

                        int xiangcha = 0;
                        if (localtimestamp == DataGame.servertime)
                        {
                            labGameTimeCheckXiangCha.Text = "以游戏为准";
                        }
                        else if (localtimestamp > DataGame.servertime)
                        {
                            // For example, local 1000 and server 970 give 30 seconds fast. 30 is
                            // not below 30 but is below 60, so the green second-to-last mild band
                            // is shown.
                            xiangcha = (localtimestamp - DataGame.servertime);
                            labGameTimeCheckXiangCha.Text = "您的时间,比游戏时间快" + xiangcha.ToString() + "秒";
                        }
                        else if (localtimestamp < DataGame.servertime)
                        {
                            xiangcha = (DataGame.servertime - localtimestamp);
                            labGameTimeCheckXiangCha.Text = "您的时间,比游戏时间慢" + xiangcha.ToString() + "秒";
                        }

                        // Bands by difference: 0, under 10, under 30, under 60, under 300, and 300
                        // or more, with colours moving from blue through green and orange to red.
                        if (xiangcha == 0)
                        {
                            this.labGameTimeCheckJianyi.Text = "游戏时间正确,尚未发生时间同步";
                            this.labGameTimeCheckJianyi.ForeColor = Color.RoyalBlue;
                        }
                        else if (xiangcha < 10)
                        {
                            this.labGameTimeCheckJianyi.Text = "影响不大,仅做参考";
                            this.labGameTimeCheckJianyi.ForeColor = Color.Blue;
                        }
                        else if (xiangcha < 10)
                        {
                            this.labGameTimeCheckJianyi.Text = "偏差较小,推荐优先考虑游戏时间";
                            this.labGameTimeCheckJianyi.ForeColor = Color.Blue;
                        }
                        else if (xiangcha < 30)
                        {
                            this.labGameTimeCheckJianyi.Text = "偏差较大,已经可能影响到游戏";
                            this.labGameTimeCheckJianyi.ForeColor = Color.Green;
                        }
                        else if (xiangcha < 60)
                        {
                            this.labGameTimeCheckJianyi.Text = "偏差大,已经可能影响到游戏";
                            this.labGameTimeCheckJianyi.ForeColor = Color.Green;
                        }
                        else if (xiangcha < 300)
                        {
                            this.labGameTimeCheckJianyi.Text = "明显偏差,已经影响到游戏今日操作";
                            this.labGameTimeCheckJianyi.ForeColor = Color.Orange;
                        }
                        else if (xiangcha >= 300)
                        {
                            this.labGameTimeCheckJianyi.Text = "严重偏差,强烈建议立即校对时间";
                            this.labGameTimeCheckJianyi.ForeColor = Color.Red;
                        }
                    }
                }
                else
                {
                    this.labGameTimeCheckInfo.Text = reinfo;
                    this.labGameTimeCheckInfo.ForeColor = Color.Red;
                }
                this.btnGameTimeCheck.Enabled = true;
            }
        }


        #endregion

        #region 事件
        //确定
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The button is disabled for the whole save-and-apply sequence and re-enabled just
            // before the form closes.
            this.btnOK.Enabled = false;
            this.SaveIni();
            // The hotkey is re-registered only when the per-user file was written, that is while
            // in game.
            if (SaveIniUser())
            {
                this.actionHotKey();
            }

            // Applied after saving, so the owner reacts to values that are already stored in
            // DataCommon.Common.
            this.settitle();
            this.setico();
            this.setGameTimeShow();

            this.btnOK.Enabled = true;
            this.Close();
        }
        //应用
        private void btnApp_Click(object sender, System.EventArgs e)
        {
            // Same sequence as OK, but the form stays open.
            this.btnApp.Enabled = false;
            this.SaveIni();
            if (SaveIniUser())
            {
                this.actionHotKey();
            }

            this.settitle();
            this.setico();
            this.setGameTimeShow();

            this.btnApp.Enabled = true;
        }
        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving. Values already pushed by an earlier Apply stay in effect.
            Close();
        }




        /// <summary>
        /// Takes effect immediately on toggle, without waiting for OK or Apply, and is never
        /// written to the INI.
        /// </summary>
        private void chkDebugShowCheckUserinfoLog_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkDebugShowCheckUserinfoLog.Checked)
            {
                DataCommon.Debug_Player.CheckUserInfoShowLog = true;
            }
            else
            {
                DataCommon.Debug_Player.CheckUserInfoShowLog = false;
            }
        }

        private void FormSet_Shown(object sender, EventArgs e)
        {
            // Runs on every show, because the form can be reopened after an earlier time check.
            Face_Init();
        }

        /// <summary>
        /// Only enables or disables the dependent controls. The icon itself changes when Apply or
        /// OK calls setico.
        /// </summary>
        private void chkShowIco_Click(object sender, EventArgs e)
        {
            if (cbIcoList != null)
            {
                if (chkShowIco.Checked)
                {
                    cbIcoList.Enabled = true;
                    chkIcoMinHidden.Enabled = true;
                }
                else
                {
                    cbIcoList.Enabled = false;
                    chkIcoMinHidden.Enabled = false;
                }
            }
        }

        public void setGameTimeShow()
        {
            // Invoked directly, so GameTimeShowChanged must be assigned before Apply or OK.
            this.GameTimeShowChanged(chkGameTimeCheckShowWeb.Checked);
        }

        #region PCSet_KeyDown
        //隐藏debug页面
        private void PCSet_KeyDown(object sender, KeyEventArgs e)
        {
            #region plShowDebug_Click 4位输入

            // Advances only on the expected key for the current step (K, K, N, D). Any other key,
            // including a key pressed after the sequence is complete, resets the counter to 0.
            if (mm_plshowdebug == 0 && e.KeyCode == Keys.K)
            {
                this.mm_plshowdebug += 1;
            }
            else if (mm_plshowdebug == 1 && e.KeyCode == Keys.K)
            {
                this.mm_plshowdebug += 1;
            }
            else if (mm_plshowdebug == 2 && e.KeyCode == Keys.N)
            {
                this.mm_plshowdebug += 1;
            }
            else if (mm_plshowdebug == 3 && e.KeyCode == Keys.D)
            {
                this.mm_plshowdebug += 1;
            }
            else
            {
                this.mm_plshowdebug = 0;
            }
            if (mm_plshowdebug == 4)
            {
                // Only the colour changes. The debug tab itself depends on the click count in
                // plShowDebug_Click.
                this.plShowDebug.BackColor = Color.White;
            }
            #endregion
        }

        private void plShowDebug_Click(object sender, EventArgs e)
        {
            // Counting stops at 6, so the debug tab is added exactly once even with further
            // clicks.
            if (this.mm_showdebugnum < 6)
            {
                this.mm_showdebugnum++;
                if (this.mm_showdebugnum == 6)
                {
                    this.PCSet.Controls.Add(this.PCSet_Debug);
                }
            }
        }
        #endregion


        /// <summary>
        /// Appends one trimmed URL as a new line of the window-open list. The second type (index 1)
        /// gets a leading "*", so "abc" becomes "*abc". Empty input is ignored.
        /// </summary>
        private void btnSetWindowOpenAdd_Click(object sender, EventArgs e)
        {
            String url = tSetWindowOpenAddUrl.Text.Trim();
            if (url != "")
            {
                if (this.cbSetWindowOpenType.SelectedIndex == 1)
                {
                    url = "*" + url;
                }
                // A line break is added only between entries, so the list never starts with an
                // empty line.
                if (tSetWindowOpenList.Text != "")
                {
                    tSetWindowOpenList.AppendText("\r\n");
                }
                tSetWindowOpenList.AppendText(url);
            }
        }

        //快捷键
        private void tHotKey_KeyDown(object sender, KeyEventArgs e)
        {
            // Rebuilds the text on every key down in a fixed order: Ctrl+, Alt+, Shift+, then the
            // key. actionHotKey later splits this text.
            this.tHotKey.Text = string.Empty;
            if (e.Control)
                this.tHotKey.Text = this.tHotKey.Text + "Ctrl+";
            if (e.Alt)
                this.tHotKey.Text = this.tHotKey.Text + "Alt+";
            if (e.Shift)
                this.tHotKey.Text = this.tHotKey.Text + "Shift+";
            // Letters (65 to 90), digits (48 to 57) and numpad digits (96 to 105) are only
            // accepted with a modifier. Without one, the text holds just the modifier prefix, or
            // nothing.
            if (((int)e.KeyCode > 64) && ((int)e.KeyCode < 91))
            {
                if (e.Modifiers != Keys.None)
                {
                    this.tHotKey.Text = this.tHotKey.Text + e.KeyCode.ToString();
                    this.hotkeyVk = e.KeyCode;
                }
            }
            else if ((int)e.KeyCode > 47 && (int)e.KeyCode < 58)
            {
                if (e.Modifiers != Keys.None)
                {
                    // Keys.D5 prints as "D5". Removing the first character leaves "5", so Ctrl+5
                    // shows as "Ctrl+5".
                    this.tHotKey.Text = this.tHotKey.Text + e.KeyCode.ToString().Remove(0, 1);
                    this.hotkeyVk = e.KeyCode;
                }
            }
            else if ((int)e.KeyCode > 95 && (int)e.KeyCode < 106)
            {
                if (e.Modifiers != Keys.None)
                {
                    // NumPad keys lose their "NumPad" prefix, so Ctrl+NumPad5 is also written as
                    // "Ctrl+5".
                    this.tHotKey.Text = this.tHotKey.Text + e.KeyCode.ToString().Replace("NumPad", "");
                    this.hotkeyVk = e.KeyCode;
                }
            }
            else if ((int)e.KeyCode > 111 && (int)e.KeyCode < 124)
            {
                // F1 to F12 (112 to 123) are accepted even with no modifier, giving text such as
                // "F5".
                this.tHotKey.Text = this.tHotKey.Text + e.KeyCode.ToString();
                this.hotkeyVk = e.KeyCode;
            }
            e.SuppressKeyPress = false;
            // Marks the key as handled, so the read-only box does not process it further.
            e.Handled = true;
        }

        private void tHotKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Stops the typed character from reaching the box, so only the composed text appears.
            e.Handled = true;
        }

        private void tHotKey_KeyUp(object sender, KeyEventArgs e)
        {
            // Checked on key up, because only then is it known whether a complete combination was
            // pressed.
            CheckHotkey();
        }

        private void CheckHotkey()
        {
            // Text ending in "+" means only modifiers were held, for example "Ctrl+". That, or
            // empty text, is replaced with the prompt that actionHotKey refuses to register.
            if (this.tHotKey.Text.EndsWith("+") || this.tHotKey.Text == string.Empty)
            {
                this.tHotKey.Text = "按下热键";
            }
        }
        #endregion
    }
}
