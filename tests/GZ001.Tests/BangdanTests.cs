using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Viewer;
using Xunit;

namespace GZ001.Tests
{
    public class BangdanTests
    {
        static string Print { get { return Path.Combine(Jichu.Mulu, "print"); } }

        static Form2main Qidong()
        {
            Form2main main = Jichu.Qidong();
            if (Directory.Exists(Print)) Directory.Delete(Print, true);
            DateTime t = DateTime.Today.AddHours(8);
            JiluTests.Jilu("20261213 0000123", "1", "1", t, t.AddMinutes(20), "苏A00123");
            JiluTests.Jilu("20261213 0000124", "1", "1", t, t.AddMinutes(30), "浙B00124");
            return main;
        }

        static List<string> Wenzi(Form f)
        {
            Viewer v = (Viewer)(f is frmShowAR ? typeof(frmShowAR) : f.GetType()).GetField("viewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Assert.Single(v.Document.Pages);
            return v.Document.Pages[0].Items.Select(i => i.Text).ToList();
        }

        static Size Png()
        {
            using (Bitmap b = new Bitmap(Assert.Single(Directory.GetFiles(Print, "*.png")))) return b.Size;
        }

        static void Anniu(Form f, string name)
        {
            f.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        // Built-in preview: emp shown in Biaozhun1, then each 下一单 fills emp from the next serial and shows it,
        // the weighers' captions from their settings
        [Fact]
        public void MaopiView_YulanXiayidan()
        {
            Form2main main = Qidong();
            DataSet ds = new DataSet();
            ds.Tables.Add(JiluTests.Biao("select * from emp").Copy());
            MaopiView f = new MaopiView("yulan", "Biaozhun1", ds, "20240101 0000001", "0");
            f.Show();
            Assert.Contains("编号: 0000001", Wenzi(f));
            main.dangqianliushui = "20261213 0000122";
            Anniu(f, "button4_Click");
            Anniu(f, "button4_Click");
            List<string> w = Wenzi(f);
            Assert.Contains("编号: 0000124", w);
            Assert.Contains("浙B00124", w);
            Assert.DoesNotContain("苏A12345", w);
            Assert.Equal("毛重司磅员", JiluTests.Biao("select * from emp").Rows[0]["maozhongsibangname"]);
            f.Close();
        }

        // Custom-layout preview (report\bangdan.rpx): emp shown, then each 上一单 shows the previous serial;
        // 下一单 to a serial with no record (only a longer one holding its digits) keeps the ticket
        [Fact]
        public void FrmShowAR_ZidingyiShangyidan()
        {
            Form2main main = Qidong();
            frmShowAR f = new frmShowAR("20240101 0000001", "0");
            f.Show();
            Assert.Contains("20240101 0000001", Wenzi(f));
            main.dangqianliushui = "20261213 0000125";
            Anniu(f, "button3_Click");
            Anniu(f, "button3_Click");
            List<string> w = Wenzi(f);
            Assert.Contains(" 0000123", w);
            Assert.Contains("苏A00123", w);
            Assert.Contains(DateTime.Today.AddHours(8).AddMinutes(20).ToString("yyyy-MM-dd HH:mm:ss"), w);
            JiluTests.Jilu("20261213 10000125", "1", "1", DateTime.Now, DateTime.Now, "皖C10125");
            Anniu(f, "button4_Click");
            Anniu(f, "button4_Click");
            w = Wenzi(f);
            Assert.Contains(" 0000124", w);
            Assert.Contains("浙B00124", w);
            f.Close();
        }

        // 磅单预览 (yulan.yulan3's form): the serial handed to it is the one shown
        [Fact]
        public void FrmShowAR22_YulanGeidingLiushui()
        {
            Qidong();
            frmShowAR22 f = new frmShowAR22("20261213 0000124", "0");
            f.Show();
            List<string> w = Wenzi(f);
            Assert.Contains(" 0000124", w);
            Assert.Contains("浙B00124", w);
            f.Close();
        }

        // A serial without a space is shown whole after 编号:
        [Fact]
        public void MaopiView_LiushuihaoWuKongge()
        {
            Qidong();
            Jichu.Zhixing("update emp set liushuihao=?", "0000125");
            DataSet ds = new DataSet();
            ds.Tables.Add(JiluTests.Biao("select * from emp").Copy());
            MaopiView f = new MaopiView("yulan", "Biaozhun1", ds, "0000125", "0");
            f.Show();
            Assert.Contains("编号:0000125", Wenzi(f));
            f.Close();
        }

        // Built-in printing: one PNG on the layout's own paper (8.15 x 3.67 in)
        [Fact]
        public void Dayin_Neizhi()
        {
            Qidong();
            yulan.dayin("Biaozhun1", "0");
            Assert.Equal(new Size(815, 367), Png());
        }

        // Custom-file printing: paper from bangdanleixing; 其它尺寸 converts cm to hundredths of an inch
        [Theory]
        [InlineData("其它尺寸", 827, 366)]
        [InlineData("二等分", 967, 550)]
        public void Dayin_ZidingyiZhizhang(string leixing, int kuan, int gao)
        {
            Form2main main = Qidong();
            main.bangdangeshi = "自定义磅单";
            main.bangdanleixing = leixing;
            yulan.dayin("Biaozhun1", "0");
            Assert.Equal(new Size(kuan, gao), Png());
            ActiveReport3 rpt = (ActiveReport3)typeof(yulan).GetField("rpt", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Contains("示例粮库", rpt.Document.Pages[0].Items.Select(i => i.Text));
        }

        // Lab slip: emphuayan printed from report\huayandan.rpx on the huayandanleixing paper
        [Theory]
        [InlineData("三等分", 967, 367)]
        [InlineData("其它尺寸", 827, 366)]
        public void Dayinhuayan(string leixing, int kuan, int gao)
        {
            Form2main main = Qidong();
            main.huayandanleixing = leixing;
            yulan.dayinhuayan();
            Assert.Equal(new Size(kuan, gao), Png());
            ActiveReport3 rpt = (ActiveReport3)typeof(yulan).GetField("rpt", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            List<string> w = rpt.Document.Pages[0].Items.Select(i => i.Text).ToList();
            Assert.Contains("12.5", w);
            Assert.Contains("王五", w);
        }

        // Printing errors are shown and nothing prints: a lab-slip width that is not a number, a
        // custom layout file that is missing
        [Fact]
        public void Dayin_CuowuTishi()
        {
            Form2main main = Qidong();
            main.huayandanleixing = "其它尺寸";
            main.huayandankuan = "";
            Assert.Single(Jichu.Tishi(yulan.dayinhuayan));
            main.bangdangeshi = "自定义磅单";
            main.bangdanfile = "report\\wu.rpx";
            Assert.Single(Jichu.Tishi(() => yulan.dayin("Biaozhun1", "0")));
            Assert.False(Directory.Exists(Print));
        }
    }
}
