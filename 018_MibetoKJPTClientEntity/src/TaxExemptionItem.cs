/*
 * TaxExemptionItem is a String record of codes, start, end and deadline values, and a name. It
 * also holds a CheckBES object in CBES that stays null until it is assigned.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    #region 税收减免明细
    public class TaxExemptionItem
    {
        public String TaxExemptionItemCode { get; set; }

        public String TaxItemCode { get; set; }

        public String ExemptionTypeCode { get; set; }

        public String ExemptionSubtypeCode { get; set; }

        public String ExemptionMethodCode { get; set; }

        public String ExemptionStartDate { get; set; }

        public String ExemptionEndDate { get; set; }

        public String ActualDeadlineDate { get; set; }

        public String ExemptionNatureName { get; set; }

        public CheckBES CBES { get; set; }
    }
    #endregion
}
