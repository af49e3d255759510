/*
 * The main weighing window shows the chengzhong records in a grid, opens the other windows from
 * its menu, and holds the settings those windows read through Form1denglu.main. On Load it renames
 * the 备注 summary items, records the window size in the static kuan and gao, and fills the grid
 * through data(). The record dialogs hand back a 流水号 by ref, which xuanzhong then selects. The
 * summary items pass their Tag to huizong, which groups the completed records for MaopiHuizong.
 * All queries use SQL as the OLE DB connection string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace GZ001
{
    /// <summary>
    /// The main window. Its public fields are the settings the other windows read.
    /// </summary>
    public partial class Form2main : ImeForm
    {
        /// <summary>
        /// The OLE DB connection string for every adapter in this class.
        /// </summary>
        public string SQL;
        /// <summary>
        /// Compared against "吨" here and against "kg" in DetailReport.Lie(); both checks decide
        /// whether weights are divided by 1000.
        /// </summary>
        public string WeightUnit;
        public string taitou;
        public string dibuwenzi;
        public string gongsiname;
        public string chenghaoid;
        public string chehaoshengfen;
        public string zimu;
        /// <summary>
        /// Column selection for the smart report: each character is looked up in
        /// DetailReport.Xuhao.
        /// </summary>
        public string jinzu;
        public string shanchu;
        public string kaiqishoufei;
        public string qiyongbei1;
        public string qiyongbei2;
        public string qiyongbei3;
        public string qiyongbei4;
        public string qiyongbei5;
        public string qiyongbei6;
        public string qiyongbei7;
        public string qiyongbei8;
        public string qiyongbei9;
        public string qiyongbei10;
        public string qiyongbei11;
        public string qiyongbei12;
        public string qiyongbei13;
        public string qiyongguige;
        public string qiyongkou1;
        public string qiyongkou2;
        public string qiyongkou3;
        public string qiyonglingkou;
        public string chehaoname;
        public string pinmingname;
        public string danweiname;
        public string guigename;
        public string maozhongname;
        public string pizhongname;
        public string jingzhongname;
        public string shizhongname;
        public string kou1name;
        public string kou2name;
        public string kou3name;
        public string kou4name;
        public string kou5name;
        public string bei1name;
        public string bei2name;
        public string bei3name;
        public string bei4name;
        public string bei5name;
        public string bei6name;
        public string bei7name;
        public string bei8name;
        public string bei9name;
        public string bei10name;
        public string bei11name;
        public string bei12name;
        public string bei13name;
        public string danjianame;
        public string jinename;
        public string maozhongsibangname;
        public string pizhongsibangname;
        public string morenbangdan;
        public string bangdanfile;
        public string bangdangeshi;
        public string bangdanleixing;
        public string huayanbangdanfile;
        public string huayandanleixing;
        public string huayandankuan;
        public string huayandangao;
        public string xpbangdan;
        public string liushuihaoriqi;
        public string yilian;
        public string erlian;
        public string sanlian;
        public string silian;
        public string wulian;
        public string danshuang;
        /// <summary>
        /// Set from the grid's first column when 磅单预览 runs.
        /// </summary>
        public string dangqianliushui;
        public double bangdankuan;
        public double bangdangao;

        /// <summary>kgdun is WeightUnit under another name.</summary>
        public string kgdun
        {
            get { return WeightUnit; }
            set { WeightUnit = value; }
        }

        /// <summary>
        /// Static, so any code can read the main window's outer width and height; updated on every
        /// Resize and once at Load.
        /// </summary>
        public static int kuan;
        public static int gao;

        public Form2main()
        {
            InitializeComponent();
        }

        private void Form2main_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable icon file is ignored, and the default icon stays.
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch { }
            // bei1name to bei3name must be set before Load. The ':' is stripped so that a name
            // ending in a colon still reads well before 汇总.
            bei1huizongToolStripMenuItem.Text = bei1name.Replace(":", "") + "汇总";
            bei2huizongToolStripMenuItem.Text = bei2name.Replace(":", "") + "汇总";
            bei3huizongToolStripMenuItem.Text = bei3name.Replace(":", "") + "汇总";
            // Fills kuan and gao at startup instead of waiting for the first Resize.
            Form2main_Resize(sender, e);
            data();
        }

        private void Form2main_Resize(object sender, EventArgs e)
        {
            kuan = this.Width;
            gao = this.Height;
        }

        /// <summary>
        /// 重新载入称重记录（作废的除外），最新的在前。
        /// </summary>
        public void data()
        {
            try
            {
                // With "吨", the three weights are divided inside the query, so the grid shows
                // tonnes while the table itself is untouched.
                string d = WeightUnit == "吨" ? "/1000" : "";
                // The positional ? is bound to "4", so records whose wancheng is "4" are left out;
                // id desc puts the newest first.
                OleDbDataAdapter da = new OleDbDataAdapter("select liushuihao,chehao,pinming,danwei,maozhong" + d + ",pizhong" + d + ",jingzhong" + d + ",riqi from chengzhong where wancheng<>? order by id desc", SQL);
                da.SelectCommand.Parameters.AddWithValue("?", "4");
                DataSet ds = new DataSet();
                da.Fill(ds, "chengzhong");
                // Columns are generated in select order, which lets biaoti and the indexes 4 to 6
                // below address them by position.
                dataGridView1.DataSource = ds.Tables[0];
                string[] biaoti = { "流水号", chehaoname, pinmingname, danweiname, maozhongname, pizhongname, jingzhongname, "日期" };
                for (int i = 0; i < biaoti.Length; i++)
                {
                    // Trim and the ':' removal turn a setting with spaces or a colon into a plain
                    // header.
                    dataGridView1.Columns[i].HeaderText = biaoti[i].Trim().Replace(":", "");
                }
                // Columns 4 to 6 are the 毛重, 皮重 and 净重 columns; with unit "吨", a header becomes,
                // for example, "毛重:吨".
                for (int i = 4; i < 7; i++)
                {
                    dataGridView1.Columns[i].HeaderText += ":" + WeightUnit;
                }
            }
            catch { }
        }

        /// <summary>
        /// 汇总：fenzu 分组（按日为 riqi 的日期部分），cishu 次数，jingzhong 净重合计，只算已完成的记录。
        /// </summary>
        internal DataSet huizong(string r_file)
        {
            // The default groups by the first ten characters of riqi, the date part; it applies to
            // "Jingzhonghuizong" and to any tag not listed below.
            string fenzu = "substr(riqi,1,10)";
            // Tags are compared case-sensitively and must match the Tag strings set in the
            // designer.
            switch (r_file)
            {
                case "Chelianghuizong": fenzu = "chehao"; break;
                case "pinminghuizong": fenzu = "pinming"; break;
                case "Danweihuizong": fenzu = "danwei"; break;
                case "guigehuizong": fenzu = "guige"; break;
                case "bei1huizong": fenzu = "bei1"; break;
                case "bei2huizong": fenzu = "bei2"; break;
                case "bei3huizong": fenzu = "bei3"; break;
            }
            string jing = WeightUnit == "吨" ? "sum(jingzhong)/1000" : "sum(jingzhong)";
            // The same expression is used in select, group by and order by, so each summary row is
            // one group, sorted by its key. Only records with wancheng "1" are counted.
            OleDbDataAdapter da = new OleDbDataAdapter("select " + fenzu + " as fenzu,count(*) as cishu," + jing + " as jingzhong from chengzhong where wancheng=? group by " + fenzu + " order by fenzu", SQL);
            da.SelectCommand.Parameters.AddWithValue("?", "1");
            DataSet ds = new DataSet();
            da.Fill(ds, "huizong");
            return ds;
        }

        /// <summary>
        /// 选中记录列表交回的流水号所在的行。
        /// </summary>
        private void xuanzhong(string liushuihao)
        {
            // An empty 流水号, as when the record dialog hands back nothing, leaves the selection as
            // it is.
            if (liushuihao == null || liushuihao.Length == 0)
            {
                return;
            }
            // Every row is scanned; if two rows share the 流水号, the last one ends up current.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[0].Value.ToString().Trim() == liushuihao)
                {
                    // With FullRowSelect, making the first cell current selects the whole row and
                    // brings it into view.
                    dataGridView1.CurrentCell = row.Cells[0];
                }
            }
        }

        private void maozhongjiluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string liushuihao = "";
            // The dialog writes the 流水号 it worked on into liushuihao, which is then selected in
            // the grid.
            GrossWeightRecordForm f = new GrossWeightRecordForm("", "", -30, gongsiname, bangdangeshi);
            f.ShowDialog(this, ref liushuihao);
            xuanzhong(liushuihao);
        }

        private void pizhongjiluToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string liushuihao = "";
            pizhongjilu f = new pizhongjilu("", "", -30, gongsiname, bangdangeshi);
            f.ShowDialog(this, ref liushuihao);
            xuanzhong(liushuihao);
        }

        private void bangdanyulanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Column 0 is liushuihao. If there is no current cell, or the preview fails in any
                // way, the catch shows 没有选中.
                dangqianliushui = dataGridView1[0, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                yulan.yulan3(dangqianliushui, "0");
            }
            catch
            {
                MessageBox.Show("没有选中！");
            }
        }

        private void dayinbangdanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            yulan.dayin(morenbangdan, "0");
        }

        private void dayinhuayandanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            yulan.dayinhuayan();
        }

        private void xiaopiaoyulanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            yulan2.yulan1(xpbangdan);
        }

        private void xiaopiaodayinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first row of emp2 is used, as the data for the receipt.
            OleDbDataAdapter da = new OleDbDataAdapter("select gongsi,liushuihao,liushui,pici,pinming,danwei,dangqianriqi,taitou,maozhong from emp2", SQL);
            DataSet ds = new DataSet();
            da.Fill(ds, "emp2");
            DataRow r = ds.Tables[0].Rows[0];
            ReportInfo2 info = new ReportInfo2();
            info.gongsi = r["gongsi"].ToString();
            info.liushuihao = r["liushuihao"].ToString();
            info.liushui = r["liushui"].ToString();
            info.pici = r["pici"].ToString();
            info.pinming = r["pinming"].ToString();
            info.danwei = r["danwei"].ToString();
            info.riqi = r["dangqianriqi"].ToString();
            info.taitou = r["taitou"].ToString();
            info.maozhong = r["maozhong"].ToString();
            yulan2.dayin(info);
        }

        private void huizongToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The designer's Tag string picks the grouping in huizong and is also passed on to
            // MaopiHuizong.
            string r_file = ((ToolStripItem)sender).Tag.ToString();
            new MaopiHuizong(r_file, huizong(r_file)).ShowDialog(this);
        }

        private void zhinengbaobiaoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Baobiaozhineng().ShowDialog(this);
        }

        private void tongxunshezhiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Tongxunshezhi().ShowDialog(this);
        }
    }
}
