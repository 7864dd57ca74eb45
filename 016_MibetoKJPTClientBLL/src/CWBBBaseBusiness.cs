/*
 * The constructor opens a static CWBBBaseDAL once and shares it among all instances; this field is
 * separate from BaseBusiness's own.
 */
using System;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 财务报表业务基类。
    /// 所有子类共用一个静态的CWBBBaseDAL，构造时打开其共享连接。
    /// </summary>
    public class CWBBBaseBusiness
    {
        public static CWBBBaseDAL _baseDal;

        public CWBBBaseBusiness()
        {
            OpenConnection();
        }

        public void OpenConnection()
        {
            if (_baseDal == null)
            {
                _baseDal = new CWBBBaseDAL();
                _baseDal.OpenConnection();
            }
        }
    }
}
