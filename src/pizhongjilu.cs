/*
 * Lists chengzhong rows whose bianhao matches Form1denglu.Current.chenghaoid and whose wancheng is
 * '2' or '3', fifteen per page, and lets the user void a row, reprint it or pick it. ReloadData
 * first runs an age-based cleanup on wancheng '2' rows and fills dtInfo. InitDataSet then computes
 * the page counts, and LoadData copies one page into a table bound through bdsInfo to both the
 * navigator and the grid. The page labels move pageCurrent and nCurrent and call LoadData again.
 * Voiding sets wancheng to '4' and reloads. Reprinting runs bdtianchong, which reads the full row
 * into the shared ReportInfo t and writes it, with label texts from Form1denglu.Current, into emp
 * before a preview routine is called. A double-click stores the row's liushuihao in selectText and
 * ends the dialog with OK, and the ShowDialog overload hands that value back through its ref
 * parameter.
 */
namespace GZ001
{
    using DataDynamics.ActiveReports;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using Label = System.Windows.Forms.Label;

    /// <summary>
    /// The paging fields pageSize, nMax, pageCount, pageCurrent and nCurrent must stay in step
    /// across InitDataSet, LoadData and the page handler. Every reprint reuses the ReportInfo in t.
    /// </summary>
    public class pizhongjilu : ImeForm
    {
        private IContainer components;
        private DataGridView dgvInfo;
        /// <summary>
        /// Holds the unpaged query result; ReloadData clears and refills it, and dtInfo then points
        /// at its first table.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Full result that LoadData slices into pages by absolute row index, so it must hold at
        /// least nMax rows when LoadData runs.
        /// </summary>
        private DataTable dtInfo = new DataTable();
        private string gongsiname;
        /// <summary>
        /// Selects the preview path in button3_Click: the exact text "不使用自定义磅单" calls yulan.yulan1
        /// with Form1denglu.Current.morenbangdan, and any other value calls yulan.yulan2.
        /// </summary>
        private string bangdangeshi;
        private Button button1;
        private Label label1;
        private BindingNavigator bdnInfo;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        /// <summary>
        /// Holds only the current page. The navigator and the grid share it, so the navigator's
        /// arrow buttons step through the rows of that page, not across pages.
        /// </summary>
        private BindingSource bdsInfo;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox txtCurrentPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblPageCount;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Rows per page, fixed at 15 by InitDataSet.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total row count of dtInfo, taken when InitDataSet runs.
        /// </summary>
        private int nMax;
        /// <summary>
        /// Page count rounded up; 0 when the result is empty.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// 1-based page number, shown in txtCurrentPage by LoadData.
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// Index in dtInfo of the first row LoadData copies. LoadData advances it past the rows it
        /// copied, so each page change recomputes it from pageCurrent before calling LoadData.
        /// </summary>
        private int nCurrent;
        private string name;
        /// <summary>
        /// Mode string from the caller. "pz" disables double-click picking, and any other non-blank
        /// value adds the picking hint to the title.
        /// </summary>
        private string maopi;
        /// <summary>
        /// Day offset added to today to form the cutoff date of the cleanup statement in
        /// ReloadData.
        /// </summary>
        private int qingchu;
        /// <summary>
        /// A single instance reused by every reprint; fields the latest bdtianchong call does not
        /// set keep their earlier values.
        /// </summary>
        private ReportInfo t = new ReportInfo();
        private Button button3;
        private ActiveReport3 rpt;
        private Label label2;
        private Button button4;
        /// <summary>
        /// Trimmed liushuihao picked by double-click and returned by the ShowDialog overload; it
        /// stays null if no row was picked.
        /// </summary>
        private string selectText;

