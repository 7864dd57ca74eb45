/*
 * Holds one row of a relief detail table for data binding. Each property reads a private field,
 * and each setter writes it and then raises a change notification through the inherited
 * RaisePropertyChanged, passing the property's name as a literal. The amount fields are strings
 * held side by side; the class performs no arithmetic between them and accepts null, empty or
 * non-numeric text unchanged.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSJMSSBMXB_MX3Entity : BaseEntity
    {




        private string _CZWDBH;


        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // The field is written before the notification, so a handler that reads CZWDBH
                // during the call gets the new value.
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }



        /// <summary>
        /// Null means no sequence value has been set, because default(int?) is null, not 0.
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



        private string _XM;


        /// <summary>
        ///《金税盘采集数据》   《项目》
        /// </summary>
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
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


        /// <summary>
        /// JXSE is not derived from KCHMSXSE or SJKCJE; each amount is set on its own and notifies
        /// only under its own name.
        /// </summary>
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

        private string _BBXMMC;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
        }
        private string _BBXMBM;
        /// <summary>
        /// 报表项目编码
        /// </summary>				
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        private string _MZXSE;
        /// <summary>
        /// 免征增值税项目销售额
        /// </summary>				
        public string MZXSE
        {
            get { return _MZXSE; }
            set { _MZXSE = value; this.RaisePropertyChanged("MZXSE"); }
        }
        /// <summary>
        /// MSE is independent of MZXSE here: changing one raises a notification only for itself and
        /// leaves the other as it was.
        /// </summary>
        private string _MSE;
        /// <summary>
        /// 免税额
        /// </summary>				
        public string MSE
        {
            get { return _MSE; }
            set { _MSE = value; this.RaisePropertyChanged("MSE"); }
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
            get { return _ZJ; }
            // Hand-written literal; a rename of the property that misses this string makes the
            // notified name differ from the property.
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
