using System.Windows.Forms;

namespace GZ001
{
    /// <summary>
    /// The main window. Its public fields are the settings the other windows read.
    /// </summary>
    public partial class Form2main : ImeForm
    {
        public string SQL;
        public string WeightUnit;
        public string taitou;
        public string dibuwenzi;
        public string gongsiname;
        public string chenghaoid;
        public string chehaoshengfen;
        public string zimu;
        public string jinzu;
        public string shanchu;
        public string kaiqishoufei;
        public string qiyongbei1;
        public string qiyongbei2;
        public string qiyongbei3;
        public string qiyongbei4;
        public string qiyongbei5;
        public string qiyongbei6;
        public string qiyongbei7;
        public string qiyongbei8;
        public string qiyongbei9;
        public string qiyongbei10;
        public string qiyongbei11;
        public string qiyongbei12;
        public string qiyongbei13;
        public string qiyongguige;
        public string qiyongkou1;
        public string qiyongkou2;
        public string qiyongkou3;
        public string qiyonglingkou;
        public string chehaoname;
        public string pinmingname;
        public string danweiname;
        public string guigename;
        public string maozhongname;
        public string pizhongname;
        public string jingzhongname;
        public string shizhongname;
        public string kou1name;
        public string kou2name;
        public string kou3name;
        public string kou4name;
        public string kou5name;
        public string bei1name;
        public string bei2name;
        public string bei3name;
        public string bei4name;
        public string bei5name;
        public string bei6name;
        public string bei7name;
        public string bei8name;
        public string bei9name;
        public string bei10name;
        public string bei11name;
        public string bei12name;
        public string bei13name;
        public string danjianame;
        public string jinename;
        public string maozhongsibangname;
        public string pizhongsibangname;
        public string morenbangdan;
        public string bangdanfile;
        public string bangdangeshi;
        public string bangdanleixing;
        public string huayanbangdanfile;
        public string huayandanleixing;
        public string huayandankuan;
        public string huayandangao;
        public string xpbangdan;
        public string liushuihaoriqi;
        public string yilian;
        public string erlian;
        public string sanlian;
        public string silian;
        public string wulian;
        public string danshuang;
        public string dangqianliushui;
        public double bangdankuan;
        public double bangdangao;

        /// <summary>kgdun is WeightUnit under another name.</summary>
        public string kgdun
        {
            get { return WeightUnit; }
            set { WeightUnit = value; }
        }

        public static int kuan;
        public static int gao;

        public void data()
        {
        }
    }
}
