/*
 * Decides per control name and per PZZLDM code how the report form behaves, then writes saved
 * values into the report grids. RepayAKindness, SubmitVisibility, CutKKAN, CutPayment and
 * FXTSFWIsShow are lookups: each switches on a string and falls back to a fixed default for names
 * it does not list. SubmitVisibility also reads App.EnterpriseReportStatusList for the enterprise
 * in App.SelectedQYXX. ReportWriteDataBase is the entry for loading data. It dispatches on PZZLDM
 * to a writer, and the four private writers shown here first flatten dicReports into a map from
 * item name to grid, then fill or lock cells of those grids.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 增加所有申报表报表项目方法 目前会有这些方法
    /// 判断该控件是否需要隐藏 WriteReportBasicData 有关的
    /// 提交按钮状态的时候 SubmitVisibility 有关的
    /// 数据库的增删改查 ReportWriteDataBase 有关的
    /// </summary>
    public static partial class ReportInitClass
    {
        #region //隐藏有关的方法
        /// <summary>
        /// 需要隐藏不管什么状态都不让编辑的 返回 bool ，true表示这个控件需要修改
        /// </summary>
        /// <param name="ControlName">需要判定的控件</param>
        /// <returns>true表示这个控件需要隐藏</returns>
        public static bool RepayAKindness(string ControlName,bool isGET)
        {
            try
            {
                // The flag starts true, so a control name that matches no case below is returned
                // as true; only the listed names can change it.
                bool bForberEdit = true;
                switch (ControlName)
                {
                    // Every name in this group and in the groups down to the income section
                    // returns false whatever isGET is. The separate case groups all end the same
                    // way, so merging or splitting them does not change any result.
                    case "Se89bf4561f0d4566be7316ca0d08e7b":
                    case "Sfe177555d61f43588c323876dffc1d5":
                    case "S47bbaae7d8e14ac7a2ab410f516494f":
                    case "S51899a5144e040b484b8a0129b9b005":
                    case "S66cd575fc018452188835adc6f4b3df":
                        bForberEdit = false;
                        break; 
                    case "Sbc73ca7b0899464b8e8776f942bc899":

                        bForberEdit = false;
                        break;
                    //财务报表
                    case "S87669e7b8acf44a3a501e79c81a114c":
                    
                        bForberEdit = false;
                        break;
                    //会计财务报表1 会计财务报表损益
                    case "Sf0f294c323144f35b5377a8c9857d80":
                    case "Se9ac1ba00a204c07babf024a5c14252":
                        bForberEdit = false;
                        break;
                    //固定资产折旧改变情况表
                    case "S51e78837f0f74ca5a8c5acdedc667d7":
                        bForberEdit = false;
                        break;
                    case "S494eeb6158974ef9a25399b0edf5dda":
                    case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                    case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                        bForberEdit = false;
                        break;
                    case "Sd368afd428f847a89c6c4907057f490":
                        bForberEdit = false;
                        break;

                    //亏损弥补明细表 
                    case "S94c2e774555ikol78ee70a92668d6d6":
                    //固定资产折旧情况明细表
                    case "Sa015f71cf6254333986cd070c75c759":
                        bForberEdit = false;
                        break;
                    //预缴信息表
                    case "S107d15506bf54f47a24ba5621920650":
                        bForberEdit = false;
                        break;
                    //损失情况表
                    case "S63625f420ad940feae73db0476f8f2e":
                        bForberEdit = false;
                        break;
                    //利润增减情况明细表
                    case "S58619e36924a425b9eb88db54d2aaf7":
                    case "S58619e36924a425b9eb88db54d2aaf8":
                        bForberEdit = false;
                        break;
                    //收入
                    case "S0a9d80e06c4c410eb204ebb80683a06":
                        bForberEdit = false;
                        break;
                    case "S7044953f2e404733a2cc6ddc545b2e5":
                    case "S2c8409fc23e74c608b9b0d6d12b781f":
                    case "S97ca5abb8241498e9752d8cdc6d3683":
                    case "S4f1a84db1d7b4cc0842e92386095e5d":
                    case "Sac62fd4852f04ab9a659df0ffa050d7":
                    case "S7860d8bcfb5240fbb7e0143919b44bc":
                    case "S7455183361c34cb9a4a206477aa91f1":
                    case "Sc69f0521dab24c8b99ed0af371ea9bf":
                    case "S20671a5c1ac5451baf129d12b512a5a":
                    case "S77641be61a7c4a87b7bb214ee6962f6":
                    case "S0be6fe376d8e4234bfc55bc7e2f2026":
                        // For this last group the result simply follows isGET. For example,
                        // RepayAKindness("S7044953f2e404733a2cc6ddc545b2e5", true) returns true,
                        // and the same name with false returns false.
                        if (isGET)
                        {
                            bForberEdit = true;
                        }
                        else
                        {
                            bForberEdit = false;
                        }
                        break;
                    // An unlisted name, or a null name (a string switch sends null to default),
                    // keeps the initial true.
                    default:

                        break;
                }
                return bForberEdit;
            }
            catch (Exception ex)
            {
                // The switch itself raises nothing, so this only passes on an unexpected exception
                // to the caller.
                throw ex;
            }
        }
        #endregion
        #region //提交和保存按钮的状态有关的方法
        /// <summary>
        /// 这个情况下禁用不是按照判断文件来的而是根据单位的申报文通是否是申报过或者修改状态的 所以同时要传输入是否是修改状态
        /// </summary>
        /// <returns></returns>
        public static bool SubmitVisibility(string ControlName, string TableItemName, string PZZLDM,bool isUpdateReport)
        {
            try
            {
                // The report status for the selected enterprise's QYSH and this PZZLDM is checked
                // before ControlName. When its SBZT_DM is "00" and the caller is not in update
                // mode, false is returned at once for every control. Passing isUpdateReport = true
                // skips this exit whatever the status is.
                if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM == "00" && !isUpdateReport)
                {
                    return false;
                }
                // Controls not named below stay visible (true) once the status check has passed;
                // only five control names are tied to a table item.
                bool isVisiliby = true;
                switch (ControlName)
                {
                    // Each listed control stays visible only on one table item. For example, this
                    // control with TableItemName "A200000" returns true, while the same control
                    // with "B100000" returns false.
                    case "S87669e7b8acf44a3a501e79c81a114c":
                        if (TableItemName != "A200000")
                        {
                            isVisiliby = false;
                        }
                        break;
                    case "Se9ac1ba00a204c07babf024a5c14252":
                        if (TableItemName != "B100000")
                        {
                            isVisiliby = false;
                        }
                        break;
                    case "Sbc73ca7b0899464b8e8776f942bc899":
                        if (TableItemName != "F100")
                        {
                            isVisiliby = false;
                        }
                        break;
                    // These two control names differ only in their last character, and both are
                    // visible only on the item "主表".
                    case "S58619e36924a425b9eb88db54d2aaf7":
                        if (TableItemName != "主表")
                        {
                            isVisiliby = false;
                        }
                        break;
                    case "S58619e36924a425b9eb88db54d2aaf8":
                        if (TableItemName != "主表")
                        {
                            isVisiliby = false;
                        }
                        break;
                    // Any other control keeps true, including the ones RepayAKindness handles.
                    default:
                        break;
                }
                return isVisiliby;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region//数据库操作方法
        /// <summary>
        /// 这个方法是只有修改按钮，是不需要的
        /// </summary>
        /// <param name="PZZLDM"></param>
        public static bool CutKKAN(string PZZLDM)
        {
            try
            {
                // Defaults to false, so only the PZZLDM codes listed below return true; matching
                // is exact and case-sensitive.
                bool IscutKKAN = false;
                switch (PZZLDM)
                {
                    // Several codes appear both plain and with an "N" prefix
                    // (BDA0610776/NBDA0610776 and BDA0611038/NBDA0611038), and both forms return
                    // true. Other prefixed codes, such as NZL1001020, are not listed and return
                    // false.
                    case "BDA0611039":
                    case "BDA0610780":
                    case "BDA0610809":
                        IscutKKAN = true;
                        break;
                    case "BDA0610738":
                        IscutKKAN = true;
                        break;
                    case "BDA0610678":
                        IscutKKAN = true;
                        break;
                    case "BDA0610611":
                        IscutKKAN = true;
                        break;
                    case "BDA0610766":
                        IscutKKAN = true;
                        break;
                    case "BDA0610081":
                        IscutKKAN = true;
                        break;
                    case "BDA0610058":
                        IscutKKAN = true;
                        break;
                    case "BDA0610776":
                    case "NBDA0610776":
                        IscutKKAN = true;
                        break;
                    case "BDA0610777":
                        IscutKKAN = true;
                        break;
                    case "BDA0611033":
                        IscutKKAN = true;
                        break;
                    case "BDA0611038":
                    case "NBDA0611038":
                        IscutKKAN = true;
                        break;
                    case "BDA0610794":
                        IscutKKAN = true;
                        break;
                    default:
                        break;
                }

                return IscutKKAN;
            }
            catch (Exception ex)
            {
                // Passes on any exception to the caller unchanged.
                throw ex;
            }
        }
        /// <summary>
        /// 限制一般企业免抵退税申报申请表
        /// </summary>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <returns></returns>
        public static bool CutPayment(string PZZLDM)
        {
            try
            {
                // False unless the code matches the single case below.
                bool isCutPayment = false;
                switch (PZZLDM)
                {
                    // Only this exact code returns true; every other code, including null, falls
                    // to default and returns false.
                    case "BDA0610994":
                        isCutPayment = true;
                        break;
                    default:
                        break;
                }
                return isCutPayment;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// “税法与会计处理规定的不一致的项目”是否显示
        /// </summary>
        /// <param name="ControlName"></param>
        /// <returns></returns>
        public static bool FXTSFWIsShow(string ControlName)
        {
            try
            {
                // Starts false and becomes true only when ControlName matches the lone case label.
                var isIsShow = false;
                switch (ControlName)
                {
                    // Any other name, including null (which a string switch sends to default),
                    // returns false.
                    case "":
                        isIsShow = true;
                        break;
                    default:
                        break;
                }
                return isIsShow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 处理报表读取的时候的数据库问题，参照ReportWriteForm 中的方法，报表写IDB
        /// </summary>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <param name="ReportDataBase">报表数据</param>
        /// <param name="dicReports">面板关系</param>
        /// <param name="_TBZT">0（更新报表）是只读 1（修改报表）是读写</param>
        public static void ReportWriteDataBase(string PZZLDM, Object ReportDataBase, Dictionary<string, Dictionary<object, object>> dicReports, string _TBZT, YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None, object SpecialReportDataBase = null, string _TBZTZNSB = "")
        {
            // Missing data ends the call at once for every code except exactly "ZL1001020". That
            // code reaches its writer even when ReportDataBase is null, while the prefixed
            // "NZL1001020" is still stopped here.
            if (PZZLDM.Equals("ZL1001020") == false)
            {
                if (ReportDataBase == null)
                {
                    return;
                }
            }

            // Each code goes to exactly one writer. A code with no case, such as one CutKKAN lists
            // but this switch does not, does nothing. The optional YearSaveStatus parameter is not
            // read by this switch.
            switch (PZZLDM)
            {
                //Demo
                case "Demo":
                    DemoDatabase();
                    break;
                case "BDA0611039":
                    WriteReportBasicDataKDQJYHZNSQY(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                case "BDA0610738":
                    WriteDemoDatabaseXFS(dicReports, PZZLDM, ReportDataBase);
                    break;
                //  企业基础信息表
                case "ZL1001001":
                case "NZL1001001":
                    // For the base information codes, data is written only when _TBZT is "0"; any
                    // other value makes this case a no-op.
                    if (_TBZT.Equals("0"))
                    {
                        WriteDemoDatabaseYBQY(dicReports, PZZLDM, ReportDataBase);
                    }
                    break;
                //  收入明细表、成本费用明细表
                case "BDA0611033":
                    WriteDemoDatabaseSDSJBA(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                //  企业所得税纳税申报表A类
                case "BDA0611038":
                    WriteDemoDatabaseSDSJBB_2019(dicReports, PZZLDM, _TBZT , ReportDataBase);
                    break;
                // dell 企业所得税年报
                case "NBDA0611038":
                    WriteDemoDatabaseSDSJBB(dicReports, PZZLDM, ReportDataBase);
                    break;
                //  个人所得税扣缴明细报告表
                case "BDA0610678":
                    WriteDemoDatabaseDSTYSBB_new(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                //  财务报表报送
                case "NZL1001020":
                case "ZL1001020":
                    WriteDemoDatabaseCWBBBX(dicReports, PZZLDM, ReportDataBase);
                    break;
                // dell 增值税
                case "BDA0610611":
                    // This is the only branch that forwards SpecialReportDataBase and _TBZTZNSB,
                    // so the optional parameters only matter for BDA0610611.
                    WriteDemoDatabaseSmall(dicReports, PZZLDM, ReportDataBase, _TBZT, SpecialReportDataBase, _TBZTZNSB);
                    break;
                case "BDA0610794":
                    WriteDemoDatabaseDSYHS(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                // 34_增值税纳税申报表(一般纳税人适用)
                case "BDA0610606":
                    // These two writers receive the fixed arguments false and "1" in place of
                    // caller-supplied values.
                    WriteReportBasicDataZZS(dicReports, PZZLDM, ReportDataBase, _TBZT, false, "1");
                    break;
                // 制造业_增值税纳税申报表附列资料二
                case "BDA0610766":
                    WriteReportBasicDataFJMJSNB(dicReports, PZZLDM, ReportDataBase, _TBZT, false, "1");
                    break;
                //  印花税纳税申报表（二）
                case "BDA0610776":
                case "NBDA0610776":
                    WriteDemoDatabaseHDZS(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                case "BDA0610777":
                    WriteDemoDatabaseJSSB(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                //  月原油天然气增值
                case "BDA0610081":
                    WriteReportBasicDataYYTRQ(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                //  房地产开发企业土地增值税纳税申报表（从旧报表引入）
                case "BDA0610809":
                    WriteDemoDatabaseFQDQDZ(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                case "BDA0610780":
                    WriteReportBasicDataFJMZXSB(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                case "BDA0610058":
                    WriteReportBasicDataJMQSB(dicReports, PZZLDM, ReportDataBase, _TBZT);
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Loads the saved rows of one list into the grid keyed "剩余财产计算和分配明细表2". It does this only
        /// when _TBZT is "0"; for any other value the method only builds the control map and
        /// returns.
        /// </summary>
        private static void WriteReportBasicDataJMQSB(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {

            try
            {
                // This repeats the caller's null guard, because the method is private and has no
                // other entry point.
                if (DataBase == null)
                {
                    return;
                }
                // Flattens every panel in dicReports into one map from ITEMNANE to grid. When two
                // panels hold the same ITEMNANE, the first grid met is kept and later ones are
                // skipped; the other writers in this class use the same pattern.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic控件 = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                foreach (KeyValuePair<string, Dictionary<object, object>> keys in dicReports)
                {
                    foreach (KeyValuePair<object, object> key in keys.Value)
                    {
                        // The key must be an SB_BBMBEntity, because its ITEMNANE is read straight
                        // away. A value of any other type than ReportDataGrid<SB_MBBEntity> is
                        // stored as null by the as cast.
                        SB_BBMBEntity Entity = key.Key as SB_BBMBEntity;
                        if (!dic控件.ContainsKey(Entity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> entity = key.Value as ReportDataGrid<SB_MBBEntity>;
                            dic控件.Add(Entity.ITEMNANE, entity);
                        }
                    }
                }
                //dell 数据倒退
                if (_TBZT.Equals("0"))
                {
                    // The indexer throws KeyNotFoundException when no panel item has this exact
                    // name, and the catch below passes that on to the caller.
                    ReportDataGrid<SB_MBBEntity> temp2 = dic控件["剩余财产计算和分配明细表2"];

                    // When DataBase is some other type, the cast gives null, no rows are written,
                    // and control goes straight to the Refresh below.
                    Dictionary<string, List<object[]>> microdata = DataBase as Dictionary<string, List<object[]>>;

                    if (microdata != null && microdata.ContainsKey("syccfpgdsjxxGrid"))
                    {
                        // All keys are enumerated, but only "syccfpgdsjxxGrid" triggers any work;
                        // other keys fall to default.
                        foreach (KeyValuePair<string, List<object[]>> key in microdata)
                        {
                            switch (key.Key)
                            {
                                case "syccfpgdsjxxGrid":
                                    int RowIndex = 0;
                                    //先清空以前数据，防止数据倒退重复
                                    temp2.DataSource.Clear();
                                    
                                    // After the clear the grid has zero rows, so this loop adds
                                    // exactly as many rows as saved records. For example, 3
                                    // records lead to 3 AddRow calls; an empty list adds none and
                                    // leaves the grid empty.
                                    if (key.Value.Count > 0)
                                    {

                                        while (temp2.DataSource.Count() < key.Value.Count())
                                        {
                                            temp2.AddRow();
                                        }

                                    }
                                    // Each record is an object array. Element 0 goes to column "2"
                                    // and element 1 to column "1" of the same row, with the row
                                    // index passed as a string starting at "0".
                                    foreach (object[] users in key.Value)
                                    {
                                        temp2.SetCellValue(users[0].ToString(), "2", RowIndex.ToString(), true, true);
                                        temp2.SetCellValue(users[1].ToString(), "1", RowIndex.ToString(), true, true);

                                        RowIndex = RowIndex + 1;
                                    }
                                    break;                                
                                default:
                                    break;
                            }
                        }
                    }
                    // Refresh runs whenever _TBZT is "0", even if nothing was written, so the grid
                    // always redraws after being cleared or left as is.
                    temp2.Refresh();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 开发区企业所得税核定征收申请认定表
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="DataBase"></param>
        /// <param name="_TBZT"></param>
        private static void WriteReportBasicDataKDQJYHZNSQY(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            // Sets up the first grid of this form by locking fixed cells, deciding whether two
            // late-filled cells are editable, and then, for read mode or when field 6 is "true",
            // loading saved choices and values. All saved data comes from row 0 of the "主表" list.
            try
            {
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic控件 = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                foreach (KeyValuePair<string, Dictionary<object, object>> keys in dicReports)
                {
                    foreach (KeyValuePair<object, object> key in keys.Value)
                    {
                        SB_BBMBEntity Entity = key.Key as SB_BBMBEntity;
                        if (!dic控件.ContainsKey(Entity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> entity = key.Value as ReportDataGrid<SB_MBBEntity>;
                            dic控件.Add(Entity.ITEMNANE, entity);
                        }
                    }
                }
                // The grid used is simply the first one in the map's enumeration order, not one
                // looked up by name, so the order of panels in dicReports decides which grid is
                // changed.
                ReportDataGrid<SB_MBBEntity> temp = (dic控件.Values.ToList())[0];
                // Arguments are column then row, as the later DataSource[24].L9 write shows for
                // cell ("9", "24"). This locks columns 3, 5 and 8 on rows 0 and 1, where the
                // choice checkboxes sit.
                temp.SetCellIsReadOnly("3", "0", true);
                temp.SetCellIsReadOnly("5", "0", true);
                temp.SetCellIsReadOnly("8", "0", true);
                temp.SetCellIsReadOnly("3", "1", true);
                temp.SetCellIsReadOnly("5", "1", true);
                temp.SetCellIsReadOnly("8", "1", true);

                // Locks columns 3, 4, 8 and 9 on rows 27 and 28, and below that column 3 on rows
                // 20 to 25. These cells are locked on every call, whatever _TBZT or the data say.
                temp.SetCellIsReadOnly("3", "27", true);
                temp.SetCellIsReadOnly("4", "27", true);
                temp.SetCellIsReadOnly("8", "27", true);
                temp.SetCellIsReadOnly("9", "27", true);

                temp.SetCellIsReadOnly("3", "28", true);
                temp.SetCellIsReadOnly("4", "28", true);
                temp.SetCellIsReadOnly("8", "28", true);
                temp.SetCellIsReadOnly("9", "28", true);

                temp.SetCellIsReadOnly("3", "20", true);
                temp.SetCellIsReadOnly("3", "21", true);
                temp.SetCellIsReadOnly("3", "22", true);
                temp.SetCellIsReadOnly("3", "23", true);
                temp.SetCellIsReadOnly("3", "24", true);
                temp.SetCellIsReadOnly("3", "25", true);

                

                // Expects a Dictionary<string, List<object[]>> with a "主表" list whose first record
                // holds at least seven fields. Fields 0 and 1 select checkboxes, field 2 is a
                // number for cell ("9", "16"), field 3 gates the two late cells, fields 4 and 5
                // are the values for rows 24 and 25, and field 6 is compared with "true".
                Dictionary<string, List<object[]>> microdata = DataBase as Dictionary<string, List<object[]>>;

                //能力评估在这里设置
                if (microdata["主表"][0][3] != null && string.IsNullOrWhiteSpace(microdata["主表"][0][3].ToString()) == false
                    && microdata["主表"][0][3].ToString().Equals("0") == false)
                {
                    // This branch runs only when field 3 is non-null, non-blank and not "0". Each
                    // of cells ("9", "24") and ("9", "25") then stays editable with a white
                    // background while its saved value (field 4 or 5) is blank. Once the value is
                    // filled, the cell is locked and shown light blue.
                    if (string.IsNullOrWhiteSpace(microdata["主表"][0][4].ToString()))
                    {
                        temp.SetCellIsReadOnly("9", "24", false);
                        temp.SetCellBackground("9", "24", System.Windows.Media.Colors.White);
                    }
                    else
                    {
                        temp.SetCellIsReadOnly("9", "24", true);
                        temp.SetCellBackground("9", "24", System.Windows.Media.Colors.LightBlue);
                    }

                    if (string.IsNullOrWhiteSpace(microdata["主表"][0][5].ToString()))
                    {
                        temp.SetCellIsReadOnly("9", "25", false);
                        temp.SetCellBackground("9", "25", System.Windows.Media.Colors.White);
                    }
                    else
                    {
                        temp.SetCellIsReadOnly("9", "25", true);
                        temp.SetCellBackground("9", "25", System.Windows.Media.Colors.LightBlue);
                    }
                }
                else
                {
                    // When field 3 is null, blank or "0", both late cells are made editable and
                    // white, whatever fields 4 and 5 contain.
                    temp.SetCellIsReadOnly("9", "24", false);
                    temp.SetCellIsReadOnly("9", "25", false);
                    temp.SetCellBackground("9", "24", System.Windows.Media.Colors.White);
                    temp.SetCellBackground("9", "25", System.Windows.Media.Colors.White);
                }

                //申请类型            
                if (_TBZT.Equals("0") || microdata["主表"][0][6].Equals("true"))
                {


                    // The fields are compared with object.Equals against string literals, so they
                    // must be stored as strings: a boxed number 1 never equals "1". A value
                    // outside "1", "2" and "3" leaves all three row 0 checkboxes as they were.
                    if (microdata["主表"][0][0] != null && microdata["主表"][0][0].Equals("1"))
                    {
                        temp.GetCheckBox("3", "0").IsChecked = true;
                        temp.GetCheckBox("5", "0").IsChecked = false;
                        temp.GetCheckBox("8", "0").IsChecked = false;
                    }
                    else if (microdata["主表"][0][0] != null && microdata["主表"][0][0].Equals("2"))
                    {
                        temp.GetCheckBox("3", "0").IsChecked = false;
                        temp.GetCheckBox("5", "0").IsChecked = true;
                        temp.GetCheckBox("8", "0").IsChecked = false;
                    }
                    else if (microdata["主表"][0][0] != null && microdata["主表"][0][0].Equals("3"))
                    {
                        temp.GetCheckBox("3", "0").IsChecked = false;
                        temp.GetCheckBox("5", "0").IsChecked = false;
                        temp.GetCheckBox("8", "0").IsChecked = true;
                    }

                    //判定征收
                    if (microdata["主表"][0][1] != null && microdata["主表"][0][1].Equals("0"))
                    {
                        // Same scheme for row 1, but the codes are "0", "1" and "2", mapped to the
                        // checkboxes in columns 3, 5 and 8.
                        temp.GetCheckBox("3", "1").IsChecked = true;
                        temp.GetCheckBox("5", "1").IsChecked = false;
                        temp.GetCheckBox("8", "1").IsChecked = false;
                    }
                    else if (microdata["主表"][0][1] != null && microdata["主表"][0][1].Equals("1"))
                    {
                        temp.GetCheckBox("3", "1").IsChecked = false;
                        temp.GetCheckBox("5", "1").IsChecked = true;
                        temp.GetCheckBox("8", "1").IsChecked = false;
                    }
                    else if (microdata["主表"][0][1] != null && microdata["主表"][0][1].Equals("2"))
                    {
                        temp.GetCheckBox("3", "1").IsChecked = false;
                        temp.GetCheckBox("5", "1").IsChecked = false;
                        temp.GetCheckBox("8", "1").IsChecked = true;
                    }

                    //比率
                    temp.SetCellValue(string.IsNullOrWhiteSpace(microdata["主表"][0][2].ToString()) ? "0" : microdata["主表"][0][2].ToString(), "9", "16", false, false);
                    //需要最后填的 两个部分
                    if (microdata["主表"][0][6].Equals("true") || (microdata["主表"][0][3] != null && string.IsNullOrWhiteSpace(microdata["主表"][0][3].ToString()) == false
                    && microdata["主表"][0][3].ToString().Equals("0") == false))
                    {
                        // The late values are loaded when field 6 is "true" or when field 3 passes
                        // the same gate as above. A blank field leaves its cell untouched rather
                        // than clearing it.
                        if (!string.IsNullOrWhiteSpace(microdata["主表"][0][4].ToString()))
                        {
                            // Row 24 is written straight into the DataSource item's L9 property,
                            // while row 25 goes through SetCellValue; both target column 9.
                            temp.DataSource[24].L9 = microdata["主表"][0][4].ToString();
                        }
                        if (!string.IsNullOrWhiteSpace(microdata["主表"][0][5].ToString()))
                        {
                            temp.SetCellValue(microdata["主表"][0][5].ToString(), "9", "25", false, false);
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
        /// 附加税费_增值税及消费税附加税费申报表
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="DataBase"></param>
        /// <param name="_TBZT"></param>
        private static void WriteReportBasicDataFJMZXSB(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            try
            {
                // Fills the header cells of the "主表" grid from the selected enterprise and its
                // report status. It only does so when _TBZT is "0"; otherwise just the control map
                // is built.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic控件 = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                foreach (KeyValuePair<string, Dictionary<object, object>> keys in dicReports)
                {
                    foreach (KeyValuePair<object, object> key in keys.Value)
                    {
                        SB_BBMBEntity Entity = key.Key as SB_BBMBEntity;
                        if (!dic控件.ContainsKey(Entity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> entity = key.Value as ReportDataGrid<SB_MBBEntity>;
                            dic控件.Add(Entity.ITEMNANE, entity);
                        }
                    }
                }
                //dell 数据倒退
                if (_TBZT.Equals("0"))
                {
                    // Throws KeyNotFoundException if no panel item is named exactly "主表"; the
                    // exception reaches the caller through the catch below.
                    ReportDataGrid<SB_MBBEntity> temp = dic控件["主表"];

                    Dictionary<string, List<object[]>> microdata = DataBase as Dictionary<string, List<object[]>>;
                    // The grid must already hold at least 29 rows, since rows 0, 1 and 28 are
                    // written by index without adding rows. Row 0 gets QYSH and QYMC, and row 1
                    // gets SBSSQQ and SBSSQZ from the status entry for this enterprise and PZZLDM.
                    temp.DataSource[0].L4 = App.SelectedQYXX.QYSH;
                    temp.DataSource[0].L8 = App.SelectedQYXX.QYMC;
                    temp.DataSource[1].L4 = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ;
                    temp.DataSource[1].L8 = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ;

                    // Only field 0 of the first "主表" record is used, written as text into column 9
                    // of row 28.
                    temp.DataSource[28].L9 = microdata["主表"][0][0].ToString();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 月原油天然气基础数据
        /// </summary>
        /// <param name="dicReports"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="DataBase"></param>
        /// <param name="_TBZT"></param>
        private static void WriteReportBasicDataYYTRQ(Dictionary<string, Dictionary<object, object>> dicReports, string PZZLDM, object DataBase, string _TBZT)
        {
            try
            {
                // Prepares the grid named "原油天然气增值税纳税申报表" so that it has enough rows for the saved
                // records. This happens only when DataBase is a YYTRQZZSBaseDataEntity and _TBZT
                // is "0"; no cell values are written here.
                Dictionary<string, ReportDataGrid<SB_MBBEntity>> dic控件 = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();

                foreach (KeyValuePair<string, Dictionary<object, object>> keys in dicReports)
                {
                    foreach (KeyValuePair<object, object> key in keys.Value)
                    {
                        SB_BBMBEntity Entity = key.Key as SB_BBMBEntity;
                        if (!dic控件.ContainsKey(Entity.ITEMNANE))
                        {
                            ReportDataGrid<SB_MBBEntity> entity = key.Value as ReportDataGrid<SB_MBBEntity>;
                            dic控件.Add(Entity.ITEMNANE, entity);
                        }
                    }
                }

                // Any other DataBase type becomes null through the as cast, which skips the rest
                // without error.
                YYTRQZZSBaseDataEntity model = DataBase as YYTRQZZSBaseDataEntity;
                if (model != null&&_TBZT.Equals("0"))
                {
                    ReportDataGrid<SB_MBBEntity> temp = dic控件["原油天然气增值税纳税申报表"];
                    if (model.listyytrqzzssbData != null)
                    {
                        //对记录数量处理，datagrid不满足数据行数则添加。
                        if (model.listyytrqzzssbData.Count > 0)
                        {
                            // Rows are only ever added, never removed. For example, 5 records and
                            // a 3-row grid give 2 AddRow calls, while 2 records and a 3-row grid
                            // add nothing.
                            while (temp.DataSource.Count() < model.listyytrqzzssbData.Count())
                            {
                                temp.AddRow();
                            }
                        }
                        // Refresh runs whenever the record list is not null, even if it is empty
                        // and no rows were added.
                        temp.Refresh();
                    }
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
    }
}
