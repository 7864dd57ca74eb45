/*
 * Holds one row of text values plus an int ID and a ZJ string. Each property writes its field and
 * then calls the inherited RaisePropertyChanged under its own name. Values are neither parsed nor
 * validated, and setting the same value twice still makes the call both times.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATDLQY_CDD_MX2Entity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }


        #region 私有变量
        private string _BQFSJX;
        private string _BQSJDKJX;
        private string _FZCSS;
        /// <summary>
        /// An int rather than int?, so 0 is what an unassigned row reports, and a missing ID cannot
        /// be told apart from 0.
        /// </summary>
        private int _ID;
        private string _MSHWY;
        private string _ZR;
        #endregion

        public string BQFSJX
        {
            get { return _BQFSJX; }
            set
            {
                _BQFSJX = value;
                RaisePropertyChanged("BQFSJX");
            }
        }

        /// <summary>
        /// Independent of BQFSJX: the class computes no field from another, so a caller that
        /// changes one must set any related value itself.
        /// </summary>
        public string BQSJDKJX
        {
            get { return _BQSJDKJX; }
            set
            {
                _BQSJDKJX = value;
                RaisePropertyChanged("BQSJDKJX");
            }
        }

        public string FZCSS
        {
            get { return _FZCSS; }
            set
            {
                _FZCSS = value;
                RaisePropertyChanged("FZCSS");
            }
        }

        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        public string MSHWY
        {
            get { return _MSHWY; }
            set
            {
                _MSHWY = value;
                RaisePropertyChanged("MSHWY");
            }
        }

        public string ZR
        {
            get { return _ZR; }
            set
            {
                _ZR = value;
                RaisePropertyChanged("ZR");
            }
        }
    }
}
