// Stand-in for the ActiveReports viewer control and its toolbar (not the real product).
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
    }

    public class Viewer : UserControl
    {
        public DataDynamics.ActiveReports.Document.Document Document;
        public ReportView ReportViewer = new ReportView();
        public TableOfContents TableOfContents = new TableOfContents();
        public int TabTitleLength;
        public ViewerToolbar Toolbar = new ViewerToolbar();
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
