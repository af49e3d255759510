/*
 * Lays out and fills one weighing-slip record as an ActiveReports detail section.
 * InitializeComponent builds a ruled grid of Line controls and binds Label controls to data
 * fields, taking each label's position from the class resources. When the section is formatted,
 * detail_Format rewrites the bound texts and applies the settings read from Form1denglu.main:
 * header, weight unit, serial and date format, copy captions and which optional field pairs are
 * shown. bangdaninit sends the rendered Document to the printer.
 */
namespace GZ001
{
	public class Lianglian4 : DataDynamics.ActiveReports.ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
		private System.ComponentModel.Container components;
		private DataDynamics.ActiveReports.Label label41;
		private DataDynamics.ActiveReports.Label label36;
		private DataDynamics.ActiveReports.Label label44;
		private DataDynamics.ActiveReports.Line line1;
		private DataDynamics.ActiveReports.Line line2;
		private DataDynamics.ActiveReports.Line line3;
		private DataDynamics.ActiveReports.Label label3;
		private DataDynamics.ActiveReports.Label label4;
		private DataDynamics.ActiveReports.Label label5;
		private DataDynamics.ActiveReports.Label label8;
		private DataDynamics.ActiveReports.Label label10;
		private DataDynamics.ActiveReports.Label label11;
		private DataDynamics.ActiveReports.Label label12;
		private DataDynamics.ActiveReports.Label label14;
		private DataDynamics.ActiveReports.Label label15;
		private DataDynamics.ActiveReports.Label label16;
		private DataDynamics.ActiveReports.Label label26;
		private DataDynamics.ActiveReports.Label label27;
		private DataDynamics.ActiveReports.Label label28;
		private DataDynamics.ActiveReports.Line line4;
		private DataDynamics.ActiveReports.Label label17;
		private DataDynamics.ActiveReports.Label label18;
		private DataDynamics.ActiveReports.Label label19;
		private DataDynamics.ActiveReports.Label label2;
		private DataDynamics.ActiveReports.Line line10;
		private DataDynamics.ActiveReports.Label label9;
		private DataDynamics.ActiveReports.Line line11;
		private DataDynamics.ActiveReports.Label label13;
		private DataDynamics.ActiveReports.Line line12;
		private DataDynamics.ActiveReports.Line line13;
		private DataDynamics.ActiveReports.Label label23;
		private DataDynamics.ActiveReports.Label label24;
		private DataDynamics.ActiveReports.Line line16;
		private DataDynamics.ActiveReports.Line line9;
		private DataDynamics.ActiveReports.Line line5;
		private DataDynamics.ActiveReports.Label label30;
		private DataDynamics.ActiveReports.Label label31;
		private DataDynamics.ActiveReports.Label label32;
		private DataDynamics.ActiveReports.Label label33;
		private DataDynamics.ActiveReports.Label label37;
		private DataDynamics.ActiveReports.Label label38;
		private DataDynamics.ActiveReports.Label label22;
		private DataDynamics.ActiveReports.Label label39;
		private DataDynamics.ActiveReports.Label label40;
		private DataDynamics.ActiveReports.Label label42;
		private DataDynamics.ActiveReports.Label label43;
		private DataDynamics.ActiveReports.Label label45;
		private DataDynamics.ActiveReports.Label label48;
		private DataDynamics.ActiveReports.Label label49;
		private DataDynamics.ActiveReports.Label label51;
		private DataDynamics.ActiveReports.Label label52;
		private DataDynamics.ActiveReports.Label label1;
		private DataDynamics.ActiveReports.Label label6;
		private DataDynamics.ActiveReports.Label label20;
		private DataDynamics.ActiveReports.Label label21;
		private DataDynamics.ActiveReports.Line line14;
		private DataDynamics.ActiveReports.Line line15;
		private DataDynamics.ActiveReports.Line line17;
		private DataDynamics.ActiveReports.Label label46;
		private DataDynamics.ActiveReports.Label label34;
		private DataDynamics.ActiveReports.Label label7;
		private DataDynamics.ActiveReports.Label label25;
		private DataDynamics.ActiveReports.Label label29;
		private DataDynamics.ActiveReports.Label label35;
		private DataDynamics.ActiveReports.Line line18;
		private DataDynamics.ActiveReports.Line line8;
		private DataDynamics.ActiveReports.Line line6;
		private DataDynamics.ActiveReports.Line line19;

