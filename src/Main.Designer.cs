namespace Pay.UI
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSet = new System.Windows.Forms.ToolStripMenuItem();
            this.设置注册信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置自动发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置淘宝ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置产品信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.访问官网ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加款地址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAutoAll = new System.Windows.Forms.Button();
            this.grpShouDongFaHuo = new System.Windows.Forms.GroupBox();
            this.btnGetData = new System.Windows.Forms.Button();
            this.btnFaHuo = new System.Windows.Forms.Button();
            this.btnLianXi = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colXuHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLianXiDianHua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDingDanBianHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDingDanZhuangTai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDanJia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShuLiang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChanPinName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChanPinID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChaKanXiangQingUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaHuoUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFaHuoQueRenUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDingDanZhuangTaiCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFailReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示主窗体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpShouDongFaHuo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuSet,
            this.menuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(994, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile_Exit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(41, 20);
            this.menuFile.Text = "文件";
            // 
            // menuFile_Exit
            // 
            this.menuFile_Exit.Name = "menuFile_Exit";
            this.menuFile_Exit.Size = new System.Drawing.Size(94, 22);
            this.menuFile_Exit.Text = "退出";
            this.menuFile_Exit.Click += new System.EventHandler(this.menuFile_Exit_Click);
            // 
            // menuSet
            // 
            this.menuSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置注册信息ToolStripMenuItem,
            this.设置自动发货ToolStripMenuItem,
            this.设置淘宝ToolStripMenuItem,
            this.设置产品信息ToolStripMenuItem});
            this.menuSet.Name = "menuSet";
            this.menuSet.Size = new System.Drawing.Size(41, 20);
            this.menuSet.Text = "设置";
            // 
            // 设置注册信息ToolStripMenuItem
            // 
            this.设置注册信息ToolStripMenuItem.Name = "设置注册信息ToolStripMenuItem";
            this.设置注册信息ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.设置注册信息ToolStripMenuItem.Text = "设置发卡密密钥";
            this.设置注册信息ToolStripMenuItem.Click += new System.EventHandler(this.设置注册信息ToolStripMenuItem_Click);
            // 
            // 设置自动发货ToolStripMenuItem
            // 
            this.设置自动发货ToolStripMenuItem.Name = "设置自动发货ToolStripMenuItem";
            this.设置自动发货ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.设置自动发货ToolStripMenuItem.Text = "设置发货";
            this.设置自动发货ToolStripMenuItem.Click += new System.EventHandler(this.设置发货ToolStripMenuItem_Click);
            // 
            // 设置淘宝ToolStripMenuItem
            // 
            this.设置淘宝ToolStripMenuItem.Name = "设置淘宝ToolStripMenuItem";
            this.设置淘宝ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.设置淘宝ToolStripMenuItem.Text = "设置淘宝";
            this.设置淘宝ToolStripMenuItem.Click += new System.EventHandler(this.设置淘宝ToolStripMenuItem_Click);
            // 
            // 设置产品信息ToolStripMenuItem
            // 
            this.设置产品信息ToolStripMenuItem.Name = "设置产品信息ToolStripMenuItem";
            this.设置产品信息ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.设置产品信息ToolStripMenuItem.Text = "设置产品信息";
            this.设置产品信息ToolStripMenuItem.Click += new System.EventHandler(this.设置产品信息ToolStripMenuItem_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于ToolStripMenuItem,
            this.访问官网ToolStripMenuItem,
            this.加款地址ToolStripMenuItem});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(59, 20);
            this.menuHelp.Text = "帮助(H)";
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.关于ToolStripMenuItem.Text = "关于(A)";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // 访问官网ToolStripMenuItem
            // 
            this.访问官网ToolStripMenuItem.Name = "访问官网ToolStripMenuItem";
            this.访问官网ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.访问官网ToolStripMenuItem.Text = "访问官网";
            this.访问官网ToolStripMenuItem.Click += new System.EventHandler(this.访问官网ToolStripMenuItem_Click);
            // 
            // 加款地址ToolStripMenuItem
            // 
            this.加款地址ToolStripMenuItem.Name = "加款地址ToolStripMenuItem";
            this.加款地址ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.加款地址ToolStripMenuItem.Text = "加款地址";
            this.加款地址ToolStripMenuItem.Click += new System.EventHandler(this.加款地址ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 653);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(994, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnAutoAll);
            this.panel1.Controls.Add(this.grpShouDongFaHuo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(173, 629);
            this.panel1.TabIndex = 11;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(12, 370);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(19, 21);
            this.pictureBox4.TabIndex = 17;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(12, 338);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(19, 21);
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 306);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(19, 21);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 273);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(19, 21);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 375);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "红色:本次处理失败产品";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 343);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(131, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "绿色:本次处理成功产品";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 311);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "黄色:正在处理产品";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(13, 234);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(107, 12);
            this.label9.TabIndex = 12;
            this.label9.Text = "进行间隔时间设定!";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(13, 212);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "可通过[设置][设置发货]";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(13, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "干预,就能完成发货任务!";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "本次要处理的产品";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(13, 172);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "开启定时发货，无需用户";
            // 
            // btnAutoAll
            // 
            this.btnAutoAll.Location = new System.Drawing.Point(12, 139);
            this.btnAutoAll.Name = "btnAutoAll";
            this.btnAutoAll.Size = new System.Drawing.Size(129, 23);
            this.btnAutoAll.TabIndex = 6;
            this.btnAutoAll.Text = "开启定时自动发货";
            this.btnAutoAll.UseVisualStyleBackColor = true;
            this.btnAutoAll.Click += new System.EventHandler(this.btnAutoAll_Click);
            // 
            // grpShouDongFaHuo
            // 
            this.grpShouDongFaHuo.Controls.Add(this.btnGetData);
            this.grpShouDongFaHuo.Controls.Add(this.btnFaHuo);
            this.grpShouDongFaHuo.Controls.Add(this.btnLianXi);
            this.grpShouDongFaHuo.Location = new System.Drawing.Point(12, 11);
            this.grpShouDongFaHuo.Name = "grpShouDongFaHuo";
            this.grpShouDongFaHuo.Size = new System.Drawing.Size(129, 122);
            this.grpShouDongFaHuo.TabIndex = 4;
            this.grpShouDongFaHuo.TabStop = false;
            this.grpShouDongFaHuo.Text = "手动分步操作";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(18, 24);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(90, 23);
            this.btnGetData.TabIndex = 0;
            this.btnGetData.Text = "获取数据";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // btnFaHuo
            // 
            this.btnFaHuo.Location = new System.Drawing.Point(18, 82);
            this.btnFaHuo.Name = "btnFaHuo";
            this.btnFaHuo.Size = new System.Drawing.Size(90, 23);
            this.btnFaHuo.TabIndex = 2;
            this.btnFaHuo.Text = "发货";
            this.btnFaHuo.UseVisualStyleBackColor = true;
            this.btnFaHuo.Click += new System.EventHandler(this.btnFaHuo_Click);
            // 
            // btnLianXi
            // 
            this.btnLianXi.Location = new System.Drawing.Point(18, 53);
            this.btnLianXi.Name = "btnLianXi";
            this.btnLianXi.Size = new System.Drawing.Size(90, 23);
            this.btnLianXi.TabIndex = 3;
            this.btnLianXi.Tag = " ";
            this.btnLianXi.Text = "获取联系信息";
            this.btnLianXi.UseVisualStyleBackColor = true;
            this.btnLianXi.Click += new System.EventHandler(this.btnLianXi_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(948, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(46, 629);
            this.panel2.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.lblMessage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(173, 24);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(775, 32);
            this.panel3.TabIndex = 13;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(86, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 12);
            this.lblMessage.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dataGridView1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(173, 56);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(775, 597);
            this.panel5.TabIndex = 14;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colXuHao,
            this.colLianXiDianHua,
            this.colDingDanBianHao,
            this.colDingDanZhuangTai,
            this.colDanJia,
            this.colShuLiang,
            this.colChanPinName,
            this.colChanPinID,
            this.colChaKanXiangQingUrl,
            this.colFaHuoUrl,
            this.colFaHuoQueRenUrl,
            this.colDingDanZhuangTaiCode,
            this.colFailReason});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(775, 597);
            this.dataGridView1.TabIndex = 1;
            // 
            // colXuHao
            // 
            this.colXuHao.HeaderText = "序号";
            this.colXuHao.Name = "colXuHao";
            this.colXuHao.ReadOnly = true;
            this.colXuHao.Width = 54;
            // 
            // colLianXiDianHua
            // 
            this.colLianXiDianHua.HeaderText = "充值号码";
            this.colLianXiDianHua.Name = "colLianXiDianHua";
            this.colLianXiDianHua.ReadOnly = true;
            this.colLianXiDianHua.Width = 78;
            // 
            // colDingDanBianHao
            // 
            this.colDingDanBianHao.HeaderText = "订单编号 ";
            this.colDingDanBianHao.Name = "colDingDanBianHao";
            this.colDingDanBianHao.ReadOnly = true;
            this.colDingDanBianHao.Width = 84;
            // 
            // colDingDanZhuangTai
            // 
            this.colDingDanZhuangTai.HeaderText = "订单状态";
            this.colDingDanZhuangTai.Name = "colDingDanZhuangTai";
            this.colDingDanZhuangTai.ReadOnly = true;
            this.colDingDanZhuangTai.Width = 78;
            // 
            // colDanJia
            // 
            this.colDanJia.HeaderText = "单价";
            this.colDanJia.Name = "colDanJia";
            this.colDanJia.ReadOnly = true;
            this.colDanJia.Width = 54;
            // 
            // colShuLiang
            // 
            this.colShuLiang.HeaderText = "数量";
            this.colShuLiang.Name = "colShuLiang";
            this.colShuLiang.ReadOnly = true;
            this.colShuLiang.Width = 54;
            // 
            // colChanPinName
            // 
            this.colChanPinName.HeaderText = "产品名称";
            this.colChanPinName.Name = "colChanPinName";
            this.colChanPinName.ReadOnly = true;
            this.colChanPinName.Width = 78;
            // 
            // colChanPinID
            // 
            this.colChanPinID.HeaderText = "产品ID";
            this.colChanPinID.Name = "colChanPinID";
            this.colChanPinID.ReadOnly = true;
            this.colChanPinID.Width = 66;
            // 
            // colChaKanXiangQingUrl
            // 
            this.colChaKanXiangQingUrl.HeaderText = "查看详情Url";
            this.colChaKanXiangQingUrl.Name = "colChaKanXiangQingUrl";
            this.colChaKanXiangQingUrl.ReadOnly = true;
            this.colChaKanXiangQingUrl.Visible = false;
            this.colChaKanXiangQingUrl.Width = 96;
            // 
            // colFaHuoUrl
            // 
            this.colFaHuoUrl.HeaderText = "发货Url";
            this.colFaHuoUrl.Name = "colFaHuoUrl";
            this.colFaHuoUrl.ReadOnly = true;
            this.colFaHuoUrl.Visible = false;
            this.colFaHuoUrl.Width = 72;
            // 
            // colFaHuoQueRenUrl
            // 
            this.colFaHuoQueRenUrl.HeaderText = "发货确认Url";
            this.colFaHuoQueRenUrl.Name = "colFaHuoQueRenUrl";
            this.colFaHuoQueRenUrl.ReadOnly = true;
            this.colFaHuoQueRenUrl.Visible = false;
            this.colFaHuoQueRenUrl.Width = 96;
            // 
            // colDingDanZhuangTaiCode
            // 
            this.colDingDanZhuangTaiCode.HeaderText = "订单状态Code";
            this.colDingDanZhuangTaiCode.Name = "colDingDanZhuangTaiCode";
            this.colDingDanZhuangTaiCode.ReadOnly = true;
            this.colDingDanZhuangTaiCode.Visible = false;
            this.colDingDanZhuangTaiCode.Width = 102;
            // 
            // colFailReason
            // 
            this.colFailReason.HeaderText = "失败原因";
            this.colFailReason.Name = "colFailReason";
            this.colFailReason.ReadOnly = true;
            this.colFailReason.Width = 78;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "发卡密手机充值专家";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示主窗体ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 48);
            // 
            // 显示主窗体ToolStripMenuItem
            // 
            this.显示主窗体ToolStripMenuItem.Name = "显示主窗体ToolStripMenuItem";
            this.显示主窗体ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.显示主窗体ToolStripMenuItem.Text = "显示主窗体";
            this.显示主窗体ToolStripMenuItem.Click += new System.EventHandler(this.显示主窗体ToolStripMenuItem_Click);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 675);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发卡密手机充值自动软件(绿色免费版)，网址：http://www.torvetix.com";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpShouDongFaHuo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuSet;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.Button btnFaHuo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnLianXi;
        private System.Windows.Forms.ToolStripMenuItem 设置注册信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuFile_Exit;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpShouDongFaHuo;
        private System.Windows.Forms.Button btnAutoAll;
        private System.Windows.Forms.ToolStripMenuItem 设置自动发货ToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem 设置淘宝ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置产品信息ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXuHao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLianXiDianHua;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDingDanBianHao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDingDanZhuangTai;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDanJia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShuLiang;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChanPinName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChanPinID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChaKanXiangQingUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaHuoUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFaHuoQueRenUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDingDanZhuangTaiCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFailReason;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem 访问官网ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 加款地址ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 显示主窗体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
    }
}
