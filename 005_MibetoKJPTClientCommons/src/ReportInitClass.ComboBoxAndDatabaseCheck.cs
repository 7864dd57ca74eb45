/*
 * Sets up the rows of report grids whose entities are SB_MBBEntity. It locks and unlocks
 * liquor-quantity columns, sorts rows by which quantity columns hold nonzero numbers, and writes
 * combo-box dictionaries onto row properties by reflection. Display text for combo codes comes
 * from ServerConfigManager.ScreenUS_CSGL and is cached in the shared statics dicComBoxReportValue
 * and ListComBoxReportValue, which ComBoxValue and GetComBoxValue fill on demand through
 * ComBoxReportValue. The ListCombox overloads, ReportCombox(dic, rdg) and ListComboxByCondtion
 * each decide which dictionary belongs on which row, and all of them finish in the generic
 * ReportCombox. ReportCombox sets an "…List" property only while it is null and copies the cell
 * text into the matching "…Value" property. Other helpers find a loaded grid or template by
 * MODENAME, and ReportDataBaseBZ checks the data fetched for a report code before the report is
 * built.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 不同报表的不同初始化方法（通过反射获取报表中的实体属性通过属性值进行加载不同项的数据）
    /// </summary>
    public static partial class ReportInitClass
    {
        #region 进销存报表（消费税申报表）

        /// <summary>
        /// 通过消费税消费品目代码设置 (B5打印数量，D3 调量单位) 列为可录入（先加载数据以后进行设置消费税可录入栏位）
        /// </summary>
        /// <param name="rdgLiquorJMSBMX"></param>
        /// <param name="row"></param>
        /// <param name="ISCJ"></param>
        public static void SetJMMXBCJORCL(ReportDataGrid<SB_MBBEntity> rdgLiquorJMSBMX, int row, bool ISCJ)
        {
            try
            {
                // After either branch, columns "5" and "7" are read-only and exactly one of "4" or
                // "6" is editable. For example, ISCJ = false for row 3 locks and zeroes cells 4
                // and 5 of row "3", opens 6 and locks 7. The row index is sent to the grid as its
                // decimal string.
                if (!ISCJ)
                {
                    // The pair that does not apply to the current choice is locked first and then
                    // set to "0.00", so the row keeps no quantity in the columns the user can no
                    // longer edit.
                    rdgLiquorJMSBMX.SetCellIsReadOnly("4", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("5", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellValue("0.00", "4", row.ToString(), false, false);
                    rdgLiquorJMSBMX.SetCellValue("0.00", "5", row.ToString(), false, false);


                    // Only column "6" is reopened in this branch. Column "7" is locked in both
                    // branches.
                    rdgLiquorJMSBMX.SetCellIsReadOnly("6", row.ToString(), false);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("7", row.ToString(), true);
                }
                else
                {
                    rdgLiquorJMSBMX.SetCellIsReadOnly("6", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("7", row.ToString(), true);
                    rdgLiquorJMSBMX.SetCellValue("0.00", "6", row.ToString(), false, false);
                    rdgLiquorJMSBMX.SetCellValue("0.00", "7", row.ToString(), false, false);


                    // Mirror of the other branch: here column "4" becomes the single editable
                    // quantity cell and column "5" stays locked.
                    rdgLiquorJMSBMX.SetCellIsReadOnly("4", row.ToString(), false);
                    rdgLiquorJMSBMX.SetCellIsReadOnly("5", row.ToString(), true);
                }


            }
            catch (Exception)
            {
                // Bare rethrow, so the caller sees the original exception and stack trace.
                throw;
            }
        }


        /// <summary>
        /// 根据税目传过来的值
        /// </summary>
        /// <param name="JMSBMX"></param>
        /// <returns></returns>
        public static List<XFS_PublicEntity> GetPublicXFSEntity(ReportDataGrid<SB_MBBEntity> JMSBMX)
        {
            // Returns an empty list, not null, when no row qualifies. Rows keep the grid's
            // DataSource order.
            List<XFS_PublicEntity> ListXFS = new List<XFS_PublicEntity>();
            XFS_PublicEntity XFS_PublicEntity;
            foreach (var item in JMSBMX.DataSource)
            {
                // Rows marked Delete are still in DataSource, so they are skipped explicitly here.
                if (item.BES != BaseEntity.BaseEntityState.Delete)
                {
                    // A row is kept when at least one of L5 or L7 is non-empty. For example, L5 =
                    // "" with L7 = "3" is kept, and L5 = L7 = "" is dropped. The text is not
                    // parsed at this point.
                    if (!(string.IsNullOrEmpty(item.L5) && string.IsNullOrEmpty(item.L7)))
                    {
                        XFS_PublicEntity = new XFS_PublicEntity();
                        XFS_PublicEntity.ID = item.ID;
                        // L7 goes to DESL and L5 to BLSL. CheckCJOrCL reads those two fields, so
                        // this mapping decides which category a row gets.
                        XFS_PublicEntity.DESL = item.L7;
                        XFS_PublicEntity.BLSL = item.L5;
                        XFS_PublicEntity.BBXMBM = item.L1Key;
                        XFS_PublicEntity.ZSPMMC = item.L1Value;
                        // Each entity is classified before it is added, so every returned item
                        // already has RowCJORCL set.
                        CheckCJOrCL(XFS_PublicEntity);
                        ListXFS.Add(XFS_PublicEntity);
                    }
                }
            }

            return ListXFS;
        }

        /// <summary>
        /// 判断是白酒还是其他酒，还是白酒和其他酒都有（目前提供可料出才算）
        /// </summary>
        /// <param name="XFS_Public"></param>
        private static void CheckCJOrCL(XFS_PublicEntity XFS_Public)
        {
            try
            {
                // The test for both values comes first. If the single-value tests came first, a
                // row with both values would be labelled CJ instead of ALL. Example: BLSL "12.5"
                // with DESL "0" gives CJ, BLSL "0" with DESL "4" gives CL, and both "0.00" gives
                // ALLNOT.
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
                    // Also reached when both fields are "*" or "— —", because CheckValue treats
                    // those as no value.
                    XFS_Public.RowCJORCL = SetRowCJOrCL.ALLNOT;
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 检查转换数字
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private static bool CheckValue(string Value)
        {
            try
            {
                // True only for a non-empty string, other than "*" or "— —", that parses to a
                // nonzero double. For example, "0.00" gives false, "-3" gives true, and null gives
                // false.
                if (!string.IsNullOrEmpty(Value))
                {
                    if (!Value.Equals("*") && !Value.Equals("— —"))
                    {
                        // double.Parse uses the current culture. Text that is not a number, such
                        // as "abc", raises FormatException, which is rethrown and aborts
                        // GetPublicXFSEntity for the whole grid.
                        double _value = double.Parse(Value);
                        if (_value != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }

                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion




        /// <summary>
        /// 其他报表下拉框数据加载（获取所有的下拉框的数据）
        /// </summary>
        public static string ComBoxValue(string GNZJ, string Key)
        {
            try
            {
                // A null cache or a missing key triggers a reload for GNZJ, which replaces the
                // whole dictionary with that GNZJ's entries only. A cache hit is decided by Key
                // alone, so it returns whatever entry the last load stored, whatever GNZJ is
                // passed now.
                if (dicComBoxReportValue == null || !dicComBoxReportValue.ContainsKey(Key))
                {
                    // Every call with a key the server does not know repeats this server query,
                    // because a miss is not remembered.
                    ComBoxReportValue(GNZJ);
                    if (dicComBoxReportValue.ContainsKey(Key))
                    {
                        return dicComBoxReportValue[Key];
                    }
                    else
                    {
                        // Falls back to the raw key, so callers always get a string to show. For
                        // example, an unknown code "99" is displayed as "99".
                        return Key;
                    }

                }
                else
                {
                    return dicComBoxReportValue[Key];
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the SCMC of the first cached US_CSGL entry whose BY3 equals the row number and
        /// whose SCMC contains Key as a substring, or Key itself when none matches. For example,
        /// Key "A" with row "2" returns "AB" if that entry has BY3 = 2 and comes first in load
        /// order.
        /// </summary>
        public static string GetComBoxValue(string GNZJ, string Key, string row)
        {
            try
            {
                string value = Key;
                // The list is loaded only while it is null. ComBoxReportValue always leaves it
                // non-null, so after the first call this method never reloads, even if the first
                // load returned nothing.
                if (ListComBoxReportValue == null)
                {
                    ComBoxReportValue(GNZJ);
                }
                if (ListComBoxReportValue != null && ListComBoxReportValue.Count > 0)
                {
                    // row must be an integer string, or int.Parse throws FormatException. The
                    // parse runs once per list element, so it only happens when the list has
                    // entries. An entry with a null BY3 never matches.
                    var list = ListComBoxReportValue.Where(p => p.BY3 == int.Parse(row) && p.BY3 != null && p.SCMC.Contains(Key)).ToList();
                    if (list != null && list.Count > 0)
                    {
                        value = list[0].SCMC;
                    }
                }
                return value;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// Queries the server with an entity whose SCBYSJ is GNZJ, rebuilds dicComBoxReportValue
        /// from the result and appends every returned item to ListComBoxReportValue.
        /// </summary>
        private static void ComBoxReportValue(string GNZJ)
        {
            try
            {
                // The dictionary is replaced on every load, but the list is created once and only
                // appended to. The list therefore collects entries from every load across GNZJ
                // values, and GetComBoxValue searches all of them.
                dicComBoxReportValue = new Dictionary<string, string>();
                if (ListComBoxReportValue == null)
                {
                    ListComBoxReportValue = new List<US_CSGLEntity>();
                }
                var list = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { SCBYSJ = GNZJ });
                // A null or empty server result leaves the new dictionary empty, so later
                // ComBoxValue calls fall back to returning the key.
                if (list != null && list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        // When several items share an SCBM code, the first item's SCMC is kept in
                        // the dictionary. Every item still goes into the list.
                        if (!dicComBoxReportValue.ContainsKey(item.SCBM))
                        {
                            dicComBoxReportValue.Add(item.SCBM, item.SCMC);
                        }
                        ListComBoxReportValue.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 有多个下拉框时解决（方法）
        /// </summary>
        public static void ReportCombox(Dictionary<string, Dictionary<string, string>> dic, ReportDataGrid<SB_MBBEntity> rdg)
        {
            try
            {
                // Does nothing for a null or empty dic. Otherwise it applies every entry of dic to
                // each row that is not marked Delete and whose L1List is still null.
                if (dic != null && dic.Count > 0)
                {
                    // Only L1List is checked to decide which rows to skip. Other "…List"
                    // properties are protected separately, because ReportCombox writes a
                    // dictionary only into a property that is still null.
                    List<SB_MBBEntity> List = rdg.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete && p.L1List == null).ToList();
                    // No ModeName is passed, so ListCombox ignores ReportComboxDataByRow and
                    // applies each dic entry to each row.
                    ListCombox(dic, List);
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据Name 获取 SB_MBBEntity实体的值
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static ReportDataGrid<SB_MBBEntity> ReportDataGridByReportName(Dictionary<string, Dictionary<object, object>> dicLondingReports, string Name)
        {
            ReportDataGrid<SB_MBBEntity> rdg;
            try
            {
                // Scans the inner dictionaries in enumeration order and returns on the first key
                // whose MODENAME equals Name. The key may be an SB_BBMBEntity, compared by its own
                // MODENAME, or a TableControlEntity, compared by the MODENAME of the first item in
                // ListSB_BBMB.
                foreach (var item in dicLondingReports)
                {
                    foreach (var item1 in item.Value)
                    {
                        var t = item1.Key as SB_BBMBEntity;
                        if (t != null)
                        {
                            if (Name == t.MODENAME)
                            {
                                // The value is cast with as. If a key matches but its value is not
                                // a ReportDataGrid<SB_MBBEntity>, the method returns null without
                                // looking further.
                                return item1.Value as ReportDataGrid<SB_MBBEntity>;
                            }
                        }
                        var t1 = item1.Key as TableControlEntity;
                        if (t1 != null)
                        {
                            // A TableControlEntity key must have a non-empty ListSB_BBMB. Only its
                            // first template is compared, so a name held by a later template in
                            // that list is not found.
                            if (Name == t1.ListSB_BBMB[0].MODENAME)
                            {
                                return item1.Value as ReportDataGrid<SB_MBBEntity>;
                            }
                        }
                    }
                }
                // Reached only when nothing matched, so a null result means either no match or a
                // match with a value of another type.
                rdg = null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return rdg;
        }

        /// <summary>
        /// 根据报表名称获取报表模板 SB_BBMBEntity 实体
        /// </summary>
        /// <param name="dicLondingReports"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static SB_BBMBEntity ReportTemplateByReportName(Dictionary<string, Dictionary<object, object>> dicLondingReports, string Name)
        {
            SB_BBMBEntity SB_BBMBEntity;
            try
            {
                // Unlike ReportDataGridByReportName, only SB_BBMBEntity keys are examined. A name
                // that exists only inside a TableControlEntity returns null here even though the
                // grid lookup finds it.
                foreach (var item in dicLondingReports)
                {
                    foreach (var item1 in item.Value)
                    {
                        var t = item1.Key as SB_BBMBEntity;
                        if (t != null && Name == t.MODENAME)
                        {
                            return t;
                        }

                    }
                }
                SB_BBMBEntity = null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            return SB_BBMBEntity;
        }

        /// <summary>
        /// 加载下拉框
        /// </summary>
        public static void ListCombox(Dictionary<string, Dictionary<string, string>> dic, List<SB_MBBEntity> List, string ModeName = null)
        {
            try
            {
                // With a non-empty dic, every row gets every dic entry, unless ModeName names an
                // entry in ReportComboxDataByRow and that entry holds row-specific data for the
                // row. In that case the row-specific data is used in place of the dic entry.
                if (dic != null && dic.Count > 0)
                {
                    // List must not be null. Rows are numbered from 1 in the lookup keys, so
                    // List[i] pairs with key prefix (i + 1).
                    for (int i = 0; i < List.Count; i++)
                    {
                        foreach (var item in dic)
                        {
                            if (ModeName != null)
                            {
                                if (ReportComboxDataByRow != null && ReportComboxDataByRow.Count > 0 && ReportComboxDataByRow.ContainsKey(ModeName))
                                {
                                    bool bool1 = false;

                                    // Tries the column keys L0 to L29. For the third row (i = 2)
                                    // and j = 5 the key is "3_L5List". Each value found holds
                                    // property-name and dictionary pairs that are written onto
                                    // that row.
                                    for (int j = 0; j < 30; j++)
                                    {
                                        if (ReportComboxDataByRow[ModeName].ContainsKey((i + 1) + "_L" + j + "List"))
                                        {
                                            var keyValue = ReportComboxDataByRow[ModeName][(i + 1) + "_L" + j + "List"];
                                            // This per-row lookup runs again for every dic entry.
                                            // ReportCombox leaves an already-filled "…List"
                                            // property alone, so repeats keep the first dictionary
                                            // but run the "…Value" copying again.
                                            foreach (var item2 in keyValue)
                                            {
                                                ReportCombox(item2.Key, item2.Value, List[i]);
                                            }
                                            bool1 = true;
                                        }
                                    }
                                    // bool1 stays false only when none of the 30 row keys exist
                                    // for this row, and only then does the general dic entry
                                    // apply.
                                    if (!bool1)
                                    {
                                        ReportCombox(item.Key, item.Value, List[i]);
                                    }

                                }
                                else
                                {
                                    ReportCombox(item.Key, item.Value, List[i]);
                                }
                            }
                            else
                            {
                                ReportCombox(item.Key, item.Value, List[i]);
                            }
                        }
                    }
                }
                else
                {
                    // With a null or empty dic, only row-specific data from ReportComboxDataByRow
                    // is applied. Rows without such keys are left unchanged, and nothing happens
                    // when ModeName has no entry.
                    if (ReportComboxDataByRow != null && ReportComboxDataByRow.Count > 0 && ReportComboxDataByRow.ContainsKey(ModeName))
                    {
                        for (int i = 0; i < List.Count; i++)
                        {
                            for (int j = 0; j < 30; j++)
                            {
                                if (ReportComboxDataByRow[ModeName].ContainsKey((i + 1) + "_L" + j + "List"))
                                {
                                    var keyValue = ReportComboxDataByRow[ModeName][(i + 1) + "_L" + j + "List"];
                                    foreach (var item2 in keyValue)
                                    {
                                        ReportCombox(item2.Key, item2.Value, List[i]);
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #region 下拉框加载
        /// <summary>
        /// 解决 因为不同的报表数据联动太多的解决方法
        /// </summary>
        public static void ListComboxBindByCondtion(Dictionary<string, Dictionary<string, Dictionary<string, string>>> dic, Dictionary<string, Dictionary<object, object>> dicLondingReports)
        {
            try
            {
                // Needs both dictionaries to be non-empty. For each loaded SB_BBMBEntity whose
                // MODENAME is a key of dic, that mode's conditional dictionaries are applied to
                // every row of its grid, including rows marked Delete.
                if (dic != null && dic.Count > 0 && dicLondingReports != null && dicLondingReports.Count > 0)
                {
                    foreach (var item in dicLondingReports)
                    {
                        foreach (var item1 in item.Value)
                        {
                            var t = item1.Key as SB_BBMBEntity;
                            if (t != null)
                            {
                                if (dic.ContainsKey(t.MODENAME))
                                {
                                    //执行表格的列操作
                                    var rdg = item1.Value as ReportDataGrid<SB_MBBEntity>;
                                    // Values that are not a ReportDataGrid<SB_MBBEntity> are
                                    // skipped. TableControlEntity keys are never handled here.
                                    if (rdg != null)
                                    {
                                        ListComboxByCondtion(dic[t.MODENAME], rdg.DataSource);
                                    }
                                }
                            }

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
        /// 使用条件来绑定,如：L5为单项选择时，L7需要为科目1 L8...跟L5换的是类型
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="List"></param>
        public static void ListComboxByCondtion(Dictionary<string, Dictionary<string, string>> dic, List<SB_MBBEntity> List)
        {
            try
            {
                // Regroups the input by condition. The outer key is the target property, such as
                // "L7List", and inner keys have the form "option@Property=Value". For example,
                // {"L7List": {"01@L5=A": "x", "02@L5=A": "y"}} becomes {"L7List@L5=A": {"01": "x",
                // "02": "y"}}.
                Dictionary<string, Dictionary<string, string>> NewDic = new Dictionary<string, Dictionary<string, string>>();
                if (dic != null && dic.Count > 0)
                {
                    foreach (var item in dic)
                    {
                        foreach (var item1 in item.Value)
                        {
                            // Inner keys without "@" are ignored entirely. Only the parts before
                            // and after the first "@" are used, so any text after a second "@" is
                            // dropped.
                            if (item1.Key.Contains("@"))
                            {
                                var L1 = item1.Key.Split('@')[0];
                                var L2 = item1.Key.Split('@')[1];
                                if (NewDic.ContainsKey(item.Key + "@" + L2))
                                {
                                    if (!NewDic[item.Key + "@" + L2].ContainsKey(L1))
                                    {
                                        NewDic[item.Key + "@" + L2].Add(L1, item1.Value);
                                    }
                                    else
                                    {
                                        // When the same option and condition appear under one
                                        // target property more than once, the later value replaces
                                        // the earlier one.
                                        NewDic[item.Key + "@" + L2][L1] = item1.Value;
                                    }
                                }
                                else
                                {
                                    Dictionary<string, string> ChildDic = new Dictionary<string, string>();
                                    ChildDic.Add(L1, item1.Value);
                                    NewDic.Add(item.Key + "@" + L2, ChildDic);
                                }
                            }
                        }
                    }
                    if (NewDic != null && NewDic.Count > 0)
                    {
                        // For each row, every condition group is tested, and a group whose
                        // condition holds attaches its options to the target property. Because
                        // ReportCombox fills only an empty "…List" property, the first matching
                        // group in NewDic order wins for each target on a row.
                        foreach (var item in List)
                        {
                            #region 循环通过表头（key）查找条件进行下拉框处理
                            foreach (var item1 in NewDic)
                            {
                                var KeyName = item1.Key.Split('@')[0];
                                var ScreenName = item1.Key.Split('@')[1];
                                // The condition must contain "=", or indexing the split result
                                // throws IndexOutOfRangeException. The left side names the row
                                // property to test and the right side is the text it must equal.
                                var ScreenName1 = ScreenName.Split('=')[0];
                                var Value = item1.Key.Split('@')[1];
                                var Value1 = Value.Split('=')[1];
                                //根据主键查找对应的属性
                                foreach (var item2 in item.GetType().GetProperties())
                                {
                                    if (item2.Name == ScreenName1)
                                    {
                                        // object.Equals compares the property's current value with
                                        // a string, so only a string property with exactly that
                                        // text matches. For example, a row with L5 = "A" receives
                                        // the L7List options above and a row with L5 = "B" does
                                        // not, and an int value 1 never equals "1".
                                        if (!object.Equals(item2.GetValue(item, null), Value1))
                                        {
                                            // Scanning stops at the first property with the tested
                                            // name, whether or not its value matched.
                                            break;
                                        }
                                        else
                                        {
                                            ReportCombox(KeyName, item1.Value, item);
                                            break;
                                        }

                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Returns the inner dictionary of CellValueChangeClass.dicSelectDictionaryChange that
        /// contains value among its display texts, which is the option group the current selection
        /// belongs to. Returns a new empty dictionary when the static is null or no group matches.
        /// </summary>
        public static Dictionary<string, string> GetSelectDictionaryChange(string value)
        {
            Dictionary<string, string> dic;
            dic = new Dictionary<string, string>();
            if (CellValueChangeClass.dicSelectDictionaryChange != null)
            {
                foreach (var item in CellValueChangeClass.dicSelectDictionaryChange)
                {
                    foreach (var item1 in item.Value)
                    {
                        if (value == item1.Value)
                        {
                            dic = CellValueChangeClass.dicSelectDictionaryChange[item.Key];
                            // This break leaves only the inner loop. The outer loop keeps
                            // scanning, so when several groups contain the value, the last one
                            // found is returned.
                            break;
                        }
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// 加载下拉框
        /// </summary>
        public static void ListCombox(string ModeName, List<SB_MBBEntity> List)
        {
            try
            {
                // Builds the shared option groups on first use, so the lookups below can index
                // dicSelectDictionaryChange without a null check.
                if (CellValueChangeClass.dicSelectDictionaryChange == null || CellValueChangeClass.dicSelectDictionaryChange.Count == 0)
                {
                    CellValueChangeClass.SelectDictionaryChangeInit();

                }
                switch (ModeName)
                {
                    // For this mode only the third row is used, so List needs at least three
                    // items. L3, L4 and L5 form a cascade: each filled cell gets its own option
                    // group, and the first empty cell below a filled one gets the group keyed by
                    // the code of the cell above it.
                    case "Sa5f5327bcf440678a87de9dbcfa9509":
                        SB_MBBEntity SB_MBBEntity = List[2];
                        if (!string.IsNullOrEmpty(SB_MBBEntity.L3))
                        {
                            if (!string.IsNullOrEmpty(SB_MBBEntity.L4))
                            {
                                ReportCombox("L4List", GetSelectDictionaryChange(SB_MBBEntity.L4), SB_MBBEntity);
                                if (!string.IsNullOrEmpty(SB_MBBEntity.L5))
                                {
                                    ReportCombox("L5List", GetSelectDictionaryChange(SB_MBBEntity.L5), SB_MBBEntity);
                                }
                                else
                                {
                                    // The code part is the text before the first '|'. For example,
                                    // L4 = "A01|name" looks up the group keyed "A01" and attaches
                                    // it as L5List, provided that key exists.
                                    if (CellValueChangeClass.dicSelectDictionaryChange.ContainsKey(SB_MBBEntity.L4.Split('|')[0]))
                                    {
                                        ReportCombox("L5List", CellValueChangeClass.dicSelectDictionaryChange[SB_MBBEntity.L4.Split('|')[0]], SB_MBBEntity);
                                    }
                                }
                            }
                            else
                            {
                                // With L3 filled and L4 empty, L4's options come from L3's code,
                                // and L5 is left untouched.
                                if (CellValueChangeClass.dicSelectDictionaryChange.ContainsKey(SB_MBBEntity.L3.Split('|')[0]))
                                {
                                    ReportCombox("L4List", CellValueChangeClass.dicSelectDictionaryChange[SB_MBBEntity.L3.Split('|')[0]], SB_MBBEntity);
                                }
                            }
                        }
                        break;
                    // For this mode the first three rows' L6 cells form a chain, so List needs at
                    // least three items. Nothing happens unless row 1's L6 is filled.
                    case "Sdd0ff768d534287bf7e533524762be2":
                        SB_MBBEntity L1Entity = List[0];
                        SB_MBBEntity L2Entity = List[1];
                        SB_MBBEntity _3Entity = List[2];
                        if (!string.IsNullOrEmpty(L1Entity.L6))
                        {
                            if (!string.IsNullOrEmpty(L2Entity.L6))
                            {
                                // When row 2 has an L6 value, its own option group is attached.
                                // Row 3 is handled only if row 2 is filled, and row 3 also gets
                                // the group containing its own current value.
                                ReportCombox("L6List", GetSelectDictionaryChange(L2Entity.L6), L2Entity);
                                if (!string.IsNullOrEmpty(_3Entity.L6))
                                {
                                    ReportCombox("L6List", GetSelectDictionaryChange(_3Entity.L6), _3Entity);
                                }
                            }
                            else
                            {
                                // With row 2's L6 empty, the group keyed by the code of row 1's L6
                                // (the text before '|') is attached to row 1's own L6List.
                                if (CellValueChangeClass.dicSelectDictionaryChange.ContainsKey(L1Entity.L6.Split('|')[0]))
                                {
                                    ReportCombox("L6List", CellValueChangeClass.dicSelectDictionaryChange[L1Entity.L6.Split('|')[0]], L1Entity);
                                }
                            }
                        }
                        break;
                    // Any other mode name leaves the rows unchanged.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        #region 为script控件赋默认值
        /// <summary>
        /// script控件赋值
        /// </summary>
        /// <param name="Modename"></param>
        /// <param name="dic"></param>
        /// <param name="t"></param>
        public static void ReportCombox<T>(string Modename, Dictionary<string, string> dic, T t)
        {
            try
            {
                // For Modename "L4List", the L4List property gets dic only if it is still null, so
                // an earlier assignment is never overwritten. The L4 property, whose name is
                // Modename with "List" removed, has its current value copied as text into L4Value.
                foreach (var item in t.GetType().GetProperties())
                {
                    if (item.Name == Modename)
                    {
                        // The property must accept a Dictionary<string, string>, or SetValue
                        // throws ArgumentException. Passing a null dic leaves the property null.
                        if (item.GetValue(t, null) == null)
                        {
                            item.SetValue(t, dic, null);
                        }
                    }
                    else
                    {
                        // Replace removes every "List" in the name, not only a trailing one, so
                        // the cell property is found only when "List" appears once, at the end.
                        if (item.Name == Modename.Replace("List", ""))
                        {
                            if (item.GetValue(t, null) != null)
                            {
                                ReportComboxValue(item.Name + "Value", item.GetValue(t, null).ToString(), t);
                            }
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
        /// script控件赋值
        /// </summary>
        /// <param name="Modename"></param>
        /// <param name="t"></param>
        public static void ReportCombox<T>(string Modename, T t)
        {
            try
            {
                // Does the same "…Value" copying as the three-argument overload but assigns no
                // dictionary, so only the display text is refreshed from the cell property.
                foreach (var item in t.GetType().GetProperties())
                {
                    if (item.Name == Modename.Replace("List", ""))
                    {
                        if (item.GetValue(t, null) != null)
                        {
                            ReportComboxValue(item.Name + "Value", item.GetValue(t, null).ToString(), t);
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
        /// script控件赋值
        /// </summary>
        /// <param name="Modename"></param>
        /// <param name="Value"></param>
        /// <param name="t"></param>
        public static void ReportComboxValue<T>(string Modename, string Value, T t)
        {
            try
            {
                // Writes Value into the property named exactly Modename. The property must be
                // string-typed, or SetValue throws ArgumentException.
                foreach (var item in t.GetType().GetProperties())
                {
                    if (item.Name == Modename)
                    {
                        // The != here compares object references, not string contents. An equal
                        // string held as a separate instance is written again, which stores the
                        // same text.
                        if (item.GetValue(t, null) != Value)
                        {
                            item.SetValue(t, Value, null);
                            break;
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
        /// 给报表实体的单元格的赋值NAME属性赋值
        /// </summary>
        /// <param name="Modename"></param>
        /// <param name="Value"></param>
        /// <param name="t"></param>
        public static void ReportSetValue<T>(string Modename, string Value, T t)
        {
            try
            {
                // Uses the same matching and write rule as ReportComboxValue, applied to a cell's
                // name property instead of its display-value property.
                foreach (var item in t.GetType().GetProperties())
                {
                    if (item.Name == Modename)
                    {
                        if (item.GetValue(t, null) != Value)
                        {
                            item.SetValue(t, Value, null);
                            break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Returns the current value of the property named Modename, boxed when it is not a
        /// reference type. Returns "" both when no such property exists and when its value is null,
        /// so callers cannot tell the two cases apart.
        /// </summary>
        public static object ReportModeValue<T>(string Modename, T t)
        {
            try
            {
                foreach (var item in t.GetType().GetProperties())
                {
                    if (item.Name == Modename)
                    {
                        if (item.GetValue(t, null) != null)
                        {
                            return item.GetValue(t, null);
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// 报表初始化之前
        /// </summary>
        public static bool ReportInitCheck(string PZZLDM)
        {
            try
            {
                // Report code "BDA0610738" is exempt. Any other code needs a status entry for the
                // selected enterprise's QYSH and that code, with SBSSQZ and SBSSQQ convertible by
                // Convert.ToDateTime. A failed lookup or an unparseable date raises an exception,
                // which is rethrown.
                switch (PZZLDM)
                {
                    case "BDA0610738":
                        break;
                    default:
                        var l1 = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
                        var l2 = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
                        break;
                }

                // The method either returns true or throws. It never returns false.
                return true;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 报表规则
        /// </summary>
        /// <param name="_PZZLDM"></param>
        /// <param name="ReportDataBase"></param>
        /// <param name="returnMessage"></param>
        /// <returns></returns>
        public static bool ReportDataBaseBZ(string _PZZLDM, object ReportDataBase,ref string returnMessage)
        {
            try
            {
                // Result starts true, and returnMessage is written only on failure, so a caller's
                // message is left unchanged whenever the check passes.
                bool Result = true;
                switch (_PZZLDM)
                {
                    case "BDA0610738":
                        #region 消费税
                        // For cases that expect a typed entity, a null ReportDataBase skips the
                        // check and passes. A non-null object of another type makes the as-cast
                        // yield null, and reading returnCode then throws NullReferenceException.
                        if(ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.ConsumptionTaxBaseDataEntity;
                            // Success requires returnCode to equal the string "100" exactly. Any
                            // other code fails and passes the server's returnMessage back to the
                            // caller.
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        } 
                        #endregion
                        break;
                    // Both the plain and the "N"-prefixed code expect the same entity type and use
                    // the same check.
                    case "BDA0611038":
                    case "NBDA0611038":
                        if(ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.SDSJBBBaseData2018Entity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        } 
                        break;
                    case "BDA0611033":
                        if (ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.CorporateIncomeTaxABaseData2018Entity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        }
                        break;
                    case "BDA0610678":
                        if(ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.DStysbBaseDataEntity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        } 
                        break;
                    case "BDA0610611":
                        if (ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.SmallReportBaseDataEntity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        }
                        break;
                    case "BDA0610776":
                    case "NBDA0610776":
                        if (ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.FJMQY_SDSjdhndHDZSBaseDataEntity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        }
                        break;
                    case "BDA0610766":
                        if (ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.FJMQY_SDSndJSSBBaseDataEntity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        }
                        break;
                    case "BDA0610777":
                        if (ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.FJMQYJSSBBBaseData2015Entity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        }
                        break;
                    case "BDA0610081":
                        if (ReportDataBase != null)
                        {
                            var ReportEntity = ReportDataBase as Mibeto.KJPT.ClientEntity.YYTRQZZSBaseDataEntity;
                            if (ReportEntity.returnCode != "100")
                            {
                                Result = false;
                                returnMessage = ReportEntity.returnMessage;
                            }
                            else
                            {
                                Result = true;
                            }
                        }
                        break;
                    // These codes expect a non-empty Dictionary<string, List<object[]>>. Any other
                    // object, such as a message string, fails with its ToString text as
                    // returnMessage. A null ReportDataBase throws NullReferenceException on that
                    // call.
                    case "BDA0610809"://电子发票
                    case "BDA0610780"://文化事业建设费
                    case "BDA0611039"://国际电子发票
                        var ReportEntity2 = ReportDataBase as Dictionary<string, List<object[]>>;
                        if (ReportEntity2 != null && ReportEntity2.Count > 0)
                        {
                            Result = true;
                        }
                        else
                        {
                            returnMessage = ReportDataBase.ToString();
                            Result = false;
                        }
                        break;
                    // Same rule as the case above, kept as a separate branch for this code.
                    case "BDA0610794"://定额发票
                        var ReportEntity1 = ReportDataBase as Dictionary<string, List<object[]>>;
                        if (ReportEntity1 != null && ReportEntity1.Count > 0)
                        {
                            Result = true;
                        }
                        else
                        {
                            returnMessage = ReportDataBase.ToString();
                            Result = false;
                        }
                        break;
                    case "ZL1001001"://通过网络数据的方式解决一下
                    case "NZL1001001"://企业会计制度网上数据 
                        #region 获取网上数据 
                        // A non-empty dictionary means online data was returned.
                        var ListDic1 = ReportDataBase as Dictionary<string, List<object[]>>;
                        if (ListDic1 != null && ListDic1.Count > 0)
                        {
                            Result = true;
                        }
                        else
                        {
                            returnMessage = ReportDataBase.ToString();
                            // A message containing "该期财务报表已申报" still counts as success, so an
                            // already-declared period passes while returnMessage keeps that text
                            // for the caller. Any other message fails.
                            if (returnMessage.Contains("该期财务报表已申报"))
                            {
                                Result = true;
                            }
                            else
                            {
                                Result = false;
                            }

                        }
                        #endregion
                        break;
                    // Report codes not listed here pass without any check.
                    default:
                        Result = true;
                        break;
                }
                return Result;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
    }
}
