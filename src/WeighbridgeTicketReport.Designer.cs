using DataDynamics.ActiveReports;

namespace GZ001
{
    public partial class WeighbridgeTicketReport
    {
        private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label7;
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
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Label label21;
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
        private DataDynamics.ActiveReports.Line line14;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.Line line15;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Label label31;
        private DataDynamics.ActiveReports.Label label32;
        private DataDynamics.ActiveReports.Label label33;
        private DataDynamics.ActiveReports.Label label34;
        private DataDynamics.ActiveReports.Label label35;
        private DataDynamics.ActiveReports.Label label37;
        private DataDynamics.ActiveReports.Label label38;
        private DataDynamics.ActiveReports.Label label22;
        private DataDynamics.ActiveReports.Label label39;
        private DataDynamics.ActiveReports.Label label40;
        private DataDynamics.ActiveReports.Label label41;
        private DataDynamics.ActiveReports.Label label42;
        private DataDynamics.ActiveReports.Label label43;
        private DataDynamics.ActiveReports.Label label44;
        private DataDynamics.ActiveReports.Label label45;
        private DataDynamics.ActiveReports.Label label46;
        private DataDynamics.ActiveReports.Label label47;
        private DataDynamics.ActiveReports.Label label48;
        private DataDynamics.ActiveReports.Label label49;
        private DataDynamics.ActiveReports.Label label51;
        private DataDynamics.ActiveReports.Label label52;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label29;
        private DataDynamics.ActiveReports.Line line16;
        private DataDynamics.ActiveReports.Label label36;
        private DataDynamics.ActiveReports.Label label53;
        private DataDynamics.ActiveReports.Label label54;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetupLine(DataDynamics.ActiveReports.Line line, string name, float x1, float y1, float x2, float y2)
        {
            line.Border.BottomStyle = BorderLineStyle.None;
            line.Border.LeftStyle = BorderLineStyle.None;
            line.Border.RightStyle = BorderLineStyle.None;
            line.Border.TopStyle = BorderLineStyle.None;
            line.LineWeight = 1F;
            line.Name = name;
            line.X1 = x1;
            line.X2 = x2;
            line.Y1 = y1;
            line.Y2 = y2;
        }

        private static void SetupLabel(System.ComponentModel.ComponentResourceManager resources, DataDynamics.ActiveReports.Label label, string name, string dataField, string text, float fontSize, System.Drawing.FontStyle fontStyle, float width, float height)
        {
            label.Border.BottomStyle = BorderLineStyle.None;
            label.Border.LeftStyle = BorderLineStyle.None;
            label.Border.RightStyle = BorderLineStyle.None;
            label.Border.TopStyle = BorderLineStyle.None;
            if (dataField != null)
            {
                label.DataField = dataField;
            }
            label.Font = new System.Drawing.Font("宋体", fontSize, fontStyle, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label.HyperLink = null;
            label.Location = (System.Drawing.PointF)resources.GetObject(name + ".Location");
            label.Name = name;
            label.Size = new System.Drawing.SizeF(width, height);
            label.Text = text;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeighbridgeTicketReport));
            System.Drawing.FontStyle regular = System.Drawing.FontStyle.Regular;
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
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
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.line13 = new DataDynamics.ActiveReports.Line();
            this.label23 = new DataDynamics.ActiveReports.Label();
            this.line14 = new DataDynamics.ActiveReports.Line();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.line15 = new DataDynamics.ActiveReports.Line();
            this.label29 = new DataDynamics.ActiveReports.Label();
            this.line16 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label31 = new DataDynamics.ActiveReports.Label();
            this.label32 = new DataDynamics.ActiveReports.Label();
            this.label33 = new DataDynamics.ActiveReports.Label();
            this.label34 = new DataDynamics.ActiveReports.Label();
            this.label35 = new DataDynamics.ActiveReports.Label();
            this.label36 = new DataDynamics.ActiveReports.Label();
            this.label37 = new DataDynamics.ActiveReports.Label();
            this.label38 = new DataDynamics.ActiveReports.Label();
            this.label22 = new DataDynamics.ActiveReports.Label();
            this.label39 = new DataDynamics.ActiveReports.Label();
            this.label40 = new DataDynamics.ActiveReports.Label();
            this.label41 = new DataDynamics.ActiveReports.Label();
            this.label42 = new DataDynamics.ActiveReports.Label();
            this.label43 = new DataDynamics.ActiveReports.Label();
            this.label44 = new DataDynamics.ActiveReports.Label();
            this.label45 = new DataDynamics.ActiveReports.Label();
            this.label46 = new DataDynamics.ActiveReports.Label();
            this.label47 = new DataDynamics.ActiveReports.Label();
            this.label48 = new DataDynamics.ActiveReports.Label();
            this.label49 = new DataDynamics.ActiveReports.Label();
            this.label51 = new DataDynamics.ActiveReports.Label();
            this.label52 = new DataDynamics.ActiveReports.Label();
            this.label53 = new DataDynamics.ActiveReports.Label();
            this.label54 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();

