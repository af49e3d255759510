/*
 * Writes a number in Chinese capital numerals: the integer digits with 拾, 佰 and 仟 inside each
 * group of four, 万 or 亿 after a group, then 点 and each fraction digit in turn.
 */
using System.Globalization;

namespace GZ001
{
    /// <summary>
    /// 重量的中文大写：25340 → 贰万伍仟叁佰肆拾，10005 → 壹万零伍，15.32 → 壹拾伍点叁贰。
    /// </summary>
    public static class Daxie
    {
        static readonly string shuzi = "零壹贰叁肆伍陆柒捌玖";
        static readonly string[] wei = { "", "拾", "佰", "仟" };
        static readonly string[] zuwei = { "", "万", "亿", "万" };

        public static string daxie(double d)
        {
            // Invariant culture keeps '.' as the separator, and the format drops trailing zeros,
            // so 15.50 gives "15.5".
            string[] s = d.ToString("0.##########", CultureInfo.InvariantCulture).Split('.');
            string zheng = s[0];
            string jieguo = "";
            bool ling = false;
            bool zu = false;
            for (int i = 0; i < zheng.Length; i++)
            {
                int n = zheng[i] - '0';
                int pos = zheng.Length - 1 - i;
                if (n == 0)
                {
                    ling = true;
                }
                else
                {
                    // A run of zeros adds a single 零, and only when a later nonzero digit follows,
                    // so 1200 ends in 贰佰 with nothing after it.
                    if (ling && jieguo.Length > 0)
                    {
                        jieguo += "零";
                    }
                    ling = false;
                    zu = true;
                    jieguo += shuzi[n] + wei[pos % 4];
                }
                // 每四位一组，组内有数字才写万、亿
                if (pos % 4 == 0 && pos > 0 && zu)
                {
                    // zu stops an empty group from adding its word: 100000000 writes 亿 at pos 8
                    // and no 万 at pos 4, giving 壹亿.
                    jieguo += zuwei[pos / 4];
                    zu = false;
                }
            }
            if (jieguo.Length == 0)
            {
                jieguo = "零";
            }
            if (s.Length > 1)
            {
                jieguo += "点";
                foreach (char c in s[1])
                {
                    jieguo += shuzi[c - '0'];
                }
            }
            return jieguo;
        }
    }
}
