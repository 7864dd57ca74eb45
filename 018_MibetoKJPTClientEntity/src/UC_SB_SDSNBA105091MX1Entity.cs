/*
 * Holds one record as fifteen independent properties, each setter storing its value and then
 * calling RaisePropertyChanged from BaseEntity with the property's own name. Its member set
 * matches the three other A105091 detail entities exactly, and contains all twelve members of
 * UC_SB_SDSNBA105090Entity plus CZSR, JSJC and PCSR. Every member is a string except the nullable
 * int CZWDXH, and no value is computed from another.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 说明：企业所得税年度纳税申报表（A105091）明细1实体
    /// </summary>           
    public class UC_SB_SDSNBA105091MX1Entity : BaseEntity
    {
        /// <summary>
        /// Empty, so all fifteen fields start null.
        /// </summary>
        public UC_SB_SDSNBA105091MX1Entity()
        {

        }

        #region Model
        private string _BBXMBM;
        private string _BBXMMC;
        /// <summary>
        /// CZSR, JSJC and PCSR are the three members not present in UC_SB_SDSNBA105090Entity; like
        /// the rest they hold text that this class never parses.
        /// </summary>
        private string _CZSR;
        private string _CZWDBH;
        /// <summary>
        /// Nullable, so an unset value reads null rather than 0.
        /// </summary>
        private int? _CZWDXH;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JSJC;
        private string _NSTZJE;
        private string _PCSR;
        private string _SSJE;
        private string _XM;
        private string _ZJ;
        private string _ZZJE;
        public string BBXMBM
        {
            // The field is written before the notification call, so code reacting to the call
            // reads the new value; the call is made even when the value does not change.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
            get { return _BBXMBM; }
        }
        public string BBXMMC
        {
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
            get { return _BBXMMC; }
        }
        public string CZSR
        {
            set { _CZSR = value; RaisePropertyChanged("CZSR"); }
            get { return _CZSR; }
        }
        public string CZWDBH
        {
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
            get { return _CZWDBH; }
        }
        public int? CZWDXH
        {
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
            get { return _CZWDXH; }
        }
        public string GXR
        {
            set { _GXR = value; RaisePropertyChanged("GXR"); }
            get { return _GXR; }
        }
        public string GXSJ
        {
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
            get { return _GXSJ; }
        }
        public string HC
        {
            set { _HC = value; RaisePropertyChanged("HC"); }
            get { return _HC; }
        }
        public string JSJC
        {
            set { _JSJC = value; RaisePropertyChanged("JSJC"); }
            get { return _JSJC; }
        }
        public string NSTZJE
        {
            set { _NSTZJE = value; RaisePropertyChanged("NSTZJE"); }
            get { return _NSTZJE; }
        }
        public string PCSR
        {
            set { _PCSR = value; RaisePropertyChanged("PCSR"); }
            get { return _PCSR; }
        }
        public string SSJE
        {
            set { _SSJE = value; RaisePropertyChanged("SSJE"); }
            get { return _SSJE; }
        }
        public string XM
        {
            set { _XM = value; RaisePropertyChanged("XM"); }
            get { return _XM; }
        }
        public string ZJ
        {
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
            get { return _ZJ; }
        }
        public string ZZJE
        {
            set { _ZZJE = value; RaisePropertyChanged("ZZJE"); }
            // The last property; its literal name must stay equal to the property name for the
            // notification to refer to it.
            get { return _ZZJE; }
        }
        #endregion Model
    }//end class
}//end namespace
