/*
 * Shows one of several summary reports in a maximized, top-most print-preview window. The report
 * is chosen by the string key passed to the constructor, bound to the first table of the supplied
 * DataSet, and run. Its document is then placed in an ActiveReports viewer that fills the form.
 * The constructor only stores the key and data. Report generation waits until the form's Load
 * event, so nothing is produced until the form is shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace GZ001
{
	/// <summary>
	/// Holds only public string fields. No code in this form reads or writes them.
	/// </summary>
	internal class ReportInfo2
	{
        public string gongsi;
        public string liushuihao;
        public string liushui;
        public string pici;
        public string pinming;
        public string danwei;
        public string riqi;
        public string taitou;
        public string maozhong;
	}


	public class MaopiHuizong : ImeForm
	{
		private System.ComponentModel.IContainer components;
		private DataDynamics.ActiveReports.Viewer.Viewer viewer1;
		private string r_file;
        private pinminghuizong rptpinming;//品名汇总报表
        private Danweihuizong rptdanwei;//单位汇总报表
        private Chelianghuizong rptcheliang;//车辆汇总报表
        private bei1huizong bei1huizong;
        private bei2huizong bei2huizong;
        private bei3huizong bei3huizong;
        private guigehuizong rptguige;
        private Dangrijingzhonghuizong rptdangri;
        private Pizhonghuizong rptpi;
        private Maozhonghuizong rptmao;
        private Jingzhonghuizong Jingzhonghuizong;
        private Chelianghuizong Chelianghuizong;
        public int Flag;
        /// <summary>
        /// The empty DataSet created here is always replaced in the constructor, so ds ends up
        /// holding whatever the caller passed, including null.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// r_file is stored before InitializeComponent so that the Load handler wired there can
        /// read it. A null datasource is accepted and later makes the report run without a
        /// DataSource assigned.
        /// </summary>
        public MaopiHuizong(string r_file, System.Data.DataSet datasource)
		{
			this.r_file=r_file;
            ds = datasource;
            InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer starts with an empty document. That document stays on screen if the Load
        /// handler's switch matches no key.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer();
            this.SuspendLayout();
            // 
            // viewer1
            // 
            this.viewer1.AutoSize = true;
            this.viewer1.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewer1.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
            this.viewer1.Location = new System.Drawing.Point(0, 0);
            this.viewer1.Name = "viewer1";
            this.viewer1.ReportViewer.BackColor = System.Drawing.SystemColors.Control;
            this.viewer1.ReportViewer.CurrentPage = 0;
            this.viewer1.ReportViewer.MultiplePageCols = 2;
            this.viewer1.ReportViewer.MultiplePageRows = 3;
            this.viewer1.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Normal;
            this.viewer1.Size = new System.Drawing.Size(792, 633);
            this.viewer1.TabIndex = 0;
            this.viewer1.TableOfContents.Text = "Table Of Contents";
            this.viewer1.TableOfContents.Width = 200;
            this.viewer1.TabTitleLength = 35;
            this.viewer1.Toolbar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (134)));
            // 
            // MaopiHuizong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 633);
            this.Controls.Add(this.viewer1);
            this.MinimizeBox = false;
            this.Name = "MaopiHuizong";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印预览";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MaopiHuizong_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		/// <summary>
		/// Runs when the form is first shown and builds the selected report at that point.
		/// </summary>
		private void MaopiHuizong_Load(object sender, System.EventArgs e)
		{   
			// A missing or unreadable icon file under the startup folder is ignored, and the form
			// keeps its default icon.
			try
			{
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
			}
			catch{}		
			// Keys are compared case-sensitively, so "jingzhonghuizong" matches nothing and leaves
			// the empty viewer. Every case repeats the same steps: create the report, bind
			// Tables[0].DefaultView when ds is set, run it, then hand its Document to the viewer.
			switch (this.r_file) 
			{
                case "Jingzhonghuizong":
                    this.Jingzhonghuizong = new Jingzhonghuizong();
                    // When ds is non-null it must contain at least one table, or Tables[0] throws.
                    if (this.ds != null)
                        this.Jingzhonghuizong.DataSource = this.ds.Tables[0].DefaultView;
                    this.Jingzhonghuizong.Run(true);
                    // The viewer's document is assigned only after Run returns, so it receives the
                    // finished pages.
                    this.viewer1.Document = this.Jingzhonghuizong.Document;
                    break;
                case "Chelianghuizong":
                    this.Chelianghuizong = new Chelianghuizong();
                    if (this.ds != null)
                        this.Chelianghuizong.DataSource = this.ds.Tables[0].DefaultView;
                    this.Chelianghuizong.Run(true);
                    this.viewer1.Document = this.Chelianghuizong.Document;
                    break;
				case "pinminghuizong"://品名汇总
                    rptpinming = new pinminghuizong();
                    if (this.ds != null)
                        this.rptpinming.DataSource = this.ds.Tables[0].DefaultView;
					rptpinming.Run(true);
                    this.viewer1.Document = this.rptpinming.Document;
					break;
                case "Danweihuizong"://单位汇总
                    rptdanwei = new Danweihuizong();
                    if (this.ds != null)
                        this.rptdanwei.DataSource = this.ds.Tables[0].DefaultView;
                    rptdanwei.Run(true);
                    this.viewer1.Document = this.rptdanwei.Document;
                    break;
                case "guigehuizong"://规格汇总
                    rptguige = new guigehuizong();
                    if (this.ds != null)
                        this.rptguige.DataSource = this.ds.Tables[0].DefaultView;
                    rptguige.Run(true);
                    this.viewer1.Document = this.rptguige.Document;
                    break;
                // The three bei reports follow the same sequence as the cases above and differ
                // only in the report class created.
                case "bei1huizong":
                    this.bei1huizong = new bei1huizong();
                    if (this.ds != null)
                        this.bei1huizong.DataSource = this.ds.Tables[0].DefaultView;
                    this.bei1huizong.Run(true);
                    this.viewer1.Document = this.bei1huizong.Document;
                    break;
                case "bei2huizong":
                    this.bei2huizong = new bei2huizong();
                    if (this.ds != null)
                        this.bei2huizong.DataSource = this.ds.Tables[0].DefaultView;
                    this.bei2huizong.Run(true);
                    this.viewer1.Document = this.bei2huizong.Document;
                    break;
                case "bei3huizong":
                    this.bei3huizong = new bei3huizong();
                    if (this.ds != null)
                        this.bei3huizong.DataSource = this.ds.Tables[0].DefaultView;
                    this.bei3huizong.Run(true);
                    this.viewer1.Document = this.bei3huizong.Document;
                    break;
            }
        }
    }
}
