using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GZ001.Tests
{
    public class QidongTests
    {
        [Fact]
        public void Qidong_JiankuDuShezhi_DataLieChuJilu()
        {
            Form2main f = Jichu.Qidong();
            Assert.True(File.Exists(Path.Combine(Jichu.Mulu, "data", "gz001.db")));
            Assert.Equal("kg", f.kgdun);
            Assert.Equal("不使用自定义磅单", f.bangdangeshi);
            Assert.Equal(9.3, f.bangdangao);

            string sql = "insert into chengzhong (liushuihao,chehao,maozhong,wancheng) values (?,?,?,?)";
            Jichu.Zhixing(sql, "20240301 0000001", "苏A11111", 25340, "1");
            Jichu.Zhixing(sql, "20240301 0000002", "苏A22222", 18000, "0");
            Jichu.Zhixing(sql, "20240301 0000003", "苏A33333", 20000, "4");
            f.data();

            DataGridView grid = (DataGridView)typeof(Form2main).GetField("dataGridView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // 作废的不列出，最新的在前，标题取设置
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("苏A22222", grid[1, 0].Value);
            Assert.Equal("苏A11111", grid[1, 1].Value);
            Assert.Equal("车号", grid.Columns[1].HeaderText);
            Assert.Equal("毛重:kg", grid.Columns[4].HeaderText);
        }

        [Fact]
        public void Huizong_AnRiHeAnChehao_ZhiSuanWancheng()
        {
            Form2main f = Jichu.Qidong();
            string sql = "insert into chengzhong (chehao,jingzhong,riqi,wancheng) values (?,?,?,?)";
            Jichu.Zhixing(sql, "苏A1", 15000, "2024-03-02 10:00:00", "1");
            Jichu.Zhixing(sql, "苏A2", 5000, "2024-03-01 09:00:00", "1");
            Jichu.Zhixing(sql, "苏A1", 2500, "2024-03-02 11:00:00", "1");
            Jichu.Zhixing(sql, "苏A1", 9999, "2024-03-02 12:00:00", "4");

            DataTable t = f.huizong("Jingzhonghuizong").Tables[0];
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal("2024-03-01", t.Rows[0]["fenzu"]);
            Assert.Equal("2024-03-02", t.Rows[1]["fenzu"]);
            Assert.Equal(2L, t.Rows[1]["cishu"]);
            Assert.Equal(17500.0, t.Rows[1]["jingzhong"]);

            f.WeightUnit = "吨";
            t = f.huizong("Chelianghuizong").Tables[0];
            Assert.Equal("苏A1", t.Rows[0]["fenzu"]);
            Assert.Equal(17.5, t.Rows[0]["jingzhong"]);
        }

        [Theory]
        [InlineData(25340, "贰万伍仟叁佰肆拾")]
        [InlineData(10005, "壹万零伍")]
        [InlineData(1001, "壹仟零壹")]
        [InlineData(15.32, "壹拾伍点叁贰")]
        [InlineData(120030000, "壹亿贰仟零叁万")]
        public void Daxie_Daxie(double d, string daxie)
        {
            Assert.Equal(daxie, Daxie.daxie(d));
        }
    }
}
