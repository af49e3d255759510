/*
 * Asks for a start and end date and, on 确定, turns them into a select over chengzhong whose columns
 * and aliases come from DetailReport.Lie(). button1_Click stores the statement in fanhui and sets
 * DialogResult, which closes the modal form. The ShowDialog overload then copies fanhui into the
 * caller's ref argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GZ001
{
    /// <summary>
    /// 智能报表的查询条件：按过磅日期 riqi 的起止日期查询。确定时交回 select 语句加 "!!!"，
    /// 取消时交回空串。
    /// </summary>
    public class Chaxuntiaojian : ImeForm
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private Button button1;
        private Button button2;

        /// <summary>
        /// Starts empty, so any close other than 确定 hands back an empty string.
        /// </summary>
        private string fanhui = "";

        public Chaxuntiaojian(string chehaoshengfen, string zimu)
        {
            InitializeComponent();
        }

        /// <summary>
        /// param 收到确定时的查询语句（以 "!!!" 结尾），取消或关闭时收到空串。
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult dr = this.ShowDialog(owner);
            param = fanhui;
            return dr;
        }

        //确定
        private void button1_Click(object sender, EventArgs e)
        {
            // 列和别名都取自 DetailReport.Lie()，导出时按这些片段逐字去掉停用的字段
            string sql = "select id";
            foreach (string[] lie in DetailReport.Lie())
            {
                // Each alias is the Lie() display name, the same name that DetailReport's detail
                // labels bind to.
                sql = sql + "," + lie[0] + " as " + lie[1];
            }
            // The end bound is the day after the end date, compared with <, so the whole end day
            // is included; picking the same date twice returns that one day.
            sql = sql + ",zhuangtai,chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble from chengzhong where riqi>=#"
                + dateTimePicker1.Value.ToString("yyyy-MM-dd") + "# and riqi<#"
                + dateTimePicker2.Value.AddDays(1).ToString("yyyy-MM-dd") + "# order by riqi desc";
            fanhui = sql + "!!!";
            this.DialogResult = DialogResult.OK;
        }

        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            this.label1 = new Label();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker2 = new DateTimePicker();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "起始日期";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new Point(90, 20);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(150, 21);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 59);
            this.label2.Name = "label2";
            this.label2.Text = "终止日期";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new Point(90, 55);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(150, 21);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(60, 100);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.TabIndex = 2;
            this.button1.Text = "确定";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(150, 100);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.TabIndex = 3;
            this.button2.Text = "取消";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Chaxuntiaojian
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(284, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Chaxuntiaojian";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置查询条件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
