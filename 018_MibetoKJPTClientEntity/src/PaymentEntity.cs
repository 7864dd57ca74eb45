using System;
using System.ComponentModel;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 应缴扣分
    /// </summary>
    public class PaymentEntity : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies the property changed.
        /// </summary>
        private void NotifyPropertyChanged(String name)
        {
            // Nothing is raised until a listener such as a binding subscribes; the name passed
            // must equal the property name exactly, because bindings match on that string.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Every setter in this class raises PropertyChanged on each assignment, even when the new
        /// value equals the old one, so bound views refresh on every write.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Starts at 0, and nothing in this class keeps it unique across records.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                this.NotifyPropertyChanged("ID");
            }
        }

        /// <summary>
        /// All string members start as null; no setter here trims, validates or rejects null or
        /// empty input, so consumers must handle both.
        /// </summary>
        private string _zsxh;
        /// <summary>
        /// Gets or sets the zsxh.
        /// </summary>
        /// <value>The zsxh.</value>
        public string zsxh
        {
            get { return _zsxh; }
            set
            {
                _zsxh = value;
                this.NotifyPropertyChanged("zsxh");
            }
        }
        private string _Nsrmc;
        /// <summary>
        /// Gets or sets the nsrmc.
        /// </summary>
        /// <value>The nsrmc.</value>
        public string Nsrmc
        {
            get { return _Nsrmc; }
            set
            {
                _Nsrmc = value;
                this.NotifyPropertyChanged("Nsrmc");
            }
        }
        private string _Nsrsbh;
        /// <summary>
        /// Gets or sets the nsrsbh.
        /// </summary>
        /// <value>The nsrsbh.</value>
        public string Nsrsbh
        {
            get { return _Nsrsbh; }
            set
            {
                _Nsrsbh = value;
                this.NotifyPropertyChanged("Nsrsbh");
            }
        }
        private string _PZZLMC;
        /// <summary>
        /// Gets or sets the pzzl mc.
        /// </summary>
        /// <value>The pzzl mc.</value>
        public string PZZLMC
        {
            get { return _PZZLMC; }
            set
            {
                _PZZLMC = value;
                this.NotifyPropertyChanged("PZZLMC");
            }
        }

        /// <summary>
        /// The period bounds are kept as plain text; nothing here parses them or checks that sssq_q
        /// comes before sssq_z.
        /// </summary>
        private string _sssq_q;
        /// <summary>
        /// Gets or sets the start of the tax period.
        /// </summary>
        /// <value>The start of the tax period.</value>
        public string sssq_q
        {
            get { return _sssq_q; }
            set
            {
                _sssq_q = value;
                this.NotifyPropertyChanged("sssq_q");
            }
        }

        /// <summary>
        /// The backing field is named _isznjz, while the property and the notified name are isznj;
        /// a rename must keep the setter's string equal to the property name, not the field name.
        /// </summary>
        private string _isznjz;
        /// <summary>
        /// Gets or sets the isznj.
        /// </summary>
        /// <value>The isznj.</value>
        public string isznj
        {
            get { return _isznjz; }
            set
            {
                _isznjz = value;
                // Uses the property name, so a binding on isznj refreshes; passing the field name
                // would leave it stale.
                this.NotifyPropertyChanged("isznj");
            }
        }

        private string _sssq_z;
        /// <summary>
        /// Gets or sets the end of the tax period.
        /// </summary>
        /// <value>The end of the tax period.</value>
        public string sssq_z
        {
            get { return _sssq_z; }
            set
            {
                _sssq_z = value;
                this.NotifyPropertyChanged("sssq_z");
            }
        }
        private string _zsxm_dm;
        /// <summary>
        /// Gets or sets the zsxm dm.
        /// </summary>
        /// <value>The zsxm dm.</value>
        public string zsxm_dm
        {
            get { return _zsxm_dm; }
            set
            {
                _zsxm_dm = value;
                this.NotifyPropertyChanged("zsxm_dm");
            }
        }
        private string _zsxm_mc;
        /// <summary>
        /// Gets or sets the zsxm mc.
        /// </summary>
        /// <value>The zsxm mc.</value>
        public string zsxm_mc
        {
            get { return _zsxm_mc; }
            set
            {
                _zsxm_mc = value;
                this.NotifyPropertyChanged("zsxm_mc");
            }
        }
        private string _pzzl_dm;
        /// <summary>
        /// Gets or sets the pzzl dm.
        /// </summary>
        /// <value>The pzzl dm.</value>
        public string pzzl_dm
        {
            get { return _pzzl_dm; }
            set
            {
                _pzzl_dm = value;
                this.NotifyPropertyChanged("pzzl_dm");
            }
        }
        private string _zspm_dm;
        /// <summary>
        /// Gets or sets the zspm dm.
        /// </summary>
        /// <value>The zspm dm.</value>
        public string zspm_dm
        {
            get { return _zspm_dm; }
            set
            {
                _zspm_dm = value;
                this.NotifyPropertyChanged("zspm_dm");
            }
        }
        private string _yzpzxh;
        /// <summary>
        /// Gets or sets the yzpzxh.
        /// </summary>
        /// <value>The yzpzxh.</value>
        public string yzpzxh
        {
            get { return _yzpzxh; }
            set
            {
                _yzpzxh = value;
                this.NotifyPropertyChanged("yzpzxh");
            }
        }
        private string _yzpzzl_dm;
        /// <summary>
        /// Gets or sets the yzpzzl dm.
        /// </summary>
        /// <value>The yzpzzl dm.</value>
        public string yzpzzl_dm
        {
            get { return _yzpzzl_dm; }
            set
            {
                _yzpzzl_dm = value;
                this.NotifyPropertyChanged("yzpzzl_dm");
            }
        }
        private string _yzpzzl_mc;
        /// <summary>
        /// Gets or sets the yzpzzl mc.
        /// </summary>
        /// <value>The yzpzzl mc.</value>
        public string yzpzzl_mc
        {
            get { return _yzpzzl_mc; }
            set
            {
                _yzpzzl_mc = value;
                this.NotifyPropertyChanged("yzpzzl_mc");
            }
        }
        private string _kkfh_dm;
        /// <summary>
        /// Gets or sets the kkfh dm.
        /// </summary>
        /// <value>The kkfh dm.</value>
        public string kkfh_dm
        {
            get { return _kkfh_dm; }
            set
            {
                _kkfh_dm = value;
                this.NotifyPropertyChanged("kkfh_dm");
            }
        }
        private string _kkfhmc;
        /// <summary>
        /// Gets or sets the kkfhmc.
        /// </summary>
        /// <value>The kkfhmc.</value>
        public string kkfhmc
        {
            get { return _kkfhmc; }
            set
            {
                _kkfhmc = value;
                this.NotifyPropertyChanged("kkfhmc");
            }
        }
        private string _kkzt_dm;
        /// <summary>
        /// Gets or sets the kkzt dm.
        /// </summary>
        /// <value>The kkzt dm.</value>
        public string kkzt_dm
        {
            get { return _kkzt_dm; }
            set
            {
                _kkzt_dm = value;
                this.NotifyPropertyChanged("kkzt_dm");
            }
        }

        private string _kkztmc;
        /// <summary>
        /// Gets or sets the kkztmc.
        /// </summary>
        /// <value>The kkztmc.</value>
        public string kkztmc
        {
            get { return _kkztmc; }
            set
            {
                _kkztmc = value;
                this.NotifyPropertyChanged("kkztmc");
            }
        }

        private string _kkrq;
        /// <summary>
        /// Gets or sets the kkrq.
        /// </summary>
        /// <value>The kkrq.</value>
        public string kkrq
        {
            get { return _kkrq; }
            set
            {
                _kkrq = value;
                this.NotifyPropertyChanged("kkrq");
            }
        }
        private string _yzpzmxxh;
        /// <summary>
        /// Gets or sets the yzpzmxxh.
        /// </summary>
        /// <value>The yzpzmxxh.</value>
        public string yzpzmxxh
        {
            get { return _yzpzmxxh; }
            set
            {
                _yzpzmxxh = value;
                this.NotifyPropertyChanged("yzpzmxxh");
            }
        }
        private string _yzfsrq;
        /// <summary>
        /// Gets or sets the yzfsrq.
        /// </summary>
        /// <value>The yzfsrq.</value>
        public string yzfsrq
        {
            get { return _yzfsrq; }
            set
            {
                _yzfsrq = value;
                this.NotifyPropertyChanged("yzfsrq");
            }
        }

        private string _jkqx;
        /// <summary>
        /// Gets or sets the jkqx.
        /// </summary>
        /// <value>The jkqx.</value>
        public string jkqx
        {
            get { return _jkqx; }
            set
            {
                _jkqx = value;
                this.NotifyPropertyChanged("jkqx");
            }
        }
        private string _skzlDm;
        /// <summary>
        /// Gets or sets the skzl dm.
        /// </summary>
        /// <value>The skzl dm.</value>
        public string skzlDm
        {
            get { return _skzlDm; }
            set
            {
                _skzlDm = value;
                this.NotifyPropertyChanged("skzlDm");
            }
        }
        private string _sksxDm;
        /// <summary>
        /// Gets or sets the sksx dm.
        /// </summary>
        /// <value>The sksx dm.</value>
        public string sksxDm
        {
            get { return _sksxDm; }
            set
            {
                _sksxDm = value;
                this.NotifyPropertyChanged("sksxDm");
            }
        }
        private string _skssswjgDm;
        /// <summary>
        /// Gets or sets the skssswjg dm.
        /// </summary>
        /// <value>The skssswjg dm.</value>
        public string skssswjgDm
        {
            get { return _skssswjgDm; }
            set
            {
                _skssswjgDm = value;
                this.NotifyPropertyChanged("skssswjgDm");
            }
        }
        private string _sfngjk;
        /// <summary>
        /// Gets or sets the sfngjk.
        /// </summary>
        /// <value>The sfngjk.</value>
        public string sfngjk
        {
            get { return _sfngjk; }
            set
            {
                _sfngjk = value;
                this.NotifyPropertyChanged("sfngjk");
            }
        }
        private string _sfxyh;
        /// <summary>
        /// Gets or sets the sfxyh.
        /// </summary>
        /// <value>The sfxyh.</value>
        public string sfxyh
        {
            get { return _sfxyh; }
            set
            {
                _sfxyh = value;
                this.NotifyPropertyChanged("sfxyh");
            }
        }
        /// <summary>
        /// The amount is held as a string, so no rounding, sign or numeric check happens here, and
        /// any arithmetic needs the value parsed first.
        /// </summary>
        private string _se;
        /// <summary>
        /// 税额
        /// </summary>
        public string se
        {
            get { return _se; }
            set
            {
                _se = value;
                this.NotifyPropertyChanged("se");
            }
        }
        private string _jkrq;
        /// <summary>
        /// Gets or sets the jkrq.
        /// </summary>
        /// <value>The jkrq.</value>
        public string jkrq
        {
            get { return _jkrq; }
            set
            {
                _jkrq = value;
                this.NotifyPropertyChanged("jkrq");
            }
        }
        private string _iskk;
        /// <summary>
        /// Gets or sets the iskk.
        /// </summary>
        /// <value>The iskk.</value>
        public string iskk
        {
            get { return _iskk; }
            set
            {
                _iskk = value;
                this.NotifyPropertyChanged("iskk");
            }
        }
        private string _sphm;
        /// <summary>
        /// Gets or sets the sphm.
        /// </summary>
        /// <value>The sphm.</value>
        public string sphm
        {
            get { return _sphm; }
            set
            {
                _sphm = value;
                this.NotifyPropertyChanged("sphm");
            }
        }

        private string _djxh;
        /// <summary>
        /// Gets or sets the djxh.
        /// </summary>
        /// <value>The djxh.</value>
        public string djxh
        {
            get { return _djxh; }
            set
            {
                _djxh = value;
                this.NotifyPropertyChanged("djxh");
            }
        }

        private string _zsuuid;
        /// <summary>
        /// Gets or sets the uuid.
        /// </summary>
        /// <value>The uuid.</value>
        public string zsuuid
        {
            get { return _zsuuid; }
            set
            {
                _zsuuid = value;
                this.NotifyPropertyChanged("zsuuid");
            }
        }

        /// <summary>
        /// Reads false on a new instance until a caller assigns it.
        /// </summary>
        private bool _IsEnable;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is enable.
        /// </summary>
        /// <value><c>true</c> if this instance is enable; otherwise, <c>false</c>.</value>
        public bool IsEnable
        {
            get
            {
                return _IsEnable;
            }
            set
            {
                _IsEnable = value;
                this.NotifyPropertyChanged("IsEnable");
            }
        }

        /// <summary>
        /// Independent of IsEnable; setting one never changes or notifies the other.
        /// </summary>
        private bool _YLIsEnable;
        public bool YLIsEnable
        {
            get
            {
                return _YLIsEnable;
            }
            set
            {
                _YLIsEnable = value;
                this.NotifyPropertyChanged("YLIsEnable");
            }
        }

        /// <summary>
        /// Nullable, so it holds a third state besides true and false; a new instance starts at
        /// null, not false, and bound views see null until a value is assigned.
        /// </summary>
        private bool? _IsCheck;
        public bool? IsCheck
        {
            get
            {
                return _IsCheck;
            }
            set
            {
                _IsCheck = value;
                this.NotifyPropertyChanged("IsCheck");
            }
        }
    }
}
