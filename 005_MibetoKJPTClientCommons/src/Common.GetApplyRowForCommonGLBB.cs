namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// The XML element of one value of the related-party reports (008's GLYWWL submission) and of
    /// their ratio elements ("bl"): called with GetApplyRowForCommon's arguments, they write by its rule.
    /// </summary>
    public static partial class Common
    {
        public static string GetApplyRowForCommonGLBB(string tempValue, string rowName, bool isCheckNul = true, bool isFillZero = false)
        {
            return GetApplyRowForCommon(tempValue, rowName, isCheckNul, isFillZero);
        }

        public static string GetApplyRowForCommonbl(string tempValue, string rowName, bool isCheckNul = true, bool isFillZero = false)
        {
            return GetApplyRowForCommon(tempValue, rowName, isCheckNul, isFillZero);
        }
    }
}
