/*
 * Holds one row of a declaration table: string amounts plus a nullable integer ID, with each
 * change reported through RaisePropertyChanged from the base class. No property computes, parses
 * or checks another. Totals such as XJ and ZJ, and the fields whose summaries read like formulas,
 * hold only what a caller last stored, and an empty or non-numeric string is kept as given. The
 * constructor seeds SLList with two rate choices. SLKey and SLValue are separate strings that the
 * class never ties to that list, so a caller that wants them consistent must set both.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Every setter here follows one pattern: assign the backing field, then call
    /// RaisePropertyChanged with the property's name as a literal. There is no check for an
    /// unchanged value, so assigning the same string twice notifies twice.
    /// </summary>
    public class M_SB_SDSNBA108000Entity : BaseEntity
    {
        /// <summary>
        /// 股 ：列1-2-5÷1-2.5×申报表A107010第5列合计行
        /// </summary>
        private string _A12D5JSDDME;
        /// <summary>
        /// 股 ：列1-2.5×申报表A107010第5列合计行
        /// </summary>
        private string _A25JSDDME;
        /// <summary>
        /// 1-2.5%后的计算抵免额
        /// </summary>
        private string _ADY12D5DSJSLJSDDME;
        /// <summary>
        /// 本纳税年度发生的境内所得 ：申报表A107010第5列合计行
        /// </summary>
        private string _BNKDMQWSDSE;
        /// <summary>
        /// 本纳税年度发生的境内、境外所得
        /// </summary>
        private string _BNKDMYQNDWDMJWSDSE;
        /// <summary>
        /// 抵免前查补所得
        /// </summary>
        private string _DJQLKS;
        /// <summary>
        /// 抵免前查补所得已计算的抵免所得
        /// </summary>
        private string _DJQLKSDJWYNSSDE;
        /// <summary>
        /// 国家/地区
        /// </summary>
        private string _GJDQ;
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        private string _GJDQDM;
        /// <summary>
        /// 行次
        /// </summary>
        private string _HC;
        /// <summary>
        /// ID
        /// </summary>
        private System.Nullable<int> _ID;
        /// <summary>
        /// 境外所得对应的企业所得应税所得 ：申报表A107010第5列合计行
        /// </summary>
        private string _JWSDDMSDSEDHJ;
        /// <summary>
        /// 境外应纳税所得额
        /// </summary>
        private string _JWYNSSDE;
        /// <summary>
        /// 母国企业的年度抵免限额
        /// </summary>
        private string _MBQWQYNDKS;
        /// <summary>
        /// 全额计算的应纳税所得额
        /// </summary>
        private string _QWNSTZHSD;
        /// <summary>
        /// 全年所得抵免限额 ：列9＝列6-列7-列8
        /// </summary>
        private string _QWSDDMXE;
        /// <summary>
        /// 全年所得可抵免所得额
        /// </summary>
        private string _QWSDKDMSE;
        /// <summary>
        /// 全年所得实际已负担的所得税额
        /// </summary>
        private string _QWSDYNSE;
        /// <summary>
        /// 全年所得
        /// </summary>
        private string _QWSQSD;
        /// <summary>
        /// 选择税率列表
        /// </summary>
        private Dictionary<string, string> _SLList;
        /// <summary>
        /// _SLValue has no summary. It is read and written only through SLValue and is not updated
        /// when SLKey or SLList changes.
        /// </summary>
        private string _SLValue;
        /// <summary>
        /// _SLKey is likewise independent. Nothing checks that it is one of SLList's keys, so a key
        /// such as "0.2" is stored as is.
        /// </summary>
        private string _SLKey;
        /// <summary>
        /// 减去境外其他主体从该境外企业获得的股息、红利和利息等权益性投资收益金额
        /// </summary>
        private string _WCGJWSDSDMXEDYE;
        /// <summary>
        /// 小计 
        /// </summary>
        private string _XJ;
        /// <summary>
        /// 汇总
        /// </summary>
        private string _ZJ;

        /// <summary>
        /// Runs the SLList setter once, so a property-changed call for SLList happens during
        /// construction, before any other field is assigned.
        /// </summary>
        public M_SB_SDSNBA108000Entity()
        {
            // A fresh dictionary is made for each instance, so adding entries on one row does not
            // change another row's list.
            SLList = new Dictionary<string, string>();
            // Keys are decimal rate strings and values are display text, so key "0.15" maps to
            // "15%". These Add calls go straight to the dictionary, and no further notification
            // follows them.
            SLList.Add("0.15", "15%");
            // Dictionary.Add throws on a duplicate key, so any further entry needs a key other
            // than "0.15" and "0.25".
            SLList.Add("0.25", "25%");
        }
        /// <summary>
        /// 股 ：列1-2-5÷1-2.5×申报表A107010第5列合计行
        /// </summary>
        public string A12D5JSDDME
        {
            get { return _A12D5JSDDME; }
            set
            {
                _A12D5JSDDME = value;
                // The field is written before this call, so a handler that reads A12D5JSDDME
                // inside it already sees the new string.
                RaisePropertyChanged("A12D5JSDDME");
            }
        }
        /// <summary>
        /// 股 ：列1-2.5×申报表A107010第5列合计行
        /// </summary>
        public string A25JSDDME
        {
            get { return _A25JSDDME; }
            set
            {
                _A25JSDDME = value;
                RaisePropertyChanged("A25JSDDME");
            }
        }
        /// <summary>
        /// 1-2.5%后的计算抵免额
        /// </summary>
        public string ADY12D5DSJSLJSDDME
        {
            get { return _ADY12D5DSJSLJSDDME; }
            set
            {
                _ADY12D5DSJSLJSDDME = value;
                RaisePropertyChanged("ADY12D5DSJSLJSDDME");
            }
        }
        /// <summary>
        /// 本纳税年度发生的境内所得 ：申报表A107010第5列合计行
        /// </summary>
        public string BNKDMQWSDSE
        {
            get { return _BNKDMQWSDSE; }
            set
            {
                _BNKDMQWSDSE = value;
                RaisePropertyChanged("BNKDMQWSDSE");
            }
        }
        /// <summary>
        /// 本纳税年度发生的境内、境外所得
        /// </summary>
        public string BNKDMYQNDWDMJWSDSE
        {
            get { return _BNKDMYQNDWDMJWSDSE; }
            set
            {
                _BNKDMYQNDWDMJWSDSE = value;
                RaisePropertyChanged("BNKDMYQNDWDMJWSDSE");
            }
        }
        /// <summary>
        /// 抵免前查补所得
        /// </summary>
        public string DJQLKS
        {
            get { return _DJQLKS; }
            set
            {
                _DJQLKS = value;
                RaisePropertyChanged("DJQLKS");
            }
        }
        /// <summary>
        /// 抵免前查补所得已计算的抵免所得
        /// </summary>
        public string DJQLKSDJWYNSSDE
        {
            get { return _DJQLKSDJWYNSSDE; }
            set
            {
                _DJQLKSDJWYNSSDE = value;
                RaisePropertyChanged("DJQLKSDJWYNSSDE");
            }
        }
        /// <summary>
        /// 国家/地区
        /// </summary>
        public string GJDQ
        {
            get { return _GJDQ; }
            set
            {
                _GJDQ = value;
                RaisePropertyChanged("GJDQ");
            }
        }
        /// <summary>
        /// 国家/地区代码
        /// </summary>
        public string GJDQDM
        {
            get { return _GJDQDM; }
            set
            {
                _GJDQDM = value;
                RaisePropertyChanged("GJDQDM");
            }
        }
        /// <summary>
        /// 行次
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        public System.Nullable<int> ID
        {
            // ID stays null until a caller assigns it, so a new entity reports no identifier
            // rather than 0.
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }
        /// <summary>
        /// 境外所得对应的企业所得应税所得 ：申报表A107010第5列合计行
        /// </summary>
        public string JWSDDMSDSEDHJ
        {
            get { return _JWSDDMSDSEDHJ; }
            set
            {
                _JWSDDMSDSEDHJ = value;
                RaisePropertyChanged("JWSDDMSDSEDHJ");
            }
        }
        /// <summary>
        /// 境外应纳税所得额
        /// </summary>
        public string JWYNSSDE
        {
            get { return _JWYNSSDE; }
            set
            {
                _JWYNSSDE = value;
                RaisePropertyChanged("JWYNSSDE");
            }
        }
        /// <summary>
        /// 母国企业的年度抵免限额
        /// </summary>
        public string MBQWQYNDKS
        {
            get { return _MBQWQYNDKS; }
            set
            {
                _MBQWQYNDKS = value;
                RaisePropertyChanged("MBQWQYNDKS");
            }
        }
        /// <summary>
        /// 全额计算的应纳税所得额
        /// </summary>
        public string QWNSTZHSD
        {
            get { return _QWNSTZHSD; }
            set
            {
                _QWNSTZHSD = value;
                RaisePropertyChanged("QWNSTZHSD");
            }
        }
        /// <summary>
        /// 全年所得抵免限额 ：列9＝列6-列7-列8
        /// </summary>
        public string QWSDDMXE
        {
            // Returns only the stored string. The relation in the summary is not evaluated here,
            // so if columns 6 to 8 change, this value keeps its old content until it is set again.
            get { return _QWSDDMXE; }
            set
            {
                _QWSDDMXE = value;
                RaisePropertyChanged("QWSDDMXE");
            }
        }
        /// <summary>
        /// 全年所得可抵免所得额
        /// </summary>
        public string QWSDKDMSE
        {
            get { return _QWSDKDMSE; }
            set
            {
                _QWSDKDMSE = value;
                RaisePropertyChanged("QWSDKDMSE");
            }
        }
        /// <summary>
        /// 全年所得实际已负担的所得税额
        /// </summary>
        public string QWSDYNSE
        {
            get { return _QWSDYNSE; }
            set
            {
                _QWSDYNSE = value;
                RaisePropertyChanged("QWSDYNSE");
            }
        }
        /// <summary>
        /// 全年所得
        /// </summary>
        public string QWSQSD
        {
            get { return _QWSQSD; }
            set
            {
                _QWSQSD = value;
                RaisePropertyChanged("QWSQSD");
            }
        }
        /// <summary>
        /// 选择税率列表
        /// </summary>
        public Dictionary<string, string> SLList
        {
            // Returns the dictionary held in the field, not a copy. Callers that add or remove
            // entries change this entity's choices without any notification.
            get { return _SLList; }
            set
            {
                // Replaces the whole dictionary. The two default rates are gone unless the new one
                // includes them, and null is stored without complaint.
                _SLList = value;
                RaisePropertyChanged("SLList");
            }
        }
        public string SLValue
        {
            get { return _SLValue; }
            set
            {
                _SLValue = value;
                RaisePropertyChanged("SLValue");
            }
        }
        public string SLKey
        {
            // Setting SLKey does not look anything up in SLList and does not change SLValue.
            get { return _SLKey; }
            set
            {
                _SLKey = value;
                RaisePropertyChanged("SLKey");
            }
        }
        /// <summary>
        /// 减去境外其他主体从该境外企业获得的股息、红利和利息等权益性投资收益金额
        /// </summary>
        public string WCGJWSDSDMXEDYE
        {
            get { return _WCGJWSDSDMXEDYE; }
            set
            {
                _WCGJWSDSDMXEDYE = value;
                RaisePropertyChanged("WCGJWSDSDMXEDYE");
            }
        }
        /// <summary>
        /// 小计 
        /// </summary>
        public string XJ
        {
            // Stored, not summed. The class has no logic that derives XJ from the other amounts.
            get { return _XJ; }
            set
            {
                _XJ = value;
                RaisePropertyChanged("XJ");
            }
        }
        /// <summary>
        /// 汇总
        /// </summary>
        public string ZJ
        {
            // Like XJ, ZJ is a plain stored string, and nothing here adds rows together.
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
