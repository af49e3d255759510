// Stand-in for the DataDynamics ActiveReports 3 report engine (not the real product): the report
// class, its page settings, sections and controls, with only the members GZ001 calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Xml;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle { None, Solid, Dash, Dot }
    public enum TextAlignment { Left, Center, Right, Justify }
    public enum VerticalTextAlignment { Top, Middle, Bottom }

    public class Margins
    {
        // No margins unless a layout sets them: the layouts place their own grid inside the paper.
        public float Top, Bottom, Left, Right;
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
        /// <summary>
        /// Border styles are kept, but Lay draws no border, unlike ActiveReports, which draws the
        /// sides set on a control's border.
        /// </summary>
        public Border Border = new Border();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Label : ARControl
    {
        public string Text;
        /// <summary>
        /// HyperLink is kept but never laid on the page, so no link results, unlike ActiveReports,
        /// where the label acts as a link in the viewer.
        /// </summary>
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

    /// <summary>Printed at the top of each page; its controls are not bound.</summary>
    public class PageHeader : Section { }

    public class SectionCollection : List<Section> { }

    public class ActiveReport3 : Component
    {
        public object DataSource;
        public Document.Document Document = new Document.Document("ARNet Document");
        public PageSettings PageSettings = new PageSettings();
        public float PrintWidth;
        /// <summary>
        /// The script text is held but never compiled or run by Run, unlike ActiveReports, which
        /// runs a report's script while the report runs.
        /// </summary>
        public string Script;
        public SectionCollection Sections = new SectionCollection();
        Dictionary<string, object> named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public void Run() { Run(false); }

        // Each row: bind the fields, raise Format, lay the visible controls at the band's offset;
        // bands stack down a page and a band that does not fit starts a new page.
        public void Run(bool syncDocument)
        {
            Document.Pages.Clear();
            DataView view = DataSource as DataView ?? (DataSource as DataTable)?.DefaultView;
            List<DataRowView> rows = new List<DataRowView>();
            if (view != null) foreach (DataRowView r in view) rows.Add(r);
            else rows.Add(null);
            PageHeader header = Sections.Find(s => s is PageHeader) as PageHeader;
            Page page = null;
            float y = 0, first = 0, bottom = PageSettings.PaperHeight - PageSettings.Margins.Bottom;
            foreach (DataRowView row in rows)
                foreach (Section s in Sections)
                {
                    if (s is PageHeader) continue;
                    foreach (ARControl c in s.Controls)
                        if (c is Label && !string.IsNullOrEmpty(c.DataField)) Bind((Label)c, row);
                    s.OnFormat();
                    if (!s.Visible) continue;
                    if (page == null || (y + s.Height > bottom && y > first)) { page = NewPage(header); y = first = page.Top; }
                    Lay(page, s, y);
                    y += s.Height;
                }
            if (page == null) NewPage(header);
        }

        Page NewPage(PageHeader header)
        {
            Page p = new Page { Width = PageSettings.PaperWidth, Height = PageSettings.PaperHeight, Top = PageSettings.Margins.Top };
            Document.Pages.Add(p);
            if (header != null && header.Visible) { Lay(p, header, p.Top); p.Top += header.Height; }
            return p;
        }

        void Lay(Page p, Section s, float y)
        {
            float x = PageSettings.Margins.Left;
            foreach (ARControl c in s.Controls)
            {
                if (!c.Visible) continue;
                Label l = c as Label;
                Line n = c as Line;
                if (l != null)
                    p.Items.Add(new PageItem { Text = l.Text, Bounds = new RectangleF(x + l.Location.X, y + l.Location.Y, l.Size.Width, l.Size.Height), Font = l.Font, Alignment = l.Alignment, VerticalAlignment = l.VerticalAlignment });
                else if (n != null)
                    p.Items.Add(new PageItem { IsLine = true, X1 = x + n.X1, Y1 = y + n.Y1, X2 = x + n.X2, Y2 = y + n.Y2, LineWeight = n.LineWeight,
                        Bounds = RectangleF.FromLTRB(x + Math.Min(n.X1, n.X2), y + Math.Min(n.Y1, n.Y2), x + Math.Max(n.X1, n.X2), y + Math.Max(n.Y1, n.Y2)) });
            }
        }

        void Bind(Label l, DataRowView row)
        {
            string f = l.DataField;
            int i = row == null ? -1 : row.DataView.Table.Columns.IndexOf(f);
            int dot = f.IndexOf('.');
            object o;
            if (i >= 0) l.Text = row[i].ToString();
            else if (dot > 0 && named.TryGetValue(f.Substring(0, dot), out o) && o != null)
            {
                string m = f.Substring(dot + 1);
                var fi = o.GetType().GetField(m);
                var pi = o.GetType().GetProperty(m);
                if (fi != null) l.Text = Convert.ToString(fi.GetValue(o));
                else if (pi != null) l.Text = Convert.ToString(pi.GetValue(o, null));
            }
        }

        // The stand-in's own plain XML layout (see the project brief); a relative path is taken from
        // the program's folder.
        public void LoadLayout(string fileName)
        {
            if (Path.DirectorySeparatorChar == '/') fileName = fileName.Replace('\\', '/');
            if (!Path.IsPathRooted(fileName)) fileName = Path.Combine(System.Windows.Forms.Application.StartupPath, fileName);
            XmlDocument x = new XmlDocument();
            x.Load(fileName);
            XmlElement r = x.DocumentElement;
            PageSettings.PaperWidth = F(r, "PaperWidth", PageSettings.PaperWidth);
            PageSettings.PaperHeight = F(r, "PaperHeight", PageSettings.PaperHeight);
            Margins m = PageSettings.Margins;
            m.Left = F(r, "MarginLeft", m.Left); m.Top = F(r, "MarginTop", m.Top);
            m.Right = F(r, "MarginRight", m.Right); m.Bottom = F(r, "MarginBottom", m.Bottom);
            PrintWidth = F(r, "PrintWidth", PrintWidth);
            Sections.Clear();
            foreach (XmlElement e in r.SelectNodes("Section"))
            {
                Section s = e.GetAttribute("Type") == "PageHeader" ? new PageHeader() : (Section)new Detail();
                s.Name = e.GetAttribute("Name");
                s.Height = F(e, "Height", 0);
                foreach (XmlElement c in e.SelectNodes("*"))
                {
                    if (c.Name == "Line")
                        s.Controls.Add(new Line { Name = c.GetAttribute("Name"), X1 = F(c, "X1", 0), Y1 = F(c, "Y1", 0), X2 = F(c, "X2", 0), Y2 = F(c, "Y2", 0), LineWeight = F(c, "LineWeight", 1) });
                    if (c.Name != "Label") continue;
                    Label l = new Label { Name = c.GetAttribute("Name"), Text = c.GetAttribute("Text"), DataField = c.GetAttribute("DataField"),
                        Location = new PointF(F(c, "Left", 0), F(c, "Top", 0)), Size = new SizeF(F(c, "Width", 1), F(c, "Height", 0.25F)),
                        Font = new Font(c.HasAttribute("FontName") ? c.GetAttribute("FontName") : "宋体", F(c, "FontSize", 9), c.GetAttribute("Bold").ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular) };
                    if (c.HasAttribute("Alignment")) l.Alignment = (TextAlignment)Enum.Parse(typeof(TextAlignment), c.GetAttribute("Alignment"), true);
                    if (c.HasAttribute("VerticalAlignment")) l.VerticalAlignment = (VerticalTextAlignment)Enum.Parse(typeof(VerticalTextAlignment), c.GetAttribute("VerticalAlignment"), true);
                    s.Controls.Add(l);
                }
                Sections.Add(s);
            }
        }

        static float F(XmlElement e, string a, float d)
        {
            return e.HasAttribute(a) ? float.Parse(e.GetAttribute(a), CultureInfo.InvariantCulture) : d;
        }

        public void AddNamedItem(string name, object item) { named[name] = item; }

        protected override void Dispose(bool disposing) { base.Dispose(disposing); }
    }
}
