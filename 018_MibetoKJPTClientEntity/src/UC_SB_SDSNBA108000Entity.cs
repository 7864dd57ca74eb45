/*
 * Holds one row of a form as a bindable record: every value sits in a private backing field behind
 * a property whose setter stores the value and then calls RaisePropertyChanged, inherited from
 * BaseEntity, with that property's name. No property reads or writes another, so the class ties no
 * values together and does no arithmetic. Amounts are kept as strings, so parsing, rounding and
 * format checks are left to whatever fills or reads the row. CZWDXH is the only nullable int, and
 * since the constructor sets nothing, every field starts out null.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{

    public class UC_SB_SDSNBA108000Entity : BaseEntity
        
    {

        /// <summary>
        /// Each backing field is read by exactly one getter and written by exactly one setter, the
        /// property of the same name without the underscore, so every write made through the public
        /// surface is followed by a change call.
        /// </summary>
        private string _A12D5JSDDME;
        private string _A25JSDDME;
        private string _ADY12D5DSJSLJSDDME;
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BNKDMQWSDSE;
        private string _BNKDMYQNDWDMJWSDSE;
        private string _CZWDBH;
        /// <summary>
        /// As int? rather than int, CZWDXH can hold no number at all, so null and 0 are two
        /// different states and the setter accepts both.
        /// </summary>
        private System.Nullable<int> _CZWDXH;
        private string _DJQLKS;
        private string _DJQLKSDJWYNSSDE;
        private string _GJDQ;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JWSDDMSDSEDHJ;
        private string _JWYNSSDE;
        private string _MBQWQYNDKS;
        private string _QWNSTZHSD;
        private string _QWSDDMXE;
        private string _QWSDKDMSE;
        private string _QWSDYNSE;
        private string _QWSQSD;
        private string _SL;
        private string _WCGJWSDSDMXEDYE;
        private string _XJ;
        private string _XM;
        private string _ZJ;

        public string A12D5JSDDME
        {
            get { return _A12D5JSDDME; }
            // No setter in this class compares the new value with the old one: assigning "100"
            // twice in a row writes twice and raises the change call twice.
            set
            {
                this._A12D5JSDDME = value;
                // The field is written before RaisePropertyChanged runs, so a listener that reads
                // A12D5JSDDME back during the call already sees the new value; with the two lines
                // swapped it would read the old one.
                this.RaisePropertyChanged("A12D5JSDDME");
            }
        }

        public string A25JSDDME
        {
            get { return _A25JSDDME; }
            set
            {
                // The name is passed as a string literal rather than through nameof, so renaming
                // the property without editing this literal leaves the change call carrying the
                // old name, and the compiler will not catch it.
                this._A25JSDDME = value;
                this.RaisePropertyChanged("A25JSDDME");
            }
        }

        /// <summary>
        /// This property is stored and notified separately from A12D5JSDDME. Setting one does not
        /// update the other.
        /// </summary>
        public string ADY12D5DSJSLJSDDME
        {
            get { return _ADY12D5DSJSLJSDDME; }
            set
            {
                this._ADY12D5DSJSLJSDDME = value;
                this.RaisePropertyChanged("ADY12D5DSJSLJSDDME");
            }
        }

        /// <summary>
        /// 表样项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                // Nothing is trimmed or validated: null, an empty string or any other text is
                // stored exactly as given and reported the same way.
                this._BBXMBM = value;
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

        public string BNKDMQWSDSE
        {
            get { return _BNKDMQWSDSE; }
            set
            {
                this._BNKDMQWSDSE = value;
                this.RaisePropertyChanged("BNKDMQWSDSE");
            }
        }

        public string BNKDMYQNDWDMJWSDSE
        {
            get { return _BNKDMYQNDWDMJWSDSE; }
            set
            {
                this._BNKDMYQNDWDMJWSDSE = value;
                this.RaisePropertyChanged("BNKDMYQNDWDMJWSDSE");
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
                // Assigning null here is accepted, clears any earlier number, and still raises the
                // change call with "CZWDXH".
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }

        public string DJQLKS
        {
            get { return _DJQLKS; }
            set
            {
                this._DJQLKS = value;
                this.RaisePropertyChanged("DJQLKS");
            }
        }

        public string DJQLKSDJWYNSSDE
        {
            get { return _DJQLKSDJWYNSSDE; }
            set
            {
                this._DJQLKSDJWYNSSDE = value;
                this.RaisePropertyChanged("DJQLKSDJWYNSSDE");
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

        public string JWSDDMSDSEDHJ
        {
            get { return _JWSDDMSDSEDHJ; }
            // JWSDDMSDSEDHJ is filled only by assignment like its neighbours; no getter in this
            // class adds other fields into it.
            set
            {
                this._JWSDDMSDSEDHJ = value;
                this.RaisePropertyChanged("JWSDDMSDSEDHJ");
            }
        }

        public string JWYNSSDE
        {
            get { return _JWYNSSDE; }
            set
            {
                this._JWYNSSDE = value;
                this.RaisePropertyChanged("JWYNSSDE");
            }
        }

        public string MBQWQYNDKS
        {
            get { return _MBQWQYNDKS; }
            set
            {
                this._MBQWQYNDKS = value;
                this.RaisePropertyChanged("MBQWQYNDKS");
            }
        }

        public string QWNSTZHSD
        {
            get { return _QWNSTZHSD; }
            set
            {
                this._QWNSTZHSD = value;
                this.RaisePropertyChanged("QWNSTZHSD");
            }
        }

        public string QWSDDMXE
        {
            get { return _QWSDDMXE; }
            set
            {
                this._QWSDDMXE = value;
                this.RaisePropertyChanged("QWSDDMXE");
            }
        }

        public string QWSDKDMSE
        {
            get { return _QWSDKDMSE; }
            set
            {
                this._QWSDKDMSE = value;
                this.RaisePropertyChanged("QWSDKDMSE");
            }
        }

        public string QWSDYNSE
        {
            get { return _QWSDYNSE; }
            set
            {
                this._QWSDYNSE = value;
                this.RaisePropertyChanged("QWSDYNSE");
            }
        }

        public string QWSQSD
        {
            get { return _QWSQSD; }
            set
            {
                this._QWSQSD = value;
                this.RaisePropertyChanged("QWSQSD");
            }
        }

        /// <summary>
        /// 税率
        /// </summary>
        public string SL
        {
            get { return _SL; }
            set
            {
                // SL is text like the amounts, so a value such as "0.25" is stored as that string
                // and never converted or applied to any other property.
                this._SL = value;
                this.RaisePropertyChanged("SL");
            }
        }

        public string WCGJWSDSDMXEDYE
        {
            get { return _WCGJWSDSDMXEDYE; }
            set
            {
                this._WCGJWSDSDMXEDYE = value;
                this.RaisePropertyChanged("WCGJWSDSDMXEDYE");
            }
        }

        /// <summary>
        /// 小计
        /// </summary>
        public string XJ
        {
            get { return _XJ; }
            set
            {
                this._XJ = value;
                this.RaisePropertyChanged("XJ");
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

        public string ZJ
        {
            // ZJ, XJ and XM are plain stored values. None of them is computed from
            // the other fields of the row.
            get { return _ZJ; }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// The constructor does no setup and raises no change calls, so a new row reports null for
        /// every property until each one is assigned; the base class constructor runs first as the
        /// language requires.
        /// </summary>
        public UC_SB_SDSNBA108000Entity()
        {

        }

    }

}
