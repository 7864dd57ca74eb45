/*
 * Reads the returnData part of a taxML reply and fills four template-based row lists with the
 * values it carries. Per the region labels, these are the balance sheet, its supplementary items,
 * the profit statement and the owners' equity change statement. Each filled list becomes a
 * ReportDataGrid stored in the caller's dictionary. Filer details from the balance sheet section
 * go into a CWBB_GY_SBXX object, and per-section presence markers go into a SYYH_CWBB_FLAG object;
 * both are added at the end under "SBXX" and "xfs_flag". Values are matched to rows through an
 * ewbhxh line number held in one variable shared by every section, so each value element must come
 * after its row's ewbhxh element.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using MyClasses = Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    ///  财务报表解析
    /// </summary>
    public partial class CWBBReportShow
    {
        #region 多报国税财务报表详细 团队SAAS版

        /// <summary>
        /// 多报国税财务报表详细
        /// </summary>
        /// <param name="xd"></param>
        /// <param name="dTemplate"></param>
        /// <param name="ReturnDictionary"></param>
        /// <param name="IsEnable"></param>
        /// <returns></returns>
        public static Dictionary<string, object> DBGS_CWBB_Has_been_datail(XmlDocument xd
            , Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            //用于显示正在处理中。。。
            LoadlingWindow lw = new LoadlingWindow();
            // Only the nsrxxForm element under zcfzbVO sets these filer fields; no other section
            // writes to this object.
            MyClasses.CWBB_GY_SBXX SBXX = new MyClasses.CWBB_GY_SBXX();
            // The loading window is shown here and the finally block closes it, on success or on
            // failure.
            lw.Show();
            try
            {
                // Sections that find rows set a flag here, but the mapping follows the code rather
                // than the names: zcfzbVO sets HBCWBB_ZCFZB, zcfzbbwxmVO sets HBCWBB_LRB,
                // lrjlrfpbVO sets HBCWBB_XJLLB and syzqybdbVO sets HBCWBB_SYZQYBDB.
                MyClasses.SYYH_CWBB_FLAG bbFlag = new MyClasses.SYYH_CWBB_FLAG();
                #region 下载中初化窗体
                // When this path is absent, no template is read and the result carries only the
                // SBXX and xfs_flag entries, with the flag object left as constructed.
                XmlNode returnDataNode = xd.SelectSingleNode("taxML/business/returnData/dbqykjhsbfCwbbMx");
                if (returnDataNode != null)
                {
                    // All four templates are looked up as soon as returnData exists, so dTemplate
                    // must hold every key even when the reply lacks that section. A missing key
                    // throws KeyNotFoundException, which propagates through the catch.
                    List<UC_TableBodyZCFZBEntity> lstZCFZBVOsEntity
                       = ReportHelper.GetTemplate<UC_TableBodyZCFZBEntity>("TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR);
                    List<UC_TableBodyZCFZBBWXMEntity> lstZCFZBBWXMVOsEntity
                       = ReportHelper.GetTemplate<UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR);
                    List<UC_TableBodyLRJLRFPBEntity> lstLRJLRFPBVOsEntity
                       = ReportHelper.GetTemplate<UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR);
                    List<UC_TableBodySYZQYBDBEntity> lstSYZQYBDBVOsEntity
                       = ReportHelper.GetTemplate<UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR);
                    // Holds the line number of the row being read. It is never reset between rows
                    // or sections, so a value element that appears before any ewbhxh in its row is
                    // matched against the last number read, or against the initial empty value at
                    // the very start.
                    string ewbhxh = "";
                    // Sections are handled in document order, and each adds its own key with
                    // Dictionary.Add. A section name appearing twice, or a key the caller already
                    // put into ReturnDictionary, makes Add throw ArgumentException and ends the
                    // call.
                    foreach (XmlNode childNode in returnDataNode.ChildNodes)
                    {
                        // Child elements whose names are not among the four cases below are
                        // ignored.
                        switch (childNode.Name)
                        {
                            #region 资产负债表
                            case "zcfzbVO":
                                // Only nsrxxForm and dbqykjhsbfZcfzbGrid are acted on; any other
                                // child name reaches default and is skipped.
                                foreach (XmlNode zcfzbNode in childNode)
                                {
                                    switch (zcfzbNode.Name)
                                    {
                                        case "nsrxxForm":
                                            foreach (XmlNode NsrxxForm in zcfzbNode.ChildNodes)
                                            {
                                                // Each recognised field takes the element's
                                                // InnerText as is, with no parsing, and a later
                                                // element with the same name overwrites an earlier
                                                // one.
                                                foreach (XmlNode NsrxxForm_ChildNode in zcfzbNode.ChildNodes)
                                                {
                                                    switch (NsrxxForm_ChildNode.Name)
                                                    {
                                                        case "nsrsbh":
                                                            SBXX.NSRSBH = NsrxxForm_ChildNode.InnerText;
                                                            break;
                                                        case "nsrmc":
                                                            SBXX.NSRMC = NsrxxForm_ChildNode.InnerText;
                                                            break;
                                                        case "bsrq":
                                                            SBXX.BSRQ = NsrxxForm_ChildNode.InnerText;
                                                            break;
                                                        case "skssqq":
                                                            SBXX.SKSSQQ = NsrxxForm_ChildNode.InnerText;
                                                            break;
                                                        case "skssqz":
                                                            SBXX.SKSSQZ = NsrxxForm_ChildNode.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                            // continue moves on to the next child of zcfzbVO, so
                                            // the filer fields never reach the row loop below;
                                            // only the grid case breaks out of the switch into
                                            // that loop.
                                            continue;
                                        case "dbqykjhsbfZcfzbGrid":
                                            // The flag is set only when the grid has at least one
                                            // row element. An empty grid still runs the loop below
                                            // with nothing to do, and a grid is still produced
                                            // from the untouched template.
                                            if (zcfzbNode.ChildNodes.Count > 0)
                                            {
                                                bbFlag.HBCWBB_ZCFZB = true;
                                            }
                                            break;
                                        default:
                                            continue;
                                    }
                                    // Each child of the grid is one row, and its children are
                                    // ewbhxh followed by the value columns, which are told apart
                                    // by element name.
                                    foreach (XmlNode RBXX in zcfzbNode.ChildNodes)
                                    {
                                        foreach (XmlNode RBEWB in RBXX.ChildNodes)
                                        {

                                            switch (RBEWB.Name)
                                            {
                                                case "ewbhxh": //单元格的位置
                                                    ewbhxh = RBEWB.InnerText;
                                                    break;
                                                case "ncs":
                                                    // This is a linear scan for the first entity whose
                                                    // RowIndex1 or RowIndex2 equals the current line
                                                    // number. For example, ewbhxh "3" followed by ncs
                                                    // "1500" sets YearStart1 to "1500" on the row whose
                                                    // RowIndex1 is "3", or sets YearStart2 where the
                                                    // match is on RowIndex2. If nothing matches, every
                                                    // row stays unchanged.
                                                    for (int i = 0; i < lstZCFZBVOsEntity.Count; i++)
                                                    {
                                                        if (lstZCFZBVOsEntity[i].RowIndex1.Equals(ewbhxh))
                                                        {
                                                            lstZCFZBVOsEntity[i].YearStart1 = RBEWB.InnerText;
                                                            break;
                                                        }
                                                        else if (lstZCFZBVOsEntity[i].RowIndex2.Equals(ewbhxh))
                                                        {
                                                            lstZCFZBVOsEntity[i].YearStart2 = RBEWB.InnerText;
                                                            break;
                                                        }
                                                    }
                                                    break;
                                                case "nms":
                                                    // This uses the same two-index lookup as ncs but
                                                    // writes the YearEnd pair instead.
                                                    for (int i = 0; i < lstZCFZBVOsEntity.Count; i++)
                                                    {
                                                        if (lstZCFZBVOsEntity[i].RowIndex1.Equals(ewbhxh))
                                                        {
                                                            lstZCFZBVOsEntity[i].YearEnd1 = RBEWB.InnerText;
                                                            break;
                                                        }
                                                        else if (lstZCFZBVOsEntity[i].RowIndex2.Equals(ewbhxh))
                                                        {
                                                            lstZCFZBVOsEntity[i].YearEnd2 = RBEWB.InnerText;
                                                            break;
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                // The grid is built from the same template text plus the list just
                                // filled, with IsEnable passed through unchanged.
                                ReportDataGrid<UC_TableBodyZCFZBEntity> zcfzbbwxm
                                    = ReportHelper.GenerateForm("TableBodyZCFZB", "TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR, lstZCFZBVOsEntity, IsEnable);
                                ReturnDictionary.Add("TableBodyZCFZB", zcfzbbwxm);
                                break;
                            #endregion
                            #region 资产负债表补充项目
                            case "zcfzbbwxmVO":
                                // Only the first child of zcfzbbwxmVO is read as the row
                                // container; any further siblings are ignored.
                                XmlNode zcfzbbwxm_node = childNode.FirstChild;
                                // With no child element, the bare template list rather than a
                                // ReportDataGrid is stored under TableBodyZCFZBBWXM and the flag
                                // is still set, so this key can hold either type.
                                if (zcfzbbwxm_node == null)
                                {
                                    bbFlag.HBCWBB_LRB = true;
                                    ReturnDictionary.Add("TableBodyZCFZBBWXM", lstZCFZBBWXMVOsEntity);
                                    // continue jumps to the next returnData child and skips the
                                    // grid generation below.
                                    continue;
                                }

                                #region 循环子节点
                                // HBCWBB_LRB is set here by the supplementary-items section
                                // whenever its container has rows.
                                if (zcfzbbwxm_node.ChildNodes.Count > 0)
                                {
                                    bbFlag.HBCWBB_LRB = true;
                                }
                                foreach (XmlNode RBXX in zcfzbbwxm_node.ChildNodes)
                                {
                                    foreach (XmlNode RBEWB in RBXX.ChildNodes)
                                    {
                                        switch (RBEWB.Name)
                                        {
                                            case "ewbhxh": //单元格的位置
                                                ewbhxh = RBEWB.InnerText;
                                                break;
                                            case "sqqms":
                                                // Unlike the other sections, rows here are found by
                                                // position, with ewbhxh parsed as a 1-based index,
                                                // so "4" writes element 3. A non-numeric ewbhxh
                                                // throws FormatException, and an index beyond the
                                                // list's count throws ArgumentOutOfRangeException;
                                                // either ends the whole call.
                                                lstZCFZBBWXMVOsEntity[int.Parse(ewbhxh) - 1].PreviousTermEnd = RBEWB.InnerText;
                                                break;
                                            case "bqqms":
                                                // bqqms uses the same index as the preceding sqqms,
                                                // so both values in a row depend on the one ewbhxh
                                                // read before them.
                                                lstZCFZBBWXMVOsEntity[int.Parse(ewbhxh) - 1].CurrentTermEnd = RBEWB.InnerText;
                                                break;
                                        }
                                    }
                                }
                                #endregion
                                // This grid is built only when the container element exists,
                                // whether or not it had rows.
                                ReportDataGrid<UC_TableBodyZCFZBBWXMEntity> zcfzbbwxm1
                                    = ReportHelper.GenerateForm("TableBodyZCFZBBWXM", "TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR, lstZCFZBBWXMVOsEntity, IsEnable);
                                ReturnDictionary.Add("TableBodyZCFZBBWXM", zcfzbbwxm1);
                                break;
                            #endregion
                            #region 利润表
                            case "lrjlrfpbVO":
                                // This section is handled like zcfzbbwxmVO, except that rows are
                                // matched by RowIndex1 and RowIndex2 rather than by position.
                                XmlNode lrjlrfpb = childNode.FirstChild;
                                // A childless section stores the template list under
                                // TableBodyLRJLRFPB, sets HBCWBB_XJLLB and skips grid generation.
                                if (lrjlrfpb == null)
                                {
                                    bbFlag.HBCWBB_XJLLB = true;
                                    ReturnDictionary.Add("TableBodyLRJLRFPB", lstLRJLRFPBVOsEntity);
                                    continue;
                                }
                                #region 循环子节点
                                if (lrjlrfpb.ChildNodes.Count > 0)
                                {
                                    bbFlag.HBCWBB_XJLLB = true;
                                }
                                // sns fills the PreviousTermSum pair and bns fills the
                                // CurrentTermSum pair, using the same first-match search as the
                                // balance sheet.
                                foreach (XmlNode RBXX in lrjlrfpb.ChildNodes)
                                {
                                    foreach (XmlNode RBEWB in RBXX.ChildNodes)
                                    {
                                        string nodeName = RBEWB.Name;
                                        switch (nodeName)
                                        {
                                            case "ewbhxh": //单元格的位置
                                                ewbhxh = RBEWB.InnerText;
                                                break;
                                            case "sns":
                                                for (int i = 0; i < lstLRJLRFPBVOsEntity.Count; i++)
                                                {
                                                    if (lstLRJLRFPBVOsEntity[i].RowIndex1.Equals(ewbhxh))
                                                    {
                                                        lstLRJLRFPBVOsEntity[i].PreviousTermSum1 = RBEWB.InnerText;
                                                        break;
                                                    }
                                                    else if (lstLRJLRFPBVOsEntity[i].RowIndex2.Equals(ewbhxh))
                                                    {
                                                        lstLRJLRFPBVOsEntity[i].PreviousTermSum2 = RBEWB.InnerText;
                                                        break;
                                                    }
                                                }
                                                break;
                                            case "bns":
                                                for (int i = 0; i < lstLRJLRFPBVOsEntity.Count; i++)
                                                {
                                                    if (lstLRJLRFPBVOsEntity[i].RowIndex1.Equals(ewbhxh))
                                                    {
                                                        lstLRJLRFPBVOsEntity[i].CurrentTermSum1 = RBEWB.InnerText;
                                                        break;
                                                    }
                                                    else if (lstLRJLRFPBVOsEntity[i].RowIndex2.Equals(ewbhxh))
                                                    {
                                                        lstLRJLRFPBVOsEntity[i].CurrentTermSum2 = RBEWB.InnerText;
                                                        break;
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                #endregion
                                // The grid uses the list as filled, so any row that no sns or bns
                                // value matched keeps its template content.
                                ReportDataGrid<UC_TableBodyLRJLRFPBEntity> lrjlrfpb1 = ReportHelper.GenerateForm("TableBodyLRJLRFPB", "TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR, lstLRJLRFPBVOsEntity, IsEnable);
                                ReturnDictionary.Add("TableBodyLRJLRFPB", lrjlrfpb1);
                                break;
                            #endregion
                            #region 所有者权益（股东权益）变动表
                            case "syzqybdbVO":
                                // As elsewhere, only the first child of syzqybdbVO is read as the
                                // row container.
                                XmlNode syzqybdb = childNode.FirstChild;
                                // The equity flag is set when that container holds any rows.
                                if (syzqybdb.ChildNodes.Count > 0)
                                {
                                    bbFlag.HBCWBB_SYZQYBDB = true;
                                }
                                foreach (XmlNode RBXX in syzqybdb.ChildNodes)
                                {
                                    foreach (XmlNode RBEWB in RBXX.ChildNodes)
                                    {
                                        string nodeName = RBEWB.Name;
                                        switch (nodeName)
                                        {
                                            case "ewbhxh": //单元格的位置
                                                ewbhxh = RBEWB.InnerText;
                                                break;
                                            // je is the only value column in this section; it goes
                                            // to Sum1 or Sum2 depending on which row index matches
                                            // the current ewbhxh.
                                            case "je":
                                                for (int i = 0; i < lstSYZQYBDBVOsEntity.Count; i++)
                                                {
                                                    if (lstSYZQYBDBVOsEntity[i].RowIndex1.Equals(ewbhxh))
                                                    {
                                                        lstSYZQYBDBVOsEntity[i].Sum1 = RBEWB.InnerText;
                                                        break;
                                                    }
                                                    else if (lstSYZQYBDBVOsEntity[i].RowIndex2.Equals(ewbhxh))
                                                    {
                                                        lstSYZQYBDBVOsEntity[i].Sum2 = RBEWB.InnerText;
                                                        break;
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                // The grid is built from the equity template and the filled list,
                                // in the same way as the other sections.
                                ReportDataGrid<UC_TableBodySYZQYBDBEntity> syzqybdb1 = ReportHelper.GenerateForm("TableBodySYZQYBDB", "TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR, lstSYZQYBDBVOsEntity, IsEnable);
                                ReturnDictionary.Add("TableBodySYZQYBDB", syzqybdb1);
                                break;

                                #endregion
                        }
                    }
                }

                #endregion

                // These entries are added after all sections, so a failure in any section leaves
                // ReturnDictionary holding the sections already added and lacking these two
                // entries.
                ReturnDictionary.Add("xfs_flag", bbFlag);
                // SBXX is new for this call, so a reply without nsrxxForm returns empty filer
                // fields.
                ReturnDictionary.Add("SBXX", SBXX);

                // The method returns the same dictionary object the caller passed in, now holding
                // the added entries.
                return ReturnDictionary;
            }
            catch (Exception exc)
            {
                // Rethrowing with throw exc resets the stack trace to this line.
                throw exc;
            }
            finally
            {
                lw.Close();
            }
        }
        #endregion
    }
}
