/*
 * Holds one row of a relief detail table for data binding. Every property wraps a private field,
 * and each setter stores the value first and then calls the inherited RaisePropertyChanged with
 * the property's name, so a handler sees the updated value. The five amount properties are plain
 * strings with no parsing or cross-check, and the name and code pairs for BBXM and JSXZ are kept
 * as separate fields that nothing here keeps in step.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity : BaseEntity
    {




        private string _CZWDBH;


        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // No comparison with the previous value is made, so re-assigning identical text
                // still raises the notification.
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }



        /// <summary>
        /// Nullable&lt;int&gt;, so a row whose sequence has not been assigned reports null, not 0.
        /// </summary>
        private Nullable<int> _CZWDXH;


        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }



        private string _KCHMSXSE;


        /// <summary>
        ///《金税盘采集数据》   《扣除后含税（免税）销售额》
        /// </summary>
        public string KCHMSXSE
        {
            get { return _KCHMSXSE; }
            set
            {
                _KCHMSXSE = value;
                RaisePropertyChanged("KCHMSXSE");
            }
        }


        private string _SJKCJE;
        /// <summary>
        ///《金税盘采集数据》   《实际扣除金额》
        /// </summary>
        public string SJKCJE
        {
            get { return _SJKCJE; }
            set
            {
                _SJKCJE = value;
                RaisePropertyChanged("SJKCJE");
            }
        }


        private string _JXSE;
        public string JXSE
        {
            get { return _JXSE; }
            set
            {
                _JXSE = value;
                RaisePropertyChanged("JXSE");
            }
        }


        private string _MZXSE;
        /// <summary>
        ///《金税盘采集数据》   《免征增值税项目销售额》
        /// </summary>
        public string MZXSE
        {
            get { return _MZXSE; }
            set
            {
                // MZXSE and MSE are stored apart; setting MZXSE does not recompute MSE, and the
                // reverse also holds.
                _MZXSE = value;
                RaisePropertyChanged("MZXSE");
            }
        }
        private string _MSE;
        /// <summary>
        ///《金税盘采集数据》   《免税额》
        /// </summary>
        public string MSE
        {
            get { return _MSE; }
            set
            {
                _MSE = value;
                RaisePropertyChanged("MSE");
            }
        }
        private string _BBXMMC;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
        }
        /// <summary>
        /// JSXZMC is not looked up from JSXZDM or checked against it; a caller can set a name and a
        /// code that do not belong together.
        /// </summary>
        private string _JSXZMC;
        /// <summary>
        /// 减税性质名称
        /// </summary>				
        public string JSXZMC
        {
            get { return _JSXZMC; }
            set { _JSXZMC = value; this.RaisePropertyChanged("JSXZMC"); }
        }
        private string _BBXMBM;
        /// <summary>
        /// 报表项目-本体.报表项目编码
        /// </summary>				
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        private string _JSXZDM;
        /// <summary>
        /// 减税性质-本体.代码
        /// </summary>				
        public string JSXZDM
        {
            get { return _JSXZDM; }
            set { _JSXZDM = value; this.RaisePropertyChanged("JSXZDM"); }
        }
        private string _LC;
        public string LC
        {
            get { return _LC; }
            set { _LC = value; this.RaisePropertyChanged("LC"); }
        }
        private string _ZJ;
        public string ZJ
        {
            // The literal is the only link between the notification and the property; keep it
            // equal to the property name when renaming.
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