            DataDynamics.ActiveReports.Label[] initLabels = new DataDynamics.ActiveReports.Label[] {
                this.label3, this.label4, this.label5, this.label7, this.label8, this.label10,
                this.label11, this.label12, this.label14, this.label15, this.label16, this.label26,
                this.label27, this.label28, this.label17, this.label18, this.label19, this.label6,
                this.label20, this.label21, this.label2, this.label9, this.label13, this.label23,
                this.label24, this.label29, this.label30, this.label31, this.label32, this.label33,
                this.label34, this.label35, this.label36, this.label37, this.label38, this.label22,
                this.label39, this.label40, this.label41, this.label42, this.label43, this.label44,
                this.label45, this.label46, this.label47, this.label48, this.label49, this.label51,
                this.label52, this.label53, this.label54, this.label1 };
            foreach (DataDynamics.ActiveReports.Label label in initLabels)
            {
                ((System.ComponentModel.ISupportInitialize)(label)).BeginInit();
            }

            // detail
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                this.line1, this.line2, this.line3, this.line6, this.line8,
                this.label3, this.label4, this.label5, this.label7, this.label8,
                this.label10, this.label11, this.label12, this.label14, this.label15,
                this.label16, this.label26, this.label27, this.label28, this.line4,
                this.label17, this.label18, this.label19, this.label6, this.label20,
                this.label21, this.label2, this.line10, this.label9, this.line11,
                this.label13, this.line12, this.line13, this.label23, this.line14,
                this.label24, this.line15, this.label29, this.line16, this.line9,
                this.line5, this.line7, this.label30, this.label31, this.label32,
                this.label33, this.label34, this.label35, this.label36, this.label37,
                this.label38, this.label22, this.label39, this.label40, this.label41,
                this.label42, this.label43, this.label44, this.label45, this.label46,
                this.label47, this.label48, this.label49, this.label51, this.label52,
                this.label53, this.label54, this.label1 });
            this.detail.Height = 3.21875F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);

            // table frame
            SetupLine(this.line1, "line1", 0.5F, 0.4375F, 6.1875F, 0.4375F);
            SetupLine(this.line2, "line2", 0.5F, 0.6875F, 6.1875F, 0.6875F);
            SetupLine(this.line3, "line3", 0.5F, 0.9375F, 6.1875F, 0.9375F);
            SetupLine(this.line6, "line6", 1.3125F, 0.4375F, 1.3125F, 2.9375F);
            SetupLine(this.line8, "line8", 3.5F, 0.4375F, 3.5F, 2.9375F);
            SetupLine(this.line4, "line4", 0.5F, 1.1875F, 6.1875F, 1.1875F);
            SetupLine(this.line10, "line10", 0.5F, 1.4375F, 6.1875F, 1.4375F);
            SetupLine(this.line11, "line11", 0.5F, 1.6875F, 6.1875F, 1.6875F);
            SetupLine(this.line12, "line12", 0.5F, 1.9375F, 6.1875F, 1.9375F);
            SetupLine(this.line13, "line13", 0.5F, 2.1875F, 6.1875F, 2.1875F);
            SetupLine(this.line14, "line14", 0.5F, 2.4375F, 6.1875F, 2.4375F);
            SetupLine(this.line15, "line15", 0.5F, 2.6875F, 6.1875F, 2.6875F);
            SetupLine(this.line16, "line16", 0.5F, 2.9375F, 6.1875F, 2.9375F);
            SetupLine(this.line9, "line9", 4.3125F, 0.4375F, 4.3125F, 2.9375F);
            SetupLine(this.line5, "line5", 6.1875F, 0.4375F, 6.1875F, 2.9375F);
            SetupLine(this.line7, "line7", 0.5F, 0.4375F, 0.5F, 2.9375F);

            // captions
            SetupLabel(resources, this.label3, "label3", "maozhongname", "毛重", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label4, "label4", "pizhongname", "皮重", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label5, "label5", null, "净重", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label11, "label11", "pinmingname", "货物名称", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label12, "label12", "chehaoname", "车号", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label2, "label2", "danweiname", "单位", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label9, "label9", "guigename", "规    格", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label13, "label13", "bei3name", "单位", 12F, regular, 0.8125F, 0.25F);
            SetupLabel(resources, this.label23, "label23", "bei1name", "件数", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label24, "label24", "bei2name", "集装箱号", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label29, "label29", "bei13name", "购货单位签收", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label30, "label30", "bei4name", "单位", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label31, "label31", "bei7name", "单位", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label32, "label32", "bei8name", "单位", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label33, "label33", "bei9name", "折合量", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label34, "label34", "bei10name", "承运人身份证", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label35, "label35", "bei11name", "锁号", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label36, "label36", "bei12name", "押运证号", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label37, "label37", "bei5name", "单位", 12F, regular, 0.813F, 0.25F);
            SetupLabel(resources, this.label38, "label38", "bei6name", "单位", 12F, regular, 0.813F, 0.25F);
            DataDynamics.ActiveReports.Label[] captionLabels = new DataDynamics.ActiveReports.Label[] {
                this.label3, this.label4, this.label5, this.label11, this.label12, this.label2,
                this.label9, this.label13, this.label23, this.label24, this.label29, this.label30,
                this.label31, this.label32, this.label33, this.label34, this.label35, this.label36,
                this.label37, this.label38 };
            foreach (DataDynamics.ActiveReports.Label label in captionLabels)
            {
                label.Alignment = TextAlignment.Center;
                label.VerticalAlignment = VerticalTextAlignment.Bottom;
            }

            // values
            SetupLabel(resources, this.label8, "label8", "bei3", "bei3", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label14, "label14", "pinming", "pinming", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label15, "label15", "chehao", "chehao", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label22, "label22", "guige", "guige", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label39, "label39", "bei4", "bei4", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label40, "label40", "bei5", "bei5", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label41, "label41", "bei6", "bei6", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label42, "label42", "bei7", "bei7", 12F, regular, 1.8125F, 0.25F);
            SetupLabel(resources, this.label43, "label43", "bei8", "bei8", 12F, regular, 1.8125F, 0.25F);
            SetupLabel(resources, this.label44, "label44", "bei9", "bei9", 12F, regular, 1.8125F, 0.25F);
            SetupLabel(resources, this.label45, "label45", "danwei", "danwei", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label46, "label46", "bei10", "bei10", 12F, regular, 1.8125F, 0.25F);
            SetupLabel(resources, this.label47, "label47", "bei11", "bei11", 12F, regular, 1.8125F, 0.25F);
            SetupLabel(resources, this.label48, "label48", "bei1", "bei1", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label49, "label49", "bei2", "bei2", 12F, regular, 2.125F, 0.25F);
            SetupLabel(resources, this.label53, "label53", "bei12", "bei12", 12F, regular, 1.8125F, 0.25F);
            SetupLabel(resources, this.label54, "label54", "bei13", "bei13", 12F, regular, 1.8125F, 0.25F);
            DataDynamics.ActiveReports.Label[] valueLabels = new DataDynamics.ActiveReports.Label[] {
                this.label8, this.label14, this.label15, this.label22, this.label39, this.label40,
                this.label41, this.label42, this.label43, this.label44, this.label45, this.label46,
                this.label47, this.label48, this.label49, this.label53, this.label54 };
            foreach (DataDynamics.ActiveReports.Label label in valueLabels)
            {
                label.VerticalAlignment = VerticalTextAlignment.Bottom;
            }

            // weights
            SetupLabel(resources, this.label26, "label26", "maozhong", "maozhong", 12F, regular, 1.25F, 0.25F);
            this.label26.Alignment = TextAlignment.Right;
            this.label26.VerticalAlignment = VerticalTextAlignment.Bottom;
            SetupLabel(resources, this.label27, "label27", "pizhong", "pizhong", 12F, regular, 1.25F, 0.25F);
            this.label27.Alignment = TextAlignment.Right;
            this.label27.VerticalAlignment = VerticalTextAlignment.Bottom;
            SetupLabel(resources, this.label28, "label28", "shizhong", "shizhong", 12F, regular, 1.25F, 0.25F);
            this.label28.Alignment = TextAlignment.Right;
            this.label28.VerticalAlignment = VerticalTextAlignment.Middle;

            // header and footer
            SetupLabel(resources, this.label1, "label1", "gongsiname", "***有限公司", 14.25F, System.Drawing.FontStyle.Bold, 5.6875F, 0.1875F);
            this.label1.Alignment = TextAlignment.Center;
            SetupLabel(resources, this.label10, "label10", "liushuihao", "liushuihao", 12F, regular, 3F, 0.25F);
            this.label10.Alignment = TextAlignment.Right;
            SetupLabel(resources, this.label16, "label16", "riqi", "riqi", 12F, regular, 4.4375F, 0.25F);
            SetupLabel(resources, this.label7, "label7", "dibuwenzi", "库管员:", 12F, regular, 3.625F, 0.1875F);
            SetupLabel(resources, this.label6, "label6", null, "司磅员:", 12F, regular, 0.875F, 0.1875F);
            this.label6.Alignment = TextAlignment.Center;
            SetupLabel(resources, this.label20, "label20", "maozhongsibang", "制单:", 12F, regular, 0.875F, 0.1875F);
            SetupLabel(resources, this.label21, "label21", "pizhongsibang", "pizhongsibang", 12F, regular, 0.875F, 0.1875F);
            this.label21.Visible = false;

            // copy names
            SetupLabel(resources, this.label17, "label17", null, "留\u3000  存(黑)", 10.5F, regular, 1.5F, 0.1875F);
            SetupLabel(resources, this.label18, "label18", null, "财 务 部(绿)", 10.5F, regular, 1.5F, 0.1875F);
            SetupLabel(resources, this.label19, "label19", null, "货款结算(红)", 10.5F, regular, 1.5F, 0.1875F);
            SetupLabel(resources, this.label51, "label51", null, "随货同行(蓝)", 10.5F, regular, 1.5F, 0.1875F);
            SetupLabel(resources, this.label52, "label52", null, "承 运 联(黄)", 10.5F, regular, 1.5F, 0.1875F);

            // report
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 7.78125F;
            this.Script = resources.GetString("$this.Script");
            this.Sections.Add(this.detail);

            foreach (DataDynamics.ActiveReports.Label label in initLabels)
            {
                ((System.ComponentModel.ISupportInitialize)(label)).EndInit();
            }
        }
    }
}
