/*
 * Fills the grids of a quarterly corporate income tax A report from a base data entity, then hands
 * the same dictionary back to the caller. WriteReportBasicData takes one of two paths, depending
 * on whether SDSJBAInitData.CZWDBH is empty. When it is empty, the method writes cell values
 * through SetCellValue, collects every non-empty name SetCellValue returns into the ref list,
 * rebuilds the two allocation grids and copies per-row fields. Otherwise it only copies per-row
 * fields into the grid data sources. Both paths share static state in SDSJBAInitData and App, and
 * the FB1 fill calls QueryJMXZDM to turn row codes into names. GetModel separately loads report
 * templates into SDSJBAInitData.dTemplate, and only when the base entity's returnCode is "100".
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Linq;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.SDSJB.CommonHelp
{
    /// <summary>
    /// 查询模块通用函数类
    /// </summary>
    public static partial class CommonSDSJBHelp
    {
        /// <summary>
        /// 写企业所得税A类表的报表基础数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="corporateIncomeTaxABaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        /// <returns></returns>
        public static Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, CorporateIncomeTaxABaseDataEntity corporateIncomeTaxABaseDataEntity, ref List<string> formulaCellNames)
        {
            // The grids in reportDictionary are changed in place and the same dictionary is
            // returned. The grids come from the entries "IncomeTaxA_ZB", "IncomeTaxA_FB1" and
            // "IncomeTaxA_FB3", plus the two allocation grids on the first path. formulaCellNames
            // is passed by ref because the method replaces it with a deduplicated list at the end.
            string formulaCellProName;
            ReportDataGrid<QuarterlyReportA2014Entity> reportDataGridA1Tax;
            ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> reportDataGridA1TaxMX1;
            ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> reportDataGridA1TaxMX2;
            // Reused as the row object for each branch entry added to the MX2 grid, in both
            // allocation branches.
            IncomeTaxAllocationTable2014MX2Entity A2014DataGridMX2;

            ReportDataGrid<QuarterlyReportA2015FB1Entity> reportDataGridFB1;
            Dictionary<string, string> dic;
            ReportDataGrid<QuarterlyReportA2015FB3Entity> reportDataGridFB3;

            try
            {
                formulaCellProName = null;
                // Puts the same dictionary into shared static state, so any code reading
                // SDSJBAInitData.reportDictionary works on the grids filled here.
                SDSJBAInitData.reportDictionary = reportDictionary;              

                #region 季度报表基础数据
                // A null or empty CZWDBH selects the full fill, with cell writes and formula-name
                // collection. Any other value selects the else branch, which only copies row
                // fields and never calls SetCellValue.
                if (string.IsNullOrEmpty(SDSJBAInitData.CZWDBH))
                {
                    // A missing key throws KeyNotFoundException. An entry of another type becomes
                    // null through "as" and fails at the first dereference in the loop. Both reach
                    // the catch below.
                    reportDataGridA1Tax = reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;
                    // The loop runs over the base list count and indexes DataSource[k] in step, so
                    // the grid must hold at least as many rows as listQYSDS_A_YJD_JCSJ.
                    for (int k = 0; k < corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Count; k++)
                    {
                        // Rows 0, 9, 17, 20, 24 and 26 hit continue, so they get neither a cell
                        // write nor the field copies after the switch. Rows 11, 14, 15, 16, 18 and
                        // 21 get the literal "0". Every other row gets its own LJJE; for example,
                        // k = 12 writes listQYSDS_A_YJD_JCSJ[12].LJJE.
                        switch (k)
                        {
                            case 0:
                                continue;                           
                            case 9:
                                continue;
                            case 17:
                                continue;
                            case 20:
                                continue;
                            case 24:
                                continue;
                            case 26:
                                continue;
                            case 11:
                            case 14:
                            case 15:
                            case 16:
                            case 18:
                            case 21:
                                // 填写公式项
                                formulaCellProName = reportDataGridA1Tax.SetCellValue("0", "5", k.ToString());
                                if (!string.IsNullOrEmpty(formulaCellProName))
                                {
                                    formulaCellNames.Add(formulaCellProName);
                                }
                                break;
                            default:
                                // 填写数据
                                formulaCellProName = reportDataGridA1Tax.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].LJJE, "5", k.ToString());
                                if (!string.IsNullOrEmpty(formulaCellProName))
                                {
                                    formulaCellNames.Add(formulaCellProName);
                                }
                                break;
                        }


                        // Runs for every row that was not skipped by continue, including the rows
                        // that got "0". SQLJJE receives LJJE, not BQJE. NSQXDM is the same for
                        // every row: it is looked up by the selected enterprise's QYSH and
                        // SDSJBAInitData.PZZLDM, and a missing key at either level throws.
                        reportDataGridA1Tax.DataSource[k].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].LJJE;
                        reportDataGridA1Tax.DataSource[k].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].SNYNSSDE;
                        reportDataGridA1Tax.DataSource[k].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].NSQX_DM;
                        reportDataGridA1Tax.DataSource[k].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].YJFSDM;
                        reportDataGridA1Tax.DataSource[k].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].HZNSQYLB;
                        reportDataGridA1Tax.DataSource[k].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].IsFZJG;
                        reportDataGridA1Tax.DataSource[k].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].YQNDDJSE;
                        reportDataGridA1Tax.DataSource[k].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].KDQSSZYQY;

                    }

                    // After the loop, rows 13, 25 and 31 also get their BQJE in column "4". This
                    // needs at least 32 entries in listQYSDS_A_YJD_JCSJ, or the [31] index fails.
                    formulaCellProName = reportDataGridA1Tax.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[13].BQJE, "4", "13");
                    if (!string.IsNullOrEmpty(formulaCellProName))
                    {
                        formulaCellNames.Add(formulaCellProName);
                    }

                    formulaCellProName = reportDataGridA1Tax.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[25].BQJE, "4", "25");
                    if (!string.IsNullOrEmpty(formulaCellProName))
                    {
                        formulaCellNames.Add(formulaCellProName);
                    }

                    formulaCellProName = reportDataGridA1Tax.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[31].BQJE, "4", "31");
                    if (!string.IsNullOrEmpty(formulaCellProName))
                    {
                        formulaCellNames.Add(formulaCellProName);
                    }

                    #region 附报-A105120

                    // Both allocation grids are fetched whichever branch follows, because both
                    // branches write to them and both are refreshed afterwards.
                    reportDataGridA1TaxMX1 = reportDictionary["IncomeTaxA_FZJGFPBMX1"] as ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity>;
                    reportDataGridA1TaxMX2 = reportDictionary["IncomeTaxA_FZJGFPBMX2"] as ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity>;                
                    // The grids are rebuilt only when IsFZJG and IsKDQSSZYQY are both true. This
                    // block reads SDSJBAInitData.CorporateIncomeTaxABaseDataEntity, not the
                    // corporateIncomeTaxABaseDataEntity parameter used above.
                    if (SDSJBAInitData.IsFZJG && SDSJBAInitData.IsKDQSSZYQY)
                    {
                        SDSJBAInitData.QYSDS_FZJGSDSFPB_2014_NSRMC = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;

                        // 总机构MX1_总体情况表

                        reportDataGridA1TaxMX1.DataSource.Clear();

                        // After the clear, MX1 holds exactly one summary row, filled from
                        // QYSDS_A_ZJG_JCSJEntity.
                        reportDataGridA1TaxMX1.DataSource.Add(new IncomeTaxAllocationTable2014MX1Entity()
                        {
                            ZJGNSRSBH = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH,
                            YNSDSE = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_YNSDSE,
                            ZJGFTSDSE = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_FTSDSE,
                            ZJGCZJZFPSDSE = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_CZJZFPSDSE,
                            FZJGFTSDSE = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.FZJG_FTSDSE       
                        });

                        // MX2 is cleared only when listFZJGXX has entries. With an empty list, MX2
                        // keeps whatever rows it already held.
                        if (SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX.Count > 0)
                        {
                            reportDataGridA1TaxMX2.DataSource.Clear();
                            // 总机构MX2_分支机构分配表

                            foreach (var item in SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX)
                            {
                                // Keeps only the branches whose FZJG_DJXH contains QYBZZD_1 as a
                                // substring. An empty QYBZZD_1 makes IndexOf return 0, so every
                                // branch matches. A null QYBZZD_1 throws.
                                if (item.FZJG_DJXH.IndexOf(App.SelectedQYXX.QYBZZD_1) != -1)
                                {

                                    A2014DataGridMX2 = new IncomeTaxAllocationTable2014MX2Entity();
                                    // When the branch's QYSH differs from the selected
                                    // enterprise's QYSH, the row carries the selected enterprise's
                                    // QYSH and QYMC. Otherwise it carries the branch's own. The
                                    // two checks use the same condition, so the number and the
                                    // name always come from the same source.
                                    if (item.FZJG_QYSH != App.SelectedQYXX.QYSH)
                                    {
                                        A2014DataGridMX2.FZJGNSRSBH = App.SelectedQYXX.QYSH;
                                    }
                                    else
                                    {
                                        A2014DataGridMX2.FZJGNSRSBH = item.FZJG_QYSH;
                                    }

                                    if (item.FZJG_QYSH != App.SelectedQYXX.QYSH)
                                    {
                                        A2014DataGridMX2.FZJGMC = App.SelectedQYXX.QYMC;
                                    }
                                    else
                                    {
                                        A2014DataGridMX2.FZJGMC = item.FZJG_QYMC;
                                    }
                                    

                                    // The income, wage and asset totals, the ratio, the allocated
                                    // tax and the local relief fields are copied unchanged from
                                    // the branch entry.
                                    A2014DataGridMX2.YYSR = item.FZJG_SRZE;
                                    A2014DataGridMX2.ZGXQ = item.FZJG_GZZE;
                                    A2014DataGridMX2.ZCZE = item.FZJG_ZCZE;
                                    A2014DataGridMX2.FPBL = item.FPBL;
                                    A2014DataGridMX2.FPSDSE = item.FPSE;
                                    A2014DataGridMX2.XSDFJMFD = item.XSDFJMFD;
                                    A2014DataGridMX2.XSDFJMJE = item.XSDFJMJE;
                                    A2014DataGridMX2.SFXSDFJM = item.SFXSDFJM;
                                    reportDataGridA1TaxMX2.DataSource.Add(A2014DataGridMX2);
                                }
                            }
                        }
                    }
                    else
                    {
                        #region 初始化总机构信息以及分支机构信息

                        // Here MX1 is not cleared, so its first row must already exist. ZJGNSRSBH
                        // is overwritten only with a non-empty value, so an empty ZJG_QYSH leaves
                        // the earlier number in place.
                        if (!string.IsNullOrEmpty(SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH))
                        {
                            reportDataGridA1TaxMX1.DataSource[0].ZJGNSRSBH = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH;
                        }

                        if (!string.IsNullOrEmpty(SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC))
                        {
                            // The taxpayer name is likewise set only when ZJG_QYMC is non-empty.
                            SDSJBAInitData.QYSDS_FZJGSDSFPB_2014_NSRMC = SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;
                        }

                       

                        // MX2 is not cleared and no DJXH filter applies here. Every entry of
                        // listFZJGXX is appended after any rows the grid already holds, with the
                        // branch's own number and name.
                        foreach (var item in SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.listFZJGXX)
                        {
                            A2014DataGridMX2 = new IncomeTaxAllocationTable2014MX2Entity();

                            A2014DataGridMX2.FZJGNSRSBH = item.FZJG_QYSH;
                            A2014DataGridMX2.FZJGMC = item.FZJG_QYMC;
                            A2014DataGridMX2.YYSR = item.FZJG_SRZE;
                            A2014DataGridMX2.ZGXQ = item.FZJG_GZZE;
                            A2014DataGridMX2.ZCZE = item.FZJG_ZCZE;
                            A2014DataGridMX2.FPBL = item.FPBL;
                            A2014DataGridMX2.FPSDSE = item.FPSE;
                            A2014DataGridMX2.XSDFJMFD = item.XSDFJMFD;
                            A2014DataGridMX2.XSDFJMJE = item.XSDFJMJE;
                            A2014DataGridMX2.SFXSDFJM = item.SFXSDFJM;
                            reportDataGridA1TaxMX2.DataSource.Add(A2014DataGridMX2);
                        }

                        #endregion
                    }

                    // Both grids are refreshed after either branch, so the display follows the
                    // rebuilt or appended DataSource.
                    reportDataGridA1TaxMX1.Refresh();
                    reportDataGridA1TaxMX2.Refresh();

                    #endregion

                    #region 附报A105010

                    // In the FB1 grid, rows 0, 2, 13 and 18 are skipped entirely by continue.
                    // Every other row gets LJJE in column "5", through the SetCellValue overload
                    // with the extra true and false arguments.
                    reportDataGridFB1 = reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                    for (int k = 0; k < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Count; k++)
                    {
                        switch (k)
                        {
                            case 0:
                            case 2:
                            case 13:
                            case 18:
                                continue;
                            default:
                                // 填写数据
                                formulaCellProName = reportDataGridFB1.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].LJJE, "5", k.ToString(), true, false);
                                if (!string.IsNullOrEmpty(formulaCellProName))
                                {
                                    formulaCellNames.Add(formulaCellProName);
                                }

                                #region 免税性质

                                // When the row has a JMXZDM, the code-to-name map is queried for
                                // this row's HC under "IncomeTaxAFB1", one query per such row. On
                                // a match, JMXZ receives the code and JMXZDM receives the mapped
                                // name. With no match, both fields stay unchanged.
                                if (!string.IsNullOrEmpty(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].JMXZDM))
                                {
                                    dic = QueryJMXZDM(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].HC, "IncomeTaxAFB1");
                                    if (dic.ContainsKey(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].JMXZDM))
                                    {
                                        reportDataGridFB1.DataSource[k].JMXZ = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].JMXZDM;
                                        reportDataGridFB1.DataSource[k].JMXZDM = dic[corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].JMXZDM];
                                    }
                                }

                                #endregion
                                break;
                        }

                        // Runs for each FB1 row not skipped by continue, with NSQXDM taken from
                        // the same status lookup as the main grid.
                        reportDataGridFB1.DataSource[k].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].LJJE;
                        reportDataGridFB1.DataSource[k].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].SNYNSSDE;
                        reportDataGridFB1.DataSource[k].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].NSQX_DM;
                        reportDataGridFB1.DataSource[k].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].YJFSDM;
                        reportDataGridFB1.DataSource[k].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].HZNSQYLB;
                        reportDataGridFB1.DataSource[k].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].IsFZJG;
                        reportDataGridFB1.DataSource[k].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].YQNDDJSE;
                        reportDataGridFB1.DataSource[k].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].KDQSSZYQY;

                    }

                    #endregion

                    #region 附报A105030

                    // In the FB3 grid, only rows with k > 2 and k != 5 are written: 3, 4, 6, 7 and
                    // so on. Rows 0 to 2 and row 5 get neither a cell write nor field copies.
                    reportDataGridFB3 = reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                    for (int k = 0; k < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Count; k++)
                    {
                        // 填写数据
                        if (k > 2 && k != 5)
                        {
                            formulaCellProName = reportDataGridFB3.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].LJJE, "5", k.ToString(), true, false);
                            if (!string.IsNullOrEmpty(formulaCellProName))
                            {
                                formulaCellNames.Add(formulaCellProName);
                            }
                            reportDataGridFB3.DataSource[k].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].LJJE;
                            reportDataGridFB3.DataSource[k].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].SNYNSSDE;
                            reportDataGridFB3.DataSource[k].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].NSQX_DM;
                            reportDataGridFB3.DataSource[k].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].YJFSDM;
                            reportDataGridFB3.DataSource[k].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].HZNSQYLB;
                            reportDataGridFB3.DataSource[k].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].IsFZJG;
                            reportDataGridFB3.DataSource[k].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].YQNDDJSE;
                            reportDataGridFB3.DataSource[k].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].KDQSSZYQY;

                        }
                    }
                    #endregion
                }
                #endregion
                else
                {
                    #region 获取更正底层数据

                    // Same main grid, but without SetCellValue, so no formula names are added and
                    // the rows 13, 25 and 31 BQJE writes do not happen. The allocation grids are
                    // left untouched on this path.
                    reportDataGridA1Tax = reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;
                    for (int k = 0; k < corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Count; k++)
                    {
                        // These cases use break instead of continue, but nothing follows the
                        // switch, so rows 0, 9, 17, 20, 24 and 26 are again left unchanged. Rows
                        // 11, 14, 15, 16, 18 and 21 are copied like any other row here.
                        switch (k)
                        {
                            case 0:
                                break;
                            case 9:
                                break;
                            case 17:
                                break;
                            case 20:
                                break;
                            case 24:
                                break;
                            case 26:
                                break;
                            default:

                                reportDataGridA1Tax.DataSource[k].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].LJJE;
                                reportDataGridA1Tax.DataSource[k].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].SNYNSSDE;
                                reportDataGridA1Tax.DataSource[k].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].NSQX_DM;
                                reportDataGridA1Tax.DataSource[k].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].YJFSDM;
                                reportDataGridA1Tax.DataSource[k].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].HZNSQYLB;
                                reportDataGridA1Tax.DataSource[k].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].IsFZJG;
                                reportDataGridA1Tax.DataSource[k].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].YQNDDJSE;
                                reportDataGridA1Tax.DataSource[k].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[k].KDQSSZYQY;

                                break;
                        }
                    }

                    #region 附报 A105010

                    // Uses the same FB1 skip set as the first path (0, 2, 13, 18). The JMXZ lookup
                    // is not done on this path.
                    reportDataGridFB1 = reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                    for (int k = 0; k < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Count; k++)
                    {
                        switch (k)
                        {
                            case 0:
                            case 2:
                            case 13:
                            case 18:
                                break;
                            default:

                                reportDataGridFB1.DataSource[k].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].LJJE;
                                reportDataGridFB1.DataSource[k].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].SNYNSSDE;
                                reportDataGridFB1.DataSource[k].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].NSQX_DM;
                                reportDataGridFB1.DataSource[k].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].YJFSDM;
                                reportDataGridFB1.DataSource[k].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].HZNSQYLB;
                                reportDataGridFB1.DataSource[k].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].IsFZJG;
                                reportDataGridFB1.DataSource[k].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].YQNDDJSE;
                                reportDataGridFB1.DataSource[k].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[k].KDQSSZYQY;

                                break;
                        }

                    }

                    #endregion

                    #region 附报 A105030

                    // Uses the same FB3 row filter as the first path, so rows 0 to 2 and row 5
                    // stay untouched.
                    reportDataGridFB3 = reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                    for (int k = 0; k < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Count; k++)
                    {
                        // 填写数据
                        if (k > 2 && k != 5)
                        {
                            reportDataGridFB3.DataSource[k].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].LJJE;
                            reportDataGridFB3.DataSource[k].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].SNYNSSDE;
                            reportDataGridFB3.DataSource[k].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][SDSJBAInitData.PZZLDM].NSQX_DM;
                            reportDataGridFB3.DataSource[k].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].YJFSDM;
                            reportDataGridFB3.DataSource[k].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].HZNSQYLB;
                            reportDataGridFB3.DataSource[k].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].IsFZJG;
                            reportDataGridFB3.DataSource[k].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].YQNDDJSE;
                            reportDataGridFB3.DataSource[k].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[k].KDQSSZYQY;

                        }
                    }

                    #endregion

                    #endregion
                }

                #region 其他

                // Runs after both paths and covers every row of the main grid. It stamps the upper
                // and lower limits held in SDSJBAInitData onto each row as strings.
                foreach (var item in (reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>).DataSource)
                {
                    item.BNNJYNSDSED = SDSJBAInitData.BNLJYNSSDESX.ToString();
                    item.BNNJYNSDSEX = SDSJBAInitData.BNLJYNSSDEXX.ToString();
                    item.SDSJBYHSLD = SDSJBAInitData.SDSJBYHSLSX.ToString();
                    item.SDSJBYHSLX = SDSJBAInitData.SDSJBYHSLXX.ToString();
                }
                #endregion
                // Duplicates are removed through a HashSet. The order of the resulting list comes
                // from HashSet enumeration, not insertion order, and the caller's variable is
                // replaced through ref.
                formulaCellNames = (new HashSet<string>(formulaCellNames)).ToList<string>();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                // Any exception reaches the caller, and grids already changed before the failure
                // keep their changes.
                throw ex;
            }
        }

        /// <summary>
        /// 获取免税性质代码
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> QueryJMXZDM(string strRow, string reportName)
        {
            // Always returns a dictionary, never null. It is empty when the query yields null or
            // no rows.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            List<UC_CSGLEntity> list;

            // Filters the parameter rows by the fixed ZJ_CSLJGL value, with SCSJ set to the row
            // number and SCBYSJ set to the report name.
            list = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity() { ZJ_CSLJGL = "FEDCBA00000FEDCBA00000FEDCBA0001", SCSJ = strRow, SCBYSJ = reportName });

            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Maps SCBM to SCMC. When SCBM repeats, the first row's name is kept and later
                    // ones are ignored.
                    if (!dic.ContainsKey(item.SCBM))
                    {
                        dic.Add(item.SCBM, item.SCMC);
                    }
                }
            }

            return dic;
        }

        /// <summary>
        /// 根据申报种类获取申报表模板数据
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, UC_SB_BBMBEntity> GetModel()
        {
            try
            {
                // Templates load only when returnCode equals "100". Any other value returns null
                // and leaves dTemplate unchanged. A null returnCode throws here.
                if (SDSJBAInitData.CorporateIncomeTaxABaseDataEntity.returnCode.Equals("100"))
                {
                    Dictionary<string, UC_SB_BBMBEntity> listEntity = new Dictionary<string, UC_SB_BBMBEntity>();
                    // Templates of type "IncomeTaxAFor2015" are keyed by MBMC, and the first
                    // template wins when a name repeats.
                    List<UC_SB_BBMBEntity> list = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "IncomeTaxAFor2015" });//查询模版
                    if (list != null)
                    {
                        foreach (UC_SB_BBMBEntity item in list)
                        {
                            if (!listEntity.ContainsKey(item.MBMC))
                            {
                                listEntity.Add(item.MBMC, item);
                            }
                        }
                    }
                    // Replaces the shared templates even when the query returned null, in which
                    // case dTemplate becomes an empty dictionary. The caller receives that same
                    // instance.
                    SDSJBAInitData.dTemplate = listEntity;
                    return SDSJBAInitData.dTemplate;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
