/*
 * Exposes the operations that edit report templates and their parts: template records, formulas
 * and formula cells, header, footer and body styles, template rows, merged cells, read-only cells,
 * table-body items and function-to-template links, plus whole-template operations through
 * TableControlBLL. Every operation checks the user with CheckSSOUser, builds a new BLL object for
 * that call and returns the BLL's result unchanged, so no state is kept between calls. The
 * per-table methods each deal with one record or one filtered list, while the TableControl methods
 * pass a whole template's configuration to the BLL in one call. Any exception is logged with
 * WritingErrorLog and rethrown as a FaultException<ErrorEntity> with a fixed reason.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务接口实现：报表模板配置（TableControl）
    /// </summary>
    public partial class MibetoService
    {
        /// <summary>
        /// 按条件查询SB_BBMB（报表模板）的记录
        /// </summary>
        public List<SB_BBMBEntity> ScreenSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity)
        {
            try
            {
                // The user check runs before SB_BBMBBLL is created, so a throwing check stops the
                // call before any template data is read.
                CheckSSOUser(userEntity);
                SB_BBMBBLL sB_BBMBBLL = new SB_BBMBBLL();
                // The entity acts as a filter; SB_BBMBBLL.ScreenSB_BBMB decides which of its
                // fields are matched, and the list comes back unchanged.
                return sB_BBMBBLL.ScreenSB_BBMB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // As in every operation here, the fault hides the cause behind a blank ErrorEntity
                // and a fixed reason; the exception goes to WritingErrorLog first.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_BBMB（报表模板）信息
        /// </summary>
        public int InsertSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity)
        {
            try
            {
                // Write operations use the same order as reads, so a call whose user check throws
                // never reaches SB_BBMBBLL.InsertSB_BBMB.
                CheckSSOUser(userEntity);
                SB_BBMBBLL sB_BBMBBLL = new SB_BBMBBLL();
                // Writes only an SB_BBMB record; rows, cells and styles have their own operations
                // below, and TableControlAddTable saves a whole template in one call.
                return sB_BBMBBLL.InsertSB_BBMB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_BBMB（报表模板）信息
        /// </summary>
        public int UpdateSB_BBMB(UserManagementEntity userEntity, SB_BBMBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BBMBBLL sB_BBMBBLL = new SB_BBMBBLL();
                // The template entity is passed whole to UpdateSB_BBMB, which chooses the row to
                // change; the int it returns comes back as is.
                return sB_BBMBBLL.UpdateSB_BBMB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_BBMB（报表模板）信息
        /// </summary>
        public int DeleteSB_BBMB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_BBMBBLL sB_BBMBBLL = new SB_BBMBBLL();
                // Deletes by GUID through SB_BBMBBLL, whereas TableControlDeleteTable takes the
                // code, name and version instead of a GUID.
                return sB_BBMBBLL.DeleteSB_BBMB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_FORMULA（报表公式）的记录
        /// </summary>
        public List<SB_FORMULAEntity> ScreenSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULABLL sB_FORMULABLL = new SB_FORMULABLL();
                // SB_FORMULABLL filters the formula records; ScreenSB_FORMULAAndCell is the
                // operation that returns a formula together with its cells.
                return sB_FORMULABLL.ScreenSB_FORMULA(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_FORMULA（报表公式）信息
        /// </summary>
        public int InsertSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULABLL sB_FORMULABLL = new SB_FORMULABLL();
                // Saves only the formula record; InsertSB_FORMULACELL is a separate call with its
                // own BLL instance, so this layer does not tie the two writes together, while
                // InsertSB_FORMULAAndFORMULACell passes both to the BLL at once.
                return sB_FORMULABLL.InsertSB_FORMULA(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_FORMULA（报表公式）信息
        /// </summary>
        public int UpdateSB_FORMULA(UserManagementEntity userEntity, SB_FORMULAEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULABLL sB_FORMULABLL = new SB_FORMULABLL();
                // The formula entity goes to UpdateSB_FORMULA as received, and the int it returns
                // is passed back.
                return sB_FORMULABLL.UpdateSB_FORMULA(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_FORMULA（报表公式）信息
        /// </summary>
        public int DeleteSB_FORMULA(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULABLL sB_FORMULABLL = new SB_FORMULABLL();
                // Deletes one formula by its GUID; a GUID that matches nothing yields only the
                // BLL's int, not a fault, unless the BLL throws.
                return sB_FORMULABLL.DeleteSB_FORMULA(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_FORMULACELL（报表公式单元格）的一条记录
        /// </summary>
        public SB_FORMULACELLEntity QuerySB_FORMULACELLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULACELLBLL sB_FORMULACELLBLL = new SB_FORMULACELLBLL();
                // Formula cells are the one template part here with a by-GUID query; the record,
                // null included, comes straight from SB_FORMULACELLBLL.
                return sB_FORMULACELLBLL.QuerySB_FORMULACELLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_FORMULACELL（报表公式单元格）的所有记录
        /// </summary>
        public List<SB_FORMULACELLEntity> QuerySB_FORMULACELLAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULACELLBLL sB_FORMULACELLBLL = new SB_FORMULACELLBLL();
                // Returns every formula cell the BLL provides, with no filter, paging or limit
                // added at this layer.
                return sB_FORMULACELLBLL.QuerySB_FORMULACELLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_FORMULACELL（报表公式单元格）的记录
        /// </summary>
        public List<SB_FORMULACELLEntity> ScreenSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULACELLBLL sB_FORMULACELLBLL = new SB_FORMULACELLBLL();
                // The entity serves as a filter, and SB_FORMULACELLBLL picks which of its fields
                // are compared.
                return sB_FORMULACELLBLL.ScreenSB_FORMULACELL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_FORMULACELL（报表公式单元格）信息
        /// </summary>
        public int InsertSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULACELLBLL sB_FORMULACELLBLL = new SB_FORMULACELLBLL();
                // Adds one cell in its own call; when several cells must be saved with their
                // formula, the combined operation further down passes them in one list.
                return sB_FORMULACELLBLL.InsertSB_FORMULACELL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_FORMULACELL（报表公式单元格）信息
        /// </summary>
        public int UpdateSB_FORMULACELL(UserManagementEntity userEntity, SB_FORMULACELLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULACELLBLL sB_FORMULACELLBLL = new SB_FORMULACELLBLL();
                // Changes one cell record through UpdateSB_FORMULACELL and returns its int as is.
                return sB_FORMULACELLBLL.UpdateSB_FORMULACELL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_FORMULACELL（报表公式单元格）信息
        /// </summary>
        public int DeleteSB_FORMULACELL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULACELLBLL sB_FORMULACELLBLL = new SB_FORMULACELLBLL();
                // Deletes one cell by GUID; this wrapper does not touch the formula that refers to
                // it.
                return sB_FORMULACELLBLL.DeleteSB_FORMULACELL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_HEADANDFOOT_STYLE（报表表头表尾样式）的记录
        /// </summary>
        public List<SB_HEADANDFOOT_STYLEEntity> ScreenSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity)
        {
            // Each style operation below repeats the check, build and delegate order inside one
            // try block.
            try
            {
                CheckSSOUser(userEntity);
                SB_HEADANDFOOT_STYLEBLL sB_HEADANDFOOT_STYLEBLL = new SB_HEADANDFOOT_STYLEBLL();
                // SB_HEADANDFOOT_STYLEBLL filters the header and footer styles; the user check is
                // the only step added.
                return sB_HEADANDFOOT_STYLEBLL.ScreenSB_HEADANDFOOT_STYLE(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_HEADANDFOOT_STYLE（报表表头表尾样式）信息
        /// </summary>
        public int InsertSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_HEADANDFOOT_STYLEBLL sB_HEADANDFOOT_STYLEBLL = new SB_HEADANDFOOT_STYLEBLL();
                // Adds one header or footer style record and returns the BLL's int.
                return sB_HEADANDFOOT_STYLEBLL.InsertSB_HEADANDFOOT_STYLE(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_HEADANDFOOT_STYLE（报表表头表尾样式）信息
        /// </summary>
        public int UpdateSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, SB_HEADANDFOOT_STYLEEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_HEADANDFOOT_STYLEBLL sB_HEADANDFOOT_STYLEBLL = new SB_HEADANDFOOT_STYLEBLL();
                // Updates a style record with the entity passed as received, with nothing set or
                // cleared here.
                return sB_HEADANDFOOT_STYLEBLL.UpdateSB_HEADANDFOOT_STYLE(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_HEADANDFOOT_STYLE（报表表头表尾样式）信息
        /// </summary>
        public int DeleteSB_HEADANDFOOT_STYLE(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_HEADANDFOOT_STYLEBLL sB_HEADANDFOOT_STYLEBLL = new SB_HEADANDFOOT_STYLEBLL();
                // Deletes one header or footer style by GUID through a BLL object made for this
                // call.
                return sB_HEADANDFOOT_STYLEBLL.DeleteSB_HEADANDFOOT_STYLE(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_MBB（报表模板行）的记录
        /// </summary>
        public List<SB_MBBEntity> ScreenSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MBBBLL sB_MBBBLL = new SB_MBBBLL();
                // SB_MBBBLL filters the template rows by the entity's fields, and the list is
                // returned unchanged.
                return sB_MBBBLL.ScreenSB_MBB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_MBB（报表模板行）信息
        /// </summary>
        public int InsertSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MBBBLL sB_MBBBLL = new SB_MBBBLL();
                // Adds one template row exactly as the caller filled the entity; no default is set
                // here.
                return sB_MBBBLL.InsertSB_MBB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_MBB（报表模板行）信息
        /// </summary>
        public int UpdateSB_MBB(UserManagementEntity userEntity, SB_MBBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MBBBLL sB_MBBBLL = new SB_MBBBLL();
                // Row updates go through SB_MBBBLL.UpdateSB_MBB, which decides the target row from
                // the entity.
                return sB_MBBBLL.UpdateSB_MBB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_MBB（报表模板行）信息
        /// </summary>
        public int DeleteSB_MBB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MBBBLL sB_MBBBLL = new SB_MBBBLL();
                // Deletes one template row by GUID; this wrapper removes no related cells or
                // styles.
                return sB_MBBBLL.DeleteSB_MBB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_MERGECELLS（报表合并单元格）的记录
        /// </summary>
        public List<SB_MERGECELLSEntity> ScreenSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MERGECELLSBLL sB_MERGECELLSBLL = new SB_MERGECELLSBLL();
                // SB_MERGECELLSBLL filters the merged-cell records, with a fresh instance for each
                // call.
                return sB_MERGECELLSBLL.ScreenSB_MERGECELLS(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_MERGECELLS（报表合并单元格）信息
        /// </summary>
        public int InsertSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MERGECELLSBLL sB_MERGECELLSBLL = new SB_MERGECELLSBLL();
                // Adds one merged-cell record and passes back the BLL's int.
                return sB_MERGECELLSBLL.InsertSB_MERGECELLS(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_MERGECELLS（报表合并单元格）信息
        /// </summary>
        public int UpdateSB_MERGECELLS(UserManagementEntity userEntity, SB_MERGECELLSEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MERGECELLSBLL sB_MERGECELLSBLL = new SB_MERGECELLSBLL();
                // Updates a merged-cell record as received; the int from the BLL is the result.
                return sB_MERGECELLSBLL.UpdateSB_MERGECELLS(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_MERGECELLS（报表合并单元格）信息
        /// </summary>
        public int DeleteSB_MERGECELLS(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_MERGECELLSBLL sB_MERGECELLSBLL = new SB_MERGECELLSBLL();
                // Deletes one merged-cell record by GUID through SB_MERGECELLSBLL.
                return sB_MERGECELLSBLL.DeleteSB_MERGECELLS(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_READNOLYCELL（报表只读单元格）的记录
        /// </summary>
        public List<SB_READNOLYCELLEntity> ScreenSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_READNOLYCELLBLL sB_READNOLYCELLBLL = new SB_READNOLYCELLBLL();
                // SB_READNOLYCELLBLL filters the read-only cell records, and the list is returned
                // untouched.
                return sB_READNOLYCELLBLL.ScreenSB_READNOLYCELL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_READNOLYCELL（报表只读单元格）信息
        /// </summary>
        public int InsertSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_READNOLYCELLBLL sB_READNOLYCELLBLL = new SB_READNOLYCELLBLL();
                // Adds one read-only cell record; the int from InsertSB_READNOLYCELL comes back as
                // is.
                return sB_READNOLYCELLBLL.InsertSB_READNOLYCELL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_READNOLYCELL（报表只读单元格）信息
        /// </summary>
        public int UpdateSB_READNOLYCELL(UserManagementEntity userEntity, SB_READNOLYCELLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_READNOLYCELLBLL sB_READNOLYCELLBLL = new SB_READNOLYCELLBLL();
                // Updates one read-only cell record through its own BLL instance.
                return sB_READNOLYCELLBLL.UpdateSB_READNOLYCELL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_READNOLYCELL（报表只读单元格）信息
        /// </summary>
        public int DeleteSB_READNOLYCELL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_READNOLYCELLBLL sB_READNOLYCELLBLL = new SB_READNOLYCELLBLL();
                // Deletes one read-only cell record by GUID; only a BLL exception turns this into
                // a fault.
                return sB_READNOLYCELLBLL.DeleteSB_READNOLYCELL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_TABLEITEM（报表表体项）的记录
        /// </summary>
        public List<SB_TABLEITEMEntity> ScreenSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TABLEITEMBLL sB_TABLEITEMBLL = new SB_TABLEITEMBLL();
                // SB_TABLEITEMBLL filters the table-body items by the entity's fields.
                return sB_TABLEITEMBLL.ScreenSB_TABLEITEM(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_TABLEITEM（报表表体项）信息
        /// </summary>
        public int InsertSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TABLEITEMBLL sB_TABLEITEMBLL = new SB_TABLEITEMBLL();
                // Adds one table-body item as the caller filled it and returns the BLL's int.
                return sB_TABLEITEMBLL.InsertSB_TABLEITEM(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_TABLEITEM（报表表体项）信息
        /// </summary>
        public int UpdateSB_TABLEITEM(UserManagementEntity userEntity, SB_TABLEITEMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TABLEITEMBLL sB_TABLEITEMBLL = new SB_TABLEITEMBLL();
                // Updates one table-body item; the BLL decides which stored item matches.
                return sB_TABLEITEMBLL.UpdateSB_TABLEITEM(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_TABLEITEM（报表表体项）信息
        /// </summary>
        public int DeleteSB_TABLEITEM(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TABLEITEMBLL sB_TABLEITEMBLL = new SB_TABLEITEMBLL();
                // Deletes one table-body item by GUID through SB_TABLEITEMBLL.
                return sB_TABLEITEMBLL.DeleteSB_TABLEITEM(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_TBODY_STYLE（报表表体样式）的记录
        /// </summary>
        public List<SB_TBODY_STYLEEntity> ScreenSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TBODY_STYLEBLL sB_TBODY_STYLEBLL = new SB_TBODY_STYLEBLL();
                // SB_TBODY_STYLEBLL filters the body style records, and the list passes back
                // unchanged.
                return sB_TBODY_STYLEBLL.ScreenSB_TBODY_STYLE(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_TBODY_STYLE（报表表体样式）信息
        /// </summary>
        public int InsertSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TBODY_STYLEBLL sB_TBODY_STYLEBLL = new SB_TBODY_STYLEBLL();
                // Adds one body style record and returns the BLL's int.
                return sB_TBODY_STYLEBLL.InsertSB_TBODY_STYLE(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_TBODY_STYLE（报表表体样式）信息
        /// </summary>
        public int UpdateSB_TBODY_STYLE(UserManagementEntity userEntity, SB_TBODY_STYLEEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TBODY_STYLEBLL sB_TBODY_STYLEBLL = new SB_TBODY_STYLEBLL();
                // Updates one body style record as received.
                return sB_TBODY_STYLEBLL.UpdateSB_TBODY_STYLE(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_TBODY_STYLE（报表表体样式）信息
        /// </summary>
        public int DeleteSB_TBODY_STYLE(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_TBODY_STYLEBLL sB_TBODY_STYLEBLL = new SB_TBODY_STYLEBLL();
                // Deletes one body style record by GUID.
                return sB_TBODY_STYLEBLL.DeleteSB_TBODY_STYLE(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_SBGNGL（申报功能与报表模板关联）的记录
        /// </summary>
        public List<SB_SBGNGLEntity> ScreenSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity)
        {
            // The SB_SBGNGL operations manage the link records whose entity type the
            // whole-template queries below take as their argument.
            try
            {
                CheckSSOUser(userEntity);
                SB_SBGNGLBLL sB_SBGNGLBLL = new SB_SBGNGLBLL();
                // SB_SBGNGLBLL filters the function-to-template links from the entity's fields,
                // and the list is returned unchanged.
                return sB_SBGNGLBLL.ScreenSB_SBGNGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_SBGNGL（申报功能与报表模板关联）信息
        /// </summary>
        public int InsertSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SBGNGLBLL sB_SBGNGLBLL = new SB_SBGNGLBLL();
                // Adds one link between a declaration function and a template and returns the
                // BLL's int.
                return sB_SBGNGLBLL.InsertSB_SBGNGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_SBGNGL（申报功能与报表模板关联）信息
        /// </summary>
        public int UpdateSB_SBGNGL(UserManagementEntity userEntity, SB_SBGNGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SBGNGLBLL sB_SBGNGLBLL = new SB_SBGNGLBLL();
                // Updates one link record; the BLL picks the stored row from the entity.
                return sB_SBGNGLBLL.UpdateSB_SBGNGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_SBGNGL（申报功能与报表模板关联）信息
        /// </summary>
        public int DeleteSB_SBGNGL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SBGNGLBLL sB_SBGNGLBLL = new SB_SBGNGLBLL();
                // Deletes one link by GUID; this wrapper does not delete the templates the link
                // pointed at.
                return sB_SBGNGLBLL.DeleteSB_SBGNGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存一条公式及其引用的单元格：已有的公式改写，其单元格换成传入的
        /// </summary>
        public int InsertSB_FORMULAAndFORMULACell(UserManagementEntity userEntity, SB_FORMULAEntity SbFormual, List<SB_FORMULACELLEntity> ListSB_formual)
        {
            try
            {
                // The formula and its cell list reach the BLL together in a single call, unlike
                // separate InsertSB_FORMULA and InsertSB_FORMULACELL calls, which this layer does
                // not tie together.
                CheckSSOUser(userEntity);
                SB_FORMULABLL sB_FORMULABLL = new SB_FORMULABLL();
                // A null or empty cell list is forwarded as is; the int result is whatever
                // SB_FORMULABLL.InsertSB_FORMULAAndFORMULACell returns.
                return sB_FORMULABLL.InsertSB_FORMULAAndFORMULACell(SbFormual, ListSB_formual);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Errors from the combined save are logged and then replaced by the generic fault,
                // like the separate formula and cell writes.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询一条公式及其引用的单元格
        /// </summary>
        public FormualAndCellEntity ScreenSB_FORMULAAndCell(UserManagementEntity userEntity, string SBFormualZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_FORMULABLL sB_FORMULABLL = new SB_FORMULABLL();
                // SBFormualZJ is the formula key, and SB_FORMULABLL builds the combined
                // FormualAndCellEntity, not this wrapper.
                return sB_FORMULABLL.ScreenSB_FORMULAAndCell(SBFormualZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按凭证种类代码、模板名（及版本号）查询一张报表模板的全部配置
        /// </summary>
        public TableControlEntity TableControlScreenTable(UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH)
        {
            try
            {
                // The three strings go to the BLL unchanged; BBH may be null or empty, and
                // TableControlBLL decides how a missing version is resolved.
                CheckSSOUser(userEntity);
                TableControlBLL tableControlBLL = new TableControlBLL();
                // The returned TableControlEntity is the same type TableControlAddTable takes, so
                // a template read here can be edited and saved back whole.
                return tableControlBLL.TableControlScreenTable(strPZZLDM, MODENAME, BBH);
            }
            catch (Exception ex)
            {
                // A failed template read is reported with the fixed reason, so the client cannot
                // tell failure causes apart through this fault.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存（发布）一张报表模板的全部配置，替换已存的同一模板
        /// </summary>
        public void TableControlAddTable(UserManagementEntity userEntity, TableControlEntity ListTable)
        {
            try
            {
                // The user check runs before TableControlBLL is built, so a throwing check leaves
                // stored templates untouched.
                CheckSSOUser(userEntity);
                TableControlBLL tableControlBLL = new TableControlBLL();
                // With a void result, a save succeeded exactly when no fault reaches the caller;
                // the whole entity is handed to the BLL in one call.
                tableControlBLL.TableControlAddTable(ListTable);
            }
            catch (Exception ex)
            {
                // Trace: if TableControlBLL.TableControlAddTable throws part-way, the exception is
                // logged here and the caller gets the generic fault; whether any part was already
                // written depends on the BLL.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按凭证种类代码、模板名（及版本号）删除报表模板及其全部配置
        /// </summary>
        public void TableControlDeleteTable(UserManagementEntity userEntity, string strPZZLDM, string MODENAME, string BBH)
        {
            try
            {
                CheckSSOUser(userEntity);
                TableControlBLL tableControlBLL = new TableControlBLL();
                // Takes the same code, name and version arguments as TableControlScreenTable, so a
                // template is deleted by the key it was read with.
                tableControlBLL.TableControlDeleteTable(strPZZLDM, MODENAME, BBH);
            }
            catch (Exception ex)
            {
                // A failed delete is reported with the same fixed reason as a failed read or save.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询功能下分配的各报表模板的全部配置
        /// </summary>
        public List<TableControlEntity> ScreenTableSubmitable(UserManagementEntity userEntity, SB_SBGNGLEntity sbgngl)
        {
            try
            {
                CheckSSOUser(userEntity);
                TableControlBLL tableControlBLL = new TableControlBLL();
                // Hands the link entity to TableControlBLL.ScreenTables, the same method
                // ScreenMode calls, so both operations run the same lookup for the same argument.
                return tableControlBLL.ScreenTables(sbgngl);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询功能与模板关联条件下各报表模板的全部配置
        /// </summary>
        public List<TableControlEntity> ScreenMode(UserManagementEntity userEntity, SB_SBGNGLEntity sbgngl)
        {
            try
            {
                CheckSSOUser(userEntity);
                TableControlBLL tableControlBLL = new TableControlBLL();
                // Delegates to ScreenTables exactly as ScreenTableSubmitable does; the two differ
                // only in name.
                return tableControlBLL.ScreenTables(sbgngl);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
