/*
 * Forwards every create, read, update and delete call for UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2 records
 * to one DAL object and returns its result untouched. Nothing here validates, caches or maps data,
 * so the DAL settles what happens on a null or unknown GUID and on empty results. The only state
 * is the DAL instance created with this object, so the methods need no fixed call order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Derives from VATBaseBusiness; its own members only pass calls through to this table's DAL.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL:VATBaseBusiness
    {
      /// <summary>
      /// Each BLL instance holds a private DAL object created at construction and shared by all six
      /// methods.
      /// </summary>
      UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL dal = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL();

      #region 根据GUID查询（主键）
      /// <summary>
      /// 根据GUID查询（主键）
      /// </summary>
      /// <param name="queryGUID">GUID主键</param>
      /// <returns>返回UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2实体</returns>
      public UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(string queryGUID)
      {
          try
          {
              // The GUID goes to the DAL exactly as received, with no null or empty check at this
              // level.
              return dal.QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(queryGUID);
          }
          catch (Exception ex)
          {
              // Throws the caught exception object again, so callers get the DAL's exception type;
              // the same catch wraps every method.
              throw ex;
          }
      }
      #endregion

      #region 查询全部
      /// <summary>
      /// 查询全部
      /// </summary>
      /// <returns>返回UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2实体集合</returns>
      public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2All()
      {
          try
          {
              return dal.QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2All();
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }
      #endregion

      #region 按条件查询
      /// <summary>
      /// 按条件查询
      /// </summary>
      /// <param name="entity">筛选条件实体：此处筛选条件要用到“比较运算符与逻辑运算符”规则构造</param>
      /// <returns>返回UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2结果集</returns>
      /// <remarks>使用示列:
      /// UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity = new UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity();
      /// * 注意：等于，大于，大于等于，小于，小于等于运算的使用，不能为NULL。
      /// *       请赋一个初始值
      /// </remarks>
      public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> ScreenUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
      {
          try
          {
              // The whole filter entity is handed to the DAL, which builds the query conditions
              // from its fields.
              return dal.ScreenUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }
      #endregion

      #region 插入一条结果集
      /// <summary>
      /// 插入一条结果集
      /// </summary>
      /// <param name="entity">插入一列的实体</param>
      /// <returns>返回受影响的行数</returns>
      public int InsertUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
      {
          try
          {
              return dal.InsertUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }
      #endregion

      #region 更新一条结果集
      /// <summary>
      /// 更新一条结果集
      /// </summary>
      /// <param name="entity">更新一列的实体</param>
      /// <returns>返回受影响的行数</returns>
      public int UpdateUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
      {
          try
          {
              return dal.UpdateUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }
      #endregion

      #region 删除一条结果集
      /// <summary>
      /// 删除一条结果集
      /// </summary>
      /// <returns>返回受影响的行数</returns>
      public int DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(string deleteGUID)
      {
          try
          {
              // Returns the DAL's row count as reported; no check here that the GUID matched an
              // existing row.
              return dal.DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(deleteGUID);
          }
          catch (Exception ex)
          {
              throw ex;
          }
      }
      #endregion
    }
}
