namespace GZ001
{
    /// <summary>
    /// 磅单预览 opened by yulan.yulan3: the custom-layout preview of frmShowAR, for the serial it is given.
    /// </summary>
    public class frmShowAR22 : frmShowAR
    {
        public frmShowAR22(string liushuihao, string dayincishus)
            : base(liushuihao, dayincishus)
        {
            tianchongemp(liushuihao.Substring(kongge(liushuihao) + 1), "");
        }
    }
}
