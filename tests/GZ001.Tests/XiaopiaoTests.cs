/*
 * Exercises the emp2-based preview and the yulan2.dayin slip printing against a freshly prepared
 * database and print folder. Qidong resets emp2 to one known row and deletes the print folder, so
 * each test counts only the PNG files written by its own dayin call. Preview tests fill a DataSet
 * from emp2 and read the texts on the MaopiView2 viewer's document. The dayin tests set layout
 * fields on the main form and call dayin with a ReportInfo2 from Info. They then either count PNG
 * files or read the text of the report that yulan2 keeps in its private static rpt field.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using DataDynamics.ActiveReports;
using Xunit;

namespace GZ001.Tests
{
    public class XiaopiaoTests
    {
        static string Print
        {
            get { return Path.Combine(Jichu.Mulu, "print"); }
        }

        // Starts the program with one emp2 row and an empty print folder.
        static Form2main Qidong()
        {
            Form2main main = Jichu.Qidong();
            // The nine ? placeholders are positional, so the values must stay in the same order as
            // the column list.
            Jichu.Zhixing("delete from emp2");
            Jichu.Zhixing("insert into emp2 (liushuihao,liushui,pinming,danwei,pici,maozhong,dangqianriqi,gongsi,taitou) values (?,?,?,?,?,?,?,?,?)",
                "NO 0007", "7", "小麦", "粮站", "P3", "12500", "2026-12-13", "某某公司", "过磅单");
            // Deleting the folder, not just emptying it, lets Png report zero files until dayin
            // creates the folder again.
            if (Directory.Exists(Print))
            {
                Directory.Delete(Print, true);
            }
            return main;
        }

        static List<string> Wenzi(DataDynamics.ActiveReports.Document.Document doc)
        {
            return doc.Pages.SelectMany(p => p.Items).Select(i => i.Text).ToList();
        }

        /// <summary>
        /// Directory.GetFiles throws when the folder is missing, so a missing folder counts as no
        /// files.
        /// </summary>
        static string[] Png()
        {
            return Directory.Exists(Print) ? Directory.GetFiles(Print, "*.png") : new string[0];
        }

        /// <summary>
        /// rpt is static, so it holds the report built by the most recent dayin call in the
        /// process.
        /// </summary>
        static ActiveReport3 Rpt()
        {
            return (ActiveReport3)typeof(yulan2).GetField("rpt", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        static ReportInfo2 Info(string liushuihao)
        {
            return new ReportInfo2 { gongsi = "甲公司", liushuihao = liushuihao, liushui = "12", pinming = "玉米", danwei = "乙单位",
                pici = "B1", maozhong = "8800", riqi = "2026-12-13", taitou = "小票" };
        }

        [Theory]
        [InlineData("xp01")]
        [InlineData("xp02")]
        public void PreviewShowsEmp2Row(string xp)
        {
            Form2main main = Qidong();
            DataSet ds = new DataSet();
            new OleDbDataAdapter("select liushuihao,liushui,pinming,danwei,pici,maozhong,dangqianriqi,gongsi,taitou from emp2",
                main.SQL).Fill(ds, "emp2");
            MaopiView2 f = new MaopiView2(xp, ds);
            try
            {
                f.Show();
                var viewer = (DataDynamics.ActiveReports.Viewer.Viewer)typeof(MaopiView2)
                    .GetField("viewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                var texts = Wenzi(viewer.Document);
                Assert.Single(viewer.Document.Pages);
                // Both layouts must put every emp2 value and the two caption texts on one page.
                foreach (string s in new[] { "NO 0007", "7", "小麦", "粮站", "P3", "12500", "2026-12-13", "某某公司", "过磅单", "流水号:", "毛  重:" })
                {
                    Assert.Contains(s, texts);
                }
            }
            finally
            {
                f.Close();
                main.Close();
            }
        }

        [Fact]
        public void DayinPrintsBuiltInLayoutOnSmallPaper()
        {
            Form2main main = Qidong();
            main.xpbangdan = "xp01";
            yulan2.dayin(Info("x"));
            // Assert.Single fails on zero files or on several. The single image must then measure
            // exactly 315 by 270 pixels.
            string png = Assert.Single(Png());
            using (Bitmap b = new Bitmap(png))
            {
                Assert.Equal(new Size(315, 270), b.Size);
            }
            main.Close();
        }

        [Fact]
        public void DayinPrintsNothingForUnknownXpbangdan()
        {
            Form2main main = Qidong();
            main.xpbangdan = "xp09";
            yulan2.dayin(Info("x"));
            // An empty print folder and a missing one both pass here, because Png returns an empty
            // array in either case.
            Assert.Empty(Png());
            main.Close();
        }

        [Fact]
        public void DayinCustomLayoutReadsReportInfo2()
        {
            Form2main main = Qidong();
            main.bangdangeshi = "自定义磅单";
            yulan2.dayin(Info("20261213 0009"));
            Assert.Single(Png());
            var texts = Wenzi(Rpt().Document);
            foreach (string s in new[] { "甲公司", "20261213 0009", "12", "玉米", "乙单位", "B1", "8800", "2026-12-13", "小票" })
            {
                Assert.Contains(s, texts);
            }
            main.Close();
        }

        [Fact]
        public void LiushuihaoriqiCutsSerialAtYucun()
        {
            Form2main main = Qidong();
            main.bangdangeshi = "自定义磅单";
            main.liushuihaoriqi = "1";
            yulan2.dayin(Info("20261213预存0001"));
            var texts = Wenzi(Rpt().Document);
            // With liushuihaoriqi set to "1", the serial containing 预存 must appear as " 0001",
            // leading space included, and never in full. A serial without the marker, "0002", is
            // printed as given.
            Assert.Contains(" 0001", texts);
            Assert.DoesNotContain("20261213预存0001", texts);
            yulan2.dayin(Info("0002"));
            Assert.Contains("0002", Wenzi(Rpt().Document));
            main.Close();
        }
    }
}
