/*
 * Holds one serializable row of a multi-column table: a row code and sequence, line and column
 * labels (HC, LC), two item-name strings, a note, and seventeen nullable decimal amounts. Each
 * property wraps one private field. When the setter sees a real change it stores the value and
 * calls the inherited RaisePropertyChanged with the property's name. Strings compare by reference
 * and amounts by numeric value through Nullable<decimal>.Equals. The class computes nothing: every
 * total and cumulative figure is whatever the caller or the deserializer put there, and no
 * relation between the amounts is checked.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService
{
    /// <summary>
    /// Name is given explicitly and equals the class name. Renaming the class therefore keeps the
    /// wire contract unchanged as long as this Name string is left alone.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDS_YJD_A_2015_FB2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SB_QYSDS_YJD_A_2015_FB2Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        /// <summary>
        /// Row identity is carried by CZWDBH and CZWDXH only. Nothing in the class ties them to HC
        /// or LC or stops two rows from sharing them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        /// <summary>
        /// Every amount field in this class is decimal?, so an amount that was never set or was
        /// absent on deserialization stays null, which is distinct from 0m.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuildingCurrentDepreciationAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuildingCumulativeDepreciationAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BuildingResidualValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LineNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentTotalTaxAdjustedDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentTotalDeductibleDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentTotalNonTaxDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentTotalPreTaxDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrentTotalAssetDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTotalTaxAdjustedDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTotalDeductibleDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTotalNonTaxDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTotalPreTaxDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CumulativeTotalAssetDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalResidualValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EquipmentCurrentDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EquipmentCumulativeDepreciationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EquipmentResidualValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColumnNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemName2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        /// <summary>
        /// The wire names CZWDBH and CZWDXH also appear in the other row records, but each
        /// DataMember belongs to its own contract, so the matching names do not link the types.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                // The value is boxed before Equals, but the comparison is still by value: with 3
                // stored, assigning 3 raises nothing, while assigning null raises CZWDXH.
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FWJZWBQZJE")]
        public System.Nullable<decimal> FWJZWBQZJE {
            get {
                return this.BuildingCurrentDepreciationAmountField;
            }
            set {
                // Worked case: with 100m stored, assigning 100.00m raises nothing and leaves 100m
                // (scale 0) in the field. Assigning 100.01m stores it and raises FWJZWBQZJE. Scale
                // matters because the serialized text follows the stored decimal.
                if ((this.BuildingCurrentDepreciationAmountField.Equals(value) != true)) {
                    this.BuildingCurrentDepreciationAmountField = value;
                    this.RaisePropertyChanged("FWJZWBQZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FWJZWLJZJE")]
        public System.Nullable<decimal> FWJZWLJZJE {
            get {
                return this.BuildingCumulativeDepreciationAmountField;
            }
            set {
                // No code here derives FWJZWLJZJE from FWJZWBQZJE or keeps it at least as large.
                // Each amount is set and raised on its own.
                if ((this.BuildingCumulativeDepreciationAmountField.Equals(value) != true)) {
                    this.BuildingCumulativeDepreciationAmountField = value;
                    this.RaisePropertyChanged("FWJZWLJZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FWJZWYZ")]
        public System.Nullable<decimal> FWJZWYZ {
            get {
                return this.BuildingResidualValueField;
            }
            set {
                // FWJZWYZ is stored, not computed from the two building amounts above. Changing
                // them leaves this value unchanged.
                if ((this.BuildingResidualValueField.Equals(value) != true)) {
                    this.BuildingResidualValueField = value;
                    this.RaisePropertyChanged("FWJZWYZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.LineNumberField;
            }
            set {
                // HC is a string, so '1' and '01' are different values. The reference comparison
                // also treats an equal but separately built string as a change.
                if ((object.ReferenceEquals(this.LineNumberField, value) != true)) {
                    this.LineNumberField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        /// <summary>
        /// The HJ properties are stored values, not sums. Setting FWJZWBQZJE or JQSBHQTGDZCBQZJE
        /// does not update them, so a total is current only if the caller writes it after changing
        /// its parts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJBQZJEJSZJYHTJE")]
        public System.Nullable<decimal> HJBQZJEJSZJYHTJE {
            get {
                return this.CurrentTotalTaxAdjustedDepreciationField;
            }
            set {
                // For example, on a fresh object, setting the building and equipment current
                // amounts to 30m and 20m leaves HJBQZJEJSZJYHTJE null until it is assigned.
                if ((this.CurrentTotalTaxAdjustedDepreciationField.Equals(value) != true)) {
                    this.CurrentTotalTaxAdjustedDepreciationField = value;
                    this.RaisePropertyChanged("HJBQZJEJSZJYHTJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJBQZJEKJZJE")]
        public System.Nullable<decimal> HJBQZJEKJZJE {
            get {
                return this.CurrentTotalDeductibleDepreciationField;
            }
            set {
                if ((this.CurrentTotalDeductibleDepreciationField.Equals(value) != true)) {
                    this.CurrentTotalDeductibleDepreciationField = value;
                    this.RaisePropertyChanged("HJBQZJEKJZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJBQZJENSTZE")]
        public System.Nullable<decimal> HJBQZJENSTZE {
            get {
                return this.CurrentTotalNonTaxDepreciationField;
            }
            set {
                if ((this.CurrentTotalNonTaxDepreciationField.Equals(value) != true)) {
                    this.CurrentTotalNonTaxDepreciationField = value;
                    this.RaisePropertyChanged("HJBQZJENSTZE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJBQZJESSJSZJE")]
        public System.Nullable<decimal> HJBQZJESSJSZJE {
            get {
                return this.CurrentTotalPreTaxDepreciationField;
            }
            set {
                if ((this.CurrentTotalPreTaxDepreciationField.Equals(value) != true)) {
                    this.CurrentTotalPreTaxDepreciationField = value;
                    this.RaisePropertyChanged("HJBQZJESSJSZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJBQZJEZCZJE")]
        public System.Nullable<decimal> HJBQZJEZCZJE {
            get {
                return this.CurrentTotalAssetDepreciationField;
            }
            set {
                if ((this.CurrentTotalAssetDepreciationField.Equals(value) != true)) {
                    this.CurrentTotalAssetDepreciationField = value;
                    this.RaisePropertyChanged("HJBQZJEZCZJE");
                }
            }
        }
        
        /// <summary>
        /// This wire name is not formed from HJBQZJEJSZJYHTJE by swapping BQ for LJ alone. The two
        /// differ further on, so each Name must be kept exactly as written, since the serializer
        /// matches it literally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJLJZJEJSZJTJE")]
        public System.Nullable<decimal> HJLJZJEJSZJTJE {
            get {
                return this.CumulativeTotalTaxAdjustedDepreciationField;
            }
            set {
                if ((this.CumulativeTotalTaxAdjustedDepreciationField.Equals(value) != true)) {
                    this.CumulativeTotalTaxAdjustedDepreciationField = value;
                    this.RaisePropertyChanged("HJLJZJEJSZJTJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJLJZJEKJZJE")]
        public System.Nullable<decimal> HJLJZJEKJZJE {
            get {
                return this.CumulativeTotalDeductibleDepreciationField;
            }
            set {
                if ((this.CumulativeTotalDeductibleDepreciationField.Equals(value) != true)) {
                    this.CumulativeTotalDeductibleDepreciationField = value;
                    this.RaisePropertyChanged("HJLJZJEKJZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJLJZJENSTZE")]
        public System.Nullable<decimal> HJLJZJENSTZE {
            get {
                return this.CumulativeTotalNonTaxDepreciationField;
            }
            set {
                if ((this.CumulativeTotalNonTaxDepreciationField.Equals(value) != true)) {
                    this.CumulativeTotalNonTaxDepreciationField = value;
                    this.RaisePropertyChanged("HJLJZJENSTZE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJLJZJESSJSZJE")]
        public System.Nullable<decimal> HJLJZJESSJSZJE {
            get {
                return this.CumulativeTotalPreTaxDepreciationField;
            }
            set {
                if ((this.CumulativeTotalPreTaxDepreciationField.Equals(value) != true)) {
                    this.CumulativeTotalPreTaxDepreciationField = value;
                    this.RaisePropertyChanged("HJLJZJESSJSZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJLJZJEZCZJE")]
        public System.Nullable<decimal> HJLJZJEZCZJE {
            get {
                return this.CumulativeTotalAssetDepreciationField;
            }
            set {
                if ((this.CumulativeTotalAssetDepreciationField.Equals(value) != true)) {
                    this.CumulativeTotalAssetDepreciationField = value;
                    this.RaisePropertyChanged("HJLJZJEZCZJE");
                }
            }
        }
        
        /// <summary>
        /// HJYZ follows the same stored-not-derived rule: it does not change when FWJZWYZ or
        /// JQSBHQTGDZCYZ change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HJYZ")]
        public System.Nullable<decimal> HJYZ {
            get {
                return this.TotalResidualValueField;
            }
            set {
                if ((this.TotalResidualValueField.Equals(value) != true)) {
                    this.TotalResidualValueField = value;
                    this.RaisePropertyChanged("HJYZ");
                }
            }
        }
        
        /// <summary>
        /// The three JQSBHQTGDZC amounts mirror the three FWJZW amounts in type and setter
        /// behaviour, but they are separate fields with separate notifications. Changing one group
        /// raises nothing for the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JQSBHQTGDZCBQZJE")]
        public System.Nullable<decimal> JQSBHQTGDZCBQZJE {
            get {
                return this.EquipmentCurrentDepreciationField;
            }
            set {
                if ((this.EquipmentCurrentDepreciationField.Equals(value) != true)) {
                    this.EquipmentCurrentDepreciationField = value;
                    this.RaisePropertyChanged("JQSBHQTGDZCBQZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JQSBHQTGDZCLJZJE")]
        public System.Nullable<decimal> JQSBHQTGDZCLJZJE {
            get {
                return this.EquipmentCumulativeDepreciationField;
            }
            set {
                if ((this.EquipmentCumulativeDepreciationField.Equals(value) != true)) {
                    this.EquipmentCumulativeDepreciationField = value;
                    this.RaisePropertyChanged("JQSBHQTGDZCLJZJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JQSBHQTGDZCYZ")]
        public System.Nullable<decimal> JQSBHQTGDZCYZ {
            get {
                return this.EquipmentResidualValueField;
            }
            set {
                if ((this.EquipmentResidualValueField.Equals(value) != true)) {
                    this.EquipmentResidualValueField = value;
                    this.RaisePropertyChanged("JQSBHQTGDZCYZ");
                }
            }
        }
        
        /// <summary>
        /// LC, like HC, is a string label with no format check, and the two are independent of each
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LC")]
        public string LC {
            get {
                return this.ColumnNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNumberField, value) != true)) {
                    this.ColumnNumberField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        /// <summary>
        /// XM and XM1 are compared by reference like the other strings, so assigning the same text
        /// from a different string object raises XM again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.ItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemNameField, value) != true)) {
                    this.ItemNameField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        /// <summary>
        /// A second item-name column with its own wire name, XM1. It is separate from XM (XM)
        /// and is not derived from it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM1")]
        public string XM1 {
            get {
                return this.ItemName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ItemName2Field, value) != true)) {
                    this.ItemName2Field = value;
                    this.RaisePropertyChanged("XM1");
                }
            }
        }
        
        /// <summary>
        /// ZJ accepts null and empty strings alike. Moving from null to an empty string is a
        /// change, because they are different references.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }
}
