/*
 * Keeps the client's local report-template database in step with the server and loads report
 * tables back out of it. ReportModeCheck compares the server's report rows for a function key with
 * the local tree rows by version number and MD5. ReportMode fetches full table definitions for the
 * rows that differ, ReportModeUpdate copies them into local entity types through the
 * reflection-based ConvertT, and ReportUpdateToAccess writes each table to the local database. The
 * ReportModeInit overloads run that pipeline, update the tree rows, reload the active tables and
 * regenerate each template's XML. Static lists carry state between calls: the changed rows and the
 * server rows from the last check, and the last loaded table set.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientBLL.TableControl;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using UC_SB_BBMBEntity = Mibeto.KJPT.ClientEntity.TableControl.UC_SB_BBMBEntity;
using UC_SB_BBMBBLL = Mibeto.KJPT.ClientBLL.TableControl.UC_SB_BBMBBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Every member is static, so the lists declared below are shared by all callers in the
    /// process, and each method that assigns them replaces what earlier calls left there.
    /// </summary>
    public static class ReportModeCheckClass
    {
        /// <summary>
        /// Rows from the latest ReportModeCheck that are new or changed on the server.
        /// ReportScreenTableSubmitable_ and ReportScreenTableSubmitable_2019 filter or sync from
        /// it, and the all-reports paths clear it after syncing, so a later call does not sync the
        /// same rows again. It is replaced only on the path where the local tree has rows to
        /// compare with.
        /// </summary>
        public static List<SB_SBGNGLEntity> Listsbgn = new List<SB_SBGNGLEntity>();
        /// <summary>
        /// The complete server row list from the latest ReportModeCheck. It is stored before any
        /// empty check, so it can be null or empty. ReportModeInit(string) keeps a local active
        /// tree row active only when its ZJ appears here.
        /// </summary>
        public static List<SB_SBGNGLEntity> ListSeversbgn = new List<SB_SBGNGLEntity>();

        public static Dictionary<string, List<UC_TableControlEntity>> dicListTable = new Dictionary<string, List<UC_TableControlEntity>>();
        /// <summary>
        /// The table set most recently loaded from the local database. Both
        /// ReportScreenTableSubmitable overloads assign it, and ReportScreenTableSubmitable_
        /// replaces it or appends to it. It becomes null when ReportModeInit returns null. Entities
        /// built by the loaders always hold at least one template row, which the ITEMNANE filters
        /// read through ListUC_SB_BBMB[0].
        /// </summary>
        public static List<UC_TableControlEntity> ListTableAccess = new List<UC_TableControlEntity>();
        /// <summary>
        /// 模板对象判断是否更新数据库
        /// </summary>
        /// <param name="GNZJ"></param>
        public static List<SB_SBGNGLEntity> ReportModeCheck(string GNZJ)
        {
            // Returns the server rows for GNZJ that the client must refresh. It returns all of
            // them when the local tree has none for that key. Otherwise it returns only rows
            // missing locally, carrying a higher version, or having a different MD5. It returns
            // null when the server has no rows.
            try
            {
                List<SB_SBGNGLEntity> ListServersbgn;
                ListServersbgn = ServerConfigManager.ScreenSB_SBGNGL(new SB_SBGNGLEntity() { F_GNZJ = GNZJ });
                // Stored before the empty check, so ListSeversbgn reflects the latest server
                // answer even when that answer is null or empty.
                ListSeversbgn = ListServersbgn;
                if (ListServersbgn == null || ListServersbgn.Count == 0)
                {
                    return null;
                }

                // Local tree rows for the same function key. Server and local rows are paired by
                // ZJ in the loop below.
                List<UC_SB_SBGNGLEntity> list = new UC_SB_SBGNGLBLL().ScreenUC_SB_SBGNGL(new UC_SB_SBGNGLEntity() { F_GNZJ = GNZJ });
                if (list == null || list.Count == 0)
                {
                    // With nothing local to compare, every server row counts as new. The static
                    // Listsbgn is not updated on this path, nor on the null return above, so it
                    // keeps the result of an earlier check.
                    return ListServersbgn;
                }

                List<SB_SBGNGLEntity> ListsbgnResult = new List<SB_SBGNGLEntity>();

                UC_SB_SBGNGLEntity temp;
                int bbh, cbbh;
                foreach (SB_SBGNGLEntity item in ListServersbgn)
                {
                    // A server row with no local row of the same ZJ is always taken, without
                    // looking at versions.
                    temp = list.Find(p => p.ZJ == item.ZJ);
                    if (temp == null)
                    {
                        ListsbgnResult.Add(item);
                        continue;
                    }

                    // Both versions default to 0 when blank, so a blank server version never wins
                    // on number alone. int.Parse throws FormatException on a non-numeric version,
                    // and the catch below passes that exception on, ending the whole check.
                    bbh = 0;
                    cbbh = 0;

                    if (!string.IsNullOrWhiteSpace(item.BBH))
                    {
                        bbh = int.Parse(item.BBH);
                    }

                    if (!string.IsNullOrWhiteSpace(temp.BBH))
                    {
                        cbbh = int.Parse(temp.BBH);
                    }

                    // Example: server BBH "3" and local "2" give 3 > 2, so the row is taken
                    // whatever the MD5 values are. Server "" and local "5" give 0 > 5, which is
                    // false, so the row is taken only if the MD5 strings differ. A lower server
                    // version with an equal MD5 is skipped.
                    if (bbh > cbbh|| temp.MD5 != item.MD5)
                    {
                        ListsbgnResult.Add(item);
                    }
                }
                // Only this path replaces the static changed-row list, and it does so even when no
                // row differed, leaving it empty.
                Listsbgn = ListsbgnResult;
                return ListsbgnResult;
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace; the try adds no handling
                // of its own.
                throw;
            }
        }


        /// <summary>
        /// 获取数据报表的表格数据
        /// </summary>
        /// <param name="Listsbgngl"></param>
        /// <returns></returns>
        public static List<TableControlEntity> ReportMode(List<SB_SBGNGLEntity> Listsbgngl)
        {
            // Fetches one server table definition per distinct template key F_MBZJ among the given
            // rows, in first-seen order, and tags each with the first template row's BBXH as its
            // ID. Returns null for a null or empty input. Returns an empty list when no key has a
            // server template.
            try
            {
                if (Listsbgngl == null || Listsbgngl.Count == 0)
                {
                    return null;
                }

                List<TableControlEntity> ListTable = new List<TableControlEntity>();
                // Used as a set of template keys already handled. Several tree rows can share one
                // template, and without the set the same table would be fetched and added more
                // than once. Dictionary.ContainsKey throws ArgumentNullException for a null
                // F_MBZJ.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                TableControlEntity TableControlEntity;
                foreach (SB_SBGNGLEntity item in Listsbgngl)
                {
                    if (!dic.ContainsKey(item.F_MBZJ))
                    {
                        dic.Add(item.F_MBZJ, item.F_MBZJ);
                        TableControlEntity = new TableControlEntity();

                        // Only the first returned template row feeds the table request and the ID.
                        // A key with no server template is skipped and adds nothing to the result.
                        List<SB_BBMBEntity> listsb_bbmb = ServerConfigManager.ScreenSB_BBMB(new SB_BBMBEntity() { ZJ = item.F_MBZJ });

                        if (listsb_bbmb != null && listsb_bbmb.Count != 0)
                        {
                            // A fixed 10 ms pause before each table request, so waiting alone
                            // costs at least 10 ms per distinct template. For example, 20
                            // templates wait at least 200 ms.
                            System.Threading.Thread.Sleep(10);
                            TableControlEntity = ServerConfigManager.TableControlScreenTable(listsb_bbmb[0].PZZLDM, listsb_bbmb[0].MODENAME, null);
                            TableControlEntity.ID = listsb_bbmb[0].BBXH;
                            ListTable.Add(TableControlEntity);
                        }
                    }
                }

                return ListTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 用服务器 报表配置数据 更新 客户端报表配置数据库
        /// </summary>
        /// <param name="ListTable">服务器报表数据源</param>
        public static List<UC_TableControlEntity> ReportModeUpdate(List<TableControlEntity> ListTable)
        {
            // Converts each server table into a local table entity by copying every child list
            // through ConvertT. Returns null for a null or empty input. A table without template
            // rows yields no entity in the result.
            if (ListTable == null || ListTable.Count == 0)
            {
                return null;
            }

            // This local list shadows the static ListTableAccess, so converting leaves the shared
            // table set untouched.
            List<UC_TableControlEntity> ListTableAccess = new List<UC_TableControlEntity>();

            UC_TableControlEntity UC_TableControlEntity;
            UC_SB_BBMBEntity UC_SB_BBMBEntity;
            UC_SB_HEADANDFOOT_STYLEEntity UC_SB_HEADANDFOOT_STYLEEntity;
            UC_SB_MBBEntity UC_SB_MBBEntity;
            UC_SB_TBODY_STYLEEntity UC_SB_TBODY_STYLEEntity;
            UC_SB_MERGECELLSEntity UC_SB_MERGECELLSEntity;
            UC_SB_READNOLYCELLEntity UC_SB_READNOLYCELLEntity;
            UC_SB_FORMULAEntity UC_SB_FORMULAEntity;
            List<SB_FORMULACELLEntity> _ListUC_SB_FORMULACELLEntity;
            UC_SB_FORMULACELLEntity UC_SB_FORMULACELLEntity;
            UC_SB_TABLEITEMEntity UC_SB_TABLEITEMEntity;
            foreach (TableControlEntity TableControlEntitys in ListTable)
            {
                UC_TableControlEntity = new UC_TableControlEntity();

                if (TableControlEntitys.ListSB_BBMB != null && TableControlEntitys.ListSB_BBMB.Count() != 0)
                {
                    // The entity's ID comes from the first template row's BBXH, matching how
                    // ReportMode tagged the server table.
                    UC_TableControlEntity.ID = TableControlEntitys.ListSB_BBMB[0].BBXH;

                    // With one template row, the result gets one entity holding each child row
                    // once. Header/footer and MBB rows are copied inside this loop, next to the
                    // template row.
                    foreach (SB_BBMBEntity item in TableControlEntitys.ListSB_BBMB)
                    {
                        UC_SB_BBMBEntity = new UC_SB_BBMBEntity();
                        // Each row gets a fresh destination object, which ConvertT fills and
                        // returns, so no local entity shares an object with another.
                        UC_TableControlEntity.ListUC_SB_BBMB.Add(ConvertT<UC_SB_BBMBEntity, SB_BBMBEntity>(item, UC_SB_BBMBEntity));

                        if (TableControlEntitys.ListSB_HEADANDFOOT_STYLE != null && TableControlEntitys.ListSB_HEADANDFOOT_STYLE.Count() > 0)
                        {
                            foreach (SB_HEADANDFOOT_STYLEEntity subitem in TableControlEntitys.ListSB_HEADANDFOOT_STYLE)
                            {
                                UC_SB_HEADANDFOOT_STYLEEntity = new UC_SB_HEADANDFOOT_STYLEEntity();
                                UC_TableControlEntity.ListUC_SB_HEADANDFOOT_STYLE.Add(ConvertT<UC_SB_HEADANDFOOT_STYLEEntity, SB_HEADANDFOOT_STYLEEntity>(subitem, UC_SB_HEADANDFOOT_STYLEEntity));
                            }
                        }

                        if (TableControlEntitys.ListSB_MBB != null && TableControlEntitys.ListSB_MBB.Count() > 0)
                        {
                            foreach (SB_MBBEntity subitem in TableControlEntitys.ListSB_MBB)
                            {
                                UC_SB_MBBEntity = new UC_SB_MBBEntity();
                                UC_TableControlEntity.ListUC_SB_MBB.Add(ConvertT<UC_SB_MBBEntity, SB_MBBEntity>(subitem, UC_SB_MBBEntity));
                            }
                        }

                        // Merge cells, read-only cells, formulas, formula cells and table items
                        // are nested under this check. They are copied only when the table has at
                        // least one body style. Without one, the entity keeps only templates,
                        // header/footer styles and MBB rows.
                        if (TableControlEntitys.ListSB_TBODY_STYLE != null && TableControlEntitys.ListSB_TBODY_STYLE.Count() > 0)
                        {
                            foreach (SB_TBODY_STYLEEntity subitem in TableControlEntitys.ListSB_TBODY_STYLE)
                            {
                                UC_SB_TBODY_STYLEEntity = new UC_SB_TBODY_STYLEEntity();
                                UC_TableControlEntity.ListUC_SB_TBODY_STYLE.Add(ConvertT<UC_SB_TBODY_STYLEEntity, SB_TBODY_STYLEEntity>(subitem, UC_SB_TBODY_STYLEEntity));
                            }

                            if (TableControlEntitys.ListSB_MERGECELLS != null && TableControlEntitys.ListSB_MERGECELLS.Count() > 0)
                            {
                                foreach (SB_MERGECELLSEntity subitem in TableControlEntitys.ListSB_MERGECELLS)
                                {
                                    UC_SB_MERGECELLSEntity = new UC_SB_MERGECELLSEntity();
                                    UC_TableControlEntity.ListUC_SB_MERGECELLS.Add(ConvertT<UC_SB_MERGECELLSEntity, SB_MERGECELLSEntity>(subitem, UC_SB_MERGECELLSEntity));
                                }
                            }

                            if (TableControlEntitys.ListSB_READNOLYCELL != null && TableControlEntitys.ListSB_READNOLYCELL.Count() > 0)
                            {
                                foreach (SB_READNOLYCELLEntity subitem in TableControlEntitys.ListSB_READNOLYCELL)
                                {
                                    UC_SB_READNOLYCELLEntity = new UC_SB_READNOLYCELLEntity();
                                    UC_TableControlEntity.ListUC_SB_READNOLYCELL.Add(ConvertT<UC_SB_READNOLYCELLEntity, SB_READNOLYCELLEntity>(subitem, UC_SB_READNOLYCELLEntity));
                                }
                            }

                            if (TableControlEntitys.ListSB_FORMULA != null && TableControlEntitys.ListSB_FORMULA.Count() > 0)
                            {
                                foreach (SB_FORMULAEntity SB_FORMULA in TableControlEntitys.ListSB_FORMULA)
                                {
                                    UC_SB_FORMULAEntity = new UC_SB_FORMULAEntity();
                                    UC_TableControlEntity.ListUC_SB_FORMULA.Add(ConvertT<UC_SB_FORMULAEntity, SB_FORMULAEntity>(SB_FORMULA, UC_SB_FORMULAEntity));

                                    // Formula cells are attached by F_FORMULA_ZJ matching the
                                    // current formula's ZJ. Cells whose formula is absent from
                                    // ListSB_FORMULA are never copied. Example: with formulas f1
                                    // and f2 and cells pointing to f1, f1 and f3, two cells are
                                    // copied, both after f1.
                                    _ListUC_SB_FORMULACELLEntity = TableControlEntitys.ListSB_FORMULACELL.Where(p => p.F_FORMULA_ZJ == SB_FORMULA.ZJ).ToList();

                                    if (_ListUC_SB_FORMULACELLEntity != null && _ListUC_SB_FORMULACELLEntity.Count > 0)
                                    {
                                        foreach (SB_FORMULACELLEntity subitem in _ListUC_SB_FORMULACELLEntity)
                                        {
                                            UC_SB_FORMULACELLEntity = new UC_SB_FORMULACELLEntity();
                                            UC_TableControlEntity.ListUC_SB_FORMULACELL.Add(ConvertT<UC_SB_FORMULACELLEntity, SB_FORMULACELLEntity>(subitem, UC_SB_FORMULACELLEntity));
                                        }
                                    }
                                }
                            }

                            if (TableControlEntitys.ListSB_TABLEITEM != null && TableControlEntitys.ListSB_TABLEITEM.Count() > 0)
                            {
                                foreach (SB_TABLEITEMEntity subitem in TableControlEntitys.ListSB_TABLEITEM)
                                {
                                    UC_SB_TABLEITEMEntity = new UC_SB_TABLEITEMEntity();
                                    UC_TableControlEntity.ListUC_SB_TABLEITEM.Add(ConvertT<UC_SB_TABLEITEMEntity, SB_TABLEITEMEntity>(subitem, UC_SB_TABLEITEMEntity));
                                }
                            }
                        }

                        // Added only after every child list is filled, so each entity in the
                        // result is complete.
                        ListTableAccess.Add(UC_TableControlEntity);
                    }
                }
            }

            return ListTableAccess;
        }

        /// <summary>
        /// Copies values from t1 into t2 by property name, ignoring case, and returns t2 itself.
        /// Properties come from the runtime types through GetProperties, not from T and T1, so
        /// public instance properties of a derived instance take part too. Each source property
        /// writes to at most the first destination property whose name matches. The cost is source
        /// count times destination count name comparisons per call.
        /// </summary>
        public static T ConvertT<T, T1>(T1 t1, T t2)
        {
            System.Reflection.PropertyInfo[] t1propertys = t1.GetType().GetProperties();
            System.Reflection.PropertyInfo[] t2propertys = t2.GetType().GetProperties();

            object objValue;

            foreach (System.Reflection.PropertyInfo item in t1propertys)
            {
                foreach (System.Reflection.PropertyInfo subitem in t2propertys)
                {
                    // The destination property named exactly "BES" is never written. This check is
                    // case-sensitive, unlike the name match, so a property spelled differently in
                    // case would still be written.
                    if (item.Name.ToUpper() == subitem.Name.ToUpper() && subitem.Name != "BES")
                    {
                        objValue = item.GetValue(t1, null);

                        // A null source value leaves the destination at whatever it already held,
                        // such as its constructor default. break then ends the search for this
                        // source property.
                        if (objValue == null)
                        {
                            break;
                        }

                        // The destination's type name picks the conversion. A nullable destination
                        // gets the same Convert call as its plain type, and the boxed result is
                        // assigned to it. Example: the string "12" going into an Int32 property
                        // becomes Convert.ToInt32("12") = 12. A value like "abc" makes Convert
                        // throw FormatException, which reaches the caller.
                        switch (subitem.PropertyType.ToString())
                        {
                            case "System.String":
                                subitem.SetValue(t2, objValue.ToString(), null);
                                break;
                            case "System.DateTime":
                                subitem.SetValue(t2, Convert.ToDateTime(objValue), null);
                                break;
                            case "System.Nullable`1[System.DateTime]":
                                subitem.SetValue(t2, Convert.ToDateTime(objValue), null);
                                break;
                            case "System.Int16":
                                subitem.SetValue(t2, Convert.ToInt16(objValue), null);
                                break;
                            case "System.Nullable`1[System.Int16]":
                                subitem.SetValue(t2, Convert.ToInt16(objValue), null);
                                break;
                            case "System.Int32":
                                subitem.SetValue(t2, Convert.ToInt32(objValue), null);
                                break;
                            case "System.Nullable`1[System.Int32]":
                                subitem.SetValue(t2, Convert.ToInt32(objValue), null);
                                break;
                            case "System.Int64":
                                subitem.SetValue(t2, Convert.ToInt64(objValue), null);
                                break;
                            case "System.Nullable`1[System.Int64]":
                                subitem.SetValue(t2, Convert.ToInt64(objValue), null);
                                break;
                            case "System.Double":
                                subitem.SetValue(t2, Convert.ToDouble(objValue), null);
                                break;
                            case "System.Nullable`1[System.Double]":
                                subitem.SetValue(t2, Convert.ToDouble(objValue), null);
                                break;
                            default:
                                // Every other type, such as decimal, bool or an enum, is assigned
                                // as is. Reflection's SetValue throws ArgumentException when the
                                // source value's type does not fit the destination property.
                                subitem.SetValue(t2, objValue, null);
                                break;
                        }

                        // Stops scanning destination properties after the first name match,
                        // whether or not a value was written.
                        break;
                    }
                }
            }

            return t2;
        }

        /// <summary>
        /// 报表更新到数据库
        /// </summary>
        /// <param name="ListTable"></param>
        public static void ReportUpdateToAccess(UC_TableControlEntity ListTable)
        {
            // Writes one converted table into the local database in a fixed order. Template rows
            // come first because their local ZJ becomes the key for clearing MBB rows and
            // formulas. Body styles are written before read-only and merge cells because those
            // cells are cleared by the first body style's ZJ, which the body-style step sets to
            // the local key.
            try
            {
                if (ListTable == null)
                {
                    return;
                }

                // A table without an MBB list is skipped entirely, even when it has template rows
                // or styles to write.
                if (ListTable.ListUC_SB_MBB == null)
                {
                    return;
                }

                UC_SB_BBMBBLL UC_SB_BBMBBLL_ = new UC_SB_BBMBBLL();

                List<UC_SB_BBMBEntity> _ListUC_SB_BBMBEntity;
                foreach (UC_SB_BBMBEntity item in ListTable.ListUC_SB_BBMB)
                {
                    // Template rows are matched on PZZLDM plus MODENAME, not on ZJ. When a local
                    // row matches, its ZJ is copied onto the incoming row, so the update hits that
                    // row and ListUC_SB_BBMB[0].ZJ holds the local key for the steps below.
                    _ListUC_SB_BBMBEntity = UC_SB_BBMBBLL_.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { PZZLDM = item.PZZLDM, MODENAME = item.MODENAME });
                    if (_ListUC_SB_BBMBEntity != null && _ListUC_SB_BBMBEntity.Count > 0)
                    {
                        item.ZJ = _ListUC_SB_BBMBEntity[0].ZJ;
                        UC_SB_BBMBBLL_.UpdateUC_SB_BBMB(item);
                    }
                    else
                    {
                        UC_SB_BBMBBLL_.InsertUC_SB_BBMB(item);
                    }

                    // One BLL object serves every row in this section. It is closed after each row
                    // and disposed once after the loop, and the other sections follow the same
                    // pattern.
                    UC_SB_BBMBBLL_.Close();
                }

                UC_SB_BBMBBLL_.Dispose();


                if (ListTable.ListUC_SB_HEADANDFOOT_STYLE != null)
                {
                    UC_SB_HEADANDFOOT_STYLEBLL UC_SB_HEADANDFOOT_STYLEBLL_ = new UC_SB_HEADANDFOOT_STYLEBLL();

                    List<UC_SB_HEADANDFOOT_STYLEEntity> _ListUC_SB_HEADANDFOOT_STYLEEntity;
                    foreach (UC_SB_HEADANDFOOT_STYLEEntity item in ListTable.ListUC_SB_HEADANDFOOT_STYLE)
                    {
                        // Header/footer rows are matched on template key plus SequenceNumber, so
                        // one template can keep several of them, one per sequence number.
                        _ListUC_SB_HEADANDFOOT_STYLEEntity = UC_SB_HEADANDFOOT_STYLEBLL_.ScreenUC_SB_HEADANDFOOT_STYLE(new UC_SB_HEADANDFOOT_STYLEEntity()
                        {
                            F_BBMB_ZJ = item.F_BBMB_ZJ,
                            SequenceNumber = item.SequenceNumber
                        });
                        if (_ListUC_SB_HEADANDFOOT_STYLEEntity != null && _ListUC_SB_HEADANDFOOT_STYLEEntity.Count > 0)
                        {
                            item.ZJ = _ListUC_SB_HEADANDFOOT_STYLEEntity[0].ZJ;
                            UC_SB_HEADANDFOOT_STYLEBLL_.UpdateUC_SB_HEADANDFOOT_STYLE(item);
                        }
                        else
                        {
                            UC_SB_HEADANDFOOT_STYLEBLL_.InsertUC_SB_HEADANDFOOT_STYLE(item);
                        }
                        UC_SB_HEADANDFOOT_STYLEBLL_.Close();
                    }

                    UC_SB_HEADANDFOOT_STYLEBLL_.Dispose();
                }

                if (ListTable.ListUC_SB_TBODY_STYLE != null)
                {
                    UC_SB_TBODY_STYLEBLL UC_SB_TBODY_STYLEBLL_ = new UC_SB_TBODY_STYLEBLL();

                    List<UC_SB_TBODY_STYLEEntity> _ListUC_SB_TBODY_STYLEEntity;
                    foreach (UC_SB_TBODY_STYLEEntity item in ListTable.ListUC_SB_TBODY_STYLE)
                    {
                        // Body styles are matched on template key alone. Copying the local ZJ
                        // makes ListUC_SB_TBODY_STYLE[0].ZJ the local key that the read-only and
                        // merge-cell clearing uses below.
                        _ListUC_SB_TBODY_STYLEEntity = UC_SB_TBODY_STYLEBLL_.ScreenUC_SB_TBODY_STYLE(new UC_SB_TBODY_STYLEEntity() { F_BBMB_ZJ = item.F_BBMB_ZJ });
                        if (_ListUC_SB_TBODY_STYLEEntity != null && _ListUC_SB_TBODY_STYLEEntity.Count > 0)
                        {
                            item.ZJ = _ListUC_SB_TBODY_STYLEEntity[0].ZJ;
                            UC_SB_TBODY_STYLEBLL_.UpdateUC_SB_TBODY_STYLE(item);
                        }
                        else
                        {
                            UC_SB_TBODY_STYLEBLL_.InsertUC_SB_TBODY_STYLE(item);
                        }
                        UC_SB_TBODY_STYLEBLL_.Close();
                    }

                    UC_SB_TBODY_STYLEBLL_.Dispose();
                }

                if (ListTable.ListUC_SB_MBB != null)
                {
                    UC_SB_MBBBLL UC_SB_MBBBLL_ = new UC_SB_MBBBLL();
                    // MBB rows are replaced, not merged. Every local row under the first
                    // template's key is deleted, then each incoming row is inserted as is. This
                    // step needs at least one template row; an empty template list throws
                    // ArgumentOutOfRangeException.
                    UC_SB_MBBBLL_.DeleteUC_SB_MBBByF_BBMB_ZJ(ListTable.ListUC_SB_BBMB[0].ZJ);
                    foreach (UC_SB_MBBEntity item in ListTable.ListUC_SB_MBB)
                    {
                        UC_SB_MBBBLL_.InsertUC_SB_MBB(item);
                        UC_SB_MBBBLL_.Close();
                    }
                    UC_SB_MBBBLL_.Dispose();
                }
                //------公式---------
                if (ListTable.ListUC_SB_FORMULA != null)
                {
                    UC_SB_FORMULABLL UC_SB_FORMULABLL_ = new UC_SB_FORMULABLL();
                    UC_SB_FORMULACELLBLL UC_SB_FORMULACELLBLL_ = new UC_SB_FORMULACELLBLL();

                    // Existing local formulas of the template are read before they are deleted.
                    // Their ZJ values drive the deletion of their formula cells, and reversing the
                    // two steps would leave no formulas to find.
                    List<UC_SB_FORMULAEntity> _ListUC_SB_FORMULAEntity = UC_SB_FORMULABLL_.ScreenUC_SB_FORMULA(new UC_SB_FORMULAEntity() { F_BBMB_ZJ = ListTable.ListUC_SB_BBMB[0].ZJ });
                    if (_ListUC_SB_FORMULAEntity != null && _ListUC_SB_FORMULAEntity.Count > 0)
                    {
                        UC_SB_FORMULABLL_.DeleteUC_SB_FORMULAByF_BBMB_ZJ(ListTable.ListUC_SB_BBMB[0].ZJ);
                        foreach (UC_SB_FORMULAEntity item in _ListUC_SB_FORMULAEntity)
                        {
                            UC_SB_FORMULACELLBLL_.DeleteUC_SB_FORMULACELLbyF_FORMULA_ZJ(item.ZJ);
                        }
                    }

                    foreach (UC_SB_FORMULAEntity item in ListTable.ListUC_SB_FORMULA)
                    {
                        // Each incoming formula is then upserted by its own ZJ. After the deletion
                        // above, an update happens only when a formula with that ZJ is stored
                        // under a different template key.
                        List<UC_SB_FORMULAEntity> _ListUC_SB_FORMULAEntitys = UC_SB_FORMULABLL_.ScreenUC_SB_FORMULA(new UC_SB_FORMULAEntity() { ZJ = item.ZJ });
                        if (_ListUC_SB_FORMULAEntitys != null && _ListUC_SB_FORMULAEntitys.Count > 0)
                        {
                            UC_SB_FORMULABLL_.UpdateUC_SB_FORMULA(item);
                        }
                        else
                        {
                            UC_SB_FORMULABLL_.InsertUC_SB_FORMULA(item);
                        }
                    }

                    UC_SB_FORMULABLL_.Close();
                    UC_SB_FORMULABLL_.Dispose();

                    // Formula cells are inserted without a lookup. Old cells were removed above
                    // only for formulas that were stored locally under this template's key.
                    if (ListTable.ListUC_SB_FORMULACELL != null)
                    {
                        foreach (UC_SB_FORMULACELLEntity item in ListTable.ListUC_SB_FORMULACELL)
                        {
                            UC_SB_FORMULACELLBLL_.InsertUC_SB_FORMULACELL(item);
                        }
                    }

                    UC_SB_FORMULACELLBLL_.Close();
                    UC_SB_FORMULACELLBLL_.Dispose();
                }

                if (ListTable.ListUC_SB_READNOLYCELL != null)
                {
                    UC_SB_READNOLYCELLBLL UC_SB_READNOLYCELLBLL_ = new UC_SB_READNOLYCELLBLL();
                    // Read-only cells are cleared by the first body style's ZJ, when a body
                    // style exists.
                    if (ListTable.ListUC_SB_TBODY_STYLE != null && ListTable.ListUC_SB_TBODY_STYLE.Count > 0)
                    {
                        UC_SB_READNOLYCELLBLL_.DeleteUC_SB_READNOLYCELLByF_TBODY_ZJ(ListTable.ListUC_SB_TBODY_STYLE[0].ZJ);
                    }
                    // Read-only rows are always inserted as new rows after the clearing step. When
                    // the table has no body style, nothing is cleared first.
                    foreach (UC_SB_READNOLYCELLEntity item in ListTable.ListUC_SB_READNOLYCELL)
                    {
                        UC_SB_READNOLYCELLBLL_.InsertUC_SB_READNOLYCELL(item);
                        UC_SB_READNOLYCELLBLL_.Close();
                    }
                    UC_SB_READNOLYCELLBLL_.Dispose();
                }

                // The clearing below runs whenever a body style exists, even if
                // ListUC_SB_MERGECELLS is null. In that case the body style ends up with no merge
                // cells stored.
                UC_SB_MERGECELLSBLL UC_SB_MERGECELLSBLL_ = new UC_SB_MERGECELLSBLL();

                if (ListTable.ListUC_SB_TBODY_STYLE != null && ListTable.ListUC_SB_TBODY_STYLE.Count > 0)
                {
                    UC_SB_MERGECELLSBLL_.DeleteUC_SB_MERGECELLSbyF_TBODY_ZJ(ListTable.ListUC_SB_TBODY_STYLE[0].ZJ);
                }

                if (ListTable.ListUC_SB_MERGECELLS != null)
                {
                    foreach (UC_SB_MERGECELLSEntity item in ListTable.ListUC_SB_MERGECELLS)
                    {
                        UC_SB_MERGECELLSBLL_.InsertUC_SB_MERGECELLS(item);
                    }
                }

                UC_SB_MERGECELLSBLL_.Close();
                UC_SB_MERGECELLSBLL_.Dispose();

                if (ListTable.ListUC_SB_TABLEITEM != null)
                {
                    UC_SB_TABLEITEMBLL UC_SB_TABLEITEMBLL_ = new UC_SB_TABLEITEMBLL();
                    List<UC_SB_TABLEITEMEntity> _ListUC_SB_TABLEITEMEntity;
                    foreach (UC_SB_TABLEITEMEntity item in ListTable.ListUC_SB_TABLEITEM)
                    {
                        // Table items are upserted by ZJ; a matching local row is updated,
                        // otherwise the item is inserted.
                        _ListUC_SB_TABLEITEMEntity = UC_SB_TABLEITEMBLL_.ScreenUC_SB_TABLEITEM(new UC_SB_TABLEITEMEntity() { ZJ = item.ZJ });

                        if (_ListUC_SB_TABLEITEMEntity != null && _ListUC_SB_TABLEITEMEntity.Count > 0)
                        {
                            item.ZJ = _ListUC_SB_TABLEITEMEntity[0].ZJ;
                            UC_SB_TABLEITEMBLL_.UpdateUC_SB_TABLEITEM(item);
                        }
                        else
                        {
                            UC_SB_TABLEITEMBLL_.InsertUC_SB_TABLEITEM(item);
                        }
                        UC_SB_TABLEITEMBLL_.Close();
                    }
                    UC_SB_TABLEITEMBLL_.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从报表管理员获取 报表数据
        /// </summary>
        /// <returns></returns>
        public static List<UC_TableControlEntity> ReportScreenTableSubmitable(UC_SB_SBGNGLEntity sbgngl)
        {
            // Loads full table entities from the local database for the tree rows selected by
            // F_GNZJ, PZZLDM and QYBZ of sbgngl. It builds one entity per distinct template key
            // F_MBZJ, sorts them by ID and stores the sorted list in the static ListTableAccess.
            // Returns null, leaving the static list unchanged, when no tree row is found.
            try
            {
                UC_SB_SBGNGLBLL UC_SB_SBGNGLBLL_ = new UC_SB_SBGNGLBLL();

                List<UC_SB_SBGNGLEntity> _ListUC_SB_SBGNGLEntity;
                _ListUC_SB_SBGNGLEntity = UC_SB_SBGNGLBLL_.ScreenUC_SB_SBGNGL(new UC_SB_SBGNGLEntity() { F_GNZJ = sbgngl.F_GNZJ, PZZLDM = sbgngl.PZZLDM, QYBZ = sbgngl.QYBZ });
                if (_ListUC_SB_SBGNGLEntity == null || _ListUC_SB_SBGNGLEntity.Count == 0)
                {
                    return null;
                }

                List<UC_TableControlEntity> ListTableAccess = new List<UC_TableControlEntity>();

                // The same distinct-key set as in ReportMode, because several tree rows can point
                // at one template.
                Dictionary<string, string> dic = new Dictionary<string, string>();

                UC_SB_BBMBBLL UC_SB_BBMBBLL_;
                UC_TableControlEntity UC_TableControlEntity;
                List<UC_SB_BBMBEntity> _ListSB_BBMBEntity;

                foreach (UC_SB_SBGNGLEntity item in _ListUC_SB_SBGNGLEntity)
                {
                    // 判断是否是 重要表单;获取重要表单的 主键
                    if (!dic.ContainsKey(item.F_MBZJ))
                    {
                        dic.Add(item.F_MBZJ, item.F_MBZJ);
                        // A new template BLL object is created for each distinct key. It is closed
                        // and disposed inside the branch below that loads the key's rows.
                        UC_SB_BBMBBLL_ = new UC_SB_BBMBBLL();
                        UC_TableControlEntity = new UC_TableControlEntity();
                        _ListSB_BBMBEntity = UC_SB_BBMBBLL_.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { ZJ = item.F_MBZJ });

                        if (_ListSB_BBMBEntity != null && _ListSB_BBMBEntity.Count != 0)
                        {
                            // ID defaults to 0 for a blank BBXH. short.Parse throws for a
                            // non-numeric value or one outside -32768 to 32767, and that ends the
                            // whole load through the catch.
                            UC_TableControlEntity.ID = 0;

                            if (!string.IsNullOrWhiteSpace(_ListSB_BBMBEntity[0].BBXH))
                            {
                                UC_TableControlEntity.ID = short.Parse(_ListSB_BBMBEntity[0].BBXH);
                            }

                            // For each template row, header/footer styles and MBB rows are loaded
                            // by the template's ZJ. Only when a body style exists are merge cells,
                            // read-only cells and table items loaded by that style's ZJ, and
                            // formulas with their cells loaded by the template's ZJ.
                            foreach (UC_SB_BBMBEntity subitem in _ListSB_BBMBEntity)
                            {
                                UC_TableControlEntity.ListUC_SB_BBMB.Add(subitem);

                                // 报表页脚
                                UC_SB_HEADANDFOOT_STYLEBLL UC_SB_HEADANDFOOT_STYLEBLL_ = new UC_SB_HEADANDFOOT_STYLEBLL();
                                List<UC_SB_HEADANDFOOT_STYLEEntity> _ListUC_SB_HEADANDFOOT_STYLEEntity = UC_SB_HEADANDFOOT_STYLEBLL_.ScreenUC_SB_HEADANDFOOT_STYLE(new UC_SB_HEADANDFOOT_STYLEEntity() { F_BBMB_ZJ = subitem.ZJ });

                                if (_ListUC_SB_HEADANDFOOT_STYLEEntity != null && _ListUC_SB_HEADANDFOOT_STYLEEntity.Count > 0)
                                {
                                    foreach (UC_SB_HEADANDFOOT_STYLEEntity items in _ListUC_SB_HEADANDFOOT_STYLEEntity)
                                    {
                                        UC_TableControlEntity.ListUC_SB_HEADANDFOOT_STYLE.Add(items);
                                    }
                                }

                                UC_SB_HEADANDFOOT_STYLEBLL_.Close();
                                UC_SB_HEADANDFOOT_STYLEBLL_.Dispose();

                                UC_SB_MBBBLL UC_SB_MBBBLL_ = new UC_SB_MBBBLL();
                                List<UC_SB_MBBEntity> _ListUC_SB_MBBEntity = UC_SB_MBBBLL_.ScreenUC_SB_MBB(new UC_SB_MBBEntity() { F_BBMB_ZJ = subitem.ZJ });

                                if (_ListUC_SB_MBBEntity != null && _ListUC_SB_MBBEntity.Count > 0)
                                {
                                    foreach (UC_SB_MBBEntity items in _ListUC_SB_MBBEntity)
                                    {
                                        UC_TableControlEntity.ListUC_SB_MBB.Add(items);
                                    }
                                }

                                UC_SB_MBBBLL_.Close();
                                UC_SB_MBBBLL_.Dispose();

                                // 表格
                                UC_SB_TBODY_STYLEBLL UC_SB_TBODY_STYLEBLL_ = new UC_SB_TBODY_STYLEBLL();
                                List<UC_SB_TBODY_STYLEEntity> _ListUC_SB_TBODY_STYLEEntity = UC_SB_TBODY_STYLEBLL_.ScreenUC_SB_TBODY_STYLE(new UC_SB_TBODY_STYLEEntity() { F_BBMB_ZJ = subitem.ZJ });

                                if (_ListUC_SB_TBODY_STYLEEntity != null && _ListUC_SB_TBODY_STYLEEntity.Count > 0)
                                {
                                    // Only the first body style is kept, and merge cells,
                                    // read-only cells and table items are all read through its ZJ.
                                    UC_TableControlEntity.ListUC_SB_TBODY_STYLE.Add(_ListUC_SB_TBODY_STYLEEntity[0]);

                                    // 合并单元格
                                    UC_SB_MERGECELLSBLL UC_SB_MERGECELLSBLL_ = new UC_SB_MERGECELLSBLL();
                                    List<UC_SB_MERGECELLSEntity> _ListUC_SB_MERGECELLSEntity = UC_SB_MERGECELLSBLL_.ScreenUC_SB_MERGECELLS(new UC_SB_MERGECELLSEntity() { F_TBODY_ZJ = _ListUC_SB_TBODY_STYLEEntity[0].ZJ });

                                    if (_ListUC_SB_MERGECELLSEntity != null && _ListUC_SB_MERGECELLSEntity.Count > 0)
                                    {
                                        foreach (UC_SB_MERGECELLSEntity items in _ListUC_SB_MERGECELLSEntity)
                                        {
                                            UC_TableControlEntity.ListUC_SB_MERGECELLS.Add(items);
                                        }
                                    }

                                    UC_SB_MERGECELLSBLL_.Close();
                                    UC_SB_MERGECELLSBLL_.Dispose();

                                    // 只读单元格
                                    UC_SB_READNOLYCELLBLL UC_SB_READNOLYCELLBLL_ = new UC_SB_READNOLYCELLBLL();
                                    List<UC_SB_READNOLYCELLEntity> _ListUC_SB_READNOLYCELLEntity = UC_SB_READNOLYCELLBLL_.ScreenUC_SB_READNOLYCELL(new UC_SB_READNOLYCELLEntity() { F_TBODY_ZJ = _ListUC_SB_TBODY_STYLEEntity[0].ZJ });

                                    if (_ListUC_SB_READNOLYCELLEntity != null && _ListUC_SB_READNOLYCELLEntity.Count > 0)
                                    {
                                        foreach (UC_SB_READNOLYCELLEntity items in _ListUC_SB_READNOLYCELLEntity)
                                        {
                                            UC_TableControlEntity.ListUC_SB_READNOLYCELL.Add(items);
                                        }
                                    }

                                    UC_SB_READNOLYCELLBLL_.Close();
                                    UC_SB_READNOLYCELLBLL_.Dispose();

                                    // 公式
                                    UC_SB_FORMULABLL UC_SB_FORMULABLL_ = new UC_SB_FORMULABLL();
                                    List<UC_SB_FORMULAEntity> _ListUC_SB_FORMULAEntity = UC_SB_FORMULABLL_.ScreenUC_SB_FORMULA(new UC_SB_FORMULAEntity() { F_BBMB_ZJ = subitem.ZJ });

                                    // Cells are read per formula by F_FORMULA_ZJ, so
                                    // ListUC_SB_FORMULACELL holds them grouped in the order of
                                    // their formulas.
                                    if (_ListUC_SB_FORMULAEntity != null && _ListUC_SB_FORMULAEntity.Count > 0)
                                    {
                                        UC_SB_FORMULACELLBLL UC_SB_FORMULACELLBLL_ = new UC_SB_FORMULACELLBLL();
                                        List<UC_SB_FORMULACELLEntity> _ListUC_SB_FORMULACELLEntity;

                                        foreach (UC_SB_FORMULAEntity itemss in _ListUC_SB_FORMULAEntity)
                                        {
                                            UC_TableControlEntity.ListUC_SB_FORMULA.Add(itemss);

                                            _ListUC_SB_FORMULACELLEntity = UC_SB_FORMULACELLBLL_.ScreenUC_SB_FORMULACELL(new UC_SB_FORMULACELLEntity() { F_FORMULA_ZJ = itemss.ZJ });
                                            if (_ListUC_SB_FORMULACELLEntity != null && _ListUC_SB_FORMULACELLEntity.Count > 0)
                                            {
                                                foreach (UC_SB_FORMULACELLEntity items in _ListUC_SB_FORMULACELLEntity)
                                                {
                                                    UC_TableControlEntity.ListUC_SB_FORMULACELL.Add(items);
                                                }
                                            }
                                        }

                                        UC_SB_FORMULACELLBLL_.Close();
                                        UC_SB_FORMULACELLBLL_.Dispose();
                                    }

                                    UC_SB_FORMULABLL_.Close();
                                    UC_SB_FORMULABLL_.Dispose();

                                    UC_SB_TABLEITEMBLL UC_SB_TABLEITEMBLL_ = new UC_SB_TABLEITEMBLL();
                                    List<UC_SB_TABLEITEMEntity> _ListUC_SB_TABLEITEMEntity = UC_SB_TABLEITEMBLL_.ScreenUC_SB_TABLEITEM(new UC_SB_TABLEITEMEntity() { F_TBODY_ZJ = _ListUC_SB_TBODY_STYLEEntity[0].ZJ });

                                    if (_ListUC_SB_TABLEITEMEntity != null && _ListUC_SB_TABLEITEMEntity.Count > 0)
                                    {
                                        foreach (UC_SB_TABLEITEMEntity items in _ListUC_SB_TABLEITEMEntity)
                                        {
                                            UC_TableControlEntity.ListUC_SB_TABLEITEM.Add(items);
                                        }
                                    }

                                    UC_SB_TABLEITEMBLL_.Close();
                                    UC_SB_TABLEITEMBLL_.Dispose();
                                }
                            }

                            UC_SB_BBMBBLL_.Close();
                            UC_SB_BBMBBLL_.Dispose();

                            // Entities are added only when template rows exist. That guarantees
                            // ListUC_SB_BBMB[0] for the ITEMNANE filters in
                            // ReportScreenTableSubmitable_.
                            ListTableAccess.Add(UC_TableControlEntity);
                        }
                    }
                }

                // 排序
                ListTableAccess = ListTableAccess.OrderBy(p => p.ID).ToList();

                // The OrderBy above is a stable sort. Tables with equal ID, such as several with
                // blank BBXH and ID 0, keep their tree-row order. Example: IDs 3, 0, 1 come out as
                // 0, 1, 3.
                ReportModeCheckClass.ListTableAccess = ListTableAccess;
                return ListTableAccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从报表管理员获取 报表数据
        /// </summary>
        /// <param name="sbgngl"></param>
        /// <param name="IsAllData">是否是所有报表-false：仅报表的第一个表单数据</param>
        /// <returns></returns>
        public static List<UC_TableControlEntity> ReportScreenTableSubmitable(UC_SB_SBGNGLEntity sbgngl, bool IsAllData)
        {
            // With IsAllData true this is the full loader. Otherwise it builds lighter entities
            // holding only template rows, the first body style and its table items. Here an entity
            // is added only when a body style exists, whereas the full loader adds it whenever
            // template rows exist.
            try
            {
                if (IsAllData)
                {
                    return ReportScreenTableSubmitable(sbgngl);
                }

                UC_SB_SBGNGLBLL UC_SB_SBGNGLBLL_ = new UC_SB_SBGNGLBLL();

                List<UC_SB_SBGNGLEntity> _ListUC_SB_SBGNGLEntity;
                _ListUC_SB_SBGNGLEntity = UC_SB_SBGNGLBLL_.ScreenUC_SB_SBGNGL(new UC_SB_SBGNGLEntity() { F_GNZJ = sbgngl.F_GNZJ, PZZLDM = sbgngl.PZZLDM, QYBZ = sbgngl.QYBZ });
                if (_ListUC_SB_SBGNGLEntity == null || _ListUC_SB_SBGNGLEntity.Count == 0)
                {
                    return null;
                }

                // One template BLL object serves every key in this variant.
                UC_SB_BBMBBLL UC_SB_BBMBBLL_ = new UC_SB_BBMBBLL();

                List<UC_TableControlEntity> ListTableAccess = new List<UC_TableControlEntity>();

                Dictionary<string, string> dic = new Dictionary<string, string>();


                UC_TableControlEntity UC_TableControlEntity;
                List<UC_SB_BBMBEntity> _ListSB_BBMBEntity;

                foreach (UC_SB_SBGNGLEntity item in _ListUC_SB_SBGNGLEntity)
                {
                    // 判断是否是 重要表单;获取重要表单的 主键
                    if (!dic.ContainsKey(item.F_MBZJ))
                    {
                        dic.Add(item.F_MBZJ, item.F_MBZJ);
                        UC_TableControlEntity = new UC_TableControlEntity();
                        _ListSB_BBMBEntity = UC_SB_BBMBBLL_.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { ZJ = item.F_MBZJ });

                        if (_ListSB_BBMBEntity != null && _ListSB_BBMBEntity.Count != 0)
                        {
                            UC_TableControlEntity.ID = 0;

                            if (!string.IsNullOrWhiteSpace(_ListSB_BBMBEntity[0].BBXH))
                            {
                                UC_TableControlEntity.ID = short.Parse(_ListSB_BBMBEntity[0].BBXH);
                            }

                            foreach (UC_SB_BBMBEntity subitem in _ListSB_BBMBEntity)
                            {
                                UC_TableControlEntity.ListUC_SB_BBMB.Add(subitem);
                            }

                            // 表格
                            UC_SB_TBODY_STYLEBLL UC_SB_TBODY_STYLEBLL_ = new UC_SB_TBODY_STYLEBLL();
                            // The body style is looked up by the first template row's ZJ only, not
                            // once per template row.
                            List<UC_SB_TBODY_STYLEEntity> _ListUC_SB_TBODY_STYLEEntity = UC_SB_TBODY_STYLEBLL_.ScreenUC_SB_TBODY_STYLE(new UC_SB_TBODY_STYLEEntity() { F_BBMB_ZJ = _ListSB_BBMBEntity[0].ZJ });

                            if (_ListUC_SB_TBODY_STYLEEntity != null && _ListUC_SB_TBODY_STYLEEntity.Count > 0)
                            {
                                UC_TableControlEntity.ListUC_SB_TBODY_STYLE.Add(_ListUC_SB_TBODY_STYLEEntity[0]);
                                // The entity is added before its table items are filled. The items
                                // are appended to the same object afterwards, so the list entry
                                // sees them.
                                ListTableAccess.Add(UC_TableControlEntity);
                            }

                            UC_SB_TBODY_STYLEBLL_.Close();
                            UC_SB_TBODY_STYLEBLL_.Dispose();

                            if (_ListUC_SB_TBODY_STYLEEntity != null && _ListUC_SB_TBODY_STYLEEntity.Count > 0)
                            {
                                UC_SB_TABLEITEMBLL UC_SB_TABLEITEMBLL_ = new UC_SB_TABLEITEMBLL();
                                List<UC_SB_TABLEITEMEntity> _ListUC_SB_TABLEITEMEntity = UC_SB_TABLEITEMBLL_.ScreenUC_SB_TABLEITEM(new UC_SB_TABLEITEMEntity() { F_TBODY_ZJ = _ListUC_SB_TBODY_STYLEEntity[0].ZJ });

                                if (_ListUC_SB_TABLEITEMEntity != null && _ListUC_SB_TABLEITEMEntity.Count > 0)
                                {
                                    foreach (UC_SB_TABLEITEMEntity items in _ListUC_SB_TABLEITEMEntity)
                                    {
                                        UC_TableControlEntity.ListUC_SB_TABLEITEM.Add(items);
                                    }
                                }

                                UC_SB_TABLEITEMBLL_.Close();
                                UC_SB_TABLEITEMBLL_.Dispose();
                            }
                        }
                    }
                }

                // 排序
                ListTableAccess = ListTableAccess.OrderBy(p => p.ID).ToList();
                // Sorted and stored in the static list the same way as in the full loader,
                // replacing any full entities stored there earlier.
                ReportModeCheckClass.ListTableAccess = ListTableAccess;
                return ListTableAccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从报表管理员获取 报表Grid数据(节点数据)
        /// </summary>
        /// <returns></returns>
        public static List<UC_TableControlEntity> ReportTableInit(UC_SB_SBGNGLEntity sbgngl)
        {
            // Performs the same light loading as ReportScreenTableSubmitable(sbgngl, false), with
            // sbgngl.BBMC as an extra tree-row filter. The result is returned without touching the
            // static ListTableAccess, and ReportScreenTableSubmitable_ merges it in itself.
            try
            {
                UC_SB_SBGNGLBLL UC_SB_SBGNGLBLL_ = new UC_SB_SBGNGLBLL();

                List<UC_SB_SBGNGLEntity> _ListUC_SB_SBGNGLEntity;
                _ListUC_SB_SBGNGLEntity = UC_SB_SBGNGLBLL_.ScreenUC_SB_SBGNGL(new UC_SB_SBGNGLEntity()
                {
                    F_GNZJ = sbgngl.F_GNZJ,
                    PZZLDM = sbgngl.PZZLDM,
                    QYBZ = sbgngl.QYBZ,
                    BBMC = sbgngl.BBMC
                });

                if (_ListUC_SB_SBGNGLEntity == null || _ListUC_SB_SBGNGLEntity.Count == 0)
                {
                    return null;
                }

                UC_SB_BBMBBLL UC_SB_BBMBBLL_ = new UC_SB_BBMBBLL();

                List<UC_TableControlEntity> ListTableAccess = new List<UC_TableControlEntity>();

                Dictionary<string, string> dic = new Dictionary<string, string>();

                UC_TableControlEntity UC_TableControlEntity;
                List<UC_SB_BBMBEntity> _ListSB_BBMBEntity;

                foreach (UC_SB_SBGNGLEntity item in _ListUC_SB_SBGNGLEntity)
                {
                    // 判断是否是 重要表单;获取重要表单的 主键
                    if (!dic.ContainsKey(item.F_MBZJ))
                    {
                        dic.Add(item.F_MBZJ, item.F_MBZJ);
                        UC_TableControlEntity = new UC_TableControlEntity();
                        _ListSB_BBMBEntity = UC_SB_BBMBBLL_.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { ZJ = item.F_MBZJ });

                        if (_ListSB_BBMBEntity != null && _ListSB_BBMBEntity.Count != 0)
                        {
                            UC_TableControlEntity.ID = 0;

                            if (!string.IsNullOrWhiteSpace(_ListSB_BBMBEntity[0].BBXH))
                            {
                                UC_TableControlEntity.ID = short.Parse(_ListSB_BBMBEntity[0].BBXH);
                            }

                            foreach (UC_SB_BBMBEntity subitem in _ListSB_BBMBEntity)
                            {
                                UC_TableControlEntity.ListUC_SB_BBMB.Add(subitem);
                            }

                            // 表格
                            UC_SB_TBODY_STYLEBLL UC_SB_TBODY_STYLEBLL_ = new UC_SB_TBODY_STYLEBLL();
                            List<UC_SB_TBODY_STYLEEntity> _ListUC_SB_TBODY_STYLEEntity = UC_SB_TBODY_STYLEBLL_.ScreenUC_SB_TBODY_STYLE(new UC_SB_TBODY_STYLEEntity() { F_BBMB_ZJ = _ListSB_BBMBEntity[0].ZJ });

                            if (_ListUC_SB_TBODY_STYLEEntity != null && _ListUC_SB_TBODY_STYLEEntity.Count > 0)
                            {
                                UC_TableControlEntity.ListUC_SB_TBODY_STYLE.Add(_ListUC_SB_TBODY_STYLEEntity[0]);
                                ListTableAccess.Add(UC_TableControlEntity);
                            }

                            UC_SB_TBODY_STYLEBLL_.Close();
                            UC_SB_TBODY_STYLEBLL_.Dispose();

                            if (_ListUC_SB_TBODY_STYLEEntity != null && _ListUC_SB_TBODY_STYLEEntity.Count > 0)
                            {
                                UC_SB_TABLEITEMBLL UC_SB_TABLEITEMBLL_ = new UC_SB_TABLEITEMBLL();
                                List<UC_SB_TABLEITEMEntity> _ListUC_SB_TABLEITEMEntity = UC_SB_TABLEITEMBLL_.ScreenUC_SB_TABLEITEM(new UC_SB_TABLEITEMEntity() { F_TBODY_ZJ = _ListUC_SB_TBODY_STYLEEntity[0].ZJ });

                                if (_ListUC_SB_TABLEITEMEntity != null && _ListUC_SB_TABLEITEMEntity.Count > 0)
                                {
                                    foreach (UC_SB_TABLEITEMEntity items in _ListUC_SB_TABLEITEMEntity)
                                    {
                                        UC_TableControlEntity.ListUC_SB_TABLEITEM.Add(items);
                                    }
                                }

                                UC_SB_TABLEITEMBLL_.Close();
                                UC_SB_TABLEITEMBLL_.Dispose();
                            }
                        }
                    }
                }

                // 排序
                ListTableAccess = ListTableAccess.OrderBy(p => p.ID).ToList();
                return ListTableAccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 判断 报表数据是否第一次通知
        /// </summary>
        /// <param name="GNZJ"></param>
        public static void ReportScreenTableSubmitable_(string GNZJ, UC_SB_SBGNGLEntity sbgngl, YearReportProcessEnum YearReportProcess)
        {
            // Brings the shared table set up to date for one stage of the yearly report process.
            // The first two stages each handle one group of tables, marked by a fixed string in
            // the tree row's BBMC or the template's ITEMNANE. Changed rows of that group are
            // synced and loaded; otherwise the group is loaded locally when the shared set lacks
            // it. The all-reports stage syncs every changed row.
            try
            {
                string MD5_ = Common.GetMD5Str(GNZJ+sbgngl.QYBZ+YearReportProcess);
                
                switch (YearReportProcess)
                {
                    case YearReportProcessEnum.None:
                        // Only changed rows whose BBMC contains the marker are synced here. This
                        // case does not clear Listsbgn, so all its rows stay there for later
                        // stages.
                        List<SB_SBGNGLEntity> listsbgngl = Listsbgn.Where(p => p.BBMC.Contains("A000000")).ToList();

                        if (listsbgngl!=null && listsbgngl.Count>0)
                        {
                            // ReportModeInit returns the whole active table set for GNZJ, not only
                            // this group. The shared set is replaced with that result, or with
                            // null when any step yields nothing.
                            ListTableAccess = ReportModeInit(GNZJ, listsbgngl);
                        }
                        else
                        {
                            // When nothing in this group changed on the server, the shared set is
                            // checked for a table whose first template ITEMNANE carries the
                            // marker. A null shared set skips this step.
                            if (ListTableAccess != null)
                            {
                                List<UC_TableControlEntity> ListTableAccess_Temp = ListTableAccess.Where(p => p.ListUC_SB_BBMB[0].ITEMNANE.Contains("A000000")).ToList();
                                //报表数据库查找 比较 是否有数据未下填写,如果没有,查询报表管理员
                                if (ListTableAccess_Temp == null || ListTableAccess_Temp.Count == 0)
                                {
                                    // This sets BBMC on the caller's sbgngl object, so the filter
                                    // value stays on it after the call returns.
                                    sbgngl.BBMC = "A000000";
                                    ListTableAccess_Temp = ReportTableInit(sbgngl);
                                    if (ListTableAccess_Temp != null)
                                    {
                                        foreach (UC_TableControlEntity item in ListTableAccess_Temp)
                                        {
                                            // List.Contains compares by the entity's Equals, which
                                            // for a class that does not override it means
                                            // reference identity. Entities freshly loaded by
                                            // ReportTableInit are new objects.
                                            if (!ListTableAccess.Contains(item))
                                            {
                                                ListTableAccess.Add(item);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        break;
                    case YearReportProcessEnum.OpenChoseReport:
                        // Follows the same steps as the None case, for the group whose names
                        // contain this case's marker string.
                        listsbgngl = Listsbgn.Where(p => p.BBMC.Contains("企业所得税年度纳税申报表填报表单")).ToList();

                        if (listsbgngl != null && listsbgngl.Count > 0)
                        {
                            ListTableAccess = ReportModeInit(GNZJ, listsbgngl);
                        }
                        else if (ListTableAccess != null)
                        {
                            List<UC_TableControlEntity> ListTableAccess_Temp = ListTableAccess.Where(p => p.ListUC_SB_BBMB[0].ITEMNANE.Contains("企业所得税年度纳税申报表填报表单")).ToList();

                            //报表数据库查找 比较 是否有数据未下填写,如果没有,查询报表管理员
                            if (ListTableAccess_Temp == null || ListTableAccess_Temp.Count == 0)
                            {
                                sbgngl.BBMC = "企业所得税年度纳税申报表填报表单";
                                ListTableAccess_Temp = ReportTableInit(sbgngl);

                                if (ListTableAccess_Temp != null)
                                {
                                    foreach (UC_TableControlEntity item in ListTableAccess_Temp)
                                    {
                                        if (!ListTableAccess.Contains(item))
                                        {
                                            ListTableAccess.Add(item);
                                        }
                                    }
                                }
                            }
                        }

                        break;
                    case YearReportProcessEnum.OpenAllReport:
                        // Every changed row is synced, then Listsbgn is cleared. A later call
                        // without a new ReportModeCheck therefore does not sync the same rows
                        // again.
                        if (Listsbgn != null && Listsbgn.Count > 0)
                        {
                            ListTableAccess = ReportModeInit(GNZJ, Listsbgn);
                            Listsbgn.Clear();
                        }
                        // A null shared set, or one holding only tables of the two marker groups,
                        // triggers the reload below.
                        List<UC_TableControlEntity> ListTableAccess_Temps = ListTableAccess == null ? null : ListTableAccess.Where(p => !p.ListUC_SB_BBMB[0].ITEMNANE.Contains("A000000")
                            &&!p.ListUC_SB_BBMB[0].ITEMNANE.Contains("企业所得税年度纳税申报表填报表单")).ToList();
                        if (ListTableAccess_Temps == null || ListTableAccess_Temps.Count == 0)
                        {
                            // The return value is not used. The overload stores its light table
                            // set in the static ListTableAccess, which replaces the shared set.
                            ReportScreenTableSubmitable(sbgngl, false);
                        }
                        
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Runs the OpenAllReport steps for any stage passed in: it syncs all changed rows, clears
        /// that list, and reloads the light table set when no table outside the two marker groups
        /// is present.
        /// </summary>
        public static void ReportScreenTableSubmitable_2019(string GNZJ, UC_SB_SBGNGLEntity sbgngl, YearReportProcessEnum YearReportProcess)
        {
            try
            {
                //判断数据是否从勾选中更新
                if (Listsbgn != null && Listsbgn.Count > 0)
                {
                    ListTableAccess = ReportModeInit(GNZJ, Listsbgn);
                    Listsbgn.Clear();
                }

                //更新后是否能查到数据
                List<UC_TableControlEntity> ListTableAccess_Temps = ListTableAccess == null ? null : ListTableAccess.Where(p => !p.ListUC_SB_BBMB[0].ITEMNANE.Contains("A000000")
                 && !p.ListUC_SB_BBMB[0].ITEMNANE.Contains("企业所得税年度纳税申报表填报表单")).ToList();
                if (ListTableAccess_Temps == null || ListTableAccess_Temps.Count == 0)
                {
                    //查不到则重新生成
                    ReportScreenTableSubmitable(sbgngl, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true for exactly the one GNZJ value in the case label and false for every other
        /// value, including null, which matches no case.
        /// </summary>
        public static bool ReportModeCheckReadFrom(string GNZJ)
        {
            switch (GNZJ)
            {
                case "":
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        ///从服务器同步报表模板到本地数据库并生成报表
        /// </summary>
        /// <param name="GNZJ"></param>
        /// <returns></returns>
        public static List<UC_TableControlEntity> ReportModeInit(string GNZJ)
        {
            // Runs the whole sync for one function key: check, fetch, convert, write each table,
            // update tree rows, then reload and regenerate templates. Each early null return
            // leaves earlier writes in place. This local list shadows the static Listsbgn, which
            // ReportModeCheck has already set when the local tree had rows.
            List<SB_SBGNGLEntity> Listsbgn = ReportModeCheck(GNZJ);
            if (Listsbgn == null || Listsbgn.Count == 0)
            {
                return null;
            }

            //获得数据表头
            List<TableControlEntity> ListTable = ReportMode(Listsbgn);
            if (ListTable == null || ListTable.Count == 0)
            {
                return null;
            }

            List<UC_TableControlEntity> ListTableAccess = ReportModeUpdate(ListTable);

            if (ListTableAccess == null || ListTableAccess.Count == 0)
            {
                return null;
            }

            //报表更新到数据库
            foreach (UC_TableControlEntity item in ListTableAccess)
            {
                // Each table is written on its own. An exception from one table propagates and
                // leaves the tables before it written.
                ReportUpdateToAccess(item);
            }

            List<UC_SB_SBGNGLEntity> ListUC_SB_SBGNGLEntity = new List<UC_SB_SBGNGLEntity>();
            UC_SB_SBGNGLEntity _UC_SB_SBGNGLEntity;
            foreach (SB_SBGNGLEntity item in Listsbgn)
            {
                _UC_SB_SBGNGLEntity = new UC_SB_SBGNGLEntity();
                // Server tree rows become local tree entities through ConvertT, ready for the
                // upsert below.
                ListUC_SB_SBGNGLEntity.Add(ConvertT<UC_SB_SBGNGLEntity, SB_SBGNGLEntity>(item, _UC_SB_SBGNGLEntity));
            }

            UC_SB_SBGNGLBLL UC_SB_SBGNGLBLL_ = new UC_SB_SBGNGLBLL();
            //清除其他报表
            List<UC_SB_SBGNGLEntity> ListUC_SB_SBGNGLEntitys = UC_SB_SBGNGLBLL_.ScreenUC_SB_SBGNGL(new UC_SB_SBGNGLEntity() {QYBZ="1" });
            if (ListUC_SB_SBGNGLEntitys!=null)
            {
                foreach (UC_SB_SBGNGLEntity item in ListUC_SB_SBGNGLEntitys)
                {
                    if (ListSeversbgn!=null)
                    {
                        if (ListSeversbgn.Find(p => p.ZJ == item.ZJ)!=null)
                        {
                            continue;
                        }
                    }
                    
                    item.QYBZ = "0";
                    UC_SB_SBGNGLBLL_.UpdateUC_SB_SBGNGL(item);
                }
            }
            
            //报表页面树数据更新到数据库
            List<UC_SB_SBGNGLEntity> _ListUC_SB_SBGNGLEntity;
            foreach (UC_SB_SBGNGLEntity item in ListUC_SB_SBGNGLEntity)
            {
                // Tree rows are upserted by ZJ: an existing row is updated, otherwise a new one is
                // inserted.
                _ListUC_SB_SBGNGLEntity = UC_SB_SBGNGLBLL_.ScreenUC_SB_SBGNGL(new UC_SB_SBGNGLEntity() { ZJ = item.ZJ });
                if (_ListUC_SB_SBGNGLEntity != null && _ListUC_SB_SBGNGLEntity.Count > 0)
                {
                    UC_SB_SBGNGLBLL_.UpdateUC_SB_SBGNGL(item);
                }
                else
                {
                    UC_SB_SBGNGLBLL_.InsertUC_SB_SBGNGL(item);
                }

                UC_SB_SBGNGLBLL_.Close();
            }

            UC_SB_SBGNGLBLL_.Dispose();


            // Reloads the full active table set for GNZJ from the local database. This also
            // replaces the static ListTableAccess.
            List<UC_TableControlEntity> ListTableAccess_ = ReportScreenTableSubmitable(new UC_SB_SBGNGLEntity() { F_GNZJ = GNZJ,QYBZ="1" });

            if (ListTableAccess_ == null || ListTableAccess_.Count == 0)
            {
                return null;
            }

            // The formula XML is built once from all loaded tables and passed to the XML
            // generation of each template.
            string FormulaXML = ReportHelper.GenerateFormulaXMLFromAccess(ListTableAccess_);

            string BBMB;
            foreach (UC_TableControlEntity item in ListTableAccess_)
            {
                // The generated template XML is stored in the first template row's BBMB and saved
                // through a new template BLL object for each table.
                BBMB = ReportHelper.GenerateXMLFromAccess(item.ListUC_SB_BBMB[0].MODENAME, FormulaXML, item);
                item.ListUC_SB_BBMB[0].BBMB = BBMB;
                (new UC_SB_BBMBBLL()).UpdateUC_SB_BBMB(item.ListUC_SB_BBMB[0]);
            }

            return ListTableAccess_;
        }

        /// <summary>
        /// Runs the same pipeline as the one-argument ReportModeInit for a caller-supplied row
        /// list. It skips the version check and does not deactivate local rows the server no longer
        /// lists. It returns null for a null or empty list, because ReportMode does.
        /// </summary>
        public static List<UC_TableControlEntity> ReportModeInit(string GNZJ, List<SB_SBGNGLEntity> Listsbgn)
        {
            //获得数据表头
            List<TableControlEntity> ListTable = ReportMode(Listsbgn);
            if (ListTable == null || ListTable.Count == 0)
            {
                return null;
            }

            List<UC_TableControlEntity> ListTableAccess = ReportModeUpdate(ListTable);

            if (ListTableAccess == null || ListTableAccess.Count == 0)
            {
                return null;
            }

            //报表更新到数据库
            foreach (UC_TableControlEntity item in ListTableAccess)
            {
                ReportUpdateToAccess(item);
            }

            List<UC_SB_SBGNGLEntity> ListUC_SB_SBGNGLEntity = new List<UC_SB_SBGNGLEntity>();
            UC_SB_SBGNGLEntity _UC_SB_SBGNGLEntity;
            foreach (SB_SBGNGLEntity item in Listsbgn)
            {
                _UC_SB_SBGNGLEntity = new UC_SB_SBGNGLEntity();
                ListUC_SB_SBGNGLEntity.Add(ConvertT<UC_SB_SBGNGLEntity, SB_SBGNGLEntity>(item, _UC_SB_SBGNGLEntity));
            }

            UC_SB_SBGNGLBLL UC_SB_SBGNGLBLL_ = new UC_SB_SBGNGLBLL();

            //报表页面树数据更新到数据库
            List<UC_SB_SBGNGLEntity> _ListUC_SB_SBGNGLEntity;
            foreach (UC_SB_SBGNGLEntity item in ListUC_SB_SBGNGLEntity)
            {
                _ListUC_SB_SBGNGLEntity = UC_SB_SBGNGLBLL_.ScreenUC_SB_SBGNGL(new UC_SB_SBGNGLEntity() { ZJ = item.ZJ });
                if (_ListUC_SB_SBGNGLEntity != null && _ListUC_SB_SBGNGLEntity.Count > 0)
                {
                    UC_SB_SBGNGLBLL_.UpdateUC_SB_SBGNGL(item);
                }
                else
                {
                    UC_SB_SBGNGLBLL_.InsertUC_SB_SBGNGL(item);
                }

                UC_SB_SBGNGLBLL_.Close();
            }

            UC_SB_SBGNGLBLL_.Dispose();

            // The reload covers every active table for GNZJ, not only the rows passed in, and it
            // replaces the static ListTableAccess.
            List<UC_TableControlEntity> ListTableAccess_ = ReportScreenTableSubmitable(new UC_SB_SBGNGLEntity() { F_GNZJ = GNZJ, QYBZ = "1" });

            if (ListTableAccess_ == null || ListTableAccess_.Count == 0)
            {
                return null;
            }

            string FormulaXML = ReportHelper.GenerateFormulaXMLFromAccess(ListTableAccess_);

            string BBMB;
            foreach (UC_TableControlEntity item in ListTableAccess_)
            {
                BBMB = ReportHelper.GenerateXMLFromAccess(item.ListUC_SB_BBMB[0].MODENAME, FormulaXML, item);
                item.ListUC_SB_BBMB[0].BBMB = BBMB;
                (new UC_SB_BBMBBLL()).UpdateUC_SB_BBMB(item.ListUC_SB_BBMB[0]);
            }

            return ListTableAccess_;
        }
    }
}
