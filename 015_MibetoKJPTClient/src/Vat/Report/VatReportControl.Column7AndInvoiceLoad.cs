/*
 * Recalculates column 11 of one row in the rdgVATYGZSFFXCSMXB grid from that row's column 10 and
 * four cells of rdgVATScheduleMaster. It also queries the server for invoice-aggregation entries
 * for the current declaration period and merges any it finds into reportDictionaryybjc. The
 * recalculation reads both grids live, so the master cells in rows 10 and 18 should hold their
 * final values before CellGS7L runs for a row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Forms;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// 增值税纳税申报表(一般纳税人适用)的交互逻辑
    /// </summary>
    public partial class VatReportControl : System.Windows.Controls.UserControl
    {
        //设置第三页第七栏的值
        public void CellGS7L(string row)
        {
            //获取本行税率
            double Double_BX_SL = 0;
            // A blank rate cell leaves the rate at 0, which later sends the row down the
            // plain-copy branch. Non-numeric text makes double.Parse throw.
            if (!string.IsNullOrEmpty(rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false)))
            {
                Double_BX_SL = double.Parse(rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false));
            }
            double JE_11 = 0;
        
            double NSRZZS = 0;
            double YJSBNSR = 0;
            double BQFSE = 0; //本期发生额
            double SNTQSE = 0; //上年同期发生额
            // Each of the four master cells (columns 4 and 6 of rows 10 and 18) counts as 0 when
            // blank, so a missing value shrinks its sum rather than failing.
            if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("4", "10", false)))//第四栏上年同期发生额
            {
                YJSBNSR = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "10", false));
            }
            if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("6", "10", false)))//第六栏本期发生额
            {
                NSRZZS = double.Parse(rdgVATScheduleMaster.GetCellValue("6", "10", false));
            }
            if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("4", "18", false)))//第四栏上年同期发生额
            {
                SNTQSE = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "18", false));
            }
            if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("6", "18", false)))//第六栏本期发生额
            {
                BQFSE = double.Parse(rdgVATScheduleMaster.GetCellValue("6", "18", false));
            }
            double CELL7L = 0;

            if (!string.IsNullOrEmpty(rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false)))
            {
                double.Parse(rdgVATYGZSFFXCSMXB.GetCellValue("3", row, false));
            }

            if (!string.IsNullOrEmpty(rdgVATYGZSFFXCSMXB.GetCellValue("9", row, false)))
            {
                double.Parse(rdgVATYGZSFFXCSMXB.GetCellValue("9", row, false));
            }
            if (!string.IsNullOrEmpty(rdgVATYGZSFFXCSMXB.GetCellValue("5", row, false)))
            {
                double.Parse(rdgVATYGZSFFXCSMXB.GetCellValue("5", row, false));
            }
            // Column 10 is the base amount. When it is blank, column 11 ends up 0 in both
            // branches.
            if (!string.IsNullOrEmpty(rdgVATYGZSFFXCSMXB.GetCellValue("10", row, false)))
            {
                JE_11 = double.Parse(rdgVATYGZSFFXCSMXB.GetCellValue("10", row, false));
            }
            rdgVATYGZSFFXCSMXB.SetCellValue(JE_11.ToString(), "11", row, true, true);//复制11栏 解决平台或有bug

            // Each sum is rounded to two decimals before the check, so a sum under 0.005 counts as
            // zero. This avoids dividing by zero and yields 0 instead.
            if (Math.Round((YJSBNSR + NSRZZS), 2) == 0 || Math.Round((SNTQSE + BQFSE), 2) == 0)
            {
                CELL7L = 0;
            }
            else
            {
                // For example, column 10 = 1000, row-10 sum = 5000 and row-18 sum = 2000 give 1000
                // / 5000 × 2000 = 400.
                CELL7L = ((JE_11 / (Math.Round((YJSBNSR + NSRZZS), 2))) * (Math.Round((SNTQSE + BQFSE), 2)));
            }
            //判断如果税率为以下几个值
            if (Double_BX_SL == 0.17 || Double_BX_SL == 0.11 || Double_BX_SL == 0.06 || Double_BX_SL == 0.16 || Double_BX_SL == 0.1)
            {
                //进行比例分摊
                rdgVATYGZSFFXCSMXB.SetCellValue(CELL7L.ToString(), "11", row, true, true);
            }
            else
            {
                // Only rates that parse to exactly 0.17, 0.11, 0.06, 0.16 or 0.1 get the scaled
                // value. Any other rate, such as 0.13 or a blank rate, gets column 10 copied
                // unchanged.
                rdgVATYGZSFFXCSMXB.SetCellValue(JE_11.ToString(), "11", row, true, true);
            }
        }
        /// <summary>
        /// 是否获取发票归集信息
        /// </summary>
        /// <returns></returns>
        private bool LoadFpgjEntries()
        {
            try
            {
                bool c = false;
                // The lookup key combines the report type code with the period start and end.
                // Convert.ToDateTime throws if either period value cannot be read as a date.
                string cZWDBH = Common.GetApplyReportKey(str_ZZS_PZZLDM, System.Convert.ToDateTime(declarationPeriodStart), System.Convert.ToDateTime(declarationPeriodEnd));
                //根据申报期查询电子发票归集档
                listFPGJEntity = ServerConfigManager.ScreenSB_YBNSR_ZZSGJB(new SB_YBNSR_ZZSGJBEntity { CZWDBH = cZWDBH });
                // listFPGJEntity keeps whatever the query returned, even when that is empty, so
                // other code reading the field sees this period's result. The dictionary is only
                // updated when at least one entry came back.
                if (listFPGJEntity != null && listFPGJEntity.Count > 0)
                {
                    ReportFPGJtToReportEntity(reportDictionaryybjc, listFPGJEntity);
                    //已查询到发票归集信息
                    c = true;
                }
                else//查询电子发票归集表为空
                {
                    c = false;
                }
                return c;
            }
            catch (Exception ex)
            {
                // Any failure in building the key, querying or mapping is passed on to the caller,
                // so no partial false result is returned.
                throw ex;
            }
        }
    }
}
