/*
 * Stores one record of fifteen values behind data-contract properties: seven strings, a nullable
 * short, a nullable DateTime and six nullable decimals. The decimals come in three pairs: CWFY,
 * GLFY and XSFY, each with a JWZF counterpart. Every setter writes only its own backing field and
 * then calls RaisePropertyChanged with the property's name, so members change one at a time. The
 * pairs are only stored side by side; nothing here sums or compares them, or keeps one member of a
 * pair in step with the other.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA104000
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA104000Entity : BaseEntity
    {
        private string _BBXMBM;
        /// <summary>
        /// DataContractSerializer writes members that have no Order alphabetically, after any
        /// BaseEntity members, so the wire order here is alphabetical however the properties are
        /// listed.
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
        private decimal? _CWFY;
        [DataMember]
        public decimal? CWFY
        {
            get { return _CWFY; }
            // CWFY and CWFYJWZF are set separately; changing one raises only its own name, so a
            // listener that shows both must handle each notification.
            set { _CWFY = value; RaisePropertyChanged("CWFY"); }
        }
        private decimal? _CWFYJWZF;
        [DataMember]
        public decimal? CWFYJWZF
        {
            get { return _CWFYJWZF; }
            set { _CWFYJWZF = value; RaisePropertyChanged("CWFYJWZF"); }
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
            // The type short? limits CZWDXH to -32768..32767, so a larger number must be narrowed
            // by the caller before it can be assigned.
            set { _CZWDXH = value; RaisePropertyChanged("CZWDXH"); }
        }
        private decimal? _GLFY;
        [DataMember]
        public decimal? GLFY
        {
            get { return _GLFY; }
            set { _GLFY = value; RaisePropertyChanged("GLFY"); }
        }
        private decimal? _GLFYJWZF;
        [DataMember]
        public decimal? GLFYJWZF
        {
            get { return _GLFYJWZF; }
            set { _GLFYJWZF = value; RaisePropertyChanged("GLFYJWZF"); }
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
        private string _HC;
        [DataMember]
        public string HC
        {
            get { return _HC; }
            set { _HC = value; RaisePropertyChanged("HC"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private decimal? _XSFY;
        [DataMember]
        public decimal? XSFY
        {
            get { return _XSFY; }
            set { _XSFY = value; RaisePropertyChanged("XSFY"); }
        }
        private decimal? _XSFYJWZF;
        [DataMember]
        public decimal? XSFYJWZF
        {
            get { return _XSFYJWZF; }
            set { _XSFYJWZF = value; RaisePropertyChanged("XSFYJWZF"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // The string literal must match the property name exactly, since the compiler does not
            // check it.
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
