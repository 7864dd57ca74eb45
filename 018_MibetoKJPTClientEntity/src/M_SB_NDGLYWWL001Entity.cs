/*
 * Holds one record's values, ten scalar properties and two string-to-string dictionaries, in a
 * class derived from BaseEntity. Each setter first writes its private backing field and then calls
 * RaisePropertyChanged with the property's own name, so the new value is already stored when that
 * call runs. Nothing in the class gives a field a starting value, so the strings, the nullable ID
 * and both dictionaries hold null until assigned, and no setter validates or converts what it
 * receives.
 */
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 中间表-年度关联业务往来报告附表--关联关系表M_SB_NDGLYWWL001
    /// </summary>
    public class M_SB_NDGLYWWL001Entity : BaseEntity
    {

        /// <summary>
        /// The private fields are read and written only inside their matching properties; code that
        /// wrote a field directly would change the value without the RaisePropertyChanged call.
        /// </summary>
        private string _GJDQDM;

        private string _GJDQ;

        private string _ZJ;

        private string _DZ;

        private string _FDDBR;

        private string _GLFMC;

        /// <summary>
        /// GLGXLX and GLGXLXDM, like GJDQ and GJDQDM, are independent fields: setting one leaves
        /// the other as it was, and nothing here keeps them consistent.
        /// </summary>
        private string _GLGXLX;

        private string _GLGXLXDM;

        /// <summary>
        /// Nullable&lt;int&gt;, so the ID can be null, and assigning null raises the notification
        /// just as a number does.
        /// </summary>
        private Nullable<int> _ID;

        private string _NSRSBH;

        public string GJDQDM
        {
            get
            {
                return this._GJDQDM;
            }
            set
            {
                this._GJDQDM = value;
                // The string literal must stay equal to the property name, because the compiler
                // does not check it; renaming GJDQDM without editing "GJDQDM" would make the call
                // report the old name.
                this.RaisePropertyChanged("GJDQDM");
            }
        }

        public string GJDQ
        {
            get
            {
                return this._GJDQ;
            }
            set
            {
                this._GJDQ = value;
                this.RaisePropertyChanged("GJDQ");
            }
        }

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                this.RaisePropertyChanged("ZJ");
            }
        }

        public string DZ
        {
            get
            {
                return this._DZ;
            }
            set
            {
                this._DZ = value;
                this.RaisePropertyChanged("DZ");
            }
        }

        public string FDDBR
        {
            get
            {
                return this._FDDBR;
            }
            set
            {
                this._FDDBR = value;
                this.RaisePropertyChanged("FDDBR");
            }
        }

        public string GLFMC
        {
            get
            {
                return this._GLFMC;
            }
            set
            {
                this._GLFMC = value;
                this.RaisePropertyChanged("GLFMC");
            }
        }

        public string GLGXLX
        {
            get
            {
                return this._GLGXLX;
            }
            set
            {
                this._GLGXLX = value;
                this.RaisePropertyChanged("GLGXLX");
            }
        }

        public string GLGXLXDM
        {
            get
            {
                return this._GLGXLXDM;
            }
            set
            {
                this._GLGXLXDM = value;
                this.RaisePropertyChanged("GLGXLXDM");
            }
        }

        public Nullable<int> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
                this.RaisePropertyChanged("ID");
            }
        }

        public string NSRSBH
        {
            get
            {
                return this._NSRSBH;
            }
            set
            {
                this._NSRSBH = value;
                this.RaisePropertyChanged("NSRSBH");
            }
        }


        /// <summary>
        /// The getter returns the stored Dictionary reference itself, so adding or removing entries
        /// through it changes the shared instance without any RaisePropertyChanged call; only
        /// assigning a whole dictionary through the setter reports a change.
        /// </summary>
        private Dictionary<string, string> _dicXZGLLX;

        public Dictionary<string, string> dicXZGLLX
        {
            get
            {
                return _dicXZGLLX;
            }
            set
            {
                _dicXZGLLX = value;
                this.RaisePropertyChanged("dicXZGLLX");
            }
        }


        /// <summary>
        /// Behaves like dicXZGLLX: null until a dictionary is assigned, and edits made in place go
        /// unreported.
        /// </summary>
        private Dictionary<string, string> _dicXZGJDQ;

        public Dictionary<string, string> dicXZGJDQ
        {
            get
            {
                return _dicXZGJDQ;
            }
            set
            {
                _dicXZGJDQ = value;
                this.RaisePropertyChanged("dicXZGJDQ");
            }
        }
    }
}
