/*
 * Holds one row as a data contract of five strings, a short? and a single decimal? JE. Each
 * property calls RaisePropertyChanged with its own name after storing the value. It has the same
 * shape as the neighbouring row entities but carries one number per row, not two or four.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_JRQYCWBB_CWBB2005_XJLLB
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_JRQYCWBB_CWBB2005_XJLLBEntity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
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
        /// <summary>
        /// JE.GetValueOrDefault() turns a missing JE into 0m, whereas JE.Value throws
        /// InvalidOperationException on null.
        /// </summary>
        private decimal? _JE;
        [DataMember]
        public decimal? JE
        {
            get { return _JE; }
            set { _JE = value; RaisePropertyChanged("JE"); }
        }
    }
}
