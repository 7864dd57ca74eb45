/*
 * Plain data classes for one base-data reply: SmallScaleBaseDataEntity pairs a return code and
 * message with a ScaleData payload. ScaleData carries flat string values, a string-keyed
 * dictionary of JcMx rows, one Schedule1Info and one GeneralTaxWorksheet. The Small-prefixed
 * classes repeat the field names of JcMx, Schedule1Info and GeneralTaxWorksheet, but ScaleData
 * refers only to the unprefixed ones, so a Small instance must be copied field by field to fill
 * those properties. Every amount, rate and flag is a string, so arithmetic needs parsing first.
 * Nothing validates or initializes values, so reference-typed properties start null.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Mibeto.KJPT.ClientEntity {
    /// <summary>
    /// Same shape as JcMx. Both hold the cumulative goods and service amounts as strings.
    /// </summary>
    public class SmallJcMx {
        /// <summary>
        /// 累计
        /// </summary>
        public string lcxx {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string yshwlw_ljje {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string ysfw_ljje {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds the same two string fields as Schedule1Info; nothing in this file converts one into
    /// the other.
    /// </summary>
    public class SmallFb1Jcxx {
        /// <summary>
        /// 期初余额(2016)
        /// </summary>
        public string qcye {
            get;
            set;
        }
        /// <summary>
        /// 期初余额(5月1-12日)
        /// </summary>
        public string flzlqcye5 {
            get;
            set;
        }
    }

    /// <summary>
    /// Matches GeneralTaxWorksheet field for field but is a separate type, so ScaleData.Ybdgz won't
    /// accept an instance of it.
    /// </summary>
    public class SmallYbdgz {
        public string fwskptfpje {
            get;
            set;
        }
        public string zgxtdkfpzse {
            get;
            set;
        }
        public string zgxtdkfpje {
            get;
            set;
        }
    }

    /// <summary>
    /// Nothing here checks returnCode before returnData is read, and returnData starts null, so
    /// readers must test it before reaching into ScaleData.
    /// </summary>
    public class SmallScaleBaseDataEntity {
        /// <summary>
        /// 返回代码
        /// </summary>
        public string returnCode {
            get;
            set;
        }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string returnMessage {
            get;
            set;
        }
        /// <summary>
        /// 规模基础数据
        /// </summary>
        public ScaleData returnData {
            get;
            set;
        }
    }

    public class ScaleData {

        public string yshwyjs {
            get;
            set;
        }
        public string ysfwYjs {
            get;
            set;
        }
        /// <summary>
        /// 增值税征收率
        /// </summary>
        public string zsl {
            get;
            set;
        }
        /// <summary>
        /// 增值税征收率1
        /// </summary>
        public string zsl1 {
            get;
            set;
        }
        public string ydkzyfpje {
            get;
            set;
        }

        /// <summary>
        /// 服务、不动产和无形资产扣除项目本期实际扣除金额不含税销售额
        /// </summary>
        public string ysfwFpdkbhsxse {
            get;
            set;
        }
        public string ysfwFpdkbhsxse5 {
            get;
            set;
        }
        /// <summary>
        /// dqdeBz sits beside the four dqde amount fields, but no code here makes those amounts
        /// depend on it; any such check belongs to the reader.
        /// </summary>
        public string dqdeBz {
            get;
            set;
        }
        public string dqdeYshwlwHdxse {
            get;
            set;
        }
        public string dqdeYsfwHdxse {
            get;
            set;
        }
        public string dqdeYshwlwHdynse {
            get;
            set;
        }
        public string dqdeYsfwHdynse {
            get;
            set;
        }
        /// <summary>
        /// 纳税人类别
        /// </summary>
        public string szlbDm {
            get;
            set;
        }
        /// <summary>
        /// isYbnsr, isGT and isXW are strings rather than bool, so tests on them are string
        /// comparisons and a null or empty value matches neither outcome.
        /// </summary>
        public string isYbnsr {
            get;
            set;
        }
        public string zfjgBz {
            get;
            set;
        }
        public string xgmqylxDm {
            get;
            set;
        }
        public string isGT {
            get;
            set;
        }
        public string isXW {
            get;
            set;
        }

        /// <summary>
        ///增值税起征点
        /// </summary>
        public string zzsqzd {
            get;
            set;
        }
        /// <summary>
        /// 增值税（应税服务）起征点
        /// </summary>
        public string zzsysfwqzd {
            get;
            set;
        }

        public string tbrq {
            get;
            set;
        }

        /// <summary>
        /// 增值税附列资料一主表JCXX的最近一次更正前累积销售额
        /// </summary>
        public Dictionary<string, JcMx> ZbJcxx {
            // Null until assigned; once set, the Dictionary indexer throws KeyNotFoundException
            // for an absent key, so TryGetValue or ContainsKey is needed when a key may be
            // missing.
            get;
            set;
        }
        /// <summary>
        /// ybs_F100401_jcxx
        /// </summary>
        public Schedule1Info Fb1Jcxx {
            // Typed as Schedule1Info, not SmallFb1Jcxx, even though both carry qcye and flzlqcye5.
            get;
            set;
        }
        /// <summary>
        /// ybs_ybdgz 存储一般纳税人的一些信息
        /// </summary>
        public GeneralTaxWorksheet Ybdgz {
            get;
            set;
        }

    }

    public class JcMx {
        /// <summary>
        /// 累计
        /// </summary>
        public string lcxx {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string yshwlw_ljje {
            get;
            set;
        }
        /// <summary>
        /// 金额
        /// </summary>
        public string ysfw_ljje {
            get;
            set;
        }
    }

    public class Schedule1Info {
        /// <summary>
        /// 期初余额(2016)
        /// </summary>
        public string qcye {
            get;
            set;
        }
        /// <summary>
        /// 期初余额(5月1-12日)
        /// </summary>
        public string flzlqcye5 {
            get;
            set;
        }
    }

    public class GeneralTaxWorksheet {
        public string fwskptfpje {
            get;
            set;
        }
        public string zgxtdkfpzse {
            get;
            set;
        }
        public string zgxtdkfpje {
            get;
            set;
        }
    }

}
