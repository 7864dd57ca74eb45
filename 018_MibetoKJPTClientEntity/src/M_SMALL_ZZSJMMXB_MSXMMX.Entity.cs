/*
 * Describes one detail row with a nullable ID, a free-text XM and string amounts. Each property is
 * a one-line field write followed by RaisePropertyChanged with its own name. The amounts use the
 * same names as in M_SMALL_ZZSJMMXB_MSXMEntity, which also has code, name, LC and HideZSL fields
 * that this row lacks. Nothing here copies values between the two classes.
 */
using System;
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SMALL_ZZSJMMXB_MSXMMX:实体类
    /// </summary>
    public class M_SMALL_ZZSJMMXB_MSXMMXEntity : BaseEntity
    {
        /// <summary>
        /// No equality check comes before the raise, so assigning the same ID twice calls
        /// RaisePropertyChanged twice.
        /// </summary>
        private Nullable<System.Int32> _ID;
        public Nullable<System.Int32> ID
        {
            get { return _ID; }
            set { _ID = value; RaisePropertyChanged("ID"); }
        }

        /// <summary>
        /// XM is free text. Nothing here links it to a code in the parent schedule.
        /// </summary>
        private string _XM;
        public string XM
        {
            get { return _XM; }
            set { _XM = value; RaisePropertyChanged("XM"); }
        }

        private string _KCHMSXSE;
        public string KCHMSXSE
        {
            get { return _KCHMSXSE; }
            set { _KCHMSXSE = value; RaisePropertyChanged("KCHMSXSE"); }
        }

        private string _MSE;
        public string MSE
        {
            get { return _MSE; }
            set { _MSE = value; RaisePropertyChanged("MSE"); }
        }

        private string _MSXSEDYDJXSE;
        public string MSXSEDYDJXSE
        {
            get { return _MSXSEDYDJXSE; }
            set { _MSXSEDYDJXSE = value; RaisePropertyChanged("MSXSEDYDJXSE"); }
        }

        private string _MSXSEKCXMBQSJKCJE;
        public string MSXSEKCXMBQSJKCJE
        {
            get { return _MSXSEKCXMBQSJKCJE; }
            set { _MSXSEKCXMBQSJKCJE = value; RaisePropertyChanged("MSXSEKCXMBQSJKCJE"); }
        }

        private string _MZZZSXMXSE;
        public string MZZZSXMXSE
        {
            get { return _MZZZSXMXSE; }
            set { _MZZZSXMXSE = value; RaisePropertyChanged("MZZZSXMXSE"); }
        }

        /// <summary>
        /// ZJ is another stored string. Setting any amount above leaves ZJ and its notification
        /// untouched.
        /// </summary>
        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set { _ZJ = value; RaisePropertyChanged("ZJ"); }
        }
    }
}
