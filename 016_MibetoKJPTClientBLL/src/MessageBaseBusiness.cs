/*
 * The constructor opens a static MessageBaseDAL once and shares it among all instances; this field
 * is separate from the other base classes' fields.
 */
using System;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 消息库(MessageData)业务基类。
    /// 所有子类共用一个静态的MessageBaseDAL，构造时打开其共享连接。
    /// </summary>
    public class MessageBaseBusiness
    {
        public static MessageBaseDAL _baseDal;

        public MessageBaseBusiness()
        {
            OpenConnection();
        }

        public void OpenConnection()
        {
            if (_baseDal == null)
            {
                _baseDal = new MessageBaseDAL();
                _baseDal.OpenConnection();
            }
        }
    }
}
