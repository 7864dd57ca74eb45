/*
 * Carries one record of twenty values between layers: eight strings, ten nullable decimals, one
 * nullable short and one nullable DateTime. Each value sits in a private field behind a property
 * marked [DataMember], so a data contract serializer can send the record whole. Every setter
 * stores the value first and then calls the inherited RaisePropertyChanged with the property's own
 * name, so a listener that reads the property already sees the new value. No member is computed
 * from another, so the properties may be set in any order and any of them left null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_NDGLYWWL005
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_NDGLYWWL005Entity : BaseEntity
    {
        /// <summary>
        /// Each backing field is read and written only by its own property, and assigning the field
        /// directly stores the value without the RaisePropertyChanged call.
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// No Name is given, so the element name on the wire is the property name, and renaming the
        /// property breaks any peer that still expects the old name.
        /// </summary>
        [DataMember]
        public string BBXMBM
        {
            get { return _BBXMBM; }
            // The literal must equal the property name, and the compiler does not check it. The
            // call runs on every assignment, including one that stores the same value again.
            set { _BBXMBM = value; RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC;
        [DataMember]
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; RaisePropertyChanged("BBXMMC"); }
        }
        private string _BBXMMC1;
        [DataMember]
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set { _BBXMMC1 = value; RaisePropertyChanged("BBXMMC1"); }
        }
        /// <summary>
        /// Because the type is nullable, null stays distinct from 0m. With EmitDefaultValue left at
        /// its default, a null is still written, as a nil element, rather than dropped.
        /// </summary>
        private decimal? _CRJNFGLJYJE;
        [DataMember]
        public decimal? CRJNFGLJYJE
        {
            get { return _CRJNFGLJYJE; }
            set { _CRJNFGLJYJE = value; RaisePropertyChanged("CRJNFGLJYJE"); }
        }
        private decimal? _CRJNGLJYJE;
        [DataMember]
        public decimal? CRJNGLJYJE
        {
            get { return _CRJNGLJYJE; }
            set { _CRJNGLJYJE = value; RaisePropertyChanged("CRJNGLJYJE"); }
        }
        private decimal? _CRJWFGLJYJE;
        [DataMember]
        public decimal? CRJWFGLJYJE
        {
            get { return _CRJWFGLJYJE; }
            set { _CRJWFGLJYJE = value; RaisePropertyChanged("CRJWFGLJYJE"); }
        }
        private decimal? _CRJWGLJYJE;
        [DataMember]
        public decimal? CRJWGLJYJE
        {
            get { return _CRJWGLJYJE; }
            set { _CRJWGLJYJE = value; RaisePropertyChanged("CRJWGLJYJE"); }
        }
        private decimal? _CRZJYJE;
        [DataMember]
        public decimal? CRZJYJE
        {
            get { return _CRZJYJE; }
            set { _CRZJYJE = value; RaisePropertyChanged("CRZJYJE"); }
        }
        private string _CZWDBH;
        [DataMember]
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); }
        }
        /// <summary>
        /// short? holds only -32768 to 32767. An int such as 40000 needs an explicit cast, which
        /// wraps to -25536 in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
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
        /// <summary>
        /// This is the only member here that SB_NDGLYWWL006Entity lacks; the other nineteen match
        /// it in name and type.
        /// </summary>
        private string _QZ;
        [DataMember]
        public string QZ
        {
            get { return _QZ; }
            set { _QZ = value; RaisePropertyChanged("QZ"); }
        }
        private decimal? _SRJNFGLJYJE;
        [DataMember]
        public decimal? SRJNFGLJYJE
        {
            get { return _SRJNFGLJYJE; }
            set { _SRJNFGLJYJE = value; RaisePropertyChanged("SRJNFGLJYJE"); }
        }
        private decimal? _SRJNGLJYJE;
        [DataMember]
        public decimal? SRJNGLJYJE
        {
            get { return _SRJNGLJYJE; }
            set { _SRJNGLJYJE = value; RaisePropertyChanged("SRJNGLJYJE"); }
        }
        private decimal? _SRJWFGLJYJE;
        [DataMember]
        public decimal? SRJWFGLJYJE
        {
            get { return _SRJWFGLJYJE; }
            set { _SRJWFGLJYJE = value; RaisePropertyChanged("SRJWFGLJYJE"); }
        }
        private decimal? _SRJWGLJYJE;
        [DataMember]
        public decimal? SRJWGLJYJE
        {
            get { return _SRJWGLJYJE; }
            set { _SRJWGLJYJE = value; RaisePropertyChanged("SRJWGLJYJE"); }
        }
        private decimal? _SRZJYJE;
        [DataMember]
        public decimal? SRZJYJE
        {
            get { return _SRZJYJE; }
            set { _SRZJYJE = value; RaisePropertyChanged("SRZJYJE"); }
        }
        /// <summary>
        /// ZJ is declared last, but no DataMember sets Order, so this class's members are
        /// serialized in alphabetical order of name: BBXMBM comes first and ZJ last whatever the
        /// declaration order.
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
