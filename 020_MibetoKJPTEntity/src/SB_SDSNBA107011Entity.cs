/*
 * Holds one SB_SDSNBA107011 record as a BaseEntity-derived data contract with twenty-five
 * properties: text members, a run of decimal? values, two DateTime? members and a short? CZWDXH.
 * Each setter assigns its private field and then calls RaisePropertyChanged with a literal equal
 * to the property name. The members are not declared in alphabetical order, beginning with ZJ.
 * Because no Order is given, DataContractSerializer still writes them alphabetically, so
 * reordering the declarations does not change the serialized layout. No member is computed from
 * another, so HJ and the decimal values stay independent until a caller assigns them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_SDSNBA107011
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_SDSNBA107011Entity : BaseEntity
    {
        private string _ZJ;
        [DataMember]
        public string ZJ
        {
            get { return _ZJ; }
            // With default ordering, ZJ is written last even though it is declared first, and
            // BBXMBM is written first.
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
        private string _BTZQYTB;
        [DataMember]
        public string BTZQYTB
        {
            get { return _BTZQYTB; }
            // BTZQYTB is a string, so whatever it holds is kept as text, with no check on allowed
            // values.
            set { _BTZQYTB = value; RaisePropertyChanged("BTZQYTB"); }
        }
        private string _TZXZTB;
        [DataMember]
        public string TZXZTB
        {
            get { return _TZXZTB; }
            // Like BTZQYTB, TZXZTB takes any string or null; validating it is left to callers.
            set { _TZXZTB = value; RaisePropertyChanged("TZXZTB"); }
        }
        private decimal? _TZCB;
        [DataMember]
        public decimal? TZCB
        {
            get { return _TZCB; }
            set { _TZCB = value; RaisePropertyChanged("TZCB"); }
        }
        private decimal? _TZBL;
        [DataMember]
        public decimal? TZBL
        {
            // TZBL is a decimal?, so a value such as 0.25 is stored exactly in base ten, without
            // the binary rounding a double would introduce.
            get { return _TZBL; }
            set { _TZBL = value; RaisePropertyChanged("TZBL"); }
        }
        private DateTime? _BTZQYZCLRFPHZGJDSJ;
        [DataMember]
        public DateTime? BTZQYZCLRFPHZGJDSJ
        {
            get { return _BTZQYZCLRFPHZGJDSJ; }
            // A DateTime? with no conversion: the Kind of the assigned value is kept, and null
            // means no value was given.
            set { _BTZQYZCLRFPHZGJDSJ = value; RaisePropertyChanged("BTZQYZCLRFPHZGJDSJ"); }
        }
        private decimal? _YJDGSYBGSDLXHLDQYXZTZSYJE;
        [DataMember]
        public decimal? YJDGSYBGSDLXHLDQYXZTZSYJE
        {
            get { return _YJDGSYBGSDLXHLDQYXZTZSYJE; }
            // Long names such as this one become the serialized element names as written, so
            // shortening a property name changes the contract.
            set { _YJDGSYBGSDLXHLDQYXZTZSYJE = value; RaisePropertyChanged("YJDGSYBGSDLXHLDQYXZTZSYJE"); }
        }
        private decimal? _FDDBTZQYQSSYZC;
        [DataMember]
        public decimal? FDDBTZQYQSSYZC
        {
            get { return _FDDBTZQYQSSYZC; }
            set { _FDDBTZQYQSSYZC = value; RaisePropertyChanged("FDDBTZQYQSSYZC"); }
        }
        private decimal? _BQSQYLJWFPLRHLJYYGJJYXYBF;
        [DataMember]
        public decimal? BQSQYLJWFPLRHLJYYGJJYXYBF
        {
            get { return _BQSQYLJWFPLRHLJYYGJJYXYBF; }
            set { _BQSQYLJWFPLRHLJYYGJJYXYBF = value; RaisePropertyChanged("BQSQYLJWFPLRHLJYYGJJYXYBF"); }
        }
        private decimal? _BTZQYQSQRJEYQRDGXSD;
        [DataMember]
        public decimal? BTZQYQSQRJEYQRDGXSD
        {
            get { return _BTZQYQSQRJEYQRDGXSD; }
            set { _BTZQYQSQRJEYQRDGXSD = value; RaisePropertyChanged("BTZQYQSQRJEYQRDGXSD"); }
        }
        private decimal? _CBTZQYCHHJSTZQDDZC;
        [DataMember]
        public decimal? CBTZQYCHHJSTZQDDZC
        {
            get { return _CBTZQYCHHJSTZQDDZC; }
            set { _CBTZQYCHHJSTZQDDZC = value; RaisePropertyChanged("CBTZQYCHHJSTZQDDZC"); }
        }
        private decimal? _JSTZBL;
        [DataMember]
        public decimal? JSTZBL
        {
            get { return _JSTZBL; }
            // JSTZBL and SHCSTZBL are separate stored values; setting one neither updates nor
            // notifies the other.
            set { _JSTZBL = value; RaisePropertyChanged("JSTZBL"); }
        }
        private decimal? _SHCSTZBL;
        [DataMember]
        public decimal? SHCSTZBL
        {
            get { return _SHCSTZBL; }
            set { _SHCSTZBL = value; RaisePropertyChanged("SHCSTZBL"); }
        }
        private decimal? _QDZCZCGHSCSTZCBBF;
        [DataMember]
        public decimal? QDZCZCGHSCSTZCBBF
        {
            get { return _QDZCZCGHSCSTZCBBF; }
            set { _QDZCZCGHSCSTZCBBF = value; RaisePropertyChanged("QDZCZCGHSCSTZCBBF"); }
        }
        private decimal? _CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ;
        [DataMember]
        public decimal? CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ
        {
            get { return _CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ; }
            set { _CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ = value; RaisePropertyChanged("CHHJSTZYXYBTZQYLJWFPLRHLJYYGJ"); }
        }
        private decimal? _CHHJSTZQRJEYQRDGXSD;
        [DataMember]
        public decimal? CHHJSTZQRJEYQRDGXSD
        {
            get { return _CHHJSTZQRJEYQRDGXSD; }
            set { _CHHJSTZQRJEYQRDGXSD = value; RaisePropertyChanged("CHHJSTZQRJEYQRDGXSD"); }
        }
        private decimal? _HJ;
        [DataMember]
        public decimal? HJ
        {
            get { return _HJ; }
            // HJ is not derived from the decimals above; after TZCB or any other member changes,
            // HJ keeps its old value until it is assigned.
            set { _HJ = value; RaisePropertyChanged("HJ"); }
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
            // GXSJ is the last declared member; it notifies with "GXSJ" on every assignment,
            // including null.
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
    }
}
