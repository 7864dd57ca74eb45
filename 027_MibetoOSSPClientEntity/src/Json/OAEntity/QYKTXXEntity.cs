/*
 * Maps a reply whose code and data are plain strings and whose list holds EnterpriseRecord items,
 * each with a service stop time, a registration number and an enterprise number.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.OSSP.ClientEntity.Json.OAEntity
{
    public class QYKTXXEntity
    {
        private string _code;
        /// <summary>
        /// 错误码信息
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _data;

        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Starts null rather than empty, so iterate only after a null check.
        /// </summary>
        private List<EnterpriseRecord> _list;

        public List<EnterpriseRecord> list
        {
            get { return _list; }
            set { _list = value; }
        }

    }

    public class EnterpriseRecord
    {
        /// <summary>
        /// DateTime is a value type, so an unassigned ServiceStopTime reads as DateTime.MinValue
        /// rather than null. A missing time cannot be told apart from that value.
        /// </summary>
        private DateTime _serviceStopTime;

        public DateTime ServiceStopTime
        {
            get { return _serviceStopTime; }
            set { _serviceStopTime = value; }
        }
        private string _registrationNo;

        public string RegistrationNo
        {
            get { return _registrationNo; }
            set { _registrationNo = value; }
        }
        private string _enterpriseNo;

        public string EnterpriseNo
        {
            get { return _enterpriseNo; }
            set { _enterpriseNo = value; }
        }
    }
}
