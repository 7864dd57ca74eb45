/*
 * Holds the header data of a filing record for data binding: identifying, contact and bank text, a
 * status text, several dates and update stamps. Each property wraps a private field, and its
 * setter writes the field before calling the inherited RaisePropertyChanged with the property's
 * name. The date properties use non-nullable DateTime, so an unset date reads as
 * default(DateTime), which is DateTime.MinValue, while string properties start as null. The class
 * keeps no rule between fields, for instance that SKQSRQ comes before SKZZRQ or that SKSSSQ
 * matches them.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBBTEntity : BaseEntity
    {




        private string _CZWDBH;


        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // Unlike the row classes, this header has only CZWDBH and no CZWDXH sequence
                // property.
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }



        private string _QYSBBH;


        /// <summary>
        ///《金税盘采集数据》   《企业识别编号》
        /// </summary>
        public string QYSBBH
        {
            // Identifying and contact properties are free text; their setters accept null, empty
            // or any other string unchanged.
            get { return _QYSBBH; }
            set
            {
                _QYSBBH = value;
                RaisePropertyChanged("QYSBBH");
            }
        }



        private string _QYZCDZ;


        /// <summary>
        ///《金税盘采集数据》   《注册地址》
        /// </summary>
        public string QYZCDZ
        {
            get { return _QYZCDZ; }
            set
            {
                _QYZCDZ = value;
                RaisePropertyChanged("QYZCDZ");
            }
        }



        private string _HYLXBM;


        /// <summary>
        ///《金税盘采集数据》   《所属行业类型编码》
        /// </summary>
        public string HYLXBM
        {
            get { return _HYLXBM; }
            set
            {
                _HYLXBM = value;
                RaisePropertyChanged("HYLXBM");
            }
        }



        private string _QYLXDZ;


        /// <summary>
        ///《金税盘采集数据》   《企业联系地址》
        /// </summary>
        public string QYLXDZ
        {
            get { return _QYLXDZ; }
            set
            {
                _QYLXDZ = value;
                RaisePropertyChanged("QYLXDZ");
            }
        }



        private string _QYFRDB;


        /// <summary>
        ///《金税盘采集数据》   《企业法定代表人》
        /// </summary>
        public string QYFRDB
        {
            get { return _QYFRDB; }
            set
            {
                _QYFRDB = value;
                RaisePropertyChanged("QYFRDB");
            }
        }



        private string _QYSBMC;


        /// <summary>
        ///《金税盘采集数据》   《企业申报名称》
        /// </summary>
        public string QYSBMC
        {
            get { return _QYSBMC; }
            set
            {
                _QYSBMC = value;
                RaisePropertyChanged("QYSBMC");
            }
        }



        private string _QYSBRY;


        /// <summary>
        ///《金税盘采集数据》   《企业申报人员》
        /// </summary>
        public string QYSBRY
        {
            get { return _QYSBRY; }
            set
            {
                _QYSBRY = value;
                RaisePropertyChanged("QYSBRY");
            }
        }



        private string _QYKHYH;


        /// <summary>
        ///《金税盘采集数据》   《企业开户银行》
        /// </summary>
        public string QYKHYH
        {
            get { return _QYKHYH; }
            set
            {
                _QYKHYH = value;
                RaisePropertyChanged("QYKHYH");
            }
        }



        private string _QYYHZH;


        /// <summary>
        ///《金税盘采集数据》   《企业银行账号》
        /// </summary>
        public string QYYHZH
        {
            get { return _QYYHZH; }
            set
            {
                _QYYHZH = value;
                RaisePropertyChanged("QYYHZH");
            }
        }



        private string _QYKJMC;


        /// <summary>
        ///《金税盘采集数据》   《企业会计名称》
        /// </summary>
        public string QYKJMC
        {
            get { return _QYKJMC; }
            set
            {
                _QYKJMC = value;
                RaisePropertyChanged("QYKJMC");
            }
        }



        private string _QYLXDH;


        /// <summary>
        ///《金税盘采集数据》   《企业联系电话》
        /// </summary>
        public string QYLXDH
        {
            get { return _QYLXDH; }
            set
            {
                _QYLXDH = value;
                RaisePropertyChanged("QYLXDH");
            }
        }



        private string _TBZT;


        /// <summary>
        ///《金税盘采集数据》   《填报状态》
        /// </summary>
        public string TBZT
        {
            // TBZT is plain text; the class does not restrict it to any fixed set of values.
            get { return _TBZT; }
            set
            {
                _TBZT = value;
                RaisePropertyChanged("TBZT");
            }
        }


        /// <summary>
        /// Non-nullable, so a record never given a date reports DateTime.MinValue, and code that
        /// treats that as a real date will misread it.
        /// </summary>
        private DateTime _BBTBRQ;

        /// <summary>
        ///《金税盘采集数据》   《报表填表日期》
        /// </summary>
        public DateTime BBTBRQ
        {
            get { return _BBTBRQ; }
            set
            {
                _BBTBRQ = value;
                RaisePropertyChanged("BBTBRQ");
            }
        }


        /// <summary>
        /// SKSSSQ is stored apart from SKQSRQ and SKZZRQ; setting the dates does not update it, nor
        /// the reverse.
        /// </summary>
        private string _SKSSSQ;
        /// <summary>
        ///《金税盘采集数据》   《税款所属时期》
        /// </summary>
        public string SKSSSQ
        {
            get { return _SKSSSQ; }
            set { _SKSSSQ = value; this.RaisePropertyChanged("SKSSSQ"); }
        }
        private DateTime _SKQSRQ;
        /// <summary>
        ///《企业申报明细表-主表》  《税款起始日期》
        /// </summary>
        public DateTime SKQSRQ
        {
            get { return _SKQSRQ; }
            set { _SKQSRQ = value; this.RaisePropertyChanged("SKQSRQ"); }
        }
        /// <summary>
        /// No check that SKZZRQ is on or after SKQSRQ; either order is accepted and notified
        /// normally.
        /// </summary>
        private DateTime _SKZZRQ;
        /// <summary>
        ///《企业申报明细表-主表》  《税款终止日期》
        /// </summary>				
        public DateTime SKZZRQ
        {
            get { return _SKZZRQ; }
            set { _SKZZRQ = value; this.RaisePropertyChanged("SKZZRQ"); }
        }
        private string _DJLXBM;
        /// <summary>
        /// 登记类型字符-本体.编码
        /// </summary>				
        public string DJLXBM
        {
            get { return _DJLXBM; }
            set { _DJLXBM = value; this.RaisePropertyChanged("DJLXBM"); }
        }
        /// <summary>
        /// GXR and GXSJ are not stamped by any setter in this class; they change only when assigned
        /// directly.
        /// </summary>
        private string _GXR;
        /// <summary>
        /// 更新人
        /// </summary>				
        public string GXR
        {
            get { return _GXR; }
            set { _GXR = value; this.RaisePropertyChanged("GXR"); }
        }
        private DateTime _GXSJ;
        /// <summary>
        /// 更新时间
        /// </summary>				
        public DateTime GXSJ
        {
            get { return _GXSJ; }
            set { _GXSJ = value; this.RaisePropertyChanged("GXSJ"); }
        }
        /// <summary>
        /// F_SQZB_ZJ is stored and notified like the rest, with no link to another property checked
        /// here.
        /// </summary>
        private string _F_SQZB_ZJ;
        public string F_SQZB_ZJ
        {
            get { return _F_SQZB_ZJ; }
            set { _F_SQZB_ZJ = value; this.RaisePropertyChanged("F_SQZB_ZJ"); }
        }
        private string _Remark;
        /// <summary>
        /// Last property; same store-then-notify setter, with the literal matching the property
        /// name.
        /// </summary>
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
    }
}
