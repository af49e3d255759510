/*
 * Shows a user-built weighing query as a paged report and exports the same rows to an Excel
 * workbook. The query button takes SQL text from a condition dialog, keeps it in the sql field and
 * passes it to data, which fills a DataSet and binds it to one of several report layouts chosen by
 * the length of Form1denglu.Current.jinzu. The column-settings button reruns data with the stored
 * sql once its dialog confirms. The export button rewrites that stored sql, dropping the columns
 * the current settings switch off, and hands the rows to ExportExcel. The sql field is the shared
 * state, so refresh and export need a query to have been run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Viewer;
using System.Data.OleDb;
using System.Reflection;
using System.IO;
using Microsoft.Office.Interop.Excel;

namespace GZ001
{
    public partial class Baobiaozhineng : GZ001.ImeForm
    {
        public Baobiaozhineng()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Last query text from the condition dialog, with its trailing marker cut off. It stays
        /// empty until the first query, and the export and column-setting buttons test its length.
        /// </summary>
        string sql = "";
        /// <summary>
        /// Sets the window icon and sizes the viewer, each in its own try, so a missing icon file
        /// does not stop the sizing.
        /// </summary>
        private void Baobiaozhineng_Load(object sender, EventArgs e)
        {
            //设置本窗体与主窗体一样大小
            try
            {
                // The icon path is relative to the startup folder. If the file is missing or
                // unreadable, the exception is swallowed and the form keeps its default icon.
                this.Icon = new Icon(System.Windows.Forms.Application.StartupPath + "\\ico\\apple.ico");
            }
            catch { }

            try
            {
                // The viewer takes the main form's width and its height less 115 pixels, leaving
                // room for the toolstrip. For example, kuan 1280 and gao 800 give a 1280 by 685
                // viewer. On any exception the designer size of 990 by 639 stays.
                viewer1.Size = new Size(Form2main.kuan, Form2main.gao - 115);
            }
            catch { }
        }
        /// <summary>
        /// Runs sssql over the login's connection string and binds the first result table to a
        /// report layout. Exceptions from Fill are not caught here, so they reach the calling
        /// button handler, which shows them in a message box.
        /// </summary>
        private void data(string sssql)
        {
            DataSet ds = new System.Data.DataSet();
            //获取连接串
            OleDbDataAdapter myda = new System.Data.OleDb.OleDbDataAdapter(sssql, Form1denglu.Current.SQL);
            // Fill names the table "sssql", but the code reads it back by index 0, not by that
            // name.
            myda.Fill(ds, "sssql");
            // The report class is picked by the number of characters in jinzu, for example 7
            // characters selects DetailReport7. Each branch repeats the same steps with a
            // different class. Any length outside 5 to 12 matches no branch, and the viewer keeps
            // showing its previous document.
            if (Form1denglu.Current.jinzu.Length == 5)
            {
                DetailReport5 rpt = new DetailReport5();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                // The report is run before its Document is given to the viewer, so the viewer
                // receives the generated pages.
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
            else if (Form1denglu.Current.jinzu.Length == 6)
            {
                DetailReport6 rpt = new DetailReport6();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
            else if (Form1denglu.Current.jinzu.Length == 7)
            {
                DetailReport7 rpt = new DetailReport7();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
            else if (Form1denglu.Current.jinzu.Length == 8)
            {
                DetailReport8 rpt = new DetailReport8();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
            else if (Form1denglu.Current.jinzu.Length == 9)
            {
                DetailReport9 rpt = new DetailReport9();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
            else if (Form1denglu.Current.jinzu.Length == 10)
            {
                DetailReport10 rpt = new DetailReport10();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
            else if (Form1denglu.Current.jinzu.Length == 11)
            {
                DetailReport11 rpt = new DetailReport11();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
            else if (Form1denglu.Current.jinzu.Length == 12)
            {
                DetailReport12 rpt = new DetailReport12();
                if (ds != null)
                {
                    rpt.DataSource = ds.Tables[0].DefaultView;
                }
                rpt.Run(true);

                // Send the report to the viewer
                this.viewer1.Document = rpt.Document;
            }
        }


        /// <summary>
        /// Returns the position of the "===" marker, or -1 when the text lacks it.
        /// </summary>
        public int kongge2(string sss)
        {
            return sss.IndexOf("===");
        }
        /// <summary>
        /// Returns the position of the "!!!" marker, or -1 when absent. The query handler uses it
        /// to cut the dialog result, for example "abc!!!" gives 3.
        /// </summary>
        public int kongge1(string sss)
        {
            return sss.IndexOf("!!!");
        }
        /// <summary>
        /// Returns where "chengzhong" first occurs in the text, or -1.
        /// </summary>
        public int kongge3(string sss)
        {
            return sss.IndexOf("chengzhong");
        }

        /// <summary>
        /// Returns where "order" first occurs, or -1. It matches the letters anywhere, including
        /// inside a longer word.
        /// </summary>
        public int kongge4(string sss)
        {
            return sss.IndexOf("order");
        }
        /// <summary>
        /// 导出EXCEL语句 
        /// </summary> 
        /// <param name="ds"> DTS集合</param> 
        /// <param name="strExcelFileName">EXCEL放到指定位置及文件名</param> 
        private void ExportExcel(System.Data.DataTable ds, string strExcelFileName)
        {
            // Missing.Value fills the optional COM arguments of the workbook calls.
            object Nothing = Missing.Value;
            // Starts a new Excel instance through interop. If Excel cannot be started, the
            // exception is raised before the try block below and reaches the caller's catch.
            Microsoft.Office.Interop.Excel.Application xlApp = new ApplicationClass();
            xlApp.Visible = true;//默认该属性的值为false，所以当生成对象之后，不会显示打开excel窗口，所以把该属性设置为true就可以显示了

            // The workbook is created before the try, so the finally block can always close it.
            Workbook xlBook = xlApp.Workbooks.Add(Nothing);
            try
            {
                Worksheet xlSheet = (Worksheet)xlBook.ActiveSheet;
                xlSheet.Visible = XlSheetVisibility.xlSheetVisible;

                // Excel cell indexes start at 1 and row 1 holds the headers, so data rows start at
                // 2. colIndex starts at 0 and is raised before each use.
                int rowIndex = 1;
                int colIndex = 0;

                //创建列名称 
                foreach (DataColumn dc in ds.Columns)
                {
                    colIndex = colIndex + 1;
                    // For a table with three columns, the headers fill A1, B1 and C1 in column
                    // order.
                    xlApp.Cells[1, colIndex] = dc.ColumnName;
                }

                //数据内容 
                foreach (DataRow dr in ds.Rows)
                {
                    // The first DataRow goes to sheet row 2, the second to row 3, and so on.
                    // colIndex is reset for each row.
                    rowIndex = rowIndex + 1;
                    colIndex = 0;

                    foreach (DataColumn dc in ds.Columns)
                    {
                        colIndex = colIndex + 1;
                        // Each value is written as its ToString text, so numbers and dates arrive
                        // as text and DBNull becomes an empty string. Every cell is a separate COM
                        // call, so the time grows with rows times columns.
                        xlApp.Cells[rowIndex, colIndex] = dr[dc.ColumnName].ToString();
                    }
                }
                ((Range)xlApp.Columns["A", Type.Missing]).ColumnWidth = 19;
                ((Range)xlApp.Columns["B", Type.Missing]).ColumnWidth = 12;
                ((Range)xlApp.Columns["C", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["D", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["E", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["F", Type.Missing]).ColumnWidth = 12;
                ((Range)xlApp.Columns["G", Type.Missing]).ColumnWidth = 12;
                ((Range)xlApp.Columns["H", Type.Missing]).ColumnWidth = 12;
                ((Range)xlApp.Columns["I", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["J", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["K", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["L", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["M", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["N", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["O", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["P", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["Q", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["R", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["S", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["T", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["U", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["V", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["W", Type.Missing]).ColumnWidth = 15;
                ((Range)xlApp.Columns["X", Type.Missing]).ColumnWidth = 15;
                //设置所有列内容为居中对齐

                ((Range)xlApp.Columns["A", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["B", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["C", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["D", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["E", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["F", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["G", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["H", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["I", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["J", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["K", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["L", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["M", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["N", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["O", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["P", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["Q", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["R", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["S", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["T", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["U", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["V", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["W", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                ((Range)xlApp.Columns["X", Type.Missing]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                // The file goes into the fixed export folder. If filling or SaveAs fails, the error
                // is shown, no file exists, and the caller's File.Exists check skips opening it.
                xlBook.SaveAs(string.Format("{0}\\{1}", "D:\\称重粮食版导出EXCEL\\智能报表查询结果", strExcelFileName), Type.Missing, null, null, false, false, XlSaveAsAccessMode.xlNoChange, ConflictOption.OverwriteChanges, null, null, null, null);
            }
            catch (Exception ex)
            {
                // The error is only shown and the method returns normally, so the caller goes on
                // to its File.Exists check.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing with false discards the workbook without a prompt. Quit then ends the
                // Excel instance. Both run even when filling or saving failed.
                xlBook.Close(false, Nothing, Nothing);
                // Quit runs after the workbook is closed, so Excel is not left holding an open
                // book.
                xlApp.Quit();

            }
        }
        //关闭
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Closes the report window.
            this.Close();
        }
        //设置查询列
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or from the report refresh is shown in a message box.
            try
            {

                // yonghuming receives the dialog's result through the ref argument.
                string yonghuming = "";
                Shezhixianshi f1 = new Shezhixianshi();
                f1.ShowDialog(this, ref yonghuming);
                // The settings dialog signals confirmation by setting the string to "123". Any
                // other value skips the refresh.
                if (yonghuming == "123")//点击了确定
                {
                    // With no stored query there is nothing to rerun.
                    if (sql.Length > 0)
                    {
                        // Reruns the stored query text unchanged so the report is rebuilt after
                        // the settings change.
                        data(sql);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        //查询
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string yonghuming = "";
                // The condition dialog is given the current login's chehaoshengfen and zimu
                // values.
                Chaxuntiaojian f1 = new Chaxuntiaojian(Form1denglu.Current.chehaoshengfen, Form1denglu.Current.zimu);
                f1.ShowDialog(this, ref yonghuming);


                // The dialog's result holds the query text followed by the "!!!" marker, and only
                // the part before the marker is kept. If the marker is absent (the dialog was
                // cancelled), the click ends here and sql keeps its previous query.
                if (kongge1(yonghuming) < 0) return;
                // Keeps only the text before the marker, for example "abc!!!" becomes "abc".
                // Anything after the marker is dropped.
                sql = yonghuming.Substring(0, kongge1(yonghuming));
                // Turns a descending date order into ascending. Only the exact lowercase text "by
                // riqi desc" with single spaces matches.
                sql = sql.Replace("by riqi desc", "by riqi asc");
                // sql is stored before data runs, so if data throws, the field still holds the new
                // query for later refresh or export.
                data(sql);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Builds an export query from the stored sql, fills a table, writes it to a timestamped
        /// workbook and opens the file.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The export is derived from the last query, so without one the user is told to
                // query first.
                if (sql.Length <= 0)
                {
                    MessageBox.Show("请先点[查询]　　查询出记录结果后，方可导出到Excel");
                    return;
                }
                // The adapter opens this connection for Fill and closes it again, so the Close at
                // the end is reached only when no step throws.
                OleDbConnection objCon = new OleDbConnection(Form1denglu.Current.SQL);
                // Drops a fixed list of columns by exact text. If the stored query lists them
                // differently, they stay in the export.
                string sss = sql.Replace(",zhuangtai,chunayuan,fahuoyuan,siji,zhenghao,jinedaxie,erpdate,erpdouble", "");
                sss = sss.Replace("wancheng as 状态,", "");
                // Each qiyong flag equal to "0" drops one column written as comma, field, " as "
                // and its configured display name. The text must match the query exactly, for
                // example kou2 named N must appear as ",kou2 as N".
                if (Form1denglu.Current.qiyongkou2 == "0")
                {
                    sss = sss.Replace(",kou2 as " + Form1denglu.Current.kou2name + "", "");
                }
                // kou1 is dropped by the same text whichever weight unit is set.
                if (Form1denglu.Current.qiyongkou1 == "0")
                {
                    if (Form1denglu.Current.WeightUnit == "kg")
                    {
                        sss = sss.Replace(",kou1 as " + Form1denglu.Current.kou1name + "", "");
                    }
                    else
                    {
                        sss = sss.Replace(",kou1 as " + Form1denglu.Current.kou1name + "", "");
                    }
                }
                if (Form1denglu.Current.qiyongkou3 == "0")
                {
                    sss = sss.Replace(",kou3 as " + Form1denglu.Current.kou3name + "", "");
                }
                // When qiyonglingkou is "0", both the shizhong column and the actual-deduction
                // column are removed.
                if (Form1denglu.Current.qiyonglingkou == "0")
                {
                    if (Form1denglu.Current.WeightUnit == "kg")
                    {
                        sss = sss.Replace(",shizhong as " + Form1denglu.Current.shizhongname + "", "");
                        sss = sss.Replace(",shijikouliang as 实际扣量", "");
                    }
                    else
                    {
                        // When the weight unit is not kg, the query holds shizhong divided by
                        // 1000, so that form of the column is searched for.
                        sss = sss.Replace(",shizhong/1000 as " + Form1denglu.Current.shizhongname + "", "");
                        sss = sss.Replace(",shijikouliang as 实际扣量", "");
                    }
                }
                if (Form1denglu.Current.qiyongbei2 == "0")
                {
                    sss = sss.Replace(",bei2 as " + Form1denglu.Current.bei2name + "", "");
                }
                if (Form1denglu.Current.qiyongbei1 == "0")
                {
                    sss = sss.Replace(",bei1 as " + Form1denglu.Current.bei1name + "", "");
                }
                if (Form1denglu.Current.qiyongbei3 == "0")
                {
                    sss = sss.Replace(",bei3 as " + Form1denglu.Current.bei3name + "", "");
                }
                if (Form1denglu.Current.qiyongbei4 == "0")
                {
                    sss = sss.Replace(",bei4 as " + Form1denglu.Current.bei4name + "", "");
                }
                if (Form1denglu.Current.qiyongbei5 == "0")
                {
                    sss = sss.Replace(",bei5 as " + Form1denglu.Current.bei5name + "", "");
                }
                if (Form1denglu.Current.qiyongbei6 == "0")
                {
                    sss = sss.Replace(",bei6 as " + Form1denglu.Current.bei6name + "", "");
                }
                if (Form1denglu.Current.qiyongbei7 == "0")
                {
                    sss = sss.Replace(",bei7 as " + Form1denglu.Current.bei7name + "", "");
                }
                if (Form1denglu.Current.qiyongbei8 == "0")
                {
                    sss = sss.Replace(",bei8 as " + Form1denglu.Current.bei8name + "", "");
                }
                if (Form1denglu.Current.qiyongbei9 == "0")
                {
                    sss = sss.Replace(",bei9 as " + Form1denglu.Current.bei9name + "", "");
                }
                if (Form1denglu.Current.qiyongbei10 == "0")
                {
                    sss = sss.Replace(",bei10 as " + Form1denglu.Current.bei10name + "", "");
                }
                if (Form1denglu.Current.qiyongbei11 == "0")
                {
                    sss = sss.Replace(",bei11 as " + Form1denglu.Current.bei11name + "", "");
                }
                if (Form1denglu.Current.qiyongbei12 == "0")
                {
                    sss = sss.Replace(",bei12 as " + Form1denglu.Current.bei12name + "", "");
                }
                if (Form1denglu.Current.qiyongbei13 == "0")
                {
                    sss = sss.Replace(",bei13 as " + Form1denglu.Current.bei13name + "", "");
                }
                if (Form1denglu.Current.qiyongguige == "0")
                {
                    sss = sss.Replace(",guige as " + Form1denglu.Current.guigename + "", "");
                }
                // When kaiqishoufei is "0", the price, amount and amount-in-words columns are
                // removed together.
                if (Form1denglu.Current.kaiqishoufei == "0")
                {
                    sss = sss.Replace(",danjia as " + Form1denglu.Current.danjianame + "", "");
                    sss = sss.Replace(",jine as " + Form1denglu.Current.jinename + "", "");
                    sss = sss.Replace("jinedaxie as 金额大写,", "");
                }
                // Every occurrence of the text "id," is removed before the query runs, which
                // leaves the id column out of the export.
                OleDbDataAdapter myda = new System.Data.OleDb.OleDbDataAdapter(sss.Replace("id,", ""), objCon);
                DataSet ds = new System.Data.DataSet();
                myda.Fill(ds, "chengzhong");
                // The fixed export folder is created if absent. CreateDirectory also makes any
                // missing parent folders.
                if (!Directory.Exists("D:\\称重粮食版导出EXCEL\\智能报表查询结果"))
                {
                    Directory.CreateDirectory("D:\\称重粮食版导出EXCEL\\智能报表查询结果");
                }
                // The name carries a two-digit year, month, day, hour, minute and second joined by
                // dots, so exports made in different seconds get different files.
                string fileName = "智能明细表" + System.DateTime.Now.ToString("yy.MM.dd.HH.mm.ss") + ".xls";
                ExportExcel(ds.Tables[0], fileName);
                if (File.Exists(string.Format("{0}\\{1}", "D:\\称重粮食版导出EXCEL\\智能报表查询结果", fileName)))
                {
                    // Process.Start on the .xls path opens it with the program associated with
                    // that extension.
                    System.Diagnostics.Process.Start(string.Format("{0}\\{1}", "D:\\称重粮食版导出EXCEL\\智能报表查询结果", fileName));
                }
                objCon.Close();
            }
            catch (Exception ex)
            {
                // Errors from the query, the folder or the export are shown in a message box, and
                // the window stays open.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
