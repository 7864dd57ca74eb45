/*
 * Holds a fifteen-member record as a data contract. It has the strings BBMC, BY1 through BY5, CJR,
 * GSSM, GXR and ZJ; the nullable ints E_ROW and E_COLUMN; and the non-nullable CJSJ, GXSJ and
 * QYBZ. The non-nullable members always serialize, so a fresh instance sends DateTime.MinValue for
 * both dates and 0 for QYBZ. Setters write the backing field and then call RaisePropertyChanged
 * with the property's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：US_PZGNGL
    /// 实体类
    /// </summary>
    [DataContract]
    public class US_PZGNGLEntity : BaseEntity
    {
        private string _BBMC;
        [DataMember]
        public string BBMC
        {
            get { return _BBMC; }
            set { _BBMC = value; RaisePropertyChanged("BBMC"); }
        }
        private string _BY1;
        [DataMember]
        public string BY1
        {
            get { return _BY1; }
            set { _BY1 = value; RaisePropertyChanged("BY1"); }
        }
        private string _BY2;
        [DataMember]
        public string BY2
        {
            get { return _BY2; }
            set { _BY2 = value; RaisePropertyChanged("BY2"); }
        }
        private string _BY3;
        [DataMember]
        public string BY3
        {
            get { return _BY3; }
            set { _BY3 = value; RaisePropertyChanged("BY3"); }
        }
        private string _BY4;
        [DataMember]
        public string BY4
        {
            get { return _BY4; }
            set { _BY4 = value; RaisePropertyChanged("BY4"); }
        }
        private string _BY5;
        [DataMember]
        public string BY5
        {
            get { return _BY5; }
            set { _BY5 = value; RaisePropertyChanged("BY5"); }
        }
        private string _CJR;
        [DataMember]
        public string CJR
        {
            get { return _CJR; }
            set { _CJR = value; RaisePropertyChanged("CJR"); }
        }
        /// <summary>
        /// CJSJ and GXSJ are plain DateTime; code that treats MinValue as unset must test for it
        /// explicitly, because null is impossible here.
        /// </summary>
        private DateTime _CJSJ;
        [DataMember]
        public DateTime CJSJ
        {
            get { return _CJSJ; }
            set { _CJSJ = value; RaisePropertyChanged("CJSJ"); }
        }
        /// <summary>
        /// E_COLUMN and E_ROW are independent nullable ints; either can be null while the other has
        /// a value, and the class checks neither sign nor range.
        /// </summary>
        private int? _E_COLUMN;
        [DataMember]
        public int? E_COLUMN
        {
            get { return _E_COLUMN; }
            set { _E_COLUMN = value; RaisePropertyChanged("E_COLUMN"); }
        }
        private int? _E_ROW;
        [DataMember]
        public int? E_ROW
        {
            get { return _E_ROW; }
            set { _E_ROW = value; RaisePropertyChanged("E_ROW"); }
        }
        private string _GSSM;
        [DataMember]
        public string GSSM
        {
            get { return _GSSM; }
            set { _GSSM = value; RaisePropertyChanged("GSSM"); }
        }
        private string _GXR;
        [DataMember]
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; RaisePropertyChanged("GXR"); }
        }
        private DateTime _GXSJ;
        [DataMember]
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// QYBZ is a non-nullable short here, unlike the nullable short or decimal QYBZ of the
        /// other entities. Mapping between them must pick a value to use when the source is null.
        /// </summary>
        private short _QYBZ;
        [DataMember]
        public short QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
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
