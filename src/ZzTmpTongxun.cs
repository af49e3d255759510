// TEMPORARY placeholder designer half so the program builds; replaced by Tongxunshezhi.Designer.cs.
using System.Windows.Forms; namespace GZ001 { partial class Tongxunshezhi {
private void InitializeComponent(){ }
private ComboBox comboBox1 = new ComboBox();
private ComboBox comboBox2 = new ComboBox();
private ComboBox comboBox3 = new ComboBox();
private ComboBox comboBox4 = new ComboBox();
private ComboBox comboBox5 = new ComboBox();
private ComboBox comboBox6 = new ComboBox();
private ComboBox comboBox7 = new ComboBox();
private ComboBox comboBox8 = new ComboBox();
private ComboBox comboBox9 = new ComboBox();
private ComboBox comboBox10 = new ComboBox();
private ComboBox comboBox11 = new ComboBox();
private ComboBox comboBox12 = new ComboBox();
private ComboBox comboBox13 = new ComboBox();
private ComboBox comboBox14 = new ComboBox();
private ComboBox comboBox15 = new ComboBox();
private ComboBox comboBox16 = new ComboBox();
private ComboBox comboBox17 = new ComboBox();
private ComboBox comboBox18 = new ComboBox();
private TextBox textBox1 = new TextBox();
private TextBox textBox2 = new TextBox();
private TextBox textBox3 = new TextBox();
private TextBox textBox4 = new TextBox();
private TextBox textBox5 = new TextBox();
private TextBox textBox6 = new TextBox();
private TextBox textBox7 = new TextBox();
private TextBox textBox8 = new TextBox();
private TextBox textBox9 = new TextBox();
private TextBox textBox10 = new TextBox();
private TextBox textBox11 = new TextBox();
private TextBox textBox12 = new TextBox();
private CheckBox checkBox1 = new CheckBox();
private CheckBox checkBox2 = new CheckBox();
private CheckBox checkBox3 = new CheckBox();
private RichTextBox richTextBox1 = new RichTextBox(); private PictureBox pictureBox1 = new PictureBox();
private RichTextBox richTextBox2 = new RichTextBox(); private PictureBox pictureBox2 = new PictureBox();
private void jiazaitupian(ComboBox c, RichTextBox r, PictureBox p){} } }
