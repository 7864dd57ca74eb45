/*
 * Keeps eight strings for a member record, each behind a setter that replaces null with an empty
 * string. Backing fields start null, so a property read before its first assignment returns null,
 * while any assigned property reads back as a string. The line comments list expected codes and
 * date layouts, but none of them are enforced; any text is stored exactly as given.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 桔税通对应的实体传
    /// </summary>
    public class OrangeVipEntity
    {
        //纳税人税号
        private string _nsrsbh;
        /// <summary>
        /// Example: nsrsbh = null stores "", while nsrsbh = "X" stores "X".
        /// </summary>
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set
            {
                // Store first, then check through the getter, which reads the value just written.
                _nsrsbh = value;
                if (nsrsbh == null)
                    _nsrsbh = "";
            }
        }

        //纳税人名称
        private string _nsrmc;
        public string nsrmc
        {
            get { return _nsrmc; }
            set
            {
                _nsrmc = value;
                if (nsrmc == null)
                    _nsrmc = "";
            }
        }

        //对外的统一识别号
        private string _djxh;
        public string djxh
        {
            get { return _djxh; }
            set
            {
                _djxh = value;
                if (djxh == null)
                    _djxh = "";
            }
        }

        //商户会员类型(VIP,vip)
        private string _memberType;
        public string memberType
        {
            get { return _memberType; }
            set
            {
                _memberType = value;
                if (memberType == null)
                    _memberType = "";
            }
        }

        //会员等级(MONTH,月;YEAR,年;TWOYEAR,两年;THREEYEAR,三年;FOURYEAR,四年)
        private string _level;
        /// <summary>
        /// Values such as MONTH or YEAR are not checked; an unknown level is stored unchanged.
        /// </summary>
        public string level
        {
            get { return _level; }
            set
            {
                _level = value;
                if (level == null)
                    _level = "";
            }
        }

        //开通类型 (N新开通，C续费,S升级)
        private string _ktlx;
        /// <summary>
        /// Only null is replaced; any other text, including codes outside N, C and S, is kept.
        /// </summary>
        public string ktlx
        {
            get { return _ktlx; }
            set
            {
                _ktlx = value;
                if (ktlx == null)
                    _ktlx = "";
            }
        }

        //开通日期(格式:YYYY-MM-DD HH:mm:ss)
        private string _startDate;
        /// <summary>
        /// No parsing takes place, so a date in another layout is stored as is.
        /// </summary>
        public string startDate
        {
            get { return _startDate; }
            set
            {
                _startDate = value;
                if (startDate == null)
                    _startDate = "";
            }
        }

        //失效日期(格式:YYYY-MM-DD HH:mm:ss)
        private string _endDate;
        public string endDate
        {
            get { return _endDate; }
            set
            {
                _endDate = value;
                if (endDate == null)
                    _endDate = "";
            }
        }
    }
}
