// Stand-in for the ActiveReports viewer control and its toolbar (not the real product): it draws
// the current page of its Document; the toolbar is only a list of buttons, shown nowhere.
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
            if (document == null || ReportViewer.CurrentPage < 0 || ReportViewer.CurrentPage >= document.Pages.Count) return;
            DataDynamics.ActiveReports.Document.Page p = document.Pages[ReportViewer.CurrentPage];
            Size s = document.Paper(p);
            if (AutoScrollMinSize != s + new Size(20, 20)) AutoScrollMinSize = s + new Size(20, 20);
            e.Graphics.TranslateTransform(AutoScrollPosition.X + 10, AutoScrollPosition.Y + 10);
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
