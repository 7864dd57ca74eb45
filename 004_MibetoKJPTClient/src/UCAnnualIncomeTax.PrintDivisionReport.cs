/*
 * Builds the print-preview data for the enterprise-division special tax treatment report from the
 * annual filing data already held in CZQY.SaveNBSDS. One header row and three detail tables are
 * filled from those collections. Each table is wrapped in a CellEntity tagged with the parameter
 * name the report expects. The entities are then registered, with the path of an embedded RDLC
 * report, in the caller's dictionary. A selection-changed handler with an empty body sits
 * alongside.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTax;
using Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client
{
    public partial class UCAnnualIncomeTax : UserControl
    {
#region 2015年度企业所得税汇算清缴申报

        #region 第13张报表：企业重组所得税特殊性税务处理报告表(企业分立)

        #region 填该报表数据
        /// <summary>
        /// Adds one entry to listReport and returns the same dictionary instance, so calls for
        /// several reports can be chained on one dictionary. Because Dictionary.Add rejects
        /// duplicate keys, calling this twice on the same dictionary throws ArgumentException.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillNb_qyczsdstsxclbgbqyfl(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable dtTitle = new NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable();
                NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable dtTable1 = new NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable();
                NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable dtTable2 = new NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable();
                NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable dtTable3 = new NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable();

                // Requires at least one header entity. Indexing an empty collection throws, and
                // the exception passes straight to the caller.
                SB_SDSNBA_CZ_QYFL_BTEntity bt = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT[0];
                // These collections are enumerated with foreach below, so a null one throws
                // NullReferenceException, while an empty one simply yields an empty table.
                SB_SDSNBA_CZ_QYFL_FLXXEntity[] flxx = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX;
                SB_SDSNBA_CZ_QYFL_GDXXEntity[] gdxx = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX;
                SB_SDSNBA_CZ_QYFL_QYXXEntity[] qyxx = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX;
                SB_SDSNBA_CZ_QYFL_BFLEntity[] bfl = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL;

                DataRow dr = dtTitle.NewRow();
                // The filer's name comes from the first entry of a different collection,
                // listSB_SDSNBA_CZ_CLBG, so that collection must also be non-empty.
                dr["SBQYMC"] = CZQY.SaveNBSDS.listSB_SDSNBA_CZ_CLBG[0].NSRMC;
                dr["BFLQYMC"] = bt.HBQYMC;
                dr["BFLQYNSSBH"] = bt.HBQYSH;
                dr["BFLQYSWJG"] = bt.HBQYSWJG;
                dr["BFLQYJSJCZC"] = bt.HBJYZFZE;
                dr["BFLQYJSJCFZ"] = bt.ZFZEBL;
                dr["BFLQYJSJCJZC"] = bt.GQZFE_GY;
                dr["BFLQYGYJZZC"] = bt.HBJYZFZE2;
                dr["BFLQYGYJZFZ"] = bt.ZFZEBL2;
                dr["BFLQYGYJZJZC"] = bt.GQZFE_GY2;

                // Detail lines are found by pairs of label texts stored in the NSRSBH and QYMC
                // fields rather than by position. A matching entity supplies its JSJCZC and JSJCFZ
                // values to the paired header columns. If two entities carry the same label pair,
                // the later one overwrites the earlier. Columns whose pair never appears keep the
                // row's default value.
                foreach (SB_SDSNBA_CZ_QYFL_FLXXEntity modelFlxx in flxx)
                {
                    if (modelFlxx.NSRSBH == "分立交易的支付总额" && modelFlxx.QYMC == "股权支付额占交易支付总额的比例%")//第8行
                    {
                        dr["FLJYZFZE"] = modelFlxx.JSJCZC;
                        dr["GQZFEBL"] = modelFlxx.JSJCFZ;
                    }
                    if (modelFlxx.NSRSBH == "股权支付额（公允价值）" && modelFlxx.QYMC == "股权支付额（原计税基础）")//第10行
                    {
                        dr["GQZFE"] = modelFlxx.JSJCZC;
                        dr["GQZFEYJSJC"] = modelFlxx.JSJCFZ;
                    }
                    if (modelFlxx.NSRSBH == "非股权支付额（公允价值）" && modelFlxx.QYMC == "非股权支付额（原计税基础）")//第11行
                    {
                        dr["FGQZFEYJSJC"] = modelFlxx.JSJCFZ;
                        dr["FGQZFE"] = modelFlxx.JSJCZC;
                    }
                    // Only an exactly empty QYMC matches here. A null QYMC fails the comparison,
                    // and FGQZFZCZRSS stays unset.
                    if (modelFlxx.NSRSBH == "非股权支付对应的资产转让所得或损失" && modelFlxx.QYMC == string.Empty)//第14行
                    {
                        dr["FGQZFZCZRSS"] = modelFlxx.JSJCZC;
                    }
                    if (modelFlxx.NSRSBH == "被分立企业分立资产公允价值" && modelFlxx.QYMC == "被分立企业全部资产公允价值")//第19行
                    {
                        dr["BFLQYGYJZ"] = modelFlxx.JSJCZC;
                        dr["BFLYQQBZCGYJZ"] = modelFlxx.JSJCFZ;
                    }
                    if (modelFlxx.NSRSBH == "被分立企业未超过法定弥补期限的亏损额" && modelFlxx.QYMC == "分立企业可弥补的被分立企业尚未弥补的亏损额")//第21行
                    {
                        dr["BFLQYKSE"] = modelFlxx.JSJCZC;
                        dr["BFLQYKMBKSE"] = modelFlxx.JSJCFZ;
                    }
                    if (modelFlxx.NSRSBH == "未确认的资产损失" && modelFlxx.QYMC == "分期确认的收入")//第28行
                    {
                        dr["WQRZCSS"] = modelFlxx.JSJCZC;
                        dr["FQQRDSR"] = modelFlxx.JSJCFZ;
                    }
                }
                // The header row is added only after every matching detail line has been copied
                // in, so the table holds exactly one header row.
                dtTitle.Rows.Add(dr);
                // Each table goes into its own DataSet. A DataTable can belong to only one DataSet
                // at a time, so sharing one DataSet across tables would not hold all four.
                // Tables[0] is the same dtTitle instance.
                DataSet dstest1 = new DataSet();
                dstest1.Tables.Add(dtTitle);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.ObjectData,
                    CellValue = dstest1.Tables[0],
                    ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_TITLE"
                });

                // One output row is produced per shareholder entity, in array order. For example,
                // three entities give three rows in NB_QYCZSDSTSXCLBGBQYFL_LIST1.
                foreach (SB_SDSNBA_CZ_QYFL_GDXXEntity modelGdxx in gdxx)
                {
                    DataRow dr1 = dtTable1.NewRow();
                    dr1["GDMC"] = modelGdxx.BFLGDMC;//被分立企业股东名称
                    dr1["CGBL"] = modelGdxx.CGBL;
                    dr1["GQGYJZ"] = modelGdxx.GQGYJZ;//股权支付额（公允价值）
                    dr1["GQYJSJC"] = modelGdxx.GQYJSJC;//股权支付额（原计税基础）
                    dr1["BFLQYSWJG"] = modelGdxx.BFLSWJG;//被分立企业主管税务机关
                    dtTable1.Rows.Add(dr1);
                }
                DataSet dstest2 = new DataSet();
                dstest2.Tables.Add(dtTable1);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.ObjectData,
                    CellValue = dstest2.Tables[0],
                    ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST1"
                });
                // Each divided-off enterprise becomes one row carrying both its tax-basis and
                // fair-value asset, liability and net-asset figures.
                foreach (var modelQyxx in qyxx)
                {
                    DataRow dr2 = dtTable2.NewRow();
                    dr2["FLQYMC"] = modelQyxx.QYMC;//分立企业名称
                    dr2["FLQYNSSBH"] = modelQyxx.NSRSBH;//分立企业纳税人识别号
                    dr2["FLQYSSSWJG"] = modelQyxx.SWJG;//分立企业所属税务机关
                    dr2["JSJCZC"] = modelQyxx.JSJCZC;
                    dr2["JSJCFZ"] = modelQyxx.JSJCFZ;
                    dr2["JSJCJZC"] = modelQyxx.JSJCJZC;
                    dr2["GYJZZC"] = modelQyxx.GYJZZC;
                    dr2["GYJZFZ"] = modelQyxx.GYJZFZ;
                    dr2["GYJZJZC"] = modelQyxx.GYJZJZC;
                    dtTable2.Rows.Add(dr2);
                }
                DataSet dstest3 = new DataSet();
                dstest3.Tables.Add(dtTable2);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.ObjectData,
                    CellValue = dstest3.Tables[0],
                    ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST2"
                });
                // Rows for the third list are copied one to one in source order, with no filtering
                // or totals.
                foreach (var modelBfl in bfl)
                {
                    DataRow dr3 = dtTable3.NewRow();
                    dr3["GDMC"] = modelBfl.GDMC;//股东名称
                    dr3["XMMC"] = modelBfl.XMMC;
                    dr3["GYJZ"] = modelBfl.GYJZ;//股权支付金额公允价值
                    dr3["JSJC"] = modelBfl.JSJC;//股权支付额（原计税基础）
                    dtTable3.Rows.Add(dr3);
                }
                DataSet dstest4 = new DataSet();
                dstest4.Tables.Add(dtTable3);
                cellEntities.Add(new CellEntity()
                {
                    CellDataType = DataType.ObjectData,
                    CellValue = dstest4.Tables[0],
                    ParameterName = "NB_QYCZSDSTSXCLBGBQYFL_LIST3"
                });
                // The dictionary key and ReportName are the same text. ReportPath is the manifest
                // resource name under which the RDLC file is embedded, so the report can only be
                // loaded if that resource exists.
                listReport.Add("企业重组所得税特殊性税务处理报告表(企业分立)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Nb_qyczsdstsxclbgbqyfl.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "企业重组所得税特殊性税务处理报告表(企业分立)",
                });
                return listReport;
            }
            catch (System.Exception)
            {
                // The bare throw rethrows the original exception with its stack trace intact, so
                // the catch adds no handling of its own.
                throw;
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Bound to a selection change; with an empty body, changing the selection runs no code
        /// here.
        /// </summary>
        private void tcConsumptionTaxLiquor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        #endregion
    }
}
