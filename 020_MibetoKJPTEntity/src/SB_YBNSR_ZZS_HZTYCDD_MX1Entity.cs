/*
 * Represents one detail row: the five leading members shared with each class here, the free-text
 * YSXM, and the decimal figures YSXSSR, YZL, YNSE, FPSK and YJSK. Each property is a DataMember
 * under its own name. Its setter writes the field and then passes that name to
 * RaisePropertyChanged from BaseEntity. No getter reads another field, so any relation among the
 * decimals is kept only by whoever fills the row.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_HZTYCDD_MX1Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }

        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }

        /// <summary>
        /// YSXM has no length or format check.
        /// </summary>
        private string _YSXM;
        [DataMember]
        public string YSXM
        {
            get { return _YSXM; }
            set { _YSXM = value; RaisePropertyChanged("YSXM"); }
        }

        /// <summary>
        /// A nullable decimal keeps null apart from 0 and stores the value without rounding, so
        /// 1.005 stays 1.005.
        /// </summary>
        private decimal? _YSXSSR;
        [DataMember]
        public decimal? YSXSSR
        {
            get { return _YSXSSR; }
            set { _YSXSSR = value; RaisePropertyChanged("YSXSSR"); }
        }

        private decimal? _YZL;
        [DataMember]
        public decimal? YZL
        {
            get { return _YZL; }
            set { _YZL = value; RaisePropertyChanged("YZL"); }
        }

        /// <summary>
        /// Set on its own. Changing YZL or YSXSSR neither updates YNSE nor raises
        /// a notification for it.
        /// </summary>
        private decimal? _YNSE;
        [DataMember]
        public decimal? YNSE
        {
            get { return _YNSE; }
            set { _YNSE = value; RaisePropertyChanged("YNSE"); }
        }

        /// <summary>
        /// FPSK and YJSK are each stored as given; nothing here compares them with YNSE or with
        /// each other.
        /// </summary>
        private decimal? _FPSK;
        [DataMember]
        public decimal? FPSK
        {
            get { return _FPSK; }
            set { _FPSK = value; RaisePropertyChanged("FPSK"); }
        }

        private decimal? _YJSK;
        [DataMember]
        public decimal? YJSK
        {
            get { return _YJSK; }
            set { _YJSK = value; RaisePropertyChanged("YJSK"); }
        }

    }
}
