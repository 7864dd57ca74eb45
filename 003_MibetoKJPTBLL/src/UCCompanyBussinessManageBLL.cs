/*
 * Imports, rebuilds and deletes enterprise records together with the accounts tied to them,
 * running every write for one batch of US_QYXXEntity items inside a single OleDb transaction. Each
 * public method opens _conn, begins _tansaction and wraps both in a BaseDalEntity that it passes
 * to the insert, update and delete calls of the helper BLL objects. It then commits and closes, or
 * on any exception rolls back, closes and rethrows. A new enterprise is written as linked rows in
 * a fixed order: the enterprise row, then a role link (US_QYJSGXGL) whose F_QYZJ is the enterprise
 * key, then a user whose DLID is the QYSH, then that user's password and a function link
 * (US_YHGNGL) pointing at both the user key and the role link key. Lookups and deletes match
 * enterprises by QYSH and users by DLID equal to that QYSH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;

/***********************************************************
* 内容摘要：企业商户管理
************************************************************/
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// Builds its own helper BLL objects on every call. Only the connection and the transaction
    /// live on the instance. OpenConnection, BeginTransaction, Commit, Rollback and CloseConnection
    /// are not defined here and are called as members of BaseBusiness.
    /// </summary>
    public class UCCompanyBussinessManageBLL : BaseBusiness
    {
        /// <summary>
        /// Connection for the current batch. Every public method reassigns it through
        /// OpenConnection at the start and closes it on both the success path and the failure path.
        /// </summary>
        private OleDbConnection _conn;
        /// <summary>
        /// Transaction for the current batch, begun on _conn and handed to the helper write calls
        /// through BaseDalEntity. It is committed once after all items, or rolled back as a whole
        /// if any item throws.
        /// </summary>
        private OleDbTransaction _tansaction;

        /// <summary>
        /// Upserts enterprises by QYSH in three passes over listQYSH, all in one transaction. Pass
        /// one updates an existing enterprise, or inserts a new one with its role link, user,
        /// password and function link. Pass two writes BCWZ on each enterprise's role link. Pass
        /// three renames each enterprise's user: flag 0 gives QYMC, any other flag gives QYSH. A
        /// bcwz outside 1 to 3 becomes 3 on new role links and is not written in pass two.
        /// </summary>
        public bool InsertAndUpdateQYXXAndBCWZAndQymc(List<US_QYXXEntity> listQYSH, string GXR, short bcwz, int flag)
        {
            try
            {
                // OpenConnection takes the current field value and returns the connection to use,
                // so the result is stored back before BeginTransaction runs on it.
                _conn = OpenConnection(_conn);
                // If BeginTransaction throws, the inner catch closes the connection and rethrows.
                // Because it sits inside the outer try, the rethrown exception then also reaches
                // the outer catch below.
                try
                {
                    _tansaction = BeginTransaction(_conn, _tansaction);
                }
                catch (Exception ex)
                {
                    CloseConnection(_conn);
                    throw ex;
                }
                // Bundles this method's connection and transaction with IsOpenConnection set to
                // false. Every write call below receives this object, so all of them share the one
                // transaction that is committed or rolled back at the end.
                BaseDalEntity basedalEntity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                // Only the enterprise helper is constructed with basedalEntity. The other helpers
                // receive it as an argument on each call instead.
                US_QYXXBLL _qyxxbll = new US_QYXXBLL(basedalEntity);
                US_QYJSGXGLBLL _qyjsgxglbll = new US_QYJSGXGLBLL();
                UserManagementBLL _usermanagementbll = new UserManagementBLL();
                US_YHGNGLBLL _yhgnglbll = new US_YHGNGLBLL();
                UserPasswordBLL _passwordbll = new UserPasswordBLL();
                // These two entities are reused across the passes. Pass one replaces them for each
                // inserted enterprise, and passes two and three modify whatever instance is left,
                // using it as both query filter and update payload.
                US_QYJSGXGLEntity _qyjsgxglentity = new US_QYJSGXGLEntity();
                UserManagementEntity _usermanageentity = new UserManagementEntity();
                // Pass one: each item is either updated in place or inserted along with its
                // dependent rows.
                foreach (US_QYXXEntity item in listQYSH)
                {
                    US_QYXXEntity _qyxx = item;

                    // Looks up the stored enterprise by QYSH through the transaction. The code
                    // treats a null result as "not yet stored"; when the result is non-null, only
                    // the first match is used.
                    List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXX_S(new US_QYXXEntity { QYSH = _qyxx.QYSH }, basedalEntity);

                    if (_tqyxx != null)
                    {
                        // Keeps the stored key, QYBZ and BZ, so the update overwrites the other
                        // imported fields without resetting these three. GXSJ and GXR record this
                        // call.
                        _qyxx.ZJ = _tqyxx[0].ZJ;
                        _qyxx.QYBZ = _tqyxx[0].QYBZ;
                        _qyxx.BZ = _tqyxx[0].BZ;
                        _qyxx.GXSJ = System.DateTime.Now;
                        _qyxx.GXR = GXR;

                        _qyxxbll.UpdateUS_QYXX_S(_qyxx, basedalEntity);
                    }
                    else
                    {
                        // New key: a GUID in N format, which is 32 hex digits without hyphens,
                        // then uppercased. Every key generated in this class has this form.
                        _qyxx.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        _qyxx.QYBZ = 1;
                        _qyxx.BZ = "系统管理员手工导入企业";
                        _qyxx.GXSJ = System.DateTime.Now;
                        _qyxx.GXR = GXR;

                        // The enterprise must exist before its role link, because the role link's
                        // F_QYZJ refers to _qyxx.ZJ.
                        _qyxxbll.InsertUS_QYXX_S(_qyxx, basedalEntity);

                        // A fresh role link entity is created for each new enterprise, so the
                        // function link below picks up this enterprise's role link key.
                        _qyjsgxglentity = new US_QYJSGXGLEntity();
                        _qyjsgxglentity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        // Every imported role link uses this same fixed F_JSZJ value.
                        _qyjsgxglentity.F_JSZJ = "F71AFE80700F1D68E040007F01003021";
                        _qyjsgxglentity.F_QYZJ = _qyxx.ZJ;
                        _qyjsgxglentity.GXLB = 0;
                        // The validity start and end are both set to the same fixed date.
                        _qyjsgxglentity.YXKSSJ = Convert.ToDateTime("2014-01-01");
                        _qyjsgxglentity.YXZZSJ = Convert.ToDateTime("2014-01-01");
                        // RZMM is a fresh random GUID string for each role link.
                        _qyjsgxglentity.RZMM = System.Guid.NewGuid().ToString("N").ToUpper();
                        _qyjsgxglentity.BZ = "系统管理员手工导入企业角色";
                        _qyjsgxglentity.QYBZ = 1;
                        _qyjsgxglentity.GXSJ = System.DateTime.Now;
                        _qyjsgxglentity.GXR = GXR;
                        // Clamps bcwz: 1, 2 or 3 pass through, and any other value is stored as 3.
                        // For example, bcwz 0 or 7 stores 3, while bcwz 2 stores 2.
                        _qyjsgxglentity.BCWZ = (bcwz >= 1 && bcwz <= 3) ? bcwz : (short)3;

                        _qyjsgxglbll.InsertUS_QYJSGXGL_S(_qyjsgxglentity, basedalEntity);

                        // A new user entity is created for each enterprise so its Guid can key the
                        // password and the function link.
                        _usermanageentity = new UserManagementEntity();
                        _usermanageentity.Guid = System.Guid.NewGuid().ToString("N").ToUpper();
                        _usermanageentity.YHLX = 0;
                        _usermanageentity.USERFLAG = 0;
                        // The tax code doubles as phone, login id and email, which
                        // is how the later loops and the delete methods find this account again by
                        // DLID. The display name follows flag.
                        _usermanageentity.DH = _qyxx.QYSH;
                        _usermanageentity.DLCS = 0;
                        _usermanageentity.QYBZ = 0;
                        _usermanageentity.GXR = GXR;
                        _usermanageentity.CJR = GXR;
                        _usermanageentity.GXSJ = System.DateTime.Now;
                        _usermanageentity.CJSJ = System.DateTime.Now;
                        _usermanageentity.BZ = "系统管理员手工导入用户";
                        _usermanageentity.DLID = _qyxx.QYSH;
                        // Pass three applies this same flag rule to users it finds by DLID, so a
                        // user inserted here keeps the same DLMC after that pass.
                        _usermanageentity.DLMC = flag == 0 ? _qyxx.QYMC : _qyxx.QYSH;
                        _usermanageentity.DZYX = _qyxx.QYSH;

                        // The user row goes in before its password and function link, because both
                        // reference _usermanageentity.Guid.
                        _usermanagementbll.InsertNewUserForSpe_S(_usermanageentity, basedalEntity);

                        UserPasswordEntity _upe = new UserPasswordEntity();
                        _upe.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        _upe.F_YHZJ = _usermanageentity.Guid;
                        // Every imported user gets this same fixed MM value.
                        _upe.MM = "e4bcfcb3287f8365b09f367eda452c79";
                        _upe.QYBZ = 0;
                        _upe.GXSJ = System.DateTime.Now;
                        _passwordbll.InsertUserPassword_S(_upe, basedalEntity);

                        US_YHGNGLEntity _yhgngl = new US_YHGNGLEntity();
                        _yhgngl.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        _yhgngl.F_YHZJ = _usermanageentity.Guid;
                        // Points the function link at the role link created above for the same
                        // enterprise, tying the new user to that enterprise's role.
                        _yhgngl.F_QYJSGXZJ = _qyjsgxglentity.ZJ;
                        _yhgngl.GXLB = 0;
                        _yhgngl.BZ = "系统管理员手工导入功能";
                        _yhgngl.QYBZ = 1;
                        _yhgngl.GXSJ = System.DateTime.Now;
                        _yhgngl.GXR = GXR;

                        _yhgnglbll.InsertUS_YHGNGL_S(_yhgngl, basedalEntity);
                    }
                }

                // Pass two runs over the same list after all of pass one's updates and inserts,
                // writing BCWZ on each found enterprise's role link.
                foreach (US_QYXXEntity item in listQYSH)
                {
                    US_QYXXEntity _qyxx = item;
                    // Unlike pass one, this lookup and the role link lookup below are called
                    // without basedalEntity.
                    List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXXYHGL(new US_QYXXEntity { QYSH = _qyxx.QYSH });

                    if (_tqyxx != null)
                    {
                        // Reuses the entity left over from pass one as the filter and sets only
                        // F_QYZJ on it. If pass one inserted nothing, this is the empty instance
                        // created at the top.
                        _qyjsgxglentity.F_QYZJ = _tqyxx[0].ZJ;
                        List<US_QYJSGXGLEntity> _tqyjs = _qyjsgxglbll.ScreenUS_QYJSGXGLYHGL(_qyjsgxglentity);
                        if (_tqyjs != null)
                        {
                            // Setting the first match's key makes the update below target that
                            // role link row.
                            _qyjsgxglentity.ZJ = _tqyjs[0].ZJ;
                            // Only 1, 2 or 3 are written. Any other bcwz leaves BCWZ as the reused
                            // entity already holds it: 3 if pass one inserted a link with that
                            // bcwz, for example bcwz 9, or the entity's default if nothing was
                            // inserted.
                            switch (bcwz)
                            {
                                case 1:
                                    _qyjsgxglentity.BCWZ = bcwz;
                                    break;
                                case 2:
                                    _qyjsgxglentity.BCWZ = bcwz;
                                    break;
                                case 3:
                                    _qyjsgxglentity.BCWZ = bcwz;
                                    break;
                            }
                            // The update payload is the reused entity, now carrying the found key,
                            // F_QYZJ and BCWZ.
                            _qyjsgxglbll.UpdateUS_QYJSGXGL_S(_qyjsgxglentity, basedalEntity);
                        }
                    }
                }
                // Pass three renames each enterprise's user. The two branches differ only in where
                // DLMC comes from: QYMC for flag 0, QYSH otherwise.
                if (flag == 0)
                {
                    foreach (US_QYXXEntity item in listQYSH)
                    {
                        US_QYXXEntity _qyxx = item;

                        List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXX(new US_QYXXEntity { QYSH = _qyxx.QYSH });
                        if (_tqyxx != null)
                        {
                            // Users are matched by DLID equal to the stored QYSH, which is the
                            // login id the insert above gives them. The reused user entity serves
                            // as the filter.
                            _usermanageentity.DLID = _tqyxx[0].QYSH;
                            List<UserManagementEntity> _tyhgl = _usermanagementbll.ScreenUserManagementYHGL(_usermanageentity);
                            if (_tyhgl != null)
                            {

                                // The first matching user's Guid selects the row to update, and
                                // the payload is the reused entity with DLMC replaced.
                                _usermanageentity.Guid = _tyhgl[0].Guid;
                                _usermanageentity.DLMC = _tqyxx[0].QYMC;

                                _usermanagementbll.UpdateUserManagement_S(_usermanageentity, basedalEntity);
                            }
                        }
                    }
                }
                else {
                    // With any flag other than 0, each enterprise's user is renamed to its QYSH.
                    foreach (US_QYXXEntity item in listQYSH)
                    {
                        US_QYXXEntity _qyxx = item;

                        List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXX(new US_QYXXEntity { QYSH = _qyxx.QYSH });
                        if (_tqyxx != null)
                        {
                            _usermanageentity.DLID = _tqyxx[0].QYSH;
                            List<UserManagementEntity> _tyhgl = _usermanagementbll.ScreenUserManagementYHGL(_usermanageentity);
                            if (_tyhgl != null)
                            {

                                _usermanageentity.Guid = _tyhgl[0].Guid;
                                // For example, an enterprise with QYSH X ends up with a user whose
                                // DLMC is X.
                                _usermanageentity.DLMC = _tqyxx[0].QYSH;

                                _usermanagementbll.UpdateUserManagement_S(_usermanageentity, basedalEntity);
                            }
                        }
                    }
                }
                // Commit happens once, after all three passes, so a failure on any item undoes
                // every item in the batch.
                Commit(_tansaction);
                CloseConnection(_conn);
                // True is the only value returned; every failure surfaces as an exception instead.
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the whole batch, closes the connection and rethrows the caught
                // exception to the caller.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }

        /// <summary>
        /// 超级管理员所用：先删除企业和用户信息，再重新导入企业、角色、用户及功能。
        /// </summary>
        /// <param name="listQYSH"></param>
        /// <param name="GXR"></param>
        /// <param name="bcwz"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool InsertAndUpdateQYXXAndBCWZAndQymcWithPower(List<US_QYXXEntity> listQYSH, string GXR, short bcwz, int flag)
        {
            // Rebuild form of the method above. For each item it deletes the matching users and
            // the stored enterprise, then inserts the enterprise afresh with a new role link,
            // user, password and function link, all in one transaction. It applies the same bcwz
            // clamp and flag naming rule. There are no separate BCWZ or rename passes, because
            // every row written here is new.
            try
            {
                _conn = OpenConnection(_conn);
                try
                {
                    _tansaction = BeginTransaction(_conn, _tansaction);
                }
                catch (Exception ex)
                {
                    CloseConnection(_conn);
                    throw ex;
                }
                BaseDalEntity basedalEntity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                US_QYXXBLL _qyxxbll = new US_QYXXBLL(basedalEntity);
                US_QYJSGXGLBLL _qyjsgxglbll = new US_QYJSGXGLBLL();
                UserManagementBLL _usermanagementbll = new UserManagementBLL();
                US_YHGNGLBLL _yhgnglbll = new US_YHGNGLBLL();
                UserPasswordBLL _passwordbll = new UserPasswordBLL();
                US_QYJSGXGLEntity _qyjsgxglentity = new US_QYJSGXGLEntity();
                UserManagementEntity _usermanageentity = new UserManagementEntity();
                foreach (US_QYXXEntity item in listQYSH)
                {
                    #region 先删除企业和用户信息，并根据sf启动删除用户，企业功能

                    // Finds existing users by DLID equal to QYSH, the login id the insert below
                    // gives them.
                    List<UserManagementEntity> userlist = _usermanagementbll.QueryUserManagementByDLID(item.QYSH);
                    // Count() here is the LINQ extension over the returned list.
                    if (userlist.Count() > 0)
                    {
                        foreach (var enty in userlist)
                        {
                            // For each user, the user row, its function links and its password are
                            // deleted, all keyed by the user Guid.
                            _usermanagementbll.DeleteUserManagement_S(enty.Guid, basedalEntity);
                            _yhgnglbll.DeleteUS_YHGNGLByYHZJ_S(enty.Guid, basedalEntity);
                            _passwordbll.DeleteUserPasswordByYHZJ_S(enty.Guid, basedalEntity);
                        }
                    }

                    #region 如果存在就删除企业功能
                    US_QYXXEntity _qyxx = item;
                    // Looks up the existing enterprise by QYSH through the transaction.
                    List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXX_S(new US_QYXXEntity { QYSH = _qyxx.QYSH }, basedalEntity);
                    if (_tqyxx != null)
                    {
                        _qyxx.ZJ = _tqyxx[0].ZJ;
                        // Deletes the enterprise row, then the role links keyed by that enterprise
                        // ZJ.
                        _qyxxbll.DeleteUS_QYXX_S(_qyxx.ZJ, basedalEntity);
                        _qyjsgxglbll.DeleteUS_QYJSGXGLBYdeleteQYZJ_S(_qyxx.ZJ, basedalEntity);
                    }
                    else
                    {
                        // When nothing is stored, a key is generated here, but the assignment
                        // after the delete block replaces it.
                        _qyxx.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    #endregion

                    #endregion

                    // The enterprise always gets a new key, so the key found above serves only the
                    // deletes and is never reused on insert.
                    _qyxx.ZJ= System.Guid.NewGuid().ToString("N").ToUpper();
                    _qyxx.QYBZ = 1;
                    _qyxx.BZ = "系统管理员手工导入企业";
                    _qyxx.GXSJ = System.DateTime.Now;
                    _qyxx.GXR = GXR;
                    #region
                    _qyxxbll.InsertUS_QYXX_S(_qyxx, basedalEntity);

                    _qyjsgxglentity = new US_QYJSGXGLEntity();
                    _qyjsgxglentity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    _qyjsgxglentity.F_JSZJ = "F71AFE80700F1D68E040007F01003021";
                    _qyjsgxglentity.F_QYZJ = _qyxx.ZJ;
                    _qyjsgxglentity.GXLB = 0;
                    _qyjsgxglentity.YXKSSJ = Convert.ToDateTime("2014-01-01");
                    _qyjsgxglentity.YXZZSJ = Convert.ToDateTime("2014-01-01");
                    _qyjsgxglentity.RZMM = System.Guid.NewGuid().ToString("N").ToUpper();
                    _qyjsgxglentity.BZ = "系统管理员手工导入企业角色";
                    _qyjsgxglentity.QYBZ = 1;
                    _qyjsgxglentity.GXSJ = System.DateTime.Now;
                    _qyjsgxglentity.GXR = GXR;
                    // Same clamp as the first method: 1 to 3 are kept, and anything else is stored
                    // as 3.
                    _qyjsgxglentity.BCWZ = (bcwz >= 1 && bcwz <= 3) ? bcwz : (short)3;
                    _qyjsgxglbll.InsertUS_QYJSGXGL_S(_qyjsgxglentity, basedalEntity);
                    _usermanageentity = new UserManagementEntity();
                    _usermanageentity.Guid = System.Guid.NewGuid().ToString("N").ToUpper();
                    _usermanageentity.YHLX = 0;
                    _usermanageentity.USERFLAG = 0;
                    _usermanageentity.DH = _qyxx.QYSH;
                    _usermanageentity.DLCS = 0;
                    _usermanageentity.QYBZ = 0;
                    _usermanageentity.GXR = GXR;
                    _usermanageentity.CJR = GXR;
                    _usermanageentity.GXSJ = System.DateTime.Now;
                    _usermanageentity.CJSJ = System.DateTime.Now;
                    _usermanageentity.BZ = "系统管理员手工导入用户";
                    _usermanageentity.DLID = _qyxx.QYSH;
                    // flag 0 names the user by QYMC; any other flag names it by QYSH.
                    _usermanageentity.DLMC = flag == 0 ? _qyxx.QYMC : _qyxx.QYSH;
                    _usermanageentity.DZYX = _qyxx.QYSH;
                    _usermanagementbll.InsertNewUserForSpe_S(_usermanageentity, basedalEntity);

                    UserPasswordEntity _upe = new UserPasswordEntity();
                    _upe.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    _upe.F_YHZJ = _usermanageentity.Guid;
                    // Same fixed MM value as every other imported user.
                    _upe.MM = "e4bcfcb3287f8365b09f367eda452c79";
                    _upe.QYBZ = 0;
                    _upe.GXSJ = System.DateTime.Now;
                    _passwordbll.InsertUserPassword_S(_upe, basedalEntity);

                    US_YHGNGLEntity _yhgngl = new US_YHGNGLEntity();
                    _yhgngl.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    _yhgngl.F_YHZJ = _usermanageentity.Guid;
                    // Ties the new user to the role link just inserted for this enterprise.
                    _yhgngl.F_QYJSGXZJ = _qyjsgxglentity.ZJ;
                    _yhgngl.GXLB = 0;
                    _yhgngl.BZ = "系统管理员手工导入功能";
                    _yhgngl.QYBZ = 1;
                    _yhgngl.GXSJ = System.DateTime.Now;
                    _yhgngl.GXR = GXR;

                    _yhgnglbll.InsertUS_YHGNGL_S(_yhgngl, basedalEntity);
                    #endregion
                }
                // Deletes and inserts for all items commit together. If any item throws, the
                // rollback undoes the deletes as well as the inserts.
                Commit(_tansaction);
                CloseConnection(_conn);
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back every delete and insert of the batch, closes the connection and
                // rethrows.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }
        /// <summary>
        /// 新增和修改企业信息
        /// </summary>
        /// <param name="listQYSH"></param>
        /// <param name="GXR"></param>
        public bool InsertAndUpdateQYXX(List<US_QYXXEntity> listQYSH, string GXR)
        {
            // Single-pass upsert by QYSH. An existing enterprise is updated while keeping its ZJ,
            // QYBZ and BZ; a missing one is inserted with its role link, user, password and
            // function link. There is no bcwz or flag: new role links always get BCWZ 3, the new
            // user's DLMC is always QYSH, and role links and users of existing enterprises are
            // left as they are.
            try
            {
                _conn = OpenConnection(_conn);
                try
                {
                    _tansaction = BeginTransaction(_conn, _tansaction);
                }
                catch (Exception ex)
                {
                    CloseConnection(_conn);
                    throw ex;
                }
                BaseDalEntity basedalEntity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                US_QYXXBLL _qyxxbll = new US_QYXXBLL(basedalEntity);
                US_QYJSGXGLBLL _qyjsgxglbll = new US_QYJSGXGLBLL();
                UserManagementBLL _usermanagementbll = new UserManagementBLL();
                US_YHGNGLBLL _yhgnglbll = new US_YHGNGLBLL();
                UserPasswordBLL _passwordbll = new UserPasswordBLL();
                US_QYJSGXGLBLL _qyjsgxgl = new US_QYJSGXGLBLL();
                US_QYJSGXGLEntity _qyjsgxglentity = new US_QYJSGXGLEntity();
                UserManagementEntity _usermanageentity = new UserManagementEntity();
                foreach (US_QYXXEntity item in listQYSH)
                {
                    US_QYXXEntity _qyxx = item;

                    // Lookup by QYSH through the transaction. A null result leads to the insert
                    // branch.
                    List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXX_S(new US_QYXXEntity { QYSH = _qyxx.QYSH }, basedalEntity);

                    if (_tqyxx != null)
                    {
                        // Keeps the stored key, QYBZ and BZ, and stamps GXSJ and GXR for this
                        // call.
                        _qyxx.ZJ = _tqyxx[0].ZJ;
                        _qyxx.QYBZ = _tqyxx[0].QYBZ;
                        _qyxx.BZ = _tqyxx[0].BZ;
                        _qyxx.GXSJ = System.DateTime.Now;
                        _qyxx.GXR = GXR;

                        _qyxxbll.UpdateUS_QYXX_S(_qyxx, basedalEntity);
                    }
                    else
                    {
                        _qyxx.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        _qyxx.QYBZ = 1;
                        _qyxx.BZ = "系统管理员手工导入企业";
                        _qyxx.GXSJ = System.DateTime.Now;
                        _qyxx.GXR = GXR;

                        _qyxxbll.InsertUS_QYXX_S(_qyxx, basedalEntity);

                        // A fresh role link entity for each new enterprise, so the function link
                        // below gets the right role link key.
                        _qyjsgxglentity = new US_QYJSGXGLEntity();
                        _qyjsgxglentity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        _qyjsgxglentity.F_JSZJ = "F71AFE80700F1D68E040007F01003021";
                        _qyjsgxglentity.F_QYZJ = _qyxx.ZJ;
                        _qyjsgxglentity.GXLB = 0;
                        _qyjsgxglentity.YXKSSJ = Convert.ToDateTime("2014-01-01");
                        _qyjsgxglentity.YXZZSJ = Convert.ToDateTime("2014-01-01");
                        _qyjsgxglentity.RZMM = System.Guid.NewGuid().ToString("N").ToUpper();
                        _qyjsgxglentity.BZ = "系统管理员手工导入企业角色";
                        _qyjsgxglentity.QYBZ = 1;
                        _qyjsgxglentity.GXSJ = System.DateTime.Now;
                        _qyjsgxglentity.GXR = GXR;
                        // BCWZ is fixed at 3 here, the same value the clamp in the methods above
                        // gives an out-of-range bcwz.
                        _qyjsgxglentity.BCWZ = 3;

                        _qyjsgxglbll.InsertUS_QYJSGXGL_S(_qyjsgxglentity, basedalEntity);

                        _usermanageentity = new UserManagementEntity();
                        _usermanageentity.Guid = System.Guid.NewGuid().ToString("N").ToUpper();
                        _usermanageentity.YHLX = 0;
                        _usermanageentity.USERFLAG = 0;
                        _usermanageentity.DH = _qyxx.QYSH;
                        _usermanageentity.DLCS = 0;
                        _usermanageentity.QYBZ = 0;
                        _usermanageentity.GXR = GXR;
                        _usermanageentity.CJR = GXR;
                        _usermanageentity.GXSJ = System.DateTime.Now;
                        _usermanageentity.CJSJ = System.DateTime.Now;
                        _usermanageentity.BZ = "系统管理员手工导入用户";
                        _usermanageentity.DLID = _qyxx.QYSH;
                        // The login name is always QYSH in this method, matching the non-zero flag
                        // path of the first method.
                        _usermanageentity.DLMC = _qyxx.QYSH;
                        _usermanageentity.DZYX = _qyxx.QYSH;

                        _usermanagementbll.InsertNewUserForSpe_S(_usermanageentity, basedalEntity);

                        UserPasswordEntity _upe = new UserPasswordEntity();
                        _upe.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        _upe.F_YHZJ = _usermanageentity.Guid;
                        // Same fixed MM value as every other imported user.
                        _upe.MM = "e4bcfcb3287f8365b09f367eda452c79";
                        _upe.QYBZ = 0;
                        _upe.GXSJ = System.DateTime.Now;
                        _passwordbll.InsertUserPassword_S(_upe, basedalEntity);

                        US_YHGNGLEntity _yhgngl = new US_YHGNGLEntity();
                        _yhgngl.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                        _yhgngl.F_YHZJ = _usermanageentity.Guid;
                        _yhgngl.F_QYJSGXZJ = _qyjsgxglentity.ZJ;
                        _yhgngl.GXLB = 0;
                        _yhgngl.BZ = "系统管理员手工导入功能";
                        _yhgngl.QYBZ = 1;
                        _yhgngl.GXSJ = System.DateTime.Now;
                        _yhgngl.GXR = GXR;

                        _yhgnglbll.InsertUS_YHGNGL_S(_yhgngl, basedalEntity);
                    }
                }
                // One commit covers every item in the list.
                Commit(_tansaction);
                CloseConnection(_conn);
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back all items, closes the connection and rethrows.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }
        /// <summary>
        /// 超级管理员所用：先删除企业和用户信息，再重新导入企业、角色、用户及功能。
        /// </summary>
        /// <param name="listQYSH"></param>
        /// <param name="GXR"></param>
        /// <returns></returns>
        public bool InsertAndUpdateQYXXWithPower(List<US_QYXXEntity> listQYSH, string GXR)
        {
            // Rebuild form without bcwz or flag. For each item it deletes the matching users and
            // the stored enterprise with its role links, then reinserts everything. Unlike the
            // rebuild method above, a found enterprise keeps its old ZJ when reinserted. The new
            // role link gets BCWZ 3 and an end date that differs from its start date, and the
            // user's DLMC is QYSH.
            try
            {
                _conn = OpenConnection(_conn);
                try
                {
                    _tansaction = BeginTransaction(_conn, _tansaction);
                }
                catch (Exception ex)
                {
                    CloseConnection(_conn);
                    throw ex;
                }
                BaseDalEntity basedalEntity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                US_QYXXBLL _qyxxbll = new US_QYXXBLL(basedalEntity);
                US_QYJSGXGLBLL _qyjsgxglbll = new US_QYJSGXGLBLL();
                UserManagementBLL _usermanagementbll = new UserManagementBLL();
                US_YHGNGLBLL _yhgnglbll = new US_YHGNGLBLL();
                UserPasswordBLL _passwordbll = new UserPasswordBLL();
                US_QYJSGXGLEntity _qyjsgxglentity = new US_QYJSGXGLEntity();
                UserManagementEntity _usermanageentity = new UserManagementEntity();
                foreach (US_QYXXEntity item in listQYSH)
                {
                    #region 先删除企业和用户信息，并根据sf启动删除用户，企业功能

                    // Users are found by DLID equal to QYSH, the login id the insert below gives
                    // them.
                    List<UserManagementEntity> userlist = _usermanagementbll.QueryUserManagementByDLID(item.QYSH);
                    if (userlist.Count() > 0)
                    {
                        foreach (var enty in userlist)
                        {
                            // Each user's row, function links and password are deleted by the user
                            // Guid.
                            _usermanagementbll.DeleteUserManagement_S(enty.Guid, basedalEntity);
                            _yhgnglbll.DeleteUS_YHGNGLByYHZJ_S(enty.Guid, basedalEntity);
                            _passwordbll.DeleteUserPasswordByYHZJ_S(enty.Guid, basedalEntity);
                        }
                    }

                    #region 如果存在就删除企业功能
                    US_QYXXEntity _qyxx = item;
                    List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXX_S(new US_QYXXEntity { QYSH = _qyxx.QYSH }, basedalEntity);
                    if (_tqyxx != null)
                    {
                        // The found key stays on _qyxx and is reused by the insert below. The
                        // enterprise therefore returns under its old ZJ, while its role link,
                        // user, password and function link get new keys.
                        _qyxx.ZJ = _tqyxx[0].ZJ;
                        _qyxxbll.DeleteUS_QYXX_S(_qyxx.ZJ, basedalEntity);
                        _qyjsgxglbll.DeleteUS_QYJSGXGLBYdeleteQYZJ_S(_qyxx.ZJ, basedalEntity);
                    }
                    else
                    {
                        // With no stored enterprise, a new key is generated and used for the
                        // insert.
                        _qyxx.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    }
                    #endregion

                    #endregion

                    _qyxx.QYBZ = 1;
                    _qyxx.BZ = "系统管理员手工导入企业";
                    _qyxx.GXSJ = System.DateTime.Now;
                    _qyxx.GXR = GXR;
                    #region
                    _qyxxbll.InsertUS_QYXX_S(_qyxx, basedalEntity);

                    _qyjsgxglentity = new US_QYJSGXGLEntity();
                    _qyjsgxglentity.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    _qyjsgxglentity.F_JSZJ = "F71AFE80700F1D68E040007F01003021";
                    _qyjsgxglentity.F_QYZJ = _qyxx.ZJ;
                    _qyjsgxglentity.GXLB = 0;
                    _qyjsgxglentity.YXKSSJ = Convert.ToDateTime("2014-01-01");
                    // The end date differs from the start date here, whereas the other insert
                    // paths set both to the same date.
                    _qyjsgxglentity.YXZZSJ = Convert.ToDateTime("2018-01-01");
                    _qyjsgxglentity.RZMM = System.Guid.NewGuid().ToString("N").ToUpper();
                    _qyjsgxglentity.BZ = "系统管理员手工导入企业角色";
                    _qyjsgxglentity.QYBZ = 1;
                    _qyjsgxglentity.GXSJ = System.DateTime.Now;
                    _qyjsgxglentity.GXR = GXR;
                    // BCWZ is fixed at 3 in this method.
                    _qyjsgxglentity.BCWZ = 3;
                    _qyjsgxglbll.InsertUS_QYJSGXGL_S(_qyjsgxglentity, basedalEntity);
                    _usermanageentity = new UserManagementEntity();
                    _usermanageentity.Guid = System.Guid.NewGuid().ToString("N").ToUpper();
                    _usermanageentity.YHLX = 0;
                    _usermanageentity.USERFLAG = 0;
                    _usermanageentity.DH = _qyxx.QYSH;
                    _usermanageentity.DLCS = 0;
                    _usermanageentity.QYBZ = 0;
                    _usermanageentity.GXR = GXR;
                    _usermanageentity.CJR = GXR;
                    _usermanageentity.GXSJ = System.DateTime.Now;
                    _usermanageentity.CJSJ = System.DateTime.Now;
                    _usermanageentity.BZ = "系统管理员手工导入用户";
                    _usermanageentity.DLID = _qyxx.QYSH;
                    // The login name is always QYSH here.
                    _usermanageentity.DLMC = _qyxx.QYSH;
                    _usermanageentity.DZYX = _qyxx.QYSH;
                    _usermanagementbll.InsertNewUserForSpe_S(_usermanageentity, basedalEntity);

                    UserPasswordEntity _upe = new UserPasswordEntity();
                    _upe.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    _upe.F_YHZJ = _usermanageentity.Guid;
                    // Same fixed MM value as every other imported user.
                    _upe.MM = "e4bcfcb3287f8365b09f367eda452c79";
                    _upe.QYBZ = 0;
                    _upe.GXSJ = System.DateTime.Now;
                    _passwordbll.InsertUserPassword_S(_upe, basedalEntity);

                    US_YHGNGLEntity _yhgngl = new US_YHGNGLEntity();
                    _yhgngl.ZJ = System.Guid.NewGuid().ToString("N").ToUpper();
                    _yhgngl.F_YHZJ = _usermanageentity.Guid;
                    // Links the new user to the role link just inserted for this enterprise.
                    _yhgngl.F_QYJSGXZJ = _qyjsgxglentity.ZJ;
                    _yhgngl.GXLB = 0;
                    _yhgngl.BZ = "系统管理员手工导入功能";
                    _yhgngl.QYBZ = 1;
                    _yhgngl.GXSJ = System.DateTime.Now;
                    _yhgngl.GXR = GXR;

                    _yhgnglbll.InsertUS_YHGNGL_S(_yhgngl, basedalEntity);
                    #endregion
                }
                // Deletes and reinserts for the whole list commit together.
                Commit(_tansaction);
                CloseConnection(_conn);
                return true;
            }
            catch (Exception ex)
            {
                // A failure on any item restores the batch through rollback, then the connection
                // is closed and the exception rethrown.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }
        /// <summary>
        /// 删除企业信息及其用户、密码和功能
        /// </summary>
        /// <param name="listQYSH"></param>
        /// <param name="GXR"></param>
        public bool DELETEQYXX(List<US_QYXXEntity> listQYSH, string GXR)
        {
            // For each item, removes every user whose DLID equals the QYSH, together with their
            // function links and passwords. It then removes the enterprise found by QYSH and its
            // role links. All of this runs in one transaction that commits once at the end.
            try
            {
                _conn = OpenConnection(_conn);
                try
                {
                    _tansaction = BeginTransaction(_conn, _tansaction);
                }
                catch (Exception ex)
                {
                    CloseConnection(_conn);
                    throw ex;
                }
                BaseDalEntity basedalEntity = new BaseDalEntity() { Conn = _conn, Tansaction = _tansaction, IsOpenConnection = false };
                US_QYXXBLL _qyxxbll = new US_QYXXBLL(basedalEntity);
                US_QYJSGXGLBLL _qyjsgxglbll = new US_QYJSGXGLBLL();
                UserManagementBLL _usermanagementbll = new UserManagementBLL();
                US_YHGNGLBLL _yhgnglbll = new US_YHGNGLBLL();
                UserPasswordBLL _passwordbll = new UserPasswordBLL();
                US_QYJSGXGLEntity _qyjsgxglentity = new US_QYJSGXGLEntity();
                UserManagementEntity _usermanageentity = new UserManagementEntity();
                foreach (US_QYXXEntity item in listQYSH)
                {
                    // Users are matched by DLID, the field the import methods set to QYSH.
                    List<UserManagementEntity> userlist = _usermanagementbll.QueryUserManagementByDLID(item.QYSH);
                    if (userlist.Count() > 0)
                    {
                        foreach (var enty in userlist)
                        {
                            // The user row, its function links and its password are each deleted
                            // by the user Guid.
                            _usermanagementbll.DeleteUserManagement_S(enty.Guid, basedalEntity);
                            _yhgnglbll.DeleteUS_YHGNGLByYHZJ_S(enty.Guid, basedalEntity);
                            _passwordbll.DeleteUserPasswordByYHZJ_S(enty.Guid, basedalEntity);
                        }
                    }

                    #region 如果存在就删除企业功能
                    US_QYXXEntity _qyxx = item;
                    List<US_QYXXEntity> _tqyxx = _qyxxbll.ScreenUS_QYXX_S(new US_QYXXEntity { QYSH = _qyxx.QYSH }, basedalEntity);
                    // The enterprise and its role links are deleted only when the lookup finds a
                    // stored enterprise; otherwise the item adds no further deletes.
                    if (_tqyxx != null)
                    {
                        _qyxx.ZJ = _tqyxx[0].ZJ;
                        // Deletes the enterprise row first, then the role links keyed by its ZJ.
                        _qyxxbll.DeleteUS_QYXX_S(_qyxx.ZJ, basedalEntity);
                        _qyjsgxglbll.DeleteUS_QYJSGXGLBYdeleteQYZJ_S(_qyxx.ZJ, basedalEntity);
                    }
                    #endregion
                }
                // All deletes for the list commit together, and true is returned only after the
                // commit.
                Commit(_tansaction);
                CloseConnection(_conn);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure undoes every delete in the batch, closes the connection and
                // rethrows.
                Rollback(_tansaction);
                CloseConnection(_conn);
                throw ex;
            }
        }

    }
}
