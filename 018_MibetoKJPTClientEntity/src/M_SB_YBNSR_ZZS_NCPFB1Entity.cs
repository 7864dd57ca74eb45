/*
 * Holds one row as change-notifying properties: an int ID, a nullable int CZWDXH, and the strings
 * BBXMBH, BBXMMC, BZ, CZWDBH, JXSE, XH, XM1, XM2 and ZJ. Each setter stores the value and then
 * raises a notification under the property's own name through the inherited RaisePropertyChanged.
 * No setter checks the value or touches any other property, so the fields can be filled in any
 * order.
 */
using System;
using Microsoft.Practices.Prism.Commands;

namespace Mibeto.KJPT.ClientEntity
{
    public class M_SB_YBNSR_ZZS_NCPFB1Entity : BaseEntity
    {
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set
            {  
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        private string _BBXMBH;

        public string BBXMBH
        {
            get { return _BBXMBH; }
            set
            {  
                _BBXMBH = value;
                RaisePropertyChanged("BBXMBH");
            }
        }

        private string _BBXMMC;

        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {  
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        private string _BZ;

        public string BZ
        {
            get { return _BZ; }
            set
            {  
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }

        private string _CZWDBH;

        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {  
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// Nullable, so a row can leave it unset: a new instance reads null here, while ID reads 0.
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

        /// <summary>
        /// Kept as a string, so "12.50" and "12.5" stay different texts, and no parsing or rounding
        /// happens on assignment.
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

        /// <summary>
        /// XH is text too, so ordering rows by it compares characters: "10" comes before "9".
        /// </summary>
        private string _XH;

        public string XH
        {
            get { return _XH; }
            set
            {  
                _XH = value;
                RaisePropertyChanged("XH");
            }
        }

        /// <summary>
        /// XM1 and XM2 are independent fields with no link between them.
        /// </summary>
        private string _XM1;

        public string XM1
        {
            get { return _XM1; }
            set
            {  
                _XM1 = value;
                RaisePropertyChanged("XM1");
            }
        }

        private string _XM2;

        public string XM2
        {
            get { return _XM2; }
            set
            {  
                _XM2 = value;
                RaisePropertyChanged("XM2");
            }
        }

        /// <summary>
        /// Every assignment notifies, even when the new text equals the old.
        /// </summary>
        private string _ZJ;

        public string ZJ
        {
            get { return _ZJ; }
            set
            {  
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

    }
}
