/*
 * Copies base data from a CorporateIncomeTaxABaseDataEntity into the report grids held in a
 * dictionary, and adds two cross-row checks on the FB3 grid and a tab handler that shows or hides
 * the submit buttons. WriteReportBasicData takes each grid by key, and its path depends on
 * _CZWDBH. When it is empty, the method writes visible cells through SetCellValue, collects the
 * cell names those calls return, and rebuilds the two allocation grids. Otherwise it only copies
 * fields onto each row's data object. CompareSmallAndOthersValue and FB3ZYH read BQJE text
 * straight from rdgIncomeTaxA_FB3, so they see whatever the grid holds at call time.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 初始化报表
        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="reportDictionary">报表字典</param>
        /// <param name="corporateIncomeTaxABaseDataEntity">A类企业基本数据实体对象</param>
        /// <param name="formulaCellNames">公式单元格名称</param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, CorporateIncomeTaxABaseDataEntity corporateIncomeTaxABaseDataEntity, ref List<string> formulaCellNames)
        {
            // Holds the name each SetCellValue call returns; any non-empty name is appended to
            // formulaCellNames, which is deduplicated at the end. The dictionary passed in is
            // changed in place and is also the value returned.
            string formulaCellName = null;
            try
            {
                //反写主表数据
                if (string.IsNullOrEmpty(_CZWDBH))//非查账状态
                {
                    // Taken when _CZWDBH is null or empty. The indexer throws KeyNotFoundException
                    // if the key is absent, and the as cast gives null if the entry is another
                    // grid type.
                    var reportModelZB = reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;//主表报表数据模型

                    // The list and DataSource share the index i, so the grid needs at least as
                    // many rows as listQYSDS_A_YJD_JCSJ has entries. The fixed reads of entries
                    // 13, 25 and 31 after the loop also need the list to hold at least 32 entries.
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Count; i++)
                    {
                        //企业技术转让所得减免(小型微利企业填报) 0
                        //国债利息收入免征企业所得税(事业单位企业填报) 9
                        //投资方企业从被投资企业撤回或减少投资额的处理(投资方企业填报) 17
                        //经济特区和上海浦东新区新设高新技术企业所得税定期减免税(地方所得税) 20
                        //政府性基金，行政事业性收费收入(事业单位企业填报) 24
                        //非营利组织免征收入 26
                        if (i == 0 || i == 9 || i == 17 || i == 20 || i == 24 || i == 26)
                        {
                            // Rows 0, 9, 17, 20, 24 and 26 get no cell write and no field copy.
                            continue;
                        }

                        //行次 12\15\16\17\19\22 置为0
                        if (i == 11 || i == 14 || i == 15 || i == 16 || i == 18 || i == 21)
                        {
                            // Rows 11, 14, 15, 16, 18 and 21 get the literal "0" in column "5"
                            // instead of the entry's LJJE. The field copies below still put that
                            // entry's LJJE into SQLJJE.
                            formulaCellName = reportModelZB.SetCellValue("0", "5", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(formulaCellName))
                            {
                                formulaCellNames.Add(formulaCellName);
                            }
                        }
                        else
                        {
                            // Every other row gets its LJJE in column "5". The main grid passes
                            // both trailing flags as false, while the FB1 and FB3 writes pass true
                            // as the first flag.
                            formulaCellName = reportModelZB.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].LJJE, "5", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(formulaCellName))
                            {
                                formulaCellNames.Add(formulaCellName);
                            }
                        }
                        // These copies run for every row that is not skipped. NSQXDM is looked up
                        // in App.EnterpriseReportStatusList by App.SelectedQYXX.QYSH and then by
                        // str_SDSA_PZZLDM, so both keys must exist or the indexer throws.
                        reportModelZB.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].LJJE;
                        reportModelZB.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].SNYNSSDE;
                        reportModelZB.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].NSQX_DM;
                        reportModelZB.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YJFSDM;
                        reportModelZB.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].HZNSQYLB;
                        reportModelZB.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].IsFZJG;

                        reportModelZB.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YQNDDJSE;

                        reportModelZB.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].KDQSSZYQY;

                    }
                    // After the loop, rows 13, 25 and 31 also get their BQJE in column "4". These
                    // are the only column "4" writes made to the main grid here.
                    formulaCellName = reportModelZB.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[13].BQJE, "4", "13", false, false);
                    if (!string.IsNullOrEmpty(formulaCellName))
                    {
                        formulaCellNames.Add(formulaCellName);
                    }
                    formulaCellName = reportModelZB.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[25].BQJE, "4", "25", false, false);
                    if (!string.IsNullOrEmpty(formulaCellName))
                    {
                        formulaCellNames.Add(formulaCellName);
                    }
                    formulaCellName = reportModelZB.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[31].BQJE, "4", "31", false, false);
                    if (!string.IsNullOrEmpty(formulaCellName))
                    {
                        formulaCellNames.Add(formulaCellName);
                    }


                    #region 企业所得税内资分支机构的应纳所得税额分配表数据

                    // Both allocation grids are fetched before the branch, and each path below
                    // uses both of them.
                    var reportModelFZJGFPBMX1 = reportDictionary["IncomeTaxA_FZJGFPBMX1"] as ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity>;
                    var reportModelFZJGFPBMX2 = reportDictionary["IncomeTaxA_FZJGFPBMX2"] as ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity>;

                    // When IsFZJG and IsKDQSSZYQY are both true, MX1 is rebuilt as one row from
                    // QYSDS_A_ZJG_JCSJEntity and MX2 is filtered. Otherwise the existing first MX1
                    // row is patched and MX2 is appended to.
                    if (IsFZJG && IsKDQSSZYQY)//分支机构所得税分配表
                    {
                        this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;

                        // Clearing first keeps MX1 at exactly one row, however many times this
                        // runs.
                        reportModelFZJGFPBMX1.DataSource.Clear();
                        reportModelFZJGFPBMX1.DataSource.Add(new IncomeTaxAllocationTable2014MX1Entity()
                        {
                            ZJGNSRSBH = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH,
                            YNSDSE = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_YNSDSE,
                            ZJGFTSDSE = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_FTSDSE,
                            ZJGCZJZFPSDSE = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_CZJZFPSDSE,
                            FZJGFTSDSE = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.FZJG_FTSDSE
                        });

                        // If listFZJGXX is empty, MX2 is not cleared and keeps the rows it already
                        // had.
                        if (IncomeTaxABaseData.listFZJGXX.Count > 0)
                        {
                            reportModelFZJGFPBMX2.DataSource.Clear();
                            foreach (QYSDS_A_FZJGQYXX_JCSJEntity item in IncomeTaxABaseData.listFZJGXX)
                            {
                                // IndexOf is a substring test, so an item matches if FZJG_DJXH
                                // contains App.SelectedQYXX.QYBZZD_1 or FZJG_QYSH contains
                                // App.SelectedQYXX.QYSH. For example, QYSH "ABC" also matches an
                                // FZJG_QYSH of "XABCY". A null on either side of IndexOf throws.
                                if (item.FZJG_DJXH.IndexOf(App.SelectedQYXX.QYBZZD_1) != -1 || item.FZJG_QYSH.IndexOf(App.SelectedQYXX.QYSH) != -1)
                                {
                                    IncomeTaxAllocationTable2014MX2Entity itate = new IncomeTaxAllocationTable2014MX2Entity();
                                    // When the item's FZJG_QYSH is not exactly
                                    // App.SelectedQYXX.QYSH, the row shows App.SelectedQYXX's QYSH
                                    // and QYMC. This covers a substring match or a match on
                                    // FZJG_DJXH alone. An exact match keeps the item's own values.
                                    if (item.FZJG_QYSH != App.SelectedQYXX.QYSH)
                                    {
                                        itate.FZJGNSRSBH = App.SelectedQYXX.QYSH;
                                    }
                                    else
                                    {
                                        itate.FZJGNSRSBH = item.FZJG_QYSH;
                                    }

                                    if (item.FZJG_QYSH != App.SelectedQYXX.QYSH)
                                    {
                                        itate.FZJGMC = (App.SelectedQYXX.QYMC);
                                    }
                                    else
                                    {
                                        itate.FZJGMC = (item.FZJG_QYMC);
                                    }

                                    // The remaining fields are copied as they are, using the same
                                    // mapping as the other branch below.
                                    itate.YYSR = (item.FZJG_SRZE);
                                    itate.ZGXQ = (item.FZJG_GZZE);
                                    itate.ZCZE = (item.FZJG_ZCZE);
                                    itate.FPBL = (item.FPBL);
                                    itate.FPSDSE = (item.FPSE);
                                    itate.XSDFJMFD = (item.XSDFJMFD);
                                    itate.XSDFJMJE = (item.XSDFJMJE);
                                    itate.SFXSDFJM = (item.SFXSDFJM);
                                    reportModelFZJGFPBMX2.DataSource.Add(itate);
                                }
                            }
                        }

                    }
                    else
                    {
                        // MX1 is not rebuilt here, so DataSource[0] must already exist. ZJG_QYSH
                        // overwrites that row's ZJGNSRSBH only when non-empty, and ZJG_QYMC
                        // replaces the textbox text only when non-empty. The row's other fields
                        // stay as they were.
                        if (!string.IsNullOrEmpty(IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH))
                        {
                            reportModelFZJGFPBMX1.DataSource[0].ZJGNSRSBH = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH;
                        }
                        if (!string.IsNullOrEmpty(IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC))
                        {
                            this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text = IncomeTaxABaseData.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC;
                        }

                        // MX2 is not cleared here, so every item of listFZJGXX is appended without
                        // filtering, after any rows it already holds. Each row takes the item's
                        // own FZJG_QYSH and FZJG_QYMC.
                        foreach (QYSDS_A_FZJGQYXX_JCSJEntity item in IncomeTaxABaseData.listFZJGXX)
                        {
                            IncomeTaxAllocationTable2014MX2Entity itate = new IncomeTaxAllocationTable2014MX2Entity();
                            itate.FZJGNSRSBH = item.FZJG_QYSH;
                            itate.FZJGMC = (item.FZJG_QYMC);
                            itate.YYSR = (item.FZJG_SRZE);
                            itate.ZGXQ = (item.FZJG_GZZE);
                            itate.ZCZE = (item.FZJG_ZCZE);
                            itate.FPBL = (item.FPBL);
                            itate.FPSDSE = (item.FPSE);
                            itate.XSDFJMFD = (item.XSDFJMFD);
                            itate.XSDFJMJE = (item.XSDFJMJE);
                            itate.SFXSDFJM = (item.SFXSDFJM);
                            reportModelFZJGFPBMX2.DataSource.Add(itate);
                        }
                    }

                    // Both grids are refreshed after either path has changed their data sources.
                    reportModelFZJGFPBMX1.Refresh();
                    reportModelFZJGFPBMX2.Refresh();

                    #endregion

                    #region 反写附表1和附表3

                    // Uses the same index pairing as the main grid. Rows 0, 2, 13 and 18 are
                    // skipped, and every other row writes LJJE to column "5".
                    var reportModelFB1 = reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;//附表1
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Count; i++)
                    {
                        if (i == 0 || i == 2 || i == 13 || i == 18)
                        {
                            continue;
                        }

                        formulaCellName = reportModelFB1.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].LJJE, "5", i.ToString(), true, false);
                        if (!string.IsNullOrEmpty(formulaCellName))
                        {
                            formulaCellNames.Add(formulaCellName);
                        }

                        #region 减免性质代码转换

                        // Runs only when the entry carries a JMXZDM. QueryJMXZDM is then called
                        // for that entry's HC with "IncomeTaxAFB1", once for each such row.
                        if (!string.IsNullOrEmpty(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].JMXZDM))
                        {
                            Dictionary<string, string> jMXZList = QueryJMXZDM(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].HC, "IncomeTaxAFB1");
                            // If the code is a key of the returned dictionary, the grid row's JMXZ
                            // gets the raw code and its JMXZDM gets the mapped value. A code that
                            // is not a key leaves both grid fields unchanged.
                            if (jMXZList.ContainsKey(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].JMXZDM))
                            {
                                reportModelFB1.DataSource[i].JMXZ = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].JMXZDM;
                                reportModelFB1.DataSource[i].JMXZDM = jMXZList[corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].JMXZDM];
                            }
                        }

                        #endregion

                        // These copies mirror the main grid's, so the same
                        // App.EnterpriseReportStatusList keys are needed.
                        reportModelFB1.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].LJJE;
                        reportModelFB1.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].SNYNSSDE;
                        reportModelFB1.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].NSQX_DM;
                        reportModelFB1.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YJFSDM;
                        reportModelFB1.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].HZNSQYLB;
                        reportModelFB1.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].IsFZJG;
                        reportModelFB1.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YQNDDJSE;
                        reportModelFB1.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].KDQSSZYQY;
                    }

                    var reportModelFB3 = reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;//附表3
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Count; i++)
                    {
                        #region 行次过滤

                        // Rows 0 and 5 get no cell write and no field copy. Rows 1 and 2 are set
                        // to "0.00", and rows 3 and up (except 5) take LJJE. For example, i = 4
                        // writes LJJE and i = 2 writes "0.00".
                        if (i > 0 && i != 5)
                        {
                            if (i > 2)
                            {
                                formulaCellName = reportModelFB3.SetCellValue(corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].LJJE, "5", i.ToString(), true, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                            }
                            else
                            {
                                formulaCellName = reportModelFB3.SetCellValue("0.00", "5", i.ToString(), true, false);
                                if (!string.IsNullOrEmpty(formulaCellName))
                                {
                                    formulaCellNames.Add(formulaCellName);
                                }
                            }

                            // For rows 1 and 2, SQLJJE still gets LJJE even though the visible
                            // cell shows "0.00".
                            reportModelFB3.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].LJJE;
                            reportModelFB3.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].SNYNSSDE;
                            reportModelFB3.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].NSQX_DM;
                            reportModelFB3.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YJFSDM;
                            reportModelFB3.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].HZNSQYLB;
                            reportModelFB3.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].IsFZJG;
                            reportModelFB3.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YQNDDJSE;
                            reportModelFB3.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].KDQSSZYQY;
                        }

                        #endregion
                    }

                    #endregion

                }
                else//查账状态
                {
                    #region 查账状态下的报表数据

                    // Taken when _CZWDBH has a value. The row filters match the other branch, but
                    // no SetCellValue calls are made, so formulaCellNames gains nothing here and
                    // the allocation grids are left alone.
                    var reportModelCZZB = reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;//主表报表数据模型

                    //查账状态下赋值
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Count; i++)
                    {
                        if (i == 0 || i == 9 || i == 17 || i == 20 || i == 24 || i == 26)
                        {
                            continue;
                        }

                        // Only row fields change here. Rows 11, 14, 15, 16, 18 and 21 are not
                        // zeroed, because no cell is written.
                        reportModelCZZB.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].LJJE;
                        reportModelCZZB.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].SNYNSSDE;
                        reportModelCZZB.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].NSQX_DM;
                        reportModelCZZB.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YJFSDM;
                        reportModelCZZB.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].HZNSQYLB;
                        reportModelCZZB.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].IsFZJG;
                        reportModelCZZB.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].YQNDDJSE;
                        reportModelCZZB.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ[i].KDQSSZYQY;
                    }

                    // Uses the same skip set as the other FB1 loop, but does no JMXZDM conversion.
                    var reportModelFB1 = reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;//附表1
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Count; i++)
                    {
                        if (i == 0 || i == 2 || i == 13 || i == 18)
                        {
                            continue;
                        }

                        reportModelFB1.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].LJJE;
                        reportModelFB1.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].SNYNSSDE;
                        reportModelFB1.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].NSQX_DM;
                        reportModelFB1.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YJFSDM;
                        reportModelFB1.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].HZNSQYLB;
                        reportModelFB1.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].IsFZJG;
                        reportModelFB1.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].YQNDDJSE;
                        reportModelFB1.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ[i].KDQSSZYQY;
                    }

                    var reportModelFB3 = reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;//附表3
                    for (int i = 0; i < corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Count; i++)
                    {
                        #region 行次过滤

                        // Rows 0 and 5 are left untouched. Rows 1 and 2 are copied like the rest,
                        // since no cell value is written.
                        if (i > 0 && i != 5)
                        {
                            reportModelFB3.DataSource[i].SQLJJE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].LJJE;
                            reportModelFB3.DataSource[i].SNYNSSDE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].SNYNSSDE;
                            reportModelFB3.DataSource[i].NSQXDM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].NSQX_DM;
                            reportModelFB3.DataSource[i].YJFSDM = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YJFSDM;
                            reportModelFB3.DataSource[i].HZNSQYLB = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].HZNSQYLB;
                            reportModelFB3.DataSource[i].IsFZJG = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].IsFZJG;
                            reportModelFB3.DataSource[i].YQNDDJSE = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].YQNDDJSE;
                            reportModelFB3.DataSource[i].KDQSSZYQY = corporateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ[i].KDQSSZYQY;
                        }

                        #endregion
                    }


                    #endregion
                }

                // Runs on both paths. Every main grid row, skipped ones included, gets
                // BNLJYNSSDESX, BNLJYNSSDEXX, SDSJBYHSLSX and SDSJBYHSLXX as strings.
                foreach (QuarterlyReportA2014Entity item in (reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>).DataSource)
                {
                    item.BNNJYNSDSED = this.BNLJYNSSDESX.ToString();
                    item.BNNJYNSDSEX = this.BNLJYNSSDEXX.ToString();
                    item.SDSJBYHSLD = this.SDSJBYHSLSX.ToString();
                    item.SDSJBYHSLX = this.SDSJBYHSLXX.ToString();
                }

                // Passing the list through a HashSet drops duplicate names. Because the parameter
                // is ref, the caller's variable now refers to this new list, not the one it passed
                // in.
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList<string>();

                // This is the same instance that was passed in, with its grids changed in place.
                Dictionary<string, object> result = reportDictionary;
                return result;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing key or an index past a grid's rows, goes to the
                // caller. Changes made before the failure stay in place.
                throw ex;
            }
        }
        #endregion

        #region 校验部分
        /// <summary>
        ///小微企业营业收入大于【附表三系统自动计算项之和】
        /// </summary>
        /// <param name="XWValue">小微企业营业收入</param>
        /// <returns></returns>
        private bool CompareSmallAndOthersValue(double XWValue)
        {
            // Reads BQJE from rows 3, 5, 11 and 15 of rdgIncomeTaxA_FB3, treating an empty cell as
            // 0, and returns true when XWValue ≥ row 5 + row 3 − row 11 − row 15. For example,
            // rows 3, 5, 11 and 15 holding "1,000.00", "200", "50" and "100" give 1050, so XWValue
            // 1050 passes and 1049.99 fails.
            try
            {
                double _YYZSR = 0;
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[3].BQJE))
                {
                    string str = rdgIncomeTaxA_FB3.DataSource[3].BQJE.Replace(",", "");
                    _YYZSR = Math.Round(Convert.ToDouble(str), 2);
                }
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[4].BQJE))
                {
                    string str = rdgIncomeTaxA_FB3.DataSource[4].BQJE.Replace(",", "");
                    Math.Round(Convert.ToDouble(str), 2);
                }
                double _TZSY = 0;
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[5].BQJE))
                {
                    string str = rdgIncomeTaxA_FB3.DataSource[5].BQJE.Replace(",", "");
                    _TZSY = Math.Round(Convert.ToDouble(str), 2);
                }
                //减计收入
                double _JJSR = 0;
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[11].BQJE))
                {
                    string str = rdgIncomeTaxA_FB3.DataSource[11].BQJE.Replace(",", "");
                    _JJSR = Math.Round(Convert.ToDouble(str), 2);
                }
                //免税收入
                double _YBSDSSR = 0;
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[15].BQJE))
                {
                    string str = rdgIncomeTaxA_FB3.DataSource[15].BQJE.Replace(",", "");
                    _YBSDSSR = Math.Round(Convert.ToDouble(str), 2);
                }

                // A value exactly equal to the sum passes.
                if (XWValue >= (_TZSY + _YYZSR - _JJSR - _YBSDSSR))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack, so parse and index errors reach the
                // caller of this check.
                throw;
            }

        }

        /// <summary>
        /// 小微企业营业收入总额   >=  小微企业营业收入   
        /// </summary>
        /// <returns></returns>
        private bool FB3ZYH()
        {
            // Returns true when row 1 of rdgIncomeTaxA_FB3 ≥ row 5 − row 11 − row 15 + row 3. Each
            // BQJE is parsed, rounded to two decimals and taken as 0 when empty. For example, row
            // 1 = 2000, row 5 = 500, row 11 = 100, row 15 = 200 and row 3 = 1000 give 2000 − 1200
            // = 800, which passes. Row 1 = 1100 gives −100 and fails.
            try
            {
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[0].BQJE))
                {
                    Math.Round(Convert.ToDouble(rdgIncomeTaxA_FB3.DataSource[0].BQJE), 2);
                }

                double _zYSR_XW = 0;//小微企业营业收入总额
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[1].BQJE))
                {
                    _zYSR_XW = Math.Round(Convert.ToDouble(rdgIncomeTaxA_FB3.DataSource[1].BQJE), 2);
                }

                double wYQYYYSR = 0;
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[3].BQJE))
                {
                    wYQYYYSR = Math.Round(Convert.ToDouble(rdgIncomeTaxA_FB3.DataSource[3].BQJE), 2);
                }

                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[4].BQJE))
                {
                    Math.Round(Convert.ToDouble(rdgIncomeTaxA_FB3.DataSource[4].BQJE), 2);
                }

                double _xWqYYYSR = 0;//小微企业   营业收入
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[5].BQJE))
                {
                    _xWqYYYSR = Math.Round(Convert.ToDouble(rdgIncomeTaxA_FB3.DataSource[5].BQJE), 2);
                }

                double _BJMSSR_JSSR = 0;//减计收入
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[11].BQJE))
                {
                    _BJMSSR_JSSR = Math.Round(Convert.ToDouble(rdgIncomeTaxA_FB3.DataSource[11].BQJE), 2);
                }

                double _BJMSSR_MSSR = 0;//免税收入
                if (!string.IsNullOrEmpty(rdgIncomeTaxA_FB3.DataSource[15].BQJE))
                {
                    _BJMSSR_MSSR = Math.Round(Convert.ToDouble(rdgIncomeTaxA_FB3.DataSource[15].BQJE), 2);
                }

                // A difference of exactly zero passes.
                if (_zYSR_XW - (_xWqYYYSR - _BJMSSR_JSSR - _BJMSSR_MSSR + wYQYYYSR) >= 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Parse and index errors propagate unchanged.
                throw;
            }

        }
        #endregion

        #region 切换选项卡触发事件

        /// <summary>
        /// 切换选项卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcCorporateIncomeTaxA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When _TBZT is "3", nothing runs and the four buttons keep their current visibility.
            if (!_TBZT.Equals("3"))
            {
                TabControl tcFinancialStatements = sender as TabControl;
                // SelectedItem is cast to HeaderedContentControl and its Header is compared with
                // an exact string. If that tab's header text changes, no tab matches and the
                // buttons stay collapsed everywhere.
                if (((HeaderedContentControl)tcFinancialStatements.SelectedItem).Header.Equals("企业所得税月（季）度申报表（A类，2015年版）"))
                {
                    // Both the plain pair and the _Ora pair of buttons are shown together, and
                    // only on that tab.
                    babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    btnSubmit.Visibility = Visibility.Visible;


                    babtnVerificationAndSubmit_Ora.Visibility = Visibility.Visible;
                    btnSubmit_Ora.Visibility = Visibility.Visible;


                }
                else
                {
                    // Any other tab collapses all four buttons, so they take no layout space.
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;


                    babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                    btnSubmit_Ora.Visibility = Visibility.Collapsed;


                }
            }
        }
        #endregion
    }
}
