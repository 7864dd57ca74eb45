/*
 * Holds the ten values of one record, with the same members and types as SB_SDSNBA102010Entity,
 * marked for DataContractSerializer. Each setter writes its backing field and then reports the
 * change by name through RaisePropertyChanged, which BaseEntity supplies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA102020
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA102020Entity : BaseEntity
    {
        private string _BBXMBM;
        /// <summary>
        /// Under DataContract only members marked DataMember are serialized, so the private fields
        /// never appear on the wire; the properties do.
        /// </summary>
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
            // The setter does not compare the old and new values, so assigning the same GXR twice
            // reports the change twice.
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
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
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            // JE is a nullable decimal, so null stays distinct from 0, and the serializer writes
            // null as a nil element rather than as 0.
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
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
