/*
 * Shows a weighing ticket report in an ActiveReports viewer and lets the user print it or step to
 * the previous or next ticket number. On load, and after each step, a report layout is loaded from
 * the configured file. The emp table is then read into the shared DataSet and the report is bound
 * to it and run into the viewer. A step first derives the new number from
 * Form1denglu.Current.dangqianliushui and calls tianchongemp, which copies the matching chengzhong
 * row into emp; only after that is emp reloaded, so the copy must come before the reload.
 * Exceptions while loading or stepping are caught without a message, and the viewer keeps its
 * previous document.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Viewer;

namespace GZ001
{
    public class frmShowAR : ImeForm
    {
        private System.ComponentModel.IContainer components;
        private Viewer viewer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
		private ReportInfo rinfo;
        /// <summary>
        /// Rebuilt from the layout file on every reload; the viewer shows the Document of the
        /// latest instance.
        /// </summary>
        private DataDynamics.ActiveReports.ActiveReport3 rpt;
        /// <summary>
        /// Shared by the load handler and both step handlers. The step handlers call Clear before
        /// refilling, so rows from the previous emp read are not kept beside the new ones.
        /// Tables[0] is emp because it is the only table ever filled.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        private OleDbDataAdapter da;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the viewer, the two step buttons in panel1 at the top, and the print and close
        /// buttons below. It also wires each Click handler and the Load handler, so a renamed
        /// handler needs its line here changed too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAR));
            this.viewer1 = new Viewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewer1
            // 
            this.viewer1.AutoSize = true;
            this.viewer1.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.viewer1.Location = new System.Drawing.Point(0, 0);
            this.viewer1.Name = "viewer1";
            this.viewer1.ReportViewer.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.ReportViewer.CurrentPage = 0;
            this.viewer1.ReportViewer.MultiplePageCols = 2;
            this.viewer1.ReportViewer.MultiplePageRows = 3;
            this.viewer1.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.viewer1.Size = new System.Drawing.Size(840, 535);
            this.viewer1.TabIndex = 0;
            this.viewer1.TableOfContents.Text = "Table Of Contents";
            this.viewer1.TableOfContents.Width = 200;
            this.viewer1.TabTitleLength = 35;
            this.viewer1.Toolbar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 56);
            this.panel1.TabIndex = 2;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new System.Drawing.Point(527, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(121, 38);
            this.button4.TabIndex = 6;
            this.button4.Text = "下一单";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(132, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(121, 38);
            this.button3.TabIndex = 5;
            this.button3.Text = "上一单";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(1, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(24, 508);
            this.panel2.TabIndex = 3;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(171, 549);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(149, 60);
            this.button2.TabIndex = 6;
            this.button2.Text = "打 印";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(527, 549);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(149, 60);
            this.button1.TabIndex = 5;
            this.button1.Text = "关 闭";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmShowAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 631);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.viewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowAR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印窗口";
            this.Load += new System.EventHandler(this.frmShowAR_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }




        /// <summary>
        /// Only builds the controls; the report itself is built in frmShowAR_Load.
        /// </summary>
        public frmShowAR(string liushuihao, string dayincishus)
        {
            InitializeComponent();
        }

        private void frmShowAR_Load(object sender, EventArgs e)
        {
            try 
            {

                // If the icon file is missing or unreadable, the exception is ignored and the icon
                // taken from the form's resources stays.
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch { }
            try
            {
                rpt = new DataDynamics.ActiveReports.ActiveReport3();
                // The layout path comes from bangdanfile. If loading fails, the catch leaves the
                // viewer with the empty document set in InitializeComponent.
                rpt.LoadLayout(Form1denglu.Current.bangdanfile);
                {
                    // The report reads only emp, so at load it shows whatever emp already holds,
                    // before any step has rewritten it.
                    da = new OleDbDataAdapter("select * from emp", Form1denglu.Current.SQL);
                    da.Fill(ds,"emp") ;
			        rpt.DataSource=ds.Tables[0].DefaultView;
                    rpt.Run(true);
                    // Assigning the finished document replaces whatever the viewer showed before.
                    this.viewer1.Document = rpt.Document;
                }
            }
            catch { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Printing goes through yulan.dayin with the configured morenbangdan value and "0";
            // rpt and the viewer's document are not passed to it.
            yulan.dayin(Form1denglu.Current.morenbangdan,  "0");
        }
        /// <summary>
        /// Returns the index of the first space, or -1 when there is none. Callers add 1 to skip
        /// past it, so a string without a space gives Substring(0), the whole string. For example,
        /// "A 0000123" returns 1.
        /// </summary>
        public int kongge(string sss)
        {
            return (sss.IndexOf(" "));
        }
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // Parses the part after the first space and adds one. For example, "A 0000123"
                // gives 123 + 1 = 124; a bare "0000124" has no space, so all of it is parsed,
                // giving 125. Non-numeric text throws and the outer catch ends the step silently.
                int jishu = int.Parse(Form1denglu.Current.dangqianliushui.Substring(kongge(Form1denglu.Current.dangqianliushui) + 1)) + 1;
                // Pads to seven digits: 124 becomes "0000124". Values already seven or more
                // characters long are left as they are.
                string liushuihaoii = jishu.ToString().PadLeft(7, '0');
                // emp must be rewritten before the reload below, or the viewer would show the old
                // ticket again.
                tianchongemp(liushuihaoii, "jia");
                // The stored number is the bare padded digits, without any prefix before a space.
                // It is stored even when no row matched and emp was left unchanged.
                Form1denglu.Current.dangqianliushui = liushuihaoii;
                // Empties the DataSet so the following Fill yields only the freshly written emp
                // rows.
                ds.Clear();
                 try
                 {
                     // Same build, bind and run sequence as in frmShowAR_Load.
                     rpt = new DataDynamics.ActiveReports.ActiveReport3();
                     rpt.LoadLayout(Form1denglu.Current.bangdanfile);
                     {
                         da = new OleDbDataAdapter("select * from emp", Form1denglu.Current.SQL);
                         da.Fill(ds, "emp");
                         rpt.DataSource = ds.Tables[0].DefaultView;
                         rpt.Run(true);
                         this.viewer1.Document = rpt.Document;
                     }
                 }
                 catch { }
            }
            catch { }
        }


        /// <summary>
        /// Copies one chengzhong record, matched by number, into emp with the configured captions
        /// so the report can bind to emp alone. A failure is shown to the user, and emp is left
        /// as it was when the record cannot be read.
        /// </summary>
        protected void tianchongemp(string liushuihaoii,string jiajian) 
        {
            try 
            {
                // A new ReportInfo for this call; it is separate from the rinfo field of the form.
                ReportInfo rinfo = new ReportInfo();
                // cn serves the reader and is closed before cnn opens for the UPDATE, so the two
                // never hold the database at once in this method.
                OleDbConnection cn = new OleDbConnection(Form1denglu.Current.SQL);
                OleDbConnection cnn = new OleDbConnection(Form1denglu.Current.SQL);
                try
                {
                    string sql = "select liushuihao,chehao,pinming,danwei,guige,maozhong,pizhong,jingzhong,kou1,kou2,kou3,shijikouliang,shizhong,kehuriqi,danjia,jine,jine2,bei1,bei2,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,jinedaxie,dayincishu,wancheng,kou4,kou5 from chengzhong where liushuihao like ? ";
                    OleDbCommand cmd = new OleDbCommand(sql, cn);
                    // The pattern matches any stored number whose part after a space is the seven
                    // digits. Each matching row overwrites rinfo in turn, so the last row read is
                    // the one written to emp. With no match, emp is left unchanged.
                    cmd.Parameters.AddWithValue("?", "% " + liushuihaoii);
                    cn.Open();
                    OleDbDataReader dr = cmd.ExecuteReader();

                    DateTime mzdate;
                    DateTime pzdate;

                    // Any value that fails to read or convert throws out of the loop to the catch
                    // that shows the message, and emp is not updated.
                    while (dr.Read())
                    {

                        rinfo.liushuihao = dr.GetString(0);
                        // Keeps the leading space: "A 0000123" becomes " 0000123". A stored number
                        // without a space makes kongge return -1, and Substring(-1) throws.
                        rinfo.liushuihao = rinfo.liushuihao.Substring(kongge(rinfo.liushuihao));
                        
                        rinfo.chehao = dr.GetString(1);
                        rinfo.pinming = dr.GetString(2);
                        rinfo.danwei = dr.GetString(3);
                        rinfo.guige=dr.GetValue(4).ToString();
                        // With kg the stored values are copied as text, unscaled.
                        if (Form1denglu.Current.WeightUnit == "kg")
                        {
                            rinfo.maozhong = dr.GetValue(5).ToString();
                            rinfo.pizhong = dr.GetValue(6).ToString();
                            rinfo.jingzhong = dr.GetValue(7).ToString();
                            rinfo.kou1 = dr.GetValue(8).ToString();
                            rinfo.kou2 = dr.GetValue(9).ToString();
                            rinfo.kou3 = dr.GetValue(10).ToString();
                            rinfo.shijikouliang = dr.GetValue(11).ToString();
                            rinfo.shizhong = dr.GetValue(12).ToString();
                        }
                        else if (Form1denglu.Current.WeightUnit == "吨")
                        {
                            // Divides by 1000 for tonnes: 12500 becomes "12.5". GetDouble throws
                            // if the column is null or is not a double.
                            rinfo.maozhong = (dr.GetDouble(5) / 1000).ToString();
                            rinfo.pizhong = (dr.GetDouble(6) / 1000).ToString();
                            rinfo.jingzhong = (dr.GetDouble(7) / 1000).ToString();
                            rinfo.kou1 = (dr.GetDouble(8) / 1000).ToString(); 
                            // kou2 and kou3 are copied as stored in this branch, without the
                            // division.
                            rinfo.kou2 = dr.GetValue(9).ToString();
                            rinfo.kou3 = dr.GetValue(10).ToString();
                            // Goes through a string parse, so a text column holding a number is
                            // also accepted here.
                            rinfo.shijikouliang = ((double.Parse(dr.GetValue(11).ToString())) / 1000).ToString();
                            rinfo.shizhong = (dr.GetDouble(12) / 1000).ToString();
                        }
                        rinfo.danjia = dr.GetValue(14).ToString();
                        rinfo.jine = dr.GetValue(15).ToString();
                        rinfo.bei1 = dr.GetValue(17).ToString();
                        rinfo.bei2 = dr.GetValue(18).ToString();
                        rinfo.bei3 = dr.GetValue(19).ToString();
                        rinfo.bei4 = dr.GetValue(20).ToString();
                        rinfo.bei5 = dr.GetValue(21).ToString();
                        rinfo.bei6 = dr.GetValue(22).ToString();
                        rinfo.bei7 = dr.GetValue(23).ToString();
                        rinfo.bei8 = dr.GetValue(24).ToString();
                        rinfo.bei9 = dr.GetValue(25).ToString();
                        rinfo.bei10 = dr.GetValue(26).ToString();
                        rinfo.bei11 = dr.GetValue(27).ToString();
                        rinfo.bei12 = dr.GetValue(28).ToString();
                        rinfo.bei13 = dr.GetValue(29).ToString();
                        rinfo.mzsb = dr.GetString(30);
                        rinfo.pzsb = dr.GetString(31);
                        // A null or empty time converts to "", which DateTime.Parse rejects, so
                        // the whole read fails with a message.
                        rinfo.mzsj = DateTime.Parse(dr.GetValue(32).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        rinfo.pzsj = DateTime.Parse(dr.GetValue(33).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        rinfo.riqi = DateTime.Parse(dr.GetValue(34).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        rinfo.daxie = dr.GetValue(35).ToString();
                        rinfo.jinedaxie = dr.GetValue(36).ToString();
                        // Adds one to the stored print count, so a ticket printed twice shows "3".
                        rinfo.dayincishu = (dr.GetDouble(37) + 1).ToString();
                        rinfo.wancheng = dr.GetValue(38).ToString();

                        // If WeightUnit is neither "kg" nor "吨", neither branch here or above
                        // runs, and these weight fields keep whatever a new ReportInfo holds.
                        if (Form1denglu.Current.WeightUnit == "kg")
                        {
                            rinfo.kou4 = dr.GetValue(39).ToString();
                            rinfo.kou5 = dr.GetValue(40).ToString();
                        }
                        else if (Form1denglu.Current.WeightUnit == "吨")
                        {
                            
                            // Same tonne scaling and GetDouble requirement as the weights above.
                            rinfo.kou4 = (dr.GetDouble(39) / 1000).ToString();
                            rinfo.kou5 = (dr.GetDouble(40) / 1000).ToString();
                        }

                        // Overwrites the daxie value read from column 35. wancheng "1" uses
                        // jingzhong, or shizhong when qiyonglingkou is not "0"; wancheng "0" uses
                        // maozhong; any other value uses pizhong. The chosen field must parse as a
                        // double.
                        if (rinfo.wancheng == "1")
                        {
                            if (Form1denglu.Current.qiyonglingkou == "0")
                            {
                                rinfo.daxie = (Daxie.daxie(double.Parse(rinfo.jingzhong)));
                            }
                            else
                            {
                                rinfo.daxie = (Daxie.daxie(double.Parse(rinfo.shizhong)));
                            }
                        }
                        else
                            if (rinfo.wancheng == "0")
                            {

                                rinfo.daxie = (Daxie.daxie(double.Parse(rinfo.maozhong)));
                            }
                            else
                            {
                                rinfo.daxie = (Daxie.daxie(double.Parse(rinfo.pizhong)));
                            }
                        // Report texts and captions come from the current configuration, not from
                        // the chengzhong row.
                        rinfo.gongsiname = Form1denglu.Current.gongsiname;
                        rinfo.taitou = Form1denglu.Current.taitou;
                        rinfo.dibuwenzi = Form1denglu.Current.dibuwenzi;


                        rinfo.maozhongsibangname = Form1denglu.Current.maozhongsibangname;
                        rinfo.pizhongsibangname = Form1denglu.Current.pizhongsibangname;
                        rinfo.maozhongname = Form1denglu.Current.maozhongname;
                        rinfo.pizhongname = Form1denglu.Current.pizhongname;
                        rinfo.jingzhongname = Form1denglu.Current.jingzhongname;
                        rinfo.kou1name = Form1denglu.Current.kou1name;
                        rinfo.kou2name = Form1denglu.Current.kou2name;
                        rinfo.kou3name = Form1denglu.Current.kou3name;
                        rinfo.shizhongname = Form1denglu.Current.shizhongname;
                        rinfo.danjianame = Form1denglu.Current.danjianame;

                        rinfo.jinename = Form1denglu.Current.jinename;
                        rinfo.chehaoname = Form1denglu.Current.chehaoname;
                        rinfo.pinmingname = Form1denglu.Current.pinmingname;
                        rinfo.danweiname = Form1denglu.Current.danweiname;
                        rinfo.guigename = Form1denglu.Current.guigename;
                        rinfo.bei1name = Form1denglu.Current.bei1name;
                        rinfo.bei2name = Form1denglu.Current.bei2name;
                        rinfo.bei3name = Form1denglu.Current.bei3name;
                        rinfo.bei4name = Form1denglu.Current.bei4name;
                        rinfo.bei5name = Form1denglu.Current.bei5name;
                        rinfo.bei6name = Form1denglu.Current.bei6name;
                        rinfo.bei7name = Form1denglu.Current.bei7name;
                        rinfo.bei8name = Form1denglu.Current.bei8name;
                        rinfo.bei9name = Form1denglu.Current.bei9name;
                        rinfo.bei10name = Form1denglu.Current.bei10name;
                        rinfo.bei11name = Form1denglu.Current.bei11name;
                        rinfo.bei12name = Form1denglu.Current.bei12name;
                        rinfo.bei13name = Form1denglu.Current.bei13name;

                        rinfo.kgdun = Form1denglu.Current.WeightUnit;

                        rinfo.kou4name = Form1denglu.Current.kou4name;
                        rinfo.kou5name = Form1denglu.Current.kou5name;
                        // The later of the two times becomes the out time. For example, mzsj 10:00
                        // and pzsj 09:00 give out 10:00 and in 09:00; equal times give out pzsj. A
                        // parse failure leaves both unset.
                        try
                        {
                            mzdate = DateTime.Parse(rinfo.mzsj);
                            pzdate = DateTime.Parse(rinfo.pzsj);
                            if (mzdate > pzdate)
                            {
                                rinfo.chuchangshijian = rinfo.mzsj;
                                rinfo.ruchangshijian = rinfo.pzsj;
                            }
                            else
                            {
                                rinfo.chuchangshijian = rinfo.pzsj;
                                rinfo.ruchangshijian = rinfo.mzsj;
                            }
                        }
                        catch { }


                    }
                    // The reader and cn are closed before the UPDATE opens cnn.
                    dr.Close();
                    cn.Close();
                    // A null number is taken to mean no row was read, and emp is left untouched.
                    if (rinfo.liushuihao == null)
                    {
                        return;
                    }
                    try
                    {
                        // OleDb matches "?" placeholders by position, so each value must be added
                        // in the same order as its placeholder is appended to sqlii; one mismatch
                        // shifts every later column.
                        List<object> values = new List<object>();
                        // The statement has no WHERE clause, so every row of emp receives these
                        // values, and the report then reads all of emp.
                        string sqlii = "UPDATE  emp set kou4 = ?,kou4name =?,kou5name=?,kou5 = ?,ruchangshijian=?,chuchangshijian=?,";
                        values.AddRange(new object[] { rinfo.kou4, rinfo.kou4name, rinfo.kou5name, rinfo.kou5, rinfo.ruchangshijian, rinfo.chuchangshijian });
                        sqlii = sqlii + " kgdun=?,gongsiname=?,taitou=?,dibuwenzi=?,";
                        // taitou and dibuwenzi are taken straight from the configuration here;
                        // they hold the same values just copied into rinfo.
                        values.AddRange(new object[] { rinfo.kgdun, rinfo.gongsiname, Form1denglu.Current.taitou, Form1denglu.Current.dibuwenzi });
                        sqlii = sqlii + " liushuihao=?,chehao=?,pinming=?,danwei=?,";
                        values.AddRange(new object[] { rinfo.liushuihao, rinfo.chehao, rinfo.pinming, rinfo.danwei });
                        sqlii = sqlii + " guige=?,bei1=?,bei2=?," ;
                        values.AddRange(new object[] { rinfo.guige, rinfo.bei1, rinfo.bei2 });
                        sqlii = sqlii + " bei3=?,bei4=?,bei5=?,";
                        values.AddRange(new object[] { rinfo.bei3, rinfo.bei4, rinfo.bei5 });
                        sqlii = sqlii + " bei6=?,bei7=?,bei8=?,";
                        values.AddRange(new object[] { rinfo.bei6, rinfo.bei7, rinfo.bei8 });
                        sqlii = sqlii + " bei9=?,bei10=?,bei11=?,";
                        values.AddRange(new object[] { rinfo.bei9, rinfo.bei10, rinfo.bei11 });
                        sqlii = sqlii + " bei12=?,bei13=?,";
                        values.AddRange(new object[] { rinfo.bei12, rinfo.bei13 });

                        sqlii = sqlii + " shijikouliang=?,kou1=?,";
                        values.AddRange(new object[] { rinfo.shijikouliang, rinfo.kou1 });
                        
                        sqlii = sqlii + " kou2=?,kou3=?,danjia=?,jine=?,";
                        values.AddRange(new object[] { rinfo.kou2, rinfo.kou3, rinfo.danjia, rinfo.jine });
                        sqlii = sqlii + " maozhong= ?,pizhong=?,jingzhong=?,shizhong=?,";
                        values.AddRange(new object[] { rinfo.maozhong, rinfo.pizhong, rinfo.jingzhong, rinfo.shizhong });
                        
                        sqlii = sqlii + " daxie=?,jinedaxie=?,";
                        values.AddRange(new object[] { rinfo.daxie, rinfo.jinedaxie });
                        sqlii = sqlii + " pizhongsibang=?,pizhongshijian=?,maozhongshijian=?,maozhongsibang=?,riqi=?,";
                        values.AddRange(new object[] { rinfo.pzsb, rinfo.pzsj, rinfo.mzsj, rinfo.mzsb, rinfo.riqi });
                        sqlii = sqlii + " dayincishu=?,";
                        values.Add(rinfo.dayincishu);
                        sqlii = sqlii + " chehaoname =?,";
                        values.Add(Form1denglu.Current.chehaoname);
                        sqlii = sqlii + " pinmingname =?,";
                        values.Add(Form1denglu.Current.pinmingname);
                        sqlii = sqlii + " danweiname=?,";
                        values.Add(Form1denglu.Current.danweiname);
                        sqlii = sqlii + " guigename =?,";
                        values.Add(Form1denglu.Current.guigename);
                        sqlii = sqlii + " bei1name =?,";
                        values.Add(Form1denglu.Current.bei1name);
                        sqlii = sqlii + " bei2name =?,";
                        values.Add(Form1denglu.Current.bei2name);
                        sqlii = sqlii + " bei3name =?,";
                        values.Add(Form1denglu.Current.bei3name);
                        sqlii = sqlii + " bei4name =?,";
                        values.Add(Form1denglu.Current.bei4name);
                        sqlii = sqlii + " bei5name =?,";
                        values.Add(Form1denglu.Current.bei5name);
                        sqlii = sqlii + " bei6name =?,";
                        values.Add(Form1denglu.Current.bei6name);
                        sqlii = sqlii + " bei7name =?,";
                        values.Add(Form1denglu.Current.bei7name);

                        sqlii = sqlii + " danjianame=?,";
                        values.Add(Form1denglu.Current.danjianame);
                        sqlii = sqlii + " jinename =?,";
                        values.Add(Form1denglu.Current.jinename);
                        sqlii = sqlii + " maozhongsibangname =?,";
                        values.Add(Form1denglu.Current.maozhongsibangname);
                        sqlii = sqlii + " pizhongsibangname =?,";
                        values.Add(Form1denglu.Current.pizhongsibangname);
                        sqlii = sqlii + " maozhongname  =?,";
                        values.Add(Form1denglu.Current.maozhongname);
                        sqlii = sqlii + " pizhongname =?,";
                        values.Add(Form1denglu.Current.pizhongname);
                        sqlii = sqlii + " jingzhongname =?,";
                        values.Add(Form1denglu.Current.jingzhongname);

                        sqlii = sqlii + " shizhongname  =?,";
                        values.Add(Form1denglu.Current.shizhongname);
                        sqlii = sqlii + " kou1name  =?,";
                        values.Add(Form1denglu.Current.kou1name);
                        sqlii = sqlii + " kou2name  =?,";
                        values.Add(Form1denglu.Current.kou2name);
                        // The last assignment has no trailing comma; any column appended after it
                        // needs a comma added here.
                        sqlii = sqlii + " kou3name  =?";
                        values.Add(Form1denglu.Current.kou3name);
                        
                        cnn.Open();
                        OleDbCommand cmd2 = new OleDbCommand(sqlii, cnn);
                        foreach (object value in values)
                        {
                            // A null Value would leave its placeholder without a value at
                            // execution, so an empty string stands in for each null.
                            cmd2.Parameters.AddWithValue("?", value ?? "");
                        }
                        cmd2.ExecuteNonQuery();
                        cnn.Close();
                    }
                    catch (Exception ex)
                    {
                        // Shows the error and returns normally, so the caller still reloads emp in
                        // whatever state it is.
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // Close on an already closed connection does nothing, so closing here
                        // again after a success is harmless.
                        cnn.Close();
                    }



                }
                catch (Exception ex)
                {
                    // Reports failures from opening cn, reading the row or converting a column;
                    // emp is not updated in these cases.
                    MessageBox.Show(ex.Message);
                }
                finally 
                {
                    // Ensures both connections are closed on every path, including the early
                    // return when no row matched.
                    cn.Close();
                    cnn.Close();
                }
            }
            catch { }
        
        
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Parses the part after the first space and subtracts one: "0000124" becomes 123.
                // From 0 the result is -1, which pads to "00000-1".
                int jishu = int.Parse(Form1denglu.Current.dangqianliushui.Substring(kongge(Form1denglu.Current.dangqianliushui) + 1)) - 1;
                string liushuihaoii = jishu.ToString().PadLeft(7, '0');
                // As in button4_Click, emp is rewritten first, then the current number is stored,
                // then the report is rebuilt from emp.
                tianchongemp(liushuihaoii,"jian");
                Form1denglu.Current.dangqianliushui = liushuihaoii;
                // Clears the previous rows so the reload holds only the current emp content.
                ds.Clear();
                try
                {
                    rpt = new DataDynamics.ActiveReports.ActiveReport3();
                    rpt.LoadLayout(Form1denglu.Current.bangdanfile);
                    {
                        da = new OleDbDataAdapter("select * from emp", Form1denglu.Current.SQL);
                        da.Fill(ds, "emp");
                        rpt.DataSource = ds.Tables[0].DefaultView;
                        rpt.Run(true);
                        this.viewer1.Document = rpt.Document;
                    }
                }
                catch { }
            }
            catch { }
        }

    }
}
