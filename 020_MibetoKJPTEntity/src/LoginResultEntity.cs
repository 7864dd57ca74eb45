/*
 * Bundles a login outcome into one serializable object: a bool, a message string, a
 * UserManagementEntity, and lists of US_QYXXEntity and US_GNGLEntity. Every setter stores the
 * value and then calls RaisePropertyChanged with the property name, and no field is initialized,
 * so any list that is never set arrives as null rather than empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：LoginResult
    /// 实体类
    /// </summary>
    [DataContract]
    public class LoginResultEntity : BaseEntity
    {
        /// <summary>
        /// Despite its name, this holds a List&lt;string&gt;, not a list of entities, so readers
        /// get only raw text items.
        /// </summary>
        private List<string> _UserCustomPrintDataEntity;
        [DataMember]
        public List<string> UserCustomPrintDataEntity
        {
            get { return _UserCustomPrintDataEntity; }
            set { _UserCustomPrintDataEntity = value; RaisePropertyChanged("UserCustomPrintDataEntity"); }
        }
        private string _YHGLGUID;
        [DataMember]
        public string YHGLGUID
        {
            get { return _YHGLGUID; }
            set { _YHGLGUID = value; RaisePropertyChanged("YHGLGUID"); }
        }
        /// <summary>
        /// DataMember sets no Name, so the wire name is the property name itself, lower-case
        /// canLogin, and renaming the property changes the contract seen by the other side.
        /// </summary>
        private bool _canLogin;
        [DataMember]
        public bool canLogin
        {
            get { return _canLogin; }
            set { _canLogin = value; RaisePropertyChanged("canLogin"); }
        }
        private List<US_QYXXEntity> _enterpriseList;
        [DataMember]
        public List<US_QYXXEntity> enterpriseList
        {
            get { return _enterpriseList; }
            set { _enterpriseList = value; RaisePropertyChanged("enterpriseList"); }
        }
        private List<US_GNGLEntity> _functionList;
        [DataMember]
        public List<US_GNGLEntity> functionList
        {
            get { return _functionList; }
            set { _functionList = value; RaisePropertyChanged("functionList"); }
        }
        private string _returnMessage;
        [DataMember]
        public string returnMessage
        {
            get { return _returnMessage; }
            set { _returnMessage = value; RaisePropertyChanged("returnMessage"); }
        }
        private UserManagementEntity _userEntity;
        [DataMember]
        public UserManagementEntity userEntity
        {
            get { return _userEntity; }
            set { _userEntity = value; RaisePropertyChanged("userEntity"); }
        }
    }
}
