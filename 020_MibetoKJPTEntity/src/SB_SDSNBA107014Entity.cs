/*
 * Carries the SB_SDSNBA107014 values as a data contract, mostly nullable decimal amounts plus a
 * few string and date members. Every property follows the same pattern: a private field, a
 * DataMember attribute, and a setter that assigns and then calls RaisePropertyChanged with its own
 * name. No member is derived from another, so each value is whatever a caller last assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA107014
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA107014Entity : BaseEntity
    {
        private string _BBXMBM;
        /// <summary>
        /// A DataMember with no Name or Order is serialized under the property's own name.
        /// DataContractSerializer writes members in ordinal alphabetical order, which these
        /// declarations already follow, so a new member lands in that order wherever it is
        /// declared.
        /// </summary>
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // There is no equality check, so assigning the value already held still calls
            // RaisePropertyChanged; setting BBXMBM to "A" twice raises twice.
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
        /// decimal? keeps amounts in base 10 with 28 to 29 significant digits, so 0.1m + 0.2m is
        /// exactly 0.3m. Null means no amount was assigned, which is not the same as 0m.
        /// </summary>
        private decimal? _BNXCMXZCDJE;
        [DataMember]
        public decimal? BNXCMXZCDJE
        {
            get { return _BNXCMXZCDJE; }
            set { _BNXCMXZCDJE = value; RaisePropertyChanged("BNXCMXZCDJE"); }
        }
        private decimal? _BNXCMXZCJJTXE;
        [DataMember]
        public decimal? BNXCMXZCJJTXE
        {
            get { return _BNXCMXZCJJTXE; }
            set { _BNXCMXZCJJTXE = value; RaisePropertyChanged("BNXCMXZCJJTXE"); }
        }
        private decimal? _BNYFFYJJKCEGJ;
        [DataMember]
        public decimal? BNYFFYJJKCEGJ
        {
            get { return _BNYFFYJJKCEGJ; }
            set { _BNYFFYJJKCEGJ = value; RaisePropertyChanged("BNYFFYJJKCEGJ"); }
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
        /// GXSJ is stored exactly as given; the setter does not stamp the current time, so it
        /// changes only when a caller assigns it.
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
        private decimal? _JRBNSYDJE;
        [DataMember]
        public decimal? JRBNSYDJE
        {
            get { return _JRBNSYDJE; }
            set { _JRBNSYDJE = value; RaisePropertyChanged("JRBNSYDJE"); }
        }
        private decimal? _JRBNYFFYJJKCE;
        [DataMember]
        public decimal? JRBNYFFYJJKCE
        {
            get { return _JRBNYFFYJJKCE; }
            set { _JRBNYFFYJJKCE = value; RaisePropertyChanged("JRBNYFFYJJKCE"); }
        }
        private decimal? _KJJKCDYFFYGJ;
        [DataMember]
        public decimal? KJJKCDYFFYGJ
        {
            get { return _KJJKCDYFFYGJ; }
            set { _KJJKCDYFFYGJ = value; RaisePropertyChanged("KJJKCDYFFYGJ"); }
        }
        /// <summary>
        /// Long names like this one are used verbatim, both as the serialized member name and as
        /// the RaisePropertyChanged argument, so both copies must change together.
        /// </summary>
        private decimal? _KTKFJSDXCSYFXYYZDLCSYF;
        [DataMember]
        public decimal? KTKFJSDXCSYFXYYZDLCSYF
        {
            get { return _KTKFJSDXCSYFXYYZDLCSYF; }
            // The field is assigned before the notification is raised, so anything reading
            // KTKFJSDXCSYFXYYZDLCSYF in response to it already sees the new value.
            set { _KTKFJSDXCSYFXYYZDLCSYF = value; RaisePropertyChanged("KTKFJSDXCSYFXYYZDLCSYF"); }
        }
        private decimal? _MXZCBNJJTXE;
        [DataMember]
        public decimal? MXZCBNJJTXE
        {
            get { return _MXZCBNJJTXE; }
            set { _MXZCBNJJTXE = value; RaisePropertyChanged("MXZCBNJJTXE"); }
        }
        private decimal? _NDYFFYGJ;
        [DataMember]
        public decimal? NDYFFYGJ
        {
            get { return _NDYFFYGJ; }
            set { _NDYFFYGJ = value; RaisePropertyChanged("NDYFFYGJ"); }
        }
        private decimal? _SJZDZLHFYFY;
        [DataMember]
        public decimal? SJZDZLHFYFY
        {
            get { return _SJZDZLHFYFY; }
            set { _SJZDZLHFYFY = value; RaisePropertyChanged("SJZDZLHFYFY"); }
        }
        private string _XM;
        [DataMember]
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }
        private decimal? _YFCGLZPSYSJDFY;
        [DataMember]
        public decimal? YFCGLZPSYSJDFY
        {
            get { return _YFCGLZPSYSJDFY; }
            set { _YFCGLZPSYSJDFY = value; RaisePropertyChanged("YFCGLZPSYSJDFY"); }
        }
        private decimal? _YFHDZJXHDCLRLHDLFY;
        [DataMember]
        public decimal? YFHDZJXHDCLRLHDLFY
        {
            get { return _YFHDZJXHDCLRLHDLFY; }
            set { _YFHDZJXHDCLRLHDLFY = value; RaisePropertyChanged("YFHDZJXHDCLRLHDLFY"); }
        }
        /// <summary>
        /// YFXM is text rather than a decimal, so it is stored and serialized exactly as assigned,
        /// with no numeric parsing.
        /// </summary>
        private string _YFXM;
        [DataMember]
        public string YFXM
        {
            get { return _YFXM; }
            set { _YFXM = value; RaisePropertyChanged("YFXM"); }
        }
        private decimal? _YQNDXCMXZCBNJJTXE;
        [DataMember]
        public decimal? YQNDXCMXZCBNJJTXE
        {
            get { return _YQNDXCMXZCBNJJTXE; }
            set { _YQNDXCMXZCBNJJTXE = value; RaisePropertyChanged("YQNDXCMXZCBNJJTXE"); }
        }
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
        /// <summary>
        /// C# lifted arithmetic turns a sum into null when any operand is null: null + 5m is null.
        /// Callers totalling these decimal? members must substitute 0m explicitly.
        /// </summary>
        private decimal? _ZJCSYFHDDBQYZZRYFY;
        [DataMember]
        public decimal? ZJCSYFHDDBQYZZRYFY
        {
            get { return _ZJCSYFHDDBQYZZRYFY; }
            set { _ZJCSYFHDDBQYZZRYFY = value; RaisePropertyChanged("ZJCSYFHDDBQYZZRYFY"); }
        }
        private decimal? _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF;
        [DataMember]
        public decimal? ZJSYHCPSZDYGFYYPYJJYBCSSDGZF
        {
            get { return _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF; }
            set { _ZJSYHCPSZDYGFYYPYJJYBCSSDGZF = value; RaisePropertyChanged("ZJSYHCPSZDYGFYYPYJJYBCSSDGZF"); }
        }
        private decimal? _ZMYYYFHDDYGMXZCTXF;
        [DataMember]
        public decimal? ZMYYYFHDDYGMXZCTXF
        {
            get { return _ZMYYYFHDDYGMXZCTXF; }
            set { _ZMYYYFHDDYGMXZCTXF = value; RaisePropertyChanged("ZMYYYFHDDYGMXZCTXF"); }
        }
        private decimal? _ZMYYYFHDDYGSJFZLFYHWHF;
        [DataMember]
        public decimal? ZMYYYFHDDYGSJFZLFYHWHF
        {
            get { return _ZMYYYFHDDYGSJFZLFYHWHF; }
            set { _ZMYYYFHDDYGSJFZLFYHWHF = value; RaisePropertyChanged("ZMYYYFHDDYGSJFZLFYHWHF"); }
        }
        /// <summary>
        /// As the last name in ordinal order, ZWBZSSRCLDCZXZJYYYFDBF is written last among this
        /// class's own members. Any data members declared in base classes are written before all of
        /// these.
        /// </summary>
        private decimal? _ZWBZSSRCLDCZXZJYYYFDBF;
        [DataMember]
        public decimal? ZWBZSSRCLDCZXZJYYYFDBF
        {
            get { return _ZWBZSSRCLDCZXZJYYYFDBF; }
            set { _ZWBZSSRCLDCZXZJYYYFDBF = value; RaisePropertyChanged("ZWBZSSRCLDCZXZJYYYFDBF"); }
        }
    }
}
