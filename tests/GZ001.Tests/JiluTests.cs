/*
 * Checks the gross and tare waiting lists and how they fill the print table emp. Records are
 * seeded into chengzhong, and the forms' private grid, labels and handlers are reached by
 * reflection. emp is then read back with Biao. Both lists show 15 rows a page, newest first.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GZ001.Tests
{
    public class JiluTests
    {
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Ziduan<T>(Form f, string name) { return (T)f.GetType().GetField(name, F).GetValue(f); }

        static void Fanye(Form f, string label, string text)
        {
            // Calls the navigator's click handler as if that label were clicked; the label must
            // keep its caption afterwards.
            f.GetType().GetMethod("bdnInfo_ItemClicked", F).Invoke(f, new object[] { null, new ToolStripItemClickedEventArgs(Ziduan<ToolStripItem>(f, label)) });
            Assert.Equal(text, Ziduan<ToolStripItem>(f, label).Text);
        }

        static string Shijian(int h, int m) { return DateTime.Today.AddHours(h).AddMinutes(m).ToString("yyyy-MM-dd HH:mm:ss"); }

        internal static DataTable Biao(string sql)
        {
            DataSet ds = new DataSet();
            // Uses the program's own connection string, so the tests read the same database file
            // the program writes.
            new OleDbDataAdapter(sql, Form1denglu.main.SQL).Fill(ds, "t");
            return ds.Tables[0];
        }

        internal static void Jilu(string lsh, string bianhao, string wancheng, DateTime mz, DateTime pz, string chehao = "苏A12345")
        {
            // Every seeded record has gross 25340, tare 10000, net 15340, print count 2 and
            // weighers 张三 and 李四; riqi takes the gross time.
            Jichu.Zhixing("insert into chengzhong (liushuihao,bianhao,chehao,pinming,danwei,maozhong,pizhong,jingzhong,kou1,kou2,kou3,shijikouliang,shizhong,kou4,kou5,dayincishu,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,wancheng) values (?,?,?,'小麦','粮库',25340,10000,15340,0,0,0,0,15340,0,0,2,'张三','李四',?,?,?,?)",
                lsh, bianhao, chehao, mz.ToString("yyyy-MM-dd HH:mm:ss"), pz.ToString("yyyy-MM-dd HH:mm:ss"), mz.ToString("yyyy-MM-dd HH:mm:ss"), wancheng);
        }

        static void Liebiao(int n, string wancheng)
        {
            for (int i = 1; i <= n; i++)
            {
                // Record i is i minutes old, so 0000001 is the newest and serial order runs
                // opposite to time order.
                DateTime t = DateTime.Now.AddMinutes(-i);
                Jilu("20261213 " + i.ToString().PadLeft(7, '0'), "1", wancheng, t, t);
            }
        }

        // 毛重记录: stale rows deleted (kaiqishoufei "0"), this scale's waiting rows only, newest first, 15 a page
        [Fact]
        public void Maozhongjilu_QingchuFenye()
        {
            Jichu.Qidong();
            Liebiao(17, "0");
            DateTime jiu = DateTime.Now.AddDays(-10);
            // This record is ten days old and waiting on this scale, so opening the list should
            // delete it; the next two rows are left out by scale "2" and by state "1".
            Jilu("20261201 0000100", "1", "0", jiu, jiu);
            Jilu("20261213 0000200", "2", "0", DateTime.Now, DateTime.Now);
            Jilu("20261213 0000300", "1", "1", DateTime.Now, DateTime.Now);

            GrossWeightRecordForm f = new GrossWeightRecordForm("", "mz", -3, "", "不使用自定义磅单");
            f.Show();
            DataGridView g = Ziduan<DataGridView>(f, "dgvInfo");
            Assert.Equal(0, Biao("select * from chengzhong where liushuihao='20261201 0000100'").Rows.Count);
            // 17 rows are listed: 15 on page one, so the page count is 2, and page two then holds
            // 0000016 and 0000017.
            Assert.Equal(15, g.Rows.Count);
            Assert.Equal("20261213 0000001", g[0, 0].Value);
            Assert.Equal("2", Ziduan<ToolStripItem>(f, "lblPageCount").Text);

            Fanye(f, "toolStripLabel2", "下一页");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("20261213 0000017", g[0, 1].Value);
            Assert.Equal("2", Ziduan<ToolStripItem>(f, "txtCurrentPage").Text);
            Fanye(f, "toolStripLabel1", "上一页");
            Assert.Equal(15, g.Rows.Count);
            Assert.Equal("20261213 0000001", g[0, 0].Value);
            f.Close();
        }

        // 皮重记录: with charging on, stale tare rows are settled to '1' and kept; states '2' and '3' listed
        [Fact]
        public void Pizhongjilu_JiesuanFenye()
        {
            Jichu.Qidong().kaiqishoufei = "1";
            Liebiao(16, "2");
            // In state "3" and two hours old, this record joins the 16 rows to make 17 and, being
            // the oldest, ends page two.
            Jilu("20261213 0000050", "1", "3", DateTime.Now.AddHours(-2), DateTime.Now.AddHours(-2));
            DateTime jiu = DateTime.Now.AddDays(-10);
            Jilu("20261201 0000100", "1", "2", jiu, jiu);

            pizhongjilu f = new pizhongjilu("", "pz", -3, "", "不使用自定义磅单");
            DataGridView g = Ziduan<DataGridView>(f, "dgvInfo");
            f.Show();
            // The ten-day-old tare row is kept but settled to state "1", which also takes it out
            // of the list.
            Assert.Equal("1", Biao("select wancheng from chengzhong where liushuihao='20261201 0000100'").Rows[0][0]);
            Assert.Equal(15, g.Rows.Count);
            Assert.Equal("车号", g.Columns[1].HeaderText);
            Fanye(f, "toolStripLabel2", "下一页");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("20261213 0000050", g[0, 1].Value);
            Fanye(f, "toolStripLabel1", "上一页");
            Assert.Equal("1", Ziduan<ToolStripItem>(f, "txtCurrentPage").Text);
            Assert.Equal(15, g.Rows.Count);
            f.Close();
        }

        // Paging bounds: a full last page ends at the row count; no extra empty page
        [Fact]
        public void Fenye_ZhengyeMeiyouKongye()
        {
            Jichu.Qidong();
            Liebiao(30, "0");
            GrossWeightRecordForm f = new GrossWeightRecordForm("", "mz", -3, "", "不使用自定义磅单");
            f.Show();
            DataGridView g = Ziduan<DataGridView>(f, "dgvInfo");
            // 30 rows fill exactly two pages, so the count is 2, not 3, and row 14 of page two is
            // the oldest, 0000030.
            Assert.Equal("2", Ziduan<ToolStripItem>(f, "lblPageCount").Text);
            Fanye(f, "toolStripLabel2", "下一页");
            Assert.Equal(15, g.Rows.Count);
            Assert.Equal("20261213 0000030", g[0, 14].Value);
            f.Close();
        }

        // Fill for reprint in 吨: weights /1000, serial from its space, gross weighed first is the entry time,
        // the weighers' captions from their settings; a record that cannot be read is reported
        [Fact]
        public void Bdtianchong_DunRuchangChuchang()
        {
            // In 吨, weights are divided by 1000, so the grid shows 25340 as 25.34.
            Jichu.Qidong().WeightUnit = "吨";
            DateTime mz = DateTime.Today.AddHours(8), pz = mz.AddMinutes(30);
            Jilu("20261213 0000123", "1", "0", mz, pz);
            GrossWeightRecordForm f = new GrossWeightRecordForm("", "mz", -3, "", "不使用自定义磅单");
            f.Show();
            Assert.Equal("25.34", Ziduan<DataGridView>(f, "dgvInfo")[4, 0].Value.ToString());
            f.GetType().GetMethod("bdtianchong", F).Invoke(f, null);
            DataRow r = Biao("select * from emp").Rows[0];
            // The serial is cut from its space onward and the space is kept; the print count goes
            // from the seeded 2 to 3, and daxie spells the gross 25.34.
            Assert.Equal(" 0000123", r["liushuihao"]);
            Assert.Equal("25.34", r["maozhong"]);
            Assert.Equal("10", r["pizhong"]);
            Assert.Equal("15.34", r["jingzhong"]);
            Assert.Equal("吨", r["kgdun"]);
            Assert.Equal("3", r["dayincishu"]);
            Assert.Equal("贰拾伍点叁肆", r["daxie"]);
            // Gross at 8:00 came before tare at 8:30, so entry is the gross time and exit is the
            // tare time.
            Assert.Equal(Shijian(8, 0), r["ruchangshijian"]);
            Assert.Equal(Shijian(8, 30), r["chuchangshijian"]);
            // The captions come from the settings, not from the names 张三 and 李四 on the record.
            Assert.Equal("毛重司磅员", r["maozhongsibangname"]);
            Assert.Equal("皮重司磅员", r["pizhongsibangname"]);
            // A riqi that is not a date makes the record unreadable, and one message is expected.
            Jichu.Zhixing("update chengzhong set riqi='无' where liushuihao=?", "20261213 0000123");
            Assert.Single(Jichu.Tishi(() => f.GetType().GetMethod("bdtianchong", F).Invoke(f, null)));
            f.Close();
        }

        // Tare list fill in kg: tare weighed first is the entry time; the tare is written in words;
        // the tare weigher's caption from its setting;
        // voiding the last waiting record empties the list
        [Fact]
        public void PizhongBdtianchong_PizhongXianRuchang()
        {
            Jichu.Qidong();
            DateTime pz = DateTime.Today.AddHours(8), mz = pz.AddMinutes(45);
            // Tare at 8:00, gross at 8:45, state "2": emp gets kg, daxie spells the tare 10000,
            // and entry is the tare time.
            Jilu("20261213 0000124", "1", "2", mz, pz);
            pizhongjilu f = new pizhongjilu("", "pz", -3, "", "不使用自定义磅单");
            f.Show();
            f.GetType().GetMethod("bdtianchong", F).Invoke(f, null);
            DataRow r = Biao("select * from emp").Rows[0];
            Assert.Equal("25340", r["maozhong"]);
            Assert.Equal("kg", r["kgdun"]);
            Assert.Equal("壹万", r["daxie"]);
            Assert.Equal(Shijian(8, 0), r["ruchangshijian"]);
            Assert.Equal(Shijian(8, 45), r["chuchangshijian"]);
            Assert.Equal("皮重司磅员", r["pizhongsibangname"]);
            // State '4' voids the record; after ReloadData nothing is left to list.
            Jichu.Zhixing("UPDATE chengzhong set wancheng='4' where liushuihao=? ", "20261213 0000124");
            f.ReloadData();
            Assert.Equal(0, Ziduan<DataGridView>(f, "dgvInfo").Rows.Count);
            f.Close();
        }
    }
}
