// Stand-in for the ActiveReports document (not the real product): the pages a run produced and
// a printer whose device is replaced by PNG files under print\ beside the program.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;

namespace DataDynamics.ActiveReports.Document
{
    public class Printer : PrintDocument
    {
        // Mono's PageSettings.PaperSize getter throws with no printer installed, so the value is
        // read from its field; the paper present at creation counts as "not set".
        static readonly FieldInfo paper = typeof(System.Drawing.Printing.PageSettings).GetField("paperSize", BindingFlags.Instance | BindingFlags.NonPublic);
        readonly object start;
        public Printer() { start = paper.GetValue(DefaultPageSettings); }

        /// <summary>One value with DefaultPageSettings.PaperSize; null until set.</summary>
        public PaperSize PaperSize
        {
            get { object p = paper.GetValue(DefaultPageSettings); return p == start ? null : (PaperSize)p; }
            set { DefaultPageSettings.PaperSize = value; }
        }
    }

    /// <summary>One drawn item of a page; positions and sizes in inches from the paper's corner.</summary>
    public class PageItem
    {
        public string Text;
        public RectangleF Bounds;
        public Font Font;
        public TextAlignment Alignment;
        public VerticalTextAlignment VerticalAlignment;
        public bool IsLine;
        public float X1, Y1, X2, Y2, LineWeight;
    }

    public class Page
    {
        public float Width, Height;
        public List<PageItem> Items = new List<PageItem>();
        internal float Top;
    }

    public class Document
    {
        public string Name;
        public List<Page> Pages = new List<Page>();
        public Printer Printer = new Printer();
        static int count;

        public Document(string name) { Name = name; }

        // The printer device's stand-in: each page becomes a PNG under print\ in the program's folder.
        public void Print(bool showPrintDialog, bool showStatusDialog, bool usePrintingThread)
        {
            string dir = Path.Combine(System.Windows.Forms.Application.StartupPath, "print");
            Directory.CreateDirectory(dir);
            foreach (Page p in Pages)
            {
                Size s = Paper(p);
                using (Bitmap b = new Bitmap(s.Width, s.Height))
                {
                    b.SetResolution(100, 100);
                    using (Graphics g = Graphics.FromImage(b)) Draw(g, p);
                    b.Save(Path.Combine(dir, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + (++count) + ".png"), ImageFormat.Png);
                }
            }
        }

        /// <summary>Paper in pixels (100 per inch): the printer's paper if set, else the page's.</summary>
        internal Size Paper(Page p)
        {
            PaperSize s = Printer.PaperSize;
            return s != null ? new Size(s.Width, s.Height) : new Size((int)Math.Round(p.Width * 100), (int)Math.Round(p.Height * 100));
        }

        /// <summary>The one drawing of a page, shared by Print and the Viewer: 100 pixels per inch.</summary>
        internal void Draw(Graphics g, Page p)
        {
            Size s = Paper(p);
            g.FillRectangle(Brushes.White, 0, 0, s.Width, s.Height);
            foreach (PageItem i in p.Items)
            {
                if (i.IsLine)
                {
                    using (Pen pen = new Pen(Color.Black, Math.Max(1F, i.LineWeight)))
                        g.DrawLine(pen, i.X1 * 100, i.Y1 * 100, i.X2 * 100, i.Y2 * 100);
                    continue;
                }
                if (string.IsNullOrEmpty(i.Text)) continue;
                using (Font f = new Font(i.Font.FontFamily, i.Font.SizeInPoints * 100 / 72F, i.Font.Style, GraphicsUnit.Pixel))
                using (StringFormat sf = new StringFormat())
                {
                    sf.Alignment = i.Alignment == TextAlignment.Center ? StringAlignment.Center : i.Alignment == TextAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                    sf.LineAlignment = (StringAlignment)(int)i.VerticalAlignment;
                    RectangleF r = i.Bounds;
                    g.DrawString(i.Text, f, Brushes.Black, new RectangleF(r.X * 100, r.Y * 100, r.Width * 100, r.Height * 100), sf);
                }
            }
        }
    }
}
