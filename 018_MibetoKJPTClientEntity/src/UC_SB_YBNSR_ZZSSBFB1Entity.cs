/*
 * Holds one row of a sales detail table for data binding. Each property wraps a private field, and
 * each setter stores the value and then calls the inherited RaisePropertyChanged with the
 * property's name as a literal. Amounts come in paired _XS and _SE properties per prefix (KJZP_,
 * KJQTFP_, WKJFP_, NSJCTZ_, KCH_), with HJ_ figures and KCJE beside them. All are strings and no
 * property is computed from another, so HJ_ and KCH_ values stay as assigned even when the other
 * amounts change.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBFB1Entity : BaseEntity
    {

        private string _CZWDBH;


        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // No equality check: assigning the same value again still raises the notification.
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }



        /// <summary>
        /// Nullable&lt;int&gt; defaults to null, so an unassigned sequence reads as null, not 0.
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



        private string _HJ_XS;


        /// <summary>
        ///《金税盘采集数据》   《合计_销售额》
        /// </summary>
        public string HJ_XS
        {
            get { return _HJ_XS; }
            set
            {
                // Assigning HJ_XS touches no other property, and HJ_XS is never recomputed when
                // KJZP_XS, KJQTFP_XS or WKJFP_XS change.
                _HJ_XS = value;
                RaisePropertyChanged("HJ_XS");
            }
        }



        private string _HJ_SE;


        /// <summary>
        ///《金税盘采集数据》   《合计_税额》
        /// </summary>
        public string HJ_SE
        {
            get { return _HJ_SE; }
            set
            {
                _HJ_SE = value;
                RaisePropertyChanged("HJ_SE");
            }
        }



        /// <summary>
        /// HJ_JSHJ is kept apart from HJ_XS and HJ_SE; it equals their sum only if the caller sets
        /// it so.
        /// </summary>
        private string _HJ_JSHJ;


        /// <summary>
        ///《金税盘采集数据》   《合计_价税合计》
        /// </summary>
        public string HJ_JSHJ
        {
            get { return _HJ_JSHJ; }
            set
            {
                _HJ_JSHJ = value;
                RaisePropertyChanged("HJ_JSHJ");
            }
        }



        /// <summary>
        /// Each _XS property has a _SE partner with the same prefix; both are free text and may
        /// hold values that do not match each other.
        /// </summary>
        private string _KJZP_XS;


        /// <summary>
        ///《金税盘采集数据》   《开具增值税专用发票_销售额》
        /// </summary>
        public string KJZP_XS
        {
            get { return _KJZP_XS; }
            set
            {
                _KJZP_XS = value;
                RaisePropertyChanged("KJZP_XS");
            }
        }



        private string _KJZP_SE;


        /// <summary>
        ///《金税盘采集数据》   《开具增值税专用发票_税额》
        /// </summary>
        public string KJZP_SE
        {
            get { return _KJZP_SE; }
            set
            {
                _KJZP_SE = value;
                RaisePropertyChanged("KJZP_SE");
            }
        }



        private string _KJQTFP_XS;


        /// <summary>
        ///《金税盘采集数据》   《开具其他发票_销售额》
        /// </summary>
        public string KJQTFP_XS
        {
            get { return _KJQTFP_XS; }
            set
            {
                _KJQTFP_XS = value;
                RaisePropertyChanged("KJQTFP_XS");
            }
        }



        private string _KJQTFP_SE;


        /// <summary>
        ///《金税盘采集数据》   《开具其他发票_税额》
        /// </summary>
        public string KJQTFP_SE
        {
            get { return _KJQTFP_SE; }
            set
            {
                _KJQTFP_SE = value;
                RaisePropertyChanged("KJQTFP_SE");
            }
        }



        private string _WKJFP_XS;


        /// <summary>
        ///《金税盘采集数据》   《未开具发票_销售额》
        /// </summary>
        public string WKJFP_XS
        {
            get { return _WKJFP_XS; }
            set
            {
                _WKJFP_XS = value;
                RaisePropertyChanged("WKJFP_XS");
            }
        }



        private string _WKJFP_SE;


        /// <summary>
        ///《金税盘采集数据》   《未开具发票_税额》
        /// </summary>
        public string WKJFP_SE
        {
            get { return _WKJFP_SE; }
            set
            {
                _WKJFP_SE = value;
                RaisePropertyChanged("WKJFP_SE");
            }
        }



        /// <summary>
        /// BBXMMC1 to BBXMMC5 are five separate fields declared out of numeric order; each raises
        /// only its own name, so a binding to one is not told when another changes.
        /// </summary>
        private string _BBXMMC5;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string BBXMMC5
        {
            get { return _BBXMMC5; }
            set
            {
                _BBXMMC5 = value;
                RaisePropertyChanged("BBXMMC5");
            }
        }



        /// <summary>
        /// KCJE is a standalone string; setting it leaves KCH_XS and KCH_SE as they were.
        /// </summary>
        private string _KCJE;


        /// <summary>
        ///《金税盘采集数据》   《扣除金额》
        /// </summary>
        public string KCJE
        {
            get { return _KCJE; }
            set
            {
                _KCJE = value;
                RaisePropertyChanged("KCJE");
            }
        }



        private string _KCH_XS;


        /// <summary>
        ///《金税盘采集数据》   《扣除后_销售额》
        /// </summary>
        public string KCH_XS
        {
            get { return _KCH_XS; }
            set
            {
                _KCH_XS = value;
                RaisePropertyChanged("KCH_XS");
            }
        }



        private string _KCH_SE;


        /// <summary>
        ///《金税盘采集数据》   《扣除后_税额》
        /// </summary>
        public string KCH_SE
        {
            get { return _KCH_SE; }
            set
            {
                _KCH_SE = value;
                RaisePropertyChanged("KCH_SE");
            }
        }



        private string _BBXMMC4;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string BBXMMC4
        {
            get { return _BBXMMC4; }
            set
            {
                _BBXMMC4 = value;
                RaisePropertyChanged("BBXMMC4");
            }
        }



        private string _NSJCTZ_XS;


        /// <summary>
        ///《金税盘采集数据》   《纳税检查调整_销售额》
        /// </summary>
        public string NSJCTZ_XS
        {
            // Stored text only: no sign, range or numeric check is made, so negative or
            // non-numeric input is kept as given.
            get { return _NSJCTZ_XS; }
            set
            {
                _NSJCTZ_XS = value;
                RaisePropertyChanged("NSJCTZ_XS");
            }
        }



        private string _NSJCTZ_SE;


        /// <summary>
        ///《金税盘采集数据》   《纳税检查调整_税额》
        /// </summary>
        public string NSJCTZ_SE
        {
            get { return _NSJCTZ_SE; }
            set
            {
                _NSJCTZ_SE = value;
                RaisePropertyChanged("NSJCTZ_SE");
            }
        }



        private string _BBXMMC2;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string BBXMMC2
        {
            get { return _BBXMMC2; }
            set
            {
                _BBXMMC2 = value;
                RaisePropertyChanged("BBXMMC2");
            }
        }



        private string _BBXMMC1;


        /// <summary>
        ///《金税盘采集数据》   《报表项目名称》
        /// </summary>
        public string BBXMMC1
        {
            get { return _BBXMMC1; }
            set
            {
                _BBXMMC1 = value;
                RaisePropertyChanged("BBXMMC1");
            }
        }
        /// <summary>
        /// One BBXMBM serves the whole row beside five BBXMMC fields; the class keeps no mapping
        /// between the code and any of the names.
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// 报表项目-本体.报表项目编码
        /// </summary>				
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set { _BBXMBM = value; this.RaisePropertyChanged("BBXMBM"); }
        }
        private string _BBXMMC3;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string BBXMMC3
        {
            // BBXMMC3 is declared after the others in single-line form but behaves the same way,
            // storing first and then notifying.
            get { return _BBXMMC3; }
            set { _BBXMMC3 = value; this.RaisePropertyChanged("BBXMMC3"); }
        }
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            // Hand-written literal; keep it equal to the property name when renaming.
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
