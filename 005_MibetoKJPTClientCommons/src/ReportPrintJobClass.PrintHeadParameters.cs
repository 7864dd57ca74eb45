/*
 * Builds the header parameters for a printed report. Each header value is one CellEntity holding a
 * parameter name such as ReportName, SBZT or ReportParameterN, with a string value.
 * ReportPrinthead takes one of three paths. Templates whose PZZLDM is one of three listed codes go
 * to an early branch that splits the report name. Otherwise a switch on the template key ZJ gives
 * each known form its own header layout. Any key the switch does not match falls through to a
 * common header at the end. Every path reads the shared App.SelectedQYXX,
 * App.EnterpriseReportStatusList and the class fields _curEntity and PrintPZZLDM. When _curEntity
 * is set, the status is the fixed filed text and the period and dates come from that record;
 * otherwise they come from the status table.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Server;
using Microsoft.Reporting.WinForms;
using System.Windows.Threading;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表打印作业处理
    /// </summary>
    public static partial class ReportPrintJobClass
    {

        /// <summary>
        /// 得到报表的头部参数
        /// </summary>
        /// <returns></returns>
        private static List<CellEntity> ReportPrinthead(SB_BBMBEntity bbmb)
        {
            // Every later branch reads QYSH or QYMC from App.SelectedQYXX, so an empty entity is
            // put in place first to give those reads an object. The new entity stays on App, so
            // later calls also see it.
            if (App.SelectedQYXX == null)
            {
                App.SelectedQYXX = new US_QYXXEntity();
            }
            // These three PZZLDM codes are tested before the switch, and this branch always
            // returns. Templates with these codes therefore never reach the switch on ZJ, whatever
            // their key is.
            if (bbmb.PZZLDM == "BDA0610994" || bbmb.PZZLDM == "BDA0611033" || bbmb.PZZLDM == "BDA0611038")
            {
                // Built from the report name returned by GetReportName. The first space-separated
                // token is treated as a code and the last one as the printed title.
                List<CellEntity> list = new List<CellEntity>();

                // With no _curEntity, the status comes from the status table and falls back to the
                // unfiled text. With a record, the else branch prints the filed text and takes a
                // simpler path for the code cell.
                if (_curEntity == null)
                {
                    string reportName = GetReportName(bbmb);
                    // Split(' ') separates on single spaces only. For example, "A108000_1 Some
                    // Title" gives three tokens: index 0 is "A108000_1" and the last is "Title". A
                    // name with no space yields one token, which is both the code and the title. A
                    // trailing space makes the last token an empty string.
                    string[] reportnames = reportName.Split(' ');
                    // Only the last token becomes the title, so in "A108000_1 Some Title" the word
                    // "Some" is dropped and the title prints as "Title".
                    string onlytitle = reportnames[reportnames.Length - 1];
                    list.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = onlytitle });
                    // Matches only when the first token is exactly "A000000", because the equality
                    // test is stricter than the Contains test beside it.
                    if (reportnames[0].Contains("A") && reportnames[0] == "A000000")
                    {
                        // A second ReportName cell is appended after the one built from the split,
                        // so the list holds two cells with this parameter name. The fixed title
                        // comes last.
                        list.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "企业所得税年度纳税申报基础信息表" });
                    }

                    //获得当前表的状态
                    if (App.SelectedQYXX.QYSH == null || App.EnterpriseReportStatusList == null)
                    {
                        // This branch also checks for a missing taxpayer ID, not only a missing
                        // status table. That guards the QYSH lookup key in the else branch. Either
                        // gap prints the unfiled status.
                        list.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                    }
                    else
                    {
                        // The status table is indexed first by the taxpayer ID and then by
                        // PrintPZZLDM. SBZT_MC of that entry is printed as the status text.
                        list.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                    }
                    // Codes containing "A" get a ReportParameter1 cell. The A108000_1 variant is
                    // trimmed below so that only the part before the underscore prints.
                    if (reportnames[0].Contains("A"))
                    {
                        if (reportnames[0].Contains("A108000_1"))
                        {
                            // Split('_')[0] keeps the text before the first underscore, so
                            // "A108000_1" prints as "A108000".
                            list.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = reportnames[0].Split('_')[0] });
                        }
                        else
                        {
                            // Any other A-containing token prints whole. For example, "A000000"
                            // stays "A000000".
                            list.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = reportnames[0] });
                        }
                    }
                    // This test is independent of the A test above. A token that contains both
                    // letters gets two ReportParameter1 cells, first the A form and then the whole
                    // token.
                    if (reportnames[0].Contains("B"))
                    {
                        list.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = reportnames[0] });
                    }
                }
                else
                {
                    // This branch runs when a filing record is held in _curEntity. The title is
                    // split the same way, but the status is fixed and the code handling is
                    // narrower.
                    string reportName = GetReportName(bbmb);
                    string[] reportnames = reportName.Split(' ');
                    // Same last-token rule as the unfiled path. A name without spaces prints in
                    // full.
                    list.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = reportnames[reportnames.Length - 1] });
                    // Same exact "A000000" match as the unfiled path, again appending a second
                    // ReportName cell.
                    if (reportnames[0].Contains("A") && reportnames[0] == "A000000")
                    {
                        list.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "企业所得税年度纳税申报基础信息表" });
                    }
                    // A record in _curEntity always means the filed status here, with no
                    // status-table lookup.
                    list.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    // On this path only A-containing tokens get a code cell, printed whole:
                    // "A108000_1" prints unchanged. B-containing tokens get no ReportParameter1
                    // cell.
                    if (reportnames[0].Contains("A"))
                    {
                        list.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = reportnames[0] });
                    }
                }

                // Returning here keeps these templates out of both the switch and the common
                // header.
                return list;
            }

            // Shared by every switch case. Each matched case returns its own list, and only
            // unmatched keys go on to the common header.
            List<CellEntity> firstlist = new List<CellEntity>();
            // Case labels are exact, case-sensitive string comparisons. A key absent from every
            // case skips the switch and gets the common header after it.
            switch (bbmb.ZJ)//模板主键
            {
                case "b250d1466be045e58c6d7e9cb23c5177"://企业基础数据表
                    {
                        #region 企业基础数据表
                        // This template's header is only its title: no status, period, taxpayer or
                        // unit cells.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "企业基础数据表" });
                        return firstlist;
                        #endregion
                    }
                case "0b99bb97ef1f4c8eb65f0690b6fba13d"://跨地区经营汇总纳税企业的分支机构年度纳税申报表
                    #region 跨地区经营汇总纳税企业的分支机构年度纳税申报表
                    // Period and status come from the status table when there is no record, or
                    // from _curEntity when there is one.
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            // The status text is read from the table entry for the current
                            // taxpayer ID and PrintPZZLDM.
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            // DateTime.Parse is used on the stored SBSSQQ and SBSSQZ strings. Text
                            // it cannot read raises an exception instead of printing. Each end is
                            // formatted as a four-digit year, two-digit month and two-digit day
                            // with Chinese unit characters.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期间：" + (DateTime.Parse(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ)).ToString("yyyy年MM月dd日") + "至" + (DateTime.Parse(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ)).ToString("yyyy年MM月dd日") });
                        }
                        else
                        {
                            // With no status table, only the unfiled status is added. No period
                            // cell is produced, so that parameter is left to whatever default the
                            // report has.
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                        }
                    }
                    else
                    {
                        //页面查询时报表已申报
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        // The period comes from the record's SSSQQ and SSSQZ strings.
                        // DateTime.Parse throws on null or unreadable values.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期间：" + (DateTime.Parse(_curEntity.SSSQQ)).ToString("yyyy年MM月dd日") + "至" + (DateTime.Parse(_curEntity.SSSQZ)).ToString("yyyy年MM月dd日") });
                    }
                    // String concatenation turns a null QYSH into empty text, so a missing ID
                    // prints only the label.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人识别号（统一社会信用代码）：" + App.SelectedQYXX.QYSH });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人名称:" + App.SelectedQYXX.QYMC });
                    // A fixed currency-unit line, the same for every taxpayer.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "金额单位:人民币元(列至角分)" });
                    // The title is a literal rather than the text from GetReportName, so renaming
                    // the template does not change the printed title.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "跨地区经营汇总纳税企业的分支机构年度纳税申报表" });
                    return firstlist;
                #endregion
                case "7cd68b42a56e41f3a305ec48c66ec2f2"://一般企业收入明细表
                    #region 一般企业收入明细表
                    // A fixed form code goes in ReportParameter1 and a fixed title in ReportName.
                    // The status is added only if the status table exists or a record is set. With
                    // neither, the list has no SBZT cell at all, unlike cases that print the
                    // unfiled text.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F110" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "一般企业收入明细表（适用于据实申报企业）" });
                    // Only the status depends on _curEntity for this form; its header has no
                    // period or date cell.
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        // The filed status is printed whenever a record is held, without
                        // consulting the table.
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                case "4455cca1b8cd46f88dd94aebe95747e0"://中华人民共和国非居民企业所得税年度纳税申报表
                    #region 中华人民共和国非居民企业所得税年度纳税申报表
                    // The fixed code, title and status follow the same pattern as the other detail
                    // forms. This form then adds a period, taxpayer ID and unit line.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F100" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "中华人民共和国非居民企业所得税年度纳税申报表（适用于据实申报企业）" });
                    // Same status rule as the neighbouring forms: status-table entry, filed text,
                    // or no SBZT cell when neither source exists.
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    // The same _curEntity and table test is repeated to build the period after the
                    // status cells.
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            // Convert.ToDateTime is used here instead of DateTime.Parse. For a
                            // null string it returns DateTime.MinValue and prints that instead of
                            // throwing; unreadable text still throws.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = "税款所属期间： " + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                        }
                    }
                    else
                    {
                        // The record path formats SSSQQ to SSSQZ the same way, after the same
                        // label with its trailing space.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = "税款所属期间： " + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                    }
                    // ID label only; this form has no taxpayer-name cell.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = "纳税人识别号：" + App.SelectedQYXX.QYSH });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = "金额单位：人民币元（列至角分）" });
                    return firstlist;
                #endregion
                case "fc601b54bdfc47f59c490da3ec9ef744"://金融企业收入明细表
                    #region 金融企业收入明细表
                    // Same pattern as the other detail forms: fixed code, fixed title, and a
                    // status only when one of the two sources exists.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F111" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "金融企业收入明细表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            // Status from the table entry keyed by the taxpayer ID and
                            // PrintPZZLDM.
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                case "e88740ef76b64dd891d9a9245ae90fac"://一般企业成本支出明细表
                    #region 一般企业成本支出明细表
                    // Fixed code and title for this cost form, with the same conditional status as
                    // the other detail forms.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F120" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "一般企业成本支出明细表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                case "5bbf555880de45f8bebb100bbebb71a8"://金融企业支出明细表
                    #region 金融企业支出明细表
                    // Same layout as the other detail forms, with its own code and title.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F121" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "金融企业支出明细表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                case "c7f6ce2b4acf4dfd86c5e2cacc3d8a69"://期间费用明细表
                    #region 期间费用明细表
                    // Same conditional-status layout with this form's code and title.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F130" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "期间费用明细表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                case "ff21d8f1737644ad9be0fe1c20b3f5da"://纳税调整项目明细表
                    #region 纳税调整项目明细表
                    // Same conditional-status layout with this form's code and title.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F140" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "纳税调整项目明细表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                case "b8a6fe4a89084a12a5ffcb89abe86604"://税收优惠明细表
                    #region 税收优惠明细表
                    // This key uses the F150 layout. A different template key further down gives a
                    // form with the same title a header that includes period, date and ID cells.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F150" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "税收优惠明细表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                case "a5584e60af4c4341bf0f62636e23d361"://企业所得税弥补亏损明细表
                    {
                        #region 企业所得税弥补亏损明细表
                        // Same conditional-status layout, wrapped in a braced block that the other
                        // detail forms do not use.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "F160" });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "企业所得税弥补亏损明细表" });
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        }
                        return firstlist;
                        #endregion
                    }
                case "1ccfbb0344a04d46b889fca8f601d49c"://对外合作开采石油企业勘探开发费用年度明细表
                    #region 对外合作开采石油企业勘探开发费用年度明细表
                    // ReportParameter1 carries an English subtitle. The periods below are also
                    // built in Chinese and English from the same pair of bounds.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "External Cooperative Exploration Petroleum Enterprise Annual Report of Expenses for Exploration and Development Period" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "对外合作开采石油企业勘探开发费用年度明细表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            // The Chinese period line uses the year-month-day format with unit
                            // characters. With no status table and no record, neither period line
                            // nor the status is produced.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "本报告期自" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });

                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            // The English line formats the same bounds as yyyy-MM-dd, so both
                            // lines always show the same period in two formats.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "For the Report Year from " + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy-MM-dd") + " to " + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy-MM-dd") });
                        }
                    }
                    else
                    {
                        // The record path builds the same three cells, reading the period from
                        // SSSQQ and SSSQZ instead of the table.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "本报告期自" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "For the Report Year from " + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy-MM-dd") + " to " + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy-MM-dd") });
                    }
                    // The signature and date-of-filling lines are fixed literals. Their blanks are
                    // left in the text to be filled by hand on paper.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter25", CellDataType = DataType.String, CellValue = "企业负责人（签字〕Responsible Officer (Signature)" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter26", CellDataType = DataType.String, CellValue = "总会计师（签字〕 Financial Controller (Signature)" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter27", CellDataType = DataType.String, CellValue = "填表日期 Date of Filling   年  月  日" });
                    return firstlist;
                #endregion
                case "1fecf4a8679d47bbb6c836919916c111"://海上油气生产设施弃置费情况表
                    #region 海上油气生产设施弃置费情况表
                    // Title plus conditional status only; no period, taxpayer or unit cells.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "海上油气生产设施弃置费情况表" });
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                    }
                    return firstlist;
                #endregion
                // Five template keys share this header. Its fill date is taken from server time at
                // the moment of printing, even when a record exists.
                case "4f8c8f6a91d947979456104070c3def3":
                case "3f0ab3908c894692b6629b34ee3497e9":
                case "c90f7f7e9c5347c0a3d483c80fd6184b":
                case "8fdaf5ce36234607bb3639f0b857db01":
                case "fee4c2f582bf46ba951e94c1700aa44c":
                    {
                        // Common.GetServerDataTime gives the fill date, formatted with year, month
                        // and day unit characters.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "填报时间:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "金额单位:元（列至角分）" });
                        // The full GetReportName text becomes the title, with no splitting.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        // The taxpayer ID is also checked before it is used as the lookup key.
                        // Either gap prints the unfiled status.
                        if (App.SelectedQYXX.QYSH == null || App.EnterpriseReportStatusList == null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                        }
                        return firstlist;
                    }
                case "043a5de8dff547df88b6ad1cd85385ea":
                    // This key gets null instead of a list, so any code consuming the header must
                    // allow for a null result.
                    return null;
                case "329f8869fa8048118fba6c65fcbb431d":
                    {
                        // Liquidation header. With no taxpayer ID or no status table, the period
                        // prints as today to today, with both ends taken from server time.
                        if (_curEntity == null)
                        {
                            // Unlike most cases, which only test for the status table, this one
                            // also tests for a missing taxpayer ID, because that ID is the first
                            // lookup key.
                            if (App.SelectedQYXX.QYSH == null || App.EnterpriseReportStatusList == null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                                // Convert.ToDateTime on a DateTime returns the same value, so each
                                // end is simply the formatted server date from its own call.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "清算期间：" + Convert.ToDateTime(Common.GetServerDataTime()).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(Common.GetServerDataTime()).ToString("yyyy年MM月dd日") });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                // The liquidation period comes from the table entry's SBSSQQ and
                                // SBSSQZ. Convert.ToDateTime turns a null string into
                                // DateTime.MinValue.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "清算期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            // With a record, the liquidation period is taken from the stored SSSQQ
                            // and SSSQZ instead.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "清算期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        // The name and ID lines follow on every path. A null QYMC or QYSH prints
                        // only its label.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人名称:" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "金额单位:元（列至角分）" });
                        // The title is the full report name, unsplit.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        return firstlist;
                    }
                // Four template keys share one layout. Two of them get their own unit line or
                // title prefix further down.
                case "1b8bb5424d4a4ad889b8f8c14a16a97b":
                case "c975a55bf3c2455293efd171d320e7d7":
                case "f055281089d64c9abf7468d132a51117":
                case "b809caa98de543e2882a85a364134164":
                    {
                        if (_curEntity == null)
                        {
                            // Without a status table, only the unfiled status is printed.
                            if (App.EnterpriseReportStatusList != null)
                            {
                                // Status and period come from the status table. Without that table
                                // the else branch below adds only the unfiled status and no
                                // period.
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期:" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            // The record path prints the filed status and the stored SSSQQ to
                            // SSSQZ period.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        // The name and ID lines appear whatever the filing state.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人名称(公章):" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                        // The fill date comes from server time even when a record with its own
                        // filing date is held.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "填表日期:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                        // Only this key's unit line lists both litres and tonnes; the other three
                        // keys in the group print litres only.
                        if (bbmb.ZJ == "c975a55bf3c2455293efd171d320e7d7")
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "计量单位：升、吨； 金额单位：元（列至角分）" });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "计量单位：升； 金额单位：元（列至角分）" });
                        }
                        // For this one key, a fixed prefix is put before the report name. The
                        // others use GetReportName unchanged.
                        if (bbmb.ZJ == "1b8bb5424d4a4ad889b8f8c14a16a97b")
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "成品油" + GetReportName(bbmb) });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        }
                        return firstlist;
                    }
                case "2de000024f57457181312417979dcc74":
                    {
                        // The name is split once here so that the last token can be used as the
                        // title at the end of the case.
                        string reportName = GetReportName(bbmb);
                        string[] reportnames = reportName.Split(' ');
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                // Status, period and ID all come from the table path. The ID
                                // appears only when the table exists.
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                                // With no status table, the period prints today to today using two
                                // server-time reads, and the ID line below prints as a bare label.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "至" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人识别号:" });
                            }
                            // On the unfiled path the fill date is the current server date.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "填表日期:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            // On the filed path the fill date is the record's SBRQ. DateTime.Parse
                            // throws on null or unreadable text.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "填表日期:" + DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                        }
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                        // Last space-separated token of the name. For example, "Code Title" gives
                        // "Title".
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = reportnames[reportnames.Length - 1] });
                        return firstlist;
                    }
                case "081de6f9578f4a6f85376f06e5c301ce":
                    {
                        // Split here to print only the last token of the report name as the title
                        // below.
                        string reportName = GetReportName(bbmb);
                        string[] reportnames = reportName.Split(' ');
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                // Status and period come from the table path. Without the table,
                                // only the unfiled status is added, with no period cell.
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                            }
                            // The fill date is the server date whenever no record is held.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "填表日期:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            // With a record, the fill date is parsed from SBRQ instead.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "填表日期:" + DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                        }
                        // The ID and company-seal name lines are added on every path of this case.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                        // Title is the last token of the split name.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = reportnames[reportnames.Length - 1] });
                        return firstlist;
                    }
                case "b300dd5a6ca04020af3b91b89592af30":
                    {
                        // Here the period sits in ReportParameter2 and the fill date in
                        // ReportParameter3, a different slot order from the two cases above.
                        string reportName = GetReportName(bbmb);
                        string[] reportnames = reportName.Split(' ');
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                // Period from the table entry; with no table, there is no period
                                // cell.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                            }
                            // Server date as the fill date when there is no record.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "填表日期:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            // The record's SBRQ is the fill date on the filed path.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "填表日期:" + DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                        }
                        // This case prints the taxpayer name but has no taxpayer-ID cell.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                        // Title is the last token of the split name.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = reportnames[reportnames.Length - 1] });
                        return firstlist;
                    }
                case "8e6b2b55473d405bbae6c7ad80027ffd":
                case "db7e5141d5aa4676bba88a5113bf38da":
                    {
                        // Both keys split the name, but only the first key uses the split result
                        // for its title.
                        string reportName = GetReportName(bbmb);
                        string[] reportnames = reportName.Split(' ');
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                // Status and period come from the table; with no table, only the
                                // unfiled status is added.
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属期：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        // The name and unit lines are shared by both keys.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                        // The first key prints the last token as its title; the other prints the
                        // full name from GetReportName.
                        if (bbmb.ZJ == "8e6b2b55473d405bbae6c7ad80027ffd")
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = reportnames[reportnames.Length - 1] });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        }
                        return firstlist;
                    }
                case "fd28b8748dd44bd79526dfecd30aeefb"://航空纳税调整收入表
                    {
                        // Status only: table entry, unfiled text when the table is missing, or
                        // filed text when a record is held.
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        }
                        // The title is the full report name; there are no period or taxpayer
                        // cells.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        return firstlist;
                    }
                case "5dc27c7060a74a1fba47e3bc2452fe2e":
                case "11ba9bcaeef241f180c215dc0f0be0e8":
                    {
                        #region 航空运输企业年度清算表
                        // The year text goes in front of the fixed title. Which source supplies it
                        // depends on the filing state.
                        string year = "";
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                // With a status table, the year is the current server year, not a
                                // year read from the table entry.
                                year = Common.GetServerDataTime().Year.ToString();
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                                // With no status table, the fixed year text "2018" is used.
                                year = "2018";
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            // With a record, the year comes from the start of the stored period
                            // SSSQQ.
                            year = Convert.ToDateTime(_curEntity.SSSQQ).Year.ToString();
                        }
                        // The title is the year text followed by a fixed suffix. With the
                        // fallback, it begins with "2018".
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = year + "年度航空运输企业年度清算表" });
                        // The company name, ID and unit lines are added the same way on every
                        // path.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "航空运输企业名称:" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "金额单位:元（至角、分）" });
                        return firstlist;
                        #endregion
                    }
                case "e5ce8a70b60f4ca9932c97a3a3dd3158":
                case "6e2e3b3fea1b4acfa11107a3e2b56e5a":
                    {
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                // The fund period goes in ReportParameter5. With no table and no
                                // record, no period cell exists.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "基金所属期:" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            // The record path uses the stored SSSQQ and SSSQZ for the same
                            // ReportParameter5 slot.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "基金所属期:" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                        // The fill date is always the current server date here, even when a record
                        // is held.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "填表日期:" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人名称:" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "金额单位:元" });
                        // The quantity-unit line is specific to these two keys.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = "数量单位:台" });
                        return firstlist;
                    }
                // With no taxpayer ID or no status table, the period is today to today and the name
                // and ID labels are printed empty.
                case "f6a9085672444de98de31935d1afb143":
                    {
                        // Split so that the last token of the report name becomes the title.
                        string reportName = GetReportName(bbmb);
                        string[] reportnames = reportName.Split(' ');
                        if (_curEntity == null)
                        {
                            // Both a missing taxpayer ID and a missing status table lead to the
                            // placeholder header.
                            if (App.SelectedQYXX.QYSH == null || App.EnterpriseReportStatusList == null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "未申报" });
                                // Each end of the period is the formatted server date from its own
                                // call.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "所属时期：" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") + "至" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人名称（公章）：" });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "纳税人识别号：" });
                            }
                            else
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                // With both ID and table present, status, period, name and ID all
                                // come from live data.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "所属时期：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "纳税人识别号：" + App.SelectedQYXX.QYSH });
                            }
                            // On the unfiled path the declaration date is the server date.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "申报日期：" + Common.GetServerDataTime().ToString("yyyy年MM月dd日") });
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "纳税人识别号：" + App.SelectedQYXX.QYSH });
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "所属时期：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            // The record's SBRQ goes through Convert.ToDateTime, so a null value
                            // prints DateTime.MinValue instead of throwing.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "申报日期：" + Convert.ToDateTime(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                        }
                        // Title is the last space-separated token.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = reportnames[reportnames.Length - 1] });
                        return firstlist;
                    }
                case "bf468053b3644d96a5328b2f2babe889"://非居民企业所得税季度纳税申报表
                    #region 非居民企业所得税季度纳税申报表
                    // When there is no record, status and period require the status table, but the
                    // declaration date below is added either way.
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        DateTime time = Common.GetServerDataTime();
                        // Server date as the declaration date on the unfiled path.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "申报日期:" + time.ToString("yyyy年MM月dd日") });
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        Common.GetServerDataTime();
                        // With a record, the declaration date is parsed from SBRQ with
                        // DateTime.Parse.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "申报日期:" + System.DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                    }
                    // The subtitle, ID, title and unit lines are fixed for this form, apart from
                    // the ID value.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "（适用于据实申报企业）" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "中华人民共和国非居民企业所得税季度纳税申报表" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "金额单位：人民币元（列至角分）" });
                    return firstlist;
                #endregion
                case "a0bd0c95822647fb8788b1d328ba458e"://税收优惠明细表
                    #region 税收优惠明细表
                    // Same layout as the quarterly non-resident form above, apart from its title
                    // and the missing subtitle.
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        DateTime time = Common.GetServerDataTime();
                        // The declaration date on the unfiled path is the server date.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "申报日期:" + time.ToString("yyyy年MM月dd日") });
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        Common.GetServerDataTime();
                        // The declaration date on the filed path is the record's SBRQ.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "申报日期:" + System.DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                    }
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                    // The title is a literal, matching the F150 form's title but under a different
                    // template key and layout.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "税收优惠明细表" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "金额单位：人民币元（列至角分）" });
                    return firstlist;
                #endregion
                case "be190b5421394bb2bffb1ee3ae2cf58e"://非居民企业所得税季度和年度纳税申报表
                    #region 非居民企业所得税季度和年度纳税申报表
                    // This form gets status and period but no declaration-date cell on either
                    // path.
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        Common.GetServerDataTime();
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        Common.GetServerDataTime();
                    }
                    // The subtitle is a fixed literal naming the filing cases this form covers.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "(适用于核定征收企业)/(不构成常设机构和国际运输免税申报）" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "中华人民共和国非居民企业所得税季度和年度纳税申报表" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "金额单位：人民币元（列至角分）" });
                    return firstlist;
                #endregion
                case "732511fba3564b15980e7462d5445091"://增值税纳税申报表
                    #region 增值税纳税申报表
                    if (_curEntity == null)
                    {
                        if (App.EnterpriseReportStatusList != null)
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                            // The VAT period goes in ReportParameter3, with the same
                            // table-or-record rule.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                        }
                        DateTime time = Common.GetServerDataTime();
                        // The fill date is the server date when no record is held.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "填表日期:" + time.ToString("yyyy年MM月dd日") });
                    }
                    else
                    {
                        firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                        Common.GetServerDataTime();
                        // With a record, the fill date is the record's SBRQ.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "填表日期:" + System.DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                    }
                    // The subtitle, instruction text, spaced title and unit line are fixed
                    // literals.
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "（一般纳税人适用）" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "根据国家税收法律法规及增值税相关规定制定本表。纳税人不论有无销售额，均应按税务机关核定的纳税期限填写本表，并向当地税务机关申报。" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "增 值 税 纳 税 申 报 表" });
                    firstlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                    return firstlist;
                #endregion
                case "0db3f2e1825841b98a59fd690a250b4a":
                case "7195ffd639a54eec89821279c879c259":
                case "ba7be4759af94b93943e34e9a0603809":
                case "90316728370044789b74c8d090e38f7c":
                case "1d5af28699f9470c821e23d5d571d95c":
                    {
                        #region 增值税纳税申报表附列资料
                        // Status and period are shared by the five attachment keys. With no table
                        // and no record, neither cell is added.
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            Common.GetServerDataTime();
                        }
                        // Each of the five keys gets its own subtitle and title from this chain.
                        // Every key that enters this case matches one branch, so each list gets
                        // exactly one ReportName cell.
                        if (bbmb.ZJ.Equals("0db3f2e1825841b98a59fd690a250b4a"))
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "（本期销售情况明细）" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "增值税纳税申报表附列资料（一）" });
                        }
                        else if (bbmb.ZJ.Equals("7195ffd639a54eec89821279c879c259"))
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "（本期进项税额明细）" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "增值税纳税申报表附列资料（二）" });
                        }
                        else if (bbmb.ZJ.Equals("ba7be4759af94b93943e34e9a0603809"))
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "（服务、不动产和无形资产扣除项目明细）" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "增值税纳税申报表附列资料（三）" });
                        }
                        else if (bbmb.ZJ.Equals("90316728370044789b74c8d090e38f7c"))
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "（税额抵减情况表）" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "增值税纳税申报表附列资料（四）" });
                        }
                        else if (bbmb.ZJ.Equals("1d5af28699f9470c821e23d5d571d95c"))
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "（不动产分期抵扣计算表）" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = "增值税纳税申报表附列资料（五）" });
                        }
                        // The name and unit lines are added for every attachment key.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人名称:" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                        return firstlist;
                        #endregion
                    }
                case "f7e21ffd136f4649b5e728c1ef3ff8a4":
                case "93a7c39a811b4a978749abe91add69ab":
                case "158e4eb6c89d4b1bbd0d9ee5a9e66bb4":
                case "b926d343c8d6479e9f261a6a026a809b":
                    {
                        // Status and period only from the table or the record, in the same way as
                        // the attachment forms.
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            Common.GetServerDataTime();
                        }
                        // The title is the full report name, followed by the company name and unit
                        // lines.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人名称:" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                        return firstlist;
                    }
                case "344da55d31be49d3ba9158e8dd0b4a6e":
                    {
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                // Same status-and-period rule, with the period in
                                // ReportParameter2.
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            Common.GetServerDataTime();
                        }
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        // The organisation name is in ReportParameter1 and a tonnes-and-yuan unit
                        // line is in ReportParameter3.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "单位名称:" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "单位：吨、元" });
                        return firstlist;
                    }
                case "63c93bde1582426582e9a84b73d0b959":
                case "a8e822438b094c4bbcd4fe1a5ff7db6c":
                    {
                        if (_curEntity == null)
                        {
                            if (App.EnterpriseReportStatusList != null)
                            {
                                // Same status-and-period rule as the previous case.
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属时间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            Common.GetServerDataTime();
                        }
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        // The branch-name line, ID and unit lines follow the title on every path.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "分支机构名称（盖章）:" + App.SelectedQYXX.QYMC });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "金额单位：元至角分" });
                        return firstlist;
                    }
                case "09241f54fb7348fc8333b02fd01c76dd"://附表四
                    {
                        // Title and unit line only; there is no status, period or taxpayer data.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "单位：千瓦、元" });
                        return firstlist;
                    }
                case "254984be20be470980308b09425d8d74":
                    {
                        if (_curEntity == null)
                        {
                            // With no record, status, period and fill time all require the status
                            // table; without it the list holds only the title and unit line.
                            if (App.EnterpriseReportStatusList != null)
                            {
                                firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "所属时间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                                DateTime time = Common.GetServerDataTime();
                                // The fill time is the server date, and it is added only inside
                                // the status-table branch.
                                firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "填表时间:" + time.ToString("yyyy年MM月dd日") });
                            }
                        }
                        else
                        {
                            firstlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "所属时间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                            Common.GetServerDataTime();
                            // With a record, the fill time is the record's SBRQ.
                            firstlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "填表时间:" + System.DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
                        }
                        firstlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
                        // The unit text keeps its leading space as written.
                        firstlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = " 单位：元" });
                        return firstlist;
                    }
            }

            #region 其他报表的公共头部
            // Every template key not handled by the switch gets this common layout. It has status,
            // period, entry date, ID, name, title and unit.
            List<CellEntity> otherlist = new List<CellEntity>();
            if (_curEntity == null)
            {
                // Without a status table, the unfiled path adds no status or period cell, only the
                // entry date below.
                if (App.EnterpriseReportStatusList != null)
                {
                    otherlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBZT_MC });
                    otherlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "所属时间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                }
                DateTime time = Common.GetServerDataTime();
                // On the unfiled path the entry date is the server date.
                otherlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "录入时间:" + time.ToString("yyyy年MM月dd日") });
            }
            else
            {
                otherlist.Add(new CellEntity() { ParameterName = "SBZT", CellDataType = DataType.String, CellValue = "已申报" });
                // With a record, the period comes from SSSQQ and SSSQZ, and the entry date from
                // SBRQ.
                otherlist.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.String, CellValue = "所属时间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                Common.GetServerDataTime();
                otherlist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "录入时间:" + System.DateTime.Parse(_curEntity.SBRQ).ToString("yyyy年MM月dd日") });
            }
            // The ID and name lines print only their labels when the values are null.
            otherlist.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "纳税人识别号:" + App.SelectedQYXX.QYSH });
            otherlist.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = "纳税人名称:" + App.SelectedQYXX.QYMC });
            // The title is the full GetReportName text, unsplit.
            otherlist.Add(new CellEntity() { ParameterName = "ReportName", CellDataType = DataType.String, CellValue = GetReportName(bbmb) });
            otherlist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "单位：元" });
            // Returned to the caller in the order the cells were added.
            return otherlist;
            #endregion
        }
    }
}
