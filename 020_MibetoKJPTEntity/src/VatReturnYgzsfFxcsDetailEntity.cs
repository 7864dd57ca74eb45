/*
 * Holds one row of detail figures as a serializable, change-notifying record. It has the five
 * shared leading members, the YSXMMC/YSXMDM text pair, the rates ZZSSLHZSL and YYSSL, eight ZZS_
 * figures and seven YYS_ figures. Each property is a DataMember with no Name or Order, so the
 * serializer uses the property names and writes them alphabetically. The contract name is the
 * class name, not the name this source sits under. Each setter stores its field and then passes
 * the property's own name to RaisePropertyChanged inherited from BaseEntity. No member derives,
 * validates or rounds another, so every figure is exactly what the caller last assigned.
 */
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    [DataContract]
    public class SB_YBNSR_ZZS_YGZSFFXCSMXBEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // Renaming the property alone changes its serialized member name while this literal
            // keeps reporting the old one, so both must change together.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }

        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// CZWDXH is a nullable short: null or -32768 through 32767, with an int needing an
        /// explicit cast.
        /// </summary>
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        /// <summary>
        /// BBXMBM and BBXMMC are stored independently, with no lookup between them.
        /// </summary>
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
        /// YSXMMC is free text with no length or format check.
        /// </summary>
        private string _YSXMMC;
        [DataMember]
        public string YSXMMC
        {
            get { return _YSXMMC; }
            set { _YSXMMC = value; RaisePropertyChanged("YSXMMC"); }
        }

        /// <summary>
        /// YSXMDM and YSXMMC are separate strings with no link enforced; changing one
        /// leaves the other as it was.
        /// </summary>
        private string _YSXMDM;
        [DataMember]
        public string YSXMDM
        {
            get { return _YSXMDM; }
            set { _YSXMDM = value; RaisePropertyChanged("YSXMDM"); }
        }

        /// <summary>
        /// ZZSSLHZSL and YYSSL are stored side by side, with no check that they agree and
        /// no fixed scale. Setting either leaves the sales and tax amounts below unchanged.
        /// </summary>
        private decimal? _ZZSSLHZSL;
        [DataMember]
        public decimal? ZZSSLHZSL
        {
            get { return _ZZSSLHZSL; }
            set { _ZZSSLHZSL = value; RaisePropertyChanged("ZZSSLHZSL"); }
        }

        private decimal? _YYSSL;
        [DataMember]
        public decimal? YYSSL
        {
            get { return _YYSSL; }
            set { _YYSSL = value; RaisePropertyChanged("YYSSL"); }
        }

        /// <summary>
        /// The ZZS_ amounts are nullable decimals. A row with ZZS_BHSXSE 100 and ZZS_XXSE null
        /// keeps null rather than any computed value, and null serializes as nil, not 0.
        /// </summary>
        private decimal? _ZZS_BHSXSE;
        [DataMember]
        public decimal? ZZS_BHSXSE
        {
            get { return _ZZS_BHSXSE; }
            set { _ZZS_BHSXSE = value; RaisePropertyChanged("ZZS_BHSXSE"); }
        }

        private decimal? _ZZS_XXSE;
        [DataMember]
        public decimal? ZZS_XXSE
        {
            get { return _ZZS_XXSE; }
            set { _ZZS_XXSE = value; RaisePropertyChanged("ZZS_XXSE"); }
        }

        /// <summary>
        /// ZZS_JSHJ is not computed from ZZS_BHSXSE and ZZS_XXSE. If those are 100 and 6, ZZS_JSHJ
        /// still holds whatever was last assigned.
        /// </summary>
        private decimal? _ZZS_JSHJ;
        [DataMember]
        public decimal? ZZS_JSHJ
        {
            get { return _ZZS_JSHJ; }
            set { _ZZS_JSHJ = value; RaisePropertyChanged("ZZS_JSHJ"); }
        }

        /// <summary>
        /// ZZS_FWBDC and ZZS_KCH_HSXSE are plain stored values; neither is subtracted from or added
        /// to any other figure here.
        /// </summary>
        private decimal? _ZZS_FWBDC;
        [DataMember]
        public decimal? ZZS_FWBDC
        {
            get { return _ZZS_FWBDC; }
            set { _ZZS_FWBDC = value; RaisePropertyChanged("ZZS_FWBDC"); }
        }

        private decimal? _ZZS_KCH_HSXSE;
        [DataMember]
        public decimal? ZZS_KCH_HSXSE
        {
            get { return _ZZS_KCH_HSXSE; }
            set { _ZZS_KCH_HSXSE = value; RaisePropertyChanged("ZZS_KCH_HSXSE"); }
        }

        /// <summary>
        /// ZZS_KCH_XXSE is its own field and does not follow ZZS_XXSE or ZZS_KCH_HSXSE
        /// when they change.
        /// </summary>
        private decimal? _ZZS_KCH_XXSE;
        [DataMember]
        public decimal? ZZS_KCH_XXSE
        {
            get { return _ZZS_KCH_XXSE; }
            set { _ZZS_KCH_XXSE = value; RaisePropertyChanged("ZZS_KCH_XXSE"); }
        }

        /// <summary>
        /// ZZS_ZZSYNSE is stored as given and is not recalculated from the rate or the ZZS_KCH_XXSE
        /// figure.
        /// </summary>
        private decimal? _ZZS_ZZSYNSE;
        [DataMember]
        public decimal? ZZS_ZZSYNSE
        {
            get { return _ZZS_ZZSYNSE; }
            set { _ZZS_ZZSYNSE = value; RaisePropertyChanged("ZZS_ZZSYNSE"); }
        }

        /// <summary>
        /// The balance fields from YYS_QCYE through YYS_YSYYE are independent values.
        /// Assigning YYS_BQFSE or YYS_BQSJKCJE does not recalculate
        /// YYS_BQYE, and only the assigned property raises a notification.
        /// </summary>
        private decimal? _YYS_QCYE;
        [DataMember]
        public decimal? YYS_QCYE
        {
            get { return _YYS_QCYE; }
            set { _YYS_QCYE = value; RaisePropertyChanged("YYS_QCYE"); }
        }

        private decimal? _YYS_BQFSE;
        [DataMember]
        public decimal? YYS_BQFSE
        {
            get { return _YYS_BQFSE; }
            set { _YYS_BQFSE = value; RaisePropertyChanged("YYS_BQFSE"); }
        }

        /// <summary>
        /// YYS_BQYKCJE and YYS_BQSJKCJE are separate fields. Setting one leaves the other
        /// unchanged, and nothing here caps one at the other.
        /// </summary>
        private decimal? _YYS_BQYKCJE;
        [DataMember]
        public decimal? YYS_BQYKCJE
        {
            get { return _YYS_BQYKCJE; }
            set { _YYS_BQYKCJE = value; RaisePropertyChanged("YYS_BQYKCJE"); }
        }

        private decimal? _YYS_BQSJKCJE;
        [DataMember]
        public decimal? YYS_BQSJKCJE
        {
            get { return _YYS_BQSJKCJE; }
            set { _YYS_BQSJKCJE = value; RaisePropertyChanged("YYS_BQSJKCJE"); }
        }

        private decimal? _YYS_BQYE;
        [DataMember]
        public decimal? YYS_BQYE
        {
            get { return _YYS_BQYE; }
            set { _YYS_BQYE = value; RaisePropertyChanged("YYS_BQYE"); }
        }

        /// <summary>
        /// YYS_YSYYE is stored as given; it does not follow YYS_BQYE or YYS_QCYE when those change.
        /// </summary>
        private decimal? _YYS_YSYYE;
        [DataMember]
        public decimal? YYS_YSYYE
        {
            get { return _YYS_YSYYE; }
            // Only "YYS_YSYYE" is reported here, so a view showing a figure computed from several
            // YYS_ fields needs its own refresh.
            set { _YYS_YSYYE = value; RaisePropertyChanged("YYS_YSYYE"); }
        }

        /// <summary>
        /// YYS_YYSYNSE sits alongside ZZS_ZZSYNSE as a separate figure; neither is derived
        /// from the other here.
        /// </summary>
        private decimal? _YYS_YYSYNSE;
        [DataMember]
        public decimal? YYS_YYSYNSE
        {
            get { return _YYS_YYSYNSE; }
            set { _YYS_YYSYNSE = value; RaisePropertyChanged("YYS_YYSYNSE"); }
        }

    }
}
