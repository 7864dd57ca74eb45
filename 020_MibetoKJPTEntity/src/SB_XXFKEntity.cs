/*
 * Carries one SB_XXFK record as a serializable object. String and short? values sit in private
 * fields behind [DataMember] properties, and each setter stores the new value before calling
 * RaisePropertyChanged with the property's name. The class only stores data: it checks no value
 * and ties no property to another. Callers decide what each field holds and the order in which
 * fields are set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SB_XXFK（信息反馈）
    /// 实体类
    /// </summary>
    [DataContract]
    public class SB_XXFKEntity : BaseEntity
    {
        /// <summary>
        /// BYZD1 to BYZD5 are five string slots with identical behaviour; nothing in this class
        /// gives any of them a fixed meaning.
        /// </summary>
        private string _BYZD1;
        [DataMember]
        public string BYZD1
        {
            get { return _BYZD1; }
            set { _BYZD1 = value; RaisePropertyChanged("BYZD1"); }
        }
        private string _BYZD2;
        [DataMember]
        public string BYZD2
        {
            get { return _BYZD2; }
            set { _BYZD2 = value; RaisePropertyChanged("BYZD2"); }
        }
        private string _BYZD3;
        [DataMember]
        public string BYZD3
        {
            get { return _BYZD3; }
            set { _BYZD3 = value; RaisePropertyChanged("BYZD3"); }
        }
        private string _BYZD4;
        [DataMember]
        public string BYZD4
        {
            get { return _BYZD4; }
            set { _BYZD4 = value; RaisePropertyChanged("BYZD4"); }
        }
        private string _BYZD5;
        [DataMember]
        public string BYZD5
        {
            get { return _BYZD5; }
            set { _BYZD5 = value; RaisePropertyChanged("BYZD5"); }
        }
        /// <summary>
        /// CYWJLJ is kept as plain text, and no format check happens on assignment.
        /// </summary>
        private string _CYWJLJ;
        [DataMember]
        public string CYWJLJ
        {
            get { return _CYWJLJ; }
            set { _CYWJLJ = value; RaisePropertyChanged("CYWJLJ"); }
        }
        /// <summary>
        /// F_SB_BBDR is only a string value. The entity holds no object reference to another entity
        /// through it.
        /// </summary>
        private string _F_SB_BBDR;
        [DataMember]
        public string F_SB_BBDR
        {
            get { return _F_SB_BBDR; }
            set { _F_SB_BBDR = value; RaisePropertyChanged("F_SB_BBDR"); }
        }
        /// <summary>
        /// QYBZ is a nullable short, so an unset value reads as null rather than 0. Comparisons
        /// such as QYBZ == 1 are false when it is null.
        /// </summary>
        private short? _QYBZ;
        [DataMember]
        public short? QYBZ
        {
            get { return _QYBZ; }
            set { _QYBZ = value; RaisePropertyChanged("QYBZ"); }
        }
        private string _QYMC;
        [DataMember]
        public string QYMC
        {
            get { return _QYMC; }
            set { _QYMC = value; RaisePropertyChanged("QYMC"); }
        }
        private string _QYSH;
        [DataMember]
        public string QYSH
        {
            get { return _QYSH; }
            set { _QYSH = value; RaisePropertyChanged("QYSH"); }
        }
        /// <summary>
        /// XXDM and XXNR are separate strings; setting one leaves the other untouched.
        /// </summary>
        private string _XXDM;
        [DataMember]
        public string XXDM
        {
            get { return _XXDM; }
            set { _XXDM = value; RaisePropertyChanged("XXDM"); }
        }
        private string _XXNR;
        [DataMember]
        public string XXNR
        {
            get { return _XXNR; }
            set { _XXNR = value; RaisePropertyChanged("XXNR"); }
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
