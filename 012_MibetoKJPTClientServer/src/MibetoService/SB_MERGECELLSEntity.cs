namespace Mibeto.KJPT.Client.Server.MibetoService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_MERGECELLSEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_MERGECELLSEntity : BaseEntity {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_TBODY_ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HeadOrFootField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergeCellsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_TBODY_ZJ {
            get {
                return this.F_TBODY_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_TBODY_ZJField, value) != true)) {
                    this.F_TBODY_ZJField = value;
                    this.RaisePropertyChanged("F_TBODY_ZJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeadOrFoot {
            get {
                return this.HeadOrFootField;
            }
            set {
                if ((object.ReferenceEquals(this.HeadOrFootField, value) != true)) {
                    this.HeadOrFootField = value;
                    this.RaisePropertyChanged("HeadOrFoot");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MergeCells {
            get {
                return this.MergeCellsField;
            }
            set {
                if ((object.ReferenceEquals(this.MergeCellsField, value) != true)) {
                    this.MergeCellsField = value;
                    this.RaisePropertyChanged("MergeCells");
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
}
