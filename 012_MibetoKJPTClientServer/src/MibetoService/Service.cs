#pragma warning disable 1591

namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_FormulaXML_ZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_FormulaXML_ZBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBMC {
            get {
                return this.BBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBMCField, value) != true)) {
                    this.BBMCField = value;
                    this.RaisePropertyChanged("BBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_BDEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_BDEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YWSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YWZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YWSJ {
            get {
                return this.YWSJField;
            }
            set {
                if ((object.ReferenceEquals(this.YWSJField, value) != true)) {
                    this.YWSJField = value;
                    this.RaisePropertyChanged("YWSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YWZJ {
            get {
                return this.YWZJField;
            }
            set {
                if ((object.ReferenceEquals(this.YWZJField, value) != true)) {
                    this.YWZJField = value;
                    this.RaisePropertyChanged("YWZJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_BatchHistoryRecordEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity.Common")]
    [System.SerializableAttribute()]
    public class US_BatchHistoryRecordEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DISTINGUISHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DJXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ISSUCCESSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_JKQXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> JK_JKRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_KKSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_SFXYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_SKSXDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_SKZLDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_SPHMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_YZPZMXXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_YZPZXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_ZSPMDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JK_ZSXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZL_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZL_MCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_CWBBLB_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_CWBBLB_MCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_NSQX_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_NSQX_MCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SB_SBJSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SB_SBKSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_SBZT_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_SBZT_MCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_YJBBBFSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSQQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSQZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXM_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXM_MCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD1 {
            get {
                return this.BYZD1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD1Field, value) != true)) {
                    this.BYZD1Field = value;
                    this.RaisePropertyChanged("BYZD1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD2 {
            get {
                return this.BYZD2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD2Field, value) != true)) {
                    this.BYZD2Field = value;
                    this.RaisePropertyChanged("BYZD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD3 {
            get {
                return this.BYZD3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD3Field, value) != true)) {
                    this.BYZD3Field = value;
                    this.RaisePropertyChanged("BYZD3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD4 {
            get {
                return this.BYZD4Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD4Field, value) != true)) {
                    this.BYZD4Field = value;
                    this.RaisePropertyChanged("BYZD4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DISTINGUISH {
            get {
                return this.DISTINGUISHField;
            }
            set {
                if ((this.DISTINGUISHField.Equals(value) != true)) {
                    this.DISTINGUISHField = value;
                    this.RaisePropertyChanged("DISTINGUISH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DJXH {
            get {
                return this.DJXHField;
            }
            set {
                if ((object.ReferenceEquals(this.DJXHField, value) != true)) {
                    this.DJXHField = value;
                    this.RaisePropertyChanged("DJXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> ISSUCCESS {
            get {
                return this.ISSUCCESSField;
            }
            set {
                if ((this.ISSUCCESSField.Equals(value) != true)) {
                    this.ISSUCCESSField = value;
                    this.RaisePropertyChanged("ISSUCCESS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_JKQX {
            get {
                return this.JK_JKQXField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_JKQXField, value) != true)) {
                    this.JK_JKQXField = value;
                    this.RaisePropertyChanged("JK_JKQX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> JK_JKRQ {
            get {
                return this.JK_JKRQField;
            }
            set {
                if ((this.JK_JKRQField.Equals(value) != true)) {
                    this.JK_JKRQField = value;
                    this.RaisePropertyChanged("JK_JKRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_KKSE {
            get {
                return this.JK_KKSEField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_KKSEField, value) != true)) {
                    this.JK_KKSEField = value;
                    this.RaisePropertyChanged("JK_KKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_SFXYH {
            get {
                return this.JK_SFXYHField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_SFXYHField, value) != true)) {
                    this.JK_SFXYHField = value;
                    this.RaisePropertyChanged("JK_SFXYH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_SKSXDM {
            get {
                return this.JK_SKSXDMField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_SKSXDMField, value) != true)) {
                    this.JK_SKSXDMField = value;
                    this.RaisePropertyChanged("JK_SKSXDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_SKZLDM {
            get {
                return this.JK_SKZLDMField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_SKZLDMField, value) != true)) {
                    this.JK_SKZLDMField = value;
                    this.RaisePropertyChanged("JK_SKZLDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_SPHM {
            get {
                return this.JK_SPHMField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_SPHMField, value) != true)) {
                    this.JK_SPHMField = value;
                    this.RaisePropertyChanged("JK_SPHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_YZPZMXXH {
            get {
                return this.JK_YZPZMXXHField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_YZPZMXXHField, value) != true)) {
                    this.JK_YZPZMXXHField = value;
                    this.RaisePropertyChanged("JK_YZPZMXXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_YZPZXH {
            get {
                return this.JK_YZPZXHField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_YZPZXHField, value) != true)) {
                    this.JK_YZPZXHField = value;
                    this.RaisePropertyChanged("JK_YZPZXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_ZSPMDM {
            get {
                return this.JK_ZSPMDMField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_ZSPMDMField, value) != true)) {
                    this.JK_ZSPMDMField = value;
                    this.RaisePropertyChanged("JK_ZSPMDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JK_ZSXH {
            get {
                return this.JK_ZSXHField;
            }
            set {
                if ((object.ReferenceEquals(this.JK_ZSXHField, value) != true)) {
                    this.JK_ZSXHField = value;
                    this.RaisePropertyChanged("JK_ZSXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRMC {
            get {
                return this.NSRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("NSRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRSBH {
            get {
                return this.NSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSBHField, value) != true)) {
                    this.NSRSBHField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZZL_DM {
            get {
                return this.PZZL_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZL_DMField, value) != true)) {
                    this.PZZL_DMField = value;
                    this.RaisePropertyChanged("PZZL_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZZL_MC {
            get {
                return this.PZZL_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZL_MCField, value) != true)) {
                    this.PZZL_MCField = value;
                    this.RaisePropertyChanged("PZZL_MC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_CWBBLB_DM {
            get {
                return this.SB_CWBBLB_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_CWBBLB_DMField, value) != true)) {
                    this.SB_CWBBLB_DMField = value;
                    this.RaisePropertyChanged("SB_CWBBLB_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_CWBBLB_MC {
            get {
                return this.SB_CWBBLB_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_CWBBLB_MCField, value) != true)) {
                    this.SB_CWBBLB_MCField = value;
                    this.RaisePropertyChanged("SB_CWBBLB_MC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_NSQX_DM {
            get {
                return this.SB_NSQX_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_NSQX_DMField, value) != true)) {
                    this.SB_NSQX_DMField = value;
                    this.RaisePropertyChanged("SB_NSQX_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_NSQX_MC {
            get {
                return this.SB_NSQX_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_NSQX_MCField, value) != true)) {
                    this.SB_NSQX_MCField = value;
                    this.RaisePropertyChanged("SB_NSQX_MC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SB_SBJSSJ {
            get {
                return this.SB_SBJSSJField;
            }
            set {
                if ((this.SB_SBJSSJField.Equals(value) != true)) {
                    this.SB_SBJSSJField = value;
                    this.RaisePropertyChanged("SB_SBJSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SB_SBKSSJ {
            get {
                return this.SB_SBKSSJField;
            }
            set {
                if ((this.SB_SBKSSJField.Equals(value) != true)) {
                    this.SB_SBKSSJField = value;
                    this.RaisePropertyChanged("SB_SBKSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_SBZT_DM {
            get {
                return this.SB_SBZT_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_SBZT_DMField, value) != true)) {
                    this.SB_SBZT_DMField = value;
                    this.RaisePropertyChanged("SB_SBZT_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_SBZT_MC {
            get {
                return this.SB_SBZT_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_SBZT_MCField, value) != true)) {
                    this.SB_SBZT_MCField = value;
                    this.RaisePropertyChanged("SB_SBZT_MC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_YJBBBFS {
            get {
                return this.SB_YJBBBFSField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_YJBBBFSField, value) != true)) {
                    this.SB_YJBBBFSField = value;
                    this.RaisePropertyChanged("SB_YJBBBFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSQQ {
            get {
                return this.SSQQField;
            }
            set {
                if ((this.SSQQField.Equals(value) != true)) {
                    this.SSQQField = value;
                    this.RaisePropertyChanged("SSQQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSQZ {
            get {
                return this.SSQZField;
            }
            set {
                if ((this.SSQZField.Equals(value) != true)) {
                    this.SSQZField = value;
                    this.RaisePropertyChanged("SSQZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZSXM_DM {
            get {
                return this.ZSXM_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXM_DMField, value) != true)) {
                    this.ZSXM_DMField = value;
                    this.RaisePropertyChanged("ZSXM_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZSXM_MC {
            get {
                return this.ZSXM_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXM_MCField, value) != true)) {
                    this.ZSXM_MCField = value;
                    this.RaisePropertyChanged("ZSXM_MC");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReleaseMessageEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity.ReleaseMessageEntity" +
        "")]
    [System.SerializableAttribute()]
    public class ReleaseMessageEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_FJGLEntity[] ListUS_XXFJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_XXJSGLEntity[] ListUS_XXJSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_XXFBGLEntity US_XXFBField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_FJGLEntity[] ListUS_XXFJ {
            get {
                return this.ListUS_XXFJField;
            }
            set {
                if ((object.ReferenceEquals(this.ListUS_XXFJField, value) != true)) {
                    this.ListUS_XXFJField = value;
                    this.RaisePropertyChanged("ListUS_XXFJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_XXJSGLEntity[] ListUS_XXJS {
            get {
                return this.ListUS_XXJSField;
            }
            set {
                if ((object.ReferenceEquals(this.ListUS_XXJSField, value) != true)) {
                    this.ListUS_XXJSField = value;
                    this.RaisePropertyChanged("ListUS_XXJS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_XXFBGLEntity US_XXFB {
            get {
                return this.US_XXFBField;
            }
            set {
                if ((object.ReferenceEquals(this.US_XXFBField, value) != true)) {
                    this.US_XXFBField = value;
                    this.RaisePropertyChanged("US_XXFB");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserAcceptMessageEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity.ReleaseMessageEntity" +
        "")]
    [System.SerializableAttribute()]
    public class UserAcceptMessageEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_XXFBGLEntity[] ListUS_XXFBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_FJGLEntity[] ListUS_XXFJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_XXJSGLEntity[] ListUS_XXJSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_XXFBGLEntity[] ListUS_XXFB {
            get {
                return this.ListUS_XXFBField;
            }
            set {
                if ((object.ReferenceEquals(this.ListUS_XXFBField, value) != true)) {
                    this.ListUS_XXFBField = value;
                    this.RaisePropertyChanged("ListUS_XXFB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_FJGLEntity[] ListUS_XXFJ {
            get {
                return this.ListUS_XXFJField;
            }
            set {
                if ((object.ReferenceEquals(this.ListUS_XXFJField, value) != true)) {
                    this.ListUS_XXFJField = value;
                    this.RaisePropertyChanged("ListUS_XXFJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_XXJSGLEntity[] ListUS_XXJS {
            get {
                return this.ListUS_XXJSField;
            }
            set {
                if ((object.ReferenceEquals(this.ListUS_XXJSField, value) != true)) {
                    this.ListUS_XXJSField = value;
                    this.RaisePropertyChanged("ListUS_XXJS");
                }
            }
        }
    }
}

#pragma warning restore 1591
