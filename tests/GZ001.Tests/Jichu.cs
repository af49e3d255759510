using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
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

        /// <summary>Runs a, closing each message box it shows (Mono's own box form); returns their texts.</summary>
        public static List<string> Tishi(Action a)
        {
            Type t = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            List<string> tishi = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == t)
                    {
                        tishi.Add((string)t.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                a();
            }
            finally
            {
                timer.Dispose();
            }
            return tishi;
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
