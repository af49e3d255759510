/*
 * Previews and prints weighing slips and lab slips through ActiveReports. The printing methods
 * fill a new DataSet from the emp or emphuayan table, using the connection string held on
 * Form1denglu.main. yulan1 also fills such a DataSet and hands it to a preview form, while yulan2
 * and yulan3 pass only their strings to theirs. dayin either builds a compiled report class chosen
 * by slip name, or loads a layout file at run time and prints it on a custom paper size.
 * dayinhuayan always takes the layout-file route. The static rpt field is reassigned by both
 * layout-file paths, so it holds whichever report was printed most recently.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Xml.XPath;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Viewer;
using DataDynamics.ActiveReports.Document;

namespace GZ001
{
    /// <summary>
    /// Holds only static members, so callers use it without creating an instance, and all calls
    /// share the one rpt field.
    /// </summary>
    class yulan
    {
        /// <summary>
        /// Shared by dayinhuayan and the layout-file branch of dayin, each of which replaces it
        /// with a new ActiveReport3 before loading a layout. In this file it is not read after
        /// either method returns. The compiled-report cases in dayin use their own local variables
        /// instead.
        /// </summary>
        static DataDynamics.ActiveReports.ActiveReport3 rpt;

        /// <summary>
        /// Gives the zero-based position of the first space in sss, or -1 when there is none. For
        /// example, "AB 12" gives 2 and " X" gives 0. A null sss throws NullReferenceException,
        /// because IndexOf is called on it directly.
        /// </summary>
        public static int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }

        /// <summary>
        /// 工具栏预览
        /// </summary>
        public static void yulan1(string laiyuan, string s, string liushuihao, string dayincishus)
        {
                // The whole emp table is read into a DataSet before the preview form exists. If
                // the fill fails, the exception reaches the caller and no form is created.
                DataSet EMPds = new DataSet();
                OleDbDataAdapter oledbda;                   
                // The query is fixed and selects every row; liushuihao does not filter it here but
                // is passed on to the form as a separate argument.
                oledbda = new OleDbDataAdapter("select * from emp", Form1denglu.main.SQL);
                oledbda.Fill(EMPds, "emp");

                // ShowDialog blocks until the user closes the form. Dispose is then called
                // explicitly, because a form shown modally is hidden rather than disposed when it
                // closes.
                MaopiView f = new MaopiView(laiyuan, s, EMPds, liushuihao, dayincishus);
                f.ShowDialog();
                f.Dispose();
        }

        /// <summary>
        /// 默认工具栏预览
        /// </summary>
        public static void yulan2(string liushuihao, string dayincishus)
        {
                // No data is loaded here; frmShowAR receives only the two strings, and any data
                // access happens inside that form.
                frmShowAR f = new frmShowAR(liushuihao, dayincishus);
                f.ShowDialog();
                f.Dispose();
        }

        /// <summary>
        /// 磅单预览
        /// </summary>
        public static void yulan3(string liushuihao, string dayincishus)
        {
                // Same pattern as yulan2 with frmShowAR22: modal display, then an explicit Dispose
                // once the dialog has closed.
                frmShowAR22 f = new frmShowAR22( liushuihao, dayincishus);
                f.ShowDialog();
                f.Dispose();
        }
        //化验单
        public static void dayinhuayan()
        {
            // The fill runs outside the try block, so a database or connection failure reaches the
            // caller. Failures in loading the layout or printing, by contrast, are shown in a
            // message box.
            DataSet EMPds = new DataSet();
            OleDbDataAdapter oledbda;
            oledbda = new OleDbDataAdapter("select * from emphuayan", Form1denglu.main.SQL);
            // The table is named emphuayan, and because the DataSet is new it is also Tables[0],
            // which the report binds to below.
            oledbda.Fill(EMPds, "emphuayan");
            try
            {
                // PaperSize measures in hundredths of an inch, so 967 by 367 is a sheet of 9.67 by
                // 3.67 inches.
                PaperSize newpaper = new PaperSize();
                // Marking the kind as Custom lets the explicit Width and Height below take effect
                // instead of a standard paper kind.
                newpaper.RawKind = (int)PaperKind.Custom;
                // Each comparison is an exact, case-sensitive string match. A value matching none
                // of the three literals, including null, falls through to the else branch and gets
                // the same 967 by 367 size as the first preset.
                if (Form1denglu.main.huayandanleixing == "三等分")
                {
                    newpaper.Width = 967;
                    newpaper.Height = 367;
                }
                else if (Form1denglu.main.huayandanleixing == "二等分")
                {
                    // Same width as the first preset but 5.5 inches tall.
                    newpaper.Width = 967;
                    newpaper.Height = 550;
                }
                else if (Form1denglu.main.huayandanleixing == "其它尺寸")
                {
                    // The width and height typed for a custom lab slip are taken as centimetres
                    // and turned into inches with the 0.3937 factor. For example, a width of "21"
                    // becomes 8.2677 inches, which rounds to "8.27" and then becomes 827. That is
                    // the hundredths-of-an-inch unit that PaperSize expects. Text that is not a
                    // number makes double.Parse throw, and the catch below shows the error, so
                    // nothing prints.
                    double jjkuan = double.Parse(Form1denglu.main.huayandankuan) * 0.3937;
                    double jjgao = double.Parse(Form1denglu.main.huayandangao) * 0.3937;
                    // Rounding to two decimals through ToString("f2") and parsing back trims the
                    // inch value before scaling by 100. Format and parse both use the current
                    // culture, so the round trip agrees with itself.
                    double jjkuan1 = double.Parse(jjkuan.ToString("f2")) * 100;
                    double jjgao1 = double.Parse(jjgao.ToString("f2")) * 100;

                    // The product can land just below a whole number in floating point, for
                    // example 826.9999999 for 8.27 times 100. ToString("f0") rounds that to "827",
                    // which gives the int that int.Parse needs.
                    newpaper.Width = int.Parse(jjkuan1.ToString("f0"));
                    newpaper.Height = int.Parse(jjgao1.ToString("f0"));
                }
                else
                {
                    // Fallback size, identical to the first preset.
                    newpaper.Width = 967;
                    newpaper.Height = 367;
                }
                // The lab slip is built from the layout file at huayanbangdanfile instead of a
                // compiled report class. A missing or invalid file ends in the catch, which shows
                // the error, and nothing prints.
                rpt = new DataDynamics.ActiveReports.ActiveReport3();
                rpt.LoadLayout(Form1denglu.main.huayanbangdanfile);
                // Every row of emphuayan is bound, so the report receives all of them and not a
                // single record.
                rpt.DataSource = EMPds.Tables[0].DefaultView;
                // Run must finish first, because it fills rpt.Document with pages. The printer
                // settings and the Print call below act on that generated document.
                rpt.Run(false);
                // The new PrintDocument is used only for its PrinterSettings, which start out
                // describing the system default printer.
                PrintDocument pd = new PrintDocument();
                rpt.Document.Printer.PrinterSettings = pd.PrinterSettings;
                //指定纸张
                rpt.Document.Printer.DefaultPageSettings.PaperSize = newpaper;
                // Any failure while printing goes to the catch below like the earlier steps, so
                // the method returns normally even when nothing printed.
                rpt.Document.Print(false, false,false);
                
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The caller gets no return value or
                // exception to tell it that printing failed.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// bangdan selects a compiled slip class by name when custom slips are turned off.
        /// Otherwise the layout file named in the settings is printed.
        /// </summary>
        public static void dayin(string bangdan, string dayincishu)
        {
            // The fill runs before either branch, so a database failure reaches the caller for
            // both built-in and custom slips. Only the custom-layout branch catches its own
            // errors and shows them.
            DataSet EMPds = new DataSet();
            OleDbDataAdapter oledbda;
            oledbda = new OleDbDataAdapter("select * from emp", Form1denglu.main.SQL);
            oledbda.Fill(EMPds, "emp");

            //自定义
            if (Form1denglu.main.bangdangeshi .Equals ("不使用自定义磅单"))
            {
                // This switch runs only when bangdangeshi equals the literal exactly; any other
                // text goes to the layout-file branch instead. Case names are matched
                // case-sensitively, so "biaozhun1" would go to default.
                switch (bangdan)
                {
                    case "Biaozhun1":
                        // This local rpt hides the static rpt field inside the switch, so the
                        // compiled-report path never touches the shared field.
                        GZ001.WeighbridgeTicketReport rpt = new GZ001.WeighbridgeTicketReport();

                        if (EMPds != null)
                        {
                            rpt.DataSource = EMPds.Tables[0].DefaultView;
                        }

                        // Biaozhun1 and Biaozhun2 call Run with no argument, while the later cases
                        // pass true.
                        rpt.Run();
                        // In this case and in every other named case, bangdaninit is called only
                        // after Run has produced the report's pages.
                        rpt.bangdaninit();
                        break;
                    case "Biaozhun2":
                        GZ001.WeighSlipReport3 rpt2 = new GZ001.WeighSlipReport3();

                        if (EMPds != null)
                        {
                            rpt2.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt2.Run();
                        rpt2.bangdaninit();
                        break;
                    // From here on, each case follows the same four steps: create the report
                    // class, bind the emp view, call Run(true), then call bangdaninit.
                    case "Biaozhun3":
                        GZ001.WeighbridgeTicketReport2 rpt3 = new GZ001.WeighbridgeTicketReport2();

                        if (EMPds != null)
                        {
                            rpt3.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt3.Run(true);
                        rpt3.bangdaninit();
                        break;
                    case "Biaozhun4":
                        GZ001.WeighingSlipReport8 rpt4 = new GZ001.WeighingSlipReport8();

                        if (EMPds != null)
                        {
                            rpt4.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt4.Run(true);
                        rpt4.bangdaninit();
                        break;
                    case "Biaozhun5":
                        GZ001.WeighSlipReport5 rpt5 = new GZ001.WeighSlipReport5();

                        if (EMPds != null)
                        {
                            rpt5.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt5.Run(true);
                        rpt5.bangdaninit();
                        break;
                    case "Biaozhun6":
                        GZ001.WeighTicketReport2 rpt6 = new GZ001.WeighTicketReport2();

                        if (EMPds != null)
                        {
                            rpt6.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt6.Run(true);
                        rpt6.bangdaninit();
                        break;
                    case "Biaozhun7":
                        GZ001.WeighbridgeSlipReport2 rpt7 = new GZ001.WeighbridgeSlipReport2();

                        if (EMPds != null)
                        {
                            rpt7.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt7.Run(true);
                        rpt7.bangdaninit();
                        break;
                    case "Biaozhun8":
                        GZ001.WeighingSlipReport9 rpt8 = new GZ001.WeighingSlipReport9();

                        if (EMPds != null)
                        {
                            rpt8.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt8.Run(true);
                        rpt8.bangdaninit();
                        break;
                    case "Biaozhun9":
                        GZ001.WeighTicketReport3 rpt9 = new GZ001.WeighTicketReport3();

                        if (EMPds != null)
                        {
                            rpt9.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt9.Run(true);
                        rpt9.bangdaninit();
                        break;
                    case "Biaozhun10":
                        GZ001.StandardWeighingSlip rpt10 = new GZ001.StandardWeighingSlip();

                        if (EMPds != null)
                        {
                            rpt10.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt10.Run(true);
                        rpt10.bangdaninit();
                        break;
                    case "Biaozhun11":
                        GZ001.WeighingSlipReport rpt11 = new GZ001.WeighingSlipReport();

                        if (EMPds != null)
                        {
                            rpt11.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt11.Run(true);
                        rpt11.bangdaninit();
                        break;
                    case "Biaozhun12":
                        GZ001.WeighSlipReport rpt12 = new GZ001.WeighSlipReport();

                        if (EMPds != null)
                        {
                            rpt12.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt12.Run(true);
                        rpt12.bangdaninit();
                        break;
                    case "Biaozhun13":
                        GZ001.WeighingSlipReport2 rpt13 = new GZ001.WeighingSlipReport2();

                        if (EMPds != null)
                        {
                            rpt13.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt13.Run(true);
                        rpt13.bangdaninit();
                        break;
                    case "Biaozhun14":
                        GZ001.WeighingSlipReport3 rpt14 = new GZ001.WeighingSlipReport3();

                        if (EMPds != null)
                        {
                            rpt14.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt14.Run(true);
                        rpt14.bangdaninit();
                        break;
                    case "Biaozhun15":
                        GZ001.WeighingSlipReport4 rpt15 = new GZ001.WeighingSlipReport4();

                        if (EMPds != null)
                        {
                            rpt15.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt15.Run(true);
                        rpt15.bangdaninit();
                        break;
                    case "Biaozhun16":
                        GZ001.StandardSlip16 rpt16 = new GZ001.StandardSlip16();

                        if (EMPds != null)
                        {
                            rpt16.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt16.Run(true);
                        rpt16.bangdaninit();
                        break;
                    case "Biaozhun17":
                        GZ001.WeighSlipReport2 rpt17 = new GZ001.WeighSlipReport2();

                        if (EMPds != null)
                        {
                            rpt17.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt17.Run(true);
                        rpt17.bangdaninit();
                        break;
                    case "Biaozhun18":
                        GZ001.WeighingSlipReport5 rpt18 = new GZ001.WeighingSlipReport5();

                        if (EMPds != null)
                        {
                            rpt18.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt18.Run(true);
                        rpt18.bangdaninit();
                        break;
                    case "Biaozhun19":
                        GZ001.WeighbridgeSlipReport rpt19 = new GZ001.WeighbridgeSlipReport();

                        if (EMPds != null)
                        {
                            rpt19.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt19.Run(true);
                        rpt19.bangdaninit();
                        break;
                    case "Biaozhun20":
                        GZ001.WeighingTicketReport rpt20 = new GZ001.WeighingTicketReport();

                        if (EMPds != null)
                        {
                            rpt20.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt20.Run(true);
                        rpt20.bangdaninit();
                        break;
                    case "Biaozhun21":
                        GZ001.WeighingSlipReport6 rpt21 = new GZ001.WeighingSlipReport6();

                        if (EMPds != null)
                        {
                            rpt21.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt21.Run(true);
                        rpt21.bangdaninit();
                        break;
                    case "Biaozhun22":
                        GZ001.WeighTicketReport rpt22 = new GZ001.WeighTicketReport();

                        if (EMPds != null)
                        {
                            rpt22.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt22.Run(true);
                        rpt22.bangdaninit();
                        break;
                    case "Biaozhun23":
                        GZ001.WeighingSlipReport7 rpt23 = new GZ001.WeighingSlipReport7();

                        if (EMPds != null)
                        {
                            rpt23.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt23.Run(true);
                        rpt23.bangdaninit();
                        break;
                    case "Biaozhun24":
                        GZ001.WeighSlipReport4 rpt24 = new GZ001.WeighSlipReport4();

                        if (EMPds != null)
                        {
                            rpt24.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt24.Run(true);
                        rpt24.bangdaninit();
                        break;
                    case "Biaozhun25":
                        GZ001.SlipReport rpt25 = new GZ001.SlipReport();

                        if (EMPds != null)
                        {
                            rpt25.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt25.Run(true);
                        rpt25.bangdaninit();
                        break;
                    case "Biaozhun26":
                        GZ001.StandardSlip26 rpt26 = new GZ001.StandardSlip26();

                        if (EMPds != null)
                        {
                            rpt26.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt26.Run(true);
                        rpt26.bangdaninit();
                        break;
                    case "Biaozhun27":
                        GZ001.StandardSlip27 rpt27 = new GZ001.StandardSlip27();

                        if (EMPds != null)
                        {
                            rpt27.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt27.Run(true);
                        rpt27.bangdaninit();
                        break;
                    case "Biaozhun28":
                        GZ001.StandardSlip28 rpt28 = new GZ001.StandardSlip28();

                        if (EMPds != null)
                        {
                            rpt28.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt28.Run(true);
                        rpt28.bangdaninit();
                        break;
                    case "Biaozhun29":
                        GZ001.StandardSlip29 rpt29 = new GZ001.StandardSlip29();

                        if (EMPds != null)
                        {
                            rpt29.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt29.Run(true);
                        rpt29.bangdaninit();
                        break;
                    case "Biaozhun30":
                        GZ001.StandardSlip30 rpt30 = new GZ001.StandardSlip30();

                        if (EMPds != null)
                        {
                            rpt30.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt30.Run(true);
                        rpt30.bangdaninit();
                        break;
                    case "Biaozhun31":
                        GZ001.StandardSlip31 rpt31 = new GZ001.StandardSlip31();

                        if (EMPds != null)
                        {
                            rpt31.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt31.Run(true);
                        rpt31.bangdaninit();
                        break;
                    case "Biaozhun32":
                        GZ001.StandardSlip32 rpt32 = new GZ001.StandardSlip32();

                        if (EMPds != null)
                        {
                            rpt32.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt32.Run(true);
                        rpt32.bangdaninit();
                        break;
                    // The Lianglian names map one-to-one to report classes of the same name, with
                    // the same four steps as the Biaozhun cases.
                    case "Lianglian1":
                        GZ001.Lianglian1 rpt33 = new GZ001.Lianglian1();

                        if (EMPds != null)
                        {
                            rpt33.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt33.Run(true);
                        rpt33.bangdaninit();
                        break;
                    case "Lianglian2":
                        GZ001.Lianglian2 rpt34 = new GZ001.Lianglian2();

                        if (EMPds != null)
                        {
                            rpt34.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt34.Run(true);
                        rpt34.bangdaninit();
                        break;
                    case "Lianglian3":
                        GZ001.Lianglian3 rpt35 = new GZ001.Lianglian3();

                        if (EMPds != null)
                        {
                            rpt35.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt35.Run(true);
                        rpt35.bangdaninit();
                        break;
                    case "Lianglian4":
                        GZ001.Lianglian4 rpt36 = new GZ001.Lianglian4();

                        if (EMPds != null)
                        {
                            rpt36.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt36.Run(true);
                        rpt36.bangdaninit();
                        break;
                    case "Lianglian5":
                        GZ001.Lianglian5 rpt37 = new GZ001.Lianglian5();

                        if (EMPds != null)
                        {
                            rpt37.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt37.Run(true);
                        rpt37.bangdaninit();
                        break;
                    case "Lianglian6":
                        GZ001.Lianglian6 rpt38 = new GZ001.Lianglian6();

                        if (EMPds != null)
                        {
                            rpt38.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt38.Run(true);
                        rpt38.bangdaninit();
                        break;
                    case "Lianglian7":
                        GZ001.Lianglian7 rpt39 = new GZ001.Lianglian7();

                        if (EMPds != null)
                        {
                            rpt39.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt39.Run(true);
                        rpt39.bangdaninit();
                        break;
                    case "Lianglian8":
                        GZ001.Lianglian8 rpt40 = new GZ001.Lianglian8();

                        if (EMPds != null)
                        {
                            rpt40.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt40.Run(true);
                        rpt40.bangdaninit();
                        break;
                    case "Lianglian9":
                        GZ001.Lianglian9 rpt41 = new GZ001.Lianglian9();

                        if (EMPds != null)
                        {
                            rpt41.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        rpt41.Run(true);
                        rpt41.bangdaninit();
                        break;
                    // An unknown slip name falls back to WeighbridgeTicketReport. Unlike the named
                    // cases, this path runs the report but does not call bangdaninit.
                    default:
                        GZ001.WeighbridgeTicketReport rpt42 = new GZ001.WeighbridgeTicketReport();

                        if (EMPds != null)
                        {
                            rpt42.DataSource = EMPds.Tables[0].DefaultView;
                        }
                        // Like Biaozhun1, the fallback calls Run with no argument.
                        rpt42.Run();
                        break;
                }
            }
            else
            {
                // This branch works like dayinhuayan but uses the slip settings bangdanleixing,
                // bangdankuan, bangdangao and bangdanfile. Every failure after the fill ends in
                // the message box here.
                try
                {
                    PaperSize newpaper = new PaperSize();
                    newpaper.RawKind = (int)PaperKind.Custom;
                    // Same exact-match preset choice as the lab slip; an unmatched or null
                    // bangdanleixing falls to the 967 by 367 default.
                    if (Form1denglu.main.bangdanleixing == "三等分")
                    {
                        newpaper.Width = 967;
                        newpaper.Height = 367;
                    }
                    else if (Form1denglu.main.bangdanleixing == "二等分")
                    {
                        newpaper.Width = 967;
                        newpaper.Height = 550;
                    }
                    else if (Form1denglu.main.bangdanleixing == "其它尺寸")
                    {
                        // bangdankuan and bangdangao are multiplied directly, so no text parsing
                        // happens here. For example, 24 becomes 9.4488, which rounds to "9.45" and
                        // then to 945 hundredths of an inch.
                        double jjkuan = Form1denglu.main.bangdankuan * 0.3937;
                        double jjgao = Form1denglu.main.bangdangao * 0.3937;
                        double jjkuan1 = double.Parse(jjkuan.ToString("f2")) * 100;
                        double jjgao1 = double.Parse(jjgao.ToString("f2")) * 100;

                        // ToString("f0") rounds away any floating-point remainder left by the
                        // multiplication, so int.Parse gets a whole number such as "945".
                        newpaper.Width = int.Parse(jjkuan1.ToString("f0"));
                        newpaper.Height = int.Parse(jjgao1.ToString("f0"));
                    }
                    else
                    {
                        // Fallback size, identical to the first preset.
                        newpaper.Width = 967;
                        newpaper.Height = 367;
                    }
                    // This is the only place dayin assigns the static rpt field, and it is
                    // replaced on every call that reaches this branch.
                    rpt = new DataDynamics.ActiveReports.ActiveReport3();
                    // The weighing slip layout comes from the bangdanfile path. A missing or
                    // unreadable file ends in the catch, which shows the error, so the call
                    // returns without printing.
                    rpt.LoadLayout(Form1denglu.main.bangdanfile);
                    // Binds every row of the emp table, which is Tables[0] of the freshly filled
                    // DataSet.
                    rpt.DataSource = EMPds.Tables[0].DefaultView;
                    // The document has to be generated before its printer and paper can be set, so
                    // the order of Run, settings and Print must stay as it is.
                    rpt.Run(false);
                    PrintDocument pd = new PrintDocument();
                    // Takes the default printer's settings from a new PrintDocument, so output
                    // goes to whatever printer the system currently treats as default.
                    rpt.Document.Printer.PrinterSettings = pd.PrinterSettings;

                    //指定纸张
                    rpt.Document.Printer.DefaultPageSettings.PaperSize = newpaper;

                    // Paper size is applied to the document's default page settings just before
                    // this call, so the custom size covers every page printed.
                    rpt.Document.Print(false, false,false);
                }
                catch (Exception ex)
                {
                    // Shows only the message text; dayin then returns normally, and the caller
                    // cannot tell that nothing was printed.
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
