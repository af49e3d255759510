/*
 * Builds ActiveReports layouts with n equal-width columns: header labels show each column's
 * display name, and detail labels bind to a field of that name. Form1denglu.main.jinzu picks the
 * columns, with each character's position in Xuhao indexing Lie(). Chaxuntiaojian uses the same
 * list for its aliases, so the fields and the aliases line up.
 */
namespace GZ001
{
	/// <summary>
	/// 智能报表的共用版式：页头是列名一行，明细每条记录一行。jinzu 的第 i 个字符 c 选出
	/// Lie() 中第 Xuhao.IndexOf(c) 列，明细按该列的显示名绑定。DetailReport5…12 由它派生，只给出列数。
	/// </summary>
	public class DetailReport : DataDynamics.ActiveReports.ActiveReport3
	{
		/// <summary>jinzu 中代表各列的字符，依次对应 Lie() 的各项。</summary>
		internal const string Xuhao = "123456789abcdefghijklmnopqrstuvwxyz";

		/// <summary>
		/// 报表的列 { 表达式, 显示名 }：查询条件的 select、显示列的选择和版式的绑定都用这个次序。
		/// </summary>
		internal static string[][] Lie()
		{
			// Form1denglu.main must be set before this runs, because the display names come from
			// its settings fields.
			Form2main m = Form1denglu.main;
			// 吨时重量除以1000，扣量照旧
			string dun = m.WeightUnit == "kg" ? "" : "/1000";
			// Position matters: jinzu "12a" selects entries 0, 1 and 9, that is 状态, 流水号 and the
			// kou1name column.
			return new string[][] {
				new string[] { "wancheng", "状态" },
				new string[] { "liushuihao", "流水号" },
				new string[] { "chehao", m.chehaoname },
				new string[] { "pinming", m.pinmingname },
				new string[] { "danwei", m.danweiname },
				new string[] { "maozhong" + dun, m.maozhongname },
				new string[] { "pizhong" + dun, m.pizhongname },
				new string[] { "jingzhong" + dun, m.jingzhongname },
				new string[] { "riqi", "日期" },
				new string[] { "kou1", m.kou1name },
				new string[] { "kou2", m.kou2name },
				new string[] { "kou3", m.kou3name },
				new string[] { "shijikouliang", "实际扣量" },
				new string[] { "shizhong" + dun, m.shizhongname },
				new string[] { "guige", m.guigename },
				new string[] { "danjia", m.danjianame },
				new string[] { "jine", m.jinename },
				new string[] { "jinedaxie", "金额大写" },
				new string[] { "bei1", m.bei1name },
				new string[] { "bei2", m.bei2name },
				new string[] { "bei3", m.bei3name },
				new string[] { "bei4", m.bei4name },
				new string[] { "bei5", m.bei5name },
				new string[] { "bei6", m.bei6name },
				new string[] { "bei7", m.bei7name },
				new string[] { "bei8", m.bei8name },
				new string[] { "bei9", m.bei9name },
				new string[] { "bei10", m.bei10name },
				new string[] { "bei11", m.bei11name },
				new string[] { "bei12", m.bei12name },
				new string[] { "bei13", m.bei13name } };
		}

		private DataDynamics.ActiveReports.PageHeader pageHeader;
		private DataDynamics.ActiveReports.Detail detail;

		protected DetailReport(int n)
		{
			InitializeComponent();
			string[][] lie = Lie();
			// PrintWidth is split evenly: with n = 5, each column is 10.6 / 5 = 2.12 inches wide
			// and is placed at i * 2.12.
			float kuan = this.PrintWidth / n;
			for (int i = 0; i < n; i++)
			{
				// jinzu needs at least n characters, and each one must be found in Xuhao, or the
				// lookup fails.
				string name = lie[Xuhao.IndexOf(Form1denglu.main.jinzu[i])][1];
				this.pageHeader.Controls.Add(NewLabel("label" + (i + 1), null, name, i * kuan, kuan, System.Drawing.FontStyle.Bold));
				// Detail labels are numbered from n + 1 so that names stay unique across both
				// sections. Their DataField is the display name, which must match the select's
				// alias.
				this.detail.Controls.Add(NewLabel("label" + (n + i + 1), name, null, i * kuan, kuan, System.Drawing.FontStyle.Regular));
			}
		}

		private static DataDynamics.ActiveReports.Label NewLabel(string name, string dataField, string text, float left, float width, System.Drawing.FontStyle fontStyle)
		{
			DataDynamics.ActiveReports.Label label = new DataDynamics.ActiveReports.Label();
			label.DataField = dataField;
			label.Font = new System.Drawing.Font("宋体", 9F, fontStyle, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			label.Location = new System.Drawing.PointF(left, 0.05F);
			label.Name = name;
			label.Size = new System.Drawing.SizeF(width, 0.2F);
			label.Text = text;
			return label;
		}

		#region ActiveReport 设计器生成的代码
		/// <summary>
		/// A4 landscape is 11.69 by 8.27 inches; margins of 0.5 inch leave 10.69, and PrintWidth
		/// 10.6 fits within that.
		/// </summary>
		private void InitializeComponent()
		{
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.detail = new DataDynamics.ActiveReports.Detail();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0.3F;
			this.pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Height = 0.3F;
			this.detail.Name = "detail";
			// 
			// DetailReport
			// 
			this.PageSettings.Margins.Left = 0.5F;
			this.PageSettings.Margins.Right = 0.5F;
			this.PageSettings.Margins.Top = 0.5F;
			this.PageSettings.Margins.Bottom = 0.5F;
			this.PageSettings.PaperHeight = 8.27F;
			this.PageSettings.PaperWidth = 11.69F;
			this.PrintWidth = 10.6F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
		}
		#endregion
	}

	/// <summary>
	/// Each subclass gives a parameterless constructor for a fixed column count, from 5 to 12.
	/// </summary>
	public class DetailReport5 : DetailReport { public DetailReport5() : base(5) { } }
	public class DetailReport6 : DetailReport { public DetailReport6() : base(6) { } }
	public class DetailReport7 : DetailReport { public DetailReport7() : base(7) { } }
	public class DetailReport8 : DetailReport { public DetailReport8() : base(8) { } }
	public class DetailReport9 : DetailReport { public DetailReport9() : base(9) { } }
	public class DetailReport10 : DetailReport { public DetailReport10() : base(10) { } }
	public class DetailReport11 : DetailReport { public DetailReport11() : base(11) { } }
	public class DetailReport12 : DetailReport { public DetailReport12() : base(12) { } }
}
