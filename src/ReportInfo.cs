/*
 * A plain data holder with no constructor or logic. Every member is a public string field, so
 * weights, prices, counts and times are all carried as text, and any field not assigned stays
 * null.
 */
namespace GZ001
{
    /// <summary>
    /// One weighing ticket as the record lists and previews copy it into the print table emp.
    /// mzsb/mzsj and pzsb/pzsj are the gross and tare weigher and time.
    /// </summary>
    public class ReportInfo
    {
        /// <summary>
        /// From here down to bei13 the fields hold one ticket's values. The fields ending in name
        /// after them pair with a value field by prefix, as chehao with chehaoname and bei1 with
        /// bei1name, but only some value fields have such a partner.
        /// </summary>
        public string liushuihao;
        public string chehao;
        public string pinming;
        public string danwei;
        public string guige;
        public string maozhong;
        public string pizhong;
        public string jingzhong;
        /// <summary>
        /// There are five numbered kou fields and thirteen bei fields, and each has a matching name
        /// field below; adding a numbered slot means adding both members.
        /// </summary>
        public string kou1;
        public string kou2;
        public string kou3;
        public string kou4;
        public string kou5;
        public string shijikouliang;
        public string shizhong;
        public string danjia;
        public string jine;
        public string daxie;
        public string jinedaxie;
        public string dayincishu;
        public string wancheng;
        public string riqi;
        public string mzsb;
        public string mzsj;
        public string pzsb;
        public string pzsj;
        public string ruchangshijian;
        public string chuchangshijian;
        public string kgdun;
        public string gongsiname;
        public string taitou;
        public string dibuwenzi;
        public string bei1;
        public string bei2;
        public string bei3;
        public string bei4;
        public string bei5;
        public string bei6;
        public string bei7;
        public string bei8;
        public string bei9;
        public string bei10;
        public string bei11;
        public string bei12;
        public string bei13;
        /// <summary>
        /// The name fields start here; maozhongsibangname and pizhongsibangname are the only two
        /// whose prefix matches no value field.
        /// </summary>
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
        public string danjianame;
        public string jinename;
        public string maozhongsibangname;
        public string pizhongsibangname;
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
    }
}
