/*
 * Reads news-reading settings: the query entity is handed unchanged to a data-access object
 * created with each instance, and its list is returned as is. An exception from that call reaches
 * the caller as the same exception object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 新闻读取设置（首页按它截取各页签的新闻）
    /// </summary>
    public class UC_ReadNewsSettingBLL : BaseBusiness
    {
        UC_ReadNewsSettingDAL dal = new UC_ReadNewsSettingDAL();
        public UC_ReadNewsSettingBLL()
            : base() { }

        public List<UC_ReadNewsSettingEntity> ScreenUC_ReadNewsSetting(UC_ReadNewsSettingEntity entity)
        {
            try
            {
                return this.dal.ScreenUC_ReadNewsSetting(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
