/*
 * A dialog that lets the user pick and order report columns. The string xu holds one column code
 * per list item, always in the same order as checkedListBox1.Items. Load builds both from
 * DetailReport.Lie and DetailReport.Xuhao, the move buttons keep them in step through duihuan, and
 * OK reads the checked positions back through xu. A successful OK writes the result to the shezhi
 * table and to Form1denglu.Current.jinzu before closing.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace GZ001
{
    /// <summary>
    /// 设置智能报表的显示列和次序：勾选的列按列表次序存入设置 jinzu（每列一个字符，见
    /// DetailReport.Xuhao），确定时交回 "123"。
    /// </summary>
    public class Shezhixianshi : ImeForm
    {
        private IContainer components = null;
        private CheckedListBox checkedListBox1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;

        /// <summary>
        /// fanhui stays empty unless the save succeeds, so a cancelled or failed dialog hands back
        /// "" through the ref overload.
        /// </summary>
        private string fanhui = "";
        // 列表各项对应的 jinzu 字符，与 checkedListBox1.Items 同序
        private string xu = "";

        public Shezhixianshi()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            // fanhui is read only after the modal dialog has closed, so it reflects the outcome of
            // the last OK click.
            DialogResult dr = this.ShowDialog(owner);
            param = fanhui;
            return dr;
        }

        /// <summary>
        /// 先按 jinzu 的次序列出显示中的列（勾选），再列出其余的列。
        /// </summary>
        private void Shezhixianshi_Load(object sender, EventArgs e)
        {
            string[][] lie = DetailReport.Lie();
            // Every character of jinzu must occur in Xuhao, and Xuhao needs one code for each row
            // of Lie; otherwise IndexOf returns -1 and the lookup below fails. For example, with
            // Xuhao "abcde" and jinzu "ca", xu becomes "cabde".
            xu = Form1denglu.Current.jinzu;
            for (int i = 0; i < lie.Length; i++)
            {
                if (xu.IndexOf(DetailReport.Xuhao[i]) < 0)
                {
                    xu = xu + DetailReport.Xuhao[i];
                }
            }
            for (int i = 0; i < xu.Length; i++)
            {
                // Continuing the example: the items are listed in the order c, a, b, d, e, using
                // each column's second entry as the text. Only the first two are checked, because
                // i is less than jinzu's length of 2.
                checkedListBox1.Items.Add(lie[DetailReport.Xuhao.IndexOf(xu[i])][1], i < Form1denglu.Current.jinzu.Length);
            }
        }

        /// <summary>
        /// 把第 i 项与第 i+1 项对调。
        /// </summary>
        private void duihuan(int i)
        {
            // This guard makes Up on the first item (i = -1) and Down on the last item do nothing,
            // and it covers no selection as well.
            if (i < 0 || i + 1 >= checkedListBox1.Items.Count)
            {
                return;
            }
            object item = checkedListBox1.Items[i];
            bool check = checkedListBox1.GetItemChecked(i);
            checkedListBox1.Items.RemoveAt(i);
            checkedListBox1.Items.Insert(i + 1, item);
            checkedListBox1.SetItemChecked(i + 1, check);
            // The code string is swapped exactly like the items. For example, xu "cabde" with i =
            // 1 becomes "c" + "b" + "a" + "de" = "cbade".
            xu = xu.Substring(0, i) + xu[i + 1] + xu[i] + xu.Substring(i + 2);
        }

        //上移
        private void button3_Click(object sender, EventArgs e)
        {
            int i = checkedListBox1.SelectedIndex;
            duihuan(i - 1);
            // The selection follows the moved item; with no selection, i is -1 and the first item
            // becomes selected.
            checkedListBox1.SelectedIndex = Math.Max(i - 1, 0);
        }

        //下移
        private void button4_Click(object sender, EventArgs e)
        {
            int i = checkedListBox1.SelectedIndex;
            duihuan(i);
            // The selection follows the moved item; on an empty list the index is clamped to -1,
            // which means no selection.
            checkedListBox1.SelectedIndex = Math.Min(i + 1, checkedListBox1.Items.Count - 1);
        }

        //确定
        private void button1_Click(object sender, EventArgs e)
        {
            string jinzu = "";
            // Checked codes are collected in list order, so the order on screen is the order that
            // gets saved.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (checkedListBox1.GetItemChecked(i))
                {
                    jinzu = jinzu + xu[i];
                }
            }
            // 报表版式只有 DetailReport5 到 DetailReport12
            if (jinzu.Length < 5 || jinzu.Length > 12)
            {
                MessageBox.Show("请选择5至12列");
                return;
            }
            OleDbConnection con = new OleDbConnection(Form1denglu.Current.SQL);
            // Any exception from opening the connection or running the update is swallowed. The
            // dialog then stays open, and jinzu and fanhui keep their old values.
            try
            {
                con.Open();
                OleDbCommand cmd = new OleDbCommand("update shezhi set zhi=? where mingcheng='jinzu'", con);
                cmd.Parameters.AddWithValue("?", jinzu);
                cmd.ExecuteNonQuery();
                // The in-memory setting changes only after the update succeeds, so it stays in
                // step with the database.
                Form1denglu.Current.jinzu = jinzu;
                fanhui = "123";
                // Setting DialogResult closes the modal dialog, and ShowDialog returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
        }

        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way, or pressing Esc through CancelButton, returns Cancel
            // and leaves fanhui empty.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkedListBox1 = new CheckedListBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.SuspendLayout();
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new Point(12, 12);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(180, 340);
            this.checkedListBox1.TabIndex = 0;
            // 
            // button3
            // 
            this.button3.Location = new Point(205, 120);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 25);
            this.button3.TabIndex = 1;
            this.button3.Text = "上移";
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(205, 155);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 25);
            this.button4.TabIndex = 2;
            this.button4.Text = "下移";
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(205, 290);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(205, 325);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.TabIndex = 4;
            this.button2.Text = "取消";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Shezhixianshi
            // 
            this.CancelButton = this.button2;
            this.ClientSize = new Size(294, 366);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Shezhixianshi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "设置报表的显示列和次序";
            this.Load += new EventHandler(this.Shezhixianshi_Load);
            this.ResumeLayout(false);
        }
    }
}
