/*
 * Part of a WPF user control that copies base data into report grids kept in a dictionary and into
 * the control's own radio buttons, check boxes and text boxes. WriteReportBasicData is the main
 * path. It takes each ReportDataGrid out of the dictionary by key and writes values through
 * SetCellValue. Every non-empty formula cell name those calls return goes into the caller's list,
 * which is finally swapped for a de-duplicated copy. It reads and sets members shared across the
 * partial class, such as QYLXDM, _TBZT, _CZWDBH, isJRQY, isHZNSQYFZJG and dicHYMX. The three
 * Choice helpers turn code strings into ticked controls, SetTBBD ticks table buttons by position
 * from a flag array, and SetA105000_15H2LToolTip picks one cell tooltip from whichever table
 * button is checked.
 */
using Mibeto.KJPT.Client.Services;
using Mibeto.KJPT.Client.Utility;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Common;
using Mibeto.KJPT.Common.Config;
using Mibeto.KJPT.Common.Utl;
using Mibeto.KJPT.Exceptions;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WPFVisifire.Charts;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// 写入报表基础数据
        /// </summary>
        /// <param name="reportDictionary">要填表的数据字典</param>
        private void WriteReportBasicData(ref Dictionary<string, Object> reportDictionary, AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            // Every exception from the steps below is caught and rethrown. A missing dictionary
            // key or a bad row index therefore stops the fill at that point, and the writes
            // already made stay in place.
            try
            {
                // Holds the result of the latest SetCellValue call. Each non-empty result is
                // appended to formulaCellNames, and calls whose result is not checked add nothing.
                string formulaCellName = null;

                //报表01 企业所得税年度纳税申报基础信息表
                ReportDataGrid<M_SB_SDSNBA100000Entity> M100000 = reportDictionary["M_SB_SDSNBA100000"] as ReportDataGrid<M_SB_SDSNBA100000Entity>;
                // Every row gets the same QYLXDM value, whatever _TBZT holds, unlike the
                // company-type branch further down.
                foreach (M_SB_SDSNBA100000Entity m100000 in M100000.DataSource)
                {
                    m100000.IsSYDWorMJFYLZZ = QYLXDM;
                }
                // YJS goes to column "4", row "31". The second and third SetCellValue arguments
                // are column then row; the later calls show this by passing vo.ID as the row and
                // indexing DataSource with the same ID.
                formulaCellName = M100000.SetCellValue(annualIncomeTaxBaseDataEntity.YJS, "4", "31", false, true);
                if (!string.IsNullOrEmpty(formulaCellName))
                {
                    formulaCellNames.Add(formulaCellName);
                }
                //报表05 企业所得税年度纳税申报表(金融企业专用)
                #region 企业类型
                if (!string.IsNullOrEmpty(QYLXDM))
                {
                    // The company-type flag and table buttons change only when _TBZT is "-1" or
                    // "0". For any other value the current selections are kept.
                    if (this._TBZT.Equals("-1") || this._TBZT.Equals("0"))
                    {
                        // isJRQY becomes true only for "1". Any other non-empty code, including an
                        // unknown one, sets it to false.
                        if (QYLXDM.Equals("1"))
                        {
                            isJRQY = true;
                        }
                        else
                        {
                            isJRQY = false;
                        }

                        // Each known code ticks its own table buttons, and buttons ticked earlier
                        // are never cleared here. Example: "1" ticks A101020TB and A102020TB,
                        // while a code other than "0", "1" or "2" ticks nothing.
                        switch (QYLXDM)
                        {
                            case "0":
                                A101010TB.IsChecked = true;
                                A102010TB.IsChecked = true;
                                break;
                            case "1":
                                A101020TB.IsChecked = true;
                                A102020TB.IsChecked = true;
                                break;
                            case "2":
                                // Only code "2" locks column "4", row "8" of the first grid. No
                                // branch unlocks it for the other codes.
                                M100000.SetCellIsReadOnly("4", "8", true);
                                A103000TB.IsChecked = true;
                                break;
                        }
                    }
                }
                #endregion
                // Copied on every call, outside the _TBZT check, unlike isJRQY.
                isHZNSQYFZJG = annualIncomeTaxBaseDataEntity.ISHZNSQYFZJG;

                #region 控股情况
                // Nothing changes unless both codes are non-empty. Then the A109000 and A109010
                // tables are enabled and ticked only when KDQZYQYLX is not "0" and HZHBQYLB is
                // "1"; otherwise their TB and BTB buttons are all unticked.
                if (!string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.KDQZYQYLX) && !string.IsNullOrEmpty(annualIncomeTaxBaseDataEntity.HZHBQYLB))
                {
                    if (!annualIncomeTaxBaseDataEntity.KDQZYQYLX.Equals("0") && annualIncomeTaxBaseDataEntity.HZHBQYLB.Equals("1"))
                    {
                        A109000TB.IsEnabled = true;
                        A109000TB.IsChecked = true;
                        // The four borders of each table turn transparent together with enabling
                        // it. The else branch neither disables the buttons nor restores these
                        // backgrounds.
                        bA109000BDBH.Background = new SolidColorBrush(Colors.Transparent);
                        bA109000BDMC.Background = new SolidColorBrush(Colors.Transparent);
                        bA109000TB.Background = new SolidColorBrush(Colors.Transparent);
                        bA109000BTB.Background = new SolidColorBrush(Colors.Transparent);

                        A109010TB.IsEnabled = true;
                        A109010TB.IsChecked = true;
                        bA109010BDBH.Background = new SolidColorBrush(Colors.Transparent);
                        bA109010BDMC.Background = new SolidColorBrush(Colors.Transparent);
                        bA109010TB.Background = new SolidColorBrush(Colors.Transparent);
                        bA109010BTB.Background = new SolidColorBrush(Colors.Transparent);
                    }
                    else
                    {
                        A109000TB.IsChecked = false;
                        A109000BTB.IsChecked = false;
                        A109010TB.IsChecked = false;
                        A109010BTB.IsChecked = false;
                    }
                }
                #endregion
                //报表系统_08填表信息页
                {

                    // Like every lookup here except M_SB_SDSNBA109010MX2, the key is read with the
                    // Dictionary indexer. A missing key therefore throws KeyNotFoundException, and
                    // a grid of another type becomes null through the as cast.
                    ReportDataGrid<M_SB_SDSNBA105040Entity> M105040 = reportDictionary["M_SB_SDSNBA105040"] as ReportDataGrid<M_SB_SDSNBA105040Entity>;

                    // Column "3" of rows "0" to "5" gets six consecutive years ending with the
                    // SSJSRQ year, oldest in row 0. With a year Y, row 0 gets Y-5, row 4 gets Y-1
                    // and row 5 gets Y. The returned formula cell names are not collected.
                    M105040.SetCellValue(this.SSJSRQ.Year.ToString(), "3", "5", false, false);
                    M105040.SetCellValue((this.SSJSRQ.Year - 1).ToString(), "3", "4", false, false);
                    M105040.SetCellValue((this.SSJSRQ.Year - 2).ToString(), "3", "3", false, false);
                    M105040.SetCellValue((this.SSJSRQ.Year - 3).ToString(), "3", "2", false, false);
                    M105040.SetCellValue((this.SSJSRQ.Year - 4).ToString(), "3", "1", false, false);
                    M105040.SetCellValue((this.SSJSRQ.Year - 5).ToString(), "3", "0", false, false);

                    #region 准予抵免的境外所得税税额计算明细表
                    {
                        #region 企业基本情况信息

                        /****************    企业基本情况信息    *****************************/
                        if (string.IsNullOrEmpty(_CZWDBH))
                        {
                            // Reached only when _CZWDBH is null or empty, as is everything down to
                            // the A109010MX2 region; otherwise only the de-duplication at the end
                            // runs. If the sbQysdsczzsndsb2014NsrjbxxVO entry is missing, the
                            // taxpayer fields are skipped but the grid sections below still run.
                            if (annualIncomeTaxBaseDataEntity.NSRJBXX.ContainsKey("sbQysdsczzsndsb2014NsrjbxxVO"))
                            {
                                // Each code below ticks at most one radio button, and a value
                                // matching none of the listed codes leaves the current selection
                                // unchanged. The one exception is csgjfxzhjzhy, where any value
                                // other than "Y" selects the No button.
                                var nsrjbxx = annualIncomeTaxBaseDataEntity.NSRJBXX["sbQysdsczzsndsb2014NsrjbxxVO"];

                                #region 纳税人基本信息
                                //汇总纳税企业

                                if (nsrjbxx.hznsqy.Equals("1"))
                                    this.A000000_101_ISZJG.IsChecked = true;
                                else if (nsrjbxx.hznsqy.Equals("2"))
                                    this.A000000_101_ISABLJNZJG.IsChecked = true;
                                else if (nsrjbxx.hznsqy.Equals("0"))
                                    this.A000000_101_NOT.IsChecked = true;

                                //注册资本（金额） 
                                this.txtA000000_102_ZCZB.Text = nsrjbxx.zczb;

                                //是否是境外机构控股企业
                                if (nsrjbxx.jwzzkgjmqy.Equals("Y"))
                                    this.A000000_106_ISJWZZKGJMQY.IsChecked = true;
                                else if (nsrjbxx.jwzzkgjmqy.Equals("N"))
                                    this.A000000_106_NOTJWZZKGJMQY.IsChecked = true;

                                //所属行业明细
                                this.txtA000000_103_SSHYMXDM.Text = nsrjbxx.sshyDm;
                                // The industry text box keeps the raw code in Text. When dicHYMX
                                // is loaded and holds that code, the mapped value becomes both Tag
                                // and ToolTip; otherwise both stay as they were.
                                if (dicHYMX != null && dicHYMX.ContainsKey(this.txtA000000_103_SSHYMXDM.Text))
                                {
                                    this.txtA000000_103_SSHYMXDM.Tag = dicHYMX[this.txtA000000_103_SSHYMXDM.Text];
                                    this.txtA000000_103_SSHYMXDM.ToolTip = dicHYMX[this.txtA000000_103_SSHYMXDM.Text];
                                }
                                //是否从事国家限制或者禁止行业

                                if (nsrjbxx.csgjfxzhjzhy.Equals("Y"))
                                {
                                    this.rbA000000_107_ISCSGJXZHJZHY.IsChecked = true;
                                }
                                else if (nsrjbxx.csgjfxzhjzhy.Equals("N"))
                                {
                                    this.rbA000000_107_NOCSGJXZHJZHY.IsChecked = true;
                                }
                                else
                                {
                                    this.rbA000000_107_NOCSGJXZHJZHY.IsChecked = true;
                                }
                                //从业人数（人） 
                                this.txtA000000_104_CYRS.Text = nsrjbxx.cyrs;

                                //是否存在境外关联交易
                                if (nsrjbxx.czjwgljy.Equals("0"))
                                {
                                    // Here "0" selects the IS button and "1" the NOT button,
                                    // unlike the Y/N codes used by the other yes-no fields.
                                    this.rbA000000_108_ISCZJWGLJY.IsChecked = true;
                                }
                                else if (nsrjbxx.czjwgljy.Equals("1"))
                                {
                                    this.rbA000000_108_NOTCZJWGLJY.IsChecked = true;
                                }
                                //资产总额（万元）
                                this.txtA000000_105_ZCZE.Text = nsrjbxx.zcze;

                                //企业所属国家/地区
                                if (nsrjbxx.ssgs.Equals("0"))
                                {
                                    this.rbA000000_109_ISSSGSJN.IsChecked = true;
                                }
                                else if (nsrjbxx.ssgs.Equals("1"))
                                {
                                    this.rbA000000_109_ISSSGSJW.IsChecked = true;
                                }
                                else if (nsrjbxx.ssgs.Equals("2"))
                                {
                                    this.rbA000000_109_NOTSSGS.IsChecked = true;
                                }
                                #endregion

                                #region 会计信息
                                // Only a non-empty code is passed on, because Choiceqykjzd calls
                                // Equals on it and would throw on null.
                                if (!string.IsNullOrEmpty(nsrjbxx.sykjzdzeDm))
                                {
                                    Choiceqykjzd(nsrjbxx.sykjzdzeDm);
                                }
                                //所用会计核算软件 
                                this.txtA000000_202_KJDACFD.Text = nsrjbxx.kjdacfd;

                                //会计核算软件名称 
                                this.txtA000000_203_KJHSRJ.Text = nsrjbxx.kjhsrjmc;
                                //会计记帐本位币
                                if (nsrjbxx.kjjzbb.Equals("Y"))
                                {
                                    this.rbA000000_204_ISRMB.IsChecked = true;
                                }
                                else if (nsrjbxx.kjjzbb.Equals("N"))
                                {
                                    this.rbA000000_204_NORMB.IsChecked = true;
                                }
                                //是否按照《企业会计准则--应用指南》建立会计科目体系编报财务报告
                                if (nsrjbxx.kjzchgjsffsbh.Equals("Y"))
                                {
                                    this.rbA000000_205_ISKJZCHGJFSBF.IsChecked = true;
                                }
                                else if (nsrjbxx.kjzchgjsffsbh.Equals("N"))
                                {
                                    this.rbA000000_205_NOTKJZCHGJFSBF.IsChecked = true;
                                }
                                //购置固定资产计算折旧
                                if (!string.IsNullOrEmpty(nsrjbxx.gdzczjff))
                                {
                                    // gdzczjff is a comma-separated list, and each code is handed
                                    // to ChoiceGdzcjszj, so several options can be ticked
                                    // together. Example: "11,21" ticks cbA000000_206_NXPJF and
                                    // cbA000000_206_SBYEDJF, and an unknown code ticks nothing.
                                    // Split keeps spaces, so " 21" would match no option.
                                    string[] TBBD = nsrjbxx.gdzczjff.Split(',');
                                    foreach (var tbbd in TBBD)
                                    {
                                        this.ChoiceGdzcjszj(tbbd);
                                    }
                                }
                                //存货成本结转方法
                                if (!string.IsNullOrEmpty(nsrjbxx.chcbjjff))
                                {
                                    // chcbjjff is handled the same way through ChoiceChcbjjff,
                                    // whose known codes are "0" to "7".
                                    string[] TBBD = nsrjbxx.chcbjjff.Split(',');
                                    foreach (var tbbd in TBBD)
                                    {
                                        this.ChoiceChcbjjff(tbbd);
                                    }
                                }

                                //2014年新增 税法与会计折旧差异纳税调整时扣除的有关成本的摊销费用 
                                if (nsrjbxx.hzsshsff.Equals("Y"))
                                {
                                    this.rbA000000_208_BDF.IsChecked = true;
                                }
                                else if (nsrjbxx.hzsshsff.Equals("N"))
                                {
                                    this.rbA000000_208_ZJHXF.IsChecked = true;
                                }

                                //2014年新增 税金及附加核算方式
                                if (nsrjbxx.sdsjsff.Equals("0"))
                                {
                                    this.rbA000000_209_YFSKF.IsChecked = true;
                                }
                                else if (nsrjbxx.sdsjsff.Equals("1"))
                                {
                                    this.rbA000000_209_ZCFZBZWF.IsChecked = true;
                                }
                                else if (nsrjbxx.sdsjsff.Equals("2"))
                                {
                                    this.rbA000000_209_QT.IsChecked = true;
                                }
                                #endregion
                            }
                            #endregion


                            #region A106000JCSJ

                            // A106000 rows are addressed by vo.ID, which must be a valid index
                            // into DataSource.
                            ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA106000Entity> M106000 = reportDictionary["M_SB_SDSNBA106000"] as ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA106000Entity>;

                            // Iterates the field this.annualIncomeTaxBaseDataEntity rather than
                            // the parameter of the same name. The A109010MX2 section further down
                            // uses the parameter.
                            foreach (Mibeto.KJPT.ClientEntity.A106000JCSJ vo in this.annualIncomeTaxBaseDataEntity.ListA106000JCSJ)
                            {
                                M106000.DataSource[vo.ID].ND = vo.nd;//涉及多年累计，但是不进行后续的计算，但是其他单元格必须要消除*号

                                // Each cell is written only if it currently holds a value that is
                                // neither null nor "*", so starred cells keep their star. The
                                // columns jump from "10" to "12", so column "11" is never filled
                                // from this data.
                                if (M106000.DataSource[vo.ID].NSTZHSD != null && !M106000.DataSource[vo.ID].NSTZHSD.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.ylehkse, "4", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M106000.DataSource[vo.ID].HBFLZRKMBDKSE != null && !M106000.DataSource[vo.ID].HBFLZRKMBDKSE.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.hbflqyzrkmbkse, "5", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M106000.DataSource[vo.ID].DNKMBDKSE != null && !M106000.DataSource[vo.ID].DNKMBDKSE.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.dnkmbdsde, "6", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M106000.DataSource[vo.ID].QSIND != null && !M106000.DataSource[vo.ID].QSIND.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.yqndksmbeqsnd, "7", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M106000.DataSource[vo.ID].QSANND != null && !M106000.DataSource[vo.ID].QSANND.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.yqndksmbeqsannd, "8", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M106000.DataSource[vo.ID].QERND != null && !M106000.DataSource[vo.ID].QERND.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.yqndksmbeqernd, "9", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M106000.DataSource[vo.ID].QYIND != null && !M106000.DataSource[vo.ID].QYIND.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.yqndksmbeqyind, "10", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M106000.DataSource[vo.ID].BNSJMBDYQNDKSE != null && !M106000.DataSource[vo.ID].BNSJMBDYQNDKSE.Equals("*"))
                                {
                                    formulaCellName = M106000.SetCellValue(vo.bndsjmbdyqndkse, "12", vo.ID.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                            }
                            #endregion

                            #region A107050JCSJ
                            ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107050Entity> M107050 = reportDictionary["M_SB_SDSNBA107050"] as ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA107050Entity>;

                            foreach (Mibeto.KJPT.ClientEntity.A107050JCSJ vo in this.annualIncomeTaxBaseDataEntity.ListA107050JCSJ)
                            {
                                // Here ND is guarded like the other columns, unlike the A106000
                                // section where ND is always written. Rows are addressed by vo.hc,
                                // and columns "6" and "12" are never filled from this data.
                                if (M107050.DataSource[vo.hc].ND != null && !M107050.DataSource[vo.hc].ND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.nd, "3", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].BNDMQYNSE != null && !M107050.DataSource[vo.hc].BNDMQYNSE.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.bndmqynse, "4", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].BNYYDMDZYSBTZE != null && !M107050.DataSource[vo.hc].BNYYDMDZYSBTZE.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.bnyxdmdzysbtze, "5", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].QWUND != null && !M107050.DataSource[vo.hc].QWUND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.yqndydmeqwund, "7", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].QSIND != null && !M107050.DataSource[vo.hc].QSIND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.yqndydmeqsind, "8", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].QSANND != null && !M107050.DataSource[vo.hc].QSANND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.yqndydmeqsannd, "9", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].QERND != null && !M107050.DataSource[vo.hc].QERND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.yqndydmeqernd, "10", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].QYIND != null && !M107050.DataSource[vo.hc].QYIND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.yqndydmeqyind, "11", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[vo.hc].BNSJDMDGNDSE != null && !M107050.DataSource[vo.hc].BNSJDMDGNDSE.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.bnsjdmdgndse, "13", vo.hc.ToString(), true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                // Rows 8, 9 and 10 of column "11" are fixed cells, but they are
                                // written once per element inside the loop, so the last element's
                                // values are written last. If an element's hc is 8, 9 or 10, its
                                // yqndydmeqyind goes to the same cell just before being replaced
                                // here.
                                if (M107050.DataSource[8].QYIND != null && !M107050.DataSource[8].QYIND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.bnyxdmdhjbhzysbtze, "11", "8", true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[9].QYIND != null && !M107050.DataSource[9].QYIND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.bnyxdmjejsdzysbtze, "11", "9", true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                                if (M107050.DataSource[10].QYIND != null && !M107050.DataSource[10].QYIND.Equals("*"))
                                {
                                    formulaCellName = M107050.SetCellValue(vo.bnyxdmdaqsczysbtze, "11", "10", true, false);
                                    if (!string.IsNullOrEmpty(formulaCellName))
                                    {
                                        formulaCellNames.Add(formulaCellName);
                                    }
                                }
                            }
                            #endregion

                            #region A109010MX1JCSJ

                            ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX1Entity> M109010MX1 = reportDictionary["M_SB_SDSNBA109010MX1"] as ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX1Entity>;
                            // DataSource must already hold row 0. App.SelectedQYXX is read
                            // directly, so it must be non-null when this runs.
                            M109010MX1.DataSource[0].ZJGNSRSBH = App.SelectedQYXX.QYSH;

                            #endregion

                            #region A109010MX2JCSJ
                            // Unlike the other grids this key is optional; when it is absent the
                            // whole section is skipped.
                            if (reportDictionary.ContainsKey("M_SB_SDSNBA109010MX2"))
                            {
                                ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX2Entity> M109010MX2 = reportDictionary["M_SB_SDSNBA109010MX2"] as ReportDataGrid<Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX2Entity>;

                                foreach (Mibeto.KJPT.ClientEntity.A109010FZJGFPB vo in annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB)
                                {
                                    foreach (Mibeto.KJPT.ClientEntity.M_SB_SDSNBA109010MX2Entity entity in M109010MX2.DataSource)
                                    {
                                        // Rows are matched on FZJGNSRSBH against fzjgnsrsbh with
                                        // an exact, case-sensitive comparison. Every grid row with
                                        // a matching value gets the three codes, and rows with no
                                        // match keep their own. The nested loops compare each base
                                        // entry with every row.
                                        if (entity.FZJGNSRSBH.Equals(vo.fzjgnsrsbh))
                                        {
                                            entity.fzjgzgswjDm = vo.fzjgzgswjDm;
                                            entity.fzjglxlb = vo.fzjglxlb;
                                            entity.fzjgdjxh = vo.fzjgdjxh;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        // Runs whether or not the _CZWDBH block ran. The HashSet copy drops names
                        // returned by more than one call, and the caller's ref variable then
                        // points to a new list whose order HashSet does not guarantee.
                        formulaCellNames = new HashSet<string>(formulaCellNames).ToList<string>();
                    }
                    #endregion
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sets the tooltip of column "4", row "14" of the A105000 grid. A101010TB, A101020TB and
        /// A103000TB are tested in that order, and the first one checked picks the text; if none is
        /// checked the tooltip is left as it was. The comparison with true is needed because
        /// IsChecked is a nullable bool.
        /// </summary>
        private void SetA105000_15H2LToolTip()
        {
            try
            {
                if (this.A101010TB.IsChecked == true)
                {
                    // The text states a rule: the smaller of column 1 × 60% and the listed income
                    // sum × 5‰. For example, column 1 = 100 and a sum of 10000 give min(60, 50) =
                    // 50. Only the text is set; nothing here computes the value.
                    rdgM_SB_SDSNBA105000.SetCellTooltip("4", "14", "《A105000》第15行“（三）业务招待费支出” 第2列“税收金额”为“本行第1列×60%”与(《A101010》一般企业收入明细表的第1行+《A105010》表第1行“税收金额”+ 《A105010》表第23行“税收金额”- 《A105010》表第27行“税收金额”)×5‰的孰小值。");
                    return;
                }
                if (this.A101020TB.IsChecked == true)
                {
                    rdgM_SB_SDSNBA105000.SetCellTooltip("4", "14", "《A105000》第15行“（三）业务招待费支出” 第2列“税收金额”为“本行第1列×60%”与(《A101020》金融企业收入明细表的第1行+《A105010》表第1行“税收金额”)×5‰的孰小值。");
                    return;
                }
                if (this.A103000TB.IsChecked == true)
                {
                    rdgM_SB_SDSNBA105000.SetCellTooltip("4", "14", "《A105000》第15行“（三）业务招待费支出” 第2列“税收金额”为“本行第1列×60%”与(《A103000》)事业单位、民间非营利组织收入、支出明细表的（第1行+第10行）+《A105010》表第1行“税收金额”)×5‰的孰小值。");
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        //企业会计准则名称代码
        private void Choiceqykjzd(string LX)
        {
            // Each code is tested separately, and since the codes are distinct at most one button
            // is ticked. An unknown code ticks none. Buttons are only ever set, never cleared
            // here.
            try
            {
                if (LX.Equals("10"))
                {
                    this.rbA000000_201_ISQYKJZD.IsChecked = true;
                }
                if (LX.Equals("20"))
                {
                    this.rbA000000_201_ISXQYKJZZ.IsChecked = true;
                }
                if (LX.Equals("41"))
                {
                    this.rbA000000_201_ISSYDWKJZD.IsChecked = true;
                }
                if (LX.Equals("42"))
                {
                    this.rbA000000_201_ISKXSYDWKJZD.IsChecked = true;
                }
                if (LX.Equals("43"))
                {
                    this.rbA000000_201_ISYYKJZD.IsChecked = true;
                }
                if (LX.Equals("44"))
                {
                    this.rbA000000_201_ISGDXXKJZD.IsChecked = true;
                }
                if (LX.Equals("45"))
                {
                    this.rbA000000_201_ISZXXKJZD.IsChecked = true;
                }
                if (LX.Equals("46"))
                {
                    this.rbA000000_201_ISCPJGKJZD.IsChecked = true;
                }
                if (LX.Equals("51"))
                {
                    this.rbA000000_201_ISYBQY.IsChecked = true;
                }
                if (LX.Equals("52"))
                {
                    this.rbA000000_201_ISYH.IsChecked = true;
                }
                if (LX.Equals("53"))
                {
                    this.rbA000000_201_ISZJ.IsChecked = true;
                }
                if (LX.Equals("54"))
                {
                    this.rbA000000_201_ISBX.IsChecked = true;
                }
                if (LX.Equals("55"))
                {
                    this.rbA000000_201_ISDB.IsChecked = true;
                }
                if (LX.Equals("60"))
                {
                    this.rbA000000_201_ISMJFYLZZKJZD.IsChecked = true;
                }
                if (LX.Equals("70"))
                {
                    this.rbA000000_201_ISCJTJJZZKJZD.IsChecked = true;
                }
                if (LX.Equals("80"))
                {
                    this.rbA000000_201_ISLCZYHZSCWKJZD.IsChecked = true;
                }
                if (LX.Equals("99"))
                {
                    this.rbA000000_201_ISQT.IsChecked = true;
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        //存货成本结转方法
        private void ChoiceChcbjjff(string LX)
        {
            // Called once per code from a comma-separated list, so one list can tick several
            // options. Codes outside "0" to "7" are ignored, and nothing is ever unticked.
            try
            {
                if (LX.Equals("0"))
                {
                    this.cbA000000_207_XJXCF.IsChecked = true;
                }
                if (LX.Equals("1"))
                {
                    this.cbA000000_207_YDJQPJF.IsChecked = true;
                }
                if (LX.Equals("2"))
                {
                    this.cbA000000_207_YMYCJQPJF.IsChecked = true;
                }
                if (LX.Equals("3"))
                {
                    this.cbA000000_207_GBJJF.IsChecked = true;
                }
                if (LX.Equals("4"))
                {
                    this.cbA000000_207_MLLF.IsChecked = true;
                }
                if (LX.Equals("5"))
                {
                    this.cbA000000_207_LSJF.IsChecked = true;
                }
                if (LX.Equals("6"))
                {
                    this.cbA000000_207_JFCBF.IsChecked = true;
                }
                if (LX.Equals("7"))
                {
                    this.cbA000000_207_QT.IsChecked = true;
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        //购置固定资产计算折旧
        private void ChoiceGdzcjszj(string LX)
        {
            // Accepts "11", "12", "21", "22" and "90" and ignores any other code. As with the
            // other Choice helpers, a null code makes Equals throw, and the catch rethrows it.
            try
            {
                if (LX.Equals("11"))
                {
                    this.cbA000000_206_NXPJF.IsChecked = true;
                }
                if (LX.Equals("12"))
                {
                    this.cbA000000_206_GZLF.IsChecked = true;
                }
                if (LX.Equals("21"))
                {
                    this.cbA000000_206_SBYEDJF.IsChecked = true;
                }
                if (LX.Equals("22"))
                {
                    this.cbA000000_206_NSZHF.IsChecked = true;
                }
                if (LX.Equals("90"))
                {
                    this.cbA000000_206_QT.IsChecked = true;
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置适用情况信息
        /// </summary>
        /// <param name="TBBD"></param>
        private void SetTBBD(string[] TBBD)
        {
            try
            {
                // index counts only buttons whose name contains "TB" but not "BTB". It advances
                // even when the flag is not "1", so TBBD[i] always belongs to the i-th such
                // button.
                int index = 0;

                // Only Borders whose child is a Grid are searched, and that Grid's children are
                // visited in layout order. Moving buttons in the layout therefore changes which
                // flag each one receives, since matching is purely by position.
                foreach (var child in this.gQYSDSNDSBBTBBD.Children)
                {
                    if (child is Border && (child as Border).Child is Grid)
                    {
                        foreach (var cchild in ((child as Border).Child as Grid).Children)
                        {
                            if (cchild is RadioButton)
                            {
                                //主表与附表001不参与计算
                                if ((cchild as RadioButton).Name.IndexOf("A000000TB") != -1 || (cchild as RadioButton).Name.IndexOf("A100000TB") != -1)
                                {
                                    (cchild as RadioButton).IsChecked = true;
                                    // Buttons whose names contain A000000TB or A100000TB are
                                    // always ticked and use no flag, even when TBBD is empty.
                                    continue;
                                }
                                // Once the flags run out, the remaining buttons are left
                                // untouched. Example: flags {"1","0"} over buttons A101010TB,
                                // A101010BTB, A102010TB, A103000TB tick A101010TB and skip the BTB
                                // button. A102010TB keeps its state because its flag is "0", and
                                // A103000TB is never reached.
                                if (TBBD.Length > index)
                                {
                                    if ((cchild as RadioButton).Name.IndexOf("BTB") == -1 && (cchild as RadioButton).Name.IndexOf("TB") != -1)
                                    {
                                        // Only "1" ticks a button; any other flag leaves its
                                        // current state, so earlier ticks are not cleared.
                                        if (TBBD[index] == "1")
                                        {
                                            (cchild as RadioButton).IsChecked = true;
                                        }
                                        index++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }
    }
}
