namespace melnonia
{
    partial class FormSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PCSet = new System.Windows.Forms.TabControl();
            this.PCSet_Base = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tSetNettimeOutStopAutoTaskNum = new System.Windows.Forms.NumericUpDown();
            this.chkSetNettimeOutStopAutoTask = new System.Windows.Forms.CheckBox();
            this.PCSet_Face = new System.Windows.Forms.TabPage();
            this.gbHotKey = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labHotKey = new System.Windows.Forms.Label();
            this.tHotKey = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkSetQueryXialvHotelRefresh = new System.Windows.Forms.CheckBox();
            this.chkSetQueryXialvGuiyuan = new System.Windows.Forms.CheckBox();
            this.chkSetQueryXialvDrop = new System.Windows.Forms.CheckBox();
            this.chkSetQueryItemSellBat = new System.Windows.Forms.CheckBox();
            this.chkSetQueryItemFenjieBat = new System.Windows.Forms.CheckBox();
            this.chkSetQueryItemFenjie = new System.Windows.Forms.CheckBox();
            this.chkSetQueryItemDrop = new System.Windows.Forms.CheckBox();
            this.chkSetQueryItemSell = new System.Windows.Forms.CheckBox();
            this.chkSetQueryLoadAutoTaskSet = new System.Windows.Forms.CheckBox();
            this.chkSetQuerySaveAutoTaskSet = new System.Windows.Forms.CheckBox();
            this.chkSetQueryClose = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkIcoMinHidden = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkShowIco = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkTitleShowUserExpireTime = new System.Windows.Forms.CheckBox();
            this.rTitle3 = new System.Windows.Forms.RadioButton();
            this.rTitle2 = new System.Windows.Forms.RadioButton();
            this.rTitle1 = new System.Windows.Forms.RadioButton();
            this.cbTitleList = new System.Windows.Forms.ComboBox();
            this.tTitleTxt = new System.Windows.Forms.TextBox();
            this.PCSet_TimeCheck = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.plShowDebug = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkGameTimeCheckShowWeb = new System.Windows.Forms.CheckBox();
            this.labGameTimeCheckSShuoming = new System.Windows.Forms.Label();
            this.labGameTimeCheckInfo = new System.Windows.Forms.Label();
            this.gbGameTimeCheck = new System.Windows.Forms.GroupBox();
            this.labGameTimeCheckJianyi = new System.Windows.Forms.Label();
            this.labGameTimeCheckXiangCha = new System.Windows.Forms.Label();
            this.labGameTimeCheckGameTime = new System.Windows.Forms.Label();
            this.labGameTimeCheckLocalTime = new System.Windows.Forms.Label();
            this.label256 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.label254 = new System.Windows.Forms.Label();
            this.btnGameTimeCheck = new System.Windows.Forms.Button();
            this.PCSet_WindowOpen = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSetWindowOpenAdd = new System.Windows.Forms.Button();
            this.tSetWindowOpenAddUrl = new System.Windows.Forms.TextBox();
            this.cbSetWindowOpenType = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkSetWindowOpen = new System.Windows.Forms.CheckBox();
            this.tSetWindowOpenList = new System.Windows.Forms.TextBox();
            this.PCSet_Debug = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkDebugShowCheckUserinfoLog = new System.Windows.Forms.CheckBox();
            this.btnApp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.PCSet.SuspendLayout();
            this.PCSet_Base.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tSetNettimeOutStopAutoTaskNum)).BeginInit();
            this.PCSet_Face.SuspendLayout();
            this.gbHotKey.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PCSet_TimeCheck.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbGameTimeCheck.SuspendLayout();
            this.PCSet_WindowOpen.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.PCSet_Debug.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // PCSet
            // 
            this.PCSet.Controls.Add(this.PCSet_Base);
            this.PCSet.Controls.Add(this.PCSet_Face);
            this.PCSet.Controls.Add(this.PCSet_TimeCheck);
            this.PCSet.Controls.Add(this.PCSet_WindowOpen);
            this.PCSet.Controls.Add(this.PCSet_Debug);
            this.PCSet.Location = new System.Drawing.Point(5, 5);
            this.PCSet.Name = "PCSet";
            this.PCSet.SelectedIndex = 0;
            this.PCSet.Size = new System.Drawing.Size(784, 484);
            this.PCSet.TabIndex = 0;
            this.PCSet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PCSet_KeyDown);
            // 
            // PCSet_Base
            // 
            this.PCSet_Base.Controls.Add(this.groupBox6);
            this.PCSet_Base.Location = new System.Drawing.Point(4, 22);
            this.PCSet_Base.Name = "PCSet_Base";
            this.PCSet_Base.Padding = new System.Windows.Forms.Padding(3);
            this.PCSet_Base.Size = new System.Drawing.Size(776, 458);
            this.PCSet_Base.TabIndex = 0;
            this.PCSet_Base.Text = "";
            this.PCSet_Base.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.tSetNettimeOutStopAutoTaskNum);
            this.groupBox6.Controls.Add(this.chkSetNettimeOutStopAutoTask);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(764, 90);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(345, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "";
            // 
            // tSetNettimeOutStopAutoTaskNum
            // 
            this.tSetNettimeOutStopAutoTaskNum.Location = new System.Drawing.Point(155, 20);
            this.tSetNettimeOutStopAutoTaskNum.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.tSetNettimeOutStopAutoTaskNum.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tSetNettimeOutStopAutoTaskNum.Name = "tSetNettimeOutStopAutoTaskNum";
            this.tSetNettimeOutStopAutoTaskNum.Size = new System.Drawing.Size(48, 21);
            this.tSetNettimeOutStopAutoTaskNum.TabIndex = 1;
            this.tSetNettimeOutStopAutoTaskNum.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // chkSetNettimeOutStopAutoTask
            // 
            this.chkSetNettimeOutStopAutoTask.AutoSize = true;
            this.chkSetNettimeOutStopAutoTask.Location = new System.Drawing.Point(18, 22);
            this.chkSetNettimeOutStopAutoTask.Name = "chkSetNettimeOutStopAutoTask";
            this.chkSetNettimeOutStopAutoTask.Size = new System.Drawing.Size(138, 16);
            this.chkSetNettimeOutStopAutoTask.TabIndex = 0;
            this.chkSetNettimeOutStopAutoTask.Text = "";
            this.chkSetNettimeOutStopAutoTask.UseVisualStyleBackColor = true;
            // 
            // PCSet_Face
            // 
            this.PCSet_Face.Controls.Add(this.gbHotKey);
            this.PCSet_Face.Controls.Add(this.groupBox3);
            this.PCSet_Face.Controls.Add(this.groupBox2);
            this.PCSet_Face.Controls.Add(this.groupBox1);
            this.PCSet_Face.Location = new System.Drawing.Point(4, 22);
            this.PCSet_Face.Name = "PCSet_Face";
            this.PCSet_Face.Padding = new System.Windows.Forms.Padding(3);
            this.PCSet_Face.Size = new System.Drawing.Size(776, 458);
            this.PCSet_Face.TabIndex = 1;
            this.PCSet_Face.Text = "";
            this.PCSet_Face.UseVisualStyleBackColor = true;
            // 
            // gbHotKey
            // 
            this.gbHotKey.Controls.Add(this.label6);
            this.gbHotKey.Controls.Add(this.label5);
            this.gbHotKey.Controls.Add(this.labHotKey);
            this.gbHotKey.Controls.Add(this.tHotKey);
            this.gbHotKey.Controls.Add(this.label7);
            this.gbHotKey.Location = new System.Drawing.Point(396, 6);
            this.gbHotKey.Name = "gbHotKey";
            this.gbHotKey.Size = new System.Drawing.Size(374, 105);
            this.gbHotKey.TabIndex = 23;
            this.gbHotKey.TabStop = false;
            this.gbHotKey.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(55, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(53, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "";
            // 
            // labHotKey
            // 
            this.labHotKey.AutoSize = true;
            this.labHotKey.Location = new System.Drawing.Point(214, 24);
            this.labHotKey.Name = "labHotKey";
            this.labHotKey.Size = new System.Drawing.Size(29, 12);
            this.labHotKey.TabIndex = 2;
            this.labHotKey.Text = "";
            // 
            // tHotKey
            // 
            this.tHotKey.BackColor = System.Drawing.Color.White;
            this.tHotKey.Location = new System.Drawing.Point(55, 20);
            this.tHotKey.Name = "tHotKey";
            this.tHotKey.ReadOnly = true;
            this.tHotKey.Size = new System.Drawing.Size(149, 21);
            this.tHotKey.TabIndex = 1;
            this.tHotKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tHotKey_KeyDown);
            this.tHotKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tHotKey_KeyPress);
            this.tHotKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tHotKey_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkSetQueryXialvHotelRefresh);
            this.groupBox3.Controls.Add(this.chkSetQueryXialvGuiyuan);
            this.groupBox3.Controls.Add(this.chkSetQueryXialvDrop);
            this.groupBox3.Controls.Add(this.chkSetQueryItemSellBat);
            this.groupBox3.Controls.Add(this.chkSetQueryItemFenjieBat);
            this.groupBox3.Controls.Add(this.chkSetQueryItemFenjie);
            this.groupBox3.Controls.Add(this.chkSetQueryItemDrop);
            this.groupBox3.Controls.Add(this.chkSetQueryItemSell);
            this.groupBox3.Controls.Add(this.chkSetQueryLoadAutoTaskSet);
            this.groupBox3.Controls.Add(this.chkSetQuerySaveAutoTaskSet);
            this.groupBox3.Controls.Add(this.chkSetQueryClose);
            this.groupBox3.Location = new System.Drawing.Point(6, 231);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(764, 164);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // chkSetQueryXialvHotelRefresh
            // 
            this.chkSetQueryXialvHotelRefresh.AutoSize = true;
            this.chkSetQueryXialvHotelRefresh.Location = new System.Drawing.Point(312, 72);
            this.chkSetQueryXialvHotelRefresh.Name = "chkSetQueryXialvHotelRefresh";
            this.chkSetQueryXialvHotelRefresh.Size = new System.Drawing.Size(240, 16);
            this.chkSetQueryXialvHotelRefresh.TabIndex = 11;
            this.chkSetQueryXialvHotelRefresh.Text = "";
            this.chkSetQueryXialvHotelRefresh.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryXialvGuiyuan
            // 
            this.chkSetQueryXialvGuiyuan.AutoSize = true;
            this.chkSetQueryXialvGuiyuan.Location = new System.Drawing.Point(172, 72);
            this.chkSetQueryXialvGuiyuan.Name = "chkSetQueryXialvGuiyuan";
            this.chkSetQueryXialvGuiyuan.Size = new System.Drawing.Size(84, 16);
            this.chkSetQueryXialvGuiyuan.TabIndex = 9;
            this.chkSetQueryXialvGuiyuan.Text = "";
            this.chkSetQueryXialvGuiyuan.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryXialvDrop
            // 
            this.chkSetQueryXialvDrop.AutoSize = true;
            this.chkSetQueryXialvDrop.Location = new System.Drawing.Point(32, 72);
            this.chkSetQueryXialvDrop.Name = "chkSetQueryXialvDrop";
            this.chkSetQueryXialvDrop.Size = new System.Drawing.Size(120, 16);
            this.chkSetQueryXialvDrop.TabIndex = 8;
            this.chkSetQueryXialvDrop.Text = "";
            this.chkSetQueryXialvDrop.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryItemSellBat
            // 
            this.chkSetQueryItemSellBat.AutoSize = true;
            this.chkSetQueryItemSellBat.Location = new System.Drawing.Point(172, 50);
            this.chkSetQueryItemSellBat.Name = "chkSetQueryItemSellBat";
            this.chkSetQueryItemSellBat.Size = new System.Drawing.Size(96, 16);
            this.chkSetQueryItemSellBat.TabIndex = 7;
            this.chkSetQueryItemSellBat.Text = "";
            this.chkSetQueryItemSellBat.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryItemFenjieBat
            // 
            this.chkSetQueryItemFenjieBat.AutoSize = true;
            this.chkSetQueryItemFenjieBat.Location = new System.Drawing.Point(592, 50);
            this.chkSetQueryItemFenjieBat.Name = "chkSetQueryItemFenjieBat";
            this.chkSetQueryItemFenjieBat.Size = new System.Drawing.Size(96, 16);
            this.chkSetQueryItemFenjieBat.TabIndex = 6;
            this.chkSetQueryItemFenjieBat.Text = "";
            this.chkSetQueryItemFenjieBat.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryItemFenjie
            // 
            this.chkSetQueryItemFenjie.AutoSize = true;
            this.chkSetQueryItemFenjie.Location = new System.Drawing.Point(452, 50);
            this.chkSetQueryItemFenjie.Name = "chkSetQueryItemFenjie";
            this.chkSetQueryItemFenjie.Size = new System.Drawing.Size(72, 16);
            this.chkSetQueryItemFenjie.TabIndex = 5;
            this.chkSetQueryItemFenjie.Text = "";
            this.chkSetQueryItemFenjie.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryItemDrop
            // 
            this.chkSetQueryItemDrop.AutoSize = true;
            this.chkSetQueryItemDrop.Location = new System.Drawing.Point(312, 50);
            this.chkSetQueryItemDrop.Name = "chkSetQueryItemDrop";
            this.chkSetQueryItemDrop.Size = new System.Drawing.Size(72, 16);
            this.chkSetQueryItemDrop.TabIndex = 4;
            this.chkSetQueryItemDrop.Text = "";
            this.chkSetQueryItemDrop.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryItemSell
            // 
            this.chkSetQueryItemSell.AutoSize = true;
            this.chkSetQueryItemSell.Location = new System.Drawing.Point(32, 50);
            this.chkSetQueryItemSell.Name = "chkSetQueryItemSell";
            this.chkSetQueryItemSell.Size = new System.Drawing.Size(72, 16);
            this.chkSetQueryItemSell.TabIndex = 3;
            this.chkSetQueryItemSell.Text = "";
            this.chkSetQueryItemSell.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryLoadAutoTaskSet
            // 
            this.chkSetQueryLoadAutoTaskSet.AutoSize = true;
            this.chkSetQueryLoadAutoTaskSet.Location = new System.Drawing.Point(172, 28);
            this.chkSetQueryLoadAutoTaskSet.Name = "chkSetQueryLoadAutoTaskSet";
            this.chkSetQueryLoadAutoTaskSet.Size = new System.Drawing.Size(96, 16);
            this.chkSetQueryLoadAutoTaskSet.TabIndex = 2;
            this.chkSetQueryLoadAutoTaskSet.Text = "";
            this.chkSetQueryLoadAutoTaskSet.UseVisualStyleBackColor = true;
            // 
            // chkSetQuerySaveAutoTaskSet
            // 
            this.chkSetQuerySaveAutoTaskSet.AutoSize = true;
            this.chkSetQuerySaveAutoTaskSet.Location = new System.Drawing.Point(32, 28);
            this.chkSetQuerySaveAutoTaskSet.Name = "chkSetQuerySaveAutoTaskSet";
            this.chkSetQuerySaveAutoTaskSet.Size = new System.Drawing.Size(96, 16);
            this.chkSetQuerySaveAutoTaskSet.TabIndex = 1;
            this.chkSetQuerySaveAutoTaskSet.Text = "";
            this.chkSetQuerySaveAutoTaskSet.UseVisualStyleBackColor = true;
            // 
            // chkSetQueryClose
            // 
            this.chkSetQueryClose.AutoSize = true;
            this.chkSetQueryClose.Location = new System.Drawing.Point(32, 94);
            this.chkSetQueryClose.Name = "chkSetQueryClose";
            this.chkSetQueryClose.Size = new System.Drawing.Size(72, 16);
            this.chkSetQueryClose.TabIndex = 0;
            this.chkSetQueryClose.Text = "";
            this.chkSetQueryClose.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkIcoMinHidden);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.chkShowIco);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(384, 105);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // chkIcoMinHidden
            // 
            this.chkIcoMinHidden.AutoSize = true;
            this.chkIcoMinHidden.Location = new System.Drawing.Point(47, 72);
            this.chkIcoMinHidden.Name = "chkIcoMinHidden";
            this.chkIcoMinHidden.Size = new System.Drawing.Size(84, 16);
            this.chkIcoMinHidden.TabIndex = 7;
            this.chkIcoMinHidden.Text = "";
            this.chkIcoMinHidden.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(110, 49);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(143, 20);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "";
            // 
            // chkShowIco
            // 
            this.chkShowIco.AutoSize = true;
            this.chkShowIco.Location = new System.Drawing.Point(32, 30);
            this.chkShowIco.Name = "chkShowIco";
            this.chkShowIco.Size = new System.Drawing.Size(96, 16);
            this.chkShowIco.TabIndex = 4;
            this.chkShowIco.Text = "";
            this.chkShowIco.UseVisualStyleBackColor = true;
            this.chkShowIco.Click += new System.EventHandler(this.chkShowIco_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkTitleShowUserExpireTime);
            this.groupBox1.Controls.Add(this.rTitle3);
            this.groupBox1.Controls.Add(this.rTitle2);
            this.groupBox1.Controls.Add(this.rTitle1);
            this.groupBox1.Controls.Add(this.cbTitleList);
            this.groupBox1.Controls.Add(this.tTitleTxt);
            this.groupBox1.Location = new System.Drawing.Point(6, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(764, 108);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // chkTitleShowUserExpireTime
            // 
            this.chkTitleShowUserExpireTime.AutoSize = true;
            this.chkTitleShowUserExpireTime.Location = new System.Drawing.Point(499, 72);
            this.chkTitleShowUserExpireTime.Name = "chkTitleShowUserExpireTime";
            this.chkTitleShowUserExpireTime.Size = new System.Drawing.Size(180, 16);
            this.chkTitleShowUserExpireTime.TabIndex = 9;
            this.chkTitleShowUserExpireTime.Text = "";
            this.chkTitleShowUserExpireTime.UseVisualStyleBackColor = true;
            // 
            // rTitle3
            // 
            this.rTitle3.AutoSize = true;
            this.rTitle3.Location = new System.Drawing.Point(32, 70);
            this.rTitle3.Name = "rTitle3";
            this.rTitle3.Size = new System.Drawing.Size(65, 16);
            this.rTitle3.TabIndex = 8;
            this.rTitle3.Text = "";
            this.rTitle3.UseVisualStyleBackColor = true;
            // 
            // rTitle2
            // 
            this.rTitle2.AutoSize = true;
            this.rTitle2.Location = new System.Drawing.Point(32, 48);
            this.rTitle2.Name = "rTitle2";
            this.rTitle2.Size = new System.Drawing.Size(53, 16);
            this.rTitle2.TabIndex = 7;
            this.rTitle2.Text = "";
            this.rTitle2.UseVisualStyleBackColor = true;
            // 
            // rTitle1
            // 
            this.rTitle1.AutoSize = true;
            this.rTitle1.Checked = true;
            this.rTitle1.Location = new System.Drawing.Point(32, 26);
            this.rTitle1.Name = "rTitle1";
            this.rTitle1.Size = new System.Drawing.Size(47, 16);
            this.rTitle1.TabIndex = 6;
            this.rTitle1.TabStop = true;
            this.rTitle1.Text = "";
            this.rTitle1.UseVisualStyleBackColor = true;
            // 
            // cbTitleList
            // 
            this.cbTitleList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTitleList.FormattingEnabled = true;
            this.cbTitleList.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.cbTitleList.Location = new System.Drawing.Point(108, 44);
            this.cbTitleList.Name = "cbTitleList";
            this.cbTitleList.Size = new System.Drawing.Size(143, 20);
            this.cbTitleList.TabIndex = 5;
            // 
            // tTitleTxt
            // 
            this.tTitleTxt.Location = new System.Drawing.Point(108, 70);
            this.tTitleTxt.Name = "tTitleTxt";
            this.tTitleTxt.Size = new System.Drawing.Size(334, 21);
            this.tTitleTxt.TabIndex = 2;
            // 
            // PCSet_TimeCheck
            // 
            this.PCSet_TimeCheck.Controls.Add(this.label11);
            this.PCSet_TimeCheck.Controls.Add(this.plShowDebug);
            this.PCSet_TimeCheck.Controls.Add(this.groupBox4);
            this.PCSet_TimeCheck.Controls.Add(this.labGameTimeCheckSShuoming);
            this.PCSet_TimeCheck.Controls.Add(this.labGameTimeCheckInfo);
            this.PCSet_TimeCheck.Controls.Add(this.gbGameTimeCheck);
            this.PCSet_TimeCheck.Controls.Add(this.btnGameTimeCheck);
            this.PCSet_TimeCheck.Location = new System.Drawing.Point(4, 22);
            this.PCSet_TimeCheck.Name = "PCSet_TimeCheck";
            this.PCSet_TimeCheck.Padding = new System.Windows.Forms.Padding(3);
            this.PCSet_TimeCheck.Size = new System.Drawing.Size(776, 458);
            this.PCSet_TimeCheck.TabIndex = 2;
            this.PCSet_TimeCheck.Text = "";
            this.PCSet_TimeCheck.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 256);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(233, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "";
            // 
            // plShowDebug
            // 
            this.plShowDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.plShowDebug.Location = new System.Drawing.Point(3, 429);
            this.plShowDebug.Name = "plShowDebug";
            this.plShowDebug.Size = new System.Drawing.Size(30, 25);
            this.plShowDebug.TabIndex = 9;
            this.plShowDebug.Click += new System.EventHandler(this.plShowDebug_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.chkGameTimeCheckShowWeb);
            this.groupBox4.Location = new System.Drawing.Point(6, 148);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(764, 60);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // chkGameTimeCheckShowWeb
            // 
            this.chkGameTimeCheckShowWeb.AutoSize = true;
            this.chkGameTimeCheckShowWeb.Location = new System.Drawing.Point(19, 20);
            this.chkGameTimeCheckShowWeb.Name = "chkGameTimeCheckShowWeb";
            this.chkGameTimeCheckShowWeb.Size = new System.Drawing.Size(156, 16);
            this.chkGameTimeCheckShowWeb.TabIndex = 0;
            this.chkGameTimeCheckShowWeb.Text = "";
            this.chkGameTimeCheckShowWeb.UseVisualStyleBackColor = true;
            // 
            // labGameTimeCheckSShuoming
            // 
            this.labGameTimeCheckSShuoming.AutoSize = true;
            this.labGameTimeCheckSShuoming.ForeColor = System.Drawing.Color.DimGray;
            this.labGameTimeCheckSShuoming.Location = new System.Drawing.Point(23, 123);
            this.labGameTimeCheckSShuoming.Name = "labGameTimeCheckSShuoming";
            this.labGameTimeCheckSShuoming.Size = new System.Drawing.Size(593, 12);
            this.labGameTimeCheckSShuoming.TabIndex = 7;
            this.labGameTimeCheckSShuoming.Text = "";
            // 
            // labGameTimeCheckInfo
            // 
            this.labGameTimeCheckInfo.AutoSize = true;
            this.labGameTimeCheckInfo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labGameTimeCheckInfo.Location = new System.Drawing.Point(6, 219);
            this.labGameTimeCheckInfo.Name = "labGameTimeCheckInfo";
            this.labGameTimeCheckInfo.Size = new System.Drawing.Size(53, 12);
            this.labGameTimeCheckInfo.TabIndex = 6;
            this.labGameTimeCheckInfo.Text = "";
            // 
            // gbGameTimeCheck
            // 
            this.gbGameTimeCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGameTimeCheck.Controls.Add(this.labGameTimeCheckJianyi);
            this.gbGameTimeCheck.Controls.Add(this.labGameTimeCheckXiangCha);
            this.gbGameTimeCheck.Controls.Add(this.labGameTimeCheckGameTime);
            this.gbGameTimeCheck.Controls.Add(this.labGameTimeCheckLocalTime);
            this.gbGameTimeCheck.Controls.Add(this.label256);
            this.gbGameTimeCheck.Controls.Add(this.label255);
            this.gbGameTimeCheck.Controls.Add(this.label254);
            this.gbGameTimeCheck.Location = new System.Drawing.Point(6, 6);
            this.gbGameTimeCheck.Name = "gbGameTimeCheck";
            this.gbGameTimeCheck.Size = new System.Drawing.Size(764, 112);
            this.gbGameTimeCheck.TabIndex = 5;
            this.gbGameTimeCheck.TabStop = false;
            this.gbGameTimeCheck.Text = "";
            // 
            // labGameTimeCheckJianyi
            // 
            this.labGameTimeCheckJianyi.AutoSize = true;
            this.labGameTimeCheckJianyi.ForeColor = System.Drawing.Color.Green;
            this.labGameTimeCheckJianyi.Location = new System.Drawing.Point(283, 79);
            this.labGameTimeCheckJianyi.Name = "labGameTimeCheckJianyi";
            this.labGameTimeCheckJianyi.Size = new System.Drawing.Size(167, 12);
            this.labGameTimeCheckJianyi.TabIndex = 6;
            this.labGameTimeCheckJianyi.Text = "";
            // 
            // labGameTimeCheckXiangCha
            // 
            this.labGameTimeCheckXiangCha.AutoSize = true;
            this.labGameTimeCheckXiangCha.Location = new System.Drawing.Point(85, 79);
            this.labGameTimeCheckXiangCha.Name = "labGameTimeCheckXiangCha";
            this.labGameTimeCheckXiangCha.Size = new System.Drawing.Size(161, 12);
            this.labGameTimeCheckXiangCha.TabIndex = 5;
            this.labGameTimeCheckXiangCha.Text = "";
            // 
            // labGameTimeCheckGameTime
            // 
            this.labGameTimeCheckGameTime.AutoSize = true;
            this.labGameTimeCheckGameTime.Location = new System.Drawing.Point(85, 53);
            this.labGameTimeCheckGameTime.Name = "labGameTimeCheckGameTime";
            this.labGameTimeCheckGameTime.Size = new System.Drawing.Size(119, 12);
            this.labGameTimeCheckGameTime.TabIndex = 4;
            this.labGameTimeCheckGameTime.Text = "";
            // 
            // labGameTimeCheckLocalTime
            // 
            this.labGameTimeCheckLocalTime.AutoSize = true;
            this.labGameTimeCheckLocalTime.Location = new System.Drawing.Point(85, 27);
            this.labGameTimeCheckLocalTime.Name = "labGameTimeCheckLocalTime";
            this.labGameTimeCheckLocalTime.Size = new System.Drawing.Size(119, 12);
            this.labGameTimeCheckLocalTime.TabIndex = 3;
            this.labGameTimeCheckLocalTime.Text = "";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(17, 79);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(59, 12);
            this.label256.TabIndex = 2;
            this.label256.Text = "";
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(17, 53);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(59, 12);
            this.label255.TabIndex = 1;
            this.label255.Text = "";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(17, 27);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(59, 12);
            this.label254.TabIndex = 0;
            this.label254.Text = "";
            // 
            // btnGameTimeCheck
            // 
            this.btnGameTimeCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGameTimeCheck.Location = new System.Drawing.Point(695, 214);
            this.btnGameTimeCheck.Name = "btnGameTimeCheck";
            this.btnGameTimeCheck.Size = new System.Drawing.Size(75, 23);
            this.btnGameTimeCheck.TabIndex = 4;
            this.btnGameTimeCheck.Text = "";
            this.btnGameTimeCheck.UseVisualStyleBackColor = true;
            this.btnGameTimeCheck.Click += new System.EventHandler(this.btnGameTimeCheck_Click);
            // 
            // PCSet_WindowOpen
            // 
            this.PCSet_WindowOpen.Controls.Add(this.groupBox8);
            this.PCSet_WindowOpen.Controls.Add(this.groupBox7);
            this.PCSet_WindowOpen.Location = new System.Drawing.Point(4, 22);
            this.PCSet_WindowOpen.Name = "PCSet_WindowOpen";
            this.PCSet_WindowOpen.Size = new System.Drawing.Size(776, 458);
            this.PCSet_WindowOpen.TabIndex = 4;
            this.PCSet_WindowOpen.Text = "";
            this.PCSet_WindowOpen.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.btnSetWindowOpenAdd);
            this.groupBox8.Controls.Add(this.tSetWindowOpenAddUrl);
            this.groupBox8.Controls.Add(this.cbSetWindowOpenType);
            this.groupBox8.Location = new System.Drawing.Point(6, 356);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(764, 89);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(465, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(437, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "";
            // 
            // btnSetWindowOpenAdd
            // 
            this.btnSetWindowOpenAdd.Location = new System.Drawing.Point(675, 55);
            this.btnSetWindowOpenAdd.Name = "btnSetWindowOpenAdd";
            this.btnSetWindowOpenAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSetWindowOpenAdd.TabIndex = 2;
            this.btnSetWindowOpenAdd.Text = "";
            this.btnSetWindowOpenAdd.UseVisualStyleBackColor = true;
            this.btnSetWindowOpenAdd.Click += new System.EventHandler(this.btnSetWindowOpenAdd_Click);
            // 
            // tSetWindowOpenAddUrl
            // 
            this.tSetWindowOpenAddUrl.Location = new System.Drawing.Point(110, 28);
            this.tSetWindowOpenAddUrl.Name = "tSetWindowOpenAddUrl";
            this.tSetWindowOpenAddUrl.Size = new System.Drawing.Size(640, 21);
            this.tSetWindowOpenAddUrl.TabIndex = 1;
            // 
            // cbSetWindowOpenType
            // 
            this.cbSetWindowOpenType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetWindowOpenType.FormattingEnabled = true;
            this.cbSetWindowOpenType.Items.AddRange(new object[] {
            "",
            ""});
            this.cbSetWindowOpenType.Location = new System.Drawing.Point(14, 28);
            this.cbSetWindowOpenType.Name = "cbSetWindowOpenType";
            this.cbSetWindowOpenType.Size = new System.Drawing.Size(86, 20);
            this.cbSetWindowOpenType.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.chkSetWindowOpen);
            this.groupBox7.Controls.Add(this.tSetWindowOpenList);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(764, 344);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(385, 316);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(365, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 316);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(365, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "";
            // 
            // chkSetWindowOpen
            // 
            this.chkSetWindowOpen.AutoSize = true;
            this.chkSetWindowOpen.Location = new System.Drawing.Point(15, 19);
            this.chkSetWindowOpen.Name = "chkSetWindowOpen";
            this.chkSetWindowOpen.Size = new System.Drawing.Size(216, 16);
            this.chkSetWindowOpen.TabIndex = 0;
            this.chkSetWindowOpen.Text = "";
            this.chkSetWindowOpen.UseVisualStyleBackColor = true;
            // 
            // tSetWindowOpenList
            // 
            this.tSetWindowOpenList.Location = new System.Drawing.Point(15, 41);
            this.tSetWindowOpenList.Multiline = true;
            this.tSetWindowOpenList.Name = "tSetWindowOpenList";
            this.tSetWindowOpenList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tSetWindowOpenList.Size = new System.Drawing.Size(735, 261);
            this.tSetWindowOpenList.TabIndex = 0;
            // 
            // PCSet_Debug
            // 
            this.PCSet_Debug.Controls.Add(this.groupBox5);
            this.PCSet_Debug.Location = new System.Drawing.Point(4, 22);
            this.PCSet_Debug.Name = "PCSet_Debug";
            this.PCSet_Debug.Padding = new System.Windows.Forms.Padding(3);
            this.PCSet_Debug.Size = new System.Drawing.Size(776, 458);
            this.PCSet_Debug.TabIndex = 3;
            this.PCSet_Debug.Text = "";
            this.PCSet_Debug.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.chkDebugShowCheckUserinfoLog);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(764, 116);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            // 
            // chkDebugShowCheckUserinfoLog
            // 
            this.chkDebugShowCheckUserinfoLog.AutoSize = true;
            this.chkDebugShowCheckUserinfoLog.Location = new System.Drawing.Point(22, 29);
            this.chkDebugShowCheckUserinfoLog.Name = "chkDebugShowCheckUserinfoLog";
            this.chkDebugShowCheckUserinfoLog.Size = new System.Drawing.Size(162, 16);
            this.chkDebugShowCheckUserinfoLog.TabIndex = 0;
            this.chkDebugShowCheckUserinfoLog.Text = "";
            this.chkDebugShowCheckUserinfoLog.UseVisualStyleBackColor = true;
            this.chkDebugShowCheckUserinfoLog.CheckedChanged += new System.EventHandler(this.chkDebugShowCheckUserinfoLog_CheckedChanged);
            // 
            // btnApp
            // 
            this.btnApp.Location = new System.Drawing.Point(714, 495);
            this.btnApp.Name = "btnApp";
            this.btnApp.Size = new System.Drawing.Size(75, 23);
            this.btnApp.TabIndex = 1;
            this.btnApp.Text = "";
            this.btnApp.UseVisualStyleBackColor = true;
            this.btnApp.Click += new System.EventHandler(this.btnApp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(633, 495);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(552, 495);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 图标1…图标12 of createIcoList: blank 16×16 placeholders, the icon art is not in the sources.
            for (int i = 0; i < 12; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // FormSet
            // 
            this.ClientSize = new System.Drawing.Size(794, 525);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApp);
            this.Controls.Add(this.PCSet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 550);
            this.Name = "FormSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Shown += new System.EventHandler(this.FormSet_Shown);
            this.PCSet.ResumeLayout(false);
            this.PCSet_Base.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tSetNettimeOutStopAutoTaskNum)).EndInit();
            this.PCSet_Face.ResumeLayout(false);
            this.gbHotKey.ResumeLayout(false);
            this.gbHotKey.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PCSet_TimeCheck.ResumeLayout(false);
            this.PCSet_TimeCheck.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gbGameTimeCheck.ResumeLayout(false);
            this.gbGameTimeCheck.PerformLayout();
            this.PCSet_WindowOpen.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.PCSet_Debug.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl PCSet;
        private System.Windows.Forms.TabPage PCSet_Base;
        private System.Windows.Forms.TabPage PCSet_Face;
        private System.Windows.Forms.TabPage PCSet_TimeCheck;
        private System.Windows.Forms.TabPage PCSet_WindowOpen;
        private System.Windows.Forms.TabPage PCSet_Debug;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox gbHotKey;
        private System.Windows.Forms.GroupBox gbGameTimeCheck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.Label labHotKey;
        private System.Windows.Forms.Label labGameTimeCheckGameTime;
        private System.Windows.Forms.Label labGameTimeCheckInfo;
        private System.Windows.Forms.Label labGameTimeCheckJianyi;
        private System.Windows.Forms.Label labGameTimeCheckLocalTime;
        private System.Windows.Forms.Label labGameTimeCheckSShuoming;
        private System.Windows.Forms.Label labGameTimeCheckXiangCha;
        private System.Windows.Forms.Button btnApp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnGameTimeCheck;
        private System.Windows.Forms.Button btnSetWindowOpenAdd;
        private System.Windows.Forms.ComboBox cbSetWindowOpenType;
        private System.Windows.Forms.ComboBox cbTitleList;
        private System.Windows.Forms.CheckBox chkDebugShowCheckUserinfoLog;
        private System.Windows.Forms.CheckBox chkGameTimeCheckShowWeb;
        private System.Windows.Forms.CheckBox chkIcoMinHidden;
        private System.Windows.Forms.CheckBox chkSetNettimeOutStopAutoTask;
        private System.Windows.Forms.CheckBox chkSetQueryClose;
        private System.Windows.Forms.CheckBox chkSetQueryItemDrop;
        private System.Windows.Forms.CheckBox chkSetQueryItemFenjie;
        private System.Windows.Forms.CheckBox chkSetQueryItemFenjieBat;
        private System.Windows.Forms.CheckBox chkSetQueryItemSell;
        private System.Windows.Forms.CheckBox chkSetQueryItemSellBat;
        private System.Windows.Forms.CheckBox chkSetQueryLoadAutoTaskSet;
        private System.Windows.Forms.CheckBox chkSetQuerySaveAutoTaskSet;
        private System.Windows.Forms.CheckBox chkSetQueryXialvDrop;
        private System.Windows.Forms.CheckBox chkSetQueryXialvGuiyuan;
        private System.Windows.Forms.CheckBox chkSetQueryXialvHotelRefresh;
        private System.Windows.Forms.CheckBox chkSetWindowOpen;
        private System.Windows.Forms.CheckBox chkShowIco;
        private System.Windows.Forms.CheckBox chkTitleShowUserExpireTime;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel plShowDebug;
        private System.Windows.Forms.RadioButton rTitle1;
        private System.Windows.Forms.RadioButton rTitle2;
        private System.Windows.Forms.RadioButton rTitle3;
        private System.Windows.Forms.TextBox tHotKey;
        private System.Windows.Forms.NumericUpDown tSetNettimeOutStopAutoTaskNum;
        private System.Windows.Forms.TextBox tSetWindowOpenAddUrl;
        private System.Windows.Forms.TextBox tSetWindowOpenList;
        private System.Windows.Forms.TextBox tTitleTxt;
    }
}
