/*
 * Helpers on the static Common class for consumption-tax row mapping, small-enterprise tax
 * reduction and two option lists. The two GetPublicXFSEntity overloads pick a category by
 * TypeOfXFS and map a typed report grid, alone or joined with a detail grid, into XFS_PublicEntity
 * rows; each row passes through CheckCJOrCL before it is added. The GetAccountSmallVal variants
 * write two reduction amounts into ref outputs from an amount threshold, a start month and, in one
 * branch, per-month rates read through ServerConfigManager. UserChoiceOrFillIsSmall first asks the
 * user to confirm eligibility, then falls back to a fill-in window whose values
 * CheckUserInputIsSmall compares against limits. DicSYLY and dlLY both refill the one shared dSYLY
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;

using Mibeto.KJPT.ClientEntity;
using System.Linq;
using Mibeto.KJPT.Client;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        #region --获取消费税数据--
        /// <summary>
        /// CJ -- 销售产品为直接对外销售应税消费品的列消费数量，类型用CJDL
        /// CL -- 销售产品为委托加工应税消费品收回后直接对外销售应税消费品列消费品数量，类型用CLDL
        /// </summary>
        public static List<XFS_PublicEntity> GetPublicXFSEntity(ReportDataGrid<LiquorJMSBMXEntity> JMSBMX,object XFS_ZB_Data, TypeOfXFS ReportType)
        {
            // Builds one XFS_PublicEntity for each qualifying row of the detail grid JMSBMX, in
            // that grid's order. Quantities and names come from the detail row, and YNSE comes
            // from the summary grid XFS_ZB_Data. A ReportType outside the listed cases reaches
            // default and returns an empty list.
            List<XFS_PublicEntity> lstPublicXFS = new List<XFS_PublicEntity>();
            // Each case casts XFS_ZB_Data with as to the grid type of its category. The caller
            // must pass the grid that matches ReportType: a mismatch yields null, and the
            // DataSource access inside the loop then throws.
            switch (ReportType)
            {
                // 对应酒类
                case TypeOfXFS.JL:
                    ReportDataGrid<LiquorZBEntity> LiquorZBeDataGrid = XFS_ZB_Data as ReportDataGrid<LiquorZBEntity>;
                    // ToList copies DataSource into a new list before the loop, so the loop walks
                    // that copy.
                    foreach (LiquorJMSBMXEntity jmsbmx in JMSBMX.DataSource.ToList())
                    {
                        // In the liquor case a row qualifies when either quantity text, SYSL_CJDL
                        // or SYSL_CLDL, is non-empty, even if BBXMBM is empty. Every other case
                        // tests BBXMBM instead.
                        if (!string.IsNullOrEmpty(jmsbmx.SYSL_CJDL) || !string.IsNullOrEmpty(jmsbmx.SYSL_CLDL))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // DESL takes the CL quantity and BLSL takes the CJ quantity, following
                            // the CJ/CL split described in the summary above.
                            XFS_Public.DESL = jmsbmx.SYSL_CLDL;
                            XFS_Public.BLSL = jmsbmx.SYSL_CJDL;
                            XFS_Public.ZSPMMC = jmsbmx.BBXMMC;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;

                            // Summary rows are matched by BBXMBM. When several rows share a code,
                            // only the first one's YNSE is used. With no match, YNSE stays as the
                            // newly constructed entity set it.
                            List<LiquorZBEntity> DZList = LiquorZBeDataGrid.DataSource.Where(p => p.BBXMBM == XFS_Public.BBXMBM).ToList();
                            if (DZList.Count > 0)
                            {
                                XFS_Public.YNSE = DZList[0].YNSE;
                            }                        
                            // CheckCJOrCL runs after all fields, including the matched YNSE, are
                            // set and before the entity is added to the result.
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应烟类
                case TypeOfXFS.YL:
                    ReportDataGrid<SedanSmokeZBEntity> SmokeZbDataGrid = XFS_ZB_Data as ReportDataGrid<SedanSmokeZBEntity>;
                    // The smoke case reads the same LiquorJMSBMXEntity detail rows as the liquor
                    // case; only the summary grid type differs.
                    foreach (LiquorJMSBMXEntity jmsbmx in JMSBMX.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            XFS_Public.DESL = jmsbmx.SYSL_CLDL;
                            XFS_Public.BLSL = jmsbmx.SYSL_CJDL;
                            XFS_Public.ZSPMMC = jmsbmx.BBXMMC;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;

                            // Same first-match lookup by BBXMBM as in the liquor case, here
                            // against the smoke summary grid.
                            List<SedanSmokeZBEntity> DZList = SmokeZbDataGrid.DataSource.Where(p => p.BBXMBM == XFS_Public.BBXMBM).ToList();
                            if (DZList.Count > 0)
                            {
                                XFS_Public.YNSE = DZList[0].YNSE;
                            }                            
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应木制一次性筷子
                case TypeOfXFS.TL:
                    ReportDataGrid<M_SB_XFS_TLZBMX1Entity> WoodZbDataGrid = XFS_ZB_Data as ReportDataGrid<M_SB_XFS_TLZBMX1Entity>;
                    foreach (LiquorJMSBMXEntity jmsbmx in JMSBMX.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            XFS_Public.DESL = jmsbmx.SYSL_CLDL;
                            XFS_Public.BLSL = jmsbmx.SYSL_CJDL;
                            XFS_Public.ZSPMMC = jmsbmx.BBXMMC;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;

                            // First-match YNSE lookup against the chopsticks summary rows, with
                            // the same rules as above.
                            List<M_SB_XFS_TLZBMX1Entity> DZList = WoodZbDataGrid.DataSource.Where(p => p.BBXMBM == XFS_Public.BBXMBM).ToList();
                            if (DZList.Count > 0)
                            {
                                XFS_Public.YNSE = DZList[0].YNSE;
                            }                            
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应电池
                case TypeOfXFS.DC:
                    ReportDataGrid<BatteryZBEntity> BatteryZbDataGrid = XFS_ZB_Data as ReportDataGrid<BatteryZBEntity>;
                    foreach (LiquorJMSBMXEntity jmsbmx in JMSBMX.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            XFS_Public.DESL = jmsbmx.SYSL_CLDL;
                            XFS_Public.BLSL = jmsbmx.SYSL_CJDL;
                            XFS_Public.ZSPMMC = jmsbmx.BBXMMC;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;

                            // First-match YNSE lookup against the battery summary rows.
                            List<BatteryZBEntity> DZList = BatteryZbDataGrid.DataSource.Where(p => p.BBXMBM == XFS_Public.BBXMBM).ToList();
                            if (DZList.Count > 0)
                            {
                                XFS_Public.YNSE = DZList[0].YNSE;
                            }                            
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应成品油
                case TypeOfXFS.CPY:
                    ReportDataGrid<ProductOilZBEntity> ProductOilZbDataGrid = XFS_ZB_Data as ReportDataGrid<ProductOilZBEntity>;
                    foreach (LiquorJMSBMXEntity jmsbmx in JMSBMX.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            XFS_Public.DESL = jmsbmx.SYSL_CLDL;
                            XFS_Public.BLSL = jmsbmx.SYSL_CJDL;
                            XFS_Public.ZSPMMC = jmsbmx.BBXMMC;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;

                            // First-match YNSE lookup against the product-oil summary rows.
                            List<ProductOilZBEntity> DZList = ProductOilZbDataGrid.DataSource.Where(p => p.BBXMBM == XFS_Public.BBXMBM).ToList();
                            if (DZList.Count > 0)
                            {
                                XFS_Public.YNSE = DZList[0].YNSE;
                            }                            
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应其他类
                case TypeOfXFS.QT:
                    ReportDataGrid<QTZBEntity> QTZbDataGrid = XFS_ZB_Data as ReportDataGrid<QTZBEntity>;
                    foreach (LiquorJMSBMXEntity jmsbmx in JMSBMX.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            XFS_Public.DESL = jmsbmx.SYSL_CLDL;
                            XFS_Public.BLSL = jmsbmx.SYSL_CJDL;
                            XFS_Public.ZSPMMC = jmsbmx.BBXMMC;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;

                            // First-match YNSE lookup against the other-category summary rows.
                            List<QTZBEntity> DZList = QTZbDataGrid.DataSource.Where(p => p.BBXMBM == XFS_Public.BBXMBM).ToList();
                            if (DZList.Count > 0)
                            {
                                XFS_Public.YNSE = DZList[0].YNSE;
                            }                            
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应小汽车
                case TypeOfXFS.XQC:
                    ReportDataGrid<SedanCarZBEntity> SedanCarZbDataGrid = XFS_ZB_Data as ReportDataGrid<SedanCarZBEntity>;
                    foreach (LiquorJMSBMXEntity jmsbmx in JMSBMX.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            XFS_Public.DESL = jmsbmx.SYSL_CLDL;
                            XFS_Public.BLSL = jmsbmx.SYSL_CJDL;
                            XFS_Public.ZSPMMC = jmsbmx.BBXMMC;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;

                            // First-match YNSE lookup against the car summary rows.
                            List<SedanCarZBEntity> DZList = SedanCarZbDataGrid.DataSource.Where(p => p.BBXMBM == XFS_Public.BBXMBM).ToList();
                            if (DZList.Count > 0)
                            {
                                XFS_Public.YNSE = DZList[0].YNSE;
                            }                            
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                default:
                    break;
            }
            return lstPublicXFS;
        }
        /// <summary>
        /// CJ -- 销售产品为直接对外销售应税消费品的列消费数量，类型用CJDL
        /// CL -- 销售产品为委托加工应税消费品收回后直接对外销售应税消费品列消费品数量，类型用CLDL
        /// </summary>
        public static List<XFS_PublicEntity> GetPublicXFSEntity(object XFS_ZB_Data, TypeOfXFS ReportType)
        {
            // Builds XFS_PublicEntity rows from the summary grid alone: one per row with non-empty
            // BBXMBM, in grid order. ZSPMMC is not set in this overload. Which source field feeds
            // DESL and BLSL depends on the category, and an unlisted ReportType returns an empty
            // list.
            List<XFS_PublicEntity> lstPublicXFS = new List<XFS_PublicEntity>();
            switch (ReportType)
            {
                // 对应酒类
                case TypeOfXFS.JL:
                    // As in the other overload, XFS_ZB_Data must be the grid type matching
                    // ReportType, or the as cast gives null and the loop throws.
                    ReportDataGrid<LiquorZBEntity> LiquorZBeDataGrid = XFS_ZB_Data as ReportDataGrid<LiquorZBEntity>;
                    foreach (LiquorZBEntity jmsbmx in LiquorZBeDataGrid.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // Liquor maps DZSL to DESL and BLSLS to BLSL.
                            XFS_Public.DESL = jmsbmx.DZSL;
                            XFS_Public.YNSE = jmsbmx.YNSE;
                            XFS_Public.BLSL = jmsbmx.BLSLS;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应烟类
                case TypeOfXFS.YL:
                    ReportDataGrid<SedanSmokeZBEntity> SmokeZbDataGrid = XFS_ZB_Data as ReportDataGrid<SedanSmokeZBEntity>;
                    foreach (SedanSmokeZBEntity jmsbmx in SmokeZbDataGrid.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // Smoke copies DESL across by the same name; BLSL comes from BLSLS.
                            XFS_Public.DESL = jmsbmx.DESL;
                            XFS_Public.YNSE = jmsbmx.YNSE;
                            XFS_Public.BLSL = jmsbmx.BLSLS;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应木制一次性筷子
                case TypeOfXFS.TL:
                    ReportDataGrid<M_SB_XFS_TLZBMX1Entity> WoodZbDataGrid = XFS_ZB_Data as ReportDataGrid<M_SB_XFS_TLZBMX1Entity>;
                    foreach (M_SB_XFS_TLZBMX1Entity jmsbmx in WoodZbDataGrid.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // Chopsticks set no DESL. BLSL comes from SYSL, the only quantity this
                            // category reads.
                            XFS_Public.YNSE = jmsbmx.YNSE;
                            XFS_Public.BLSL = jmsbmx.SYSL;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应电池
                case TypeOfXFS.DC:
                    ReportDataGrid<BatteryZBEntity> BatteryZbDataGrid = XFS_ZB_Data as ReportDataGrid<BatteryZBEntity>;
                    foreach (BatteryZBEntity jmsbmx in BatteryZbDataGrid.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // Battery follows the chopsticks mapping: YNSE, with SYSL into BLSL
                            // and no DESL.
                            XFS_Public.YNSE = jmsbmx.YNSE;
                            XFS_Public.BLSL = jmsbmx.SYSL;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应成品油
                case TypeOfXFS.CPY:
                    ReportDataGrid<ProductOilZBEntity> ProductOilZbDataGrid = XFS_ZB_Data as ReportDataGrid<ProductOilZBEntity>;
                    foreach (ProductOilZBEntity jmsbmx in ProductOilZbDataGrid.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // Product oil uses the liquor mapping: DZSL into DESL and BLSLS into
                            // BLSL.
                            XFS_Public.DESL = jmsbmx.DZSL;
                            XFS_Public.YNSE = jmsbmx.YNSE;
                            XFS_Public.BLSL = jmsbmx.BLSLS;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应其他类
                case TypeOfXFS.QT:
                    ReportDataGrid<QTZBEntity> QTZbDataGrid = XFS_ZB_Data as ReportDataGrid<QTZBEntity>;
                    foreach (QTZBEntity jmsbmx in QTZbDataGrid.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // The other category also uses the liquor mapping of DZSL and BLSLS.
                            XFS_Public.DESL = jmsbmx.DZSL;
                            XFS_Public.YNSE = jmsbmx.YNSE;
                            XFS_Public.BLSL = jmsbmx.BLSLS;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                // 对应小汽车
                case TypeOfXFS.XQC:
                    ReportDataGrid<SedanCarZBEntity> SedanCarZbDataGrid = XFS_ZB_Data as ReportDataGrid<SedanCarZBEntity>;
                    foreach (SedanCarZBEntity jmsbmx in SedanCarZbDataGrid.DataSource.ToList())
                    {
                        if (!string.IsNullOrEmpty(jmsbmx.BBXMBM))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            // Car uses the smoke mapping: DESL directly and BLSLS into BLSL.
                            XFS_Public.DESL = jmsbmx.DESL;
                            XFS_Public.YNSE = jmsbmx.YNSE;
                            XFS_Public.BLSL = jmsbmx.BLSLS;
                            XFS_Public.BBXMBM = jmsbmx.BBXMBM;
                            CheckCJOrCL(XFS_Public);
                            lstPublicXFS.Add(XFS_Public);
                        }
                    }
                    break;
                default:
                    break;
            }
            return lstPublicXFS;
        }
        #endregion

        #region --小型微利企业减免--
        /// <summary>
        /// 计算小型微利企业减免税额
        /// </summary>
        public static void GetAccountSmallVal(int dSmallMoney, decimal dCheckMoney, decimal dTaxMoney, DateTime dtStart, ref decimal dReduceMoney, ref decimal dReduceHalfMon)
        {
            // A start date earlier than the fixed lower bound is moved up to that bound, so the
            // month lookup below never asks for an earlier month.
            if (dtStart < new DateTime(2015, 1, 1))
            {
                dtStart = new DateTime(2015, 1, 1);
            }
            // A negative amount returns at once, and both ref outputs keep the values the caller
            // passed in.
            if (dCheckMoney < 0)
            {
                return;
            }
            // At or below 200000, both outputs are 15% of dTaxMoney and are not rounded, whatever
            // the start date or dSmallMoney. For example, 1234.56 gives 185.184.
            if (dCheckMoney <= 200000)
            {
                dReduceMoney = dTaxMoney * decimal.Parse("0.15");
                dReduceHalfMon = dTaxMoney * decimal.Parse("0.15");
                return;
            }
            // Amounts above 200000 and up to the caller's dSmallMoney continue below. Above
            // dSmallMoney, the outputs are left unchanged.
            if (dCheckMoney <= dSmallMoney)
            {
                // A start after the cutoff date uses the flat 15% rate. Earlier start months use
                // per-month rates from configuration.
                if (dtStart > new DateTime(2015, 9, 30))
                {
                    dReduceMoney = dTaxMoney * decimal.Parse("0.15");
                    dReduceHalfMon = dTaxMoney * decimal.Parse("0.15");
                    return;
                }
                // Loads the configuration rows of type XQReducePro. Each row's SCBM is a month key
                // compared with dtStart formatted as yyyyMM, so a start in month 3 matches a key
                // ending in 03.
                List<US_CSGLEntity> lstReducePro = ServerConfigManager.ScreenUS_CSGLByLXBM("XQReducePro");
                IEnumerable<US_CSGLEntity> lstMonthPro = lstReducePro.Where(p => p.SCBM == dtStart.ToString("yyyyMM"));
                // With no row for the month, both outputs stay unchanged. With several rows, only
                // the first one is used.
                if (lstMonthPro != null && lstMonthPro.Count() > 0)
                {
                    // SCSJ is the rate for dReduceMoney and SCBYSJ the rate for dReduceHalfMon.
                    // Each product is formatted as N2, which rounds to two decimals in the current
                    // culture, then parsed back and rounded again. For example, 1000 × 0.075 gives
                    // "75.00" and then 75.00.
                    string strReduceMoney = (dTaxMoney * Convert.ToDecimal(lstMonthPro.First().SCSJ)).ToString("N2");
                    dReduceMoney = Math.Round(Convert.ToDecimal(strReduceMoney), 2);
                    string strReduceHalfMon = (dTaxMoney * Convert.ToDecimal(lstMonthPro.First().SCBYSJ)).ToString("N2");
                    dReduceHalfMon = Math.Round(Convert.ToDecimal(strReduceHalfMon), 2);
                }
            }
        }

        /// <summary>
        /// 计算小型微利企业减免税额
        /// </summary>
        public static void GetAccountSmallVal(decimal dCheckMoney, decimal dTaxMoney, DateTime dtStart, ref decimal dReduceMoney, ref decimal dReduceHalfMon)
        {
            // Same steps as the overload above, except that the upper threshold is fixed at 500000
            // instead of the caller's dSmallMoney.
            if (dtStart < new DateTime(2015, 1, 1))
            {
                dtStart = new DateTime(2015, 1, 1);
            }
            if (dCheckMoney < 0)
            {
                return;
            }
            if (dCheckMoney <= 200000)
            {
                dReduceMoney = dTaxMoney * decimal.Parse("0.15");
                dReduceHalfMon = dTaxMoney * decimal.Parse("0.15");
                return;
            }
            if (dCheckMoney <= 500000)
            {
                if (dtStart > new DateTime(2015, 9, 30))
                {
                    dReduceMoney = dTaxMoney * decimal.Parse("0.15");
                    dReduceHalfMon = dTaxMoney * decimal.Parse("0.15");
                    return;
                }
                List<US_CSGLEntity> lstReducePro = ServerConfigManager.ScreenUS_CSGLByLXBM("XQReducePro");
                IEnumerable<US_CSGLEntity> lstMonthPro = lstReducePro.Where(p => p.SCBM == dtStart.ToString("yyyyMM"));
                if (lstMonthPro != null && lstMonthPro.Count() > 0)
                {
                    // The rate text from configuration is converted with Convert.ToDecimal, so a
                    // non-numeric SCSJ or SCBYSJ throws here.
                    string strReduceMoney = (dTaxMoney * Convert.ToDecimal(lstMonthPro.First().SCSJ)).ToString("N2");
                    dReduceMoney = Math.Round(Convert.ToDecimal(strReduceMoney), 2);
                    string strReduceHalfMon = (dTaxMoney * Convert.ToDecimal(lstMonthPro.First().SCBYSJ)).ToString("N2");
                    dReduceHalfMon = Math.Round(Convert.ToDecimal(strReduceHalfMon), 2);
                }
            }
        }

        /// <summary>
        /// 按季度计算小型微利企业减免税额
        /// </summary>
        public static void GetAccountSmallValForSeason(decimal dCheckMoney, decimal dTaxMoney, DateTime dtStart, ref decimal dReduceMoney, ref decimal dReduceHalfMon)
        {
            // Any amount at or below 500000, including zero and negatives, sets both outputs to an
            // unrounded 15% of dTaxMoney. Above it, the outputs are left unchanged.
            if (dCheckMoney <= 500000)
            {
                dReduceMoney = dTaxMoney * decimal.Parse("0.15");
                dReduceHalfMon = dTaxMoney * decimal.Parse("0.15");
            }
        }

        /// <summary>
        /// 按季度计算小型微利企业减免税额
        /// </summary>
        public static void GetAccountSmallValForSeason(int dSmallMoney, decimal dCheckMoney, decimal dTaxMoney, DateTime dtStart, ref decimal dReduceMoney, ref decimal dReduceHalfMon)
        {
            // The threshold comes from the caller. Results are rounded to two places with
            // midpoints away from zero: 10.30 × 0.15 = 1.545 becomes 1.55, where the default
            // to-even rounding would give 1.54.
            if (dCheckMoney <= dSmallMoney)
            {
                dReduceMoney = Math.Round(dTaxMoney * decimal.Parse("0.15"), 2, MidpointRounding.AwayFromZero);
                dReduceHalfMon = Math.Round(dTaxMoney * decimal.Parse("0.15"), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Builds the confirmation prompt listing three conditions, with the caller's headcount and
        /// total-asset limits inserted as text.
        /// </summary>
        private static string strGetSmallMessage(string strCYRS, string strZCZE)
        {
            string strMessage = "您公司如同时符合以下条件，可享受小型微利企业所得税优惠：" + Environment.NewLine
                + "1、从事国家非限制和禁止行业" + Environment.NewLine
                + "2、从业人数≤" + strCYRS + "人" + Environment.NewLine
                + "3、资产总额≤" + strZCZE + "元" + Environment.NewLine
                + "请确认是否符合小型微利企业条件？";
            // Only the exact text "1000000元" is rewritten to "100万元". So strZCZE "1000000" shows
            // as 100万元, while other values appear as given.
            return strMessage.Replace("1000000元", "100万元");
        }

        /// <summary>
        /// Returns true only when all four strings are non-empty and both user values are within
        /// the limits. Headcount is compared after rounding to a whole number and assets after
        /// rounding to two decimals, so limit "300" accepts input "299.6" (rounds to 300).
        /// Non-numeric text makes double.Parse throw.
        /// </summary>
        private static bool CheckUserInputIsSmall(string UserInputcyrs, string UserInputzcze, string StandardCyrs, string StandardZcze)
        {
            if (string.IsNullOrEmpty(UserInputcyrs) || string.IsNullOrEmpty(UserInputzcze) || string.IsNullOrEmpty(StandardCyrs) || string.IsNullOrEmpty(StandardZcze))
            {
                return false;
            }
            if (Math.Round(double.Parse(StandardCyrs), 0) >= Math.Round(double.Parse(UserInputcyrs), 0)
                && Math.Round(double.Parse(StandardZcze), 2) >= Math.Round(double.Parse(UserInputzcze), 2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 由用户确认或填写从业人数、资产总额判断是否为小型微利企业
        /// </summary>
        public static bool UserChoiceOrFillIsSmall(string hydm, string strCYRS_GY, string strZCZE_GY, string strCYRS_FGY, string strZCZE_FGY, ref string strSaveUserInputcyrs, ref string strSaveUserInputzcze)
        {
            // An empty hydm returns false before any dialog opens, leaving the ref outputs as
            // passed.
            if (string.IsNullOrEmpty(hydm))
            {
                return false;
            }
            string strMessage = "";
            // Industry code "01" selects the _GY limits; any other code selects the _FGY limits.
            // The same choice is made again for the check below, so the limits shown match the
            // limits tested.
            if (hydm.Equals("01"))
            {
                strMessage = strGetSmallMessage(strCYRS_GY, strZCZE_GY);
            }
            else
            {
                strMessage = strGetSmallMessage(strCYRS_FGY, strZCZE_FGY);
            }
            // Relabels the confirmation buttons: yes shows 符合 and no shows 不符合.
            ButtonMessage buttonMessage = new ButtonMessage();
            buttonMessage.yesMessage = "符合";
            buttonMessage.noMessage = "不符合";
            // Choosing 符合 returns true at once. The fill-in window is not shown and the ref
            // outputs are not touched.
            if (ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, strMessage, "提示", MibetoMessageButtonType.YesAndNO, buttonMessage) == MibetoMessageResult.YES)
            {
                return true;
            }
            // Otherwise the user types headcount and total assets into FillWindow, and its values
            // are read after ShowDialog returns.
            FillWindow fillWindow = new FillWindow();
            fillWindow.ShowDialog();
            // The typed values are copied to the ref outputs before the check, so the caller
            // receives them even when the result is false.
            strSaveUserInputcyrs = fillWindow.StrUserInputCYRS;
            strSaveUserInputzcze = fillWindow.StrUserInputZCZE;
            if (hydm.Equals("01"))
            {
                return CheckUserInputIsSmall(fillWindow.StrUserInputCYRS, fillWindow.StrUserInputZCZE, strCYRS_GY, strZCZE_GY);
            }
            return CheckUserInputIsSmall(fillWindow.StrUserInputCYRS, fillWindow.StrUserInputZCZE, strCYRS_FGY, strZCZE_FGY);
        }
        #endregion

        /// <summary>
        /// 多选绑定参数(绑定2个类型时使用)
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> DicSYLY()
        {
            // Clears and refills the shared dSYLY field with keys 101 to 109, then returns that
            // same instance. A dictionary obtained earlier from this method or from dlLY changes
            // whenever either one runs again.
            dSYLY.Clear();

            dSYLY.Add("101", "基础软件：操作系统、数据库、中间件");
            dSYLY.Add("102", "工业软件和服务：研发设计类、经营管理类和生产控制类产品和服务");
            dSYLY.Add("103", "信息安全软件产品研发应用及工业控制系统咨询设计、集成实施和运行维护等服务");
            dSYLY.Add("104", "数据分析处理软件和数据获取、分析、处理、存储服务");
            dSYLY.Add("105", "移动互联网：移动支付、地图导航、浏览器、数字创意、移动应用开发工具及环境类软件");
            dSYLY.Add("106", "嵌入式软件（软件收入比例不低于50%）");
            dSYLY.Add("107", "高技术服务软件：研发设计、知识产权、检验检测和生物技术服务软件");
            dSYLY.Add("108", "语言文字信息处理软件：汉语和少数民族语言相关文字编辑处理、语音识别/合成、机器翻译软件");
            dSYLY.Add("109", "云计算：大型公有云IaaS、PaaS服务");
            return dSYLY;
        }

        /// <summary>
        /// 多选绑定参数(绑定2个类型时使用)
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> dlLY()
        {
            // Refills the same dSYLY dictionary as DicSYLY, replacing its 1xx entries with keys
            // 201 to 205. A caller needing both sets must copy the first result before calling the
            // other method.
            dSYLY.Clear();
            dSYLY.Add("201", "高性能处理器和FPGA芯片");
            dSYLY.Add("202", "存储器芯片");
            dSYLY.Add("203", "物联网和信息安全芯片");
            dSYLY.Add("204", "EDA、IP及设计服务");
            dSYLY.Add("205", "工业芯片");
            return dSYLY;
        }

    }
}
