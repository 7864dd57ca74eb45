using System;

namespace Mibeto.KJPT.ClientEntity.Converter
{
    /// <summary>
    /// RegisterWindow枚举
    /// </summary>
    public enum RegWindowType
    {
        /// <summary>
        /// 注册对话框
        /// </summary>
        Reg = 1,
        /// <summary>
        /// 维护对话框
        /// </summary>
        Modify = 2,
        // 调用方的写法：注册新企业、修改企业信息
        NormalMode = Reg, FIRSTREG = Reg, AdministratorMode = Modify
    }

}
