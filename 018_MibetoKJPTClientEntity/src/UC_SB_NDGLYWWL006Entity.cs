namespace Mibeto.KJPT.ClientEntity
{
   /// <summary>
   /// Row model for the yearly transactions table. Every setter stores the value as given and then
   /// raises a change notice, so bound screens refresh on each assignment.
   /// </summary>
   public class UC_SB_NDGLYWWL006Entity:BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The setter has no equality check, so assigning the same value again still raises a
            // change notice.
            set { _BBXMBM = value;
            // The string passed here must match the property name exactly. After a rename,
            // bindings on BBXMBM get no change notice and the screen keeps the old value.
            RaisePropertyChanged("BBXMBM");
            }
        }
        private string _BBXMMC;
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value;
            RaisePropertyChanged("BBXMMC");
            }
        }
        private string _BBXMMC1;
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value;
            RaisePropertyChanged("BBXMMC1");
            }
        }
        /// <summary>
        /// Amounts are kept as text, so nothing here parses, rounds or range-checks them. Null,
        /// empty or non-numeric input is stored unchanged, and any arithmetic must be done by the
        /// caller.
        /// </summary>
        private string _CRJNFGLJYJE;
        public string CRJNFGLJYJE
        {
            get { return _CRJNFGLJYJE; }
            set { _CRJNFGLJYJE = value;
            RaisePropertyChanged("CRJNFGLJYJE");
            }
        }
        private string _CRJNGLJYJE;
        public string CRJNGLJYJE
        {
            get { return _CRJNGLJYJE; }
            set { _CRJNGLJYJE = value;
            RaisePropertyChanged("CRJNGLJYJE");
            }
        }
        private string _CRJWFGLJYJE;
        public string CRJWFGLJYJE
        {
            get { return _CRJWFGLJYJE; }
            set { _CRJWFGLJYJE = value;
            RaisePropertyChanged("CRJWFGLJYJE");
            }
        }
        private string _CRJWGLJYJE;
        public string CRJWGLJYJE
        {
            get { return _CRJWGLJYJE; }
            set { _CRJWGLJYJE = value;
            RaisePropertyChanged("CRJWGLJYJE");
            }
        }
        /// <summary>
        /// CRZJYJE is a plain stored value. It is never computed from the four Out amounts
        /// here, so it stays as assigned until set again.
        /// </summary>
        private string _CRZJYJE;
        public string CRZJYJE
        {
            get { return _CRZJYJE; }
            set { _CRZJYJE = value;
            RaisePropertyChanged("CRZJYJE");
            }
        }
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value;
            RaisePropertyChanged("CZWDBH");
            }
        }
        /// <summary>
        /// CZWDXH is nullable. Null means no index was assigned, which callers must tell apart
        /// from index 0.
        /// </summary>
        private int? _CZWDXH;
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            // Assigning null still raises a change notice, the same as any other value.
            set { _CZWDXH = value;
            RaisePropertyChanged("CZWDXH");
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value;
            RaisePropertyChanged("GXR");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// The update time is held as text, so its format is whatever the caller supplies and no
        /// date parsing happens here.
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value;
            RaisePropertyChanged("GXSJ");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        /// <summary>
        /// The row number is text. Sorting on it is by characters, so "10" comes before "2".
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set { _HC = value;
            RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// 收入境内非关联交易金额
        /// </summary>
        private string _SRJNFGLJYJE;
        public string SRJNFGLJYJE
        {
            get { return _SRJNFGLJYJE; }
            set { _SRJNFGLJYJE = value;
            RaisePropertyChanged("SRJNFGLJYJE");
            }
        }
        /// <summary>
        /// 收入境内关联交易金额
        /// </summary>
        private string _SRJNGLJYJE;
        public string SRJNGLJYJE
        {
            get { return _SRJNGLJYJE; }
            set { _SRJNGLJYJE = value;
            RaisePropertyChanged("SRJNGLJYJE");
            }
        }
        /// <summary>
        /// 收入境外非关联交易金额
        /// </summary>
        private string _SRJWFGLJYJE;
        public string SRJWFGLJYJE
        {
            get { return _SRJWFGLJYJE; }
            set { _SRJWFGLJYJE = value;
            RaisePropertyChanged("SRJWFGLJYJE");
            }
        }
        /// <summary>
        /// 收入境外关联交易金额
        /// </summary>
        private string _SRJWGLJYJE;
        public string SRJWGLJYJE
        {
            get { return _SRJWGLJYJE; }
            set { _SRJWGLJYJE = value;
            RaisePropertyChanged("SRJWGLJYJE");
            }
        }
        /// <summary>
        /// 收入总计
        /// </summary>
        private string _SRZJYJE;
        /// <summary>
        /// SRZJYJE is not derived from the four In amounts. For example, setting them to 1,
        /// 2, 3 and 4 leaves it unchanged rather than 10.
        /// </summary>
        public string SRZJYJE
        {
            get { return _SRZJYJE; }
            set { _SRZJYJE = value;
            RaisePropertyChanged("SRZJYJE");
            }
        }
        private string _ZJ;
        /// <summary>
        /// ZJ is stored text like the other amounts. Nothing here keeps it in step with the
        /// row amounts.
        /// </summary>
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value;
            RaisePropertyChanged("ZJ");
            }
        }
    }
}
