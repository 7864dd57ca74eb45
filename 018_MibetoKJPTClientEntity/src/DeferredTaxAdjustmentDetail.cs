/*
 * FHBXZCTZDYNSTZMXB stores a row as nineteen positional String columns, L1 to L19, with no names,
 * types or checks. The meaning of each column rests entirely on the code that fills and reads it.
 */
namespace Mibeto.KJPT.ClientEntity
{
    #region 非货币性资产投资递延纳税调整明细表
    public class FHBXZCTZDYNSTZMXB
    {
        public string L1 { get; set; }

        public string L2 { get; set; }

        public string L3 { get; set; }

        public string L4 { get; set; }

        public string L5 { get; set; }

        public string L6 { get; set; }

        public string L7 { get; set; }

        public string L8 { get; set; }

        public string L9 { get; set; }

        public string L10 { get; set; }

        public string L11 { get; set; }

        public string L12 { get; set; }

        public string L13 { get; set; }

        public string L14 { get; set; }

        public string L15 { get; set; }

        public string L16 { get; set; }

        public string L17 { get; set; }

        public string L18 { get; set; }

        /// <summary>
        /// L19 is the last column. There is no indexer or array, so a further column would need a
        /// new property.
        /// </summary>
        public string L19 { get; set; }

    }

    #endregion
}
