/*
 * Defines an ActiveReports report with one detail section on an 8.27 by 11.69 inch page, whose
 * embedded script sets top, bottom and left margins at report start; bangdaninit switches to a
 * custom paper size and prints.
 */
namespace GZ001
{
	/// <summary>
	/// BarcodeReport 的摘要说明。
	/// </summary>
	public class BarcodeReport : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region ActiveReport 设计器生成的代码
        private void InitializeComponent()
		{
			this.detail = new DataDynamics.ActiveReports.Detail();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 2.65625F;
			this.detail.Name = "detail";
			// 
			// BarcodeReport
			// 
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.Script = "public void ActiveReport_ReportStart()\n{   \n    rpt.PageSettings.Margins.Top = 0." +
				"2F;         \n    rpt.PageSettings.Margins.Bottom = 0.2F;\n    rpt.PageSettings." +
				"Margins.Left = 0.25F;\n}";
			this.Sections.Add(this.detail);
		}

		#endregion
public BarcodeReport()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
		}
public void bangdaninit()
		{
			// PaperSize measures in hundredths of an inch, so this page is 3.66 by 4.72 inches.
			System.Drawing.Printing.PaperSize pkCustomSize1 = new System.Drawing.Printing.PaperSize("Custom Paper Size",366,472);
			this.PageSettings.PaperKind =System.Drawing.Printing.PaperKind.Custom;
			this.Document.Printer.PaperSize = pkCustomSize1; //把报表进行自定义纸张
			this.Document.Print(false,false,false); //不弹出打印对话框，直接打印

		}//此过程的意思是，设置好纸张后直接打印
	}
}
