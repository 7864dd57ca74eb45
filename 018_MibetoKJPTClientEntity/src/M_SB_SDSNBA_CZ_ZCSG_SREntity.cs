/*
 * Holds one record of eight values, seven strings and a nullable int ID. Each is set through a
 * property that stores the value and raises a notice under its own name, and Nullable<int>
 * resolves through the System import.
 */
using System;


namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_SDSNBA_CZ_ZCSG_SREntity : BaseEntity
    {
        private string _ZJ;

        private string _GYJZ;

        /// <summary>
        /// Unlike a plain int, this ID starts as null rather than 0. Code reading it must check
        /// HasValue or use GetValueOrDefault before treating it as a number.
        /// </summary>
        private Nullable<int> _ID;	//ID

        private string _XMLX;	//项目类型

        private string _XMMC;	//项目名称

        private string _YJSJZ;

        private string _ZMJZ;	//账面净值

        private string _ZRSDHSS;

        #region Getter & Setter

        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        public string GYJZ
        {
            get { return _GYJZ; }
            set { _GYJZ = value; RaisePropertyChanged("GYJZ"); }
        }
        public Nullable<int> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }
        public string XMLX
        {
            get { return _XMLX; }
            set { _XMLX = value; RaisePropertyChanged("XMLX"); }
        }
        public string XMMC
        {
            get { return _XMMC; }
            set { _XMMC = value; RaisePropertyChanged("XMMC"); }
        }
        /// <summary>
        /// YJSJZ, GYJZ and ZMJZ are independent strings, and no member here derives one from the
        /// others.
        /// </summary>
        public string YJSJZ
        {
            get { return _YJSJZ; }
            set { _YJSJZ = value; RaisePropertyChanged("YJSJZ"); }
        }
        public string ZMJZ
        {
            get { return _ZMJZ; }
            set { _ZMJZ = value; RaisePropertyChanged("ZMJZ"); }
        }
        public string ZRSDHSS
        {
            get { return _ZRSDHSS; }
            set { _ZRSDHSS = value; RaisePropertyChanged("ZRSDHSS"); }
        }

        #endregion
    }
}
