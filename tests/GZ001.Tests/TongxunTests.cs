using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GZ001.Tests
{
    public class TongxunTests
    {
        const string D2008 = "宁波柯力D2008 D2009 XK3118 D11 D12 D13系列";

        static T K<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static string T(Form f, string name)
        {
            return K<Control>(f, name).Text;
        }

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
            try
            {
                Assert.Equal("COM1", T(f, "comboBox1"));
                Assert.Equal("None", T(f, "comboBox5"));
                Assert.Equal("2", T(f, "comboBox7"));
                Assert.Equal(D2008, T(f, "comboBox9"));
                Assert.Equal(3, K<ComboBox>(f, "comboBox9").Items.Count);
                Assert.True(K<CheckBox>(f, "checkBox1").Checked);
                Assert.Equal("上海耀华YHL系列", T(f, "comboBox6"));
                Assert.Equal("8", T(f, "textBox1"));
                Assert.Equal("6", T(f, "textBox3"));
                Assert.Contains("模式二", T(f, "richTextBox1"));
                Assert.NotNull(K<PictureBox>(f, "pictureBox1").Image);
                Assert.False(K<CheckBox>(f, "checkBox3").Checked);
                Assert.Equal("COM2", T(f, "comboBox16"));
                Assert.Equal("0", T(f, "comboBox15"));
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
                Assert.True(K<CheckBox>(f, "checkBox3").Checked);
                Assert.Equal("COM3", T(f, "comboBox16"));
                Assert.Equal("1", T(f, "comboBox15"));
                Assert.Equal("宁波柯力D2002系列", T(f, "comboBox10"));
                Assert.False(K<CheckBox>(f, "checkBox2").Checked);
                Assert.Equal("COM5", T(f, "comboBox17"));
                Assert.Equal("7", T(f, "textBox7"));
                Assert.Equal("", T(f, "richTextBox2"));
                Assert.Null(K<PictureBox>(f, "pictureBox2").Image);
                Assert.Equal(D2008, T(f, "comboBox9"));
            }
            finally
            {
                f.Close();
            }
        }
    }
}
