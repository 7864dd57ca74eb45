/*
 * Exposes service operations that first check the caller with CheckSSOUser, then pass the request
 * to the BLL class for one entity type and return the BLL's result unchanged. Six operations only
 * filter lists by an example entity. Five further entity groups add lookup by GUID, a full list
 * and insertion, and four of them also update and delete. Each call builds its own BLL object, so
 * operations share no state and need no call order. Any exception, including one from the user
 * check, is written to the error log and raised again as a FaultException<ErrorEntity> whose
 * detail object is newly constructed.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.ServiceModel;
namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {

      /// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSSBFB201信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSSBFB201信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSSBFB201列表</returns>
      public List<SB_YBNSR_ZZSSBFB201Entity> ScreenSB_YBNSR_ZZSSBFB201(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB201Entity entity)
      {
        // The user check sits inside the try, so a rejected or malformed userEntity goes down the
        // same log-and-fault path as a BLL failure. Moving the check above the try would let its
        // exception leave the method without being logged or wrapped in the ErrorEntity fault.
        try
        {
          // CheckSSOUser must run before the BLL is touched, so no query reaches the data layer
          // for a caller it refuses. Its return value, if any, is not used, so a refusal can only
          // stop the call by throwing.
          CheckSSOUser(userEntity);
          // A new BLL instance for every call means nothing is cached here between requests.
          // Concurrent calls never share a BLL object created in this method.
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB201BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB201BLL();
          // The filter entity goes to the BLL exactly as received, including null. How its empty
          // or set fields narrow the list is decided there, and the returned list reference is
          // handed back without any check.
          return bll.ScreenSB_YBNSR_ZZSSBFB201(entity);
        }
        catch (Exception ex)
        {
          // WritingErrorLog gets the caught exception before the fault is built. If logging itself
          // threw, that new exception would leave the method in place of the fault below.
          WritingErrorLog(ex);
          // This fault sends a general message; the exception type, message and stack trace stay
          // in the log. The GUID, All and CRUD operations further down send ex.Message.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
        }
      }/// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSSBFB4信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSSBFB4信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSSBFB4列表</returns>
      public List<SB_YBNSR_ZZSSBFB4Entity> ScreenSB_YBNSR_ZZSSBFB4(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB4Entity entity)
      {
        try
        {
          // Each screen repeats the same check, create and delegate steps inline. A change to the
          // user check or to the fault pattern has to be made in every operation, because no
          // shared helper wraps them.
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB4BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB4BLL();
          return bll.ScreenSB_YBNSR_ZZSSBFB4(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // Like the FB201 screen, this reason is a general message.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
        }
      }/// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSSBFB3信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSSBFB3信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSSBFB3列表</returns>
      public List<SB_YBNSR_ZZSSBFB3Entity> ScreenSB_YBNSR_ZZSSBFB3(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB3Entity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          // The BLL class and method must match the entity type exactly: the parameter and the
          // List return type are both typed per entity. Pairing the wrong BLL here fails to
          // compile rather than returning the wrong rows.
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB3BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB3BLL();
          return bll.ScreenSB_YBNSR_ZZSSBFB3(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // This reason is a general message.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
        }
      }/// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSSBFB1信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSSBFB1信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSSBFB1列表</returns>
      public List<SB_YBNSR_ZZSSBFB1Entity> ScreenSB_YBNSR_ZZSSBFB1(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB1Entity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSSBFB1BLL();
          // A null filter entity is not checked in this layer. Whether it means every row or an
          // error depends on the BLL, and an error would come back as the general fault.
          return bll.ScreenSB_YBNSR_ZZSSBFB1(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // This reason is a general message.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
        }
      }/// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSHGWSPZDKQD信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSHGWSPZDKQD信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSHGWSPZDKQD列表</returns>
      public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> ScreenSB_YBNSR_ZZSHGWSPZDKQD(UserManagementEntity userEntity, SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSHGWSPZDKQDBLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSHGWSPZDKQDBLL();
          // An empty list is a normal reply, not a fault, because only an exception reaches the
          // catch.
          return bll.ScreenSB_YBNSR_ZZSHGWSPZDKQD(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // This reason is a general message, matching the other list screens at the top of the
          // class.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
        }
      }/// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSCPYGXCQKMXB信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSCPYGXCQKMXB信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSCPYGXCQKMXB列表</returns>
      public List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> ScreenSB_YBNSR_ZZSCPYGXCQKMXB(UserManagementEntity userEntity, SB_YBNSR_ZZSCPYGXCQKMXBEntity entity)
      {
        try
        {
          // With these screen operations, callers cannot tell a refused user from a data error by
          // the reason text, because both end in the same general message. Only the error log
          // separates them.
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSCPYGXCQKMXBBLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSCPYGXCQKMXBBLL();
          return bll.ScreenSB_YBNSR_ZZSCPYGXCQKMXB(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // This is the last operation whose fault reason is a general message. Every operation
          // below uses ex.Message.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
        }
      }
       
      /// <summary>
      /// 根据GUID查询SB_YBNSR_ZZSJMSSBMXB_MX1
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSJMSSBMXB_MX1实体</returns>
      public SB_YBNSR_ZZSJMSSBMXB_MX1Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUID(UserManagementEntity userEntity,string queryGUID)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL();
          // queryGUID is passed as a plain string with no format, trim or null check. A value of
          // "abc" reaches the BLL as exactly "abc", and whatever the BLL returns for no match
          // reaches the client as is.
          return bll.QuerySB_YBNSR_ZZSJMSSBMXB_MX1ByGUID(queryGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // If CheckSSOUser itself throws a FaultException, this catch still takes it and builds a
          // new fault from its Message, so any detail that fault carried is replaced by a new
          // ErrorEntity. For example, a BLL exception whose Message is "timeout" reaches the
          // client with Reason "timeout".
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }    
      
      /// <summary>
      /// 获取SB_YBNSR_ZZSJMSSBMXB_MX1所有信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSJMSSBMXB_MX1列表</returns>
      public List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> QuerySB_YBNSR_ZZSJMSSBMXB_MX1All(UserManagementEntity userEntity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL();
          // No filter and no paging are applied: the BLL's whole list is sent in one reply. Its
          // size must therefore fit within the binding's message size limits.
          return bll.QuerySB_YBNSR_ZZSJMSSBMXB_MX1All();
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSJMSSBMXB_MX1信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX1信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSJMSSBMXB_MX1列表</returns>
      public List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL();
          // Screen and All use the same BLL class. All takes no filter, while Screen passes the
          // entity so that the BLL can narrow the list.
          return bll.ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 新增SB_YBNSR_ZZSJMSSBMXB_MX1
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX1数据实体</param>
      public int InsertSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
      {
        try
        {
        // The int result comes straight from the BLL and is not checked here. A zero or negative
        // value therefore returns to the client as a normal result, not as a fault.
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL();
        // WCF hands this method a deserialized copy of the client's entity. If the BLL sets a key
        // or default on it, only this server-side copy changes; the client sees just the returned
        // int.
        return bll.InsertSB_YBNSR_ZZSJMSSBMXB_MX1(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 更改SB_YBNSR_ZZSJMSSBMXB_MX1信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX1数据实体</param>
      public int UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
      {
        try
        {
        // The entity is handed over whole. Which row it changes and which fields are written are
        // decided by the BLL, not in this method.
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL();
        return bll.UpdateSB_YBNSR_ZZSJMSSBMXB_MX1(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 删除SB_YBNSR_ZZSJMSSBMXB_MX1信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="deleteGUID">删除条件</param>
      public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX1(UserManagementEntity userEntity, string deleteGUID)
      {
        try
        {
        // deleteGUID goes to the BLL unchanged. A GUID that matches nothing is not turned into a
        // fault here, so the caller must read the returned int to learn the outcome.
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX1BLL();
        return bll.DeleteSB_YBNSR_ZZSJMSSBMXB_MX1(deleteGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // Because ex.Message is sent as is, the text that the BLL or lower layers put into their
          // exceptions is the text the client shows. Rewording those messages changes what callers
          // see.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }/// <summary>
      /// 根据GUID查询SB_YBNSR_ZZSJMSSBMXB_MX2
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSJMSSBMXB_MX2实体</returns>
      public SB_YBNSR_ZZSJMSSBMXB_MX2Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUID(UserManagementEntity userEntity,string queryGUID)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL();
          // The MX2 group follows the MX1 pattern step for step, with its own entity and BLL
          // types.
          return bll.QuerySB_YBNSR_ZZSJMSSBMXB_MX2ByGUID(queryGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }    
      
      /// <summary>
      /// 获取SB_YBNSR_ZZSJMSSBMXB_MX2所有信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSJMSSBMXB_MX2列表</returns>
      public List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> QuerySB_YBNSR_ZZSJMSSBMXB_MX2All(UserManagementEntity userEntity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL();
          // userEntity is never passed to the BLL, so nothing in this layer filters by user. Once
          // CheckSSOUser passes, every caller gets the same full list.
          return bll.QuerySB_YBNSR_ZZSJMSSBMXB_MX2All();
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSJMSSBMXB_MX2信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX2信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSJMSSBMXB_MX2列表</returns>
      public List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL();
          return bll.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 新增SB_YBNSR_ZZSJMSSBMXB_MX2
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX2数据实体</param>
      public int InsertSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL();
        return bll.InsertSB_YBNSR_ZZSJMSSBMXB_MX2(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 更改SB_YBNSR_ZZSJMSSBMXB_MX2信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX2数据实体</param>
      public int UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
      {
        try
        {
        // Insert, update and delete each make a single BLL call. Nothing here links calls to one
        // another, so a client that inserts and then updates makes two separate requests, each
        // with its own user check.
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL();
        return bll.UpdateSB_YBNSR_ZZSJMSSBMXB_MX2(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 删除SB_YBNSR_ZZSJMSSBMXB_MX2信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="deleteGUID">删除条件</param>
      public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX2(UserManagementEntity userEntity, string deleteGUID)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX2BLL();
        // The returned int is passed through untouched, just as in the MX1 delete.
        return bll.DeleteSB_YBNSR_ZZSJMSSBMXB_MX2(deleteGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }/// <summary>
      /// 根据GUID查询SB_YBNSR_ZZSJMSSBMXB_MX3
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSJMSSBMXB_MX3实体</returns>
      public SB_YBNSR_ZZSJMSSBMXB_MX3Entity QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(UserManagementEntity userEntity,string queryGUID)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL();
          // As with MX1 and MX2, the GUID string is forwarded exactly as the client sent it.
          return bll.QuerySB_YBNSR_ZZSJMSSBMXB_MX3ByGUID(queryGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }    
      
      /// <summary>
      /// 获取SB_YBNSR_ZZSJMSSBMXB_MX3所有信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSJMSSBMXB_MX3列表</returns>
      public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> QuerySB_YBNSR_ZZSJMSSBMXB_MX3All(UserManagementEntity userEntity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL();
          // WCF serializes the returned list after this method returns. A failure during
          // serialization therefore happens outside this try, and it is neither logged by
          // WritingErrorLog nor wrapped in this fault.
          return bll.QuerySB_YBNSR_ZZSJMSSBMXB_MX3All();
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSJMSSBMXB_MX3信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX3信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSJMSSBMXB_MX3列表</returns>
      public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL();
          return bll.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 新增SB_YBNSR_ZZSJMSSBMXB_MX3
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX3数据实体</param>
      public int InsertSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL();
        // A failed insert reaches the client only as a fault carrying ex.Message. A normal return
        // means the BLL did not throw, whatever the int says.
        return bll.InsertSB_YBNSR_ZZSJMSSBMXB_MX3(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 更改SB_YBNSR_ZZSJMSSBMXB_MX3信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSJMSSBMXB_MX3数据实体</param>
      public int UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL();
        // An update fault carries only the exception text. The ErrorEntity in it is newly
        // constructed and holds nothing taken from the exception.
        return bll.UpdateSB_YBNSR_ZZSJMSSBMXB_MX3(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 删除SB_YBNSR_ZZSJMSSBMXB_MX3信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="deleteGUID">删除条件</param>
      public int DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(UserManagementEntity userEntity, string deleteGUID)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSJMSSBMXB_MX3BLL();
        // This delete follows the same pattern as MX1 and MX2: the string key is passed through,
        // and the int comes back unchecked.
        return bll.DeleteSB_YBNSR_ZZSJMSSBMXB_MX3(deleteGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }/// <summary>
      /// 根据GUID查询SB_YBNSR_ZZSDXQYFZJG_MX1
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSDXQYFZJG_MX1实体</returns>
      public SB_YBNSR_ZZSDXQYFZJG_MX1Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(UserManagementEntity userEntity,string queryGUID)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL();
          // The DXQYFZJG_MX1 group has the same six operations as each of the three JMSSBMXB
          // groups, in the same order.
          return bll.QuerySB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(queryGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }    
      
      /// <summary>
      /// 获取SB_YBNSR_ZZSDXQYFZJG_MX1所有信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSDXQYFZJG_MX1列表</returns>
      public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> QuerySB_YBNSR_ZZSDXQYFZJG_MX1All(UserManagementEntity userEntity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL();
          // Like the other All operations, this one returns the BLL's full list to any caller who
          // passes the user check.
          return bll.QuerySB_YBNSR_ZZSDXQYFZJG_MX1All();
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSDXQYFZJG_MX1信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSDXQYFZJG_MX1信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSDXQYFZJG_MX1列表</returns>
      public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL();
          // The filter entity reaches the BLL as received. Null and empty handling are left to the
          // BLL.
          return bll.ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 新增SB_YBNSR_ZZSDXQYFZJG_MX1
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSDXQYFZJG_MX1数据实体</param>
      public int InsertSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL();
        // The insert result is the BLL's int, with no interpretation in this layer.
        return bll.InsertSB_YBNSR_ZZSDXQYFZJG_MX1(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 更改SB_YBNSR_ZZSDXQYFZJG_MX1信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSDXQYFZJG_MX1数据实体</param>
      public int UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL();
        // A change to how updates are checked or reported has to be repeated here too, because the
        // pattern is copied per entity.
        return bll.UpdateSB_YBNSR_ZZSDXQYFZJG_MX1(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 删除SB_YBNSR_ZZSDXQYFZJG_MX1信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="deleteGUID">删除条件</param>
      public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(UserManagementEntity userEntity, string deleteGUID)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX1BLL();
        // The delete key is sent untouched, so key format rules apply only inside the BLL.
        return bll.DeleteSB_YBNSR_ZZSDXQYFZJG_MX1(deleteGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }/// <summary>
      /// 根据GUID查询SB_YBNSR_ZZSDXQYFZJG_MX2
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSDXQYFZJG_MX2实体</returns>
      public SB_YBNSR_ZZSDXQYFZJG_MX2Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(UserManagementEntity userEntity,string queryGUID)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL();
          // The DXQYFZJG_MX2 lookup works like the other GUID queries: the user check first, then
          // a direct pass of the string.
          return bll.QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(queryGUID);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }    
      
      /// <summary>
      /// 获取SB_YBNSR_ZZSDXQYFZJG_MX2所有信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <returns>SB_YBNSR_ZZSDXQYFZJG_MX2列表</returns>
      public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> QuerySB_YBNSR_ZZSDXQYFZJG_MX2All(UserManagementEntity userEntity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL();
          // The full list is returned without paging, so its size depends only on what the BLL
          // returns.
          return bll.QuerySB_YBNSR_ZZSDXQYFZJG_MX2All();
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 查询符合条件的SB_YBNSR_ZZSDXQYFZJG_MX2信息
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSDXQYFZJG_MX2信息过滤条件实体</param>
      /// <returns>符合条件的SB_YBNSR_ZZSDXQYFZJG_MX2列表</returns>
      public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
      {
        try
        {
          CheckSSOUser(userEntity);
          Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL();
          // The screen passes the entity filter through unchanged.
          return bll.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
      /// <summary>
      /// 新增SB_YBNSR_ZZSDXQYFZJG_MX2
      /// </summary>
      /// <param name="userEntity">用户登录信息实体</param>
      /// <param name="entity">SB_YBNSR_ZZSDXQYFZJG_MX2数据实体</param>
      public int InsertSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
      {
        try
        {
        CheckSSOUser(userEntity);
        Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL bll = new Mibeto.KJPT.BLL.SB_YBNSR_ZZSDXQYFZJG_MX2BLL();
        // In this class the DXQYFZJG_MX2 group has four operations: ByGUID, All, Screen and this
        // Insert.
        return bll.InsertSB_YBNSR_ZZSDXQYFZJG_MX2(entity);
        }
        catch (Exception ex)
        {
          WritingErrorLog(ex);
          // As in every operation after the first six screens, the fault reason is the exception's
          // message and the ErrorEntity detail is newly constructed. Clients must read the cause
          // from the Reason text, not from the detail.
          throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
        }
      }
        
    }
}
