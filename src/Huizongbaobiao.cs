/*
 * Builds a summary report with a page header and a detail band. The header holds a title and three
 * column captions. The detail band prints one row per data row, bound to fenzu, cishu and
 * jingzhong. The constructor lays everything out through InitializeComponent, then replaces the
 * title and adds the weight unit from Form1denglu.main to the net-weight caption. The classes at
 * the end differ only in the title they pass. Form1denglu.main must already be set when any of
 * them is constructed.
 */
namespace GZ001
{
	/// <summary>
	/// 汇总报表的共用版式：页头是标题和表头行（分组、车次、净重），明细每组一行，
	/// 绑定汇总查询的 fenzu、cishu、jingzhong。各汇总报表由它派生，只给出自己的标题。
	/// </summary>
	public class Huizongbaobiao : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.Label label7;
		private System.ComponentModel.Container components = null;

		public Huizongbaobiao(string biaoti)
		{
			InitializeComponent();
			this.label1.Text = biaoti;
			// This must follow InitializeComponent, which sets label4 to 净重; with a WeightUnit of
			// "kg" the caption becomes 净重(kg).
			this.label4.Text = this.label4.Text + "(" + Form1denglu.main.WeightUnit + ")";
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
		/// Label height is fixed at 0.3 inch, equal to the detail band height, so each bound row
		/// fills its band exactly.
		/// </summary>
		private static void SetupLabel(DataDynamics.ActiveReports.Label label, string name, string dataField, string text, float fontSize, float left, float top, float width)
		{
			label.DataField = dataField;
			label.Font = new System.Drawing.Font("宋体", fontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			label.Location = new System.Drawing.PointF(left, top);
			label.Name = name;
			label.Size = new System.Drawing.SizeF(width, 0.3F);
			label.Text = text;
		}

		#region ActiveReport 设计器生成的代码
		/// <summary>
		/// Each caption and its bound field share a left edge (0.2, 2.7, 4.2) and a width (2.5,
		/// 1.5, 2), so 分组 sits above fenzu, 车次 above cishu and 净重 above jingzhong.
		/// </summary>
		private void InitializeComponent()
		{
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.label7 = new DataDynamics.ActiveReports.Label();
			SetupLabel(this.label1, "label1", null, "汇总", 16F, 0F, 0.1F, 6.2F);
			this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(this.label2, "label2", null, "分组", 12F, 0.2F, 0.6F, 2.5F);
			SetupLabel(this.label3, "label3", null, "车次", 12F, 2.7F, 0.6F, 1.5F);
			SetupLabel(this.label4, "label4", null, "净重", 12F, 4.2F, 0.6F, 2F);
			SetupLabel(this.label5, "label5", "fenzu", null, 12F, 0.2F, 0F, 2.5F);
			SetupLabel(this.label6, "label6", "cishu", null, 12F, 2.7F, 0F, 1.5F);
			SetupLabel(this.label7, "label7", "jingzhong", null, 12F, 4.2F, 0F, 2F);
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.label1, this.label2, this.label3, this.label4});
			this.pageHeader.Height = 1F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
						this.label5, this.label6, this.label7});
			this.detail.Height = 0.3F;
			this.detail.Name = "detail";
			// 
			// Huizongbaobiao
			// 
			this.PageSettings.Margins.Left = 1F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 6.2F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
		}
		#endregion
	}

	public class Jingzhonghuizong : Huizongbaobiao { public Jingzhonghuizong() : base("净重汇总(按日)") { } }
	public class Dangrijingzhonghuizong : Huizongbaobiao { public Dangrijingzhonghuizong() : base("当日净重汇总") { } }
	public class Pizhonghuizong : Huizongbaobiao { public Pizhonghuizong() : base("皮重汇总") { } }
	public class Maozhonghuizong : Huizongbaobiao { public Maozhonghuizong() : base("毛重汇总") { } }
	public class Chelianghuizong : Huizongbaobiao { public Chelianghuizong() : base("车辆汇总") { } }
	public class pinminghuizong : Huizongbaobiao { public pinminghuizong() : base("品名汇总") { } }
	public class Danweihuizong : Huizongbaobiao { public Danweihuizong() : base("单位汇总") { } }
	public class guigehuizong : Huizongbaobiao { public guigehuizong() : base("规格汇总") { } }
	/// <summary>
	/// Colons are stripped from the bei name before 汇总 is appended, so a bei1name of "备注:" gives
	/// the title "备注汇总".
	/// </summary>
	public class bei1huizong : Huizongbaobiao { public bei1huizong() : base(Form1denglu.main.bei1name.Replace(":", "") + "汇总") { } }
	public class bei2huizong : Huizongbaobiao { public bei2huizong() : base(Form1denglu.main.bei2name.Replace(":", "") + "汇总") { } }
	public class bei3huizong : Huizongbaobiao { public bei3huizong() : base(Form1denglu.main.bei3name.Replace(":", "") + "汇总") { } }
}
