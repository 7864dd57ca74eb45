/*
 * Copies stored report cell values into the SB_MBBEntity rows behind a report grid, for templates
 * with two to eight value columns. It also copies thirty columns between two row lists and sets
 * title cells for thirteen-column templates. Each Access_GY_nL method queries its nL business
 * layer by operator number and template name, reading from a SQLite file when dbname is given and
 * from the default connection otherwise. It writes each returned record into the row its CZWDXH
 * names, merges the cells through SetValue and flags the row BES Update. A non-null result also
 * records CZWDBH in the shared dicReadData dictionary. ReportLonding reads 13L values from either
 * a local business layer or a server call, chosen by LondingFrom, and writes them into a grid's
 * title cells.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportLondingClass
    {
        //加载数据到模板中
        public static List<SB_MBBEntity> ReportLondingTemplate(List<SB_MBBEntity> ListReport, List<SB_MBBEntity> ListReportData)
        {
            // The method changes ListReportData in place but returns ListReport, the template list
            // passed first. Callers that need the merged values must read them from
            // ListReportData, not from the return value.
            try
            {
                // The loop runs to ListReport.Count, so ListReportData must hold at least as many
                // rows or indexing it throws ArgumentOutOfRangeException. Extra data rows are left
                // untouched: with 4 template rows and 6 data rows, only data rows 0 to 3 are
                // updated.
                for (int i = 0; i < ListReport.Count; i++)
                {
                    // SetValue receives the data row's current cell first and the template's cell
                    // second, and its result replaces the data cell. The same pattern repeats for
                    // each of the thirty columns L1 to L30.
                    ListReportData[i].L1 = SetValue(ListReportData[i].L1, ListReport[i].L1);
                    ListReportData[i].L2 = SetValue(ListReportData[i].L2, ListReport[i].L2);
                    ListReportData[i].L3 = SetValue(ListReportData[i].L3, ListReport[i].L3);
                    ListReportData[i].L4 = SetValue(ListReportData[i].L4, ListReport[i].L4);
                    ListReportData[i].L5 = SetValue(ListReportData[i].L5, ListReport[i].L5);
                    ListReportData[i].L6 = SetValue(ListReportData[i].L6, ListReport[i].L6);
                    ListReportData[i].L7 = SetValue(ListReportData[i].L7, ListReport[i].L7);
                    ListReportData[i].L8 = SetValue(ListReportData[i].L8, ListReport[i].L8);
                    ListReportData[i].L9 = SetValue(ListReportData[i].L9, ListReport[i].L9);
                    ListReportData[i].L10 = SetValue(ListReportData[i].L10, ListReport[i].L10);
                    ListReportData[i].L11 = SetValue(ListReportData[i].L11, ListReport[i].L11);
                    ListReportData[i].L12 = SetValue(ListReportData[i].L12, ListReport[i].L12);
                    ListReportData[i].L13 = SetValue(ListReportData[i].L13, ListReport[i].L13);
                    ListReportData[i].L14 = SetValue(ListReportData[i].L14, ListReport[i].L14);
                    ListReportData[i].L15 = SetValue(ListReportData[i].L15, ListReport[i].L15);
                    ListReportData[i].L16 = SetValue(ListReportData[i].L16, ListReport[i].L16);
                    ListReportData[i].L17 = SetValue(ListReportData[i].L17, ListReport[i].L17);
                    ListReportData[i].L18 = SetValue(ListReportData[i].L18, ListReport[i].L18);
                    ListReportData[i].L19 = SetValue(ListReportData[i].L19, ListReport[i].L19);
                    ListReportData[i].L20 = SetValue(ListReportData[i].L20, ListReport[i].L20);
                    ListReportData[i].L21 = SetValue(ListReportData[i].L21, ListReport[i].L21);
                    ListReportData[i].L22 = SetValue(ListReportData[i].L22, ListReport[i].L22);
                    ListReportData[i].L23 = SetValue(ListReportData[i].L23, ListReport[i].L23);
                    ListReportData[i].L24 = SetValue(ListReportData[i].L24, ListReport[i].L24);
                    ListReportData[i].L25 = SetValue(ListReportData[i].L25, ListReport[i].L25);
                    ListReportData[i].L26 = SetValue(ListReportData[i].L26, ListReport[i].L26);
                    ListReportData[i].L27 = SetValue(ListReportData[i].L27, ListReport[i].L27);
                    ListReportData[i].L28 = SetValue(ListReportData[i].L28, ListReport[i].L28);
                    ListReportData[i].L29 = SetValue(ListReportData[i].L29, ListReport[i].L29);
                    ListReportData[i].L30 = SetValue(ListReportData[i].L30, ListReport[i].L30);
                    // Every visited row is flagged Update whatever SetValue returned, so the first
                    // ListReport.Count data rows all carry that state afterwards.
                    ListReportData[i].BES = BaseEntity.BaseEntityState.Update;
                }
                return ListReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 年报模板独立动态设置标题(13L)
        /// </summary>
        /// <param name="MBB">要设置的模板</param>
        /// <param name="bbmb">报表模板信息</param>
        /// <param name="CZWDBH">操作员编号</param>
        public static void ReportLonding(ReportDataGrid<SB_MBBEntity> MBB, SB_BBMBEntity bbmb, string CZWDBH, string LondingFrom)
        {
            // Only the first record found is used, and only for the grid whose Name matches the
            // single case below. Any other grid, a template whose Colunms is not 13, or a
            // LondingFrom other than "0" or "1" leaves MBB unchanged.
            try
            {
                switch (LondingFrom)
                {
                    // "0" reads through the client's own UC_SB_GY_13L business layer.
                    case "0":
                        if (bbmb.Colunms == 13)
                        {
                            // The template name passes through Common.MD5Encrypt before it becomes
                            // the MBMC filter, unlike the Access_GY_nL loaders below, which filter
                            // on MODENAME as given.
                            List<UC_SB_GY_13LEntity> list = new UC_SB_GY_13LBLL().ScreenUC_SB_GY_13L(new UC_SB_GY_13LEntity()
                            {
                                CZWDBH = CZWDBH,
                                MBMC = Common.MD5Encrypt(bbmb.MODENAME)
                            });
                            // A non-null but empty result still reaches list[0] for the matching
                            // grid, so the query must return at least one record there or the
                            // indexer throws.
                            if (list != null)
                            {
                                switch (MBB.Name)
                                {
                                    case "S110ee44c9a3473eae3bca4ae9307c47":
                                        // Record columns L2, L3 and L4 go to the title cells that
                                        // SetTitleValue addresses as (5, 2), (6, 2) and (7, 2).
                                        MBB.SetTitleValue(list[0].L2, 5, 2);
                                        MBB.SetTitleValue(list[0].L3, 6, 2);
                                        MBB.SetTitleValue(list[0].L4, 7, 2);
                                        break;
                                }
                            }
                        }
                        break;
                    // "1" fetches the same 13L data through ServerConfigManager, using the
                    // CWBBService entity types and a newly created, empty UserManagementEntity.
                    case "1":
                        if (bbmb.Colunms == 13)
                        {
                            Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity ums = new Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity();
                            List<Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_13LEntity> list = ServerConfigManager.ScreenSB_CWBB_GY_13L(ums, new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_13LEntity()
                            {
                                CZWDBH = CZWDBH,
                                MBMC = Common.MD5Encrypt(bbmb.MODENAME)
                            });
                            if (list != null)
                            {
                                switch (MBB.Name)
                                {
                                    // This branch uses the same grid name and the same cell
                                    // mapping as branch "0", so a change to one branch's mapping
                                    // has to be repeated in the other.
                                    case "S110ee44c9a3473eae3bca4ae9307c47":
                                        MBB.SetTitleValue(list[0].L2, 5, 2);
                                        MBB.SetTitleValue(list[0].L3, 6, 2);
                                        MBB.SetTitleValue(list[0].L4, 7, 2);
                                        break;
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 读取数据
        /// <summary>
        /// 增加报表行数
        /// </summary>
        private static void ReportAddRow(int Rows, List<SB_MBBEntity> ListReport)
        {
            // Appends blank SB_MBBEntity rows until ListReport.Count reaches Rows and never
            // removes rows. With 3 existing rows and Rows = 5 it adds two rows; with 6 existing
            // rows it adds none.
            for (int i = ListReport.Count; i < Rows; i++)
            {
                ListReport.Add(new SB_MBBEntity());
            }
        }
        /// <summary>
        /// 操作2L表
        /// </summary>
        /// <param name="CZWDBH">操作员编号</param>
        public static void Access_GY_2L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // This empty list is replaced by whichever query result follows, so a null return from
            // the business layer still reaches the null check.
            List<UC_SB_GY_2LEntity> list = new List<UC_SB_GY_2LEntity>();
            // A non-blank dbname points this business layer's data access at that SQLite database
            // before the query. Null, empty or whitespace-only names use the default connection.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_2LBLL bll = new UC_SB_GY_2LBLL();
                // The connection string is set on this bll instance's dal before ScreenUC_SB_GY_2L
                // runs; the else branch builds a separate BLL that is not given it.
                bll.dal.SetSqlLiteConnString(dbname);
                list = bll.ScreenUC_SB_GY_2L(new UC_SB_GY_2LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                list = new UC_SB_GY_2LBLL().ScreenUC_SB_GY_2L(new UC_SB_GY_2LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            // A null result skips all row writes and dicReadData and hands the report to
            // CheckA108000 instead. An empty list passes this check, writes nothing, and still
            // records CZWDBH as read.
            if (list != null)
            {
                // Padding makes ListReport at least list.Count rows long, which covers record
                // numbers 1 to list.Count. A CZWDXH above both that count and the list's original
                // length indexes past the end.
                ReportAddRow((int)list.Count, ListReport);
                // Sorting fixes only the order of the writes. The target row comes from CZWDXH
                // itself, not from the record's position in the sorted list.
                list = list.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    // CZWDXH is one-based: a record numbered 1 lands in row 0 and one numbered 12
                    // in row 11. Convert.ToInt16 throws OverflowException outside the Int16 range,
                    // and a CZWDXH of 0 gives row -1, which the indexer rejects.
                    int row = (Convert.ToInt16(list[i].CZWDXH) - 1);
                    // ID and ZJ are overwritten outright, while the value columns are merged
                    // through SetValue.
                    ListReport[row].ID = list[i].CZWDXH;
                    ListReport[row].ZJ = list[i].ZJ;
                    // The current value is read from the same row that the result is written to.
                    ListReport[row].L1 = SetValue(ListReport[row].L1, list[i].L1);
                    ListReport[row].L2 = SetValue(ListReport[row].L2, list[i].L2);
                    // Duplicate CZWDXH values write the same row twice, and the second SetValue
                    // call receives the first call's result as the current value. The row ends
                    // flagged Update either way.
                    ListReport[row].BES = BaseEntity.BaseEntityState.Update;

                }
                // Marks this operator number as loaded in the shared dicReadData. The key check
                // means a repeat load for the same CZWDBH adds it only once.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
            else
            {
                // This fallback runs only when the query returned null, never after rows were
                // written.
                CheckA108000(ListReport, bbmb);
            }
        }
        /// <summary>
        /// 操作3L表
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        /// <param name="CZWDBH"></param>
        public static void Access_GY_3L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // The flow matches Access_GY_2L with one more value column, L3, including the
            // CheckA108000 fallback on a null result.
            List<UC_SB_GY_3LEntity> list = new List<UC_SB_GY_3LEntity>();
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_3LBLL bll = new UC_SB_GY_3LBLL();
                bll.dal.SetSqlLiteConnString(dbname);
                list = bll.ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });

            }
            else
            {
                list = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });

            }
            if (list != null)
            {
                ReportAddRow((int)list.Count, ListReport);
                // LINQ's OrderBy is a stable sort, so records with equal CZWDXH keep their
                // returned order and write their shared row in that order.
                list = list.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    // Row index is CZWDXH minus one, as in the 2L loader, with the same range
                    // limits.
                    int row = (Convert.ToInt16(list[i].CZWDXH) - 1);
                    ListReport[row].ID = list[i].CZWDXH;
                    ListReport[row].ZJ = list[i].ZJ;
                    ListReport[row].L1 = SetValue(ListReport[row].L1, list[i].L1);
                    ListReport[row].L2 = SetValue(ListReport[row].L2, list[i].L2);
                    ListReport[row].L3 = SetValue(ListReport[row].L3, list[i].L3);
                    ListReport[row].BES = BaseEntity.BaseEntityState.Update;

                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
            else
            {
                CheckA108000(ListReport, bbmb);
            }
        }
        /// <summary>
        /// 操作4L表
        /// </summary>
        /// <param name="ListReport"></param>
        /// <param name="bbmb"></param>
        /// <param name="CZWDBH"></param>
        public static void Access_GY_4L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // The flow matches the 2L loader for columns L1 to L4, but a null query result does
            // nothing: there is no CheckA108000 fallback and dicReadData is left unchanged.
            List<UC_SB_GY_4LEntity> list = new List<UC_SB_GY_4LEntity>();
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_4LBLL bll = new UC_SB_GY_4LBLL();
                bll.dal.SetSqlLiteConnString(dbname);
                list = bll.ScreenUC_SB_GY_4L(new UC_SB_GY_4LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                list = new UC_SB_GY_4LBLL().ScreenUC_SB_GY_4L(new UC_SB_GY_4LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            if (list != null)
            {
                ReportAddRow((int)list.Count, ListReport);
                list = list.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    int row = (Convert.ToInt16(list[i].CZWDXH) - 1);
                    // ZJ is set before ID here; the two assignments are independent, so the order
                    // has no effect.
                    ListReport[row].ZJ = list[i].ZJ;
                    ListReport[row].ID = list[i].CZWDXH;
                    ListReport[row].L1 = SetValue(ListReport[row].L1, list[i].L1);
                    ListReport[row].L2 = SetValue(ListReport[row].L2, list[i].L2);
                    ListReport[row].L3 = SetValue(ListReport[row].L3, list[i].L3);
                    ListReport[row].L4 = SetValue(ListReport[row].L4, list[i].L4);
                    ListReport[row].BES = BaseEntity.BaseEntityState.Update;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 操作5L表
        /// </summary>
        /// <param name="CZWDBH">操作员编号</param>
        public static void Access_GY_5L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // The flow matches the 4L loader with L5 added; a null result again returns without
            // touching ListReport.
            List<UC_SB_GY_5LEntity> list = new List<UC_SB_GY_5LEntity>();
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_5LBLL bll = new UC_SB_GY_5LBLL();
                bll.dal.SetSqlLiteConnString(dbname);
                list = bll.ScreenUC_SB_GY_5L(new UC_SB_GY_5LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                list = new UC_SB_GY_5LBLL().ScreenUC_SB_GY_5L(new UC_SB_GY_5LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            if (list != null)
            {
                ReportAddRow((int)list.Count, ListReport);
                list = list.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    // A record numbered 3 fills row 2; padding beforehand guarantees rows exist up
                    // to the record count.
                    int row = (Convert.ToInt16(list[i].CZWDXH) - 1);
                    ListReport[row].ZJ = list[i].ZJ;
                    ListReport[row].ID = list[i].CZWDXH;
                    ListReport[row].L1 = SetValue(ListReport[row].L1, list[i].L1);
                    ListReport[row].L2 = SetValue(ListReport[row].L2, list[i].L2);
                    ListReport[row].L3 = SetValue(ListReport[row].L3, list[i].L3);
                    ListReport[row].L4 = SetValue(ListReport[row].L4, list[i].L4);
                    ListReport[row].L5 = SetValue(ListReport[row].L5, list[i].L5);
                    ListReport[row].BES = BaseEntity.BaseEntityState.Update;

                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 操作6L表
        /// </summary>
        /// <param name="CZWDBH">操作员编号</param>
        public static void Access_GY_6L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // This loader covers L1 to L6 with the 4L flow, including the silent return on a null
            // result.
            List<UC_SB_GY_6LEntity> list = new List<UC_SB_GY_6LEntity>();
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_6LBLL bll = new UC_SB_GY_6LBLL();
                bll.dal.SetSqlLiteConnString(dbname);
                list = bll.ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                list = new UC_SB_GY_6LBLL().ScreenUC_SB_GY_6L(new UC_SB_GY_6LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            if (list != null)
            {
                ReportAddRow((int)list.Count, ListReport);
                list = list.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    int row = (Convert.ToInt16(list[i].CZWDXH) - 1);
                    ListReport[row].ZJ = list[i].ZJ;
                    ListReport[row].ID = list[i].CZWDXH;
                    ListReport[row].L1 = SetValue(ListReport[row].L1, list[i].L1);
                    ListReport[row].L2 = SetValue(ListReport[row].L2, list[i].L2);
                    ListReport[row].L3 = SetValue(ListReport[row].L3, list[i].L3);
                    ListReport[row].L4 = SetValue(ListReport[row].L4, list[i].L4);
                    ListReport[row].L5 = SetValue(ListReport[row].L5, list[i].L5);
                    ListReport[row].L6 = SetValue(ListReport[row].L6, list[i].L6);
                    ListReport[row].BES = BaseEntity.BaseEntityState.Update;

                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 操作7L表
        /// </summary>
        /// <param name="CZWDBH">操作员编号</param>
        public static void Access_GY_7L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // This loader covers L1 to L7 with the 4L flow, including the silent return on a null
            // result.
            List<UC_SB_GY_7LEntity> list = new List<UC_SB_GY_7LEntity>();
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_7LBLL bll = new UC_SB_GY_7LBLL();
                bll.dal.SetSqlLiteConnString(dbname);
                list = bll.ScreenUC_SB_GY_7L(new UC_SB_GY_7LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                list = new UC_SB_GY_7LBLL().ScreenUC_SB_GY_7L(new UC_SB_GY_7LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            if (list != null)
            {
                ReportAddRow((int)list.Count, ListReport);
                list = list.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    // CZWDXH must fall between 1 and the padded row count, as in the other
                    // loaders.
                    int row = (Convert.ToInt16(list[i].CZWDXH) - 1);
                    ListReport[row].ZJ = list[i].ZJ;
                    ListReport[row].ID = list[i].CZWDXH;
                    ListReport[row].L1 = SetValue(ListReport[row].L1, list[i].L1);
                    ListReport[row].L2 = SetValue(ListReport[row].L2, list[i].L2);
                    ListReport[row].L3 = SetValue(ListReport[row].L3, list[i].L3);
                    ListReport[row].L4 = SetValue(ListReport[row].L4, list[i].L4);
                    ListReport[row].L5 = SetValue(ListReport[row].L5, list[i].L5);
                    ListReport[row].L6 = SetValue(ListReport[row].L6, list[i].L6);
                    ListReport[row].L7 = SetValue(ListReport[row].L7, list[i].L7);
                    ListReport[row].BES = BaseEntity.BaseEntityState.Update;

                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        /// <summary>
        /// 操作8L表
        /// </summary>
        /// <param name="CZWDBH">操作员编号</param>
        public static void Access_GY_8L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            // This loader covers L1 to L8 but never calls ReportAddRow, so ListReport must already
            // hold a row for every CZWDXH returned, or indexing throws
            // ArgumentOutOfRangeException.
            List<UC_SB_GY_8LEntity> list = new List<UC_SB_GY_8LEntity>();
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_8LBLL bll = new UC_SB_GY_8LBLL();
                bll.dal.SetSqlLiteConnString(dbname);
                list = bll.ScreenUC_SB_GY_8L(new UC_SB_GY_8LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            else
            {
                list = new UC_SB_GY_8LBLL().ScreenUC_SB_GY_8L(new UC_SB_GY_8LEntity()
                {
                    CZWDBH = CZWDBH,
                    MBMC = bbmb.MODENAME,
                });
            }
            if (list != null)
            {
                // Without the padding step, a result of 10 records numbered 1 to 10 needs
                // ListReport to hold at least 10 rows before the call.
                list = list.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    int row = (Convert.ToInt16(list[i].CZWDXH) - 1);
                    ListReport[row].ZJ = list[i].ZJ;
                    ListReport[row].ID = list[i].CZWDXH;
                    ListReport[row].L1 = SetValue(ListReport[row].L1, list[i].L1);
                    ListReport[row].L2 = SetValue(ListReport[row].L2, list[i].L2);
                    ListReport[row].L3 = SetValue(ListReport[row].L3, list[i].L3);
                    ListReport[row].L4 = SetValue(ListReport[row].L4, list[i].L4);
                    ListReport[row].L5 = SetValue(ListReport[row].L5, list[i].L5);
                    ListReport[row].L6 = SetValue(ListReport[row].L6, list[i].L6);
                    ListReport[row].L7 = SetValue(ListReport[row].L7, list[i].L7);
                    ListReport[row].L8 = SetValue(ListReport[row].L8, list[i].L8);
                    ListReport[row].BES = BaseEntity.BaseEntityState.Update;

                }
                // As in the other loaders, an empty but non-null result still records CZWDBH here.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
        #endregion





    }
}
