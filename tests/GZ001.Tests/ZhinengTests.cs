/*
 * Drives the Baobiaozhineng report and its Chaxuntiaojian and Shezhixianshi dialogs by invoking
 * private handlers through reflection, over chengzhong rows inserted by Jilu. Chaxun turns two
 * dates into the query text that the report takes, either through data or through its sql field.
 * The tests check the date filter and the column order set by jinzu. They also check that the
 * column dialog rewrites jinzu both in memory and in shezhi, and which columns the Excel export
 * leaves out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace GZ001.Tests
{
    /// <summary>智能报表：查询条件的 select、按 jinzu 的版式、显示列的设置、导出 Excel。</summary>
    public class ZhinengTests
    {
        // Mono 的 IOMAP 删不掉名字里带反斜杠的目录
        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int rmdir(string path);

        const BindingFlags Si = BindingFlags.NonPublic | BindingFlags.Instance;

        static object Field(object o, string name) { return o.GetType().GetField(name, Si).GetValue(o); }
        static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Si).Invoke(o, args); }

        /// <summary>
        /// Each row is marked wancheng '1', gets bei2 'b2' and a liushuihao of "NO " plus the
        /// plate, so the tests tell rows apart by plate.
        /// </summary>
        static void Jilu(string chehao, string riqi, string bei1)
        {
            Jichu.Zhixing("insert into chengzhong (liushuihao,chehao,riqi,wancheng,bei1,bei2) values (?,?,?,'1',?,'b2')", "NO " + chehao, chehao, riqi, bei1);
        }

        /// <summary>查询条件对话框确定时交回的文字，按 toolStripButton1_Click 的做法截到 "!!!" 之前。</summary>
        static string Chaxun(Baobiaozhineng f, DateTime qi, DateTime zhi)
        {
            Chaxuntiaojian c = new Chaxuntiaojian(Form1denglu.main.chehaoshengfen, Form1denglu.main.zimu);
            ((DateTimePicker)Field(c, "dateTimePicker1")).Value = qi;
            ((DateTimePicker)Field(c, "dateTimePicker2")).Value = zhi;
            // Invoking button1_Click stands in for pressing the dialog's button. The dialog leaves
            // its result text in the private fanhui field.
            Call(c, "button1_Click", null, EventArgs.Empty);
            string s = (string)Field(c, "fanhui");
            c.Dispose();
            return s.Substring(0, f.kongge1(s));
        }

        [Fact]
        public void ChaxunXianshiRiqiNeiDeJiluAnJinzuDeLie()
        {
            Form2main m = Jichu.Qidong();
            // The four timestamps straddle both ends of the 1 to 2 March range. The end day counts
            // through 23:59:59, while 29 February 23:59:59 and 3 March 00:00:00 fall outside.
            Jilu("甲A11111", "2024-03-01 00:00:00", "x");
            Jilu("乙B22222", "2024-03-02 23:59:59", "x");
            Jilu("丙C33333", "2024-03-03 00:00:00", "x");
            Jilu("丁D44444", "2024-02-29 23:59:59", "x");
            // Eight digits give eight columns, and the header assertion below maps them in order.
            // 3 puts the chehao column first, 2 the serial, 1 the status, and 4 to 8 the remaining
            // five.
            m.jinzu = "32145678";
            Baobiaozhineng f = new Baobiaozhineng();
            Call(f, "data", Chaxun(f, new DateTime(2024, 3, 1), new DateTime(2024, 3, 2)));
            var viewer = (DataDynamics.ActiveReports.Viewer.Viewer)Field(f, "viewer1");
            var items = viewer.Document.Pages.SelectMany(p => p.Items).Where(i => !i.IsLine).ToList();
            var texts = items.Select(i => i.Text).ToList();
            Assert.Contains("甲A11111", texts);
            Assert.Contains("乙B22222", texts);
            Assert.DoesNotContain("丙C33333", texts);
            Assert.DoesNotContain("丁D44444", texts);
            // 八列：页头一行列名，每条记录一行
            Assert.Equal(8 * 3, items.Count);
            var tou = items.OrderBy(i => i.Bounds.Top).ThenBy(i => i.Bounds.Left).Take(8).Select(i => i.Text);
            Assert.Equal(new[] { m.chehaoname, "流水号", "状态", m.pinmingname, m.danweiname, m.maozhongname, m.pizhongname, m.jingzhongname }, tou);
            f.Dispose();
        }

        [Fact]
        public void XianshiLieQuedingBaocunJinzu()
        {
            Form2main m = Jichu.Qidong();
            m.jinzu = "12345";
            Shezhixianshi f = new Shezhixianshi();
            Call(f, "Shezhixianshi_Load", null, EventArgs.Empty);
            CheckedListBox list = (CheckedListBox)Field(f, "checkedListBox1");
            list.SetItemChecked(0, false);
            list.SetItemChecked(5, true);
            // The list starts from "12345"; index 0 is unchecked, and index 5 is checked and
            // selected. The expected "23645" matches button3 moving the selected entry up one
            // place per press, which puts it ahead of 4 and 5.
            list.SelectedIndex = 5;
            Call(f, "button3_Click", null, EventArgs.Empty);
            Call(f, "button3_Click", null, EventArgs.Empty);
            Call(f, "button1_Click", null, EventArgs.Empty);
            Assert.Equal("23645", m.jinzu);
            Assert.Equal("123", Field(f, "fanhui"));
            var ds = new System.Data.DataSet();
            new System.Data.OleDb.OleDbDataAdapter("select zhi from shezhi where mingcheng='jinzu'", m.SQL).Fill(ds, "t");
            Assert.Equal("23645", ds.Tables[0].Rows[0][0]);
            f.Dispose();
        }

        [Fact]
        public void DaochuExcelQuDiaoTingyongZiduan()
        {
            Form2main m = Jichu.Qidong();
            Jilu("甲A11111", "2024-03-01 08:00:00", "b1");
            m.qiyongbei1 = "0";
            m.qiyongbei2 = "1";
            Baobiaozhineng f = new Baobiaozhineng();
            // The query text goes straight into the private sql field, so the export runs without
            // calling data.
            f.GetType().GetField("sql", Si).SetValue(f, Chaxun(f, new DateTime(2024, 3, 1), new DateTime(2024, 3, 1)));
            string d = Path.Combine(Environment.CurrentDirectory, "D:"), mulu = Path.Combine(d, "称重粮食版导出EXCEL", "智能报表查询结果");
            // 程序自己建的目录（Mono 下名字里带反斜杠）和 Excel 写入的目录都在当前目录下
            string jian = "D:\\称重粮食版导出EXCEL\\智能报表查询结果";
            // you and you2 record whether the folders existed beforehand, so the finally block
            // removes only the folders this run created.
            bool you = Directory.Exists(d), you2 = Directory.Exists(jian);
            // The earlier listing lets Except isolate the new workbook. Single fails if the export
            // wrote no file or more than one.
            var qian = Directory.Exists(mulu) ? Directory.GetFiles(mulu) : new string[0];
            Call(f, "toolStripButton5_Click", null, EventArgs.Empty);
            string file = Directory.GetFiles(mulu, "智能明细表*.xls").Except(qian).Single();
            try
            {
                var sheet = new HSSFWorkbook(File.OpenRead(file)).GetSheetAt(0);
                var tou = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                Assert.DoesNotContain("id", tou);
                Assert.DoesNotContain("状态", tou);
                Assert.DoesNotContain(m.bei1name, tou);
                Assert.DoesNotContain("zhuangtai", tou);
                Assert.Contains(m.bei2name, tou);
                // The plate is looked up by the chehao header's position, so the check holds
                // whatever order the other columns take.
                Assert.Equal("甲A11111", sheet.GetRow(1).GetCell(tou.IndexOf(m.chehaoname)).StringCellValue);
            }
            finally
            {
                File.Delete(file);
                if (!you)
                {
                    Directory.Delete(d, true);
                }
                if (!you2)
                {
                    rmdir(Path.GetFullPath(jian));
                }
                f.Dispose();
            }
        }
    }
}
