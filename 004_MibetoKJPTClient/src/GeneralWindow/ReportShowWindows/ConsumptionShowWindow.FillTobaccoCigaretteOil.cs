/*
 * Builds print-preview entries for six consumption-tax reports: tobacco schedules 2 and 3, the
 * cigarette wholesale schedule 1 and main table, and the refined-oil main table and schedule 1.
 * Each method starts with string cells for the four header values (taxpayer ID, name, tax period,
 * fill date), read from the window's labels. It then copies the matching grid's DataSource rows
 * into a typed dsConsumption table and passes that table as one DataTable cell. Finally it adds a
 * PrintPreviewEntity, holding the .rdlc resource path, under the report name in the caller's
 * dictionary and returns that same dictionary, so the calls can be chained. The methods share no
 * state except the window's controls and dicReportData, and no call depends on another having run
 * first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL.PublicInfo;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 预览消费税报表
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        #region 烟消费税
        #region 烟附表2
        /// <summary>
        /// 烟消费附表2:本期代收代缴税款计算表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillYL_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                // The parameter names given to the header cells (NSRSBH, NSRMC, SKSSQ, TBRQ) carry
                // no prefix, unlike the "rp"-prefixed names used by the cigarette and oil methods
                // below. The four cells are added in a fixed order only after all of them are
                // built.
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();//纳税人识别号
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbSedanSmoke_FB2_NSRSBH.Content;

                CellEntity cellNSRMC = new CellEntity();//纳税人名称
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbSedanSmoke_FB2_NSRMC.Content;

                CellEntity cellSKSSQ = new CellEntity();//税款所属期
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbSedanSmoke_FB2_SKSSQ.Content;

                CellEntity cellTBRQ = new CellEntity();//填表日期
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbSedanSmoke_FB2_TBRQ.Content;

                cellEntities.Add(cellNSRSBH);
                cellEntities.Add(cellNSRMC);
                cellEntities.Add(cellSKSSQ);
                cellEntities.Add(cellTBRQ);

                // The grid's list is read directly, so its row order becomes the printed row
                // order. A null DataSource would fail at the Count check in the loop.
                List<SedanSmokeFB2Entity> fb2Misxx = rdgSedanSmokeFB2.DataSource;//烟消费附表2

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.XFS_YL_FB2DataTable dt = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.XFS_YL_FB2DataTable();

                // Rows are copied one to one and no total row is appended here. Any "合计" line must
                // already be one of the grid's rows.
                for (int i = 0; i < fb2Misxx.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["Program"] = fb2Misxx[i].Project;//项目
                    dr["JY1"] = fb2Misxx[i].JY_56;//甲类卷烟合计（56%税率）
                    dr["JY2"] = fb2Misxx[i].JY_36;//乙类卷烟合计（36%税率）
                    dr["XJY"] = fb2Misxx[i].XJS;//雪茄烟
                    dr["YS"] = fb2Misxx[i].YS;//烟丝
                    dr["HJ"] = fb2Misxx[i].HJ;//合计
                    dt.Rows.Add(dr);
                }

                // Once added, dt belongs to ds, and ds.Tables[0] below is that same table
                // instance. A DataTable can belong to only one DataSet, which holds because dt is
                // created fresh on each call.
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                //打印附表2:本期代收代缴税款计算表
                cellEntities.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DataTable,
                    ParameterName = "XFS_YL_FB2",
                });

                // Dictionary.Add throws ArgumentException if this key is already present. Calling
                // this method twice with the same dictionary therefore fails rather than
                // overwriting. The key is the same text as ReportName.
                listReport.Add("烟类附表2:本期代收代缴税款计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_YL_FB2.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "烟类附表2:本期代收代缴税款计算表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 烟附表3
        /// <summary>
        /// 烟消费附表3:卷烟生产企业年度销售明细表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillYL_FB3(Dictionary<string, PrintPreviewEntity> listReport)
        {

            try
            {
                // Same header layout as schedule 2, but read from the lbSedanSmoke_FB3_* labels.
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cellNSRSBH = new CellEntity();//纳税人识别号
                cellNSRSBH.ParameterName = "NSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbSedanSmoke_FB3_NSRSBH.Content;

                CellEntity cellNSRMC = new CellEntity();//纳税人名称
                cellNSRMC.ParameterName = "NSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbSedanSmoke_FB3_NSRMC.Content;

                CellEntity cellSKSSQ = new CellEntity();//税款所属期
                cellSKSSQ.ParameterName = "SKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbSedanSmoke_FB3_SKSSQ.Content;

                CellEntity cellTBRQ = new CellEntity();//填表日期
                cellTBRQ.ParameterName = "TBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbSedanSmoke_FB3_TBRQ.Content;

                cellEntities.Add(cellNSRSBH);
                cellEntities.Add(cellNSRMC);
                cellEntities.Add(cellSKSSQ);
                cellEntities.Add(cellTBRQ);

                // Schedule 3 rows come from rdgSedanSmokeFB3, the same grid whose footer supplies
                // the totals below.
                List<SedanSmokeFB3Entity> fb3Misxx = rdgSedanSmokeFB3.DataSource;//烟消费附表3

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.XFS_YL_FBDataTable dt = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.XFS_YL_FBDataTable();

                for (int i = 0; i < fb3Misxx.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    // The grid properties Project and Project1 fill the TM and GG columns. The
                    // column names of the table, not the grid's property names, decide where each
                    // value prints.
                    dr["TM"] = fb3Misxx[i].Project;//条码
                    dr["GG"] = fb3Misxx[i].Project1;//规格
                    dr["CL"] = fb3Misxx[i].CL;//产量
                    dr["XL"] = fb3Misxx[i].XL;//销量
                    dr["JSJG"] = fb3Misxx[i].XFSJSJG;//计税价格
                    dr["XSJG"] = fb3Misxx[i].XSJG;//批发价
                    dr["TBJG"] = fb3Misxx[i].TBJG;//特别价
                    dr["XSE"] = fb3Misxx[i].XSE;//销售额
                    dr["BZ"] = fb3Misxx[i].BZ;//备注
                    dt.Rows.Add(dr);
                }
                // The total row is appended after the loop whatever the row count, so even an
                // empty grid prints one "合计" row. Its CL, XL and XSE values are not summed here.
                // They are taken from rdgSedanSmokeFB3's footer through GetFooterCellValue, so the
                // printed totals match whatever that footer holds.
                DataRow drSum = dt.NewRow();
                drSum["TM"] = "合计";
                drSum["GG"] = "——";
                drSum["CL"] = rdgSedanSmokeFB3.GetFooterCellValue("3", "0", false);//产量合计
                drSum["XL"] = rdgSedanSmokeFB3.GetFooterCellValue("4", "0", false);//销量
                // Price columns get a dash placeholder because prices are not totalled.
                drSum["XSJG"] = "——";//批发价
                drSum["TBJG"] = "——";//特别价
                drSum["JSJG"] = "——";
                drSum["XSE"] = rdgSedanSmokeFB3.GetFooterCellValue("8", "0", false);//销售额
                drSum["BZ"] = "——";
                dt.Rows.Add(drSum);

                //打印附表3:卷烟生产企业年度销售明细表
                cellEntities.Add(new CellEntity() { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "XFS_YL_FB3" });

                listReport.Add("烟类附表3:卷烟生产企业年度销售明细表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_YL_FB3.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "烟类附表3:卷烟生产企业年度销售明细表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #region [卷烟消费税]
        #region 附表一
        /// <summary>
        /// 卷烟消费税商业批发附表一
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillJYPF_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The header cells here use "rp"-prefixed parameter names. They read the lbJY_ZB_*
                // labels, the same labels FillJYPF_ZB reads, so the schedule and the main table
                // print identical headers.
                List<CellEntity> cellEntities = new List<CellEntity>();
                // 纳税人名称
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "rpNSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbJY_ZB_NSRMC.Content;
                cellEntities.Add(cellNSRMC);

                // 识别号
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "rpNSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbJY_ZB_SRSBH.Content;
                cellEntities.Add(cellNSRSBH);

                // 填报日期
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "rpTBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbJY_ZB_TBRQ.Content;
                cellEntities.Add(cellTBRQ);

                // 税款所属期
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "rpSKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbJY_ZB_SKSSQ.Content;
                cellEntities.Add(cellSKSSQ);

                // One CigaretteFB1Entity per grid row. The numeric fields are strings, which is
                // why the sums below parse them.
                List<CigaretteFB1Entity> fb1Misxx = mdgCigaretteFB1.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.CigaretteDataTableB1DataTable dt1 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.CigaretteDataTableB1DataTable();
                for (int i = 0; i < fb1Misxx.Count; i++)
                {
                    DataRow dr = dt1.NewRow();
                    dr["JYLX"] = fb1Misxx[i].JYLXValue;//卷烟类型
                    dr["JYTBZSPTM"] = fb1Misxx[i].JYTBZSPTM;//卷烟统一确定的商品条码
                    dr["JYPHGG"] = fb1Misxx[i].JYPHGG;//卷烟牌号规格
                    dr["JYLB"] = fb1Misxx[i].JYLBValue;//卷烟类别
                    dr["XSJG"] = fb1Misxx[i].XEJG;//销售价格
                    dr["XSSL"] = fb1Misxx[i].XSSL;//销售数量
                    dr["XSE"] = fb1Misxx[i].XSE;//销售额
                    dr["BZ"] = fb1Misxx[i].BZ;//备注

                    dt1.Rows.Add(dr);

                    #region 合计
                    // The total row is added inside the loop on its last pass. With an empty list
                    // the loop body never runs, so no "合计" row is printed, unlike FillYL_FB3.
                    if (i == fb1Misxx.Count - 1)
                    {
                        DataRow drSum = dt1.NewRow();
                        drSum["JYLX"] = "合计";
                        drSum["JYTBZSPTM"] = "－－";
                        drSum["JYPHGG"] = "－－";
                        drSum["JYLB"] = "－－";
                        drSum["XSJG"] = fb1Misxx.Sum(p => Convert.ToDouble(p.XEJG == "" ? "0" : p.XEJG));
                        drSum["XSSL"] = fb1Misxx.Sum(p => Convert.ToDouble(p.XSSL == "" ? "0" : p.XSSL));
                        drSum["XSE"] = fb1Misxx.Sum(p => Convert.ToDouble(p.XSE == "" ? "0" : p.XSE));
                        drSum["BZ"] = "－－";
                        dt1.Rows.Add(drSum);
                    }
                    #endregion
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt1);


                // The table is passed via ds.Tables[0], the same instance as dt1, under the
                // parameter name "CigarettrDataTableB1".
                cellEntities.Add(new CellEntity()
                {
                    CellValue = ds.Tables[0],
                    CellDataType = DataType.DataTable,
                    ParameterName = "CigarettrDataTableB1",

                });

                // The dictionary key and ReportName are the same string, and Add throws if that
                // key is already present.
                listReport.Add("卷烟批发附表1:卷烟批发企业月份销售明细清单", new PrintPreviewEntity()
                {
                    ReportName = "卷烟批发附表1:卷烟批发企业月份销售明细清单",
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_JY_PFQYYFMXQD.rdlc",
                    CellEntities = cellEntities
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 主表
        /// <summary>
        /// 卷烟消费税商业批发主表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillJYPF_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Header cells are identical to those of FillJYPF_FB1, built from the same labels
                // and parameter names.
                List<CellEntity> cellEntities = new List<CellEntity>();
                // 纳税人名称
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "rpNSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbJY_ZB_NSRMC.Content;
                cellEntities.Add(cellNSRMC);

                // 识别号
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "rpNSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbJY_ZB_SRSBH.Content;
                cellEntities.Add(cellNSRSBH);

                // 填报日期
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "rpTBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbJY_ZB_TBRQ.Content;
                cellEntities.Add(cellTBRQ);

                // 税款所属期
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "rpSKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbJY_ZB_SKSSQ.Content;
                cellEntities.Add(cellSKSSQ);

                // zbMisxx1 holds the tax-calculation rows printed in the table. zbMisxx2 supplies
                // seven standalone text values printed as separate parameters.
                List<CigaretteZBMX1Entity> zbMisxx1 = mdgCigaretteZBMX1.DataSource;
                // 分列其他信息
                List<CigaretteZBMX2Entity> zbMisxx2 = mdgCigaretteZBMX2.DataSource;

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.CigareDataTtteTableZBDataTable dtZb = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.CigareDataTtteTableZBDataTable();

                for (int i = 0; i < zbMisxx1.Count; i++)
                {
                    DataRow dr = dtZb.NewRow();
                    dr["Program"] = zbMisxx1[i].Project;
                    dr["SYSL"] = zbMisxx1[i].SYSL;
                    dr["XSSL"] = zbMisxx1[i].XSSL;
                    dr["XSE"] = zbMisxx1[i].XSE;
                    dr["YNSE"] = zbMisxx1[i].YNSE;
                    dtZb.Rows.Add(dr);

                    // As in schedule 1, the total row is appended only on the last loop pass, so
                    // an empty zbMisxx1 produces no total row.
                    if (i == zbMisxx1.Count - 1)
                    {
                        DataRow drSum = dtZb.NewRow();
                        drSum["Program"] = "合计";
                        drSum["SYSL"] = "－－";
                        drSum["XSSL"] = "－－";
                        drSum["XSE"] = "－－";
                        // Only YNSE is totalled. Example: YNSE values "100", "" and "50.5" give
                        // 150.5, while the other columns show dashes.
                        drSum["YNSE"] = zbMisxx1.Sum(p => Convert.ToDouble(p.YNSE == "" ? "0" : p.YNSE));
                        dtZb.Rows.Add(drSum);
                    }

                }

                // Exactly seven parameters, X_1 to X_7, are built from zbMisxx2[0] to zbMisxx2[6].
                // Fewer than seven entries makes the List indexer throw
                // ArgumentOutOfRangeException, and entries past the seventh are ignored.
                for (int i = 1; i <= 7; i++)
                {
                    CellEntity cell = new CellEntity();
                    cell.ParameterName = "X_" + i;
                    cell.CellDataType = DataType.String;
                    cell.CellValue = zbMisxx2[i - 1].NR;
                    cellEntities.Add(cell);
                }

                // dtZb is new on each call, so adding it to this DataSet succeeds. The cell below
                // refers to the same table through dsC.Tables[0].
                DataSet dsC = new DataSet();
                dsC.Tables.Add(dtZb);

                cellEntities.Add(new CellEntity()
                {
                    CellValue = dsC.Tables[0],
                    CellDataType = DataType.DataTable,
                    ParameterName = "CigareDatatteTableZB",
                });

                listReport.Add("卷烟消费税纳税申报表（商业批发）", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_JY_XFSNSSBB.rdlc",
                    ReportName = "卷烟消费税纳税申报表（商业批发）",
                    CellEntities = cellEntities
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
        #region 成品油消费税
        /// <summary>
        /// 成品油主表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCPY_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The oil labels' Content is turned into a string with ToString(), so a null
                // Content here throws NullReferenceException.
                List<CellEntity> cellEntities = new List<CellEntity>();
                // 纳税人识别号
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "rpNSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbProductOil_ZB_NSRSBH.Content.ToString();
                // 纳税人名称
                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "rpNSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbProductOil_ZB_NSRMC.Content.ToString();
                // 税款所属期
                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "rpSKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbProductOil_ZB_SKSSQ.Content.ToString();
                // 填报日期
                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "rpTBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbProductOil_ZB_TBRQ.Content.ToString();

                cellEntities.Add(cellNSRSBH);
                cellEntities.Add(cellNSRMC);
                cellEntities.Add(cellSKSSQ);
                cellEntities.Add(cellTBRQ);

                // The `as` cast yields null if the stored value is not a List<ZSPMXX>, and the
                // Count check in the loop then throws. The list is used only for its Count, which
                // sets how many leading grid rows go into the table.
                List<ZSPMXX> zspmxxList = dicReportData["listZSPMXX"] as List<ZSPMXX>;

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.ProductOilDataTableZBDataTable dt = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.ProductOilDataTableZBDataTable();

                // num is the 1-based position of the current grid row. xNum numbers the X_
                // parameters made from rows 22 onward.
                int num = 0;
                int xNum = 0;

                if (mdgProductOilZB.DataSource.Count > 0)
                {
                    for (int i = 0; i < mdgProductOilZB.DataSource.Count; i++)
                    {
                        var p = mdgProductOilZB.DataSource[i];
                        num = num + 1;
                        // The leading rows, up to zspmxxList.Count, are copied into the table.
                        // Example: with 5 entries and 25 grid rows, rows 1 to 5 go in and rows 6
                        // to 20 are skipped.
                        if (num <= zspmxxList.Count)
                        {
                            DataRow dr = dt.NewRow();
                            dr["Program"] = p.Project;
                            dr["DESL"] = p.DZSL;
                            dr["BLSL"] = p.BLSLS;
                            dr["XSSL"] = p.XSSL;
                            dr["XSE"] = p.XSE;
                            dr["YNSE"] = p.YNSE;
                            dt.Rows.Add(dr);
                        }
                        // Row 21 is always copied into the table, whatever the list's Count, so in
                        // the example above the table holds rows 1 to 5 and then row 21.
                        if (num == 21)
                        {
                            DataRow dr = dt.NewRow();
                            dr["Program"] = p.Project;
                            dr["DESL"] = p.DZSL;
                            dr["BLSL"] = p.BLSLS;
                            dr["XSSL"] = p.XSSL;
                            dr["XSE"] = p.XSE;
                            dr["YNSE"] = p.YNSE;
                            dt.Rows.Add(dr);
                        }
                        // Rows from 22 onward are not put in the table. Each becomes a string
                        // parameter holding its DZSL value, so in the example rows 22 to 25 become
                        // X_1 to X_4.
                        if (num >= 22)//填充后面的的税款计算
                        {
                            xNum++;
                            CellEntity cellX = new CellEntity();
                            cellX.ParameterName = "X_" + xNum.ToString();
                            cellX.CellDataType = DataType.String;
                            cellX.CellValue = p.DZSL;
                            cellEntities.Add(cellX);
                        }
                    }
                }
                // The table cell is added after any X_ cells, so its place in cellEntities follows
                // the number of rows past 21.
                cellEntities.Add(new CellEntity()
                {
                    CellValue = dt,
                    CellDataType = DataType.DataTable,
                    ParameterName = "ProductOilDataTableZB",
                });


                listReport.Add("成品油主表：消费税纳税申报表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_CPY_ZB.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "成品油主表：消费税纳税申报表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 成品油附表1
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillCPY_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //生产企业个人信息
                List<CellEntity> cellEntities = new List<CellEntity>();
                // Header cells here come from the lbProductOil_FB1_* labels and use the same
                // "rp"-prefixed names as the oil main table.
                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.ParameterName = "rpNSRSBH";
                cellNSRSBH.CellDataType = DataType.String;
                cellNSRSBH.CellValue = lbProductOil_FB1_NSRSBH.Content.ToString();


                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.ParameterName = "rpNSRMC";
                cellNSRMC.CellDataType = DataType.String;
                cellNSRMC.CellValue = lbProductOil_FB1_NSRMC.Content.ToString();

                CellEntity cellSKSSQ = new CellEntity();
                cellSKSSQ.ParameterName = "rpSKSSQ";
                cellSKSSQ.CellDataType = DataType.String;
                cellSKSSQ.CellValue = lbProductOil_FB1_SKSSQ.Content.ToString();

                CellEntity cellTBRQ = new CellEntity();
                cellTBRQ.ParameterName = "rpTBRQ";
                cellTBRQ.CellDataType = DataType.String;
                cellTBRQ.CellValue = lbProductOil_FB1_TBRQ.Content.ToString();

                cellEntities.Add(cellNSRSBH);
                cellEntities.Add(cellNSRMC);
                cellEntities.Add(cellSKSSQ);
                cellEntities.Add(cellTBRQ);

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.XFS_CPY_2015_FB1DataTable dt = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumption.XFS_CPY_2015_FB1DataTable();
                if (mdgProductOilFB1.DataSource.Count > 0)
                {
                    // The loop stops one short of Count, so the last grid row never reaches the
                    // table. That row's HJ is printed separately as rpBQZYKCHJ below. Example:
                    // with 4 grid rows, rows 0 to 2 fill the table and row 3's HJ becomes the
                    // deduction total.
                    for (int i = 0; i < mdgProductOilFB1.DataSource.Count - 1; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = mdgProductOilFB1.DataSource[i].Project;
                        dr["QY"] = mdgProductOilFB1.DataSource[i].QY;
                        dr["CY"] = mdgProductOilFB1.DataSource[i].CY;
                        dr["SNY"] = mdgProductOilFB1.DataSource[i].SNY;
                        dr["RHY"] = mdgProductOilFB1.DataSource[i].RHY;
                        dr["RLY"] = mdgProductOilFB1.DataSource[i].RLY;
                        dr["HJ"] = mdgProductOilFB1.DataSource[i].HJ;
                        dt.Rows.Add(dr);
                    }
                }
                // The table goes in as a DataTable cell without a DataSet wrapper, the same as in
                // FillCPY_ZB.
                cellEntities.Add(new CellEntity()
                {
                    CellValue = dt,
                    CellDataType = DataType.DataTable,
                    ParameterName = "XFS_CPY_2015_FB1",
                });
                //本期准认扣除合计金额
                CellEntity cellBQZYKCHJ = new CellEntity();
                cellBQZYKCHJ.ParameterName = "rpBQZYKCHJ";
                cellBQZYKCHJ.CellDataType = DataType.String;
                // Takes HJ from the last grid row. With an empty grid the value is left unset.
                if (mdgProductOilFB1.DataSource.Count > 0)
                    cellBQZYKCHJ.CellValue = mdgProductOilFB1.DataSource[mdgProductOilFB1.DataSource.Count - 1].HJ;
                cellEntities.Add(cellBQZYKCHJ);

                // The key matches ReportName. A second call with the same dictionary throws
                // ArgumentException from Add.
                listReport.Add("成品油附表一：本期准予扣除税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_CPY_B1.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "成品油附表一：本期准予扣除税额计算表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
