/*
 * Shows a weighing ticket as an ActiveReports preview and lets the operator print it, close the
 * form, or step to the previous or next ticket. The constructor stores the caller's mode string,
 * layout name and DataSet, then hides buttons according to the mode. The Load handler adjusts the
 * viewer toolbar and calls tianchong, which picks the report class for r_file and binds it to the
 * first table of ds. Stepping derives a neighbouring seven-digit number from the shared
 * Form1denglu.Current.dangqianliushui and has tianchongemp copy the matching chengzhong row into
 * the emp table. It then reloads emp and re-renders the ticket with the default layout held in
 * Form1denglu.Current.morenbangdan.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace GZ001
{
	/// <summary>
	/// maopi_view 的摘要说明。
	/// </summary>
	public class MaopiView : ImeForm
	{
        /// <summary>
        /// Report viewer that tianchong fills; each render replaces its Document, so only one
        /// ticket is shown at a time.
        /// </summary>
        private DataDynamics.ActiveReports.Viewer.Viewer viewer1;
        /// <summary>
        /// Top strip holding the previous-ticket (button3) and next-ticket (button4) buttons.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Close button; its handler only closes the form.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Print button; the constructor hides it in "zuofei" mode, so printing is reachable only
        /// in the other modes.
        /// </summary>
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Next-ticket button (下一单); hidden in the "bangdan", "zuofei" and "chashanchu" modes.
        /// </summary>
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Previous-ticket button (上一单); hidden in the same three modes as button4.
        /// </summary>
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Red notice reading that this ticket is void; it starts hidden and only the "zuofei" mode
        /// shows it.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The arguments are stored in fields before InitializeComponent so that tianchong, which
        /// runs at Load, can read them. datasource may be null: tianchong then runs the report with
        /// no DataSource bound. A non-null DataSet must hold at least one table, because tianchong
        /// reads Tables[0].
        /// </summary>
        public MaopiView(string laiyuan,string r_file, DataSet datasource,string liushuihao,string dayincishus)
        {
            this.laiyuan = laiyuan;
            this.r_file =r_file;
            // Replaces the empty DataSet from the field initializer, including with null.
            ds = datasource;
            this.liushuihao  =liushuihao;
            // Kept for the print button, which passes it to yulan.dayin when the mode is not
            // "bangdan".
            this.dayincishus  =dayincishus;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The visibility changes come after InitializeComponent because the buttons and label
            // only exist once it has run; setting them earlier would throw a
            // NullReferenceException. The string comparison is exact and case-sensitive. Any mode
            // not listed here leaves every button visible and the void notice hidden.
            if( laiyuan =="bangdan")
            {
                this.button3.Visible =false;
                this.button4.Visible =false;
            }
            else if( laiyuan =="zuofei")
            {
                this.button3.Visible =false;
                this.button4.Visible =false;
                this.button2.Visible =false;
                this.label1.Visible =true;
            }
            else if( laiyuan =="chashanchu")
            {
                this.button3.Visible =false;
                this.button4.Visible =false;
            }
        }

        /// <summary>
        /// Renders the ticket: the switch maps the layout name in r_file to one report class, binds
        /// the default view of the first table of ds when ds is not null, runs the report and hands
        /// the result to viewer1. It is called once from the Load handler and again after each
        /// previous/next step. Before each later call, r_file and ds are replaced first, so the new
        /// data is drawn with the default layout.
        /// </summary>
        private void tianchong()
        {
             // A C# string switch matches whole names exactly and case-sensitively. For example
             // "Biaozhun1" picks case one, "Biaozhun10" picks its own case rather than case one,
             // and "biaozhun1" falls to the default.
             switch(r_file)
            {
                // Biaozhun1 and the default case build the same report class.
                case "Biaozhun1":
                    WeighbridgeTicketReport cr11 = new WeighbridgeTicketReport();
                    // With a null ds the report is run unbound; otherwise DefaultView gives the
                    // report the rows of the first table in the view's current sort and filter.
                    if (ds !=null)
                    {
                        cr11.DataSource = ds.Tables[0].DefaultView;
                    }
                    // Run is called before Document is read, so the viewer receives the pages this
                    // run produced rather than an empty document.
                    cr11.Run(true);
                    // Assigning a new Document replaces whatever the viewer showed, including the
                    // placeholder document created in InitializeComponent.
                    viewer1.Document = cr11.Document;
					break;
				case "Biaozhun2":
                    WeighSlipReport3 cr22 = new WeighSlipReport3();
                    if (ds !=null)
                    {
                        cr22.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr22.Run(true);
                    viewer1.Document = cr22.Document;
					break;
				case "Biaozhun3":
                    WeighbridgeTicketReport2 cr33 = new WeighbridgeTicketReport2();
                    if (ds !=null)
                    {
                        cr33.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr33.Run(true);
                    viewer1.Document = cr33.Document;
					break;
				case "Biaozhun4":
                    WeighingSlipReport8 cr44 = new WeighingSlipReport8();
                    if (ds !=null)
                    {
                        cr44.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr44.Run(true);
                    viewer1.Document = cr44.Document;
					break;
				case "Biaozhun5":
                    WeighSlipReport5 cr55 = new WeighSlipReport5();
                    if (ds !=null)
                    {
                        cr55.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr55.Run(true);
                    viewer1.Document = cr55.Document;
					break;
				case "Biaozhun6":
                    WeighTicketReport2 cr66 = new WeighTicketReport2();
                    if (ds !=null)
                    {
                        cr66.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr66.Run(true);
                    viewer1.Document = cr66.Document;
					break;
				case "Biaozhun7":
                    WeighbridgeSlipReport2 cr77 = new WeighbridgeSlipReport2();
                    if (ds !=null)
                    {
                        cr77.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr77.Run(true);
                    viewer1.Document = cr77.Document;
					break;
				case "Biaozhun8":
                    WeighingSlipReport9 cr88 = new WeighingSlipReport9();
                    if (ds !=null)
                    {
                        cr88.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr88.Run(true);
                    viewer1.Document = cr88.Document;
					break;
				case "Biaozhun9":
                    WeighTicketReport3 cr99 = new WeighTicketReport3();
                    if (ds !=null)
                    {
                        cr99.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr99.Run(true);
                    viewer1.Document = cr99.Document;
					break;
				// The two-digit cases use longer variable names only to stay distinct within the
				// switch; their behaviour is the same as the single-digit ones.
				case "Biaozhun10":
                    StandardWeighingSlip cr1010 = new StandardWeighingSlip();
                    if (ds !=null)
                    {
                        cr1010.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr1010.Run(true);
                    viewer1.Document = cr1010.Document;
					break;
				case "Biaozhun11":
                    WeighingSlipReport cr1120 = new WeighingSlipReport();
                    if (ds !=null)
                    {
                        cr1120.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr1120.Run(true);
                    viewer1.Document = cr1120.Document;
					break;
				case "Biaozhun12":
                    WeighSlipReport cr1230 = new WeighSlipReport();
                    if (ds !=null)
                    {
                        cr1230.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr1230.Run(true);
                    viewer1.Document = cr1230.Document;
					break;
				case "Biaozhun13":
                    WeighingSlipReport2 cr1330 = new WeighingSlipReport2();
                    if (ds !=null)
                    {
                        cr1330.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr1330.Run(true);
                    viewer1.Document = cr1330.Document;
					break;
				case "Biaozhun14":
                    WeighingSlipReport3 cr14 = new WeighingSlipReport3();
                    if (ds !=null)
                    {
                        cr14.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr14.Run(true);
                    viewer1.Document = cr14.Document;
					break;
				case "Biaozhun15":
                    WeighingSlipReport4 cr15 = new WeighingSlipReport4();
                    if (ds !=null)
                    {
                        cr15.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr15.Run(true);
                    viewer1.Document = cr15.Document;
					break;
				case "Biaozhun16":
                    StandardSlip16 cr16 = new StandardSlip16();
                    if (ds !=null)
                    {
                        cr16.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr16.Run(true);
                    viewer1.Document = cr16.Document;
					break;
				case "Biaozhun17":
                    WeighSlipReport2 cr17 = new WeighSlipReport2();
                    if (ds !=null)
                    {
                        cr17.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr17.Run(true);
                    viewer1.Document = cr17.Document;
					break;
				case "Biaozhun18":
                    WeighingSlipReport5 cr18 = new WeighingSlipReport5();
                    if (ds !=null)
                    {
                        cr18.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr18.Run(true);
                    viewer1.Document = cr18.Document;
					break;
				case "Biaozhun19":
                    WeighbridgeSlipReport cr19 = new WeighbridgeSlipReport();
                    if (ds !=null)
                    {
                        cr19.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr19.Run(true);
                    viewer1.Document = cr19.Document;
					break;
				case "Biaozhun20":
                    WeighingTicketReport cr20 = new WeighingTicketReport();
                    if (ds !=null)
                    {
                        cr20.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr20.Run(true);
                    viewer1.Document = cr20.Document;
					break;
				case "Biaozhun21":
                    WeighingSlipReport6 cr21 = new WeighingSlipReport6();
                    if (ds !=null)
                    {
                        cr21.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr21.Run(true);
                    viewer1.Document = cr21.Document;
					break;
				case "Biaozhun22":
                    WeighTicketReport cr222 = new WeighTicketReport();
                    if (ds !=null)
                    {
                        cr222.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr222.Run(true);
                    viewer1.Document = cr222.Document;
					break;
				case "Biaozhun23":
                    WeighingSlipReport7 cr233 = new WeighingSlipReport7();
                    if (ds !=null)
                    {
                        cr233.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr233.Run(true);
                    viewer1.Document = cr233.Document;
					break;
				case "Biaozhun24":
                    WeighSlipReport4 cr2400 = new WeighSlipReport4();
                    if (ds !=null)
                    {
                        cr2400.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr2400.Run(true);
                    viewer1.Document = cr2400.Document;
					break;
				case "Biaozhun25":
                    SlipReport cr2500 = new SlipReport();
                    if (ds !=null)
                    {
                        cr2500.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr2500.Run(true);
                    viewer1.Document = cr2500.Document;
					break;
				case "Biaozhun26":
                    StandardSlip26 cr2600 = new StandardSlip26();
                    if (ds !=null)
                    {
                        cr2600.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr2600.Run(true);
                    viewer1.Document = cr2600.Document;
					break;
				case "Biaozhun27":
                    StandardSlip27 cr2700 = new StandardSlip27();
                    if (ds !=null)
                    {
                        cr2700.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr2700.Run(true);
                    viewer1.Document = cr2700.Document;
					break;
				case "Biaozhun28":
                    StandardSlip28 cr2800 = new StandardSlip28();
                    if (ds !=null)
                    {
                        cr2800.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr2800.Run(true);
                    viewer1.Document = cr2800.Document;
					break;
				case "Biaozhun29":
                    StandardSlip29 cr2900 = new StandardSlip29();
                    if (ds !=null)
                    {
                        cr2900.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr2900.Run(true);
                    viewer1.Document = cr2900.Document;
					break;
				case "Biaozhun30":
                    StandardSlip30 cr3000 = new StandardSlip30();
                    if (ds !=null)
                    {
                        cr3000.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr3000.Run(true);
                    viewer1.Document = cr3000.Document;
					break;
				case "Biaozhun31":
                    StandardSlip31 cr3100 = new StandardSlip31();
                    if (ds !=null)
                    {
                        cr3100.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr3100.Run(true);
                    viewer1.Document = cr3100.Document;
					break;
				case "Biaozhun32":
                    StandardSlip32 cr3200 = new StandardSlip32();
                    if (ds !=null)
                    {
                        cr3200.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr3200.Run(true);
                    viewer1.Document = cr3200.Document;
					break;
				// The Lianglian names map one to one onto report classes of the same name, with
				// the same bind, run and display steps as the Biaozhun cases.
				case "Lianglian1":
                    Lianglian1 crl1 = new Lianglian1();
                    if (ds !=null)
                    {
                        crl1.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl1.Run(true);
                    viewer1.Document = crl1.Document;
					break;
				case "Lianglian2":
                    Lianglian2 crl2 = new Lianglian2();
                    if (ds !=null)
                    {
                        crl2.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl2.Run(true);
                    viewer1.Document = crl2.Document;
					break;
				case "Lianglian3":
                    Lianglian3 crl3 = new Lianglian3();
                    if (ds !=null)
                    {
                        crl3.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl3.Run(true);
                    viewer1.Document = crl3.Document;
					break;
				case "Lianglian4":
                    Lianglian4 crl4 = new Lianglian4();
                    if (ds !=null)
                    {
                        crl4.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl4.Run(true);
                    viewer1.Document = crl4.Document;
					break;
				case "Lianglian5":
                    Lianglian5 crl5 = new Lianglian5();
                    if (ds !=null)
                    {
                        crl5.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl5.Run(true);
                    viewer1.Document = crl5.Document;
					break;
				case "Lianglian6":
                    Lianglian6 crl6 = new Lianglian6();
                    if (ds !=null)
                    {
                        crl6.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl6.Run(true);
                    viewer1.Document = crl6.Document;
					break;
				case "Lianglian7":
                    Lianglian7 crl7 = new Lianglian7();
                    if (ds !=null)
                    {
                        crl7.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl7.Run(true);
                    viewer1.Document = crl7.Document;
					break;
				case "Lianglian8":
                    Lianglian8 crl8 = new Lianglian8();
                    if (ds !=null)
                    {
                        crl8.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl8.Run(true);
                    viewer1.Document = crl8.Document;
					break;
				case "Lianglian9":
                    Lianglian9 crl9 = new Lianglian9();
                    if (ds !=null)
                    {
                        crl9.DataSource = ds.Tables[0].DefaultView;
                    }
                    crl9.Run(true);
                    viewer1.Document = crl9.Document;
					break;
                // An unknown layout name shows the ticket in WeighbridgeTicketReport.
                default:
                    // Uses the same steps as every named case, so a mistyped layout name still
                    // produces a preview rather than a blank viewer.
                    WeighbridgeTicketReport cr1 = new WeighbridgeTicketReport();
                    if (ds !=null)
                    {
                        cr1.DataSource = ds.Tables[0].DefaultView;
                    }
                    cr1.Run(true);
                    viewer1.Document = cr1.Document;
					break;
            }
        }
        /// <summary>
        /// The initializer is always overwritten by the constructor. After a previous/next step it
        /// holds the freshly loaded emp data.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Layout key for tianchong; it starts as the caller's value and becomes
        /// Form1denglu.Current.morenbangdan after the first previous/next step.
        /// </summary>
        private string r_file;
        /// <summary>
        /// Mode string from the caller; it decides button visibility in the constructor and which
        /// print call button2 makes.
        /// </summary>
        private string laiyuan;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only the designer's component container is disposed here. base.Dispose handles the
			// form itself and the controls added to its Controls collection.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaopiView));
            this.viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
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
            this.viewer1.Toolbar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 56);
            this.panel1.TabIndex = 1;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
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
            this.button3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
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
            this.panel2.Location = new System.Drawing.Point(1, -22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(24, 557);
            this.panel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.button1.Location = new System.Drawing.Point(521, 553);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(149, 60);
            this.button1.TabIndex = 3;
            this.button1.Text = "关 闭";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.button2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.button2.Location = new System.Drawing.Point(165, 553);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(149, 60);
            this.button2.TabIndex = 4;
            this.button2.Text = "打 印";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(127, 568);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 29);
            this.label1.TabIndex = 5;
            this.label1.Text = "本磅单已作废!";
            this.label1.Visible = false;
            // 
            // MaopiView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 631);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.viewer1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MaopiView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印预览";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MaopiView_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// Runs once when the form first loads, after the constructor has stored all the inputs and
        /// set button visibility.
        /// </summary>
        private void MaopiView_Load(object sender, System.EventArgs e)
        {
            // The icon file under the application's startup folder replaces the icon set from
            // resources. If loading it throws, for example because the file is missing, the empty
            // catch keeps the resource icon.
            try
            {
                this.Icon=new Icon(System.Windows.Forms.Application.StartupPath + "\\ico\\apple.ico");
            }
            catch{}

            //隐藏页面设置按钮
            this.viewer1.Toolbar.Tools.RemoveAt(2);

            // The custom button is inserted at index 2, the position freed by RemoveAt(2), so it
            // takes the removed tool's place in the toolbar. ImageIndex 1 takes its picture from
            // the toolbar's image list, and Id 333 is the value that tells this tool apart from
            // the built-in ones.
            DataDynamics.ActiveReports.Toolbar.Button ab = new DataDynamics.ActiveReports.Toolbar.Button();
            ab.Caption="打印";
            ab.ToolTip="打印";
            ab.ImageIndex=1;
            ab.ButtonStyle= DataDynamics.ActiveReports.Toolbar.ButtonStyle.TextAndIcon;
            ab.Id=333;
            this.viewer1.Toolbar.Tools.Insert(2,ab);

            // The first render happens here, after the toolbar changes, using the r_file and ds
            // handed to the constructor.
            tianchong();
        }

        /// <summary>
        /// Closes the preview without printing or changing any data.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Print-count value received from the caller; only the non-"bangdan" print path uses it.
        /// </summary>
        private string dayincishus;

        /// <summary>
        /// In "bangdan" mode the caller's layout name is printed with the literal "0" as the second
        /// argument. In every other mode, the default layout from Form1denglu.Current.morenbangdan
        /// is printed with the caller's dayincishus. In both paths the form closes after
        /// yulan.dayin returns; if that call throws, Close is not reached.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            if(laiyuan=="bangdan")
            {
                yulan.dayin(r_file,"0");
                this.Close();
            }
            else
            {
                yulan.dayin(GZ001.Form1denglu.Current.morenbangdan,dayincishus);
                this.Close();
            }
        }

        /// <summary>
        /// Steps to the ticket numbered one lower. If int.Parse throws, for example because the
        /// suffix is not numeric, the empty catch leaves both the preview and the shared counter
        /// unchanged.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The sequence number is the part after the first space of
                // Current.dangqianliushui, stepped back by one and padded to seven digits. For
                // example, "A 0000123" gives 123, then 122, then "0000122". With no space, IndexOf
                // gives -1, so the whole string is parsed.
                int jishu =int.Parse(GZ001.Form1denglu.Current.dangqianliushui.Substring(kongge(Form1denglu.Current.dangqianliushui)+1));
                // At 1 this gives 0 and the text "0000000".
                jishu =jishu-1;
                // PadLeft only adds zeros, so a number of eight or more digits keeps its full
                // length. For example 12345678 stays "12345678", and the search pattern becomes "%
                // 12345678".
                string liushuihaoii =jishu.ToString().PadLeft(7,'0');
                // Copies the chosen chengzhong row into emp. This must finish before the reload
                // below, or the preview would show the old emp row.
                tianchongemp(liushuihaoii,"jian");
                // Only the seven digits are stored, so later clicks take the no-space path of
                // kongge. The counter moves even when no row matched: from "0000122", a missing
                // 0000121 leaves emp unchanged, but the next click goes on to 0000120.
                Form1denglu.Current.dangqianliushui =liushuihaoii;
                
                // emp is reloaded after tianchongemp. tianchongemp shows its own errors, so if
                // the update failed, the preview shows whatever emp held before. This local ds
                // shadows the field until the assignment to this.ds below.
                DataSet ds =new DataSet();
                // The adapter is given a connection string, so it creates, opens and closes its
                // own connection during Fill.
                OleDbDataAdapter myda =new OleDbDataAdapter("select * from emp",GZ001.Form1denglu.Current.SQL);
                myda.Fill(ds,"emp");


                // After any step the default layout is used, whatever layout name the caller
                // passed in.
                r_file =GZ001.Form1denglu.Current.morenbangdan;
                // The field must be replaced before tianchong runs, because tianchong reads
                // this.ds rather than the local variable.
                this.ds =ds;
                tianchong();
            }
            catch{}
        }

        private string liushuihao;
        public int Flag;

        /// <summary>
        /// Returns the index of the first space, or -1 when there is none. For example "A 0000123"
        /// gives 1, so Substring(2) yields "0000123".
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }
        /// <summary>
        /// Loads the chengzhong row whose number ends in " " plus liushuihaoii into a ReportInfo.
        /// In the "吨" unit setting it divides the weights by 1000, works out the uppercase amount
        /// and the entry and exit times, and then writes it all into emp with one parameterized
        /// UPDATE. Reading and writing use separate connections, and each phase shows its own
        /// errors in a MessageBox. The outer empty catch swallows anything those two phases do not
        /// catch.
        /// </summary>
        private void tianchongemp(string liushuihaoii,string jiajian)
        {
            try
            {
                #region 赋数据库值
                // Holds the values of the last row read; the UPDATE takes most of its parameters
                // from here.
                ReportInfo reportInfo1 =new ReportInfo();
                // myscon serves the read and myscon0 the update; both are built from the same
                // connection string in Form1denglu.Current.SQL.
                OleDbConnection myscon =new OleDbConnection(GZ001.Form1denglu.Current.SQL);
                OleDbConnection myscon0 =new OleDbConnection(GZ001.Form1denglu.Current.SQL);
                // Stays false unless the read loop finishes without throwing and has set
                // liushuihao; the update runs only when it is true.
                bool duquchenggong =false;

                try
                {
                    // Fields are read below by ordinal position, 0 to 40, so the order of this
                    // column list must not change without updating every GetValue, GetString and
                    // GetDouble index.
                    string sqlstr="select liushuihao,chehao,pinming,danwei,guige,maozhong,pizhong,jingzhong,kou1,kou2,kou3,shijikouliang,shizhong,kehuriqi,danjia,jine,jine2,bei1,bei2,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,jinedaxie,dayincishu,wancheng,kou4,kou5 from chengzhong where liushuihao like ? ";
                    OleDbCommand mycomm =new OleDbCommand(sqlstr,myscon);
                    // Any liushuihao whose part after a space is these seven digits matches. When
                    // several rows match, each pass of the loop overwrites reportInfo1, and the
                    // last row read wins.
                    mycomm.Parameters.AddWithValue("?","% " + liushuihaoii);
                    // Opened only here; the finally block closes it even when the read throws.
                    myscon.Open();
                    OleDbDataReader myread = mycomm.ExecuteReader();
                    System.DateTime mzdate;
                    System.DateTime pzdate;
                    while(myread.Read())
                    {
                        // GetString is used for columns 0 to 3, 30 and 31. A NULL or non-string
                        // value there throws, which ends the read through the catch below without
                        // setting duquchenggong.
                        reportInfo1.liushuihao=myread.GetString(0);
                        // Keeps the text from the first space on, space included. For example "A
                        // 0000123" becomes " 0000123", and that is what emp.liushuihao receives.
                        // The LIKE pattern ensures that a matching value contains a space.
                        reportInfo1.liushuihao =reportInfo1.liushuihao.Substring(kongge(reportInfo1.liushuihao));
                        reportInfo1.chehao=myread.GetString(1);
                        reportInfo1.pinming=myread.GetString(2);
                        reportInfo1.danwei=myread.GetString(3);
                        reportInfo1.guige=myread.GetValue(4).ToString();
                        // With "kg" the weights are copied as text. With "吨" the weight columns
                        // are divided by 1000, so 12500 becomes "12.5". kou1 to kou3 are copied
                        // unconverted in both branches. With any other setting these fields stay
                        // null, and the later double.Parse of them throws.
                        if(GZ001.Form1denglu.Current.WeightUnit=="kg")
                        {
                            reportInfo1.maozhong=myread.GetValue(5).ToString();
                            reportInfo1.pizhong=myread.GetValue(6).ToString();
                            reportInfo1.jingzhong=myread.GetValue(7).ToString();
                            reportInfo1.kou1=myread.GetValue(8).ToString();
                            reportInfo1.kou2=myread.GetValue(9).ToString();
                            reportInfo1.kou3=myread.GetValue(10).ToString();
                            reportInfo1.shijikouliang=myread.GetValue(11).ToString();
                            reportInfo1.shizhong=myread.GetValue(12).ToString();
                        }
                        else if(GZ001.Form1denglu.Current.WeightUnit=="吨")
                        {
                            reportInfo1.maozhong=(myread.GetDouble(5)/1000).ToString();
                            reportInfo1.pizhong=(myread.GetDouble(6)/1000).ToString();
                            reportInfo1.jingzhong=(myread.GetDouble(7)/1000).ToString();
                            reportInfo1.kou1=myread.GetValue(8).ToString();
                            reportInfo1.kou2=myread.GetValue(9).ToString();
                            reportInfo1.kou3=myread.GetValue(10).ToString();
                            // This value goes through text and double.Parse rather than GetDouble,
                            // so a column that is not stored as a double still converts as long as
                            // its text is numeric.
                            reportInfo1.shijikouliang=(double.Parse(myread.GetValue(11).ToString())/1000).ToString();
                            reportInfo1.shizhong=(myread.GetDouble(12)/1000).ToString();
                        }
                        reportInfo1.danjia=myread.GetValue(14).ToString();
                        reportInfo1.jine=myread.GetValue(15).ToString();
                        reportInfo1.bei1=myread.GetValue(17).ToString();
                        reportInfo1.bei2=myread.GetValue(18).ToString();
                        reportInfo1.bei3=myread.GetValue(19).ToString();
                        reportInfo1.bei4=myread.GetValue(20).ToString();
                        reportInfo1.bei5=myread.GetValue(21).ToString();
                        reportInfo1.bei6=myread.GetValue(22).ToString();
                        reportInfo1.bei7=myread.GetValue(23).ToString();
                        reportInfo1.bei8=myread.GetValue(24).ToString();
                        reportInfo1.bei9=myread.GetValue(25).ToString();
                        reportInfo1.bei10=myread.GetValue(26).ToString();
                        reportInfo1.bei11=myread.GetValue(27).ToString();
                        reportInfo1.bei12=myread.GetValue(28).ToString();
                        reportInfo1.bei13=myread.GetValue(29).ToString();
                        reportInfo1.mzsb=myread.GetString(30);
                        reportInfo1.pzsb=myread.GetString(31);
                        // Each of the three timestamps is parsed from its text and rewritten in
                        // the fixed form "yyyy-MM-dd HH:mm:ss"; text that does not parse throws
                        // and ends the read.
                        reportInfo1.mzsj=System.DateTime.Parse(myread.GetValue(32).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        reportInfo1.pzsj=System.DateTime.Parse(myread.GetValue(33).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        reportInfo1.riqi=System.DateTime.Parse(myread.GetValue(34).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        reportInfo1.daxie=myread.GetValue(35).ToString();
                        reportInfo1.jinedaxie=myread.GetValue(36).ToString();
                        // The stored print count is raised by one for the copy in emp. For example
                        // a row with 2 gives "3". The chengzhong row itself keeps its value.
                        reportInfo1.dayincishu=(myread.GetDouble(37)+1).ToString();
                        reportInfo1.wancheng=myread.GetValue(38).ToString();
                        // Unlike kou1 to kou3, kou4 and kou5 are divided by 1000 in the "吨"
                        // setting.
                        if(GZ001.Form1denglu.Current.WeightUnit=="kg")
                        {
                            reportInfo1.kou4=myread.GetValue(39).ToString();
                            reportInfo1.kou5=myread.GetValue(40).ToString();
                        }
                        else if(GZ001.Form1denglu.Current.WeightUnit=="吨")
                        {
                            reportInfo1.kou4=(myread.GetDouble(39)/1000).ToString();
                            reportInfo1.kou5=(myread.GetDouble(40)/1000).ToString();
                        }
                        // Replaces the daxie read from the row with a fresh Daxie.daxie result for
                        // the weight that fits the state. A wancheng of "1" uses jingzhong when
                        // qiyonglingkou is "0" and shizhong otherwise. "0" uses maozhong, and any
                        // other value uses pizhong. In the "吨" setting these values are already in
                        // tonnes.
                        if(reportInfo1.wancheng=="1")
                        {
                            if(GZ001.Form1denglu.Current.qiyonglingkou=="0")
                            {
                                reportInfo1.daxie=Daxie.daxie(double.Parse(reportInfo1.jingzhong));
                            }
                            else
                            {
                                reportInfo1.daxie=Daxie.daxie(double.Parse(reportInfo1.shizhong));
                            }
                        }
                        else if(reportInfo1.wancheng=="0")
                        {
                            reportInfo1.daxie=Daxie.daxie(double.Parse(reportInfo1.maozhong));
                        }
                        else
                        {
                            reportInfo1.daxie=Daxie.daxie(double.Parse(reportInfo1.pizhong));
                        }

                        // The company name, header and footer texts, field captions and unit all
                        // come from the shared Form1denglu.Current settings rather than from the
                        // row.
                        reportInfo1.gongsiname=GZ001.Form1denglu.Current.gongsiname;
                        reportInfo1.taitou=GZ001.Form1denglu.Current.taitou;
                        reportInfo1.dibuwenzi=GZ001.Form1denglu.Current.dibuwenzi;
                        reportInfo1.maozhongsibangname=GZ001.Form1denglu.Current.maozhongsibangname;
                        reportInfo1.pizhongsibangname=GZ001.Form1denglu.Current.pizhongsibangname;
                        reportInfo1.maozhongname=GZ001.Form1denglu.Current.maozhongname;
                        reportInfo1.pizhongname=GZ001.Form1denglu.Current.pizhongname;
                        reportInfo1.jingzhongname=GZ001.Form1denglu.Current.jingzhongname;
                        reportInfo1.kou1name=GZ001.Form1denglu.Current.kou1name;
                        reportInfo1.kou2name=GZ001.Form1denglu.Current.kou2name;
                        reportInfo1.kou3name=GZ001.Form1denglu.Current.kou3name;
                        reportInfo1.shizhongname=GZ001.Form1denglu.Current.shizhongname;
                        reportInfo1.danjianame=GZ001.Form1denglu.Current.danjianame;
                        reportInfo1.jinename=GZ001.Form1denglu.Current.jinename;
                        reportInfo1.chehaoname =GZ001.Form1denglu.Current.chehaoname;
                        reportInfo1.pinmingname =GZ001.Form1denglu.Current.pinmingname;
                        reportInfo1.danweiname =GZ001.Form1denglu.Current.danweiname;
                        reportInfo1.guigename =GZ001.Form1denglu.Current.guigename;
                        reportInfo1.bei1name =GZ001.Form1denglu.Current.bei1name;
                        reportInfo1.bei2name =GZ001.Form1denglu.Current.bei2name;
                        reportInfo1.bei3name =GZ001.Form1denglu.Current.bei3name;
                        reportInfo1.bei4name =GZ001.Form1denglu.Current.bei4name;
                        reportInfo1.bei5name =GZ001.Form1denglu.Current.bei5name;
                        reportInfo1.bei6name =GZ001.Form1denglu.Current.bei6name;
                        reportInfo1.bei7name =GZ001.Form1denglu.Current.bei7name;
                        reportInfo1.bei8name =GZ001.Form1denglu.Current.bei8name;
                        reportInfo1.bei9name =GZ001.Form1denglu.Current.bei9name;
                        reportInfo1.bei10name =GZ001.Form1denglu.Current.bei10name;
                        reportInfo1.bei11name =GZ001.Form1denglu.Current.bei11name;
                        reportInfo1.bei12name =GZ001.Form1denglu.Current.bei12name;
                        reportInfo1.bei13name =GZ001.Form1denglu.Current.bei13name;
                        reportInfo1.kgdun =GZ001.Form1denglu.Current.WeightUnit;
                        reportInfo1.kou4name =GZ001.Form1denglu.Current.kou4name;
                        reportInfo1.kou5name =GZ001.Form1denglu.Current.kou5name;
                        // The later of the gross and tare times becomes the exit time and the
                        // earlier one the entry time. For example gross at 10:05 and tare at 09:40
                        // give entry 09:40 and exit 10:05. Equal times take the else branch, so
                        // the exit time is the tare time. If parsing fails, the two fields keep
                        // what they had.
                        try
                        {
                            mzdate=System.DateTime.Parse(reportInfo1.mzsj);
                            pzdate=System.DateTime.Parse(reportInfo1.pzsj);
                            if(mzdate>pzdate)
                            {
                                reportInfo1.chuchangshijian=reportInfo1.mzsj;
                                reportInfo1.ruchangshijian=reportInfo1.pzsj;
                            }
                            else
                            {
                                reportInfo1.chuchangshijian=reportInfo1.pzsj;
                                reportInfo1.ruchangshijian=reportInfo1.mzsj;
                            }
                        }
                        catch{}

                    }
                    // Closing here releases the reader and connection before the update; the
                    // finally block's second Close is harmless on a closed connection.
                    myread.Close();
                    myscon.Close();
                    // Reached only when the whole loop completed; a throw in any row skips this
                    // line and leaves the flag false.
                    duquchenggong =reportInfo1.liushuihao !=null;
                }
                catch (Exception ex)
                {
                    // Shows the read error; the method then returns at the check below without
                    // touching emp.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Both connections are closed even if only one was opened; Close on a
                    // connection that is already closed does nothing.
                    myscon.Close();
                    myscon0.Close();
                }

                #endregion 赋数据库值

                // The update is skipped when the read threw or no chengzhong row matched, so emp
                // keeps the ticket it held.
                if(!duquchenggong)
                {
                    // Leaves emp and the preview data as they were; the caller still moves its
                    // counter and re-renders.
                    return;
                }

                #region 更新分析结果
                              
                string sqlstr2="";
                OleDbCommand mycomm2=new OleDbCommand();

              
                try
                {
                    // The statement has no WHERE clause, so every row in emp receives these
                    // values. It has 68 positional placeholders. OLE DB binds "?" strictly by
                    // order, so this list and the canshu array below must stay in the same order
                    // and have the same count.
                    sqlstr2="UPDATE  emp set "
                        +" kou4 = ?,"
                        +" kou4name =?,"
                        +" kou5name=?,"
                        +" kou5 = ?,"
                        +" ruchangshijian=?,"
                        +" chuchangshijian=?,"
                        +" kgdun=?,"
                        +" gongsiname=?,"
                        +" taitou=?,"
                        +" dibuwenzi=?,"
                        +" liushuihao=?,"
                        +" chehao=?,"
                        +" pinming=?,"
                        +" danwei=?,"
                        +" guige=?,"
                        +" bei1=?,"
                        +" bei2=?,"
                        +" bei3=?,"
                        +" bei4=?,"
                        +" bei5=?,"
                        +" bei6=?,"
                        +" bei7=?,"
                        +" bei8=?,"
                        +" bei9=?,"
                        +" bei10=?,"
                        +" bei11=?,"
                        +" bei12=?,"
                        +" bei13=?,"
                        +" shijikouliang=?,"
                        +" kou1=?,"
                        +" kou2=?,"
                        +" kou3=?,"
                        +" danjia=?,"
                        +" jine=?,"
                        +" maozhong= ?,"
                        +" pizhong=?,"
                        +" jingzhong=?,"
                        +" shizhong=?,"
                        +" daxie=?,"
                        +" jinedaxie=?,"
                        +" pizhongsibang=?,"
                        +" pizhongshijian=?,"
                        +" maozhongshijian=?,"
                        +" maozhongsibang=?,"
                        +" riqi=?,"
                        +" dayincishu=?,"
                        +" chehaoname =?,"
                        +" pinmingname =?,"
                        +" danweiname=?,"
                        +" guigename =?,"
                        +" bei1name =?,"
                        +" bei2name =?,"
                        +" bei3name =?,"
                        +" bei4name =?,"
                        +" bei5name =?,"
                        +" bei6name =?,"
                        +" bei7name =?,"
                        +" danjianame=?,"
                        +" jinename =?,"
                        +" maozhongsibangname =?,"
                        +" pizhongsibangname =?,"
                        +" maozhongname  =?,"
                        +" pizhongname =?,"
                        +" jingzhongname =?,"
                        +" shizhongname  =?,"
                        +" kou1name  =?,"
                        +" kou2name  =?,"
                        +" kou3name  =?";
                    // Built in the same order as the SET list. For example pizhongsibang takes
                    // pzsb, pizhongshijian takes pzsj, maozhongshijian takes mzsj and
                    // maozhongsibang takes mzsb. Adding or moving a column means editing both
                    // lists at the same position.
                    object[] canshu =new object[]
                    {
                        reportInfo1.kou4, reportInfo1.kou4name, reportInfo1.kou5name, reportInfo1.kou5,
                        reportInfo1.ruchangshijian, reportInfo1.chuchangshijian, reportInfo1.kgdun, reportInfo1.gongsiname,
                        GZ001.Form1denglu.Current.taitou, GZ001.Form1denglu.Current.dibuwenzi,
                        reportInfo1.liushuihao, reportInfo1.chehao, reportInfo1.pinming, reportInfo1.danwei, reportInfo1.guige,
                        reportInfo1.bei1, reportInfo1.bei2, reportInfo1.bei3, reportInfo1.bei4, reportInfo1.bei5,
                        reportInfo1.bei6, reportInfo1.bei7, reportInfo1.bei8, reportInfo1.bei9, reportInfo1.bei10,
                        reportInfo1.bei11, reportInfo1.bei12, reportInfo1.bei13,
                        reportInfo1.shijikouliang, reportInfo1.kou1, reportInfo1.kou2, reportInfo1.kou3,
                        reportInfo1.danjia, reportInfo1.jine,
                        reportInfo1.maozhong, reportInfo1.pizhong, reportInfo1.jingzhong, reportInfo1.shizhong,
                        reportInfo1.daxie, reportInfo1.jinedaxie,
                        reportInfo1.pzsb, reportInfo1.pzsj, reportInfo1.mzsj, reportInfo1.mzsb,
                        reportInfo1.riqi, reportInfo1.dayincishu,
                        GZ001.Form1denglu.Current.chehaoname, GZ001.Form1denglu.Current.pinmingname,
                        GZ001.Form1denglu.Current.danweiname, GZ001.Form1denglu.Current.guigename,
                        GZ001.Form1denglu.Current.bei1name, GZ001.Form1denglu.Current.bei2name,
                        GZ001.Form1denglu.Current.bei3name, GZ001.Form1denglu.Current.bei4name,
                        GZ001.Form1denglu.Current.bei5name, GZ001.Form1denglu.Current.bei6name,
                        GZ001.Form1denglu.Current.bei7name,
                        GZ001.Form1denglu.Current.danjianame, GZ001.Form1denglu.Current.jinename,
                        GZ001.Form1denglu.Current.maozhongsibangname, GZ001.Form1denglu.Current.pizhongsibangname,
                        GZ001.Form1denglu.Current.maozhongname, GZ001.Form1denglu.Current.pizhongname,
                        GZ001.Form1denglu.Current.jingzhongname, GZ001.Form1denglu.Current.shizhongname,
                        GZ001.Form1denglu.Current.kou1name, GZ001.Form1denglu.Current.kou2name,
                        GZ001.Form1denglu.Current.kou3name
                    };
                       
                    // The update connection is opened only after the parameter values are
                    // prepared; a failure here falls to the catch that shows the error.
                    myscon0.Open();
                    mycomm2=new OleDbCommand(sqlstr2,myscon0);
                    foreach(object zhi in canshu)
                    {
                        // Null values become empty strings, so each of the 68 placeholders is
                        // bound to a concrete value rather than being left unset.
                        mycomm2.Parameters.AddWithValue("?", zhi ==null ? "" : zhi);
                    }
                    // The number of affected rows is not checked; an emp with no rows leaves
                    // nothing updated and raises no error.
                    mycomm2.ExecuteNonQuery();
                    myscon0.Close();
                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Runs after success or failure; Close on the connection already closed above
                    // has no effect.
                    myscon0.Close();
                }

                
                #endregion

            }
            catch{}
            
        }

        /// <summary>
        /// Mirror of button3 that steps one number higher. For example a counter of "0000123"
        /// becomes 124, and the lookup uses "0000124". It follows the same order: copy into emp,
        /// store the counter, reload emp, switch to the default layout and re-render. A parse
        /// failure is swallowed before any state changes.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            try
            {
                int jishu =int.Parse(Form1denglu.Current.dangqianliushui.Substring(kongge(Form1denglu.Current.dangqianliushui)+1));
                // Increment that makes this the next-ticket step; the rest of the sequence matches
                // button3_Click.
                jishu =jishu+1;
                string liushuihaoii =jishu.ToString().PadLeft(7,'0');
                tianchongemp(liushuihaoii,"jia");
                // Stored without any prefix, as in button3_Click, so both buttons keep counting
                // from the same shared value.
                Form1denglu.Current.dangqianliushui =liushuihaoii;
                
                DataSet ds =new DataSet();
                OleDbDataAdapter myda =new OleDbDataAdapter("select * from emp",GZ001.Form1denglu.Current.SQL);
                myda.Fill(ds,"emp");


                r_file =GZ001.Form1denglu.Current.morenbangdan;
                // Must be assigned before tianchong, which reads the field, not this local.
                this.ds =ds;
                tianchong();
            }
            catch{}
        }

	}
}
