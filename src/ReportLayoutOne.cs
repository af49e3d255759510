/*
 * Builds a one-band ticket report of sixteen labels in a single detail section. Two centred bound
 * title rows come first, then seven fixed captions down the left, each beside a bound value. The
 * constructor sets a custom paper on the document's printer after InitializeComponent has set the
 * page size. bangdaninit prints whatever pages the document holds, so it belongs after Run.
 */
using DataDynamics.ActiveReports;

namespace GZ001
{
	/// <summary>
	/// Small ticket ("xp01") of table emp2, on a 3.15 by 2.7 inch custom paper.
	/// </summary>
	public class ReportLayoutOne : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.Label label8;
		private DataDynamics.ActiveReports.Label label9;
		private DataDynamics.ActiveReports.Label label10;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.Label label13;
		private DataDynamics.ActiveReports.Label label14;
		private DataDynamics.ActiveReports.Label label15;
		private DataDynamics.ActiveReports.Label label16;
		private System.ComponentModel.Container components = null;

		public ReportLayoutOne()
		{
			InitializeComponent();
			// PaperSize is in hundredths of an inch: 315 x 270 is 3.15 x 2.7 inches.
			System.Drawing.Printing.PaperSize customDefinedPaperSize = new System.Drawing.Printing.PaperSize("Custom Paper Size", 315, 270);
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
			// The printer's paper matches PageSettings from InitializeComponent: 3.15 by 2.7
			// inches, less 0.1-inch margins, leaves the 2.95-inch print width and 2.5 inches of
			// height.
			this.Document.Printer.PaperSize = customDefinedPaperSize;
		}

		public void bangdaninit()
		{
			this.Document.Print(false,false,false); //不弹出打印对话框，直接打印
		}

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

		/// <summary>
		/// Clears all four borders and any hyperlink, then sets the rest. Height is fixed at 0.25
		/// inch, equal to the row step of the caption rows (0.6, 0.85, 1.1, and so on), so rows
		/// touch without overlapping.
		/// </summary>
		private static void SetupLabel(DataDynamics.ActiveReports.Label label, string name, string dataField, string text, float left, float top, float width, float fontSize, System.Drawing.FontStyle fontStyle)
		{
			label.Border.BottomStyle = BorderLineStyle.None;
			label.Border.LeftStyle = BorderLineStyle.None;
			label.Border.RightStyle = BorderLineStyle.None;
			label.Border.TopStyle = BorderLineStyle.None;
			label.DataField = dataField;
			label.Font = new System.Drawing.Font("宋体", fontSize, fontStyle, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			label.HyperLink = null;
			label.Location = new System.Drawing.PointF(left, top);
			label.Name = name;
			label.Size = new System.Drawing.SizeF(width, 0.25F);
			label.Text = text;
		}

		#region ActiveReport 设计器生成的代码
		/// <summary>
		/// Each label stays between BeginInit and EndInit for its whole setup, including being
		/// added to the section. Values start at 0.75, where the 0.75-wide captions end, and 0.75
		/// plus 2.2 fills the 2.95 print width. The last row, 2.1 plus 0.25, ends at 2.35, inside
		/// the 2.4 detail height.
		/// </summary>
		private void InitializeComponent()
		{
			System.Drawing.FontStyle regular = System.Drawing.FontStyle.Regular;
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label9 = new DataDynamics.ActiveReports.Label();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.label12 = new DataDynamics.ActiveReports.Label();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.label15 = new DataDynamics.ActiveReports.Label();
			this.label16 = new DataDynamics.ActiveReports.Label();
			DataDynamics.ActiveReports.Label[] labels = new DataDynamics.ActiveReports.Label[] {
				this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
				this.label7, this.label8, this.label9, this.label10, this.label11, this.label12,
				this.label13, this.label14, this.label15, this.label16 };
			foreach (DataDynamics.ActiveReports.Label label in labels)
			{
				((System.ComponentModel.ISupportInitialize)(label)).BeginInit();
			}
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(labels);
			this.detail.Height = 2.4F;
			this.detail.Name = "detail";
			// title
			SetupLabel(this.label1, "label1", "gongsi", "gongsi", 0F, 0F, 2.95F, 12F, System.Drawing.FontStyle.Bold);
			SetupLabel(this.label2, "label2", "taitou", "taitou", 0F, 0.3F, 2.95F, 10.5F, regular);
			this.label1.Alignment = TextAlignment.Center;
			this.label2.Alignment = TextAlignment.Center;
			// captions
			SetupLabel(this.label3, "label3", null, "流水号:", 0F, 0.6F, 0.75F, 10.5F, regular);
			SetupLabel(this.label4, "label4", null, "流  水:", 0F, 0.85F, 0.75F, 10.5F, regular);
			SetupLabel(this.label5, "label5", null, "品  名:", 0F, 1.1F, 0.75F, 10.5F, regular);
			SetupLabel(this.label6, "label6", null, "单  位:", 0F, 1.35F, 0.75F, 10.5F, regular);
			SetupLabel(this.label7, "label7", null, "批  次:", 0F, 1.6F, 0.75F, 10.5F, regular);
			SetupLabel(this.label8, "label8", null, "毛  重:", 0F, 1.85F, 0.75F, 10.5F, regular);
			SetupLabel(this.label9, "label9", null, "日  期:", 0F, 2.1F, 0.75F, 10.5F, regular);
			// values
			SetupLabel(this.label10, "label10", "liushuihao", "liushuihao", 0.75F, 0.6F, 2.2F, 10.5F, regular);
			SetupLabel(this.label11, "label11", "liushui", "liushui", 0.75F, 0.85F, 2.2F, 10.5F, regular);
			SetupLabel(this.label12, "label12", "pinming", "pinming", 0.75F, 1.1F, 2.2F, 10.5F, regular);
			SetupLabel(this.label13, "label13", "danwei", "danwei", 0.75F, 1.35F, 2.2F, 10.5F, regular);
			SetupLabel(this.label14, "label14", "pici", "pici", 0.75F, 1.6F, 2.2F, 10.5F, regular);
			SetupLabel(this.label15, "label15", "maozhong", "maozhong", 0.75F, 1.85F, 2.2F, 10.5F, regular);
			SetupLabel(this.label16, "label16", "dangqianriqi", "dangqianriqi", 0.75F, 2.1F, 2.2F, 10.5F, regular);
			// 
			// ReportLayoutOne
			// 
			this.PageSettings.Margins.Bottom = 0.1F;
			this.PageSettings.Margins.Left = 0.1F;
			this.PageSettings.Margins.Right = 0.1F;
			this.PageSettings.Margins.Top = 0.1F;
			this.PageSettings.PaperHeight = 2.7F;
			this.PageSettings.PaperWidth = 3.15F;
			this.PrintWidth = 2.95F;
			this.Sections.Add(this.detail);
			foreach (DataDynamics.ActiveReports.Label label in labels)
			{
				((System.ComponentModel.ISupportInitialize)(label)).EndInit();
			}
		}
		#endregion
	}
}
