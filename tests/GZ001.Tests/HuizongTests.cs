/*
 * Checks the summary reports on a fresh database. Form2main.huizong builds a DataSet for a named
 * summary and MaopiHuizong renders it. The texts of each rendered page are compared with totals
 * worked out by hand from five seeded weighings.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DataDynamics.ActiveReports.Document;
using Xunit;

namespace GZ001.Tests
{
    public class HuizongTests
    {
        /// <summary>
        /// Seeds only the columns the summaries read, all under one plate; values bind to the ?
        /// marks in the listed order.
        /// </summary>
        static void Jilu(string pinming, double jingzhong, string wancheng, string riqi)
        {
            Jichu.Zhixing("insert into chengzhong (chehao, pinming, jingzhong, wancheng, riqi) values (?,?,?,?,?)",
                "鲁A1", pinming, jingzhong, wancheng, riqi);
        }

        // Opens the summary through the first commit's form and returns the texts of each page.
        static List<List<string>> Yulan(string name, DataSet ds)
        {
            MaopiHuizong f = new MaopiHuizong(name, ds);
            try
            {
                f.Show();
                var viewer = (DataDynamics.ActiveReports.Viewer.Viewer)typeof(MaopiHuizong)
                    .GetField("viewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // viewer1 is private, so it is read by reflection; ToList copies every page's item
                // texts before the finally block closes the form.
                return viewer.Document.Pages.Select(p => p.Items.Select(i => i.Text).ToList()).ToList();
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Only 1000 and 2500 of 小麦 and 700 of 玉米 are in state "1"; the tests expect the 9000 玉米
        /// row (state "0") and the 大豆 row (state "4") to be left out.
        /// </summary>
        static void Shuju()
        {
            Jilu("小麦", 1000, "1", "2024-03-01 08:00:00");
            Jilu("小麦", 2500, "1", "2024-03-02 09:00:00");
            Jilu("玉米", 700, "1", "2024-03-02 10:00:00");
            Jilu("玉米", 9000, "0", "2024-03-02 11:00:00");
            Jilu("大豆", 800, "4", "2024-03-02 12:00:00");
        }

        [Fact]
        public void PinmingHuizongGroupsCompletedRecords()
        {
            Form2main main = Jichu.Qidong();
            Shuju();
            var pages = Yulan("pinminghuizong", main.huizong("pinminghuizong"));
            var texts = Assert.Single(pages);
            Assert.Contains("品名汇总", texts);
            Assert.Contains("净重(kg)", texts);
            int i = texts.IndexOf("小麦");
            // The name is followed by its row count and net total: 1000 + 2500 = 3500.
            Assert.Equal(new[] { "小麦", "2", "3500" }, texts.Skip(i).Take(3));
            i = texts.IndexOf("玉米");
            Assert.Equal(new[] { "玉米", "1", "700" }, texts.Skip(i).Take(3));
            Assert.DoesNotContain("大豆", texts);
            main.Close();
        }

        [Fact]
        public void JingzhongHuizongGroupsByDay()
        {
            Form2main main = Jichu.Qidong();
            Shuju();
            var texts = Yulan("Jingzhonghuizong", main.huizong("Jingzhonghuizong"))[0];
            int i = texts.IndexOf("2024-03-01");
            Assert.Equal(new[] { "2024-03-01", "1", "1000" }, texts.Skip(i).Take(3));
            i = texts.IndexOf("2024-03-02");
            // 2500 + 700 = 3200; the other two rows of that day are not completed.
            Assert.Equal(new[] { "2024-03-02", "2", "3200" }, texts.Skip(i).Take(3));
            main.Close();
        }

        [Fact]
        public void UnknownNameLeavesEmptyDocument()
        {
            Form2main main = Jichu.Qidong();
            Shuju();
            // An unknown name yields no pages, although the dataset holds rows.
            Assert.Empty(Yulan("Pizhonghuizong", main.huizong("pinminghuizong")));
            main.Close();
        }
    }
}
