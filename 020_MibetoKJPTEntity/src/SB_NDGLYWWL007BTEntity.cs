/*
 * Holds eight values (five strings, one nullable decimal, one nullable short and one nullable
 * DateTime) in private fields behind [DataMember] properties. Each setter stores the value and
 * then calls the inherited RaisePropertyChanged with the property's name. No member is derived
 * from or checked against another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL007BT
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL007BTEntity : BaseEntity
    {
        /// <summary>
        /// ZJ is declared first, yet with no Order set the serializer writes members
        /// alphabetically, so BBXMBM goes out before ZJ.
        /// </summary>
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
        /// <summary>
        /// short? accepts only -32768 to 32767, so an int must be cast before it is assigned.
        /// </summary>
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
        /// Any decimal value or null is stored and announced as given, and nothing here limits its
        /// range or scale.
        /// </summary>
        private decimal? _QYXTZDBL;
        [DataMember]
        public decimal? QYXTZDBL
        {
            get { return _QYXTZDBL; }
            set { _QYXTZDBL = value; RaisePropertyChanged("QYXTZDBL"); }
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
    }
}
