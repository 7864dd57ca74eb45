   /*
    * Builds print-preview entries for five declaration reports from the data held in this
    * control's grids, radio buttons and text boxes. Each FillReport method takes the shared
    * dictionary of pending reports and loads its RDLC layout into the dReportStream cache, keyed
    * by file path. It then packs its values into a list of CellEntity objects, as typed DataTables
    * or strings under a ParameterName. It adds a PrintPreviewEntity under a report name and
    * returns the same dictionary. Entries are added with Dictionary.Add, so calling a method twice
    * on one dictionary throws on the repeated name; the cost-sharing method also rewrites the Tag
    * of five radio buttons.
    */
   using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Server;
using System.Windows.Controls;
using Microsoft.Win32;
using Entity = Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// 填报组成界面
    /// </summary>
    public partial class DeclarationReportControl : System.Windows.Controls.UserControl
    {
        #region Method

        /// <summary>
        /// B110000成本分摊协议
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, Entity.PrintPreviewEntity> FillReportBG110000(Dictionary<string, Entity.PrintPreviewEntity> listReport)
        {
            try
            {
                // The layout file is resolved under the application base directory. The same full
                // path is both the dReportStream key and the ReportPath of the added entry, which
                // keeps the two linked.
                string rdlcpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G110000.rdlc";
                // The layout is read again on every call, so a stream already cached for this path
                // is replaced, not reused. The branch only stops Add from throwing on an existing
                // key.
                if (!dReportStream.ContainsKey(rdlcpath))
                {
                    dReportStream.Add(rdlcpath, PrintCommon.GetRdlc(rdlcpath));
                }
                else
                {
                    dReportStream[rdlcpath] = PrintCommon.GetRdlc(rdlcpath);
                }                               
                // Collects the three DataTables and two text parameters that this report passes
                // on.
                List<Entity.CellEntity> lstCell = new List<Entity.CellEntity>();
                //成本分摊协议书
                List<M_SB_GN2016_CBJBXXEntity> listXY = ((List<M_SB_GN2016_CBJBXXEntity>)CostSharingBasicGrid.DataSource).Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                // listXY holds only the grid rows whose BES is not Deleted. The grid's DataSource
                // must be a List of this entity type, or the cast above throws.
                dsPrintGLYWWL.DT_GLBBG110000_1DataTable dtXY = new dsPrintGLYWWL.DT_GLBBG110000_1DataTable();
                // Numbering starts at 1 and advances only for rows actually added, so it stays
                // consecutive after deleted entries are filtered out. For example, four grid rows
                // with the second one Deleted print as 1, 2, 3.
                int intHC = 1;
                for (int i = 0; i < listXY.Count; i++)
                {
                    DataRow drXY = dtXY.NewRow();
                    drXY["XYXH"] = intHC;
                    drXY["CBFTXYMC"] = listXY[i].CBFTXY;
                    // Coded fields (this one and the BZ currency fields below) pass through
                    // GetjxName before printing, while amounts are copied unchanged.
                    string str = GetjxName(listXY[i].YXSJNR);
                    drXY["XYSJNR"] = str;
                    // Null and empty dates both print as an empty cell. Any other text must parse
                    // as a date, or Convert.ToDateTime throws and the whole report fails. For
                    // example, a QDRQ of "2016-3-5" prints as "2016-03-05".
                    if (listXY[i].QDRQ != null && listXY[i].QDRQ != "")
                    {
                        drXY["QDRQ"] = Convert.ToDateTime(listXY[i].QDRQ).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        drXY["QDRQ"] = "";
                    }
                    //协议签署日期
                    if (listXY[i].XYQSRQ != null && listXY[i].XYQSRQ != "")
                    {
                        // The entity's XYQSRQ and XYZZRQ go into columns named XYQXQSRQ and
                        // XYQXJZRQ, under the same null-or-empty rule.
                        drXY["XYQXQSRQ"] = Convert.ToDateTime(listXY[i].XYQSRQ).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        drXY["XYQXQSRQ"] = "";
                    }
                    //协议终止日期
                    if (listXY[i].XYZZRQ != null && listXY[i].XYZZRQ != "")
                    {
                        drXY["XYQXJZRQ"] = Convert.ToDateTime(listXY[i].XYZZRQ).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        drXY["XYQXJZRQ"] = "";
                    }
                    string str1 = GetjxName(listXY[i].YQSYZEBZ);
                    drXY["BZ"] = str1;
                    drXY["JE"] = listXY[i].YQSYZEJE;
                    string str2 = GetjxName(listXY[i].SJFSCBZEBZ);
                    drXY["BZ2"] = str2;
                    drXY["JE2"] = listXY[i].SJFSCBZEJE;
                    string str3 = GetjxName(listXY[i].SJSYZEBZ);
                    drXY["BZ3"] = str3;
                    drXY["JE3"] = listXY[i].SJSYZEJE;
                    dtXY.Rows.Add(drXY);
                    intHC += 1;
                }
                // The protocol table is passed as DS_GLBBG110000_1; the member and checkbox tables
                // below use the _2 and _3 names.
                lstCell.Add(new Entity.CellEntity() { CellValue = dtXY, CellDataType = Entity.DataType.STDataTable, ParameterName = "DS_GLBBG110000_1" });
                //成本分摊协议相关方信息               
                List<M_SB_GN2016_CYFXXEntity> lisCYFXX = ((List<M_SB_GN2016_CYFXXEntity>)CostSharingMemberGrid.DataSource).Where(p=>p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                // Member rows are filtered on BES the same way and numbered from 1 in the HC
                // column.
                dsPrintGLYWWL.DT_GLBBG110000_2DataTable dtCYFXX = new dsPrintGLYWWL.DT_GLBBG110000_2DataTable();
                int intHC1 = 1;
                // Running totals of the three RMB amount columns, summed over the member rows and
                // printed in the closing total row.
                double jeHJ = 0.00;
                double rmbHJ = 0.00;
                double rmb2HJ = 0.00;
                for (int i = 0; i < lisCYFXX.Count; i++)
                {
                    DataRow drCYFXX = dtCYFXX.NewRow();                    
                    drCYFXX["HC"] = intHC1;
                    drCYFXX["XYGCYFMC"] = lisCYFXX[i].XYGCYFMC;
                    drCYFXX["CBFTXYMC"] = lisCYFXX[i].CBFTXYMC;
                    string strjxName = GetjxName(lisCYFXX[i].GJDQ);
                    drCYFXX["GJDQ"] = strjxName;
                    string strjxName1 = GetjxName(lisCYFXX[i].GLGXLX);
                    drCYFXX["GLGXLX"] = strjxName1;
                    if (lisCYFXX[i].XYQSRQ != null && lisCYFXX[i].XYQSRQ != "")
                    {
                        drCYFXX["CYXYQSRQ"] = Convert.ToDateTime(lisCYFXX[i].XYQSRQ).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        drCYFXX["CYXYQSRQ"] = "";
                    }
                    if (lisCYFXX[i].XYZZRQ != null && lisCYFXX[i].XYZZRQ != "")
                    {
                        drCYFXX["CYXYJZRQ"] = Convert.ToDateTime(lisCYFXX[i].XYZZRQ).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        drCYFXX["CYXYJZRQ"] = "";
                    }

                    string strjzName = GetjxName(lisCYFXX[i].SJFTCBBZ);
                    drCYFXX["BZ1"] = strjzName;
                    drCYFXX["JE1"] = lisCYFXX[i].SJFTCBJE;
                    double d = 0.00;
                    // Only text that double.TryParse accepts counts toward the total. A null,
                    // empty or non-numeric value adds nothing but is still printed as stored. For
                    // example, "100.5", "abc" and "200" total 300.5.
                    if (double.TryParse(lisCYFXX[i].SJFTCBRMB,out d))
                    {
                        jeHJ += d;
                    }
                    drCYFXX["RMBJE1"] = lisCYFXX[i].SJFTCBRMB;
                    string strjz1Name = GetjxName(lisCYFXX[i].JRZFBZ);
                    drCYFXX["BZ2"] = strjz1Name;
                    drCYFXX["JE2"] = lisCYFXX[i].JRZFJE;
                    // d is reset before each parse; TryParse also sets it to 0 on failure, so only
                    // successful parses change a total.
                    d = 0.00;
                    if (double.TryParse(lisCYFXX[i].JRZFRMB, out d))
                    {
                        rmbHJ += d;
                    }
                    drCYFXX["RMBJE2"] = lisCYFXX[i].JRZFRMB;
                    string strjz2Name = GetjxName(lisCYFXX[i].TCBCBZ);
                    drCYFXX["BZ3"] = strjz2Name;
                    drCYFXX["JE3"] = lisCYFXX[i].TCBCJE;
                    d = 0.00;
                    if (double.TryParse(lisCYFXX[i].TCBCRMB, out d))
                    {
                        rmb2HJ += d;
                    }
                    drCYFXX["RMBJE3"] = lisCYFXX[i].TCBCRMB;
                    
                    intHC1 += 1;
                    dtCYFXX.Rows.Add(drCYFXX);                   
                }
                // A total row is always appended after the member rows, even when none exist, in
                // which case all three totals print as 0. Text and foreign-amount columns get
                // "--", and only the RMB columns carry sums.
                DataRow dr = dtCYFXX.NewRow();
                dr["HC"] = "--";
                dr["XYGCYFMC"] = "--";
                dr["CBFTXYMC"] = "--";
                dr["GJDQ"] = "--";
                dr["GLGXLX"] = "--";
                dr["CYXYQSRQ"] = "--";
                dr["CYXYJZRQ"] = "--";
                dr["BZ1"] = "--";
                dr["JE1"] = "--";
                // RMBJE1 totals SJFTCBRMB, RMBJE2 totals JRZFRMB and RMBJE3 totals TCBCRMB,
                // matching the columns filled in the loop.
                dr["RMBJE1"] = jeHJ;
                dr["BZ2"] = "--";
                dr["JE2"] = "--";
                dr["RMBJE2"] = rmbHJ;
                dr["BZ3"] = "--";
                dr["JE3"] = "--";
                dr["RMBJE3"] = rmb2HJ;
                dtCYFXX.Rows.Add(dr);
                lstCell.Add(new Entity.CellEntity() { CellValue = dtCYFXX, CellDataType = Entity.DataType.STDataTable, ParameterName = "DS_GLBBG110000_2" });
                //成本分摊协议选择框               
                string strImageCode = "☑";
                // The two glyphs stand for a ticked box and an empty box; each of the five radio
                // buttons receives one according to IsChecked.
                string strImageCode1 = "□";
                // IsChecked is a nullable bool, so comparing with true treats both false and null
                // as unchecked.
                if (AgreementSignedYesRadio.IsChecked == true)
                {
                    // The glyph is written into the control's own Tag and stays there after
                    // printing, so any other code reading these Tags sees the glyph.
                    AgreementSignedYesRadio.Tag = strImageCode;
                }
                else
                {
                    AgreementSignedYesRadio.Tag = strImageCode1;
                }
                if (AgreementSignedNoRadio.IsChecked == true)
                {
                    AgreementSignedNoRadio.Tag = strImageCode;
                }
                else
                {
                    AgreementSignedNoRadio.Tag = strImageCode1;
                }
                if (ChangeRadio.IsChecked == true)
                {
                    ChangeRadio.Tag = strImageCode;
                }
                else
                {
                    ChangeRadio.Tag = strImageCode1;
                }
                if (TransferRadio.IsChecked == true)
                {
                    TransferRadio.Tag = strImageCode;
                }
                else
                {
                    TransferRadio.Tag = strImageCode1;
                }
                if (NoChangeTransferRadio.IsChecked == true)
                {
                    NoChangeTransferRadio.Tag = strImageCode;
                }
                else
                {
                    NoChangeTransferRadio.Tag = strImageCode1;
                }
                // The radio state goes out as a single-row table with one column per button: T and
                // F for the agreement-signed pair, then BG, ZZ and WBG for ChangeRadio,
                // TransferRadio and NoChangeTransferRadio.
                dsPrintGLYWWL.DT_GLBBG110000_3DataTable dtXYCGQK = new dsPrintGLYWWL.DT_GLBBG110000_3DataTable();
                DataRow drXYCGQK = dtXYCGQK.NewRow();
                drXYCGQK["T"] = AgreementSignedYesRadio.Tag;
                drXYCGQK["F"] = AgreementSignedNoRadio.Tag;
                drXYCGQK["BG"] = ChangeRadio.Tag;
                drXYCGQK["ZZ"] = TransferRadio.Tag;
                drXYCGQK["WBG"] = NoChangeTransferRadio.Tag;
                dtXYCGQK.Rows.Add(drXYCGQK);
                lstCell.Add(new Entity.CellEntity() { CellValue = dtXYCGQK, CellDataType = Entity.DataType.STDataTable, ParameterName = "DS_GLBBG110000_3" });
                // The two free-text boxes are passed as string parameters named after their
                // controls.
                Entity.CellEntity ceText210 = new Entity.CellEntity();
                ceText210.ParameterName = "txtG110000300";
                ceText210.CellDataType = Entity.DataType.STString;
                ceText210.CellValue = txtG110000300.Text;
                lstCell.Add(ceText210);
                Entity.CellEntity ceText211 = new Entity.CellEntity();
                ceText211.ParameterName = "txtG110000400";
                ceText211.CellDataType = Entity.DataType.STString;
                ceText211.CellValue = txtG110000400.Text;
                lstCell.Add(ceText211);
                // Add throws if the dictionary already holds this name, so this method can add its
                // entry only once per dictionary.
                listReport.Add("成本分摊协议表", new Entity.PrintPreviewEntity() { ReportPath = rdlcpath, CellEntities = lstCell, ReportName = "成本分摊协议表" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }           
        }


        /// <summary>
        /// B111000对外支付款项情况
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, Entity.PrintPreviewEntity> FillReportBG111000(Dictionary<string, Entity.PrintPreviewEntity> listReport)
        {
            try
            {
                string rdlcpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G111000.rdlc";
                if (!dReportStream.ContainsKey(rdlcpath))
                {
                    dReportStream.Add(rdlcpath, PrintCommon.GetRdlc(rdlcpath));
                }
                else
                {
                    dReportStream[rdlcpath] = PrintCommon.GetRdlc(rdlcpath);
                }
                List<Entity.CellEntity> lstCell = new List<Entity.CellEntity>();
                //境外支付
                List<M_SB_GN2016_DWZFEntity> lisDWZF = (List<M_SB_GN2016_DWZFEntity>)ExternalPaymentGrid.DataSource;
                // lisDWZF is the grid's list as stored, with no filter on BES, so every entity in
                // it becomes a row.
                dsPrintGLYWWL.DT_GLBBG111000_1DataTable dtDWZF = new dsPrintGLYWWL.DT_GLBBG111000_1DataTable();
                int intHC = 1;
                foreach (M_SB_GN2016_DWZFEntity item in lisDWZF)
                {
                    DataRow drDWZF = dtDWZF.NewRow();
                    // The printed row number comes from the entity's own HC value, not from a
                    // running counter.
                    drDWZF["HC"] = item.HC;
                    drDWZF["XM"] = item.XM;
                    drDWZF["BNDXJWZFKXJE"] = item.BNDXJWZFJE;
                    drDWZF["QZBNDXJWGLFZFKXJE"] = item.JWGLFJFJE;
                    dtDWZF.Rows.Add(drDWZF);
                    intHC += 1;
                }
                lstCell.Add(new Entity.CellEntity() { CellValue = dtDWZF, CellDataType = Entity.DataType.STDataTable, ParameterName = "DS_GLBBG111000_1" });
                // Only one dataset is passed for this report; adding a second entry under the same
                // name throws.
                listReport.Add("对外支付款项情况表", new Entity.PrintPreviewEntity() { ReportPath = rdlcpath, CellEntities = lstCell, ReportName = "对外支付款项情况表" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// B112000境外关联方信息
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, Entity.PrintPreviewEntity> FillReportBG112000(Dictionary<string, Entity.PrintPreviewEntity> listReport)
        {
            try
            {
                string rdlcpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G112000.rdlc";
                if (!dReportStream.ContainsKey(rdlcpath))
                {
                    dReportStream.Add(rdlcpath, PrintCommon.GetRdlc(rdlcpath));
                }
                else
                {
                    dReportStream[rdlcpath] = PrintCommon.GetRdlc(rdlcpath);
                }
                // reportName is rebuilt for every row, which gives each foreign related party its
                // own report entry.
                string reportName = "";
                // Only non-deleted rows are used. When none remain, the loop adds nothing and the
                // dictionary comes back unchanged.
                List<M_SB_GN2016_JWGLXXEntity> lisJWGLXX = ((List<M_SB_GN2016_JWGLXXEntity>)JwglxxGrid.DataSource).Where(p=>p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                for (int i = 0; i < lisJWGLXX.Count; i++)
                {
                    // A fresh one-row table and cell list are created per party, so each entry
                    // prints a single party while all entries share one layout path. For example,
                    // three rows give entries named 境外关联方信息表1, 境外关联方信息表2 and 境外关联方信息表3.
                    dsPrintGLYWWL.DT_GLBBG112000_1DataTable dtJWGLXX = new dsPrintGLYWWL.DT_GLBBG112000_1DataTable();
                    List<Entity.CellEntity> lstCell = new List<Entity.CellEntity>();                   
                    //境外关联方信息                    
                    reportName = "境外关联方信息表" + (i+1).ToString();
                    DataRow drJWGLXX = dtJWGLXX.NewRow();
                    drJWGLXX["NSRMC"] = lisJWGLXX[i].NSRMC;
                    // Address text (ZCDZ, JYDZ) goes into the …GJ columns. The coded ZCDZGJDQ and
                    // JYDZGJDQ values pass through GetjxName into the …DQ columns.
                    drJWGLXX["ZCDZGJ"] = lisJWGLXX[i].ZCDZ;
                    string strzcdzName = GetjxName(lisJWGLXX[i].ZCDZGJDQ);
                    drJWGLXX["ZCDZDQ"] = strzcdzName;
                    drJWGLXX["NSRSBH"] = lisJWGLXX[i].NSRSBH;                    
                    drJWGLXX["JYDZGJ"] = lisJWGLXX[i].JYDZ;
                    string strjydzName = GetjxName(lisJWGLXX[i].JYDZGJDQ);
                    drJWGLXX["JYDZDQ"] = strjydzName;
                    drJWGLXX["JYFW"] = lisJWGLXX[i].YYFW;
                    drJWGLXX["SYSDSXZDSZMC"] = lisJWGLXX[i].SZMC;
                    drJWGLXX["SJSF"] = lisJWGLXX[i].SJSF;
                    string strbzjlName = GetjxName(lisJWGLXX[i].ZCZBBZ);
                    drJWGLXX["ZCZBBZ"] = strbzjlName;
                    drJWGLXX["ZCZBJE"] = lisJWGLXX[i].ZCZBJE;
                    string strbzjlName1 = GetjxName(lisJWGLXX[i].TZZEBZ);
                    drJWGLXX["TZZEBZ"] = strbzjlName1;
                    drJWGLXX["TZZEJE"] = lisJWGLXX[i].TZZEJE;
                    drJWGLXX["XSSDSXZDSZDSSYH"] = lisJWGLXX[i].SSYH;
                    string strhylxName = GetjxName(lisJWGLXX[i].SSHY);
                    drJWGLXX["SSHY"] = strhylxName;
                    // Unlike the dates in the cost-sharing report, QSRQ and JZRQ are copied as
                    // stored, without parsing or reformatting.
                    drJWGLXX["SZGNSNDQSRQ"] = lisJWGLXX[i].QSRQ;
                    drJWGLXX["SZGNSNDJZRQ"] = lisJWGLXX[i].JZRQ;
                    // Each yes/no code is drawn as a pair of boxes: "0" ticks 是, "1" ticks 否, and
                    // any other value, including null or empty, leaves both boxes empty. DLHS,
                    // BZGBCWBB and SSGS below use the same mapping.
                    if (lisJWGLXX[i].DLFr == "0")
                    {
                        drJWGLXX["DLFR_R"] = "是☑      否□";
                    }
                    else if (lisJWGLXX[i].DLFr == "1")
                    {
                        drJWGLXX["DLFR_R"] = "是□      否☑";
                    }
                    else
                    {
                        drJWGLXX["DLFR_R"] = "是□      否□";
                    }
                    drJWGLXX["FDDBRHFZE"] = lisJWGLXX[i].FDDBR;
                    if (lisJWGLXX[i].DLHS == "0")
                    {
                        drJWGLXX["DLHS_R"] = "是☑      否□";
                    }
                    else if (lisJWGLXX[i].DLHS == "1")
                    {
                        drJWGLXX["DLHS_R"] = "是□      否☑";
                    }
                    else
                    {
                        drJWGLXX["DLHS_R"] = "是□      否□";
                    }
                    if (lisJWGLXX[i].BZGBCWBB == "0")
                    {
                        drJWGLXX["BZGBCWBB_R"] = "是☑      否□";
                    }
                    else if (lisJWGLXX[i].BZGBCWBB == "1")
                    {
                        drJWGLXX["BZGBCWBB_R"] = "是□      否☑";
                    }
                    else
                    {
                        drJWGLXX["BZGBCWBB_R"] = "是□      否□";
                    }
                    if (lisJWGLXX[i].SSGS == "0")
                    {
                        drJWGLXX["SSGS_R"] = "是☑      否□";
                    }
                    else if (lisJWGLXX[i].SSGS == "1")
                    {
                        drJWGLXX["SSGS_R"] = "是□      否☑";
                    }
                    else
                    {
                        drJWGLXX["SSGS_R"] = "是□      否□";
                    }

                    drJWGLXX["SSGPDM"] = lisJWGLXX[i].SSGPDM;
                    drJWGLXX["SSJYS"] = lisJWGLXX[i].SSJYS;
                    // JZBWB is passed through GetjxName like the other coded fields.
                    string strjzName = GetjxName(lisJWGLXX[i].JZBWB);
                    drJWGLXX["JZBWB"] = strjzName;
                    dtJWGLXX.Rows.Add(drJWGLXX);
                    lstCell.Add(new Entity.CellEntity() { CellValue = dtJWGLXX, CellDataType = Entity.DataType.STDataTable, ParameterName = "DS_GLBBG112000_1" });
                    // Names end in the row's one-based position, so a second call with the same
                    // dictionary collides on Add at the first name.
                    listReport.Add(reportName, new Entity.PrintPreviewEntity() { ReportPath = rdlcpath, CellEntities = lstCell, ReportName = reportName });
                }
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// B113010财务状况分析-报告
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, Entity.PrintPreviewEntity> FillReportBG113010(Dictionary<string, Entity.PrintPreviewEntity> listReport)
        {
            try
            {
                string rdlcpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G113010.rdlc";
                if (!dReportStream.ContainsKey(rdlcpath))
                {
                    dReportStream.Add(rdlcpath, PrintCommon.GetRdlc(rdlcpath));
                }
                else
                {
                    dReportStream[rdlcpath] = PrintCommon.GetRdlc(rdlcpath);
                }
                List<Entity.CellEntity> lstCell = new List<Entity.CellEntity>();
                // The individual-statement grid is used without a BES filter. Its list must not be
                // null, since a foreach over null throws.
                List<M_SB_GN2016_CWZKGBEntity> lstCWZKGB = (List<M_SB_GN2016_CWZKGBEntity>)SingleFinancialGrid.DataSource;
                dsPrintGLYWWL.DT_GLBBG113010_1DataTable dtCWZKGB = new dsPrintGLYWWL.DT_GLBBG113010_1DataTable();
                int intHC = 1;
                foreach (M_SB_GN2016_CWZKGBEntity item in lstCWZKGB)
                {
                    DataRow drCWZKGB = dtCWZKGB.NewRow();
                    // Rows are numbered from 1 in list order, and the entity's HJ is written to
                    // the HJ column.
                    drCWZKGB["HC"] = intHC;
                    drCWZKGB["XM"] = item.XM;
                    drCWZKGB["JWGLJY"] = item.JWGLJY;
                    drCWZKGB["JWFGLJY"] = item.JWFGLJY;
                    drCWZKGB["JNGLJY"] = item.JNGLJY;
                    drCWZKGB["JNFGLJY"] = item.JNFGLJY;
                    drCWZKGB["HJ"] = item.HJ;
                    dtCWZKGB.Rows.Add(drCWZKGB);
                    intHC += 1;
                }
                // The statement note text goes out as the string parameter SM and is added to the
                // list before the table.
                Entity.CellEntity ceText9 = new Entity.CellEntity();
                ceText9.ParameterName = "SM";
                ceText9.CellDataType = Entity.DataType.STString;
                ceText9.CellValue = SingleStatementNoteBox.Text;
                lstCell.Add(ceText9);
                lstCell.Add(new Entity.CellEntity() { CellValue = dtCWZKGB, CellDataType = Entity.DataType.STDataTable, ParameterName = "DS_GLBBG113010_1" });
                listReport.Add("年度关联交易财务状况分析表（报告企业个别报表信息）", new Entity.PrintPreviewEntity() { ReportPath = rdlcpath, CellEntities = lstCell, ReportName = "年度关联交易财务状况分析表（报告企业个别报表信息）" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// B113020财务状况分析-合并
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, Entity.PrintPreviewEntity> FillReportBG113020(Dictionary<string, Entity.PrintPreviewEntity> listReport)
        {
            try
            {
                string rdlcpath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G113020.rdlc";
                if (!dReportStream.ContainsKey(rdlcpath))
                {
                    dReportStream.Add(rdlcpath, PrintCommon.GetRdlc(rdlcpath));
                }
                else
                {
                    dReportStream[rdlcpath] = PrintCommon.GetRdlc(rdlcpath);
                }
                List<Entity.CellEntity> lstCell = new List<Entity.CellEntity>();
                // Mirrors the individual-statement report, taking its rows from the consolidated
                // grid and its note from the consolidated note box.
                List<M_SB_GN2016_CWZKHBEntity> lstCWZKHB = (List<M_SB_GN2016_CWZKHBEntity>)ConsolidatedFinancialGrid.DataSource;
                dsPrintGLYWWL.DT_GLBBG113020_1DataTable dtCWZKHB = new dsPrintGLYWWL.DT_GLBBG113020_1DataTable();
                int intHC = 1;
                foreach (M_SB_GN2016_CWZKHBEntity item in lstCWZKHB)
                {
                    DataRow drCWZKHB = dtCWZKHB.NewRow();
                    drCWZKHB["HC"] = intHC;
                    drCWZKHB["XM"] = item.XM;
                    drCWZKHB["JWGLJY"] = item.JWGLJY;
                    drCWZKHB["JWFGLJY"] = item.JWFGLJY;
                    drCWZKHB["JNGLJY"] = item.JNGLJY;
                    drCWZKHB["JNFGLJY"] = item.JNFGLJY;
                    // Here the entity's HJ is written to a column named JE, not HJ, so the two
                    // financial-analysis tables name this field differently.
                    drCWZKHB["JE"] = item.HJ;
                    dtCWZKHB.Rows.Add(drCWZKHB);
                    intHC += 1;
                }
                Entity.CellEntity ceText191 = new Entity.CellEntity();
                ceText191.ParameterName = "SM";
                ceText191.CellDataType = Entity.DataType.STString;
                // The consolidated note uses the same parameter name SM as the individual report;
                // the two stay apart because each entry has its own cell list.
                ceText191.CellValue = ConsolidatedStatementNoteBox.Text;
                lstCell.Add(ceText191);
                lstCell.Add(new Entity.CellEntity() { CellValue = dtCWZKHB, CellDataType = Entity.DataType.STDataTable, ParameterName = "DS_GLBBG113020_1" });
                // This name differs from the individual report's name, so both financial-analysis
                // entries can sit in the same dictionary.
                listReport.Add("年度关联交易财务状况分析表（企业合并报表信息）", new Entity.PrintPreviewEntity() { ReportPath = rdlcpath, CellEntities = lstCell, ReportName = "年度关联交易财务状况分析表（企业合并报表信息）" });
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