       /// <summary>
       /// Stores the arguments and builds the controls, then loads page 1 at once so the grid is
       /// filled before the form is shown. kk becomes qingchu, the day offset for the cleanup
       /// cutoff.
       /// </summary>
       public pizhongjilu(string name, string maopi,int kk, string gongsiname,string bangdangeshi)
        {
            
          this.name = name;
            this.maopi = maopi;
            this .qingchu = kk;
            this.gongsiname =gongsiname;
            this.bangdangeshi = bangdangeshi;
          this.InitializeComponent();
            // In "pz" mode label1 is blanked.
            if (maopi.Equals("pz"))
            {
                label1.Text = "";
            }
                // Runs the cleanup and the first load here; pizhongjilu_Load runs ReloadData again
                // after the form is shown.
                this.ReloadData();
            // Only the exact string "1" shows the void button; any other value, blank included,
            // hides it.
            if (Form1denglu.Current.shanchu.Equals("1"))
            {
                button1.Visible = true;
            }
            else
            {
                button1.Visible = false ;
            }
        }
        /// <summary>
        /// Pages on the clicked item's text, which matches the navigator's "上一页" and "下一页" labels.
        /// Each branch moves pageCurrent and clamps it with a message. Otherwise it sets nCurrent
        /// to the first row of the new page and calls LoadData. Example with 40 rows (3 pages): on
        /// page 2, "下一页" gives pageCurrent 3 and nCurrent 15 × 2 = 30, so rows 30 to 39 are shown.
        /// Any exception is swallowed.
        /// </summary>
        private void bdnInfo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Closes the form when an item with this text is clicked; the other checks still
                // run afterwards in the same call.
                if (e.ClickedItem.Text == "关闭")
                {
                    this.Close();
                }
                if (e.ClickedItem.Text == "上一页")
                {
                    pageCurrent--;
                    // Clamping at page 1 returns without reloading, so the grid keeps its current
                    // rows.
                    if (pageCurrent <= 0)
                    {
                        pageCurrent = 1;
                        MessageBox.Show("已经是第一页，请点击“下一页”查看！");
                        return;
                    }
                    nCurrent = pageSize * (pageCurrent - 1);

                    LoadData();
                }
                if (e.ClickedItem.Text == "下一页")
                {
                    pageCurrent++;
                    // With an empty result pageCount is 0, so this branch sets pageCurrent to 0;
                    // the next "上一页" click moves it to -1 and the check above brings it back to 1.
                    if (pageCurrent > pageCount)
                    {
                        pageCurrent = pageCount;
                        MessageBox.Show("已经是最后一页，请点击“上一页”查看！");
                        return;
                    }
                    nCurrent = pageSize * (pageCurrent - 1);

                    LoadData();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Voids the selected row after a Yes/No confirmation by setting its wancheng to '4'.
        /// ReloadData lists only '2' and '3', so the row disappears from the grid after the reload.
        /// The key is the untrimmed text of column 0 in the current row. Database errors are shown.
        /// Anything else, such as having no current cell, is swallowed by the outer catch.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要作废本条记录吗？", "管理员可以彻底删除或恢复本记录", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                try
                {
                    // With no rows the whole update is skipped silently.
                    if (dgvInfo.Rows.Count != 0)
                    {
                        string cmdText = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
                        OleDbConnection connection = new OleDbConnection(Form1denglu.Current.SQL);
                        try
                        {
                            OleDbCommand command = new OleDbCommand(cmdText, connection);
                            command.Parameters.AddWithValue("?", dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                            connection.Open();
                            command.ExecuteNonQuery();
                            connection.Close();
                            // The update's connection is already closed here, and ReloadData then
                            // opens its own connection for the cleanup and the list query.
                            this.ReloadData();
                            // Runs only after the update and the reload have succeeded; any
                            // exception jumps to the message box and skips it.
                            Form1denglu.Current.data();
                            MessageBox.Show("作废成功!");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }
                
                }
               catch
                {
                }
            }
        }
        /// <summary>
        /// Reprints the selected row. bdtianchong runs first, so emp is written from the selected
        /// record before a preview routine is called. Then the liushuihao is stored in
        /// Form1denglu.Current.dangqianliushui. Both preview calls receive that liushuihao and "0".
        /// Any exception, for example having no current cell, ends in the "没有选中！" message.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count != 0)
                {
                    this.bdtianchong();
                    Form1denglu.Current.dangqianliushui = dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                    if (this.bangdangeshi.Equals("不使用自定义磅单"))
                    {
                        yulan.yulan1("yulan", Form1denglu.Current.morenbangdan, dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString(), "0");
                    }
                    else
                    {
                        yulan.yulan2(dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString(), "0");
                    }
                }
            }
            catch
            {
                MessageBox.Show("没有选中！");
            }
        }

