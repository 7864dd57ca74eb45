/*
 * Checks the CPY-type consumption-tax return before it is accepted. XFSCPY_Verification takes a
 * dictionary of grids keyed by report name and reads the main return and the reduction detail
 * table from it. When they are present, it also reads the deductible-tax table and the three
 * commissioned-processing tables. It compares amounts across tables, requires filled cells on
 * non-deleted detail rows and rejects repeated codes in the MX3 table. Finally GetPublicXFSEntity
 * and CheckCJOrCL build one XFS_PublicEntity per keyed reduction row, and CompareJMJEWithYNSE
 * tests each item's reduction total against its tax payable. A failed check whose message text is
 * found shows it in a verification box and returns false, and any exception also yields false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using System.Data;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.Linq.Expressions;
using System.Windows.Markup;
using System.Drawing.Printing;
using Mibeto.UpdateClient;
using System.Windows.Threading;
using System.Windows.Documents;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Net.Mail;
using FabTab;
using Mibeto.KJPT.Client.Server;
using ThoughtWorks.QRCode.Codec;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportVerificationClass
    {
        #region CPY
        /// <summary>
        /// Returns true only when every check passes. The checks run in a fixed order and the first
        /// failure with a message ends the run, so the user sees one error at a time. When
        /// NewMessageShow returns null for a failed check, that check is passed over and
        /// verification goes on; the MX3 duplicate check is the one exception and returns false
        /// either way.
        /// </summary>
        private static bool XFSCPY_Verification(Dictionary<string, ReportDataGrid<SB_MBBEntity>> dicReports)
        {
            Dictionary<string, MibetoMessageResult> mibetoResult = new Dictionary<string, MibetoMessageResult>();
            try
            {
                // Both required tables are read with the indexer, so a missing key throws
                // KeyNotFoundException, which the outer catch turns into a silent false.
                ReportDataGrid<SB_MBBEntity> rdgJMSBB = dicReports["消费税纳税申报表"];    //消费税纳税申报表
                ReportDataGrid<SB_MBBEntity> rdgJMMX = dicReports["本期减（免）税额明细表"];  //当期减免税明细表  
                // Stays null when the deductible-tax table is absent, which also skips the
                // per-item reconciliation further down.
                ReportDataGrid<SB_MBBEntity> rdgYNSE = null;  //应纳税额抵减情况
                //本期准予扣除税额计算表
                if (dicReports.ContainsKey("本期准予扣除税额计算表"))
                {
                    rdgYNSE = dicReports["本期准予扣除税额计算表"];
                    //已使用金额
                    double d_YSYCJE = 0;
                    // The three comparisons below pair fixed rows of this table's L5 column with
                    // fixed rows of the main table's L3 column: rows 0, 1 and 3 against rows 0, 1
                    // and 4. Too few rows throw an index error that ends in false, and an empty
                    // cell counts as zero.
                    if (!string.IsNullOrEmpty(rdgYNSE.DataSource[0].L5))
                    {
                        d_YSYCJE = StrToDoubleTableValue(rdgYNSE.DataSource[0].L5);
                    }
                    //可抵减税额
                    double d_KDJSE = 0;
                    if (!string.IsNullOrEmpty(rdgJMSBB.DataSource[0].L3))
                    {
                        d_KDJSE = StrToDoubleTableValue(rdgJMSBB.DataSource[0].L3);
                    }
                    // Strictly greater fails. Example: a used amount of 1200 against a deductible
                    // of 1000 builds message 11022111, with the first figure formatted to two
                    // decimals and the second to three by the N2 and N3 strings.
                    if (d_YSYCJE > d_KDJSE)
                    {
                        NewMessageEntity entity = Common.NewMessageShow("11022111", d_YSYCJE.ToString("N2"), d_KDJSE.ToString("N3"));
                        if (entity != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                            MibetoMessageButtonType.OK, entity.XXDM);
                            return false;
                        }
                    }

                    //有效委托加工凭证数量
                    double d_YXWTJGPZSL = 0;
                    // Same rule for quantities: row 1's L5 may not exceed the main table's row-1
                    // L3, and equal values pass.
                    if (!string.IsNullOrEmpty(rdgYNSE.DataSource[1].L5))
                    {
                        d_YXWTJGPZSL = StrToDoubleTableValue(rdgYNSE.DataSource[1].L5);
                    }
                    //受托方已代收代缴税款数量
                    double d_STFYDSDJSLSL = 0;
                    if (!string.IsNullOrEmpty(rdgJMSBB.DataSource[1].L3))
                    {
                        d_STFYDSDJSLSL = StrToDoubleTableValue(rdgJMSBB.DataSource[1].L3);
                    }
                    if (d_YXWTJGPZSL > d_STFYDSDJSLSL)
                    {
                        NewMessageEntity entity = Common.NewMessageShow("11022112", d_YXWTJGPZSL.ToString("N2"), d_STFYDSDJSLSL.ToString("N3"));
                        if (entity != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                            MibetoMessageButtonType.OK, entity.XXDM);
                            return false;
                        }
                    }

                    //已实际抵减税额
                    double d_YSJDJSE = 0;
                    // Row 3's L5 of this table is set against row 4's L3 of the main table, not
                    // row 3.
                    if (!string.IsNullOrEmpty(rdgYNSE.DataSource[3].L5))
                    {
                        d_YSJDJSE = StrToDoubleTableValue(rdgYNSE.DataSource[3].L5);
                    }

                    double d_YJMJE = 0;//委托加工计税金额
                    if (!string.IsNullOrEmpty(rdgJMSBB.DataSource[4].L3))
                    {
                        d_YJMJE = StrToDoubleTableValue(rdgJMSBB.DataSource[4].L3);
                    }
                    // An actual deduction equal to the main table's row-4 amount passes; only a
                    // larger one fails with 11022113.
                    if (d_YSJDJSE > d_YJMJE)
                    {
                        NewMessageEntity entity = Common.NewMessageShow("11022113", d_YSJDJSE.ToString("N2"), d_YJMJE.ToString("N3"));
                        if (entity != null)
                        {
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                            MibetoMessageButtonType.OK, entity.XXDM);
                            return false;
                        }
                    }
                }
               
                //本期委托加工情况报告表
                //如果消费税纳税主表中委托加工金额为0，则该明细表内容可以为空
                ReportDataGrid<SB_MBBEntity> rdgWTJGMX = null;
                ReportDataGrid<SB_MBBEntity> rdgWTJGMX2 = null;
                ReportDataGrid<SB_MBBEntity> rdgWTJGMX3 = null;
                // This table is optional. Each non-deleted row must have L1, L2, L4, L5 and L6
                // filled, and the row number shown is the position i+1 in the data source, which
                // still counts deleted rows.
                if (dicReports.ContainsKey("本期委托加工情况报告表"))
                {
                    rdgWTJGMX = dicReports["本期委托加工情况报告表"];
                    for (int i = 0; i < rdgWTJGMX.DataSource.Count(); i++)
                    {
                        if (rdgWTJGMX.DataSource[i].BES != BaseEntity.BaseEntityState.DELETED)
                        {
                            // Only null or an empty string fails here; a value made of spaces
                            // passes.
                            if (rdgWTJGMX.DataSource[i].L1 == null || rdgWTJGMX.DataSource[i].L1 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "一、代收代缴税款情况", i + 1, "委托方纳税人名称");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX.DataSource[i].L2 == null || rdgWTJGMX.DataSource[i].L2 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "一、代收代缴税款情况", i + 1, "委托方纳税人识别号");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX.DataSource[i].L4 == null || rdgWTJGMX.DataSource[i].L4 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "一、代收代缴税款情况", i + 1, "商品和服务税收分类编码");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX.DataSource[i].L5 == null || rdgWTJGMX.DataSource[i].L5 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "一、代收代缴税款情况", i + 1, "适用税率");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX.DataSource[i].L6 == null || rdgWTJGMX.DataSource[i].L6 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "一、代收代缴税款情况", i + 1, "受托加工数量");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                        }
                    }
                }
                // The second table follows the same pattern, with L1, L2, L3, L4, L6, L7 and L8
                // required; L5 is not checked.
                if (dicReports.ContainsKey("本期委托加工情况报告表MX2"))
                {
                    //委托加工明细2
                    rdgWTJGMX2 = dicReports["本期委托加工情况报告表MX2"];
                    for (int i = 0; i < rdgWTJGMX2.DataSource.Count(); i++)
                    {
                        if (rdgWTJGMX2.DataSource[i].BES != BaseEntity.BaseEntityState.DELETED)
                        {
                            if (rdgWTJGMX2.DataSource[i].L1 == null || rdgWTJGMX2.DataSource[i].L1 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "1.受托方代扣代缴税款情况", i + 1, "受托方扣缴义务人名称");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }
                           

                            if (rdgWTJGMX2.DataSource[i].L2 == null || rdgWTJGMX2.DataSource[i].L2 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "1.受托方代扣代缴税款情况", i + 1, "受托方扣缴义务人识别号");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX2.DataSource[i].L3 == null || rdgWTJGMX2.DataSource[i].L3 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "1.受托方代扣代缴税款情况", i + 1, "税收缴款书（代扣代收专用）号码");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX2.DataSource[i].L4 == null || rdgWTJGMX2.DataSource[i].L4 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "1.受托方代扣代缴税款情况", i + 1, "税收缴款书（代扣代收专用）开具日期");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX2.DataSource[i].L6 == null || rdgWTJGMX2.DataSource[i].L6 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "1.受托方代扣代缴税款情况", i + 1, "商品和服务税收分类编码");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX2.DataSource[i].L7 == null || rdgWTJGMX2.DataSource[i].L7 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "1.受托方代扣代缴税款情况", i + 1, "适用税率");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX2.DataSource[i].L8 == null || rdgWTJGMX2.DataSource[i].L8 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "1.受托方代扣代缴税款情况", i + 1, "委托加工收回数量");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }
                        }
                    }
                }
                if (dicReports.ContainsKey("本期委托加工情况报告表MX3"))
                {
                    // iCount numbers the non-deleted rows accepted so far, and dicKey maps that
                    // number to the row's L2 code, so a repeat can report where the code first
                    // appeared.
                    int iCount = 1;
                    Dictionary<string, string> dicKey = new Dictionary<string, string>();
                    rdgWTJGMX3 = dicReports["本期委托加工情况报告表MX3"];
                    for (int iRow = 0; iRow < rdgWTJGMX3.DataSource.Count(); iRow++)
                    {
                        if (rdgWTJGMX3.DataSource[iRow].BES != BaseEntity.BaseEntityState.DELETED)
                        {
                            if (rdgWTJGMX3.DataSource[iRow].L2 == null || rdgWTJGMX3.DataSource[iRow].L2 == "")
                            {
                                // Unlike the other tables, the message here shows the row's ID
                                // rather than its position.
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "2.委托加工收回的应税消费品领用存情况", rdgWTJGMX3.DataSource[iRow].ID, "商品和服务税收分类编码");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }

                            if (rdgWTJGMX3.DataSource[iRow].L3 == null || rdgWTJGMX3.DataSource[iRow].L3 == "")
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022114", "2.委托加工收回的应税消费品领用存情况", rdgWTJGMX3.DataSource[iRow].ID, "适用税率");
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                            }
                            // Example: for rows with codes A, B, A, A is stored under key 1 and B
                            // under key 2. The third row finds A under key 1 and reports keys 1
                            // and 3. A duplicate is never added, so dicKey.Add cannot meet a
                            // repeated key.
                            if (dicKey.ContainsValue(rdgWTJGMX3.DataSource[iRow].L2))
                            {
                                NewMessageEntity entity = Common.NewMessageShow("11022117", new string[] { dicKey.Where(p => p.Value == rdgWTJGMX3.DataSource[iRow].L2).First().Key, iCount.ToString() });
                                if (entity != null)
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                    MibetoMessageButtonType.OK, entity.XXDM);
                                    return false;
                                }
                                // This check returns false even when no message text is found,
                                // unlike the other checks.
                                return false;
                            }
                            dicKey.Add(iCount.ToString(), rdgWTJGMX3.DataSource[iRow].L2);
                            iCount += 1;
                        }

                    }
                }
                //判断应纳税额与减免税明细中的应税品行数是否一致
                //应纳税额如果不为“0”，则必须在减免税明细表中有该征收品目数据，并且需要相加后得到的税额要与应纳税额抵减
                if (rdgYNSE != null)
                {
                    // Each deductible-table row with ID below 6 is reconciled against MX3. Its
                    // actual deduction in L4 must equal the sum of L7 over the MX3 rows whose L3
                    // equals the item code that Common.Getysxfpdm returns for the row's L1 name.
                    foreach (SB_MBBEntity row in rdgYNSE.DataSource)
                    {
                        if (row.ID < 6 && row.ID != null)//已实际抵减税额行
                        {
                            //征收品目名称
                            IEnumerable<SB_MBBEntity> varProject = null;

                            double d_YSJDJSE = 0;
                            if (row.L4 != null && row.L4 != "")
                            {
                                d_YSJDJSE = System.Convert.ToDouble(row.L4);
                            }

                            string zspmdm = "";
                            zspmdm = Common.Getysxfpdm(row.L1);

                            // A row whose name yields an empty code is skipped. This block reads
                            // rdgWTJGMX3, so it has to run after the MX3 block above has set it.
                            if (zspmdm != "")
                            {
                                // This loop reads the MX3 table "本期委托加工情况报告表MX3".
                                // Without that table no row matches. Rows marked DELETED are not filtered out
                                // here, so they take part in the match and in the L7 sum.
                                varProject = rdgWTJGMX3 == null ? Enumerable.Empty<SB_MBBEntity>() : rdgWTJGMX3.DataSource.Where(p => p.L3 == zspmdm);
                                if (varProject == null || varProject.Count() == 0)
                                {

                                    // With no matching MX3 row, a positive deduction fails with
                                    // 11022115. A zero or negative one falls through to the sum
                                    // below over an empty set, so zero passes and a negative value
                                    // fails the equality test.
                                    if (d_YSJDJSE > 0)
                                    {
                                        NewMessageEntity entity = Common.NewMessageShow("11022115", d_YSJDJSE.ToString("N2"), row.L1);
                                        if (entity != null)
                                        {
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                            MibetoMessageButtonType.OK, entity.XXDM);
                                            return false;
                                        }
                                        continue;
                                    }
                                }
                                double dtotal = 0;
                                foreach (SB_MBBEntity var in varProject)
                                {
                                    if (var.L7 != null)
                                    {
                                        double jmse = 0;
                                        if (!string.IsNullOrEmpty(var.L7))
                                        {
                                            jmse = System.Convert.ToDouble(var.L7);
                                        }
                                        dtotal = dtotal + jmse;
                                    }
                                }
                                // Both sides are rounded to two decimals before comparing.
                                // Example: L7 values 10.004 and 5.003 sum to 15.007, which rounds
                                // to 15.01 and matches a deduction of 15.01.
                                if (Math.Round(dtotal, 2) != Math.Round(d_YSJDJSE, 2))
                                {
                                    NewMessageEntity entity = Common.NewMessageShow("11022116", d_YSJDJSE.ToString("N2"), dtotal.ToString("N2"), row.L1);

                                    if (entity != null)
                                    {
                                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                        MibetoMessageButtonType.OK, entity.XXDM);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }

                //测试减免税，当数值不为空的时候检验征每品目代码是否为空，如果为空则提示

                for (int i = 0; i < rdgJMMX.DataSource.Count(); i++)
                {
                    if (rdgJMMX.DataSource[i].BES != BaseEntity.BaseEntityState.DELETED)
                    {

                        // Only j = 4 and j = 6 are visited, since 5 and 7 are skipped. Column and
                        // row indexes are passed to GetCellValue as strings.
                        for (int j = 4; j < 8; j++)
                        {
                            if (j == 5)
                                continue;
                            if (j == 7)
                                continue;
                            string a = rdgJMMX.GetCellValue(j.ToString(), i.ToString(), true);
                            if (!string.IsNullOrEmpty(a))
                            {
                                // A nonzero amount in column 4 or 6 requires the column-2 cell of
                                // the same row, else 11022003 is raised with the row position.
                                // double.Parse throws on non-numeric text, which ends in false.
                                if (double.Parse(a) != 0)
                                {
                                    if (string.IsNullOrEmpty(rdgJMMX.GetCellValue("2", i.ToString(), true)))
                                    {
                                        NewMessageEntity entity = Common.NewMessageShow("11022003", (i + 1));
                                        if (entity != null)
                                        {
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                            MibetoMessageButtonType.OK, entity.XXDM);
                                            return false;
                                        }
                                    }
                                }
                            }
                            // These column-2 checks do not depend on j, so they run twice per row
                            // with the same outcome.
                            if (!string.IsNullOrEmpty(rdgJMMX.GetCellValue("2", i.ToString(), true)))
                            {
                                //按比例核算
                                if (!rdgJMMX.CellIsReadOnly("4", i.ToString()))
                                {
                                    // When column 2 is filled and column 4 is editable, column 4
                                    // must hold a nonzero value; empty counts as missing.
                                    a = rdgJMMX.GetCellValue("4", i.ToString(), true);//双击项目
                                    if (string.IsNullOrEmpty(a) || (!string.IsNullOrEmpty(a) && double.Parse(a) == 0))
                                    {
                                        // The message carries the row position and the row's
                                        // L2Key.
                                        NewMessageEntity entity = Common.NewMessageShow("11022204", (i + 1), rdgJMMX.DataSource[i].L2Key);
                                        if (entity != null)
                                        {
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                            MibetoMessageButtonType.OK, entity.XXDM);
                                            return false;
                                        }
                                    }
                                }
                                if (!rdgJMMX.CellIsReadOnly("7", i.ToString()))
                                {
                                    a = rdgJMMX.GetCellValue("6", i.ToString(), true);//双击项目
                                    if (string.IsNullOrEmpty(a) || (!string.IsNullOrEmpty(a) && double.Parse(a) == 0))
                                    {
                                        NewMessageEntity entity = Common.NewMessageShow("11022204", (i + 1), rdgJMMX.DataSource[i].L2Key);
                                        if (entity != null)
                                        {
                                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, entity.XXNR, "校验错误",
                                            MibetoMessageButtonType.OK, entity.XXDM);
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //校验减免税金额与应纳税额
                List<XFS_PublicEntity> varXFS_Public3 = GetPublicXFSEntity(rdgJMMX, rdgJMSBB, TypeOfXFS.CPY);

                // Runs after all per-table checks. It returns the first failing item's message
                // instead of showing it, and the box is shown here.
                NewMessageEntity messageJMJE = CompareJMJEWithYNSE(varXFS_Public3, rdgJMMX);
                if (messageJMJE != null)
                {
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, messageJMJE.XXNR, "校验错误",
                    MibetoMessageButtonType.OK, messageJMJE.XXDM);
                    return false;
                }

                mibetoResult.Clear();
                return true;
            }
            catch (Exception)
            {
                // Any exception ends verification with false and shows no message. This covers a
                // missing report, a table with too few rows and unparsable text.
                return false;
            }
        }

        //实体 XFS减免税计算表报表展示数据实体
        public static List<XFS_PublicEntity> GetPublicXFSEntity(ReportDataGrid<SB_MBBEntity> JMSBMX, ReportDataGrid<SB_MBBEntity> XFS_ZB_Data, TypeOfXFS ReportType)
        {
            // Only TypeOfXFS.CPY fills the list; any other type gets an empty list.
            List<XFS_PublicEntity> listXFSPubLic = new List<XFS_PublicEntity>();
            switch (ReportType)
            {
                case TypeOfXFS.CPY:
                    // Deleted rows are not filtered out here. Every row with a non-empty L1Key
                    // yields one entity, so the same item key can appear more than once.
                    foreach (var item in JMSBMX.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.L1Key))
                        {
                            XFS_PublicEntity XFS_Public = new XFS_PublicEntity();
                            XFS_Public.DESL = item.L7;
                            XFS_Public.BLSL = item.L5;
                            XFS_Public.ZSPMMC = item.L1Value;
                            XFS_Public.BBXMBM = item.L1Key;

                            // YNSE takes the L4 cell of the first main-table row whose L1 equals
                            // the item name. With no such row, it is left unset.
                            if (XFS_ZB_Data.DataSource.Where(p => p.L1 == XFS_Public.ZSPMMC).Count() > 0)
                            {
                                XFS_Public.YNSE = XFS_ZB_Data.DataSource.Where(p => p.L1 == XFS_Public.ZSPMMC).First().L4;
                            }
                            // The classification has to run after DESL and BLSL are assigned,
                            // since it reads them.
                            CheckCJOrCL(XFS_Public);
                            listXFSPubLic.Add(XFS_Public);
                        }
                    }
                    break;
            }
            return listXFSPubLic;
        }

        /// <summary>
        /// CPY,JSY报表 减免销项税征多减免少的情况
        /// </summary>
        /// <param name="XFS_Public"></param>
        private static void CheckCJOrCL(XFS_PublicEntity XFS_Public)
        {
            try
            {
                // Example: DESL "0" with BLSL "12.5" gives CJ, and DESL "8" with BLSL "*" gives
                // CL. Both nonzero gives ALL, and neither gives ALLNOT.
                if (CheckValue(XFS_Public.DESL) && CheckValue(XFS_Public.BLSL))
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.ALL;
                }
                else if (CheckValue(XFS_Public.BLSL))
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.CJ;
                }
                else if (CheckValue(XFS_Public.DESL))
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.CL;
                }
                else
                {
                    XFS_Public.RowCJORCL = SetRowCJOrCL.ALLNOT;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Decides whether a cell holds a usable nonzero amount; the catch only rethrows.
        /// </summary>
        private static bool CheckValue(string Value)
        {
            try
            {
                // Empty text and the placeholders "*" and "— —" count as no value. Other text must
                // parse, or double.Parse throws to the caller. "0.00" parses to zero and returns
                // false.
                if (!string.IsNullOrEmpty(Value) && !Value.Equals("*") && !Value.Equals("— —"))
                {
                    double dValue = double.Parse(Value);
                    if (dValue != 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works per reduction item: it sums the detail table's L8 amounts and compares them with
        /// the tax payable held in the entities built by GetPublicXFSEntity. The message for the
        /// first excess is returned, not shown.
        /// </summary>
        public static NewMessageEntity CompareJMJEWithYNSE(List<XFS_PublicEntity> ListXFSPubLic, ReportDataGrid<SB_MBBEntity> rdgDataGrid)
        {
            try
            {
                NewMessageEntity _XXNR = null;
                // Deleted rows are dropped before grouping by L1Key, so their L8 amounts never
                // enter a total.
                List<SB_MBBEntity> listDataSource = rdgDataGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                if (listDataSource != null && listDataSource.Count > 0)
                {
                    var grouplist = listDataSource.GroupBy(p => p.L1Key);
                    if (grouplist != null && grouplist.Count() > 0)
                    {
                        foreach (var item in grouplist)
                        {
                            // Rows without a key form a group that is skipped.
                            if (!string.IsNullOrEmpty(item.Key))
                            {
                                double dValue_YSE = 0;
                                double dValue_JMJE = 0;
                                string ZSPDM = "";
                                List<XFS_PublicEntity> varXFSPubLic = ListXFSPubLic.Where(p => p.BBXMBM == item.Key).ToList();
                                // Tax payable comes from the first public entity with the same
                                // BBXMBM. If there is none, or its YNSE is empty or "— —", it
                                // stays 0, so any positive reduction total in that group fails.
                                if (varXFSPubLic != null && varXFSPubLic.Count > 0 && !string.IsNullOrEmpty(varXFSPubLic[0].YNSE) && varXFSPubLic[0].YNSE != "— —")
                                {
                                    dValue_YSE = Math.Round(Convert.ToDouble(varXFSPubLic[0].YNSE), 2);
                                }
                                if (item.Count() > 0)
                                {
                                    foreach (var vSB_MBBEntity in item)
                                    {
                                        if (!string.IsNullOrEmpty(vSB_MBBEntity.L8))
                                        {
                                            dValue_JMJE += double.Parse(vSB_MBBEntity.L8);
                                        }
                                        // The item name shown in the message is the L1Value of the
                                        // group's last row.
                                        ZSPDM = vSB_MBBEntity.L1Value;
                                    }
                                    // Example: L8 values 30 and 25.5 sum to 55.5, which exceeds a
                                    // tax payable of 50 and builds message 11022202. A total equal
                                    // to the tax payable passes.
                                    if (Math.Round(dValue_JMJE, 2) > dValue_YSE)
                                    {
                                        NewMessageEntity entity = Common.NewMessageShow("11022202", ZSPDM, dValue_JMJE.ToString("N2"), ZSPDM, dValue_YSE.ToString("N2"));
                                        if (entity != null)
                                        {
                                            _XXNR = entity;
                                            // Stops at the first failing group whose message
                                            // exists. A group whose lookup returns null is passed
                                            // over and the search goes on.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Null means every group passed or no message text was found for a failing one.
                return _XXNR;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
