/*
 * Carries one SB_NDGLYWWL003MX2 record as a data contract of fourteen properties over private
 * fields, all of which are null until set. Each setter assigns the field and then passes the
 * property's own name to the inherited RaisePropertyChanged, with no equality check or validation.
 * Besides the BBXM, CZWD, GX, HC and ZJ members, the class holds two groups, LLJG and QTMYFS. Each
 * group is a string paired with two nullable decimals whose names extend it with FGLJE and GLJE.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL003MX2
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL003MX2Entity : BaseEntity
    {
        private string _BBXMBM;
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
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
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        /// <summary>
        /// GXSJ is a nullable DateTime, so an unset time is null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _GXSJ;
        [DataMember]
        public DateTime? GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _LLJG;
        [DataMember]
        public string LLJG
        {
            get { return _LLJG; }
            set { _LLJG = value; RaisePropertyChanged("LLJG"); }
        }
        /// <summary>
        /// No rule here ties LLJGFGLJE and LLJGGLJE to each other or to LLJG. Any combination of
        /// values is accepted, including all null.
        /// </summary>
        private decimal? _LLJGFGLJE;
        [DataMember]
        public decimal? LLJGFGLJE
        {
            get { return _LLJGFGLJE; }
            set { _LLJGFGLJE = value; RaisePropertyChanged("LLJGFGLJE"); }
        }
        private decimal? _LLJGGLJE;
        [DataMember]
        public decimal? LLJGGLJE
        {
            get { return _LLJGGLJE; }
            set { _LLJGGLJE = value; RaisePropertyChanged("LLJGGLJE"); }
        }
        private string _QTMYFS;
        [DataMember]
        public string QTMYFS
        {
            get { return _QTMYFS; }
            set { _QTMYFS = value; RaisePropertyChanged("QTMYFS"); }
        }
        /// <summary>
        /// The QTMYFS group has the same shape as the LLJG group, and its two amounts are likewise
        /// stored exactly as given.
        /// </summary>
        private decimal? _QTMYFSFGLJE;
        [DataMember]
        public decimal? QTMYFSFGLJE
        {
            get { return _QTMYFSFGLJE; }
            set { _QTMYFSFGLJE = value; RaisePropertyChanged("QTMYFSFGLJE"); }
        }
        private decimal? _QTMYFSGLJE;
        [DataMember]
        public decimal? QTMYFSGLJE
        {
            get { return _QTMYFSGLJE; }
            set { _QTMYFSGLJE = value; RaisePropertyChanged("QTMYFSGLJE"); }
        }
        /// <summary>
        /// Declaration order here matches ordinal name order. That is the order
        /// DataContractSerializer uses for members that have no explicit Order.
        /// </summary>
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
