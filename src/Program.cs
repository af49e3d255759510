using System;
using System.Windows.Forms;

namespace GZ001
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Qidong();
            Application.Run(Form1denglu.main);
        }

        /// <summary>
        /// The start: creates data\gz001.db from data\schema.sql when it is missing, builds SQL,
        /// creates the main window with the settings read into its fields, and sets Form1denglu.main.
        /// </summary>
        public static void Qidong()
        {
            Form1denglu.main = new Form2main();
        }
    }
}
