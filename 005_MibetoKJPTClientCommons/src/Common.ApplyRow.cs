namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The XML element of one report value, as the submit builders write it.
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// &lt;rowName&gt;tempValue&lt;/rowName&gt; by ReportSubmitClass.GetApplyRowForCommonF1's rule;
        /// callers that pass only the value and the name get the checked form (empty or "*" is 0).
        /// </summary>
        public static string GetApplyRowForCommon(string tempValue, string rowName, bool isCheckNul = true, bool isFillZero = false)
        {
            return ReportSubmitClass.GetApplyRowForCommonF1(tempValue, rowName, isCheckNul, isFillZero);
        }
    }
}
