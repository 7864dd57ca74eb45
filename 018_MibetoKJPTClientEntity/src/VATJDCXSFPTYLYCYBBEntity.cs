/*
 * Holds one wide record of nineteen string values, a nullable int ID and a ZJ string as a
 * [Serializable] BaseEntity. Eighteen of the string fields form six triples that share a prefix
 * and end in FS, QH or ZH; the remaining one, JDCXSTYFP, stands alone. Each property setter stores
 * its value and then calls RaisePropertyChanged with its own name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    [Serializable]
    public class VATJDCXSFPTYLYCYBBEntity : BaseEntity
    {
        private String zj;
        public String ZJ { get { return zj; } set { zj = value; RaisePropertyChanged("ZJ"); } }
        /// <summary>
        /// The six prefixes BQJHWKJFPSL, BQKJ, BQLG, BQZFHYS, QCKC and QMKC each appear with FS, QH
        /// and ZH endings. Adding another prefix in the same pattern means adding three fields,
        /// three properties and three name literals, because nothing in the class generates or
        /// enforces the grouping.
        /// </summary>
        private System.String _BQJHWKJFPSLFS;
        private System.String _BQJHWKJFPSLQH;
        private System.String _BQJHWKJFPSLZH;
        private System.String _BQKJFS;
        private System.String _BQKJQH;
        private System.String _BQKJZH;
        private System.String _BQLGFS;
        private System.String _BQLGQH;
        private System.String _BQLGZH;
        private System.String _BQZFHYSFS;
        private System.String _BQZFHYSQH;
        private System.String _BQZFHYSZH;
        /// <summary>
        /// This is nullable, so null means unassigned, whereas an int ID such as the one in
        /// VATHZTYCDD_MX1Entity would read 0.
        /// </summary>
        private System.Nullable<int> _ID;
        private System.String _JDCXSTYFP;
        /// <summary>
        /// All values are plain strings, so no arithmetic relation among the FS, QH and ZH members
        /// of a triple is computed or checked here.
        /// </summary>
        private System.String _QCKCFS;
        private System.String _QCKCQH;
        private System.String _QCKCZH;
        private System.String _QMKCFS;
        private System.String _QMKCQH;
        private System.String _QMKCZH;
        /// <summary>
        /// Each setter notifies even when the value is unchanged, so writing all eighteen triple
        /// properties in a row raises eighteen notifications, one per name.
        /// </summary>
        public System.String BQJHWKJFPSLFS { get { return _BQJHWKJFPSLFS; } set { _BQJHWKJFPSLFS = value; RaisePropertyChanged("BQJHWKJFPSLFS"); } }
        public System.String BQJHWKJFPSLQH { get { return _BQJHWKJFPSLQH; } set { _BQJHWKJFPSLQH = value; RaisePropertyChanged("BQJHWKJFPSLQH"); } }
        public System.String BQJHWKJFPSLZH { get { return _BQJHWKJFPSLZH; } set { _BQJHWKJFPSLZH = value; RaisePropertyChanged("BQJHWKJFPSLZH"); } }
        public System.String BQKJFS { get { return _BQKJFS; } set { _BQKJFS = value; RaisePropertyChanged("BQKJFS"); } }
        public System.String BQKJQH { get { return _BQKJQH; } set { _BQKJQH = value; RaisePropertyChanged("BQKJQH"); } }
        public System.String BQKJZH { get { return _BQKJZH; } set { _BQKJZH = value; RaisePropertyChanged("BQKJZH"); } }
        public System.String BQLGFS { get { return _BQLGFS; } set { _BQLGFS = value; RaisePropertyChanged("BQLGFS"); } }
        public System.String BQLGQH { get { return _BQLGQH; } set { _BQLGQH = value; RaisePropertyChanged("BQLGQH"); } }
        public System.String BQLGZH { get { return _BQLGZH; } set { _BQLGZH = value; RaisePropertyChanged("BQLGZH"); } }
        public System.String BQZFHYSFS { get { return _BQZFHYSFS; } set { _BQZFHYSFS = value; RaisePropertyChanged("BQZFHYSFS"); } }
        public System.String BQZFHYSQH { get { return _BQZFHYSQH; } set { _BQZFHYSQH = value; RaisePropertyChanged("BQZFHYSQH"); } }
        public System.String BQZFHYSZH { get { return _BQZFHYSZH; } set { _BQZFHYSZH = value; RaisePropertyChanged("BQZFHYSZH"); } }
        public System.Nullable<int> ID { get { return _ID; } set { _ID = value; RaisePropertyChanged("ID"); } }
        public System.String JDCXSTYFP { get { return _JDCXSTYFP; } set { _JDCXSTYFP = value; RaisePropertyChanged("JDCXSTYFP"); } }
        public System.String QCKCFS { get { return _QCKCFS; } set { _QCKCFS = value; RaisePropertyChanged("QCKCFS"); } }
        public System.String QCKCQH { get { return _QCKCQH; } set { _QCKCQH = value; RaisePropertyChanged("QCKCQH"); } }
        public System.String QCKCZH { get { return _QCKCZH; } set { _QCKCZH = value; RaisePropertyChanged("QCKCZH"); } }
        public System.String QMKCFS { get { return _QMKCFS; } set { _QMKCFS = value; RaisePropertyChanged("QMKCFS"); } }
        public System.String QMKCQH { get { return _QMKCQH; } set { _QMKCQH = value; RaisePropertyChanged("QMKCQH"); } }
        public System.String QMKCZH { get { return _QMKCZH; } set { _QMKCZH = value; RaisePropertyChanged("QMKCZH"); } }
    }
}
