/*
 * Starts the application in four steps. It makes sure the local database file exists, copies each
 * row of the shezhi settings table into the same-named field of a new Form2main by reflection,
 * publishes that window as Form1denglu.main, and then runs it as the main form. Qidong has to
 * finish before Application.Run, and before any code reads Form1denglu.main.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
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
            string ku = Application.StartupPath + "\\data\\gz001.db";
            string SQL = "Data Source=" + ku;
            // The schema runs only when the database file is absent; an existing file is used
            // exactly as it is.
            if (!File.Exists(ku))
            {
                // 建库：schema.sql 的语句以分号隔开，逐条执行
                OleDbConnection con = new OleDbConnection(SQL);
                try
                {
                    con.Open();
                    // schema.sql may use semicolons only as statement separators. Blank pieces,
                    // such as the text after the last semicolon, are skipped.
                    foreach (string yuju in File.ReadAllText(Application.StartupPath + "\\data\\schema.sql").Split(';'))
                    {
                        if (yuju.Trim().Length > 0)
                        {
                            new OleDbCommand(yuju, con).ExecuteNonQuery();
                        }
                    }
                }
                finally
                {
                    // The connection is closed even when a statement fails, but the exception
                    // still propagates and stops startup.
                    con.Close();
                }
            }
            Form2main main = new Form2main();
            main.SQL = SQL;
            // 设置表 shezhi 每行一个设置，读入主窗体的同名字段
            DataSet ds = new DataSet();
            new OleDbDataAdapter("select mingcheng,zhi from shezhi", SQL).Fill(ds, "shezhi");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each mingcheng must name a public instance field of Form2main; otherwise
                // GetField returns null and the next line throws.
                FieldInfo f = typeof(Form2main).GetField(row["mingcheng"].ToString());
                if (f.FieldType == typeof(double))
                {
                    // Fields of type double get the parsed value and every other field gets the
                    // raw string, so zhi must parse as a number for double fields.
                    f.SetValue(main, double.Parse(row["zhi"].ToString()));
                }
                else
                {
                    f.SetValue(main, row["zhi"].ToString());
                }
            }
            Form1denglu.main = main;
        }
    }
}
