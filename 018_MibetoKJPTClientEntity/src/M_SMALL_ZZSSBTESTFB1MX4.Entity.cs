/*
 * Holds one detail row with the same fields as M_SMALL_ZZSSBTESTFB1MX2Entity: BHSXSE, HSXSE,
 * QBHSSR, BQKCE, ZJ, BY and CZWDBH as strings, a nullable CZWDXH and a nullable ID. Each setter
 * assigns the value and then raises a change named by a string literal.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSSBTESTFB1MX4:实体类
    /// </summary>
    public class M_SMALL_ZZSSBTESTFB1MX4Entity : BaseEntity
    {
        /// <summary>
        /// Reading ID.Value while it is null throws InvalidOperationException. Use HasValue, or
        /// GetValueOrDefault, which gives 0.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        private string _BHSXSE;
        public string BHSXSE
        {
            get { return _BHSXSE; }
            set { _BHSXSE = value; RaisePropertyChanged("BHSXSE"); }
        }

        private string _BQKCE;
        public string BQKCE
        {
            get { return _BQKCE; }
            set { _BQKCE = value; RaisePropertyChanged("BQKCE"); }
        }

        private string _BY;
        public string BY
        {
            get { return _BY; }
            set { _BY = value; RaisePropertyChanged("BY"); }
        }

        /// <summary>
        /// Renaming CZWDBH means editing the literal in its setter too, or notifications go out
        /// under the old name.
        /// </summary>
        private string _CZWDBH;
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }

        private Nullable<System.Int32> _CZWDXH;
        public Nullable<System.Int32> CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }

        private string _HSXSE;
        public string HSXSE
        {
            get { return _HSXSE; }
            set { _HSXSE = value; RaisePropertyChanged("HSXSE"); }
        }

        /// <summary>
        /// Not derived from HSXSE or any other field; callers set it directly.
        /// </summary>
        private string _QBHSSR;
        public string QBHSSR
        {
            get { return _QBHSSR; }
            set { _QBHSSR = value; RaisePropertyChanged("QBHSSR"); }
        }

        /// <summary>
        /// ZJ is set by callers and does not change when the amounts above do.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
