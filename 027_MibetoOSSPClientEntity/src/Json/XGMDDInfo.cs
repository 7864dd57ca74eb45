/*
 * Describes an order query response: XGMDDInfo carries code and mesg strings and a list of XGMDDXX
 * entries, each giving an order type, an order number and a pay time. Properties only store and
 * return their fields, and the list is null until set.
 */
using System;
using System.Collections.Generic;


namespace Mibeto.OSSP.ClientEntity.Json
{
    public class XGMDDInfo
    {
        /// <summary>
        /// 状态码
        /// </summary>
        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _mesg;
        /// <summary>
        /// 提示信息
        /// </summary>
        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }
        private List<XGMDDXX> _orderInfo;
        /// <summary>
        /// 订单详细信息
        /// </summary>
        public List<XGMDDXX> orderInfo
        {
            get { return _orderInfo; }
            set { _orderInfo = value; }
        }
    }

    public class XGMDDXX
    {
        private string _orderType;
        /// <summary>
        /// 订单类型
        /// </summary>
        public string orderType
        {
            get { return _orderType; }
            set { _orderType = value; }
        }

        private string _orderNum;
        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderNum
        {
            get { return _orderNum; }
            set { _orderNum = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an entry whose pay time was never set reads
        /// default(DateTime) rather than null; callers cannot tell an unset value from that one.
        /// </summary>
        private DateTime _payTime;
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime payTime
        {
            get { return _payTime; }
            set { _payTime = value; }
        }
    }
}
