/*
 * Fills a communication-settings form from per-machine parameter text files, one line per control
 * in a fixed order. The constructor reads tongxun\canshu.pam into the first indicator's controls.
 * The Load handler then lists the .Pam files in PortParams as model choices and rereads
 * canshu.pam, trimming each line and reading more fields. It also turns the stored factor into a
 * list index. When Form1denglu.main.danshuang is "2", it reads canshu2.pam into a second set of
 * controls. After each file, jiazaitupian shows the picture and text for the chosen model; a
 * failed parameter read shows one message box and leaves the controls not yet reached unchanged.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GZ001
{
    public partial class Tongxunshezhi : ImeForm
    {
        public Tongxunshezhi()
        {
            // The designer controls must exist before tongxunshezhi1 writes into them, so this
            // call has to come first.
            InitializeComponent();
            // Load reads the same file again into the same controls, so these values mostly get
            // replaced; a field keeps its value here only if Load fails before reaching it.
            tongxunshezhi1();
        }

        private string yibiaomoshi2 = "";

        private string yibiaomoshi22 = "";

        private int xiaoshuwei = 1;

        private int xiaoshuwei2 = 1;

        private bool bRunning = true;

        private bool bRunning2 = true;

        private string dapingmucom = "COM49";

        private string dapingmucom2 = "COM48";

        private string dapingmu = "上海耀华YHL系列";

        private string dapingmu2 = "上海耀华YHL系列";

        private string fushuwei = "0";

        private string fushuwei2 = "0";

        private string dujiwei = "8";

        private string dujiwei2 = "8";

        private string kaishidu = "6";

        private string kaishidu2 = "6";

        private string zhengfanxu = "0";

        private string zhengfanxu2 = "0";

        private string fu = "0";

        private string fu2 = "0";

        /// <summary>
        /// 读取本机通讯参数文件
        /// </summary>
        private void tongxunshezhi1()
        {
            // Declared outside the try so the finally block can still close the file when a read
            // throws partway.
            System.IO.FileStream fs = null;
            try
            {
                string paths = Application.StartupPath + "\\tongxun\\canshu.pam";
                fs = new System.IO.FileStream(paths, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader si = new System.IO.StreamReader(fs);
                // This first line is not trimmed, but from the next line on a missing line makes
                // ReadLine return null and Trim throw, which jumps to the catch.
                comboBox1.Text = si.ReadLine();
                comboBox2.Text = si.ReadLine().Trim();
                comboBox3.Text = si.ReadLine().Trim();
                comboBox4.Text = si.ReadLine().Trim();
                comboBox5.Text = si.ReadLine().Trim();
                textBox2.Text = si.ReadLine();
                comboBox7.Text = si.ReadLine();
                // Set through SelectedItem, so it takes effect only when the trimmed text equals
                // an item already in the list.
                comboBox9.SelectedItem = si.ReadLine().Trim();

                // The compare is exact and untrimmed, so "on " counts as off; both branches then
                // read the same two lines, so later reads stay aligned whatever the flag is.
                if (si.ReadLine() == "on")
                {
                    checkBox1.Checked = true;
                    comboBox8.Text = si.ReadLine();
                    comboBox6.Text = si.ReadLine();
                }
                else
                {
                    checkBox1.Checked = false;
                    comboBox8.Text = si.ReadLine();
                    comboBox6.Text = si.ReadLine();
                }

                // These closes only run when every read succeeds; after an exception the finally
                // below closes the file.
                fs.Close();
                si.Close();


            }
            catch
            {
                MessageBox.Show("主程序读取通讯参数错误！");

            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }


        private void Tongxunshezhi_Load(object sender, EventArgs e)
        {
            try
            {

                // If the icon file is missing or bad, the error is swallowed and the form keeps
                // its current icon.
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\ico\\apple.ico");

            }
            catch
            {

             


            }

            // Defaults go in before any file read, so they remain when the read fails or the
            // stored factor matches no case below.
            comboBox7.Text = "0";
            comboBox15.Text = "0";

            comboBox16.Text = "COM2";


            System.IO.FileStream fs = null, fs2 = null;
            try
            {

                // A missing PortParams folder throws here and skips all of the parameter reading
                // below; a folder with no .Pam files just leaves both model lists unchanged.
                string[] filePaths =

                   System.IO.Directory.GetFiles(Application.StartupPath + "\\PortParams",
                                        "*.Pam");
                int i;

                for (i = 0; i < filePaths.Length; i++)
                {


                    // The file name without its extension is added to both model lists, so both
                    // indicators choose from the same set.
                    comboBox9.Items.Add(System.IO.Path.GetFileName(filePaths[i]).Replace(".Pam", ""));
                    comboBox10.Items.Add(System.IO.Path.GetFileName(filePaths[i]).Replace(".Pam", ""));
                }


                string paths = Application.StartupPath + "\\tongxun\\canshu.pam";
                fs = new System.IO.FileStream(paths, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader si = new System.IO.StreamReader(fs);
                comboBox1.Text = si.ReadLine().Trim();
                comboBox2.Text = si.ReadLine().Trim();
                comboBox3.Text = si.ReadLine().Trim();
                comboBox4.Text = si.ReadLine().Trim();
                comboBox5.Text = si.ReadLine().Trim();
                textBox2.Text = si.ReadLine().Trim();
                // The stored factor is a power of ten and the index is its count of zeros, so
                // "100" becomes "2"; any other value leaves the "0" set above.
                string cadens = si.ReadLine().Trim();
                if (cadens == "1")
                {
                    comboBox7.Text = "0";
                }
                else if (cadens == "10")
                {
                    comboBox7.Text = "1";
                }
                else if (cadens == "100")
                {
                    comboBox7.Text = "2";
                }
                else if (cadens == "1000")
                {
                    comboBox7.Text = "3";
                }

                comboBox9.Text = si.ReadLine().Trim();

                // The Contains test always holds when the equality does, so in effect this renames
                // exactly one stored name to a list entry.
                if (comboBox9.Text == "宁波柯力模式二" && comboBox9.Text.Contains("宁波柯力"))
                {
                    comboBox9.Text = "宁波柯力D2008 D2009 XK3118 D11 D12 D13系列";
                }
                // Same mapping for a second stored name, which is replaced by the shorter list
                // entry.
                if (comboBox9.Text == "宁波柯力D2002EC D2002ED D2002EF D2002EH" &&
                   comboBox9.Text.Contains("宁波柯力")
                   )
                {
                    comboBox9.Text = "宁波柯力D2002系列";
                }



                // Unlike the constructor, this flag line is trimmed before the "on" compare.
                string si3 = si.ReadLine().Trim();
                if (si3 == "on")
                {
                    checkBox1.Checked = true;
                }
                else
                {
                    checkBox1.Checked = false;
                }

                comboBox8.Text = si.ReadLine().Trim();
                comboBox6.Text = si.ReadLine().Trim();

                // These five lines are not read by the constructor; a file that ends before them
                // throws on Trim, and the catch then skips the second indicator as well.
                textBox5.Text = si.ReadLine().Trim();
                textBox1.Text = si.ReadLine().Trim();
                textBox3.Text = si.ReadLine().Trim();
                textBox4.Text = si.ReadLine().Trim();
                textBox6.Text = si.ReadLine().Trim();

                fs.Close();
                si.Close();

                // Runs after the rename above, so the picture and text are looked up by the final
                // model name.
                jiazaitupian(comboBox9, richTextBox1, pictureBox1);



                // The second indicator file is read only in two-scale mode; checkBox3 records
                // which mode loaded. A missing canshu2.pam falls into the catch, which shows the
                // error, with checkBox3 left unchanged.
                if (Form1denglu.main.danshuang == "2")
                {
                    // canshu2.pam has the same line layout as canshu.pam and fills the second
                    // column of controls in the same order.
                    string paths2 = Application.StartupPath + "\\tongxun\\canshu2.pam";
                    fs2 = new System.IO.FileStream(paths2, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    System.IO.StreamReader si2 = new System.IO.StreamReader(fs2);
                    comboBox16.Text = si2.ReadLine().Trim();
                    comboBox14.Text = si2.ReadLine().Trim();
                    comboBox11.Text = si2.ReadLine().Trim();
                    comboBox12.Text = si2.ReadLine().Trim();
                    comboBox13.Text = si2.ReadLine().Trim();
                    textBox12.Text = si2.ReadLine().Trim();

                    string cadens2 = si2.ReadLine().Trim();
                    // Same factor-to-index mapping as for the first indicator, with comboBox15
                    // keeping its "0" default when nothing matches.
                    if (cadens2 == "1")
                    {
                        comboBox15.Text = "0";
                    }
                    else if (cadens2 == "10")
                    {
                        comboBox15.Text = "1";
                    }
                    else if (cadens2 == "100")
                    {
                        comboBox15.Text = "2";
                    }
                    else if (cadens2 == "1000")
                    {
                        comboBox15.Text = "3";
                    }

                    comboBox10.Text = si2.ReadLine().Trim();

                    // The same two name mappings as for comboBox9, applied to the second model
                    // list.
                    if (comboBox10.Text == "宁波柯力模式二" && comboBox10.Text.Contains("宁波柯力"))
                    {
                        comboBox10.Text = "宁波柯力D2008 D2009 XK3118 D11 D12 D13系列";
                    }
                    if (comboBox10.Text == "宁波柯力D2002EC D2002ED D2002EF D2002EH" &&

                        comboBox10.Text.Contains("宁波柯力")
                        )
                    {
                        comboBox10.Text = "宁波柯力D2002系列";
                    }



                    string si2_3 = si2.ReadLine().Trim();
                    if (si2_3 == "on")
                    {
                        checkBox2.Checked = true;
                    }
                    else
                    {
                        checkBox2.Checked = false;
                    }

                    comboBox17.Text = si2.ReadLine().Trim();
                    comboBox18.Text = si2.ReadLine().Trim();

                    textBox10.Text = si2.ReadLine().Trim();
                    textBox7.Text = si2.ReadLine().Trim();
                    textBox9.Text = si2.ReadLine().Trim();
                    textBox11.Text = si2.ReadLine().Trim();
                    textBox8.Text = si2.ReadLine().Trim();



                    fs2.Close();
                    si2.Close();

                    jiazaitupian(comboBox10, richTextBox2, pictureBox2);
                    // Set only once every line of canshu2.pam has been read; on a failure the
                    // catch leaves it as it was.
                    checkBox3.Checked = true;
                }
                else
                {
                    checkBox3.Checked = false;
                }


            }
            catch
            {
                MessageBox.Show("主程序读取通讯参数错误！");
            }
            finally
            {
                if (fs != null) fs.Close();
                // Both streams are closed here again, which also covers a throw midway through
                // either file.
                if (fs2 != null) fs2.Close();
            }
        }

        /// <summary>
        /// 显示仪表型号的图片和说明: PortParams 里与 .Pam 同名的 .png 和 .txt
        /// </summary>
        private void jiazaitupian(ComboBox comboBox, RichTextBox richTextBox, PictureBox pictureBox)
        {
            // For a chosen model named "X", this looks for PortParams\X.png and PortParams\X.txt
            // next to the .Pam file that put "X" in the list.
            string path = Application.StartupPath + "\\PortParams\\" + comboBox.Text;
            try
            {
                // The bytes are read first, so the file is closed before the image is built from
                // the in-memory copy; a missing or bad file only clears the picture.
                pictureBox.Image = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path + ".png")));
            }
            catch
            {
                pictureBox.Image = null;
            }
            try
            {
                // This read is separate from the image read, so a missing description blanks only
                // the text box and leaves the picture alone.
                richTextBox.Text = System.IO.File.ReadAllText(path + ".txt");
            }
            catch
            {
                richTextBox.Text = "";
            }
        }


    }

}
