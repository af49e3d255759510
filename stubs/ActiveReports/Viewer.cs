// Stand-in for the ActiveReports viewer control and its toolbar (not the real product): it draws
// its toolbar's captions in a strip at the top and, below it, the current page of its Document;
// the strip's 打印 prints that Document.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Viewer
{
    public enum ViewType { Normal, Continuous, Multipage }

    public class ReportView
    {
        public Color BackColor;
        public int CurrentPage;
        public int MultiplePageCols;
        public int MultiplePageRows;
        public ViewType ViewType;
    }

    public class TableOfContents
    {
        public string Text;
        public int Width;
    }

    public class ViewerToolbar
    {
        public Font Font;
        public List<DataDynamics.ActiveReports.Toolbar.Button> Tools = new List<DataDynamics.ActiveReports.Toolbar.Button>();
        internal readonly DataDynamics.ActiveReports.Toolbar.Button Print;

        public ViewerToolbar()
        {
            string[] names = { "目录", "打印", "页面设置", "复制", "查找" };
            for (int i = 0; i < names.Length; i++)
                Tools.Add(new DataDynamics.ActiveReports.Toolbar.Button { Caption = names[i], ToolTip = names[i], Id = i + 1 });
            Print = Tools[1];
        }
    }

    public class Viewer : UserControl
    {
        DataDynamics.ActiveReports.Document.Document document;
        public ReportView ReportViewer = new ReportView();
        public TableOfContents TableOfContents = new TableOfContents();
        public int TabTitleLength;
        public ViewerToolbar Toolbar = new ViewerToolbar();
        const int Strip = 30;

        public Viewer() { AutoScroll = true; DoubleBuffered = true; }

        public DataDynamics.ActiveReports.Document.Document Document
        {
            get { return document; }
            set { document = value; Invalidate(); }
        }

        // The corner of what can be seen: below and right of the controls in front of the viewer
        // (the forms' button panels) that cover its top or its left edge.
        Point Corner()
        {
            int left = 0, top = 0;
            if (Parent != null)
                foreach (Control c in Parent.Controls)
                {
                    if (c == this) break;
                    if (!c.Visible || !c.Bounds.IntersectsWith(Bounds)) continue;
                    if (c.Width >= c.Height && c.Top - Top < c.Height) top = Math.Max(top, c.Bottom - Top);
                    else if (c.Width < c.Height && c.Left - Left < c.Width) left = Math.Max(left, c.Right - Left);
                }
            return new Point(left, top);
        }

        // A viewer sized past its form's edge is cut to it, so that its scroll bars stay in sight.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Parent != null && Dock == DockStyle.None)
            {
                width = Math.Min(width, Parent.ClientSize.Width - x);
                height = Math.Min(height, Parent.ClientSize.Height - y);
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        // Where each tool's caption stands in the strip, for drawing and for clicks alike.
        List<RectangleF> Captions(Graphics g, Point o)
        {
            List<RectangleF> r = new List<RectangleF>();
            float x = o.X + 4;
            foreach (DataDynamics.ActiveReports.Toolbar.Button b in Toolbar.Tools)
            {
                SizeF m = g.MeasureString(b.Caption, Toolbar.Font ?? Font);
                r.Add(new RectangleF(x, o.Y, m.Width + 12, Strip));
                x += m.Width + 12;
            }
            return r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Point o = Corner();
            // The current page below the strip, then the strip, which stays put when the page scrolls.
            if (document != null && ReportViewer.CurrentPage >= 0 && ReportViewer.CurrentPage < document.Pages.Count)
            {
                DataDynamics.ActiveReports.Document.Page p = document.Pages[ReportViewer.CurrentPage];
                Size s = document.Paper(p) + new Size(o.X + 20, o.Y + Strip + 20);
                if (AutoScrollMinSize != s) AutoScrollMinSize = s;
                e.Graphics.TranslateTransform(AutoScrollPosition.X + o.X + 10, AutoScrollPosition.Y + o.Y + Strip + 10);
                document.Draw(e.Graphics, p);
                e.Graphics.ResetTransform();
            }
            e.Graphics.FillRectangle(SystemBrushes.Control, 0, 0, Width, o.Y + Strip);
            List<RectangleF> r = Captions(e.Graphics, o);
            for (int i = 0; i < r.Count; i++)
                e.Graphics.DrawString(Toolbar.Tools[i].Caption, Toolbar.Font ?? Font, Brushes.Black, r[i].X, r[i].Y + 8);
        }

        // Of the tools, the built-in 打印 alone acts: it prints the shown Document.
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            List<RectangleF> r;
            using (Graphics g = CreateGraphics()) r = Captions(g, Corner());
            for (int i = 0; i < r.Count; i++)
                if (r[i].Contains(e.Location) && Toolbar.Tools[i] == Toolbar.Print && document != null)
                    document.Print(false, false, false);
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Invalidate(); }
    }
}

namespace DataDynamics.ActiveReports.Toolbar
{
    public enum ButtonStyle { Text, Icon, TextAndIcon }

    public class Button
    {
        public string Caption;
        public string ToolTip;
        public int ImageIndex;
        public ButtonStyle ButtonStyle;
        public int Id;
    }
}
