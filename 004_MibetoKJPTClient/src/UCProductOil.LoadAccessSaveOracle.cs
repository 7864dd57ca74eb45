/*
 * Loads a product-oil consumption-tax return into editable report grids, and builds the save model
 * that sends the same return to the service. The return has four sheets plus a tax-relief detail
 * sheet. ReportLoadingFromAccess reads the rows stored under _CZWDBH through the BLL classes and
 * lays them over the template rows. It returns the grids keyed by template name. On the way it
 * refills dZSPMXX with the levied-item rows and writes their names and rates into the headers of
 * supplementary sheets two and three. SaveReportToOracle reads dZSPMXX back, so loading must run
 * before saving for a new return's item rows to be sent. SaveReportToOracle treats an empty
 * _CZWDBH as a return not yet stored.
 */
using Mibeto.KJPT.Client.Properties;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientLogging;
using Mibeto.KJPT.Client.Asynch;
using Visifire.Charts;
using System.Windows.Resources;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Reports;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;
using System.Drawing.Imaging;
using System.Windows.Interop;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientCommon;
using Mibeto.KJPT.Client.MibetoService;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCProductOil.xaml 的交互逻辑
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        #region 页面级变量定义

        #region 变量定义
        /// <summary>
        /// 主键
        /// </summary>
        private string _CZWDBH;
        
        /// <summary>
        /// 填报状态
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// 填报日期
        /// </summary>
        private DateTime TBRQ;

        /// <summary>
        /// 所属开始日期
        /// </summary>
        private DateTime SSKSRQ;

        /// <summary>
        /// 所属结束日期
        /// </summary>
        private DateTime SSJSRQ;

        /// <summary>
        /// 申报表类型
        /// </summary>
        private string PZZLDM;

        /// <summary>
        /// 征收品目信息集合
        /// </summary>
        private Dictionary<string, ZSPMXX> dZSPMXX;
        
        /// <summary>
        /// 减免申报明细模型的名称
        /// </summary>
        private string JMSBMXModelName;
        #endregion
        #endregion

        #region 其他

        /// <summary>
        /// 报表加载
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Each sheet is built the same way: query the stored rows for this return, parse the
            // template rows from dTemplate[key].MBNR, copy each non-empty stored value onto the
            // template row at the same index, then generate the grid with IsReadOnly. dTemplate
            // must hold the keys ProductOilZB, ProductOilFB1, ProductOilFB2 and ProductOilFB3, or
            // its indexer throws KeyNotFoundException. The returned dictionary uses the same four
            // keys plus JMSBMXModelName.
            try
            {
                // Empties the shared ReportHelper.dLoadingReports collection before any grid below
                // is generated, so nothing from an earlier load remains in it.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dic = new Dictionary<string, object>();

                #region 成品油销售（调入、购进）情况明细表（一）导入
                // Rows of the main sheet stored under this return's key. A null result skips the
                // merge, and every template row stays as the template gives it.
                List<UC_SB_XFS_CPYZBEntity> listZB = new UC_SB_XFS_CPYZBBLL().ScreenUC_SB_XFS_CPYZB(new UC_SB_XFS_CPYZBEntity() { CZWDBH = this._CZWDBH });
                // The template rows are the base: stored row i is written onto template row i. The
                // template must therefore contain at least as many rows as the query returns, or
                // the list indexer throws ArgumentOutOfRangeException.
                List<ProductOilZBEntity> collProductOil = ReportHelper.GetTemplate<ProductOilZBEntity>("ProductOilZB", dTemplate["ProductOilZB"].MBNR);

                if (listZB != null)
                {
                    for (int i = 0; i < listZB.Count; i++)
                    {
                        // The key is copied only when present, so a row without a stored key keeps
                        // the template's value.
                        if (!string.IsNullOrEmpty(listZB[i].ZJ))
                        {
                            collProductOil[i].ZJ = listZB[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listZB[i].BBXMMC))
                        { 
                            collProductOil[i].Project = listZB[i].BBXMMC; 
                        }
                        // Numeric columns are turned into text with ToString before they are
                        // written to the grid row; a null column keeps the template's text.
                        if (listZB[i].DZSL != null)
                        {
                            collProductOil[i].DZSL = listZB[i].DZSL.ToString();
                        }
                        if (listZB[i].BLSLS != null)
                        {
                            collProductOil[i].BLSLS = listZB[i].BLSLS.ToString();
                        }
                        if (listZB[i].XSSL != null)
                        {
                            collProductOil[i].XSSL = listZB[i].XSSL.ToString();
                        }
                        if (listZB[i].XSE != null)
                        {
                            collProductOil[i].XSE = listZB[i].XSE.ToString();
                        }
                        if (listZB[i].YNSE != null)
                        {
                            collProductOil[i].YNSE = listZB[i].YNSE.ToString();
                        }
                        // Unlike the other columns, the item code is copied unconditionally, even
                        // when it is null.
                        collProductOil[i].BBXMBM = listZB[i].BBXMBM;
                        // Each row that came from storage is marked Init; template rows beyond the
                        // stored count keep whatever state the template gave them.
                        collProductOil[i].BES = ClientEntity.BaseEntity.BaseEntityState.Init;
                    }
                }

                // The grid is generated from the merged rows, so its cells show stored values
                // where they exist and template defaults elsewhere.
                ReportDataGrid<ProductOilZBEntity> rdgCPY = ReportHelper.GenerateForm<ProductOilZBEntity>("ProductOilZB", "ProductOilZB", dTemplate["ProductOilZB"].MBNR, collProductOil, IsReadOnly);

                // 第1列设置为居左
                rdgCPY.SetCellAlignment("1", "21", TextAlignment.Left);
                // Keys "21" through "31" get left alignment under "1" here and right alignment
                // under "2" below. A key added to or removed from that range needs both of its
                // calls changed.
                rdgCPY.SetCellAlignment("1", "22", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "23", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "24", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "25", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "26", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "27", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "28", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "29", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "30", TextAlignment.Left);
                rdgCPY.SetCellAlignment("1", "31", TextAlignment.Left);
                // 第2列设置为居右
                rdgCPY.SetCellAlignment("2", "21", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "22", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "23", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "24", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "25", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "26", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "27", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "28", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "29", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "30", TextAlignment.Right);
                rdgCPY.SetCellAlignment("2", "31", TextAlignment.Right);

                // Stored under the same key string that SaveReportToOracle later uses to read this
                // sheet's converted data.
                dic.Add("ProductOilZB", rdgCPY);
                #endregion

                #region 半成品油购进、调入情况明细表一导入
                // Supplementary sheet one follows the main sheet's merge pattern. It has the same
                // rule that the template needs at least as many rows as the stored list.
                List<UC_SB_XFS_CPYFB1Entity> collcppr = new UC_SB_XFS_CPYFB1BLL().ScreenUC_SB_XFS_CPYFB1(new UC_SB_XFS_CPYFB1Entity() { CZWDBH = this._CZWDBH });
                List<ProductOilFB1Entity> collprocpi = ReportHelper.GetTemplate<ProductOilFB1Entity>("ProductOilFB1", dTemplate["ProductOilFB1"].MBNR);

                if (collcppr != null)
                {
                    for (int i = 0; i < collcppr.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(collcppr[i].ZJ))
                        {
                            collprocpi[i].ZJ = collcppr[i].ZJ;
                        }
                        // The quantity columns QY through HJ are converted to text; a null column
                        // leaves the template's value in place.
                        if (collcppr[i].QY != null)
                        {
                            collprocpi[i].QY = collcppr[i].QY.ToString();
                        }
                        if (collcppr[i].CY != null)
                        {
                            collprocpi[i].CY = collcppr[i].CY.ToString();
                        }
                        if (collcppr[i].SNY != null)
                        {
                            collprocpi[i].SNY = collcppr[i].SNY.ToString();
                        }
                        if (collcppr[i].RHY != null)
                        {
                            collprocpi[i].RHY = collcppr[i].RHY.ToString();
                        }
                        if (collcppr[i].RLY != null)
                        {
                            collprocpi[i].RLY = collcppr[i].RLY.ToString();
                        }
                        if (collcppr[i].HJ != null)
                        {
                            collprocpi[i].HJ = collcppr[i].HJ.ToString();
                        }
                        // Every stored row ends in the Init state, as on the main sheet.
                        collprocpi[i].BES = ClientEntity.BaseEntity.BaseEntityState.Init;
                    }
                }

                // Built with the same IsReadOnly flag as every other sheet in this load.
                ReportDataGrid<ProductOilFB1Entity> cFb1 = ReportHelper.GenerateForm<ProductOilFB1Entity>("ProductOilFB1", "ProductOilFB1", dTemplate["ProductOilFB1"].MBNR, collprocpi, IsReadOnly);
                dic.Add("ProductOilFB1", cFb1);
                #endregion

                #region 半成品油销售、使用情况明细表(二)
                // Sheets two and three share a layout of twenty ZSPM columns plus HJ. Their values
                // are assigned as they are, without the ToString step used on the first two
                // sheets.
                List<UC_SB_XFS_CPYFB2Entity> collpro1 = new UC_SB_XFS_CPYFB2BLL().ScreenUC_SB_XFS_CPYFB2(new UC_SB_XFS_CPYFB2Entity() { CZWDBH = this._CZWDBH });
                List<ProductOilFB2Entity> ccpi = ReportHelper.GetTemplate<ProductOilFB2Entity>("ProductOilFB2", dTemplate["ProductOilFB2"].MBNR);

                if (collpro1 != null)
                {
                    for (int i = 0; i < collpro1.Count; i++)
                    {
                        // The null checks mean only stored values replace template values; a null
                        // column keeps the template's content.
                        if (!string.IsNullOrEmpty(collpro1[i].ZJ))
                        {
                            ccpi[i].ZJ = collpro1[i].ZJ;
                        }
                        if (collpro1[i].ZSPM1 != null)
                        {
                            ccpi[i].ZSPM1 = collpro1[i].ZSPM1;
                        }
                        if (collpro1[i].ZSPM2 != null)
                        {
                            ccpi[i].ZSPM2 = collpro1[i].ZSPM2;
                        }
                        if (collpro1[i].ZSPM3 != null)
                        {
                            ccpi[i].ZSPM3 = collpro1[i].ZSPM3;
                        }
                        if (collpro1[i].ZSPM4 != null)
                        {
                            ccpi[i].ZSPM4 = collpro1[i].ZSPM4;
                        }
                        if (collpro1[i].ZSPM5 != null)
                        {
                            ccpi[i].ZSPM5 = collpro1[i].ZSPM5;
                        }
                        if (collpro1[i].ZSPM6 != null)
                        {
                            ccpi[i].ZSPM6 = collpro1[i].ZSPM6;
                        }
                        if (collpro1[i].ZSPM7 != null)
                        {
                            ccpi[i].ZSPM7 = collpro1[i].ZSPM7;
                        }
                        if (collpro1[i].ZSPM8 != null)
                        {
                            ccpi[i].ZSPM8 = collpro1[i].ZSPM8;
                        }
                        if (collpro1[i].ZSPM9 != null)
                        {
                            ccpi[i].ZSPM9 = collpro1[i].ZSPM9;
                        }
                        if (collpro1[i].ZSPM10 != null)
                        {
                            ccpi[i].ZSPM10 = collpro1[i].ZSPM10;
                        }
                        if (collpro1[i].ZSPM11 != null)
                        {
                            ccpi[i].ZSPM11 = collpro1[i].ZSPM11;
                        }
                        if (collpro1[i].ZSPM12 != null)
                        {
                            ccpi[i].ZSPM12 = collpro1[i].ZSPM12;
                        }
                        if (collpro1[i].ZSPM13 != null)
                        {
                            ccpi[i].ZSPM13 = collpro1[i].ZSPM13;
                        }
                        if (collpro1[i].ZSPM14 != null)
                        {
                            ccpi[i].ZSPM14 = collpro1[i].ZSPM14;
                        }
                        if (collpro1[i].ZSPM15 != null)
                        {
                            ccpi[i].ZSPM15 = collpro1[i].ZSPM15;
                        }
                        if (collpro1[i].ZSPM16 != null)
                        {
                            ccpi[i].ZSPM16 = collpro1[i].ZSPM16;
                        }
                        if (collpro1[i].ZSPM17 != null)
                        {
                            ccpi[i].ZSPM17 = collpro1[i].ZSPM17;
                        }
                        if (collpro1[i].ZSPM18 != null)
                        {
                            ccpi[i].ZSPM18 = collpro1[i].ZSPM18;
                        }
                        if (collpro1[i].ZSPM19 != null)
                        {
                            ccpi[i].ZSPM19 = collpro1[i].ZSPM19;
                        }
                        if (collpro1[i].ZSPM20 != null)
                        {
                            ccpi[i].ZSPM20 = collpro1[i].ZSPM20;
                        }
                        if (collpro1[i].HJ != null)
                        {
                            ccpi[i].HJ = collpro1[i].HJ;
                        }
                        // Rows from storage are marked Init; rows the query did not return keep
                        // their template state.
                        ccpi[i].BES = ClientEntity.BaseEntity.BaseEntityState.Init;
                    }
                }
                // cFb2 is kept in a local variable because the levied-item section below writes
                // into its header after generation.
                ReportDataGrid<ProductOilFB2Entity> cFb2 = ReportHelper.GenerateForm<ProductOilFB2Entity>("ProductOilFB2", "ProductOilFB2", dTemplate["ProductOilFB2"].MBNR, ccpi, IsReadOnly);
                dic.Add("ProductOilFB2", cFb2);
                #endregion

                #region 半成品油销售、使用情况明细表(三)
                // Sheet three repeats sheet two's merge column for column. It keeps the
                // template-row-count requirement.
                List<UC_SB_XFS_CPYFB3Entity> collpro2 = new UC_SB_XFS_CPYFB3BLL().ScreenUC_SB_XFS_CPYFB3(new UC_SB_XFS_CPYFB3Entity() { CZWDBH = this._CZWDBH });
                List<ProductOilFB3Entity> ccpiip = ReportHelper.GetTemplate<ProductOilFB3Entity>("ProductOilFB3", dTemplate["ProductOilFB3"].MBNR);

                if (collpro2 != null)
                {
                    for (int i = 0; i < collpro2.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(collpro2[i].ZJ))
                        {
                            ccpiip[i].ZJ = collpro2[i].ZJ;
                        }
                        if (collpro2[i].ZSPM1 != null)
                        {
                            ccpiip[i].ZSPM1 = collpro2[i].ZSPM1;
                        }
                        if (collpro2[i].ZSPM2 != null)
                        {
                            ccpiip[i].ZSPM2 = collpro2[i].ZSPM2;
                        }
                        if (collpro2[i].ZSPM3 != null)
                        {
                            ccpiip[i].ZSPM3 = collpro2[i].ZSPM3;
                        }
                        if (collpro2[i].ZSPM4 != null)
                        {
                            ccpiip[i].ZSPM4 = collpro2[i].ZSPM4;
                        }
                        if (collpro2[i].ZSPM5 != null)
                        {
                            ccpiip[i].ZSPM5 = collpro2[i].ZSPM5;
                        }
                        if (collpro2[i].ZSPM6 != null)
                        {
                            ccpiip[i].ZSPM6 = collpro2[i].ZSPM6;
                        }
                        if (collpro2[i].ZSPM7 != null)
                        {
                            ccpiip[i].ZSPM7 = collpro2[i].ZSPM7;
                        }
                        if (collpro2[i].ZSPM8 != null)
                        {
                            ccpiip[i].ZSPM8 = collpro2[i].ZSPM8;
                        }
                        if (collpro2[i].ZSPM9 != null)
                        {
                            ccpiip[i].ZSPM9 = collpro2[i].ZSPM9;
                        }
                        if (collpro2[i].ZSPM10 != null)
                        {
                            ccpiip[i].ZSPM10 = collpro2[i].ZSPM10;
                        }
                        if (collpro2[i].ZSPM11 != null)
                        {
                            ccpiip[i].ZSPM11 = collpro2[i].ZSPM11;
                        }
                        if (collpro2[i].ZSPM12 != null)
                        {
                            ccpiip[i].ZSPM12 = collpro2[i].ZSPM12;
                        }
                        if (collpro2[i].ZSPM13 != null)
                        {
                            ccpiip[i].ZSPM13 = collpro2[i].ZSPM13;
                        }
                        if (collpro2[i].ZSPM14 != null)
                        {
                            ccpiip[i].ZSPM14 = collpro2[i].ZSPM14;
                        }
                        if (collpro2[i].ZSPM15 != null)
                        {
                            ccpiip[i].ZSPM15 = collpro2[i].ZSPM15;
                        }
                        if (collpro2[i].ZSPM16 != null)
                        {
                            ccpiip[i].ZSPM16 = collpro2[i].ZSPM16;
                        }
                        if (collpro2[i].ZSPM17 != null)
                        {
                            ccpiip[i].ZSPM17 = collpro2[i].ZSPM17;
                        }
                        if (collpro2[i].ZSPM18 != null)
                        {
                            ccpiip[i].ZSPM18 = collpro2[i].ZSPM18;
                        }
                        if (collpro2[i].ZSPM19 != null)
                        {
                            ccpiip[i].ZSPM19 = collpro2[i].ZSPM19;
                        }
                        if (collpro2[i].ZSPM20 != null)
                        {
                            ccpiip[i].ZSPM20 = collpro2[i].ZSPM20;
                        }
                        if (collpro2[i].HJ != null)
                        {
                            ccpiip[i].HJ = collpro2[i].HJ;
                        }
                        ccpiip[i].BES = ClientEntity.BaseEntity.BaseEntityState.Init;
                    }
                }
                // cFb3 is also kept in a local so its header can be written together with sheet
                // two's.
                ReportDataGrid<ProductOilFB3Entity> cFb3 = ReportHelper.GenerateForm<ProductOilFB3Entity>("ProductOilFB3", "ProductOilFB3", dTemplate["ProductOilFB3"].MBNR, ccpiip, IsReadOnly);
                dic.Add("ProductOilFB3", cFb3);
                #endregion


                #region 本期征收品目情况
                // Levied items stored for this return drive the column headers of sheets two and
                // three and refill dZSPMXX for saving. When the query returns null, neither
                // happens and dZSPMXX keeps what it held.
                List<UC_SB_XFS_CPYZSPMEntity> listZSPM = new UC_SB_XFS_CPYZSPMBLL().ScreenUC_SB_XFS_CPYZSPM(new UC_SB_XFS_CPYZSPMEntity() { CZWDBH = this._CZWDBH });
                
                if (listZSPM != null)
                {
                    // 清空集合
                    dZSPMXX.Clear();
                    // 行顺序号排序
                    listZSPM = listZSPM.OrderBy((p) => { return p.LHorHH;}).ToList();
                    // Item i goes to header position i + 2, so the first sorted item lands at "2"
                    // and the second at "3". Sorting first makes these positions follow LHorHH
                    // rather than query order.
                    for (int i = 0; i < listZSPM.Count; i++)
                    {
                        // 判断数量是否为空或为零
                        if (!string.IsNullOrEmpty(listZSPM[i].SL) && Convert.ToDouble(listZSPM[i].SL) != 0)
                        {
                            // 在附表二、附表三的表头里赋值
                            cFb2.SetCellValue(listZSPM[i].SL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                            cFb3.SetCellValue(listZSPM[i].SL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                        }
                        else
                        {
                            // Both sheets always receive the same header value at the same
                            // position, so their item columns line up.
                            cFb2.SetCellValue(listZSPM[i].DESL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                            cFb3.SetCellValue(listZSPM[i].DESL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                        }

                        // The item name goes to "0" at the same position, while the rate went to
                        // "1".
                        cFb2.SetCellValue(listZSPM[i].ZSPMMC, (i + 2).ToString(), "0", false, false, ReportHelper.Location.Header);
                        cFb3.SetCellValue(listZSPM[i].ZSPMMC, (i + 2).ToString(), "0", false, false, ReportHelper.Location.Header);

                        // The kept record stores both SL and DESL, whichever of them the header
                        // displayed.
                        ZSPMXX zSPMXX = new ZSPMXX();
                        zSPMXX.BLSL = listZSPM[i].SL;
                        zSPMXX.DESL = listZSPM[i].DESL;
                        zSPMXX.JLDWDM = listZSPM[i].DESL_JLDW;
                        zSPMXX.ZSPMDM = listZSPM[i].ZSPMDM;
                        zSPMXX.ZSPMMC = listZSPM[i].ZSPMMC;
                        // Keyed by ZSPMDM. Two items with the same code make Add throw
                        // ArgumentException, which propagates out of the load.
                        dZSPMXX.Add(listZSPM[i].ZSPMDM, zSPMXX);
                    }
                }
                #endregion

                #region 减免消费税税种明细表
                // The relief detail sheet is built by ReportCommon from the same return key and
                // templates. JMSBMXModelName must be set before loading, since it is both passed
                // in and used as the result key.
                ReportDataGrid<LiquorJMSBMXEntity> JMSBMX = ReportCommon.ReportLoadingFromAccessForXFSJMSBMX(IsReadOnly, this._CZWDBH, this.JMSBMXModelName, dTemplate);
                dic.Add(this.JMSBMXModelName, JMSBMX);
                #endregion

                // Holds five grids when no step threw.
                return dic;
            }
            catch (Exception ex)
            {
                // 异常向外抛出
                throw ex;
            }
        }

        /// <summary>
        /// 保存消费类税(卷烟、白酒、成品油)申报表
        /// </summary>
        /// <returns></returns>
        private string SaveReportToOracle()
        {
            // Assembles three linked header records and the sheet lists into one
            // SaveConsumptionTaxReportEntity, then returns the string that
            // SaveConsumptionTaxReport gives back. The keys link as follows: sb_SBZB.ZJ comes from
            // GetApplyKey over the taxpayer number, PZZLDM and SSJSRQ, and the XFS header's CZWDBH
            // points to it. F_SQZB_ZJ is the return's own key; it becomes both ZJ and CZWDBH of
            // the SB_SBJLB record, whose F_SBZB_ZJ points back to sb_SBZB.ZJ.
            try
            {
                SB_SBZBEntity sb_SBZB = new SB_SBZBEntity();
                sb_SBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                sb_SBZB.SBBLB = PZZLDM;

                SB_XFS_BTEntity sB_LJ_BTEntity = new SB_XFS_BTEntity();
                sB_LJ_BTEntity.CZWDBH = sb_SBZB.ZJ;
                // A return not yet stored gets a fresh key: a GUID in "N" format, 32 hex digits
                // without hyphens, upper-cased. A stored return reuses _CZWDBH, so the save
                // targets the same return.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    sB_LJ_BTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sB_LJ_BTEntity.F_SQZB_ZJ = this._CZWDBH;
                }
                sB_LJ_BTEntity.QYSH = App.SelectedQYXX.QYSH;
                sB_LJ_BTEntity.QYMC = App.SelectedQYXX.QYMC;
                sB_LJ_BTEntity.SSKSRQ = SSKSRQ;
                sB_LJ_BTEntity.SSJSRQ = SSJSRQ;
                sB_LJ_BTEntity.TBRQ = TBRQ;
                sB_LJ_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The update time here and the save time further down come from two separate
                // GetServerDataTime calls, so they can differ slightly.
                sB_LJ_BTEntity.GXSJ = Common.GetServerDataTime();
                sB_LJ_BTEntity.TBZT = this._TBZT;

                SB_SBJLBEntity sB_SBJLBEntity = new SB_SBJLBEntity();
                sB_SBJLBEntity.ZJ = sB_LJ_BTEntity.F_SQZB_ZJ;
                sB_SBJLBEntity.CZWDBH = sB_LJ_BTEntity.F_SQZB_ZJ;
                sB_SBJLBEntity.F_SBZB_ZJ = sb_SBZB.ZJ;
                sB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                // PZZLDM and SBLBDM are fixed literals, unlike sb_SBZB.SBBLB, which takes the
                // PZZLDM field. SBLBDM is also passed to SaveConsumptionTaxReport below.
                sB_SBJLBEntity.PZZLDM = "293";
                sB_SBJLBEntity.SBLBDM = "003";
                sB_SBJLBEntity.SSSQQ = SSKSRQ;
                sB_SBJLBEntity.SSSQZ = SSJSRQ;
                sB_SBJLBEntity.SBZT = 1;
                sB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                sB_SBJLBEntity.BCSJ = Common.GetServerDataTime();

                // Converts the grid contents into service entities, given F_SQZB_ZJ as the return
                // key. The indexers below throw KeyNotFoundException if a sheet key is missing
                // from the result.
                Dictionary<string, object> dicReport = ReportTemplateToReportOracleEntity(sB_LJ_BTEntity.F_SQZB_ZJ);

                SaveConsumptionTaxReportEntity saveModel = new SaveConsumptionTaxReportEntity();
                saveModel.sb_sbzbentity = sb_SBZB;
                saveModel.sb_xfs_btentity = sB_LJ_BTEntity;
                saveModel.sb_sbjlb = sB_SBJLBEntity;
                // Each sheet list is copied to the model as an array only when its entry is a List
                // of the expected entity; a null or other value leaves that model property unset.
                if (dicReport["ProductOilZB"] is List<SB_XFS_CPYZBEntity>)
                {
                    saveModel.listSB_XFS_CPYZB = (dicReport["ProductOilZB"] as List<SB_XFS_CPYZBEntity>).ToArray();
                }
                if (dicReport["ProductOilFB1"] is List<SB_XFS_CPYFB1Entity>)
                {
                    saveModel.listSB_XFS_CPYFB1 = (dicReport["ProductOilFB1"] as List<SB_XFS_CPYFB1Entity>).ToArray();
                }
                if (dicReport["ProductOilFB2"] is List<SB_XFS_CPYFB2Entity>)
                {
                    saveModel.listSB_XFS_CPYFB2 = (dicReport["ProductOilFB2"] as List<SB_XFS_CPYFB2Entity>).ToArray();
                }
                if (dicReport["ProductOilFB3"] is List<SB_XFS_CPYFB3Entity>)
                {
                    saveModel.listSB_XFS_CPYFB3 = (dicReport["ProductOilFB3"] as List<SB_XFS_CPYFB3Entity>).ToArray();
                }
                // The relief detail sheet is looked up under JMSBMXModelName, the same key the
                // loading method used.
                if (dicReport[this.JMSBMXModelName] is List<SB_XFS_JMSBMXEntity>)
                {
                    saveModel.listSB_XFS_JMSBMXEntity = (dicReport[this.JMSBMXModelName] as List<SB_XFS_JMSBMXEntity>).ToArray();
                }

                // Levied-item rows are sent only for a return without a key. For a stored return,
                // listSB_XFS_CPYZSPM stays unset and the flag passed to the save is false.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    List<SB_XFS_CPYZSPMEntity> listNew = new List<SB_XFS_CPYZSPMEntity>();
                    // index numbers the rows 1, 2, 3 in dictionary enumeration order and becomes
                    // LHorHH, the value the loading method sorts on.
                    int index = 1;
                    foreach (KeyValuePair<string, ZSPMXX> zSPMXX in dZSPMXX)
                    {
                        SB_XFS_CPYZSPMEntity SB_Xfs_CPYZSPMEntity = new SB_XFS_CPYZSPMEntity();
                        SB_Xfs_CPYZSPMEntity.CZWDBH = sB_LJ_BTEntity.F_SQZB_ZJ;
                        SB_Xfs_CPYZSPMEntity.DESL = zSPMXX.Value.DESL;
                        SB_Xfs_CPYZSPMEntity.DESL_JLDW = zSPMXX.Value.JLDWDM;
                        SB_Xfs_CPYZSPMEntity.LHorHH = index.ToString();
                        SB_Xfs_CPYZSPMEntity.SL = zSPMXX.Value.BLSL;
                        // Each item row gets its own upper-case "N" GUID as key and the Insert
                        // state, matching the new-return branch it is built in.
                        SB_Xfs_CPYZSPMEntity.ZJ = Guid.NewGuid().ToString("N").ToUpper();
                        SB_Xfs_CPYZSPMEntity.ZSPMDM = zSPMXX.Value.ZSPMDM;
                        SB_Xfs_CPYZSPMEntity.ZSPMMC = zSPMXX.Value.ZSPMMC;
                        SB_Xfs_CPYZSPMEntity.BES = MibetoService.BaseEntity.BaseEntityState.Insert;
                        listNew.Add(SB_Xfs_CPYZSPMEntity);
                        index++;
                    }
                    saveModel.listSB_XFS_CPYZSPM = listNew.ToArray();
                    // The second argument is true only on this path, where the return had no key
                    // before saving.
                    return SaveConsumptionTaxReport(saveModel, true, sB_SBJLBEntity.SBLBDM);
                }
                else
                {
                    return SaveConsumptionTaxReport(saveModel, false, sB_SBJLBEntity.SBLBDM);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the model or saving ends here and goes to the caller.
                throw ex;
            }
        }
        #endregion
    }
}
