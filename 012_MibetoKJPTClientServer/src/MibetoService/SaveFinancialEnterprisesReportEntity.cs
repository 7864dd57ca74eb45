using System;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Runtime.Serialization;


using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Schema;

namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveFinancialEnterprisesReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SaveFinancialEnterprisesReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBBBTEntity SB_JRQYCWBBBTEntityField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_SBZBEntity SB_SBZBEntityField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_BXL_LRBEntity[] listSB_JRQYCWBB_BXL_LRBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_BXL_SYZQYBDBEntity[] listSB_JRQYCWBB_BXL_SYZQYBDBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_BXL_XJLLBEntity[] listSB_JRQYCWBB_BXL_XJLLBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_BXL_ZCFZBEntity[] listSB_JRQYCWBB_BXL_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_CWBB2005_SYBEntity[] listSB_JRQYCWBB_CWBB2005_SYBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] listSB_JRQYCWBB_CWBB2005_SYZQYBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_CWBB2005_XJLLBEntity[] listSB_JRQYCWBB_CWBB2005_XJLLBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_CWBB2005_ZCFZBEntity[] listSB_JRQYCWBB_CWBB2005_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_DBL_LRJLRFPBEntity[] listSB_JRQYCWBB_DBL_LRJLRFPBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_DBL_SYZQYZJBDBEntity[] listSB_JRQYCWBB_DBL_SYZQYZJBDBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_DBL_ZCFZBEntity[] listSB_JRQYCWBB_DBL_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQYFZ_CHPLEntity[] listSB_JRQYCWBB_XQYFZ_CHPLField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[] listSB_JRQYCWBB_XQYFZ_DQTZDPLField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQYFZ_GDZCPLEntity[] listSB_JRQYCWBB_XQYFZ_GDZCPLField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQYFZ_LRFPBEntity[] listSB_JRQYCWBB_XQYFZ_LRFPBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[] listSB_JRQYCWBB_XQYFZ_YFZGXCMXBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[] listSB_JRQYCWBB_XQYFZ_YJSFMXBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[] listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQY_LRB_NBEntity[] listSB_JRQYCWBB_XQY_LRB_NBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQY_LRB_YBEntity[] listSB_JRQYCWBB_XQY_LRB_YBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQY_XJLLB_NBEntity[] listSB_JRQYCWBB_XQY_XJLLB_NBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQY_XJLLB_YBEntity[] listSB_JRQYCWBB_XQY_XJLLB_YBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_XQY_ZCFZBEntity[] listSB_JRQYCWBB_XQY_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YBQY_LRBEntity[] listSB_JRQYCWBB_YBQY_LRBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YBQY_SYZQYBDBEntity[] listSB_JRQYCWBB_YBQY_SYZQYBDBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YBQY_XJLLBEntity[] listSB_JRQYCWBB_YBQY_XJLLBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YBQY_ZCFZBEntity[] listSB_JRQYCWBB_YBQY_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YHL_LRBEntity[] listSB_JRQYCWBB_YHL_LRBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YHL_SYZQYBDBEntity[] listSB_JRQYCWBB_YHL_SYZQYBDBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YHL_XJLLBEntity[] listSB_JRQYCWBB_YHL_XJLLBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_YHL_ZCFZBEntity[] listSB_JRQYCWBB_YHL_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_ZQL_LRBEntity[] listSB_JRQYCWBB_ZQL_LRBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_ZQL_SYZQYBDBEntity[] listSB_JRQYCWBB_ZQL_SYZQYBDBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_ZQL_XJLLBEntity[] listSB_JRQYCWBB_ZQL_XJLLBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_JRQYCWBB_ZQL_ZCFZBEntity[] listSB_JRQYCWBB_ZQL_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_SBJLBEntity sb_sbjlbField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBBBTEntity SB_JRQYCWBBBTEntity {
            get {
                return this.SB_JRQYCWBBBTEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_JRQYCWBBBTEntityField, value) != true)) {
                    this.SB_JRQYCWBBBTEntityField = value;
                    this.RaisePropertyChanged("SB_JRQYCWBBBTEntity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity SB_SBZBEntity {
            get {
                return this.SB_SBZBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_SBZBEntityField, value) != true)) {
                    this.SB_SBZBEntityField = value;
                    this.RaisePropertyChanged("SB_SBZBEntity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_BXL_LRBEntity[] listSB_JRQYCWBB_BXL_LRB {
            get {
                return this.listSB_JRQYCWBB_BXL_LRBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_BXL_LRBField, value) != true)) {
                    this.listSB_JRQYCWBB_BXL_LRBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_BXL_LRB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_BXL_SYZQYBDBEntity[] listSB_JRQYCWBB_BXL_SYZQYBDB {
            get {
                return this.listSB_JRQYCWBB_BXL_SYZQYBDBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_BXL_SYZQYBDBField, value) != true)) {
                    this.listSB_JRQYCWBB_BXL_SYZQYBDBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_BXL_SYZQYBDB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_BXL_XJLLBEntity[] listSB_JRQYCWBB_BXL_XJLLB {
            get {
                return this.listSB_JRQYCWBB_BXL_XJLLBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_BXL_XJLLBField, value) != true)) {
                    this.listSB_JRQYCWBB_BXL_XJLLBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_BXL_XJLLB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_BXL_ZCFZBEntity[] listSB_JRQYCWBB_BXL_ZCFZB {
            get {
                return this.listSB_JRQYCWBB_BXL_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_BXL_ZCFZBField, value) != true)) {
                    this.listSB_JRQYCWBB_BXL_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_BXL_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_CWBB2005_SYBEntity[] listSB_JRQYCWBB_CWBB2005_SYB {
            get {
                return this.listSB_JRQYCWBB_CWBB2005_SYBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_CWBB2005_SYBField, value) != true)) {
                    this.listSB_JRQYCWBB_CWBB2005_SYBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_SYB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] listSB_JRQYCWBB_CWBB2005_SYZQYB {
            get {
                return this.listSB_JRQYCWBB_CWBB2005_SYZQYBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_CWBB2005_SYZQYBField, value) != true)) {
                    this.listSB_JRQYCWBB_CWBB2005_SYZQYBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_SYZQYB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_CWBB2005_XJLLBEntity[] listSB_JRQYCWBB_CWBB2005_XJLLB {
            get {
                return this.listSB_JRQYCWBB_CWBB2005_XJLLBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_CWBB2005_XJLLBField, value) != true)) {
                    this.listSB_JRQYCWBB_CWBB2005_XJLLBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_XJLLB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_CWBB2005_ZCFZBEntity[] listSB_JRQYCWBB_CWBB2005_ZCFZB {
            get {
                return this.listSB_JRQYCWBB_CWBB2005_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_CWBB2005_ZCFZBField, value) != true)) {
                    this.listSB_JRQYCWBB_CWBB2005_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_CWBB2005_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_DBL_LRJLRFPBEntity[] listSB_JRQYCWBB_DBL_LRJLRFPB {
            get {
                return this.listSB_JRQYCWBB_DBL_LRJLRFPBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_DBL_LRJLRFPBField, value) != true)) {
                    this.listSB_JRQYCWBB_DBL_LRJLRFPBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_DBL_LRJLRFPB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_DBL_SYZQYZJBDBEntity[] listSB_JRQYCWBB_DBL_SYZQYZJBDB {
            get {
                return this.listSB_JRQYCWBB_DBL_SYZQYZJBDBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_DBL_SYZQYZJBDBField, value) != true)) {
                    this.listSB_JRQYCWBB_DBL_SYZQYZJBDBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_DBL_SYZQYZJBDB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_DBL_ZCFZBEntity[] listSB_JRQYCWBB_DBL_ZCFZB {
            get {
                return this.listSB_JRQYCWBB_DBL_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_DBL_ZCFZBField, value) != true)) {
                    this.listSB_JRQYCWBB_DBL_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_DBL_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQYFZ_CHPLEntity[] listSB_JRQYCWBB_XQYFZ_CHPL {
            get {
                return this.listSB_JRQYCWBB_XQYFZ_CHPLField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQYFZ_CHPLField, value) != true)) {
                    this.listSB_JRQYCWBB_XQYFZ_CHPLField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_CHPL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQYFZ_DQTZDPLEntity[] listSB_JRQYCWBB_XQYFZ_DQTZDPL {
            get {
                return this.listSB_JRQYCWBB_XQYFZ_DQTZDPLField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQYFZ_DQTZDPLField, value) != true)) {
                    this.listSB_JRQYCWBB_XQYFZ_DQTZDPLField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_DQTZDPL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQYFZ_GDZCPLEntity[] listSB_JRQYCWBB_XQYFZ_GDZCPL {
            get {
                return this.listSB_JRQYCWBB_XQYFZ_GDZCPLField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQYFZ_GDZCPLField, value) != true)) {
                    this.listSB_JRQYCWBB_XQYFZ_GDZCPLField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_GDZCPL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQYFZ_LRFPBEntity[] listSB_JRQYCWBB_XQYFZ_LRFPB {
            get {
                return this.listSB_JRQYCWBB_XQYFZ_LRFPBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQYFZ_LRFPBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQYFZ_LRFPBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_LRFPB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity[] listSB_JRQYCWBB_XQYFZ_YFZGXCMXB {
            get {
                return this.listSB_JRQYCWBB_XQYFZ_YFZGXCMXBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQYFZ_YFZGXCMXBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQYFZ_YFZGXCMXBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_YFZGXCMXB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQYFZ_YJSFMXBEntity[] listSB_JRQYCWBB_XQYFZ_YJSFMXB {
            get {
                return this.listSB_JRQYCWBB_XQYFZ_YJSFMXBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQYFZ_YJSFMXBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQYFZ_YJSFMXBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_YJSFMXB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity[] listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL {
            get {
                return this.listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLField, value) != true)) {
                    this.listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPLField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQY_LRB_NBEntity[] listSB_JRQYCWBB_XQY_LRB_NB {
            get {
                return this.listSB_JRQYCWBB_XQY_LRB_NBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQY_LRB_NBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQY_LRB_NBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQY_LRB_NB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQY_LRB_YBEntity[] listSB_JRQYCWBB_XQY_LRB_YB {
            get {
                return this.listSB_JRQYCWBB_XQY_LRB_YBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQY_LRB_YBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQY_LRB_YBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQY_LRB_YB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQY_XJLLB_NBEntity[] listSB_JRQYCWBB_XQY_XJLLB_NB {
            get {
                return this.listSB_JRQYCWBB_XQY_XJLLB_NBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQY_XJLLB_NBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQY_XJLLB_NBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQY_XJLLB_NB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQY_XJLLB_YBEntity[] listSB_JRQYCWBB_XQY_XJLLB_YB {
            get {
                return this.listSB_JRQYCWBB_XQY_XJLLB_YBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQY_XJLLB_YBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQY_XJLLB_YBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQY_XJLLB_YB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_XQY_ZCFZBEntity[] listSB_JRQYCWBB_XQY_ZCFZB {
            get {
                return this.listSB_JRQYCWBB_XQY_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_XQY_ZCFZBField, value) != true)) {
                    this.listSB_JRQYCWBB_XQY_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_XQY_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YBQY_LRBEntity[] listSB_JRQYCWBB_YBQY_LRB {
            get {
                return this.listSB_JRQYCWBB_YBQY_LRBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YBQY_LRBField, value) != true)) {
                    this.listSB_JRQYCWBB_YBQY_LRBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YBQY_LRB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YBQY_SYZQYBDBEntity[] listSB_JRQYCWBB_YBQY_SYZQYBDB {
            get {
                return this.listSB_JRQYCWBB_YBQY_SYZQYBDBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YBQY_SYZQYBDBField, value) != true)) {
                    this.listSB_JRQYCWBB_YBQY_SYZQYBDBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YBQY_SYZQYBDB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YBQY_XJLLBEntity[] listSB_JRQYCWBB_YBQY_XJLLB {
            get {
                return this.listSB_JRQYCWBB_YBQY_XJLLBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YBQY_XJLLBField, value) != true)) {
                    this.listSB_JRQYCWBB_YBQY_XJLLBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YBQY_XJLLB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YBQY_ZCFZBEntity[] listSB_JRQYCWBB_YBQY_ZCFZB {
            get {
                return this.listSB_JRQYCWBB_YBQY_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YBQY_ZCFZBField, value) != true)) {
                    this.listSB_JRQYCWBB_YBQY_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YBQY_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YHL_LRBEntity[] listSB_JRQYCWBB_YHL_LRB {
            get {
                return this.listSB_JRQYCWBB_YHL_LRBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YHL_LRBField, value) != true)) {
                    this.listSB_JRQYCWBB_YHL_LRBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YHL_LRB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YHL_SYZQYBDBEntity[] listSB_JRQYCWBB_YHL_SYZQYBDB {
            get {
                return this.listSB_JRQYCWBB_YHL_SYZQYBDBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YHL_SYZQYBDBField, value) != true)) {
                    this.listSB_JRQYCWBB_YHL_SYZQYBDBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YHL_SYZQYBDB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YHL_XJLLBEntity[] listSB_JRQYCWBB_YHL_XJLLB {
            get {
                return this.listSB_JRQYCWBB_YHL_XJLLBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YHL_XJLLBField, value) != true)) {
                    this.listSB_JRQYCWBB_YHL_XJLLBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YHL_XJLLB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_YHL_ZCFZBEntity[] listSB_JRQYCWBB_YHL_ZCFZB {
            get {
                return this.listSB_JRQYCWBB_YHL_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_YHL_ZCFZBField, value) != true)) {
                    this.listSB_JRQYCWBB_YHL_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_YHL_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_ZQL_LRBEntity[] listSB_JRQYCWBB_ZQL_LRB {
            get {
                return this.listSB_JRQYCWBB_ZQL_LRBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_ZQL_LRBField, value) != true)) {
                    this.listSB_JRQYCWBB_ZQL_LRBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_ZQL_LRB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_ZQL_SYZQYBDBEntity[] listSB_JRQYCWBB_ZQL_SYZQYBDB {
            get {
                return this.listSB_JRQYCWBB_ZQL_SYZQYBDBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_ZQL_SYZQYBDBField, value) != true)) {
                    this.listSB_JRQYCWBB_ZQL_SYZQYBDBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_ZQL_SYZQYBDB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_ZQL_XJLLBEntity[] listSB_JRQYCWBB_ZQL_XJLLB {
            get {
                return this.listSB_JRQYCWBB_ZQL_XJLLBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_ZQL_XJLLBField, value) != true)) {
                    this.listSB_JRQYCWBB_ZQL_XJLLBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_ZQL_XJLLB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_JRQYCWBB_ZQL_ZCFZBEntity[] listSB_JRQYCWBB_ZQL_ZCFZB {
            get {
                return this.listSB_JRQYCWBB_ZQL_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_JRQYCWBB_ZQL_ZCFZBField, value) != true)) {
                    this.listSB_JRQYCWBB_ZQL_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_JRQYCWBB_ZQL_ZCFZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.sb_sbjlbField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbField, value) != true)) {
                    this.sb_sbjlbField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
    }
}
