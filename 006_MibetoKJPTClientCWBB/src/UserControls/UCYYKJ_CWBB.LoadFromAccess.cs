/*
 * Builds a grid for each of seven report templates and returns them keyed by template name. Each
 * grid is filled with the values stored for the current document _CZWDBH. For each report the code
 * first queries stored rows by template name (MBMC) through UC_SB_GY_3LBLL or UC_SB_GY_6LBLL. It
 * then orders those rows by CZWDXH, copies their cells onto the template rows by position and
 * marks those rows new. Finally it hands the rows, the template content MBNR, a formula name and
 * IsReadOnly to ReportHelper.GenerateForm. dTemplate must hold an entry for every one of the seven
 * names.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class UCYYKJ_CWBB : UserControl
    {
        #region ReportLoadingFromAccess（从Access数据库中加载报表数据）

        /// <summary>
        /// 从Access数据库中加载报表数据
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The shared ReportHelper.dLoadingReports collection is emptied at the start of
                // every call, before any grid below is generated.
                ReportHelper.dLoadingReports.Clear();

                // Values are ReportDataGrid<T> with a different T per report, so the dictionary is
                // typed as object; callers must cast back using the key.
                Dictionary<string, object> dReport = new Dictionary<string, object>();

                // Reused for the five reports read through UC_SB_GY_3LBLL; each report overwrites
                // it with its own query result.
                List<UC_SB_GY_3LEntity> lSB_GY_3LEntity;

                #region 收入费用总表

                // Rows are filtered by document number and template name; a null result leaves
                // every template row exactly as GetTemplate produced it.
                lSB_GY_3LEntity = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "YYKJ_SRFYZB" });
                // Indexing dTemplate throws KeyNotFoundException when the key is absent, so every
                // template name used here must be present in dTemplate.
                List<YYKJ_SRFYZBEntity> lYYZCFZBEntity = ReportHelper.GetTemplate<YYKJ_SRFYZBEntity>("YYKJ_SRFYZB", dTemplate["YYKJ_SRFYZB"].MBNR);
                if (lSB_GY_3LEntity != null)
                {
                    // Sorting by CZWDXH is what lines stored rows up with template rows, because
                    // the copy below pairs them by index alone: stored rows with CZWDXH 3, 1, 2
                    // become 1, 2, 3 and fill template rows 0, 1, 2.
                    lSB_GY_3LEntity = lSB_GY_3LEntity.OrderBy(p => p.CZWDXH).ToList();
                    // The template list must have at least as many rows as were stored. Template
                    // rows past the stored count keep their template values and are not marked
                    // new.
                    for (int k = 0; k < lSB_GY_3LEntity.Count; k++)
                    {
                       lYYZCFZBEntity[k].ZJ = lSB_GY_3LEntity[k].ZJ;
                       lYYZCFZBEntity[k].L2 = lSB_GY_3LEntity[k].L2;
                       lYYZCFZBEntity[k].L3 = lSB_GY_3LEntity[k].L3;
                       // Only rows that received stored values are flagged NewStatus.
                       lYYZCFZBEntity[k].BES = BaseEntity.BaseEntityState.NewStatus;
                    }
                }

                // Only the month numbers are compared, with years ignored: a January to December
                // range gives 12 − 1 = 11, while February to December gives 10.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    ReportDataGrid<YYKJ_SRFYZBEntity> rd_YYZCFZBEntity = ReportHelper.GenerateForm("YYKJ_SRFYZB", ReportFormulaName_YYKJ_SRFYZB, dTemplate["YYKJ_SRFYZB"].MBNR, lYYZCFZBEntity, IsReadOnly);
                    dReport.Add("YYKJ_SRFYZB", rd_YYZCFZBEntity);
                }
                else 
                {
                    ReportDataGrid<YYKJ_SRFYZBEntity> rd_YYZCFZBEntity = ReportHelper.GenerateForm("YYKJ_SRFYZB", ReportFormulaName_YYKJ_SRFYZB, dTemplate["YYKJ_SRFYZB"].MBNR, lYYZCFZBEntity, IsReadOnly);
                    dReport.Add("YYKJ_SRFYZB", rd_YYZCFZBEntity);
                }
                #endregion

                #region 现金流量表

                // Same query, sort and positional copy as above, here for the YYKJ_XJLLB template.
                lSB_GY_3LEntity = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "YYKJ_XJLLB" });
                List<YYKJ_XJLLBEntity> lYYKJ_XJLLBEntity = ReportHelper.GetTemplate<YYKJ_XJLLBEntity>("YYKJ_XJLLB", dTemplate["YYKJ_XJLLB"].MBNR);
                if (lSB_GY_3LEntity != null)
                {
                    lSB_GY_3LEntity = lSB_GY_3LEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int k = 0; k < lSB_GY_3LEntity.Count; k++)
                    {
                        lYYKJ_XJLLBEntity[k].ZJ = lSB_GY_3LEntity[k].ZJ;
                        lYYKJ_XJLLBEntity[k].L2 = lSB_GY_3LEntity[k].L2;
                        lYYKJ_XJLLBEntity[k].L3 = lSB_GY_3LEntity[k].L3;
                        lYYKJ_XJLLBEntity[k].BES = BaseEntity.BaseEntityState.NewStatus;
                    }
                }

                // Unlike YYKJ_SRFYZB, this report passes its own template name as the formula
                // name.
                ReportDataGrid<YYKJ_XJLLBEntity> rd_YYKJ_XJLLBEntity = ReportHelper.GenerateForm("YYKJ_XJLLB", "YYKJ_XJLLB", dTemplate["YYKJ_XJLLB"].MBNR, lYYKJ_XJLLBEntity, IsReadOnly);
                dReport.Add("YYKJ_XJLLB", rd_YYKJ_XJLLBEntity);
                #endregion

                #region 财政补助收支情况表1

                lSB_GY_3LEntity = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "YYKJ_CZBZSZQKB_1" });
                List<YYKJ_CZBZSZQKB_1Entity> lCZBZSZQKB_1Entity = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_1Entity>("YYKJ_CZBZSZQKB_1", dTemplate["YYKJ_CZBZSZQKB_1"].MBNR);
                if (lSB_GY_3LEntity != null)
                {
                    lSB_GY_3LEntity = lSB_GY_3LEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int k = 0; k < lSB_GY_3LEntity.Count; k++)
                    {
                        // For this template only ZJ and L2 are copied; any L3 value in the stored
                        // rows is not carried over.
                        lCZBZSZQKB_1Entity[k].ZJ = lSB_GY_3LEntity[k].ZJ;
                        lCZBZSZQKB_1Entity[k].L2 = lSB_GY_3LEntity[k].L2;
                        lCZBZSZQKB_1Entity[k].BES = BaseEntity.BaseEntityState.NewStatus;
                    }
                }

                ReportDataGrid<YYKJ_CZBZSZQKB_1Entity> rd_CZBZSZQKB_1Entity = ReportHelper.GenerateForm("YYKJ_CZBZSZQKB_1", "YYKJ_CZBZSZQKB_1", dTemplate["YYKJ_CZBZSZQKB_1"].MBNR, lCZBZSZQKB_1Entity, IsReadOnly);
                dReport.Add("YYKJ_CZBZSZQKB_1", rd_CZBZSZQKB_1Entity);
                #endregion

                #region 财政补助收支情况表2

                lSB_GY_3LEntity = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "YYKJ_CZBZSZQKB_2" });
                List<YYKJ_CZBZSZQKB_2Entity> lCZBZSZQKB_2Entity = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_2Entity>("YYKJ_CZBZSZQKB_2", dTemplate["YYKJ_CZBZSZQKB_2"].MBNR);
                if (lSB_GY_3LEntity != null)
                {
                    lSB_GY_3LEntity = lSB_GY_3LEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int k = 0; k < lSB_GY_3LEntity.Count; k++)
                    {
                        // This template takes ZJ, L2 and L3, like the first two reports.
                        lCZBZSZQKB_2Entity[k].ZJ = lSB_GY_3LEntity[k].ZJ;
                        lCZBZSZQKB_2Entity[k].L2 = lSB_GY_3LEntity[k].L2;
                        lCZBZSZQKB_2Entity[k].L3 = lSB_GY_3LEntity[k].L3;
                        lCZBZSZQKB_2Entity[k].BES = BaseEntity.BaseEntityState.NewStatus;
                    }
                }

                ReportDataGrid<YYKJ_CZBZSZQKB_2Entity> rd_CZBZSZQKB_2Entity = ReportHelper.GenerateForm("YYKJ_CZBZSZQKB_2", "YYKJ_CZBZSZQKB_2", dTemplate["YYKJ_CZBZSZQKB_2"].MBNR, lCZBZSZQKB_2Entity, IsReadOnly);
                dReport.Add("YYKJ_CZBZSZQKB_2", rd_CZBZSZQKB_2Entity);
                #endregion

                #region 财政补助收支情况表3

                lSB_GY_3LEntity = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity() { CZWDBH = _CZWDBH, MBMC = "YYKJ_CZBZSZQKB_3" });
                List<YYKJ_CZBZSZQKB_3Entity> lCZBZSZQKB_3Entity = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_3Entity>("YYKJ_CZBZSZQKB_3", dTemplate["YYKJ_CZBZSZQKB_3"].MBNR);
                if (lSB_GY_3LEntity != null)
                {
                    lSB_GY_3LEntity = lSB_GY_3LEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int k = 0; k < lSB_GY_3LEntity.Count; k++)
                    {
                        // As with YYKJ_CZBZSZQKB_1, only ZJ and L2 are copied here.
                        lCZBZSZQKB_3Entity[k].ZJ = lSB_GY_3LEntity[k].ZJ;
                        lCZBZSZQKB_3Entity[k].L2 = lSB_GY_3LEntity[k].L2;
                        lCZBZSZQKB_3Entity[k].BES = BaseEntity.BaseEntityState.NewStatus;
                    }
                }

                ReportDataGrid<YYKJ_CZBZSZQKB_3Entity> rd_CZBZSZQKB_3Entity = ReportHelper.GenerateForm("YYKJ_CZBZSZQKB_3", "YYKJ_CZBZSZQKB_3", dTemplate["YYKJ_CZBZSZQKB_3"].MBNR, lCZBZSZQKB_3Entity, IsReadOnly);
                dReport.Add("YYKJ_CZBZSZQKB_3", rd_CZBZSZQKB_3Entity);
                #endregion

                #region 医疗资产负债表


                // The last two reports read through UC_SB_GY_6LBLL, whose rows carry the extra
                // columns L5 and L6 copied below.
                List<UC_SB_GY_6LEntity> lSB_GY_6LEntity = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity() { CZWDBH = _CZWDBH, MBMC = "YYKJ_ZCFZB" });
                List<YYKJ_ZCFZBEntity> lYYZCFZBEntity1 = ReportHelper.GetTemplate<YYKJ_ZCFZBEntity>("YYKJ_ZCFZB", dTemplate["YYKJ_ZCFZB"].MBNR);
                if (lSB_GY_6LEntity != null)
                {
                    lSB_GY_6LEntity = lSB_GY_6LEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int k = 0; k < lSB_GY_6LEntity.Count; k++)
                    {
                        // ZJ, L2, L3, L5 and L6 are copied, while L4 is not; template rows keep
                        // whatever L4 GetTemplate gave them.
                        lYYZCFZBEntity1[k].ZJ = lSB_GY_6LEntity[k].ZJ;
                        lYYZCFZBEntity1[k].L2 = lSB_GY_6LEntity[k].L2;
                        lYYZCFZBEntity1[k].L3 = lSB_GY_6LEntity[k].L3;
                        lYYZCFZBEntity1[k].L5 = lSB_GY_6LEntity[k].L5;
                        lYYZCFZBEntity1[k].L6 = lSB_GY_6LEntity[k].L6;
                        lYYZCFZBEntity1[k].BES = BaseEntity.BaseEntityState.NewStatus;
                    }
                }

                // The formula name equals the template name, as for the cash flow and subsidy
                // reports.
                ReportDataGrid<YYKJ_ZCFZBEntity> rd_YYZCFZBEntity1 = ReportHelper.GenerateForm("YYKJ_ZCFZB", "YYKJ_ZCFZB", dTemplate["YYKJ_ZCFZB"].MBNR, lYYZCFZBEntity1, IsReadOnly);
                dReport.Add("YYKJ_ZCFZB", rd_YYZCFZBEntity1);

                #endregion

                #region 医疗收入费用明细表

                // lSB_GY_6LEntity is reused here, so the same null check and CZWDXH ordering apply
                // to YYKJ_YLSRFYMXB.
                lSB_GY_6LEntity = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity() { CZWDBH = _CZWDBH, MBMC = "YYKJ_YLSRFYMXB" });
                List<YYKJ_YLSRFYMXBEntity> lYYZCFZBEntity2 = ReportHelper.GetTemplate<YYKJ_YLSRFYMXBEntity>("YYKJ_YLSRFYMXB", dTemplate["YYKJ_YLSRFYMXB"].MBNR);
                if (lSB_GY_6LEntity != null)
                {
                    lSB_GY_6LEntity = lSB_GY_6LEntity.OrderBy(p => p.CZWDXH).ToList();
                    for (int k = 0; k < lSB_GY_6LEntity.Count; k++)
                    {
                        lYYZCFZBEntity2[k].ZJ = lSB_GY_6LEntity[k].ZJ;
                        lYYZCFZBEntity2[k].L2 = lSB_GY_6LEntity[k].L2;
                        lYYZCFZBEntity2[k].L3 = lSB_GY_6LEntity[k].L3;
                        lYYZCFZBEntity2[k].L5 = lSB_GY_6LEntity[k].L5;
                        lYYZCFZBEntity2[k].L6 = lSB_GY_6LEntity[k].L6;
                        lYYZCFZBEntity2[k].BES = BaseEntity.BaseEntityState.NewStatus;
                    }
                }

                // The same month-only test as for YYKJ_SRFYZB; both branches use the
                // ReportFormulaName_YYKJ_YLSRFYMXB field as the formula name.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    ReportDataGrid<YYKJ_YLSRFYMXBEntity> rd_YYZCFZBEntity = ReportHelper.GenerateForm("YYKJ_YLSRFYMXB", ReportFormulaName_YYKJ_YLSRFYMXB, dTemplate["YYKJ_YLSRFYMXB"].MBNR, lYYZCFZBEntity2, IsReadOnly);
                    dReport.Add("YYKJ_YLSRFYMXB", rd_YYZCFZBEntity);
                }
                else 
                {
                    ReportDataGrid<YYKJ_YLSRFYMXBEntity> rd_YYZCFZBEntity = ReportHelper.GenerateForm("YYKJ_YLSRFYMXB", ReportFormulaName_YYKJ_YLSRFYMXB, dTemplate["YYKJ_YLSRFYMXB"].MBNR, lYYZCFZBEntity2, IsReadOnly);
                    dReport.Add("YYKJ_YLSRFYMXB", rd_YYZCFZBEntity);
                }
               
                #endregion
                // On success the dictionary holds exactly seven entries, one per template name;
                // each key is added once, so Add never meets a duplicate.
                return dReport;
            }
            catch (Exception ex)
            {
                // Any failure, whether a missing template key, a short template list or an error
                // from a BLL or GenerateForm, reaches the caller as an exception, and no partly
                // built dictionary is returned.
                throw ex;
            }
        }
        #endregion  

    }
}