        /// <summary>
        /// Reads the selected chengzhong row into t, converts weights to the configured unit and
        /// reformats times, then copies t and the label texts into emp with one UPDATE. The first
        /// connection is closed after reading and the second is opened only for the write. Errors
        /// in either stage are shown in a message box. If no row matches the key, the loop never
        /// runs and t's values from the previous call are written.
        /// </summary>
        private void bdtianchong()
        {
            try
            {
                OleDbConnection connection = new OleDbConnection(Form1denglu.Current.SQL);
                OleDbConnection connection2 = new OleDbConnection(Form1denglu.Current.SQL);
                try
                {
                    string cmdText = "select liushuihao,chehao,pinming,danwei,guige,maozhong,pizhong,jingzhong,kou1,kou2,kou3,shijikouliang,shizhong,kehuriqi,danjia,jine,jine2,bei1,bei2,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,jinedaxie,dayincishu,wancheng,kou4,kou5 from chengzhong where liushuihao=? ";
                    OleDbCommand command = new OleDbCommand(cmdText, connection);
                    // The key is trimmed here, while the void update in button1_Click sends it
                    // untrimmed.
                    command.Parameters.AddWithValue("?", dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                    connection.Open();
                    OleDbDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        t.liushuihao = reader.GetString(0);
                        // kongge gives the index of the first space, and Substring keeps
                        // everything from that space on: "AB 1234" becomes " 1234", space
                        // included. A value without a space gives -1, Substring throws, and the
                        // outer catch shows the message, so nothing is written to emp.
                        t.liushuihao = t.liushuihao.Substring(this.kongge(t.liushuihao));
                        t.chehao = reader.GetString(1);
                        t.pinming = reader.GetString(2);
                        t.danwei = reader.GetString(3);
                        t.guige = reader.GetValue(4).ToString();
                        // In kg mode the weights are copied as stored text. In 吨 mode they are
                        // read as doubles and divided by 1000, so 25600 becomes "25.6"; GetDouble
                        // throws if the column does not hold a double. kou1 to kou3 are never
                        // converted. With any other unit these fields keep their earlier values.
                        if (Form1denglu.Current.WeightUnit == "kg")
                        {
                            t.maozhong = reader.GetValue(5).ToString();
                            t.pizhong = reader.GetValue(6).ToString();
                            t.jingzhong = reader.GetValue(7).ToString();
                            t.kou1 = reader.GetValue(8).ToString();
                            t.kou2 = reader.GetValue(9).ToString();
                            t.kou3 = reader.GetValue(10).ToString();
                            t.shijikouliang = reader.GetValue(11).ToString();
                            t.shizhong = reader.GetValue(12).ToString();
                        }
                        else if (Form1denglu.Current.WeightUnit == "吨")
                        {
                            t.maozhong = (reader.GetDouble(5) / 1000.0).ToString();
                            t.pizhong = (reader.GetDouble(6) / 1000.0).ToString();
                            t.jingzhong = (reader.GetDouble(7) / 1000.0).ToString();
                            t.kou1 = reader.GetValue(8).ToString();
                            t.kou2 = reader.GetValue(9).ToString();
                            t.kou3 = reader.GetValue(10).ToString();
                            // shijikouliang is parsed from its text rather than read with
                            // GetDouble, so any stored type whose text is a number is accepted.
                            t.shijikouliang = (double.Parse(reader.GetValue(11).ToString()) / 1000.0).ToString();
                            t.shizhong = (reader.GetDouble(12) / 1000.0).ToString();
                        }
                        t.danjia = reader.GetValue(14).ToString();
                        t.jine = reader.GetValue(15).ToString();
                        t.bei1 = reader.GetValue(17).ToString();
                        t.bei2 = reader.GetValue(18).ToString();
                        t.bei3 = reader.GetValue(19).ToString();
                        t.bei4 = reader.GetValue(20).ToString();
                        t.bei5 = reader.GetValue(21).ToString();
                        t.bei6 = reader.GetValue(22).ToString();
                        t.bei7 = reader.GetValue(23).ToString();
                        t.bei8 = reader.GetValue(24).ToString();
                        t.bei9 = reader.GetValue(25).ToString();
                        t.bei10 = reader.GetValue(26).ToString();
                        t.bei11 = reader.GetValue(27).ToString();
                        t.bei12 = reader.GetValue(28).ToString();
                        t.bei13 = reader.GetValue(29).ToString();
                        t.mzsb = reader.GetString(30);
                        t.pzsb = reader.GetString(31);
                        // The times are parsed and rewritten as "yyyy-MM-dd HH:mm:ss". An empty
                        // field turns into "", DateTime.Parse throws on it, and the reprint stops
                        // in the outer catch.
                        t.mzsj = DateTime.Parse(reader.GetValue(32).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        t.pzsj = DateTime.Parse(reader.GetValue(33).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        t.riqi = DateTime.Parse(reader.GetValue(34).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        t.daxie = reader.GetValue(35).ToString();
                        t.jinedaxie = reader.GetValue(36).ToString();
                        // The printed count is the stored count plus one, so 2 becomes "3". Only
                        // emp receives it; this method does not change the chengzhong row.
                        t.dayincishu = (reader.GetDouble(37) + 1.0).ToString();
                        t.wancheng = reader.GetValue(38).ToString();
                        // kou4 and kou5, unlike kou1 to kou3, are divided by 1000 in 吨 mode.
                        if (Form1denglu.Current.WeightUnit == "kg")
                        {
                            t.kou4 = reader.GetValue(39).ToString();
                            t.kou5 = reader.GetValue(40).ToString();
                        }
                        else if (Form1denglu.Current.WeightUnit == "吨")
                        {
                            t.kou4 = (reader.GetDouble(39) / 1000.0).ToString();
                            t.kou5 = (reader.GetDouble(40) / 1000.0).ToString();
                        }
                        // The text read from column 35 is replaced by Daxie.daxie of one weight,
                        // chosen by wancheng. "1" uses jingzhong when qiyonglingkou is "0" and
                        // shizhong otherwise; "0" uses maozhong; any other value uses pizhong.
                        // Rows listed in this form have wancheng '2' or '3', so they take the
                        // pizhong branch. The input is the already converted text, so in 吨 mode
                        // the figure is in tons.
                        if (t.wancheng == "1")
                        {
                            if (Form1denglu.Current.qiyonglingkou == "0")
                            {
                                t.daxie = Daxie.daxie(double.Parse(t.jingzhong));
                            }
                            else
                            {
                                t.daxie = Daxie.daxie(double.Parse(t.shizhong));
                            }
                        }
                        else if (t.wancheng == "0")
                        {
                            t.daxie = Daxie.daxie(double.Parse(t.maozhong));
                        }
                        else
                        {
                            t.daxie = Daxie.daxie(double.Parse(t.pizhong));
                        }
                        // Company, header, footer and field labels come from the current settings
                        // at reprint time, not from the stored record.
                        t.gongsiname = Form1denglu.Current.gongsiname;
                        t.taitou = Form1denglu.Current.taitou;
                        t.dibuwenzi = Form1denglu.Current.dibuwenzi;
                        t.maozhongsibangname = Form1denglu.Current.maozhongsibangname;
                        t.pizhongsibangname = Form1denglu.Current.pizhongsibangname;
                        t.maozhongname = Form1denglu.Current.maozhongname;
                        t.pizhongname = Form1denglu.Current.pizhongname;
                        t.jingzhongname = Form1denglu.Current.jingzhongname;
                        t.kou1name = Form1denglu.Current.kou1name;
                        t.kou2name = Form1denglu.Current.kou2name;
                        t.kou3name = Form1denglu.Current.kou3name;
                        t.shizhongname = Form1denglu.Current.shizhongname;
                        t.danjianame = Form1denglu.Current.danjianame;
                        t.jinename = Form1denglu.Current.jinename;
                        t.chehaoname = Form1denglu.Current.chehaoname;
                        t.pinmingname = Form1denglu.Current.pinmingname;
                        t.danweiname = Form1denglu.Current.danweiname;
                        t.guigename = Form1denglu.Current.guigename;
                        t.bei1name = Form1denglu.Current.bei1name;
                        t.bei2name = Form1denglu.Current.bei2name;
                        t.bei3name = Form1denglu.Current.bei3name;
                        t.bei4name = Form1denglu.Current.bei4name;
                        t.bei5name = Form1denglu.Current.bei5name;
                        t.bei6name = Form1denglu.Current.bei6name;
                        t.bei7name = Form1denglu.Current.bei7name;
                        t.bei8name = Form1denglu.Current.bei8name;
                        t.bei9name = Form1denglu.Current.bei9name;
                        t.bei10name = Form1denglu.Current.bei10name;
                        t.bei11name = Form1denglu.Current.bei11name;
                        t.bei12name = Form1denglu.Current.bei12name;
                        t.bei13name = Form1denglu.Current.bei13name;
                        t.kgdun = Form1denglu.Current.WeightUnit;
                        t.kou4name = Form1denglu.Current.kou4name;
                        t.kou5name = Form1denglu.Current.kou5name;
                        // The later of the two weighing times becomes chuchangshijian and the
                        // earlier ruchangshijian: mzsj 10:05 with pzsj 09:30 gives 10:05 and
                        // 09:30. A parse failure is ignored, and both keep their values from the
                        // previous call.
                        try
                        {
                            DateTime maozhongshijian = DateTime.Parse(t.mzsj);
                            DateTime pizhongshijian = DateTime.Parse(t.pzsj);
                            if (maozhongshijian > pizhongshijian)
                            {
                                t.chuchangshijian = t.mzsj;
                                t.ruchangshijian = t.pzsj;
                            }
                            else
                            {
                                t.chuchangshijian = t.pzsj;
                                t.ruchangshijian = t.mzsj;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The reader and the first connection are closed before the second connection
                    // opens, so only one is open at a time on the normal path.
                    reader.Close();
                    connection.Close();
                    try
                    {
                        // The UPDATE has no WHERE clause, so every row in emp receives these
                        // values. OleDb binds ? parameters by position only, so the values array
                        // must list exactly one entry per ? in the same order (68 here). A new
                        // column needs its value inserted at the matching position.
                        string sqlstr2 = "UPDATE  emp set kou4 = ?,kou4name =?,kou5name=?,kou5 = ?,ruchangshijian=?,chuchangshijian=?,"
                                      + " kgdun=?,gongsiname=?,taitou=?,dibuwenzi=?,"
                                      + " liushuihao=?,chehao=?,pinming=?,danwei=?,"
                                      + " guige=?,bei1=?,bei2=?,"
                                      + " bei3=?,bei4=?,bei5=?,"
                                      + " bei6=?,bei7=?,bei8=?,"
                                      + " bei9=?,bei10=?,bei11=?,"
                                      + " bei12=?,bei13=?,"
                                      + " shijikouliang=?,kou1=?,"
                                      + " kou2=?,kou3=?,danjia=?,jine=?,"
                                      + " maozhong= ?,pizhong=?,jingzhong=?,shizhong=?,"
                                      + " daxie=?,jinedaxie=?,"
                                      + " pizhongsibang=?,pizhongshijian=?,maozhongshijian=?,maozhongsibang=?,riqi=?,"
                                      + " dayincishu=?,"
                                      + " chehaoname =?,"
                                      + " pinmingname =?,"
                                      + " danweiname=?,"
                                      + " guigename =?,"
                                      + " bei1name =?,"
                                      + " bei2name =?,"
                                      + " bei3name =?,"
                                      + " bei4name =?,"
                                      + " bei5name =?,"
                                      + " bei6name =?,"
                                      + " bei7name =?,"
                                      + " danjianame=?,"
                                      + " jinename =?,"
                                      + " maozhongsibangname =?,"
                                      + " pizhongsibangname =?,"
                                      + " maozhongname  =?,"
                                      + " pizhongname =?,"
                                      + " jingzhongname =?,"
                                      + " shizhongname  =?,"
                                      + " kou1name  =?,"
                                      + " kou2name  =?,"
                                      + " kou3name  =?";
                        // Order follows the SET list above. pzsb, pzsj, mzsj and mzsb line up with
                        // pizhongsibang, pizhongshijian, maozhongshijian and maozhongsibang.
                        // taitou, dibuwenzi and the name columns are read straight from
                        // Form1denglu.Current, the same source t was filled from.
                        string[] values = new string[]
                        {
                            t.kou4, t.kou4name, t.kou5name, t.kou5, t.ruchangshijian, t.chuchangshijian,
                            t.kgdun, t.gongsiname, Form1denglu.Current.taitou, Form1denglu.Current.dibuwenzi,
                            t.liushuihao, t.chehao, t.pinming, t.danwei,
                            t.guige, t.bei1, t.bei2,
                            t.bei3, t.bei4, t.bei5,
                            t.bei6, t.bei7, t.bei8,
                            t.bei9, t.bei10, t.bei11,
                            t.bei12, t.bei13,
                            t.shijikouliang, t.kou1,
                            t.kou2, t.kou3, t.danjia, t.jine,
                            t.maozhong, t.pizhong, t.jingzhong, t.shizhong,
                            t.daxie, t.jinedaxie,
                            t.pzsb, t.pzsj, t.mzsj, t.mzsb, t.riqi,
                            t.dayincishu,
                            Form1denglu.Current.chehaoname,
                            Form1denglu.Current.pinmingname,
                            Form1denglu.Current.danweiname,
                            Form1denglu.Current.guigename,
                            Form1denglu.Current.bei1name,
                            Form1denglu.Current.bei2name,
                            Form1denglu.Current.bei3name,
                            Form1denglu.Current.bei4name,
                            Form1denglu.Current.bei5name,
                            Form1denglu.Current.bei6name,
                            Form1denglu.Current.bei7name,
                            Form1denglu.Current.danjianame,
                            Form1denglu.Current.jinename,
                            Form1denglu.Current.maozhongsibangname,
                            Form1denglu.Current.pizhongsibangname,
                            Form1denglu.Current.maozhongname,
                            Form1denglu.Current.pizhongname,
                            Form1denglu.Current.jingzhongname,
                            Form1denglu.Current.shizhongname,
                            Form1denglu.Current.kou1name,
                            Form1denglu.Current.kou2name,
                            Form1denglu.Current.kou3name
                        };
                        connection2.Open();
                        OleDbCommand command2 = new OleDbCommand(sqlstr2, connection2);
                        foreach (string value in values)
                        {
                            // Null becomes an empty string, so every parameter is bound as a
                            // string.
                            command2.Parameters.AddWithValue("?", value ?? "");
                        }
                        command2.ExecuteNonQuery();
                        connection2.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        connection2.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Closing again here covers the paths where an exception skipped the earlier
                    // Close calls.
                    connection.Close();
                    connection2.Close();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closing a modally shown form this way gives DialogResult.Cancel, and the ShowDialog
        /// overload still copies selectText to its caller.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs a cleanup statement, then reloads the list and relabels the grid columns. Rows with
        /// wancheng '2' whose pizhongshijian is on or before the cutoff are set to wancheng '1'
        /// when kaiqishoufei is anything but "0", and deleted when it is "0". The list query then
        /// fetches the wancheng '2' and '3' rows for the current bianhao, newest pizhongshijian
        /// first, and InitDataSet shows page 1. Any failure is shown in a message box.
        /// </summary>
        public void ReloadData()
        {
            try
            {
                string cmdText = "";
                if (!Form1denglu.Current.kaiqishoufei.Equals("0"))
                {
                    // The cutoff is a date-only literal in # delimiters, meaning midnight at the
                    // start of that day. qingchu = -7 puts it seven days before today, so rows
                    // weighed later on that day are not touched.
                    cmdText = "update  chengzhong set wancheng='1' where  wancheng='2' and  pizhongshijian  <= #" + DateTime.Now.AddDays(this.qingchu).ToString("yyyy-MM-dd") + "#   ";
                }
                else
                {
                    cmdText = "delete from chengzhong where wancheng='2' and  pizhongshijian  <= #" + DateTime.Now.AddDays(this.qingchu).ToString("yyyy-MM-dd") + "#   ";
                }
                string selectCommandText = "";
                // In 吨 mode the query divides pizhong by 1000, so column 4 holds tons; the header
                // below carries the unit.
                if (Form1denglu.Current.WeightUnit == "kg")
                {
                    selectCommandText = "select liushuihao,chehao,pinming,danwei,pizhong,pizhongshijian,pizhongsibang,jine,danjia,bei1,bei2,guige,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13 from chengzhong where bianhao=? and (wancheng='2'or wancheng='3') order by pizhongshijian desc";
                }
                else if (Form1denglu.Current.WeightUnit == "吨")
                {
                    selectCommandText = "select liushuihao,chehao,pinming,danwei,pizhong/1000,pizhongshijian,pizhongsibang,jine,danjia,bei1,bei2,guige,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13 from chengzhong where bianhao=? and (wancheng='2'or wancheng='3') order by pizhongshijian desc";
                } 
                OleDbConnection connection = new OleDbConnection(Form1denglu.Current.SQL);
                try
                {
                    OleDbCommand command = new OleDbCommand(cmdText, connection);
                    connection.Open();
                    command.ExecuteNonQuery();
                    OleDbDataAdapter adapter = new OleDbDataAdapter(selectCommandText, connection);
                    // A null chenghaoid is sent as an empty string, which matches only rows whose
                    // bianhao is empty.
                    adapter.SelectCommand.Parameters.AddWithValue("?", Form1denglu.Current.chenghaoid ?? "");
                    // Clear drops the rows but keeps the chengzhong table and its columns, so Fill
                    // refills that same table and Tables[0] refers to it.
                    this.ds.Clear();
                    adapter.Fill(this.ds, "chengzhong");
                    this.dtInfo = this.ds.Tables[0];
                    // The page must be bound before the headers are set, because the grid creates
                    // its columns only when it gets a data source.
                    this.InitDataSet();
                    // Columns are addressed by position, following the select list. 7 and 8 are
                    // jine and danjia, 9 and 10 are bei1 and bei2, 11 is guige, and 12 to 22 are
                    // bei3 to bei13. Changing the select list means changing these indexes.
                    this.dgvInfo.Columns[0].HeaderText = "流水号";
                    this.dgvInfo.Columns[0].Width = 190;
                    this.dgvInfo.Columns[1].HeaderText = Form1denglu.Current.chehaoname.Trim().Replace(":", "");
                    this.dgvInfo.Columns[1].Width = 110;
                    this.dgvInfo.Columns[2].HeaderText = Form1denglu.Current.pinmingname;
                    this.dgvInfo.Columns[2].Width = 140;
                    this.dgvInfo.Columns[3].HeaderText = Form1denglu.Current.danweiname;
                    this.dgvInfo.Columns[3].Width = 160;
                    if (Form1denglu.Current.WeightUnit == "kg")
                    {
                        this.dgvInfo.Columns[4].HeaderText = Form1denglu.Current.pizhongname.Trim().Replace(":", "") + ":kg";
                    }
                    else if (Form1denglu.Current.WeightUnit == "吨")
                    {
                        this.dgvInfo.Columns[4].HeaderText = Form1denglu.Current.pizhongname.Trim().Replace(":", "") + ":吨";
                    }
                    // Unlike the other headers, this one uses pizhongname as stored, without
                    // trimming or removing the colon.
                    this.dgvInfo.Columns[5].HeaderText = Form1denglu.Current.pizhongname + "时间";
                    this.dgvInfo.Columns[5].Width = 190;
                    this.dgvInfo.Columns[6].HeaderText = Form1denglu.Current.pizhongsibangname.Trim().Replace(":", "");
                    this.dgvInfo.Columns[6].Width = 154;
                    // jine and danjia show only when kaiqishoufei is exactly "1".
                    if (Form1denglu.Current.kaiqishoufei == "1")
                    {
                        this.dgvInfo.Columns[7].HeaderText = Form1denglu.Current.jinename.Trim().Replace(":", "");
                        this.dgvInfo.Columns[8].HeaderText = Form1denglu.Current.danjianame;
                        this.dgvInfo.Columns[8].Width = 170;
                    }
                    else
                    {
                        this.dgvInfo.Columns[7].Visible = false;
                        this.dgvInfo.Columns[8].Visible = false;
                    }
                    // bei1, bei2 and guige show only when their flag is "1", while bei3 to bei13
                    // below are hidden only when their flag is "0". A blank or other flag value
                    // therefore hides the first group and shows the second.
                    if (Form1denglu.Current.qiyongbei1 == "1")
                    {
                        this.dgvInfo.Columns[9].HeaderText = Form1denglu.Current.bei1name;
                        this.dgvInfo.Columns[9].Width = 170;
                    }
                    else
                    {
                        this.dgvInfo.Columns[9].Visible = false;
                    }
                    if (Form1denglu.Current.qiyongbei2 == "1")
                    {
                        this.dgvInfo.Columns[10].HeaderText = Form1denglu.Current.bei2name;
                        this.dgvInfo.Columns[10].Width = 200;
                    }
                    else
                    {
                        this.dgvInfo.Columns[10].Visible = false;
                    }
                    if (Form1denglu.Current.qiyongguige == "1")
                    {
                        this.dgvInfo.Columns[11].HeaderText = Form1denglu.Current.guigename;
                    }
                    else
                    {
                        this.dgvInfo.Columns[11].Visible = false;
                    }
                    if (Form1denglu.Current.qiyongbei3 == "0")
                    {
                        this.dgvInfo.Columns[12].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[12].HeaderText = Form1denglu.Current.bei3name;
                        this.dgvInfo.Columns[12].Width = 180;
                    }
                    if (Form1denglu.Current.qiyongbei4 == "0")
                    {
                        this.dgvInfo.Columns[13].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[13].HeaderText = Form1denglu.Current.bei4name;
                        this.dgvInfo.Columns[13].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei5 == "0")
                    {
                        this.dgvInfo.Columns[14].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[14].HeaderText = Form1denglu.Current.bei5name;
                        this.dgvInfo.Columns[14].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei6 == "0")
                    {
                        this.dgvInfo.Columns[15].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[15].HeaderText = Form1denglu.Current.bei6name;
                        this.dgvInfo.Columns[15].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei7 == "0")
                    {
                        this.dgvInfo.Columns[16].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[16].HeaderText = Form1denglu.Current.bei7name;
                        this.dgvInfo.Columns[16].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei8 == "0")
                    {
                        this.dgvInfo.Columns[17].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[17].HeaderText = Form1denglu.Current.bei8name;
                        this.dgvInfo.Columns[17].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei9 == "0")
                    {
                        this.dgvInfo.Columns[18].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[18].HeaderText = Form1denglu.Current.bei9name;
                        this.dgvInfo.Columns[18].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei10 == "0")
                    {
                        this.dgvInfo.Columns[19].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[19].HeaderText = Form1denglu.Current.bei10name;
                        this.dgvInfo.Columns[19].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei11 == "0")
                    {
                        this.dgvInfo.Columns[20].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[20].HeaderText = Form1denglu.Current.bei11name;
                        this.dgvInfo.Columns[20].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei12 == "0")
                    {
                        this.dgvInfo.Columns[21].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[21].HeaderText = Form1denglu.Current.bei12name;
                        this.dgvInfo.Columns[21].Width = 140;
                    }
                    if (Form1denglu.Current.qiyongbei13 == "0")
                    {
                        this.dgvInfo.Columns[22].Visible = false;
                    }
                    else
                    {
                        this.dgvInfo.Columns[22].HeaderText = Form1denglu.Current.bei13name;
                        this.dgvInfo.Columns[22].Width = 140;
                    }
                    connection.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    connection.Close();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws a 1-based row number in each row header, right-aligned and inset 2 pixels. The
        /// number comes from the row index within the bound page, so each page counts from 1 again.
        /// Other cells, including the top-left corner, fall through to default painting.
        /// </summary>
        private void dgvInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.ColumnIndex < 0) && (e.RowIndex >= 0))
            {
                // The default paint runs first so the background and borders stay, and Handled
                // stops the grid from painting over the number.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle cellBounds = e.CellBounds;
                cellBounds.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, cellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Picking mode moves the current cell to column 0 of the same row and stores its trimmed
        /// text. Setting DialogResult to OK then ends a modal ShowDialog. In "pz" mode a
        /// double-click does nothing. Failures, such as having no current cell, are ignored.
        /// </summary>
        private void dgvInfo_DoubleClick(object sender, EventArgs e)
        {
            if (!maopi.Equals("pz"))
            {
                try
                {
                    dgvInfo.CurrentCell = dgvInfo[0, this.dgvInfo.CurrentCell.RowIndex];
                    this.selectText = this.dgvInfo.CurrentCell.Value.ToString().Trim();
                    this.DialogResult = DialogResult.OK;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Computes the paging from dtInfo and shows page 1. pageCount rounds up: 31 rows give 31 /
        /// 15 = 2, plus one for the remainder, so 3 pages. Empty data gives 0 pages while
        /// pageCurrent is still set to 1.
        /// </summary>
        private void InitDataSet()
        {
            this.pageSize = 15;
            this.nMax = this.dtInfo.Rows.Count;
            this.pageCount = this.nMax / this.pageSize;
            if ((this.nMax % this.pageSize) > 0)
            {
                this.pageCount++;
            }
            this.pageCurrent = 1;
            this.nCurrent = 0;
            this.LoadData();
        }
        /// <summary>
        /// Builds and places the controls. toolStripLabel1 and toolStripLabel2 carry the texts that
        /// bdnInfo_ItemClicked compares against. The navigator's Move items act on bdsInfo, so they
        /// step through the rows of the current page. The grid's painting and double-click, the
        /// three buttons, bdnInfo.ItemClicked and Load are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(pizhongjilu));
            this.dgvInfo = new DataGridView();
            this.button1 = new Button();
            this.label1 = new Label();
            this.button3 = new Button();
            this.bdnInfo = new BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.txtCurrentPage = new ToolStripTextBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.lblPageCount = new ToolStripLabel();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.bdsInfo = new BindingSource(this.components);
            this.label2 = new Label();
            this.button4 = new Button();
            ((ISupportInitialize)this.dgvInfo).BeginInit();
            ((ISupportInitialize)this.bdnInfo).BeginInit();
            this.bdnInfo.SuspendLayout();
            ((ISupportInitialize)this.bdsInfo).BeginInit();
            this.SuspendLayout();
            this.dgvInfo.AllowUserToAddRows = false;
            alternatingRowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvInfo.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dgvInfo.BackgroundColor = Color.White;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = defaultCellStyle;
            this.dgvInfo.Location = new Point(6, 26);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = rowHeadersStyle;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvInfo.RowsDefaultCellStyle = rowsStyle;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new Size(772, 482);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvInfo_CellPainting);
            this.dgvInfo.DoubleClick += new EventHandler(this.dgvInfo_DoubleClick);
            this.button1.BackColor = Color.AliceBlue;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button1.Location = new Point(447, 517);
            this.button1.Name = "button1";
            this.button1.Size = new Size(95, 34);
            this.button1.TabIndex = 1;
            this.button1.Text = "作 废";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(36, 500);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 12);
            this.label1.TabIndex = 3;
            this.button3.BackColor = Color.AliceBlue;
            this.button3.FlatStyle = FlatStyle.Popup;
            this.button3.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button3.Location = new Point(566, 517);
            this.button3.Name = "button3";
            this.button3.Size = new Size(95, 34);
            this.button3.TabIndex = 4;
            this.button3.Text = "补充打印";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.bdnInfo.AddNewItem = null;
            this.bdnInfo.CountItem = this.bindingNavigatorCountItem;
            this.bdnInfo.DeleteItem = null;
            this.bdnInfo.Items.AddRange(new ToolStripItem[] { this.bindingNavigatorMoveFirstItem, this.bindingNavigatorMovePreviousItem, this.bindingNavigatorSeparator, this.bindingNavigatorPositionItem, this.bindingNavigatorCountItem, this.bindingNavigatorSeparator1, this.bindingNavigatorMoveNextItem, this.bindingNavigatorMoveLastItem, this.bindingNavigatorSeparator2, this.toolStripLabel1, this.toolStripSeparator1, this.txtCurrentPage, this.toolStripLabel3, this.lblPageCount, this.toolStripSeparator2, this.toolStripLabel2 });
            this.bdnInfo.Location = new Point(0, 0);
            this.bdnInfo.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bdnInfo.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bdnInfo.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bdnInfo.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bdnInfo.Name = "bdnInfo";
            this.bdnInfo.PositionItem = this.bindingNavigatorPositionItem;
            this.bdnInfo.Size = new Size(784, 25);
            this.bdnInfo.TabIndex = 5;
            this.bdnInfo.Text = "bindingNavigator1";
            this.bdnInfo.ItemClicked += new ToolStripItemClickedEventHandler(this.bdnInfo_ItemClicked);
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(35, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = (Image) resources.GetObject("bindingNavigatorMoveFirstItem.Image");
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = (Image) resources.GetObject("bindingNavigatorMovePreviousItem.Image");
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = (Image) resources.GetObject("bindingNavigatorMoveNextItem.Image");
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (Image) resources.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(41, 22);
            this.toolStripLabel1.Text = "上一页";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new Size(50, 25);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(11, 22);
            this.toolStripLabel3.Text = "/";
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new Size(11, 22);
            this.lblPageCount.Text = "0";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(41, 22);
            this.toolStripLabel2.Text = "下一页";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 501);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0, 12);
            this.label2.TabIndex = 7;
            this.button4.BackColor = Color.AliceBlue;
            this.button4.FlatStyle = FlatStyle.Popup;
            this.button4.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button4.Location = new Point(683, 517);
            this.button4.Name = "button4";
            this.button4.Size = new Size(95, 34);
            this.button4.TabIndex = 8;
            this.button4.Text = "关 闭";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 560);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bdnInfo);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvInfo);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pizhongjilu";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "皮重记录";
            this.Load += new EventHandler(this.pizhongjilu_Load);
            ((ISupportInitialize)this.dgvInfo).EndInit();
            ((ISupportInitialize)this.bdnInfo).EndInit();
            this.bdnInfo.ResumeLayout(false);
            this.bdnInfo.PerformLayout();
            ((ISupportInitialize)this.bdsInfo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Returns the index of the first space, or -1 when there is none; bdtianchong uses it as a
        /// Substring start.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }
        /// <summary>
        /// Copies rows from nCurrent up to the page end from dtInfo into a table with the same
        /// columns and binds it. The end is nMax on or past the last page, otherwise pageSize ×
        /// pageCurrent. With 31 rows, page 1 copies rows 0 to 14 and page 3 copies only row 30.
        /// nCurrent ends one past the last copied row, which is why callers recompute it first. The
        /// page labels are updated before the copy.
        /// </summary>
        private void LoadData()
        {
            int iStart = 0;
            int iEnd = 0;
            // Clone copies only the columns, so the page table starts empty and ImportRow fills
            // it.
            DataTable dtTemp = this.dtInfo.Clone();
            if (this.pageCurrent >= this.pageCount)
            {
                iEnd = this.nMax;
            }
            else
            {
                iEnd = this.pageSize * this.pageCurrent;
            }
            iStart = this.nCurrent;
            this.lblPageCount.Text = this.pageCount.ToString();
            this.txtCurrentPage.Text = Convert.ToString(this.pageCurrent);
            // With an empty result iStart and iEnd are both 0, so an empty table is bound and the
            // labels show page 1 of 0.
            for (int i = iStart; i < iEnd; i++)
            {
                dtTemp.ImportRow(this.dtInfo.Rows[i]);
                this.nCurrent++;
            }
            // Binding the navigator and the grid to the same source keeps their positions in step.
            this.bdsInfo.DataSource = dtTemp;
            this.bdnInfo.BindingSource = this.bdsInfo;
            this.dgvInfo.DataSource = this.bdsInfo;
        }
        /// <summary>
        /// The designer container owns bdnInfo and bdsInfo, so disposing it releases them before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Tries an icon file under the program folder and keeps the resource icon on any failure.
        /// The title is built from pizhongname without colons. In picking mode, where maopi is
        /// non-blank and not "pz", a hint about double-clicking is appended.
        /// </summary>
        private void pizhongjilu_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Application.StartupPath + @"\ico\apple.ico");
            }
            catch
            {
            }
            this.Text = Form1denglu.Current.pizhongname.Trim().Replace(":", "") + "记录";
            // Rebinding once shown keeps the headers and hidden columns, which showing resets.
            this.ReloadData();
            if (this.maopi.Trim().Length > 0)
            {
                if (this.maopi != "pz")
                {
                    this.Text = this.Text + "待磅" + Form1denglu.Current.pizhongname.Replace(":", "") + "数据  可双击选中 进行重车二次过磅！避免重复输入车号！";
                }
            }
        }
        /// <summary>
        /// Shows the form modally, then copies selectText into param whatever the result. A caller
        /// should check for OK before using it; without a double-click the value is null.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult result = this.ShowDialog(owner);
            param = this.selectText;
            return result;
        }
    }
}
