/*
 * Fills a caller-supplied list of report rows (SB_MBBEntity) with stored values for one
 * declaration, identified by CZWDBH, for templates of two to six columns and one of thirty
 * columns. Each loader queries rows matching CZWDBH, and in most calls the template's MODENAME as
 * MBMC. The query goes either through a SQLite-backed BLL or through ServerConfigManager. The
 * loader then calls ReportAddRow with the result count, copies ZJ, the row number and each Ln
 * column into the matching row via SetValue, and marks that row EditStatus. Most loaders then
 * record CZWDBH once in the shared dicReadData dictionary, which keeps that mark across calls.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
using SB_CWBB_GY_2LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_2LEntity;
using SB_CWBB_GY_3LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity;
using SB_CWBB_GY_4LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_4LEntity;
using SB_CWBB_GY_5LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_5LEntity;
using SB_CWBB_GY_6LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_6LEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportLondingClass
    {
        /// <summary>
        /// Loads the thirty-column template. When dbname is non-blank, the query runs against that
        /// SQLite database; otherwise the BLL's own data access is used unchanged. Rows are placed
        /// by their CZWDXH value, not by their position in the result.
        /// </summary>
        public static void Access_GY_30L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH, string dbname = null)
        {
            List<UC_SB_GY_30LEntity> entitys = new List<UC_SB_GY_30LEntity>();
            // A null, empty or whitespace-only dbname takes the else branch.
            if (!string.IsNullOrWhiteSpace(dbname))
            {
                UC_SB_GY_30LBLL UC_SB_GY_30LBLL = new UC_SB_GY_30LBLL();
                ((SqlLiteSbDBDAL)UC_SB_GY_30LBLL.dal).SetSqlLiteConnString(dbname);
                entitys = UC_SB_GY_30LBLL.ScreenUC_SB_GY_30L(new UC_SB_GY_30LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            else
            {
                UC_SB_GY_30LBLL UC_SB_GY_30LBLL = new UC_SB_GY_30LBLL();
                entitys = UC_SB_GY_30LBLL.ScreenUC_SB_GY_30L(new UC_SB_GY_30LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            }
            // A null result leaves ListReport untouched and does not record CZWDBH. An empty list
            // still reaches ReportAddRow with 0, and CZWDBH is still recorded.
            if (entitys != null)
            {
                // ReportAddRow gets the row count before any row is indexed. The indexing below
                // needs ListReport to hold at least as many rows as the largest CZWDXH.
                ReportAddRow(entitys.Count, ListReport);

                // The sort fixes only the order of the writes. Each row's target comes from its
                // own CZWDXH, so when two results share a CZWDXH, the later one's values are what
                // remain.
                entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < entitys.Count; i++)
                {
                    // CZWDXH is one-based: a value of 3 gives index 2. Convert.ToInt16 turns null
                    // into 0, giving index -1. It throws OverflowException above 32767, and any
                    // index outside ListReport throws ArgumentOutOfRangeException.
                    int index = Convert.ToInt16(entitys[i].CZWDXH) - 1;
                    ListReport[index].ID = entitys[i].CZWDXH;
                    ListReport[index].ZJ = entitys[i].ZJ;
                    // Each of the thirty columns passes through SetValue with the current cell
                    // value first and the stored value second. ZJ and ID above are assigned
                    // directly without it.
                    ListReport[index].L1 = SetValue(ListReport[index].L1, entitys[i].L1);
                    ListReport[index].L2 = SetValue(ListReport[index].L2, entitys[i].L2);
                    ListReport[index].L3 = SetValue(ListReport[index].L3, entitys[i].L3);
                    ListReport[index].L4 = SetValue(ListReport[index].L4, entitys[i].L4);
                    ListReport[index].L5 = SetValue(ListReport[index].L5, entitys[i].L5);
                    ListReport[index].L6 = SetValue(ListReport[index].L6, entitys[i].L6);
                    ListReport[index].L7 = SetValue(ListReport[index].L7, entitys[i].L7);
                    ListReport[index].L8 = SetValue(ListReport[index].L8, entitys[i].L8);
                    ListReport[index].L9 = SetValue(ListReport[index].L9, entitys[i].L9);
                    ListReport[index].L10 = SetValue(ListReport[index].L10, entitys[i].L10);
                    ListReport[index].L11 = SetValue(ListReport[index].L11, entitys[i].L11);
                    ListReport[index].L12 = SetValue(ListReport[index].L12, entitys[i].L12);
                    ListReport[index].L13 = SetValue(ListReport[index].L13, entitys[i].L13);
                    ListReport[index].L14 = SetValue(ListReport[index].L14, entitys[i].L14);
                    ListReport[index].L15 = SetValue(ListReport[index].L15, entitys[i].L15);
                    ListReport[index].L16 = SetValue(ListReport[index].L16, entitys[i].L16);
                    ListReport[index].L17 = SetValue(ListReport[index].L17, entitys[i].L17);
                    ListReport[index].L18 = SetValue(ListReport[index].L18, entitys[i].L18);
                    ListReport[index].L19 = SetValue(ListReport[index].L19, entitys[i].L19);
                    ListReport[index].L20 = SetValue(ListReport[index].L20, entitys[i].L20);
                    ListReport[index].L21 = SetValue(ListReport[index].L21, entitys[i].L21);
                    ListReport[index].L22 = SetValue(ListReport[index].L22, entitys[i].L22);
                    ListReport[index].L23 = SetValue(ListReport[index].L23, entitys[i].L23);
                    ListReport[index].L24 = SetValue(ListReport[index].L24, entitys[i].L24);
                    ListReport[index].L25 = SetValue(ListReport[index].L25, entitys[i].L25);
                    ListReport[index].L26 = SetValue(ListReport[index].L26, entitys[i].L26);
                    ListReport[index].L27 = SetValue(ListReport[index].L27, entitys[i].L27);
                    ListReport[index].L28 = SetValue(ListReport[index].L28, entitys[i].L28);
                    ListReport[index].L29 = SetValue(ListReport[index].L29, entitys[i].L29);
                    ListReport[index].L30 = SetValue(ListReport[index].L30, entitys[i].L30);
                    // Only rows that some fetched CZWDXH points at are set to EditStatus; every
                    // other row in ListReport keeps its previous state.
                    ListReport[index].BES = BaseEntity.BaseEntityState.EditStatus;
                }
                // dicReadData outlives this call, so the ContainsKey check keeps Add from throwing
                // when the same CZWDBH is loaded again.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Two-column loader that reads through ServerConfigManager instead of a local database.
        /// The flow matches the thirty-column one: count, sort, place by CZWDXH, copy L1 and L2,
        /// mark, then record.
        /// </summary>
        public static void Oracle_GY_2L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            // A new UserManagementEntity with no properties set is sent along with the query.
            UserManagementEntity userManagement = new UserManagementEntity();
            // The filter combines CZWDBH with the template's MODENAME passed as MBMC.
            List<SB_CWBB_GY_2LEntity> entitys = ServerConfigManager.ScreenSB_CWBB_GY_2L(userManagement, new SB_CWBB_GY_2LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            if (entitys != null)
            {
                ReportAddRow(entitys.Count, ListReport);

                entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < entitys.Count; i++)
                {
                    // Same one-based mapping: CZWDXH 1 fills ListReport[0].
                    int index = Convert.ToInt16(entitys[i].CZWDXH) - 1;
                    ListReport[index].ZJ = entitys[i].ZJ;
                    ListReport[index].ID = entitys[i].CZWDXH;
                    ListReport[index].L1 = SetValue(ListReport[index].L1, entitys[i].L1);
                    ListReport[index].L2 = SetValue(ListReport[index].L2, entitys[i].L2);
                    ListReport[index].BES = BaseEntity.BaseEntityState.EditStatus;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// 境外所得税抵免计算明细表（A108000）
        /// </summary>
        public static void Oracle_GY_3L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity userManagement = new UserManagementEntity();
            // Filtered by CZWDBH and MODENAME, like the other Oracle loaders.
            List<SB_CWBB_GY_3LEntity> entitys = ServerConfigManager.ScreenSB_CWBB_GY_3L(userManagement, new SB_CWBB_GY_3LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            // Only a null result takes the else branch and runs the A108000 prompt; an empty list
            // goes through the normal path.
            if (entitys != null)
            {
                ReportAddRow(entitys.Count, ListReport);

                entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < entitys.Count; i++)
                {
                    // Same one-based placement as the other loaders, copying L1 through L3.
                    int index = Convert.ToInt16(entitys[i].CZWDXH) - 1;
                    ListReport[index].ZJ = entitys[i].ZJ;
                    ListReport[index].ID = entitys[i].CZWDXH;
                    ListReport[index].L1 = SetValue(ListReport[index].L1, entitys[i].L1);
                    ListReport[index].L2 = SetValue(ListReport[index].L2, entitys[i].L2);
                    ListReport[index].L3 = SetValue(ListReport[index].L3, entitys[i].L3);
                    ListReport[index].BES = BaseEntity.BaseEntityState.EditStatus;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
            else
            {
                // Reached only when the query returned null, so the choice is asked for when
                // nothing stored came back.
                CheckA108000(ListReport, bbmb);// 是否分国报表
            }
        }
        /// <summary>
        /// Asks the user to choose the foreign tax credit method and writes the choice into the
        /// first row. It does nothing for any ITEMNANE other than A108000. For that template,
        /// ListReport must hold at least one row.
        /// </summary>
        private static void CheckA108000(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb)
        {
            if (bbmb.ITEMNANE == "A108000")// 是否分国报表
            {
                NewMessageEntity temp = new NewMessageEntity();
                temp.XXBM = "";
                temp.XXNR = "请选择境外所得税收抵免方式：分国（地区）不分项或者不分国（地区）不分项";
                // A YES result (button labelled 分国) writes False into L2 and True into L3. Any
                // other result writes the reverse.
                if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, temp.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "分国", noMessage = "不分国" }, temp.XXBM) == MibetoMessageResult.YES)
                {
                    // The flag is prepended to the existing text, not substituted for it: an L2 of
                    // "x" becomes "Falsex", and a null L2 becomes just "False".
                    ListReport[0].L2 = "False" + ListReport[0].L2;
                    ListReport[0].L3 = "True" + ListReport[0].L3;
                }
                else
                {
                    ListReport[0].L2 = "True" + ListReport[0].L2;
                    ListReport[0].L3 = "False" + ListReport[0].L3;
                }
            }
        }

        /// <summary>
        /// Dispatches the four-column load by template name. One exact, case-sensitive MODENAME
        /// goes to Oracle_GY_4LZZSXGM; every other value, null included, goes to Oracle_GY_4L.
        /// </summary>
        public static void Orscle_GY_4LCOM(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            try
            {
                switch (bbmb.MODENAME)
                {
                    case "Se5338cdb9ee480684a89c4c0bf16a9b":
                        Oracle_GY_4LZZSXGM(ListReport, bbmb, CZWDBH);
                        break;
                    default:
                        Oracle_GY_4L(ListReport, bbmb, CZWDBH);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Standard four-column loader. It follows the same flow as the other Oracle loaders,
        /// copying L1 through L4 into the row at CZWDXH minus one.
        /// </summary>
        public static void Oracle_GY_4L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity userManagement = new UserManagementEntity();
            // MODENAME is passed as MBMC here, unlike the first query in Oracle_GY_4LZZSXGM.
            List<SB_CWBB_GY_4LEntity> entitys = ServerConfigManager.ScreenSB_CWBB_GY_4L(userManagement, new SB_CWBB_GY_4LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            if (entitys != null)
            {
                ReportAddRow(entitys.Count, ListReport);

                entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < entitys.Count; i++)
                {
                    // CZWDXH 4 fills ListReport[3]; the same Int16 conversion limits apply.
                    int index = Convert.ToInt16(entitys[i].CZWDXH) - 1;
                    ListReport[index].ZJ = entitys[i].ZJ;
                    ListReport[index].ID = entitys[i].CZWDXH;
                    ListReport[index].L1 = SetValue(ListReport[index].L1, entitys[i].L1);
                    ListReport[index].L2 = SetValue(ListReport[index].L2, entitys[i].L2);
                    ListReport[index].L3 = SetValue(ListReport[index].L3, entitys[i].L3);
                    ListReport[index].L4 = SetValue(ListReport[index].L4, entitys[i].L4);
                    ListReport[index].BES = BaseEntity.BaseEntityState.EditStatus;
                }
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Four-column loader for a template with a fixed fourteen-row layout. It first queries by
        /// CZWDBH alone, without MBMC. Exactly four results are spread across the layout; any other
        /// count triggers a second query filtered by MODENAME, which fills rows by position. This
        /// method never writes to dicReadData.
        /// </summary>
        public static void Oracle_GY_4LZZSXGM(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            try
            {
                UserManagementEntity userManagement = new UserManagementEntity();
                List<SB_CWBB_GY_4LEntity> entitys = ServerConfigManager.ScreenSB_CWBB_GY_4L(userManagement, new SB_CWBB_GY_4LEntity() { CZWDBH = CZWDBH });
                // A null first result leaves ListReport unchanged and skips the second query as
                // well.
                if (entitys != null)
                {
                    // The branch depends on the count from the unfiltered query, so rows stored
                    // for this CZWDBH under any MBMC count toward the four.
                    if (entitys.Count == 4)
                    {

                        // ReportAddRow is given 14 whatever the results hold, and the writes below
                        // reach index 13, so the list must end up with at least fourteen rows.
                        ReportAddRow(14, ListReport);

                        entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                        // The sorted results go to every fourth row starting at 1: result 0 to row
                        // 1, result 1 to row 5, result 2 to row 9 and result 3 to row 13. CZWDXH
                        // sets only their order, not their target row.
                        for (int i = 0; i < entitys.Count; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    ListReport[1].ZJ = entitys[0].ZJ;
                                    ListReport[1].ID = entitys[0].CZWDXH;
                                    ListReport[1].L1 = SetValue(ListReport[1].L1, entitys[0].L1);
                                    ListReport[1].L2 = SetValue(ListReport[1].L2, entitys[0].L2);
                                    ListReport[1].L3 = SetValue(ListReport[1].L3, entitys[0].L3);
                                    ListReport[1].L4 = SetValue(ListReport[1].L4, entitys[0].L4);
                                    ListReport[1].BES = BaseEntity.BaseEntityState.EditStatus;
                                    break;
                                case 1:
                                    ListReport[5].ZJ = entitys[1].ZJ;
                                    ListReport[5].ID = entitys[1].CZWDXH;
                                    ListReport[5].L1 = SetValue(ListReport[5].L1, entitys[1].L1);
                                    ListReport[5].L2 = SetValue(ListReport[5].L2, entitys[1].L2);
                                    ListReport[5].L3 = SetValue(ListReport[5].L3, entitys[1].L3);
                                    ListReport[5].L4 = SetValue(ListReport[5].L4, entitys[1].L4);
                                    ListReport[5].BES = BaseEntity.BaseEntityState.EditStatus;
                                    break;
                                case 2:
                                    ListReport[9].ZJ = entitys[2].ZJ;
                                    ListReport[9].ID = entitys[2].CZWDXH;
                                    ListReport[9].L1 = SetValue(ListReport[9].L1, entitys[2].L1);
                                    ListReport[9].L2 = SetValue(ListReport[9].L2, entitys[2].L2);
                                    ListReport[9].L3 = SetValue(ListReport[9].L3, entitys[2].L3);
                                    ListReport[9].L4 = SetValue(ListReport[9].L4, entitys[2].L4);
                                    ListReport[9].BES = BaseEntity.BaseEntityState.EditStatus;
                                    break;
                                case 3:
                                    ListReport[13].ZJ = entitys[3].ZJ;
                                    ListReport[13].ID = entitys[3].CZWDXH;
                                    ListReport[13].L1 = SetValue(ListReport[13].L1, entitys[3].L1);
                                    ListReport[13].L2 = SetValue(ListReport[13].L2, entitys[3].L2);
                                    ListReport[13].L3 = SetValue(ListReport[13].L3, entitys[3].L3);
                                    ListReport[13].L4 = SetValue(ListReport[13].L4, entitys[3].L4);
                                    ListReport[13].BES = BaseEntity.BaseEntityState.EditStatus;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // The ?? turns a null second result into an empty list, so ReportAddRow
                        // receives 0 and the loop below does nothing.
                        entitys = ServerConfigManager.ScreenSB_CWBB_GY_4L(userManagement, new SB_CWBB_GY_4LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME }) ?? new List<SB_CWBB_GY_4LEntity>();
                        ReportAddRow(entitys.Count, ListReport);
                        entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                        // Placement here is positional: the i-th result in CZWDXH order fills
                        // ListReport[i], unlike the CZWDXH-minus-one mapping elsewhere. Results
                        // numbered 2, 5 and 7 land in rows 0, 1 and 2.
                        for (int i = 0; i < entitys.Count; i++)
                        {
                            ListReport[i].ZJ = entitys[i].ZJ;
                            ListReport[i].ID = entitys[i].CZWDXH;
                            ListReport[i].L1 = SetValue(ListReport[i].L1, entitys[i].L1);
                            ListReport[i].L2 = SetValue(ListReport[i].L2, entitys[i].L2);
                            ListReport[i].L3 = SetValue(ListReport[i].L3, entitys[i].L3);
                            ListReport[i].L4 = SetValue(ListReport[i].L4, entitys[i].L4);
                            ListReport[i].BES = BaseEntity.BaseEntityState.EditStatus;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Five-column loader with the same flow as Oracle_GY_4L, copying L1 through L5.
        /// </summary>
        public static void Oracle_GY_5L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity userManagement = new UserManagementEntity();
            // Filtered by CZWDBH and MODENAME as MBMC.
            List<SB_CWBB_GY_5LEntity> entitys = ServerConfigManager.ScreenSB_CWBB_GY_5L(userManagement, new SB_CWBB_GY_5LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            if (entitys != null)
            {
                ReportAddRow(entitys.Count, ListReport);

                entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < entitys.Count; i++)
                {
                    // CZWDXH 5 fills ListReport[4]; a CZWDXH beyond the list's length throws here.
                    int index = Convert.ToInt16(entitys[i].CZWDXH) - 1;
                    ListReport[index].ZJ = entitys[i].ZJ;
                    ListReport[index].ID = entitys[i].CZWDXH;
                    ListReport[index].L1 = SetValue(ListReport[index].L1, entitys[i].L1);
                    ListReport[index].L2 = SetValue(ListReport[index].L2, entitys[i].L2);
                    ListReport[index].L3 = SetValue(ListReport[index].L3, entitys[i].L3);
                    ListReport[index].L4 = SetValue(ListReport[index].L4, entitys[i].L4);
                    ListReport[index].L5 = SetValue(ListReport[index].L5, entitys[i].L5);
                    ListReport[index].BES = BaseEntity.BaseEntityState.EditStatus;
                }
                // Recorded only after a non-null result; a null result leaves dicReadData
                // unchanged.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }

        /// <summary>
        /// Six-column loader with the same flow, copying L1 through L6 into the row at CZWDXH minus
        /// one.
        /// </summary>
        public static void Oracle_GY_6L(List<SB_MBBEntity> ListReport, SB_BBMBEntity bbmb, string CZWDBH)
        {
            UserManagementEntity userManagement = new UserManagementEntity();
            // Same CZWDBH and MBMC filter as the other loaders, sent with an empty
            // UserManagementEntity.
            List<SB_CWBB_GY_6LEntity> entitys = ServerConfigManager.ScreenSB_CWBB_GY_6L(userManagement, new SB_CWBB_GY_6LEntity() { CZWDBH = CZWDBH, MBMC = bbmb.MODENAME });
            if (entitys != null)
            {
                ReportAddRow(entitys.Count, ListReport);

                entitys = entitys.OrderBy(p => p.CZWDXH).ToList();
                for (int i = 0; i < entitys.Count; i++)
                {
                    // CZWDXH 6 fills ListReport[5].
                    int index = Convert.ToInt16(entitys[i].CZWDXH) - 1;
                    ListReport[index].ZJ = entitys[i].ZJ;
                    ListReport[index].ID = entitys[i].CZWDXH;
                    ListReport[index].L1 = SetValue(ListReport[index].L1, entitys[i].L1);
                    ListReport[index].L2 = SetValue(ListReport[index].L2, entitys[i].L2);
                    ListReport[index].L3 = SetValue(ListReport[index].L3, entitys[i].L3);
                    ListReport[index].L4 = SetValue(ListReport[index].L4, entitys[i].L4);
                    ListReport[index].L5 = SetValue(ListReport[index].L5, entitys[i].L5);
                    ListReport[index].L6 = SetValue(ListReport[index].L6, entitys[i].L6);
                    ListReport[index].BES = BaseEntity.BaseEntityState.EditStatus;
                }
                // A second load of the same CZWDBH finds the key already present and skips Add.
                if (!dicReadData.ContainsKey(CZWDBH))
                {
                    dicReadData.Add(CZWDBH, true);
                }
            }
        }
    }
}
