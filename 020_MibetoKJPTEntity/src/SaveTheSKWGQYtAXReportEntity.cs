/*
 * Bundles one SaveTheSKWGQYtAXReport submission as a data-contract object. It holds lists of
 * SB_CYSKWGQYDZGJMGDCGXXEntity and SB_SKWGLRFPEntity rows, plus single SB_SBJLBEntity,
 * SB_SBZBEntity and SB_SKWGQYXXBGB_BTEntity parts. Each [DataMember] property setter stores its
 * private field and then calls RaisePropertyChanged with the property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 对象名：SaveTheSKWGQYtAXReport
    /// 实体类
    /// </summary>
    [DataContract]
    public class SaveTheSKWGQYtAXReportEntity : BaseEntity
    {
        /// <summary>
        /// Both lists start null and stay null if a received message omits them, since no member is
        /// marked IsRequired.
        /// </summary>
        private List<SB_CYSKWGQYDZGJMGDCGXXEntity> _listSB_CYSKWGQYDZGJMGDCGXX;
        [DataMember]
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> listSB_CYSKWGQYDZGJMGDCGXX
        {
            get { return _listSB_CYSKWGQYDZGJMGDCGXX; }
            set { _listSB_CYSKWGQYDZGJMGDCGXX = value; RaisePropertyChanged("listSB_CYSKWGQYDZGJMGDCGXX"); }
        }
        private List<SB_SKWGLRFPEntity> _listSB_SKWGLRFP;
        [DataMember]
        public List<SB_SKWGLRFPEntity> listSB_SKWGLRFP
        {
            get { return _listSB_SKWGLRFP; }
            set { _listSB_SKWGLRFP = value; RaisePropertyChanged("listSB_SKWGLRFP"); }
        }
        private SB_SBJLBEntity _sb_sbjlbEntity;
        [DataMember]
        public SB_SBJLBEntity sb_sbjlbEntity
        {
            get { return _sb_sbjlbEntity; }
            set { _sb_sbjlbEntity = value; RaisePropertyChanged("sb_sbjlbEntity"); }
        }
        private SB_SBZBEntity _sb_sbzbEntity;
        [DataMember]
        public SB_SBZBEntity sb_sbzbEntity
        {
            get { return _sb_sbzbEntity; }
            set { _sb_sbzbEntity = value; RaisePropertyChanged("sb_sbzbEntity"); }
        }
        /// <summary>
        /// The BT part is a single entity, and the string in its setter must match the property
        /// name sb_skwgqyxxbgb_btEntity.
        /// </summary>
        private SB_SKWGQYXXBGB_BTEntity _sb_skwgqyxxbgb_btEntity;
        [DataMember]
        public SB_SKWGQYXXBGB_BTEntity sb_skwgqyxxbgb_btEntity
        {
            get { return _sb_skwgqyxxbgb_btEntity; }
            set { _sb_skwgqyxxbgb_btEntity = value; RaisePropertyChanged("sb_skwgqyxxbgb_btEntity"); }
        }
    }
}
