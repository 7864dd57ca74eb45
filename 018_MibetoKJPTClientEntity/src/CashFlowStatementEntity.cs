/*
 * Holds text values as pairs, an unsuffixed column and a 1-suffixed twin, for each of BBXMBM,
 * BBXMMC, BQJE and SNJE. It also holds CZWDBH, a nullable integer CZWDXH and ZJ. Each one-line
 * setter writes its private field and then calls RaisePropertyChanged with the property name. The
 * type is named UC_SB_JRQYCWBB_ZQL_XJLLBEntity, not after the file.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_JRQYCWBB_ZQL_XJLLBEntity : BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return this._BBXMBM; }
            set { this._BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMBM1;
        public string BBXMBM1
        {
            get { return this._BBXMBM1; }
            set { this._BBXMBM1 = value; RaisePropertyChanged("BBXMBM1"); }
        }

        private string _BBXMMC;
        public string BBXMMC
        {
            get { return this._BBXMMC; }
            set { this._BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }

        private string _BBXMMC1;
        public string BBXMMC1
        {
            get { return this._BBXMMC1; }
            set { this._BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }

        /// <summary>
        /// BQJE, BQJE1, SNJE and SNJE1 are strings, so values such as "1,234.50" or "" are kept
        /// verbatim. Any arithmetic on them must parse them first.
        /// </summary>
        private string _BQJE;
        public string BQJE
        {
            get { return this._BQJE; }
            set { this._BQJE = value; RaisePropertyChanged("BQJE"); }
        }

        private string _BQJE1;
        public string BQJE1
        {
            get { return this._BQJE1; }
            set { this._BQJE1 = value; RaisePropertyChanged("BQJE1"); }
        }

        private string _CZWDBH;
        public string CZWDBH
        {
            get { return this._CZWDBH; }
            set { this._CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// CZWDXH is null until set, unlike an int field, which would default to zero.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return this._CZWDXH; }
            set { this._CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _SNJE;
        public string SNJE
        {
            get { return this._SNJE; }
            set { this._SNJE = value; RaisePropertyChanged("SNJE"); }
        }

        private string _SNJE1;
        public string SNJE1
        {
            get { return this._SNJE1; }
            set { this._SNJE1 = value; RaisePropertyChanged("SNJE1"); }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return this._ZJ; }
            set { this._ZJ = value; RaisePropertyChanged("ZJ"); }
        }

    }
}
