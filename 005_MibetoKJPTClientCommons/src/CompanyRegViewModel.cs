/*
 * Wraps a single US_QYXXEntity held in companyRegInfo and exposes its fields under the names a
 * registration form binds to. Each property reads from and writes to that entity directly, with no
 * copy in between. Most setters then raise PropertyChanged under the property's own name, which is
 * not always the name of the entity field it writes. Three string properties turn stored flag
 * values into the display text 是 or 否. The window type and two server-state booleans sit alongside
 * as extra view state that is not stored in the entity.
 */
using System;
using System.ComponentModel;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.Converter;

namespace Mibeto.KJPT.Client.Commons
{
    public class CompanyRegViewModel : INotifyPropertyChanged
    {
        #region Public Variables and Property

        /// <summary>
        /// Every property below reads and writes this object. Assigning a new entity to this public
        /// field raises no PropertyChanged, so the caller must refresh any bindings itself.
        /// </summary>
        public US_QYXXEntity companyRegInfo;
        private RegWindowType _enumRegWindowType;


        /// <summary>
        /// class constructor
        /// </summary>
        public CompanyRegViewModel()
        {
            // The view model starts with an empty entity, so the getters read its default values
            // until the form or the caller fills them in.
            companyRegInfo = new US_QYXXEntity(); 
            // Assigning through the property raises PropertyChanged, which does nothing here
            // because no handler can be attached yet. IsSLPTHavingCompanyInfomation is not set and
            // stays at its default of false.
            EnumRegWindowType = RegWindowType.FIRSTREG;
            IsServerHavingCompanyInfomation = false;
        }


        /// <summary>
        /// Each setter stores the value in the entity first and only then raises PropertyChanged,
        /// so a handler that reads the property sees the new value.
        /// </summary>
        public string QYSH
        {
            get { return companyRegInfo.QYSH; }
            set
            {
                companyRegInfo.QYSH = value;
                this.NotifyPropertyChanged("QYSH");
            }
        }

        public Nullable<short> QYBZ
        {
            get { return companyRegInfo.QYBZ; }
            set
            {
                companyRegInfo.QYBZ = value;
                this.NotifyPropertyChanged("QYBZ");
            }
        }

        public Nullable<DateTime> QYKYSJ
        {
            get { return companyRegInfo.QYKYSJ; }
            set
            {
                companyRegInfo.QYKYSJ = value;
                this.NotifyPropertyChanged("QYKYSJ");
            }
        }

        public string YZBM
        {
            get { return companyRegInfo.YZBM; }
            set
            {
                companyRegInfo.YZBM = value;
                this.NotifyPropertyChanged("YZBM");
            }
        }

        public string LXR
        {
            get { return companyRegInfo.LXR; }
            set
            {
                companyRegInfo.LXR = value;
                this.NotifyPropertyChanged("LXR");
            }
        }

        public string QYMC
        {
            get { return companyRegInfo.QYMC; }
            set
            {
                companyRegInfo.QYMC = value;
                this.NotifyPropertyChanged("QYMC");
            }
        }

        /// <summary>
        /// The change notice carries the name "FRDB", although the value is stored in the entity's
        /// QYFRDB field.
        /// </summary>
        public string FRDB
        {
            get { return companyRegInfo.QYFRDB; }
            set
            {
                companyRegInfo.QYFRDB = value;
                this.NotifyPropertyChanged("FRDB");
            }
        }

        public string QYZCDZ
        {
            get { return companyRegInfo.QYZCDZ; }
            set
            {
                companyRegInfo.QYZCDZ = value;
                this.NotifyPropertyChanged("QYZCDZ");
            }
        }

        /// <summary>
        /// This property maps to the entity's LXDZ field, which is the same field InsertCompany in
        /// the grid view model copies under that name.
        /// </summary>
        public string QYJYDZ
        {
            get { return companyRegInfo.LXDZ; }
            set
            {
                companyRegInfo.LXDZ = value;
                this.NotifyPropertyChanged("QYJYDZ");
            }
        }

        public string LXDH
        {
            get { return companyRegInfo.LXDH; }
            set
            {
                companyRegInfo.LXDH = value;
                this.NotifyPropertyChanged("LXDH");
            }
        }

        public string SWJGBM
        {
            get { return companyRegInfo.SWJGBM; }
            set
            {
                companyRegInfo.SWJGBM = value;
                this.NotifyPropertyChanged("SWJGBM");
            }
        }

        public string SWJGMC
        {
            get { return companyRegInfo.SWJGMC; }
            set
            {
                companyRegInfo.SWJGMC = value;
                this.NotifyPropertyChanged("SWJGMC");
            }
        }

        public string HYLXBM
        {
            get { return companyRegInfo.HYLXBM; }
            set
            {
                companyRegInfo.HYLXBM = value;
                this.NotifyPropertyChanged("HYLXBM");
            }
        }

        public string HYLXMC
        {
            get { return companyRegInfo.HYLXMC; }
            set
            {
                companyRegInfo.HYLXMC = value;
                this.NotifyPropertyChanged("HYLXMC");
            }
        }

        public string DJLXBM
        {
            get { return companyRegInfo.DJLXBM; }
            set
            {
                companyRegInfo.DJLXBM = value;
                this.NotifyPropertyChanged("DJLXBM");
            }
        }

        public string DJLXMC
        {
            get { return companyRegInfo.DJLXMC; }
            set
            {
                companyRegInfo.DJLXMC = value;
                this.NotifyPropertyChanged("DJLXMC");
            }
        }

