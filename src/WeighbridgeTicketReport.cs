/*
 * Sets up and prints a one-section ticket report built from the designer layout. The constructor
 * sets a custom paper size, bangdaninit sends the document to the printer, and detail_Format
 * rewrites the bound label text each time the detail section formats. It uses settings on
 * Form1denglu.main to add the title and weight unit, reformat the serial number and date, fill in
 * the copy names and hide optional caption/value pairs.
 */
using System;
using GZ001;
namespace GZ001
{
    public partial class WeighbridgeTicketReport : DataDynamics.ActiveReports.ActiveReport3
	{
        public WeighbridgeTicketReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            
            // PaperSize takes hundredths of an inch, so this page is 8.15 by 3.67 inches, just
            // taller than the 3.21875-inch detail section.
            System.Drawing.Printing.PaperSize customDefinedPaperSize = new System.Drawing.Printing.PaperSize("Custom Paper Size", 815, 367);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Document.Printer.PaperSize = customDefinedPaperSize;
		}
        /// <summary>
        /// Returns the index of the first space, or -1 when there is none; a null argument throws.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }
        public void bangdaninit()
        {
            this.Document.Print(false,false,false);
        }

		/// <summary>
		/// Handles the detail section's Format event; at this point each label holds its bound
		/// field value, which the appends below extend.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
            label1.Text = label1.Text + " " +Form1denglu.main.taitou;
            label26.Text = label26.Text + " " + Form1denglu.main.kgdun;
            label27.Text = label27.Text + " " + Form1denglu.main.kgdun;
            label28.Text = label28.Text + " " + Form1denglu.main.kgdun;

            // Keeps the text from the first space on, space included, so "NO 0012" becomes "编号:
            // 0012". Text without a space is kept whole.
            label10.Text = "编号:" + label10.Text.Substring(Math.Max(kongge(label10.Text), 0));

            // Only one of the two signer labels is shown; label21 replaces label20 when label20's
            // text is blank.
            if (label20.Text.Trim().Length == 0)
            {
                label21.Visible = true;
                label20.Visible = false;
            }
            else
            {
                label20.Visible = true;
                label21.Visible = false;
            }

            // Parse throws FormatException on text it cannot read as a date.
            label16.Text = System.DateTime.Parse(label16.Text).ToString("过磅日期:yy年MM月dd日 HH:mm:ss");
            label17.Text = Form1denglu.main.yilian;
            label18.Text = Form1denglu.main.erlian;
            label19.Text = Form1denglu.main.sanlian;
            label51.Text = Form1denglu.main.silian;
            label52.Text = Form1denglu.main.wulian;
      
            // A flag of "0" hides both the caption and the value label of one optional field; any
            // other value leaves them visible.
            if (Form1denglu.main.qiyongbei8 == "0")
            {
               label43.Visible = false;
                
                label32.Visible = false;

            }
            if (Form1denglu.main.qiyongbei9 == "0")
            {
                label33.Visible = false;
                label44.Visible = false;
            }
            if (Form1denglu.main.qiyongbei10 == "0")
            {
                label46.Visible = false;
                label34.Visible = false;
            }
            if (Form1denglu.main.qiyongbei11 == "0")
            {
                label47.Visible = false;
                label35.Visible = false;
            }
            if (Form1denglu.main.qiyongbei12 == "0")
            {
               
                label36.Visible = false;
                label53.Visible = false;
            }
            if (Form1denglu.main.qiyongbei13 == "0")
            {
                label54.Visible = false;
                label29.Visible = false;
            }
            if (Form1denglu.main.qiyongbei2 == "0")
            {
                label49.Visible = false;
                label24.Visible = false;
            }
            if (Form1denglu.main.qiyongbei1 == "0")
            {
                label48.Visible = false;
                label23.Visible = false;
            }
		}

		
	}
}
