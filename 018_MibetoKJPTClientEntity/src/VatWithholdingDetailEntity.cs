/*
 * Holds one row of twenty-three values behind properties: twenty-two strings and one nullable int,
 * CZWDXH. Seven strings are prefixed YYS_, seven are prefixed ZZS_ and eight have other names.
 * Every setter stores its value and then passes the property's own name to the base class's
 * RaisePropertyChanged. No member reads another member's field, so none of the YYS_ or ZZS_
 * amounts is calculated from the others, and the properties can be set in any order. The class
 * declared here does not share the file's name, so search by UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_YGZSFFXCSMXBEntity : BaseEntity
    {
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is the only non-string member. As an int?, it is null until set and can be set
        /// back to null.
        /// </summary>
        private int? _CZWDXH;
        private string _YSXMDM;
        private string _YSXMMC;
        /// <summary>
        /// The seven YYS_ fields are independent strings. For example, setting YYS_QCYE and
        /// YYS_BQFSE leaves YYS_BQYE exactly as it was.
        /// </summary>
        private string _YYS_BQFSE;
        private string _YYS_BQSJKCJE;
        private string _YYS_BQYE;
        private string _YYS_BQYKCJE;
        private string _YYS_QCYE;
        private string _YYS_YSYYE;
        private string _YYS_YYSYNSE;
        private string _YYSSL;
        private string _ZJ;
        /// <summary>
        /// The seven ZZS_ fields are likewise separate. No field is kept equal to a sum or
        /// difference of others.
        /// </summary>
        private string _ZZS_BHSXSE;
        private string _ZZS_FWBDC;
        private string _ZZS_JSHJ;
        private string _ZZS_KCH_HSXSE;
        private string _ZZS_KCH_XXSE;
        private string _ZZS_XXSE;
        private string _ZZS_ZZSYNSE;
        /// <summary>
        /// ZZSSLHZSL is declared last and, like YYSSL, is a plain string with no numeric parsing.
        /// </summary>
        private string _ZZSSLHZSL;

        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                base.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                base.RaisePropertyChanged("BBXMMC");
            }
        }

        public string CZWDBH
        {
            get
            {
                return this._CZWDBH;
            }
            set
            {
                this._CZWDBH = value;
                base.RaisePropertyChanged("CZWDBH");
            }
        }

        public int? CZWDXH
        {
            get
            {
                return this._CZWDXH;
            }
            set
            {
                this._CZWDXH = value;
                // Assigning CZWDXH raises its name every time, including when setting null over
                // null.
                base.RaisePropertyChanged("CZWDXH");
            }
        }

        public string YSXMDM
        {
            get
            {
                return this._YSXMDM;
            }
            set
            {
                this._YSXMDM = value;
                base.RaisePropertyChanged("YSXMDM");
            }
        }

        public string YSXMMC
        {
            get
            {
                return this._YSXMMC;
            }
            set
            {
                this._YSXMMC = value;
                base.RaisePropertyChanged("YSXMMC");
            }
        }

        public string YYS_BQFSE
        {
            get
            {
                return this._YYS_BQFSE;
            }
            set
            {
                this._YYS_BQFSE = value;
                // Only "YYS_BQFSE" is raised here. No other property is announced, because no
                // member reads this field.
                base.RaisePropertyChanged("YYS_BQFSE");
            }
        }

        public string YYS_BQSJKCJE
        {
            get
            {
                return this._YYS_BQSJKCJE;
            }
            set
            {
                this._YYS_BQSJKCJE = value;
                base.RaisePropertyChanged("YYS_BQSJKCJE");
            }
        }

        public string YYS_BQYE
        {
            get
            {
                return this._YYS_BQYE;
            }
            set
            {
                this._YYS_BQYE = value;
                base.RaisePropertyChanged("YYS_BQYE");
            }
        }

        public string YYS_BQYKCJE
        {
            get
            {
                return this._YYS_BQYKCJE;
            }
            set
            {
                this._YYS_BQYKCJE = value;
                base.RaisePropertyChanged("YYS_BQYKCJE");
            }
        }

        public string YYS_QCYE
        {
            get
            {
                return this._YYS_QCYE;
            }
            set
            {
                this._YYS_QCYE = value;
                // The underscore is part of the name, so the literal "YYS_QCYE" must keep it to
                // match the property.
                base.RaisePropertyChanged("YYS_QCYE");
            }
        }

        public string YYS_YSYYE
        {
            get
            {
                return this._YYS_YSYYE;
            }
            set
            {
                this._YYS_YSYYE = value;
                base.RaisePropertyChanged("YYS_YSYYE");
            }
        }

        public string YYS_YYSYNSE
        {
            get
            {
                return this._YYS_YYSYNSE;
            }
            set
            {
                this._YYS_YYSYNSE = value;
                base.RaisePropertyChanged("YYS_YYSYNSE");
            }
        }

        public string YYSSL
        {
            get
            {
                return this._YYSSL;
            }
            set
            {
                this._YYSSL = value;
                base.RaisePropertyChanged("YYSSL");
            }
        }

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // ZJ sits between the YYS_ and ZZS_ groups in declaration order. That position has
                // no effect on how it is stored or announced.
                base.RaisePropertyChanged("ZJ");
            }
        }

        public string ZZS_BHSXSE
        {
            get
            {
                return this._ZZS_BHSXSE;
            }
            set
            {
                this._ZZS_BHSXSE = value;
                base.RaisePropertyChanged("ZZS_BHSXSE");
            }
        }

        public string ZZS_FWBDC
        {
            get
            {
                return this._ZZS_FWBDC;
            }
            set
            {
                this._ZZS_FWBDC = value;
                base.RaisePropertyChanged("ZZS_FWBDC");
            }
        }

        public string ZZS_JSHJ
        {
            get
            {
                return this._ZZS_JSHJ;
            }
            set
            {
                this._ZZS_JSHJ = value;
                // As with each setter, the field is written before the call, so a read of ZZS_JSHJ
                // during RaisePropertyChanged returns the new string.
                base.RaisePropertyChanged("ZZS_JSHJ");
            }
        }

        public string ZZS_KCH_HSXSE
        {
            get
            {
                return this._ZZS_KCH_HSXSE;
            }
            set
            {
                this._ZZS_KCH_HSXSE = value;
                base.RaisePropertyChanged("ZZS_KCH_HSXSE");
            }
        }

        public string ZZS_KCH_XXSE
        {
            get
            {
                return this._ZZS_KCH_XXSE;
            }
            set
            {
                this._ZZS_KCH_XXSE = value;
                base.RaisePropertyChanged("ZZS_KCH_XXSE");
            }
        }

        public string ZZS_XXSE
        {
            get
            {
                return this._ZZS_XXSE;
            }
            set
            {
                this._ZZS_XXSE = value;
                // Empty and null strings are stored unchanged; the class never substitutes "0" for
                // a missing amount.
                base.RaisePropertyChanged("ZZS_XXSE");
            }
        }

        public string ZZS_ZZSYNSE
        {
            get
            {
                return this._ZZS_ZZSYNSE;
            }
            set
            {
                this._ZZS_ZZSYNSE = value;
                // Setting ZZS_ZZSYNSE raises only its own name, however the ZZS_ amounts around it
                // are set.
                base.RaisePropertyChanged("ZZS_ZZSYNSE");
            }
        }

        public string ZZSSLHZSL
        {
            get
            {
                return this._ZZSSLHZSL;
            }
            set
            {
                this._ZZSSLHZSL = value;
                // ZZSSLHZSL is the last property. Renaming it means changing this literal too, or
                // notifications would carry the old name.
                base.RaisePropertyChanged("ZZSSLHZSL");
            }
        }
    }
}
