/*
 * A preview window that builds one of two small-ticket reports from a caller's dataset and shows
 * it in a viewer filling the form. The constructor only stores r_file and the dataset. The report
 * is created and run in the Load handler, so nothing is generated until the form is first shown.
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
	/// Preview window of the small ticket, showing the layout named by r_file ("xp01", "xp02").
	/// </summary>
	public class MaopiView2 : ImeForm
	{
		private System.ComponentModel.IContainer components;
		private DataDynamics.ActiveReports.Viewer.Viewer viewer1;
		private string r_file;
        private ReportLayoutOne rptxp01;//小票一
        private ReportLayoutTwo rptxp02;//小票二
        /// <summary>
        /// The empty DataSet from the initializer is replaced in the constructor by the caller's,
        /// which may be null.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();

        public MaopiView2(string r_file, System.Data.DataSet datasource)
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
            // MaopiView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 633);
            this.Controls.Add(this.viewer1);
            this.MinimizeBox = false;
            this.Name = "MaopiView2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "小票预览";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MaopiView2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		private void MaopiView2_Load(object sender, System.EventArgs e)
		{   
			// If the icon file is missing or unreadable, the error is ignored and the form keeps
			// its default icon.
			try
			{
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
			}
			catch{}		
			// Any r_file other than "xp01" or "xp02" leaves the viewer showing the empty document
			// set in InitializeComponent.
			switch (this.r_file) 
			{
                case "xp01":
                    this.rptxp01 = new ReportLayoutOne();
                    // A null dataset runs the report unbound. Otherwise only the first table's
                    // default view is used, and a dataset with no tables throws here.
                    if (this.ds != null)
                        this.rptxp01.DataSource = this.ds.Tables[0].DefaultView;
                    this.rptxp01.Run(true);
                    // The document goes to the viewer only after Run, so the viewer receives the
                    // generated pages.
                    this.viewer1.Document = this.rptxp01.Document;
                    break;
                case "xp02":
                    this.rptxp02 = new ReportLayoutTwo();
                    if (this.ds != null)
                        this.rptxp02.DataSource = this.ds.Tables[0].DefaultView;
                    this.rptxp02.Run(true);
                    this.viewer1.Document = this.rptxp02.Document;
                    break;
            }
        }
    }
}
