/*
 * Holds one SB_SDSNBA_CZ_CLBG record for data-contract serialization with a change hook on every
 * property. Each property has a private backing field and a [DataMember] accessor, and its setter
 * stores the value and then calls RaisePropertyChanged from BaseEntity with the property name. The
 * values are strings, nullable shorts, nullable doubles and nullable dates. None is checked,
 * computed or linked to another, so consistency among them rests on the code that fills the
 * entity. A data-contract serializer deserializes through these setters, so RaisePropertyChanged
 * is also called for each member it reads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_CLBG
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_CLBGEntity : BaseEntity
    {
        private string _CWFZR;
        [DataMember]
        public string CWFZR
        {
            get { return _CWFZR; }
            set { _CWFZR = value; RaisePropertyChanged("CWFZR"); }
        }
        private string _CZJYLX;
        [DataMember]
        public string CZJYLX
        {
            get { return _CZJYLX; }
            set { _CZJYLX = value; RaisePropertyChanged("CZJYLX"); }
        }
        /// <summary>
        /// CZR is a DateTime? where most neighbouring members are strings; null stands for no date,
        /// and the serializer writes it as a date value rather than as free text.
        /// </summary>
        private DateTime? _CZR;
        [DataMember]
        public DateTime? CZR
        {
            get { return _CZR; }
            set { _CZR = value; RaisePropertyChanged("CZR"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        private short? _CZWDXH;
        [DataMember]
        public short? CZWDXH
        {
            get { return _CZWDXH; }
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        /// <summary>
        /// CZYWKSND and CZYWWCND are plain strings, so no code here parses them or compares one
        /// with the other. Any required ordering between them has to be checked by the caller.
        /// </summary>
        private string _CZYWKSND;
        [DataMember]
        public string CZYWKSND
        {
            get { return _CZYWKSND; }
            set { _CZYWKSND = value; RaisePropertyChanged("CZYWKSND"); }
        }
        private string _CZYWWCND;
        [DataMember]
        public string CZYWWCND
        {
            get { return _CZYWWCND; }
            set { _CZYWWCND = value; RaisePropertyChanged("CZYWWCND"); }
        }
        private string _DSFLX;
        [DataMember]
        public string DSFLX
        {
            get { return _DSFLX; }
            set { _DSFLX = value; RaisePropertyChanged("DSFLX"); }
        }
        private string _DWDZ;
        [DataMember]
        public string DWDZ
        {
            get { return _DWDZ; }
            set { _DWDZ = value; RaisePropertyChanged("DWDZ"); }
        }
        /// <summary>
        /// FB_XML is stored as an ordinary string; nothing here parses or validates its content, so
        /// any text is kept and serialized exactly as assigned.
        /// </summary>
        private string _FB_XML;
        [DataMember]
        public string FB_XML
        {
            get { return _FB_XML; }
            set { _FB_XML = value; RaisePropertyChanged("FB_XML"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _LXDH;
        [DataMember]
        public string LXDH
        {
            get { return _LXDH; }
            set { _LXDH = value; RaisePropertyChanged("LXDH"); }
        }
        private string _NSRMC;
        [DataMember]
        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; RaisePropertyChanged("NSRMC"); }
        }
        private string _NSRSBH;
        [DataMember]
        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); }
        }
        private string _QTXYSMDSX;
        [DataMember]
        public string QTXYSMDSX
        {
            get { return _QTXYSMDSX; }
            set { _QTXYSMDSX = value; RaisePropertyChanged("QTXYSMDSX"); }
        }
        /// <summary>
        /// TSXSWCL_1 to TSXSWCL_5 are nullable shorts, each in -32768 to 32767 when set. Null and 0
        /// are different states, and nothing restricts them to particular codes.
        /// </summary>
        private short? _TSXSWCL_1;
        [DataMember]
        public short? TSXSWCL_1
        {
            get { return _TSXSWCL_1; }
            set { _TSXSWCL_1 = value; RaisePropertyChanged("TSXSWCL_1"); }
        }
        private short? _TSXSWCL_2;
        [DataMember]
        public short? TSXSWCL_2
        {
            get { return _TSXSWCL_2; }
            set { _TSXSWCL_2 = value; RaisePropertyChanged("TSXSWCL_2"); }
        }
        /// <summary>
        /// Only items 2 and 5 carry a _BL double. No code ties TSXSWCL_2_BL to TSXSWCL_2, so either
        /// may be set or null independently of the other.
        /// </summary>
        private double? _TSXSWCL_2_BL;
        [DataMember]
        public double? TSXSWCL_2_BL
        {
            get { return _TSXSWCL_2_BL; }
            set { _TSXSWCL_2_BL = value; RaisePropertyChanged("TSXSWCL_2_BL"); }
        }
        private short? _TSXSWCL_3;
        [DataMember]
        public short? TSXSWCL_3
        {
            get { return _TSXSWCL_3; }
            set { _TSXSWCL_3 = value; RaisePropertyChanged("TSXSWCL_3"); }
        }
        private short? _TSXSWCL_4;
        [DataMember]
        public short? TSXSWCL_4
        {
            get { return _TSXSWCL_4; }
            set { _TSXSWCL_4 = value; RaisePropertyChanged("TSXSWCL_4"); }
        }
        private short? _TSXSWCL_5;
        [DataMember]
        public short? TSXSWCL_5
        {
            get { return _TSXSWCL_5; }
            set { _TSXSWCL_5 = value; RaisePropertyChanged("TSXSWCL_5"); }
        }
        /// <summary>
        /// double holds binary fractions, so a value like 0.1 is approximate; for example, 0.1 +
        /// 0.2 gives 0.30000000000000004. This matters if callers compare these values for exact
        /// equality.
        /// </summary>
        private double? _TSXSWCL_5_BL;
        [DataMember]
        public double? TSXSWCL_5_BL
        {
            get { return _TSXSWCL_5_BL; }
            set { _TSXSWCL_5_BL = value; RaisePropertyChanged("TSXSWCL_5_BL"); }
        }
        private string _ZGSWJG;
        [DataMember]
        public string ZGSWJG
        {
            get { return _ZGSWJG; }
            set { _ZGSWJG = value; RaisePropertyChanged("ZGSWJG"); }
        }
        /// <summary>
        /// ZGSWJG and ZGSWJGBM are separate strings with no link between them in code, so updating
        /// one leaves the other unchanged.
        /// </summary>
        private string _ZGSWJGBM;
        [DataMember]
        public string ZGSWJGBM
        {
            get { return _ZGSWJGBM; }
            set { _ZGSWJGBM = value; RaisePropertyChanged("ZGSWJGBM"); }
        }
        private string _ZGSWJGSLYJ;
        [DataMember]
        public string ZGSWJGSLYJ
        {
            get { return _ZGSWJGSLYJ; }
            set { _ZGSWJGSLYJ = value; RaisePropertyChanged("ZGSWJGSLYJ"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
