/*
 * Holds eight values for one record in a class derived from BaseEntity. The class has no
 * constructor and no logic beyond property access, so every field starts out null. Each setter
 * first writes its backing field and then calls RaisePropertyChanged with the property's own name,
 * so code reacting to that call reads the new value. No property is computed from or checked
 * against another, and callers may set them in any order.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_NDGLYWWL007BTEntity:BaseEntity
    {
        private string _BBXMBM;
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The setter has no equality check, so assigning the value already held still calls
            // RaisePropertyChanged.
            set { _BBXMBM = value;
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
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value;
            RaisePropertyChanged("CZWDBH");
            }
        }
        private int? _CZWDXH;
        /// <summary>
        /// A null CZWDXH means unset, which is not the same as 0.
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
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
        public string GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value;
            RaisePropertyChanged("GXSJ");
            }
        }
        /// <summary>
        /// QYXTZDBL is kept as text like the others. Nothing here parses it, so any string, empty
        /// or null, is accepted.
        /// </summary>
        private string _QYXTZDBL;
        public string QYXTZDBL
        {
            get { return _QYXTZDBL; }
            set { _QYXTZDBL = value;
            RaisePropertyChanged("QYXTZDBL");
            }
        }
        private string _ZJ;
        /// <summary>
        /// ZJ is stored as assigned and is never summed here.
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
