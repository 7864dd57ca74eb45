/*
 * Carries the base data for the VAT return detail forms as plain auto-properties, with no change
 * notification and no base class. It holds flag and setting strings, the 152 main-return cells,
 * schedule cells for FB1 to FB5, a return code and message, and lists of related records. Every
 * string and list starts as null except Ncpxx, which is created empty with the instance. Nothing
 * here computes or validates a value, so whatever fills the object decides all content.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税申报明细表基础数据实体类
    /// </summary>
    public class VATReportBaseDataEntity
    {
        /// <summary>
        /// These setting values are strings, not booleans or enums, so each must be compared as
        /// text. An unset one reads as null rather than any default.
        /// </summary>
        public string dxqybz { get; set; }
        public string hkysqybz { get; set; }
        public string fgdqybz { get; set; }
        public string yzqybz { get; set; }
        public string IsJzjtbz { get; set; }

        /// <summary>
        /// The properties here mix upper- and lower-case names as they stand. Reflection lookups by
        /// name are case-sensitive by default, so the exact spelling matters.
        /// </summary>
        public string ZJGNSRFPBLZ { get; set; }
        public string tlysqybz { get; set; }
        public string FB5JCSJ { get; set; }
        public string TljsjjBz { get; set; }
        public string TLJSJJHC1BNLJ { get; set; }
        public string TLJSJJHC2BNLJ { get; set; }
        /// <summary>
        /// sqldqjse is one more string with no numeric type, so any arithmetic on it needs a parse
        /// by the reader.
        /// </summary>
        public string sqldqjse { get; set; }
        public string ygzsfqybz { get; set; }
        public string ygzsfqybbbz { get; set; }
        public string JYBFZSBZ { get; set; }
        public string SZLBDM { get; set; }
        public string ISFWSKQY { get; set; }

        /// <summary>
        /// HZJNZG stands alone between the two groups of settings and, like them, is null until
        /// assigned.
        /// </summary>
        public string HZJNZG { get; set; }

        public string YZSKDFPBZ { get; set; }
        public string FZFGDFPYZL { get; set; }
        public string ZCDTLZG { get; set; }

        /// <summary>
        /// The main-return cells follow the pattern ZBLC + N + YBB (general) or JZJT (levy-and-refund)
        /// + BYS (current month) or BNLJ (year to date), giving four cells per line for lines 1 to
        /// 38; code that builds these names by reflection depends on this exact spelling.
        /// </summary>
        public string ZBLC1YBBYS { get; set; }
        public string ZBLC1YBBNLJ { get; set; }
        public string ZBLC1JZJTBYS { get; set; }
        public string ZBLC1JZJTBNLJ { get; set; }
        public string ZBLC2YBBYS { get; set; }
        public string ZBLC2YBBNLJ { get; set; }
        public string ZBLC2JZJTBYS { get; set; }
        public string ZBLC2JZJTBNLJ { get; set; }
        public string ZBLC3YBBYS { get; set; }
        public string ZBLC3YBBNLJ { get; set; }
        public string ZBLC3JZJTBYS { get; set; }
        public string ZBLC3JZJTBNLJ { get; set; }
        public string ZBLC4YBBYS { get; set; }
        public string ZBLC4YBBNLJ { get; set; }
        public string ZBLC4JZJTBYS { get; set; }
        public string ZBLC4JZJTBNLJ { get; set; }
        public string ZBLC5YBBYS { get; set; }
        public string ZBLC5YBBNLJ { get; set; }
        public string ZBLC5JZJTBYS { get; set; }
        public string ZBLC5JZJTBNLJ { get; set; }
        public string ZBLC6YBBYS { get; set; }
        public string ZBLC6YBBNLJ { get; set; }
        public string ZBLC6JZJTBYS { get; set; }
        public string ZBLC6JZJTBNLJ { get; set; }
        public string ZBLC7YBBYS { get; set; }
        public string ZBLC7YBBNLJ { get; set; }
        public string ZBLC7JZJTBYS { get; set; }
        public string ZBLC7JZJTBNLJ { get; set; }
        public string ZBLC8YBBYS { get; set; }
        public string ZBLC8YBBNLJ { get; set; }
        public string ZBLC8JZJTBYS { get; set; }
        public string ZBLC8JZJTBNLJ { get; set; }
        public string ZBLC9YBBYS { get; set; }
        public string ZBLC9YBBNLJ { get; set; }
        public string ZBLC9JZJTBYS { get; set; }
        /// <summary>
        /// Some declarations from here on carry trailing spaces. These do not affect the names, so
        /// reflection still sees ZBLC9JZJTBNLJ exactly.
        /// </summary>
        public string ZBLC9JZJTBNLJ { get; set; }        
        public string ZBLC10YBBYS { get; set; }
        public string ZBLC10YBBNLJ { get; set; }
        public string ZBLC10JZJTBYS { get; set; }
        public string ZBLC10JZJTBNLJ { get; set; }        
        public string ZBLC11YBBYS { get; set; }
        public string ZBLC11YBBNLJ { get; set; }
        public string ZBLC11JZJTBYS { get; set; }
        public string ZBLC11JZJTBNLJ { get; set; }        
        public string ZBLC12YBBYS { get; set; }
        public string ZBLC12YBBNLJ { get; set; }
        public string ZBLC12JZJTBYS { get; set; }
        public string ZBLC12JZJTBNLJ { get; set; }        
        public string ZBLC13YBBYS { get; set; }
        public string ZBLC13YBBNLJ { get; set; }
        public string ZBLC13JZJTBYS { get; set; }
        public string ZBLC13JZJTBNLJ { get; set; }        
        public string ZBLC14YBBYS { get; set; }
        public string ZBLC14YBBNLJ { get; set; }
        public string ZBLC14JZJTBYS { get; set; }
        public string ZBLC14JZJTBNLJ { get; set; }        
        public string ZBLC15YBBYS { get; set; }
        public string ZBLC15YBBNLJ { get; set; }
        public string ZBLC15JZJTBYS { get; set; }
        public string ZBLC15JZJTBNLJ { get; set; }        
        public string ZBLC16YBBYS { get; set; }
        public string ZBLC16YBBNLJ { get; set; }
        public string ZBLC16JZJTBYS { get; set; }
        public string ZBLC16JZJTBNLJ { get; set; }        
        public string ZBLC17YBBYS { get; set; }
        public string ZBLC17YBBNLJ { get; set; }
        public string ZBLC17JZJTBYS { get; set; }
        public string ZBLC17JZJTBNLJ { get; set; }        
        public string ZBLC18YBBYS { get; set; }
        public string ZBLC18YBBNLJ { get; set; }
        public string ZBLC18JZJTBYS { get; set; }
        public string ZBLC18JZJTBNLJ { get; set; }        
        public string ZBLC19YBBYS { get; set; }
        public string ZBLC19YBBNLJ { get; set; }
        public string ZBLC19JZJTBYS { get; set; }
        public string ZBLC19JZJTBNLJ { get; set; }       
        public string ZBLC20YBBYS { get; set; }
        public string ZBLC20YBBNLJ { get; set; }
        public string ZBLC20JZJTBYS { get; set; }
        public string ZBLC20JZJTBNLJ { get; set; }        
        public string ZBLC21YBBYS { get; set; }
        public string ZBLC21YBBNLJ { get; set; }
        public string ZBLC21JZJTBYS { get; set; }
        public string ZBLC21JZJTBNLJ { get; set; }        
        public string ZBLC22YBBYS { get; set; }
        public string ZBLC22YBBNLJ { get; set; }
        public string ZBLC22JZJTBYS { get; set; }
        public string ZBLC22JZJTBNLJ { get; set; }       
        public string ZBLC23YBBYS { get; set; }
        public string ZBLC23YBBNLJ { get; set; }
        public string ZBLC23JZJTBYS { get; set; }
        public string ZBLC23JZJTBNLJ { get; set; }        
        public string ZBLC24YBBYS { get; set; }
        public string ZBLC24YBBNLJ { get; set; }
        public string ZBLC24JZJTBYS { get; set; }
        public string ZBLC24JZJTBNLJ { get; set; }        
        public string ZBLC25YBBYS { get; set; }
        public string ZBLC25YBBNLJ { get; set; }
        public string ZBLC25JZJTBYS { get; set; }
        public string ZBLC25JZJTBNLJ { get; set; }        
        public string ZBLC26YBBYS { get; set; }
        public string ZBLC26YBBNLJ { get; set; }
        public string ZBLC26JZJTBYS { get; set; }
        public string ZBLC26JZJTBNLJ { get; set; }        
        public string ZBLC27YBBYS { get; set; }
        public string ZBLC27YBBNLJ { get; set; }
        public string ZBLC27JZJTBYS { get; set; }
        public string ZBLC27JZJTBNLJ { get; set; }        
        public string ZBLC28YBBYS { get; set; }
        public string ZBLC28YBBNLJ { get; set; }
        public string ZBLC28JZJTBYS { get; set; }
        public string ZBLC28JZJTBNLJ { get; set; }       
        public string ZBLC29YBBYS { get; set; }
        public string ZBLC29YBBNLJ { get; set; }
        public string ZBLC29JZJTBYS { get; set; }
        public string ZBLC29JZJTBNLJ { get; set; }       
        public string ZBLC30YBBYS { get; set; }
        public string ZBLC30YBBNLJ { get; set; }
        public string ZBLC30JZJTBYS { get; set; }
        public string ZBLC30JZJTBNLJ { get; set; }        
        public string ZBLC31YBBYS { get; set; }
        public string ZBLC31YBBNLJ { get; set; }
        public string ZBLC31JZJTBYS { get; set; }
        public string ZBLC31JZJTBNLJ { get; set; }        
        public string ZBLC32YBBYS { get; set; }
        public string ZBLC32YBBNLJ { get; set; }
        public string ZBLC32JZJTBYS { get; set; }
        public string ZBLC32JZJTBNLJ { get; set; }        
        public string ZBLC33YBBYS { get; set; }
        public string ZBLC33YBBNLJ { get; set; }
        public string ZBLC33JZJTBYS { get; set; }
        public string ZBLC33JZJTBNLJ { get; set; }        
        public string ZBLC34YBBYS { get; set; }
        public string ZBLC34YBBNLJ { get; set; }
        public string ZBLC34JZJTBYS { get; set; }
        public string ZBLC34JZJTBNLJ { get; set; }        
        public string ZBLC35YBBYS { get; set; }
        public string ZBLC35YBBNLJ { get; set; }
        public string ZBLC35JZJTBYS { get; set; }
        public string ZBLC35JZJTBNLJ { get; set; }        
        public string ZBLC36YBBYS { get; set; }
        public string ZBLC36YBBNLJ { get; set; }
        public string ZBLC36JZJTBYS { get; set; }
        public string ZBLC36JZJTBNLJ { get; set; }        
        public string ZBLC37YBBYS { get; set; }
        public string ZBLC37YBBNLJ { get; set; }
        public string ZBLC37JZJTBYS { get; set; }
        public string ZBLC37JZJTBNLJ { get; set; }        
        public string ZBLC38YBBYS { get; set; }
        public string ZBLC38YBBNLJ { get; set; }
        public string ZBLC38JZJTBYS { get; set; }
        /// <summary>
        /// ZBLC38JZJTBNLJ is the last main-return cell. A loop building these names should stop at
        /// 38, since ZBLC39 properties do not exist and a reflection lookup for them returns null.
        /// </summary>
        public string ZBLC38JZJTBNLJ { get; set; }
        /// <summary>
        /// Schedule values use the prefixes FB1 to FB5, giving the schedule, then the line (LC) or
        /// group (D) number.
        /// </summary>
        public string FB1LC13YZL { get; set; }
        public string FB2LC5HGJKZZSZYJKSFS { get; set; }
        public string FB2LC5HGJKZZSZYJKSSE { get; set; }
        /// <summary>
        /// FB2LC22SQLDSETS is the only line-22 cell here. It is independent of sqldqjse above, and
        /// nothing copies one into the other.
        /// </summary>
        public string FB2LC22SQLDSETS { get; set; }
        /// <summary>
        /// FB3 carries groups 1 to 8 and FB4 carries groups 1 to 5; a loop over these
        /// properties must use each form's own count.
        /// </summary>
        public string FB3D1HQCYE { get; set; }
        public string FB3D2HQCYE { get; set; }
        public string FB3D3HQCYE { get; set; }
        public string FB3D4HQCYE { get; set; }
        public string FB3D5HQCYE { get; set; }
        public string FB3D6HQCYE { get; set; }
        public string FB3D7HQCYE { get; set; }
        public string FB3D8HQCYE { get; set; }
        /// <summary>
        /// FB4 restarts its group numbers at D1, so a loop over FB4 groups must use the FB4 prefix
        /// with its own upper bound of 5.
        /// </summary>
        public string FB4D1HQCYE { get; set; }
        public string FB4D2HQCYE { get; set; }
        public string FB4D3HQCYE { get; set; }
        public string FB4D4HQCYE { get; set; }
        /// <summary>
        /// FB4D5HQCYE is the last schedule group cell. No FB5 group properties exist; FB5 appears
        /// only in FB5JCSJ above.
        /// </summary>
        public string FB4D5HQCYE { get; set; }
        /// <summary>
        /// 返回代码
        /// </summary>
        public string returnCode { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string returnMessage { get; set; }
        /// <summary>
        /// These two are plain strings alongside the lists. Nothing here sums them from
        /// listVATZZSJMMXB or any other list.
        /// </summary>
        public string ZZSZYFJXSELJ { get; set; }
        public string HGJKZZSZYJKSJXSELJ { get; set; }
        /// <summary>
        /// 返回分支机构企业信息
        /// </summary>
        public List<QYSDS_A_FZJGQYXX_JCSJEntity> listFZJGQYXX { get; set; }
        /// <summary>
        /// 返回银行信息
		/// </summary>
        public List<KHYHXXEntity> listYHXX { get; set; }
        /// <summary>
        /// 返回汇总纳税分支机构信息
        /// </summary>
        public List<SummaryTaxBranchEntity> listhznsfzjg { get; set; }
        /// <summary>
        /// Like the lists above, listYGJMXB, listVATYGZSFMXB and listVATZZSJMMXB have no
        /// initializer. A reader must check for null before enumerating or calling Add.
        /// </summary>
        public List<VATYGJMXB> listYGJMXB { get; set; }
        public List<VATYGZSFMXB> listVATYGZSFMXB { get; set; }
        public List<VATZZSJMMXB> listVATZZSJMMXB { get; set; }
        /// <summary>
        /// zzscpgxcmxb is a single object, not a list, and is null until it is assigned.
        /// </summary>
        public CPYGXCMXBEntity zzscpgxcmxb { get; set; }
        /// <summary>
        /// AgriProductDeductionServices follows the same rule: it stays null unless a list is
        /// assigned.
        /// </summary>
        public List<AgriculturalDeductionEntity> AgriProductDeductionServices { get; set; }

        /// <summary>
        /// YZQYYZL is a plain string separate from FB1LC13YZL, and neither value is copied into the
        /// other.
        /// </summary>
        public string YZQYYZL { get; set; }

        /// <summary>
        /// Unlike the lists, this dictionary is created up front, so a new instance has an empty,
        /// non-null Ncpxx.
        /// </summary>
        private Dictionary<string, string> _ncpxx = new Dictionary<string, string>();

        /// <summary>
        /// Ncpxx wraps _ncpxx directly, so reads and writes go to the same dictionary instance that
        /// callers hold.
        /// </summary>
        public Dictionary<string, string> Ncpxx
        {
            get { return _ncpxx; }
            // The setter accepts any value, including null. A caller that assigns null takes away
            // the empty-dictionary guarantee, and later reads must then check for null.
            set { _ncpxx = value; }
        }
    }
}
