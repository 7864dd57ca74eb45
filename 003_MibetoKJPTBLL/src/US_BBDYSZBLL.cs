/*
 * Stores and reads per-user report print settings. Each row is keyed by ZJ, tied to a user
 * (YHGL_ZJ) and a report name (BBMC), holds the settings XML in SZNR, and has a QYBZ value that,
 * when 0, blocks later user writes. The query, insert, update and delete methods pass straight to
 * one US_BBDYSZDAL instance. The two Write methods and ReadUserCustomPrintDataN are built on
 * ScreenUS_BBDYSZ, InsertUS_BBDYSZ and UpdateUS_BBDYSZ. Rows whose YHGL_ZJ is the fixed value
 * "D0000000000000000000000000000001" serve as the per-report default that ReadUserCustomPrintDataN
 * falls back to when a user has no row of their own.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 描     述：本类主要实现报表打印设置表US_BBDYSZ的相关数据操作
    /// </summary>
    public class US_BBDYSZBLL:BaseBusiness
    {
        /// <summary>
        /// One DAL per BLL instance, shared by every wrapper here; the helper methods call those
        /// wrappers, so all their reads and writes also go through it.
        /// </summary>
        US_BBDYSZDAL dal = new US_BBDYSZDAL();
        /// <summary>
        /// 根据GUID查询报表打印设置表
        /// </summary>
        /// <returns></returns>
        public US_BBDYSZEntity QueryUS_BBDYSZByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUS_BBDYSZByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部报表打印设置表
        /// </summary>
        /// <returns></returns>
        public List<US_BBDYSZEntity> QueryUS_BBDYSZAll()
        {
            try
            {
                return dal.QueryUS_BBDYSZAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件模糊查询报表打印设置表
        /// </summary>
        /// <returns></returns>
        public List<US_BBDYSZEntity> ScreenUS_BBDYSZ(US_BBDYSZEntity entity)
        {
            try
            {
                return dal.ScreenUS_BBDYSZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 插入报表打印设置表
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int InsertUS_BBDYSZ(US_BBDYSZEntity entity)
        {
            try
            {
                return dal.InsertUS_BBDYSZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新报表打印设置表
        /// </summary>
        /// <param name="Entity"></param>
        /// <returns></returns>
        public int UpdateUS_BBDYSZ(US_BBDYSZEntity entity)
        {
            try
            {
                return dal.UpdateUS_BBDYSZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除报表打印设置表
        /// </summary>
        ///  <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUS_BBDYSZ(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_BBDYSZ(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 写入用户打印配置数据
        /// </summary>
        /// <param name="yhglGUID">用户管理的GUID</param>
        /// <param name="reportName">报表名称</param>
        /// <param name="userCustomPrintDataXML">用户自定义打印数据XML字符串</param>
        public void WriteUserCustomPrintData(string yhglGUID,string reportName,string userCustomPrintDataXML)
        {
            try
            {
                US_BBDYSZEntity entUPD = new US_BBDYSZEntity();
                entUPD.BBMC = reportName;
                entUPD.YHGL_ZJ = yhglGUID;
                entUPD.GXR = null;
                entUPD.GXSJ = null;
                entUPD.BZ = null;
                // GXR, GXSJ and BZ are cleared so the screen is built only from the report name
                // and the user key; the first match, if any, decides between update and insert.
                List<US_BBDYSZEntity> resultList = ScreenUS_BBDYSZ(entUPD);
                if (resultList == null || resultList.Count == 0)
                {
                    // No row exists yet for this user and report, so a fresh 32-character hex key
                    // ("N" format has no hyphens) is created and the row is inserted with QYBZ 1.
                    entUPD.ZJ = System.Guid.NewGuid().ToString("N");
                    entUPD.SZNR = userCustomPrintDataXML;
                    entUPD.QYBZ = 1;
                    entUPD.GXSJ = System.DateTime.Now;
                    entUPD.GXR = yhglGUID;
                    InsertUS_BBDYSZ(entUPD);
                    // Once the user row exists, the default row for the same report is checked; if
                    // it is missing, the same XML is also stored as the default, so the first user
                    // to save a report seeds its default.
                    List<US_BBDYSZEntity> defaultList = ScreenUS_BBDYSZ(new US_BBDYSZEntity() { YHGL_ZJ = "D0000000000000000000000000000001", BBMC = reportName });
                    if (defaultList == null || defaultList.Count == 0)
                    {
                        // entUPD is reused for the default row, so it needs its own new key and
                        // the fixed owner value in both YHGL_ZJ and GXR; BBMC carries over from
                        // the user row.
                        entUPD.ZJ = System.Guid.NewGuid().ToString("N");
                        entUPD.SZNR = userCustomPrintDataXML;
                        entUPD.YHGL_ZJ = "D0000000000000000000000000000001";
                        entUPD.QYBZ = 1;
                        entUPD.GXSJ = System.DateTime.Now;
                        entUPD.GXR = "D0000000000000000000000000000001";
                        InsertUS_BBDYSZ(entUPD);
                    }
                }
                else
                {
                    // A matching row with QYBZ 0 is left untouched and the new XML is dropped; any
                    // other QYBZ value is set to 1 by the update below.
                    if (resultList[0].QYBZ == 0) return;
                    // Only the first match is updated, and it keeps its key; BZ is sent as null
                    // because it was cleared before the screen.
                    entUPD.ZJ = resultList[0].ZJ;
                    entUPD.SZNR = userCustomPrintDataXML;
                    entUPD.GXSJ = System.DateTime.Now;
                    entUPD.GXR = yhglGUID;
                    entUPD.QYBZ = 1;
                    UpdateUS_BBDYSZ(entUPD);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 写入默认的报表打印配置数据
        /// </summary>
        /// <param name="yhglGUID">用户管理的GUID</param>
        /// <param name="reportName">报表名称</param>
        /// <param name="userCustomPrintDataXML">用户自定义打印数据XML字符串</param>
        public void WriteUserCustomPrintDataini(string yhglGUID, string reportName, string userCustomPrintDataXML)
        {
            try
            {
                US_BBDYSZEntity entUPD = new US_BBDYSZEntity();
                entUPD.YHGL_ZJ = yhglGUID;
                // Writes the default row for a report directly: it inserts the row when it is
                // missing, and otherwise replaces only its SZNR.
                List<US_BBDYSZEntity> resultList = ScreenUS_BBDYSZ(new US_BBDYSZEntity() { YHGL_ZJ = "D0000000000000000000000000000001", BBMC = reportName });
                if (resultList == null || resultList.Count == 0)
                {
                    entUPD.ZJ = System.Guid.NewGuid().ToString("N");
                    entUPD.SZNR = userCustomPrintDataXML;
                    entUPD.YHGL_ZJ = "D0000000000000000000000000000001";
                    entUPD.QYBZ = 1;
                    entUPD.GXSJ = System.DateTime.Now;
                    entUPD.BBMC = reportName;
                    entUPD.GXR = "D0000000000000000000000000000001";
                    InsertUS_BBDYSZ(entUPD);
                }
                else
                {
                    // The update copies YHGL_ZJ, QYBZ, GXSJ and GXR from the existing default row,
                    // so unlike the user write it neither re-enables the row nor changes its
                    // update time.
                    entUPD.ZJ = resultList[0].ZJ;
                    entUPD.SZNR = userCustomPrintDataXML;
                    entUPD.YHGL_ZJ = resultList[0].YHGL_ZJ;
                    entUPD.QYBZ = resultList[0].QYBZ;
                    entUPD.GXSJ = resultList[0].GXSJ;
                    entUPD.GXR =resultList[0].GXR;
                    entUPD.BBMC = reportName;
                    UpdateUS_BBDYSZ(entUPD);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 读报表打印配置的数据
        /// </summary>
        /// <param name="yhglGUID">用户管理的GUID</param>
        /// <returns>用户打印自定义的数据</returns>
        public List<string> ReadUserCustomPrintDataN(string yhglGUID)
        {
            // Builds one settings string per default row, in the order the default screen returns
            // them.
            List<string> FinalList = new List<string>();
            List<US_BBDYSZEntity> resultList = ScreenUS_BBDYSZ(new US_BBDYSZEntity() { YHGL_ZJ = "D0000000000000000000000000000001" });
            List<US_BBDYSZEntity> resultList1 = ScreenUS_BBDYSZ(new US_BBDYSZEntity() { YHGL_ZJ = yhglGUID });

            foreach (var item in resultList)
            {
                // The user's own row for the same report wins; when several match, the first one's
                // SZNR is used, and it is added even if it is empty.
                if (resultList1.Select(c => c.BBMC).ToList().Contains(item.BBMC))
                {
                    FinalList.Add(resultList1.Where(c => c.BBMC == item.BBMC).ToList()[0].SZNR);
                }
                else
                {
                    // A default row with an empty SZNR aborts the whole read with null rather than
                    // returning a partial list. For example, defaults A and B with the user
                    // overriding only A gives [user A, default B], but an empty default B with no
                    // user row for B gives null.
                    if (string.IsNullOrEmpty(item.SZNR)) return null;
                    FinalList.Add(item.SZNR);
                }
            }
            return FinalList;
        }
    }
}
