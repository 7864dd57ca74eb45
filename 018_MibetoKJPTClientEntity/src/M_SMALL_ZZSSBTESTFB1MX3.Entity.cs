/*
 * Holds one detail row with the same fields as M_SMALL_ZZSSBTESTFB1MX1Entity: BQFSE, BQKCE, QCYE,
 * QMYE and ZJ as strings, BY, the CZWDBH and CZWDXH pair, and a nullable ID. Every setter writes
 * its field and then calls RaisePropertyChanged with its own name.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTFB1MX3:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTFB1MX3Entity : BaseEntity
    {
        /// <summary>
        /// A Nullable&lt;int&gt; ID starts as null. Comparing two unset rows with == gives true,
        /// since both values are null.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        /// <summary>
        /// Text such as "1,200.00" is kept verbatim. Whether it parses depends on the culture used
        /// by the code that reads it.
        /// </summary>
        private string _BQFSE;
        public string BQFSE
        {
            get { return _BQFSE; }
            set { _BQFSE = value; RaisePropertyChanged("BQFSE"); }
        }

        private string _BQKCE;
        public string BQKCE
        {
            get { return _BQKCE; }
            set { _BQKCE = value; RaisePropertyChanged("BQKCE"); }
        }

        /// <summary>
        /// BY is stored and notified only. Nothing here gives it a meaning.
        /// </summary>
        private string _BY;
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
        }

        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        /// <summary>
        /// The sequence can be null even when CZWDBH is set.
        /// </summary>
        private Nullable<System.Int32> _CZWDXH;
        public Nullable<System.Int32> CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _QCYE;
        public string QCYE
        {
            get { return _QCYE; }
            set { _QCYE = value; RaisePropertyChanged("QCYE"); }
        }

        private string _QMYE;
        public string QMYE
        {
            get { return _QMYE; }
            set { _QMYE = value; RaisePropertyChanged("QMYE"); }
        }

        /// <summary>
        /// ZJ is not refreshed when BQFSE, BQKCE, QCYE or QMYE change.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
