using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GZ001.Tests
{
    /// <summary>
    /// What every test starts from. Under the test host, Application.StartupPath (the folder the
    /// program reads its files from) is the host's folder, so the files the build ships beside
    /// GZ001.exe are copied there once; then the database is deleted and the program's own start
    /// path runs.
    /// </summary>
    public static class Jichu
    {
        static bool copied;

        public static string Mulu
        {
            get { return Application.StartupPath; }
        }

        public static Form2main Qidong()
        {
            if (!copied)
            {
                string from = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string dir in new[] { "data", "ico", "report", "tongxun", "PortParams" })
                {
                    string src = Path.Combine(from, dir);
                    if (!Directory.Exists(src))
                    {
                        continue;
                    }
                    foreach (string file in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
                    {
                        string to = Path.Combine(Mulu, file.Substring(from.Length).TrimStart('/'));
                        Directory.CreateDirectory(Path.GetDirectoryName(to));
                        File.Copy(file, to, true);
                    }
                }
                copied = true;
            }
            File.Delete(Path.Combine(Mulu, "data", "gz001.db"));
            Program.Qidong();
            return Form1denglu.main;
        }

        /// <summary>Runs one statement on the program's database, values bound to ? in order.</summary>
        public static void Zhixing(string sql, params object[] values)
        {
            OleDbConnection con = new OleDbConnection(Form1denglu.main.SQL);
            try
            {
                con.Open();
                OleDbCommand cmd = new OleDbCommand(sql, con);
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                cmd.ExecuteNonQuery();
            }
            finally
            {
                con.Close();
            }
        }
    }
}
