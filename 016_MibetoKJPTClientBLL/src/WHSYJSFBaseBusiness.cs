/*
 * Holds one static WHSYJSFBaseDAL for all WHSYJSFBaseBusiness instances; only the first
 * construction, while the field is null, creates and opens it, and later ones reuse it.
 */
using System;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 文化事业建设费报表业务基类。
    /// 所有子类共用一个静态的WHSYJSFBaseDAL，构造时打开其共享连接。
    /// </summary>
    public class WHSYJSFBaseBusiness
    {
        public static WHSYJSFBaseDAL _baseDal;

        public WHSYJSFBaseBusiness()
        {
            OpenConnection();
        }

        public void OpenConnection()
        {
            if (_baseDal == null)
            {
                _baseDal = new WHSYJSFBaseDAL();
                _baseDal.OpenConnection();
            }
        }
    }
}
