namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Foreign tax credit ledger row. The short-named amounts stay as written, since binding
    /// depends on the property names.
    /// </summary>
    public class JZZCJNSTZBEntity
    {
        public string ForeignTaxCreditSequence { get; set; }

        public string ForeignTaxCreditName { get; set; }

        public string ForeignTaxCreditKeyword { get; set; }

        public string WithheldTaxAmount { get; set; }

        public string PriorYearCarryForwardCreditLimit { get; set; }

        public string AssetsDeductionLimit { get; set; }

        public string ActualAmount { get; set; }

        public string nstzje { get; set; }

        public string nstjje { get; set; }

        public string CarryForwardCreditLimit { get; set; }

    }
}
