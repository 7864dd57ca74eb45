namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveGLYWWLReporEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveGLYWWLReporEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CBJBXXEntity[] listSB_GN2016_CBJBXXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CWZKGBEntity[] listSB_GN2016_CWZKGBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CWZKHBEntity[] listSB_GN2016_CWZKHBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CYFXXEntity[] listSB_GN2016_CYFXXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CYSTMDEntity[] listSB_GN2016_CYSTMDEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_DWZFEntity[] listSB_GN2016_DWZFEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_GLGXBEntity[] listSB_GN2016_GLGXBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_GLHZMXEntity[] listSB_GN2016_GLHZMXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_GLLWEntity[] listSB_GN2016_GLLWEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_GLRYXXEntity[] listSB_GN2016_GLRYXXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_JWGLXXEntity[] listSB_GN2016_JWGLXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_JYZCJYEntity[] listSB_GN2016_JYZCJYEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_QYFPQKEntity[] listSB_GN2016_QYFPQKEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_QYGDQKEntity[] listSB_GN2016_QYGDQKEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_QYGDXXEntity[] listSB_GN2016_QYGDXXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_QYNBXXEntity[] listSB_GN2016_QYNBXXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_QYTZQKEntity[] listSB_GN2016_QYTZQKEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_RTZJEntity[] listSB_GN2016_RTZJEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_WXZCEntity[] listSB_GN2016_WXZCEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_WXZCSYEntity[] listSB_GN2016_WXZCSYEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_YSFBBEntity[] listSB_GN2016_YSFBBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_YXZCEntity[] listSB_GN2016_YXZCEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_YXZCSYEntity[] listSB_GN2016_YXZCSYEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CBBTEntity sb_gn2016_cbbtEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CWZKGBBTEntity sb_gn2016_cwzkgbbtEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_CWZKHBBTEntity sb_gn2016_cwzkhbbtEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_FJSMEntity[] sb_gn2016_fjsmEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_GLHZBTEntity sb_gn2016_glhzbtEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016_JWGLXXEntity sb_gn2016_jwglxxEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016BTEntity sb_gn2016btEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_GN2016TBXZEntity sb_gn2016tbxzEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CBJBXXEntity[] listSB_GN2016_CBJBXXEntity {
            get {
                return this.listSB_GN2016_CBJBXXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_CBJBXXEntityField, value) != true)) {
                    this.listSB_GN2016_CBJBXXEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_CBJBXXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CWZKGBEntity[] listSB_GN2016_CWZKGBEntity {
            get {
                return this.listSB_GN2016_CWZKGBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_CWZKGBEntityField, value) != true)) {
                    this.listSB_GN2016_CWZKGBEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_CWZKGBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CWZKHBEntity[] listSB_GN2016_CWZKHBEntity {
            get {
                return this.listSB_GN2016_CWZKHBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_CWZKHBEntityField, value) != true)) {
                    this.listSB_GN2016_CWZKHBEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_CWZKHBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CYFXXEntity[] listSB_GN2016_CYFXXEntity {
            get {
                return this.listSB_GN2016_CYFXXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_CYFXXEntityField, value) != true)) {
                    this.listSB_GN2016_CYFXXEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_CYFXXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CYSTMDEntity[] listSB_GN2016_CYSTMDEntity {
            get {
                return this.listSB_GN2016_CYSTMDEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_CYSTMDEntityField, value) != true)) {
                    this.listSB_GN2016_CYSTMDEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_CYSTMDEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_DWZFEntity[] listSB_GN2016_DWZFEntity {
            get {
                return this.listSB_GN2016_DWZFEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_DWZFEntityField, value) != true)) {
                    this.listSB_GN2016_DWZFEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_DWZFEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_GLGXBEntity[] listSB_GN2016_GLGXBEntity {
            get {
                return this.listSB_GN2016_GLGXBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_GLGXBEntityField, value) != true)) {
                    this.listSB_GN2016_GLGXBEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_GLGXBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_GLHZMXEntity[] listSB_GN2016_GLHZMXEntity {
            get {
                return this.listSB_GN2016_GLHZMXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_GLHZMXEntityField, value) != true)) {
                    this.listSB_GN2016_GLHZMXEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_GLHZMXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_GLLWEntity[] listSB_GN2016_GLLWEntity {
            get {
                return this.listSB_GN2016_GLLWEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_GLLWEntityField, value) != true)) {
                    this.listSB_GN2016_GLLWEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_GLLWEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_GLRYXXEntity[] listSB_GN2016_GLRYXXEntity {
            get {
                return this.listSB_GN2016_GLRYXXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_GLRYXXEntityField, value) != true)) {
                    this.listSB_GN2016_GLRYXXEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_GLRYXXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_JWGLXXEntity[] listSB_GN2016_JWGLXX {
            get {
                return this.listSB_GN2016_JWGLXXField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_JWGLXXField, value) != true)) {
                    this.listSB_GN2016_JWGLXXField = value;
                    this.RaisePropertyChanged("listSB_GN2016_JWGLXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_JYZCJYEntity[] listSB_GN2016_JYZCJYEntity {
            get {
                return this.listSB_GN2016_JYZCJYEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_JYZCJYEntityField, value) != true)) {
                    this.listSB_GN2016_JYZCJYEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_JYZCJYEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_QYFPQKEntity[] listSB_GN2016_QYFPQKEntity {
            get {
                return this.listSB_GN2016_QYFPQKEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_QYFPQKEntityField, value) != true)) {
                    this.listSB_GN2016_QYFPQKEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_QYFPQKEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_QYGDQKEntity[] listSB_GN2016_QYGDQKEntity {
            get {
                return this.listSB_GN2016_QYGDQKEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_QYGDQKEntityField, value) != true)) {
                    this.listSB_GN2016_QYGDQKEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_QYGDQKEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_QYGDXXEntity[] listSB_GN2016_QYGDXXEntity {
            get {
                return this.listSB_GN2016_QYGDXXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_QYGDXXEntityField, value) != true)) {
                    this.listSB_GN2016_QYGDXXEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_QYGDXXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_QYNBXXEntity[] listSB_GN2016_QYNBXXEntity {
            get {
                return this.listSB_GN2016_QYNBXXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_QYNBXXEntityField, value) != true)) {
                    this.listSB_GN2016_QYNBXXEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_QYNBXXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_QYTZQKEntity[] listSB_GN2016_QYTZQKEntity {
            get {
                return this.listSB_GN2016_QYTZQKEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_QYTZQKEntityField, value) != true)) {
                    this.listSB_GN2016_QYTZQKEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_QYTZQKEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_RTZJEntity[] listSB_GN2016_RTZJEntity {
            get {
                return this.listSB_GN2016_RTZJEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_RTZJEntityField, value) != true)) {
                    this.listSB_GN2016_RTZJEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_RTZJEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_WXZCEntity[] listSB_GN2016_WXZCEntity {
            get {
                return this.listSB_GN2016_WXZCEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_WXZCEntityField, value) != true)) {
                    this.listSB_GN2016_WXZCEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_WXZCEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_WXZCSYEntity[] listSB_GN2016_WXZCSYEntity {
            get {
                return this.listSB_GN2016_WXZCSYEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_WXZCSYEntityField, value) != true)) {
                    this.listSB_GN2016_WXZCSYEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_WXZCSYEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_YSFBBEntity[] listSB_GN2016_YSFBBEntity {
            get {
                return this.listSB_GN2016_YSFBBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_YSFBBEntityField, value) != true)) {
                    this.listSB_GN2016_YSFBBEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_YSFBBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_YXZCEntity[] listSB_GN2016_YXZCEntity {
            get {
                return this.listSB_GN2016_YXZCEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_YXZCEntityField, value) != true)) {
                    this.listSB_GN2016_YXZCEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_YXZCEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_YXZCSYEntity[] listSB_GN2016_YXZCSYEntity {
            get {
                return this.listSB_GN2016_YXZCSYEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_GN2016_YXZCSYEntityField, value) != true)) {
                    this.listSB_GN2016_YXZCSYEntityField = value;
                    this.RaisePropertyChanged("listSB_GN2016_YXZCSYEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CBBTEntity sb_gn2016_cbbtEntity {
            get {
                return this.sb_gn2016_cbbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016_cbbtEntityField, value) != true)) {
                    this.sb_gn2016_cbbtEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016_cbbtEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CWZKGBBTEntity sb_gn2016_cwzkgbbtEntity {
            get {
                return this.sb_gn2016_cwzkgbbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016_cwzkgbbtEntityField, value) != true)) {
                    this.sb_gn2016_cwzkgbbtEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016_cwzkgbbtEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_CWZKHBBTEntity sb_gn2016_cwzkhbbtEntity {
            get {
                return this.sb_gn2016_cwzkhbbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016_cwzkhbbtEntityField, value) != true)) {
                    this.sb_gn2016_cwzkhbbtEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016_cwzkhbbtEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_FJSMEntity[] sb_gn2016_fjsmEntity {
            get {
                return this.sb_gn2016_fjsmEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016_fjsmEntityField, value) != true)) {
                    this.sb_gn2016_fjsmEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016_fjsmEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_GLHZBTEntity sb_gn2016_glhzbtEntity {
            get {
                return this.sb_gn2016_glhzbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016_glhzbtEntityField, value) != true)) {
                    this.sb_gn2016_glhzbtEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016_glhzbtEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016_JWGLXXEntity sb_gn2016_jwglxxEntity {
            get {
                return this.sb_gn2016_jwglxxEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016_jwglxxEntityField, value) != true)) {
                    this.sb_gn2016_jwglxxEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016_jwglxxEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016BTEntity sb_gn2016btEntity {
            get {
                return this.sb_gn2016btEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016btEntityField, value) != true)) {
                    this.sb_gn2016btEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016btEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_GN2016TBXZEntity sb_gn2016tbxzEntity {
            get {
                return this.sb_gn2016tbxzEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_gn2016tbxzEntityField, value) != true)) {
                    this.sb_gn2016tbxzEntityField = value;
                    this.RaisePropertyChanged("sb_gn2016tbxzEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlbEntity {
            get {
                return this.sb_sbjlbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbEntityField, value) != true)) {
                    this.sb_sbjlbEntityField = value;
                    this.RaisePropertyChanged("sb_sbjlbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbEntity {
            get {
                return this.sb_sbzbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbEntityField, value) != true)) {
                    this.sb_sbzbEntityField = value;
                    this.RaisePropertyChanged("sb_sbzbEntity");
                }
            }
        }
    }
}
