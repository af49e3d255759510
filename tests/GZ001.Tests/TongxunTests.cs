/*
 * Opens the Tongxunshezhi form through the shared test start-up and reads its private controls by
 * reflection, through Ziduan and Wenben, for a danshuang setting of "1" and then of "2". Dakai
 * writes danshuang on the main form returned by Jichu.Qidong before it constructs and shows
 * Tongxunshezhi. Each test's expected values therefore rest on that setting and on the stored
 * settings the start-up prepares.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GZ001.Tests
{
    public class TongxunTests
    {
        const string D2008 = "宁波柯力D2008 D2009 XK3118 D11 D12 D13系列";

        /// <summary>
        /// Reads a private instance field of the form by name and casts it to T. A misspelt name
        /// makes GetField return null, so the call fails with a NullReferenceException instead of
        /// an assertion message.
        /// </summary>
        static T Ziduan<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static string Wenben(Form f, string name)
        {
            return Ziduan<Control>(f, name).Text;
        }

        /// <summary>
        /// danshuang is set before the form is constructed and shown, so every value asserted
        /// afterwards reflects that setting.
        /// </summary>
        static Tongxunshezhi Dakai(string danshuang)
        {
            Jichu.Qidong().danshuang = danshuang;
            Tongxunshezhi f = new Tongxunshezhi();
            f.Show();
            return f;
        }

        [Fact]
        public void DakaiDuQuCanshu()
        {
            Tongxunshezhi f = Dakai("1");
            // Closing in finally keeps a failed assertion from leaving the shown form open for the
            // tests that follow.
            try
            {
                Assert.Equal("COM1", Wenben(f, "comboBox1"));
                Assert.Equal("None", Wenben(f, "comboBox5"));
                Assert.Equal("2", Wenben(f, "comboBox7"));
                Assert.Equal(D2008, Wenben(f, "comboBox9"));
                // comboBox9 must show the D2008 entry and must also hold exactly three entries.
                Assert.Equal(3, Ziduan<ComboBox>(f, "comboBox9").Items.Count);
                Assert.True(Ziduan<CheckBox>(f, "checkBox1").Checked);
                Assert.Equal("上海耀华YHL系列", Wenben(f, "comboBox6"));
                Assert.Equal("8", Wenben(f, "textBox1"));
                Assert.Equal("6", Wenben(f, "textBox3"));
                Assert.Contains("模式二", Wenben(f, "richTextBox1"));
                Assert.NotNull(Ziduan<PictureBox>(f, "pictureBox1").Image);
                Assert.False(Ziduan<CheckBox>(f, "checkBox3").Checked);
                Assert.Equal("COM2", Wenben(f, "comboBox16"));
                Assert.Equal("0", Wenben(f, "comboBox15"));
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void ShuangchengDuQuCanshu2()
        {
            Tongxunshezhi f = Dakai("2");
            try
            {
                // With danshuang "2", checkBox3 is expected checked and comboBox16 to read COM3.
                // The first test expects checkBox3 unchecked and COM2.
                Assert.True(Ziduan<CheckBox>(f, "checkBox3").Checked);
                Assert.Equal("COM3", Wenben(f, "comboBox16"));
                Assert.Equal("1", Wenben(f, "comboBox15"));
                Assert.Equal("宁波柯力D2002系列", Wenben(f, "comboBox10"));
                Assert.False(Ziduan<CheckBox>(f, "checkBox2").Checked);
                Assert.Equal("COM5", Wenben(f, "comboBox17"));
                Assert.Equal("7", Wenben(f, "textBox7"));
                Assert.Equal("", Wenben(f, "richTextBox2"));
                Assert.Null(Ziduan<PictureBox>(f, "pictureBox2").Image);
                Assert.Equal(D2008, Wenben(f, "comboBox9"));
            }
            finally
            {
                f.Close();
            }
        }
    }
}
