/*
 * Holds one row of a form with three groups of long-named string amounts, the BNSJD, JZYHNDDMDJWSD
 * and QWNJWSD members, each group made of per-item members and an XJ member, alongside shared
 * members such as HC, GJDQ and CZWDXH. Every property keeps its value in its own private field;
 * the setter writes that field and then calls the inherited RaisePropertyChanged with the
 * property's name. None of the XJ members is computed from its group, and no member reads another,
 * so any totals have to be assigned by the caller. A new instance starts with every value null,
 * CZWDXH included.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{

    public class UC_SB_SDSNBA108030Entity : BaseEntity
        
    {

        /// <summary>
        /// Each field is read and written only through the property of the same name without the
        /// underscore, so every change made through the class is paired with a change call.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQERN;
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQSANN;
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQSIN;
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQWUN;
        private string _BNSJDMYQNDWDMDYQJWYJSDSEQYIN;
        private string _BNSJDMYQNDWDMDYQJWYJSDSEXJ;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is the only non-string field; as int? it can be null, which is kept apart from 0
        /// and accepted by the setter.
        /// </summary>
        private System.Nullable<int> _CZWDXH;
        private string _GJDQ;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JZYHNDDMDJWSDYJSDSEBN;
        private string _JZYHNDDMDJWSDYJSDSEQERN;
        private string _JZYHNDDMDJWSDYJSDSEQSANN;
        private string _JZYHNDDMDJWSDYJSDSEQSIN;
        private string _JZYHNDDMDJWSDYJSDSEQYIN;
        private string _JZYHNDDMDJWSDYJSDSEXJ;
        private string _QWNJWSDYJSDSWDMSEQERN;
        private string _QWNJWSDYJSDSWDMSEQSANN;
        private string _QWNJWSDYJSDSWDMSEQSIN;
        private string _QWNJWSDYJSDSWDMSEQWUN;
        private string _QWNJWSDYJSDSWDMSEQYIN;
        private string _QWNJWSDYJSDSWDMSEXJ;
        private string _XM;
        private string _ZJ;

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                this._BBXMBM = value;
                // Assigning the value the property already has still writes it and raises the
                // call, since no setter here compares old and new.
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 表式项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                this._BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }

        public string BNSJDMYQNDWDMDYQJWYJSDSEQERN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQERN; }
            set
            {
                this._BNSJDMYQNDWDMDYQJWYJSDSEQERN = value;
                // Each of these long names appears in the field, the getter, the setter and this
                // literal, so a rename must update the literal too; a mismatch still compiles and
                // announces a name no property has.
                this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQERN");
            }
        }

        public string BNSJDMYQNDWDMDYQJWYJSDSEQSANN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQSANN; }
            set
            {
                this._BNSJDMYQNDWDMDYQJWYJSDSEQSANN = value;
                this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSANN");
            }
        }

        public string BNSJDMYQNDWDMDYQJWYJSDSEQSIN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQSIN; }
            set
            {
                // Setting one per-item member of the BNSJD group affects no other member, so
                // BNSJDMYQNDWDMDYQJWYJSDSEXJ keeps its old text.
                this._BNSJDMYQNDWDMDYQJWYJSDSEQSIN = value;
                this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQSIN");
            }
        }

        public string BNSJDMYQNDWDMDYQJWYJSDSEQWUN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQWUN; }
            set
            {
                this._BNSJDMYQNDWDMDYQJWYJSDSEQWUN = value;
                this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQWUN");
            }
        }

        public string BNSJDMYQNDWDMDYQJWYJSDSEQYIN
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEQYIN; }
            set
            {
                this._BNSJDMYQNDWDMDYQJWYJSDSEQYIN = value;
                this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEQYIN");
            }
        }

        public string BNSJDMYQNDWDMDYQJWYJSDSEXJ
        {
            get { return _BNSJDMYQNDWDMDYQJWYJSDSEXJ; }
            set
            {
                // The XJ member of this group is stored, not summed: after setting the five
                // per-item members to "10" each, it still reads whatever it was last assigned,
                // null on a new row.
                this._BNSJDMYQNDWDMDYQJWYJSDSEXJ = value;
                this.RaisePropertyChanged("BNSJDMYQNDWDMDYQJWYJSDSEXJ");
            }
        }

        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }

        public System.Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                // A null assignment clears any previous number and is announced with "CZWDXH" like
                // any other change.
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 国家（地区）
        /// </summary>
        public string GJDQ
        {
            get { return _GJDQ; }
            set
            {
                // Null, empty text or any other string is stored as given; the setter performs no
                // trimming or validation.
                this._GJDQ = value;
                this.RaisePropertyChanged("GJDQ");
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                this._GXR = value;
                this.RaisePropertyChanged("GXR");
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                // GXSJ is a string, so whatever date or time text is assigned is kept verbatim and
                // never parsed.
                this._GXSJ = value;
                this.RaisePropertyChanged("GXSJ");
            }
        }

        public string HC
        {
            get { return _HC; }
            set
            {
                this._HC = value;
                this.RaisePropertyChanged("HC");
            }
        }

        public string JZYHNDDMDJWSDYJSDSEBN
        {
            get { return _JZYHNDDMDJWSDYJSDSEBN; }
            set
            {
                // JZYHNDDMDJWSDYJSDSEBN is stored apart from the rest of its group and is not
                // folded into JZYHNDDMDJWSDYJSDSEXJ by the class.
                this._JZYHNDDMDJWSDYJSDSEBN = value;
                this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEBN");
            }
        }

        public string JZYHNDDMDJWSDYJSDSEQERN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQERN; }
            set
            {
                this._JZYHNDDMDJWSDYJSDSEQERN = value;
                this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQERN");
            }
        }

        public string JZYHNDDMDJWSDYJSDSEQSANN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQSANN; }
            set
            {
                this._JZYHNDDMDJWSDYJSDSEQSANN = value;
                this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSANN");
            }
        }

        public string JZYHNDDMDJWSDYJSDSEQSIN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQSIN; }
            set
            {
                // Because the field is written first, a listener reacting to this call and reading
                // the property back gets the new text rather than the previous one.
                this._JZYHNDDMDJWSDYJSDSEQSIN = value;
                this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQSIN");
            }
        }

        public string JZYHNDDMDJWSDYJSDSEQYIN
        {
            get { return _JZYHNDDMDJWSDYJSDSEQYIN; }
            set
            {
                this._JZYHNDDMDJWSDYJSDSEQYIN = value;
                this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEQYIN");
            }
        }

        public string JZYHNDDMDJWSDYJSDSEXJ
        {
            get { return _JZYHNDDMDJWSDYJSDSEXJ; }
            set
            {
                // JZYHNDDMDJWSDYJSDSEXJ changes only through this setter; editing the BN or
                // per-item members of its group leaves it as it was.
                this._JZYHNDDMDJWSDYJSDSEXJ = value;
                this.RaisePropertyChanged("JZYHNDDMDJWSDYJSDSEXJ");
            }
        }

        public string QWNJWSDYJSDSWDMSEQERN
        {
            get { return _QWNJWSDYJSDSWDMSEQERN; }
            set
            {
                // The QWNJWSD members follow the same pattern: independent fields, no
                // cross-updates, field written before the change call.
                this._QWNJWSDYJSDSWDMSEQERN = value;
                this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQERN");
            }
        }

        public string QWNJWSDYJSDSWDMSEQSANN
        {
            get { return _QWNJWSDYJSDSWDMSEQSANN; }
            set
            {
                this._QWNJWSDYJSDSWDMSEQSANN = value;
                this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSANN");
            }
        }

        public string QWNJWSDYJSDSWDMSEQSIN
        {
            get { return _QWNJWSDYJSDSWDMSEQSIN; }
            set
            {
                this._QWNJWSDYJSDSWDMSEQSIN = value;
                this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQSIN");
            }
        }

        public string QWNJWSDYJSDSWDMSEQWUN
        {
            get { return _QWNJWSDYJSDSWDMSEQWUN; }
            set
            {
                this._QWNJWSDYJSDSWDMSEQWUN = value;
                this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQWUN");
            }
        }

        public string QWNJWSDYJSDSWDMSEQYIN
        {
            get { return _QWNJWSDYJSDSWDMSEQYIN; }
            set
            {
                this._QWNJWSDYJSDSWDMSEQYIN = value;
                this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEQYIN");
            }
        }

        public string QWNJWSDYJSDSWDMSEXJ
        {
            get { return _QWNJWSDYJSDSWDMSEXJ; }
            set
            {
                // QWNJWSDYJSDSWDMSEXJ is likewise not derived from the five QWNJWSD per-item
                // members above it.
                this._QWNJWSDYJSDSWDMSEXJ = value;
                this.RaisePropertyChanged("QWNJWSDYJSDSWDMSEXJ");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                this._XM = value;
                this.RaisePropertyChanged("XM");
            }
        }

        /// <summary>
        /// ZJ is a plain stored value, not a sum worked out by the class.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// Construction assigns nothing and raises no change calls; every property reads null until
        /// it is assigned.
        /// </summary>
        public UC_SB_SDSNBA108030Entity()
        {

        }

    }

}
