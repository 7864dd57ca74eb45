/*
 * Holds one record of ten values as a data-contract entity for serialization and change
 * notification. Each value lives in a private field behind a property marked [DataMember], and
 * because the class carries [DataContract], only those marked properties are serialized, each
 * under its own property name. Every setter stores the new value first and then calls
 * RaisePropertyChanged from BaseEntity with the property name as a string literal. No setter
 * validates input or checks for an unchanged value, so assigning the same value twice raises two
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA_CZ_ZCHZ_GX
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA_CZ_ZCHZ_GXEntity : BaseEntity
    {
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
        private string _GDMC;
        [DataMember]
        public string GDMC
        {
            get { return _GDMC; }
            set { _GDMC = value; RaisePropertyChanged("GDMC"); }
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
        private double? _HCCGBL;
        [DataMember]
        public double? HCCGBL
        {
            get { return _HCCGBL; }
            set { _HCCGBL = value; RaisePropertyChanged("HCCGBL"); }
        }
        /// <summary>
        /// HCCGSJ and HRCGSJ are strings, not DateTime? like GXSJ, so no date parsing or format
        /// check happens when they are set.
        /// </summary>
        private string _HCCGSJ;
        [DataMember]
        public string HCCGSJ
        {
            get { return _HCCGSJ; }
            set { _HCCGSJ = value; RaisePropertyChanged("HCCGSJ"); }
        }
        private double? _HRCGBL;
        [DataMember]
        public double? HRCGBL
        {
            get { return _HRCGBL; }
            set { _HRCGBL = value; RaisePropertyChanged("HRCGBL"); }
        }
        private string _HRCGSJ;
        [DataMember]
        public string HRCGSJ
        {
            get { return _HRCGSJ; }
            set { _HRCGSJ = value; RaisePropertyChanged("HRCGSJ"); }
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
