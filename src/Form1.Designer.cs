namespace idcard
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.R1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ID = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.R2 = new System.Windows.Forms.RadioButton();
            this.id_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.账户未登录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新余额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.充值AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.检查更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.浏览官网ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.result_group = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.P = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.V = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Count = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Sex = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Birth = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Place = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.R3 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.result_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // R1
            // 
            this.R1.AutoSize = true;
            this.R1.Checked = true;
            this.R1.Location = new System.Drawing.Point(12, 35);
            this.R1.Name = "R1";
            this.R1.Size = new System.Drawing.Size(131, 16);
            this.R1.TabIndex = 0;
            this.R1.TabStop = true;
            this.R1.Text = "身份证归属地(免费)";
            this.R1.UseVisualStyleBackColor = true;
            this.R1.CheckedChanged += new System.EventHandler(this.R1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Yellow;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(29, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "身份证号码：";
            // 
            // ID
            // 
            this.ID.Location = new System.Drawing.Point(156, 64);
            this.ID.Name = "ID";
            this.ID.Size = new System.Drawing.Size(273, 21);
            this.ID.TabIndex = 2;
            this.ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ID_KeyDown);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(435, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // R2
            // 
            this.R2.AutoSize = true;
            this.R2.Location = new System.Drawing.Point(154, 35);
            this.R2.Name = "R2";
            this.R2.Size = new System.Drawing.Size(155, 16);
            this.R2.TabIndex = 14;
            this.R2.Text = "身份证姓名认证(1元/次)";
            this.R2.UseVisualStyleBackColor = true;
            this.R2.CheckedChanged += new System.EventHandler(this.R2_CheckedChanged);
            // 
            // id_name
            // 
            this.id_name.Location = new System.Drawing.Point(156, 87);
            this.id_name.Name = "id_name";
            this.id_name.Size = new System.Drawing.Size(273, 21);
            this.id_name.TabIndex = 17;
            this.id_name.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Yellow;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(80, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "姓名：";
            this.label3.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.账户未登录ToolStripMenuItem,
            this.充值AToolStripMenuItem,
            this.检查更新ToolStripMenuItem,
            this.浏览官网ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(520, 25);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 账户未登录ToolStripMenuItem
            // 
            this.账户未登录ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新余额ToolStripMenuItem,
            this.注销ToolStripMenuItem});
            this.账户未登录ToolStripMenuItem.Name = "账户未登录ToolStripMenuItem";
            this.账户未登录ToolStripMenuItem.Size = new System.Drawing.Size(91, 21);
            this.账户未登录ToolStripMenuItem.Text = "账户:(未登录)";
            this.账户未登录ToolStripMenuItem.Click += new System.EventHandler(this.账户未登录ToolStripMenuItem_Click);
            // 
            // 刷新余额ToolStripMenuItem
            // 
            this.刷新余额ToolStripMenuItem.Name = "刷新余额ToolStripMenuItem";
            this.刷新余额ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.刷新余额ToolStripMenuItem.Text = "刷新余额";
            this.刷新余额ToolStripMenuItem.Visible = false;
            this.刷新余额ToolStripMenuItem.Click += new System.EventHandler(this.刷新余额ToolStripMenuItem_Click);
            // 
            // 注销ToolStripMenuItem
            // 
            this.注销ToolStripMenuItem.Name = "注销ToolStripMenuItem";
            this.注销ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.注销ToolStripMenuItem.Text = "注销";
            this.注销ToolStripMenuItem.Visible = false;
            this.注销ToolStripMenuItem.Click += new System.EventHandler(this.注销ToolStripMenuItem_Click);
            // 
            // 充值AToolStripMenuItem
            // 
            this.充值AToolStripMenuItem.Name = "充值AToolStripMenuItem";
            this.充值AToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.充值AToolStripMenuItem.Text = "充值(&A)";
            this.充值AToolStripMenuItem.Click += new System.EventHandler(this.充值AToolStripMenuItem_Click);
            // 
            // 检查更新ToolStripMenuItem
            // 
            this.检查更新ToolStripMenuItem.Name = "检查更新ToolStripMenuItem";
            this.检查更新ToolStripMenuItem.Size = new System.Drawing.Size(85, 21);
            this.检查更新ToolStripMenuItem.Text = "检查更新(&U)";
            this.检查更新ToolStripMenuItem.Click += new System.EventHandler(this.检查更新ToolStripMenuItem_Click);
            // 
            // 浏览官网ToolStripMenuItem
            // 
            this.浏览官网ToolStripMenuItem.Name = "浏览官网ToolStripMenuItem";
            this.浏览官网ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.浏览官网ToolStripMenuItem.Text = "浏览官网(&V)";
            this.浏览官网ToolStripMenuItem.Click += new System.EventHandler(this.浏览官网ToolStripMenuItem_Click);
            // 
            // result_group
            // 
            this.result_group.Controls.Add(this.pictureBox1);
            this.result_group.Controls.Add(this.P);
            this.result_group.Controls.Add(this.label7);
            this.result_group.Controls.Add(this.V);
            this.result_group.Controls.Add(this.Label12);
            this.result_group.Controls.Add(this.Count);
            this.result_group.Controls.Add(this.Label11);
            this.result_group.Controls.Add(this.Sex);
            this.result_group.Controls.Add(this.Label6);
            this.result_group.Controls.Add(this.Birth);
            this.result_group.Controls.Add(this.label4);
            this.result_group.Controls.Add(this.Place);
            this.result_group.Controls.Add(this.label2);
            this.result_group.Location = new System.Drawing.Point(3, 110);
            this.result_group.Name = "result_group";
            this.result_group.Size = new System.Drawing.Size(507, 182);
            this.result_group.TabIndex = 26;
            this.result_group.TabStop = false;
            this.result_group.Text = "查询结果";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(348, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(153, 157);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // P
            // 
            this.P.AutoSize = true;
            this.P.BackColor = System.Drawing.Color.Yellow;
            this.P.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.P.ForeColor = System.Drawing.Color.Red;
            this.P.Location = new System.Drawing.Point(151, 154);
            this.P.Name = "P";
            this.P.Size = new System.Drawing.Size(127, 16);
            this.P.TabIndex = 36;
            this.P.Text = "请输入身份证号";
            this.P.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Yellow;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(43, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 16);
            this.label7.TabIndex = 35;
            this.label7.Text = "匹配结果：";
            this.label7.Visible = false;
            // 
            // V
            // 
            this.V.AutoSize = true;
            this.V.BackColor = System.Drawing.Color.Yellow;
            this.V.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.V.ForeColor = System.Drawing.Color.Red;
            this.V.Location = new System.Drawing.Point(150, 127);
            this.V.Name = "V";
            this.V.Size = new System.Drawing.Size(127, 16);
            this.V.TabIndex = 34;
            this.V.Text = "请输入身份证号";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.BackColor = System.Drawing.Color.Yellow;
            this.Label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Label12.ForeColor = System.Drawing.Color.Red;
            this.Label12.Location = new System.Drawing.Point(26, 127);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(110, 16);
            this.Label12.TabIndex = 33;
            this.Label12.Text = "校验码验证：";
            // 
            // Count
            // 
            this.Count.AutoSize = true;
            this.Count.BackColor = System.Drawing.Color.Yellow;
            this.Count.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Count.ForeColor = System.Drawing.Color.Red;
            this.Count.Location = new System.Drawing.Point(150, 98);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(127, 16);
            this.Count.TabIndex = 32;
            this.Count.Text = "请输入身份证号";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.BackColor = System.Drawing.Color.Yellow;
            this.Label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Label11.ForeColor = System.Drawing.Color.Red;
            this.Label11.Location = new System.Drawing.Point(9, 98);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(127, 16);
            this.Label11.TabIndex = 31;
            this.Label11.Text = "该区出生顺序：";
            // 
            // Sex
            // 
            this.Sex.AutoSize = true;
            this.Sex.BackColor = System.Drawing.Color.Yellow;
            this.Sex.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Sex.ForeColor = System.Drawing.Color.Red;
            this.Sex.Location = new System.Drawing.Point(150, 69);
            this.Sex.Name = "Sex";
            this.Sex.Size = new System.Drawing.Size(127, 16);
            this.Sex.TabIndex = 30;
            this.Sex.Text = "请输入身份证号";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.Color.Yellow;
            this.Label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Label6.ForeColor = System.Drawing.Color.Red;
            this.Label6.Location = new System.Drawing.Point(77, 69);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(59, 16);
            this.Label6.TabIndex = 29;
            this.Label6.Text = "性别：";
            // 
            // Birth
            // 
            this.Birth.AutoSize = true;
            this.Birth.BackColor = System.Drawing.Color.Yellow;
            this.Birth.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Birth.ForeColor = System.Drawing.Color.Red;
            this.Birth.Location = new System.Drawing.Point(150, 42);
            this.Birth.Name = "Birth";
            this.Birth.Size = new System.Drawing.Size(127, 16);
            this.Birth.TabIndex = 28;
            this.Birth.Text = "请输入身份证号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Yellow;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(43, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 16);
            this.label4.TabIndex = 27;
            this.label4.Text = "出生日期：";
            // 
            // Place
            // 
            this.Place.AutoSize = true;
            this.Place.BackColor = System.Drawing.Color.Yellow;
            this.Place.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.Place.ForeColor = System.Drawing.Color.Red;
            this.Place.Location = new System.Drawing.Point(150, 13);
            this.Place.Name = "Place";
            this.Place.Size = new System.Drawing.Size(127, 16);
            this.Place.TabIndex = 26;
            this.Place.Text = "请输入身份证号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Yellow;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(60, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 16);
            this.label2.TabIndex = 25;
            this.label2.Text = "发证地：";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // R3
            // 
            this.R3.AutoSize = true;
            this.R3.Location = new System.Drawing.Point(326, 35);
            this.R3.Name = "R3";
            this.R3.Size = new System.Drawing.Size(155, 16);
            this.R3.TabIndex = 27;
            this.R3.Text = "身份证头像认证(2元/次)";
            this.R3.UseVisualStyleBackColor = true;
            this.R3.CheckedChanged += new System.EventHandler(this.R3_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(30, 297);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(425, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "本软件仅提供身份证信息校验服务，请勿用于非法用途，本软件不承担一切后果";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Yellow;
            this.ClientSize = new System.Drawing.Size(520, 318);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.R3);
            this.Controls.Add(this.result_group);
            this.Controls.Add(this.id_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.R2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.R1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "身份证查询校验器V2.1 Power by:Contoso";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.result_group.ResumeLayout(false);
            this.result_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton R1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ID;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton R2;
        private System.Windows.Forms.TextBox id_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem 检查更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 浏览官网ToolStripMenuItem;
        private System.Windows.Forms.GroupBox result_group;
        private System.Windows.Forms.Label P;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label V;
        private System.Windows.Forms.Label Label12;
        private System.Windows.Forms.Label Count;
        private System.Windows.Forms.Label Label11;
        private System.Windows.Forms.Label Sex;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.Label Birth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Place;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem 账户未登录ToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton R3;
        private System.Windows.Forms.ToolStripMenuItem 充值AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新余额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注销ToolStripMenuItem;
        private System.Windows.Forms.Label label5;
    }
}
