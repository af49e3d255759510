// Stand-in for the ActiveReports document (not the real product): the pages a run produced and
// a printer whose device is replaced by PNG files under print\ beside the program.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace DataDynamics.ActiveReports.Document
{
    public class Printer : PrintDocument
    {
        public PaperSize PaperSize;
    }

    public class Page
    {
    }

    public class Document
    {
        public string Name;
        public List<Page> Pages = new List<Page>();
        public Printer Printer = new Printer();

        public Document(string name) { Name = name; }

        public void Print(bool showPrintDialog, bool showStatusDialog, bool usePrintingThread) { throw new NotImplementedException(); }
    }
}
