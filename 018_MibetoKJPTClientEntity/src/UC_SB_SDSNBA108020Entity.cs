/*
 * Represents one row of a form whose amounts fall into name groups, the BN, JZYHND and YQND
 * members, with per-item members and an XJ member in the JZYHND and YQND groups, all held as
 * strings in independent backing fields. Each setter stores its value and then calls
 * RaisePropertyChanged with the property's name, so each assignment is followed by exactly one
 * change call. No member is derived from another: setting YQNDQYIN through YQNDQWUN leaves YQNDXJ
 * as it was, and the same holds for JZYHNDXJ. A new instance starts with every value null.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{

    public class UC_SB_SDSNBA108020Entity : BaseEntity
        
    {

        /// <summary>
        /// Each backing field has exactly one getter and one setter reading and writing it, which
        /// is why every change made through the properties reaches RaisePropertyChanged.
        /// </summary>
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BNFSDFSJKSE;
        private string _BNFSDSJKSE;
        private string _BNMBDYQNDFSJKSE;
        private string _BNMBDYQNDSJKSE;
        private string _CZWDBH;
        /// <summary>
        /// The nullable int lets a row carry no number; null and 0 are distinct, and both are
        /// stored without checks.
        /// </summary>
        private System.Nullable<int> _CZWDXH;
        private string _GJDQ;
        private string _GXR;
        private string _GXSJ;
        private string _HC;
        private string _JZYHNDBN;
        private string _JZYHNDMBDFSJKSE;
        private string _JZYHNDQERN;
        private string _JZYHNDQSANN;
        private string _JZYHNDQSIN;
        private string _JZYHNDQYIN;
        private string _JZYHNDXJ;
        private string _XM;
        private string _YQNDJZSWMBDFSJKSE;
        private string _YQNDQERN;
        private string _YQNDQSANN;
        private string _YQNDQSIN;
        private string _YQNDQWUN;
        private string _YQNDQYIN;
        private string _YQNDXJ;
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
                // Writing the field before this call means a listener that reads BBXMBM back
                // during the call sees the new value.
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

        public string BNFSDFSJKSE
        {
            get { return _BNFSDFSJKSE; }
            set
            {
                // BNFSDFSJKSE and BNFSDSJKSE differ by one letter yet have separate fields and
                // separate change-call names; assigning one leaves the other unchanged.
                this._BNFSDFSJKSE = value;
                this.RaisePropertyChanged("BNFSDFSJKSE");
            }
        }

        public string BNFSDSJKSE
        {
            get { return _BNFSDSJKSE; }
            set
            {
                this._BNFSDSJKSE = value;
                this.RaisePropertyChanged("BNFSDSJKSE");
            }
        }

        public string BNMBDYQNDFSJKSE
        {
            get { return _BNMBDYQNDFSJKSE; }
            set
            {
                this._BNMBDYQNDFSJKSE = value;
                // The literal passed here must match the property name exactly; the compiler does
                // not check it, so a rename that misses it announces a name no property has.
                this.RaisePropertyChanged("BNMBDYQNDFSJKSE");
            }
        }

        public string BNMBDYQNDSJKSE
        {
            get { return _BNMBDYQNDSJKSE; }
            set
            {
                this._BNMBDYQNDSJKSE = value;
                this.RaisePropertyChanged("BNMBDYQNDSJKSE");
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
                // GXSJ is text too, so no date parsing or format check happens when it is set.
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

        public string JZYHNDBN
        {
            get { return _JZYHNDBN; }
            set
            {
                // JZYHNDBN is stored alone; assigning it does not touch JZYHNDXJ or any YQND
                // member.
                this._JZYHNDBN = value;
                this.RaisePropertyChanged("JZYHNDBN");
            }
        }

        public string JZYHNDMBDFSJKSE
        {
            get { return _JZYHNDMBDFSJKSE; }
            set
            {
                this._JZYHNDMBDFSJKSE = value;
                this.RaisePropertyChanged("JZYHNDMBDFSJKSE");
            }
        }

        public string JZYHNDQERN
        {
            get { return _JZYHNDQERN; }
            set
            {
                this._JZYHNDQERN = value;
                this.RaisePropertyChanged("JZYHNDQERN");
            }
        }

        public string JZYHNDQSANN
        {
            get { return _JZYHNDQSANN; }
            set
            {
                this._JZYHNDQSANN = value;
                this.RaisePropertyChanged("JZYHNDQSANN");
            }
        }

        public string JZYHNDQSIN
        {
            get { return _JZYHNDQSIN; }
            set
            {
                this._JZYHNDQSIN = value;
                this.RaisePropertyChanged("JZYHNDQSIN");
            }
        }

        public string JZYHNDQYIN
        {
            get { return _JZYHNDQYIN; }
            set
            {
                this._JZYHNDQYIN = value;
                this.RaisePropertyChanged("JZYHNDQYIN");
            }
        }

        public string JZYHNDXJ
        {
            get { return _JZYHNDXJ; }
            set
            {
                // JZYHNDXJ is not recomputed when JZYHNDBN, JZYHNDQYIN, JZYHNDQERN, JZYHNDQSANN or
                // JZYHNDQSIN change, so a caller that updates those has to assign JZYHNDXJ as well
                // if the two should agree.
                this._JZYHNDXJ = value;
                this.RaisePropertyChanged("JZYHNDXJ");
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

        public string YQNDJZSWMBDFSJKSE
        {
            get { return _YQNDJZSWMBDFSJKSE; }
            set
            {
                // YQNDJZSWMBDFSJKSE is a separate value and no setter writes it from the YQND
                // items; it changes only when it is assigned itself.
                this._YQNDJZSWMBDFSJKSE = value;
                this.RaisePropertyChanged("YQNDJZSWMBDFSJKSE");
            }
        }

        public string YQNDQERN
        {
            get { return _YQNDQERN; }
            set
            {
                this._YQNDQERN = value;
                this.RaisePropertyChanged("YQNDQERN");
            }
        }

        public string YQNDQSANN
        {
            get { return _YQNDQSANN; }
            set
            {
                this._YQNDQSANN = value;
                this.RaisePropertyChanged("YQNDQSANN");
            }
        }

        public string YQNDQSIN
        {
            get { return _YQNDQSIN; }
            set
            {
                this._YQNDQSIN = value;
                this.RaisePropertyChanged("YQNDQSIN");
            }
        }

        public string YQNDQWUN
        {
            get { return _YQNDQWUN; }
            set
            {
                this._YQNDQWUN = value;
                // As with every setter here, there is no equality check, so setting YQNDQWUN to
                // "0" twice gives two change calls.
                this.RaisePropertyChanged("YQNDQWUN");
            }
        }

        public string YQNDQYIN
        {
            get { return _YQNDQYIN; }
            set
            {
                this._YQNDQYIN = value;
                this.RaisePropertyChanged("YQNDQYIN");
            }
        }

        /// <summary>
        /// 以前年度小计
        /// </summary>
        public string YQNDXJ
        {
            get { return _YQNDXJ; }
            set
            {
                // YQNDXJ holds whatever text it was last given, for example "300" even after the
                // item amounts are changed to values that no longer add up to it; the class does
                // not compare them.
                this._YQNDXJ = value;
                this.RaisePropertyChanged("YQNDXJ");
            }
        }

        /// <summary>
        /// ZJ is stored, never computed, so it changes only when it is assigned.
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
        /// The empty constructor leaves every field at its default, so all properties read null and
        /// no change call is raised before the first assignment.
        /// </summary>
        public UC_SB_SDSNBA108020Entity()
        {

        }

    }

}
