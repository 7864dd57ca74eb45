/*
 * Builds the dropdown sources for the tax return forms from code tables. The private helpers read
 * rows through UC_CSGLBLL or ServerConfigManager.ScreenUS_CSGL and turn them into code-to-name
 * pairs, while Getmbqylx returns a fixed table. ReportInitComboxData takes the rows for a form key
 * from GetComBoxReportValue, which groups them by SCSJ. It then splits each group into sources
 * keyed by BY1 alone, or by BY3 and BY1 together. The BY3-keyed results go into the shared static
 * ReportComboxDataByRow, and the two-argument overload also stores its result in ReportComboxData
 * and WriteDateBaseCombox; SetJMMXBCJORCL walks the relief grid rows and sends each one to a
 * per-column update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报表类
    /// </summary>
    public static partial class ReportInitClass
    {
        #region 专用下拉源获取
        /// <summary>
        /// 码表申报用的码表类型下拉源
        /// </summary>
        /// <exception cref="System.Exception"></exception>
        /// <returns>下拉源</returns>
        public static Dictionary<string, string> Getmbqylx()
        {
            try
            {
                // Returns a new dictionary on each call, with three fixed entries keyed by code
                // and shown as the code followed by its label, so a caller that edits the result
                // does not change what later calls get.
                return new Dictionary<string, string>
               {
                   {"100","100一般企业"},
                   {"200","200符合条件的高新技术企业"},
                   {"300","300符合条件的科技型中小企业"},
               };

            }
            catch (Exception ex)
            {
                
                throw ex;
            }
        }
        /// <summary>
        /// 行业明细下拉源
        /// </summary>
        /// <returns>下拉源</returns>
        private static Dictionary<string, string> GetHYMX()
         {
             try
             {
                 // Filled from the UC_CSGL rows; it stays empty when the query returns null, so
                 // callers always receive a dictionary.
                 Dictionary<string, string> dHYMX = new Dictionary<string, string>();
                 // Queries the parameter table with a fixed path key and QYBZ given as the string
                 // "1", whereas the US_CSGL query in GetJMDZB passes QYBZ as the number 1 and
                 // Getqylx does not set it.
                 List<UC_CSGLEntity> HYMX = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity
                   {
                       ZJ_CSLJGL = "930DE91E041EASDRACC6C9EF19C6C433",
                       QYBZ = "1"
                   });
                 if (HYMX != null)
                 {
                     foreach (var item in HYMX)
                     {
                         // SCBM becomes the key and SCMC the shown text; a repeated SCBM makes Add
                         // throw ArgumentException, which the catch passes on, so the table must
                         // hold unique codes.
                         dHYMX.Add(item.SCBM, item.SCMC);
                     }
                 }
                 // Returned as built, in the order the query gave the rows.
                 return dHYMX;
             }
             catch (Exception ex)
             {

                 throw ex;
             }
         }
        /// <summary>
        /// 资产类型下拉源
        /// </summary>
        /// <returns>下拉源</returns>
        private static List<US_CSGLEntity> GetJMDZB()
         {
             try
             {
                 // Unlike the other helpers, this one hands back the entity list as ScreenUS_CSGL
                 // gives it, without turning it into a code-to-name dictionary, so callers choose
                 // the fields they show.
                 List<US_CSGLEntity> View = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                 {
                     ZJ_CSLJGL = "579E41498YTGRFREDWS97785C3542D75",
                     QYBZ = 1
                 }); 
                 return View;
             }
             catch (Exception ex)
             {

                 throw ex;
             }
         }
        /// <summary>
        /// 企业类型下拉源
        /// </summary>
        /// <returns>下拉源</returns>
        private static Dictionary<string, string> Getqylx()
         {
             try
             {
                 Dictionary<string, string> dqylx = new Dictionary<string, string>();
                 // Only the path key is set on the filter entity; QYBZ keeps its default value.
                 List<US_CSGLEntity> View = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                 {
                     ZJ_CSLJGL = "579E41498124rere43397785C3544D99"
                 });
                 if (View != null)
                 {
                     foreach (var item in View)
                     {
                         // Same code-to-name mapping as GetHYMX, and a repeated SCBM throws here
                         // in the same way.
                         dqylx.Add(item.SCBM, item.SCMC);
                     }
                 }
                 return dqylx;
             }
             catch (Exception ex)
             {

                 throw ex;
             }
         }
        #endregion
        /// <summary>
        /// 加载下填报源
        /// </summary>
        /// <example>
        /// if (e.NewValue != null && e.NewValue is int)
        /// {
        ///    int _value = (int)e.NewValue;
        ///    Dictionary<string, string> combox = GetCombox(_value);
        ///    cmb.ItemsSource = combox;
        /// }
        /// </example>
        /// <param name="GNZJ">国家字典与行业明细中功能字章对应的下拉源</param>
        /// <param name="ReportDataBase">报表业务实体</param>
        /// <exception cref="System.Exception"></exception>
        /// <returns>下拉源</returns>
        public static Dictionary<string, 
            Dictionary<string, Dictionary<string, string>>> 
            ReportInitComboxData(string GNZJ, Object ReportDataBase = null)
         {
             try
             {           
                 // Result shape: the outer key is an SCSJ group from GetComBoxReportValue, the
                 // middle key a BY1 value, and the inner dictionary maps SCBM codes to SCMC names.
                 // For example, rows {SCSJ "A", BY1 "R1", SCBM "01", SCMC "x"} and {SCSJ "A", BY1
                 // "R1", SCBM "02", SCMC "y"} give ComboxData["A"]["R1"] = {"01":"x", "02":"y"}.
                 Dictionary<string, 
                     Dictionary<string, Dictionary<string, string>>> ComboxData
                     = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

                 // Passing ReportDataBase lets the loader add rows built from the business entity
                 // for certain form keys before the grouping.
                 Dictionary<string, List<US_CSGLEntity>> CBRV = GetComBoxReportValue(GNZJ,ReportDataBase);
                 //如果停止报表类布置了命名空间下拉源
                 if (CBRV!=null&&CBRV.Count>0)
                 {
                     foreach (var item in CBRV)
                     {
                         List<US_CSGLEntity> gnzjlb = item.Value;
                         if (gnzjlb != null && gnzjlb.Count != 0)
                         {
                             // Holds the sources for rows without BY3, keyed by BY1; only this
                             // table goes into the returned result.
                             Dictionary<string, Dictionary<string, string>> CBDByRow
                                 = new Dictionary<string, Dictionary<string, string>>();

                             // Holds the sources for rows that carry BY3, keyed as BY3 + "_" +
                             // BY1. Each value is a one-entry dictionary from BY1 to its code
                             // list, and the table goes only to ReportComboxDataByRow, never into
                             // the return value.
                             Dictionary<string, 
                                 Dictionary<string, Dictionary<string, string>>> CBDByRowAndCol
                                 = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

                             foreach (var GNZJFW in gnzjlb)
                             {
                                 // Any non-null BY3, even an empty string, sends the row to the
                                 // row-and-column table.
                                 if (GNZJFW.BY3 != null)
                                 {
                                     Dictionary<string, Dictionary<string, string>> CBD
                                     = new Dictionary<string, Dictionary<string, string>>();

                                     // The composite key is checked first, so each BY3/BY1 pair is
                                     // built once, from the first row that carries it. For
                                     // example, BY3 "C2" with BY1 "R1" gives the key "C2_R1",
                                     // mapped to {"R1": {code: name, ...}}.
                                     if (!CBDByRowAndCol.ContainsKey(GNZJFW.BY3 + "_" + GNZJFW.BY1))
                                     {
                                         // Collects every row in this SCSJ group that shares both
                                         // BY1 and BY3 with the current row, so the code list
                                         // holds all of that pair's options in list order.
                                         List<US_CSGLEntity> CBD1Byrow = gnzjlb.Where(p => p.BY1 == GNZJFW.BY1
                                             && GNZJFW.BY3 == p.BY3
                                             ).ToList();

                                         if (CBD1Byrow != null && CBD1Byrow.Count > 0)
                                         {
                                             Dictionary<string, string> CBD1 = new Dictionary<string, string>();
                                             foreach (var GNZJ1 in CBD1Byrow)
                                             {
                                                 // Null or empty codes are dropped, and a repeated
                                                 // code keeps its first name, so a duplicated row
                                                 // cannot make Add throw.
                                                 if (!string.IsNullOrEmpty(GNZJ1.SCBM) && !CBD1.ContainsKey(GNZJ1.SCBM))
                                                 {
                                                     CBD1.Add(GNZJ1.SCBM, GNZJ1.SCMC);
                                                 }
                                             }
                                             CBD.Add(GNZJFW.BY1, CBD1);
                                             CBDByRowAndCol.Add(GNZJFW.BY3 + "_" + GNZJFW.BY1, CBD);
                                         }

                                     }
                                 }
                                 else
                                 {
                                     // In this branch, rows with a blank BY1 are skipped, and a
                                     // BY1 that is already built is not built again.
                                     if (!string.IsNullOrWhiteSpace(GNZJFW.BY1) && !CBDByRow.ContainsKey(GNZJFW.BY1))
                                     {
                                         List<US_CSGLEntity> CBD1Byrow = gnzjlb.Where(p => p.BY1 == GNZJFW.BY1
                                             && GNZJFW.BY3 == null
                                             ).ToList();
                                         if (CBD1Byrow != null && CBD1Byrow.Count > 0)
                                         {
                                             Dictionary<string, string> CBD1 = new Dictionary<string, string>();
                                             foreach (var GNZJ1 in CBD1Byrow)
                                             {
                                                 if (!string.IsNullOrEmpty(GNZJ1.SCBM)&&!CBD1.ContainsKey(GNZJ1.SCBM))
                                                 {
                                                     CBD1.Add(GNZJ1.SCBM, GNZJ1.SCMC);
                                                 }
                                             }
                                             // This Add cannot meet an existing key, because the
                                             // ContainsKey check above has already run for this
                                             // BY1.
                                             CBDByRow.Add(GNZJFW.BY1, CBD1);
                                         }

                                     }
                                 }
                             }
                             // Each SCSJ key appears once in CBRV, so this Add never sees a
                             // duplicate; the entry is added even when CBDByRow stayed empty.
                             ComboxData.Add(item.Key, CBDByRow);


                             // A new SCSJ key is stored only if it produced column-specific
                             // sources. An existing key is always overwritten, even with an empty
                             // table, so column sources left from an earlier load are replaced.
                             if (!ReportComboxDataByRow.ContainsKey(item.Key))
                             {
                                 if (CBDByRowAndCol.Count > 0)
                                 {
                                     ReportComboxDataByRow.Add(item.Key, CBDByRowAndCol); 
                                 } 
                             }
                             else
                             {
                                 ReportComboxDataByRow[item.Key] = CBDByRowAndCol;
                             }



                         }
                     }


                 }

                //由于报表逐渐变得越来越复杂，下拉源也变得越来越多。
                //就决定单独用个变量进行保存，以免在循环计算过程中对重复计算带来麻烦，造成不必要的性能损失
                 if (!ReportComboxData.ContainsKey(GNZJ))
                 {
                     // The first load for this GNZJ creates the cache entry in the shared
                     // ReportComboxData; a later load for the same form key replaces it in the
                     // else branch.
                     ReportComboxData.Add(GNZJ, ComboxData);
                 }
                 else
                 {
                     ReportComboxData[GNZJ] = ComboxData;
                 }

                 //写入数据库用的下拉源
                 WriteDateBaseCombox = ComboxData;
                 // WriteDateBaseCombox, set just above, always refers to the latest result of this
                 // overload, whichever form it was for; the one-argument overload touches neither
                 // it nor ReportComboxData.
                 return ComboxData;
             }
             catch (Exception ex)
             {
                 
                 throw ex;
             }
             
         }
        /// <summary>
        /// 加载下填报源
        /// </summary>
        /// <example>
        /// if (e.NewValue != null && e.NewValue is int)
        /// {
        ///    int _value = (int)e.NewValue;
        ///    Dictionary<string, string> combox = GetCombox(_value);
        ///    cmb.ItemsSource = combox;
        /// }
        /// </example>
        /// <param name="GNZJ">国家字典与行业明细中功能字章对应的下拉源</param>
        /// <exception cref="System.Exception"></exception>
        /// <returns>下拉源</returns>
        public static Dictionary<string, 
            Dictionary<string, Dictionary<string, string>>>
            ReportInitComboxData(string GNZJ)
         {
             try
             {
                 // Builds the same BY1 and BY3_BY1 structure as the two-argument overload, but
                 // from the query rows alone.
                 Dictionary<string, 
                     Dictionary<string, Dictionary<string, string>>> ComboxData
                     = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

                 // Without a business entity, the entity-based rows from the switch in the other
                 // GetComBoxReportValue overload are never added.
                 Dictionary<string, List<US_CSGLEntity>> CBRV =GetComBoxReportValue(GNZJ);
                 //如果停止报表类布置了命名空间下拉源
                 if (CBRV != null && CBRV.Count > 0)
                 {
                     foreach (var item in CBRV)
                     {
                         List<US_CSGLEntity> gnzjlb = item.Value;
                         if (gnzjlb != null && gnzjlb.Count != 0)
                         {
                             Dictionary<string, Dictionary<string, string>> CBDByRow
                                 = new Dictionary<string, Dictionary<string, string>>();

                             Dictionary<string, 
                                 Dictionary<string, Dictionary<string, string>>> CBDByRowAndCol
                                 = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

                             foreach (var GNZJFW in gnzjlb)
                             {
                                 // The branch rules match the two-argument overload: a non-null
                                 // BY3 goes to the composite table, and a null BY3 goes to the
                                 // per-BY1 table.
                                 if (GNZJFW.BY3 != null)
                                 {
                                     Dictionary<string, Dictionary<string, string>> CBD
                                     = new Dictionary<string, Dictionary<string, string>>();

                                     if (!CBDByRowAndCol.ContainsKey(GNZJFW.BY3 + "_" + GNZJFW.BY1))
                                     {
                                         List<US_CSGLEntity> CBD1Byrow = gnzjlb.Where(p => p.BY1 == GNZJFW.BY1
                                             && GNZJFW.BY3 == p.BY3
                                             ).ToList();

                                         if (CBD1Byrow != null && CBD1Byrow.Count > 0)
                                         {
                                             Dictionary<string, string> CBD1 = new Dictionary<string, string>();
                                             foreach (var GNZJ1 in CBD1Byrow)
                                             {
                                                 if (!string.IsNullOrEmpty(GNZJ1.SCBM) && !CBD1.ContainsKey(GNZJ1.SCBM))
                                                 {
                                                     CBD1.Add(GNZJ1.SCBM, GNZJ1.SCMC);
                                                 }
                                             }
                                             CBD.Add(GNZJFW.BY1, CBD1);
                                             CBDByRowAndCol.Add(GNZJFW.BY3 + "_" + GNZJFW.BY1, CBD);
                                         }

                                     }
                                 }
                                 else
                                 {
                                     if (!string.IsNullOrWhiteSpace(GNZJFW.BY1) && !CBDByRow.ContainsKey(GNZJFW.BY1))
                                     {
                                         List<US_CSGLEntity> CBD1Byrow = gnzjlb.Where(p => p.BY1 == GNZJFW.BY1
                                             && GNZJFW.BY3 == null
                                             ).ToList();
                                         if (CBD1Byrow != null && CBD1Byrow.Count > 0)
                                         {
                                             Dictionary<string, string> CBD1 = new Dictionary<string, string>();
                                             foreach (var GNZJ1 in CBD1Byrow)
                                             {
                                                 if (!string.IsNullOrEmpty(GNZJ1.SCBM) && !CBD1.ContainsKey(GNZJ1.SCBM))
                                                 {
                                                     CBD1.Add(GNZJ1.SCBM, GNZJ1.SCMC);
                                                 }
                                             }
                                             CBDByRow.Add(GNZJFW.BY1, CBD1);
                                         }

                                     }
                                 }
                             }
                             ComboxData.Add(item.Key, CBDByRow);
                             if (!ReportComboxDataByRow.ContainsKey(item.Key))
                             {
                                 // Unlike the other overload, a new key is stored here even when
                                 // CBDByRowAndCol is empty.
                                 ReportComboxDataByRow.Add(item.Key, CBDByRowAndCol); 
                             }
                             else
                             {
                                 ReportComboxDataByRow[item.Key] = CBDByRowAndCol; 
                             }

                         }
                     }
                    

                 }
                 // ReportComboxData and WriteDateBaseCombox are left unchanged, so this result is
                 // not cached by form key.
                 return ComboxData;
             }
             catch (Exception ex)
             {
                 
                 throw ex;
             }
         }

         /// <summary>
         /// 获取报表中国家字典相关内容 源码
         /// </summary>
         /// <param name="GNZJ">用于检索的参数</param>
         /// <param name="ReportDataBase">报表业务实体</param>
         /// <exception cref="System.Exception"></exception>
         /// <returns>检索后的集合</returns>
         private static Dictionary<string, List<US_CSGLEntity>> GetComBoxReportValue(string GNZJ,Object ReportDataBase)
         {
             try
             {
                 // Maps each SCSJ value to all rows that carry it, in the order the SCSJ values
                 // first appear in categoryView.
                 Dictionary<string, List<US_CSGLEntity>> dCBRV = new Dictionary<string, List<US_CSGLEntity>>();

                 // Fetches the parameter rows whose SCBYSJ equals the form key; the switch below
                 // may append more rows before the grouping.
                 List<US_CSGLEntity> categoryView = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                 {
                     SCBYSJ = GNZJ
                 });
                 // Only the two listed form keys add rows from ReportDataBase; any other key uses
                 // the query rows alone.
                 switch (GNZJ)
                 {
                     case "S107d15506bf54f47a24ba5621920650":
                         //业务实体判空
                         if (ReportDataBase!=null)
                         {
                             // For this form key, ReportDataBase is expected to be a
                             // ConsumptionTaxBaseDataEntity, read through an as-cast.
                             ConsumptionTaxBaseDataEntity ConsumptionTaxBase = ReportDataBase as ConsumptionTaxBaseDataEntity;
                             Dictionary<string, ZSPMXX> dZSPMXX = ConsumptionTaxBase.dZSPMXX;
                             if (dZSPMXX != null)
                             {
                                 // Each dZSPMXX entry becomes one L1List option in a fixed SCSJ
                                 // group, with the dictionary key as the code and its ZSPMMC as
                                 // the name.
                                 for (int i = 0; i < dZSPMXX.Count; i++)
                                 {
                                     categoryView.Add(new US_CSGLEntity()
                                      {
                                          BY1 = "L1List",
                                          SCSJ = "S07c6608e01640bb9f67407b66800725",
                                          SCBM = dZSPMXX.ElementAt(i).Key,
                                          SCMC = dZSPMXX.ElementAt(i).Value.ZSPMMC
                                      });
                                 }  
                             }
                             // ToList takes a snapshot of the matching rows before the loops below
                             // add to categoryView; enumerating categoryView itself while adding
                             // to it would throw InvalidOperationException.
                             List<US_CSGLEntity> View = categoryView.Where(p=>p.SCSJ == "Se312831f5614463947683acbb00322e").ToList();
                             foreach (var item in View)
                             {
                                 // Each snapshot row is copied into two more groups, L6List and
                                 // L2List, each under its own SCSJ value, so the same options
                                 // appear in both of them as well as in their source group.
                                 categoryView.Add(new US_CSGLEntity()
                                 {
                                     BY1 = "L6List",
                                     SCSJ = "Sc7826d600c04822a65680bc46be5629",
                                     SCBM = item.SCBM,
                                     SCMC = item.SCMC
                                 });
                             }
                             foreach (var item in View)
                             {
                                 categoryView.Add(new US_CSGLEntity()
                                 {
                                     BY1 = "L2List",
                                     SCSJ = "Sd70389b3c034f40a0c1918218961c69",
                                     SCBM = item.SCBM,
                                     SCMC = item.SCMC
                                 });
                             }
                         }
                        
                         break;
                    case "S66cd575fc018452188835adc6f4b3df":
                         //业务实体判空
                         if (ReportDataBase != null)
                         {
                             // For this key, ReportDataBase is expected to be a
                             // YYTRQZZSBaseDataEntity; the variable name is reused from the
                             // previous case.
                             YYTRQZZSBaseDataEntity ConsumptionTaxBase = ReportDataBase as YYTRQZZSBaseDataEntity;
                             List<YYTRQZZSBaseDataEntity.sbxx> dZSPMXX = ConsumptionTaxBase.listsbxxData;
                             if (dZSPMXX != null)
                             {
                                 for (int i = 0; i < dZSPMXX.Count; i++)
                                 {
                                     // Each sbxx entry becomes one L2List option coded by its
                                     // zspmDm.
                                     US_CSGLEntity item = new US_CSGLEntity();
                                     item.BY1 = "L2List";
                                     item.SCSJ = "S1f9a4a2443a40bbb3f397c7f074ef1e";
                                     item.SCBM = dZSPMXX[i].zspmDm;
                                     // Only the two listed codes get a name, formed as code + "|"
                                     // + label, so 101012400 is shown as "101012400|油田"; any other
                                     // code keeps SCMC null.
                                     switch (item.SCBM)
                                     {
                                         case "101012400":
                                             item.SCMC = item.SCBM + "|油田";
                                             break;

                                         case "101012500":
                                             item.SCMC  = item.SCBM + "|天然气";
                                             break;
                                         default:
                                             break;
                                     }
                                     categoryView.Add(item);
                                 }
                             }
                         }
                        break;
                     default:
                         break;
                 }
                 // Grouping runs after the switch, so an added row joins a query group whenever
                 // its SCSJ matches that group's SCSJ.
                 if (categoryView != null && categoryView.Count > 0)
                 {
                     foreach (var item in categoryView)
                     {

                         // The first row of each SCSJ gathers the whole group with a Where over
                         // the full list; later rows with that SCSJ are skipped because their
                         // group is already complete.
                         if (!dCBRV.ContainsKey(item.SCSJ))
                         {
                             List<US_CSGLEntity> View = categoryView.Where(p => p.SCSJ == item.SCSJ).ToList();
                             dCBRV.Add(item.SCSJ, View);
                         }
                     }
                 }
                 return dCBRV;
             }
             catch (Exception ex)
             {
                 
                 throw ex;
             }
         }
        /// <summary>
        /// Same grouping as the two-argument overload, applied only to the query rows and with no
        /// entity-based additions.
        /// </summary>
        private static Dictionary<string, List<US_CSGLEntity>> GetComBoxReportValue(string GNZJ)
        {
            try
            {
                Dictionary<string, List<US_CSGLEntity>> dCBRV = new Dictionary<string, List<US_CSGLEntity>>();

                List<US_CSGLEntity> categoryView = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                {
                    SCBYSJ = GNZJ
                });

                if (categoryView != null && categoryView.Count > 0)
                {
                    foreach (var item in categoryView)
                    {

                        if (!dCBRV.ContainsKey(item.SCSJ))
                        {
                            List<US_CSGLEntity> View = categoryView.Where(p => p.SCSJ == item.SCSJ).ToList();
                            dCBRV.Add(item.SCSJ, View);
                        }
                    }
                }
                return dCBRV;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 设置减免申报本次减免额
        /// </summary>
        /// <param name="rdgJMSBMX">减免报表表格</param>
         /// <exception cref="System.Exception"></exception>
        public static void SetJMMXBCJORCL(ReportDataGrid<SB_MBBEntity> rdgJMSBMX)
        {
            try
            {
                   // GetPublicXFSEntity supplies the entries for this grid; their Tag is matched
                   // against each row index written as text.
                   List<XFS_PublicEntity> dPublicXender = GetPublicXFSEntity(rdgJMSBMX);
                   // Nothing is changed when either the entry list or the grid's data source is
                   // empty.
                   if (dPublicXender.Count > 0 && rdgJMSBMX.DataSource.Count > 0)
                   {
                       for (int row = 0; row < rdgJMSBMX.DataSource.Count; row++)
                       {
                           // Rows marked Delete are skipped, but the row index still counts them,
                           // so it stays aligned with the Tag values.
                           if (rdgJMSBMX.DataSource[row].BES!=BaseEntity.BaseEntityState.Delete)
                           {
                               // Tag must equal the row index as text, for example "3" for the
                               // fourth row, and Column5 must differ from the empty string; a null
                               // Column5 still passes this test.
                               List<XFS_PublicEntity> List = dPublicXender.Where(q => q.Tag == row.ToString() && q.Column5 != "").ToList();
                               if (List != null && List.Count > 0)
                               {
                                       // Only the first matching entry's RowCJORCL decides which
                                       // amounts are set on that row.
                                       SetJMMXBCJORCL(rdgJMSBMX, List[0].RowCJORCL, row);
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
        /// 设置减免申报本次减免额
        /// </summary>
        /// <param name="rdgLiquorJMSBMX">减免报表表格</param>
        /// <param name="RowCJOrCL">设置行中出让还是存量减免额</param>
        /// <param name="row">需要更改表格的</param>
        /// <exception cref="System.Exception"></exception>
        private static void SetJMMXBCJORCL(ReportDataGrid<SB_MBBEntity> rdgLiquorJMSBMX, SetRowCJOrCL RowCJOrCL, int row)
        {
            try
            {
                // ALLNOT updates both parts, first with true and then with false. CJ maps to true
                // and CL to false, and any other value leaves the row unchanged.
                if (RowCJOrCL == SetRowCJOrCL.ALLNOT)
                {
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row, true);
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row, false);
                }
                else if (RowCJOrCL == SetRowCJOrCL.CJ)
                {
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row, true);
                }
                else if (RowCJOrCL == SetRowCJOrCL.CL)
                {
                    SetJMMXBCJORCL(rdgLiquorJMSBMX, row, false);
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }
    }
}
