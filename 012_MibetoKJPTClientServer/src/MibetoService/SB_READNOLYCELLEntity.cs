namespace Mibeto.KJPT.Client.Server.MibetoService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_READNOLYCELLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_READNOLYCELLEntity : BaseEntity {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_TBODY_ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReadonlyCellField;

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
        public string ReadonlyCell {
            get {
                return this.ReadonlyCellField;
            }
            set {
                if ((object.ReferenceEquals(this.ReadonlyCellField, value) != true)) {
                    this.ReadonlyCellField = value;
                    this.RaisePropertyChanged("ReadonlyCell");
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
