namespace vallelix
{
    partial class Form3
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

        private void InitializeComponent()
        {
            this.teamNm_1 = new System.Windows.Forms.TextBox();
            this.memNm_1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.memNm_2 = new System.Windows.Forms.TextBox();
            this.teamNm_2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.jun_4 = new System.Windows.Forms.NumericUpDown();
            this.katiten_4 = new System.Windows.Forms.NumericUpDown();
            this.tokuten_4 = new System.Windows.Forms.NumericUpDown();
            this.memNm_4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.memNm_3 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_baseId = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_kaisenNo = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_takuId = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.biko = new System.Windows.Forms.TextBox();
            this.takuNm = new System.Windows.Forms.TextBox();
            this.updBtn = new System.Windows.Forms.Button();
            this.canBtn = new System.Windows.Forms.Button();
            this.tokuten_1 = new System.Windows.Forms.NumericUpDown();
            this.katiten_1 = new System.Windows.Forms.NumericUpDown();
            this.jun_1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tokuten_2 = new System.Windows.Forms.NumericUpDown();
            this.katiten_2 = new System.Windows.Forms.NumericUpDown();
            this.jun_2 = new System.Windows.Forms.NumericUpDown();
            this.tokuten_3 = new System.Windows.Forms.NumericUpDown();
            this.katiten_3 = new System.Windows.Forms.NumericUpDown();
            this.jun_3 = new System.Windows.Forms.NumericUpDown();
            this.pnlSyutujo = new System.Windows.Forms.Panel();
            this.taisenGazo = new System.Windows.Forms.PictureBox();
            this.gazoBtn = new System.Windows.Forms.Button();
            this.gazoClrBtn = new System.Windows.Forms.Button();
            this.f3_txtComm = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.jun_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jun_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jun_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jun_3)).BeginInit();
            this.pnlSyutujo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taisenGazo)).BeginInit();
            this.SuspendLayout();
            // 
            // teamNm_1
            // 
            this.teamNm_1.BackColor = System.Drawing.SystemColors.Info;
            this.teamNm_1.Location = new System.Drawing.Point(22, 87);
            this.teamNm_1.Name = "teamNm_1";
            this.teamNm_1.Size = new System.Drawing.Size(90, 19);
            this.teamNm_1.TabIndex = 0;
            this.teamNm_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teamNm_1_KeyDown);
            // 
            // memNm_1
            // 
            this.memNm_1.BackColor = System.Drawing.Color.Honeydew;
            this.memNm_1.Location = new System.Drawing.Point(5, 22);
            this.memNm_1.Name = "memNm_1";
            this.memNm_1.Size = new System.Drawing.Size(98, 19);
            this.memNm_1.TabIndex = 1;
            this.memNm_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memNm_1_KeyDown);
            this.memNm_1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.memNm_1_MouseDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "チーム名";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(5, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 15);
            this.label6.TabIndex = 10;
            this.label6.Text = "１";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(5, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 15);
            this.label7.TabIndex = 16;
            this.label7.Text = "２";
            // 
            // memNm_2
            // 
            this.memNm_2.BackColor = System.Drawing.Color.Honeydew;
            this.memNm_2.Location = new System.Drawing.Point(5, 47);
            this.memNm_2.Name = "memNm_2";
            this.memNm_2.Size = new System.Drawing.Size(98, 19);
            this.memNm_2.TabIndex = 5;
            this.memNm_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memNm_2_KeyDown);
            this.memNm_2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.memNm_2_MouseDoubleClick);
            // 
            // teamNm_2
            // 
            this.teamNm_2.BackColor = System.Drawing.SystemColors.Info;
            this.teamNm_2.Location = new System.Drawing.Point(22, 136);
            this.teamNm_2.Name = "teamNm_2";
            this.teamNm_2.Size = new System.Drawing.Size(90, 19);
            this.teamNm_2.TabIndex = 9;
            this.teamNm_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teamNm_2_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(5, 150);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 15);
            this.label8.TabIndex = 28;
            this.label8.Text = "４";
            // 
            // jun_4
            // 
            this.jun_4.BackColor = System.Drawing.Color.Azure;
            this.jun_4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jun_4.ForeColor = System.Drawing.Color.Blue;
            this.jun_4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.jun_4.Location = new System.Drawing.Point(238, 97);
            this.jun_4.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.jun_4.Name = "jun_4";
            this.jun_4.Size = new System.Drawing.Size(45, 19);
            this.jun_4.TabIndex = 17;
            this.jun_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jun_4.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.jun_4.ValueChanged += new System.EventHandler(this.juni_ValueChanged);
            this.jun_4.Enter += new System.EventHandler(this.numeric_Enter);
            this.jun_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // katiten_4
            // 
            this.katiten_4.BackColor = System.Drawing.Color.GhostWhite;
            this.katiten_4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.katiten_4.Location = new System.Drawing.Point(179, 97);
            this.katiten_4.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.katiten_4.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.katiten_4.Name = "katiten_4";
            this.katiten_4.Size = new System.Drawing.Size(53, 19);
            this.katiten_4.TabIndex = 16;
            this.katiten_4.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_4.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_4.Enter += new System.EventHandler(this.numeric_Enter);
            this.katiten_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // tokuten_4
            // 
            this.tokuten_4.BackColor = System.Drawing.Color.LavenderBlush;
            this.tokuten_4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tokuten_4.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tokuten_4.Location = new System.Drawing.Point(109, 97);
            this.tokuten_4.Maximum = new decimal(new int[] {
            999900,
            0,
            0,
            0});
            this.tokuten_4.Minimum = new decimal(new int[] {
            999900,
            0,
            0,
            -2147483648});
            this.tokuten_4.Name = "tokuten_4";
            this.tokuten_4.Size = new System.Drawing.Size(64, 19);
            this.tokuten_4.TabIndex = 15;
            this.tokuten_4.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_4.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_4.Enter += new System.EventHandler(this.numeric_Enter);
            this.tokuten_4.Leave += new System.EventHandler(this.numeric_tokutenLeave);
            this.tokuten_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // memNm_4
            // 
            this.memNm_4.BackColor = System.Drawing.Color.Honeydew;
            this.memNm_4.Location = new System.Drawing.Point(5, 97);
            this.memNm_4.Name = "memNm_4";
            this.memNm_4.Size = new System.Drawing.Size(98, 19);
            this.memNm_4.TabIndex = 14;
            this.memNm_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memNm_4_KeyDown);
            this.memNm_4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.memNm_4_MouseDoubleClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(5, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 15);
            this.label9.TabIndex = 22;
            this.label9.Text = "３";
            // 
            // memNm_3
            // 
            this.memNm_3.BackColor = System.Drawing.Color.Honeydew;
            this.memNm_3.Location = new System.Drawing.Point(5, 72);
            this.memNm_3.Name = "memNm_3";
            this.memNm_3.Size = new System.Drawing.Size(98, 19);
            this.memNm_3.TabIndex = 10;
            this.memNm_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memNm_3_KeyDown);
            this.memNm_3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.memNm_3_MouseDoubleClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(6, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 29;
            this.label10.Text = "基本ID:";
            // 
            // lbl_baseId
            // 
            this.lbl_baseId.AutoSize = true;
            this.lbl_baseId.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_baseId.ForeColor = System.Drawing.Color.Blue;
            this.lbl_baseId.Location = new System.Drawing.Point(51, 8);
            this.lbl_baseId.Name = "lbl_baseId";
            this.lbl_baseId.Size = new System.Drawing.Size(39, 13);
            this.lbl_baseId.TabIndex = 30;
            this.lbl_baseId.Text = "0000";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(116, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 12);
            this.label11.TabIndex = 31;
            this.label11.Text = "回戦番号:";
            // 
            // lbl_kaisenNo
            // 
            this.lbl_kaisenNo.AutoSize = true;
            this.lbl_kaisenNo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_kaisenNo.ForeColor = System.Drawing.Color.Chocolate;
            this.lbl_kaisenNo.Location = new System.Drawing.Point(174, 8);
            this.lbl_kaisenNo.Name = "lbl_kaisenNo";
            this.lbl_kaisenNo.Size = new System.Drawing.Size(39, 13);
            this.lbl_kaisenNo.TabIndex = 32;
            this.lbl_kaisenNo.Text = "0000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(229, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 12);
            this.label12.TabIndex = 33;
            this.label12.Text = "卓ID:";
            // 
            // lbl_takuId
            // 
            this.lbl_takuId.AutoSize = true;
            this.lbl_takuId.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_takuId.ForeColor = System.Drawing.Color.Fuchsia;
            this.lbl_takuId.Location = new System.Drawing.Point(261, 7);
            this.lbl_takuId.Name = "lbl_takuId";
            this.lbl_takuId.Size = new System.Drawing.Size(39, 13);
            this.lbl_takuId.TabIndex = 34;
            this.lbl_takuId.Text = "0000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(6, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 12);
            this.label14.TabIndex = 35;
            this.label14.Text = "卓名";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(2, 187);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 12);
            this.label15.TabIndex = 36;
            this.label15.Text = "備考";
            // 
            // biko
            // 
            this.biko.ImeMode = System.Windows.Forms.ImeMode.On;
            this.biko.Location = new System.Drawing.Point(31, 184);
            this.biko.Name = "biko";
            this.biko.Size = new System.Drawing.Size(72, 19);
            this.biko.TabIndex = 18;
            // 
            // takuNm
            // 
            this.takuNm.BackColor = System.Drawing.SystemColors.Info;
            this.takuNm.ImeMode = System.Windows.Forms.ImeMode.On;
            this.takuNm.Location = new System.Drawing.Point(43, 29);
            this.takuNm.Name = "takuNm";
            this.takuNm.Size = new System.Drawing.Size(173, 19);
            this.takuNm.TabIndex = 21;
            // 
            // updBtn
            // 
            this.updBtn.BackColor = System.Drawing.Color.DarkOrange;
            this.updBtn.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updBtn.Location = new System.Drawing.Point(107, 182);
            this.updBtn.Name = "updBtn";
            this.updBtn.Size = new System.Drawing.Size(56, 22);
            this.updBtn.TabIndex = 19;
            this.updBtn.Text = "更新";
            this.updBtn.UseVisualStyleBackColor = false;
            this.updBtn.Click += new System.EventHandler(this.updBtn_Click);
            // 
            // canBtn
            // 
            this.canBtn.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.canBtn.Location = new System.Drawing.Point(165, 182);
            this.canBtn.Name = "canBtn";
            this.canBtn.Size = new System.Drawing.Size(62, 22);
            this.canBtn.TabIndex = 20;
            this.canBtn.Text = "キャンセル";
            this.canBtn.UseVisualStyleBackColor = false;
            this.canBtn.Click += new System.EventHandler(this.canBtn_Click);
            // 
            // tokuten_1
            // 
            this.tokuten_1.BackColor = System.Drawing.Color.LavenderBlush;
            this.tokuten_1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tokuten_1.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tokuten_1.Location = new System.Drawing.Point(109, 22);
            this.tokuten_1.Maximum = new decimal(new int[] {
            999900,
            0,
            0,
            0});
            this.tokuten_1.Minimum = new decimal(new int[] {
            999900,
            0,
            0,
            -2147483648});
            this.tokuten_1.Name = "tokuten_1";
            this.tokuten_1.Size = new System.Drawing.Size(64, 19);
            this.tokuten_1.TabIndex = 2;
            this.tokuten_1.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_1.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_1.Enter += new System.EventHandler(this.numeric_Enter);
            this.tokuten_1.Leave += new System.EventHandler(this.numeric_tokutenLeave);
            this.tokuten_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // katiten_1
            // 
            this.katiten_1.BackColor = System.Drawing.Color.GhostWhite;
            this.katiten_1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.katiten_1.Location = new System.Drawing.Point(179, 22);
            this.katiten_1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.katiten_1.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.katiten_1.Name = "katiten_1";
            this.katiten_1.Size = new System.Drawing.Size(53, 19);
            this.katiten_1.TabIndex = 3;
            this.katiten_1.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_1.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_1.Enter += new System.EventHandler(this.numeric_Enter);
            this.katiten_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // jun_1
            // 
            this.jun_1.BackColor = System.Drawing.Color.Azure;
            this.jun_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jun_1.ForeColor = System.Drawing.Color.Blue;
            this.jun_1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.jun_1.Location = new System.Drawing.Point(238, 22);
            this.jun_1.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.jun_1.Name = "jun_1";
            this.jun_1.Size = new System.Drawing.Size(45, 19);
            this.jun_1.TabIndex = 4;
            this.jun_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jun_1.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.jun_1.ValueChanged += new System.EventHandler(this.juni_ValueChanged);
            this.jun_1.Enter += new System.EventHandler(this.numeric_Enter);
            this.jun_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "出場者";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(124, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "得 点";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(181, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "勝ち点";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(239, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "順位";
            // 
            // tokuten_2
            // 
            this.tokuten_2.BackColor = System.Drawing.Color.LavenderBlush;
            this.tokuten_2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tokuten_2.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tokuten_2.Location = new System.Drawing.Point(109, 47);
            this.tokuten_2.Maximum = new decimal(new int[] {
            999900,
            0,
            0,
            0});
            this.tokuten_2.Minimum = new decimal(new int[] {
            999900,
            0,
            0,
            -2147483648});
            this.tokuten_2.Name = "tokuten_2";
            this.tokuten_2.Size = new System.Drawing.Size(64, 19);
            this.tokuten_2.TabIndex = 6;
            this.tokuten_2.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_2.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_2.Enter += new System.EventHandler(this.numeric_Enter);
            this.tokuten_2.Leave += new System.EventHandler(this.numeric_tokutenLeave);
            this.tokuten_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // katiten_2
            // 
            this.katiten_2.BackColor = System.Drawing.Color.GhostWhite;
            this.katiten_2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.katiten_2.Location = new System.Drawing.Point(179, 47);
            this.katiten_2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.katiten_2.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.katiten_2.Name = "katiten_2";
            this.katiten_2.Size = new System.Drawing.Size(53, 19);
            this.katiten_2.TabIndex = 7;
            this.katiten_2.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_2.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_2.Enter += new System.EventHandler(this.numeric_Enter);
            this.katiten_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // jun_2
            // 
            this.jun_2.BackColor = System.Drawing.Color.Azure;
            this.jun_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jun_2.ForeColor = System.Drawing.Color.Blue;
            this.jun_2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.jun_2.Location = new System.Drawing.Point(238, 47);
            this.jun_2.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.jun_2.Name = "jun_2";
            this.jun_2.Size = new System.Drawing.Size(45, 19);
            this.jun_2.TabIndex = 8;
            this.jun_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jun_2.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.jun_2.ValueChanged += new System.EventHandler(this.juni_ValueChanged);
            this.jun_2.Enter += new System.EventHandler(this.numeric_Enter);
            this.jun_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // tokuten_3
            // 
            this.tokuten_3.BackColor = System.Drawing.Color.LavenderBlush;
            this.tokuten_3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tokuten_3.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tokuten_3.Location = new System.Drawing.Point(109, 72);
            this.tokuten_3.Maximum = new decimal(new int[] {
            999900,
            0,
            0,
            0});
            this.tokuten_3.Minimum = new decimal(new int[] {
            999900,
            0,
            0,
            -2147483648});
            this.tokuten_3.Name = "tokuten_3";
            this.tokuten_3.Size = new System.Drawing.Size(64, 19);
            this.tokuten_3.TabIndex = 11;
            this.tokuten_3.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_3.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.tokuten_3.Enter += new System.EventHandler(this.numeric_Enter);
            this.tokuten_3.Leave += new System.EventHandler(this.numeric_tokutenLeave);
            this.tokuten_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // katiten_3
            // 
            this.katiten_3.BackColor = System.Drawing.Color.GhostWhite;
            this.katiten_3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.katiten_3.Location = new System.Drawing.Point(179, 72);
            this.katiten_3.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.katiten_3.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.katiten_3.Name = "katiten_3";
            this.katiten_3.Size = new System.Drawing.Size(53, 19);
            this.katiten_3.TabIndex = 12;
            this.katiten_3.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_3.ValueChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.katiten_3.Enter += new System.EventHandler(this.numeric_Enter);
            this.katiten_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // jun_3
            // 
            this.jun_3.BackColor = System.Drawing.Color.Azure;
            this.jun_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jun_3.ForeColor = System.Drawing.Color.Blue;
            this.jun_3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.jun_3.Location = new System.Drawing.Point(238, 72);
            this.jun_3.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.jun_3.Name = "jun_3";
            this.jun_3.Size = new System.Drawing.Size(45, 19);
            this.jun_3.TabIndex = 13;
            this.jun_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jun_3.TextChanged += new System.EventHandler(this.numeric_ValueChanged);
            this.jun_3.ValueChanged += new System.EventHandler(this.juni_ValueChanged);
            this.jun_3.Enter += new System.EventHandler(this.numeric_Enter);
            this.jun_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numeric_MouseDown);
            // 
            // pnlSyutujo
            // 
            this.pnlSyutujo.Controls.Add(this.jun_4);
            this.pnlSyutujo.Controls.Add(this.katiten_4);
            this.pnlSyutujo.Controls.Add(this.tokuten_4);
            this.pnlSyutujo.Controls.Add(this.memNm_4);
            this.pnlSyutujo.Controls.Add(this.jun_3);
            this.pnlSyutujo.Controls.Add(this.katiten_3);
            this.pnlSyutujo.Controls.Add(this.tokuten_3);
            this.pnlSyutujo.Controls.Add(this.memNm_3);
            this.pnlSyutujo.Controls.Add(this.jun_2);
            this.pnlSyutujo.Controls.Add(this.katiten_2);
            this.pnlSyutujo.Controls.Add(this.tokuten_2);
            this.pnlSyutujo.Controls.Add(this.memNm_2);
            this.pnlSyutujo.Controls.Add(this.label5);
            this.pnlSyutujo.Controls.Add(this.label4);
            this.pnlSyutujo.Controls.Add(this.label3);
            this.pnlSyutujo.Controls.Add(this.label2);
            this.pnlSyutujo.Controls.Add(this.jun_1);
            this.pnlSyutujo.Controls.Add(this.katiten_1);
            this.pnlSyutujo.Controls.Add(this.tokuten_1);
            this.pnlSyutujo.Controls.Add(this.memNm_1);
            this.pnlSyutujo.Location = new System.Drawing.Point(114, 52);
            this.pnlSyutujo.Name = "pnlSyutujo";
            this.pnlSyutujo.Size = new System.Drawing.Size(287, 125);
            this.pnlSyutujo.TabIndex = 37;
            // 
            // taisenGazo
            // 
            this.taisenGazo.BackColor = System.Drawing.Color.GhostWhite;
            this.taisenGazo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.taisenGazo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.taisenGazo.Location = new System.Drawing.Point(483, 2);
            this.taisenGazo.Name = "taisenGazo";
            this.taisenGazo.Size = new System.Drawing.Size(295, 206);
            this.taisenGazo.TabIndex = 40;
            this.taisenGazo.TabStop = false;
            this.taisenGazo.DragDrop += new System.Windows.Forms.DragEventHandler(this.taisenGazo_DragDrop);
            this.taisenGazo.DragEnter += new System.Windows.Forms.DragEventHandler(this.taisenGazo_DragEnter);
            this.taisenGazo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.taisenGazo_MouseDoubleClick);
            // 
            // gazoBtn
            // 
            this.gazoBtn.BackColor = System.Drawing.Color.LightPink;
            this.gazoBtn.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gazoBtn.Location = new System.Drawing.Point(405, 4);
            this.gazoBtn.Name = "gazoBtn";
            this.gazoBtn.Size = new System.Drawing.Size(66, 30);
            this.gazoBtn.TabIndex = 41;
            this.gazoBtn.Text = "対戦結果画像";
            this.gazoBtn.UseVisualStyleBackColor = false;
            this.gazoBtn.Click += new System.EventHandler(this.gazoBtn_Click);
            // 
            // gazoClrBtn
            // 
            this.gazoClrBtn.Location = new System.Drawing.Point(405, 43);
            this.gazoClrBtn.Name = "gazoClrBtn";
            this.gazoClrBtn.Size = new System.Drawing.Size(66, 25);
            this.gazoClrBtn.TabIndex = 42;
            this.gazoClrBtn.Text = "画像クリア";
            this.gazoClrBtn.UseVisualStyleBackColor = true;
            this.gazoClrBtn.Click += new System.EventHandler(this.gazoClrBtn_Click);
            // 
            // f3_txtComm
            // 
            this.f3_txtComm.BackColor = System.Drawing.SystemColors.Info;
            this.f3_txtComm.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.f3_txtComm.ForeColor = System.Drawing.Color.DeepPink;
            this.f3_txtComm.ImeMode = System.Windows.Forms.ImeMode.On;
            this.f3_txtComm.Location = new System.Drawing.Point(391, 174);
            this.f3_txtComm.MaxLength = 20;
            this.f3_txtComm.Multiline = true;
            this.f3_txtComm.Name = "f3_txtComm";
            this.f3_txtComm.Size = new System.Drawing.Size(88, 32);
            this.f3_txtComm.TabIndex = 43;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(332, 191);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 12);
            this.label13.TabIndex = 44;
            this.label13.Text = "画像コメント";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(332, 177);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 45;
            this.label16.Text = "事前";
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 210);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.f3_txtComm);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.gazoClrBtn);
            this.Controls.Add(this.gazoBtn);
            this.Controls.Add(this.taisenGazo);
            this.Controls.Add(this.pnlSyutujo);
            this.Controls.Add(this.canBtn);
            this.Controls.Add(this.updBtn);
            this.Controls.Add(this.takuNm);
            this.Controls.Add(this.biko);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lbl_takuId);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lbl_kaisenNo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbl_baseId);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.teamNm_2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.teamNm_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "結果入力";
            this.Load += new System.EventHandler(this.Form3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.jun_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jun_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jun_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokuten_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.katiten_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jun_3)).EndInit();
            this.pnlSyutujo.ResumeLayout(false);
            this.pnlSyutujo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taisenGazo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox teamNm_1;
        private System.Windows.Forms.TextBox memNm_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox memNm_2;
        private System.Windows.Forms.TextBox teamNm_2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown jun_4;
        private System.Windows.Forms.NumericUpDown katiten_4;
        private System.Windows.Forms.NumericUpDown tokuten_4;
        private System.Windows.Forms.TextBox memNm_4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox memNm_3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_baseId;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_kaisenNo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_takuId;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox biko;
        private System.Windows.Forms.TextBox takuNm;
        private System.Windows.Forms.Button updBtn;
        private System.Windows.Forms.Button canBtn;
        private System.Windows.Forms.NumericUpDown tokuten_1;
        private System.Windows.Forms.NumericUpDown katiten_1;
        private System.Windows.Forms.NumericUpDown jun_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown tokuten_2;
        private System.Windows.Forms.NumericUpDown katiten_2;
        private System.Windows.Forms.NumericUpDown jun_2;
        private System.Windows.Forms.NumericUpDown tokuten_3;
        private System.Windows.Forms.NumericUpDown katiten_3;
        private System.Windows.Forms.NumericUpDown jun_3;
        private System.Windows.Forms.Panel pnlSyutujo;
        public System.Windows.Forms.PictureBox taisenGazo;
        private System.Windows.Forms.Button gazoBtn;
        private System.Windows.Forms.Button gazoClrBtn;
        private System.Windows.Forms.TextBox f3_txtComm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
    }
}
