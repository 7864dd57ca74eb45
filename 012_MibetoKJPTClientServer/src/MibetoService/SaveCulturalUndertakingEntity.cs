/*
 * Bundles everything sent in one save call: three arrays of row records and three single
 * sub-entities, all as data members of one contract. Each property holds a reference, and the
 * setters compare by reference only, so notifications follow whole-object or whole-array
 * replacement, never changes inside the held objects. Arrays may be null or empty, and nothing
 * here distinguishes or checks the two.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService
{
    /// <summary>
    /// The contract Name and Namespace define how this bundle appears on the wire; they must match
    /// the receiver's contract for the request to deserialize.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SaveCulturalUndertakingEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SaveCulturalUndertakingEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        /// <summary>
        /// The three arrays may each be null, empty or populated independently; this class does not
        /// require any of them or check that their lengths correspond.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFDKDJBGBEntity[] DeductionChangeRecordsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFSBBEntity[] FeeDeclarationRecordsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.CulturalUndertakingFeeItemListEntity[] FeeItemRecordsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity DeclarationRecordField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbEntityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_BTEntity sb_whsyjsf_btEntityField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_WHSYJSF_WHSYJSFDKDJBGB")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFDKDJBGBEntity[] listSB_WHSYJSF_WHSYJSFDKDJBGB {
            get {
                return this.DeductionChangeRecordsField;
            }
            set {
                // Replacing an element inside the current array, or assigning the same array
                // again, raises no change. Only assigning a different array object raises, even
                // one with identical contents.
                if ((object.ReferenceEquals(this.DeductionChangeRecordsField, value) != true)) {
                    this.DeductionChangeRecordsField = value;
                    this.RaisePropertyChanged("listSB_WHSYJSF_WHSYJSFDKDJBGB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_WHSYJSF_WHSYJSFSBB")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_WHSYJSFSBBEntity[] listSB_WHSYJSF_WHSYJSFSBB {
            get {
                return this.FeeDeclarationRecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.FeeDeclarationRecordsField, value) != true)) {
                    this.FeeDeclarationRecordsField = value;
                    this.RaisePropertyChanged("listSB_WHSYJSF_WHSYJSFSBB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_WHSYJSF_YSFWJCXMQD")]
        public Mibeto.KJPT.Client.Server.MibetoService.CulturalUndertakingFeeItemListEntity[] listSB_WHSYJSF_YSFWJCXMQD {
            get {
                return this.FeeItemRecordsField;
            }
            set {
                if ((object.ReferenceEquals(this.FeeItemRecordsField, value) != true)) {
                    this.FeeItemRecordsField = value;
                    this.RaisePropertyChanged("listSB_WHSYJSF_YSFWJCXMQD");
                }
            }
        }
        
        /// <summary>
        /// The wire name sb_sbjlb differs from the property-field naming pattern used below. Keep
        /// the Name as written, since the serializer matches it literally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlb {
            get {
                return this.DeclarationRecordField;
            }
            set {
                if ((object.ReferenceEquals(this.DeclarationRecordField, value) != true)) {
                    this.DeclarationRecordField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
        
        /// <summary>
        /// No Name is given, so the wire element is the property name sb_sbzbEntity. Renaming this
        /// property, or sb_whsyjsf_btEntity below, changes the contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbEntity {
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
        
        /// <summary>
        /// Only replacing the whole sub-entity raises sb_whsyjsf_btEntity. Edits made through the
        /// held object's own setters raise only on that object, not on this bundle.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_WHSYJSF_BTEntity sb_whsyjsf_btEntity {
            get {
                return this.sb_whsyjsf_btEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_whsyjsf_btEntityField, value) != true)) {
                    this.sb_whsyjsf_btEntityField = value;
                    this.RaisePropertyChanged("sb_whsyjsf_btEntity");
                }
            }
        }
    }
}
