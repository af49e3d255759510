// Stand-in for the DataDynamics ActiveReports 3 report engine (not the real product): the report
// class, its page settings, sections and controls, with only the members GZ001 calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle { None, Solid, Dash, Dot }
    public enum TextAlignment { Left, Center, Right, Justify }
    public enum VerticalTextAlignment { Top, Middle, Bottom }

    public class Margins
    {
        public float Top = 1F, Bottom = 1F, Left = 1F, Right = 1F;
    }

    public class PageSettings
    {
        public float PaperHeight = 11F;
        public float PaperWidth = 8.5F;
        public PaperKind PaperKind = PaperKind.Letter;
        public Margins Margins = new Margins();
    }

    public class Border
    {
        public BorderLineStyle BottomStyle, LeftStyle, RightStyle, TopStyle;
    }

    public class ARControl : ISupportInitialize
    {
        public string Name;
        public string DataField;
        public bool Visible = true;
        public PointF Location;
        public SizeF Size;
        public Border Border = new Border();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Label : ARControl
    {
        public string Text;
        public string HyperLink;
        public Font Font = new Font("宋体", 9F);
        public TextAlignment Alignment;
        public VerticalTextAlignment VerticalAlignment;
    }

    public class Line : ARControl
    {
        public float X1, X2, Y1, Y2;
        public float LineWeight = 1F;
    }

    public class ControlCollection : List<ARControl>
    {
        public void AddRange(ARControl[] controls) { base.AddRange(controls); }
    }

    public class Section
    {
        public string Name;
        public float Height;
        public bool Visible = true;
        public ControlCollection Controls = new ControlCollection();
        public event EventHandler Format;
        internal void OnFormat() { Format?.Invoke(this, EventArgs.Empty); }
    }

    public class Detail : Section
    {
        public float ColumnSpacing;
    }

    public class SectionCollection : List<Section> { }

    public class ActiveReport3 : Component
    {
        public object DataSource;
        public Document.Document Document = new Document.Document("ARNet Document");
        public PageSettings PageSettings = new PageSettings();
        public float PrintWidth;
        public string Script;
        public SectionCollection Sections = new SectionCollection();

        public void Run() { Run(false); }
        public void Run(bool syncDocument) { throw new NotImplementedException(); }
        public void LoadLayout(string fileName) { throw new NotImplementedException(); }
        public void AddNamedItem(string name, object item) { throw new NotImplementedException(); }

        protected override void Dispose(bool disposing) { base.Dispose(disposing); }
    }
}
