// Stand-in for the ActiveReports viewer control and its toolbar (not the real product): it draws
// its toolbar's captions in a strip at the top and, below it, the current page of its Document.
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

        public ViewerToolbar()
        {
            string[] names = { "目录", "打印", "页面设置", "复制", "查找" };
            for (int i = 0; i < names.Length; i++)
                Tools.Add(new DataDynamics.ActiveReports.Toolbar.Button { Caption = names[i], ToolTip = names[i], Id = i + 1 });
        }
    }

    public class Viewer : UserControl
    {
        DataDynamics.ActiveReports.Document.Document document;
        public ReportView ReportViewer = new ReportView();
        public TableOfContents TableOfContents = new TableOfContents();
        public int TabTitleLength;
        public ViewerToolbar Toolbar = new ViewerToolbar();

        public Viewer() { AutoScroll = true; DoubleBuffered = true; }

        public DataDynamics.ActiveReports.Document.Document Document
        {
            get { return document; }
            set { document = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The toolbar strip, then the page 60 pixels down, below it.
            e.Graphics.FillRectangle(SystemBrushes.Control, 0, 0, Width, 30);
            float x = 4;
            foreach (DataDynamics.ActiveReports.Toolbar.Button b in Toolbar.Tools)
            {
                e.Graphics.DrawString(b.Caption, Toolbar.Font ?? Font, Brushes.Black, x, 8);
                x += e.Graphics.MeasureString(b.Caption, Toolbar.Font ?? Font).Width + 12;
            }
            if (document == null || ReportViewer.CurrentPage < 0 || ReportViewer.CurrentPage >= document.Pages.Count) return;
            DataDynamics.ActiveReports.Document.Page p = document.Pages[ReportViewer.CurrentPage];
            Size s = document.Paper(p);
            if (AutoScrollMinSize != s + new Size(20, 70)) AutoScrollMinSize = s + new Size(20, 70);
            e.Graphics.TranslateTransform(AutoScrollPosition.X + 10, AutoScrollPosition.Y + 60);
            document.Draw(e.Graphics, p);
        }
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
