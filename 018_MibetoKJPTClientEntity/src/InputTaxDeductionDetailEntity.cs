/*
 * Holds one row of report data as a bindable record. Every value sits in a private backing field,
 * and each public setter stores the new value first and then calls the inherited
 * RaisePropertyChanged with the property's own name, so anything that reads the property during
 * that call sees the new value. Amounts are kept as text with no parsing, range check or rounding.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity : BaseEntity
    {




        private string _CZWDBH;


        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // The setter does not compare the old and new values, so assigning the same text
                // again still raises the notification.
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }



        /// <summary>
        /// Nullable, so an unassigned sequence value reads as null rather than 0, and callers must
        /// handle the null case.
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



        /// <summary>
        /// JE and tax amount are independent strings; tax is not derived from amount in this
        /// record.
        /// </summary>
        private string _JE;


        /// <summary>
        ///《金税盘采集数据》   《金额》
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }



        private string _SE;


        /// <summary>
        ///《金税盘采集数据》   《税额》
        /// </summary>
        public string SE
        {
            get { return _SE; }
            set
            {
                _SE = value;
                RaisePropertyChanged("SE");
            }
        }
        private string _BBXMMC;
        /// <summary>
        /// 报表项目名称
        /// </summary>				
        public string BBXMMC
        {
            get { return _BBXMMC; }
            // Single-line form of the same pattern: the field is stored first, then the
            // notification is raised with the matching literal name.
            set { _BBXMMC = value; this.RaisePropertyChanged("BBXMMC"); }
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
        private string _LC;
        public string LC
        {
            get { return _LC; }
            set { _LC = value; this.RaisePropertyChanged("LC"); }
        }
        private string _ZJ;
        public string ZJ
        {
            // The name passed to RaisePropertyChanged is a hand-written literal; renaming the
            // property without also changing this string would make the notified name differ from
            // the property's name.
            get { return _ZJ; }
            set { _ZJ = value; this.RaisePropertyChanged("ZJ"); }
        }
    }
}