        /// <summary>
        /// The bank name is stored in KHYHMC, and the next property stores the account in YHZH.
        /// Both raise their notices under their QYKHYH... property names.
        /// </summary>
        public string QYKHYHMC
        {
            get { return companyRegInfo.KHYHMC; }
            set
            {
                companyRegInfo.KHYHMC = value;
                this.NotifyPropertyChanged("QYKHYHMC");
            }
        }

        public string QYKHYHZH
        {

            get { return companyRegInfo.YHZH; }
            set
            {
                companyRegInfo.YHZH = value;
                this.NotifyPropertyChanged("QYKHYHZH");
            }
        }

        public string SYKJZDMC
        {
            get { return companyRegInfo.SYKJZDMC; }
            set
            {
                companyRegInfo.SYKJZDMC = value;
                this.NotifyPropertyChanged("SYKJZDMC");
            }
        }

        public string SYKJZDDM
        {
            get { return companyRegInfo.SYKJZDDM; }
            set
            {
                companyRegInfo.SYKJZDDM = value;
                this.NotifyPropertyChanged("SYKJZDDM");
            }
        }

        public string HYMX_MC
        {
            get { return companyRegInfo.HYMX_MC; }
            set
            {
                companyRegInfo.HYMX_MC = value;
                this.NotifyPropertyChanged("HYMX_MC");
            }
        }

        public string HYMX_DM
        {
            get { return companyRegInfo.HYMX_DM; }
            set
            {
                companyRegInfo.HYMX_DM = value;
                this.NotifyPropertyChanged("HYMX_DM");
            }
        }

        /// <summary>
        /// This setter raises no PropertyChanged, so a bound view does not refresh after ZJ
        /// changes.
        /// </summary>
        public string ZJ
        {
            get { return companyRegInfo.ZJ; }
            set
            {
                companyRegInfo.ZJ = value;
            }
        }

        
        public RegWindowType EnumRegWindowType
        {
            get { return this._enumRegWindowType; }
            set
            {
                this._enumRegWindowType = value;
                this.NotifyPropertyChanged("EnumRegWindowType");
            }
        }

        /// <summary>
        /// The getter returns 是 only when the stored value is exactly "Y"; null, "y" and any other
        /// text give 否. The setter stores the given string unchanged.
        /// </summary>
        public string ISFWSKQY
        {
            get
            {
                if (companyRegInfo.ISFWSKQY == "Y")
                    return "是";
                else
                    return "否";
            }
            set
            {
                companyRegInfo.ISFWSKQY = value;
                this.NotifyPropertyChanged("ISFWSKQY");
            }
        }

        /// <summary>
        /// Reads and writes QYBZZD_2. The getter yields 是 only for the exact value "Y", and the
        /// setter writes its input through as it is.
        /// </summary>
        public string ISBWJFKK
        {
            get
            {
                if (companyRegInfo.QYBZZD_2 == "Y")
                    return "是";
                else
                    return "否";
            }
            set
            {
                companyRegInfo.QYBZZD_2 = value;
                this.NotifyPropertyChanged("ISBWJFKK");
            }
        }

        /// <summary>
        /// Reads and writes QYBZZD_3. Unlike the two properties above, the getter yields 是 only
        /// when the stored value is exactly "N", and 否 for everything else, including null.
        /// </summary>
        public string ISJMQY
        {
            get
            {
                if (companyRegInfo.QYBZZD_3 == "N")
                    return "是";
                else
                    return "否";
            }
            set
            {
                companyRegInfo.QYBZZD_3 = value;
                this.NotifyPropertyChanged("ISJMQY");
            }
        }



        /// <summary>
        /// Maps to the entity's QYBZZD_1 field, which holds plain text with no 是/否 conversion.
        /// </summary>
        public string NSRDZDAH
        {
            get { return companyRegInfo.QYBZZD_1; }
            set
            {
                companyRegInfo.QYBZZD_1 = value;
                this.NotifyPropertyChanged("NSRDZDAH");
            }
        }

        /// <summary>
        /// This property and the next three map in order onto BYZD_1 through BYZD_4. Each raises
        /// its notice under its own property name, not the BYZD field name.
        /// </summary>
        public string JDXZDM
        {
            get { return companyRegInfo.BYZD_1; }
            set
            {
                companyRegInfo.BYZD_1 = value;
                this.NotifyPropertyChanged("JDXZDM");
            }
        }

        public string XZQHSZDM
        {
            get { return companyRegInfo.BYZD_2; }
            set
            {
                companyRegInfo.BYZD_2 = value;
                this.NotifyPropertyChanged("XZQHSZDM");
            }
        }

        public string SFXYH
        {
            get { return companyRegInfo.BYZD_3; }
            set
            {
                companyRegInfo.BYZD_3 = value;
                this.NotifyPropertyChanged("SFXYH");
            }
        }

        public string QYDJSJ
        {
            get { return companyRegInfo.BYZD_4; }
            set
            {
                companyRegInfo.BYZD_4 = value;
                this.NotifyPropertyChanged("QYDJSJ");
            }
        }

        public string NSRZTSM
        {
            get { return companyRegInfo.NSRZTSM; }
            set
            {
                companyRegInfo.NSRZTSM = value;
                this.NotifyPropertyChanged("NSRZTSM");
            }
        }

        /// <summary>
        /// These two flags are plain auto-properties, so changing them raises no PropertyChanged.
        /// </summary>
        public bool IsServerHavingCompanyInfomation { get; set; }
        public bool IsSLPTHavingCompanyInfomation { get; set; }

        #endregion

        #region Property Changed - UI Notify

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies every subscribed handler with the given property name, and does nothing when no
        /// handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(string name)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
