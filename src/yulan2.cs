/*
 * Shows or prints weighing tickets built from the emp2 table or from a caller-filled ReportInfo2.
 * yulan1 loads emp2 rows into a DataSet and passes them, with a string, to a modal MaopiView2
 * dialog. dayin chooses its path from settings on Form1denglu.main. One fixed bangdangeshi value
 * selects a built-in layout picked by xpbangdan. Any other value is used as the name of an .rpx
 * layout file, which is loaded, bound to the ReportInfo2 and printed.
 */
using System.Data;
using System.Windows.Forms;

using DataDynamics.ActiveReports;  
using DataDynamics.ActiveReports.Document;  
using System.Data.OleDb;

namespace GZ001
{
    class yulan2
    {
        /// <summary>
        /// Holds the last custom-layout report, and each custom print replaces it.
        /// </summary>
        private static ActiveReport3 rpt;

        /// <summary>
        /// Returns the index of the first space, or -1 when there is none.
        /// </summary>
        public static int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }

        public static void yulan1(string s)
        {
            DataSet ds0 = new DataSet();
            OleDbDataAdapter oada0 = new OleDbDataAdapter(
                "select liushuihao,liushui,pinming,danwei,pici,maozhong,dangqianriqi,gongsi,taitou from emp2",
                Form1denglu.main.SQL);

            oada0.Fill(ds0, "emp2");

            MaopiView2 fr0 = new MaopiView2(s,ds0);
            fr0.ShowDialog();
            // The dialog is disposed as soon as ShowDialog returns.
            fr0.Dispose();
        }

        public static void dayin(ReportInfo2 YinReportInfo)
        {
            if (Form1denglu.main.bangdangeshi.Equals("不使用自定义磅单"))
            {
                DataSet ds0 = new DataSet();
                OleDbDataAdapter oada0 = new OleDbDataAdapter(
                    "select liushuihao,liushui,pinming,danwei,pici,maozhong,dangqianriqi,gongsi,taitou from emp2",
                    Form1denglu.main.SQL);

                oada0.Fill(ds0, "emp2");

                // An xpbangdan value other than these two prints nothing.
                if (Form1denglu.main.xpbangdan.Equals("xp01"))
                {
                    ReportLayoutOne r0 = new ReportLayoutOne();
                    if (ds0 != null)
                    {
                        r0.DataSource = ds0.Tables[0].DefaultView;
                    }
                    r0.Run(true);
                    r0.bangdaninit();
                }
                else if (Form1denglu.main.xpbangdan.Equals("xp02"))
                {
                    ReportLayoutTwo r0 = new ReportLayoutTwo();
                    if (ds0 != null)
                    {
                        r0.DataSource = ds0.Tables[0].DefaultView;
                    }
                    r0.Run(true);
                    r0.bangdaninit();
                }
            }
            else
            {
                if (Form1denglu.main.liushuihaoriqi == "1")
                {
                    // Turning the marker into a space gives the trim below a cut point, so "A" +
                    // marker + "12" becomes "A 12" and then " 12".
                    YinReportInfo.liushuihao = YinReportInfo.liushuihao.Replace("预存", " ");
                    // Keeps the text from the first space onward, including that space. With no
                    // space at all, the whole text is kept.
                    YinReportInfo.liushuihao = YinReportInfo.liushuihao.Substring(System.Math.Max(kongge(YinReportInfo.liushuihao), 0));
                }

                rpt = new ActiveReport3();
                // The file is looked up in the report folder under the startup directory, named
                // after bangdangeshi.
                rpt.LoadLayout(Application.StartupPath+@"\report\磅单\"+Form1denglu.main.bangdangeshi+".rpx");
                // The layout must refer to the data under the name ReportInfo2 to reach these
                // fields.
                rpt.AddNamedItem("ReportInfo2", YinReportInfo);
                rpt.Run(true);
                rpt.Document.Print(true, false, true);
            }
        }
    }
}