		public Lianglian4()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// The component container is disposed only on an explicit Dispose, not during
		/// finalization; the base report is released in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Clears all four border sides, so the visible grid comes only from the Line controls.
		/// </summary>
		private void SetNoBorder(DataDynamics.ActiveReports.ARControl control)
		{
			control.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			control.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			control.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			control.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
		}

		/// <summary>
		/// The name doubles as the resource key prefix: the position is read from
		/// "&lt;name&gt;.Location", so renaming a label without renaming its resource entry breaks
		/// loading, because unboxing a missing (null) entry into PointF throws. A null dataField
		/// leaves the label as fixed caption text.
		/// </summary>
		private void SetupLabel(System.ComponentModel.ComponentResourceManager resources, DataDynamics.ActiveReports.Label label, string name, string dataField, float fontSize, float width, float height, string text)
		{
			SetNoBorder(label);
			if (dataField != null)
			{
				label.DataField = dataField;
			}
			// Every label starts in regular weight here; label1 and the long-text case in
			// detail_Format replace this font afterwards.
			label.Font = new System.Drawing.Font("宋体", fontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label.HyperLink = null;
			label.Location = (System.Drawing.PointF)resources.GetObject(name + ".Location");
			label.Name = name;
			label.Size = new System.Drawing.SizeF(width, height);
			label.Text = text;
		}

		/// <summary>
		/// Coordinates are in report units: equal Y values give a horizontal rule and equal X
		/// values a vertical one. For example, line1 runs from x 0 to 6.5 at y 0.625.
		/// </summary>
		private void SetupLine(DataDynamics.ActiveReports.Line line, string name, float x1, float x2, float y1, float y2)
		{
			SetNoBorder(line);
			line.LineWeight = 1F;
			line.Name = name;
			line.X1 = x1;
			line.X2 = x2;
			line.Y1 = y1;
			line.Y2 = y2;
		}

		/// <summary>
		/// Labels get BeginInit before any property is set and EndInit only after the section is
		/// added to the report, so their initialization is batched. The horizontal rules sit 0.375
		/// apart, from y 0.625 down to 4. The vertical rules at x 0, 1.0625, 3.25, 4.3125, 5.375
		/// and 6.5 divide the rows into cells.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lianglian4));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.label41 = new DataDynamics.ActiveReports.Label();
			this.label36 = new DataDynamics.ActiveReports.Label();
			this.label44 = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.line2 = new DataDynamics.ActiveReports.Line();
			this.line3 = new DataDynamics.ActiveReports.Line();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.label12 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.label15 = new DataDynamics.ActiveReports.Label();
			this.label16 = new DataDynamics.ActiveReports.Label();
			this.label26 = new DataDynamics.ActiveReports.Label();
			this.label27 = new DataDynamics.ActiveReports.Label();
			this.label28 = new DataDynamics.ActiveReports.Label();
			this.line4 = new DataDynamics.ActiveReports.Line();
			this.label17 = new DataDynamics.ActiveReports.Label();
			this.label18 = new DataDynamics.ActiveReports.Label();
			this.label19 = new DataDynamics.ActiveReports.Label();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.line10 = new DataDynamics.ActiveReports.Line();
			this.label9 = new DataDynamics.ActiveReports.Label();
			this.line11 = new DataDynamics.ActiveReports.Line();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.line12 = new DataDynamics.ActiveReports.Line();
			this.line13 = new DataDynamics.ActiveReports.Line();
			this.label23 = new DataDynamics.ActiveReports.Label();
			this.label24 = new DataDynamics.ActiveReports.Label();
			this.line16 = new DataDynamics.ActiveReports.Line();
			this.line9 = new DataDynamics.ActiveReports.Line();
			this.line5 = new DataDynamics.ActiveReports.Line();
			this.label30 = new DataDynamics.ActiveReports.Label();
			this.label31 = new DataDynamics.ActiveReports.Label();
			this.label32 = new DataDynamics.ActiveReports.Label();
			this.label33 = new DataDynamics.ActiveReports.Label();
			this.label37 = new DataDynamics.ActiveReports.Label();
			this.label38 = new DataDynamics.ActiveReports.Label();
			this.label22 = new DataDynamics.ActiveReports.Label();
			this.label39 = new DataDynamics.ActiveReports.Label();
			this.label40 = new DataDynamics.ActiveReports.Label();
			this.label42 = new DataDynamics.ActiveReports.Label();
			this.label43 = new DataDynamics.ActiveReports.Label();
			this.label45 = new DataDynamics.ActiveReports.Label();
			this.label48 = new DataDynamics.ActiveReports.Label();
			this.label49 = new DataDynamics.ActiveReports.Label();
			this.label51 = new DataDynamics.ActiveReports.Label();
			this.label52 = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.label20 = new DataDynamics.ActiveReports.Label();
			this.label21 = new DataDynamics.ActiveReports.Label();
			this.line14 = new DataDynamics.ActiveReports.Line();
			this.line15 = new DataDynamics.ActiveReports.Line();
			this.line17 = new DataDynamics.ActiveReports.Line();
			this.label46 = new DataDynamics.ActiveReports.Label();
			this.label34 = new DataDynamics.ActiveReports.Label();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.label25 = new DataDynamics.ActiveReports.Label();
			this.label29 = new DataDynamics.ActiveReports.Label();
			this.label35 = new DataDynamics.ActiveReports.Label();
			this.line18 = new DataDynamics.ActiveReports.Line();
			this.line8 = new DataDynamics.ActiveReports.Line();
			this.line6 = new DataDynamics.ActiveReports.Line();
			this.line19 = new DataDynamics.ActiveReports.Line();

			DataDynamics.ActiveReports.Label[] labels = new DataDynamics.ActiveReports.Label[] {
				this.label41, this.label36, this.label44, this.label3, this.label4, this.label5,
				this.label8, this.label10, this.label11, this.label12, this.label14, this.label15,
				this.label16, this.label26, this.label27, this.label28, this.label17, this.label18,
				this.label19, this.label2, this.label9, this.label13, this.label23, this.label24,
				this.label30, this.label31, this.label32, this.label33, this.label37, this.label38,
				this.label22, this.label39, this.label40, this.label42, this.label43, this.label45,
				this.label48, this.label49, this.label51, this.label52, this.label1, this.label6,
				this.label20, this.label21, this.label46, this.label34, this.label7, this.label25,
				this.label29, this.label35};
			foreach (DataDynamics.ActiveReports.Label label in labels)
			{
				((System.ComponentModel.ISupportInitialize)(label)).BeginInit();
			}
			//
			// detail
			//
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				this.label41,
				this.label36,
				this.label44,
				this.line1,
				this.line2,
				this.line3,
				this.label3,
				this.label4,
				this.label5,
				this.label8,
				this.label10,
				this.label11,
				this.label12,
				this.label14,
				this.label15,
				this.label16,
				this.label26,
				this.label27,
				this.label28,
				this.line4,
				this.label17,
				this.label18,
				this.label19,
				this.label2,
				this.line10,
				this.label9,
				this.line11,
				this.label13,
				this.line12,
				this.line13,
				this.label23,
				this.label24,
				this.line16,
				this.line9,
				this.line5,
				this.label30,
				this.label31,
				this.label32,
				this.label33,
				this.label37,
				this.label38,
				this.label22,
				this.label39,
				this.label40,
				this.label42,
				this.label43,
				this.label45,
				this.label48,
				this.label49,
				this.label51,
				this.label52,
				this.label1,
				this.label6,
				this.label20,
				this.label21,
				this.line14,
				this.line15,
				this.line17,
				this.label46,
				this.label34,
				this.label7,
				this.label25,
				this.label29,
				this.label35,
				this.line18,
				this.line8,
				this.line6,
				this.line19});
			this.detail.Height = 4.354167F;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			//
			// label41
			//
			SetupLabel(resources, this.label41, "label41", "bei6", 12F, 2.125F, 0.25F, "bei6");
			this.label41.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label36
			//
			this.label36.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label36, "label36", null, 12F, 1.0625F, 0.25F, " 大写");
			this.label36.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label44
			//
			SetupLabel(resources, this.label44, "label44", "shijikouliang", 12F, 2.125F, 0.25F, "bei9");
			this.label44.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// line1
			//
			SetupLine(this.line1, "line1", 0F, 6.5F, 0.625F, 0.625F);
			//
			// line2
			//
			SetupLine(this.line2, "line2", 0F, 6.5F, 1F, 1F);
			//
			// line3
			//
			SetupLine(this.line3, "line3", 0F, 6.5F, 1.375F, 1.375F);
			//
			// label3
			//
			this.label3.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label3, "label3", "maozhongname", 12F, 1.063F, 0.25F, "毛重");
			this.label3.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label4
			//
			this.label4.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label4, "label4", "pizhongname", 12F, 1.063F, 0.25F, "皮重");
			this.label4.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label5
			//
			this.label5.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label5, "label5", "jingzhongname", 12F, 1.125F, 0.25F, "净重");
			this.label5.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label8
			//
			SetupLabel(resources, this.label8, "label8", "bei3", 12F, 2.125F, 0.25F, "bei3");
			this.label8.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label10
			//
			this.label10.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			SetupLabel(resources, this.label10, "label10", "liushuihao", 12F, 3F, 0.25F, "liushuihao");
			//
			// label11
			//
			this.label11.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label11, "label11", "pinmingname", 12F, 2.1875F, 0.25F, "货物名称");
			this.label11.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label12
			//
			this.label12.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label12, "label12", "chehaoname", 12F, 1.063F, 0.25F, "车号");
			this.label12.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label14
			//
			this.label14.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label14, "label14", "pinming", 12F, 2.1875F, 0.25F, "pinming");
			this.label14.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label15
			//
			this.label15.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label15, "label15", "chehao", 12F, 1.0625F, 0.25F, "chehao");
			this.label15.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label16
			//
			SetupLabel(resources, this.label16, "label16", "riqi", 12F, 4.4375F, 0.25F, "riqi");
			//
			// label26
			//
			this.label26.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label26, "label26", "maozhong", 12F, 1.0625F, 0.25F, "maozhong");
			this.label26.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label27
			//
			this.label27.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label27, "label27", "pizhong", 12F, 1.0625F, 0.25F, "pizhong");
			this.label27.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label28
			//
			this.label28.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label28, "label28", "jingzhong", 12F, 1.125F, 0.25F, "jingzhong");
			this.label28.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// line4
			//
			SetupLine(this.line4, "line4", 0F, 6.5F, 1.75F, 1.75F);
			//
			// label17
			//
			SetupLabel(resources, this.label17, "label17", null, 10.5F, 1.3125F, 0.1875F, "留\u3000  存(黑)");
			//
			// label18
			//
			SetupLabel(resources, this.label18, "label18", null, 10.5F, 1.3125F, 0.1875F, "财 务 部(绿)");
			//
			// label19
			//
			SetupLabel(resources, this.label19, "label19", null, 10.5F, 1.3125F, 0.1875F, "货款结算(红)");
			//
			// label2
			//
			this.label2.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label2, "label2", "danweiname", 12F, 1.063F, 0.25F, "单位");
			this.label2.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// line10
			//
			SetupLine(this.line10, "line10", 0F, 6.5F, 2.125F, 2.125F);
			//
			// label9
			//
			this.label9.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label9, "label9", "guigename", 12F, 1.063F, 0.25F, "规    格");
			this.label9.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// line11
			//
			SetupLine(this.line11, "line11", 0F, 6.5F, 2.5F, 2.5F);
			//
			// label13
			//
			this.label13.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label13, "label13", "bei3name", 12F, 1.063F, 0.25F, "单位");
			this.label13.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// line12
			//
			SetupLine(this.line12, "line12", 0F, 6.5F, 2.875F, 2.875F);
			//
			// line13
			//
			SetupLine(this.line13, "line13", 0F, 6.5F, 3.25F, 3.25F);
			//
			// label23
			//
			this.label23.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label23, "label23", "bei1name", 12F, 1.063F, 0.25F, "件数");
			this.label23.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label24
			//
			this.label24.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label24, "label24", "bei2name", 12F, 1.063F, 0.25F, "集装箱号");
			this.label24.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// line16
			//
			SetupLine(this.line16, "line16", 0F, 6.5F, 3.625F, 3.625F);
			//
			// line9
			//
			SetupLine(this.line9, "line9", 4.3125F, 4.3125F, 1F, 4F);
			//
			// line5
			//
			SetupLine(this.line5, "line5", 6.5F, 6.5F, 0.625F, 4F);
			//
			// label30
			//
			this.label30.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label30, "label30", "bei4name", 12F, 1.063F, 0.25F, "单位");
			this.label30.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label31
			//
			this.label31.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label31, "label31", "bei7name", 12F, 1.063F, 0.25F, "单位");
			this.label31.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label32
			//
			this.label32.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label32, "label32", "bei8name", 12F, 1.063F, 0.25F, "单位");
			this.label32.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label33
			//
			this.label33.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label33, "label33", "bei9name", 12F, 1.063F, 0.25F, "折合量");
			this.label33.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label37
			//
			this.label37.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label37, "label37", "bei5name", 12F, 1.063F, 0.25F, "单位");
			this.label37.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label38
			//
			this.label38.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label38, "label38", "bei6name", 12F, 1.063F, 0.25F, "单位");
			this.label38.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label22
			//
			SetupLabel(resources, this.label22, "label22", "guige", 12F, 2.125F, 0.25F, "guige");
			this.label22.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label39
			//
			SetupLabel(resources, this.label39, "label39", "bei4", 12F, 2.125F, 0.25F, "bei4");
			this.label39.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label40
			//
			SetupLabel(resources, this.label40, "label40", "bei5", 12F, 2.125F, 0.25F, "bei5");
			this.label40.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label42
			//
			SetupLabel(resources, this.label42, "label42", "bei7", 12F, 2.125F, 0.25F, "bei7");
			this.label42.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label43
			//
			SetupLabel(resources, this.label43, "label43", "bei8", 12F, 2.125F, 0.25F, "bei8");
			this.label43.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label45
			//
			SetupLabel(resources, this.label45, "label45", "danwei", 12F, 2.125F, 0.25F, "danwei");
			this.label45.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label48
			//
			SetupLabel(resources, this.label48, "label48", "bei1", 12F, 2.125F, 0.25F, "bei1");
			this.label48.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label49
			//
			SetupLabel(resources, this.label49, "label49", "bei2", 12F, 2.125F, 0.25F, "bei2");
			this.label49.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label51
			//
			SetupLabel(resources, this.label51, "label51", null, 10.5F, 1.3125F, 0.1875F, "随货同行(蓝)");
			//
			// label52
			//
			SetupLabel(resources, this.label52, "label52", null, 10.5F, 1.3125F, 0.1875F, "承 运 联(黄)");
			//
			// label1
			//
			this.label1.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label1, "label1", "gongsiname", 15F, 7.0625F, 0.25F, "***有限公司");
			this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 134);
			//
			// label6
			//
			this.label6.Alignment = DataDynamics.ActiveReports.TextAlignment.Right;
			SetupLabel(resources, this.label6, "label6", null, 12F, 1.063F, 0.25F, "司磅员:");
			//
			// label20
			//
			SetupLabel(resources, this.label20, "label20", "maozhongsibang", 12F, 1F, 0.25F, "制单:");
			//
			// label21
			//
			SetupLabel(resources, this.label21, "label21", "pizhongsibang", 12F, 1F, 0.25F, "pizhongsibang");
			this.label21.Visible = false;
			//
			// line14
			//
			SetupLine(this.line14, "line14", 3.25F, 3.25F, 0.625F, 1F);
			//
			// line15
			//
			SetupLine(this.line15, "line15", 4.3125F, 4.3125F, 0.625F, 1F);
			//
			// line17
			//
			SetupLine(this.line17, "line17", 5.375F, 5.375F, 0.625F, 1.375F);
			//
			// label46
			//
			SetupLabel(resources, this.label46, "label46", "bei10", 12F, 2.125F, 0.25F, "bei10");
			this.label46.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label34
			//
			this.label34.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label34, "label34", "bei10name", 12F, 1.0625F, 0.25F, "承运人身份证");
			this.label34.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label7
			//
			SetupLabel(resources, this.label7, "label7", "dibuwenzi", 12F, 5F, 0.25F, "库管员:");
			//
			// label25
			//
			this.label25.Alignment = DataDynamics.ActiveReports.TextAlignment.Center;
			SetupLabel(resources, this.label25, "label25", "bei11name", 12F, 1.0625F, 0.25F, "承运人身份证");
			this.label25.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label29
			//
			SetupLabel(resources, this.label29, "label29", "bei11", 12F, 2.125F, 0.25F, "bei11");
			this.label29.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// label35
			//
			SetupLabel(resources, this.label35, "label35", "daxie", 12F, 2.125F, 0.25F, "daxie");
			this.label35.VerticalAlignment = DataDynamics.ActiveReports.VerticalTextAlignment.Middle;
			//
			// line18
			//
			SetupLine(this.line18, "line18", 0F, 6.5F, 4F, 4F);
			//
			// line8
			//
			SetupLine(this.line8, "line8", 3.25F, 3.25F, 1F, 4F);
			//
			// line6
			//
			SetupLine(this.line6, "line6", 1.0625F, 1.0625F, 0.625F, 4F);
			//
			// line19
			//
			SetupLine(this.line19, "line19", 0F, 0F, 0.625F, 4F);
			//
			// Lianglian4
			//
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 7.90625F;
			this.Script = resources.GetString("$this.Script");
			this.Sections.Add(this.detail);
			foreach (DataDynamics.ActiveReports.Label label in labels)
			{
				((System.ComponentModel.ISupportInitialize)(label)).EndInit();
			}
		}

		/// <summary>
		/// Returns the position of the first space, or -1 when there is none; a null argument
		/// throws.
		/// </summary>
		public int kongge(string sss)
		{
			return sss.IndexOf(" ");
		}

		public void bangdaninit()
		{
			this.Document.Print(false, false, false);	
		}

		/// <summary>
		/// Handles the detail section's Format event, after bound values have been placed in the
		/// labels' Text.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs e)
		{
			// The configured header is appended after the bound company name, separated by one
			// space.
			label1.Text = label1.Text+" "+Form1denglu.main.taitou;
			// The setting "吨" is printed as " t". Any other unit is appended as written, so with
			// "kg" a gross weight of 1200 shows as "1200 kg". The same rule applies to the gross,
			// tare and net weights.
			if (Form1denglu.main.kgdun=="吨")
			{
				label26.Text = label26.Text+" t";
				label27.Text = label27.Text+" t";
				label28.Text = label28.Text+" t";
			}
			else
			{
				label26.Text = label26.Text+" "+Form1denglu.main.kgdun;
				label27.Text = label27.Text+" "+Form1denglu.main.kgdun;
				label28.Text = label28.Text+" "+Form1denglu.main.kgdun;
			}


			if (Form1denglu.main.liushuihaoriqi == "1")
			{
				// Everything from the first space onward is kept, so "A 12" becomes "编号: 12".
				// Text without a space is kept whole.
				label10.Text = "编号:" + label10.Text.Substring(System.Math.Max(kongge(label10.Text), 0));
			}
			// Parsing uses the current culture and throws FormatException if riqi is not a date.
			// The output uses a two-digit year and a 24-hour clock.
			label16.Text = System.DateTime.Parse(label16.Text).ToString("过磅日期:yy年MM月dd日 HH:mm:ss");


			// Texts longer than 10 characters switch to 11pt bold so they fit the 2.125-wide cell;
			// shorter ones get the layout's 12pt back.
			if (label8.Text.Length >10)
			{
				this.label8.Font = new System.Drawing.Font("宋体", 11, System.Drawing.FontStyle.Bold);
			}
			else
			{
				this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			}
			// The five copy captions under the slip are replaced by configured text, overriding
			// the design-time captions.
			label17.Text =  Form1denglu.main.yilian;
			label18.Text =  Form1denglu.main.erlian;
			label19.Text =  Form1denglu.main.sanlian;
			this.label51.Text =  Form1denglu.main.silian;
			this.label52.Text =  Form1denglu.main.wulian;



			// Each flag equal to "0" hides both the caption and the value of one optional field.
			// Any other value, including an empty string, leaves the pair as laid out.
			if (Form1denglu.main.qiyongbei3 == "0")
			{
				this.label13.Visible = false;
				this.label8.Visible = false;
			}
			if (Form1denglu.main.qiyongbei4 == "0")
			{
				this.label30.Visible = false;
				this.label39.Visible = false;
			}
			if (Form1denglu.main.qiyongbei5 == "0")
			{
				this.label37.Visible = false;
				this.label40.Visible = false;
			}
			if (Form1denglu.main.qiyongbei6 == "0")
			{
				this.label41.Visible = false;
				this.label38.Visible = false;
			}
			if (Form1denglu.main.qiyongbei7 == "0")
			{
				this.label42.Visible = false;
				this.label31.Visible = false;
			}
			if (Form1denglu.main.qiyongbei8 == "0")
			{
				this.label43.Visible = false;
				this.label32.Visible = false;
			}
			if (Form1denglu.main.qiyongbei9 == "0")
			{
				this.label33.Visible = false;
				this.label44.Visible = false;
			}
			if (Form1denglu.main.qiyongbei10 == "0")
			{
				this.label46.Visible = false;
				this.label34.Visible = false;
			}
			if (Form1denglu.main.qiyongbei11 == "0")
			{
				this.label29.Visible = false;
				this.label25.Visible = false;
			}

			// label20 shows maozhongsibang and label21 shows pizhongsibang in the same spot, so
			// exactly one of them is shown. A blank or whitespace-only value, such as "  ", falls
			// back to label21.
			if (this.label20.Text.Trim().Length==0)
			{
				this.label21.Visible = true;
				this.label20.Visible = false;
			}
			else
			{
				this.label20.Visible = true;
				this.label21.Visible = false;
			}

			// These flags follow the same "0" rule for bei2, bei1 and the specification pair.
			if (Form1denglu.main.qiyongbei2 == "0")
			{
				this.label49.Visible = false;
				this.label24.Visible = false;
			}
			if (Form1denglu.main.qiyongbei1 == "0")
			{
				this.label48.Visible = false;
				this.label23.Visible = false;
			}
			if (Form1denglu.main.qiyongguige == "0")
			{
				this.label22.Visible = false;
				this.label9.Visible = false;
			}
		}

	}
}
