namespace GZ001
{
    partial class Form2main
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.maozhongjiluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pizhongjiluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bangdanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bangdanyulanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayinbangdanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayinhuayandanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xiaopiaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xiaopiaoyulanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xiaopiaodayinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.huizongbaobiaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jingzhonghuizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chelianghuizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pinminghuizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.danweihuizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guigehuizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bei1huizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bei2huizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bei3huizongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zhinengbaobiaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            // Set before the item joins the menu: Mono registers a shortcut only then.
            this.zhinengbaobiaoToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.tongxunshezhiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maozhongjiluToolStripMenuItem,
            this.pizhongjiluToolStripMenuItem,
            this.bangdanToolStripMenuItem,
            this.xiaopiaoToolStripMenuItem,
            this.huizongbaobiaoToolStripMenuItem,
            this.zhinengbaobiaoToolStripMenuItem,
            this.tongxunshezhiToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // maozhongjiluToolStripMenuItem
            // 
            this.maozhongjiluToolStripMenuItem.Name = "maozhongjiluToolStripMenuItem";
            this.maozhongjiluToolStripMenuItem.Text = "毛重记录";
            this.maozhongjiluToolStripMenuItem.Click += new System.EventHandler(this.maozhongjiluToolStripMenuItem_Click);
            // 
            // pizhongjiluToolStripMenuItem
            // 
            this.pizhongjiluToolStripMenuItem.Name = "pizhongjiluToolStripMenuItem";
            this.pizhongjiluToolStripMenuItem.Text = "皮重记录";
            this.pizhongjiluToolStripMenuItem.Click += new System.EventHandler(this.pizhongjiluToolStripMenuItem_Click);
            // 
            // bangdanToolStripMenuItem
            // 
            this.bangdanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bangdanyulanToolStripMenuItem,
            this.dayinbangdanToolStripMenuItem,
            this.dayinhuayandanToolStripMenuItem});
            this.bangdanToolStripMenuItem.Name = "bangdanToolStripMenuItem";
            this.bangdanToolStripMenuItem.Text = "磅单";
            // 
            // bangdanyulanToolStripMenuItem
            // 
            this.bangdanyulanToolStripMenuItem.Name = "bangdanyulanToolStripMenuItem";
            this.bangdanyulanToolStripMenuItem.Text = "磅单预览";
            this.bangdanyulanToolStripMenuItem.Click += new System.EventHandler(this.bangdanyulanToolStripMenuItem_Click);
            // 
            // dayinbangdanToolStripMenuItem
            // 
            this.dayinbangdanToolStripMenuItem.Name = "dayinbangdanToolStripMenuItem";
            this.dayinbangdanToolStripMenuItem.Text = "打印磅单";
            this.dayinbangdanToolStripMenuItem.Click += new System.EventHandler(this.dayinbangdanToolStripMenuItem_Click);
            // 
            // dayinhuayandanToolStripMenuItem
            // 
            this.dayinhuayandanToolStripMenuItem.Name = "dayinhuayandanToolStripMenuItem";
            this.dayinhuayandanToolStripMenuItem.Text = "打印化验单";
            this.dayinhuayandanToolStripMenuItem.Click += new System.EventHandler(this.dayinhuayandanToolStripMenuItem_Click);
            // 
            // xiaopiaoToolStripMenuItem
            // 
            this.xiaopiaoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xiaopiaoyulanToolStripMenuItem,
            this.xiaopiaodayinToolStripMenuItem});
            this.xiaopiaoToolStripMenuItem.Name = "xiaopiaoToolStripMenuItem";
            this.xiaopiaoToolStripMenuItem.Text = "小票";
            // 
            // xiaopiaoyulanToolStripMenuItem
            // 
            this.xiaopiaoyulanToolStripMenuItem.Name = "xiaopiaoyulanToolStripMenuItem";
            this.xiaopiaoyulanToolStripMenuItem.Text = "小票预览";
            this.xiaopiaoyulanToolStripMenuItem.Click += new System.EventHandler(this.xiaopiaoyulanToolStripMenuItem_Click);
            // 
            // xiaopiaodayinToolStripMenuItem
            // 
            this.xiaopiaodayinToolStripMenuItem.Name = "xiaopiaodayinToolStripMenuItem";
            this.xiaopiaodayinToolStripMenuItem.Text = "小票打印";
            this.xiaopiaodayinToolStripMenuItem.Click += new System.EventHandler(this.xiaopiaodayinToolStripMenuItem_Click);
            // 
            // huizongbaobiaoToolStripMenuItem
            // 
            this.huizongbaobiaoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jingzhonghuizongToolStripMenuItem,
            this.chelianghuizongToolStripMenuItem,
            this.pinminghuizongToolStripMenuItem,
            this.danweihuizongToolStripMenuItem,
            this.guigehuizongToolStripMenuItem,
            this.bei1huizongToolStripMenuItem,
            this.bei2huizongToolStripMenuItem,
            this.bei3huizongToolStripMenuItem});
            this.huizongbaobiaoToolStripMenuItem.Name = "huizongbaobiaoToolStripMenuItem";
            this.huizongbaobiaoToolStripMenuItem.Text = "汇总报表";
            // 
            // jingzhonghuizongToolStripMenuItem
            // 
            this.jingzhonghuizongToolStripMenuItem.Name = "jingzhonghuizongToolStripMenuItem";
            this.jingzhonghuizongToolStripMenuItem.Tag = "Jingzhonghuizong";
            this.jingzhonghuizongToolStripMenuItem.Text = "净重汇总(按日)";
            this.jingzhonghuizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // chelianghuizongToolStripMenuItem
            // 
            this.chelianghuizongToolStripMenuItem.Name = "chelianghuizongToolStripMenuItem";
            this.chelianghuizongToolStripMenuItem.Tag = "Chelianghuizong";
            this.chelianghuizongToolStripMenuItem.Text = "车辆汇总";
            this.chelianghuizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // pinminghuizongToolStripMenuItem
            // 
            this.pinminghuizongToolStripMenuItem.Name = "pinminghuizongToolStripMenuItem";
            this.pinminghuizongToolStripMenuItem.Tag = "pinminghuizong";
            this.pinminghuizongToolStripMenuItem.Text = "品名汇总";
            this.pinminghuizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // danweihuizongToolStripMenuItem
            // 
            this.danweihuizongToolStripMenuItem.Name = "danweihuizongToolStripMenuItem";
            this.danweihuizongToolStripMenuItem.Tag = "Danweihuizong";
            this.danweihuizongToolStripMenuItem.Text = "单位汇总";
            this.danweihuizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // guigehuizongToolStripMenuItem
            // 
            this.guigehuizongToolStripMenuItem.Name = "guigehuizongToolStripMenuItem";
            this.guigehuizongToolStripMenuItem.Tag = "guigehuizong";
            this.guigehuizongToolStripMenuItem.Text = "规格汇总";
            this.guigehuizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // bei1huizongToolStripMenuItem
            // 
            this.bei1huizongToolStripMenuItem.Name = "bei1huizongToolStripMenuItem";
            this.bei1huizongToolStripMenuItem.Tag = "bei1huizong";
            this.bei1huizongToolStripMenuItem.Text = "备注1汇总";
            this.bei1huizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // bei2huizongToolStripMenuItem
            // 
            this.bei2huizongToolStripMenuItem.Name = "bei2huizongToolStripMenuItem";
            this.bei2huizongToolStripMenuItem.Tag = "bei2huizong";
            this.bei2huizongToolStripMenuItem.Text = "备注2汇总";
            this.bei2huizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // bei3huizongToolStripMenuItem
            // 
            this.bei3huizongToolStripMenuItem.Name = "bei3huizongToolStripMenuItem";
            this.bei3huizongToolStripMenuItem.Tag = "bei3huizong";
            this.bei3huizongToolStripMenuItem.Text = "备注3汇总";
            this.bei3huizongToolStripMenuItem.Click += new System.EventHandler(this.huizongToolStripMenuItem_Click);
            // 
            // zhinengbaobiaoToolStripMenuItem
            // 
            this.zhinengbaobiaoToolStripMenuItem.Name = "zhinengbaobiaoToolStripMenuItem";
            this.zhinengbaobiaoToolStripMenuItem.Text = "智能报表";
            this.zhinengbaobiaoToolStripMenuItem.Click += new System.EventHandler(this.zhinengbaobiaoToolStripMenuItem_Click);
            // 
            // tongxunshezhiToolStripMenuItem
            // 
            this.tongxunshezhiToolStripMenuItem.Name = "tongxunshezhiToolStripMenuItem";
            this.tongxunshezhiToolStripMenuItem.Text = "通讯设置";
            this.tongxunshezhiToolStripMenuItem.Click += new System.EventHandler(this.tongxunshezhiToolStripMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1000, 625);
            this.dataGridView1.TabIndex = 1;
            // 
            // Form2main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form2main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "称重管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form2main_Load);
            this.Resize += new System.EventHandler(this.Form2main_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem maozhongjiluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pizhongjiluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bangdanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bangdanyulanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayinbangdanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayinhuayandanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xiaopiaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xiaopiaoyulanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xiaopiaodayinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem huizongbaobiaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jingzhonghuizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chelianghuizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pinminghuizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem danweihuizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guigehuizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bei1huizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bei2huizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bei3huizongToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zhinengbaobiaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tongxunshezhiToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
